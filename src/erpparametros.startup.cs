/*
 * Handles one request to the ERP parameter edit form and prepares the record state before any save
 * or display logic runs. After the start event and default properties, a POST restores the values
 * the page was rendered with (the Z fields), the hidden properties of the rich-text and tab-panel
 * controls, and every edited field. Numeric inputs are range-checked, each null flag is derived,
 * and an uploaded image is handled. Two encrypted hashes of protected hidden values are then
 * verified, and the request gets a 403 page if either fails. Any other request sets the mode and
 * key, either as a read-only viewer driven by URL parameters or by loading the record by primary
 * key.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class erpparametros : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Field errors are collected in AnyError and the message list, and processing goes on after
      /// them. Only a failed hash check ends the method early.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 exactly while E110A2 runs and 1 from then on, so anything that
         // reads it during that call sees startup as not yet finished.
         context.wbGlbDoneStart = 0;
         E110A2( ) ;
         context.wbGlbDoneStart = 1;
         // Defaults are applied after the start event and before any posted property is read, so
         // the hidden-field values read below override them.
         assign_properties_default( ) ;
         // If the start event or the defaults raised an error, nothing is read from the request
         // and no record is looked up.
         if ( AnyError == 0 )
         {
            // Only a form submission takes this branch. GET and any other method fall to the else
            // branch, which sets up mode and key instead of reading inputs.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z1tbCountry = cgiGet( "Z1tbCountry");
               // Z fields hold each column as it was when the page was rendered, posted back in
               // hidden inputs. Z2ParCodigo is later compared with the edited key to decide
               // whether the hash checks apply. Numeric hidden values are parsed with CToN and
               // cast, and a value outside the target type's range makes the decimal cast throw
               // OverflowException.
               Z2ParCodigo = (short)(context.localUtil.CToN( cgiGet( "Z2ParCodigo"), ",", "."));
               Z185ParDescripcion = cgiGet( "Z185ParDescripcion");
               // Each n flag marks its column as null. A string counts as null when it is empty
               // after RTrim, so "   " is null. A number counts as null when it is 0.
               n185ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A185ParDescripcion)) ? true : false);
               Z316ParImpresora = cgiGet( "Z316ParImpresora");
               Z172ParRutaLectura = cgiGet( "Z172ParRutaLectura");
               n172ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A172ParRutaLectura)) ? true : false);
               Z3ParRutaProceso = cgiGet( "Z3ParRutaProceso");
               n3ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A3ParRutaProceso)) ? true : false);
               Z181ParRutaSAPGraba = cgiGet( "Z181ParRutaSAPGraba");
               n181ParRutaSAPGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A181ParRutaSAPGraba)) ? true : false);
               Z184ParRutaLocalSAP = cgiGet( "Z184ParRutaLocalSAP");
               n184ParRutaLocalSAP = (String.IsNullOrEmpty(StringUtil.RTrim( A184ParRutaLocalSAP)) ? true : false);
               Z111ParSistemaID = cgiGet( "Z111ParSistemaID");
               Z173ParFTPServer = cgiGet( "Z173ParFTPServer");
               n173ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A173ParFTPServer)) ? true : false);
               Z174ParFTPUser = cgiGet( "Z174ParFTPUser");
               n174ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A174ParFTPUser)) ? true : false);
               Z175ParFTPPasswd = cgiGet( "Z175ParFTPPasswd");
               n175ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A175ParFTPPasswd)) ? true : false);
               Z178ParFTPPdfServer = cgiGet( "Z178ParFTPPdfServer");
               Z179ParFTPPdfUser = cgiGet( "Z179ParFTPPdfUser");
               Z180ParFTPPdfPasswd = cgiGet( "Z180ParFTPPdfPasswd");
               Z587ParFTPRuta = cgiGet( "Z587ParFTPRuta");
               n587ParFTPRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A587ParFTPRuta)) ? true : false);
               Z589ParFTPRutaOrigen = cgiGet( "Z589ParFTPRutaOrigen");
               n589ParFTPRutaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A589ParFTPRutaOrigen)) ? true : false);
               Z588ParFTPRutaDestino = cgiGet( "Z588ParFTPRutaDestino");
               n588ParFTPRutaDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A588ParFTPRutaDestino)) ? true : false);
               Z176ParEmpCod = (short)(context.localUtil.CToN( cgiGet( "Z176ParEmpCod"), ",", "."));
               // Numeric columns follow the zero rule, so a ParEmpCod of 0 sets n176ParEmpCod to
               // true and the column is treated as null.
               n176ParEmpCod = ((0==A176ParEmpCod) ? true : false);
               Z144ParRutaPDFLectura = cgiGet( "Z144ParRutaPDFLectura");
               n144ParRutaPDFLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A144ParRutaPDFLectura)) ? true : false);
               Z145ParRutaPDFGraba = cgiGet( "Z145ParRutaPDFGraba");
               n145ParRutaPDFGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A145ParRutaPDFGraba)) ? true : false);
               Z146ParRutaPDFURL = cgiGet( "Z146ParRutaPDFURL");
               n146ParRutaPDFURL = (String.IsNullOrEmpty(StringUtil.RTrim( A146ParRutaPDFURL)) ? true : false);
               Z182ParRutaSMSG = cgiGet( "Z182ParRutaSMSG");
               n182ParRutaSMSG = (String.IsNullOrEmpty(StringUtil.RTrim( A182ParRutaSMSG)) ? true : false);
               Z183ParRutaCAF = cgiGet( "Z183ParRutaCAF");
               n183ParRutaCAF = (String.IsNullOrEmpty(StringUtil.RTrim( A183ParRutaCAF)) ? true : false);
               Z186ParMantencion = cgiGet( "Z186ParMantencion");
               Z373ParRutaExcel = cgiGet( "Z373ParRutaExcel");
               n373ParRutaExcel = (String.IsNullOrEmpty(StringUtil.RTrim( A373ParRutaExcel)) ? true : false);
               Z374ParRutaLinkExcel = cgiGet( "Z374ParRutaLinkExcel");
               n374ParRutaLinkExcel = (String.IsNullOrEmpty(StringUtil.RTrim( A374ParRutaLinkExcel)) ? true : false);
               Z590ParRUTsmsg = cgiGet( "Z590ParRUTsmsg");
               n590ParRUTsmsg = (String.IsNullOrEmpty(StringUtil.RTrim( A590ParRUTsmsg)) ? true : false);
               Z595ParWsSigna = (short)(context.localUtil.CToN( cgiGet( "Z595ParWsSigna"), ",", "."));
               Z617ParVigFolios = (short)(context.localUtil.CToN( cgiGet( "Z617ParVigFolios"), ",", "."));
               n617ParVigFolios = ((0==A617ParVigFolios) ? true : false);
               Z149ParSignaturePassword = cgiGet( "Z149ParSignaturePassword");
               n149ParSignaturePassword = (String.IsNullOrEmpty(StringUtil.RTrim( A149ParSignaturePassword)) ? true : false);
               Z147ParSignatureSuscriber = cgiGet( "Z147ParSignatureSuscriber");
               n147ParSignatureSuscriber = (String.IsNullOrEmpty(StringUtil.RTrim( A147ParSignatureSuscriber)) ? true : false);
               Z802ParSignatureServer = cgiGet( "Z802ParSignatureServer");
               n802ParSignatureServer = (String.IsNullOrEmpty(StringUtil.RTrim( A802ParSignatureServer)) ? true : false);
               Z798ParSignatureBase = cgiGet( "Z798ParSignatureBase");
               n798ParSignatureBase = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParSignatureBase)) ? true : false);
               // The signature port is held as an int because its accepted range, checked further
               // down, goes up to 999999, which is past the short range used for the other codes.
               Z799ParSignaturePort = (int)(context.localUtil.CToN( cgiGet( "Z799ParSignaturePort"), ",", "."));
               n799ParSignaturePort = ((0==A799ParSignaturePort) ? true : false);
               Z801ParSignatureSeguridad = (short)(context.localUtil.CToN( cgiGet( "Z801ParSignatureSeguridad"), ",", "."));
               n801ParSignatureSeguridad = ((0==A801ParSignatureSeguridad) ? true : false);
               Z148ParSignatureUserName = cgiGet( "Z148ParSignatureUserName");
               n148ParSignatureUserName = (String.IsNullOrEmpty(StringUtil.RTrim( A148ParSignatureUserName)) ? true : false);
               Z804ParSignatureWSUser = cgiGet( "Z804ParSignatureWSUser");
               n804ParSignatureWSUser = (String.IsNullOrEmpty(StringUtil.RTrim( A804ParSignatureWSUser)) ? true : false);
               Z803ParSignatureWSClave = cgiGet( "Z803ParSignatureWSClave");
               n803ParSignatureWSClave = (String.IsNullOrEmpty(StringUtil.RTrim( A803ParSignatureWSClave)) ? true : false);
               Z800ParSignatureRuta = cgiGet( "Z800ParSignatureRuta");
               n800ParSignatureRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A800ParSignatureRuta)) ? true : false);
               Z805ParSignatureSegundos = (short)(context.localUtil.CToN( cgiGet( "Z805ParSignatureSegundos"), ",", "."));
               n805ParSignatureSegundos = ((0==A805ParSignatureSegundos) ? true : false);
               // ParRUTBoletas is read as a long. Its format mask in the hash has ten digits, so
               // its values can pass the int range.
               Z9ParRUTBoletas = (long)(context.localUtil.CToN( cgiGet( "Z9ParRUTBoletas"), ",", "."));
               n9ParRUTBoletas = ((0==A9ParRUTBoletas) ? true : false);
               // These five protected columns are first seeded from their Z hidden fields and are
               // then overwritten from their own hidden fields below. Their final values are what
               // the first hash check covers. In each trio the flag is cleared and then
               // recomputed, and only the recomputed value takes effect.
               A181ParRutaSAPGraba = cgiGet( "Z181ParRutaSAPGraba");
               n181ParRutaSAPGraba = false;
               n181ParRutaSAPGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A181ParRutaSAPGraba)) ? true : false);
               A184ParRutaLocalSAP = cgiGet( "Z184ParRutaLocalSAP");
               n184ParRutaLocalSAP = false;
               n184ParRutaLocalSAP = (String.IsNullOrEmpty(StringUtil.RTrim( A184ParRutaLocalSAP)) ? true : false);
               A182ParRutaSMSG = cgiGet( "Z182ParRutaSMSG");
               n182ParRutaSMSG = false;
               n182ParRutaSMSG = (String.IsNullOrEmpty(StringUtil.RTrim( A182ParRutaSMSG)) ? true : false);
               A183ParRutaCAF = cgiGet( "Z183ParRutaCAF");
               n183ParRutaCAF = false;
               n183ParRutaCAF = (String.IsNullOrEmpty(StringUtil.RTrim( A183ParRutaCAF)) ? true : false);
               A9ParRUTBoletas = (long)(context.localUtil.CToN( cgiGet( "Z9ParRUTBoletas"), ",", "."));
               n9ParRUTBoletas = false;
               n9ParRUTBoletas = ((0==A9ParRUTBoletas) ? true : false);
               // IsConfirmed and IsModified come back as numbers. Mode restores Gx_mode (the code
               // tests "INS", "UPD" and "DSP"), so the mode chosen when the page was rendered
               // carries through the post.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_246 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_246"), ",", "."));
               nRC_GXsfl_261 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_261"), ",", "."));
               // AV7ParCodigo is the key handed to the form as the vPARCODIGO variable. It is kept
               // apart from the editable A2ParCodigo, and the GET branch copies it into
               // A2ParCodigo for update and delete.
               AV7ParCodigo = (short)(context.localUtil.CToN( cgiGet( "vPARCODIGO"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // These reads replace the Z-seeded values of the protected columns with the values
               // posted under their own names, and each null flag is recomputed from the
               // replacement.
               A9ParRUTBoletas = (long)(context.localUtil.CToN( cgiGet( "PARRUTBOLETAS"), ",", "."));
               n9ParRUTBoletas = ((0==A9ParRUTBoletas) ? true : false);
               A181ParRutaSAPGraba = cgiGet( "PARRUTASAPGRABA");
               n181ParRutaSAPGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A181ParRutaSAPGraba)) ? true : false);
               A184ParRutaLocalSAP = cgiGet( "PARRUTALOCALSAP");
               n184ParRutaLocalSAP = (String.IsNullOrEmpty(StringUtil.RTrim( A184ParRutaLocalSAP)) ? true : false);
               A182ParRutaSMSG = cgiGet( "PARRUTASMSG");
               n182ParRutaSMSG = (String.IsNullOrEmpty(StringUtil.RTrim( A182ParRutaSMSG)) ? true : false);
               A183ParRutaCAF = cgiGet( "PARRUTACAF");
               n183ParRutaCAF = (String.IsNullOrEmpty(StringUtil.RTrim( A183ParRutaCAF)) ? true : false);
               // The login HTML, image extension and image name come only from hidden fields here.
               // The extension and name are replaced further down by the image control's file type
               // and name.
               A365ParHTMLLogin = cgiGet( "PARHTMLLOGIN");
               n365ParHTMLLogin = false;
               n365ParHTMLLogin = (String.IsNullOrEmpty(StringUtil.RTrim( A365ParHTMLLogin)) ? true : false);
               A367ParImagenExt = cgiGet( "PARIMAGENEXT");
               n367ParImagenExt = (String.IsNullOrEmpty(StringUtil.RTrim( A367ParImagenExt)) ? true : false);
               A368ParImageName = cgiGet( "PARIMAGENAME");
               n368ParImageName = (String.IsNullOrEmpty(StringUtil.RTrim( A368ParImageName)) ? true : false);
               /* Read variables values. */
               Parhtmllogin_Objectcall = cgiGet( "PARHTMLLOGIN_Objectcall");
               // The rich-text control keeps its properties in hidden inputs, and reading them
               // back makes the server copy match what the browser last held. Flags go through
               // StrToBool, and colours go through CToN and a cast to int.
               Parhtmllogin_Class = cgiGet( "PARHTMLLOGIN_Class");
               Parhtmllogin_Enabled = StringUtil.StrToBool( cgiGet( "PARHTMLLOGIN_Enabled"));
               Parhtmllogin_Width = cgiGet( "PARHTMLLOGIN_Width");
               Parhtmllogin_Height = cgiGet( "PARHTMLLOGIN_Height");
               Parhtmllogin_Skin = cgiGet( "PARHTMLLOGIN_Skin");
               Parhtmllogin_Toolbar = cgiGet( "PARHTMLLOGIN_Toolbar");
               Parhtmllogin_Customtoolbar = cgiGet( "PARHTMLLOGIN_Customtoolbar");
               Parhtmllogin_Customconfiguration = cgiGet( "PARHTMLLOGIN_Customconfiguration");
               Parhtmllogin_Toolbarcancollapse = StringUtil.StrToBool( cgiGet( "PARHTMLLOGIN_Toolbarcancollapse"));
               Parhtmllogin_Toolbarexpanded = StringUtil.StrToBool( cgiGet( "PARHTMLLOGIN_Toolbarexpanded"));
               Parhtmllogin_Color = (int)(context.localUtil.CToN( cgiGet( "PARHTMLLOGIN_Color"), ",", "."));
               Parhtmllogin_Buttonpressedid = cgiGet( "PARHTMLLOGIN_Buttonpressedid");
               Parhtmllogin_Captionvalue = cgiGet( "PARHTMLLOGIN_Captionvalue");
               Parhtmllogin_Captionclass = cgiGet( "PARHTMLLOGIN_Captionclass");
               Parhtmllogin_Captionstyle = cgiGet( "PARHTMLLOGIN_Captionstyle");
               Parhtmllogin_Captionposition = cgiGet( "PARHTMLLOGIN_Captionposition");
               Parhtmllogin_Isabstractlayoutcontrol = StringUtil.StrToBool( cgiGet( "PARHTMLLOGIN_Isabstractlayoutcontrol"));
               Parhtmllogin_Coltitle = cgiGet( "PARHTMLLOGIN_Coltitle");
               Parhtmllogin_Coltitlefont = cgiGet( "PARHTMLLOGIN_Coltitlefont");
               Parhtmllogin_Coltitlecolor = (int)(context.localUtil.CToN( cgiGet( "PARHTMLLOGIN_Coltitlecolor"), ",", "."));
               Parhtmllogin_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( "PARHTMLLOGIN_Usercontroliscolumn"));
               Parhtmllogin_Visible = StringUtil.StrToBool( cgiGet( "PARHTMLLOGIN_Visible"));
               // The tab panel's properties are restored the same way, including the active and
               // closed tab ids, so the server side knows which tab the user left open.
               Gxui_tabpanel1_Objectcall = cgiGet( "GXUI_TABPANEL1_Objectcall");
               Gxui_tabpanel1_Class = cgiGet( "GXUI_TABPANEL1_Class");
               Gxui_tabpanel1_Enabled = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Enabled"));
               Gxui_tabpanel1_Width = (int)(context.localUtil.CToN( cgiGet( "GXUI_TABPANEL1_Width"), ",", "."));
               Gxui_tabpanel1_Height = (int)(context.localUtil.CToN( cgiGet( "GXUI_TABPANEL1_Height"), ",", "."));
               Gxui_tabpanel1_Layout = cgiGet( "GXUI_TABPANEL1_Layout");
               Gxui_tabpanel1_Addtoparentgxuicontrol = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Addtoparentgxuicontrol"));
               Gxui_tabpanel1_Designtimetabs = cgiGet( "GXUI_TABPANEL1_Designtimetabs");
               Gxui_tabpanel1_Closedtabid = cgiGet( "GXUI_TABPANEL1_Closedtabid");
               Gxui_tabpanel1_Activetabid = cgiGet( "GXUI_TABPANEL1_Activetabid");
               Gxui_tabpanel1_Cancelevent = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Cancelevent"));
               Gxui_tabpanel1_Tabposition = cgiGet( "GXUI_TABPANEL1_Tabposition");
               Gxui_tabpanel1_Autowidth = cgiGet( "GXUI_TABPANEL1_Autowidth");
               Gxui_tabpanel1_Autoheight = cgiGet( "GXUI_TABPANEL1_Autoheight");
               Gxui_tabpanel1_Cls = cgiGet( "GXUI_TABPANEL1_Cls");
               Gxui_tabpanel1_Tabcls = cgiGet( "GXUI_TABPANEL1_Tabcls");
               Gxui_tabpanel1_Frame = cgiGet( "GXUI_TABPANEL1_Frame");
               Gxui_tabpanel1_Border = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Border"));
               Gxui_tabpanel1_Mintabwidth = (int)(context.localUtil.CToN( cgiGet( "GXUI_TABPANEL1_Mintabwidth"), ",", "."));
               Gxui_tabpanel1_Enabletabscroll = cgiGet( "GXUI_TABPANEL1_Enabletabscroll");
               Gxui_tabpanel1_Handleuniqueid = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Handleuniqueid"));
               Gxui_tabpanel1_Visible = StringUtil.StrToBool( cgiGet( "GXUI_TABPANEL1_Visible"));
               // With no new upload, the file type and name of the current image come from these
               // hidden fields and are later copied into the extension and name columns.
               edtParImagenMenu_Filetype = cgiGet( "PARIMAGENMENU_Filetype");
               edtParImagenMenu_Filename = cgiGet( "PARIMAGENMENU_Filename");
               edtParImagenMenu_Filename = cgiGet( "PARIMAGENMENU_Filename");
               edtParImagenMenu_Filetype = cgiGet( "PARIMAGENMENU_Filetype");
               // The country is upper-cased before it is stored and echoed, so lower-case input
               // ends up as upper case.
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A1tbCountry", A1tbCountry);
               // The key must parse to a number from 0 to 9999, and the input is parsed once for
               // each bound. For example "10000" or "-1" adds the bad-number message on PARCODIGO,
               // sets AnyError, moves focus to the field and forces the key to 0, so later steps
               // never see the rejected value. "4500" passes to the else branch.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARCODIGO");
                  AnyError = 1;
                  GX_FocusControl = edtParCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A2ParCodigo = 0;
                  // LTrimStr with 4 digits and no decimals formats the echoed value without
                  // leading blanks.
                  AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
               }
               else
               {
                  // A value that passed the range check fits in a short, so this cast cannot
                  // overflow.
                  A2ParCodigo = (short)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."));
                  AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
               }
               // Text columns follow one pattern: clear the flag, echo the value, then recompute
               // the flag from the trimmed value. Only that last step decides nullness, so an
               // all-blank description is stored as null.
               A185ParDescripcion = cgiGet( edtParDescripcion_Internalname);
               n185ParDescripcion = false;
               AssignAttri("", false, "A185ParDescripcion", A185ParDescripcion);
               n185ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A185ParDescripcion)) ? true : false);
               // The dynamic combo gets its name and posted current value so it renders with the
               // user's choice. Its flag is cleared and never recomputed, so an empty selection
               // still counts as not null.
               dynParSistemaID.Name = dynParSistemaID_Internalname;
               dynParSistemaID.CurrentValue = cgiGet( dynParSistemaID_Internalname);
               A111ParSistemaID = cgiGet( dynParSistemaID_Internalname);
               n111ParSistemaID = false;
               AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
               // The PDF FTP server, user and password clear their flags without a recompute, so
               // an empty value stays not null. The other FTP fields recompute their flags.
               A178ParFTPPdfServer = cgiGet( edtParFTPPdfServer_Internalname);
               n178ParFTPPdfServer = false;
               AssignAttri("", false, "A178ParFTPPdfServer", A178ParFTPPdfServer);
               A172ParRutaLectura = cgiGet( edtParRutaLectura_Internalname);
               n172ParRutaLectura = false;
               AssignAttri("", false, "A172ParRutaLectura", A172ParRutaLectura);
               n172ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A172ParRutaLectura)) ? true : false);
               A179ParFTPPdfUser = cgiGet( edtParFTPPdfUser_Internalname);
               n179ParFTPPdfUser = false;
               AssignAttri("", false, "A179ParFTPPdfUser", A179ParFTPPdfUser);
               A180ParFTPPdfPasswd = cgiGet( edtParFTPPdfPasswd_Internalname);
               n180ParFTPPdfPasswd = false;
               AssignAttri("", false, "A180ParFTPPdfPasswd", A180ParFTPPdfPasswd);
               A3ParRutaProceso = cgiGet( edtParRutaProceso_Internalname);
               n3ParRutaProceso = false;
               AssignAttri("", false, "A3ParRutaProceso", A3ParRutaProceso);
               n3ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A3ParRutaProceso)) ? true : false);
               A144ParRutaPDFLectura = cgiGet( edtParRutaPDFLectura_Internalname);
               n144ParRutaPDFLectura = false;
               AssignAttri("", false, "A144ParRutaPDFLectura", A144ParRutaPDFLectura);
               n144ParRutaPDFLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A144ParRutaPDFLectura)) ? true : false);
               // ParEmpCod has the same 0 to 9999 rule. Its flag is recomputed after either
               // branch, so a rejected value (forced to 0) and a genuine 0 both end as null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParEmpCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParEmpCod_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PAREMPCOD");
                  AnyError = 1;
                  GX_FocusControl = edtParEmpCod_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A176ParEmpCod = 0;
                  n176ParEmpCod = false;
                  AssignAttri("", false, "A176ParEmpCod", StringUtil.LTrimStr( (decimal)(A176ParEmpCod), 4, 0));
               }
               else
               {
                  A176ParEmpCod = (short)(context.localUtil.CToN( cgiGet( edtParEmpCod_Internalname), ",", "."));
                  n176ParEmpCod = false;
                  AssignAttri("", false, "A176ParEmpCod", StringUtil.LTrimStr( (decimal)(A176ParEmpCod), 4, 0));
               }
               n176ParEmpCod = ((0==A176ParEmpCod) ? true : false);
               A590ParRUTsmsg = cgiGet( edtParRUTsmsg_Internalname);
               n590ParRUTsmsg = false;
               AssignAttri("", false, "A590ParRUTsmsg", A590ParRUTsmsg);
               n590ParRUTsmsg = (String.IsNullOrEmpty(StringUtil.RTrim( A590ParRUTsmsg)) ? true : false);
               A145ParRutaPDFGraba = cgiGet( edtParRutaPDFGraba_Internalname);
               n145ParRutaPDFGraba = false;
               AssignAttri("", false, "A145ParRutaPDFGraba", A145ParRutaPDFGraba);
               n145ParRutaPDFGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A145ParRutaPDFGraba)) ? true : false);
               // Only the exact value "S" counts as checked. A missing or different value gives
               // "N". Browsers do not submit an unchecked box, so an unchecked box still stores
               // "N" and never null.
               A186ParMantencion = ( ( StringUtil.StrCmp(cgiGet( chkParMantencion_Internalname), "S") == 0 ) ? "S" : "N");
               n186ParMantencion = false;
               AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
               // The combo keeps its posted value for rendering. The column is parsed with
               // NumberUtil.Val and echoed with Str as a one-character number, with its flag
               // cleared.
               cmbParWsSigna.Name = cmbParWsSigna_Internalname;
               cmbParWsSigna.CurrentValue = cgiGet( cmbParWsSigna_Internalname);
               A595ParWsSigna = (short)(NumberUtil.Val( cgiGet( cmbParWsSigna_Internalname), "."));
               n595ParWsSigna = false;
               AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
               // ParVigFolios accepts 0 to 9999. A rejected or zero value ends as 0 with its null
               // flag set by the recompute below.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParVigFolios_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParVigFolios_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARVIGFOLIOS");
                  AnyError = 1;
                  GX_FocusControl = edtParVigFolios_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A617ParVigFolios = 0;
                  n617ParVigFolios = false;
                  AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrimStr( (decimal)(A617ParVigFolios), 4, 0));
               }
               else
               {
                  A617ParVigFolios = (short)(context.localUtil.CToN( cgiGet( edtParVigFolios_Internalname), ",", "."));
                  n617ParVigFolios = false;
                  AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrimStr( (decimal)(A617ParVigFolios), 4, 0));
               }
               n617ParVigFolios = ((0==A617ParVigFolios) ? true : false);
               A146ParRutaPDFURL = cgiGet( edtParRutaPDFURL_Internalname);
               n146ParRutaPDFURL = false;
               AssignAttri("", false, "A146ParRutaPDFURL", A146ParRutaPDFURL);
               n146ParRutaPDFURL = (String.IsNullOrEmpty(StringUtil.RTrim( A146ParRutaPDFURL)) ? true : false);
               // The printer column has no null flag in this method, so it is stored exactly as
               // posted.
               A316ParImpresora = cgiGet( edtParImpresora_Internalname);
               AssignAttri("", false, "A316ParImpresora", A316ParImpresora);
               // The signature seconds must be 0 to 99 and are echoed with two digits. For example
               // "120" is rejected, forced to 0, and so flagged null. "30" is stored as 30.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParSignatureSegundos_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParSignatureSegundos_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARSIGNATURESEGUNDOS");
                  AnyError = 1;
                  GX_FocusControl = edtParSignatureSegundos_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A805ParSignatureSegundos = 0;
                  n805ParSignatureSegundos = false;
                  AssignAttri("", false, "A805ParSignatureSegundos", StringUtil.LTrimStr( (decimal)(A805ParSignatureSegundos), 2, 0));
               }
               else
               {
                  A805ParSignatureSegundos = (short)(context.localUtil.CToN( cgiGet( edtParSignatureSegundos_Internalname), ",", "."));
                  n805ParSignatureSegundos = false;
                  AssignAttri("", false, "A805ParSignatureSegundos", StringUtil.LTrimStr( (decimal)(A805ParSignatureSegundos), 2, 0));
               }
               n805ParSignatureSegundos = ((0==A805ParSignatureSegundos) ? true : false);
               A173ParFTPServer = cgiGet( edtParFTPServer_Internalname);
               n173ParFTPServer = false;
               AssignAttri("", false, "A173ParFTPServer", A173ParFTPServer);
               n173ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A173ParFTPServer)) ? true : false);
               A373ParRutaExcel = cgiGet( edtParRutaExcel_Internalname);
               n373ParRutaExcel = false;
               AssignAttri("", false, "A373ParRutaExcel", A373ParRutaExcel);
               n373ParRutaExcel = (String.IsNullOrEmpty(StringUtil.RTrim( A373ParRutaExcel)) ? true : false);
               A174ParFTPUser = cgiGet( edtParFTPUser_Internalname);
               n174ParFTPUser = false;
               AssignAttri("", false, "A174ParFTPUser", A174ParFTPUser);
               n174ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A174ParFTPUser)) ? true : false);
               A175ParFTPPasswd = cgiGet( edtParFTPPasswd_Internalname);
               n175ParFTPPasswd = false;
               AssignAttri("", false, "A175ParFTPPasswd", A175ParFTPPasswd);
               n175ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A175ParFTPPasswd)) ? true : false);
               A374ParRutaLinkExcel = cgiGet( edtParRutaLinkExcel_Internalname);
               n374ParRutaLinkExcel = false;
               AssignAttri("", false, "A374ParRutaLinkExcel", A374ParRutaLinkExcel);
               n374ParRutaLinkExcel = (String.IsNullOrEmpty(StringUtil.RTrim( A374ParRutaLinkExcel)) ? true : false);
               A587ParFTPRuta = cgiGet( edtParFTPRuta_Internalname);
               n587ParFTPRuta = false;
               AssignAttri("", false, "A587ParFTPRuta", A587ParFTPRuta);
               n587ParFTPRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A587ParFTPRuta)) ? true : false);
               A589ParFTPRutaOrigen = cgiGet( edtParFTPRutaOrigen_Internalname);
               n589ParFTPRutaOrigen = false;
               AssignAttri("", false, "A589ParFTPRutaOrigen", A589ParFTPRutaOrigen);
               n589ParFTPRutaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A589ParFTPRutaOrigen)) ? true : false);
               A366ParImagenMenu = cgiGet( edtParImagenMenu_Internalname);
               n366ParImagenMenu = false;
               AssignAttri("", false, "A366ParImagenMenu", A366ParImagenMenu);
               n366ParImagenMenu = (String.IsNullOrEmpty(StringUtil.RTrim( A366ParImagenMenu)) ? true : false);
               A588ParFTPRutaDestino = cgiGet( edtParFTPRutaDestino_Internalname);
               n588ParFTPRutaDestino = false;
               AssignAttri("", false, "A588ParFTPRutaDestino", A588ParFTPRutaDestino);
               n588ParFTPRutaDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A588ParFTPRutaDestino)) ? true : false);
               A798ParSignatureBase = cgiGet( edtParSignatureBase_Internalname);
               n798ParSignatureBase = false;
               AssignAttri("", false, "A798ParSignatureBase", A798ParSignatureBase);
               n798ParSignatureBase = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParSignatureBase)) ? true : false);
               A804ParSignatureWSUser = cgiGet( edtParSignatureWSUser_Internalname);
               n804ParSignatureWSUser = false;
               AssignAttri("", false, "A804ParSignatureWSUser", A804ParSignatureWSUser);
               n804ParSignatureWSUser = (String.IsNullOrEmpty(StringUtil.RTrim( A804ParSignatureWSUser)) ? true : false);
               A802ParSignatureServer = cgiGet( edtParSignatureServer_Internalname);
               n802ParSignatureServer = false;
               AssignAttri("", false, "A802ParSignatureServer", A802ParSignatureServer);
               n802ParSignatureServer = (String.IsNullOrEmpty(StringUtil.RTrim( A802ParSignatureServer)) ? true : false);
               A803ParSignatureWSClave = cgiGet( edtParSignatureWSClave_Internalname);
               n803ParSignatureWSClave = false;
               AssignAttri("", false, "A803ParSignatureWSClave", A803ParSignatureWSClave);
               n803ParSignatureWSClave = (String.IsNullOrEmpty(StringUtil.RTrim( A803ParSignatureWSClave)) ? true : false);
               // The port accepts 0 to 999999 and is echoed with six digits. "8443" passes, while
               // "1000000" is rejected, set to 0 and flagged null.
               if ( ( ( context.localUtil.CToN( cgiGet( edtParSignaturePort_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtParSignaturePort_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARSIGNATUREPORT");
                  AnyError = 1;
                  GX_FocusControl = edtParSignaturePort_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A799ParSignaturePort = 0;
                  n799ParSignaturePort = false;
                  AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrimStr( (decimal)(A799ParSignaturePort), 6, 0));
               }
               else
               {
                  A799ParSignaturePort = (int)(context.localUtil.CToN( cgiGet( edtParSignaturePort_Internalname), ",", "."));
                  n799ParSignaturePort = false;
                  AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrimStr( (decimal)(A799ParSignaturePort), 6, 0));
               }
               n799ParSignaturePort = ((0==A799ParSignaturePort) ? true : false);
               if ( ( ( ( StringUtil.StrCmp(cgiGet( chkParSignatureSeguridad_Internalname), "1") == 0 ) ? 1 : 0) < 0 ) || ( ( ( StringUtil.StrCmp(cgiGet( chkParSignatureSeguridad_Internalname), "1") == 0 ) ? 1 : 0) > 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARSIGNATURESEGURIDAD");
                  AnyError = 1;
                  GX_FocusControl = chkParSignatureSeguridad_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A801ParSignatureSeguridad = 0;
                  n801ParSignatureSeguridad = false;
                  AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
               }
               else
               {
                  // The checkbox maps to 1 only when it posts "1", and otherwise to 0. A cleared
                  // box stores 0 and, by the zero rule below, counts as null.
                  A801ParSignatureSeguridad = (short)(( StringUtil.StrCmp(cgiGet( chkParSignatureSeguridad_Internalname), "1") == 0 ) ? 1 : 0);
                  n801ParSignatureSeguridad = false;
                  AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
               }
               n801ParSignatureSeguridad = ((0==A801ParSignatureSeguridad) ? true : false);
               A800ParSignatureRuta = cgiGet( edtParSignatureRuta_Internalname);
               n800ParSignatureRuta = false;
               AssignAttri("", false, "A800ParSignatureRuta", A800ParSignatureRuta);
               n800ParSignatureRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A800ParSignatureRuta)) ? true : false);
               A148ParSignatureUserName = cgiGet( edtParSignatureUserName_Internalname);
               n148ParSignatureUserName = false;
               AssignAttri("", false, "A148ParSignatureUserName", A148ParSignatureUserName);
               n148ParSignatureUserName = (String.IsNullOrEmpty(StringUtil.RTrim( A148ParSignatureUserName)) ? true : false);
               A149ParSignaturePassword = cgiGet( edtParSignaturePassword_Internalname);
               n149ParSignaturePassword = false;
               AssignAttri("", false, "A149ParSignaturePassword", A149ParSignaturePassword);
               n149ParSignaturePassword = (String.IsNullOrEmpty(StringUtil.RTrim( A149ParSignaturePassword)) ? true : false);
               A147ParSignatureSuscriber = cgiGet( edtParSignatureSuscriber_Internalname);
               n147ParSignatureSuscriber = false;
               AssignAttri("", false, "A147ParSignatureSuscriber", A147ParSignatureSuscriber);
               n147ParSignatureSuscriber = (String.IsNullOrEmpty(StringUtil.RTrim( A147ParSignatureSuscriber)) ? true : false);
               // A non-empty image value means a file arrived with this post. Its real file name
               // and type are then read from the upload and replace the hidden-field metadata.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A366ParImagenMenu)) )
               {
                  edtParImagenMenu_Filename = CGIGetFileName( edtParImagenMenu_Internalname);
                  edtParImagenMenu_Filetype = CGIGetFileType( edtParImagenMenu_Internalname);
               }
               // The extension and name columns always take the image control's current type and
               // name, so with no upload they keep the metadata of the image already stored.
               A367ParImagenExt = edtParImagenMenu_Filetype;
               n367ParImagenExt = false;
               AssignAttri("", false, "A367ParImagenExt", A367ParImagenExt);
               A368ParImageName = edtParImagenMenu_Filename;
               n368ParImageName = false;
               AssignAttri("", false, "A368ParImageName", A368ParImageName);
               // When no file was chosen, the column falls back to the value in the
               // PARIMAGENMENU_gxBlob hidden field, so saving without a new upload does not leave
               // the column empty just because the file input was blank.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A366ParImagenMenu)) )
               {
                  GXCCtlgxBlob = "PARIMAGENMENU"+"_gxBlob";
                  A366ParImagenMenu = cgiGet( GXCCtlgxBlob);
                  n366ParImagenMenu = false;
                  n366ParImagenMenu = (String.IsNullOrEmpty(StringUtil.RTrim( A366ParImagenMenu)) ? true : false);
               }
               // The hash key comes from decrypting the GX_SESSION_ID cookie with the server key.
               // Both hash checks use it, so a hash computed under another session key does not
               // match.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The protected values are collected in a fixed order after a salt entry, and each
               // is normalised with RTrim and a format mask ("@!" upper-cases the mode, and
               // ParRUTBoletas uses a ten-digit mask). The resulting string has to equal the one
               // the page's hsh value was computed from.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshERPParametros");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("ParRutaSAPGraba", StringUtil.RTrim( context.localUtil.Format( A181ParRutaSAPGraba, "")));
               forbiddenHiddens.Add("ParRutaLocalSAP", StringUtil.RTrim( context.localUtil.Format( A184ParRutaLocalSAP, "")));
               forbiddenHiddens.Add("ParRutaSMSG", StringUtil.RTrim( context.localUtil.Format( A182ParRutaSMSG, "")));
               forbiddenHiddens.Add("ParRutaCAF", StringUtil.RTrim( context.localUtil.Format( A183ParRutaCAF, "")));
               forbiddenHiddens.Add("ParRUTBoletas", context.localUtil.Format( (decimal)(A9ParRUTBoletas), "ZZZZZZZZZ9"));
               hsh = cgiGet( "hsh");
               // The check runs only when the key is unchanged or the form is inserting. For
               // example, in UPD mode with both keys 5 it runs. In UPD with an edited key of 6
               // against a saved 5, it is skipped.
               if ( ( ( A2ParCodigo == Z2ParCodigo ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // On a mismatch the protected values are logged as JSON, GxWebError is set, a
                  // 403 status and page are written, and the method returns before
                  // standaloneNotModal runs.
                  GXUtil.WriteLogError("erpparametros:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // The second hash covers the key only in update or delete mode. In insert mode the
               // property set stays empty but is still checked against hsh2 when the condition
               // holds.
               forbiddenHiddens2 = new GXProperties();
               if ( IsUpd() || IsDlt() )
               {
                  // In update or delete mode the key is parsed again straight from its input and
                  // formatted with ZZZ9 for the hash. This overrides any 0 forced by the earlier
                  // range check.
                  A2ParCodigo = (short)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."));
                  AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
                  forbiddenHiddens2.Add("ParCodigo", context.localUtil.Format( (decimal)(A2ParCodigo), "ZZZ9"));
               }
               hsh2 = cgiGet( "hsh2");
               if ( ( ( A2ParCodigo == Z2ParCodigo ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
               {
                  GXUtil.WriteLogError("erpparametros:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                  GxWebError = 1;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // standaloneNotModal runs only after both hash checks pass.
               standaloneNotModal();
            }
            else
            {
               // On a non-POST request the non-modal setup runs first, and the mode-specific steps
               // below follow it.
               standaloneNotModal();
               // The viewer case forces display mode and takes the key from the tbCountry and
               // ParCodigo URL parameters, then loads the record with getEqualNoModal. It sets
               // display mode again afterwards and disables the standard buttons.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  // NumberUtil.Val parses the URL parameter with "." as the decimal separator
                  // before the cast to short.
                  A2ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
                  AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
                  getEqualNoModal( ) ;
                  if ( IsUpd() || IsDlt() )
                  {
                     A2ParCodigo = AV7ParCodigo;
                     AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
                  }
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD for a moment so the IsUpd branch
                  // copies AV7ParCodigo into the key. The mode saved in sMode11 is then restored,
                  // so display loads the same record an update would.
                  if ( IsDsp() )
                  {
                     sMode11 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( IsUpd() || IsDlt() )
                     {
                        A2ParCodigo = AV7ParCodigo;
                        AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
                     }
                     Gx_mode = sMode11;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Every mode except insert looks the record up by primary key, and RcdFound11
                  // equals 1 when the row exists.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound11 == 1 )
                     {
                        // In delete mode CONFIRM_0A0 runs at load time. If it raises no error,
                        // focus goes to the enter button so the user confirms the deletion from
                        // there.
                        if ( IsDlt() )
                        {
                           CONFIRM_0A0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // When no row matches the key, the noinsert message is attached to
                        // TBCOUNTRY, AnyError is set, and focus moves to the country field.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                        AnyError = 1;
                        GX_FocusControl = edttbCountry_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }
   }
}
