/*
 * Renders the closing part and control setup of a web form that edits one agent record, which has
 * a nested grid of local rows. RenderHtmlCloseForm writes the saved Z-prefixed values, the mode,
 * the row index and the key as hidden fields, then the security and state data, and then closes
 * the form. The InitAll and InitializeNonKey pairs reset the attribute fields, their n-prefixed
 * null flags and their Z copies, first for the header and then for a grid row.
 * initialize_properties sets internal names and default enabled and visible states. The GiroCodigo
 * choices are read from cursor 20 into two index-aligned lists, which are then written either as
 * JSON text or into the dropdown.
 */
using System;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Security;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class agente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each Z value is written as a hidden input so that it is posted back with the form. Numbers
      /// go through NToC with a fixed width and zero decimals, and LTrim strips the leading
      /// padding, so a code of 123 is sent as "123". Strings are only right-trimmed.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
         GxWebStd.gx_hidden_field( context, "Z478CODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z478CODIGOAGENTE), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z486RZAGENTE", StringUtil.RTrim( Z486RZAGENTE));
         GxWebStd.gx_hidden_field( context, "Z484RUTAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z484RUTAGENTE), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z480ForumAgente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z480ForumAgente), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z485RutAgenteRecep", StringUtil.RTrim( Z485RutAgenteRecep));
         GxWebStd.gx_hidden_field( context, "Z479DMRAgente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z479DMRAgente), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z481GDAgente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z481GDAgente), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z476AgenteTelefono", StringUtil.RTrim( Z476AgenteTelefono));
         GxWebStd.gx_hidden_field( context, "Z468AgenteCiudad", StringUtil.RTrim( Z468AgenteCiudad));
         GxWebStd.gx_hidden_field( context, "Z471AgenteComuna", StringUtil.RTrim( Z471AgenteComuna));
         GxWebStd.gx_hidden_field( context, "Z473AgenteDireccion", StringUtil.RTrim( Z473AgenteDireccion));
         GxWebStd.gx_hidden_field( context, "Z482GiroCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z482GiroCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The value sent under the nRC name is the current row index nGXsfl_103_idx, not a
         // separate row-count field.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_103", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_103_idx), 8, 0, ",", "")));
         // The mode is written twice, under "Mode" and under "vMODE", so whatever reads either
         // name gets the same value.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vCODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CODIGOAGENTE), 9, 0, ",", "")));
         // These three fields carry the current A values instead of the Z copies that were sent
         // above.
         GxWebStd.gx_hidden_field( context, "RUTAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A484RUTAGENTE), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FORUMAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A480ForumAgente), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DMRAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A479DMRAgente), 4, 0, ",", "")));
      }

      /// <summary>
      /// All hidden inputs, the focus control, the key, the token and the state have to be written
      /// before "&lt;/form&gt;" so they fall inside the form and are submitted with it. The scripts
      /// are registered only after the form is closed.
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
      /// Runs standaloneStartup first. It then caches whether this is an AJAX call as 1 or 0 in
      /// gxajaxcallmode and returns that value.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Builds the body class from Form.Class. An empty or blank class gives "gx-ct-body
         // Form-fx", and a class of "Main" gives "gx-ct-body Main-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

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
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The link carries three URL-encoded parameters in a fixed order: the right-trimmed
         // country, the agent code formatted to width 9 without padding, and the mode. For
         // example, code 42 in mode "UPD" gives the values "42" and "UPD" for the last two names.
         return formatLink("agente.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7CODIGOAGENTE),9,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CODIGOAGENTE","Gx_mode"}) ;
      }

      public override String GetPgmname( )
      {
         return "AGENTE" ;
      }

      public override String GetPgmdesc( )
      {
         return "AGENTE" ;
      }

      /// <summary>
      /// Resets every non-key header attribute and pushes each reset value to the client through
      /// AssignAttri. The null flag is set to false and then, for most fields, recomputed from the
      /// new value. The Z copies are cleared at the end.
      /// </summary>
      protected void InitializeNonKey0U42( )
      {
         A486RZAGENTE = "";
         n486RZAGENTE = false;
         AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
         // The value was just set to "", which trims to empty, so this flag always ends up true
         // after a reset.
         n486RZAGENTE = (String.IsNullOrEmpty(StringUtil.RTrim( A486RZAGENTE)) ? true : false);
         A484RUTAGENTE = 0;
         // Unlike the string fields and A481/A482, the flags for A484, A480 and A479 are not
         // recomputed and stay false, so their reset value counts as 0 and not as null.
         n484RUTAGENTE = false;
         AssignAttri("", false, "A484RUTAGENTE", StringUtil.LTrimStr( (decimal)(A484RUTAGENTE), 10, 0));
         A480ForumAgente = 0;
         n480ForumAgente = false;
         AssignAttri("", false, "A480ForumAgente", StringUtil.LTrimStr( (decimal)(A480ForumAgente), 4, 0));
         A485RutAgenteRecep = "";
         n485RutAgenteRecep = false;
         AssignAttri("", false, "A485RutAgenteRecep", A485RutAgenteRecep);
         n485RutAgenteRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A485RutAgenteRecep)) ? true : false);
         A479DMRAgente = 0;
         n479DMRAgente = false;
         AssignAttri("", false, "A479DMRAgente", StringUtil.LTrimStr( (decimal)(A479DMRAgente), 4, 0));
         A481GDAgente = 0;
         n481GDAgente = false;
         AssignAttri("", false, "A481GDAgente", StringUtil.LTrimStr( (decimal)(A481GDAgente), 4, 0));
         // For numbers, zero marks the value as null. Since A481GDAgente was just set to 0,
         // n481GDAgente ends up true.
         n481GDAgente = ((0==A481GDAgente) ? true : false);
         A476AgenteTelefono = "";
         n476AgenteTelefono = false;
         AssignAttri("", false, "A476AgenteTelefono", A476AgenteTelefono);
         n476AgenteTelefono = (String.IsNullOrEmpty(StringUtil.RTrim( A476AgenteTelefono)) ? true : false);
         A468AgenteCiudad = "";
         n468AgenteCiudad = false;
         AssignAttri("", false, "A468AgenteCiudad", A468AgenteCiudad);
         n468AgenteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A468AgenteCiudad)) ? true : false);
         A471AgenteComuna = "";
         n471AgenteComuna = false;
         AssignAttri("", false, "A471AgenteComuna", A471AgenteComuna);
         n471AgenteComuna = (String.IsNullOrEmpty(StringUtil.RTrim( A471AgenteComuna)) ? true : false);
         A473AgenteDireccion = "";
         n473AgenteDireccion = false;
         AssignAttri("", false, "A473AgenteDireccion", A473AgenteDireccion);
         n473AgenteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A473AgenteDireccion)) ? true : false);
         A482GiroCodigo = 0;
         n482GiroCodigo = false;
         AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrimStr( (decimal)(A482GiroCodigo), 4, 0));
         n482GiroCodigo = ((0==A482GiroCodigo) ? true : false);
         // The Z copies are cleared without AssignAttri, so they are not pushed to the client
         // here. SendCloseFormHiddens sends them later as hidden fields.
         Z486RZAGENTE = "";
         Z484RUTAGENTE = 0;
         Z480ForumAgente = 0;
         Z485RutAgenteRecep = "";
         Z479DMRAgente = 0;
         Z481GDAgente = 0;
         Z476AgenteTelefono = "";
         Z468AgenteCiudad = "";
         Z471AgenteComuna = "";
         Z473AgenteDireccion = "";
         Z482GiroCodigo = 0;
      }

      /// <summary>
      /// Clears the key attribute and sends it to the client before it resets the non-key
      /// attributes.
      /// </summary>
      protected void InitAll0U42( )
      {
         A478CODIGOAGENTE = 0;
         n478CODIGOAGENTE = false;
         AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
         InitializeNonKey0U42( ) ;
      }

      /// <summary>
      /// Empty, so insert mode adds no header defaults of its own.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Grid-row counterpart of InitializeNonKey0U42. These values are not sent through
      /// AssignAttri, and all four null flags stay false even though the values become empty.
      /// </summary>
      protected void InitializeNonKey0U43( )
      {
         A472AgenteDirDest = "";
         n472AgenteDirDest = false;
         A470AgenteCmnaDest = "";
         n470AgenteCmnaDest = false;
         A469AgenteCiudadDest = "";
         n469AgenteCiudadDest = false;
         A477AgenteTelefonoDest = "";
         n477AgenteTelefonoDest = false;
         Z472AgenteDirDest = "";
         Z470AgenteCmnaDest = "";
         Z469AgenteCiudadDest = "";
         Z477AgenteTelefonoDest = "";
      }

      protected void InitAll0U43( )
      {
         // The row key AgenteLocalId is cleared before the non-key row attributes.
         A475AgenteLocalId = "";
         n475AgenteLocalId = false;
         InitializeNonKey0U43( ) ;
      }

      protected void StandaloneModalInsert0U43( )
      {
      }

      protected void define_styles( )
      {
         // The cache-invalidation token is added as a query string so that a changed stylesheet is
         // fetched again.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Jscriptsrc is walked with 1-based indexes up to Count inclusive, and each entry is
         // registered with a fixed query string. idxLst is a class field, so this loop changes
         // shared state.
         for ( idxLst = 1 ;  idxLst <= Form.Jscriptsrc.Count ;  idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20257219194416", true, true);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         // The messages script uses the cache token, while agente.js uses a fixed query string.
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("agente.js", "?20257219194417", false, true);
      }

      protected void init_level_properties43( )
      {
         // Restores the row-level LocalId column to its stored default enabled state,
         // defedtAgenteLocalId_Enabled.
         edtAgenteLocalId_Enabled = defedtAgenteLocalId_Enabled;
      }

      /// <summary>
      /// Describes the local grid to the client. The container properties come first, then one
      /// column per row attribute in the order LocalId, DirDest, CmnaDest, CiudadDest,
      /// TelefonoDest, and then the selection, hover and collapse settings. Each column carries the
      /// attribute's current value and its Enabled flag.
      /// </summary>
      protected void StartGridControl103( )
      {
         Gridagente_localContainer.AddObjectProperty("GridName", "Gridagente_local");
         Gridagente_localContainer.AddObjectProperty("Header", subGridagente_local_Header);
         Gridagente_localContainer.AddObjectProperty("Class", "Grid");
         // Cellpadding and Cellspacing are fixed at 1 and 2 and are not read from any field.
         Gridagente_localContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_local_Backcolorstyle), 1, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("CmpContext", "");
         Gridagente_localContainer.AddObjectProperty("InMasterPage", "false");
         // A new column object is created for each column before the shared Gridagente_localColumn
         // field is filled. This keeps one column's properties from carrying over into the next.
         Gridagente_localColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localColumn.AddObjectProperty("Value", StringUtil.RTrim( A475AgenteLocalId));
         Gridagente_localColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", "")));
         Gridagente_localContainer.AddColumnProperties(Gridagente_localColumn);
         Gridagente_localColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localColumn.AddObjectProperty("Value", StringUtil.RTrim( A472AgenteDirDest));
         Gridagente_localColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", "")));
         Gridagente_localContainer.AddColumnProperties(Gridagente_localColumn);
         Gridagente_localColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localColumn.AddObjectProperty("Value", StringUtil.RTrim( A470AgenteCmnaDest));
         Gridagente_localColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCmnaDest_Enabled), 5, 0, ".", "")));
         Gridagente_localContainer.AddColumnProperties(Gridagente_localColumn);
         Gridagente_localColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localColumn.AddObjectProperty("Value", StringUtil.RTrim( A469AgenteCiudadDest));
         Gridagente_localColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCiudadDest_Enabled), 5, 0, ".", "")));
         Gridagente_localContainer.AddColumnProperties(Gridagente_localColumn);
         Gridagente_localColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridagente_localColumn.AddObjectProperty("Value", StringUtil.RTrim( A477AgenteTelefonoDest));
         Gridagente_localColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0, ".", "")));
         Gridagente_localContainer.AddColumnProperties(Gridagente_localColumn);
         Gridagente_localContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_local_Selectedindex), 4, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_local_Allowselection), 1, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_local_Selectioncolor), 9, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_local_Allowhovering), 1, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_local_Hoveringcolor), 9, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_local_Allowcollapsing), 1, 0, ".", "")));
         Gridagente_localContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridagente_local_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Gives each control field its uppercase internal name. The other methods use these
      /// *_Internalname fields when they refer to the controls, so renaming a string here changes
      /// the identifier every caller uses.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtsoporte_Internalname = "TXTSOPORTE";
         tblTable2_Internalname = "TABLE2";
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         divSection1_Internalname = "SECTION1";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockcodigoagente2_Internalname = "TEXTBLOCKCODIGOAGENTE2";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
         edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
         lblTextblockrzagente_Internalname = "TEXTBLOCKRZAGENTE";
         edtRZAGENTE_Internalname = "RZAGENTE";
         lblTextblockrutagenterecep_Internalname = "TEXTBLOCKRUTAGENTERECEP";
         edtRutAgenteRecep_Internalname = "RUTAGENTERECEP";
         lblTextblockgdagente_Internalname = "TEXTBLOCKGDAGENTE";
         cmbGDAgente_Internalname = "GDAGENTE";
         lblTextblockagentetelefono_Internalname = "TEXTBLOCKAGENTETELEFONO";
         edtAgenteTelefono_Internalname = "AGENTETELEFONO";
         lblTextblockagenteciudad_Internalname = "TEXTBLOCKAGENTECIUDAD";
         edtAgenteCiudad_Internalname = "AGENTECIUDAD";
         lblTextblockagentecomuna_Internalname = "TEXTBLOCKAGENTECOMUNA";
         edtAgenteComuna_Internalname = "AGENTECOMUNA";
         lblTextblockagentedireccion_Internalname = "TEXTBLOCKAGENTEDIRECCION";
         edtAgenteDireccion_Internalname = "AGENTEDIRECCION";
         lblTextblockgirocodigo_Internalname = "TEXTBLOCKGIROCODIGO";
         dynGiroCodigo_Internalname = "GIROCODIGO";
         lblTitlelocal_Internalname = "TITLELOCAL";
         tblTable3_Internalname = "TABLE3";
         edtAgenteLocalId_Internalname = "AGENTELOCALID";
         edtAgenteDirDest_Internalname = "AGENTEDIRDEST";
         edtAgenteCmnaDest_Internalname = "AGENTECMNADEST";
         edtAgenteCiudadDest_Internalname = "AGENTECIUDADDEST";
         edtAgenteTelefonoDest_Internalname = "AGENTETELEFONODEST";
         tblTable4_Internalname = "TABLE4";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable5_Internalname = "TABLE5";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGridagente_local_Internalname = "GRIDAGENTE_LOCAL";
      }

      /// <summary>
      /// init_default_properties runs first so the internal names exist before the defaults below
      /// are set. Most inputs and buttons start enabled and visible (1). The grid uses
      /// Backcolorstyle 2, and the form background is 0xFFFFFF.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         subGridagente_local_Allowcollapsing = 0;
         subGridagente_local_Allowselection = 0;
         subGridagente_local_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "AGENTE";
         edtAgenteTelefonoDest_Jsonclick = "";
         edtAgenteCiudadDest_Jsonclick = "";
         edtAgenteCmnaDest_Jsonclick = "";
         edtAgenteDirDest_Jsonclick = "";
         edtAgenteLocalId_Jsonclick = "";
         subGridagente_local_Class = "Grid";
         subGridagente_local_Backcolorstyle = 2;
         edtAgenteTelefonoDest_Enabled = 1;
         edtAgenteCiudadDest_Enabled = 1;
         edtAgenteCmnaDest_Enabled = 1;
         edtAgenteDirDest_Enabled = 1;
         edtAgenteLocalId_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         dynGiroCodigo_Jsonclick = "";
         dynGiroCodigo.Enabled = 1;
         edtAgenteDireccion_Jsonclick = "";
         edtAgenteDireccion_Enabled = 1;
         edtAgenteComuna_Jsonclick = "";
         edtAgenteComuna_Enabled = 1;
         edtAgenteCiudad_Jsonclick = "";
         edtAgenteCiudad_Enabled = 1;
         edtAgenteTelefono_Jsonclick = "";
         edtAgenteTelefono_Enabled = 1;
         cmbGDAgente_Jsonclick = "";
         cmbGDAgente.Enabled = 1;
         edtRutAgenteRecep_Jsonclick = "";
         edtRutAgenteRecep_Enabled = 1;
         edtRZAGENTE_Jsonclick = "";
         edtRZAGENTE_Enabled = 1;
         edtCODIGOAGENTE_Jsonclick = "";
         edtCODIGOAGENTE_Enabled = 1;
         edttbCountry_Jsonclick = "";
         // The country input is the only edit field that starts disabled (0). Its value is carried
         // in the page link as tbCountry (see GetSelfLink).
         edttbCountry_Enabled = 0;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         lblTxtsoporte_Caption = "Mantención Monedas";
         // Sets the message list display mode to 1 for the whole context.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Empty hook. gxnrGridagente_local_newrow calls it once for each new row.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the GiroCodigo choices as JSON text. It opens with "[[" and then writes each code
      /// and description as {"c":...,"d":...}, with both values escaped by EncodeJSConstant and the
      /// separator set to "," after the first item. It closes with "]", adds ",101" when there are
      /// no rows, and closes with "]". With no rows the output is "[[],101]".
      /// </summary>
      protected void GXDLAGIROCODIGO0U1( )
      {
         // no-store is added only for non-AJAX requests. AJAX responses leave the header
         // unchanged.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLAGIROCODIGO_data0U1( ) ;
         gxdynajaxindex = 1;
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            // The first item is prefixed with whatever gxwrpcisep held on entry. Every item after
            // it is prefixed with ",".
            AddString(gxwrpcisep + "{" + "\"c\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString("]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString(",101");
         }
         AddString("]");
      }

      /// <summary>
      /// Loads the same list into the dropdown control. Existing items are removed first, except
      /// while controls are being refreshed in an AJAX request, in which case the new items are
      /// appended to the ones already there.
      /// </summary>
      protected void GXAGIROCODIGO_html0U1( )
      {
         GXDLAGIROCODIGO_data0U1( ) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynGiroCodigo.removeAllItems();
         }
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            // Each code is normalised by parsing it with Val, casting it to short, formatting it
            // to width 4 and trimming it. For example, "12" becomes 12, then "  12", then "12".
            dynGiroCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)((short)(NumberUtil.Val( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex)), "."))), 4, 0)), ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Runs cursor 20 and clears both lists. It then reads rows until the cursor status equals
      /// 101 and closes the cursor. Each row adds one entry to both lists, so the code at index i
      /// always matches the description at index i, and both callers rely on that pairing.
      /// </summary>
      protected void GXDLAGIROCODIGO_data0U1( )
      {
         /* Using cursor T000U25 */
         pr_lanrabex.execute(20);
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         while ( (pr_lanrabex.getStatus(20) != 101) )
         {
            // The code is formatted to width 4 with zero decimals and then left-trimmed. The
            // description is only right-trimmed.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000U25_A482GiroCodigo[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000U25_A483GiroDescripcion[0]));
            pr_lanrabex.readNext(20);
         }
         pr_lanrabex.close(20);
      }

      /// <summary>
      /// Renders new grid rows for an AJAX request. It forces insert mode, then, for each index
      /// from the current nGXsfl_103_idx up to nRC_GXsfl_103 inclusive, runs the header and row
      /// standalone logic, sets up the controls and sends the row. It ends by appending the grid
      /// container as JSON. If the index already exceeds the limit, only the container is sent.
      /// </summary>
      protected void gxnrGridagente_local_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Rows created here are always in insert mode, and the mode is also pushed to the client.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_10343( ) ;
         while ( nGXsfl_103_idx <= nRC_GXsfl_103 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0U43( ) ;
            standaloneModal0U43( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0U43( ) ;
            nGXsfl_103_idx++;
            // The row suffix is the index left-padded with zeros to four characters, so index 7
            // gives "0007".
            sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
            // Called again after each increment so the per-row control properties use the new
            // index.
            SubsflControlProps_10343( ) ;
         }
         AddString(context.httpAjaxContext.getJSONContainerResponse(Gridagente_localContainer));
      }
   }

}
