/*
 * Writes the closing portion of the dtecompras page's HTML form and supplies the page's identity
 * to the GXDataArea base. RenderHtmlCloseForm calls SendCloseFormHiddens first, so the Z- and
 * O-prefixed fields, the confirmation and mode flags, the grid row count and the working values
 * appear in the page before the focus control, encryption key, security token, component objects,
 * server commands and state. After those it closes the form and then includes the scripts.
 * RenderHtmlContent wraps the output of Draw in a body div whose class is built from the form's
 * class. The remaining overrides return the form, self link, program name and description, and
 * send event dispatch to Process.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits one hidden input per value, after the integrity footer hashes. Numbers go through
      /// NToC with a fixed width and zero decimals, and LTrim removes any leading padding. Strings
      /// are RTrim'd, so trailing spaces are not sent. Dates are formatted by DToC with "/" as the
      /// separator. The widths differ per field (1, 2, 3, 4, 5, 6, 8, 10 or 18 digits).
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // String values lose trailing blanks here; a value made only of spaces is sent as an
         // empty field.
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         // Example: with Z14TipoDTE = 33 and width 3, NToC gives the digits right-aligned in three
         // characters, and LTrim leaves "33" as the field value.
         GxWebStd.gx_hidden_field( context, "Z14TipoDTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z14TipoDTE), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z15Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z15Folio), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z18IndTraslado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18IndTraslado), 1, 0, ",", "")));
         // Amount fields such as Z43MntNeto use width 18 with no decimals, so they are written as
         // whole numbers.
         GxWebStd.gx_hidden_field( context, "Z43MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z43MntNeto), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z46IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z46IVA), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z811RetMonto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z811RetMonto), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z47MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z47MntTotal), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z38CiudadRecep", StringUtil.RTrim( Z38CiudadRecep));
         GxWebStd.gx_hidden_field( context, "Z37CmnaRecep", StringUtil.RTrim( Z37CmnaRecep));
         GxWebStd.gx_hidden_field( context, "Z36DirRecep", StringUtil.RTrim( Z36DirRecep));
         GxWebStd.gx_hidden_field( context, "Z33GiroRecep", StringUtil.RTrim( Z33GiroRecep));
         GxWebStd.gx_hidden_field( context, "Z32RznSocRecep", StringUtil.RTrim( Z32RznSocRecep));
         GxWebStd.gx_hidden_field( context, "Z31RutRecep", StringUtil.RTrim( Z31RutRecep));
         GxWebStd.gx_hidden_field( context, "Z34Contacto", StringUtil.RTrim( Z34Contacto));
         // Dates use format code 0 and "/" as the separator through the context's local settings,
         // so the text layout follows those settings.
         GxWebStd.gx_hidden_field( context, "Z16FchEmis", context.localUtil.DToC( Z16FchEmis, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z17TipoDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17TipoDespacho), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z19IndServicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z19IndServicio), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z20FmaPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z20FmaPago), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z21RutEmisor", StringUtil.RTrim( Z21RutEmisor));
         GxWebStd.gx_hidden_field( context, "Z22RznSocEmis", StringUtil.RTrim( Z22RznSocEmis));
         GxWebStd.gx_hidden_field( context, "Z23GiroEmis", StringUtil.RTrim( Z23GiroEmis));
         GxWebStd.gx_hidden_field( context, "Z24ActEco", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24ActEco), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z25DirOrigen", StringUtil.RTrim( Z25DirOrigen));
         GxWebStd.gx_hidden_field( context, "Z26CmnaOrigen", StringUtil.RTrim( Z26CmnaOrigen));
         GxWebStd.gx_hidden_field( context, "Z27CiudadOrigen", StringUtil.RTrim( Z27CiudadOrigen));
         GxWebStd.gx_hidden_field( context, "Z28FolioInterno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28FolioInterno), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z29MontoEnLetras", StringUtil.RTrim( Z29MontoEnLetras));
         GxWebStd.gx_hidden_field( context, "Z30Vendedor", StringUtil.RTrim( Z30Vendedor));
         GxWebStd.gx_hidden_field( context, "Z35CorreoRecep", StringUtil.RTrim( Z35CorreoRecep));
         GxWebStd.gx_hidden_field( context, "Z39Patente", StringUtil.RTrim( Z39Patente));
         GxWebStd.gx_hidden_field( context, "Z40RutTrans", StringUtil.RTrim( Z40RutTrans));
         GxWebStd.gx_hidden_field( context, "Z41RutChofer", StringUtil.RTrim( Z41RutChofer));
         GxWebStd.gx_hidden_field( context, "Z42NombreChofer", StringUtil.RTrim( Z42NombreChofer));
         GxWebStd.gx_hidden_field( context, "Z44MntExe", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z44MntExe), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z45TasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z45TasaIVA), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z810RetPorc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z810RetPorc), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z67SiiEstado", StringUtil.RTrim( Z67SiiEstado));
         GxWebStd.gx_hidden_field( context, "Z69SiiUsrDealer", StringUtil.RTrim( Z69SiiUsrDealer));
         GxWebStd.gx_hidden_field( context, "Z339FechaEmision", context.localUtil.DToC( Z339FechaEmision, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z463DirDest", StringUtil.RTrim( Z463DirDest));
         GxWebStd.gx_hidden_field( context, "Z464CmnaDest", StringUtil.RTrim( Z464CmnaDest));
         GxWebStd.gx_hidden_field( context, "Z465CiudadDest", StringUtil.RTrim( Z465CiudadDest));
         GxWebStd.gx_hidden_field( context, "Z466GuiaChasis", StringUtil.RTrim( Z466GuiaChasis));
         GxWebStd.gx_hidden_field( context, "Z505FolioGDMasivo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z505FolioGDMasivo), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z610SiiCodeSignature", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z610SiiCodeSignature), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z68SiiUsrCross", StringUtil.RTrim( Z68SiiUsrCross));
         GxWebStd.gx_hidden_field( context, "Z698ClienteAcreedor", StringUtil.RTrim( Z698ClienteAcreedor));
         GxWebStd.gx_hidden_field( context, "Z776CuentaCodigo", StringUtil.RTrim( Z776CuentaCodigo));
         GxWebStd.gx_hidden_field( context, "Z779CuentaCecos", StringUtil.RTrim( Z779CuentaCecos));
         // The two O-prefixed values are written beside the Z set. TotalDetalle uses the same
         // 18-digit width as the amounts. TotalLineas uses 4 digits.
         GxWebStd.gx_hidden_field( context, "O139TotalDetalle", StringUtil.LTrim( StringUtil.NToC( (decimal)(O139TotalDetalle), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O340TotalLineas", StringUtil.LTrim( StringUtil.NToC( (decimal)(O340TotalLineas), 4, 0, ",", "")));
         // IsConfirmed and IsModified go out as plain numbers of up to 4 digits.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode is written twice, once as "Mode" here and again as "vMODE" two lines below.
         // Both fields carry the same value.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The field named nRC_GXsfl_201 carries nGXsfl_201_idx, the current row index for grid
         // 201, formatted to 8 digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_201", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_201_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // AV20usrPerfil is formatted to a single digit. AV24donde uses 4 digits.
         GxWebStd.gx_hidden_field( context, "vUSRPERFIL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20usrPerfil), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDONDE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24donde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TOTALDOCTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A812TotalDocto), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV18tbCountry));
         GxWebStd.gx_hidden_field( context, "vTIPODTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8TipoDte), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV21usrCod));
         // SIIUSRCROSS carries the A-prefixed value, while the Z-prefixed copy was written earlier
         // as Z68SiiUsrCross.
         GxWebStd.gx_hidden_field( context, "SIIUSRCROSS", StringUtil.RTrim( A68SiiUsrCross));
         GxWebStd.gx_hidden_field( context, "vFOLIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7Folio), 10, 0, ",", "")));
         // Gx_BScreen is sent as a one-digit number under the name vGXBSCREEN.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TIPODESPACHO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A17TipoDespacho), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "INDTRASLADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18IndTraslado), 1, 0, ",", "")));
         // The A-prefixed TotalDetalle and TotalLineas are sent here, separately from the
         // O-prefixed copies above.
         GxWebStd.gx_hidden_field( context, "TOTALDETALLE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CLIENTECIUDAD", StringUtil.RTrim( A819ClienteCiudad));
         GxWebStd.gx_hidden_field( context, "CLIENTECMNA", StringUtil.RTrim( A818ClienteCmna));
         GxWebStd.gx_hidden_field( context, "CLIENTEDIRECCION", StringUtil.RTrim( A699ClienteDireccion));
         GxWebStd.gx_hidden_field( context, "CLIENTEGIRO", StringUtil.RTrim( A815ClienteGiro));
         GxWebStd.gx_hidden_field( context, "CLIENTENOMBRE", StringUtil.RTrim( A701ClienteNombre));
         GxWebStd.gx_hidden_field( context, "RZNSOCRECEP", StringUtil.RTrim( A32RznSocRecep));
         GxWebStd.gx_hidden_field( context, "CLIENTERUT", StringUtil.RTrim( A814ClienteRut));
         GxWebStd.gx_hidden_field( context, "RUTRECEP", StringUtil.RTrim( A31RutRecep));
         GxWebStd.gx_hidden_field( context, "CLIENTETELEFONO", StringUtil.RTrim( A820ClienteTelefono));
         GxWebStd.gx_hidden_field( context, "SIICODESIGNATURE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A610SiiCodeSignature), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TOTALLINEAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A340TotalLineas), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vRUTRECEP", StringUtil.RTrim( AV22RutRecep));
         GxWebStd.gx_hidden_field( context, "INDSERVICIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A19IndServicio), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "ACTECO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A24ActEco), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FOLIOINTERNO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A28FolioInterno), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "MONTOENLETRAS", StringUtil.RTrim( A29MontoEnLetras));
         GxWebStd.gx_hidden_field( context, "CORREORECEP", StringUtil.RTrim( A35CorreoRecep));
         GxWebStd.gx_hidden_field( context, "PATENTE", StringUtil.RTrim( A39Patente));
         GxWebStd.gx_hidden_field( context, "RUTTRANS", StringUtil.RTrim( A40RutTrans));
         GxWebStd.gx_hidden_field( context, "RUTCHOFER", StringUtil.RTrim( A41RutChofer));
         GxWebStd.gx_hidden_field( context, "NOMBRECHOFER", StringUtil.RTrim( A42NombreChofer));
         GxWebStd.gx_hidden_field( context, "SIIESTADO", StringUtil.RTrim( A67SiiEstado));
         GxWebStd.gx_hidden_field( context, "SIIUSRDEALER", StringUtil.RTrim( A69SiiUsrDealer));
         // FECHAEMISION uses the same DToC call as Z339FechaEmision, so both dates share one text
         // format.
         GxWebStd.gx_hidden_field( context, "FECHAEMISION", context.localUtil.DToC( A339FechaEmision, 0, "/"));
         GxWebStd.gx_hidden_field( context, "DIRDEST", StringUtil.RTrim( A463DirDest));
         GxWebStd.gx_hidden_field( context, "CMNADEST", StringUtil.RTrim( A464CmnaDest));
         GxWebStd.gx_hidden_field( context, "CIUDADDEST", StringUtil.RTrim( A465CiudadDest));
         GxWebStd.gx_hidden_field( context, "GUIACHASIS", StringUtil.RTrim( A466GuiaChasis));
         // FolioGDMasivo uses an 8-digit width, the same as Z505FolioGDMasivo.
         GxWebStd.gx_hidden_field( context, "FOLIOGDMASIVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A505FolioGDMasivo), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CLIENTEPAIS", StringUtil.RTrim( A744ClientePais));
         GxWebStd.gx_hidden_field( context, "TBFABRIKAT", StringUtil.RTrim( A736tbFabrikat));
         // MontoItemLinea, IndExe and UnmdItem close the list. They come last, but the framework
         // does not depend on any order among these hidden fields.
         GxWebStd.gx_hidden_field( context, "MONTOITEMLINEA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A813MontoItemLinea), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "INDEXE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A50IndExe), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "UNMDITEM", StringUtil.RTrim( A52UnmdItem));
      }

      /// <summary>
      /// Finishes the form in a fixed order. The hidden fields, focus control, key, token,
      /// component objects, commands and state are written inside the form, before the closing tag.
      /// The scripts are added after the closing tag.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl is written as it stands, with no trimming or number formatting.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         // The security token is sent with sPrefix, the same prefix the page uses for its own
         // names.
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // Writes the closing form tag followed by a newline. Anything written after this line
         // falls outside the form.
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup first, then records in gxajaxcallmode whether the request is an
      /// Ajax call. It returns that flag: 1 for an Ajax call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // The flag is stored as a short because the method returns the same value to its caller.
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The class is "gx-ct-body" plus the form class with "-fx" appended. RTrim only decides
         // whether the class is blank, and the untrimmed Form.Class is what gets written. Example:
         // an empty or all-blank class gives "gx-ct-body Form-fx", and "Main" gives "gx-ct-body
         // Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw writes the page body between the opening and closing div.
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // All event dispatch goes to Process, with no extra steps before or after it.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always reports true, so the base class treats the page as having an Enter event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The link is built from the fixed name "dtecompras.aspx" through formatLink.
         return formatLink("dtecompras.aspx")  ;
      }

      public override String GetPgmname( )
      {
         // The program name is the fixed text "DTECompras", identical to the string GetPgmdesc
         // returns.
         return "DTECompras" ;
      }

      public override String GetPgmdesc( )
      {
         return "DTECompras" ;
      }

   }

}
