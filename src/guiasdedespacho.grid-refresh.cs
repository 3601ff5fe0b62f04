/*
 * Serves the server side of a paged list of records, filtered by folio, an issue-date range,
 * receiver name, chassis, state, user and country. On a post, STRUP160 reads and range-checks the
 * posted filter values and any posted grid row. It checks that row against a hash and moves the
 * grid back to the first record when a filter differs from its saved hidden copy. RF162 then binds
 * the filters to cursor 1, reads one page of at most 25 rows into the A fields and calls E17162
 * once per row. The subgrid1_* functions move GRID1_nFirstRecordOnPage, and those needing a total
 * take it from cursor 2 with the same filters. Cursor 0 supplies a country's document types,
 * either as a JSON answer or as items of the rows' type list.
 */
using System;
using GeneXus.Configuration;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Http;
using System.Security.Cryptography;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class guiasdedespacho : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The client script's refresh of the grid with the filters it sends; the load starts again at
		/// the page's first row.
		/// </summary>
		protected void gxgrGrid1_refresh( int subGrid1_Rows ,
		                                  long AV17Folio ,
		                                  DateTime AV15FchEmis ,
		                                  DateTime AV69FchEmisHasta ,
		                                  string AV46RznSocRecep ,
		                                  string AV72GuiaChasis ,
		                                  string AV50SiiEstado ,
		                                  string AV75SiiUsrCross ,
		                                  short AV59UsrPerfil ,
		                                  string AV52tbCountry ,
		                                  short AV11donde ,
		                                  short AV73sw )
		{
			// Sets Gx_date to today and clears Gx_err before the page is loaded again.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// With the row counter at zero, RF162's read loop can fill a whole page again.
			GRID1_nCurrentRecord = 0;
			RF162( ) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		protected void fix_multi_value_controls( )
		{
			// An empty list has nothing to check against, so the posted value is kept as it is.
			if ( cmbavSiiestado.ItemCount > 0 )
			{
				// The checked value is written back and sent to the client so the filter and its
				// combo agree before the query binds AV50SiiEstado.
				AV50SiiEstado = cmbavSiiestado.getValidValue(AV50SiiEstado);
				AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// The controls' names and the lists of the fixed values: the filter's states (an empty one for
		/// all, as the list's query takes it) and the rows' states.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavSiiestado.Name = "vSIIESTADO";
			cmbavSiiestado.WebTags = "";
			// The empty code comes first, so a filter with no state chosen shows this item.
			cmbavSiiestado.addItem("", "Todos", 0);
			cmbavSiiestado.addItem("DI", "Digitada", 0);
			cmbavSiiestado.addItem("IN", "Ingresada", 0);
			cmbavSiiestado.addItem("EN", "Enviada a SII", 0);
			cmbavSiiestado.addItem("EM", "Emitida", 0);
			cmbavSiiestado.addItem("AN", "Anulada", 0);
			cmbavSiiestado.addItem("ER", "Error SII", 0);
			cmbavSiiestado.addItem("PS", "Primer SII", 0);
			cmbavSiiestado.addItem("AU", "Autorizada", 0);
			// The row controls are named with the current row suffix, so this naming fits
			// whichever row sGXsfl_91_idx holds at the time.
			GXCCtl = "vSW_" + sGXsfl_91_idx;
			chkavSw.Name = GXCCtl;
			chkavSw.WebTags = "";
			GXCCtl = "TIPODTE_" + sGXsfl_91_idx;
			dynTipoDTE.Name = GXCCtl;
			dynTipoDTE.WebTags = "";
			GXCCtl = "SIIESTADO_" + sGXsfl_91_idx;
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
		/// The names of the grid's controls in the row nGXsfl_91_idx: each name with the row's 4-digit
		/// suffix.
		/// </summary>
		protected void SubsflControlProps_912( )
		{
			// Callers set sGXsfl_91_idx before calling this; for row 7 it holds "0007", which
			// gives FOLIO_0007, vSW_0007 and so on.
			edtFolioGDMasivo_Internalname = "FOLIOGDMASIVO_"+sGXsfl_91_idx;
			chkavSw_Internalname = "vSW_"+sGXsfl_91_idx;
			edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_91_idx;
			edtavImgvisualizar_Internalname = "vIMGVISUALIZAR_"+sGXsfl_91_idx;
			edtavImgsii_Internalname = "vIMGSII_"+sGXsfl_91_idx;
			dynTipoDTE_Internalname = "TIPODTE_"+sGXsfl_91_idx;
			edtFolio_Internalname = "FOLIO_"+sGXsfl_91_idx;
			edtavImgtracking_Internalname = "vIMGTRACKING_"+sGXsfl_91_idx;
			edtRznSocRecep_Internalname = "RZNSOCRECEP_"+sGXsfl_91_idx;
			edtavImgsend_Internalname = "vIMGSEND_"+sGXsfl_91_idx;
			edtGuiaChasis_Internalname = "GUIACHASIS_"+sGXsfl_91_idx;
			edtMntTotal_Internalname = "MNTTOTAL_"+sGXsfl_91_idx;
			edtFchEmis_Internalname = "FCHEMIS_"+sGXsfl_91_idx;
			cmbSiiEstado_Internalname = "SIIESTADO_"+sGXsfl_91_idx;
			edtSiiUsrCross_Internalname = "SIIUSRCROSS_"+sGXsfl_91_idx;
			edtSiiUsrALias_Internalname = "SIIUSRALIAS_"+sGXsfl_91_idx;
			edtavImganular_Internalname = "vIMGANULAR_"+sGXsfl_91_idx;
		}

		/// <summary>
		/// The client script's rows to add: the rows it asks for, answered as the grid's data.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			// Headers come first; the body is the JSON of Grid1Container that is added after the
			// loop.
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_912( ) ;
			// The loop ends only once nGXsfl_91_idx passes nRC_GXsfl_91, so each sendrow_912 call
			// must move the row index on.
			while ( nGXsfl_91_idx <= nRC_GXsfl_91 )
			{
				sendrow_912( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// The client script's request for a dynamic list: TIPODTE answers the document types of the
		/// country that follows.
		/// </summary>
		protected void dyncall( string MethodName )
		{
			// Only TIPODTE is answered; any other method name writes nothing to the response.
			if ( StringUtil.StrCmp(MethodName, "TIPODTE") == 0 )
			{
				// The country is stored in the field AV52tbCountry, so it stays set for the rest
				// of this request.
				AV52tbCountry = GetNextPar( );
				GXDLATIPODTE162( AV52tbCountry) ;
				return  ;
			}
		}

		/// <summary>
		/// The country's document types as JSON, [[{"c":code,"d":description},...]] (",101" after an
		/// empty list).
		/// </summary>
		protected void GXDLATIPODTE162( string AV52tbCountry )
		{
			// Only non-Ajax answers get the no-store header; Ajax answers are sent without it.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			// The separator is empty until the first item is written, so it also records whether
			// any row was found.
			AddString( "[[") ;
			gxwrpcisep = "";
			/* Using cursor H00162 */
			pr_default.execute(0, new Object[] {AV52tbCountry});
			// Reads cursor 0 until its status is 101. Each code is formatted to 3 places and
			// trimmed, so code 5 is sent as "5" and not as "  5".
			while ( (pr_default.getStatus(0) != 101) )
			{
				AddString(gxwrpcisep + "{" + "\"c\":\"" + GXUtil.EncodeJSConstant( StringUtil.Trim( StringUtil.Str( (decimal)(H00162_A5InvoiceSiglaSII[0]), 3, 0))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( H00162_A136InvoiceSiglaDescripcion[0])) + "\"" + "}");
				gxwrpcisep = ",";
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AddString("]");
			// An empty separator here means the loop wrote no item, giving "[[],101]" in place of
			// an empty list.
			if ( StringUtil.StrCmp(gxwrpcisep, "") == 0 )
			{
				AddString(",101");
			}
			AddString("]");
		}

		/// <summary>
		/// Fills the rows' document type list with the country's types (kept during the client
		/// script's refresh of it).
		/// </summary>
		protected void GXATIPODTE_html162( string AV52tbCountry )
		{
			// During a refresh of the dynamic controls in an Ajax call, the current items are kept
			// and the country's items are added to them. Otherwise the list is emptied first.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynTipoDTE.removeAllItems();
			}
			/* Using cursor H00162 */
			pr_default.execute(0, new Object[] {AV52tbCountry});
			// Each type becomes an item whose value is the trimmed 3-place code, the same form the
			// JSON answer uses.
			while ( (pr_default.getStatus(0) != 101) )
			{
				dynTipoDTE.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H00162_A5InvoiceSiglaSII[0]), 3, 0)), H00162_A136InvoiceSiglaDescripcion[0], 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF162( ) ;
			// Footer hashes are sent only in full Ajax mode; the other hashes are sent before the
			// grid loads.
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		protected void initialize_formulas( )
		{
			/* Formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loads one page of the grid from the current filters and GRID1_nFirstRecordOnPage, then
		/// calls WB160 with wbEnd set to 91.
		/// </summary>
		protected void RF162( )
		{
			/* Grid Layout Server Mode Initializing */
			if ( isAjaxCallMode( ) )
			{
				// In an Ajax call the old rows are dropped, so the response holds only the page
				// being read.
				Grid1Container.ClearRows();
			}
			/* Grid Records Server Mode */
			wbStart = 91;
			// The user event E13162 runs once, before any row is read.
			E13162();
			nGXsfl_91_idx = 1;
			// Row 1 gets the suffix "0001": the number is left-padded with zeros to four
			// characters.
			sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
			SubsflControlProps_912( ) ;
			bGXsfl_91_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "WorkWith");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			// The page size shown to the client is the same 25 that limits the read loop below.
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			// The flag is true only while the multi-value controls are checked; GXATIPODTE_html162
			// reads it to decide whether to empty its list.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls();
			gxdyncontrolsrefreshing = false;
			// The query is skipped when the response will redirect or nUserReturn is 1, so no rows
			// are read for such a request.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_912( ) ;
				// The bounds are 1-based and come from the first record on the page. With
				// GRID1_nFirstRecordOnPage at 50, From is 51 and To is 50+25+1 = 76.
				GXPagingFrom2 = (int)(GRID1_nFirstRecordOnPage+1);
				GXPagingTo2 = (int)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( )+1);
				pr_default.dynParam(1, new Object[]{ new Object[]{AV17Folio, AV50SiiEstado, AV69FchEmisHasta, AV46RznSocRecep, AV59UsrPerfil, AV75SiiUsrCross, AV72GuiaChasis, AV11donde, A15Folio, A67SiiEstado, A16FchEmis, A32RznSocRecep, A69SiiUsrDealer, A68SiiUsrCross, A466GuiaChasis, AV15FchEmis, AV52tbCountry, A1tbCountry, A14TipoDTE}, new int[]{4, 8, 2, 2, 4, 10, 8, 10, 10, 10, 10, 10, 8, 2}});
				// The text filters are right-padded with '%' to 100, 30 and 20 characters. "ABC"
				// becomes "ABC" followed by 97 '%' characters.
				lV46RznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV46RznSocRecep), 100, "%");
				lV75SiiUsrCross = StringUtil.PadR( StringUtil.RTrim( AV75SiiUsrCross), 30, "%");
				lV72GuiaChasis = StringUtil.PadR( StringUtil.RTrim( AV72GuiaChasis), 20, "%");
				/* Using cursor H00163 */
				pr_default.execute(1, new Object[] {AV52tbCountry, AV15FchEmis, AV17Folio, AV50SiiEstado, AV69FchEmisHasta, lV46RznSocRecep, lV75SiiUsrCross, lV72GuiaChasis, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
				nGXsfl_91_idx = 1;
				sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
				SubsflControlProps_912( ) ;
				// Stops at status 101 or when GRID1_nCurrentRecord reaches the 25 rows per page,
				// whichever comes first.
				while ( (pr_default.getStatus(1) != 101) && ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) )
				{
					// Each column is copied from the cursor buffers into the A fields, with its
					// null flag, so E17162 sees the current row through those fields.
					A69SiiUsrDealer = H00163_A69SiiUsrDealer[0];
					n69SiiUsrDealer = H00163_n69SiiUsrDealer[0];
					A28FolioInterno = H00163_A28FolioInterno[0];
					n28FolioInterno = H00163_n28FolioInterno[0];
					A506SiiUsrALias = H00163_A506SiiUsrALias[0];
					n506SiiUsrALias = H00163_n506SiiUsrALias[0];
					A68SiiUsrCross = H00163_A68SiiUsrCross[0];
					n68SiiUsrCross = H00163_n68SiiUsrCross[0];
					A67SiiEstado = H00163_A67SiiEstado[0];
					n67SiiEstado = H00163_n67SiiEstado[0];
					A16FchEmis = H00163_A16FchEmis[0];
					n16FchEmis = H00163_n16FchEmis[0];
					A47MntTotal = H00163_A47MntTotal[0];
					n47MntTotal = H00163_n47MntTotal[0];
					A466GuiaChasis = H00163_A466GuiaChasis[0];
					n466GuiaChasis = H00163_n466GuiaChasis[0];
					A32RznSocRecep = H00163_A32RznSocRecep[0];
					n32RznSocRecep = H00163_n32RznSocRecep[0];
					A15Folio = H00163_A15Folio[0];
					A14TipoDTE = H00163_A14TipoDTE[0];
					A1tbCountry = H00163_A1tbCountry[0];
					A505FolioGDMasivo = H00163_A505FolioGDMasivo[0];
					n505FolioGDMasivo = H00163_n505FolioGDMasivo[0];
					A506SiiUsrALias = H00163_A506SiiUsrALias[0];
					n506SiiUsrALias = H00163_n506SiiUsrALias[0];
					/* Execute user event: E17162 */
					E17162 ();
					pr_default.readNext(1);
				}
				// GRID1_nEOF is 1 only when the cursor has run out. A page that stopped at 25 rows
				// with more still to read leaves it at 0, and subgrid1_nextpage depends on that
				// value.
				GRID1_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
				pr_default.close(1);
				wbEnd = 91;
				WB160( ) ;
			}
			bGXsfl_91_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes162( )
		{
		}

		protected void CheckSecurityRow1691( string sGXChecksfl_idx )
		{
			// The key used to check row hashes is the session cookie's value, decrypted with the
			// server key.
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			// The salt joins the row suffix to the page name, so a hash made for row "0003" does
			// not match the values of row "0004".
			forbiddenHiddens.Add("hshsalt", "hsh_91_"+sGXChecksfl_idx+"GuiasDeDespacho");
			// The values are formatted here as they are for the hash, for example the folio with
			// "ZZZZZZZ9" and the date with "99/99/9999". Any change of format makes every posted
			// hash fail.
			forbiddenHiddens.Add("FolioGDMasivo", context.localUtil.Format( (decimal)(A505FolioGDMasivo), "ZZZZZZZ9"));
			forbiddenHiddens.Add("RznSocRecep", StringUtil.RTrim( context.localUtil.Format( A32RznSocRecep, "")));
			forbiddenHiddens.Add("FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
			hsh = cgiGet( "hsh_91_"+sGXChecksfl_idx);
			// On a mismatch the values are logged and a 403 page is written. GxWebError is set to
			// 1, which makes STRUP160 stop before it reads the saved values.
			if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
			{
				GXUtil.WriteLogError("guiasdedespacho:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1;
				context.HttpContext.Response.StatusDescription = 403.ToString();
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>");
				context.WriteHtmlText( "<h1>403 Forbidden</h1>");
				context.WriteHtmlText( "<p /><hr />");
				GXUtil.WriteLog("send_http_error_code " + 403.ToString());
			}
		}

		/// <summary>
		/// Returns the number of pages rounded up. A count of 60 gives 60 % 25 = 10, so 2 + 1 = 3
		/// pages; a count of 50 gives exactly 2.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( )))));
			}
			return (int)(NumberUtil.Int( (long)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( )))))+1 ;
		}

		protected int subGrid1_fnc_Recordcount( )
		{
			// Binds the same filter list as RF162, so the total counts the same rows that the
			// pages show.
			pr_default.dynParam(2, new Object[]{ new Object[]{AV17Folio, AV50SiiEstado, AV69FchEmisHasta, AV46RznSocRecep, AV59UsrPerfil, AV75SiiUsrCross, AV72GuiaChasis, AV11donde, A15Folio, A67SiiEstado, A16FchEmis, A32RznSocRecep, A69SiiUsrDealer, A68SiiUsrCross, A466GuiaChasis, AV15FchEmis, AV52tbCountry, A1tbCountry, A14TipoDTE}, new int[]{4, 8, 2, 2, 4, 10, 8, 10, 10, 10, 10, 10, 8, 2}});
			// The padded patterns are rebuilt here because this count can run without RF162 having
			// run first.
			lV46RznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV46RznSocRecep), 100, "%");
			lV75SiiUsrCross = StringUtil.PadR( StringUtil.RTrim( AV75SiiUsrCross), 30, "%");
			lV72GuiaChasis = StringUtil.PadR( StringUtil.RTrim( AV72GuiaChasis), 20, "%");
			/* Using cursor H00164 */
			pr_default.execute(2, new Object[] {AV52tbCountry, AV15FchEmis, AV17Folio, AV50SiiEstado, AV69FchEmisHasta, lV46RznSocRecep, lV75SiiUsrCross, lV72GuiaChasis});
			// The cursor returns a single value, the total, which is also kept in
			// GRID1_nRecordCount.
			GRID1_nRecordCount = H00164_AGRID1_nRecordCount[0];
			pr_default.close(2);
			return (int)(GRID1_nRecordCount) ;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			return 25;
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			// Page numbers start at 1. A first record of 50 gives 50 / 25 = 2, so page 3.
			return (int)(NumberUtil.Int( (long)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage( ))))+1) ;
		}

		protected short subgrid1_firstpage( )
		{
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		protected short subgrid1_nextpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			// Moves on only when the total holds at least one full page and the last read did not
			// reach the end. Otherwise the offset is left alone and 2 is returned.
			if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(((GRID1_nEOF==0) ? (short)(0) : (short)(2))) ;
		}

		protected short subgrid1_previouspage( )
		{
			// Goes back 25 records only when a whole page lies before the current one. From 50 it
			// moves to 25; from 10 it stays put and returns 2.
			if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		protected short subgrid1_lastpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			// Finds the start of the last page. A total of 60 gives 60 - 10 = 50, a total of 75
			// gives 75 - 25 = 50, and a total of 25 or fewer gives 0.
			if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
			{
				if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
				}
				else
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return (short)(0) ;
		}

		protected int subgrid1_gotopage( int nPageNo )
		{
			// Page 3 starts at record 25 * 2 = 50. Zero or a negative page number goes to the
			// first record; the number is not checked against the page count.
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return (int)(0) ;
		}

		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
			// The rows' type list is filled with the current country's types before the Start
			// event runs.
			GXATIPODTE_html162( AV52tbCountry) ;
			fix_multi_value_controls();
		}

		protected void STRUP160( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E16162 */
			E16162 ();
			// The Start event E16162 runs between wbGlbDoneStart set to 0 and set to 1.
			context.wbGlbDoneStart = 1;
			// Posted values are read only on a POST; any other request method runs dynload_actions
			// instead.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved SDTs. */
				/* Read variables values. */
				nRC_GXsfl_91 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_91"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
				AV60Usuario = StringUtil.Upper( cgiGet( edtavUsuario_Internalname));
				AssignAttri("", false, "AV60Usuario", AV60Usuario);
				// A folio outside 0 to 9999999999 adds a bad-number message, puts focus on the
				// field, sets wbErr and leaves the filter at 0.
				if ( ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFOLIO");
					GX_FocusControl = edtavFolio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV17Folio = 0;
					AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
				}
				else
				{
					AV17Folio = (long)(context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", "."));
					AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
				}
				// VCDate returns 0 for an invalid date in format 2. The filter is then set to
				// DateTime.MinValue and an error is flagged the same way as for the folio.
				if ( context.localUtil.VCDate( cgiGet( edtavFchemis_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis"}), 1, "vFCHEMIS");
					GX_FocusControl = edtavFchemis_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV15FchEmis = DateTime.MinValue;
					AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
				}
				else
				{
					AV15FchEmis = context.localUtil.CToD( cgiGet( edtavFchemis_Internalname), 2);
					AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavFchemishasta_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis Hasta"}), 1, "vFCHEMISHASTA");
					GX_FocusControl = edtavFchemishasta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV69FchEmisHasta = DateTime.MinValue;
					AssignAttri("", false, "AV69FchEmisHasta", context.localUtil.Format(AV69FchEmisHasta, "99/99/9999"));
				}
				else
				{
					AV69FchEmisHasta = context.localUtil.CToD( cgiGet( edtavFchemishasta_Internalname), 2);
					AssignAttri("", false, "AV69FchEmisHasta", context.localUtil.Format(AV69FchEmisHasta, "99/99/9999"));
				}
				AV46RznSocRecep = cgiGet( edtavRznsocrecep_Internalname);
				AssignAttri("", false, "AV46RznSocRecep", AV46RznSocRecep);
				AV72GuiaChasis = cgiGet( edtavGuiachasis_Internalname);
				AssignAttri("", false, "AV72GuiaChasis", AV72GuiaChasis);
				cmbavSiiestado.Name = cmbavSiiestado_Internalname;
				cmbavSiiestado.CurrentValue = cgiGet( cmbavSiiestado_Internalname);
				AV50SiiEstado = cgiGet( cmbavSiiestado_Internalname);
				AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
				// The user filter is upper-cased, as the row's user and alias fields are below, so
				// typed case does not matter.
				AV75SiiUsrCross = StringUtil.Upper( cgiGet( edtavSiiusrcross_Internalname));
				AssignAttri("", false, "AV75SiiUsrCross", AV75SiiUsrCross);
				// The count must be in 0 to 99 and the type in 0 to 999; a value out of range is
				// set to 0 with the same error handling as the folio.
				if ( ( context.localUtil.CToN( cgiGet( edtavUsrgdabiertas_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavUsrgdabiertas_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vUSRGDABIERTAS");
					GX_FocusControl = edtavUsrgdabiertas_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV71usrGDAbiertas = 0;
					AssignAttri("", false, "AV71usrGDAbiertas", StringUtil.LTrimStr( (decimal)(AV71usrGDAbiertas), 2, 0));
				}
				else
				{
					AV71usrGDAbiertas = (short)(context.localUtil.CToN( cgiGet( edtavUsrgdabiertas_Internalname), ",", "."));
					AssignAttri("", false, "AV71usrGDAbiertas", StringUtil.LTrimStr( (decimal)(AV71usrGDAbiertas), 2, 0));
				}
				if ( ( context.localUtil.CToN( cgiGet( edtavTipodte_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavTipodte_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTIPODTE");
					GX_FocusControl = edtavTipodte_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV55TipoDTE = 0;
					AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
				}
				else
				{
					AV55TipoDTE = (short)(context.localUtil.CToN( cgiGet( edtavTipodte_Internalname), ",", "."));
					AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
				}
				// The row number comes from the grid's _ROW value. Zero or less means no row was
				// posted, and the row fields and hash check are skipped.
				nGXsfl_91_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
				sGXsfl_91_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_91_idx), 4, 0), 4, "0");
				SubsflControlProps_912( ) ;
				if ( nGXsfl_91_idx > 0 )
				{
					A505FolioGDMasivo = (int)(context.localUtil.CToN( cgiGet( edtFolioGDMasivo_Internalname), ",", "."));
					n505FolioGDMasivo = false;
					if ( ( ( ( StringUtil.StrCmp(cgiGet( chkavSw_Internalname), "1")==0 ? 1 : 0) < 0 ) || ( ( StringUtil.StrCmp(cgiGet( chkavSw_Internalname), "1")==0 ? 1 : 0) > 9 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSW");
						GX_FocusControl = chkavSw_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV73sw = 0;
					}
					else
					{
						// The checkbox is 1 only when "1" was posted; any other value gives 0.
						AV73sw = (short)(StringUtil.StrCmp(cgiGet( chkavSw_Internalname), "1")==0 ? 1 : 0);
					}
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					AV23ImgVisualizar = cgiGet( edtavImgvisualizar_Internalname);
					AV22ImgSII = cgiGet( edtavImgsii_Internalname);
					dynTipoDTE.Name = dynTipoDTE_Internalname;
					dynTipoDTE.CurrentValue = cgiGet( dynTipoDTE_Internalname);
					// The type is read from the list's posted value, which is the trimmed code
					// written by GXATIPODTE_html162.
					A14TipoDTE = (short)(NumberUtil.Val( cgiGet( dynTipoDTE_Internalname), "."));
					A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
					AV77ImgTracking = cgiGet( edtavImgtracking_Internalname);
					A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
					n32RznSocRecep = false;
					AV74ImgSend = cgiGet( edtavImgsend_Internalname);
					A466GuiaChasis = cgiGet( edtGuiaChasis_Internalname);
					n466GuiaChasis = false;
					A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", "."));
					n47MntTotal = false;
					A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2);
					n16FchEmis = false;
					cmbSiiEstado.Name = cmbSiiEstado_Internalname;
					cmbSiiEstado.CurrentValue = cgiGet( cmbSiiEstado_Internalname);
					A67SiiEstado = cgiGet( cmbSiiEstado_Internalname);
					n67SiiEstado = false;
					A68SiiUsrCross = StringUtil.Upper( cgiGet( edtSiiUsrCross_Internalname));
					n68SiiUsrCross = false;
					A506SiiUsrALias = StringUtil.Upper( cgiGet( edtSiiUsrALias_Internalname));
					n506SiiUsrALias = false;
					AV21ImgAnular = cgiGet( edtavImganular_Internalname);
					// The posted row is checked against its hash before the saved filters are
					// compared, and a failure returns at once.
					CheckSecurityRow1691( sGXsfl_91_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				// GXKey is taken from the session cookie again after the row check.
				GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
				/* Read saved values. */
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vFOLIO"), ",", ".") != Convert.ToDecimal( AV17Folio )) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// Dates are compared without their time part, so only a different day resets the
				// page.
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vFCHEMIS"), 2)) != DateTimeUtil.ResetTime( AV15FchEmis ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( DateTimeUtil.ResetTime( context.localUtil.CToD( cgiGet( "GXH_vFCHEMISHASTA"), 2)) != DateTimeUtil.ResetTime( AV69FchEmisHasta ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vRZNSOCRECEP"), AV46RznSocRecep) != 0 ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vGUIACHASIS"), AV72GuiaChasis) != 0 ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSIIESTADO"), AV50SiiEstado) != 0 ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSIIUSRCROSS"), AV75SiiUsrCross) != 0 ) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E16162 */
			E16162 ();
			// Stops at once when returnInSub has been set.
			if (returnInSub) return;
		}
	}
}
