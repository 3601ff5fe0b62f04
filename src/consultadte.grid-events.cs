/*
 * Loads, pages and renders the document grid of the consultadte page, and handles its filters and
 * its row action. STRUP1M0 runs the start routine for the defaults and, on a post, reads and
 * checks the posted filters. RF1M2 then runs a cursor with those filters and calls E151M2 for each
 * record. E151M2 finds the record's issuing system in the folio ranges, applies the system filter
 * and sends the records on the current 25-row page through sendrow_942 and sendsecurityrow_942.
 * Each sent row carries a hash of its number, SII code and state, which CheckSecurityRow1M94
 * checks when the row posts. The paging methods only move GRID2_nFirstRecordOnPage, which the next
 * load reads, and the system filter's list is filled from a cursor by country, both for full pages
 * and for the client script.
 */
using System;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class consultadte : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Reloads the grid. The refresh routine resets the row number, the grid's settings are
		/// written, and the cursor is read from its start with the current filters. For each
		/// record, E151M2 decides whether it is counted and sent. Nothing is loaded when the
		/// request is being redirected or returned to its caller.
		/// </summary>
		protected void RF1M2( )
		{
			// In an Ajax call the rows from earlier are cleared, so the load below does not add to
			// them.
			if ( isAjaxCallMode( ) )
			{
				Grid2Container.ClearRows();
			}
			// E111M2 runs before any record is read, so the numbering in AV7cuenta starts again at
			// 1 on every load.
			wbStart = 94;
			/* Execute user event: E111M2 */
			E111M2 ();
			// Row indexes start at 1, and their text form has four digits: 1 becomes "0001". The
			// control names are then rebuilt for that suffix.
			nGXsfl_94_idx = 1;
			sGXsfl_94_idx = PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
			SubsflControlProps_942( ) ;
			bGXsfl_94_Refreshing = true;
			// The container's properties describe the grid to the client: its name, no component
			// context, its class, a cell padding of 1 and spacing of 2, and the back color style
			// from subGrid2_Backcolorstyle.
			Grid2Container.AddObjectProperty("GridName", "Grid2");
			Grid2Container.AddObjectProperty("CmpContext", "");
			Grid2Container.AddObjectProperty("InMasterPage", "false");
			Grid2Container.AddObjectProperty("Class", "WorkWith");
			Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
			// The page size is the fixed 25 of subGrid2_fnc_Recordsperpage, which the loop below
			// and the paging methods also use.
			Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
			// The next call brings each filter back to an item of its list before the cursor
			// receives the filters.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// On a redirect or a return to the caller the grid stays empty. The load is skipped,
			// although the refresh routine has already run.
			if ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) )
			{
			}
			else
			{
				SubsflControlProps_942( ) ;
				// The filters and row fields are handed to the cursor's dynamic part before it
				// executes. The same set, in the same order, goes to the count cursor in
				// subGrid2_fnc_Recordcount.
				pr_default.dynParam(1, new Object[]{ new Object[]{
				A14TipoDTE ,
				AV31TipoDTE ,
				AV43vFolio ,
				AV21RutRecep ,
				AV27SiiEstado ,
				AV26SiiCode ,
				AV39SiiCodeSignature ,
				AV38FchEmisTer ,
				A15Folio ,
				A31RutRecep ,
				A67SiiEstado ,
				A596SiiCode ,
				A610SiiCodeSignature ,
				A16FchEmis ,
				AV9Folio ,
				AV8FchEmis ,
				A69SiiUsrDealer ,
				AV30tbCountry ,
				A1tbCountry } ,
				new int[]{
				2, 2, 4, 2, 2, 8, 4, 10, 10, 2, 10, 2, 10, 8, 10, 4, 8, 10
				}
				} );
				/* Using cursor H001M3 */
				lV21RutRecep = StringUtil.PadR( StringUtil.RTrim( AV21RutRecep), 12, "%");
				// The receiver filter goes to the cursor right-trimmed and padded with "%" to 12
				// characters, so "ABC" becomes "ABC%%%%%%%%%". The ten parameters are in the same
				// order as for the count cursor.
				pr_default.execute(1, new Object[] {AV30tbCountry, AV9Folio, AV8FchEmis, AV31TipoDTE, AV43vFolio, lV21RutRecep, AV27SiiEstado, AV26SiiCode, AV39SiiCodeSignature, AV38FchEmisTer});
				// The index is set back to 1 so that the first sent row is 0001. From there,
				// sendsecurityrow_942 moves it on once for each sent row.
				nGXsfl_94_idx = 1;
				sGXsfl_94_idx = PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
				SubsflControlProps_942( ) ;
				// GRID2_nEOF stays 0 while reading and is set to 1 below only when the cursor has
				// run out.
				GRID2_nEOF = 0;
				// The loop stops at the cursor's end, or once GRID2_nCurrentRecord reaches the end
				// of the current page, so records of later pages are never read. Records before
				// the page are still read and counted by E151M2 but not sent. Example: with
				// GRID2_nFirstRecordOnPage 25, the records counted 0 to 24 are skipped, 25 to 49
				// are sent, and the loop ends when the counter reaches 50.
				while ( (pr_default.getStatus(1) != 101) && ( ( GRID2_nCurrentRecord < GRID2_nFirstRecordOnPage + subGrid2_fnc_Recordsperpage( ) ) ) )
				{
					// The current record is copied into the A fields, and the nullable ones also
					// into their n flags. E151M2 and sendrow_942 read these fields, not the
					// cursor's buffers.
					A15Folio = H001M3_A15Folio[0];
					A14TipoDTE = H001M3_A14TipoDTE[0];
					A1tbCountry = H001M3_A1tbCountry[0];
					A69SiiUsrDealer = H001M3_A69SiiUsrDealer[0];
					n69SiiUsrDealer = H001M3_n69SiiUsrDealer[0];
					A67SiiEstado = H001M3_A67SiiEstado[0];
					n67SiiEstado = H001M3_n67SiiEstado[0];
					A610SiiCodeSignature = H001M3_A610SiiCodeSignature[0];
					n610SiiCodeSignature = H001M3_n610SiiCodeSignature[0];
					A596SiiCode = H001M3_A596SiiCode[0];
					n596SiiCode = H001M3_n596SiiCode[0];
					A47MntTotal = H001M3_A47MntTotal[0];
					n47MntTotal = H001M3_n47MntTotal[0];
					A32RznSocRecep = H001M3_A32RznSocRecep[0];
					n32RznSocRecep = H001M3_n32RznSocRecep[0];
					A31RutRecep = H001M3_A31RutRecep[0];
					n31RutRecep = H001M3_n31RutRecep[0];
					A21RutEmisor = H001M3_A21RutEmisor[0];
					n21RutEmisor = H001M3_n21RutEmisor[0];
					A16FchEmis = H001M3_A16FchEmis[0];
					n16FchEmis = H001M3_n16FchEmis[0];
					/* Execute user event: E151M2 */
					E151M2 ();
					// The cursor moves on only after E151M2 has used the current record's fields.
					pr_default.readNext(1);
				}
				// If the page filled up before the end, GRID2_nEOF stays 0, which lets
				// subgrid2_nextpage move forward. If the cursor's end was reached, it becomes 1.
				GRID2_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
				// The cursor is closed on both ways out of the loop, before WB1M0 runs.
				pr_default.close(1);
				wbEnd = 94;
				WB1M0( ) ;
			}
			bGXsfl_94_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes1M2( )
		{
		}

		/// <summary>
		/// Rebuilds the row's properties as sendsecurityrow_942 wrote them and compares their hash
		/// with the posted hsh_94_ field of row sGXChecksfl_idx. The salt carries the row's suffix,
		/// so a hash sent for row 0001 does not match row 0002. Keys, formats and order must stay
		/// the same as in sendsecurityrow_942, or every row post fails the check. On a mismatch the
		/// response becomes a 403 page and GxWebError is set to 1.
		/// </summary>
		protected void CheckSecurityRow1M94(string sGXChecksfl_idx)
		{
			// The hash key is the session cookie decrypted with the server key, so the hash
			// depends on the session as well as on the values.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh_94_" + sGXChecksfl_idx + "ConsultaDTE");
			// The number, code and state must be formatted exactly as when the row was sent. A
			// different picture or trim would change the string and fail the check.
			forbiddenHiddens.Add("cuenta", context.localUtil.Format( (decimal)(AV7cuenta), "ZZZ9"));
			forbiddenHiddens.Add("SiiCode", context.localUtil.Format( (decimal)(A596SiiCode), "ZZZ9"));
			forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
			hsh = cgiGet( "hsh_94_"+sGXChecksfl_idx);
			if (!( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ))
			{
				// The failure is logged with the values as JSON before the 403 status and a short
				// HTML page are written.
				GXUtil.WriteLogError("consultadte:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// The names of the grid's controls in the row nGXsfl_94_idx: each name with the row's
		/// 4-digit suffix.
		/// </summary>
		protected void SubsflControlProps_942( )
		{
			// Each name ties a cell to its row through the suffix: with index 3, the folio cell is
			// "FOLIO_0003". This is the name under which sendrow_942 posts the cell.
			edtavImgmodificar_Internalname = "vIMGMODIFICAR_"+sGXsfl_94_idx;
			edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_94_idx;
			edtavCuenta_Internalname = "vCUENTA_"+sGXsfl_94_idx;
			cmbTipoDTE_Internalname = "TIPODTE_"+sGXsfl_94_idx;
			edtFolio_Internalname = "FOLIO_"+sGXsfl_94_idx;
			edtavImgsii_Internalname = "vIMGSII_"+sGXsfl_94_idx;
			edtavSistemadescripcion_Internalname = "vSISTEMADESCRIPCION_"+sGXsfl_94_idx;
			edtavSistemaid_Internalname = "vSISTEMAID_"+sGXsfl_94_idx;
			edtFchEmis_Internalname = "FCHEMIS_"+sGXsfl_94_idx;
			edtRutEmisor_Internalname = "RUTEMISOR_"+sGXsfl_94_idx;
			edtRutRecep_Internalname = "RUTRECEP_"+sGXsfl_94_idx;
			edtRznSocRecep_Internalname = "RZNSOCRECEP_"+sGXsfl_94_idx;
			edtMntTotal_Internalname = "MNTTOTAL_"+sGXsfl_94_idx;
			cmbSiiCode_Internalname = "SIICODE_"+sGXsfl_94_idx;
			cmbSiiCodeSignature_Internalname = "SIICODESIGNATURE_"+sGXsfl_94_idx;
			edtavImgcode_Internalname = "vIMGCODE_"+sGXsfl_94_idx;
			cmbSiiEstado_Internalname = "SIIESTADO_"+sGXsfl_94_idx;
			edtavImgest_Internalname = "vIMGEST_"+sGXsfl_94_idx;
			edtavImgok_Internalname = "vIMGOK_"+sGXsfl_94_idx;
			edtSiiUsrDealer_Internalname = "SIIUSRDEALER_"+sGXsfl_94_idx;
		}

		/// <summary>
		/// Sends the row nGXsfl_94_idx to the grid (the page's tables are written first, with the
		/// first row): its cells, read-only, each posted under its name with the row's suffix; the
		/// state image is the row's action (E141M2).
		/// </summary>
		protected void sendrow_942( )
		{
			// The names are set for the current index first, so each cell below goes out under
			// this row's suffix.
			SubsflControlProps_942( ) ;
			WB1M0( ) ;
			// A row is added only when subGrid2_Rows is 0 or the index is still at most 25. An
			// index past 25 adds nothing, although sendsecurityrow_942 still runs after this.
			if ( ( subGrid2_Rows == 0 ) || ( nGXsfl_94_idx <= subGrid2_fnc_Recordsperpage( ) ) )
			{
				Grid2Row = GXWebRow.GetNew(context,Grid2Container);
				// ROClassString is the class of the read-only cells, and ClassString that of the
				// images.
				ROClassString = "Attribute";
				ClassString = "Image";
				StyleString = "";
				// An image counts as a blob when its path is set, or when both the path and the
				// _GXI URL are empty. The URL shown is the relative URL of the path, or the _GXI
				// URL when the path is empty. Example: an empty path with a set _GXI URL gives a
				// non-blob image at that URL.
				AV12ImgModificar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV12ImgModificar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV50Imgmodificar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV12ImgModificar)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV12ImgModificar)) ? AV50Imgmodificar_GXI : context.PathToRelativeUrl( AV12ImgModificar));
				Grid2Row.AddColumnProperties("bitmap", edtavImgmodificar_Visible, isAjaxCallMode( ), new Object[] {(String)edtavImgmodificar_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(edtavImgmodificar_Visible),(short)(edtavImgmodificar_Enabled),(String)"Modificar",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgmodificar_Jsonclick,"'',false,''",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV12ImgModificar_IsBlob,false});
				// The record's fields go out as edit cells built from the A fields, each with its
				// raw and its formatted value. Only the cuenta and system cells take their
				// visibility and enabled state from fields.
				Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbCountry_Internalname,StringUtil.RTrim( A1tbCountry),StringUtil.RTrim( A1tbCountry),"","'',false,''","","","","",edttbCountry_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(3),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
				Grid2Row.AddColumnProperties("edit", edtavCuenta_Visible, isAjaxCallMode( ), new Object[] {(String)edtavCuenta_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7cuenta), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7cuenta), "ZZZ9")),"","'',false,''","","","","",edtavCuenta_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(edtavCuenta_Visible),(short)(edtavCuenta_Enabled),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(4),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
				// The one combo box object serves every row, so it is renamed for this row before
				// it is added. The row's type is sent in text form, with 33 becoming "33" after
				// the trim.
				GXCCtl = "TIPODTE_" + sGXsfl_94_idx;
				cmbTipoDTE.Name = GXCCtl;
				cmbTipoDTE.WebTags = "";
				Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbTipoDTE,(String)cmbTipoDTE_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0)),(short)1,(String)cmbTipoDTE_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
				Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFolio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A15Folio), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A15Folio), "ZZZZZZZZZ9")),"","'',false,''","","","","",edtFolio_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
				AV14ImgSii_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV14ImgSii))&&String.IsNullOrEmpty(StringUtil.RTrim( AV47Imgsii_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV14ImgSii)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV14ImgSii)) ? AV47Imgsii_GXI : context.PathToRelativeUrl( AV14ImgSii));
				Grid2Row.AddColumnProperties("bitmap", edtavImgsii_Visible, isAjaxCallMode( ), new Object[] {(String)edtavImgsii_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(edtavImgsii_Visible),(short)(edtavImgsii_Enabled),(String)"SII",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgsii_Jsonclick,"'',false,''",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV14ImgSii_IsBlob,false});
				Grid2Row.AddColumnProperties("edit", edtavSistemadescripcion_Visible, isAjaxCallMode( ), new Object[] {(String)edtavSistemadescripcion_Internalname,StringUtil.RTrim( AV41SistemaDescripcion),StringUtil.RTrim( AV41SistemaDescripcion),"","'',false,''","","","","",edtavSistemadescripcion_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(edtavSistemadescripcion_Visible),(short)(edtavSistemadescripcion_Enabled),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(60),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
				Grid2Row.AddColumnProperties("edit", edtavSistemaid_Visible, isAjaxCallMode( ), new Object[] {(String)edtavSistemaid_Internalname,StringUtil.RTrim( AV29SistemaID),StringUtil.RTrim( AV29SistemaID),"","'',false,''","","","","",edtavSistemaid_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(edtavSistemaid_Visible),(short)(edtavSistemaid_Enabled),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(40),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
				// The issue date uses the "99/99/9999" picture for both its raw and its shown
				// value.
				Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFchEmis_Internalname,context.localUtil.Format(A16FchEmis, "99/99/9999"),context.localUtil.Format( A16FchEmis, "99/99/9999"),"","'',false,''","","","","",edtFchEmis_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
				Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRutEmisor_Internalname,StringUtil.RTrim( A21RutEmisor),StringUtil.RTrim( A21RutEmisor),"","'',false,''","","","","",edtRutEmisor_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(12),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
				Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRutRecep_Internalname,StringUtil.RTrim( A31RutRecep),StringUtil.RTrim( A31RutRecep),"","'',false,''","","","","",edtRutRecep_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(12),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
				Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRznSocRecep_Internalname,StringUtil.RTrim( A32RznSocRecep),StringUtil.RTrim( A32RznSocRecep),"","'',false,''","","","","",edtRznSocRecep_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(100),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
				// The total is written with up to 18 digits and no decimals.
				Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtMntTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A47MntTotal), 18, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A47MntTotal), "ZZZZZZZZZZZZZZZZZ9")),"","'',false,''","","","","",edtMntTotal_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(18),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
				GXCCtl = "SIICODE_" + sGXsfl_94_idx;
				cmbSiiCode.Name = GXCCtl;
				cmbSiiCode.WebTags = "";
				Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbSiiCode,(String)cmbSiiCode_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A596SiiCode), 4, 0)),(short)1,(String)cmbSiiCode_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
				GXCCtl = "SIICODESIGNATURE_" + sGXsfl_94_idx;
				cmbSiiCodeSignature.Name = GXCCtl;
				cmbSiiCodeSignature.WebTags = "";
				Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbSiiCodeSignature,(String)cmbSiiCodeSignature_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A610SiiCodeSignature), 2, 0)),(short)1,(String)cmbSiiCodeSignature_Jsonclick,(short)0,(String)"'',false,''",(String)"int",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
				AV40ImgCode_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgCode))&&String.IsNullOrEmpty(StringUtil.RTrim( AV48Imgcode_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgCode)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV40ImgCode)) ? AV48Imgcode_GXI : context.PathToRelativeUrl( AV40ImgCode));
				Grid2Row.AddColumnProperties("bitmap", edtavImgcode_Visible, isAjaxCallMode( ), new Object[] {(String)edtavImgcode_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(edtavImgcode_Visible),(short)(edtavImgcode_Enabled),(String)"Codigo",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgcode_Jsonclick,"'',false,''",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV40ImgCode_IsBlob,false});
				GXCCtl = "SIIESTADO_" + sGXsfl_94_idx;
				cmbSiiEstado.Name = GXCCtl;
				cmbSiiEstado.WebTags = "";
				// The state goes out as its right-trimmed code, such as "IN".
				Grid2Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbSiiEstado,(String)cmbSiiEstado_Internalname,StringUtil.RTrim( A67SiiEstado),(short)1,(String)cmbSiiEstado_Jsonclick,(short)0,(String)"'',false,''",(String)"char",(String)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)"",(String)"",(bool)true,(short)1});
				AV11ImgEst_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV11ImgEst))&&String.IsNullOrEmpty(StringUtil.RTrim( AV49Imgest_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV11ImgEst)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV11ImgEst)) ? AV49Imgest_GXI : context.PathToRelativeUrl( AV11ImgEst));
				// Only the state image carries a click event, EVIMGEST.CLICK with the row's
				// suffix, which ties a click to that row's values.
				Grid2Row.AddColumnProperties("bitmap", edtavImgest_Visible, isAjaxCallMode( ), new Object[] {(String)edtavImgest_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(edtavImgest_Visible),(short)(edtavImgest_Enabled),(String)"Estado",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgest_Jsonclick,"'',false,'EVIMGEST.CLICK."+sGXsfl_94_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV11ImgEst_IsBlob,false});
				AV13ImgOk_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV13ImgOk))&&String.IsNullOrEmpty(StringUtil.RTrim( AV51Imgok_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV13ImgOk)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV13ImgOk)) ? AV51Imgok_GXI : context.PathToRelativeUrl( AV13ImgOk));
				Grid2Row.AddColumnProperties("bitmap", edtavImgok_Visible, isAjaxCallMode( ), new Object[] {(String)edtavImgok_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(edtavImgok_Visible),(short)(edtavImgok_Enabled),(String)"Ok",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgok_Jsonclick,"'',false,''",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV13ImgOk_IsBlob,false});
				Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtSiiUsrDealer_Internalname,StringUtil.RTrim( A69SiiUsrDealer),StringUtil.RTrim( A69SiiUsrDealer),"","'',false,''","","","","",edtSiiUsrDealer_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(94),(short)(1),(short)(-1),(short)(0),true,"","left",false,""});
				// The row joins the container only inside the check above.
				Grid2Container.AddRow(Grid2Row);
			}
		}

		/// <summary>
		/// The row's hash, of the values that its action rests on (its number, SII code and state;
		/// CheckSecurityRow1M94 checks it when the row posts), then on to the next row.
		/// </summary>
		protected void sendsecurityrow_942( )
		{
			// Writes the hidden hsh_94_ field for the row just sent, from the same values in the
			// same order that CheckSecurityRow1M94 rebuilds. It then moves the index on, for
			// example from 0001 to 0002, and renames the controls for the next row.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh_94_" + sGXsfl_94_idx + "ConsultaDTE");
			forbiddenHiddens.Add("cuenta", context.localUtil.Format( (decimal)(AV7cuenta), "ZZZ9"));
			forbiddenHiddens.Add("SiiCode", context.localUtil.Format( (decimal)(A596SiiCode), "ZZZ9"));
			forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
			GxWebStd.gx_hidden_field( context, "hsh_94_"+sGXsfl_94_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// In every caller shown, sendrow_942 and this method run as a pair, so the index moves
			// once per row.
			nGXsfl_94_idx = (int)(nGXsfl_94_idx+1);
			sGXsfl_94_idx = PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_94_idx), 4, 0), 4, "0");
			SubsflControlProps_942( ) ;
		}

		/// <summary>
		/// The client script's rows to add: the rows it asks for, answered as the grid's data.
		/// </summary>
		protected void gxnrGrid2_newrow( )
		{
			// The index starts where the caller left it, and rows are sent until it passes
			// nRC_GXsfl_94. Each pass uses the field values as they stand.
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_942( ) ;
			// sendsecurityrow_942 increments the index, which ends the loop.
			while ( nGXsfl_94_idx <= nRC_GXsfl_94 )
			{
				sendrow_942( ) ;
				sendsecurityrow_942( ) ;
			}
			// The container goes back as a JSON response.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
		}

		/// <summary>
		/// The client script's refresh of the grid: the filters were read by the caller; the load
		/// starts again from its first row.
		/// </summary>
		protected void gxgrGrid2_refresh( int subGrid2_Rows ,
		                                  short AV31TipoDTE ,
		                                  long AV9Folio ,
		                                  DateTime AV8FchEmis ,
		                                  string AV21RutRecep ,
		                                  short AV26SiiCode ,
		                                  string AV27SiiEstado ,
		                                  long AV43vFolio ,
		                                  DateTime AV38FchEmisTer ,
		                                  short AV39SiiCodeSignature ,
		                                  string AV30tbCountry ,
		                                  short AV7cuenta ,
		                                  GXBaseCollection<SdtSDTFolios_SDTFoliosItem> AV24sdtFolios ,
		                                  string AV37SistemaIDFiltro )
		{
			// The counter is set back to 0 so the load counts from the first record. Otherwise the
			// loop in RF1M2 would measure the page against the old count.
			GxWebStd.set_html_headers( context, 0, "", "");
			GRID2_nCurrentRecord = 0;
			RF1M2( ) ;
		}

		/// <summary>
		/// Pages are the record count divided by 25, rounded up: 60 records give Int(2.4)+1 = 3
		/// pages, 50 give exactly 2, and 0 records give 0. The count cursor runs on each call.
		/// </summary>
		protected int subGrid2_fnc_Pagecount( )
		{
			GRID2_nRecordCount = subGrid2_fnc_Recordcount( );
			return (int)(((GRID2_nRecordCount) % (subGrid2_fnc_Recordsperpage( ))==0) ? NumberUtil.Int( (long)(decimal)(GRID2_nRecordCount/ (decimal)(subGrid2_fnc_Recordsperpage( )))) : NumberUtil.Int( (long)(decimal)(GRID2_nRecordCount/ (decimal)(subGrid2_fnc_Recordsperpage( )))) + 1) ;
		}

		/// <summary>
		/// Counts the records with the same filters and parameter order as the load cursor in
		/// RF1M2. AV37SistemaIDFiltro is not among the parameters; that filter is applied per
		/// record in E151M2.
		/// </summary>
		protected int subGrid2_fnc_Recordcount( )
		{
			pr_default.dynParam(2, new Object[]{ new Object[]{
			A14TipoDTE ,
			AV31TipoDTE ,
			AV43vFolio ,
			AV21RutRecep ,
			AV27SiiEstado ,
			AV26SiiCode ,
			AV39SiiCodeSignature ,
			AV38FchEmisTer ,
			A15Folio ,
			A31RutRecep ,
			A67SiiEstado ,
			A596SiiCode ,
			A610SiiCodeSignature ,
			A16FchEmis ,
			AV9Folio ,
			AV8FchEmis ,
			A69SiiUsrDealer ,
			AV30tbCountry ,
			A1tbCountry } ,
			new int[]{
			2, 2, 4, 2, 2, 8, 4, 10, 10, 2, 10, 2, 10, 8, 10, 4, 8, 10
			}
			} );
			/* Using cursor H001M4 */
			lV21RutRecep = StringUtil.PadR( StringUtil.RTrim( AV21RutRecep), 12, "%");
			pr_default.execute(2, new Object[] {AV30tbCountry, AV9Folio, AV8FchEmis, AV31TipoDTE, AV43vFolio, lV21RutRecep, AV27SiiEstado, AV26SiiCode, AV39SiiCodeSignature, AV38FchEmisTer});
			// The count is the first value in the cursor's buffer, and the cursor is closed before
			// the count is returned.
			GRID2_nRecordCount = H001M4_AGRID2_nRecordCount[0];
			pr_default.close(2);
			return (int)(GRID2_nRecordCount) ;
		}

		/// <summary>
		/// The page size is fixed at 25 records. Every paging computation here calls this method
		/// rather than using a stored value.
		/// </summary>
		protected int subGrid2_fnc_Recordsperpage( )
		{
			return 25 ;
		}

		/// <summary>
		/// The page number is the first record's index divided by 25, rounded down, plus 1: a first
		/// record of 50 gives page 3.
		/// </summary>
		protected int subGrid2_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(decimal)(GRID2_nFirstRecordOnPage/ (decimal)(subGrid2_fnc_Recordsperpage( ))))+1) ;
		}

		/// <summary>
		/// Goes back to the first record and returns 0.
		/// </summary>
		protected short subgrid2_firstpage( )
		{
			GRID2_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Moves one page forward only when at least 25 records exist and the last load did not
		/// reach the cursor's end (GRID2_nEOF 0). Otherwise it returns 2 and leaves the page as it
		/// is. Example: first record 25, 60 records and EOF 0 give a first record of 50.
		/// </summary>
		protected short subgrid2_nextpage( )
		{
			GRID2_nRecordCount = subGrid2_fnc_Recordcount( );
			if ( ( GRID2_nRecordCount >= subGrid2_fnc_Recordsperpage( ) ) && ( GRID2_nEOF == 0 ) )
			{
				GRID2_nFirstRecordOnPage = (long)(GRID2_nFirstRecordOnPage+subGrid2_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(((GRID2_nEOF==0) ? 0 : 2)) ;
		}

		/// <summary>
		/// Moves one page back when the first record is at least 25, for example from 50 to 25. On
		/// the first page it returns 2 and keeps 0.
		/// </summary>
		protected short subgrid2_previouspage( )
		{
			if ( GRID2_nFirstRecordOnPage >= subGrid2_fnc_Recordsperpage( ) )
			{
				GRID2_nFirstRecordOnPage = (long)(GRID2_nFirstRecordOnPage-subGrid2_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Puts the first record at the start of the last page. 60 records give 60 - 60 % 25 = 50,
		/// 75 records give 75 - 25 = 50, and 25 or fewer give 0. The count cursor runs for this.
		/// </summary>
		protected short subgrid2_lastpage( )
		{
			GRID2_nRecordCount = subGrid2_fnc_Recordcount( );
			if ( GRID2_nRecordCount > subGrid2_fnc_Recordsperpage( ) )
			{
				if ( ((GRID2_nRecordCount) % (subGrid2_fnc_Recordsperpage( ))) == 0 )
				{
					GRID2_nFirstRecordOnPage = (long)(GRID2_nRecordCount-subGrid2_fnc_Recordsperpage( ));
				}
				else
				{
					GRID2_nFirstRecordOnPage = (long)(GRID2_nRecordCount-((GRID2_nRecordCount) % (subGrid2_fnc_Recordsperpage( ))));
				}
			}
			else
			{
				GRID2_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Page n starts at record 25 × (n - 1), so page 3 starts at 50. A page of 0 or below means
		/// the first page. The page is not checked against the record count.
		/// </summary>
		protected int subgrid2_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID2_nFirstRecordOnPage = (long)(subGrid2_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID2_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// Sets today's date, which E131M2 uses for the default issue date, and makes the cuenta
		/// and system cells read-only. The system filter's list is filled for the country before
		/// the filter values are checked against the lists, so that check sees a filled list.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
			edtavCuenta_Enabled = 0;
			edtavSistemadescripcion_Enabled = 0;
			edtavSistemaid_Enabled = 0;
			GXVvSISTEMAIDFILTRO_html1M2( AV30tbCountry) ;
			fix_multi_value_controls( ) ;
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Forces each filter's value to one of its list's items.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// A filter's value is checked only when its list has items. Numbers go through their
			// text form and back, with type 33 as "33", and each result is also sent to the client
			// with AssignAttri.
			if ( cmbavTipodte.ItemCount > 0 )
			{
				AV31TipoDTE = (short)(NumberUtil.Val( cmbavTipodte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV31TipoDTE), 3, 0))), "."));
				AssignAttri("", false, "AV31TipoDTE", StringUtil.LTrimStr( (decimal)(AV31TipoDTE), 3, 0));
			}
			if ( cmbavSiicode.ItemCount > 0 )
			{
				AV26SiiCode = (short)(NumberUtil.Val( cmbavSiicode.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV26SiiCode), 4, 0))), "."));
				AssignAttri("", false, "AV26SiiCode", StringUtil.LTrimStr( (decimal)(AV26SiiCode), 4, 0));
			}
			if ( cmbavSiiestado.ItemCount > 0 )
			{
				AV27SiiEstado = cmbavSiiestado.getValidValue(AV27SiiEstado);
				AssignAttri("", false, "AV27SiiEstado", AV27SiiEstado);
			}
			if ( dynavSistemaidfiltro.ItemCount > 0 )
			{
				AV37SistemaIDFiltro = dynavSistemaidfiltro.getValidValue(AV37SistemaIDFiltro);
				AssignAttri("", false, "AV37SistemaIDFiltro", AV37SistemaIDFiltro);
			}
			if ( cmbavSiicodesignature.ItemCount > 0 )
			{
				AV39SiiCodeSignature = (short)(NumberUtil.Val( cmbavSiicodesignature.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39SiiCodeSignature), 2, 0))), "."));
				AssignAttri("", false, "AV39SiiCodeSignature", StringUtil.LTrimStr( (decimal)(AV39SiiCodeSignature), 2, 0));
			}
		}

		/// <summary>
		/// The controls' names and the lists of the fixed values: the filters' (with "Todos": type 0,
		/// codes 9, an empty state) and the rows' document types, SII codes, signature codes and
		/// states, as the other pages over DTESii have them.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavTipodte.Name = "vTIPODTE";
			cmbavTipodte.WebTags = "";
			cmbavTipodte.addItem("0", "Todos", 0);
			cmbavTipodte.addItem("52", "Guia de Descpacho", 0);
			cmbavTipodte.addItem("61", "Nota de Credito", 0);
			cmbavTipodte.addItem("33", "Factura", 0);
			cmbavTipodte.addItem("34", "Factura Exenta", 0);
			cmbavTipodte.addItem("56", "Nota Debito", 0);
			cmbavSiicode.Name = "vSIICODE";
			cmbavSiicode.WebTags = "";
			cmbavSiicode.addItem("9", "Todos", 0);
			cmbavSiicode.addItem("0", "Sin Info", 0);
			cmbavSiicode.addItem("4", "Autorizada", 0);
			cmbavSiicode.addItem("5", "No Recibida", 0);
			cmbavSiicode.addItem("6", "Rechazada", 0);
			cmbavSiiestado.Name = "vSIIESTADO";
			cmbavSiiestado.WebTags = "";
			cmbavSiiestado.addItem("", "Todos", 0);
			cmbavSiiestado.addItem("DI", "Digitada", 0);
			cmbavSiiestado.addItem("IN", "Ingresada", 0);
			cmbavSiiestado.addItem("EN", "Enviada a SII", 0);
			cmbavSiiestado.addItem("EM", "Emitida", 0);
			cmbavSiiestado.addItem("AN", "Anulada", 0);
			cmbavSiiestado.addItem("ER", "Error SII", 0);
			cmbavSiiestado.addItem("PS", "Primer SII", 0);
			cmbavSiiestado.addItem("AU", "Autorizada", 0);
			// The system filter gets only its name here; its items come from
			// GXVvSISTEMAIDFILTRO_html1M2.
			dynavSistemaidfiltro.Name = "vSISTEMAIDFILTRO";
			dynavSistemaidfiltro.WebTags = "";
			cmbavSiicodesignature.Name = "vSIICODESIGNATURE";
			cmbavSiicodesignature.WebTags = "";
			cmbavSiicodesignature.addItem("9", "Todos", 0);
			cmbavSiicodesignature.addItem("0", "Sin Info", 0);
			cmbavSiicodesignature.addItem("4", "Autorizada", 0);
			cmbavSiicodesignature.addItem("5", "Aut con Reparos", 0);
			cmbavSiicodesignature.addItem("6", "Rechazada", 0);
			GXCCtl = "TIPODTE_" + sGXsfl_94_idx;
			cmbTipoDTE.Name = GXCCtl;
			cmbTipoDTE.WebTags = "";
			cmbTipoDTE.addItem("52", "Guia de Descpacho", 0);
			cmbTipoDTE.addItem("61", "Nota de Credito", 0);
			cmbTipoDTE.addItem("33", "Factura", 0);
			cmbTipoDTE.addItem("34", "Factura Exenta", 0);
			cmbTipoDTE.addItem("56", "Nota Debito", 0);
			GXCCtl = "SIICODE_" + sGXsfl_94_idx;
			cmbSiiCode.Name = GXCCtl;
			cmbSiiCode.WebTags = "";
			cmbSiiCode.addItem("0", "Sin Info", 0);
			cmbSiiCode.addItem("4", "Autorizada", 0);
			cmbSiiCode.addItem("5", "No Recibida", 0);
			cmbSiiCode.addItem("6", "Rechazada", 0);
			GXCCtl = "SIICODESIGNATURE_" + sGXsfl_94_idx;
			cmbSiiCodeSignature.Name = GXCCtl;
			cmbSiiCodeSignature.WebTags = "";
			cmbSiiCodeSignature.addItem("0", "Sin Info", 0);
			cmbSiiCodeSignature.addItem("4", "Autorizada", 0);
			cmbSiiCodeSignature.addItem("5", "Aut con Reparos", 0);
			cmbSiiCodeSignature.addItem("6", "Rechazada", 0);
			GXCCtl = "SIIESTADO_" + sGXsfl_94_idx;
			cmbSiiEstado.Name = GXCCtl;
			cmbSiiEstado.WebTags = "";
			cmbSiiEstado.addItem("DI", "Digitada", 0);
			cmbSiiEstado.addItem("IN", "Ingresada", 0);
			cmbSiiEstado.addItem("EN", "Enviada a SII", 0);
			cmbSiiEstado.addItem("EM", "Emitida", 0);
			cmbSiiEstado.addItem("AN", "Anulada", 0);
			cmbSiiEstado.addItem("ER", "Error SII", 0);
			cmbSiiEstado.addItem("PS", "Primer SII", 0);
			cmbSiiEstado.addItem("AU", "Autorizada", 0);
		}

		/// <summary>
		/// The client script's request for a dynamic list: vSISTEMAIDFILTRO answers the country's
		/// issuing systems.
		/// </summary>
		protected void dyncall( string MethodName )
		{
			// Only the vSISTEMAIDFILTRO name is answered. The country is the request's next
			// parameter, and the reply is the list for that country. Any other name writes
			// nothing.
			if ( StringUtil.StrCmp(MethodName, "vSISTEMAIDFILTRO") == 0 )
			{
				AV30tbCountry = GetNextPar( );
				GXDLVvSISTEMAIDFILTRO1M2( AV30tbCountry) ;
				return  ;
			}
		}

		/// <summary>
		/// The issuing systems of the country (Sistemas with SistemaEmitidos 1), after "Todos" (no
		/// system filter), as codes and descriptions.
		/// </summary>
		protected void GXDLVvSISTEMAIDFILTRO_data1M2( string AV30tbCountry )
		{
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			gxdynajaxctrlcodr.Add("");
			gxdynajaxctrldescr.Add("Todos");
			/* Using cursor H001M2 */
			pr_default.execute(0, new Object[] {AV30tbCountry});
			// Each cursor record adds its right-trimmed code and description until status 101 ends
			// the read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( H001M2_A110SistemaID[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( H001M2_A112SistemaDescripcion[0]));
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// The systems as JSON, [[{"c":code,"d":description},...]].
		/// </summary>
		protected void GXDLVvSISTEMAIDFILTRO1M2( string AV30tbCountry )
		{
			// Outside Ajax, the reply is marked with no-store so caches do not keep it.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			GXDLVvSISTEMAIDFILTRO_data1M2( AV30tbCountry) ;
			gxwrpcisep = "";
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// Codes and descriptions are passed through EncodeJSConstant before being placed
				// between quotes.
				AddString(gxwrpcisep + "{" + "\"c\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex)) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
				gxdynajaxindex = (int)(gxdynajaxindex+1);
				gxwrpcisep = ",";
			}
			AddString("]");
			AddString("]");
		}

		/// <summary>
		/// Fills the system filter's list (kept during the client script's refresh of it).
		/// </summary>
		protected void GXVvSISTEMAIDFILTRO_html1M2( string AV30tbCountry )
		{
			GXDLVvSISTEMAIDFILTRO_data1M2( AV30tbCountry) ;
			gxdynajaxindex = 1;
			// The list is emptied before refilling, except while gxdyncontrolsrefreshing is set in
			// an Ajax request. In that case the items are added after those already there.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynavSistemaidfiltro.removeAllItems();
			}
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				dynavSistemaidfiltro.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = (int)(gxdynajaxindex+1);
			}
		}

		/// <summary>
		/// Prepares the page in order: the defaults from E131M2, then on a post the posted filters
		/// over them, then a return to the first record if any compared filter changed. E131M2 runs
		/// between wbGlbDoneStart 0 and 1.
		/// </summary>
		protected void STRUP1M0( )
		{
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute user event: E131M2 */
			E131M2 ();
			context.wbGlbDoneStart = 1;
			// Only a POST carries values; on a GET the defaults of E131M2 stand.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_94 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_94"), ",", "."));
				// The row count and paging state come back from the post, so a row action or page
				// change keeps the user on the same page.
				GRID2_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID2_nFirstRecordOnPage"), ",", "."));
				GRID2_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID2_nEOF"), ",", "."));
				Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
				/* Read variables values. */
				cmbavTipodte.Name = cmbavTipodte_Internalname;
				cmbavTipodte.CurrentValue = cgiGet( cmbavTipodte_Internalname);
				AV31TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbavTipodte_Internalname), "."));
				AssignAttri("", false, "AV31TipoDTE", StringUtil.LTrimStr( (decimal)(AV31TipoDTE), 3, 0));
				// A folio outside 0 to 9999999999 is an error: a message is added, focus goes to
				// the field, wbErr is set and the filter becomes 0. Both -5 and 12345678901 end up
				// as 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFOLIO");
					GX_FocusControl = edtavFolio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV9Folio = 0;
					AssignAttri("", false, "AV9Folio", StringUtil.LTrimStr( (decimal)(AV9Folio), 10, 0));
				}
				else
				{
					AV9Folio = (long)(context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", "."));
					AssignAttri("", false, "AV9Folio", StringUtil.LTrimStr( (decimal)(AV9Folio), 10, 0));
				}
				// A date that fails VCDate gets the same error handling and becomes
				// DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavFchemis_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis"}), 1, "vFCHEMIS");
					GX_FocusControl = edtavFchemis_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8FchEmis = DateTime.MinValue;
					AssignAttri("", false, "AV8FchEmis", context.localUtil.Format(AV8FchEmis, "99/99/9999"));
				}
				else
				{
					AV8FchEmis = context.localUtil.CToD( cgiGet( edtavFchemis_Internalname), 2);
					AssignAttri("", false, "AV8FchEmis", context.localUtil.Format(AV8FchEmis, "99/99/9999"));
				}
				// The receiver filter is upper-cased, so "12345678-k" is read as "12345678-K".
				AV21RutRecep = StringUtil.Upper( cgiGet( edtavRutrecep_Internalname));
				AssignAttri("", false, "AV21RutRecep", AV21RutRecep);
				cmbavSiicode.Name = cmbavSiicode_Internalname;
				cmbavSiicode.CurrentValue = cgiGet( cmbavSiicode_Internalname);
				AV26SiiCode = (short)(NumberUtil.Val( cgiGet( cmbavSiicode_Internalname), "."));
				AssignAttri("", false, "AV26SiiCode", StringUtil.LTrimStr( (decimal)(AV26SiiCode), 4, 0));
				cmbavSiiestado.Name = cmbavSiiestado_Internalname;
				cmbavSiiestado.CurrentValue = cgiGet( cmbavSiiestado_Internalname);
				AV27SiiEstado = cgiGet( cmbavSiiestado_Internalname);
				AssignAttri("", false, "AV27SiiEstado", AV27SiiEstado);
				dynavSistemaidfiltro.Name = dynavSistemaidfiltro_Internalname;
				dynavSistemaidfiltro.CurrentValue = cgiGet( dynavSistemaidfiltro_Internalname);
				AV37SistemaIDFiltro = cgiGet( dynavSistemaidfiltro_Internalname);
				AssignAttri("", false, "AV37SistemaIDFiltro", AV37SistemaIDFiltro);
				// AV43vFolio gets the same range check as AV9Folio.
				if ( ( context.localUtil.CToN( cgiGet( edtavVfolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavVfolio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vVFOLIO");
					GX_FocusControl = edtavVfolio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV43vFolio = 0;
					AssignAttri("", false, "AV43vFolio", StringUtil.LTrimStr( (decimal)(AV43vFolio), 10, 0));
				}
				else
				{
					AV43vFolio = (long)(context.localUtil.CToN( cgiGet( edtavVfolio_Internalname), ",", "."));
					AssignAttri("", false, "AV43vFolio", StringUtil.LTrimStr( (decimal)(AV43vFolio), 10, 0));
				}
				// AV38FchEmisTer is read the same way as AV8FchEmis.
				if ( context.localUtil.VCDate( cgiGet( edtavFchemister_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis Ter"}), 1, "vFCHEMISTER");
					GX_FocusControl = edtavFchemister_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV38FchEmisTer = DateTime.MinValue;
					AssignAttri("", false, "AV38FchEmisTer", context.localUtil.Format(AV38FchEmisTer, "99/99/9999"));
				}
				else
				{
					AV38FchEmisTer = context.localUtil.CToD( cgiGet( edtavFchemister_Internalname), 2);
					AssignAttri("", false, "AV38FchEmisTer", context.localUtil.Format(AV38FchEmisTer, "99/99/9999"));
				}
				cmbavSiicodesignature.Name = cmbavSiicodesignature_Internalname;
				cmbavSiicodesignature.CurrentValue = cgiGet( cmbavSiicodesignature_Internalname);
				AV39SiiCodeSignature = (short)(NumberUtil.Val( cgiGet( cmbavSiicodesignature_Internalname), "."));
				AssignAttri("", false, "AV39SiiCodeSignature", StringUtil.LTrimStr( (decimal)(AV39SiiCodeSignature), 2, 0));
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID" ), Crypto.GetServerKey( ));
				// Each filter is compared with its posted GXH_ hidden value, and any difference
				// sends the grid back to its first record. Example: on page 3 (first record 50),
				// changing the state from IN to AN makes the first record 0.
				if ( context.localUtil.CToN( cgiGet( "GXH_vTIPODTE"), ",", ".") != Convert.ToDecimal( AV31TipoDTE ) )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vFOLIO"), ",", ".") != Convert.ToDecimal( AV9Folio ) )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
				// Dates are compared without their time part.
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vFCHEMIS"), 2)) != DateTimeUtil.ResetTime( AV8FchEmis ) )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vRUTRECEP"), AV21RutRecep) != 0 )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSIICODE"), ",", ".") != Convert.ToDecimal( AV26SiiCode ) )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSIIESTADO"), AV27SiiEstado) != 0 )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vVFOLIO"), ",", ".") != Convert.ToDecimal( AV43vFolio ) )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vFCHEMISTER"), 2)) != DateTimeUtil.ResetTime( AV38FchEmisTer ) )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSIICODESIGNATURE"), ",", ".") != Convert.ToDecimal( AV39SiiCodeSignature ) )
				{
					GRID2_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the start routine; if that routine sets returnInSub, the method ends there.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E131M2 */
			E131M2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The grid's refresh: its rows are numbered (cuenta) from 1 again, whatever a row's post
		/// left in the number.
		/// </summary>
		protected void E111M2( )
		{
			/* Refresh Routine */
			returnInSub = false;
			AV7cuenta = 0;
		}

		/// <summary>
		/// Reads the user from the session's "Acceso" XML and sets the filters' defaults. Without a
		/// user code it sends the browser to login.aspx and disables the form, but the defaults
		/// below are still set. The issue date defaults to 30 days before today, the state to "IN",
		/// the type to 0 and both codes to 9.
		/// </summary>
		protected void E131M2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV23sdtAcceso.FromXml(AV33websession.Get("Acceso"), null, "", "");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			AV32Usuario = AV23sdtAcceso.gxTpr_Usrcod;
			AssignAttri("", false, "AV32Usuario", AV32Usuario);
			AV42usrPerfil = AV23sdtAcceso.gxTpr_Usrperfil;
			AssignAttri("", false, "AV42usrPerfil", StringUtil.Str( (decimal)(AV42usrPerfil), 1, 0));
			AV31TipoDTE = 0;
			AssignAttri("", false, "AV31TipoDTE", StringUtil.LTrimStr( (decimal)(AV31TipoDTE), 3, 0));
			AV27SiiEstado = "IN";
			AssignAttri("", false, "AV27SiiEstado", AV27SiiEstado);
			AV8FchEmis = DateTimeUtil.DAdd( Gx_date, (-(30)));
			AssignAttri("", false, "AV8FchEmis", context.localUtil.Format(AV8FchEmis, "99/99/9999"));
			AV5usrCross = AV23sdtAcceso.gxTpr_Usrcod;
			AV7cuenta = 0;
			AV26SiiCode = 9;
			AssignAttri("", false, "AV26SiiCode", StringUtil.LTrimStr( (decimal)(AV26SiiCode), 4, 0));
			AV39SiiCodeSignature = 9;
			AssignAttri("", false, "AV39SiiCodeSignature", StringUtil.LTrimStr( (decimal)(AV39SiiCodeSignature), 2, 0));
			// dpfoliosall fills AV24sdtFolios for the country, and E151M2 searches that collection
			// for every record.
			new dpfoliosall(context ).execute( AV30tbCountry, out  AV24sdtFolios) ;
		}

		/// <summary>
		/// Toggles the row's state: a row in "IN" is set to "AN", and a row in any other state to
		/// "IN", so a row in "EM" becomes "IN". The row is named by country, type and folio, and
		/// the change is made under AV32Usuario. DoAjaxRefresh then reloads the grid.
		/// </summary>
		protected void E141M2( )
		{
			/* Usrperfil_Click Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 )
			{
				// The target state goes through GXt_char1 and GXt_char2 because a ref argument
				// must be a variable. AV32Usuario is sent back to the client because it is passed
				// by ref.
				GXt_char1 = "AN";
				new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char1, ref  AV32Usuario) ;
				AssignAttri("", false, "AV32Usuario", AV32Usuario);
			}
			else
			{
				GXt_char2 = "IN";
				new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char2, ref  AV32Usuario) ;
				AssignAttri("", false, "AV32Usuario", AV32Usuario);
			}
			context.DoAjaxRefresh();
		}

		/// <summary>
		/// Handles each record of the load: it sets the row's images, finds the record's issuing
		/// system, and then counts, sends or skips the record. A record counts only when the system
		/// filter is empty or equals the record's system.
		/// </summary>
		private void E151M2( )
		{
			/* Grid2_Load Routine */
			returnInSub = false;
			// Each image is kept both as a theme path and as its URL; sendrow_942 shows the URL
			// when the path is empty.
			AV14ImgSii = context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( ));
			AV47Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( )));
			AV40ImgCode = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
			AV48Imgcode_GXI = GXDbFile.PathToUrl( context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( )));
			AV11ImgEst = context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( ));
			AV49Imgest_GXI = GXDbFile.PathToUrl( context.GetImagePath( "ab4211fa-5c37-4fdd-80ba-4f7e7425a209", "", context.GetTheme( )));
			AV12ImgModificar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
			AV50Imgmodificar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
			AV13ImgOk = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
			AV51Imgok_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
			// A record with no matching folio range shows an empty system.
			AV29SistemaID = "";
			AV41SistemaDescripcion = "";
			AV17itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
			AV52GXV1 = 1;
			// The whole collection is searched without stopping, so when ranges overlap the last
			// match wins. Example: type 33 and folio 150, with a type 33 range from 100 to 200,
			// give that range's system.
			while ( AV52GXV1 <= AV24sdtFolios.Count )
			{
				AV17itemFolios = ((SdtSDTFolios_SDTFoliosItem)AV24sdtFolios.Item(AV52GXV1));
				if ( ( AV17itemFolios.gxTpr_Invoicesiglasii == A14TipoDTE ) && ( AV17itemFolios.gxTpr_Folioinicial <= A15Folio ) && ( AV17itemFolios.gxTpr_Foliofinal >= A15Folio ) )
				{
					AV29SistemaID = AV17itemFolios.gxTpr_Sistemaid;
					AV41SistemaDescripcion = AV17itemFolios.gxTpr_Sistemadescripcion;
				}
				AV52GXV1 = (int)(AV52GXV1+1);
			}
			// An empty filter lets every record through.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37SistemaIDFiltro)) )
			{
				// The number counts every record let through from the start, including those on
				// earlier pages, so the first row of page 2 is numbered 26.
				AV7cuenta = (short)(AV7cuenta+1);
				// When subGrid2_Islastpage is 1, every record let through is sent. Otherwise only
				// records from GRID2_nFirstRecordOnPage to 24 past it are sent.
				if ( ( subGrid2_Islastpage == 1 ) || ( ( GRID2_nCurrentRecord >= GRID2_nFirstRecordOnPage ) && ( GRID2_nCurrentRecord < GRID2_nFirstRecordOnPage + subGrid2_fnc_Recordsperpage( ) ) ) )
				{
					sendrow_942( ) ;
					sendsecurityrow_942( ) ;
				}
				// The counter advances even for records that are not sent, which is how the loop
				// in RF1M2 finds the end of the page.
				GRID2_nCurrentRecord = (long)(GRID2_nCurrentRecord+1);
			}
			else
			{
				// Records of another system, or with no system, are neither numbered nor counted.
				if ( StringUtil.StrCmp(AV37SistemaIDFiltro, AV29SistemaID) == 0 )
				{
					AV7cuenta = (short)(AV7cuenta+1);
					if ( ( subGrid2_Islastpage == 1 ) || ( ( GRID2_nCurrentRecord >= GRID2_nFirstRecordOnPage ) && ( GRID2_nCurrentRecord < GRID2_nFirstRecordOnPage + subGrid2_fnc_Recordsperpage( ) ) ) )
					{
						sendrow_942( ) ;
						sendsecurityrow_942( ) ;
					}
					GRID2_nCurrentRecord = (long)(GRID2_nCurrentRecord+1);
				}
			}
		}
	}
}
