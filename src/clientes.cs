/*
 * Serves a web page for viewing and editing one customer record, keyed by ClienteAcreedor, which
 * comes either from the first request parameter or from execute's argument. webExecute drives
 * every request. It creates the two comboboxes on first use, then lets INITTRN sort the request
 * into a dynamic call, a country-list reload, an ajax event or a plain page load. Unless an error
 * was flagged or the request is an ajax call, it then hands rendering to a master page loaded by
 * name. Draw and DrawControls write the HTML from the A-prefixed values and the per-control
 * Visible and Enabled integers, and fix_multi_value_controls then snaps combobox values to valid
 * items. GxWebError is the shared error flag: once INITTRN sets it, the master page step is
 * skipped, but cleanup still runs.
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
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public partial class clientes : GeneXus.Http.GXDataArea
      , System.Web.SessionState.IRequiresSessionState
   {

      /// <summary>
      /// Only checks GxWebError and returns; it changes no state either way, so webExecute goes on
      /// to call INITTRN whatever the flag holds.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first request parameter and routes on it. The value "dyncall" runs a dynamic
      /// call, "gxajaxCallCrl_CLIENTEPAIS" reloads the country list, "gxajaxEvt" or "gxfullajaxEvt"
      /// marks an event post, and any other value is treated as a plain page load whose parameter
      /// is the customer code. Each branch that fails IsValidAjaxCall sets GxWebError to 1 and,
      /// except for the first two branches, returns at once.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw value is kept in gxfirstwebparm_bkp because the next step overwrites
         // gxfirstwebparm with its decrypted form, and the plain-load branch needs the raw one
         // back.
         gxfirstwebparm = GetFirstPar( "ClienteAcreedor");
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The decrypted value is what the routing comparisons below test, so an ajax marker is
         // only recognised after this step.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // Switches the page into ajax call mode before validation; webExecute later checks
            // isAjaxCallMode and so skips the master page render for this request.
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               // GetNextPar supplies the name of the dynamic call, because the first parameter was
               // only the "dyncall" marker.
               dyncall( GetNextPar( ));
            }
            else
            {
               // Setting GxWebError here does not stop INITTRN: this branch has no return, so
               // control leaves the if chain and the method ends, and webExecute then skips
               // rendering because the flag is nonzero.
               GxWebError = 1;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_CLIENTEPAIS") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               // Rebuilds the items of the country combobox for an ajax request; this path runs
               // none of the page setup in the final else branch.
               GXDLACLIENTEPAIS1752( ) ;
            }
            else
            {
               GxWebError = 1;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event mode is set before validation, so even a request that fails validation
               // leaves the context in event mode when GxWebError is set.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // For an event post the first parameter was the marker, so it is read again to get
               // the real customer code that follows it.
               gxfirstwebparm = GetFirstPar( "ClienteAcreedor");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Unlike the gxajaxEvt branch, the full-ajax branch calls no mode setter; it only
               // validates and re-reads the first parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "ClienteAcreedor");
            }
            else
            {
               // A plain page load is validated with false, unlike the true passed for the ajax
               // branches.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the undecrypted original, so on a plain load the customer code is the
               // raw parameter and not the result of DecryptAjaxCall.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The parameter becomes the customer code only on a direct page request. When execute
            // is the entry point or the request is ajax, AV7ClienteAcreedor keeps the value it
            // already had.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               AV7ClienteAcreedor = gxfirstwebparm;
               AssignAttri("", false, "AV7ClienteAcreedor", AV7ClienteAcreedor);
               // Example: a request whose first parameter is "viewer" stores "viewer" in
               // AV7ClienteAcreedor but skips reading Mode, so Gx_mode keeps its prior value.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  Gx_mode = GetPar( "Mode");
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
            }
            // If the session cookie is absent or holds only blanks, it is created with the
            // encryption key encrypted under the server key, with no expiry date and the HTTPS
            // setting taken from the context.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            // GXKey is recovered by decrypting the cookie value with the same server key used to
            // write it above.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Meta tags are written only for full page requests; SPA partial requests skip them,
            // and the generator tag is further gated on ExposeMetadata.
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
               }
               Form.Meta.addItem("description", "Clientes", 0) ;
            }
            // These context fields are reset on every non-ajax-call request, so a redirect target
            // or user-return flag from an earlier step does not carry into this one.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // On a full page load, focus starts in the customer code field; ajax requests keep
            // whatever control had focus.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtClienteAcreedor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            wbErr = false;
            context.SetDefaultTheme("Bravarex");
            if ( ! context.IsLocalStorageSupported( ) )
            {
               // When the browser context reports no local storage support, the current URL is
               // pushed onto the context instead.
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Standalone entry: creates its own context, loads all data stores into it, and looks up the
      /// four named stores. IsMain is set to true.
      /// </summary>
      public clientes( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = this.context.GetDataStore("AppBravarex");
         dsLanrabex = this.context.GetDataStore("Lanrabex");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Embedded entry: shares the caller's context and does not call LoadDataStores, so the four
      /// GetDataStore lookups depend on stores the caller's context already holds. IsMain is set to
      /// false.
      /// </summary>
      public clientes( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = this.context.GetDataStore("AppBravarex");
         dsLanrabex = this.context.GetDataStore("Lanrabex");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies both ref arguments into fields, runs the full web request cycle, then copies the
      /// fields back out. Example: a caller passing mode "UPD" gets back whatever Gx_mode holds
      /// after the page ran. Because entryPointCalled is reset to false in INITTRN, the parameter
      /// branch there may still overwrite AV7ClienteAcreedor on a direct non-ajax request.
      /// </summary>
      public void execute( ref string aP0_ClienteAcreedor ,
                           ref string aP1_Gx_mode )
      {
         this.AV7ClienteAcreedor = aP0_ClienteAcreedor;
         this.Gx_mode = aP1_Gx_mode;
         executePrivate();
         aP0_ClienteAcreedor=this.AV7ClienteAcreedor;
         aP1_Gx_mode=this.Gx_mode;
      }

      void executePrivate( )
      {
         // Marks the instance as non-static before running the request cycle.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combobox fields stay null until this runs, and both fix_multi_value_controls and
      /// DrawControls dereference them.
      /// </summary>
      protected override void createObjects( )
      {
         dynClientePais = new GXCombobox();
         cmbClienteEstado = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The comboboxes and initialize run only while initialized is 0; INITENV, INITTRN and
         // cleanup run on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets its own GxContext built from this context's handle, data stores
            // and HTTP context, so it shares the connection and request without sharing the
            // context object.
            this.MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // Registers this page as the master page's content area before the master's webExecute
            // runs.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            this.MasterPageObj.webExecute();
            // After the master page has run, an ajax request still without an error gets a JSON
            // body, or a redirect when one is pending.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // A pending redirect replaces the JSON body. Output is turned off, headers are
               // rendered, then the redirect to wjLoc and any queued ajax commands are sent.
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( ) );
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path, including error and ajax call mode, so per-request
         // resources are released even when nothing was rendered.
         cleanup();
      }

      /// <summary>
      /// Forces each combobox-backed value to one the control accepts, replacing it with what
      /// getValidValue returns. A control with no items leaves its value, and its null flag,
      /// unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( dynClientePais.ItemCount > 0 )
         {
            A744ClientePais = dynClientePais.getValidValue(A744ClientePais);
            // Clearing the n flag marks the country as present, so after this step it no longer
            // counts as null even if it was null on entry.
            n744ClientePais = false;
            AssignAttri("", false, "A744ClientePais", A744ClientePais);
         }
         if ( cmbClienteEstado.ItemCount > 0 )
         {
            // The numeric state goes through a string round trip because the combobox keys are
            // strings. Example: state 2 becomes "2", is validated against the items, and is parsed
            // back with "." as the decimal separator into the short 2.
            A700ClienteEstado = (short)(NumberUtil.Val( cmbClienteEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0))), "."));
            n700ClienteEstado = false;
            AssignAttri("", false, "A700ClienteEstado", StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0));
         }
      }

      /// <summary>
      /// Writes the page body. On ajax requests, output is disabled first, so the controls are
      /// built but not streamed as HTML.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Nothing is drawn when a redirect is pending. Otherwise button states, enabled flags and
         // the caption are set before DrawControls, because it reads the Visible, Enabled and
         // Caption fields, and combobox values are fixed last.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls();
         }
      }

      /// <summary>
      /// The view: the caption, the standard buttons, the customer's fields with their labels, the
      /// table of its accounting codes (movement and class for invoices, debit and credit notes and
      /// purchases) and the confirm, cancel and delete buttons.
      /// </summary>
      protected void DrawControls( )
      {
         GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
         context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
         // The third argument is the event name each button raises, such as "EFIRST." for
         // first-record navigation; the bottom bar reuses "EENTER.", "ECANCEL." and "EDELETE.", so
         // both bars fire the same events.
         GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
         // Select, first, previous, next, last and cancel are always passed 1 for enabled; only
         // enter2 and delete2 take an Enabled field, so only those two can be greyed out.
         GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
         GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclienteacreedor_Internalname, "Código", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Values are right-trimmed before display so padded fixed-length strings do not show
         // trailing blanks; 13 is the width passed for the code field, and other fields pass their
         // own widths.
         GxWebStd.gx_single_line_edit( context, edtClienteAcreedor_Internalname, StringUtil.RTrim( A698ClienteAcreedor), edtClienteAcreedor_Enabled, 13, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclientenombre_Internalname, "Nombre", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteNombre_Internalname, StringUtil.RTrim( A701ClienteNombre), edtClienteNombre_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockrut_Internalname, "RUT", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteRut_Internalname, StringUtil.RTrim( A814ClienteRut), edtClienteRut_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclientedireccion_Internalname, "Dirección", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteDireccion_Internalname, StringUtil.RTrim( A699ClienteDireccion), edtClienteDireccion_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockgiro_Internalname, "Giro", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteGiro_Internalname, StringUtil.RTrim( A815ClienteGiro), edtClienteGiro_Enabled, 100, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclientepais_Internalname, "País", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The country combobox is given the trimmed current value, so the matching item is
         // selected only if the stored code equals an item value after trimming.
         GxWebStd.gx_combobox_ctrl1( context, dynClientePais, StringUtil.RTrim( A744ClientePais), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockcomuna_Internalname, "Comuna", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteCmna_Internalname, StringUtil.RTrim( A818ClienteCmna), edtClienteCmna_Enabled, 40, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclienteestado_Internalname, "Estado", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The state is shown as a trimmed one-digit string, the same form
         // fix_multi_value_controls uses, so the selected item matches the keys the combobox
         // holds.
         GxWebStd.gx_combobox_ctrl1( context, cmbClienteEstado, StringUtil.Trim( StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0)), "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockciudad_Internalname, "Ciudad", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteCiudad_Internalname, StringUtil.RTrim( A819ClienteCiudad), edtClienteCiudad_Enabled, 40, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktelefono_Internalname, "Teléfono", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteTelefono_Internalname, StringUtil.RTrim( A820ClienteTelefono), edtClienteTelefono_Enabled, 20, "Attribute");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         /* Accounting codes */
         context.WriteHtmlText( "<table id=\""+tblTable3_Internalname+"\" class=\"Table\"><tbody><tr><td></td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Movimiento", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Clase", 1, "TextBlock");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclienteclasefac_Internalname, "Factura", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // Each accounting row pairs a movement field with a class field; the invoice, debit and
         // credit note rows pass width 12 for both columns.
         GxWebStd.gx_single_line_edit( context, edtClienteMovFac_Internalname, StringUtil.RTrim( A760ClienteMovFac), edtClienteMovFac_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteClaseFAC_Internalname, StringUtil.RTrim( A763ClienteClaseFAC), edtClienteClaseFAC_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclienteclasend_Internalname, "Nota de débito", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteMovND_Internalname, StringUtil.RTrim( A761ClienteMovND), edtClienteMovND_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteClaseND_Internalname, StringUtil.RTrim( A764ClienteClaseND), edtClienteClaseND_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclienteclasenc_Internalname, "Nota de crédito", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteMovNC_Internalname, StringUtil.RTrim( A762ClienteMovNC), edtClienteMovNC_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteClaseNC_Internalname, StringUtil.RTrim( A765ClienteClaseNC), edtClienteClaseNC_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockclienteclasefac2_Internalname, "Compras", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The purchases movement field is the one entry in this table passed a width of 16
         // instead of 12.
         GxWebStd.gx_single_line_edit( context, edtClienteMovCMP_Internalname, StringUtil.RTrim( A808ClienteMovCMP), edtClienteMovCMP_Enabled, 16, "Attribute");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtClienteClaseCMP_Internalname, StringUtil.RTrim( A809ClienteClaseCMP), edtClienteClaseCMP_Enabled, 12, "Attribute");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         context.WriteHtmlText( "<div id=\""+tblTable5_Internalname+"\">") ;
         // The bottom buttons always pass 1 for enabled and depend only on their Visible flags,
         // unlike the toolbar copies, which can also be disabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, 1, "BtnDelete");
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// The Z-prefixed fields mirror the A-prefixed fields with the same number and type; for
      /// example Z700ClienteEstado is a short like A700ClienteEstado.
      /// </summary>
      private short Z700ClienteEstado ;
      /// <summary>
      /// Request error flag: 0 lets webExecute hand off to the master page, and INITTRN sets it to
      /// 1 when an ajax call fails validation.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While this is 0, webExecute runs createObjects and initialize before each request.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Current state code, drawn in its combobox as a one-digit string.
      /// </summary>
      private short A700ClienteEstado ;
      private short RcdFound52 ;
      private short GX_JID ;
      private short nIsDirty_52 ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      private int trnEnded ;
      /// <summary>
      /// Visibility values passed straight to gx_button_ctrl for each toolbar button.
      /// </summary>
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      /// <summary>
      /// Enabled flag for the toolbar confirm button, passed in place of the fixed 1 the other
      /// toolbar buttons receive.
      /// </summary>
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      /// <summary>
      /// Per-field enabled flags passed to gx_single_line_edit, which decide whether each edit box
      /// can be typed in.
      /// </summary>
      private int edtClienteAcreedor_Enabled ;
      private int edtClienteNombre_Enabled ;
      private int edtClienteRut_Enabled ;
      private int edtClienteDireccion_Enabled ;
      private int edtClienteGiro_Enabled ;
      private int edtClienteCmna_Enabled ;
      private int edtClienteCiudad_Enabled ;
      private int edtClienteTelefono_Enabled ;
      private int edtClienteMovFac_Enabled ;
      private int edtClienteClaseFAC_Enabled ;
      private int edtClienteMovND_Enabled ;
      private int edtClienteClaseND_Enabled ;
      private int edtClienteMovNC_Enabled ;
      private int edtClienteClaseNC_Enabled ;
      private int edtClienteMovCMP_Enabled ;
      private int edtClienteClaseCMP_Enabled ;
      /// <summary>
      /// Visibility values for the bottom confirm, cancel and delete buttons.
      /// </summary>
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int idxLst ;
      private int gxdynajaxindex ;
      private string sPrefix ;
      private string wcpOAV7ClienteAcreedor ;
      private string wcpOGx_mode ;
      private string Z698ClienteAcreedor ;
      private string Z701ClienteNombre ;
      private string Z699ClienteDireccion ;
      private string Z744ClientePais ;
      private string Z760ClienteMovFac ;
      private string Z761ClienteMovND ;
      private string Z762ClienteMovNC ;
      private string Z763ClienteClaseFAC ;
      private string Z764ClienteClaseND ;
      private string Z765ClienteClaseNC ;
      private string Z808ClienteMovCMP ;
      private string Z809ClienteClaseCMP ;
      private string Z814ClienteRut ;
      private string Z815ClienteGiro ;
      private string Z818ClienteCmna ;
      private string Z819ClienteCiudad ;
      private string Z820ClienteTelefono ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter. INITTRN overwrites it with the decrypted value, then
      /// with a fresh read or the raw backup, depending on the branch.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// The customer code this page works on. It is set by execute or, on a direct page request,
      /// from the first parameter.
      /// </summary>
      private string AV7ClienteAcreedor ;
      /// <summary>
      /// Page mode. It is read from the Mode parameter unless the first parameter is "viewer", or
      /// it is passed in through execute.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Key recovered from the GX_SESSION_ID cookie in INITTRN.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control to focus; INITTRN points it at the customer code field on non-ajax
      /// requests.
      /// </summary>
      private string GX_FocusControl ;
      private string edtClienteAcreedor_Internalname ;
      /// <summary>
      /// Country code shown in dynClientePais and coerced to a valid item by
      /// fix_multi_value_controls.
      /// </summary>
      private string A744ClientePais ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTxtsoporte_Internalname ;
      /// <summary>
      /// Caption of the title label, the first thing DrawControls writes.
      /// </summary>
      private string lblTxtsoporte_Caption ;
      private string lblTxtsoporte_Jsonclick ;
      private string tblTablemain_Internalname ;
      private string tblTabletoolbar_Internalname ;
      private string divSection1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      private string grpGroupdata_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTextblockclienteacreedor_Internalname ;
      private string lblTextblockclienteacreedor_Jsonclick ;
      /// <summary>
      /// Customer code value drawn into the code edit box, distinct from AV7ClienteAcreedor, which
      /// holds the key taken from the request.
      /// </summary>
      private string A698ClienteAcreedor ;
      private string edtClienteAcreedor_Jsonclick ;
      private string lblTextblockclientenombre_Internalname ;
      private string lblTextblockclientenombre_Jsonclick ;
      private string edtClienteNombre_Internalname ;
      private string A701ClienteNombre ;
      private string edtClienteNombre_Jsonclick ;
      private string lblTextblockrut_Internalname ;
      private string lblTextblockrut_Jsonclick ;
      private string edtClienteRut_Internalname ;
      private string A814ClienteRut ;
      private string edtClienteRut_Jsonclick ;
      private string lblTextblockclientedireccion_Internalname ;
      private string lblTextblockclientedireccion_Jsonclick ;
      private string edtClienteDireccion_Internalname ;
      private string A699ClienteDireccion ;
      private string edtClienteDireccion_Jsonclick ;
      private string lblTextblockgiro_Internalname ;
      private string lblTextblockgiro_Jsonclick ;
      private string edtClienteGiro_Internalname ;
      private string A815ClienteGiro ;
      private string edtClienteGiro_Jsonclick ;
      private string lblTextblockclientepais_Internalname ;
      private string lblTextblockclientepais_Jsonclick ;
      private string dynClientePais_Internalname ;
      private string dynClientePais_Jsonclick ;
      private string lblTextblockcomuna_Internalname ;
      private string lblTextblockcomuna_Jsonclick ;
      private string edtClienteCmna_Internalname ;
      private string A818ClienteCmna ;
      private string edtClienteCmna_Jsonclick ;
      private string lblTextblockclienteestado_Internalname ;
      private string lblTextblockclienteestado_Jsonclick ;
      private string cmbClienteEstado_Internalname ;
      private string cmbClienteEstado_Jsonclick ;
      private string lblTextblockciudad_Internalname ;
      private string lblTextblockciudad_Jsonclick ;
      private string edtClienteCiudad_Internalname ;
      private string A819ClienteCiudad ;
      private string edtClienteCiudad_Jsonclick ;
      private string lblTextblocktelefono_Internalname ;
      private string lblTextblocktelefono_Jsonclick ;
      private string edtClienteTelefono_Internalname ;
      private string A820ClienteTelefono ;
      private string edtClienteTelefono_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblockclienteclasefac_Internalname ;
      private string lblTextblockclienteclasefac_Jsonclick ;
      private string edtClienteMovFac_Internalname ;
      /// <summary>
      /// The movement and class values for invoices, debit notes, credit notes and purchases fill
      /// the accounting table in DrawControls.
      /// </summary>
      private string A760ClienteMovFac ;
      private string edtClienteMovFac_Jsonclick ;
      private string edtClienteClaseFAC_Internalname ;
      private string A763ClienteClaseFAC ;
      private string edtClienteClaseFAC_Jsonclick ;
      private string lblTextblockclienteclasend_Internalname ;
      private string lblTextblockclienteclasend_Jsonclick ;
      private string edtClienteMovND_Internalname ;
      private string A761ClienteMovND ;
      private string edtClienteMovND_Jsonclick ;
      private string edtClienteClaseND_Internalname ;
      private string A764ClienteClaseND ;
      private string edtClienteClaseND_Jsonclick ;
      private string lblTextblockclienteclasenc_Internalname ;
      private string lblTextblockclienteclasenc_Jsonclick ;
      private string edtClienteMovNC_Internalname ;
      private string A762ClienteMovNC ;
      private string edtClienteMovNC_Jsonclick ;
      private string edtClienteClaseNC_Internalname ;
      private string A765ClienteClaseNC ;
      private string edtClienteClaseNC_Jsonclick ;
      private string lblTextblockclienteclasefac2_Internalname ;
      private string lblTextblockclienteclasefac2_Jsonclick ;
      private string edtClienteMovCMP_Internalname ;
      private string A808ClienteMovCMP ;
      private string edtClienteMovCMP_Jsonclick ;
      private string edtClienteClaseCMP_Internalname ;
      private string A809ClienteClaseCMP ;
      private string edtClienteClaseCMP_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string hsh ;
      private string hsh2 ;
      private string sMode52 ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Gx_msg ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string gxwrpcisep ;
      /// <summary>
      /// Reset to false at the start of INITTRN; the parameter branch there copies the first
      /// parameter into the customer code only while this is false and no ajax mode is set.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Refreshed twice in INITTRN from isJsOutputEnabled, the second time after the cookie and
      /// key handling.
      /// </summary>
      private bool toggleJsOutput ;
      /// <summary>
      /// Reset to false in INITTRN on each non-dynamic request.
      /// </summary>
      private bool wbErr ;
      /// <summary>
      /// Null flags for the country and state; fix_multi_value_controls clears them whenever their
      /// combobox has items.
      /// </summary>
      private bool n744ClientePais ;
      private bool n700ClienteEstado ;
      /// <summary>
      /// Null flags for the other customer columns, one per A-prefixed value with the same number.
      /// </summary>
      private bool n701ClienteNombre ;
      private bool n699ClienteDireccion ;
      private bool n760ClienteMovFac ;
      private bool n761ClienteMovND ;
      private bool n762ClienteMovNC ;
      private bool n763ClienteClaseFAC ;
      private bool n764ClienteClaseND ;
      private bool n765ClienteClaseNC ;
      private bool n808ClienteMovCMP ;
      private bool n809ClienteClaseCMP ;
      private bool n814ClienteRut ;
      private bool n815ClienteGiro ;
      private bool n818ClienteCmna ;
      private bool n819ClienteCiudad ;
      private bool n820ClienteTelefono ;
      private bool n698ClienteAcreedor ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private bool gxdyncontrolsrefreshing ;
      private GeneXus.Http.IGxSession AV8WebSession ;
      private GeneXus.Utils.GxStringCollection gxdynajaxctrlcodr ;
      private GeneXus.Utils.GxStringCollection gxdynajaxctrldescr ;
      private GeneXus.Utils.GXProperties forbiddenHiddens ;
      private GeneXus.Utils.GXProperties forbiddenHiddens2 ;
      /// <summary>
      /// Data stores looked up by name in both constructors from the page's context.
      /// </summary>
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_ClienteAcreedor ;
      private string aP1_Gx_mode ;
      /// <summary>
      /// Combobox controls built in createObjects, filled elsewhere, and read by DrawControls and
      /// fix_multi_value_controls.
      /// </summary>
      private GXCombobox dynClientePais ;
      private GXCombobox cmbClienteEstado ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers in value and null-flag pairs, one pair per customer column, in the same
      /// order as the A and n fields.
      /// </summary>
      private string[] T00174_A698ClienteAcreedor ;
      private bool[] T00174_n698ClienteAcreedor ;
      private string[] T00174_A701ClienteNombre ;
      private bool[] T00174_n701ClienteNombre ;
      private string[] T00174_A699ClienteDireccion ;
      private bool[] T00174_n699ClienteDireccion ;
      private string[] T00174_A744ClientePais ;
      private bool[] T00174_n744ClientePais ;
      private short[] T00174_A700ClienteEstado ;
      private bool[] T00174_n700ClienteEstado ;
      private string[] T00174_A760ClienteMovFac ;
      private bool[] T00174_n760ClienteMovFac ;
      private string[] T00174_A761ClienteMovND ;
      private bool[] T00174_n761ClienteMovND ;
      private string[] T00174_A762ClienteMovNC ;
      private bool[] T00174_n762ClienteMovNC ;
      private string[] T00174_A763ClienteClaseFAC ;
      private bool[] T00174_n763ClienteClaseFAC ;
      private string[] T00174_A764ClienteClaseND ;
      private bool[] T00174_n764ClienteClaseND ;
      private string[] T00174_A765ClienteClaseNC ;
      private bool[] T00174_n765ClienteClaseNC ;
      private string[] T00174_A808ClienteMovCMP ;
      private bool[] T00174_n808ClienteMovCMP ;
      private string[] T00174_A809ClienteClaseCMP ;
      private bool[] T00174_n809ClienteClaseCMP ;
      private string[] T00174_A814ClienteRut ;
      private bool[] T00174_n814ClienteRut ;
      private string[] T00174_A815ClienteGiro ;
      private bool[] T00174_n815ClienteGiro ;
      private string[] T00174_A818ClienteCmna ;
      private bool[] T00174_n818ClienteCmna ;
      private string[] T00174_A819ClienteCiudad ;
      private bool[] T00174_n819ClienteCiudad ;
      private string[] T00174_A820ClienteTelefono ;
      private bool[] T00174_n820ClienteTelefono ;
      /// <summary>
      /// Buffers of this shape hold only the customer code and its null flag.
      /// </summary>
      private string[] T00175_A698ClienteAcreedor ;
      private bool[] T00175_n698ClienteAcreedor ;
      private string[] T00173_A698ClienteAcreedor ;
      private bool[] T00173_n698ClienteAcreedor ;
      private string[] T00173_A701ClienteNombre ;
      private bool[] T00173_n701ClienteNombre ;
      private string[] T00173_A699ClienteDireccion ;
      private bool[] T00173_n699ClienteDireccion ;
      private string[] T00173_A744ClientePais ;
      private bool[] T00173_n744ClientePais ;
      private short[] T00173_A700ClienteEstado ;
      private bool[] T00173_n700ClienteEstado ;
      private string[] T00173_A760ClienteMovFac ;
      private bool[] T00173_n760ClienteMovFac ;
      private string[] T00173_A761ClienteMovND ;
      private bool[] T00173_n761ClienteMovND ;
      private string[] T00173_A762ClienteMovNC ;
      private bool[] T00173_n762ClienteMovNC ;
      private string[] T00173_A763ClienteClaseFAC ;
      private bool[] T00173_n763ClienteClaseFAC ;
      private string[] T00173_A764ClienteClaseND ;
      private bool[] T00173_n764ClienteClaseND ;
      private string[] T00173_A765ClienteClaseNC ;
      private bool[] T00173_n765ClienteClaseNC ;
      private string[] T00173_A808ClienteMovCMP ;
      private bool[] T00173_n808ClienteMovCMP ;
      private string[] T00173_A809ClienteClaseCMP ;
      private bool[] T00173_n809ClienteClaseCMP ;
      private string[] T00173_A814ClienteRut ;
      private bool[] T00173_n814ClienteRut ;
      private string[] T00173_A815ClienteGiro ;
      private bool[] T00173_n815ClienteGiro ;
      private string[] T00173_A818ClienteCmna ;
      private bool[] T00173_n818ClienteCmna ;
      private string[] T00173_A819ClienteCiudad ;
      private bool[] T00173_n819ClienteCiudad ;
      private string[] T00173_A820ClienteTelefono ;
      private bool[] T00173_n820ClienteTelefono ;
      private string[] T00176_A698ClienteAcreedor ;
      private bool[] T00176_n698ClienteAcreedor ;
      private string[] T00177_A698ClienteAcreedor ;
      private bool[] T00177_n698ClienteAcreedor ;
      private string[] T00172_A698ClienteAcreedor ;
      private bool[] T00172_n698ClienteAcreedor ;
      private string[] T00172_A701ClienteNombre ;
      private bool[] T00172_n701ClienteNombre ;
      private string[] T00172_A699ClienteDireccion ;
      private bool[] T00172_n699ClienteDireccion ;
      private string[] T00172_A744ClientePais ;
      private bool[] T00172_n744ClientePais ;
      private short[] T00172_A700ClienteEstado ;
      private bool[] T00172_n700ClienteEstado ;
      private string[] T00172_A760ClienteMovFac ;
      private bool[] T00172_n760ClienteMovFac ;
      private string[] T00172_A761ClienteMovND ;
      private bool[] T00172_n761ClienteMovND ;
      private string[] T00172_A762ClienteMovNC ;
      private bool[] T00172_n762ClienteMovNC ;
      private string[] T00172_A763ClienteClaseFAC ;
      private bool[] T00172_n763ClienteClaseFAC ;
      private string[] T00172_A764ClienteClaseND ;
      private bool[] T00172_n764ClienteClaseND ;
      private string[] T00172_A765ClienteClaseNC ;
      private bool[] T00172_n765ClienteClaseNC ;
      private string[] T00172_A808ClienteMovCMP ;
      private bool[] T00172_n808ClienteMovCMP ;
      private string[] T00172_A809ClienteClaseCMP ;
      private bool[] T00172_n809ClienteClaseCMP ;
      private string[] T00172_A814ClienteRut ;
      private bool[] T00172_n814ClienteRut ;
      private string[] T00172_A815ClienteGiro ;
      private bool[] T00172_n815ClienteGiro ;
      private string[] T00172_A818ClienteCmna ;
      private bool[] T00172_n818ClienteCmna ;
      private string[] T00172_A819ClienteCiudad ;
      private bool[] T00172_n819ClienteCiudad ;
      private string[] T00172_A820ClienteTelefono ;
      private bool[] T00172_n820ClienteTelefono ;
      /// <summary>
      /// Buffers holding tipo and folio columns, typed short and long.
      /// </summary>
      private short[] T001711_A706ExpDTETipo ;
      private long[] T001711_A705ExpDTEFolio ;
      private string[] T001712_A1tbCountry ;
      private short[] T001712_A14TipoDTE ;
      private long[] T001712_A15Folio ;
      private string[] T001713_A698ClienteAcreedor ;
      private bool[] T001713_n698ClienteAcreedor ;
      /// <summary>
      /// Country buffers holding code, name and state, with null flags for name and state.
      /// </summary>
      private string[] T001714_A1tbCountry ;
      private string[] T001714_A140tbCountryName ;
      private bool[] T001714_n140tbCountryName ;
      private short[] T001714_A171tbCountryEstado ;
      private bool[] T001714_n171tbCountryEstado ;
      private IDataStoreProvider pr_appbravarex ;
      private IDataStoreProvider pr_lanrabex ;
      private IDataStoreProvider pr_usercore ;
      /// <summary>
      /// Page form whose meta list receives the generator and description items in INITTRN.
      /// </summary>
      private GXWebForm Form ;
   }

}
