/*
 * Serves a page that lists groups (folio, chassis count, agent, branch, date, time, state and
 * user) in Grid1, filtered by folio, an emission date range, agent name and state. On a POST,
 * STRUP1D0 runs the Start event E131D2, which loads the user and the saved filters from the web
 * session. It then reads the posted filters and the selected row, and checks that row's hash
 * against the one sendsecurityrow_742 wrote. RF1D2 reads up to 25 groups per page through cursor
 * H001D4, looks up each agent's name on a second connection, and applies the name filter in code.
 * The paging functions move GRID1_nFirstRecordOnPage between requests. The row index
 * nGXsfl_74_idx, its 4-digit string sGXsfl_74_idx and the per-row control names are shared state,
 * so SubsflControlProps_742 has to run again after every change of the index.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Configuration;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class masivogd : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// The client script's refresh of the grid with the filters it sends; the load starts again at
		/// the page's first row.
		/// </summary>
		protected void gxgrGrid1_refresh( int subGrid1_Rows ,
		                                  long AV16Folio ,
		                                  DateTime AV13FchEmis ,
		                                  DateTime AV14FchEmisHasta ,
		                                  string AV46RznSocRecep ,
		                                  string AV67GrupoEstado ,
		                                  string AV61Usuario ,
		                                  short AV60UsrPerfil ,
		                                  short AV57TipoDTE ,
		                                  string AV54tbCountry ,
		                                  string AV50SiiEstado )
		{
			// Sets Gx_date to today and clears the error code first. Zeroing GRID1_nCurrentRecord
			// lets RF1D2's loop measure the page from GRID1_nFirstRecordOnPage again.
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			GRID1_nCurrentRecord = 0;
			RF1D2( ) ;
		}

		/// <summary>
		/// Forces the state filter's value to one of its items.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// When the list has no items, the variable keeps whatever value it had. Otherwise
			// getValidValue replaces a value that is not one of the items.
			if ( cmbavGrupoestado.ItemCount > 0 )
			{
				AV67GrupoEstado = cmbavGrupoestado.getValidValue(AV67GrupoEstado);
				AssignAttri("", false, "AV67GrupoEstado", AV67GrupoEstado);
			}
		}

		/// <summary>
		/// Has no body; STRUP1D0 calls it on requests that are not POSTs.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// The names of the grid's controls in the row nGXsfl_74_idx: each name with the row's 4-digit
		/// suffix.
		/// </summary>
		protected void SubsflControlProps_742( )
		{
			// Each name is the column's prefix plus the row suffix, so sGXsfl_74_idx "0003" gives
			// "TIPODTE_0003". Callers run this after every change of the index so that cells,
			// hashes and posted values are named for the same row.
			dynTipoDTE_Internalname = "TIPODTE_"+sGXsfl_74_idx;
			edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_74_idx;
			edtavImgvisualizar_Internalname = "vIMGVISUALIZAR_"+sGXsfl_74_idx;
			edtavImgsii_Internalname = "vIMGSII_"+sGXsfl_74_idx;
			edtGrupoFolio_Internalname = "GRUPOFOLIO_"+sGXsfl_74_idx;
			edtGrupoCantidad_Internalname = "GRUPOCANTIDAD_"+sGXsfl_74_idx;
			edtavImgagrupa_Internalname = "vIMGAGRUPA_"+sGXsfl_74_idx;
			edtCODIGOAGENTE_Internalname = "CODIGOAGENTE_"+sGXsfl_74_idx;
			edtRZAGENTE_Internalname = "RZAGENTE_"+sGXsfl_74_idx;
			edtavImgsend_Internalname = "vIMGSEND_"+sGXsfl_74_idx;
			edtAgenteLocalId_Internalname = "AGENTELOCALID_"+sGXsfl_74_idx;
			edtGrupoFecha_Internalname = "GRUPOFECHA_"+sGXsfl_74_idx;
			edtGrupoHora_Internalname = "GRUPOHORA_"+sGXsfl_74_idx;
			cmbGrupoEstado_Internalname = "GRUPOESTADO_"+sGXsfl_74_idx;
			edtUsrName_Internalname = "USRNAME_"+sGXsfl_74_idx;
			edtUsrCod_Internalname = "USRCOD_"+sGXsfl_74_idx;
			edtavImganular_Internalname = "vIMGANULAR_"+sGXsfl_74_idx;
		}

		/// <summary>
		/// The client script's rows to add: the rows it asks for, answered as the grid's data.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_742( ) ;
			// Sends rows until the index passes nRC_GXsfl_74, the row count STRUP1D0 read from the
			// post. Only sendsecurityrow_742 moves the index forward.
			while ( nGXsfl_74_idx <= nRC_GXsfl_74 )
			{
				sendrow_742( ) ;
				sendsecurityrow_742( ) ;
			}
			// The whole container, with the rows just added, goes back as one JSON response.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// The client script's request for a dynamic list: TIPODTE answers the document types of the
		/// country that follows.
		/// </summary>
		protected void dyncall( string MethodName )
		{
			// Any other method name writes nothing to the response.
			if ( StringUtil.StrCmp(MethodName, "TIPODTE") == 0 )
			{
				// The country is the next parameter the client posted after the method name.
				AV54tbCountry = GetNextPar( );
				GXDLATIPODTE1D2( AV54tbCountry) ;
				return  ;
			}
		}

		/// <summary>
		/// The country's document types as JSON, [[{"c":code,"d":description},...]] (",101" after an
		/// empty list).
		/// </summary>
		protected void GXDLATIPODTE1D2( string AV54tbCountry )
		{
			// Outside an Ajax request the answer must not be cached.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			// gxwrpcisep is both the item separator and the empty-list flag: it stays "" until the
			// first item is written.
			gxwrpcisep = "";
			/* Using cursor H001D2 */
			pr_default.execute(0, new Object[] {AV54tbCountry});
			// Reads cursor 0 until its status is 101. Each code is formatted to width 3 and then
			// trimmed, so a code of 1 is written as "1", not "  1".
			while ( (pr_default.getStatus(0) != 101) )
			{
				AddString(gxwrpcisep + "{" + "\"c\":\"" + GXUtil.EncodeJSConstant( StringUtil.Trim( StringUtil.Str( (decimal)(H001D2_A5InvoiceSiglaSII[0]), 3, 0))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( H001D2_A136InvoiceSiglaDescripcion[0])) + "\"" + "}");
				gxwrpcisep = ",";
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AddString("]");
			// With two types the output is [[{...},{...}]]; with none it is [[],101].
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
		protected void GXATIPODTE_html1D2( string AV54tbCountry )
		{
			// Items are removed unless gxdyncontrolsrefreshing is set and the request is Ajax.
			// RF1D2 clears that flag before rows are sent, so each sendrow_742 call refills the
			// list from empty instead of adding duplicates.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynTipoDTE.removeAllItems();
			}
			/* Using cursor H001D2 */
			pr_default.execute(0, new Object[] {AV54tbCountry});
			// Uses cursor slot 0, the same slot as GXDLATIPODTE1D2. Closing it at the end is what
			// lets the next call execute it again.
			while ( (pr_default.getStatus(0) != 101) )
			{
				dynTipoDTE.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(H001D2_A5InvoiceSiglaSII[0]), 3, 0)), H001D2_A136InvoiceSiglaDescripcion[0], 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Reloads the grid; in full Ajax mode it also sends the integrity footer hashes.
		/// </summary>
		public void Refresh( )
		{
			RF1D2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Performs the same two resets that before_start_formulas begins with.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* Formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Adds one row of Grid1 (the groups) for the group just read, at the index nGXsfl_74_idx:
		/// its type and country (sent hidden), the view, SII, PDF and mail images, the folio and the
		/// count of chassis, the agent, branch, date, time and state, the user and the annul image.
		/// Each image posts its event with the row's suffix. sendsecurityrow_742 follows it.
		/// </summary>
		protected void sendrow_742( )
		{
			SubsflControlProps_742( ) ;
			WB1D0( ) ;
			// Cells are built only for indexes 1 to 25. A higher index adds no row, but
			// sendsecurityrow_742 still writes a hash and moves the index.
			if ( ( nGXsfl_74_idx <= subGrid1_fnc_Recordsperpage( )) )
			{
				Grid1Row = GXWebRow.GetNew(context,Grid1Container);
				// With back-colour style 2 the lines class becomes the grid class plus "Odd", so
				// "Grid" gives "GridOdd". An empty class leaves the lines class unchanged.
				if ( subGrid1_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrid1_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					subGrid1_Backcolor = (int)(0xF0F0F0);
				}
				// Fills the list with the page's filter country AV54tbCountry, not the row's
				// A1tbCountry.
				GXATIPODTE_html1D2( AV54tbCountry) ;
				// An empty list in an Ajax call is renamed for this row, so its properties reach
				// the right cell.
				if ( ( dynTipoDTE.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "TIPODTE_" + sGXsfl_74_idx ;
					dynTipoDTE.Name = GXCCtl;
					dynTipoDTE.WebTags = "";
				}
				Grid1Row.AddColumnProperties("combobox", 0, isAjaxCallMode( ), new Object[] {(GXCombobox)dynTipoDTE,(String)dynTipoDTE_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0)),(short)(1),dynTipoDTE_Jsonclick,(short)(0),"'',false,''","int","",(short)(0),(short)(0),(short)(0),(short)(0),(short)(120),"px",(short)(0),"px","","Attribute","","","","",true,(short)(1)});
				dynTipoDTE.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0));
				// The last argument is false while bGXsfl_74_Refreshing is true, and RF1D2 sets
				// that flag before loading rows.
				AssignProp("", false, dynTipoDTE_Internalname, "Values", dynTipoDTE.ToJavascriptSource(), !bGXsfl_74_Refreshing);
				ROClassString = "Attribute";
				// The country cell is sent with visibility 0, so it travels as a hidden value.
				Grid1Row.AddColumnProperties("edit", 0, isAjaxCallMode( ), new Object[] {(String)edttbCountry_Internalname,StringUtil.RTrim( A1tbCountry),StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")),"","'',false,''","","","","",edttbCountry_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(3),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				// IsBlob is false only when the local path is empty and the _GXI URL is not. Both
				// empty, or a local path present, make it true.
				AV23ImgVisualizar_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar))&&String.IsNullOrEmpty(StringUtil.RTrim( AV81Imgvisualizar_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar)));
				// A local path becomes a relative URL; with no local path the _GXI URL is used
				// unchanged.
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV23ImgVisualizar)) ? AV81Imgvisualizar_GXI : context.PathToRelativeUrl( AV23ImgVisualizar));
				// The view image has no event of its own in the page's code: it posts none.
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgvisualizar_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(1),(String)"Ver",(String)"",(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgvisualizar_Jsonclick,"",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV23ImgVisualizar_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
				AV22ImgSII_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII))&&String.IsNullOrEmpty(StringUtil.RTrim( AV80Imgsii_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV22ImgSII)) ? AV80Imgsii_GXI : context.PathToRelativeUrl( AV22ImgSII));
				// The posted event carries the row suffix, so row 3 posts 'IMPRIMIRPDF'.0003 and
				// STRUP1D0 reads that row's cells back.
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgsii_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(edtavImgsii_Enabled),(String)"SII",(String)edtavImgsii_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgsii_Jsonclick,"'',false,'E\\'IMPRIMIRPDF\\'."+sGXsfl_74_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV22ImgSII_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
				// The folio takes up to 10 digits with picture ZZZZZZZZZ9, so 42 is sent as "42"
				// once left-trimmed.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoFolio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A499GrupoFolio), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A499GrupoFolio), "ZZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtGrupoFolio_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","1",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
				// The count takes up to 4 digits (ZZZ9), matching the short it is read back into.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A504GrupoCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A504GrupoCantidad), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtGrupoCantidad_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","1",(short)(0),"px",(short)(17),"px",(short)(4),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
				AV73ImgAgrupa_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV73ImgAgrupa))&&String.IsNullOrEmpty(StringUtil.RTrim( AV78Imgagrupa_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV73ImgAgrupa)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV73ImgAgrupa)) ? AV78Imgagrupa_GXI : context.PathToRelativeUrl( AV73ImgAgrupa));
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgagrupa_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(edtavImgagrupa_Enabled),(String)"PDF",(String)edtavImgagrupa_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgagrupa_Jsonclick,"'',false,'E\\'DOJUNTAPDF\\'."+sGXsfl_74_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV73ImgAgrupa_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCODIGOAGENTE_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A478CODIGOAGENTE), 9, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A478CODIGOAGENTE), "ZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtCODIGOAGENTE_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","1",(short)(0),"px",(short)(17),"px",(short)(9),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtRZAGENTE_Internalname,StringUtil.RTrim( A486RZAGENTE),StringUtil.RTrim( context.localUtil.Format( A486RZAGENTE, "@!")),"","'',false,''","","","","",edtRZAGENTE_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(250),"px",(short)(17),"px",(short)(80),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
				AV72ImgSend_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV72ImgSend))&&String.IsNullOrEmpty(StringUtil.RTrim( AV82Imgsend_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV72ImgSend)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV72ImgSend)) ? AV82Imgsend_GXI : context.PathToRelativeUrl( AV72ImgSend));
				// The mail image posts 'DOVERDETALLE' with the row suffix.
				Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavImgsend_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),(short)(-1),(short)(edtavImgsend_Enabled),(String)"Mail",(String)edtavImgsend_Tooltiptext,(short)(0),(short)(1),(short)(16),"px",(short)(16),"px",(short)(0),(short)(0),(short)(5),(String)edtavImgsend_Jsonclick,"'',false,'E\\'DOVERDETALLE\\'."+sGXsfl_74_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV72ImgSend_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtAgenteLocalId_Internalname,StringUtil.RTrim( A475AgenteLocalId),StringUtil.RTrim( context.localUtil.Format( A475AgenteLocalId, "@!")),"","'',false,''","","","","",edtAgenteLocalId_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
				// Both the value and the shown text use the 99/99/9999 picture, the same one
				// STRUP1D0 parses back with CToD.
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoFecha_Internalname,context.localUtil.Format(A500GrupoFecha, "99/99/9999"),context.localUtil.Format( A500GrupoFecha, "99/99/9999"),"","'',false,''","","","","",edtGrupoFecha_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(10),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(0),true,"","right",false,""});
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtGrupoHora_Internalname,StringUtil.RTrim( A501GrupoHora),"","","'',false,''","","","","",edtGrupoHora_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(8),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
				// The five state items are added only when the list is empty in an Ajax call, so
				// repeated rows do not add them again.
				if ( ( cmbGrupoEstado.ItemCount == 0 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "GRUPOESTADO_" + sGXsfl_74_idx ;
					cmbGrupoEstado.Name = GXCCtl;
					cmbGrupoEstado.WebTags = "";
					cmbGrupoEstado.addItem("IN", "Ingresada", 0);
					cmbGrupoEstado.addItem("CC", "Chasis Creados", 0);
					cmbGrupoEstado.addItem("EN", "Enviada", 0);
					cmbGrupoEstado.addItem("EM", "Emitida", 0);
					cmbGrupoEstado.addItem("AN", "Anulada", 0);
				}
				Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbGrupoEstado,(String)cmbGrupoEstado_Internalname,StringUtil.RTrim( A487GrupoEstado),(short)(1),cmbGrupoEstado_Jsonclick,(short)(0),"'',false,''","char","",(short)(-1),(short)(0),(short)(0),(short)(0),(short)(0),"px",(short)(0),"px","","Attribute","","","","",true,(short)(1)});
				cmbGrupoEstado.CurrentValue = StringUtil.RTrim( A487GrupoEstado);
				AssignProp("", false, cmbGrupoEstado_Internalname, "Values", cmbGrupoEstado.ToJavascriptSource(), !bGXsfl_74_Refreshing);
				Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtUsrName_Internalname,StringUtil.RTrim( A72UsrName),StringUtil.RTrim( context.localUtil.Format( A72UsrName, "@!")),"","'',false,''","","","","",edtUsrName_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(-1),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(80),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
				// The user code is sent hidden (visibility 0), next to the visible user name.
				Grid1Row.AddColumnProperties("edit", 0, isAjaxCallMode( ), new Object[] {(String)edtUsrCod_Internalname,StringUtil.RTrim( A71UsrCod),StringUtil.RTrim( context.localUtil.Format( A71UsrCod, "@!")),"","'',false,''","","","","",edtUsrCod_Jsonclick,(short)(0),"Attribute","",ROClassString,"","",(short)(0),(short)(0),(short)(0),"text","",(short)(0),"px",(short)(17),"px",(short)(30),(short)(0),(short)(0),(short)(74),(short)(1),(short)(-1),(short)(-1),true,"","left",true,""});
				AV21ImgAnular_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular))&&String.IsNullOrEmpty(StringUtil.RTrim( AV79Imganular_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular)));
				sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV21ImgAnular)) ? AV79Imganular_GXI : context.PathToRelativeUrl( AV21ImgAnular));
				// Shown to profiles 1 and 2 only (the Start event). Its tooltip tells the step back it
				// takes: EN to CC, CC to IN, any other state but AN annulled.
				Grid1Row.AddColumnProperties("bitmap", edtavImganular_Visible, isAjaxCallMode( ), new Object[] {(String)edtavImganular_Internalname,(String)sImgUrl,"","","",context.GetTheme( ),edtavImganular_Visible,(short)(edtavImganular_Enabled),(String)"Anular",(String)"Enviada a Chasis Creados; Chasis Creados a Ingresada; otra Anulada",(short)(0),(short)(-1),(short)(0),"px",(short)(0),"px",(short)(0),(short)(0),(short)(5),(String)edtavImganular_Jsonclick,"'',false,'E\\'DOCAMBIARAENVIADO\\'."+sGXsfl_74_idx+"'",(String)StyleString,(String)ClassString,"","","","","","","",(short)(1),(bool)AV21ImgAnular_IsBlob,false,context.GetImageSrcSet( sImgUrl)});
				// The level hash step called here has no body. The row is then added to the
				// container.
				send_integrity_lvl_hashes1D2( ) ;
				Grid1Container.AddRow(Grid1Row);
			}
			/* End function sendrow_742 */
		}

		/// <summary>
		/// The row's hash, of the hidden value its actions rest on (the group's state;
		/// CheckSecurityRow1D74 checks it when the row posts an action); then the index moves to the
		/// next row.
		/// </summary>
		protected void sendsecurityrow_742( )
		{
			// The key comes from the decrypted session cookie, so a hash checks only in the same
			// session. CheckSecurityRow1D74 builds the same key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			// The salt ties the hash to the row and the page: row 3 gives "hsh_74_0003MasivoGD".
			// The hash is written to the field hsh_74_0003.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_74_" + sGXsfl_74_idx+"MasivoGD");
			forbiddenHiddens.Add("GrupoEstado", StringUtil.RTrim( context.localUtil.Format( A487GrupoEstado, "")));
			GxWebStd.gx_hidden_field( context, "hsh_74_"+sGXsfl_74_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// Normally the index goes up by one, so 7 becomes 8. When subGrid1_Islastpage is 1 and
			// the next index would pass 25, it wraps to 1.
			nGXsfl_74_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_74_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_74_idx+1);
			// Pads to four digits, so 8 becomes "0008", the suffix used in every control name.
			sGXsfl_74_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_74_idx), 4, 0), 4, "0");
			// Recomputes the control names for the new index before the next row is built.
			SubsflControlProps_742( ) ;
			/* End function sendsecurityrow_742 */
		}

		/// <summary>
		/// The grid's properties and its columns' titles, in the order of the row's cells (the cells
		/// that the rows send hidden are hidden columns).
		/// </summary>
		protected void StartGridControl74( )
		{
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("Header", subGrid1_Header);
			Grid1Container.AddObjectProperty("Class", "WorkWith");
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			// There are 17 titles, in the order of the cells that sendrow_742 adds. A new cell
			// needs its title here at the same position.
			string[] titles = new string[] {"", "", "Ver", "SII", "Grupo", "Cant.", "PDF", "Agente", "Nombre", "Mail", "Local", "Fecha", "Hora", "Estado", "Usuario", "", "Anular"};
			// Must be as long as titles, since the loop indexes both by titles.Length. Entries 0,
			// 1 and 15 hide the type, country and user code; the last entry follows the annul
			// image's visibility.
			int[] visible = new int[] {0, 0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, edtavImganular_Visible};
			for ( int i = 0 ; i < titles.Length ; i++ )
			{
				Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
				Grid1Column.AddObjectProperty("Title", titles[i]);
				Grid1Column.AddObjectProperty("Visible", StringUtil.LTrimStr( (decimal)(visible[i]), 5, 0));
				Grid1Container.AddColumnProperties(Grid1Column);
			}
		}

		/// <summary>
		/// Loads one page. It runs E121D2, sets the container properties, then reads H001D4
		/// filtered by the page's variables. Each record that passes the name filter goes to
		/// E141D2.
		/// </summary>
		protected void RF1D2( )
		{
			// In Ajax calls the old rows are dropped, so the reload replaces them instead of
			// appending.
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 74;
			/* Execute user event: E121D2 */
			E121D2 ();
			// Rows are numbered from 1 again before the load.
			nGXsfl_74_idx = 1;
			sGXsfl_74_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_74_idx), 4, 0), 4, "0");
			SubsflControlProps_742( ) ;
			bGXsfl_74_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "WorkWith");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			// The container's page size is the fixed 25 rows per page.
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			// The flag is set only around fix_multi_value_controls and cleared before any row is
			// sent.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// Nothing is read when the response will redirect or nUserReturn is 1.
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				SubsflControlProps_742( ) ;
				pr_default.dynParam(1, new Object[]{ new Object[]{
													AV67GrupoEstado ,
													AV16Folio ,
													AV14FchEmisHasta ,
													AV60UsrPerfil ,
													A487GrupoEstado ,
													A499GrupoFolio ,
													A500GrupoFecha ,
													A71UsrCod ,
													AV61Usuario ,
													AV46RznSocRecep ,
													A486RZAGENTE ,
													AV13FchEmis ,
													AV54tbCountry ,
													AV57TipoDTE ,
													A1tbCountry ,
													A14TipoDTE } ,
													new int[]{
													4, 8, 2, 10, 4, 8, 10, 10, 10, 8, 2, 2
													}
				});
				/* Using cursor H001D4 */
				pr_default.execute(1, new Object[] {AV54tbCountry, AV57TipoDTE, AV13FchEmis, AV67GrupoEstado, AV16Folio, AV14FchEmisHasta, AV61Usuario});
				nGXsfl_74_idx = 1;
				sGXsfl_74_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_74_idx), 4, 0), 4, "0");
				SubsflControlProps_742( ) ;
				GRID1_nEOF = 0;
				// Stops when the cursor's status is 101 or GRID1_nCurrentRecord reaches the first
				// record on the page plus 25. On page 2 the first record is 25, so the loop ends
				// at 50.
				while ( ( (pr_default.getStatus(1) != 101) ) && ( ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
				{
					// Copies the cursor's buffers into the row variables that sendrow_742 formats.
					// The n-prefixed flags travel with the nullable columns.
					A1tbCountry = H001D4_A1tbCountry[0];
					A14TipoDTE = H001D4_A14TipoDTE[0];
					A71UsrCod = H001D4_A71UsrCod[0];
					n71UsrCod = H001D4_n71UsrCod[0];
					A72UsrName = H001D4_A72UsrName[0];
					n72UsrName = H001D4_n72UsrName[0];
					A487GrupoEstado = H001D4_A487GrupoEstado[0];
					n487GrupoEstado = H001D4_n487GrupoEstado[0];
					A501GrupoHora = H001D4_A501GrupoHora[0];
					n501GrupoHora = H001D4_n501GrupoHora[0];
					A500GrupoFecha = H001D4_A500GrupoFecha[0];
					n500GrupoFecha = H001D4_n500GrupoFecha[0];
					A475AgenteLocalId = H001D4_A475AgenteLocalId[0];
					n475AgenteLocalId = H001D4_n475AgenteLocalId[0];
					A478CODIGOAGENTE = H001D4_A478CODIGOAGENTE[0];
					n478CODIGOAGENTE = H001D4_n478CODIGOAGENTE[0];
					A499GrupoFolio = H001D4_A499GrupoFolio[0];
					A504GrupoCantidad = H001D4_A504GrupoCantidad[0];
					n504GrupoCantidad = H001D4_n504GrupoCantidad[0];
					A72UsrName = H001D4_A72UsrName[0];
					n72UsrName = H001D4_n72UsrName[0];
					A504GrupoCantidad = H001D4_A504GrupoCantidad[0];
					n504GrupoCantidad = H001D4_n504GrupoCantidad[0];
					/* Using cursor H001D5 */
					pr_lanrabex.execute(0, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
					A486RZAGENTE = H001D5_A486RZAGENTE[0];
					n486RZAGENTE = H001D5_n486RZAGENTE[0];
					pr_lanrabex.close(0);
					// An empty name filter keeps every record. Otherwise the match is upper-case
					// and contains-style: "sur" becomes "%SUR%", padded with '%' to 256, and
					// matches "AGENTE SUR LTDA".
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV46RznSocRecep)) || StringUtil.Like( StringUtil.Upper( A486RZAGENTE) , StringUtil.PadR( "%" + StringUtil.Upper( AV46RznSocRecep) + "%" , 256 , "%"),  ' ' ) )
					{
						/* Execute user event: E141D2 */
						E141D2 ();
					}
					pr_default.readNext(1);
				}
				// GRID1_nEOF is 1 only when the cursor ran out. subgrid1_nextpage reads it to
				// refuse moving past the end.
				GRID1_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
				// Both cursors are closed so later executes of the same slots start fresh.
				pr_default.close(1);
				pr_lanrabex.close(0);
				wbEnd = 74;
				WB1D0( ) ;
			}
			bGXsfl_74_Refreshing = true;
		}

		/// <summary>
		/// Has no body; sendrow_742 calls it for each row.
		/// </summary>
		protected void send_integrity_lvl_hashes1D2( )
		{
		}

		/// <summary>
		/// Rebuilds the properties that sendsecurityrow_742 hashed, using the posted row index and
		/// the state STRUP1D0 just read from that row. It then compares the result with the posted
		/// hsh field.
		/// </summary>
		protected void CheckSecurityRow1D74( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hsh"+"_74_" + sGXChecksfl_idx+"MasivoGD");
			forbiddenHiddens.Add("GrupoEstado", StringUtil.RTrim( context.localUtil.Format( A487GrupoEstado, "")));
			hsh = cgiGet( "hsh_74_"+sGXChecksfl_idx);
			// A changed state fails the check: a row sent as "EN" and posted as "AN" gives a
			// different string. The page then answers 403, and GxWebError makes STRUP1D0 stop.
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("masivogd:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
				GxWebError = 1 ;
				context.HttpContext.Response.StatusDescription = StringUtil.Str( (decimal)(403), 3, 0)+" "+"Forbidden";
				context.HttpContext.Response.StatusCode = 403;
				context.WriteHtmlText( "<title>403 Forbidden</title>") ;
				context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
				context.WriteHtmlText( "<p /><hr />") ;
				GXUtil.WriteLog("send_http_error_code " + StringUtil.Str( (decimal)(403), 3, 0));
			}
		}

		/// <summary>
		/// Returns -1, so no page count is given.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			return -1 ;
		}

		/// <summary>
		/// Gives the first record on the page plus one, so 25 gives 26.
		/// </summary>
		protected int subGrid1_fnc_Recordcount( )
		{
			return (int)((GRID1_nFirstRecordOnPage)+1) ;
		}

		protected int subGrid1_fnc_Recordsperpage( )
		{
			// The page size used by the load loop, the row limit and every paging step.
			return 25 ;
		}

		protected int subGrid1_fnc_Currentpage( )
		{
			// A first record of 50 gives 50 / 25 = 2, plus one, so page 3.
			return (int)((NumberUtil.Int( (long)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage( )))))+1) ;
		}

		protected short subgrid1_firstpage( )
		{
			// Returns to the first record and reports 0.
			GRID1_nFirstRecordOnPage = 0 ;
			return (short)(0) ;
		}

		protected short subgrid1_nextpage( )
		{
			// Advances by 25 only while the last load did not reach the end. It returns 2 at the
			// end, with the position unchanged.
			if ( GRID1_nEOF == 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( )) ;
			}
			return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
		}

		protected short subgrid1_previouspage( )
		{
			// At 30 the position moves back to 5. Below 25 it stays and the call returns 2.
			if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( )) ;
			}
			else
			{
				return 2 ;
			}
			return (short)(0) ;
		}

		protected short subgrid1_lastpage( )
		{
			// Sets only the last-page flag, which makes sendsecurityrow_742 wrap the index after
			// 25. The first-record position is left as is.
			subGrid1_Islastpage = 1 ;
			return (short)(0) ;
		}

		protected int subgrid1_gotopage( int nPageNo )
		{
			// Page 3 gives 25 * 2 = 50; page 0 or a negative page gives 0.
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1)) ;
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Also fills the type list for the filter country and forces the state filter to one of
		/// its items before the Start event runs.
		/// </summary>
		protected void before_start_formulas( )
		{
			Gx_date = DateTimeUtil.Today( context) ;
			context.Gx_err = 0 ;
			GXATIPODTE_html1D2( AV54tbCountry) ;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the formulas and the Start event, with wbGlbDoneStart at 0 during it and 1 after.
		/// Posted values are read only on a POST.
		/// </summary>
		protected void STRUP1D0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0 ;
			/* Execute Start event if defined. */
			/* Execute user event: E131D2 */
			E131D2 ();
			context.wbGlbDoneStart = 1 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_74 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_74"), ",", "."));
				// The profile stays the one the Start event read from the session; the posted vUSRPERFIL
				// is not read.
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				Scamessage1_Messagetype = cgiGet( "SCAMESSAGE1_Messagetype");
				Scamessage1_Niftydefaultmessagetitle = cgiGet( "SCAMESSAGE1_Niftydefaultmessagetitle");
				Scamessage1_Niftybuttontext = cgiGet( "SCAMESSAGE1_Niftybuttontext");
				Loader1_Loader = cgiGet( "LOADER1_Loader");
				/* Read variables values. */
				if ( ( ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFOLIO");
					GX_FocusControl = edtavFolio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV16Folio = 0 ;
					AssignAttri("", false, "AV16Folio", StringUtil.LTrimStr( (decimal)(AV16Folio), 10, 0));
				}
				else
				{
					AV16Folio = (long)(context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", "."));
					AssignAttri("", false, "AV16Folio", StringUtil.LTrimStr( (decimal)(AV16Folio), 10, 0));
				}
				// An invalid start date adds a message and resets the variable to
				// DateTime.MinValue. The end date below is handled the same way.
				if ( context.localUtil.VCDate( cgiGet( edtavFchemis_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis"}), 1, "vFCHEMIS");
					GX_FocusControl = edtavFchemis_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV13FchEmis = DateTime.MinValue;
					AssignAttri("", false, "AV13FchEmis", context.localUtil.Format(AV13FchEmis, "99/99/9999"));
				}
				else
				{
					AV13FchEmis = context.localUtil.CToD( cgiGet( edtavFchemis_Internalname), 2);
					AssignAttri("", false, "AV13FchEmis", context.localUtil.Format(AV13FchEmis, "99/99/9999"));
				}
				if ( context.localUtil.VCDate( cgiGet( edtavFchemishasta_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis Hasta"}), 1, "vFCHEMISHASTA");
					GX_FocusControl = edtavFchemishasta_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV14FchEmisHasta = DateTime.MinValue;
					AssignAttri("", false, "AV14FchEmisHasta", context.localUtil.Format(AV14FchEmisHasta, "99/99/9999"));
				}
				else
				{
					AV14FchEmisHasta = context.localUtil.CToD( cgiGet( edtavFchemishasta_Internalname), 2);
					AssignAttri("", false, "AV14FchEmisHasta", context.localUtil.Format(AV14FchEmisHasta, "99/99/9999"));
				}
				AV46RznSocRecep = cgiGet( edtavRznsocrecep_Internalname);
				AssignAttri("", false, "AV46RznSocRecep", AV46RznSocRecep);
				cmbavGrupoestado.Name = cmbavGrupoestado_Internalname;
				cmbavGrupoestado.CurrentValue = cgiGet( cmbavGrupoestado_Internalname);
				AV67GrupoEstado = cgiGet( cmbavGrupoestado_Internalname);
				AssignAttri("", false, "AV67GrupoEstado", AV67GrupoEstado);
				/* Read subfile selected row values. */
				nGXsfl_74_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
				sGXsfl_74_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_74_idx), 4, 0), 4, "0");
				SubsflControlProps_742( ) ;
				if ( nGXsfl_74_idx > 0 )
				{
					dynTipoDTE.Name = dynTipoDTE_Internalname;
					dynTipoDTE.CurrentValue = cgiGet( dynTipoDTE_Internalname);
					A14TipoDTE = (short)(NumberUtil.Val( cgiGet( dynTipoDTE_Internalname), "."));
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					AV23ImgVisualizar = cgiGet( edtavImgvisualizar_Internalname);
					AV22ImgSII = cgiGet( edtavImgsii_Internalname);
					A499GrupoFolio = (long)(context.localUtil.CToN( cgiGet( edtGrupoFolio_Internalname), ",", "."));
					A504GrupoCantidad = (short)(context.localUtil.CToN( cgiGet( edtGrupoCantidad_Internalname), ",", "."));
					n504GrupoCantidad = false;
					AV73ImgAgrupa = cgiGet( edtavImgagrupa_Internalname);
					A478CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
					n478CODIGOAGENTE = false;
					A486RZAGENTE = StringUtil.Upper( cgiGet( edtRZAGENTE_Internalname));
					n486RZAGENTE = false;
					AV72ImgSend = cgiGet( edtavImgsend_Internalname);
					A475AgenteLocalId = StringUtil.Upper( cgiGet( edtAgenteLocalId_Internalname));
					n475AgenteLocalId = false;
					A500GrupoFecha = context.localUtil.CToD( cgiGet( edtGrupoFecha_Internalname), 2);
					n500GrupoFecha = false;
					A501GrupoHora = cgiGet( edtGrupoHora_Internalname);
					n501GrupoHora = false;
					cmbGrupoEstado.Name = cmbGrupoEstado_Internalname;
					cmbGrupoEstado.CurrentValue = cgiGet( cmbGrupoEstado_Internalname);
					A487GrupoEstado = cgiGet( cmbGrupoEstado_Internalname);
					n487GrupoEstado = false;
					A72UsrName = StringUtil.Upper( cgiGet( edtUsrName_Internalname));
					n72UsrName = false;
					A71UsrCod = StringUtil.Upper( cgiGet( edtUsrCod_Internalname));
					n71UsrCod = false;
					AV21ImgAnular = cgiGet( edtavImganular_Internalname);
					// Runs only after the row's state is read, since the hash covers that value.
					// On failure the remaining reads are skipped.
					CheckSecurityRow1D74( sGXsfl_74_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				/* Read hidden variables. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
				/* Check if conditions changed and reset current page numbers */
				if ( context.localUtil.CToN( cgiGet( "GXH_vFOLIO"), ",", ".") != Convert.ToDecimal( AV16Folio ) )
				{
					GRID1_nFirstRecordOnPage = 0 ;
				}
				if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vFCHEMIS"), 2) ) != DateTimeUtil.ResetTime ( AV13FchEmis ) )
				{
					GRID1_nFirstRecordOnPage = 0 ;
				}
				if ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vFCHEMISHASTA"), 2) ) != DateTimeUtil.ResetTime ( AV14FchEmisHasta ) )
				{
					GRID1_nFirstRecordOnPage = 0 ;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vRZNSOCRECEP"), AV46RznSocRecep) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0 ;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vGRUPOESTADO"), AV67GrupoEstado) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0 ;
				}
			}
			else
			{
				// A request that is not a POST only runs this empty method after the Start event.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start event and stops if returnInSub was set.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E131D2 */
			E131D2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Reads the session's access data and saved filters into the page variables. It also loads
		/// the PDF and process paths and shows the annul image only to profiles 1 and 2.
		/// </summary>
		protected void E131D2( )
		{
			/* Start Routine */
			returnInSub = false;
			// The "Acceso" session value is XML that fills AV48sdtAcceso.
			AV48sdtAcceso.FromXml(AV62WebSession.Get("Acceso"), null, "", "");
			// With no user code the page goes to login.aspx with an empty acceso parameter and the
			// form is disabled. The code below still runs.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV48sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			AV61Usuario = AV48sdtAcceso.gxTpr_Usrcod;
			AssignAttri("", false, "AV61Usuario", AV61Usuario);
			AV60UsrPerfil = AV48sdtAcceso.gxTpr_Usrperfil;
			AssignAttri("", false, "AV60UsrPerfil", StringUtil.Str( (decimal)(AV60UsrPerfil), 1, 0));
			// The profile is signed into gxhash_vUSRPERFIL, and the state in gxhash_vSIIESTADO
			// below, so the client receives each value with its token.
			GxWebStd.gx_hidden_field( context, "gxhash_vUSRPERFIL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV60UsrPerfil), "9"), context));
			AV59usrGDAbiertas = AV48sdtAcceso.gxTpr_Usrgdabiertas;
			AssignAttri("", false, "AV59usrGDAbiertas", StringUtil.LTrimStr( (decimal)(AV59usrGDAbiertas), 2, 0));
			// Restores the filters saved in the session keys GFOLIO, GFECINI, GFECTER, GCLIENTE
			// and GESTADO.
			AV16Folio = (long)(NumberUtil.Val( AV62WebSession.Get("GFOLIO"), "."));
			AssignAttri("", false, "AV16Folio", StringUtil.LTrimStr( (decimal)(AV16Folio), 10, 0));
			AV13FchEmis = context.localUtil.CToD( AV62WebSession.Get("GFECINI"), 2);
			AssignAttri("", false, "AV13FchEmis", context.localUtil.Format(AV13FchEmis, "99/99/9999"));
			AV14FchEmisHasta = context.localUtil.CToD( AV62WebSession.Get("GFECTER"), 2);
			AssignAttri("", false, "AV14FchEmisHasta", context.localUtil.Format(AV14FchEmisHasta, "99/99/9999"));
			AV46RznSocRecep = AV62WebSession.Get("GCLIENTE");
			AssignAttri("", false, "AV46RznSocRecep", AV46RznSocRecep);
			AV50SiiEstado = AV62WebSession.Get("GESTADO");
			AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
			GxWebStd.gx_hidden_field( context, "gxhash_vSIIESTADO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV50SiiEstado, "")), context));
			// A missing end date becomes today, so the default range ends at Gx_date.
			if ( DateTime.MinValue == AV14FchEmisHasta )
			{
				AV14FchEmisHasta = Gx_date;
				AssignAttri("", false, "AV14FchEmisHasta", context.localUtil.Format(AV14FchEmisHasta, "99/99/9999"));
			}
			// The paths are cleared first, so they stay empty if the parameter cursor returns
			// nothing.
			AV38ParRutaPDFGraba = "";
			AV39ParRutaPDFLectura = "";
			AV40ParRutaPDFURL = "";
			/* Using cursor H001D6 */
			pr_default.execute(2, new Object[] {AV54tbCountry});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2ParCodigo = H001D6_A2ParCodigo[0];
				A1tbCountry = H001D6_A1tbCountry[0];
				A145ParRutaPDFGraba = H001D6_A145ParRutaPDFGraba[0];
				n145ParRutaPDFGraba = H001D6_n145ParRutaPDFGraba[0];
				A144ParRutaPDFLectura = H001D6_A144ParRutaPDFLectura[0];
				n144ParRutaPDFLectura = H001D6_n144ParRutaPDFLectura[0];
				A146ParRutaPDFURL = H001D6_A146ParRutaPDFURL[0];
				n146ParRutaPDFURL = H001D6_n146ParRutaPDFURL[0];
				A3ParRutaProceso = H001D6_A3ParRutaProceso[0];
				n3ParRutaProceso = H001D6_n3ParRutaProceso[0];
				A111ParSistemaID = H001D6_A111ParSistemaID[0];
				n111ParSistemaID = H001D6_n111ParSistemaID[0];
				AV38ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
				AV39ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
				AV40ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
				AV41ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
				AV5ParSistemaID = StringUtil.Trim( A111ParSistemaID);
				/* Only the first record is used. */
				break;
			}
			pr_default.close(2);
			// Sets 666, the type value that cursor H001D4 then receives as a parameter.
			AV57TipoDTE = 666;
			AssignAttri("", false, "AV57TipoDTE", StringUtil.LTrimStr( (decimal)(AV57TipoDTE), 3, 0));
			// The image is hidden first and made visible only for profiles 1 and 2.
			// StartGridControl74 uses the same value for the column.
			edtavImganular_Visible = 0;
			AssignProp("", false, edtavImganular_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImganular_Visible), 5, 0), true);
			if ( ( AV60UsrPerfil == 1 ) || ( AV60UsrPerfil == 2 ) )
			{
				edtavImganular_Visible = 1;
				AssignProp("", false, edtavImganular_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavImganular_Visible), 5, 0), true);
			}
			AV53sw = 0;
		}
	}

}
