/*
 * Serves a paged grid of export documents and its filters, the chosen row and the client script's
 * calls for extra rows and for the list of document types. STRUP1O0 reads a POST: it checks the
 * ranges of the filters and of the chosen row, checks that row's hash, and goes back to the first
 * page when a filter differs from its hidden copy. RF1O2 then runs the filtered cursor from
 * GRID1_nFirstRecordOnPage and runs the Load event for each of up to 25 rows. The paging methods
 * move GRID1_nFirstRecordOnPage in steps of subGrid1_fnc_Recordsperpage, and a count cursor with
 * the same filters gives the total. The row index nGXsfl_63_idx and its 4-digit text sGXsfl_63_idx
 * are shared state, so SubsflControlProps_632 must run after either changes for the control names
 * to match the row.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Utils;
	using GeneXus.WebControls;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using System.Xml.Serialization;
	using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class documentosexportacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs one grid refresh for the client script: it disables the read-only row controls,
		/// sets the response headers, zeroes the record counter and reloads the page through RF1O2.
		/// </summary>
		protected void gxgrGrid1_refresh( int subGrid1_Rows ,
                                          short AV55TipoDTE ,
                                          long AV17Folio ,
                                          DateTime AV15FchEmis ,
                                          string AV46RznSocRecep ,
                                          string AV49SiiEstado ,
                                          string AV68ExpDTEForma ,
                                          short AV65existe ,
                                          string A71UsrCod ,
                                          string AV73ExpUsuario ,
                                          string A72UsrName ,
                                          string A1tbCountry ,
                                          string AV52tbCountry ,
                                          string A96InvoiceType ,
                                          string AV7InvoiceType ,
                                          string A113InvoiceNumber ,
                                          string AV5InvoiceNumber ,
                                          string A4SAPNumber ,
                                          string AV6InvoiceNumberSII ,
                                          string A150SAPSIIXML ,
                                          short AV72fTipoDTE )
		{
			initialize_formulas( ) ;
			GxWebStd.set_html_headers( context, 0, "", "");
			// The loop in RF1O2 stops once this counter reaches the page size, so it must start at
			// zero before each refresh.
			GRID1_nCurrentRecord = 0;
			RF1O2( ) ;
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Runs only for Ajax requests. It reruns the start formulas, which disable the row
		/// controls again and bring the filter combos back to valid values.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		/// <summary>
		/// Brings each filter variable back to a value its combo holds. A combo with no items
		/// leaves its variable unchanged.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbavTipodte.ItemCount > 0 )
			{
				// The number goes to text and back: a type of 110 becomes "110", is checked
				// against the combo's values and is parsed back to a short.
				AV55TipoDTE = (short)(NumberUtil.Val( cmbavTipodte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV55TipoDTE), 3, 0))), "."));
				// Sends the checked value back to the client so the control and the variable
				// agree.
				AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
			}
			if ( cmbavSiiestado.ItemCount > 0 )
			{
				AV49SiiEstado = cmbavSiiestado.getValidValue(AV49SiiEstado);
				AssignAttri("", false, "AV49SiiEstado", AV49SiiEstado);
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Rebuilds GXKey from the session cookie, decrypted with the server key.
		/// CheckSecurityRow1O63 and STRUP1O0 use the same steps to get the key for checking row
		/// hashes.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
		}

		/// <summary>
		/// The controls' names and the lists of the fixed values: the states (the filter and the
		/// rows') and the document types of the rows.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbavTipodte.Name = "vTIPODTE";
			cmbavTipodte.WebTags = "";
			cmbavSiiestado.Name = "vSIIESTADO";
			cmbavSiiestado.WebTags = "";
			cmbavSiiestado.addItem("DI", "Digitada", 0);
			cmbavSiiestado.addItem("IN", "Ingresada", 0);
			cmbavSiiestado.addItem("EN", "Enviada a SII", 0);
			cmbavSiiestado.addItem("EM", "Emitida", 0);
			cmbavSiiestado.addItem("AN", "Anulada", 0);
			cmbavSiiestado.addItem("ER", "Error SII", 0);
			cmbavSiiestado.addItem("PS", "Primer SII", 0);
			cmbavSiiestado.addItem("AU", "Autorizada", 0);
			if ( cmbavSiiestado.ItemCount > 0 )
			{
				AV49SiiEstado = cmbavSiiestado.getValidValue(AV49SiiEstado);
				AssignAttri("", false, "AV49SiiEstado", AV49SiiEstado);
			}
			// The row controls take their names from the current sGXsfl_63_idx, so these names
			// match whatever row index was set before this call.
			GXCCtl = "vINVOICETYPE_" + sGXsfl_63_idx;
			dynavInvoicetype.Name = GXCCtl;
			dynavInvoicetype.WebTags = "";
			GXCCtl = "EXPDTETIPO_" + sGXsfl_63_idx;
			cmbExpDTETipo.Name = GXCCtl;
			cmbExpDTETipo.WebTags = "";
			// The codes are the digits of A706ExpDTETipo's short values, so the Val parse in
			// STRUP1O0 turns a chosen item back into the stored number.
			cmbExpDTETipo.addItem("110", "Factura", 0);
			cmbExpDTETipo.addItem("112", "Nota Credito", 0);
			cmbExpDTETipo.addItem("111", "Nota Debito", 0);
			GXCCtl = "EXPDTEESTADO_" + sGXsfl_63_idx;
			cmbExpDTEEstado.Name = GXCCtl;
			cmbExpDTEEstado.WebTags = "";
			cmbExpDTEEstado.addItem("DI", "Digitada", 0);
			cmbExpDTEEstado.addItem("IN", "Ingresada", 0);
			cmbExpDTEEstado.addItem("EN", "Enviada a SII", 0);
			cmbExpDTEEstado.addItem("EM", "Emitida", 0);
			cmbExpDTEEstado.addItem("AN", "Anulada", 0);
			cmbExpDTEEstado.addItem("ER", "Error SII", 0);
			cmbExpDTEEstado.addItem("PS", "Primer SII", 0);
			cmbExpDTEEstado.addItem("AU", "Autorizada", 0);
		}

		/// <summary>
		/// The names of the grid's controls in the row nGXsfl_63_idx: each name with the row's
		/// 4-digit suffix.
		/// </summary>
		protected void SubsflControlProps_632( )
		{
			edtavInvoicesiglasii_Internalname = "vINVOICESIGLASII_"+sGXsfl_63_idx;
			edtavInvoicenumbersii_Internalname = "vINVOICENUMBERSII_"+sGXsfl_63_idx;
			edtavInvoicenumber_Internalname = "vINVOICENUMBER_"+sGXsfl_63_idx;
			dynavInvoicetype_Internalname = "vINVOICETYPE_"+sGXsfl_63_idx;
			edtExpDTEForma_Internalname = "EXPDTEFORMA_"+sGXsfl_63_idx;
			edtavExiste_Internalname = "vEXISTE_"+sGXsfl_63_idx;
			edtavImgvisualizar_Internalname = "vIMGVISUALIZAR_"+sGXsfl_63_idx;
			edtavImgsii_Internalname = "vIMGSII_"+sGXsfl_63_idx;
			edtavImganular_Internalname = "vIMGANULAR_"+sGXsfl_63_idx;
			cmbExpDTETipo_Internalname = "EXPDTETIPO_"+sGXsfl_63_idx;
			edtExpDTEFolio_Internalname = "EXPDTEFOLIO_"+sGXsfl_63_idx;
			edtExpDTEFecha_Internalname = "EXPDTEFECHA_"+sGXsfl_63_idx;
			edtClienteAcreedor_Internalname = "CLIENTEACREEDOR_"+sGXsfl_63_idx;
			edtClienteNombre_Internalname = "CLIENTENOMBRE_"+sGXsfl_63_idx;
			edtMonedaAbreviatura_Internalname = "MONEDAABREVIATURA_"+sGXsfl_63_idx;
			edtMonedaCodigo_Internalname = "MONEDACODIGO_"+sGXsfl_63_idx;
			edtExpPesoNeto_Internalname = "EXPPESONETO_"+sGXsfl_63_idx;
			edtExpPesoBruto_Internalname = "EXPPESOBRUTO_"+sGXsfl_63_idx;
			edtExpFechaEmbarque_Internalname = "EXPFECHAEMBARQUE_"+sGXsfl_63_idx;
			edtExpTotal_Internalname = "EXPTOTAL_"+sGXsfl_63_idx;
			edtExpUsuario_Internalname = "EXPUSUARIO_"+sGXsfl_63_idx;
			edtavUsrname_Internalname = "vUSRNAME_"+sGXsfl_63_idx;
			cmbExpDTEEstado_Internalname = "EXPDTEESTADO_"+sGXsfl_63_idx;
			edtavImgingreso_Internalname = "vIMGINGRESO_"+sGXsfl_63_idx;
			edtavImgcosto_Internalname = "vIMGCOSTO_"+sGXsfl_63_idx;
		}

		/// <summary>
		/// The client script's rows to add: the rows it asks for, answered as the grid's data.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_632( ) ;
			// The loop ends only when nGXsfl_63_idx passes nRC_GXsfl_63, the row count read from
			// the POST. This method never changes the index, so the row-sending calls must be what
			// move it.
			while ( nGXsfl_63_idx <= nRC_GXsfl_63 )
			{
				sendrow_632( ) ;
				sendsecurityrow_632( ) ;
			}
			// Sends the whole grid container as one JSON response after all the requested rows are
			// in it.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// The client script's request for a dynamic list: vINVOICETYPE answers the document types.
		/// </summary>
		protected void dyncall( string MethodName )
		{
			// Any other method name returns with no output.
			if ( StringUtil.StrCmp(MethodName, "vINVOICETYPE") == 0 )
			{
				GXDLVvINVOICETYPE1O2( ) ;
				return  ;
			}
		}

		/// <summary>
		/// The document types as JSON, [[{"c":type,"d":type},...]] (",101" after an empty list).
		/// </summary>
		protected void GXDLVvINVOICETYPE1O2( )
		{
			// A response that is not Ajax is marked no-store, so the browser does not cache the
			// list.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
			}
			AddString( "[[") ;
			// The separator is empty before the first item and a comma after it. It also records
			// whether any row was read, which the check after the loop needs.
			gxwrpcisep = "";
			/* Using cursor H001O11 */
			pr_default.execute(7);
			// Status 101 means the cursor has no more rows. Every cursor loop in this class uses
			// the same test.
			while ( (pr_default.getStatus(7) != 101) )
			{
				// The code and the text shown are the same right-trimmed type, escaped for
				// JavaScript. For example, a stored "AB  " is written as {"c":"AB","d":"AB"}.
				AddString(gxwrpcisep + "{" + "\"c\":\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( H001O11_A96InvoiceType[0])) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( H001O11_A96InvoiceType[0])) + "\"" + "}");
				gxwrpcisep = ",";
				pr_default.readNext(7);
			}
			pr_default.close(7);
			AddString("]");
			// With no rows the output is [[],101]. With rows it is [[{...},{...}]] and has no
			// marker.
			if ( StringUtil.StrCmp(gxwrpcisep, "") == 0 )
			{
				AddString(",101");
			}
			AddString("]");
		}

		/// <summary>
		/// Fills the rows' document type list (kept during the client script's refresh of it).
		/// </summary>
		protected void GXVvINVOICETYPE_html1O2( )
		{
			// The items are removed every time except during a dynamic-control refresh in an Ajax
			// request. In that case the cursor's items are added to the list as it stands.
			if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
			{
				dynavInvoicetype.removeAllItems();
			}
			/* Using cursor H001O12 */
			pr_default.execute(8);
			while ( (pr_default.getStatus(8) != 101) )
			{
				dynavInvoicetype.addItem(StringUtil.RTrim( H001O12_A96InvoiceType[0]), StringUtil.RTrim( H001O12_A96InvoiceType[0]), 0);
				pr_default.readNext(8);
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Reloads the grid. The footer hash, which reloads GXKey, is sent only in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF1O2( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Sets today's date, clears the error code and disables six row controls. It matches
		/// before_start_formulas except that it does not fix the combo values.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context) ;
			context.Gx_err = 0;
			edtavInvoicesiglasii_Enabled = 0;
			edtavInvoicenumbersii_Enabled = 0;
			edtavInvoicenumber_Enabled = 0;
			dynavInvoicetype.Enabled = 0;
			edtavExiste_Enabled = 0;
			edtavUsrname_Enabled = 0;
		}

		protected void RF1O2( )
		{
			// In an Ajax call the existing rows are cleared, so the reload replaces them instead
			// of adding to them.
			if ( isAjaxCallMode( ) )
			{
				Grid1Container.ClearRows();
			}
			wbStart = 63;
			nGXsfl_63_idx = 1;
			// The index is padded to four digits: row 1 becomes "0001" and row 12 becomes "0012".
			sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
			SubsflControlProps_632( ) ;
			bGXsfl_63_Refreshing = true;
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			Grid1Container.AddObjectProperty("Class", "WorkWith");
			Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
			// The flag is true only while the combo values are fixed. While it is true in an Ajax
			// request, GXVvINVOICETYPE_html1O2 keeps the items it already has.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			// No rows are loaded when a redirect is pending or nUserReturn is 1. The grid is then
			// sent with only the properties set above.
			if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
			{
				SubsflControlProps_632( ) ;
				// The paging bounds are 1-based. With GRID1_nFirstRecordOnPage at 50 and 25 rows a
				// page, From is 51 and To is 76, and the loop below still stops after 25 rows.
				GXPagingFrom2 = (int)(GRID1_nFirstRecordOnPage+1);
				GXPagingTo2 = (int)(subGrid1_fnc_Recordsperpage( )+GRID1_nFirstRecordOnPage+1);
				/* Using cursor H001O3 */
				pr_default.dynParam(0, new Object[]{new Object[]{
											AV17Folio ,
											AV49SiiEstado ,
											AV15FchEmis ,
											AV55TipoDTE ,
											AV46RznSocRecep ,
											A705ExpDTEFolio ,
											A703ExpDTEEstado ,
											A704ExpDTEFecha ,
											A745ExpDTEForma ,
											AV68ExpDTEForma ,
											A701ClienteNombre ,
											A706ExpDTETipo },
											new int[]{
											4, 8, 2, 4, 10, 8, 10, 10, 10, 2
											}
				});
				// The company-name filter is right-trimmed and padded with '%' to 100 characters,
				// so the cursor gets the text followed by wildcards. For example, "ABC" becomes
				// "ABC" plus 97 '%'.
				lV46RznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV46RznSocRecep), 100, "%");
				/* Using cursor H001O3 */
				pr_default.execute(0, new Object[] {AV55TipoDTE, AV17Folio, AV49SiiEstado, AV15FchEmis, AV68ExpDTEForma, lV46RznSocRecep, GXPagingFrom2, GXPagingTo2, GXPagingFrom2, GXPagingTo2});
				// The index goes back to row 1 after the query, because the loop builds the rows
				// from the first one.
				nGXsfl_63_idx = 1;
				sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
				SubsflControlProps_632( ) ;
				// Stops at the end of the cursor or when GRID1_nCurrentRecord reaches 25,
				// whichever comes first.
				while ( ( (pr_default.getStatus(0) != 101) ) && ( ( GRID1_nCurrentRecord < subGrid1_fnc_Recordsperpage( ) ) ) )
				{
					// Copies the current cursor row into the attributes that the Load event and
					// the row output read. Each n-prefixed flag is the null indicator of the value
					// next to it.
					A706ExpDTETipo = H001O3_A706ExpDTETipo[0];
					A703ExpDTEEstado = H001O3_A703ExpDTEEstado[0];
					n703ExpDTEEstado = H001O3_n703ExpDTEEstado[0];
					A755ExpUsuario = H001O3_A755ExpUsuario[0];
					n755ExpUsuario = H001O3_n755ExpUsuario[0];
					A707ExpFechaEmbarque = H001O3_A707ExpFechaEmbarque[0];
					n707ExpFechaEmbarque = H001O3_n707ExpFechaEmbarque[0];
					A716ExpPesoBruto = H001O3_A716ExpPesoBruto[0];
					n716ExpPesoBruto = H001O3_n716ExpPesoBruto[0];
					A717ExpPesoNeto = H001O3_A717ExpPesoNeto[0];
					n717ExpPesoNeto = H001O3_n717ExpPesoNeto[0];
					A403MonedaCodigo = H001O3_A403MonedaCodigo[0];
					n403MonedaCodigo = H001O3_n403MonedaCodigo[0];
					A727MonedaAbreviatura = H001O3_A727MonedaAbreviatura[0];
					n727MonedaAbreviatura = H001O3_n727MonedaAbreviatura[0];
					A701ClienteNombre = H001O3_A701ClienteNombre[0];
					n701ClienteNombre = H001O3_n701ClienteNombre[0];
					A698ClienteAcreedor = H001O3_A698ClienteAcreedor[0];
					n698ClienteAcreedor = H001O3_n698ClienteAcreedor[0];
					A704ExpDTEFecha = H001O3_A704ExpDTEFecha[0];
					n704ExpDTEFecha = H001O3_n704ExpDTEFecha[0];
					A705ExpDTEFolio = H001O3_A705ExpDTEFolio[0];
					A745ExpDTEForma = H001O3_A745ExpDTEForma[0];
					n745ExpDTEForma = H001O3_n745ExpDTEForma[0];
					A724ExpTotal = H001O3_A724ExpTotal[0];
					n724ExpTotal = H001O3_n724ExpTotal[0];
					A727MonedaAbreviatura = H001O3_A727MonedaAbreviatura[0];
					n727MonedaAbreviatura = H001O3_n727MonedaAbreviatura[0];
					A701ClienteNombre = H001O3_A701ClienteNombre[0];
					n701ClienteNombre = H001O3_n701ClienteNombre[0];
					A724ExpTotal = H001O3_A724ExpTotal[0];
					n724ExpTotal = H001O3_n724ExpTotal[0];
					/* Execute user event: Load */
					E141O2 ();
					pr_default.readNext(0);
				}
				// GRID1_nEOF is 1 only when the cursor ran out, meaning this page holds the last
				// rows. subgrid1_nextpage reads it to decide whether it may move forward.
				GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
				pr_default.close(0);
				wbEnd = 63;
				// Writes the grid's closing block once all the rows are loaded.
				WB1O0( ) ;
			}
			bGXsfl_63_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes1O2( )
		{
		}

		/// <summary>
		/// Rebuilds the posted row's protected values with a salt and checks them against the
		/// posted hash "hsh_63_&lt;row&gt;" using GXKey. If they do not match, it logs the values,
		/// sets GxWebError to 1 and writes a 403 page, and STRUP1O0 then stops. It must run after
		/// the row's values have been read.
		/// </summary>
		protected void CheckSecurityRow1O63( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			// The salt holds the row suffix and the page name, so a row's hash is checked only
			// against that row's values.
			forbiddenHiddens.Add("hshsalt", "hsh"+"_63_"+sGXChecksfl_idx+"DocumentosExportacion");
			forbiddenHiddens.Add("ExpDTEForma", StringUtil.RTrim( context.localUtil.Format( A745ExpDTEForma, "")));
			forbiddenHiddens.Add("existe", context.localUtil.Format( (decimal)(AV65existe), "ZZZ9"));
			forbiddenHiddens.Add("ExpUsuario", StringUtil.RTrim( context.localUtil.Format( A755ExpUsuario, "@!")));
			forbiddenHiddens.Add("ExpDTEEstado", StringUtil.RTrim( context.localUtil.Format( A703ExpDTEEstado, "@!")));
			hsh = (string)(cgiGet( "hsh"+"_63_"+sGXChecksfl_idx));
			if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
			{
				GXUtil.WriteLogError("documentosexportacion:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
		/// Every call runs the count cursor. For example, 60 records give 60 % 25 = 10, so the
		/// result is Int(2.4) + 1 = 3; 50 records give exactly 2.
		/// </summary>
		protected int subGrid1_fnc_Pagecount( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
			}
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
		}

		/// <summary>
		/// Uses the same dynamic filter setup and filter values as RF1O2 but no paging bounds. The
		/// total therefore counts the same rows that the pages show.
		/// </summary>
		protected int subGrid1_fnc_Recordcount( )
		{
			/* Using cursor H001O5 */
			pr_default.dynParam(1, new Object[]{new Object[]{
										AV17Folio ,
										AV49SiiEstado ,
										AV15FchEmis ,
										AV55TipoDTE ,
										AV46RznSocRecep ,
										A705ExpDTEFolio ,
										A703ExpDTEEstado ,
										A704ExpDTEFecha ,
										A745ExpDTEForma ,
										AV68ExpDTEForma ,
										A701ClienteNombre ,
										A706ExpDTETipo },
										new int[]{
										4, 8, 2, 4, 10, 8, 10, 10, 10, 2
										}
			});
			lV46RznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV46RznSocRecep), 100, "%");
			/* Using cursor H001O5 */
			pr_default.execute(1, new Object[] {AV55TipoDTE, AV17Folio, AV49SiiEstado, AV15FchEmis, AV68ExpDTEForma, lV46RznSocRecep});
			GRID1_nRecordCount = H001O5_AGRID1_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRID1_nRecordCount) ;
		}

		/// <summary>
		/// The fixed page size that every paging calculation here uses.
		/// </summary>
		protected int subGrid1_fnc_Recordsperpage( )
		{
			return 25;
		}

		/// <summary>
		/// Zero-based offset divided by the page size, plus one. An offset of 50 gives page 3.
		/// </summary>
		protected int subGrid1_fnc_Currentpage( )
		{
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))))+1 ;
		}

		/// <summary>
		/// Goes back to the first record. The return value 0 means success.
		/// </summary>
		protected short subgrid1_firstpage( )
		{
			GRID1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Moves forward only when the count is at least one full page and the last load did not
		/// reach the end of the cursor; otherwise it returns 2 and the offset stays the same. For
		/// example, offset 25 with 60 records and GRID1_nEOF 0 becomes 50 and returns 0.
		/// </summary>
		protected short subgrid1_nextpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)((GRID1_nEOF==0) ? 0 : 2) ;
		}

		/// <summary>
		/// Offset 25 moves back to 0 and returns 0. At offset 0 nothing changes and the method
		/// returns 2.
		/// </summary>
		protected short subgrid1_previouspage( )
		{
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

		/// <summary>
		/// Sets the offset to the start of the last page. 60 records give 60 - 10 = 50, 75 give 50,
		/// and 25 or fewer give 0.
		/// </summary>
		protected short subgrid1_lastpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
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

		/// <summary>
		/// Page n starts at 25 × (n - 1), so page 3 starts at offset 50. Zero or a negative page
		/// goes to offset 0. No upper limit is checked.
		/// </summary>
		protected int subgrid1_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// The same start formulas as initialize_formulas, plus a final pass that brings the filter
		/// combos to valid values.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context) ;
			context.Gx_err = 0;
			edtavInvoicesiglasii_Enabled = 0;
			edtavInvoicenumbersii_Enabled = 0;
			edtavInvoicenumber_Enabled = 0;
			dynavInvoicetype.Enabled = 0;
			edtavExiste_Enabled = 0;
			edtavUsrname_Enabled = 0;
			fix_multi_value_controls( ) ;
		}

		/// <summary>
		/// Runs the start formulas and then the Start event. wbGlbDoneStart is 0 while the event
		/// runs and 1 after it. Only a POST then reads the posted state; any other method runs the
		/// dynamic-load step.
		/// </summary>
		protected void STRUP1O0( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E131O2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_GXsfl_63 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_63"), ",", "."));
				// The paging state comes back from hidden fields, so a postback keeps the page
				// offset and the end-of-data flag.
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
				/* Read variables values. */
				cmbavTipodte.Name = cmbavTipodte_Internalname;
				cmbavTipodte.CurrentValue = cgiGet( cmbavTipodte_Internalname);
				AV55TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbavTipodte_Internalname), "."));
				AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
				// The folio must be between 0 and 9999999999. A value outside that range adds a
				// message, moves focus to the field, sets wbErr and stores 0.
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
				// VCDate returns 0 for a date it cannot read. The filter is then set to
				// DateTime.MinValue and a message is added.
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
				AV46RznSocRecep = cgiGet( edtavRznsocrecep_Internalname);
				AssignAttri("", false, "AV46RznSocRecep", AV46RznSocRecep);
				cmbavSiiestado.Name = cmbavSiiestado_Internalname;
				cmbavSiiestado.CurrentValue = cgiGet( cmbavSiiestado_Internalname);
				AV49SiiEstado = cgiGet( cmbavSiiestado_Internalname);
				AssignAttri("", false, "AV49SiiEstado", AV49SiiEstado);
				/* Read subfile selected row values. */
				nGXsfl_63_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
				// The grid posts the chosen row's index. Its 4-digit text and the control names
				// are rebuilt so the row's fields are read under the right names.
				sGXsfl_63_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_63_idx), 4, 0), 4, "0");
				SubsflControlProps_632( ) ;
				// The row's values are read and its hash checked only when a row was chosen. An
				// index of 0 skips both.
				if ( nGXsfl_63_idx > 0 )
				{
					// The SII code must be between 0 and 999. The existence counter below is held
					// to 0 to 9999 in the same way.
					if ( ( context.localUtil.CToN( cgiGet( edtavInvoicesiglasii_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavInvoicesiglasii_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINVOICESIGLASII");
						GX_FocusControl = edtavInvoicesiglasii_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV27InvoiceSiglaSII = 0;
					}
					else
					{
						AV27InvoiceSiglaSII = (short)(context.localUtil.CToN( cgiGet( edtavInvoicesiglasii_Internalname), ",", "."));
					}
					AV6InvoiceNumberSII = cgiGet( edtavInvoicenumbersii_Internalname);
					AV5InvoiceNumber = cgiGet( edtavInvoicenumber_Internalname);
					dynavInvoicetype.Name = dynavInvoicetype_Internalname;
					dynavInvoicetype.CurrentValue = cgiGet( dynavInvoicetype_Internalname);
					AV7InvoiceType = cgiGet( dynavInvoicetype_Internalname);
					A745ExpDTEForma = cgiGet( edtExpDTEForma_Internalname);
					n745ExpDTEForma = false;
					if ( ( context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEXISTE");
						GX_FocusControl = edtavExiste_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV65existe = 0;
					}
					else
					{
						AV65existe = (short)(context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", "."));
					}
					AV23ImgVisualizar = cgiGet( edtavImgvisualizar_Internalname);
					AV22ImgSII = cgiGet( edtavImgsii_Internalname);
					AV21ImgAnular = cgiGet( edtavImganular_Internalname);
					cmbExpDTETipo.Name = cmbExpDTETipo_Internalname;
					cmbExpDTETipo.CurrentValue = cgiGet( cmbExpDTETipo_Internalname);
					A706ExpDTETipo = (short)(NumberUtil.Val( cgiGet( cmbExpDTETipo_Internalname), "."));
					A705ExpDTEFolio = (long)(context.localUtil.CToN( cgiGet( edtExpDTEFolio_Internalname), ",", "."));
					A704ExpDTEFecha = context.localUtil.CToD( cgiGet( edtExpDTEFecha_Internalname), 2);
					n704ExpDTEFecha = false;
					A698ClienteAcreedor = cgiGet( edtClienteAcreedor_Internalname);
					n698ClienteAcreedor = false;
					// The client name and the user fields are upper-cased as they are read.
					A701ClienteNombre = StringUtil.Upper( cgiGet( edtClienteNombre_Internalname));
					n701ClienteNombre = false;
					A727MonedaAbreviatura = cgiGet( edtMonedaAbreviatura_Internalname);
					n727MonedaAbreviatura = false;
					A403MonedaCodigo = cgiGet( edtMonedaCodigo_Internalname);
					n403MonedaCodigo = false;
					A717ExpPesoNeto = context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".");
					n717ExpPesoNeto = false;
					A716ExpPesoBruto = context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".");
					n716ExpPesoBruto = false;
					A707ExpFechaEmbarque = context.localUtil.CToD( cgiGet( edtExpFechaEmbarque_Internalname), 2);
					n707ExpFechaEmbarque = false;
					A724ExpTotal = context.localUtil.CToN( cgiGet( edtExpTotal_Internalname), ",", ".");
					n724ExpTotal = false;
					A755ExpUsuario = StringUtil.Upper( cgiGet( edtExpUsuario_Internalname));
					n755ExpUsuario = false;
					AV74UsrName = StringUtil.Upper( cgiGet( edtavUsrname_Internalname));
					cmbExpDTEEstado.Name = cmbExpDTEEstado_Internalname;
					cmbExpDTEEstado.CurrentValue = cgiGet( cmbExpDTEEstado_Internalname);
					A703ExpDTEEstado = cgiGet( cmbExpDTEEstado_Internalname);
					n703ExpDTEEstado = false;
					AV70ImgIngreso = cgiGet( edtavImgingreso_Internalname);
					AV71ImgCosto = cgiGet( edtavImgcosto_Internalname);
					// The hash check runs after every row value has been read. Any failure stops
					// the request here, before the filters are compared.
					CheckSecurityRow1O63( sGXsfl_63_idx) ;
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// Each filter is compared with the copy sent in the hidden GXH_ field. Any change
				// goes back to the first page: with an offset of 50, a new folio resets it to 0,
				// so no page outside the new result is asked for.
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vTIPODTE"), ",", ".") != Convert.ToDecimal( AV55TipoDTE )) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( ( context.localUtil.CToN( cgiGet( "GXH_vFOLIO"), ",", ".") != Convert.ToDecimal( AV17Folio )) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				// The dates are compared with their time parts removed, so only the day counts.
				if ( DateTimeUtil.ResetTime(context.localUtil.CToD( cgiGet( "GXH_vFCHEMIS"), 2)) != DateTimeUtil.ResetTime(AV15FchEmis) )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vRZNSOCRECEP"), AV46RznSocRecep) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSIIESTADO"), AV49SiiEstado) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				// On a request that is not a POST no saved values are read, and only the
				// dynamic-load step runs.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event. returnInSub lets that event end the method early.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E131O2 ();
			if (returnInSub) return;
		}

	}

}
