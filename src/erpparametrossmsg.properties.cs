/*
 * Code-behind for a web transaction page that edits a parameters record and a grid of file rows,
 * kept as A-prefixed fields with n-prefixed null flags and Z-prefixed comparison copies. The
 * initialize methods load defaults into those fields and push each value to the browser through
 * AssignAttri. StandaloneModalInsert copies i-prefixed values into the same fields for insert
 * mode. initialize_properties calls init_default_properties first, so every control has its
 * internal name before its look and enabled state are set. The remaining methods register
 * stylesheets and scripts, describe the file grid's columns, and write the option list for the
 * ParSistemaID combo as a JSON-style array.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Programs;
using System.Data.SqlClient;
using System.Data.Common;
namespace GeneXus.Programs
{
	public partial class erpparametrossmsg : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Resets every non-key field of the header record. Each field is set to its default, its
      /// null flag is cleared, and the value is sent to the client. The Z copies are then cleared
      /// to zero or empty. InitAll0N11 reaches the header reset only through this method.
      /// </summary>
      protected void InitializeNonKey0N11( )
      {
         A185ParDescripcion = "";
         // The flag is cleared first and then recomputed on the next lines, so any value that is
         // empty after trimming ends up flagged as null.
         n185ParDescripcion = false;
         // AssignAttri sends the field's current value to the client under the given name, so the
         // page reflects the reset without a full reload.
         AssignAttri("", false, "A185ParDescripcion", A185ParDescripcion);
         // Worked case: the value is "", RTrim gives "", IsNullOrEmpty is true, so
         // n185ParDescripcion ends true and the empty description is treated as null.
         n185ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A185ParDescripcion)) ? true : false);
         A172ParRutaLectura = "";
         n172ParRutaLectura = false;
         AssignAttri("", false, "A172ParRutaLectura", A172ParRutaLectura);
         n172ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A172ParRutaLectura)) ? true : false);
         A3ParRutaProceso = "";
         n3ParRutaProceso = false;
         AssignAttri("", false, "A3ParRutaProceso", A3ParRutaProceso);
         n3ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A3ParRutaProceso)) ? true : false);
         A181ParRutaSAPGraba = "";
         n181ParRutaSAPGraba = false;
         AssignAttri("", false, "A181ParRutaSAPGraba", A181ParRutaSAPGraba);
         n181ParRutaSAPGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A181ParRutaSAPGraba)) ? true : false);
         A173ParFTPServer = "";
         n173ParFTPServer = false;
         AssignAttri("", false, "A173ParFTPServer", A173ParFTPServer);
         n173ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A173ParFTPServer)) ? true : false);
         A174ParFTPUser = "";
         n174ParFTPUser = false;
         AssignAttri("", false, "A174ParFTPUser", A174ParFTPUser);
         n174ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A174ParFTPUser)) ? true : false);
         A175ParFTPPasswd = "";
         n175ParFTPPasswd = false;
         AssignAttri("", false, "A175ParFTPPasswd", A175ParFTPPasswd);
         n175ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A175ParFTPPasswd)) ? true : false);
         // From here on, several text fields (the PDF FTP server, user and password, location host
         // and base URL, giro, referencia) have no recompute step. Their null flags stay false
         // even though their values are empty.
         A178ParFTPPdfServer = "";
         n178ParFTPPdfServer = false;
         AssignAttri("", false, "A178ParFTPPdfServer", A178ParFTPPdfServer);
         A179ParFTPPdfUser = "";
         n179ParFTPPdfUser = false;
         AssignAttri("", false, "A179ParFTPPdfUser", A179ParFTPPdfUser);
         A180ParFTPPdfPasswd = "";
         n180ParFTPPdfPasswd = false;
         AssignAttri("", false, "A180ParFTPPdfPasswd", A180ParFTPPdfPasswd);
         // Numeric fields are sent as text through LTrimStr with a length and zero decimals. For
         // example, 0 with length 4 becomes "0" once the leading padding is trimmed.
         A176ParEmpCod = 0;
         n176ParEmpCod = false;
         AssignAttri("", false, "A176ParEmpCod", StringUtil.LTrimStr( (decimal)(A176ParEmpCod), 4, 0));
         A104ParLineasInvoice = 0;
         n104ParLineasInvoice = false;
         AssignAttri("", false, "A104ParLineasInvoice", StringUtil.LTrimStr( (decimal)(A104ParLineasInvoice), 4, 0));
         A144ParRutaPDFLectura = "";
         n144ParRutaPDFLectura = false;
         AssignAttri("", false, "A144ParRutaPDFLectura", A144ParRutaPDFLectura);
         n144ParRutaPDFLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A144ParRutaPDFLectura)) ? true : false);
         A145ParRutaPDFGraba = "";
         n145ParRutaPDFGraba = false;
         AssignAttri("", false, "A145ParRutaPDFGraba", A145ParRutaPDFGraba);
         n145ParRutaPDFGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A145ParRutaPDFGraba)) ? true : false);
         A146ParRutaPDFURL = "";
         n146ParRutaPDFURL = false;
         AssignAttri("", false, "A146ParRutaPDFURL", A146ParRutaPDFURL);
         n146ParRutaPDFURL = (String.IsNullOrEmpty(StringUtil.RTrim( A146ParRutaPDFURL)) ? true : false);
         A151ParLocationHost = "";
         n151ParLocationHost = false;
         AssignAttri("", false, "A151ParLocationHost", A151ParLocationHost);
         A152ParLocationPort = 0;
         n152ParLocationPort = false;
         AssignAttri("", false, "A152ParLocationPort", StringUtil.LTrimStr( (decimal)(A152ParLocationPort), 6, 0));
         A153ParLocationBaseURL = "";
         n153ParLocationBaseURL = false;
         AssignAttri("", false, "A153ParLocationBaseURL", A153ParLocationBaseURL);
         A11ParGiro = "";
         n11ParGiro = false;
         AssignAttri("", false, "A11ParGiro", A11ParGiro);
         A177ParReferencia = "";
         n177ParReferencia = false;
         AssignAttri("", false, "A177ParReferencia", A177ParReferencia);
         A182ParRutaSMSG = "";
         n182ParRutaSMSG = false;
         AssignAttri("", false, "A182ParRutaSMSG", A182ParRutaSMSG);
         n182ParRutaSMSG = (String.IsNullOrEmpty(StringUtil.RTrim( A182ParRutaSMSG)) ? true : false);
         // Unlike most fields here, ParSistemaID gets a non-empty default, so a reset record
         // already carries a system id.
         A111ParSistemaID = "MICROSS";
         n111ParSistemaID = false;
         AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
         // Length 10 leaves room for this eight-digit default. LTrimStr(50000000, 10, 0) sends
         // "50000000" with no padding.
         A9ParRUTBoletas = 50000000;
         n9ParRUTBoletas = false;
         AssignAttri("", false, "A9ParRUTBoletas", StringUtil.LTrimStr( (decimal)(A9ParRUTBoletas), 10, 0));
         A147ParSignatureSuscriber = "";
         n147ParSignatureSuscriber = false;
         AssignAttri("", false, "A147ParSignatureSuscriber", A147ParSignatureSuscriber);
         A148ParSignatureUserName = "";
         n148ParSignatureUserName = false;
         AssignAttri("", false, "A148ParSignatureUserName", A148ParSignatureUserName);
         A149ParSignaturePassword = "";
         n149ParSignaturePassword = false;
         AssignAttri("", false, "A149ParSignaturePassword", A149ParSignaturePassword);
         A801ParSignatureSeguridad = 0;
         n801ParSignatureSeguridad = false;
         // This one-digit field is formatted with Str and length 1 rather than LTrimStr, so 0 is
         // sent as "0". A value of two or more digits would not fit that width.
         AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
         A799ParSignaturePort = 0;
         n799ParSignaturePort = false;
         AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrimStr( (decimal)(A799ParSignaturePort), 6, 0));
         A798ParSignatureBase = "";
         n798ParSignatureBase = false;
         AssignAttri("", false, "A798ParSignatureBase", A798ParSignatureBase);
         A802ParSignatureServer = "";
         n802ParSignatureServer = false;
         AssignAttri("", false, "A802ParSignatureServer", A802ParSignatureServer);
         // ParVigFolios starts at 171, and ParMantencion (below) starts at "N". Both are non-empty
         // defaults, like ParSistemaID and ParRUTBoletas.
         A617ParVigFolios = 171;
         n617ParVigFolios = false;
         AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrimStr( (decimal)(A617ParVigFolios), 4, 0));
         A595ParWsSigna = 0;
         n595ParWsSigna = false;
         AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
         A186ParMantencion = "N";
         n186ParMantencion = false;
         AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
         // The Z copies are reset to plain zero or empty, not to the A defaults above. After this
         // method, Z111ParSistemaID is "" while A111ParSistemaID is "MICROSS", and Z9ParRUTBoletas
         // is 0 while A9ParRUTBoletas is 50000000.
         Z185ParDescripcion = "";
         Z172ParRutaLectura = "";
         Z3ParRutaProceso = "";
         Z181ParRutaSAPGraba = "";
         Z111ParSistemaID = "";
         Z173ParFTPServer = "";
         Z174ParFTPUser = "";
         Z175ParFTPPasswd = "";
         Z178ParFTPPdfServer = "";
         Z179ParFTPPdfUser = "";
         Z180ParFTPPdfPasswd = "";
         Z176ParEmpCod = 0;
         Z104ParLineasInvoice = 0;
         Z9ParRUTBoletas = 0;
         Z144ParRutaPDFLectura = "";
         Z145ParRutaPDFGraba = "";
         Z146ParRutaPDFURL = "";
         Z147ParSignatureSuscriber = "";
         Z148ParSignatureUserName = "";
         Z149ParSignaturePassword = "";
         Z151ParLocationHost = "";
         Z152ParLocationPort = 0;
         Z153ParLocationBaseURL = "";
         Z11ParGiro = "";
         Z177ParReferencia = "";
         Z182ParRutaSMSG = "";
         Z801ParSignatureSeguridad = 0;
         Z799ParSignaturePort = 0;
         Z798ParSignatureBase = "";
         Z802ParSignatureServer = "";
         Z617ParVigFolios = 0;
         Z595ParWsSigna = 0;
         Z186ParMantencion = "";
      }

      /// <summary>
      /// The header level has no key field reset here, so a full initialization is the same as the
      /// non-key reset.
      /// </summary>
      protected void InitAll0N11( )
      {
         InitializeNonKey0N11( ) ;
      }

      /// <summary>
      /// Prepares the header for insert mode. Each listed field takes its i-prefixed value, its
      /// null flag is cleared, and the result is pushed to the client with the same formatting
      /// widths used in InitializeNonKey0N11. Fields not listed here keep whatever the last
      /// initialization left.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         // The null flags are set to false unconditionally after each copy. Even an empty
         // i-prefixed string is therefore marked as not null here, unlike the recompute step in
         // the header reset.
         A801ParSignatureSeguridad = i801ParSignatureSeguridad;
         n801ParSignatureSeguridad = false;
         AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
         A799ParSignaturePort = i799ParSignaturePort;
         n799ParSignaturePort = false;
         AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrimStr( (decimal)(A799ParSignaturePort), 6, 0));
         A798ParSignatureBase = i798ParSignatureBase;
         n798ParSignatureBase = false;
         AssignAttri("", false, "A798ParSignatureBase", A798ParSignatureBase);
         A802ParSignatureServer = i802ParSignatureServer;
         n802ParSignatureServer = false;
         AssignAttri("", false, "A802ParSignatureServer", A802ParSignatureServer);
         A617ParVigFolios = i617ParVigFolios;
         n617ParVigFolios = false;
         AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrimStr( (decimal)(A617ParVigFolios), 4, 0));
         A595ParWsSigna = i595ParWsSigna;
         n595ParWsSigna = false;
         AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
         A186ParMantencion = i186ParMantencion;
         n186ParMantencion = false;
         AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
         A149ParSignaturePassword = i149ParSignaturePassword;
         n149ParSignaturePassword = false;
         AssignAttri("", false, "A149ParSignaturePassword", A149ParSignaturePassword);
         A148ParSignatureUserName = i148ParSignatureUserName;
         n148ParSignatureUserName = false;
         AssignAttri("", false, "A148ParSignatureUserName", A148ParSignatureUserName);
         A147ParSignatureSuscriber = i147ParSignatureSuscriber;
         n147ParSignatureSuscriber = false;
         AssignAttri("", false, "A147ParSignatureSuscriber", A147ParSignatureSuscriber);
         A9ParRUTBoletas = i9ParRUTBoletas;
         n9ParRUTBoletas = false;
         AssignAttri("", false, "A9ParRUTBoletas", StringUtil.LTrimStr( (decimal)(A9ParRUTBoletas), 10, 0));
         A111ParSistemaID = i111ParSistemaID;
         n111ParSistemaID = false;
         AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
      }

      /// <summary>
      /// Resets the non-key fields of one file-grid row: file name, extension and method. The null
      /// flags are cleared and the Z copies emptied. None of these values is sent through
      /// AssignAttri here.
      /// </summary>
      protected void InitializeNonKey0N27( )
      {
         A187ParNombreArchivo = "";
         n187ParNombreArchivo = false;
         A189ParExtensionArchivo = "";
         n189ParExtensionArchivo = false;
         A190ParMetodo = "";
         n190ParMetodo = false;
         // O190ParMetodo records the method value at reset time, so later code can compare it with
         // the current A190ParMetodo. After this line both are "".
         O190ParMetodo = A190ParMetodo;
         n190ParMetodo = false;
         Z187ParNombreArchivo = "";
         Z189ParExtensionArchivo = "";
         Z190ParMetodo = "";
      }

      protected void InitAll0N27( )
      {
         A188ParLinea = 0;
         InitializeNonKey0N27( ) ;
      }

      /// <summary>
      /// Insert mode for grid rows copies no preset values, so a new row keeps what InitAll0N27 or
      /// InitializeNonKey0N27 set.
      /// </summary>
      protected void StandaloneModalInsert0N27( )
      {
      }

      /// <summary>
      /// Adds the current theme's stylesheet, then every extra script listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         // The theme file name is the theme name plus ".css". The query string carries the cache
         // invalidation token, so a changed token makes browsers fetch the stylesheet again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // idxLst is a class field rather than a local. The loop starts at 1 because Jscriptsrc is
         // read with one-based Item indexes, up to and including Count.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each script path is right-trimmed before it is registered. A fixed query string is
            // used here instead of the cache invalidation token.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20257219193958", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The shared Spanish message script is registered before the page's own script, so the page
      /// script can use the messages once both load.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpparametrossmsg.js", "?20257219193959", false, true);
      }

      public override void initialize_properties( )
      {
         // The default theme is set before anything else, so define_styles later resolves GetTheme
         // to this name when no other theme has been chosen.
         context.SetDefaultTheme("Bravarex");
         // Internal names must exist before the enabled and visible flags below are set, which is
         // why this call comes first.
         init_default_properties( ) ;
         // Collapsing and row selection are turned off for the file grid. StartGridControl169
         // later writes these values into the grid container.
         subGriderpparametros_archivos_Allowcollapsing = 0;
         subGriderpparametros_archivos_Allowselection = 0;
         subGriderpparametros_archivos_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = 16777215;
         Form.Caption = "Parametros SMSG";
         cmbParMetodo_Jsonclick = "";
         edtParExtensionArchivo_Jsonclick = "";
         edtParNombreArchivo_Jsonclick = "";
         edtParLinea_Jsonclick = "";
         subGriderpparametros_archivos_Class = "Grid";
         subGriderpparametros_archivos_Backcolorstyle = 2;
         // An Enabled value of 1 makes a control editable and 0 makes it read-only. On this page
         // the grid columns, description, FTP server, user and password, and SMSG path are
         // editable, while most other path and PDF FTP fields are set to 0.
         cmbParMetodo.Enabled = 1;
         edtParExtensionArchivo_Enabled = 1;
         edtParNombreArchivo_Enabled = 1;
         edtParLinea_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtParFTPPasswd_Jsonclick = "";
         edtParFTPPasswd_Enabled = 1;
         edtParFTPUser_Jsonclick = "";
         edtParFTPUser_Enabled = 1;
         edtParFTPServer_Jsonclick = "";
         edtParFTPServer_Enabled = 1;
         edtParRutaSAPGraba_Jsonclick = "";
         edtParRutaSAPGraba_Enabled = 0;
         edtParRutaSMSG_Jsonclick = "";
         edtParRutaSMSG_Enabled = 1;
         edtParRutaPDFURL_Jsonclick = "";
         edtParRutaPDFURL_Enabled = 0;
         edtParRutaProceso_Jsonclick = "";
         edtParRutaProceso_Enabled = 0;
         edtParRutaPDFGraba_Jsonclick = "";
         edtParRutaPDFGraba_Enabled = 0;
         edtParRutaLectura_Jsonclick = "";
         edtParRutaLectura_Enabled = 0;
         edtParRutaPDFLectura_Jsonclick = "";
         edtParRutaPDFLectura_Enabled = 0;
         dynParSistemaID_Jsonclick = "";
         // The system id combo is set read-only here, although its option list can still be served
         // by GXDLAPARSISTEMAID0N11.
         dynParSistemaID.Enabled = 0;
         edtParFTPPdfPasswd_Jsonclick = "";
         edtParFTPPdfPasswd_Enabled = 0;
         edtParFTPPdfUser_Jsonclick = "";
         edtParFTPPdfUser_Enabled = 0;
         edtParDescripcion_Jsonclick = "";
         edtParDescripcion_Enabled = 1;
         edtParFTPPdfServer_Jsonclick = "";
         edtParFTPPdfServer_Enabled = 0;
         edtParCodigo_Jsonclick = "";
         edtParCodigo_Enabled = 0;
         edttbCountry_Jsonclick = "";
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
         // The support label caption is set separately from the form caption, so the two texts can
         // differ.
         lblTxtsoporte_Caption = "Mantención Monedas";
         // Sets the display mode for the page's message list, which is used to show messages to
         // the user.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// This page has no dynamic load actions, so this hook does nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Maps each control field to the upper-case internal name that identifies it on the page.
      /// Field and name usually match apart from case and prefix, for example edtParCodigo to
      /// "PARCODIGO".
      /// </summary>
      protected void init_default_properties( )
      {
         // These names must stay stable and unique. Renaming one changes the identifier the client
         // uses for that control.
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
         lblTextblocktbcountry2_Internalname = "TEXTBLOCKTBCOUNTRY2";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockparcodigo_Internalname = "TEXTBLOCKPARCODIGO";
         edtParCodigo_Internalname = "PARCODIGO";
         tblTable6_Internalname = "TABLE6";
         lblTextblockparftpserver2_Internalname = "TEXTBLOCKPARFTPSERVER2";
         edtParFTPPdfServer_Internalname = "PARFTPPDFSERVER";
         lblTextblockparrutalectura2_Internalname = "TEXTBLOCKPARRUTALECTURA2";
         edtParDescripcion_Internalname = "PARDESCRIPCION";
         lblTextblockparftpuser2_Internalname = "TEXTBLOCKPARFTPUSER2";
         edtParFTPPdfUser_Internalname = "PARFTPPDFUSER";
         lblTextblockparftppasswd2_Internalname = "TEXTBLOCKPARFTPPASSWD2";
         edtParFTPPdfPasswd_Internalname = "PARFTPPDFPASSWD";
         tblTable5_Internalname = "TABLE5";
         lblTextblockparsistemaid_Internalname = "TEXTBLOCKPARSISTEMAID";
         dynParSistemaID_Internalname = "PARSISTEMAID";
         lblTextblockparrutapdflectura_Internalname = "TEXTBLOCKPARRUTAPDFLECTURA";
         edtParRutaPDFLectura_Internalname = "PARRUTAPDFLECTURA";
         lblTextblockparrutalectura_Internalname = "TEXTBLOCKPARRUTALECTURA";
         edtParRutaLectura_Internalname = "PARRUTALECTURA";
         lblTextblockparrutapdfgraba_Internalname = "TEXTBLOCKPARRUTAPDFGRABA";
         edtParRutaPDFGraba_Internalname = "PARRUTAPDFGRABA";
         lblTextblockparrutaproceso_Internalname = "TEXTBLOCKPARRUTAPROCESO";
         edtParRutaProceso_Internalname = "PARRUTAPROCESO";
         lblTextblockparrutapdfurl_Internalname = "TEXTBLOCKPARRUTAPDFURL";
         edtParRutaPDFURL_Internalname = "PARRUTAPDFURL";
         lblTextblockparftpuser3_Internalname = "TEXTBLOCKPARFTPUSER3";
         edtParRutaSMSG_Internalname = "PARRUTASMSG";
         lblTextblockparrutasapgraba2_Internalname = "TEXTBLOCKPARRUTASAPGRABA2";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblockparrutasapgraba_Internalname = "TEXTBLOCKPARRUTASAPGRABA";
         edtParRutaSAPGraba_Internalname = "PARRUTASAPGRABA";
         lblTextblockparftpserver_Internalname = "TEXTBLOCKPARFTPSERVER";
         edtParFTPServer_Internalname = "PARFTPSERVER";
         lblTextblockparftpuser_Internalname = "TEXTBLOCKPARFTPUSER";
         edtParFTPUser_Internalname = "PARFTPUSER";
         lblTextblockparftppasswd_Internalname = "TEXTBLOCKPARFTPPASSWD";
         edtParFTPPasswd_Internalname = "PARFTPPASSWD";
         tblTable4_Internalname = "TABLE4";
         lblTitlearchivos_Internalname = "TITLEARCHIVOS";
         tblTable3_Internalname = "TABLE3";
         edtParLinea_Internalname = "PARLINEA";
         edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO";
         edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO";
         cmbParMetodo_Internalname = "PARMETODO";
         tblTable7_Internalname = "TABLE7";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable8_Internalname = "TABLE8";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         // The form itself and the file grid also get internal names, so the grid can be addressed
         // as "GRIDERPPARAMETROS_ARCHIVOS".
         Form.Internalname = "FORM";
         subGriderpparametros_archivos_Internalname = "GRIDERPPARAMETROS_ARCHIVOS";
      }

      /// <summary>
      /// Describes the file grid to the client: first its container properties, then one column
      /// object per field, then the selection, hover and collapse settings. Columns are added in
      /// the order Linea, NombreArchivo, ExtensionArchivo, Metodo, and that order decides their
      /// position in the grid.
      /// </summary>
      protected void StartGridControl169( )
      {
         Griderpparametros_archivosContainer.AddObjectProperty("GridName", "Griderpparametros_archivos");
         Griderpparametros_archivosContainer.AddObjectProperty("Header", subGriderpparametros_archivos_Header);
         Griderpparametros_archivosContainer.AddObjectProperty("Class", "Grid");
         // Numbers are converted with NToC, using a width, zero decimals and "." as the separator,
         // and then left-trimmed. For example, 1 with width 4 gives "   1", which LTrim turns into
         // "1".
         Griderpparametros_archivosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Backcolorstyle), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("CmpContext", "");
         Griderpparametros_archivosContainer.AddObjectProperty("InMasterPage", "false");
         // GetNew is told whether this is an AJAX call, so each column object matches the current
         // request mode. A fresh column object is created before each field's properties are
         // added.
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The line number column's value comes from A188ParLinea as it is at this moment, so the
         // row fields must be loaded before the grid is described.
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A188ParLinea), 4, 0, ".", "")));
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
         Griderpparametros_archivosContainer.AddColumnProperties(Griderpparametros_archivosColumn);
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A187ParNombreArchivo));
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
         Griderpparametros_archivosContainer.AddColumnProperties(Griderpparametros_archivosColumn);
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A189ParExtensionArchivo));
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
         Griderpparametros_archivosContainer.AddColumnProperties(Griderpparametros_archivosColumn);
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A190ParMetodo));
         // The method column takes its enabled state from the combo control itself, while the
         // other columns use their own _Enabled fields. All enabled values use width 5.
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbParMetodo.Enabled), 5, 0, ".", "")));
         Griderpparametros_archivosContainer.AddColumnProperties(Griderpparametros_archivosColumn);
         // Selection and hover colors are written with width 9. The on/off flags for selection,
         // hover and collapse are written with width 1.
         Griderpparametros_archivosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Selectedindex), 4, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Allowselection), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Selectioncolor), 9, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Allowhovering), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Hoveringcolor), 9, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Allowcollapsing), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Restores the line number's enabled state from its default copy, undoing any per-row change
      /// before the next row is processed.
      /// </summary>
      protected void init_level_properties27( )
      {
         edtParLinea_Enabled = defedtParLinea_Enabled;
      }

      /// <summary>
      /// Writes the option list for the ParSistemaID combo for the given country. The data method
      /// fills two parallel lists, codes and descriptions, and this method turns them into a nested
      /// array of {"c": code, "d": description} objects.
      /// </summary>
      protected void GXDLAPARSISTEMAID0N11( string A1tbCountry )
      {
         // Only non-AJAX requests get a no-store header, which tells the browser not to cache the
         // list.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         // The outer array and the options array are both opened here. The two "]" below close
         // them in the reverse order.
         AddString( "[[") ;
         // This call must run before the loop, because it fills gxdynajaxctrlcodr and
         // gxdynajaxctrldescr, which the loop reads.
         GXDLAPARSISTEMAID_data0N11( A1tbCountry) ;
         gxdynajaxindex = 1;
         // The loop runs over the code list's count and reads the description list at the same
         // one-based index. Both lists therefore need at least that many items.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Codes and descriptions are escaped with EncodeJSConstant before they are placed
            // inside the quoted strings. With two options, the output is
            // [[{"c":"A","d":"x"},{"c":"B","d":"y"}]].
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((string)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // The separator field is written before each entry and becomes a comma once the first
            // entry is out. It is not reset in this method, so its value on entry decides what
            // comes before the first item.
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         // When no codes were found, ",101" is added after the empty options array, so the whole
         // response reads [[],101].
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101") ;
         }
         AddString( "]") ;
      }

	}
}
