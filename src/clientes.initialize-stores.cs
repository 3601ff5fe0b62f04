/*
 * Code-behind for a web form that edits client records: it registers the client-side validation
 * events, names and defaults the form's controls, fills the country list, and builds the data
 * stores whose cursors read and write records. The setup order matters: initialize creates every
 * result buffer and hands them to pr_default by position, so a cursor number used with execute or
 * close selects both the query and the buffers it fills. The country list follows one path:
 * GXDLACLIENTEPAIS_data1752 reads cursor 12 into two parallel string collections, and both the
 * JSON answer and the list control are built from them. The current mode is the Gx_mode string,
 * tested by the four IsXxx helpers, and cleanup ends the request by flushing output and closing
 * the cursor and, for a main form, the connections.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public partial class clientes : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Each event is registered with two fragments. The first opens the object with the handler
      /// and its input parameters and leaves the brace open. The second begins with a comma, adds
      /// the output parameters and closes the brace, so together, in this order, they form one
      /// object.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // All three events list the same input and output: the country list and A744ClientePais
         // with the '@!' picture. The value is upper-cased, which matches the Upper call in the
         // Valid_ handlers.
         setEventMetadata("VALID_CLIENTEACREEDOR","{handler:'Valid_Clienteacreedor',iparms:[{av:'dynClientePais'},{av:'A744ClientePais',fld:'CLIENTEPAIS',pic:'@!'}]");
         setEventMetadata("VALID_CLIENTEACREEDOR",",oparms:[{av:'dynClientePais'},{av:'A744ClientePais',fld:'CLIENTEPAIS',pic:'@!'}]}");
         setEventMetadata("VALID_CLIENTENOMBRE","{handler:'Valid_Clientenombre',iparms:[{av:'dynClientePais'},{av:'A744ClientePais',fld:'CLIENTEPAIS',pic:'@!'}]");
         setEventMetadata("VALID_CLIENTENOMBRE",",oparms:[{av:'dynClientePais'},{av:'A744ClientePais',fld:'CLIENTEPAIS',pic:'@!'}]}");
         setEventMetadata("VALID_CLIENTERUT","{handler:'Valid_Clienterut',iparms:[{av:'dynClientePais'},{av:'A744ClientePais',fld:'CLIENTEPAIS',pic:'@!'}]");
         setEventMetadata("VALID_CLIENTERUT",",oparms:[{av:'dynClientePais'},{av:'A744ClientePais',fld:'CLIENTEPAIS',pic:'@!'}]}");
      }

      /// <summary>
      /// The steps run in a fixed order: buffered output is flushed, then the open cursor is
      /// closed. Connections are closed only when this form is the main program; otherwise they are
      /// left open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // When IsMain is false, the context's connections stay open after cleanup returns.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void init_web_controls( )
      {
         // The name CLIENTEPAIS must stay equal to dynClientePais_Internalname, the fld in the
         // event metadata and the method name tested in dyncall. All four identify the same
         // control.
         dynClientePais.Name = "CLIENTEPAIS";
         dynClientePais.WebTags = "";
         cmbClienteEstado.Name = "CLIENTEESTADO";
         cmbClienteEstado.WebTags = "";
         // The two items are stored with codes "0" and "1". A700ClienteEstado holds the numeric
         // form of the selected code.
         cmbClienteEstado.addItem("0", "Activo", 0);
         cmbClienteEstado.addItem("1", "Bloqueado", 0);
         // Two items were just added, so ItemCount is 2 here and this block always runs.
         if ( cmbClienteEstado.ItemCount > 0 )
         {
            // The value makes a round trip. It is formatted as a one-digit string with no
            // decimals, passed through getValidValue against the list's codes, then parsed back to
            // short. For example, A700ClienteEstado = 1 gives "1", which is a listed code, and Val
            // turns it back into 1.
            A700ClienteEstado = (short)(NumberUtil.Val( cmbClienteEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0))), "."));
            // This clears the null flag, so the field counts as having a value from here on.
            n700ClienteEstado = false;
            // The value is sent to the client in the same one-digit format used for the list
            // codes.
            AssignAttri("", false, "A700ClienteEstado", StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0));
         }
      }

      /// <summary>
      /// IsIns, IsDlt, IsUpd and IsDsp each compare Gx_mode against one fixed code. At most one of
      /// them is true, and any other mode value makes all four false.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// The client script's request for a dynamic list: CLIENTEPAIS answers the countries.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         // Only the name CLIENTEPAIS is handled. Any other name returns without writing a
         // response.
         if ( StringUtil.StrCmp(MethodName, "CLIENTEPAIS") == 0 )
         {
            // The return keeps any later branch from running once the country list has been
            // written.
            GXDLACLIENTEPAIS1752( ) ;
            return  ;
         }
      }

      /// <summary>
      /// The validations of the code, the name and the RUT: as their event metadata says, each takes
      /// the country from its list and gives it back as one of the list's values.
      /// </summary>
      public void Valid_Clienteacreedor( )
      {
         // The code is upper-cased before it is checked, so "ab" from the client becomes "AB"
         // before it is compared with the list codes.
         A744ClientePais = StringUtil.Upper( dynClientePais.CurrentValue);
         n744ClientePais = false;
         // The value is checked against the list only when the list has items. With an empty list,
         // the upper-cased value is kept as sent.
         if ( dynClientePais.ItemCount > 0 )
         {
            A744ClientePais = dynClientePais.getValidValue(A744ClientePais);
            n744ClientePais = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A744ClientePais", A744ClientePais);
         // The checked value is written back in three places: the attribute on the client, the
         // control's current value, and the control's full item list as script source. This keeps
         // the client's list and selection equal to the server's.
         dynClientePais.CurrentValue = A744ClientePais;
         AssignProp("", false, dynClientePais_Internalname, "Values", dynClientePais.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same steps, in the same order, as Valid_Clienteacreedor. Only the event that calls it
      /// differs.
      /// </summary>
      public void Valid_Clientenombre( )
      {
         A744ClientePais = StringUtil.Upper( dynClientePais.CurrentValue);
         n744ClientePais = false;
         if ( dynClientePais.ItemCount > 0 )
         {
            A744ClientePais = dynClientePais.getValidValue(A744ClientePais);
            n744ClientePais = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A744ClientePais", A744ClientePais);
         dynClientePais.CurrentValue = A744ClientePais;
         AssignProp("", false, dynClientePais_Internalname, "Values", dynClientePais.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same steps as Valid_Clienteacreedor, run from the RUT field's validation event.
      /// </summary>
      public void Valid_Clienterut( )
      {
         A744ClientePais = StringUtil.Upper( dynClientePais.CurrentValue);
         n744ClientePais = false;
         if ( dynClientePais.ItemCount > 0 )
         {
            A744ClientePais = dynClientePais.getValidValue(A744ClientePais);
            n744ClientePais = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A744ClientePais", A744ClientePais);
         dynClientePais.CurrentValue = A744ClientePais;
         AssignProp("", false, dynClientePais_Internalname, "Values", dynClientePais.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Answers the country list refresh as JSON shaped like [[{"c":code,"d":name},...]]; an empty
      /// list is followed by ",101", the end-of-data status.
      /// </summary>
      protected void GXDLACLIENTEPAIS1752( )
      {
         // The no-store header is added only to non-AJAX responses. AJAX requests get no such
         // header from here.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         // The data read must come before the loop. It refills gxdynajaxctrlcodr and
         // gxdynajaxctrldescr, which the loop reads.
         AddString( "[[") ;
         GXDLACLIENTEPAIS_data1752( ) ;
         // The collections are read from index 1 to Count. For codes {"A","B"} and names
         // {"x","y"}, the output is [[{"c":"A","d":"x"},{"c":"B","d":"y"}]].
         gxdynajaxindex = 1;
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            // Both the code and the name go through EncodeJSConstant, so quotes or backslashes in
            // a name cannot break the JSON string. gxwrpcisep is written before each entry and
            // becomes "," once one entry is out.
            AddString(gxwrpcisep + "{" + "\"c\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( ((String)gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"" + "}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString("]");
         // When cursor 12 returns no rows, the whole answer is [[],101].
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString(",101");
         }
         AddString("]");
      }

      /// <summary>
      /// Fills the country list itself. Existing items are removed first, except during an AJAX
      /// control refresh, where the list is kept.
      /// </summary>
      protected void GXACLIENTEPAIS_html1752( )
      {
         // The rows are read first. Removing or adding items below works only from the freshly
         // filled collections.
         GXDLACLIENTEPAIS_data1752( ) ;
         gxdynajaxindex = 1;
         // The old items are removed in every case except an AJAX request during a controls
         // refresh. In that case the new rows are added after the items already in the list.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynClientePais.removeAllItems();
         }
         while ( ( gxdynajaxindex <= gxdynajaxctrlcodr.Count ) )
         {
            // Each item takes its code and its name from the same index in the two collections, so
            // they must stay the same length and in the same order.
            dynClientePais.addItem(((String)gxdynajaxctrlcodr.Item(gxdynajaxindex)), ((String)gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Cursor 12 is position 12 in the pr_default buffer list, which binds it to the T001714
      /// arrays. Each row lands in element [0] of those arrays.
      /// </summary>
      protected void GXDLACLIENTEPAIS_data1752( )
      {
         /* Using cursor T001714 */
         pr_default.execute(12);
         // Both collections are cleared before reading, so a second call replaces the entries
         // instead of appending to them.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // Status 101 ends the loop. If the first execute returns no row, both collections stay
         // empty.
         while ( (pr_default.getStatus(12) != 101) )
         {
            // RTrim drops trailing spaces from code and name before they are stored. The JSON and
            // the list items then carry the trimmed text.
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001714_A1tbCountry[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001714_A140tbCountryName[0]));
            pr_default.readNext(12);
         }
         // The cursor is closed after the loop, so the next call can execute it again.
         pr_default.close(12);
      }

      /// <summary>
      /// These internal names are the identifiers the form uses for each control in AssignAttri,
      /// AssignProp and the client script. Changing one breaks every call that uses the old name.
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
         lblTextblockclienteacreedor_Internalname = "TEXTBLOCKCLIENTEACREEDOR";
         edtClienteAcreedor_Internalname = "CLIENTEACREEDOR";
         lblTextblockclientenombre_Internalname = "TEXTBLOCKCLIENTENOMBRE";
         edtClienteNombre_Internalname = "CLIENTENOMBRE";
         lblTextblockrut_Internalname = "TEXTBLOCKRUT";
         edtClienteRut_Internalname = "CLIENTERUT";
         lblTextblockclientedireccion_Internalname = "TEXTBLOCKCLIENTEDIRECCION";
         edtClienteDireccion_Internalname = "CLIENTEDIRECCION";
         lblTextblockgiro_Internalname = "TEXTBLOCKGIRO";
         edtClienteGiro_Internalname = "CLIENTEGIRO";
         lblTextblockclientepais_Internalname = "TEXTBLOCKCLIENTEPAIS";
         dynClientePais_Internalname = "CLIENTEPAIS";
         lblTextblockcomuna_Internalname = "TEXTBLOCKCOMUNA";
         edtClienteCmna_Internalname = "CLIENTECMNA";
         lblTextblockclienteestado_Internalname = "TEXTBLOCKCLIENTEESTADO";
         cmbClienteEstado_Internalname = "CLIENTEESTADO";
         lblTextblockciudad_Internalname = "TEXTBLOCKCIUDAD";
         edtClienteCiudad_Internalname = "CLIENTECIUDAD";
         lblTextblocktelefono_Internalname = "TEXTBLOCKTELEFONO";
         edtClienteTelefono_Internalname = "CLIENTETELEFONO";
         tblTable4_Internalname = "TABLE4";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblockclienteclasefac_Internalname = "TEXTBLOCKCLIENTECLASEFAC";
         edtClienteMovFac_Internalname = "CLIENTEMOVFAC";
         edtClienteClaseFAC_Internalname = "CLIENTECLASEFAC";
         lblTextblockclienteclasend_Internalname = "TEXTBLOCKCLIENTECLASEND";
         edtClienteMovND_Internalname = "CLIENTEMOVND";
         edtClienteClaseND_Internalname = "CLIENTECLASEND";
         lblTextblockclienteclasenc_Internalname = "TEXTBLOCKCLIENTECLASENC";
         edtClienteMovNC_Internalname = "CLIENTEMOVNC";
         edtClienteClaseNC_Internalname = "CLIENTECLASENC";
         lblTextblockclienteclasefac2_Internalname = "TEXTBLOCKCLIENTECLASEFAC2";
         edtClienteMovCMP_Internalname = "CLIENTEMOVCMP";
         edtClienteClaseCMP_Internalname = "CLIENTECLASECMP";
         tblTable3_Internalname = "TABLE3";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable5_Internalname = "TABLE5";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// init_default_properties is called first, so internal names exist before any other property
      /// is set. Every listed field, button and toolbar image then starts enabled or visible with
      /// value 1, and each Jsonclick starts empty.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Clientes";
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtClienteClaseCMP_Jsonclick = "";
         edtClienteClaseCMP_Enabled = 1;
         edtClienteMovCMP_Jsonclick = "";
         edtClienteMovCMP_Enabled = 1;
         edtClienteClaseNC_Jsonclick = "";
         edtClienteClaseNC_Enabled = 1;
         edtClienteMovNC_Jsonclick = "";
         edtClienteMovNC_Enabled = 1;
         edtClienteClaseND_Jsonclick = "";
         edtClienteClaseND_Enabled = 1;
         edtClienteMovND_Jsonclick = "";
         edtClienteMovND_Enabled = 1;
         edtClienteClaseFAC_Jsonclick = "";
         edtClienteClaseFAC_Enabled = 1;
         edtClienteMovFac_Jsonclick = "";
         edtClienteMovFac_Enabled = 1;
         edtClienteTelefono_Jsonclick = "";
         edtClienteTelefono_Enabled = 1;
         edtClienteCiudad_Jsonclick = "";
         edtClienteCiudad_Enabled = 1;
         cmbClienteEstado_Jsonclick = "";
         cmbClienteEstado.Enabled = 1;
         edtClienteCmna_Jsonclick = "";
         edtClienteCmna_Enabled = 1;
         dynClientePais_Jsonclick = "";
         dynClientePais.Enabled = 1;
         edtClienteGiro_Jsonclick = "";
         edtClienteGiro_Enabled = 1;
         edtClienteDireccion_Jsonclick = "";
         edtClienteDireccion_Enabled = 1;
         edtClienteRut_Jsonclick = "";
         edtClienteRut_Enabled = 1;
         edtClienteNombre_Jsonclick = "";
         edtClienteNombre_Enabled = 1;
         edtClienteAcreedor_Jsonclick = "";
         edtClienteAcreedor_Enabled = 1;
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
         lblTxtsoporte_Caption = "Clientes";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Only cursor 1 is closed. In pr_default that position is bound to the T00173 buffers.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Every string field starts as "" instead of null. The form's code can then read and compare
      /// them without null checks.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         wcpOAV7ClienteAcreedor = "";
         wcpOGx_mode = "";
         Z698ClienteAcreedor = "";
         Z701ClienteNombre = "";
         Z699ClienteDireccion = "";
         Z744ClientePais = "";
         Z760ClienteMovFac = "";
         Z761ClienteMovND = "";
         Z762ClienteMovNC = "";
         Z763ClienteClaseFAC = "";
         Z764ClienteClaseND = "";
         Z765ClienteClaseNC = "";
         Z808ClienteMovCMP = "";
         Z809ClienteClaseCMP = "";
         Z814ClienteRut = "";
         Z815ClienteGiro = "";
         Z818ClienteCmna = "";
         Z819ClienteCiudad = "";
         Z820ClienteTelefono = "";
         // The web session is taken once here and kept in AV8WebSession for the rest of the
         // request.
         AV8WebSession = context.GetSession();
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Form = new GXWebForm();
         GX_FocusControl = "";
         A744ClientePais = "";
         sStyleString = "";
         lblTxtsoporte_Jsonclick = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         sImgUrl = "";
         imgBtn_first_Jsonclick = "";
         imgBtn_first_separator_Jsonclick = "";
         imgBtn_previous_Jsonclick = "";
         imgBtn_previous_separator_Jsonclick = "";
         imgBtn_next_Jsonclick = "";
         imgBtn_next_separator_Jsonclick = "";
         imgBtn_last_Jsonclick = "";
         imgBtn_last_separator_Jsonclick = "";
         imgBtn_select_Jsonclick = "";
         imgBtn_select_separator_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_enter2_separator_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         imgBtn_cancel2_separator_Jsonclick = "";
         imgBtn_delete2_Jsonclick = "";
         imgBtn_delete2_separator_Jsonclick = "";
         lblTextblockclienteacreedor_Jsonclick = "";
         A698ClienteAcreedor = "";
         lblTextblockclientenombre_Jsonclick = "";
         A701ClienteNombre = "";
         lblTextblockrut_Jsonclick = "";
         A814ClienteRut = "";
         lblTextblockclientedireccion_Jsonclick = "";
         A699ClienteDireccion = "";
         lblTextblockgiro_Jsonclick = "";
         A815ClienteGiro = "";
         lblTextblockclientepais_Jsonclick = "";
         lblTextblockcomuna_Jsonclick = "";
         A818ClienteCmna = "";
         lblTextblockclienteestado_Jsonclick = "";
         lblTextblockciudad_Jsonclick = "";
         A819ClienteCiudad = "";
         lblTextblocktelefono_Jsonclick = "";
         A820ClienteTelefono = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblockclienteclasefac_Jsonclick = "";
         A760ClienteMovFac = "";
         A763ClienteClaseFAC = "";
         lblTextblockclienteclasend_Jsonclick = "";
         A761ClienteMovND = "";
         A764ClienteClaseND = "";
         lblTextblockclienteclasenc_Jsonclick = "";
         A762ClienteMovNC = "";
         A765ClienteClaseNC = "";
         lblTextblockclienteclasefac2_Jsonclick = "";
         A808ClienteMovCMP = "";
         A809ClienteClaseCMP = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode52 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Gx_msg = "";
         // Each result array has one element, because a cursor writes the current row into element
         // [0]. Each n-prefixed bool array holds the null flag for the value array of the same
         // name.
         T00174_A698ClienteAcreedor = new string[] {""} ;
         T00174_n698ClienteAcreedor = new bool[] {false} ;
         T00174_A701ClienteNombre = new string[] {""} ;
         T00174_n701ClienteNombre = new bool[] {false} ;
         T00174_A699ClienteDireccion = new string[] {""} ;
         T00174_n699ClienteDireccion = new bool[] {false} ;
         T00174_A744ClientePais = new string[] {""} ;
         T00174_n744ClientePais = new bool[] {false} ;
         T00174_A700ClienteEstado = new short[1] ;
         T00174_n700ClienteEstado = new bool[] {false} ;
         T00174_A760ClienteMovFac = new string[] {""} ;
         T00174_n760ClienteMovFac = new bool[] {false} ;
         T00174_A761ClienteMovND = new string[] {""} ;
         T00174_n761ClienteMovND = new bool[] {false} ;
         T00174_A762ClienteMovNC = new string[] {""} ;
         T00174_n762ClienteMovNC = new bool[] {false} ;
         T00174_A763ClienteClaseFAC = new string[] {""} ;
         T00174_n763ClienteClaseFAC = new bool[] {false} ;
         T00174_A764ClienteClaseND = new string[] {""} ;
         T00174_n764ClienteClaseND = new bool[] {false} ;
         T00174_A765ClienteClaseNC = new string[] {""} ;
         T00174_n765ClienteClaseNC = new bool[] {false} ;
         T00174_A808ClienteMovCMP = new string[] {""} ;
         T00174_n808ClienteMovCMP = new bool[] {false} ;
         T00174_A809ClienteClaseCMP = new string[] {""} ;
         T00174_n809ClienteClaseCMP = new bool[] {false} ;
         T00174_A814ClienteRut = new string[] {""} ;
         T00174_n814ClienteRut = new bool[] {false} ;
         T00174_A815ClienteGiro = new string[] {""} ;
         T00174_n815ClienteGiro = new bool[] {false} ;
         T00174_A818ClienteCmna = new string[] {""} ;
         T00174_n818ClienteCmna = new bool[] {false} ;
         T00174_A819ClienteCiudad = new string[] {""} ;
         T00174_n819ClienteCiudad = new bool[] {false} ;
         T00174_A820ClienteTelefono = new string[] {""} ;
         T00174_n820ClienteTelefono = new bool[] {false} ;
         T00175_A698ClienteAcreedor = new string[] {""} ;
         T00175_n698ClienteAcreedor = new bool[] {false} ;
         T00173_A698ClienteAcreedor = new string[] {""} ;
         T00173_n698ClienteAcreedor = new bool[] {false} ;
         T00173_A701ClienteNombre = new string[] {""} ;
         T00173_n701ClienteNombre = new bool[] {false} ;
         T00173_A699ClienteDireccion = new string[] {""} ;
         T00173_n699ClienteDireccion = new bool[] {false} ;
         T00173_A744ClientePais = new string[] {""} ;
         T00173_n744ClientePais = new bool[] {false} ;
         T00173_A700ClienteEstado = new short[1] ;
         T00173_n700ClienteEstado = new bool[] {false} ;
         T00173_A760ClienteMovFac = new string[] {""} ;
         T00173_n760ClienteMovFac = new bool[] {false} ;
         T00173_A761ClienteMovND = new string[] {""} ;
         T00173_n761ClienteMovND = new bool[] {false} ;
         T00173_A762ClienteMovNC = new string[] {""} ;
         T00173_n762ClienteMovNC = new bool[] {false} ;
         T00173_A763ClienteClaseFAC = new string[] {""} ;
         T00173_n763ClienteClaseFAC = new bool[] {false} ;
         T00173_A764ClienteClaseND = new string[] {""} ;
         T00173_n764ClienteClaseND = new bool[] {false} ;
         T00173_A765ClienteClaseNC = new string[] {""} ;
         T00173_n765ClienteClaseNC = new bool[] {false} ;
         T00173_A808ClienteMovCMP = new string[] {""} ;
         T00173_n808ClienteMovCMP = new bool[] {false} ;
         T00173_A809ClienteClaseCMP = new string[] {""} ;
         T00173_n809ClienteClaseCMP = new bool[] {false} ;
         T00173_A814ClienteRut = new string[] {""} ;
         T00173_n814ClienteRut = new bool[] {false} ;
         T00173_A815ClienteGiro = new string[] {""} ;
         T00173_n815ClienteGiro = new bool[] {false} ;
         T00173_A818ClienteCmna = new string[] {""} ;
         T00173_n818ClienteCmna = new bool[] {false} ;
         T00173_A819ClienteCiudad = new string[] {""} ;
         T00173_n819ClienteCiudad = new bool[] {false} ;
         T00173_A820ClienteTelefono = new string[] {""} ;
         T00173_n820ClienteTelefono = new bool[] {false} ;
         T00176_A698ClienteAcreedor = new string[] {""} ;
         T00176_n698ClienteAcreedor = new bool[] {false} ;
         T00177_A698ClienteAcreedor = new string[] {""} ;
         T00177_n698ClienteAcreedor = new bool[] {false} ;
         T00172_A698ClienteAcreedor = new string[] {""} ;
         T00172_n698ClienteAcreedor = new bool[] {false} ;
         T00172_A701ClienteNombre = new string[] {""} ;
         T00172_n701ClienteNombre = new bool[] {false} ;
         T00172_A699ClienteDireccion = new string[] {""} ;
         T00172_n699ClienteDireccion = new bool[] {false} ;
         T00172_A744ClientePais = new string[] {""} ;
         T00172_n744ClientePais = new bool[] {false} ;
         T00172_A700ClienteEstado = new short[1] ;
         T00172_n700ClienteEstado = new bool[] {false} ;
         T00172_A760ClienteMovFac = new string[] {""} ;
         T00172_n760ClienteMovFac = new bool[] {false} ;
         T00172_A761ClienteMovND = new string[] {""} ;
         T00172_n761ClienteMovND = new bool[] {false} ;
         T00172_A762ClienteMovNC = new string[] {""} ;
         T00172_n762ClienteMovNC = new bool[] {false} ;
         T00172_A763ClienteClaseFAC = new string[] {""} ;
         T00172_n763ClienteClaseFAC = new bool[] {false} ;
         T00172_A764ClienteClaseND = new string[] {""} ;
         T00172_n764ClienteClaseND = new bool[] {false} ;
         T00172_A765ClienteClaseNC = new string[] {""} ;
         T00172_n765ClienteClaseNC = new bool[] {false} ;
         T00172_A808ClienteMovCMP = new string[] {""} ;
         T00172_n808ClienteMovCMP = new bool[] {false} ;
         T00172_A809ClienteClaseCMP = new string[] {""} ;
         T00172_n809ClienteClaseCMP = new bool[] {false} ;
         T00172_A814ClienteRut = new string[] {""} ;
         T00172_n814ClienteRut = new bool[] {false} ;
         T00172_A815ClienteGiro = new string[] {""} ;
         T00172_n815ClienteGiro = new bool[] {false} ;
         T00172_A818ClienteCmna = new string[] {""} ;
         T00172_n818ClienteCmna = new bool[] {false} ;
         T00172_A819ClienteCiudad = new string[] {""} ;
         T00172_n819ClienteCiudad = new bool[] {false} ;
         T00172_A820ClienteTelefono = new string[] {""} ;
         T00172_n820ClienteTelefono = new bool[] {false} ;
         // Numeric buffers are made with new short[1] or new long[1], so their single element
         // starts at 0.
         T001711_A706ExpDTETipo = new short[1] ;
         T001711_A705ExpDTEFolio = new long[1] ;
         T001712_A1tbCountry = new string[] {""} ;
         T001712_A14TipoDTE = new short[1] ;
         T001712_A15Folio = new long[1] ;
         T001713_A698ClienteAcreedor = new string[] {""} ;
         T001713_n698ClienteAcreedor = new bool[] {false} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         // These two collections are shared by GXDLACLIENTEPAIS_data1752, GXDLACLIENTEPAIS1752 and
         // GXACLIENTEPAIS_html1752. They must exist before the country list is first filled.
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         T001714_A1tbCountry = new string[] {""} ;
         T001714_A140tbCountryName = new string[] {""} ;
         T001714_n140tbCountryName = new bool[] {false} ;
         T001714_A171tbCountryEstado = new short[1] ;
         T001714_n171tbCountryEstado = new bool[] {false} ;
         // Three stores are built with empty buffer lists, which matches their helpers declaring
         // no cursors.
         pr_appbravarex = new DataStoreProvider(context, new clientes__appbravarex(),
            new Object[][] {
            }
         );
         pr_lanrabex = new DataStoreProvider(context, new clientes__lanrabex(),
            new Object[][] {
            }
         );
         pr_usercore = new DataStoreProvider(context, new clientes__usercore(),
            new Object[][] {
            }
         );
         // The position of each inner array is its cursor number. Entries 6, 7 and 8 bind no
         // buffers, 9 through 12 bind the T001711 to T001714 arrays, and the order inside each
         // array must match the cursor's columns.
         pr_default = new DataStoreProvider(context, new clientes__default(),
            new Object[][] {
                new Object[] {
               T00172_A698ClienteAcreedor, T00172_A701ClienteNombre, T00172_n701ClienteNombre, T00172_A699ClienteDireccion, T00172_n699ClienteDireccion, T00172_A744ClientePais, T00172_n744ClientePais, T00172_A700ClienteEstado, T00172_n700ClienteEstado, T00172_A760ClienteMovFac,
               T00172_n760ClienteMovFac, T00172_A761ClienteMovND, T00172_n761ClienteMovND, T00172_A762ClienteMovNC, T00172_n762ClienteMovNC, T00172_A763ClienteClaseFAC, T00172_n763ClienteClaseFAC, T00172_A764ClienteClaseND, T00172_n764ClienteClaseND, T00172_A765ClienteClaseNC,
               T00172_n765ClienteClaseNC, T00172_A808ClienteMovCMP, T00172_n808ClienteMovCMP, T00172_A809ClienteClaseCMP, T00172_n809ClienteClaseCMP, T00172_A814ClienteRut, T00172_n814ClienteRut, T00172_A815ClienteGiro, T00172_n815ClienteGiro, T00172_A818ClienteCmna,
               T00172_n818ClienteCmna, T00172_A819ClienteCiudad, T00172_n819ClienteCiudad, T00172_A820ClienteTelefono, T00172_n820ClienteTelefono
               }
               , new Object[] {
               T00173_A698ClienteAcreedor, T00173_A701ClienteNombre, T00173_n701ClienteNombre, T00173_A699ClienteDireccion, T00173_n699ClienteDireccion, T00173_A744ClientePais, T00173_n744ClientePais, T00173_A700ClienteEstado, T00173_n700ClienteEstado, T00173_A760ClienteMovFac,
               T00173_n760ClienteMovFac, T00173_A761ClienteMovND, T00173_n761ClienteMovND, T00173_A762ClienteMovNC, T00173_n762ClienteMovNC, T00173_A763ClienteClaseFAC, T00173_n763ClienteClaseFAC, T00173_A764ClienteClaseND, T00173_n764ClienteClaseND, T00173_A765ClienteClaseNC,
               T00173_n765ClienteClaseNC, T00173_A808ClienteMovCMP, T00173_n808ClienteMovCMP, T00173_A809ClienteClaseCMP, T00173_n809ClienteClaseCMP, T00173_A814ClienteRut, T00173_n814ClienteRut, T00173_A815ClienteGiro, T00173_n815ClienteGiro, T00173_A818ClienteCmna,
               T00173_n818ClienteCmna, T00173_A819ClienteCiudad, T00173_n819ClienteCiudad, T00173_A820ClienteTelefono, T00173_n820ClienteTelefono
               }
               , new Object[] {
               T00174_A698ClienteAcreedor, T00174_A701ClienteNombre, T00174_n701ClienteNombre, T00174_A699ClienteDireccion, T00174_n699ClienteDireccion, T00174_A744ClientePais, T00174_n744ClientePais, T00174_A700ClienteEstado, T00174_n700ClienteEstado, T00174_A760ClienteMovFac,
               T00174_n760ClienteMovFac, T00174_A761ClienteMovND, T00174_n761ClienteMovND, T00174_A762ClienteMovNC, T00174_n762ClienteMovNC, T00174_A763ClienteClaseFAC, T00174_n763ClienteClaseFAC, T00174_A764ClienteClaseND, T00174_n764ClienteClaseND, T00174_A765ClienteClaseNC,
               T00174_n765ClienteClaseNC, T00174_A808ClienteMovCMP, T00174_n808ClienteMovCMP, T00174_A809ClienteClaseCMP, T00174_n809ClienteClaseCMP, T00174_A814ClienteRut, T00174_n814ClienteRut, T00174_A815ClienteGiro, T00174_n815ClienteGiro, T00174_A818ClienteCmna,
               T00174_n818ClienteCmna, T00174_A819ClienteCiudad, T00174_n819ClienteCiudad, T00174_A820ClienteTelefono, T00174_n820ClienteTelefono
               }
               , new Object[] {
               T00175_A698ClienteAcreedor
               }
               , new Object[] {
               T00176_A698ClienteAcreedor
               }
               , new Object[] {
               T00177_A698ClienteAcreedor
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001711_A706ExpDTETipo, T001711_A705ExpDTEFolio
               }
               , new Object[] {
               T001712_A1tbCountry, T001712_A14TipoDTE, T001712_A15Folio
               }
               , new Object[] {
               T001713_A698ClienteAcreedor
               }
               , new Object[] {
               T001714_A1tbCountry, T001714_A140tbCountryName, T001714_n140tbCountryName, T001714_A171tbCountryEstado, T001714_n171tbCountryEstado
               }
            }
         );
      }
   }

   /// <summary>
   /// Helper for the APPBRAVAREX store. It declares no cursors and exists only to supply the store's
   /// name.
   /// </summary>
   public class clientes__appbravarex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// getCursors makes sure the definitions exist, then returns an empty array, so this store
      /// has no cursor to execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// def is static, so it is built once per helper class and then reused by every instance. The
      /// null check in cursorDefinitions is what keeps it from being rebuilt.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// The body is empty because no cursor of this store returns columns to copy into buffers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The returned name is the only value specific to this helper.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "APPBRAVAREX";
      }
      /// <summary>
      /// The explicit interface member passes every call straight to the base class's
      /// setParameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object[] parms )
      {
         base.setParameters(cursor, setter, parms);
         return ;
      }
   }

   /// <summary>
   /// Same empty shape as clientes__appbravarex; only the store name differs.
   /// </summary>
   public class clientes__lanrabex : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// This static def belongs to this class alone. It is separate from the def fields of the
      /// other two helpers.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Like the helper above it, the store name is the only value that differs here.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "LANRABEX";
      }
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object[] parms )
      {
         base.setParameters(cursor, setter, parms);
         return ;
      }
   }

   /// <summary>
   /// Same empty shape as clientes__appbravarex; only the store name differs.
   /// </summary>
   public class clientes__usercore : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// This is built once on first use and stays an empty array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns this store's name. The rest of the class behaves as in the other two helpers.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "USERCORE";
      }
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter setter ,
                                           Object[] parms )
      {
         base.setParameters(cursor, setter, parms);
         return ;
      }
   }

}
