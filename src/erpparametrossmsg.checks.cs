/*
 * Server-side handlers for a parameters form with country, code, path, FTP and signature fields,
 * plus a grid of file rows that each have a line and a method. The system drop-down is filled from
 * a database cursor filtered by country. GXDLAPARSISTEMAID_data0N11 loads codes and descriptions
 * into two parallel lists, and GXAPARSISTEMAID_html0N11 copies those lists into the control. The
 * Valid_* handlers are tied to client events by name through InitializeDynEvents. Each reads the
 * current selection, reloads or re-checks the system list, and pushes field values back to the
 * browser with AssignAttri and AssignProp. Gx_mode holds the form mode shared by the
 * IsIns/IsUpd/IsDlt/IsDsp tests and by grid row rendering, and cleanup closes cursors and, for the
 * main object only, connections.
 */
using System ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
using GeneXus.Data;
using GeneXus.Procedure ;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class erpparametrossmsg : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the system drop-down for one country. It first refills the code and description
      /// lists from the database, then walks them with the 1-based gxdynajaxindex, adding each code
      /// together with the description at the same position.
      /// </summary>
      protected void GXAPARSISTEMAID_html0N11( string A1tbCountry )
      {
         // This must run first, because the loop below reads the two lists this call fills.
         GXDLAPARSISTEMAID_data0N11( A1tbCountry) ;
         gxdynajaxindex = 1;
         // The control's items are removed unless controls are being refreshed inside an Ajax
         // request; in that case removeAllItems is skipped.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynParSistemaID.removeAllItems();
         }
         // Item is 1-based here, so with three systems the loop reads positions 1, 2 and 3 and
         // stops when the index reaches 4.
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            string gxdynajaxvalue = gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynParSistemaID.addItem(gxdynajaxvalue, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (short)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Loads the systems of one country through cursor 20 into gxdynajaxctrlcodr (codes) and
      /// gxdynajaxctrldescr (descriptions). Both lists are filled in the same order, so position n
      /// of one pairs with position n of the other. A country with no rows leaves both lists empty.
      /// </summary>
      protected void GXDLAPARSISTEMAID_data0N11( string A1tbCountry )
      {
         // Clearing both lists first keeps entries from an earlier call from staying behind and
         // breaking the pairing by position.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T000N22 */
         pr_default.execute(20, new Object[] {A1tbCountry});
         // Rows are read until the cursor reports status 101, and each column value is
         // right-trimmed before it is stored.
         while ( (pr_default.getStatus(20) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000N22_A110SistemaID[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000N22_A112SistemaDescripcion[0]));
            pr_default.readNext(20);
         }
         // Cursor 20 is closed here, at the end of the load, since CloseOpenCursors does not close
         // it.
         pr_default.close(20);
      }

      /// <summary>
      /// Renders new grid rows for an Ajax request in insert mode, from the current row index up to
      /// nRC_GXsfl_169, then returns the grid container as JSON. For each row it repeats the
      /// header-level and row-level standalone rules and the control set-up before SendRow0N27
      /// writes the row.
      /// </summary>
      protected void gxnrGriderpparametros_archivos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // The mode is set to INS before the loop, so the standalone rules see insert mode for
         // every row sent; the mode is also pushed to the client.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Control names depend on the current row suffix, so they are set before the first row
         // and set again after each increment.
         SubsflControlProps_16927( ) ;
         while ( nGXsfl_169_idx <= nRC_GXsfl_169 )
         {
            // For each row, header rules run before the row's own rules; controls are then set up
            // and dynamic lists loaded before the row is sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0N27( ) ;
            standaloneModal0N27( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0N27( ) ;
            nGXsfl_169_idx = (short)(nGXsfl_169_idx+1);
            // The row suffix is the index as four digits with leading zeros: index 7 gives "0007"
            // and index 12 gives "0012".
            sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
            SubsflControlProps_16927( ) ;
         }
         // After the loop, the whole grid container, rows included, is written into the response
         // as JSON.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griderpparametros_archivosContainer)) ;
      }

      /// <summary>
      /// Sets the names and fixed items of the system drop-down and of the current row's method
      /// combo, then fits the row's method to the combo's items.
      /// </summary>
      protected void init_web_controls( )
      {
         dynParSistemaID.Name = "PARSISTEMAID" ;
         dynParSistemaID.WebTags = "" ;
         // The method combo's name carries the row suffix, so row "0003" gets PARMETODO_0003;
         // sGXsfl_169_idx must already hold the row's suffix when this runs.
         GXCCtl = "PARMETODO_" + sGXsfl_169_idx ;
         cmbParMetodo.Name = GXCCtl ;
         cmbParMetodo.WebTags = "" ;
         cmbParMetodo.addItem("XML", "XML", 0);
         cmbParMetodo.addItem("SMSG", "SMSG", 0);
         cmbParMetodo.addItem("PDF", "PDF", 0);
         if ( cmbParMetodo.ItemCount > 0 )
         {
            // getValidValue checks the stored method against the combo's items, and the companion
            // flag n190ParMetodo is reset together with it.
            A190ParMetodo = cmbParMetodo.getValidValue(A190ParMetodo);
            n190ParMetodo = false ;
         }
         /* End function init_web_controls */
      }

      /// <summary>
      /// Runs after the key fields are loaded. It resets the confirmation state, reloads the record
      /// state through getEqualNoModal, checks through cursor 21 that the country exists, moves
      /// focus to the description field and re-applies the standalone rules.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // IsConfirmed is zeroed and sent to the client, so a confirmation from before this load
         // is not carried over.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         /* Using cursor T000N21 */
         pr_default.execute(21, new Object[] {A1tbCountry});
         // A status of 101 right after execute is treated as a missing country: an error is queued
         // against TBCOUNTRY and AnyError is set. The method still goes on to set focus and run
         // the standalone rules.
         if ( (pr_default.getStatus(21) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         pr_default.close(21);
         GX_FocusControl = edtParDescripcion_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each mode test compares Gx_mode exactly with INS, DLT, UPD or DSP. Any other value,
      /// including an empty one, makes all four tests return false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? true : false) ;
      }

      /// <summary>
      /// Runs when the country changes. It keeps the chosen system, reloads the list for the new
      /// country and re-checks the choice against that list.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         n111ParSistemaID = false;
         // The selection is read before the list is rebuilt, because GXAPARSISTEMAID_html0N11 may
         // remove the control's items.
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         GXAPARSISTEMAID_html0N11( A1tbCountry) ;
         dynload_actions( ) ;
         // When the new country has no systems the list is empty, getValidValue is skipped and the
         // earlier selection is kept as it is.
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false ;
         }
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         // The rebuilt item list is sent to the browser so the drop-down shows the new country's
         // systems.
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs when the code field is validated. It loads the screen for the entered key, draws it,
      /// then returns every field in the VALID_PARCODIGO output list together with the Z-prefixed
      /// hidden fields.
      /// </summary>
      public void Valid_Parcodigo( )
      {
         n177ParReferencia = false;
         n11ParGiro = false;
         n153ParLocationBaseURL = false;
         n152ParLocationPort = false;
         n151ParLocationHost = false;
         n104ParLineasInvoice = false;
         n176ParEmpCod = false;
         n181ParRutaSAPGraba = false;
         n146ParRutaPDFURL = false;
         n3ParRutaProceso = false;
         n145ParRutaPDFGraba = false;
         n172ParRutaLectura = false;
         n144ParRutaPDFLectura = false;
         n180ParFTPPdfPasswd = false;
         n179ParFTPPdfUser = false;
         n178ParFTPPdfServer = false;
         n111ParSistemaID = false;
         // The system is taken from the drop-down's current value among the flag resets, so the
         // later getValidValue check starts from what the user picked.
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         n801ParSignatureSeguridad = false;
         n799ParSignaturePort = false;
         n798ParSignatureBase = false;
         n802ParSignatureServer = false;
         n617ParVigFolios = false;
         n595ParWsSigna = false;
         n186ParMantencion = false;
         n149ParSignaturePassword = false;
         n148ParSignatureUserName = false;
         n147ParSignatureSuscriber = false;
         n9ParRUTBoletas = false;
         context.wbHandled = 1;
         // The calls run in this order: load, draw, integrity footer hashes, then dynload_actions
         // and the system re-check used by the other validators.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false ;
         }
         AssignAttri("", false, "A185ParDescripcion", StringUtil.RTrim( A185ParDescripcion));
         AssignAttri("", false, "A172ParRutaLectura", StringUtil.RTrim( A172ParRutaLectura));
         AssignAttri("", false, "A3ParRutaProceso", StringUtil.RTrim( A3ParRutaProceso));
         AssignAttri("", false, "A181ParRutaSAPGraba", StringUtil.RTrim( A181ParRutaSAPGraba));
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
         AssignAttri("", false, "A173ParFTPServer", StringUtil.RTrim( A173ParFTPServer));
         AssignAttri("", false, "A174ParFTPUser", StringUtil.RTrim( A174ParFTPUser));
         AssignAttri("", false, "A175ParFTPPasswd", StringUtil.RTrim( A175ParFTPPasswd));
         AssignAttri("", false, "A178ParFTPPdfServer", StringUtil.RTrim( A178ParFTPPdfServer));
         AssignAttri("", false, "A179ParFTPPdfUser", StringUtil.RTrim( A179ParFTPPdfUser));
         AssignAttri("", false, "A180ParFTPPdfPasswd", StringUtil.RTrim( A180ParFTPPdfPasswd));
         // Numbers go out with the same widths as their pictures: 4 digits for ZZZ9 fields, 6 for
         // the ports, 10 for ParRUTBoletas and 1 for the single-digit fields. LTrim drops the
         // padding, so 25 is sent as "25".
         AssignAttri("", false, "A176ParEmpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(A176ParEmpCod), 4, 0, ".", "")));
         AssignAttri("", false, "A104ParLineasInvoice", StringUtil.LTrim( StringUtil.NToC( (decimal)(A104ParLineasInvoice), 4, 0, ".", "")));
         AssignAttri("", false, "A9ParRUTBoletas", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9ParRUTBoletas), 10, 0, ".", "")));
         AssignAttri("", false, "A144ParRutaPDFLectura", StringUtil.RTrim( A144ParRutaPDFLectura));
         AssignAttri("", false, "A145ParRutaPDFGraba", StringUtil.RTrim( A145ParRutaPDFGraba));
         AssignAttri("", false, "A146ParRutaPDFURL", StringUtil.RTrim( A146ParRutaPDFURL));
         AssignAttri("", false, "A147ParSignatureSuscriber", StringUtil.RTrim( A147ParSignatureSuscriber));
         AssignAttri("", false, "A148ParSignatureUserName", StringUtil.RTrim( A148ParSignatureUserName));
         // The signature password is sent encrypted with Encrypt64 under the server key instead of
         // as trimmed text; its Z field below is handled the same way.
         AssignAttri("", false, "A149ParSignaturePassword", Encrypt64( StringUtil.RTrim( A149ParSignaturePassword), Crypto.GetServerKey( )));
         AssignAttri("", false, "A151ParLocationHost", StringUtil.RTrim( A151ParLocationHost));
         AssignAttri("", false, "A152ParLocationPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(A152ParLocationPort), 6, 0, ".", "")));
         AssignAttri("", false, "A153ParLocationBaseURL", StringUtil.RTrim( A153ParLocationBaseURL));
         AssignAttri("", false, "A11ParGiro", StringUtil.RTrim( A11ParGiro));
         AssignAttri("", false, "A177ParReferencia", StringUtil.RTrim( A177ParReferencia));
         AssignAttri("", false, "A182ParRutaSMSG", StringUtil.RTrim( A182ParRutaSMSG));
         AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.LTrim( StringUtil.NToC( (decimal)(A801ParSignatureSeguridad), 1, 0, ".", "")));
         AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrim( StringUtil.NToC( (decimal)(A799ParSignaturePort), 6, 0, ".", "")));
         AssignAttri("", false, "A798ParSignatureBase", StringUtil.RTrim( A798ParSignatureBase));
         AssignAttri("", false, "A802ParSignatureServer", StringUtil.RTrim( A802ParSignatureServer));
         AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrim( StringUtil.NToC( (decimal)(A617ParVigFolios), 4, 0, ".", "")));
         AssignAttri("", false, "A595ParWsSigna", StringUtil.LTrim( StringUtil.NToC( (decimal)(A595ParWsSigna), 1, 0, ".", "")));
         AssignAttri("", false, "A186ParMantencion", StringUtil.RTrim( A186ParMantencion));
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // Z-prefixed values go into hidden fields rather than through AssignAttri, using the same
         // formats as the matching A values.
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z2ParCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z2ParCodigo), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z185ParDescripcion", StringUtil.RTrim( Z185ParDescripcion));
         GxWebStd.gx_hidden_field( context, "Z172ParRutaLectura", StringUtil.RTrim( Z172ParRutaLectura));
         GxWebStd.gx_hidden_field( context, "Z3ParRutaProceso", StringUtil.RTrim( Z3ParRutaProceso));
         GxWebStd.gx_hidden_field( context, "Z181ParRutaSAPGraba", StringUtil.RTrim( Z181ParRutaSAPGraba));
         GxWebStd.gx_hidden_field( context, "Z111ParSistemaID", StringUtil.RTrim( Z111ParSistemaID));
         GxWebStd.gx_hidden_field( context, "Z173ParFTPServer", StringUtil.RTrim( Z173ParFTPServer));
         GxWebStd.gx_hidden_field( context, "Z174ParFTPUser", StringUtil.RTrim( Z174ParFTPUser));
         GxWebStd.gx_hidden_field( context, "Z175ParFTPPasswd", StringUtil.RTrim( Z175ParFTPPasswd));
         GxWebStd.gx_hidden_field( context, "Z178ParFTPPdfServer", StringUtil.RTrim( Z178ParFTPPdfServer));
         GxWebStd.gx_hidden_field( context, "Z179ParFTPPdfUser", StringUtil.RTrim( Z179ParFTPPdfUser));
         GxWebStd.gx_hidden_field( context, "Z180ParFTPPdfPasswd", StringUtil.RTrim( Z180ParFTPPdfPasswd));
         GxWebStd.gx_hidden_field( context, "Z176ParEmpCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z176ParEmpCod), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z104ParLineasInvoice", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z104ParLineasInvoice), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z9ParRUTBoletas", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9ParRUTBoletas), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z144ParRutaPDFLectura", StringUtil.RTrim( Z144ParRutaPDFLectura));
         GxWebStd.gx_hidden_field( context, "Z145ParRutaPDFGraba", StringUtil.RTrim( Z145ParRutaPDFGraba));
         GxWebStd.gx_hidden_field( context, "Z146ParRutaPDFURL", StringUtil.RTrim( Z146ParRutaPDFURL));
         GxWebStd.gx_hidden_field( context, "Z147ParSignatureSuscriber", StringUtil.RTrim( Z147ParSignatureSuscriber));
         GxWebStd.gx_hidden_field( context, "Z148ParSignatureUserName", StringUtil.RTrim( Z148ParSignatureUserName));
         GxWebStd.gx_hidden_field( context, "Z149ParSignaturePassword", Encrypt64( StringUtil.RTrim( Z149ParSignaturePassword), Crypto.GetServerKey( )));
         GxWebStd.gx_hidden_field( context, "Z151ParLocationHost", StringUtil.RTrim( Z151ParLocationHost));
         GxWebStd.gx_hidden_field( context, "Z152ParLocationPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z152ParLocationPort), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z153ParLocationBaseURL", StringUtil.RTrim( Z153ParLocationBaseURL));
         GxWebStd.gx_hidden_field( context, "Z11ParGiro", StringUtil.RTrim( Z11ParGiro));
         GxWebStd.gx_hidden_field( context, "Z177ParReferencia", StringUtil.RTrim( Z177ParReferencia));
         GxWebStd.gx_hidden_field( context, "Z182ParRutaSMSG", StringUtil.RTrim( Z182ParRutaSMSG));
         GxWebStd.gx_hidden_field( context, "Z801ParSignatureSeguridad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z801ParSignatureSeguridad), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z799ParSignaturePort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z799ParSignaturePort), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z798ParSignatureBase", StringUtil.RTrim( Z798ParSignatureBase));
         GxWebStd.gx_hidden_field( context, "Z802ParSignatureServer", StringUtil.RTrim( Z802ParSignatureServer));
         GxWebStd.gx_hidden_field( context, "Z617ParVigFolios", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z617ParVigFolios), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z595ParWsSigna", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z595ParWsSigna), 1, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z186ParMantencion", StringUtil.RTrim( Z186ParMantencion));
         // The Enabled state of both buttons is sent after the fields, and SendCloseFormHiddens
         // then closes out the hidden fields written above.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// The validations of a file row's line and method: as their event metadata says, each takes
      /// the system from its list and gives it back as one of the list's values.
      /// </summary>
      public void Valid_Parlinea( )
      {
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         // dynload_actions runs between reading the selection and the check, so the check uses
         // whatever items that step leaves in the control.
         dynload_actions( ) ;
         if ( dynParSistemaID.ItemCount > 0 )
         {
            // The selection is passed through getValidValue only when the list has items; an empty
            // list leaves the value untouched.
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false ;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Runs the same steps as Valid_Parlinea, for the row's method field; only the event that
      /// triggers it differs.
      /// </summary>
      public void Valid_Parmetodo( )
      {
         A111ParSistemaID = dynParSistemaID.CurrentValue;
         n111ParSistemaID = false;
         dynload_actions( ) ;
         if ( dynParSistemaID.ItemCount > 0 )
         {
            A111ParSistemaID = dynParSistemaID.getValidValue(A111ParSistemaID);
            n111ParSistemaID = false ;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A111ParSistemaID", StringUtil.RTrim( A111ParSistemaID));
         dynParSistemaID.CurrentValue = StringUtil.RTrim( A111ParSistemaID);
         AssignProp("", false, dynParSistemaID_Internalname, "Values", dynParSistemaID.ToJavascriptSource(), true);
      }

      /// <summary>
      /// The client script's request for a dynamic list: PARSISTEMAID answers the country's systems.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         // Only the PARSISTEMAID name gets an answer; any other MethodName returns without writing
         // anything.
         if ( StringUtil.StrCmp(MethodName, "PARSISTEMAID") == 0 )
         {
            // The country comes from the request parameter tbCountry and is echoed to the client
            // before the list is produced.
            A1tbCountry = GetPar( "tbCountry");
            AssignAttri("", false, "A1tbCountry", A1tbCountry);
            GXDLAPARSISTEMAID0N11( A1tbCountry) ;
            return  ;
         }
      }

      /// <summary>
      /// Returning "Warn" selects the warning behaviour for Ajax calls made after the session has
      /// timed out.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Returning false opts this page out of single-page navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers each client validation event with its handler name, the inputs (iparms) sent
      /// from the browser and the outputs (oparms) returned. Each event is set in two calls whose
      /// strings join into one object: the first ends after iparms and the second starts with
      /// ",oparms". The two calls must stay together and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''}]}");
         // This input list and the output list below should match the fields Valid_Parcodigo reads
         // and assigns. Numeric pictures such as ZZZ9 match the widths used when the values are
         // sent back.
         setEventMetadata("VALID_PARCODIGO","{handler:'Valid_Parcodigo',iparms:[{av:'A177ParReferencia',fld:'PARREFERENCIA',pic:''},{av:'A11ParGiro',fld:'PARGIRO',pic:''},{av:'A153ParLocationBaseURL',fld:'PARLOCATIONBASEURL',pic:''},{av:'A152ParLocationPort',fld:'PARLOCATIONPORT',pic:'ZZZZZ9'},{av:'A151ParLocationHost',fld:'PARLOCATIONHOST',pic:''},{av:'A104ParLineasInvoice',fld:'PARLINEASINVOICE',pic:'ZZZ9'},{av:'A176ParEmpCod',fld:'PAREMPCOD',pic:'ZZZ9'},{av:'A181ParRutaSAPGraba',fld:'PARRUTASAPGRABA',pic:''},{av:'A146ParRutaPDFURL',fld:'PARRUTAPDFURL',pic:''},{av:'A3ParRutaProceso',fld:'PARRUTAPROCESO',pic:''},{av:'A145ParRutaPDFGraba',fld:'PARRUTAPDFGRABA',pic:''},{av:'A172ParRutaLectura',fld:'PARRUTALECTURA',pic:''},{av:'A144ParRutaPDFLectura',fld:'PARRUTAPDFLECTURA',pic:''},{av:'A180ParFTPPdfPasswd',fld:'PARFTPPDFPASSWD',pic:''},{av:'A179ParFTPPdfUser',fld:'PARFTPPDFUSER',pic:''},{av:'A178ParFTPPdfServer',fld:'PARFTPPDFSERVER',pic:''},{av:'A2ParCodigo',fld:'PARCODIGO',pic:'ZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'},{av:'A799ParSignaturePort',fld:'PARSIGNATUREPORT',pic:'ZZZZZ9'},{av:'A798ParSignatureBase',fld:'PARSIGNATUREBASE',pic:''},{av:'A802ParSignatureServer',fld:'PARSIGNATURESERVER',pic:''},{av:'A617ParVigFolios',fld:'PARVIGFOLIOS',pic:'ZZZ9'},{av:'A595ParWsSigna',fld:'PARWSSIGNA',pic:'9'},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A149ParSignaturePassword',fld:'PARSIGNATUREPASSWORD',pic:''},{av:'A148ParSignatureUserName',fld:'PARSIGNATUREUSERNAME',pic:''},{av:'A147ParSignatureSuscriber',fld:'PARSIGNATURESUSCRIBER',pic:''},{av:'A9ParRUTBoletas',fld:'PARRUTBOLETAS',pic:'ZZZZZZZZZ9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''}]");
         setEventMetadata("VALID_PARCODIGO",",oparms:[{av:'A185ParDescripcion',fld:'PARDESCRIPCION',pic:''},{av:'A172ParRutaLectura',fld:'PARRUTALECTURA',pic:''},{av:'A3ParRutaProceso',fld:'PARRUTAPROCESO',pic:''},{av:'A181ParRutaSAPGraba',fld:'PARRUTASAPGRABA',pic:''},{av:'A173ParFTPServer',fld:'PARFTPSERVER',pic:''},{av:'A174ParFTPUser',fld:'PARFTPUSER',pic:''},{av:'A175ParFTPPasswd',fld:'PARFTPPASSWD',pic:''},{av:'A178ParFTPPdfServer',fld:'PARFTPPDFSERVER',pic:''},{av:'A179ParFTPPdfUser',fld:'PARFTPPDFUSER',pic:''},{av:'A180ParFTPPdfPasswd',fld:'PARFTPPDFPASSWD',pic:''},{av:'A176ParEmpCod',fld:'PAREMPCOD',pic:'ZZZ9'},{av:'A104ParLineasInvoice',fld:'PARLINEASINVOICE',pic:'ZZZ9'},{av:'A9ParRUTBoletas',fld:'PARRUTBOLETAS',pic:'ZZZZZZZZZ9'},{av:'A144ParRutaPDFLectura',fld:'PARRUTAPDFLECTURA',pic:''},{av:'A145ParRutaPDFGraba',fld:'PARRUTAPDFGRABA',pic:''},{av:'A146ParRutaPDFURL',fld:'PARRUTAPDFURL',pic:''},{av:'A147ParSignatureSuscriber',fld:'PARSIGNATURESUSCRIBER',pic:''},{av:'A148ParSignatureUserName',fld:'PARSIGNATUREUSERNAME',pic:''},{av:'A149ParSignaturePassword',fld:'PARSIGNATUREPASSWORD',pic:''},{av:'A151ParLocationHost',fld:'PARLOCATIONHOST',pic:''},{av:'A152ParLocationPort',fld:'PARLOCATIONPORT',pic:'ZZZZZ9'},{av:'A153ParLocationBaseURL',fld:'PARLOCATIONBASEURL',pic:''},{av:'A11ParGiro',fld:'PARGIRO',pic:''},{av:'A177ParReferencia',fld:'PARREFERENCIA',pic:''},{av:'A182ParRutaSMSG',fld:'PARRUTASMSG',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'},{av:'A799ParSignaturePort',fld:'PARSIGNATUREPORT',pic:'ZZZZZ9'},{av:'A798ParSignatureBase',fld:'PARSIGNATUREBASE',pic:''},{av:'A802ParSignatureServer',fld:'PARSIGNATURESERVER',pic:''},{av:'A617ParVigFolios',fld:'PARVIGFOLIOS',pic:'ZZZ9'},{av:'A595ParWsSigna',fld:'PARWSSIGNA',pic:'9'},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z1tbCountry'},{av:'Z2ParCodigo'},{av:'Z185ParDescripcion'},{av:'Z172ParRutaLectura'},{av:'Z3ParRutaProceso'},{av:'Z181ParRutaSAPGraba'},{av:'Z111ParSistemaID'},{av:'Z173ParFTPServer'},{av:'Z174ParFTPUser'},{av:'Z175ParFTPPasswd'},{av:'Z178ParFTPPdfServer'},{av:'Z179ParFTPPdfUser'},{av:'Z180ParFTPPdfPasswd'},{av:'Z176ParEmpCod'},{av:'Z104ParLineasInvoice'},{av:'Z9ParRUTBoletas'},{av:'Z144ParRutaPDFLectura'},{av:'Z145ParRutaPDFGraba'},{av:'Z146ParRutaPDFURL'},{av:'Z147ParSignatureSuscriber'},{av:'Z148ParSignatureUserName'},{av:'Z149ParSignaturePassword'},{av:'Z151ParLocationHost'},{av:'Z152ParLocationPort'},{av:'Z153ParLocationBaseURL'},{av:'Z11ParGiro'},{av:'Z177ParReferencia'},{av:'Z182ParRutaSMSG'},{av:'Z801ParSignatureSeguridad'},{av:'Z799ParSignaturePort'},{av:'Z798ParSignatureBase'},{av:'Z802ParSignatureServer'},{av:'Z617ParVigFolios'},{av:'Z595ParWsSigna'},{av:'Z186ParMantencion'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''}]}");
         setEventMetadata("VALID_PARLINEA","{handler:'Valid_Parlinea',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''}]");
         setEventMetadata("VALID_PARLINEA",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''}]}");
         setEventMetadata("VALID_PARMETODO","{handler:'Valid_Parmetodo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''}]");
         setEventMetadata("VALID_PARMETODO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''}]}");
      }

      /// <summary>
      /// Flushes output and closes the cursors listed in CloseOpenCursors. Database connections are
      /// closed only when this object is the main one.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes cursors 1, 3 and 21; cursor 20 is closed at the end of GXDLAPARSISTEMAID_data0N11
      /// instead.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(21);
      }

   }

}
