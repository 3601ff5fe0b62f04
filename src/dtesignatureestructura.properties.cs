/*
 * Sets up a web maintenance form for a record with a nested invoice grid, and answers its AJAX
 * requests. The form's internal control names come first, then its default theme, caption and
 * control states, and its combo boxes are filled with fixed options. The shared mode string
 * Gx_mode drives the insert checks and is forced to insert when new grid rows are rendered. Each
 * grid row gets control names with a four-digit row suffix. An invoice code is validated through
 * database cursor 21, and cleanup closes cursors 1, 21 and 4.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http.Server;

using System;
using System.Web;
using System.Web.UI;

namespace GeneXus.Programs {
	public partial class dtesignatureestructura : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Maps each control field to the uppercase name used in the rendered page and in AJAX
		/// messages. init_web_controls reads chkDTEAceptaVacio_Internalname for AssignProp, so
		/// these names must be set before that call.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtsoporte_Internalname = "TXTSOPORTE";
			tblTable2_Internalname = "TABLE2";
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			divSection1_Internalname = "SECTION1";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
			edttbCountry_Internalname = "TBCOUNTRY";
			lblTextblockdtename_Internalname = "TEXTBLOCKDTENAME";
			edtDTEName_Internalname = "DTENAME";
			lblTextblockdtecabecera_Internalname = "TEXTBLOCKDTECABECERA";
			cmbDTECabecera_Internalname = "DTECABECERA";
			lblTextblockdterepite_Internalname = "TEXTBLOCKDTEREPITE";
			edtDTERepite_Internalname = "DTEREPITE";
			lblTextblockdtedescripcion_Internalname = "TEXTBLOCKDTEDESCRIPCION";
			edtDTEDescripcion_Internalname = "DTEDESCRIPCION";
			lblTextblockdteobservacion_Internalname = "TEXTBLOCKDTEOBSERVACION";
			edtDTEObservacion_Internalname = "DTEOBSERVACION";
			lblTextblockdtemandatorio_Internalname = "TEXTBLOCKDTEMANDATORIO";
			cmbDTEMandatorio_Internalname = "DTEMANDATORIO";
			lblTextblockdtelargo_Internalname = "TEXTBLOCKDTELARGO";
			edtDTELargo_Internalname = "DTELARGO";
			lblTextblockdtelinea_Internalname = "TEXTBLOCKDTELINEA";
			edtDTELinea_Internalname = "DTELINEA";
			lblTextblockdteaceptavacio_Internalname = "TEXTBLOCKDTEACEPTAVACIO";
			chkDTEAceptaVacio_Internalname = "DTEACEPTAVACIO";
			lblTitleinvoice_Internalname = "TITLEINVOICE";
			tblTable3_Internalname = "TABLE3";
			edtInvoiceSiglaSII_Internalname = "INVOICESIGLASII";
			edtInvoiceSiglaDescripcion_Internalname = "INVOICESIGLADESCRIPCION";
			cmbDTESiglaEstado_Internalname = "DTESIGLAESTADO";
			cmbDTEObligatorio_Internalname = "DTEOBLIGATORIO";
			tblTable4_Internalname = "TABLE4";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable5_Internalname = "TABLE5";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subGriddtesignatureestructura_invoice_Internalname = "GRIDDTESIGNATUREESTRUCTURA_INVOICE";
		}

		/// <summary>
		/// Applies the theme first, then the internal names, then default states, where 1 means
		/// enabled or visible and 0 means disabled. The grid starts with no collapsing, no
		/// selection and no header.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Bravarex");
			init_default_properties( ) ;
			subGriddtesignatureestructura_invoice_Allowcollapsing = 0;
			subGriddtesignatureestructura_invoice_Allowselection = 0;
			subGriddtesignatureestructura_invoice_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 16777215;
			Form.Caption = "DTESignature Estructura";
			cmbDTEObligatorio_Jsonclick = "";
			cmbDTESiglaEstado_Jsonclick = "";
			edtInvoiceSiglaDescripcion_Jsonclick = "";
			edtInvoiceSiglaSII_Jsonclick = "";
			subGriddtesignatureestructura_invoice_Class = "WorkWith";
			subGriddtesignatureestructura_invoice_Backcolorstyle = 2;
			cmbDTEObligatorio.Enabled = 1;
			cmbDTESiglaEstado.Enabled = 1;
			// The invoice description starts read-only because Valid_Invoicesiglasii fills it from
			// the database lookup.
			edtInvoiceSiglaDescripcion_Enabled = 0;
			edtInvoiceSiglaSII_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			chkDTEAceptaVacio.Enabled = 1;
			edtDTELinea_Jsonclick = "";
			edtDTELinea_Enabled = 1;
			edtDTELargo_Jsonclick = "";
			edtDTELargo_Enabled = 1;
			cmbDTEMandatorio_Jsonclick = "";
			cmbDTEMandatorio.Enabled = 1;
			edtDTEObservacion_Enabled = 1;
			edtDTEDescripcion_Jsonclick = "";
			edtDTEDescripcion_Enabled = 1;
			edtDTERepite_Jsonclick = "";
			edtDTERepite_Enabled = 1;
			cmbDTECabecera_Jsonclick = "";
			cmbDTECabecera.Enabled = 1;
			edtDTEName_Jsonclick = "";
			edtDTEName_Enabled = 1;
			edttbCountry_Jsonclick = "";
			// The country is shown but not editable here, yet it is half of the lookup key used in
			// Valid_Invoicesiglasii.
			edttbCountry_Enabled = 0;
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			lblTxtsoporte_Caption = "Mantención Monedas";
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Renders grid rows for an AJAX request in insert mode. Rendering runs from the current
		/// index up to and including nRC_GXsfl_103. If the index already exceeds that bound, no row
		/// is sent, but the empty container JSON is still appended to the response.
		/// </summary>
		protected void gxnrGriddtesignatureestructura_invoice_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_1033( ) ;
			while ( nGXsfl_103_idx <= nRC_GXsfl_103 )
			{
				// Each row repeats the form-level and row-level standalone steps and rebuilds the
				// combos before SendRow023 writes it.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal023( ) ;
				standaloneModal023( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow023( ) ;
				nGXsfl_103_idx = (int)(nGXsfl_103_idx+1);
				// The index is turned into a four-digit, zero-padded suffix, so row 7 becomes
				// "0007". SubsflControlProps_1033 then re-derives the row control names from it.
				sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
				SubsflControlProps_1033( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesignatureestructura_invoiceContainer)) ;
		}

		/// <summary>
		/// Refills the combo and checkbox controls and passes each current value through
		/// getValidValue before sending it to the client. The two grid combos get row-specific
		/// names.
		/// </summary>
		protected void init_web_controls( )
		{
			cmbDTECabecera.Name = "DTECABECERA";
			cmbDTECabecera.WebTags = "";
			cmbDTECabecera.addItem("S", "SI", 0);
			cmbDTECabecera.addItem("N", "NO", 0);
			if ( cmbDTECabecera.ItemCount > 0 )
			{
				// Clearing the null flag marks the value as set, even when it came back blank.
				A89DTECabecera = cmbDTECabecera.getValidValue(A89DTECabecera);
				n89DTECabecera = false;
				AssignAttri("", false, "A89DTECabecera", A89DTECabecera);
			}
			cmbDTEMandatorio.Name = "DTEMANDATORIO";
			cmbDTEMandatorio.WebTags = "";
			cmbDTEMandatorio.addItem("S", "SI", 0);
			cmbDTEMandatorio.addItem("N", "NO", 0);
			if ( cmbDTEMandatorio.ItemCount > 0 )
			{
				A7DTEMandatorio = cmbDTEMandatorio.getValidValue(A7DTEMandatorio);
				n7DTEMandatorio = false;
				AssignAttri("", false, "A7DTEMandatorio", A7DTEMandatorio);
			}
			chkDTEAceptaVacio.Name = "DTEACEPTAVACIO";
			chkDTEAceptaVacio.WebTags = "";
			chkDTEAceptaVacio.Caption = "";
			AssignProp("", false, chkDTEAceptaVacio_Internalname, "TitleCaption", chkDTEAceptaVacio.Caption, true);
			chkDTEAceptaVacio.CheckedValue = "0";
			// On insert with a value of 0, the value stays 0, but its null flag is cleared and it
			// is pushed to the client, so the field counts as filled.
			if ( IsIns( )  && (0==A10DTEAceptaVacio) )
			{
				A10DTEAceptaVacio = 0;
				n10DTEAceptaVacio = false;
				AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
			}
			// For row "0007" the control is named "DTESIGLAESTADO_0007", which keeps each row's
			// combo distinct.
			GXCCtl = "DTESIGLAESTADO_" + sGXsfl_103_idx;
			cmbDTESiglaEstado.Name = GXCCtl;
			cmbDTESiglaEstado.WebTags = "";
			cmbDTESiglaEstado.addItem("0", "Activo", 0);
			cmbDTESiglaEstado.addItem("1", "Bloqueado", 0);
			if ( cmbDTESiglaEstado.ItemCount > 0 )
			{
				// The short is formatted as a one-digit string, checked against the options "0"
				// and "1", and parsed back with "." as the decimal separator.
				A8DTESiglaEstado = (short)(NumberUtil.Val( cmbDTESiglaEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A8DTESiglaEstado), 1, 0))), "."));
				n8DTESiglaEstado = false;
			}
			GXCCtl = "DTEOBLIGATORIO_" + sGXsfl_103_idx;
			cmbDTEObligatorio.Name = GXCCtl;
			cmbDTEObligatorio.WebTags = "";
			cmbDTEObligatorio.addItem("S", "Si", 0);
			cmbDTEObligatorio.addItem("N", "No", 0);
			if ( cmbDTEObligatorio.ItemCount > 0 )
			{
				// A blank or all-space value defaults to "N", but only when inserting, so existing
				// rows keep their stored value.
				if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A70DTEObligatorio)) )
				{
					A70DTEObligatorio = "N";
					n70DTEObligatorio = false;
				}
			}
			/* End function init_web_controls */
		}

		/// <summary>
		/// The mode helpers compare Gx_mode with a three-letter code. The ternary-to-int step
		/// reduces to plain equality.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? 1 : 0)!=0 ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? 1 : 0)!=0 ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? 1 : 0)!=0 ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? 1 : 0)!=0 ;
		}

		/// <summary>
		/// Looks up the invoice code for the current country through cursor 21. A status of 101 is
		/// treated as not found: it adds a ForeignKeyNotFound message, sets AnyError and moves
		/// focus to the code field.
		/// </summary>
		public void Valid_Invoicesiglasii( )
		{
			n136InvoiceSiglaDescripcion = false;
			/* Using cursor T000223 */
			pr_default.execute(21, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
			if ( (pr_default.getStatus(21) == 101) )
			{
				GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, "INVOICESIGLASII");
				AnyError = 1;
				GX_FocusControl = edtInvoiceSiglaSII_Internalname;
			}
			// The description is read from the cursor buffer even after a not-found result, and
			// the right-trimmed value is sent back to the client.
			A136InvoiceSiglaDescripcion = T000223_A136InvoiceSiglaDescripcion[0];
			n136InvoiceSiglaDescripcion = T000223_n136InvoiceSiglaDescripcion[0];
			pr_default.close(21);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			AssignAttri("", false, "A136InvoiceSiglaDescripcion", StringUtil.RTrim( A136InvoiceSiglaDescripcion));
		}

		/// <summary>
		/// A session timeout during an AJAX call is answered with "Warn".
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

		/// <summary>
		/// Single-page navigation is turned off for this form.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// Each event's metadata is written in two calls. The first opens the JSON object with the
		/// handler and its input parameters, and the second appends the output parameters and
		/// closes the brace, so the two parts only parse together. Every registration lists
		/// A10DTEAceptaVacio both as input and as output.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A10DTEAceptaVacio',fld:'DTEACEPTAVACIO',pic:'9'}]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A10DTEAceptaVacio',fld:'DTEACEPTAVACIO',pic:'9'}]}");
			setEventMetadata("VALID_DTENAME","{handler:'Valid_Dtename',iparms:[{av:'A10DTEAceptaVacio',fld:'DTEACEPTAVACIO',pic:'9'}]");
			setEventMetadata("VALID_DTENAME",",oparms:[{av:'A10DTEAceptaVacio',fld:'DTEACEPTAVACIO',pic:'9'}]}");
			// The inputs match what Valid_Invoicesiglasii reads: the country and code form the
			// query key, and the description is its output.
			setEventMetadata("VALID_INVOICESIGLASII","{handler:'Valid_Invoicesiglasii',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'},{av:'A136InvoiceSiglaDescripcion',fld:'INVOICESIGLADESCRIPCION',pic:''},{av:'A10DTEAceptaVacio',fld:'DTEACEPTAVACIO',pic:'9'}]");
			setEventMetadata("VALID_INVOICESIGLASII",",oparms:[{av:'A136InvoiceSiglaDescripcion',fld:'INVOICESIGLADESCRIPCION',pic:''},{av:'A10DTEAceptaVacio',fld:'DTEACEPTAVACIO',pic:'9'}]}");
			setEventMetadata("NULL","{handler:'Valid_Dteobligatorio',iparms:[{av:'A10DTEAceptaVacio',fld:'DTEACEPTAVACIO',pic:'9'}]");
			setEventMetadata("NULL",",oparms:[{av:'A10DTEAceptaVacio',fld:'DTEACEPTAVACIO',pic:'9'}]}");
		}

		/// <summary>
		/// Flushes the response before closing cursors. Connections are closed only when this
		/// object is the main program.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		/// <summary>
		/// Cursor 21 is the one opened by Valid_Invoicesiglasii. The other two are closed here as
		/// well, so none remains open after cleanup.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(21);
			pr_default.close(4);
		}
	}
}
