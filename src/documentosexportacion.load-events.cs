/*
 * Drives a web page that lists export tax documents. A start routine runs first: it checks the
 * session login and sets the PDF button by user profile. It then reads the country's path
 * parameters and fills the document-type combo. A per-row load routine turns each row's type code
 * and folio into invoice keys and chooses each row's icons, tooltips and enabled flags from its
 * status and from AV65existe. A row action branches on the same status and AV65existe to build and
 * send the XML, open a stored PDF, or copy the PDF and refresh. The invoice keys are fields, so
 * the action uses the values the load routine last set.
 */
using GeneXus.Http;
using System;
using System.Web.UI;
using System.Web.SessionState;
using System.Runtime.CompilerServices;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Data;
using System.Drawing;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class documentosexportacion : GXDataArea, IRequiresSessionState
   {
      protected void E131O2( )
      {
         /* Start Routine */
         returnInSub = false;
         // Rebuilds the access record from the session's "Acceso" XML, and every later user and
         // profile value on this page comes from it. When the user code trims to blank, the page
         // redirects to login.aspx with an empty acceso parameter and disables the form, yet the
         // rest of the routine still runs.
         AV64sdtAcceso.FromXml(AV61WebSession.Get("Acceso"), null, "", "");
         if ( StringUtil.StrCmp(StringUtil.Trim( AV64sdtAcceso.gxTpr_Usrcod), "") == 0 )
         {
            CallWebObject(formatLink("login.aspx", new Object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         AV60Usuario = AV64sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV60Usuario", AV60Usuario);
         AV59UsrPerfil = AV64sdtAcceso.gxTpr_Usrperfil;
         // The PDF button starts hidden, and only profile 1 turns it back on, so any other
         // profile, zero included, never sees it.
         bttBtn_pdf_Visible = 0;
         AssignProp("", false, bttBtn_pdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_pdf_Visible), 5, 0), true);
         if ( AV59UsrPerfil == 1 )
         {
            bttBtn_pdf_Visible = 1;
            AssignProp("", false, bttBtn_pdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_pdf_Visible), 5, 0), true);
         }
         // The emission-date filter defaults to the date 30 days before Gx_date, shown in the
         // 99/99/9999 picture.
         AV15FchEmis = DateTimeUtil.DAdd( Gx_date , -30);
         AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
         // These are cleared first so they stay empty when the country has no parameter row.
         AV38ParRutaPDFGraba = "";
         AV39ParRutaPDFLectura = "";
         AV40ParRutaPDFURL = "";
         /* Using cursor H001O6 */
         pr_default.execute(2, new Object[] {AV52tbCountry});
         // This for-first read copies the first row of cursor 2 and then breaks, so only one
         // parameter row is ever used. Status 101 ends the loop at once when there are no rows.
         // AV41ParRutaProceso and AV8ParSistemaID get no reset before the loop, unlike the three
         // PDF paths.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2ParCodigo = H001O6_A2ParCodigo[0];
            A1tbCountry = H001O6_A1tbCountry[0];
            A145ParRutaPDFGraba = H001O6_A145ParRutaPDFGraba[0];
            n145ParRutaPDFGraba = H001O6_n145ParRutaPDFGraba[0];
            A144ParRutaPDFLectura = H001O6_A144ParRutaPDFLectura[0];
            n144ParRutaPDFLectura = H001O6_n144ParRutaPDFLectura[0];
            A146ParRutaPDFURL = H001O6_A146ParRutaPDFURL[0];
            n146ParRutaPDFURL = H001O6_n146ParRutaPDFURL[0];
            A3ParRutaProceso = H001O6_A3ParRutaProceso[0];
            n3ParRutaProceso = H001O6_n3ParRutaProceso[0];
            A111ParSistemaID = H001O6_A111ParSistemaID[0];
            n111ParSistemaID = H001O6_n111ParSistemaID[0];
            AV38ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
            AV39ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
            AV40ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
            AV41ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
            AV8ParSistemaID = StringUtil.Trim( A111ParSistemaID);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         // The status filter starts as "IN".
         AV49SiiEstado = "IN";
         AssignAttri("", false, "AV49SiiEstado", AV49SiiEstado);
         // The combo is rebuilt from empty each time. The "Todas" entry with value 0 is added only
         // when AV68ExpDTEForma right-trims to blank.
         cmbavTipodte.removeAllItems();
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV68ExpDTEForma), "") == 0 )
         {
            cmbavTipodte.addItem("0", "Todas", 0);
         }
         // Registers the dynamic parameter values for cursor 3 before it runs, pairing the filter
         // inputs with the int array.
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              A5InvoiceSiglaSII ,
                                              AV68ExpDTEForma ,
                                              A124InvoiceStatus ,
                                              AV52tbCountry ,
                                              A1tbCountry } ,
                                              new int[]{
                                              2, 10, 2, 10
                                              }
         });
         /* Using cursor H001O7 */
         pr_default.execute(3, new Object[] {AV52tbCountry});
         // Each type row adds one combo item. Its value is the code formatted to three digits and
         // trimmed, so code 33 gives "33" and 110 gives "110", and its text is the description.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A5InvoiceSiglaSII = H001O7_A5InvoiceSiglaSII[0];
            n5InvoiceSiglaSII = H001O7_n5InvoiceSiglaSII[0];
            A1tbCountry = H001O7_A1tbCountry[0];
            A124InvoiceStatus = H001O7_A124InvoiceStatus[0];
            n124InvoiceStatus = H001O7_n124InvoiceStatus[0];
            A136InvoiceSiglaDescripcion = H001O7_A136InvoiceSiglaDescripcion[0];
            n136InvoiceSiglaDescripcion = H001O7_n136InvoiceSiglaDescripcion[0];
            A136InvoiceSiglaDescripcion = H001O7_A136InvoiceSiglaDescripcion[0];
            n136InvoiceSiglaDescripcion = H001O7_n136InvoiceSiglaDescripcion[0];
            AV55TipoDTE = A5InvoiceSiglaSII;
            AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
            cmbavTipodte.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0)), A136InvoiceSiglaDescripcion, 0);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         AV55TipoDTE = AV72fTipoDTE;
         AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
         // The <br> splits each header over two lines.
         edtExpPesoNeto_Title = "Peso<br>Neto KG";
         edtExpPesoBruto_Title = "Peso<br>Bruto KG";
         edtExpFechaEmbarque_Title = "Fecha<br>Embarque";
         // The ExpDTEForma input is kept hidden.
         edtavExpdteforma_Visible = 0;
         AssignProp("", false, edtavExpdteforma_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavExpdteforma_Visible), 5, 0), true);
      }

      private void E141O2( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         // Maps the row's type code to an invoice type: 110 to ExpInvoice, 112 to ExpCreditnote,
         // 111 to ExpDebitnote. Any other code leaves AV7InvoiceType as it was.
         if ( A706ExpDTETipo == 110 )
         {
            AV7InvoiceType = "ExpInvoice";
         }
         else if ( A706ExpDTETipo == 112 )
         {
            AV7InvoiceType = "ExpCreditnote";
         }
         else if ( A706ExpDTETipo == 111 )
         {
            AV7InvoiceType = "ExpDebitnote";
         }
         AV27InvoiceSiglaSII = A706ExpDTETipo;
         // The folio becomes trimmed text, so 4521 gives "4521". The same text serves as both the
         // invoice number and the SII number that the action's PDF lookup uses.
         AV6InvoiceNumberSII = StringUtil.Trim( StringUtil.Str( (decimal)(A705ExpDTEFolio), 10, 0));
         AV5InvoiceNumber = AV6InvoiceNumberSII;
         AV73ExpUsuario = A755ExpUsuario;
         AssignAttri("", false, "AV73ExpUsuario", AV73ExpUsuario);
         // Writes a hidden field with a signed token of the row user, formatted with the @!
         // picture.
         GxWebStd.gx_hidden_field( context, "gxhash_vEXPUSUARIO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV73ExpUsuario, "@!")), context));
         // If S112 sets returnInSub, the row is never sent and the record counter is not advanced.
         S112 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         // Defaults for every row: cost and income use the same image with empty tooltips and are
         // disabled, Anular and Modificar are enabled, and SII uses that image too. Each image is
         // kept both as a path and as a URL (the _GXI field), so any change must update both.
         AV71ImgCosto = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
         AV80Imgcosto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
         AV70ImgIngreso = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
         AV81Imgingreso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
         edtavImgcosto_Tooltiptext = "";
         edtavImgingreso_Tooltiptext = "";
         edtavImgcosto_Enabled = 0;
         edtavImgingreso_Enabled = 0;
         AV21ImgAnular = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         AV82Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
         edtavImganular_Tooltiptext = "Anular";
         edtavImganular_Enabled = 1;
         AV22ImgSII = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
         AV83Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
         edtavImgsii_Tooltiptext = "";
         AV23ImgVisualizar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AV84Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         edtavImgvisualizar_Tooltiptext = "Modificar";
         edtavImgvisualizar_Enabled = 1;
         edtavImgsii_Enabled = 1;
         // After S122, AV65existe picks the branch below. When it is 1, that branch sets the icons
         // whatever the row's status.
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return;
         }
         if ( AV65existe == 1 )
         {
            AV22ImgSII = context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ));
            AV83Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
            AV23ImgVisualizar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
            AV84Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
            edtavImgvisualizar_Tooltiptext = "";
            edtavImgvisualizar_Enabled = 0;
            // The cost download is offered only when ExpDTEForma is exactly "M". The income
            // download is enabled in this branch either way.
            if ( StringUtil.StrCmp(A745ExpDTEForma, "M") == 0 )
            {
               AV71ImgCosto = context.GetImagePath( "e85cec2f-23f8-46fc-a2ba-00a6bc308d5d", "", context.GetTheme( ));
               AV80Imgcosto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e85cec2f-23f8-46fc-a2ba-00a6bc308d5d", "", context.GetTheme( )));
               edtavImgcosto_Tooltiptext = "Bajar Archivo Costo";
               edtavImgcosto_Enabled = 1;
            }
            AV70ImgIngreso = context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( ));
            AV81Imgingreso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( )));
            edtavImgingreso_Tooltiptext = "Bajar Archivo Ingreso";
            edtavImgingreso_Enabled = 1;
         }
         else
         {
            // The status checks are separate ifs on one value, so at most one applies. A status
            // matching none of them keeps the defaults set above.
            if ( StringUtil.StrCmp(A703ExpDTEEstado, "IN") == 0 )
            {
               edtavImgsii_Enabled = 0;
            }
            if ( StringUtil.StrCmp(A703ExpDTEEstado, "DI") == 0 )
            {
               // A "DI" row gets the send-to-SII icon, matching the action routine, which builds
               // and sends the XML for "DI".
               AV22ImgSII = context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( ));
               AV83Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( )));
               edtavImgsii_Tooltiptext = "Enviar a SII";
            }
            if ( StringUtil.StrCmp(A703ExpDTEEstado, "AN") == 0 )
            {
               edtavImgsii_Enabled = 0;
               // An "AN" row disables SII and Anular, blanks the cost and income icons, and
               // switches the edit icon to a view-only "Visualizar" one.
               AV21ImgAnular = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AV82Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
               edtavImganular_Tooltiptext = "";
               edtavImganular_Enabled = 0;
               AV71ImgCosto = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AV80Imgcosto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
               AV70ImgIngreso = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AV81Imgingreso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
               edtavImgcosto_Tooltiptext = "";
               edtavImgingreso_Tooltiptext = "";
               AV23ImgVisualizar = context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( ));
               AV84Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "f11923b6-6acd-4a79-bfc0-0cfc6f3bced5", "", context.GetTheme( )));
               edtavImgvisualizar_Tooltiptext = "Visualizar";
            }
            // "EM" matches the AV65existe branch, except that the Modificar tooltip is not cleared
            // here.
            if ( StringUtil.StrCmp(A703ExpDTEEstado, "EM") == 0 )
            {
               AV22ImgSII = context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ));
               AV83Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
               AV23ImgVisualizar = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AV84Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
               edtavImgvisualizar_Enabled = 0;
               if ( StringUtil.StrCmp(A745ExpDTEForma, "M") == 0 )
               {
                  AV71ImgCosto = context.GetImagePath( "e85cec2f-23f8-46fc-a2ba-00a6bc308d5d", "", context.GetTheme( ));
                  AV80Imgcosto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e85cec2f-23f8-46fc-a2ba-00a6bc308d5d", "", context.GetTheme( )));
                  edtavImgcosto_Tooltiptext = "Bajar Archivo Costo";
                  edtavImgcosto_Enabled = 1;
               }
               AV70ImgIngreso = context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( ));
               AV81Imgingreso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( )));
               edtavImgingreso_Tooltiptext = "Bajar Archivo Ingreso";
               edtavImgingreso_Enabled = 1;
            }
            if ( StringUtil.StrCmp(A703ExpDTEEstado, "EN") == 0 )
            {
               // An "EN" row changes the SII and Anular images, but edtavImganular_Enabled stays
               // at its default of 1.
               AV22ImgSII = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
               AV83Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )));
               AV21ImgAnular = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AV82Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
               if ( StringUtil.StrCmp(A745ExpDTEForma, "M") == 0 )
               {
                  AV71ImgCosto = context.GetImagePath( "e85cec2f-23f8-46fc-a2ba-00a6bc308d5d", "", context.GetTheme( ));
                  AV80Imgcosto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e85cec2f-23f8-46fc-a2ba-00a6bc308d5d", "", context.GetTheme( )));
                  edtavImgcosto_Tooltiptext = "Bajar Archivo Costo";
                  edtavImgcosto_Enabled = 1;
               }
               AV70ImgIngreso = context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( ));
               AV81Imgingreso_GXI = GXDbFile.PathToUrl( context.GetImagePath( "75b1ee07-a36a-40e3-a4e9-93f7fb887e5b", "", context.GetTheme( )));
               edtavImgingreso_Tooltiptext = "Bajar Archivo Ingreso";
               edtavImgingreso_Enabled = 1;
            }
         }
         // The row and its security row are sent before the counter moves, so GRID1_nCurrentRecord
         // counts only the rows already emitted.
         sendrow_632( ) ;
         sendsecurityrow_632( ) ;
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }

      protected void E151O2( )
      {
         // Nothing happens for "IN" rows. Checking AV65existe before "EN" means an "EN" row with
         // AV65existe set to 1 opens the PDF and does not copy it.
         returnInSub = false;
         if ( StringUtil.StrCmp(A703ExpDTEEstado, "IN") != 0 )
         {
            if ( StringUtil.StrCmp(A703ExpDTEEstado, "DI") == 0 )
            {
               // Builds the XML first. Error flag 1 means a required field is empty, so nothing is
               // sent and the status becomes ER.
               new pexpcreadtesii(context ).execute( ref  AV52tbCountry, ref  A706ExpDTETipo, ref  A705ExpDTEFolio, ref  AV47SAPSIIXML, ref  AV24InvoiceError, ref  AV32Nombre) ;
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               AssignAttri("", false, "AV47SAPSIIXML", AV47SAPSIIXML);
               AssignAttri("", false, "AV24InvoiceError", StringUtil.LTrimStr( (decimal)(AV24InvoiceError), 4, 0));
               AssignAttri("", false, "AV32Nombre", AV32Nombre);
               if ( AV24InvoiceError == 1 )
               {
                  // The "ER" status is saved with the current user, and a message box then shows
                  // "XML sin generar".
                  AV50SiiEstadop = "ER";
                  new pexpcambiaestadodte(context ).execute( ref  A706ExpDTETipo, ref  A705ExpDTEFolio, ref  AV50SiiEstadop, ref  AV60Usuario) ;
                  Gxui_message1_Icon = "error";
                  ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
                  this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {"Documentos","XML sin generar"});
               }
               else
               {
                  // "EN" is assigned before the send, but pexpcambiaestadodte records it only
                  // after pexpenviaxml returns. GXt_char1 carries the fixed "EXPORT" argument by
                  // reference.
                  AV50SiiEstadop = "EN";
                  GXt_char1 = "EXPORT";
                  new pexpenviaxml(context ).execute( ref  AV52tbCountry, ref  A706ExpDTETipo, ref  A705ExpDTEFolio, ref  AV32Nombre, ref  AV47SAPSIIXML, ref  GXt_char1) ;
                  AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
                  AssignAttri("", false, "AV32Nombre", AV32Nombre);
                  AssignAttri("", false, "AV47SAPSIIXML", AV47SAPSIIXML);
                  new pexpcambiaestadodte(context ).execute( ref  A706ExpDTETipo, ref  A705ExpDTEFolio, ref  AV50SiiEstadop, ref  AV60Usuario) ;
                  AssignAttri("", false, "AV60Usuario", AV60Usuario);
               }
            }
            else if ( AV65existe == 1 )
            {
               // The URL is reset so that, when no row matches, nothing opens.
               AV56URL = "";
               /* Using cursor H001O8 */
               pr_default.execute(4, new Object[] {AV52tbCountry, AV7InvoiceType, AV5InvoiceNumber, AV6InvoiceNumberSII});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A4SAPNumber = H001O8_A4SAPNumber[0];
                  A113InvoiceNumber = H001O8_A113InvoiceNumber[0];
                  A96InvoiceType = H001O8_A96InvoiceType[0];
                  A1tbCountry = H001O8_A1tbCountry[0];
                  A150SAPSIIXML = H001O8_A150SAPSIIXML[0];
                  n150SAPSIIXML = H001O8_n150SAPSIIXML[0];
                  A154SAPSIGPDF = H001O8_A154SAPSIGPDF[0];
                  n154SAPSIGPDF = H001O8_n154SAPSIGPDF[0];
                  AV56URL = context.PathToUrl( A154SAPSIGPDF);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(4);
               // A PDF path that right-trims to blank opens nothing. Otherwise the link is stored
               // under the session key "URL", and infpdf.aspx opens in a new auto-resizing window
               // with no return parameters.
               if ( StringUtil.Len( StringUtil.RTrim( AV56URL)) > 0 )
               {
                  AV56URL = formatLink(AV56URL) ;
                  AV61WebSession.Set("URL", AV56URL);
                  AV62window.Url = formatLink("infpdf.aspx") ;
                  AV62window.SetReturnParms(new Object[] {});
                  AV62window.Autoresize = 1;
                  context.NewWindow(AV62window);
               }
            }
            else if ( StringUtil.StrCmp(A703ExpDTEEstado, "EN") == 0 )
            {
               // The PDF is copied with the state argument "EM", using the row's date and the
               // current user. An Ajax refresh of the page follows.
               AV66InvoiceEstado = "EM";
               new pexpcopiapdf(context ).execute( ref  AV52tbCountry, ref  AV7InvoiceType, ref  AV5InvoiceNumber, ref  AV6InvoiceNumberSII, ref  AV27InvoiceSiglaSII, ref  A704ExpDTEFecha, ref  AV60Usuario, ref  AV66InvoiceEstado) ;
               AssignAttri("", false, "AV52tbCountry", AV52tbCountry);
               AssignAttri("", false, "AV60Usuario", AV60Usuario);
               context.DoAjaxRefresh();
            }
         }
      }

   }

}
