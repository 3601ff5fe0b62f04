/*
 * Keeps the state and page frame of a web form that edits one parameter record, keyed by a country
 * and a numeric code. The form has two child grids: login images keyed by an image id, and file
 * entries keyed by a line number. initialize() runs first: it empties the strings, creates the
 * form, grid and hash objects, and binds one-row result buffers to the data store, cursor by
 * cursor. The InitAll and InitializeNonKey pairs blank a record or a grid row by clearing current
 * values (A), null flags (n) and copies read before (Z). RenderHtmlOpenForm writes the head, body
 * and form tag, and RenderHtmlCloseForm writes the hidden fields, including those Z copies and the
 * integrity hashes, then closes the form. All these methods share the class's fields, so a reset
 * here changes what the next render posts.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class erpparametros : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Clears every non-key field of the parameter set with its value read before (Z).
      /// </summary>
      protected void InitializeNonKey0A11( )
      {
         // Each text field is set to "" and each numeric field to 0, and every field that has a
         // null flag gets that flag set to false. The buffers bound in initialize carry the same
         // flags, one after each value.
         A185ParDescripcion = "";
         n185ParDescripcion = false;
         // The printer field has no null flag to reset here. Its columns in the T000A7 and T000A9
         // buffers have no flag either.
         A316ParImpresora = "";
         A172ParRutaLectura = "";
         n172ParRutaLectura = false;
         A3ParRutaProceso = "";
         n3ParRutaProceso = false;
         A181ParRutaSAPGraba = "";
         n181ParRutaSAPGraba = false;
         A184ParRutaLocalSAP = "";
         n184ParRutaLocalSAP = false;
         A111ParSistemaID = "";
         n111ParSistemaID = false;
         A173ParFTPServer = "";
         n173ParFTPServer = false;
         A174ParFTPUser = "";
         n174ParFTPUser = false;
         A175ParFTPPasswd = "";
         n175ParFTPPasswd = false;
         A178ParFTPPdfServer = "";
         n178ParFTPPdfServer = false;
         A179ParFTPPdfUser = "";
         n179ParFTPPdfUser = false;
         A180ParFTPPdfPasswd = "";
         n180ParFTPPdfPasswd = false;
         A587ParFTPRuta = "";
         n587ParFTPRuta = false;
         A589ParFTPRutaOrigen = "";
         n589ParFTPRutaOrigen = false;
         A588ParFTPRutaDestino = "";
         n588ParFTPRutaDestino = false;
         // ParEmpCod is numeric, so it resets to 0. SendCloseFormHiddens posts it with a 4-digit
         // picture.
         A176ParEmpCod = 0;
         n176ParEmpCod = false;
         A144ParRutaPDFLectura = "";
         n144ParRutaPDFLectura = false;
         A145ParRutaPDFGraba = "";
         n145ParRutaPDFGraba = false;
         A146ParRutaPDFURL = "";
         n146ParRutaPDFURL = false;
         A182ParRutaSMSG = "";
         n182ParRutaSMSG = false;
         A183ParRutaCAF = "";
         n183ParRutaCAF = false;
         A186ParMantencion = "";
         n186ParMantencion = false;
         // The menu image, the login HTML, and the image's extension and name are cleared below as
         // current values only. Their Z copies are not among the ones this method clears, and
         // SendCloseFormHiddens posts no Z field for them.
         A366ParImagenMenu = "";
         n366ParImagenMenu = false;
         A365ParHTMLLogin = "";
         n365ParHTMLLogin = false;
         A373ParRutaExcel = "";
         n373ParRutaExcel = false;
         A374ParRutaLinkExcel = "";
         n374ParRutaLinkExcel = false;
         A590ParRUTsmsg = "";
         n590ParRUTsmsg = false;
         // ParWsSigna and ParVigFolios are numeric. They are posted with pictures of 1 and 4
         // digits.
         A595ParWsSigna = 0;
         n595ParWsSigna = false;
         A617ParVigFolios = 0;
         n617ParVigFolios = false;
         A149ParSignaturePassword = "";
         n149ParSignaturePassword = false;
         A147ParSignatureSuscriber = "";
         n147ParSignatureSuscriber = false;
         A802ParSignatureServer = "";
         n802ParSignatureServer = false;
         A798ParSignatureBase = "";
         n798ParSignatureBase = false;
         // The port is an int in the read buffers, while the other signature numbers are shorts.
         // It is posted with a 6-digit picture, the security setting with 1 digit and the seconds
         // with 2.
         A799ParSignaturePort = 0;
         n799ParSignaturePort = false;
         A801ParSignatureSeguridad = 0;
         n801ParSignatureSeguridad = false;
         A148ParSignatureUserName = "";
         n148ParSignatureUserName = false;
         A804ParSignatureWSUser = "";
         n804ParSignatureWSUser = false;
         A803ParSignatureWSClave = "";
         n803ParSignatureWSClave = false;
         A800ParSignatureRuta = "";
         n800ParSignatureRuta = false;
         A805ParSignatureSegundos = 0;
         n805ParSignatureSegundos = false;
         A367ParImagenExt = "";
         n367ParImagenExt = false;
         A368ParImageName = "";
         n368ParImageName = false;
         // The RUT is a long, the widest number in the record. It is posted and hashed with 10
         // positions.
         A9ParRUTBoletas = 0;
         n9ParRUTBoletas = false;
         // These are the old values that SendCloseFormHiddens posts as Z* hidden fields next to
         // the current ones. Clearing them together with the A fields means a reset record posts
         // equal old and new values.
         Z185ParDescripcion = "";
         Z316ParImpresora = "";
         Z172ParRutaLectura = "";
         Z3ParRutaProceso = "";
         Z181ParRutaSAPGraba = "";
         Z184ParRutaLocalSAP = "";
         Z111ParSistemaID = "";
         Z173ParFTPServer = "";
         Z174ParFTPUser = "";
         Z175ParFTPPasswd = "";
         Z178ParFTPPdfServer = "";
         Z179ParFTPPdfUser = "";
         Z180ParFTPPdfPasswd = "";
         Z587ParFTPRuta = "";
         Z589ParFTPRutaOrigen = "";
         Z588ParFTPRutaDestino = "";
         Z176ParEmpCod = 0;
         Z144ParRutaPDFLectura = "";
         Z145ParRutaPDFGraba = "";
         Z146ParRutaPDFURL = "";
         Z182ParRutaSMSG = "";
         Z183ParRutaCAF = "";
         Z186ParMantencion = "";
         Z373ParRutaExcel = "";
         Z374ParRutaLinkExcel = "";
         Z590ParRUTsmsg = "";
         Z595ParWsSigna = 0;
         Z617ParVigFolios = 0;
         Z149ParSignaturePassword = "";
         Z147ParSignatureSuscriber = "";
         Z802ParSignatureServer = "";
         Z798ParSignatureBase = "";
         Z799ParSignaturePort = 0;
         Z801ParSignatureSeguridad = 0;
         Z148ParSignatureUserName = "";
         Z804ParSignatureWSUser = "";
         Z803ParSignatureWSClave = "";
         Z800ParSignatureRuta = "";
         Z805ParSignatureSegundos = 0;
         Z9ParRUTBoletas = 0;
      }

      /// <summary>
      /// The key is reset before the other fields, so a new parameter set starts from code 0.
      /// </summary>
      protected void InitAll0A11( )
      {
         // The country (A1tbCountry) is left as it is, so only the numeric part of the key starts
         // over.
         A2ParCodigo = 0;
         // AssignAttri sends the new key to the page as text. LTrimStr with 4 integer digits and
         // no decimals gives "0" for 0 and "1234" for 1234.
         AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
         // Resetting the non-key fields after the key leaves the whole record blank before
         // anything else reads it.
         InitializeNonKey0A11( ) ;
      }

      /// <summary>
      /// Blanks a login image row: the image, its extension and its name, with their null flags and
      /// Z copies. The row's key is reset by InitAll0A30.
      /// </summary>
      protected void InitializeNonKey0A30( )
      {
         A371ParImgLogin = "";
         n371ParImgLogin = false;
         A369ParImgExt = "";
         n369ParImgExt = false;
         A372ParImName = "";
         n372ParImName = false;
         Z371ParImgLogin = "";
         Z369ParImgExt = "";
         Z372ParImName = "";
      }

      /// <summary>
      /// Unlike InitAll0A11, no AssignAttri is sent for this grid row's key. The new value stays on
      /// the server side here.
      /// </summary>
      protected void InitAll0A30( )
      {
         A370ParImgId = 0;
         InitializeNonKey0A30( ) ;
      }

      /// <summary>
      /// Blanks a file row: the file name, its extension and the method, with their null flags and
      /// Z copies. The row's line number is reset by InitAll0A27.
      /// </summary>
      protected void InitializeNonKey0A27( )
      {
         A187ParNombreArchivo = "";
         n187ParNombreArchivo = false;
         A189ParExtensionArchivo = "";
         n189ParExtensionArchivo = false;
         A190ParMetodo = "";
         n190ParMetodo = false;
         Z187ParNombreArchivo = "";
         Z189ParExtensionArchivo = "";
         Z190ParMetodo = "";
      }

      /// <summary>
      /// Sets the line number to 0 and then blanks the rest of the row, the same order InitAll0A30
      /// uses for image rows.
      /// </summary>
      protected void InitAll0A27( )
      {
         A188ParLinea = 0;
         InitializeNonKey0A27( ) ;
      }

      /// <summary>
      /// Each grid row starts from the default enabled state of its key column (the image's id, the
      /// file's line).
      /// </summary>
      protected void init_level_properties30( )
      {
         edtParImgId_Enabled = defedtParImgId_Enabled;
      }

      /// <summary>
      /// Resets the line column's enabled state from its stored default (defedtParLinea_Enabled),
      /// the file grid's counterpart of init_level_properties30.
      /// </summary>
      protected void init_level_properties27( )
      {
         edtParLinea_Enabled = defedtParLinea_Enabled;
      }

      /// <summary>
      /// Posts the values read from the database (Z*) with the current ones, so the next request can
      /// tell what the user changed, and the values the form does not show: the protected folders and
      /// RUT (hashed by send_integrity_footer_hashes), the menu image's file and the login editor's state.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // RTrim drops trailing blanks from each text value. A value padded with spaces is
         // therefore posted without them.
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         // Numbers go through NToC with a digit count, no decimals, "," as the decimal point and
         // no thousands separator. LTrim then drops leading blanks, so a code of 12 is posted as
         // "12".
         GxWebStd.gx_hidden_field( context, "Z2ParCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2ParCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z185ParDescripcion", StringUtil.RTrim( Z185ParDescripcion));
         GxWebStd.gx_hidden_field( context, "Z316ParImpresora", StringUtil.RTrim( Z316ParImpresora));
         GxWebStd.gx_hidden_field( context, "Z172ParRutaLectura", StringUtil.RTrim( Z172ParRutaLectura));
         GxWebStd.gx_hidden_field( context, "Z3ParRutaProceso", StringUtil.RTrim( Z3ParRutaProceso));
         GxWebStd.gx_hidden_field( context, "Z181ParRutaSAPGraba", StringUtil.RTrim( Z181ParRutaSAPGraba));
         GxWebStd.gx_hidden_field( context, "Z184ParRutaLocalSAP", StringUtil.RTrim( Z184ParRutaLocalSAP));
         GxWebStd.gx_hidden_field( context, "Z111ParSistemaID", StringUtil.RTrim( Z111ParSistemaID));
         GxWebStd.gx_hidden_field( context, "Z173ParFTPServer", StringUtil.RTrim( Z173ParFTPServer));
         GxWebStd.gx_hidden_field( context, "Z174ParFTPUser", StringUtil.RTrim( Z174ParFTPUser));
         GxWebStd.gx_hidden_field( context, "Z175ParFTPPasswd", StringUtil.RTrim( Z175ParFTPPasswd));
         GxWebStd.gx_hidden_field( context, "Z178ParFTPPdfServer", StringUtil.RTrim( Z178ParFTPPdfServer));
         GxWebStd.gx_hidden_field( context, "Z179ParFTPPdfUser", StringUtil.RTrim( Z179ParFTPPdfUser));
         GxWebStd.gx_hidden_field( context, "Z180ParFTPPdfPasswd", StringUtil.RTrim( Z180ParFTPPdfPasswd));
         GxWebStd.gx_hidden_field( context, "Z587ParFTPRuta", StringUtil.RTrim( Z587ParFTPRuta));
         GxWebStd.gx_hidden_field( context, "Z589ParFTPRutaOrigen", StringUtil.RTrim( Z589ParFTPRutaOrigen));
         GxWebStd.gx_hidden_field( context, "Z588ParFTPRutaDestino", StringUtil.RTrim( Z588ParFTPRutaDestino));
         GxWebStd.gx_hidden_field( context, "Z176ParEmpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z176ParEmpCod), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z144ParRutaPDFLectura", StringUtil.RTrim( Z144ParRutaPDFLectura));
         GxWebStd.gx_hidden_field( context, "Z145ParRutaPDFGraba", StringUtil.RTrim( Z145ParRutaPDFGraba));
         GxWebStd.gx_hidden_field( context, "Z146ParRutaPDFURL", StringUtil.RTrim( Z146ParRutaPDFURL));
         GxWebStd.gx_hidden_field( context, "Z182ParRutaSMSG", StringUtil.RTrim( Z182ParRutaSMSG));
         GxWebStd.gx_hidden_field( context, "Z183ParRutaCAF", StringUtil.RTrim( Z183ParRutaCAF));
         GxWebStd.gx_hidden_field( context, "Z186ParMantencion", StringUtil.RTrim( Z186ParMantencion));
         GxWebStd.gx_hidden_field( context, "Z373ParRutaExcel", StringUtil.RTrim( Z373ParRutaExcel));
         GxWebStd.gx_hidden_field( context, "Z374ParRutaLinkExcel", StringUtil.RTrim( Z374ParRutaLinkExcel));
         GxWebStd.gx_hidden_field( context, "Z590ParRUTsmsg", StringUtil.RTrim( Z590ParRUTsmsg));
         // The picture lengths follow each field's own size: 1 digit for ParWsSigna and
         // ParSignatureSeguridad, 4 for ParVigFolios, 6 for the port, 2 for the seconds and 10 for
         // the RUT.
         GxWebStd.gx_hidden_field( context, "Z595ParWsSigna", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z595ParWsSigna), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z617ParVigFolios", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z617ParVigFolios), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z149ParSignaturePassword", StringUtil.RTrim( Z149ParSignaturePassword));
         GxWebStd.gx_hidden_field( context, "Z147ParSignatureSuscriber", StringUtil.RTrim( Z147ParSignatureSuscriber));
         GxWebStd.gx_hidden_field( context, "Z802ParSignatureServer", StringUtil.RTrim( Z802ParSignatureServer));
         GxWebStd.gx_hidden_field( context, "Z798ParSignatureBase", StringUtil.RTrim( Z798ParSignatureBase));
         GxWebStd.gx_hidden_field( context, "Z799ParSignaturePort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z799ParSignaturePort), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z801ParSignatureSeguridad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z801ParSignatureSeguridad), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z148ParSignatureUserName", StringUtil.RTrim( Z148ParSignatureUserName));
         GxWebStd.gx_hidden_field( context, "Z804ParSignatureWSUser", StringUtil.RTrim( Z804ParSignatureWSUser));
         GxWebStd.gx_hidden_field( context, "Z803ParSignatureWSClave", StringUtil.RTrim( Z803ParSignatureWSClave));
         GxWebStd.gx_hidden_field( context, "Z800ParSignatureRuta", StringUtil.RTrim( Z800ParSignatureRuta));
         GxWebStd.gx_hidden_field( context, "Z805ParSignatureSegundos", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z805ParSignatureSegundos), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z9ParRUTBoletas", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9ParRUTBoletas), 10, 0, ",", "")));
         // IsConfirmed and IsModified travel as 4-digit numbers. The mode is posted twice, as
         // "Mode" and as "vMODE", both taken from Gx_mode.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Each grid's row index counter (nGXsfl_246_idx and nGXsfl_261_idx) is posted under its
         // own nRC_ name, with room for 8 digits.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_246", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_246_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_261", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_261_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // vPARCODIGO carries AV7ParCodigo, the code the page was called with, which is also what
         // GetSelfLink puts in the link. It can differ from A2ParCodigo, the code in the record.
         GxWebStd.gx_hidden_field( context, "vPARCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParCodigo), 4, 0, ",", "")));
         // Gx_BScreen travels as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // These current values (not Z copies) are the ones also hashed in
         // send_integrity_footer_hashes. Posting them lets the next request compare the returned
         // values with that hash.
         GxWebStd.gx_hidden_field( context, "PARRUTBOLETAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9ParRUTBoletas), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARRUTASAPGRABA", StringUtil.RTrim( A181ParRutaSAPGraba));
         GxWebStd.gx_hidden_field( context, "PARRUTALOCALSAP", StringUtil.RTrim( A184ParRutaLocalSAP));
         GxWebStd.gx_hidden_field( context, "PARRUTASMSG", StringUtil.RTrim( A182ParRutaSMSG));
         GxWebStd.gx_hidden_field( context, "PARRUTACAF", StringUtil.RTrim( A183ParRutaCAF));
         // The menu image's extension and name are posted as plain hidden values. Neither is part
         // of the hash.
         GxWebStd.gx_hidden_field( context, "PARIMAGENEXT", StringUtil.RTrim( A367ParImagenExt));
         GxWebStd.gx_hidden_field( context, "PARIMAGENAME", StringUtil.RTrim( A368ParImageName));
         // The field name is built from the control name, giving "PARIMAGENMENU_gxBlob". Its value
         // is the stored image path turned into a URL relative to the site by PathToRelativeUrl.
         GXCCtlgxBlob = "PARIMAGENMENU" + "_gxBlob";
         GxWebStd.gx_hidden_field( context, GXCCtlgxBlob, context.PathToRelativeUrl( A366ParImagenMenu));
         // The file type and file name come from the image control's properties, not from the
         // record.
         GxWebStd.gx_hidden_field( context, "PARIMAGENMENU_Filetype", StringUtil.RTrim( edtParImagenMenu_Filetype));
         GxWebStd.gx_hidden_field( context, "PARIMAGENMENU_Filename", StringUtil.RTrim( edtParImagenMenu_Filename));
         // The login editor's Enabled flag goes as text through BoolToStr.
         GxWebStd.gx_hidden_field( context, "PARHTMLLOGIN_Enabled", StringUtil.BoolToStr( Parhtmllogin_Enabled));
      }

      /// <summary>
      /// The hashes of the hidden values the page protects, with the same names and pictures as
      /// standaloneStartupServer checks them: the mode, the folders and RUT the form does not show, and
      /// in update and delete modes the code.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The session cookie is decrypted with the server key, and both hashes below are keyed on
         // the result. A hash computed for one session cookie therefore does not match under
         // another.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // A new collection on each call keeps no entries from an earlier render.
         forbiddenHiddens = new GXProperties();
         // The hash covers the ToString of the whole collection: this fixed salt plus each name
         // and formatted value, in this order. Changing a name, a picture or the order changes
         // every hash.
         forbiddenHiddens.Add("hshsalt", "hshERPParametros");
         // Each value is formatted with a picture and then right-trimmed, so trailing blanks do
         // not change the hashed text.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("ParRutaSAPGraba", StringUtil.RTrim( context.localUtil.Format( A181ParRutaSAPGraba, "")));
         forbiddenHiddens.Add("ParRutaLocalSAP", StringUtil.RTrim( context.localUtil.Format( A184ParRutaLocalSAP, "")));
         forbiddenHiddens.Add("ParRutaSMSG", StringUtil.RTrim( context.localUtil.Format( A182ParRutaSMSG, "")));
         forbiddenHiddens.Add("ParRutaCAF", StringUtil.RTrim( context.localUtil.Format( A183ParRutaCAF, "")));
         // "ZZZZZZZZZ9" gives 10 positions, with leading zeros shown as blanks and the last digit
         // always shown. A RUT of 5 becomes nine blanks followed by "5", and the result is not
         // trimmed.
         forbiddenHiddens.Add("ParRUTBoletas", context.localUtil.Format( (decimal)(A9ParRUTBoletas), "ZZZZZZZZZ9"));
         // Only the encrypted hash is posted under "hsh". The values it covers travel separately
         // as the hidden fields written in SendCloseFormHiddens.
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The key gets a second collection and hash of its own, so whether it is covered depends
         // on the mode without touching "hsh".
         forbiddenHiddens2 = new GXProperties();
         // In any other mode, such as insert, the collection stays empty and "hsh2" is the hash of
         // an empty set. In update and delete, the code is formatted with "ZZZ9", so 7 becomes
         // three blanks and "7".
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("ParCodigo", context.localUtil.Format( (decimal)(A2ParCodigo), "ZZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
      }

      /// <summary>
      /// The hidden fields have to be written before "&lt;/form&gt;" so the browser posts them with
      /// the form. The scripts are added only after the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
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
      }

      /// <summary>
      /// Runs standaloneStartup and returns 1 when the request is an AJAX call and 0 otherwise. The
      /// same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps Draw in a div whose class is "gx-ct-body" plus the form's class, or "Form" when that
      /// class is blank, with "-fx" appended. A blank class gives "gx-ct-body Form-fx", and "Main"
      /// gives "gx-ct-body Main-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Returning true matches the data-HasEnter="true" attribute that RenderHtmlOpenForm writes
      /// on the body.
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
      /// Rebuilds this page's address from three URL-encoded values: the current country, the code
      /// the page was called with (AV7ParCodigo, 4 digits, left-trimmed) and the mode. They are
      /// paired in order with the names tbCountry, ParCodigo and Gx_mode.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("erpparametros.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7ParCodigo),4,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","ParCodigo","Gx_mode"}) ;
      }

      public override String GetPgmname( )
      {
         return "ERPParametros" ;
      }

      public override String GetPgmdesc( )
      {
         return "Parametros" ;
      }

      /// <summary>
      /// Adds the theme's stylesheet, named after the current theme, and then each script listed in
      /// Form.Jscriptsrc. The list is read from item 1 up to and including Count. Every URL gets
      /// the cache invalidation token as its query string.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         for ( idxLst = 1 ;  idxLst <= Form.Jscriptsrc.Count ;  idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?"+GetCacheInvalidationToken( ), true, true);
         }
      }

      /// <summary>
      /// The Spanish message file is added before this page's own script, with the same cache token
      /// on both.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpparametros.js", "?" + GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// The head and the form; the form posts as multipart, as its file controls (the menu image,
      /// the login images) need.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is not empty. Relative links then resolve
         // against that address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         MasterPageObj.master_styles();
         // jquery.js and gxgral.js are versioned with a build number, while gxcfg.js uses the
         // cache invalidation token like the page's other scripts.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml);
         context.CloseHtmlHeader();
         // Tells the client the form has an Enter event (see HasEnterEvent) and that Enter is not
         // skipped.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ");
         // The body takes its background and text colors from the form. Opacity 0 is added next,
         // so the body is written fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         // A background image is added only when the form has one, through convertURL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to erpparametros.aspx with no parameters. Browser autocomplete and
         // browser validation are turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate enctype=\"multipart/form-data\" action=\"" + formatLink("erpparametros.aspx") +"\">") ;
         // The event name, grid id and row id start as empty hidden values in every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit button of zero height is placed at the top of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Stores whether JavaScript output is on for this request in toggleJsOutput.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// The page's state before its first request: strings empty, the controls' objects, one row of
      /// buffers for each cursor (in the columns' order of erpparametros__default) and the data store.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as "" rather than null, so checks such as the sDynURL length test in
         // RenderHtmlOpenForm, and the RTrim and Len calls in general, get an empty string before
         // any value is set.
         A111ParSistemaID = "";
         A144ParRutaPDFLectura = "";
         A145ParRutaPDFGraba = "";
         A146ParRutaPDFURL = "";
         A147ParSignatureSuscriber = "";
         A148ParSignatureUserName = "";
         A149ParSignaturePassword = "";
         A172ParRutaLectura = "";
         A173ParFTPServer = "";
         A174ParFTPUser = "";
         A175ParFTPPasswd = "";
         A178ParFTPPdfServer = "";
         A179ParFTPPdfUser = "";
         A180ParFTPPdfPasswd = "";
         A181ParRutaSAPGraba = "";
         A182ParRutaSMSG = "";
         A183ParRutaCAF = "";
         A184ParRutaLocalSAP = "";
         A185ParDescripcion = "";
         A186ParMantencion = "";
         A187ParNombreArchivo = "";
         A189ParExtensionArchivo = "";
         A190ParMetodo = "";
         A1tbCountry = "";
         A316ParImpresora = "";
         A365ParHTMLLogin = "";
         A366ParImagenMenu = "";
         A367ParImagenExt = "";
         A368ParImageName = "";
         A369ParImgExt = "";
         A371ParImgLogin = "";
         A372ParImName = "";
         A373ParRutaExcel = "";
         A374ParRutaLinkExcel = "";
         A3ParRutaProceso = "";
         A587ParFTPRuta = "";
         A588ParFTPRutaDestino = "";
         A589ParFTPRutaOrigen = "";
         A590ParRUTsmsg = "";
         A798ParSignatureBase = "";
         A800ParSignatureRuta = "";
         A802ParSignatureServer = "";
         A803ParSignatureWSClave = "";
         A804ParSignatureWSUser = "";
         // The class, style and tag strings are scratch values for drawing controls. They start
         // empty like the rest.
         ClassString = "";
         GXCCtl = "";
         GXCCtlgxBlob = "";
         GXKey = "";
         GX_FocusControl = "";
         Gx_mode = "";
         // Settings of the tab panel and the login HTML editor start empty and are filled later,
         // before the controls are drawn.
         Gxui_tabpanel1_Activetabid = "";
         Gxui_tabpanel1_Autoheight = "";
         Gxui_tabpanel1_Autowidth = "";
         Gxui_tabpanel1_Class = "";
         Gxui_tabpanel1_Closedtabid = "";
         Gxui_tabpanel1_Cls = "";
         Gxui_tabpanel1_Designtimetabs = "";
         Gxui_tabpanel1_Enabletabscroll = "";
         Gxui_tabpanel1_Frame = "";
         Gxui_tabpanel1_Layout = "";
         Gxui_tabpanel1_Objectcall = "";
         Gxui_tabpanel1_Tabcls = "";
         Gxui_tabpanel1_Tabposition = "";
         Parhtmllogin_Buttonpressedid = "";
         Parhtmllogin_Captionclass = "";
         Parhtmllogin_Captionposition = "";
         Parhtmllogin_Captionstyle = "";
         Parhtmllogin_Captionvalue = "";
         Parhtmllogin_Class = "";
         Parhtmllogin_Coltitle = "";
         Parhtmllogin_Coltitlefont = "";
         Parhtmllogin_Customconfiguration = "";
         Parhtmllogin_Customtoolbar = "";
         Parhtmllogin_Height = "";
         Parhtmllogin_Objectcall = "";
         Parhtmllogin_Skin = "";
         Parhtmllogin_Toolbar = "";
         Parhtmllogin_Width = "";
         ROClassString = "";
         StyleString = "";
         TempTags = "";
         // The Z copies start empty, including the four image and login HTML ones that
         // InitializeNonKey0A11 leaves alone.
         Z111ParSistemaID = "";
         Z144ParRutaPDFLectura = "";
         Z145ParRutaPDFGraba = "";
         Z146ParRutaPDFURL = "";
         Z147ParSignatureSuscriber = "";
         Z148ParSignatureUserName = "";
         Z149ParSignaturePassword = "";
         Z172ParRutaLectura = "";
         Z173ParFTPServer = "";
         Z174ParFTPUser = "";
         Z175ParFTPPasswd = "";
         Z178ParFTPPdfServer = "";
         Z179ParFTPPdfUser = "";
         Z180ParFTPPdfPasswd = "";
         Z181ParRutaSAPGraba = "";
         Z182ParRutaSMSG = "";
         Z183ParRutaCAF = "";
         Z184ParRutaLocalSAP = "";
         Z185ParDescripcion = "";
         Z186ParMantencion = "";
         Z187ParNombreArchivo = "";
         Z189ParExtensionArchivo = "";
         Z190ParMetodo = "";
         Z1tbCountry = "";
         Z316ParImpresora = "";
         Z365ParHTMLLogin = "";
         Z366ParImagenMenu = "";
         Z367ParImagenExt = "";
         Z368ParImageName = "";
         Z369ParImgExt = "";
         Z371ParImgLogin = "";
         Z372ParImName = "";
         Z373ParRutaExcel = "";
         Z374ParRutaLinkExcel = "";
         Z3ParRutaProceso = "";
         Z587ParFTPRuta = "";
         Z588ParFTPRutaDestino = "";
         Z589ParFTPRutaOrigen = "";
         Z590ParRUTsmsg = "";
         Z798ParSignatureBase = "";
         Z800ParSignatureRuta = "";
         Z802ParSignatureServer = "";
         Z803ParSignatureWSClave = "";
         Z804ParSignatureWSUser = "";
         // Client script handlers and file settings for each control start empty.
         cmbParMetodo_Jsonclick = "";
         cmbParWsSigna_Jsonclick = "";
         dynParSistemaID_Jsonclick = "";
         edtParCodigo_Jsonclick = "";
         edtParDescripcion_Jsonclick = "";
         edtParEmpCod_Jsonclick = "";
         edtParExtensionArchivo_Jsonclick = "";
         edtParFTPPasswd_Jsonclick = "";
         edtParFTPPdfPasswd_Jsonclick = "";
         edtParFTPPdfServer_Jsonclick = "";
         edtParFTPPdfUser_Jsonclick = "";
         edtParFTPRutaDestino_Jsonclick = "";
         edtParFTPRutaOrigen_Jsonclick = "";
         edtParFTPRuta_Jsonclick = "";
         edtParFTPServer_Jsonclick = "";
         edtParFTPUser_Jsonclick = "";
         edtParImName_Jsonclick = "";
         edtParImagenMenu_Contenttype = "";
         edtParImagenMenu_Filename = "";
         edtParImagenMenu_Filetype = "";
         edtParImagenMenu_Jsonclick = "";
         edtParImagenMenu_Parameters = "";
         edtParImgExt_Jsonclick = "";
         edtParImgId_Jsonclick = "";
         edtParImgLogin_Contenttype = "";
         edtParImgLogin_Filename = "";
         edtParImgLogin_Filetype = "";
         edtParImgLogin_Jsonclick = "";
         edtParImgLogin_Parameters = "";
         edtParImpresora_Jsonclick = "";
         edtParLinea_Jsonclick = "";
         edtParNombreArchivo_Jsonclick = "";
         edtParRUTsmsg_Jsonclick = "";
         edtParRutaExcel_Jsonclick = "";
         edtParRutaLectura_Jsonclick = "";
         edtParRutaLinkExcel_Jsonclick = "";
         edtParRutaPDFGraba_Jsonclick = "";
         edtParRutaPDFLectura_Jsonclick = "";
         edtParRutaPDFURL_Jsonclick = "";
         edtParRutaProceso_Jsonclick = "";
         edtParSignatureBase_Jsonclick = "";
         edtParSignaturePassword_Jsonclick = "";
         edtParSignaturePort_Jsonclick = "";
         edtParSignatureRuta_Jsonclick = "";
         edtParSignatureSegundos_Jsonclick = "";
         edtParSignatureServer_Jsonclick = "";
         edtParSignatureSuscriber_Jsonclick = "";
         edtParSignatureUserName_Jsonclick = "";
         edtParSignatureWSClave_Jsonclick = "";
         edtParSignatureWSUser_Jsonclick = "";
         edtParVigFolios_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         endTrnMsgCod = "";
         endTrnMsgTxt = "";
         // Request parsing values and the two posted hashes start empty.
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         gxwrpcisep = "";
         hsh = "";
         hsh2 = "";
         lblTxtsoporte_Caption = "";
         // Saved modes, one for the record (11) and one for each grid (27 and 30), start empty.
         sMode11 = "";
         sMode27 = "";
         sMode30 = "";
         subGrid1_Class = "";
         subGrid1_Header = "";
         subGrid1_Linesclass = "";
         subGriderpparametros_archivos_Class = "";
         subGriderpparametros_archivos_Header = "";
         subGriderpparametros_archivos_Linesclass = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         // The form, both grids and one row object per grid are created once here and reused by
         // every render.
         Form = new GXWebForm();
         Grid1Container = new GXWebGrid( context);
         Griderpparametros_archivosContainer = new GXWebGrid( context);
         Grid1Row = new GXWebRow();
         Griderpparametros_archivosRow = new GXWebRow();
         // Both hash collections are created here and again on each call to
         // send_integrity_footer_hashes, so they are never null when that method runs.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens2 = new GXProperties();
         // gxblobfileaux is rooted at the site's physical path.
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         // Two string collections hold codes and descriptions for controls whose values are loaded
         // dynamically.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         // Every buffer is a one-element array. The data store below receives these arrays, so a
         // read lands in element 0 of the matching buffer.
         T000A2_A187ParNombreArchivo = new string[] {""} ;
         T000A2_A189ParExtensionArchivo = new string[] {""} ;
         T000A2_A190ParMetodo = new string[] {""} ;
         // In these buffers each nullable column is followed by its flag (n), the same pairing the
         // A and n fields use.
         T000A3_A1tbCountry = new string[] {""} ;
         T000A3_A188ParLinea = new short[1] ;
         T000A3_A187ParNombreArchivo = new string[] {""} ;
         T000A3_n187ParNombreArchivo = new bool[] {false} ;
         T000A3_A189ParExtensionArchivo = new string[] {""} ;
         T000A3_n189ParExtensionArchivo = new bool[] {false} ;
         T000A3_A190ParMetodo = new string[] {""} ;
         T000A3_n190ParMetodo = new bool[] {false} ;
         T000A5_A1tbCountry = new string[] {""} ;
         T000A5_A370ParImgId = new short[1] ;
         T000A5_A369ParImgExt = new string[] {""} ;
         T000A5_n369ParImgExt = new bool[] {false} ;
         T000A5_A372ParImName = new string[] {""} ;
         T000A5_n372ParImName = new bool[] {false} ;
         T000A5_A371ParImgLogin = new string[] {""} ;
         T000A5_n371ParImgLogin = new bool[] {false} ;
         // The T000A6 buffers hold the record's non-key values with no null flags and no key.
         T000A6_A185ParDescripcion = new string[] {""} ;
         T000A6_A316ParImpresora = new string[] {""} ;
         T000A6_A172ParRutaLectura = new string[] {""} ;
         T000A6_A3ParRutaProceso = new string[] {""} ;
         T000A6_A181ParRutaSAPGraba = new string[] {""} ;
         T000A6_A184ParRutaLocalSAP = new string[] {""} ;
         T000A6_A111ParSistemaID = new string[] {""} ;
         T000A6_A173ParFTPServer = new string[] {""} ;
         T000A6_A174ParFTPUser = new string[] {""} ;
         T000A6_A175ParFTPPasswd = new string[] {""} ;
         T000A6_A178ParFTPPdfServer = new string[] {""} ;
         T000A6_A179ParFTPPdfUser = new string[] {""} ;
         T000A6_A180ParFTPPdfPasswd = new string[] {""} ;
         T000A6_A587ParFTPRuta = new string[] {""} ;
         T000A6_A589ParFTPRutaOrigen = new string[] {""} ;
         T000A6_A588ParFTPRutaDestino = new string[] {""} ;
         T000A6_A176ParEmpCod = new short[1] ;
         T000A6_A144ParRutaPDFLectura = new string[] {""} ;
         T000A6_A145ParRutaPDFGraba = new string[] {""} ;
         T000A6_A146ParRutaPDFURL = new string[] {""} ;
         T000A6_A182ParRutaSMSG = new string[] {""} ;
         T000A6_A183ParRutaCAF = new string[] {""} ;
         T000A6_A186ParMantencion = new string[] {""} ;
         T000A6_A373ParRutaExcel = new string[] {""} ;
         T000A6_A374ParRutaLinkExcel = new string[] {""} ;
         T000A6_A590ParRUTsmsg = new string[] {""} ;
         T000A6_A595ParWsSigna = new short[1] ;
         T000A6_A617ParVigFolios = new short[1] ;
         T000A6_A149ParSignaturePassword = new string[] {""} ;
         T000A6_A147ParSignatureSuscriber = new string[] {""} ;
         T000A6_A802ParSignatureServer = new string[] {""} ;
         T000A6_A798ParSignatureBase = new string[] {""} ;
         T000A6_A799ParSignaturePort = new int[1] ;
         T000A6_A801ParSignatureSeguridad = new short[1] ;
         T000A6_A148ParSignatureUserName = new string[] {""} ;
         T000A6_A804ParSignatureWSUser = new string[] {""} ;
         T000A6_A803ParSignatureWSClave = new string[] {""} ;
         T000A6_A800ParSignatureRuta = new string[] {""} ;
         T000A6_A805ParSignatureSegundos = new short[1] ;
         T000A6_A9ParRUTBoletas = new long[1] ;
         // T000A7 and T000A9 list the same columns in the same order. The code comes first, then
         // each value with its flag, and the country and menu image with its flag come last.
         T000A7_A2ParCodigo = new short[1] ;
         T000A7_A185ParDescripcion = new string[] {""} ;
         T000A7_n185ParDescripcion = new bool[] {false} ;
         T000A7_A316ParImpresora = new string[] {""} ;
         T000A7_A172ParRutaLectura = new string[] {""} ;
         T000A7_n172ParRutaLectura = new bool[] {false} ;
         T000A7_A3ParRutaProceso = new string[] {""} ;
         T000A7_n3ParRutaProceso = new bool[] {false} ;
         T000A7_A181ParRutaSAPGraba = new string[] {""} ;
         T000A7_n181ParRutaSAPGraba = new bool[] {false} ;
         T000A7_A184ParRutaLocalSAP = new string[] {""} ;
         T000A7_n184ParRutaLocalSAP = new bool[] {false} ;
         T000A7_A111ParSistemaID = new string[] {""} ;
         T000A7_n111ParSistemaID = new bool[] {false} ;
         T000A7_A173ParFTPServer = new string[] {""} ;
         T000A7_n173ParFTPServer = new bool[] {false} ;
         T000A7_A174ParFTPUser = new string[] {""} ;
         T000A7_n174ParFTPUser = new bool[] {false} ;
         T000A7_A175ParFTPPasswd = new string[] {""} ;
         T000A7_n175ParFTPPasswd = new bool[] {false} ;
         T000A7_A178ParFTPPdfServer = new string[] {""} ;
         T000A7_n178ParFTPPdfServer = new bool[] {false} ;
         T000A7_A179ParFTPPdfUser = new string[] {""} ;
         T000A7_n179ParFTPPdfUser = new bool[] {false} ;
         T000A7_A180ParFTPPdfPasswd = new string[] {""} ;
         T000A7_n180ParFTPPdfPasswd = new bool[] {false} ;
         T000A7_A587ParFTPRuta = new string[] {""} ;
         T000A7_n587ParFTPRuta = new bool[] {false} ;
         T000A7_A589ParFTPRutaOrigen = new string[] {""} ;
         T000A7_n589ParFTPRutaOrigen = new bool[] {false} ;
         T000A7_A588ParFTPRutaDestino = new string[] {""} ;
         T000A7_n588ParFTPRutaDestino = new bool[] {false} ;
         T000A7_A176ParEmpCod = new short[1] ;
         T000A7_n176ParEmpCod = new bool[] {false} ;
         T000A7_A144ParRutaPDFLectura = new string[] {""} ;
         T000A7_n144ParRutaPDFLectura = new bool[] {false} ;
         T000A7_A145ParRutaPDFGraba = new string[] {""} ;
         T000A7_n145ParRutaPDFGraba = new bool[] {false} ;
         T000A7_A146ParRutaPDFURL = new string[] {""} ;
         T000A7_n146ParRutaPDFURL = new bool[] {false} ;
         T000A7_A182ParRutaSMSG = new string[] {""} ;
         T000A7_n182ParRutaSMSG = new bool[] {false} ;
         T000A7_A183ParRutaCAF = new string[] {""} ;
         T000A7_n183ParRutaCAF = new bool[] {false} ;
         T000A7_A186ParMantencion = new string[] {""} ;
         T000A7_n186ParMantencion = new bool[] {false} ;
         T000A7_A365ParHTMLLogin = new string[] {""} ;
         T000A7_n365ParHTMLLogin = new bool[] {false} ;
         T000A7_A373ParRutaExcel = new string[] {""} ;
         T000A7_n373ParRutaExcel = new bool[] {false} ;
         T000A7_A374ParRutaLinkExcel = new string[] {""} ;
         T000A7_n374ParRutaLinkExcel = new bool[] {false} ;
         T000A7_A590ParRUTsmsg = new string[] {""} ;
         T000A7_n590ParRUTsmsg = new bool[] {false} ;
         T000A7_A595ParWsSigna = new short[1] ;
         T000A7_n595ParWsSigna = new bool[] {false} ;
         T000A7_A617ParVigFolios = new short[1] ;
         T000A7_n617ParVigFolios = new bool[] {false} ;
         T000A7_A149ParSignaturePassword = new string[] {""} ;
         T000A7_n149ParSignaturePassword = new bool[] {false} ;
         T000A7_A147ParSignatureSuscriber = new string[] {""} ;
         T000A7_n147ParSignatureSuscriber = new bool[] {false} ;
         T000A7_A802ParSignatureServer = new string[] {""} ;
         T000A7_n802ParSignatureServer = new bool[] {false} ;
         T000A7_A798ParSignatureBase = new string[] {""} ;
         T000A7_n798ParSignatureBase = new bool[] {false} ;
         T000A7_A799ParSignaturePort = new int[1] ;
         T000A7_n799ParSignaturePort = new bool[] {false} ;
         T000A7_A801ParSignatureSeguridad = new short[1] ;
         T000A7_n801ParSignatureSeguridad = new bool[] {false} ;
         T000A7_A148ParSignatureUserName = new string[] {""} ;
         T000A7_n148ParSignatureUserName = new bool[] {false} ;
         T000A7_A804ParSignatureWSUser = new string[] {""} ;
         T000A7_n804ParSignatureWSUser = new bool[] {false} ;
         T000A7_A803ParSignatureWSClave = new string[] {""} ;
         T000A7_n803ParSignatureWSClave = new bool[] {false} ;
         T000A7_A800ParSignatureRuta = new string[] {""} ;
         T000A7_n800ParSignatureRuta = new bool[] {false} ;
         T000A7_A805ParSignatureSegundos = new short[1] ;
         T000A7_n805ParSignatureSegundos = new bool[] {false} ;
         T000A7_A367ParImagenExt = new string[] {""} ;
         T000A7_n367ParImagenExt = new bool[] {false} ;
         T000A7_A368ParImageName = new string[] {""} ;
         T000A7_n368ParImageName = new bool[] {false} ;
         T000A7_A9ParRUTBoletas = new long[1] ;
         T000A7_n9ParRUTBoletas = new bool[] {false} ;
         T000A7_A1tbCountry = new string[] {""} ;
         T000A7_A366ParImagenMenu = new string[] {""} ;
         T000A7_n366ParImagenMenu = new bool[] {false} ;
         T000A9_A2ParCodigo = new short[1] ;
         T000A9_A185ParDescripcion = new string[] {""} ;
         T000A9_n185ParDescripcion = new bool[] {false} ;
         T000A9_A316ParImpresora = new string[] {""} ;
         T000A9_A172ParRutaLectura = new string[] {""} ;
         T000A9_n172ParRutaLectura = new bool[] {false} ;
         T000A9_A3ParRutaProceso = new string[] {""} ;
         T000A9_n3ParRutaProceso = new bool[] {false} ;
         T000A9_A181ParRutaSAPGraba = new string[] {""} ;
         T000A9_n181ParRutaSAPGraba = new bool[] {false} ;
         T000A9_A184ParRutaLocalSAP = new string[] {""} ;
         T000A9_n184ParRutaLocalSAP = new bool[] {false} ;
         T000A9_A111ParSistemaID = new string[] {""} ;
         T000A9_n111ParSistemaID = new bool[] {false} ;
         T000A9_A173ParFTPServer = new string[] {""} ;
         T000A9_n173ParFTPServer = new bool[] {false} ;
         T000A9_A174ParFTPUser = new string[] {""} ;
         T000A9_n174ParFTPUser = new bool[] {false} ;
         T000A9_A175ParFTPPasswd = new string[] {""} ;
         T000A9_n175ParFTPPasswd = new bool[] {false} ;
         T000A9_A178ParFTPPdfServer = new string[] {""} ;
         T000A9_n178ParFTPPdfServer = new bool[] {false} ;
         T000A9_A179ParFTPPdfUser = new string[] {""} ;
         T000A9_n179ParFTPPdfUser = new bool[] {false} ;
         T000A9_A180ParFTPPdfPasswd = new string[] {""} ;
         T000A9_n180ParFTPPdfPasswd = new bool[] {false} ;
         T000A9_A587ParFTPRuta = new string[] {""} ;
         T000A9_n587ParFTPRuta = new bool[] {false} ;
         T000A9_A589ParFTPRutaOrigen = new string[] {""} ;
         T000A9_n589ParFTPRutaOrigen = new bool[] {false} ;
         T000A9_A588ParFTPRutaDestino = new string[] {""} ;
         T000A9_n588ParFTPRutaDestino = new bool[] {false} ;
         T000A9_A176ParEmpCod = new short[1] ;
         T000A9_n176ParEmpCod = new bool[] {false} ;
         T000A9_A144ParRutaPDFLectura = new string[] {""} ;
         T000A9_n144ParRutaPDFLectura = new bool[] {false} ;
         T000A9_A145ParRutaPDFGraba = new string[] {""} ;
         T000A9_n145ParRutaPDFGraba = new bool[] {false} ;
         T000A9_A146ParRutaPDFURL = new string[] {""} ;
         T000A9_n146ParRutaPDFURL = new bool[] {false} ;
         T000A9_A182ParRutaSMSG = new string[] {""} ;
         T000A9_n182ParRutaSMSG = new bool[] {false} ;
         T000A9_A183ParRutaCAF = new string[] {""} ;
         T000A9_n183ParRutaCAF = new bool[] {false} ;
         T000A9_A186ParMantencion = new string[] {""} ;
         T000A9_n186ParMantencion = new bool[] {false} ;
         T000A9_A365ParHTMLLogin = new string[] {""} ;
         T000A9_n365ParHTMLLogin = new bool[] {false} ;
         T000A9_A373ParRutaExcel = new string[] {""} ;
         T000A9_n373ParRutaExcel = new bool[] {false} ;
         T000A9_A374ParRutaLinkExcel = new string[] {""} ;
         T000A9_n374ParRutaLinkExcel = new bool[] {false} ;
         T000A9_A590ParRUTsmsg = new string[] {""} ;
         T000A9_n590ParRUTsmsg = new bool[] {false} ;
         T000A9_A595ParWsSigna = new short[1] ;
         T000A9_n595ParWsSigna = new bool[] {false} ;
         T000A9_A617ParVigFolios = new short[1] ;
         T000A9_n617ParVigFolios = new bool[] {false} ;
         T000A9_A149ParSignaturePassword = new string[] {""} ;
         T000A9_n149ParSignaturePassword = new bool[] {false} ;
         T000A9_A147ParSignatureSuscriber = new string[] {""} ;
         T000A9_n147ParSignatureSuscriber = new bool[] {false} ;
         T000A9_A802ParSignatureServer = new string[] {""} ;
         T000A9_n802ParSignatureServer = new bool[] {false} ;
         T000A9_A798ParSignatureBase = new string[] {""} ;
         T000A9_n798ParSignatureBase = new bool[] {false} ;
         T000A9_A799ParSignaturePort = new int[1] ;
         T000A9_n799ParSignaturePort = new bool[] {false} ;
         T000A9_A801ParSignatureSeguridad = new short[1] ;
         T000A9_n801ParSignatureSeguridad = new bool[] {false} ;
         T000A9_A148ParSignatureUserName = new string[] {""} ;
         T000A9_n148ParSignatureUserName = new bool[] {false} ;
         T000A9_A804ParSignatureWSUser = new string[] {""} ;
         T000A9_n804ParSignatureWSUser = new bool[] {false} ;
         T000A9_A803ParSignatureWSClave = new string[] {""} ;
         T000A9_n803ParSignatureWSClave = new bool[] {false} ;
         T000A9_A800ParSignatureRuta = new string[] {""} ;
         T000A9_n800ParSignatureRuta = new bool[] {false} ;
         T000A9_A805ParSignatureSegundos = new short[1] ;
         T000A9_n805ParSignatureSegundos = new bool[] {false} ;
         T000A9_A367ParImagenExt = new string[] {""} ;
         T000A9_n367ParImagenExt = new bool[] {false} ;
         T000A9_A368ParImageName = new string[] {""} ;
         T000A9_n368ParImageName = new bool[] {false} ;
         T000A9_A9ParRUTBoletas = new long[1] ;
         T000A9_n9ParRUTBoletas = new bool[] {false} ;
         T000A9_A1tbCountry = new string[] {""} ;
         T000A9_A366ParImagenMenu = new string[] {""} ;
         T000A9_n366ParImagenMenu = new bool[] {false} ;
         // T000A11 and T000A12 return only the two key columns, country and code. T000A17 returns
         // the code alone.
         T000A11_A1tbCountry = new string[] {""} ;
         T000A11_A2ParCodigo = new short[1] ;
         T000A12_A1tbCountry = new string[] {""} ;
         T000A12_A2ParCodigo = new short[1] ;
         T000A17_A2ParCodigo = new short[1] ;
         // T000A18 returns a login image row's values without its key. T000A24 returns the image
         // id alone.
         T000A18_A369ParImgExt = new string[] {""} ;
         T000A18_n369ParImgExt = new bool[] {false} ;
         T000A18_A372ParImName = new string[] {""} ;
         T000A18_n372ParImName = new bool[] {false} ;
         T000A18_A371ParImgLogin = new string[] {""} ;
         T000A18_n371ParImgLogin = new bool[] {false} ;
         T000A24_A370ParImgId = new short[1] ;
         // T000A25 returns a file row's values without its line number. T000A30 returns the line
         // number alone.
         T000A25_A187ParNombreArchivo = new string[] {""} ;
         T000A25_n187ParNombreArchivo = new bool[] {false} ;
         T000A25_A189ParExtensionArchivo = new string[] {""} ;
         T000A25_n189ParExtensionArchivo = new bool[] {false} ;
         T000A25_A190ParMetodo = new string[] {""} ;
         T000A25_n190ParMetodo = new bool[] {false} ;
         T000A30_A188ParLinea = new short[1] ;
         // T000A31 returns SistemaID and SistemaDescripcion, two columns that are not part of this
         // record.
         T000A31_A110SistemaID = new string[] {""} ;
         T000A31_A112SistemaDescripcion = new string[] {""} ;
         // Each inner array goes with the cursor at the same position in erpparametros__default,
         // and an empty array stands for a cursor that returns no columns. Buffers named T000An
         // sit at position n-2: T000A2 is at 0, T000A7 at 5, and T000A31 at 29 of 30. Adding or
         // removing an entry shifts every later one, and within an entry the order must follow the
         // cursor's columns.
         pr_default = new DataStoreProvider(context, new erpparametros__default(),
            new Object[][] {
                new Object[] {
               T000A2_A187ParNombreArchivo, T000A2_A189ParExtensionArchivo, T000A2_A190ParMetodo
               }
               ,new Object[] {
               T000A3_A1tbCountry, T000A3_A188ParLinea, T000A3_A187ParNombreArchivo, T000A3_n187ParNombreArchivo, T000A3_A189ParExtensionArchivo, T000A3_n189ParExtensionArchivo, T000A3_A190ParMetodo, T000A3_n190ParMetodo
               }
               ,new Object[] {
               }
               ,new Object[] {
               T000A5_A1tbCountry, T000A5_A370ParImgId, T000A5_A369ParImgExt, T000A5_n369ParImgExt, T000A5_A372ParImName, T000A5_n372ParImName, T000A5_A371ParImgLogin, T000A5_n371ParImgLogin
               }
               ,new Object[] {
               T000A6_A185ParDescripcion, T000A6_A316ParImpresora, T000A6_A172ParRutaLectura, T000A6_A3ParRutaProceso, T000A6_A181ParRutaSAPGraba, T000A6_A184ParRutaLocalSAP, T000A6_A111ParSistemaID, T000A6_A173ParFTPServer,
               T000A6_A174ParFTPUser, T000A6_A175ParFTPPasswd, T000A6_A178ParFTPPdfServer, T000A6_A179ParFTPPdfUser, T000A6_A180ParFTPPdfPasswd, T000A6_A587ParFTPRuta, T000A6_A589ParFTPRutaOrigen, T000A6_A588ParFTPRutaDestino,
               T000A6_A176ParEmpCod, T000A6_A144ParRutaPDFLectura, T000A6_A145ParRutaPDFGraba, T000A6_A146ParRutaPDFURL, T000A6_A182ParRutaSMSG, T000A6_A183ParRutaCAF, T000A6_A186ParMantencion, T000A6_A373ParRutaExcel,
               T000A6_A374ParRutaLinkExcel, T000A6_A590ParRUTsmsg, T000A6_A595ParWsSigna, T000A6_A617ParVigFolios, T000A6_A149ParSignaturePassword, T000A6_A147ParSignatureSuscriber, T000A6_A802ParSignatureServer, T000A6_A798ParSignatureBase,
               T000A6_A799ParSignaturePort, T000A6_A801ParSignatureSeguridad, T000A6_A148ParSignatureUserName, T000A6_A804ParSignatureWSUser, T000A6_A803ParSignatureWSClave, T000A6_A800ParSignatureRuta, T000A6_A805ParSignatureSegundos, T000A6_A9ParRUTBoletas
               }
               ,new Object[] {
               T000A7_A2ParCodigo, T000A7_A185ParDescripcion, T000A7_n185ParDescripcion, T000A7_A316ParImpresora, T000A7_A172ParRutaLectura, T000A7_n172ParRutaLectura, T000A7_A3ParRutaProceso, T000A7_n3ParRutaProceso,
               T000A7_A181ParRutaSAPGraba, T000A7_n181ParRutaSAPGraba, T000A7_A184ParRutaLocalSAP, T000A7_n184ParRutaLocalSAP, T000A7_A111ParSistemaID, T000A7_n111ParSistemaID, T000A7_A173ParFTPServer, T000A7_n173ParFTPServer,
               T000A7_A174ParFTPUser, T000A7_n174ParFTPUser, T000A7_A175ParFTPPasswd, T000A7_n175ParFTPPasswd, T000A7_A178ParFTPPdfServer, T000A7_n178ParFTPPdfServer, T000A7_A179ParFTPPdfUser, T000A7_n179ParFTPPdfUser,
               T000A7_A180ParFTPPdfPasswd, T000A7_n180ParFTPPdfPasswd, T000A7_A587ParFTPRuta, T000A7_n587ParFTPRuta, T000A7_A589ParFTPRutaOrigen, T000A7_n589ParFTPRutaOrigen, T000A7_A588ParFTPRutaDestino, T000A7_n588ParFTPRutaDestino,
               T000A7_A176ParEmpCod, T000A7_n176ParEmpCod, T000A7_A144ParRutaPDFLectura, T000A7_n144ParRutaPDFLectura, T000A7_A145ParRutaPDFGraba, T000A7_n145ParRutaPDFGraba, T000A7_A146ParRutaPDFURL, T000A7_n146ParRutaPDFURL,
               T000A7_A182ParRutaSMSG, T000A7_n182ParRutaSMSG, T000A7_A183ParRutaCAF, T000A7_n183ParRutaCAF, T000A7_A186ParMantencion, T000A7_n186ParMantencion, T000A7_A365ParHTMLLogin, T000A7_n365ParHTMLLogin,
               T000A7_A373ParRutaExcel, T000A7_n373ParRutaExcel, T000A7_A374ParRutaLinkExcel, T000A7_n374ParRutaLinkExcel, T000A7_A590ParRUTsmsg, T000A7_n590ParRUTsmsg, T000A7_A595ParWsSigna, T000A7_n595ParWsSigna,
               T000A7_A617ParVigFolios, T000A7_n617ParVigFolios, T000A7_A149ParSignaturePassword, T000A7_n149ParSignaturePassword, T000A7_A147ParSignatureSuscriber, T000A7_n147ParSignatureSuscriber, T000A7_A802ParSignatureServer, T000A7_n802ParSignatureServer,
               T000A7_A798ParSignatureBase, T000A7_n798ParSignatureBase, T000A7_A799ParSignaturePort, T000A7_n799ParSignaturePort, T000A7_A801ParSignatureSeguridad, T000A7_n801ParSignatureSeguridad, T000A7_A148ParSignatureUserName, T000A7_n148ParSignatureUserName,
               T000A7_A804ParSignatureWSUser, T000A7_n804ParSignatureWSUser, T000A7_A803ParSignatureWSClave, T000A7_n803ParSignatureWSClave, T000A7_A800ParSignatureRuta, T000A7_n800ParSignatureRuta, T000A7_A805ParSignatureSegundos, T000A7_n805ParSignatureSegundos,
               T000A7_A367ParImagenExt, T000A7_n367ParImagenExt, T000A7_A368ParImageName, T000A7_n368ParImageName, T000A7_A9ParRUTBoletas, T000A7_n9ParRUTBoletas, T000A7_A1tbCountry, T000A7_A366ParImagenMenu,
               T000A7_n366ParImagenMenu
               }
               ,new Object[] {
               }
               ,new Object[] {
               T000A9_A2ParCodigo, T000A9_A185ParDescripcion, T000A9_n185ParDescripcion, T000A9_A316ParImpresora, T000A9_A172ParRutaLectura, T000A9_n172ParRutaLectura, T000A9_A3ParRutaProceso, T000A9_n3ParRutaProceso,
               T000A9_A181ParRutaSAPGraba, T000A9_n181ParRutaSAPGraba, T000A9_A184ParRutaLocalSAP, T000A9_n184ParRutaLocalSAP, T000A9_A111ParSistemaID, T000A9_n111ParSistemaID, T000A9_A173ParFTPServer, T000A9_n173ParFTPServer,
               T000A9_A174ParFTPUser, T000A9_n174ParFTPUser, T000A9_A175ParFTPPasswd, T000A9_n175ParFTPPasswd, T000A9_A178ParFTPPdfServer, T000A9_n178ParFTPPdfServer, T000A9_A179ParFTPPdfUser, T000A9_n179ParFTPPdfUser,
               T000A9_A180ParFTPPdfPasswd, T000A9_n180ParFTPPdfPasswd, T000A9_A587ParFTPRuta, T000A9_n587ParFTPRuta, T000A9_A589ParFTPRutaOrigen, T000A9_n589ParFTPRutaOrigen, T000A9_A588ParFTPRutaDestino, T000A9_n588ParFTPRutaDestino,
               T000A9_A176ParEmpCod, T000A9_n176ParEmpCod, T000A9_A144ParRutaPDFLectura, T000A9_n144ParRutaPDFLectura, T000A9_A145ParRutaPDFGraba, T000A9_n145ParRutaPDFGraba, T000A9_A146ParRutaPDFURL, T000A9_n146ParRutaPDFURL,
               T000A9_A182ParRutaSMSG, T000A9_n182ParRutaSMSG, T000A9_A183ParRutaCAF, T000A9_n183ParRutaCAF, T000A9_A186ParMantencion, T000A9_n186ParMantencion, T000A9_A365ParHTMLLogin, T000A9_n365ParHTMLLogin,
               T000A9_A373ParRutaExcel, T000A9_n373ParRutaExcel, T000A9_A374ParRutaLinkExcel, T000A9_n374ParRutaLinkExcel, T000A9_A590ParRUTsmsg, T000A9_n590ParRUTsmsg, T000A9_A595ParWsSigna, T000A9_n595ParWsSigna,
               T000A9_A617ParVigFolios, T000A9_n617ParVigFolios, T000A9_A149ParSignaturePassword, T000A9_n149ParSignaturePassword, T000A9_A147ParSignatureSuscriber, T000A9_n147ParSignatureSuscriber, T000A9_A802ParSignatureServer, T000A9_n802ParSignatureServer,
               T000A9_A798ParSignatureBase, T000A9_n798ParSignatureBase, T000A9_A799ParSignaturePort, T000A9_n799ParSignaturePort, T000A9_A801ParSignatureSeguridad, T000A9_n801ParSignatureSeguridad, T000A9_A148ParSignatureUserName, T000A9_n148ParSignatureUserName,
               T000A9_A804ParSignatureWSUser, T000A9_n804ParSignatureWSUser, T000A9_A803ParSignatureWSClave, T000A9_n803ParSignatureWSClave, T000A9_A800ParSignatureRuta, T000A9_n800ParSignatureRuta, T000A9_A805ParSignatureSegundos, T000A9_n805ParSignatureSegundos,
               T000A9_A367ParImagenExt, T000A9_n367ParImagenExt, T000A9_A368ParImageName, T000A9_n368ParImageName, T000A9_A9ParRUTBoletas, T000A9_n9ParRUTBoletas, T000A9_A1tbCountry, T000A9_A366ParImagenMenu,
               T000A9_n366ParImagenMenu
               }
               ,new Object[] {
               }
               ,new Object[] {
               T000A11_A1tbCountry, T000A11_A2ParCodigo
               }
               ,new Object[] {
               T000A12_A1tbCountry, T000A12_A2ParCodigo
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               T000A17_A2ParCodigo
               }
               ,new Object[] {
               T000A18_A369ParImgExt, T000A18_n369ParImgExt, T000A18_A372ParImName, T000A18_n372ParImName, T000A18_A371ParImgLogin, T000A18_n371ParImgLogin
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               T000A24_A370ParImgId
               }
               ,new Object[] {
               T000A25_A187ParNombreArchivo, T000A25_n187ParNombreArchivo, T000A25_A189ParExtensionArchivo, T000A25_n189ParExtensionArchivo, T000A25_A190ParMetodo, T000A25_n190ParMetodo
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               }
               ,new Object[] {
               T000A30_A188ParLinea
               }
               ,new Object[] {
               T000A31_A110SistemaID, T000A31_A112SistemaDescripcion
               }
            }
         );
      }
   }
}
