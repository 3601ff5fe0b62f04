/*
 * Renders the HTML edit page for an export record whose line items sit in grid 185, and resets the
 * record's fields between uses. RenderHtmlOpenForm writes the head, scripts, body and form tag,
 * and the form's action carries the record key, mode and user. RenderHtmlContent wraps Draw in a
 * body div. RenderHtmlCloseForm then writes the integrity hash, the saved Z copies, the O values
 * and the current attribute values as hidden fields, followed by state and scripts.
 * ConfirmValues1H0 restores posted per-row saved values. The InitializeNonKey and InitAll methods
 * clear header (1H53) and line (1H54) attributes, their null flags and their saved copies.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class exportacionmarca : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies each posted grid row's ZT_-prefixed saved value into the matching Z-prefixed post
      /// key and deletes the ZT_ key, so later reads of the Z keys find these values. The line
      /// subtotal's O value is then handled the same way.
      /// </summary>
      protected void ConfirmValues1H0( )
      {
         // The index starts at 0 and is raised before use inside the loop, so rows 1 through
         // nRC_GXsfl_185 are handled. If the count is 0 or less, no row is touched, but the
         // subtotal lines after the loop still run.
         nGXsfl_185_idx = 0;
         // The row suffix is the index zero-padded to four characters, so row 7 gives "0007" and
         // keys such as "Z711ExpLinNro_0007".
         sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
         // Called once before the loop and again after each index change, each time with
         // sGXsfl_185_idx already matching nGXsfl_185_idx.
         SubsflControlProps_18554( ) ;
         // When the loop ends, nGXsfl_185_idx equals nRC_GXsfl_185, unless the count was not
         // positive.
         while ( nGXsfl_185_idx < nRC_GXsfl_185 )
         {
            nGXsfl_185_idx = (short)(nGXsfl_185_idx+1);
            sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
            SubsflControlProps_18554( ) ;
            // The five fields of each row move in pairs: the value is first read from the ZT_ key
            // and only then deleted, so the order within each pair matters.
            ChangePostValue( "Z711ExpLinNro_"+sGXsfl_185_idx, cgiGet( "ZT_Z711ExpLinNro_"+sGXsfl_185_idx)) ;
            DeletePostValue( "ZT_Z711ExpLinNro_"+sGXsfl_185_idx) ;
            ChangePostValue( "Z709ExpLinCodigo_"+sGXsfl_185_idx, cgiGet( "ZT_Z709ExpLinCodigo_"+sGXsfl_185_idx)) ;
            DeletePostValue( "ZT_Z709ExpLinCodigo_"+sGXsfl_185_idx) ;
            ChangePostValue( "Z708ExpLinCantidad_"+sGXsfl_185_idx, cgiGet( "ZT_Z708ExpLinCantidad_"+sGXsfl_185_idx)) ;
            DeletePostValue( "ZT_Z708ExpLinCantidad_"+sGXsfl_185_idx) ;
            ChangePostValue( "Z710ExpLinDescripcion_"+sGXsfl_185_idx, cgiGet( "ZT_Z710ExpLinDescripcion_"+sGXsfl_185_idx)) ;
            DeletePostValue( "ZT_Z710ExpLinDescripcion_"+sGXsfl_185_idx) ;
            ChangePostValue( "Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx, cgiGet( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx)) ;
            DeletePostValue( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx) ;
         }
         // The subtotal's O value has no row suffix and is copied once, outside the loop.
         ChangePostValue( "O713ExpLinSubTotal", cgiGet( "T713ExpLinSubTotal")) ;
         DeletePostValue( "T713ExpLinSubTotal") ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// The steps run in a fixed order: title, optional BASE tag, style sheets, script sources,
      /// raw header HTML, closing the header, then the body tag and the form tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser type 1 or 5, and only when the version string is
         // exactly "7.0". StrCmp returns 0 on equality.
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               // Each script URL gets a query suffix built from the build number, so a different
               // build number produces a different URL.
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
            }
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // gxcfg.js uses GetCacheInvalidationToken for its suffix instead of the build number.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( );
         // These data attributes go into the body tag at the write just below.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";"+"color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         // The body starts fully transparent, set through both -moz-opacity and opacity.
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is not blank after trimming
         // trailing spaces.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( Form.Background))) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background)+")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action posts back to exportacionmarca.aspx with four URL-encoded values. The type
         // uses up to 3 digits and the folio up to 10 digits; mode and user are right-trimmed. For
         // example, type 33 and folio 1200 give the values "33" and "1200". GetSelfLink builds the
         // same link.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("exportacionmarca.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7ExpUsuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Gx_mode","ExpUsuario"}) +"\">") ;
         // The three event fields are written empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The isJsOutputEnabled result is stored in toggleJsOutput once the form header has been
         // written.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// GXKey is the GX_SESSION_ID cookie decrypted with the server key. A salt entry and nine
      /// field values, each formatted with its picture and mostly right-trimmed, are collected.
      /// Their serialized string is hashed with GXKey into the hidden field "hsh", and the values
      /// are then logged as JSON. Changing any formatting here changes the hash that is produced.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt is a fixed string and is added first, ahead of the field values.
         forbiddenHiddens.Add("hshsalt", "hshExportacionMarca");
         forbiddenHiddens.Add("ExpRznSocEmis", StringUtil.RTrim( context.localUtil.Format( A753ExpRznSocEmis, "@!")));
         forbiddenHiddens.Add("ExpMarca", StringUtil.RTrim( context.localUtil.Format( A714ExpMarca, "@!")));
         forbiddenHiddens.Add("ExpVin", StringUtil.RTrim( context.localUtil.Format( A725ExpVin, "@!")));
         forbiddenHiddens.Add("ExpRutEmisor", StringUtil.RTrim( context.localUtil.Format( A752ExpRutEmisor, "")));
         // The mode is included in the hash alongside the record fields.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("ExpUsuario", StringUtil.RTrim( context.localUtil.Format( A755ExpUsuario, "@!")));
         forbiddenHiddens.Add("ExpDTEEstado", StringUtil.RTrim( context.localUtil.Format( A703ExpDTEEstado, "@!")));
         forbiddenHiddens.Add("ExpDTEForma", StringUtil.RTrim( context.localUtil.Format( A745ExpDTEForma, "")));
         // The VAT rate uses the ZZZ9 picture (up to four digits) and, unlike the other entries,
         // is not right-trimmed.
         forbiddenHiddens.Add("ExpTasaIVA", context.localUtil.Format( (decimal)(A754ExpTasaIVA), "ZZZ9"));
         // The hash covers forbiddenHiddens.ToString(), while the log line below uses
         // ToJSonString().
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("exportacionmarca:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the integrity hash first. Next come the Z copies of the header fields as last
      /// loaded, the O total, the confirmation and modification flags, the mode, the grid row
      /// count, and finally current attribute values that have no visible input of their own.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // Numbers are written with their field's length and decimal count and then left-trimmed;
         // text fields are right-trimmed.
         GxWebStd.gx_hidden_field( context, "Z706ExpDTETipo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z706ExpDTETipo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z705ExpDTEFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z705ExpDTEFolio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z755ExpUsuario", StringUtil.RTrim( Z755ExpUsuario));
         GxWebStd.gx_hidden_field( context, "Z703ExpDTEEstado", StringUtil.RTrim( Z703ExpDTEEstado));
         GxWebStd.gx_hidden_field( context, "Z745ExpDTEForma", StringUtil.RTrim( Z745ExpDTEForma));
         GxWebStd.gx_hidden_field( context, "Z752ExpRutEmisor", StringUtil.RTrim( Z752ExpRutEmisor));
         GxWebStd.gx_hidden_field( context, "Z753ExpRznSocEmis", StringUtil.RTrim( Z753ExpRznSocEmis));
         // Dates are written with DToC using "/" as the separator.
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
         GxWebStd.gx_hidden_field( context, "Z787ExpTipoCambio", StringUtil.LTrim( StringUtil.NToC( Z787ExpTipoCambio, 8, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z788ExpCosto", StringUtil.LTrim( StringUtil.NToC( Z788ExpCosto, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z789ExpCostoAdicional", StringUtil.LTrim( StringUtil.NToC( Z789ExpCostoAdicional, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z698ClienteAcreedor", StringUtil.RTrim( Z698ClienteAcreedor));
         GxWebStd.gx_hidden_field( context, "Z729MTCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z729MTCodigo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z403MonedaCodigo", StringUtil.RTrim( Z403MonedaCodigo));
         GxWebStd.gx_hidden_field( context, "Z212FPCodigo", StringUtil.RTrim( Z212FPCodigo));
         // O724ExpTotal holds the total's earlier value, which InitializeNonKey1H53 sets from
         // A724ExpTotal.
         GxWebStd.gx_hidden_field( context, "O724ExpTotal", StringUtil.LTrim( StringUtil.NToC( O724ExpTotal, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The field named as the row count takes the current grid index nGXsfl_185_idx. After
         // ConfirmValues1H0's loop, that index equals nRC_GXsfl_185.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_185", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_185_idx), 8, 0, ",", "")));
         // The mode is written twice, as "Mode" above and as "vMODE" here.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vEXPUSUARIO", StringUtil.RTrim( AV7ExpUsuario));
         GxWebStd.gx_hidden_field( context, "EXPUSUARIO", StringUtil.RTrim( A755ExpUsuario));
         GxWebStd.gx_hidden_field( context, "EXPDTEESTADO", StringUtil.RTrim( A703ExpDTEEstado));
         GxWebStd.gx_hidden_field( context, "CLIENTEPAIS", StringUtil.RTrim( A744ClientePais));
         GxWebStd.gx_hidden_field( context, "EXPDTEFORMA", StringUtil.RTrim( A745ExpDTEForma));
         GxWebStd.gx_hidden_field( context, "EXPTASAIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A754ExpTasaIVA), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CLIENTENOMBRE", StringUtil.RTrim( A701ClienteNombre));
      }

      /// <summary>
      /// Order of output: the hidden fields, the focus control, the AJAX encryption key, the
      /// security token, component objects, server commands, state, the closing form tag, and
      /// lastly the script includes, which land after the form.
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
      /// Runs standaloneStartup and then returns 1 for an AJAX call and 0 otherwise, keeping the
      /// same value in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// The body div's class is "gx-ct-body " plus Form.Class and "-fx". A blank class falls back
      /// to "Form", so a blank Form.Class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always returns true, which matches the data-HasEnter="true" attribute written on the body
      /// tag.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Must produce the same URL as the form action in RenderHtmlOpenForm, including the same
      /// four parameter names in the same order.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("exportacionmarca.aspx", new object[] {UrlEncode(StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7ExpUsuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Gx_mode","ExpUsuario"})  ;
      }

      public override string GetPgmname( )
      {
         return "ExportacionMarca" ;
      }

      public override string GetPgmdesc( )
      {
         return "Exportacion Marca" ;
      }

      /// <summary>
      /// Sets every non-key header attribute to "", 0 or DateTime.MinValue, sends each one to the
      /// client through AssignAttri, and then clears the matching Z copies. Each null flag is first
      /// set to false. Some flags are then recomputed from the value and so end up true: for
      /// example, ExpVin "" makes n725ExpVin true. Fields without that recompute, such as
      /// ExpUsuario, stay non-null and empty.
      /// </summary>
      protected void InitializeNonKey1H53( )
      {
         A755ExpUsuario = "";
         n755ExpUsuario = false;
         AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
         A703ExpDTEEstado = "";
         n703ExpDTEEstado = false;
         AssignAttri("", false, "A703ExpDTEEstado", A703ExpDTEEstado);
         A745ExpDTEForma = "";
         n745ExpDTEForma = false;
         AssignAttri("", false, "A745ExpDTEForma", A745ExpDTEForma);
         A752ExpRutEmisor = "";
         n752ExpRutEmisor = false;
         AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
         // A752ExpRutEmisor was just set to "", so this recompute always yields true.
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
         // MTCodigo is left non-null with value 0; it gets no recompute.
         A729MTCodigo = 0;
         n729MTCodigo = false;
         AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
         A403MonedaCodigo = "";
         n403MonedaCodigo = false;
         AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
         A212FPCodigo = "";
         n212FPCodigo = false;
         AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
         // DateTime.MinValue stands for an empty date, so the comparison that follows sets the
         // null flag to true.
         A704ExpDTEFecha = DateTime.MinValue;
         n704ExpDTEFecha = false;
         AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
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
         A717ExpPesoNeto = 0;
         n717ExpPesoNeto = false;
         AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
         n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false);
         A716ExpPesoBruto = 0;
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
         n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false);
         // The VAT rate, cost and additional cost stay non-null at zero, whereas the zeroed
         // weights, ports and exchange rate become null.
         A754ExpTasaIVA = 0;
         n754ExpTasaIVA = false;
         AssignAttri("", false, "A754ExpTasaIVA", StringUtil.LTrimStr( (decimal)(A754ExpTasaIVA), 4, 0));
         A787ExpTipoCambio = 0;
         n787ExpTipoCambio = false;
         AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
         n787ExpTipoCambio = ((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false);
         A788ExpCosto = 0;
         n788ExpCosto = false;
         AssignAttri("", false, "A788ExpCosto", StringUtil.LTrimStr( A788ExpCosto, 12, 2));
         A789ExpCostoAdicional = 0;
         n789ExpCostoAdicional = false;
         AssignAttri("", false, "A789ExpCostoAdicional", StringUtil.LTrimStr( A789ExpCostoAdicional, 12, 2));
         // O724ExpTotal takes the current A724ExpTotal, which this method does not reset; it only
         // re-sends it and clears its null flag.
         O724ExpTotal = A724ExpTotal;
         n724ExpTotal = false;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         // These are the same Z fields that SendCloseFormHiddens writes back as hidden values.
         Z755ExpUsuario = "";
         Z703ExpDTEEstado = "";
         Z745ExpDTEForma = "";
         Z752ExpRutEmisor = "";
         Z753ExpRznSocEmis = "";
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
         Z787ExpTipoCambio = 0;
         Z788ExpCosto = 0;
         Z789ExpCostoAdicional = 0;
         Z698ClienteAcreedor = "";
         Z729MTCodigo = 0;
         Z403MonedaCodigo = "";
         Z212FPCodigo = "";
      }

      /// <summary>
      /// Header level clears only non-key fields; the key attributes A706ExpDTETipo and
      /// A705ExpDTEFolio are left unchanged.
      /// </summary>
      protected void InitAll1H53( )
      {
         InitializeNonKey1H53( ) ;
      }

      /// <summary>
      /// On insert, the user attribute is taken from i755ExpUsuario, marked non-null and sent to
      /// the client.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A755ExpUsuario = i755ExpUsuario;
         n755ExpUsuario = false;
         AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
      }

      /// <summary>
      /// Clears the line attributes and their Z copies without sending anything to the client.
      /// </summary>
      protected void InitializeNonKey1H54( )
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
         // This runs after the subtotal is zeroed, so O713ExpLinSubTotal also becomes 0.
         O713ExpLinSubTotal = A713ExpLinSubTotal;
         Z709ExpLinCodigo = "";
         Z708ExpLinCantidad = 0;
         Z710ExpLinDescripcion = "";
         Z712ExpLinPrecioUnitario = 0;
      }

      /// <summary>
      /// Unlike the header version, this also clears the line key A711ExpLinNro before the non-key
      /// fields.
      /// </summary>
      protected void InitAll1H54( )
      {
         A711ExpLinNro = "";
         InitializeNonKey1H54( ) ;
      }

      protected void StandaloneModalInsert1H54( )
      {
      }

      /// <summary>
      /// Adds the calendar style sheet, then a theme style sheet named after the current theme,
      /// then every script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The list is 1-based, so the loop runs from 1 to Count inclusive; an empty list adds
         // nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // These scripts use a fixed query suffix instead of the build number or cache token.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20264319544487", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Called last in RenderHtmlCloseForm, so these scripts are added after the closing form tag.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("exportacionmarca.js", "?20264319544487", false, true);
      }

      /// <summary>
      /// The line-number combo's Enabled state is restored from its default,
      /// defcmbExpLinNro_Enabled.
      /// </summary>
      protected void init_level_properties54( )
      {
         cmbExpLinNro.Enabled = defcmbExpLinNro_Enabled;
      }
   }
}
