/*
 * Loads, defaults and validates one parameters record for a web transaction form keyed by country
 * and code, keeping the form's attribute fields, their n null flags and a Z snapshot copy in step.
 * Load0A11 runs a keyed cursor, copies each column into the A fields, sends most of them to the
 * client with AssignAttri, then calls ZM0A11(-18) so the Z snapshot matches the row.
 * standaloneNotModal resets the screen flag, checks that the country exists and rebuilds the
 * system ID choices, while standaloneModal sets control enablement and insert-time defaults.
 * CheckExtendedTable0A11 reruns the modal setup with Gx_BScreen at 1 and rejects an empty
 * description, and GetKey0A11 only reports whether the key exists through RcdFound11. Errors are
 * reported by setting AnyError to 1 and adding a message to GX_msglist.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class erpparametros : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies values into the Z fields according to the job code GX_JID. Codes 18 and 0 fill the
      /// snapshot for the non-key columns. Outside insert mode the values come from the T000A7
      /// cursor buffer, and on insert they come from the current A fields. Code -18, which Load0A11
      /// passes after reading a row, copies every A field, including the key A2ParCodigo, the
      /// country A1tbCountry and the image columns. Any other code leaves the Z fields untouched.
      /// </summary>
      protected void ZM0A11( short GX_JID )
      {
         // Codes 18 and 0 share this branch, which never touches Z2ParCodigo, Z1tbCountry or the
         // image and HTML login snapshot fields.
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot is taken from element 0 of each T000A7 buffer
            // array. That element must already hold the stored row, because this method does not
            // execute the cursor itself.
            if ( ! IsIns( )  )
            {
               Z185ParDescripcion = T000A7_A185ParDescripcion[0] ;
               Z316ParImpresora = T000A7_A316ParImpresora[0] ;
               Z172ParRutaLectura = T000A7_A172ParRutaLectura[0] ;
               Z3ParRutaProceso = T000A7_A3ParRutaProceso[0] ;
               Z181ParRutaSAPGraba = T000A7_A181ParRutaSAPGraba[0] ;
               Z184ParRutaLocalSAP = T000A7_A184ParRutaLocalSAP[0] ;
               Z111ParSistemaID = T000A7_A111ParSistemaID[0] ;
               Z173ParFTPServer = T000A7_A173ParFTPServer[0] ;
               Z174ParFTPUser = T000A7_A174ParFTPUser[0] ;
               Z175ParFTPPasswd = T000A7_A175ParFTPPasswd[0] ;
               Z178ParFTPPdfServer = T000A7_A178ParFTPPdfServer[0] ;
               Z179ParFTPPdfUser = T000A7_A179ParFTPPdfUser[0] ;
               Z180ParFTPPdfPasswd = T000A7_A180ParFTPPdfPasswd[0] ;
               Z587ParFTPRuta = T000A7_A587ParFTPRuta[0] ;
               Z589ParFTPRutaOrigen = T000A7_A589ParFTPRutaOrigen[0] ;
               Z588ParFTPRutaDestino = T000A7_A588ParFTPRutaDestino[0] ;
               Z176ParEmpCod = T000A7_A176ParEmpCod[0] ;
               Z144ParRutaPDFLectura = T000A7_A144ParRutaPDFLectura[0] ;
               Z145ParRutaPDFGraba = T000A7_A145ParRutaPDFGraba[0] ;
               Z146ParRutaPDFURL = T000A7_A146ParRutaPDFURL[0] ;
               Z182ParRutaSMSG = T000A7_A182ParRutaSMSG[0] ;
               Z183ParRutaCAF = T000A7_A183ParRutaCAF[0] ;
               Z186ParMantencion = T000A7_A186ParMantencion[0] ;
               Z373ParRutaExcel = T000A7_A373ParRutaExcel[0] ;
               Z374ParRutaLinkExcel = T000A7_A374ParRutaLinkExcel[0] ;
               Z590ParRUTsmsg = T000A7_A590ParRUTsmsg[0] ;
               Z595ParWsSigna = T000A7_A595ParWsSigna[0] ;
               Z617ParVigFolios = T000A7_A617ParVigFolios[0] ;
               Z149ParSignaturePassword = T000A7_A149ParSignaturePassword[0] ;
               Z147ParSignatureSuscriber = T000A7_A147ParSignatureSuscriber[0] ;
               Z802ParSignatureServer = T000A7_A802ParSignatureServer[0] ;
               Z798ParSignatureBase = T000A7_A798ParSignatureBase[0] ;
               Z799ParSignaturePort = T000A7_A799ParSignaturePort[0] ;
               Z801ParSignatureSeguridad = T000A7_A801ParSignatureSeguridad[0] ;
               Z148ParSignatureUserName = T000A7_A148ParSignatureUserName[0] ;
               Z804ParSignatureWSUser = T000A7_A804ParSignatureWSUser[0] ;
               Z803ParSignatureWSClave = T000A7_A803ParSignatureWSClave[0] ;
               Z800ParSignatureRuta = T000A7_A800ParSignatureRuta[0] ;
               Z805ParSignatureSegundos = T000A7_A805ParSignatureSegundos[0] ;
               Z9ParRUTBoletas = T000A7_A9ParRUTBoletas[0] ;
            }
            else
            {
               // On insert there is no stored row, so the snapshot is taken from whatever the form
               // currently holds in the A fields.
               Z185ParDescripcion = A185ParDescripcion ;
               Z316ParImpresora = A316ParImpresora ;
               Z172ParRutaLectura = A172ParRutaLectura ;
               Z3ParRutaProceso = A3ParRutaProceso ;
               Z181ParRutaSAPGraba = A181ParRutaSAPGraba ;
               Z184ParRutaLocalSAP = A184ParRutaLocalSAP ;
               Z111ParSistemaID = A111ParSistemaID ;
               Z173ParFTPServer = A173ParFTPServer ;
               Z174ParFTPUser = A174ParFTPUser ;
               Z175ParFTPPasswd = A175ParFTPPasswd ;
               Z178ParFTPPdfServer = A178ParFTPPdfServer ;
               Z179ParFTPPdfUser = A179ParFTPPdfUser ;
               Z180ParFTPPdfPasswd = A180ParFTPPdfPasswd ;
               Z587ParFTPRuta = A587ParFTPRuta ;
               Z589ParFTPRutaOrigen = A589ParFTPRutaOrigen ;
               Z588ParFTPRutaDestino = A588ParFTPRutaDestino ;
               Z176ParEmpCod = A176ParEmpCod ;
               Z144ParRutaPDFLectura = A144ParRutaPDFLectura ;
               Z145ParRutaPDFGraba = A145ParRutaPDFGraba ;
               Z146ParRutaPDFURL = A146ParRutaPDFURL ;
               Z182ParRutaSMSG = A182ParRutaSMSG ;
               Z183ParRutaCAF = A183ParRutaCAF ;
               Z186ParMantencion = A186ParMantencion ;
               Z373ParRutaExcel = A373ParRutaExcel ;
               Z374ParRutaLinkExcel = A374ParRutaLinkExcel ;
               Z590ParRUTsmsg = A590ParRUTsmsg ;
               Z595ParWsSigna = A595ParWsSigna ;
               Z617ParVigFolios = A617ParVigFolios ;
               Z149ParSignaturePassword = A149ParSignaturePassword ;
               Z147ParSignatureSuscriber = A147ParSignatureSuscriber ;
               Z802ParSignatureServer = A802ParSignatureServer ;
               Z798ParSignatureBase = A798ParSignatureBase ;
               Z799ParSignaturePort = A799ParSignaturePort ;
               Z801ParSignatureSeguridad = A801ParSignatureSeguridad ;
               Z148ParSignatureUserName = A148ParSignatureUserName ;
               Z804ParSignatureWSUser = A804ParSignatureWSUser ;
               Z803ParSignatureWSClave = A803ParSignatureWSClave ;
               Z800ParSignatureRuta = A800ParSignatureRuta ;
               Z805ParSignatureSegundos = A805ParSignatureSegundos ;
               Z9ParRUTBoletas = A9ParRUTBoletas ;
            }
         }
         if ( ( GX_JID == -18 ) )
         {
            // Copying the key and the country means the snapshot also records which record it was
            // taken from, not only its column values.
            Z2ParCodigo = A2ParCodigo ;
            Z185ParDescripcion = A185ParDescripcion ;
            Z316ParImpresora = A316ParImpresora ;
            Z172ParRutaLectura = A172ParRutaLectura ;
            Z3ParRutaProceso = A3ParRutaProceso ;
            Z181ParRutaSAPGraba = A181ParRutaSAPGraba ;
            Z184ParRutaLocalSAP = A184ParRutaLocalSAP ;
            Z111ParSistemaID = A111ParSistemaID ;
            Z173ParFTPServer = A173ParFTPServer ;
            Z174ParFTPUser = A174ParFTPUser ;
            Z175ParFTPPasswd = A175ParFTPPasswd ;
            Z178ParFTPPdfServer = A178ParFTPPdfServer ;
            Z179ParFTPPdfUser = A179ParFTPPdfUser ;
            Z180ParFTPPdfPasswd = A180ParFTPPdfPasswd ;
            Z587ParFTPRuta = A587ParFTPRuta ;
            Z589ParFTPRutaOrigen = A589ParFTPRutaOrigen ;
            Z588ParFTPRutaDestino = A588ParFTPRutaDestino ;
            Z176ParEmpCod = A176ParEmpCod ;
            Z144ParRutaPDFLectura = A144ParRutaPDFLectura ;
            Z145ParRutaPDFGraba = A145ParRutaPDFGraba ;
            Z146ParRutaPDFURL = A146ParRutaPDFURL ;
            Z182ParRutaSMSG = A182ParRutaSMSG ;
            Z183ParRutaCAF = A183ParRutaCAF ;
            Z186ParMantencion = A186ParMantencion ;
            // Only the -18 path copies the image, HTML login, image extension and image name
            // columns; the 18 and 0 paths leave those Z fields as they were.
            Z366ParImagenMenu = A366ParImagenMenu ;
            Z365ParHTMLLogin = A365ParHTMLLogin ;
            Z373ParRutaExcel = A373ParRutaExcel ;
            Z374ParRutaLinkExcel = A374ParRutaLinkExcel ;
            Z590ParRUTsmsg = A590ParRUTsmsg ;
            Z595ParWsSigna = A595ParWsSigna ;
            Z617ParVigFolios = A617ParVigFolios ;
            Z149ParSignaturePassword = A149ParSignaturePassword ;
            Z147ParSignatureSuscriber = A147ParSignatureSuscriber ;
            Z802ParSignatureServer = A802ParSignatureServer ;
            Z798ParSignatureBase = A798ParSignatureBase ;
            Z799ParSignaturePort = A799ParSignaturePort ;
            Z801ParSignatureSeguridad = A801ParSignatureSeguridad ;
            Z148ParSignatureUserName = A148ParSignatureUserName ;
            Z804ParSignatureWSUser = A804ParSignatureWSUser ;
            Z803ParSignatureWSClave = A803ParSignatureWSClave ;
            Z800ParSignatureRuta = A800ParSignatureRuta ;
            Z805ParSignatureSegundos = A805ParSignatureSegundos ;
            Z367ParImagenExt = A367ParImagenExt ;
            Z368ParImageName = A368ParImageName ;
            Z9ParRUTBoletas = A9ParRUTBoletas ;
            Z1tbCountry = A1tbCountry ;
         }
      }

      /// <summary>
      /// Sets up state that does not depend on the mode. It clears Gx_BScreen, disables the delete
      /// image button, validates the country foreign key with cursor T000A10, and then rebuilds the
      /// system ID choices for that country.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // With Gx_BScreen at 0, standaloneModal may apply its insert defaults.
         // CheckExtendedTable0A11 sets it to 1 so that a validation pass skips them. Str with
         // length 1 sends the value to the client as the single character "0".
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // The delete button is disabled here in every mode. AssignProp sends the new Enabled
         // value to the client as a left-trimmed string of up to five digits.
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T000A10 */
         pr_default.execute(6, new Object[] {A1tbCountry});
         // A cursor status of 101 is treated as no matching country row. In that case a
         // ForeignKeyNotFound message tied to TBCOUNTRY is added and AnyError is set to 1.
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(6);
         // The system ID list is rebuilt for the current country even when the lookup above
         // failed, because the check only records an error and does not return early.
         GXAPARSISTEMAID_html0A11( A1tbCountry) ;
      }

      /// <summary>
      /// Applies mode-dependent UI state and defaults. The code field is locked on update and
      /// delete, and the confirm button is disabled in display mode. On update and delete the key
      /// is taken from AV7ParCodigo, and on insert empty fields receive defaults.
      /// </summary>
      protected void standaloneModal( )
      {
         // Once a record is being updated or deleted the key code cannot be edited; in every other
         // mode the field is enabled.
         if ( IsUpd( )  || IsDlt( ) )
         {
            edtParCodigo_Enabled = 0;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         }
         else
         {
            edtParCodigo_Enabled = 1;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         }
         if ( IsUpd( )  || IsDlt( ) )
         {
            edtParCodigo_Enabled = 0;
            AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         }
         // Gx_mode is compared with "DSP" through StrCmp. Any other mode value enables the confirm
         // button.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         if ( IsUpd( )  || IsDlt( ) )
         {
            // On update and delete the key always comes from AV7ParCodigo, replacing whatever the
            // form posted. It is sent back to the client formatted as up to four digits with no
            // decimals.
            A2ParCodigo = AV7ParCodigo;
            AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
         }
         // Each default below fires only on insert, only while the field is zero or blank after
         // right-trimming, and only when Gx_BScreen is 0. Each also sets the matching n flag to
         // false. For example, inserting with A9ParRUTBoletas at 0 sets it to 50000000 and
         // n9ParRUTBoletas to false, and sends the value as up to ten digits.
         if ( IsIns( ) && (0==A9ParRUTBoletas) && ( Gx_BScreen == 0 ) )
         {
            A9ParRUTBoletas = 50000000;
            n9ParRUTBoletas = false;
            AssignAttri("", false, "A9ParRUTBoletas", StringUtil.LTrimStr( (decimal)(A9ParRUTBoletas), 10, 0));
         }
         // For the signature fields from here down to A801ParSignatureSeguridad, and for
         // A595ParWsSigna, the assigned default equals the blank or zero value just tested. For
         // these fields the effect is to clear the n flag and resend the value to the client.
         if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A148ParSignatureUserName))) && ( Gx_BScreen == 0 ) )
         {
            A148ParSignatureUserName = "";
            n148ParSignatureUserName = false;
            AssignAttri("", false, "A148ParSignatureUserName", A148ParSignatureUserName);
         }
         if ( IsIns( ) && (A801ParSignatureSeguridad==0) && ( Gx_BScreen == 0 ) )
         {
            A801ParSignatureSeguridad = 0;
            n801ParSignatureSeguridad = false;
            AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
         }
         if ( IsIns( ) && (0==A799ParSignaturePort) && ( Gx_BScreen == 0 ) )
         {
            A799ParSignaturePort = 0;
            n799ParSignaturePort = false;
            AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrimStr( (decimal)(A799ParSignaturePort), 6, 0));
         }
         if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A798ParSignatureBase))) && ( Gx_BScreen == 0 ) )
         {
            A798ParSignatureBase = "";
            n798ParSignatureBase = false;
            AssignAttri("", false, "A798ParSignatureBase", A798ParSignatureBase);
         }
         if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A802ParSignatureServer))) && ( Gx_BScreen == 0 ) )
         {
            A802ParSignatureServer = "";
            n802ParSignatureServer = false;
            AssignAttri("", false, "A802ParSignatureServer", A802ParSignatureServer);
         }
         if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A147ParSignatureSuscriber))) && ( Gx_BScreen == 0 ) )
         {
            A147ParSignatureSuscriber = "";
            n147ParSignatureSuscriber = false;
            AssignAttri("", false, "A147ParSignatureSuscriber", A147ParSignatureSuscriber);
         }
         if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A149ParSignaturePassword))) && ( Gx_BScreen == 0 ) )
         {
            A149ParSignaturePassword = "";
            n149ParSignaturePassword = false;
            AssignAttri("", false, "A149ParSignaturePassword", A149ParSignaturePassword);
         }
         // When A617ParVigFolios is zero on insert it becomes 171, is marked not null and is sent
         // as up to four digits.
         if ( IsIns( ) && (A617ParVigFolios==0) && ( Gx_BScreen == 0 ) )
         {
            A617ParVigFolios = 171;
            n617ParVigFolios = false;
            AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrimStr( (decimal)(A617ParVigFolios), 4, 0));
         }
         if ( IsIns( ) && (A595ParWsSigna==0) && ( Gx_BScreen == 0 ) )
         {
            A595ParWsSigna = 0;
            n595ParWsSigna = false;
            // Str with length 1 formats this field as a single character, so the value 0 is sent
            // as "0".
            AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
         }
         // A blank A186ParMantencion on insert becomes "N" and is marked not null.
         if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A186ParMantencion))) && ( Gx_BScreen == 0 ) )
         {
            A186ParMantencion = "N";
            n186ParMantencion = false;
            AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
         }
         // A blank A111ParSistemaID on insert becomes "MICROSS". Because the test right-trims
         // first, a value made only of spaces is replaced too.
         if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A111ParSistemaID))) && ( Gx_BScreen == 0 ) )
         {
            A111ParSistemaID = "MICROSS";
            n111ParSistemaID = false;
            AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
         }
      }

      /// <summary>
      /// Reads the record for the current A1tbCountry and A2ParCodigo with cursor T000A9. When a
      /// row is found, it copies every column and its null flag into the A and n fields, sets
      /// RcdFound11 to 1 and refreshes the snapshot through ZM0A11(-18). This method only ever sets
      /// RcdFound11 to 1, so after a miss the flag keeps whatever value it held before the call.
      /// </summary>
      protected void Load0A11( )
      {
         /* Using cursor T000A9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2ParCodigo});
         // Any status other than 101 is taken as a found row, and each value is read from element
         // 0 of its buffer array.
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound11 = 1;
            A185ParDescripcion = T000A9_A185ParDescripcion[0];
            n185ParDescripcion = T000A9_n185ParDescripcion[0];
            AssignAttri("", false, "A185ParDescripcion", A185ParDescripcion);
            A316ParImpresora = T000A9_A316ParImpresora[0];
            AssignAttri("", false, "A316ParImpresora", A316ParImpresora);
            A172ParRutaLectura = T000A9_A172ParRutaLectura[0];
            n172ParRutaLectura = T000A9_n172ParRutaLectura[0];
            AssignAttri("", false, "A172ParRutaLectura", A172ParRutaLectura);
            A3ParRutaProceso = T000A9_A3ParRutaProceso[0];
            n3ParRutaProceso = T000A9_n3ParRutaProceso[0];
            AssignAttri("", false, "A3ParRutaProceso", A3ParRutaProceso);
            A181ParRutaSAPGraba = T000A9_A181ParRutaSAPGraba[0];
            n181ParRutaSAPGraba = T000A9_n181ParRutaSAPGraba[0];
            // Some columns are stored in fields without an AssignAttri call, so this method does
            // not send them to the client. These are the SAP paths, the SMSG and CAF paths, the
            // HTML login, the image name and A9ParRUTBoletas.
            A184ParRutaLocalSAP = T000A9_A184ParRutaLocalSAP[0];
            n184ParRutaLocalSAP = T000A9_n184ParRutaLocalSAP[0];
            A111ParSistemaID = T000A9_A111ParSistemaID[0];
            n111ParSistemaID = T000A9_n111ParSistemaID[0];
            AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
            A173ParFTPServer = T000A9_A173ParFTPServer[0];
            n173ParFTPServer = T000A9_n173ParFTPServer[0];
            AssignAttri("", false, "A173ParFTPServer", A173ParFTPServer);
            A174ParFTPUser = T000A9_A174ParFTPUser[0];
            n174ParFTPUser = T000A9_n174ParFTPUser[0];
            AssignAttri("", false, "A174ParFTPUser", A174ParFTPUser);
            A175ParFTPPasswd = T000A9_A175ParFTPPasswd[0];
            n175ParFTPPasswd = T000A9_n175ParFTPPasswd[0];
            AssignAttri("", false, "A175ParFTPPasswd", A175ParFTPPasswd);
            A178ParFTPPdfServer = T000A9_A178ParFTPPdfServer[0];
            n178ParFTPPdfServer = T000A9_n178ParFTPPdfServer[0];
            AssignAttri("", false, "A178ParFTPPdfServer", A178ParFTPPdfServer);
            A179ParFTPPdfUser = T000A9_A179ParFTPPdfUser[0];
            n179ParFTPPdfUser = T000A9_n179ParFTPPdfUser[0];
            AssignAttri("", false, "A179ParFTPPdfUser", A179ParFTPPdfUser);
            A180ParFTPPdfPasswd = T000A9_A180ParFTPPdfPasswd[0];
            n180ParFTPPdfPasswd = T000A9_n180ParFTPPdfPasswd[0];
            AssignAttri("", false, "A180ParFTPPdfPasswd", A180ParFTPPdfPasswd);
            A587ParFTPRuta = T000A9_A587ParFTPRuta[0];
            n587ParFTPRuta = T000A9_n587ParFTPRuta[0];
            AssignAttri("", false, "A587ParFTPRuta", A587ParFTPRuta);
            A589ParFTPRutaOrigen = T000A9_A589ParFTPRutaOrigen[0];
            n589ParFTPRutaOrigen = T000A9_n589ParFTPRutaOrigen[0];
            AssignAttri("", false, "A589ParFTPRutaOrigen", A589ParFTPRutaOrigen);
            A588ParFTPRutaDestino = T000A9_A588ParFTPRutaDestino[0];
            n588ParFTPRutaDestino = T000A9_n588ParFTPRutaDestino[0];
            AssignAttri("", false, "A588ParFTPRutaDestino", A588ParFTPRutaDestino);
            A176ParEmpCod = T000A9_A176ParEmpCod[0];
            n176ParEmpCod = T000A9_n176ParEmpCod[0];
            // Numeric columns are formatted before sending: LTrimStr gives A176ParEmpCod up to
            // four digits, A799ParSignaturePort up to six and A805ParSignatureSegundos up to two,
            // all with no decimals.
            AssignAttri("", false, "A176ParEmpCod", StringUtil.LTrimStr( (decimal)(A176ParEmpCod), 4, 0));
            A144ParRutaPDFLectura = T000A9_A144ParRutaPDFLectura[0];
            n144ParRutaPDFLectura = T000A9_n144ParRutaPDFLectura[0];
            AssignAttri("", false, "A144ParRutaPDFLectura", A144ParRutaPDFLectura);
            A145ParRutaPDFGraba = T000A9_A145ParRutaPDFGraba[0];
            n145ParRutaPDFGraba = T000A9_n145ParRutaPDFGraba[0];
            AssignAttri("", false, "A145ParRutaPDFGraba", A145ParRutaPDFGraba);
            A146ParRutaPDFURL = T000A9_A146ParRutaPDFURL[0];
            n146ParRutaPDFURL = T000A9_n146ParRutaPDFURL[0];
            AssignAttri("", false, "A146ParRutaPDFURL", A146ParRutaPDFURL);
            A182ParRutaSMSG = T000A9_A182ParRutaSMSG[0];
            n182ParRutaSMSG = T000A9_n182ParRutaSMSG[0];
            A183ParRutaCAF = T000A9_A183ParRutaCAF[0];
            n183ParRutaCAF = T000A9_n183ParRutaCAF[0];
            A186ParMantencion = T000A9_A186ParMantencion[0];
            n186ParMantencion = T000A9_n186ParMantencion[0];
            AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
            A365ParHTMLLogin = T000A9_A365ParHTMLLogin[0];
            n365ParHTMLLogin = T000A9_n365ParHTMLLogin[0];
            A373ParRutaExcel = T000A9_A373ParRutaExcel[0];
            n373ParRutaExcel = T000A9_n373ParRutaExcel[0];
            AssignAttri("", false, "A373ParRutaExcel", A373ParRutaExcel);
            A374ParRutaLinkExcel = T000A9_A374ParRutaLinkExcel[0];
            n374ParRutaLinkExcel = T000A9_n374ParRutaLinkExcel[0];
            AssignAttri("", false, "A374ParRutaLinkExcel", A374ParRutaLinkExcel);
            A590ParRUTsmsg = T000A9_A590ParRUTsmsg[0];
            n590ParRUTsmsg = T000A9_n590ParRUTsmsg[0];
            AssignAttri("", false, "A590ParRUTsmsg", A590ParRUTsmsg);
            A595ParWsSigna = T000A9_A595ParWsSigna[0];
            n595ParWsSigna = T000A9_n595ParWsSigna[0];
            AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
            A617ParVigFolios = T000A9_A617ParVigFolios[0];
            n617ParVigFolios = T000A9_n617ParVigFolios[0];
            AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrimStr( (decimal)(A617ParVigFolios), 4, 0));
            A149ParSignaturePassword = T000A9_A149ParSignaturePassword[0];
            n149ParSignaturePassword = T000A9_n149ParSignaturePassword[0];
            AssignAttri("", false, "A149ParSignaturePassword", A149ParSignaturePassword);
            A147ParSignatureSuscriber = T000A9_A147ParSignatureSuscriber[0];
            n147ParSignatureSuscriber = T000A9_n147ParSignatureSuscriber[0];
            AssignAttri("", false, "A147ParSignatureSuscriber", A147ParSignatureSuscriber);
            A802ParSignatureServer = T000A9_A802ParSignatureServer[0];
            n802ParSignatureServer = T000A9_n802ParSignatureServer[0];
            AssignAttri("", false, "A802ParSignatureServer", A802ParSignatureServer);
            A798ParSignatureBase = T000A9_A798ParSignatureBase[0];
            n798ParSignatureBase = T000A9_n798ParSignatureBase[0];
            AssignAttri("", false, "A798ParSignatureBase", A798ParSignatureBase);
            A799ParSignaturePort = T000A9_A799ParSignaturePort[0];
            n799ParSignaturePort = T000A9_n799ParSignaturePort[0];
            AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrimStr( (decimal)(A799ParSignaturePort), 6, 0));
            A801ParSignatureSeguridad = T000A9_A801ParSignatureSeguridad[0];
            n801ParSignatureSeguridad = T000A9_n801ParSignatureSeguridad[0];
            AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
            A148ParSignatureUserName = T000A9_A148ParSignatureUserName[0];
            n148ParSignatureUserName = T000A9_n148ParSignatureUserName[0];
            AssignAttri("", false, "A148ParSignatureUserName", A148ParSignatureUserName);
            A804ParSignatureWSUser = T000A9_A804ParSignatureWSUser[0];
            n804ParSignatureWSUser = T000A9_n804ParSignatureWSUser[0];
            AssignAttri("", false, "A804ParSignatureWSUser", A804ParSignatureWSUser);
            A803ParSignatureWSClave = T000A9_A803ParSignatureWSClave[0];
            n803ParSignatureWSClave = T000A9_n803ParSignatureWSClave[0];
            AssignAttri("", false, "A803ParSignatureWSClave", A803ParSignatureWSClave);
            A800ParSignatureRuta = T000A9_A800ParSignatureRuta[0];
            n800ParSignatureRuta = T000A9_n800ParSignatureRuta[0];
            AssignAttri("", false, "A800ParSignatureRuta", A800ParSignatureRuta);
            A805ParSignatureSegundos = T000A9_A805ParSignatureSegundos[0];
            n805ParSignatureSegundos = T000A9_n805ParSignatureSegundos[0];
            AssignAttri("", false, "A805ParSignatureSegundos", StringUtil.LTrimStr( (decimal)(A805ParSignatureSegundos), 2, 0));
            A367ParImagenExt = T000A9_A367ParImagenExt[0];
            n367ParImagenExt = T000A9_n367ParImagenExt[0];
            // The image extension and image name go to the image control's Filetype and Filename.
            // Only Filetype is pushed to the client with AssignProp.
            edtParImagenMenu_Filetype = A367ParImagenExt;
            AssignProp("", false, edtParImagenMenu_Internalname, "Filetype", edtParImagenMenu_Filetype, true);
            A368ParImageName = T000A9_A368ParImageName[0];
            n368ParImageName = T000A9_n368ParImageName[0];
            edtParImagenMenu_Filename = A368ParImageName;
            A9ParRUTBoletas = T000A9_A9ParRUTBoletas[0];
            n9ParRUTBoletas = T000A9_n9ParRUTBoletas[0];
            A366ParImagenMenu = T000A9_A366ParImagenMenu[0];
            n366ParImagenMenu = T000A9_n366ParImagenMenu[0];
            AssignAttri("", false, "A366ParImagenMenu", A366ParImagenMenu);
            // The image column is sent both as an attribute and as the control's URL, after
            // context.PathToRelativeUrl converts it to a relative path.
            AssignProp("", false, edtParImagenMenu_Internalname, "URL", context.PathToRelativeUrl( A366ParImagenMenu), true);
            // Passing -18 copies every loaded A field into the Z snapshot, key and country
            // included, so the snapshot matches the row just read.
            ZM0A11( -18) ;
         }
         // The cursor is closed and OnLoadActions0A11 runs whether or not a row was found.
         pr_default.close(7);
         OnLoadActions0A11( ) ;
      }

      /// <summary>
      /// Called at the end of Load0A11; its body is empty, so it performs no actions after a load.
      /// </summary>
      protected void OnLoadActions0A11( )
      {
      }

      /// <summary>
      /// Checks the record's fields. It clears nIsDirty_11 and sets Gx_BScreen to 1, so
      /// standaloneModal skips the insert defaults while still applying enablement and the key from
      /// AV7ParCodigo. It then requires a non-blank description. A description made only of spaces
      /// counts as empty, because it is right-trimmed first. On failure it sets AnyError to 1, adds
      /// a message bound to PARDESCRIPCION and moves focus to the description input.
      /// </summary>
      protected void CheckExtendedTable0A11( )
      {
         nIsDirty_11 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // standaloneModal must run after Gx_BScreen is set to 1. If the order were reversed,
         // validating a new record would apply the insert defaults again.
         standaloneModal( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A185ParDescripcion)) )
         {
            GX_msglist.addItem("Debe ingresar descripcion", 1, "PARDESCRIPCION");
            AnyError = 1;
            GX_FocusControl = edtParDescripcion_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Its body is empty, so calling it closes no cursors.
      /// </summary>
      protected void CloseExtendedTableCursors0A11( )
      {
      }

      /// <summary>
      /// Its body is empty, so calling it changes no control enablement.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks whether the key (A1tbCountry, A2ParCodigo) exists, using cursor T000A11, without
      /// copying any column into the form. RcdFound11 is set to 1 when the status is not 101 and to
      /// 0 when it is. Unlike Load0A11, this method sets the flag on both outcomes and closes the
      /// cursor afterwards.
      /// </summary>
      protected void GetKey0A11( )
      {
         /* Using cursor T000A11 */
         pr_default.execute(8, new Object[] {A1tbCountry, A2ParCodigo});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound11 = 1;
         }
         else
         {
            RcdFound11 = 0;
         }
         pr_default.close(8);
      }

   }
}
