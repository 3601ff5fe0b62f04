/*
 * Renders the HTML page and form for the DTE Finanzas transaction, and moves per-row values posted
 * under "ZT_" names back to their plain names for the two grids. RenderHtmlOpenForm writes the
 * title, script includes, body and form tag; the form's action URL carries the country, document
 * type, folio, mode and user values. RenderHtmlCloseForm155 finishes the page through
 * SendCloseFormHiddens, which first calls send_integrity_footer_hashes so the "hsh" and "hsh2"
 * fields come before the record's Z-, O- and variable hidden fields. Record values (A*), saved
 * copies (Z*, O*) and the grid indexes are class fields shared by these methods.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class dtefinanzas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies the current Enabled flags of eight grid-cell controls into matching def-prefixed
      /// fields. The copy holds whatever the edt*_Enabled fields contain at call time, so calling
      /// it before they are set captures their earlier values.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtMontoItem_Enabled = edtMontoItem_Enabled;
         defedtPrcItem_Enabled = edtPrcItem_Enabled;
         defedtQtyItem_Enabled = edtQtyItem_Enabled;
         defedtDscItem_Enabled = edtDscItem_Enabled;
         defedtNmbItem_Enabled = edtNmbItem_Enabled;
         defedtNmbOrden_Enabled = edtNmbOrden_Enabled;
         defedtFolioRef_Enabled = edtFolioRef_Enabled;
         defedtTpoDocRef_Enabled = edtTpoDocRef_Enabled;
      }

      /// <summary>
      /// Loops over the rows of grid 169 and then grid 217. For each row it copies the value posted
      /// as "ZT_" + name + "_" + row suffix into name + "_" + row suffix, then removes the "ZT_"
      /// entry. Rows run from 1 up to and including nRC_GXsfl_169 (or nRC_GXsfl_217). When that
      /// count is 0 the loop body never runs, and only the zero-index setup call happens.
      /// </summary>
      protected void ConfirmValues150( )
      {
         nGXsfl_169_idx = 0;
         // The row suffix is the index left-padded with zeros to four characters, so index 0 gives
         // "0000".
         sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
         // Called once with index 0 before the loop, then again after every index change, so it
         // always runs with the current row suffix.
         SubsflControlProps_16968( ) ;
         while ( nGXsfl_169_idx < nRC_GXsfl_169 )
         {
            nGXsfl_169_idx = (int)(nGXsfl_169_idx+1);
            // Example: on the twelfth pass the index becomes 12 and the suffix becomes "0012", so
            // the first key read is "ZT_Z584NmbOrden_0012".
            sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
            SubsflControlProps_16968( ) ;
            // Each value is read from its "ZT_" key before that key is deleted. Reversing the two
            // calls would read the value after its entry had already been removed.
            ChangePostValue( "Z584NmbOrden_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z584NmbOrden_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z584NmbOrden_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z48NmbItem_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z48NmbItem_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z48NmbItem_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z56MontoItem_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z56MontoItem_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z56MontoItem_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z49DscItem_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z49DscItem_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z49DscItem_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z821DscItemAdic_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z821DscItemAdic_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z821DscItemAdic_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z50IndExe_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z50IndExe_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z50IndExe_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z51QtyItem_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z51QtyItem_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z51QtyItem_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z52UnmdItem_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z52UnmdItem_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z52UnmdItem_"+sGXsfl_169_idx) ;
            ChangePostValue( "Z53PrcItem_"+sGXsfl_169_idx, cgiGet( "ZT_"+"Z53PrcItem_"+sGXsfl_169_idx)) ;
            DeletePostValue( "ZT_"+"Z53PrcItem_"+sGXsfl_169_idx) ;
         }
         // Same pattern for grid 217, which has its own index, row count and property call, and
         // moves five fields per row.
         nGXsfl_217_idx = 0;
         sGXsfl_217_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_217_idx), 4, 0), 4, "0");
         SubsflControlProps_21725( ) ;
         while ( nGXsfl_217_idx < nRC_GXsfl_217 )
         {
            nGXsfl_217_idx = (int)(nGXsfl_217_idx+1);
            sGXsfl_217_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_217_idx), 4, 0), 4, "0");
            SubsflControlProps_21725( ) ;
            ChangePostValue( "Z61TpoDocRef_"+sGXsfl_217_idx, cgiGet( "ZT_"+"Z61TpoDocRef_"+sGXsfl_217_idx)) ;
            DeletePostValue( "ZT_"+"Z61TpoDocRef_"+sGXsfl_217_idx) ;
            ChangePostValue( "Z62FolioRef_"+sGXsfl_217_idx, cgiGet( "ZT_"+"Z62FolioRef_"+sGXsfl_217_idx)) ;
            DeletePostValue( "ZT_"+"Z62FolioRef_"+sGXsfl_217_idx) ;
            ChangePostValue( "Z63FchRef_"+sGXsfl_217_idx, cgiGet( "ZT_"+"Z63FchRef_"+sGXsfl_217_idx)) ;
            DeletePostValue( "ZT_"+"Z63FchRef_"+sGXsfl_217_idx) ;
            ChangePostValue( "Z64CodRef_"+sGXsfl_217_idx, cgiGet( "ZT_"+"Z64CodRef_"+sGXsfl_217_idx)) ;
            DeletePostValue( "ZT_"+"Z64CodRef_"+sGXsfl_217_idx) ;
            ChangePostValue( "Z65RazonRef_"+sGXsfl_217_idx, cgiGet( "ZT_"+"Z65RazonRef_"+sGXsfl_217_idx)) ;
            DeletePostValue( "ZT_"+"Z65RazonRef_"+sGXsfl_217_idx) ;
         }
         // One value outside both grids, "T56MontoItem", is moved to "O56MontoItem" in the same
         // read-then-delete order.
         ChangePostValue( "O56MontoItem", cgiGet( "T56MontoItem")) ;
         DeletePostValue( "T56MontoItem") ;
      }

      protected void RenderHtmlHeaders( )
      {
         // Emits the header block using the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false) ;
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "DTE Finanzas") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty, so relative links resolve
         // against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<"+"BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // json2.js is added only when the browser type is 1 or 5 and the version string equals
         // exactly "7.0". Because this is a string comparison, a version reported as "7" would not
         // match.
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )  )
         {
            // Each script URL gets a query string built from the build number. gxcfg.js instead
            // uses GetCacheInvalidationToken.
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // The header is closed only after every script source has been added.
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style begins with opacity 0 (also in the -moz- form), so the page starts out
         // invisible.
         bodyStyle = "";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action URL passes five URL-encoded values in the order tbCountry, TipoDte, Folio,
         // Gx_mode, usrCross. Text values are right-trimmed, and the numbers are written without
         // padding through LTrimStr, so a TipoDte of 33 is sent as "33".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+" action=\""+formatLink("dtefinanzas.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV18tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV8TipoDte),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7Folio),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV16usrCross))}, new string[] {"tbCountry","TipoDte","Folio","Gx_mode","usrCross"}) +"\">") ;
         // Three empty hidden fields for the event name, grid id and row id are written right
         // after the form tag.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height submit input is written with the disabled attribute.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" "+"disabled"+">") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Stores the result of isJsOutputEnabled in toggleJsOutput when the form opens.
         toggleJsOutput = isJsOutputEnabled();
      }

      protected void send_integrity_footer_hashes( )
      {
         // The key for both hashes comes from decrypting the GX_SESSION_ID cookie with the server
         // key, so the hashes depend on the current session cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Collects a salt entry and the formatted values of the header fields, then hashes the
         // collection's text into the "hsh" hidden field. The hashed text is built from these
         // entries and their format pictures, so changing a picture, such as "ZZZZZZZZZ9" for
         // Folio or "99/99/9999" for FchEmis, changes the emitted hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshDTEFinanzas");
         forbiddenHiddens.Add("RznSocEmis", StringUtil.RTrim( context.localUtil.Format( A22RznSocEmis, "")));
         forbiddenHiddens.Add("GiroEmis", StringUtil.RTrim( context.localUtil.Format( A23GiroEmis, "")));
         forbiddenHiddens.Add("DirOrigen", StringUtil.RTrim( context.localUtil.Format( A25DirOrigen, "")));
         forbiddenHiddens.Add("CmnaOrigen", StringUtil.RTrim( context.localUtil.Format( A26CmnaOrigen, "")));
         forbiddenHiddens.Add("CiudadOrigen", StringUtil.RTrim( context.localUtil.Format( A27CiudadOrigen, "")));
         forbiddenHiddens.Add("RutEmisor", StringUtil.RTrim( context.localUtil.Format( A21RutEmisor, "")));
         forbiddenHiddens.Add("Folio", context.localUtil.Format( (decimal)(A15Folio), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("FchEmis", context.localUtil.Format(A16FchEmis, "99/99/9999"));
         forbiddenHiddens.Add("RznSocRecep", StringUtil.RTrim( context.localUtil.Format( A32RznSocRecep, "")));
         forbiddenHiddens.Add("DirRecep", StringUtil.RTrim( context.localUtil.Format( A36DirRecep, "")));
         forbiddenHiddens.Add("CmnaRecep", StringUtil.RTrim( context.localUtil.Format( A37CmnaRecep, "")));
         // RutRecep and Gx_mode use the "@!" picture, while the other text fields use an empty
         // picture and are right-trimmed.
         forbiddenHiddens.Add("RutRecep", StringUtil.RTrim( context.localUtil.Format( A31RutRecep, "@!")));
         forbiddenHiddens.Add("Contacto", StringUtil.RTrim( context.localUtil.Format( A34Contacto, "")));
         forbiddenHiddens.Add("GiroRecep", StringUtil.RTrim( context.localUtil.Format( A33GiroRecep, "")));
         forbiddenHiddens.Add("MntExe", context.localUtil.Format( (decimal)(A44MntExe), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
         forbiddenHiddens.Add("TasaIVA", context.localUtil.Format( (decimal)(A45TasaIVA), "ZZZZ9"));
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("ActEco", context.localUtil.Format( (decimal)(A24ActEco), "ZZZZZ9"));
         forbiddenHiddens.Add("RutRecepCCS", StringUtil.RTrim( context.localUtil.Format( A601RutRecepCCS, "")));
         forbiddenHiddens.Add("RznSocRecepCCS", StringUtil.RTrim( context.localUtil.Format( A602RznSocRecepCCS, "")));
         forbiddenHiddens.Add("CorreoRecep", StringUtil.RTrim( context.localUtil.Format( A35CorreoRecep, "")));
         forbiddenHiddens.Add("FmaPago", context.localUtil.Format( (decimal)(A20FmaPago), "9"));
         forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
         forbiddenHiddens.Add("SiiCodeSignature", context.localUtil.Format( (decimal)(A610SiiCodeSignature), "Z9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The values that go into the hash are written to the info log as JSON, one entry for
         // each of the two hashes.
         GXUtil.WriteLogInfo("dtefinanzas:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         // The second hash includes TipoDTE only when the form is not in insert mode. In insert
         // mode "hsh2" is the hash of an empty collection.
         forbiddenHiddens2 = new GXProperties();
         if ( ! ( IsIns( ) ) )
         {
            forbiddenHiddens2.Add("TipoDTE", context.localUtil.Format( (decimal)(A14TipoDTE), "ZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("dtefinanzas:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }

      /// <summary>
      /// Writes the hidden fields that go out when the form closes: the integrity hashes first,
      /// then saved Z-prefixed record values, O-prefixed values, confirmation and modification
      /// flags, mode, grid row counters, variables and selected record attributes.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         // Numeric values are converted with NToC using the field's digit width and no decimals,
         // then left-trimmed, for example 10 digits for Folio and 18 for the amount fields.
         GxWebStd.gx_hidden_field( context, "Z14TipoDTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z14TipoDTE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z15Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z15Folio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z43MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43MntNeto), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z45TasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z45TasaIVA), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z46IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z46IVA), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z47MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z47MntTotal), 18, 0, ",", "")));
         // The saved emission date is written with DToC using "/" as the separator.
         GxWebStd.gx_hidden_field( context, "Z16FchEmis", context.localUtil.DToC( Z16FchEmis, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z21RutEmisor", StringUtil.RTrim( Z21RutEmisor));
         GxWebStd.gx_hidden_field( context, "Z22RznSocEmis", StringUtil.RTrim( Z22RznSocEmis));
         GxWebStd.gx_hidden_field( context, "Z23GiroEmis", StringUtil.RTrim( Z23GiroEmis));
         GxWebStd.gx_hidden_field( context, "Z24ActEco", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24ActEco), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z25DirOrigen", StringUtil.RTrim( Z25DirOrigen));
         GxWebStd.gx_hidden_field( context, "Z26CmnaOrigen", StringUtil.RTrim( Z26CmnaOrigen));
         GxWebStd.gx_hidden_field( context, "Z27CiudadOrigen", StringUtil.RTrim( Z27CiudadOrigen));
         GxWebStd.gx_hidden_field( context, "Z31RutRecep", StringUtil.RTrim( Z31RutRecep));
         GxWebStd.gx_hidden_field( context, "Z601RutRecepCCS", StringUtil.RTrim( Z601RutRecepCCS));
         GxWebStd.gx_hidden_field( context, "Z32RznSocRecep", StringUtil.RTrim( Z32RznSocRecep));
         GxWebStd.gx_hidden_field( context, "Z602RznSocRecepCCS", StringUtil.RTrim( Z602RznSocRecepCCS));
         GxWebStd.gx_hidden_field( context, "Z33GiroRecep", StringUtil.RTrim( Z33GiroRecep));
         GxWebStd.gx_hidden_field( context, "Z34Contacto", StringUtil.RTrim( Z34Contacto));
         GxWebStd.gx_hidden_field( context, "Z35CorreoRecep", StringUtil.RTrim( Z35CorreoRecep));
         GxWebStd.gx_hidden_field( context, "Z36DirRecep", StringUtil.RTrim( Z36DirRecep));
         GxWebStd.gx_hidden_field( context, "Z37CmnaRecep", StringUtil.RTrim( Z37CmnaRecep));
         GxWebStd.gx_hidden_field( context, "Z38CiudadRecep", StringUtil.RTrim( Z38CiudadRecep));
         GxWebStd.gx_hidden_field( context, "Z44MntExe", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z44MntExe), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z20FmaPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20FmaPago), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z67SiiEstado", StringUtil.RTrim( Z67SiiEstado));
         GxWebStd.gx_hidden_field( context, "Z610SiiCodeSignature", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z610SiiCodeSignature), 2, 0, ",", "")));
         // The O-prefixed amounts are written separately from their Z-prefixed counterparts, so
         // both sets of values travel with the form.
         GxWebStd.gx_hidden_field( context, "O139TotalDetalle", StringUtil.LTrim( StringUtil.NToC( (decimal)(O139TotalDetalle), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O43MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(O43MntNeto), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O46IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(O46IVA), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O47MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(O47MntTotal), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row-count fields for both grids are written from the grids' current index counters,
         // so each holds whatever index value rendering last left in that counter.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_169", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_169_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_217", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_217_idx), 8, 0, ",", "")));
         // Gx_mode is written twice, as "Mode" and as "vMODE".
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV18tbCountry));
         GxWebStd.gx_hidden_field( context, "vTIPODTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7Folio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TOTALDETALLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SIICODESIGNATURE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A610SiiCodeSignature), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "SIIESTADO", StringUtil.RTrim( A67SiiEstado));
         GxWebStd.gx_hidden_field( context, "vUSRCROSS", StringUtil.RTrim( AV16usrCross));
         GxWebStd.gx_hidden_field( context, "ACTECO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A24ActEco), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "RUTRECEPCCS", StringUtil.RTrim( A601RutRecepCCS));
         GxWebStd.gx_hidden_field( context, "RZNSOCRECEPCCS", StringUtil.RTrim( A602RznSocRecepCCS));
         GxWebStd.gx_hidden_field( context, "CORREORECEP", StringUtil.RTrim( A35CorreoRecep));
         GxWebStd.gx_hidden_field( context, "FMAPAGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A20FmaPago), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "INDEXE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A50IndExe), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "UNMDITEM", StringUtil.RTrim( A52UnmdItem));
      }

      /// <summary>
      /// Closes the page in a fixed order. It writes the hidden fields, the focus control, the AJAX
      /// encryption key, the security token, component objects, server commands and state, then
      /// closes the form. Scripts are included after "&lt;/form&gt;" and before "&lt;/body&gt;" and
      /// "&lt;/html&gt;".
      /// </summary>
      protected void RenderHtmlCloseForm155( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Returns the fixed program name "DTEFinanzas".
      /// </summary>
      public override String GetPgmname( )
      {
         return "DTEFinanzas" ;
      }

      /// <summary>
      /// Returns the fixed description "DTE Finanzas", which is the same text used for the page
      /// title.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "DTE Finanzas" ;
      }

   }

}
