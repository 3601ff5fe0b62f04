/*
 * Writes the closing part of the credit/debit export form page and resets the form's fields.
 * RenderHtmlCloseForm drives the close: SendCloseFormHiddens first emits an integrity hash over a
 * chosen set of field values, then writes the Z- and O-prefixed values, counters and mode as
 * hidden inputs, and the framework state follows before "</form>" and the scripts. The
 * InitializeNonKey and InitAll methods reset the header level (1I53) and the two line levels
 * (1I54, 1I55) to empty, zero or DateTime.MinValue. StartGridControl185 describes the detail
 * grid's properties and its six columns. All methods read and write the same instance fields,
 * Gx_mode and context.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class exportacioncredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void send_integrity_footer_hashes( )
      {
         // The hash key is the GX_SESSION_ID cookie value, decrypted with the server key, so the
         // hash is tied to the current session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // A fresh property set is built on each call, so only the salt and the seven entries
         // added below go into the hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshExportacionCredito");
         // Each text value is formatted with its picture and right-trimmed before it is added.
         // Changing a picture, the trim or which fields are listed changes the resulting hash
         // string.
         forbiddenHiddens.Add("ExpRznSocEmis", StringUtil.RTrim( context.localUtil.Format( A753ExpRznSocEmis, "@!")));
         forbiddenHiddens.Add("ExpRutEmisor", StringUtil.RTrim( context.localUtil.Format( A752ExpRutEmisor, "")));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("ExpUsuario", StringUtil.RTrim( context.localUtil.Format( A755ExpUsuario, "@!")));
         forbiddenHiddens.Add("ExpDTEEstado", StringUtil.RTrim( context.localUtil.Format( A703ExpDTEEstado, "@!")));
         forbiddenHiddens.Add("ExpVin", StringUtil.RTrim( context.localUtil.Format( A725ExpVin, "@!")));
         // The number is formatted with the "ZZZ9" picture and, unlike the text entries, is not
         // trimmed.
         forbiddenHiddens.Add("ExpTasaIVA", context.localUtil.Format( (decimal)(A754ExpTasaIVA), "ZZZ9"));
         // The set is turned into a string, hashed with the session key and written as the hidden
         // field "hsh".
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Logs the same set as JSON, so the hashed names and values can be compared in the log.
         GXUtil.WriteLogInfo("exportacioncredito:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Called from RenderHtmlCloseForm while the form is still open, so every hidden field
      /// written here lands inside the form.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // NToC turns the number into text of the given width and decimals, and LTrim drops the
         // leading padding; a folio of 1234 with width 10 and 0 decimals is sent as "1234".
         GxWebStd.gx_hidden_field( context, "Z706ExpDTETipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z706ExpDTETipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z705ExpDTEFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z705ExpDTEFolio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z755ExpUsuario", StringUtil.RTrim( Z755ExpUsuario));
         GxWebStd.gx_hidden_field( context, "Z703ExpDTEEstado", StringUtil.RTrim( Z703ExpDTEEstado));
         GxWebStd.gx_hidden_field( context, "Z745ExpDTEForma", StringUtil.RTrim( Z745ExpDTEForma));
         GxWebStd.gx_hidden_field( context, "Z752ExpRutEmisor", StringUtil.RTrim( Z752ExpRutEmisor));
         GxWebStd.gx_hidden_field( context, "Z753ExpRznSocEmis", StringUtil.RTrim( Z753ExpRznSocEmis));
         GxWebStd.gx_hidden_field( context, "Z787ExpTipoCambio", StringUtil.LTrim( StringUtil.NToC( Z787ExpTipoCambio, 8, 2, ",", "")));
         // Dates are written with DToC using "/" as the separator, and the same is done for the
         // shipment date below.
         GxWebStd.gx_hidden_field( context, "Z704ExpDTEFecha", context.localUtil.DToC( Z704ExpDTEFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z707ExpFechaEmbarque", context.localUtil.DToC( Z707ExpFechaEmbarque, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z715ExpNave", StringUtil.RTrim( Z715ExpNave));
         GxWebStd.gx_hidden_field( context, "Z714ExpMarca", StringUtil.RTrim( Z714ExpMarca));
         GxWebStd.gx_hidden_field( context, "Z717ExpPesoNeto", StringUtil.LTrim( StringUtil.NToC( Z717ExpPesoNeto, 8, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z716ExpPesoBruto", StringUtil.LTrim( StringUtil.NToC( Z716ExpPesoBruto, 8, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z719ExpPuertoOrigen", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z719ExpPuertoOrigen), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z718ExpPuertoDestino", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z718ExpPuertoDestino), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z725ExpVin", StringUtil.RTrim( Z725ExpVin));
         GxWebStd.gx_hidden_field( context, "Z754ExpTasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z754ExpTasaIVA), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z698ClienteAcreedor", StringUtil.RTrim( Z698ClienteAcreedor));
         GxWebStd.gx_hidden_field( context, "Z729MTCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z729MTCodigo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z403MonedaCodigo", StringUtil.RTrim( Z403MonedaCodigo));
         GxWebStd.gx_hidden_field( context, "Z212FPCodigo", StringUtil.RTrim( Z212FPCodigo));
         // Sends the total as it was captured in O724ExpTotal, which InitializeNonKey1I53 copies
         // from A724ExpTotal, with 12 digits and 2 decimals.
         GxWebStd.gx_hidden_field( context, "O724ExpTotal", StringUtil.LTrim( StringUtil.NToC( O724ExpTotal, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The two row counters come from the current index of each grid's row loop,
         // nGXsfl_185_idx and nGXsfl_203_idx, not from a separate count.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_185", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_185_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_203", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_203_idx), 8, 0, ",", "")));
         // The mode is written a second time here under "vMODE", after the "Mode" field above;
         // both hold Gx_mode.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // Unlike the Z fields, these carry the current A and AV values, so the page gets both the
         // saved and the current values.
         GxWebStd.gx_hidden_field( context, "vEXPUSUARIO", StringUtil.RTrim( AV7ExpUsuario));
         GxWebStd.gx_hidden_field( context, "EXPUSUARIO", StringUtil.RTrim( A755ExpUsuario));
         GxWebStd.gx_hidden_field( context, "EXPDTEESTADO", StringUtil.RTrim( A703ExpDTEEstado));
         GxWebStd.gx_hidden_field( context, "CLIENTEPAIS", StringUtil.RTrim( A744ClientePais));
         GxWebStd.gx_hidden_field( context, "EXPVIN", StringUtil.RTrim( A725ExpVin));
         GxWebStd.gx_hidden_field( context, "EXPTASAIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A754ExpTasaIVA), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CLIENTENOMBRE", StringUtil.RTrim( A701ClienteNombre));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV9tbCountry));
      }

      /// <summary>
      /// The order matters: the hidden fields, focus control, Ajax key, security token, component
      /// objects, server commands and state are all written before "&lt;/form&gt;" so they stay
      /// inside the form, and the scripts are added after it closes.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup first, then returns 1 when the request is an Ajax call and 0
      /// otherwise; the same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         if ( (bool)(isAjaxCallMode( )) )
         {
            gxajaxcallmode = 1;
         }
         else
         {
            gxajaxcallmode = 0;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the Draw output in one div whose class is built from the form class.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // If Form.Class is empty after trimming, the class is "gx-ct-body Form-fx"; with a form
         // class of "Main" it is "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Events are handled by handing control straight to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return (Form ) ;
      }

      /// <summary>
      /// Builds the page link from four values joined by commas: the type trimmed to 3 digits, the
      /// folio to 10 digits, the trimmed mode and the trimmed user variable, each URL-encoded. For
      /// type 33, folio 1234, mode M and user U the query is "?33,1234,M,U" after formatLink's
      /// result.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("exportacioncredito.aspx")  + "?" + UrlEncode(StringUtil.LTrimStr(A706ExpDTETipo,3,0)) + "," + UrlEncode(StringUtil.LTrimStr(A705ExpDTEFolio,10,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.RTrim(AV7ExpUsuario)) ;
      }

      public override String GetPgmname( )
      {
         return "ExportacionCredito" ;
      }

      public override String GetPgmdesc( )
      {
         return "Exportacion Credito/Debito" ;
      }

      /// <summary>
      /// Resets every non-key header field and pushes each new value to the client with
      /// AssignAttri. The key fields A706ExpDTETipo and A705ExpDTEFolio are not touched here.
      /// </summary>
      protected void InitializeNonKey1I53( )
      {
         // Each flag is set to false together with its field. For some fields it is then
         // recomputed from the new value.
         A755ExpUsuario = "";
         n755ExpUsuario = false;
         AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
         A703ExpDTEEstado = "";
         n703ExpDTEEstado = false;
         AssignAttri("", false, "A703ExpDTEEstado", A703ExpDTEEstado);
         A745ExpDTEForma = "";
         n745ExpDTEForma = false;
         AssignAttri("", false, "A745ExpDTEForma", A745ExpDTEForma);
         // The flag is recomputed from the value just cleared. The trimmed string is empty, so the
         // flag always ends up true here, and the same holds for the other fields recomputed
         // below.
         n745ExpDTEForma = (String.IsNullOrEmpty(StringUtil.RTrim( A745ExpDTEForma)) ? true : false);
         A752ExpRutEmisor = "";
         n752ExpRutEmisor = false;
         AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
         n752ExpRutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A752ExpRutEmisor)) ? true : false);
         A753ExpRznSocEmis = "";
         n753ExpRznSocEmis = false;
         AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
         n753ExpRznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A753ExpRznSocEmis)) ? true : false);
         A698ClienteAcreedor = "";
         n698ClienteAcreedor = false;
         AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false);
         A701ClienteNombre = "";
         n701ClienteNombre = false;
         AssignAttri("", false, "A701ClienteNombre", A701ClienteNombre);
         A699ClienteDireccion = "";
         n699ClienteDireccion = false;
         AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
         A744ClientePais = "";
         n744ClientePais = false;
         AssignAttri("", false, "A744ClientePais", A744ClientePais);
         A729MTCodigo = 0;
         n729MTCodigo = false;
         AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
         A403MonedaCodigo = "";
         n403MonedaCodigo = false;
         AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
         A787ExpTipoCambio = 0;
         n787ExpTipoCambio = false;
         AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
         // Numeric fields use a zero test for the flag: a value of 0 gives true. The just-reset
         // value is 0, so the flag ends true.
         n787ExpTipoCambio = ((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false);
         A212FPCodigo = "";
         n212FPCodigo = false;
         AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
         A704ExpDTEFecha = DateTime.MinValue;
         n704ExpDTEFecha = false;
         AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
         // Date fields use DateTime.MinValue as the empty value, so the flag ends true right after
         // the reset.
         n704ExpDTEFecha = ((DateTime.MinValue==A704ExpDTEFecha) ? true : false);
         A707ExpFechaEmbarque = DateTime.MinValue;
         n707ExpFechaEmbarque = false;
         AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
         n707ExpFechaEmbarque = ((DateTime.MinValue==A707ExpFechaEmbarque) ? true : false);
         A715ExpNave = "";
         n715ExpNave = false;
         AssignAttri("", false, "A715ExpNave", A715ExpNave);
         n715ExpNave = (String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ? true : false);
         A714ExpMarca = "";
         n714ExpMarca = false;
         AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
         // A number flag such as this one is recomputed, while fields like A714ExpMarca,
         // A725ExpVin and A754ExpTasaIVA keep their flag at false after being cleared.
         A717ExpPesoNeto = (decimal)(0);
         n717ExpPesoNeto = false;
         AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
         n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false);
         A716ExpPesoBruto = (decimal)(0);
         n716ExpPesoBruto = false;
         AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
         n716ExpPesoBruto = ((Convert.ToDecimal(0)==A716ExpPesoBruto) ? true : false);
         A719ExpPuertoOrigen = 0;
         n719ExpPuertoOrigen = false;
         AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
         n719ExpPuertoOrigen = ((0==A719ExpPuertoOrigen) ? true : false);
         A718ExpPuertoDestino = 0;
         n718ExpPuertoDestino = false;
         AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
         n718ExpPuertoDestino = ((0==A718ExpPuertoDestino) ? true : false);
         A725ExpVin = "";
         n725ExpVin = false;
         AssignAttri("", false, "A725ExpVin", A725ExpVin);
         A754ExpTasaIVA = 0;
         n754ExpTasaIVA = false;
         AssignAttri("", false, "A754ExpTasaIVA", StringUtil.LTrimStr( (decimal)(A754ExpTasaIVA), 4, 0));
         // A724ExpTotal is not reset. Its current value is copied to O724ExpTotal, later sent as a
         // hidden field, and also reassigned to the client unchanged.
         O724ExpTotal = A724ExpTotal;
         n724ExpTotal = false;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         // Every Z-prefixed header value is cleared too, so SendCloseFormHiddens then sends empty
         // strings, zeros and MinValue dates for them.
         Z755ExpUsuario = "";
         Z703ExpDTEEstado = "";
         Z745ExpDTEForma = "";
         Z752ExpRutEmisor = "";
         Z753ExpRznSocEmis = "";
         Z787ExpTipoCambio = 0;
         Z704ExpDTEFecha = DateTime.MinValue;
         Z707ExpFechaEmbarque = DateTime.MinValue;
         Z715ExpNave = "";
         Z714ExpMarca = "";
         Z717ExpPesoNeto = 0;
         Z716ExpPesoBruto = 0;
         Z719ExpPuertoOrigen = 0;
         Z718ExpPuertoDestino = 0;
         Z725ExpVin = "";
         Z754ExpTasaIVA = 0;
         Z698ClienteAcreedor = "";
         Z729MTCodigo = 0;
         Z403MonedaCodigo = "";
         Z212FPCodigo = "";
      }

      /// <summary>
      /// For the header level, a full reset is the same as the non-key reset, because no key field
      /// is cleared here.
      /// </summary>
      protected void InitAll1I53( )
      {
         InitializeNonKey1I53( ) ;
      }

      /// <summary>
      /// In insert mode the user field takes the value held in i755ExpUsuario, and its flag is set
      /// to false.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A755ExpUsuario = i755ExpUsuario;
         n755ExpUsuario = false;
         AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
      }

      /// <summary>
      /// Resets one row of the first line level. The subtotal is set to 0 first, so
      /// O713ExpLinSubTotal also ends as 0.
      /// </summary>
      protected void InitializeNonKey1I54( )
      {
         A713ExpLinSubTotal = 0;
         A709ExpLinCodigo = "";
         n709ExpLinCodigo = false;
         A708ExpLinCantidad = 0;
         n708ExpLinCantidad = false;
         A710ExpLinDescripcion = "";
         n710ExpLinDescripcion = false;
         A712ExpLinPrecioUnitario = 0;
         n712ExpLinPrecioUnitario = false;
         O713ExpLinSubTotal = A713ExpLinSubTotal;
         Z709ExpLinCodigo = "";
         Z708ExpLinCantidad = 0;
         Z710ExpLinDescripcion = "";
         Z712ExpLinPrecioUnitario = 0;
      }

      /// <summary>
      /// Unlike the header level, the row reset also clears the line number key before the non-key
      /// fields.
      /// </summary>
      protected void InitAll1I54( )
      {
         A711ExpLinNro = "";
         InitializeNonKey1I54( ) ;
      }

      /// <summary>
      /// The line levels need no insert-mode defaults, so both methods have an empty body.
      /// </summary>
      protected void StandaloneModalInsert1I54( )
      {
      }

      /// <summary>
      /// Resets the date and reason of one row of the second line level, both as current and as
      /// Z-prefixed values.
      /// </summary>
      protected void InitializeNonKey1I55( )
      {
         A720ExpRefFecha = DateTime.MinValue;
         n720ExpRefFecha = false;
         A722ExpRefRazon = "";
         n722ExpRefRazon = false;
         Z720ExpRefFecha = DateTime.MinValue;
         Z722ExpRefRazon = "";
      }

      /// <summary>
      /// Clears both key fields of the row, the type and the folio, before the non-key reset.
      /// </summary>
      protected void InitAll1I55( )
      {
         A723ExpRefTipo = 0;
         A721ExpRefFolio = "";
         InitializeNonKey1I55( ) ;
      }

      protected void StandaloneModalInsert1I55( )
      {
      }

      /// <summary>
      /// Adds the calendar style sheet, then the theme style sheet, whose file name comes from the
      /// current theme and which carries a cache token.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Jscriptsrc is read from index 1 up to Count inclusive. With an empty list the loop body
         // never runs and no extra scripts are added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264319545328", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The messages script uses the cache token, while the page script uses a fixed query string.
      /// Both are added after "&lt;/form&gt;" is written.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("exportacioncredito.js", "?20264319545329", false, true);
      }

      /// <summary>
      /// Restores the line-number combo's Enabled state from its default, which StartGridControl185
      /// then reads for the first column.
      /// </summary>
      protected void init_level_properties54( )
      {
         cmbExpLinNro.Enabled = defcmbExpLinNro_Enabled;
      }

      /// <summary>
      /// Restores the Enabled state of both key controls of the second line level from their
      /// defaults.
      /// </summary>
      protected void init_level_properties55( )
      {
         edtExpRefFolio_Enabled = defedtExpRefFolio_Enabled;
         dynExpRefTipo.Enabled = defdynExpRefTipo_Enabled;
      }

      /// <summary>
      /// Fills the grid container's properties for the 185 detail grid. Numbers here use "." as the
      /// decimal separator, where the hidden fields use ",".
      /// </summary>
      protected void StartGridControl185( )
      {
         Gridexportacionservicio_detalleContainer.AddObjectProperty("GridName", "Gridexportacionservicio_detalle");
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Header", subGridexportacionservicio_detalle_Header);
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Class", "WorkWith");
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Backcolorstyle), 1, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Width), 9, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("CmpContext", "");
         Gridexportacionservicio_detalleContainer.AddObjectProperty("InMasterPage", "false");
         // A new column object is created for each column and filled with its Value and Enabled
         // before it is added. Columns go in this order: line number, code, quantity, description,
         // unit price and subtotal.
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A711ExpLinNro));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A709ExpLinCodigo));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The quantity is sent as a whole number up to 6 digits wide.
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ".", "")));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( A710ExpLinDescripcion));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Unit price and subtotal are sent with 14 digits and 2 decimals.
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ".", "")));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         Gridexportacionservicio_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The subtotal shows the current A713ExpLinSubTotal, which InitializeNonKey1I54 sets to 0
         // for a cleared row.
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ".", "")));
         Gridexportacionservicio_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddColumnProperties(Gridexportacionservicio_detalleColumn);
         // After the columns, the selection, hovering and collapsing settings are copied from the
         // subGrid fields, with width 1 for the on/off values and width 9 for the colors.
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Selectedindex), 4, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowselection), 1, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Selectioncolor), 9, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowhovering), 1, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Hoveringcolor), 9, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Allowcollapsing), 1, 0, ".", "")));
         Gridexportacionservicio_detalleContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridexportacionservicio_detalle_Collapsed), 1, 0, ".", "")));
      }
   }
}
