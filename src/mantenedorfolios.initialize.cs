/*
 * Sets up and serves the folio maintenance panel: it names its controls, sets form and grid
 * defaults, fills the system, document type and state lists, forces filter values onto list items,
 * counts the grid's rows through a parameterized cursor, and registers the validation handlers the
 * client calls. initialize must run first, since it builds pr_default around one-element buffer
 * arrays; execute(0), execute(2) and execute(4) then read the H000G2, H000G6 and H000G8 buffers.
 * The type filter's list passes through the shared gxdynajaxctrlcodr and gxdynajaxctrldescr
 * collections, filled by one method and copied into the control by another.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class mantenedorfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The names the controls are drawn and posted under.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxtsoporte_Internalname = "TXTSOPORTE";
         Gxui_toolbar1_Internalname = "GXUI_TOOLBAR1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         // The filter names here ("vSISTEMAID", "vINVOICESIGLASII", "vSISTEMAESTADO") match the
         // Name values set in init_web_controls, and "vINVOICESIGLASII" is also the fld the
         // validation metadata in InitializeDynEvents refers to, so renaming one of them means
         // renaming the others as well.
         cmbavSistemaid_Internalname = "vSISTEMAID";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         dynavInvoicesiglasii_Internalname = "vINVOICESIGLASII";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavSistemaestado_Internalname = "vSISTEMAESTADO";
         bttButton1_Internalname = "BUTTON1";
         tblTable2_Internalname = "TABLE2";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the theme first, then the control names, then the look of the form and grid; the page
      /// size of 10 set at the end matches what subGrid1_fnc_Recordsperpage returns, so the two
      /// values must be changed together.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         subGrid1_Allowselection = 1;
         edtavImgeliminar_Visible = -1;
         edtFolioCantidad_Visible = -1;
         Gxui_message1_Title = "Title";
         Gxui_message1_Icon = "info";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is white as an RGB value.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Mantenedor Folios";
         subGrid1_Rows = 10;
      }

      /// <summary>
      /// The controls' names and the lists of the fixed values: the folio states (as
      /// foliosdocumentos has them) of the state filter and of the rows.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavSistemaid.Name = "vSISTEMAID";
         cmbavSistemaid.WebTags = "";
         dynavInvoicesiglasii.Name = "vINVOICESIGLASII";
         dynavInvoicesiglasii.WebTags = "";
         cmbavSistemaestado.Name = "vSISTEMAESTADO";
         cmbavSistemaestado.WebTags = "";
         // The state codes "0" to "3" are the one-digit strings fix_multi_value_controls builds
         // with Str(value, 1, 0), so a state of 2 is matched as "2"; the row list cmbFolioEstado
         // below uses the same four codes and texts, so filter and rows share one coding.
         cmbavSistemaestado.addItem("0", "Activo", 0);
         cmbavSistemaestado.addItem("1", "Bloqueado", 0);
         cmbavSistemaestado.addItem("2", "Sin Uso", 0);
         cmbavSistemaestado.addItem("3", "Cerrado", 0);
         // The row controls get the current row suffix sGXsfl_43_idx appended to their names, so
         // each grid row posts its own type and state fields; GXCCtl is reused as scratch space
         // for both names.
         GXCCtl = "INVOICESIGLASII_" + sGXsfl_43_idx;
         dynInvoiceSiglaSII.Name = GXCCtl;
         dynInvoiceSiglaSII.WebTags = "";
         GXCCtl = "FOLIOESTADO_" + sGXsfl_43_idx;
         cmbFolioEstado.Name = GXCCtl;
         cmbFolioEstado.WebTags = "";
         cmbFolioEstado.addItem("0", "Activo", 0);
         cmbFolioEstado.addItem("1", "Bloqueado", 0);
         cmbFolioEstado.addItem("2", "Sin Uso", 0);
         cmbFolioEstado.addItem("3", "Cerrado", 0);
      }

      /// <summary>
      /// Has no body; each Valid_ method still calls it right after rebuilding the type list.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Forces each filter's value to one of its list's items.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // Each check is skipped when its list has no items, so an empty list leaves the variable
         // as it was; otherwise the value is forced onto one of the list's codes and sent back to
         // the client with AssignAttri.
         if ( cmbavSistemaid.ItemCount > 0 )
         {
            AV17SistemaId = cmbavSistemaid.getValidValue(AV17SistemaId);
            AssignAttri("", false, "AV17SistemaId", AV17SistemaId);
         }
         if ( dynavInvoicesiglasii.ItemCount > 0 )
         {
            // The number is put in list form before the check: Str(5, 3, 0) gives "  5" and Trim
            // makes it "5", the same text LTrimStr(…, 3, 0) gives the codes in the list; Val then
            // turns the chosen code back into a short.
            AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0))), "."));
            AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
         }
         if ( cmbavSistemaestado.ItemCount > 0 )
         {
            // The state uses one digit with no trim, which is the form of the "0" to "3" codes
            // added in init_web_controls.
            AV18Sistemaestado = (short)(NumberUtil.Val( cmbavSistemaestado.getValidValue(StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0)), "."));
            AssignAttri("", false, "AV18Sistemaestado", StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0));
         }
      }

      /// <summary>
      /// The document types of the type filter, "Todos" (0) first.
      /// </summary>
      protected void GXDLVvINVOICESIGLASII_data0G2( )
      {
         // Both collections are cleared first because they are fields shared with
         // GXVvINVOICESIGLASII_html0G2; they stay parallel, holding one code and its description
         // at the same position.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add(StringUtil.Str( (decimal)(0), 1, 0));
         gxdynajaxctrldescr.Add("Todos");
         /* Using cursor H000G8 */
         pr_default.execute(4);
         // Cursor 4 fills the H000G8 buffers one row at a time at index 0; readNext moves to the
         // next row, the loop ends when the status becomes 101, and the cursor is closed
         // afterwards.
         while ( (pr_default.getStatus(4) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.LTrimStr( (decimal)(H000G8_A5InvoiceSiglaSII[0]), 3, 0));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H000G8_A333InvoiceSiglaDescShort[0]));
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Fills the type filter's list (kept during the client script's refresh of it).
      /// </summary>
      protected void GXVvINVOICESIGLASII_html0G2( )
      {
         // Refills the shared collections, then copies them into the control; the index starts at
         // 1 and runs up to Count, because the collections' Item is read from position 1.
         GXDLVvINVOICESIGLASII_data0G2( ) ;
         gxdynajaxindex = 1;
         // Items are cleared except while dynamic controls are being refreshed in an Ajax request;
         // in that case the new items are added to those already in the control.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavInvoicesiglasii.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavInvoicesiglasii.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Fills the list of the rows' type column.
      /// </summary>
      protected void GXAINVOICESIGLASII_html0G2( )
      {
         dynInvoiceSiglaSII.removeAllItems();
         /* Using cursor H000G2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            dynInvoiceSiglaSII.addItem(StringUtil.LTrimStr( (decimal)(H000G2_A5InvoiceSiglaSII[0]), 3, 0), StringUtil.RTrim( H000G2_A333InvoiceSiglaDescShort[0]), 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// The count of the ranges that the filters select, by the grid's own statement.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         // dynParam gets the filter variables (AV…) and row attributes (A…) with eight flags
         // before execute, so cursor 2's statement is prepared with them; execute then binds
         // country, state, system and type, in that order.
         pr_default.dynParam(2, new Object[]{ new Object[]{
         AV17SistemaId ,
         AV16InvoiceSiglasii ,
         A110SistemaID ,
         A5InvoiceSiglaSII ,
         AV18Sistemaestado ,
         A100FolioEstado ,
         A609InvoiceSiglaValidoSII ,
         AV11tbCountry ,
         A1tbCountry } ,
         new int[]{
         2, 2, 2, 2, 2, 2, 2, 2
         }
         } );
         /* Using cursor H000G6 */
         pr_default.execute(2, new Object[] {AV11tbCountry, AV18Sistemaestado, AV17SistemaId, AV16InvoiceSiglasii});
         // The cursor returns one row whose count lands in H000G6_AGRID1_nRecordCount[0]; it is
         // kept in GRID1_nRecordCount, a long, and cast to int on return.
         GRID1_nRecordCount = H000G6_AGRID1_nRecordCount[0];
         pr_default.close(2);
         return (int)(GRID1_nRecordCount) ;
      }

      /// <summary>
      /// Fixed at 10, the same value initialize_properties gives subGrid1_Rows.
      /// </summary>
      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// The validations of the rows' fields: as their event metadata says, each takes the type
      /// filter from its list and gives it back as one of the list's values.
      /// </summary>
      public void Valid_Sistemaid( )
      {
         // The posted value is read from the control's CurrentValue, then the list is rebuilt from
         // the database before the check, so the value is checked against the current rows rather
         // than the list the page was drawn with.
         AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.CurrentValue, "."));
         GXVvINVOICESIGLASII_html0G2( ) ;
         dynload_actions( ) ;
         if ( dynavInvoicesiglasii.ItemCount > 0 )
         {
            AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
         // CurrentValue is set to the trimmed code so the control selects it; AssignProp then
         // sends the whole item list as JavaScript source under "Values", so the client gets the
         // rebuilt list along with the value.
         dynavInvoicesiglasii.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0));
         AssignProp("", false, dynavInvoicesiglasii_Internalname, "Values", dynavInvoicesiglasii.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Same steps as Valid_Sistemaid; this and the five methods after it differ only in name, so
      /// a change to one needs the same change in all seven.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.CurrentValue, "."));
         GXVvINVOICESIGLASII_html0G2( ) ;
         dynload_actions( ) ;
         if ( dynavInvoicesiglasii.ItemCount > 0 )
         {
            AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
         dynavInvoicesiglasii.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0));
         AssignProp("", false, dynavInvoicesiglasii_Internalname, "Values", dynavInvoicesiglasii.ToJavascriptSource(), true);
      }

      public void Valid_Invoicesiglasii( )
      {
         AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.CurrentValue, "."));
         GXVvINVOICESIGLASII_html0G2( ) ;
         dynload_actions( ) ;
         if ( dynavInvoicesiglasii.ItemCount > 0 )
         {
            AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
         dynavInvoicesiglasii.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0));
         AssignProp("", false, dynavInvoicesiglasii_Internalname, "Values", dynavInvoicesiglasii.ToJavascriptSource(), true);
      }

      public void Valid_Folioinicial( )
      {
         AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.CurrentValue, "."));
         GXVvINVOICESIGLASII_html0G2( ) ;
         dynload_actions( ) ;
         if ( dynavInvoicesiglasii.ItemCount > 0 )
         {
            AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
         dynavInvoicesiglasii.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0));
         AssignProp("", false, dynavInvoicesiglasii_Internalname, "Values", dynavInvoicesiglasii.ToJavascriptSource(), true);
      }

      public void Valid_Foliofinal( )
      {
         AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.CurrentValue, "."));
         GXVvINVOICESIGLASII_html0G2( ) ;
         dynload_actions( ) ;
         if ( dynavInvoicesiglasii.ItemCount > 0 )
         {
            AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
         dynavInvoicesiglasii.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0));
         AssignProp("", false, dynavInvoicesiglasii_Internalname, "Values", dynavInvoicesiglasii.ToJavascriptSource(), true);
      }

      public void Valid_Foliousado( )
      {
         AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.CurrentValue, "."));
         GXVvINVOICESIGLASII_html0G2( ) ;
         dynload_actions( ) ;
         if ( dynavInvoicesiglasii.ItemCount > 0 )
         {
            AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
         dynavInvoicesiglasii.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0));
         AssignProp("", false, dynavInvoicesiglasii_Internalname, "Values", dynavInvoicesiglasii.ToJavascriptSource(), true);
      }

      /// <summary>
      /// This handler is registered under the event name "NULL" in InitializeDynEvents, not under a
      /// VALID_ name like the other six.
      /// </summary>
      public void Valid_Foliocantidad( )
      {
         AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.CurrentValue, "."));
         GXVvINVOICESIGLASII_html0G2( ) ;
         dynload_actions( ) ;
         if ( dynavInvoicesiglasii.ItemCount > 0 )
         {
            AV16InvoiceSiglasii = (short)(NumberUtil.Val( dynavInvoicesiglasii.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0))), "."));
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
         dynavInvoicesiglasii.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV16InvoiceSiglasii), 3, 0));
         AssignProp("", false, dynavInvoicesiglasii_Internalname, "Values", dynavInvoicesiglasii.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Each event gets two calls: the first string opens the object with the handler and iparms,
      /// the second starts with a comma, adds oparms and closes the brace, so the pair forms one
      /// object only in this order. Every event takes and returns the type control and
      /// AV16InvoiceSiglasii with picture "ZZ9".
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_SISTEMAID","{handler:'Valid_Sistemaid',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_SISTEMAID",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_INVOICESIGLASII","{handler:'Valid_Invoicesiglasii',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_INVOICESIGLASII",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIOINICIAL","{handler:'Valid_Folioinicial',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIOINICIAL",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIOFINAL","{handler:'Valid_Foliofinal',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIOFINAL",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIOUSADO","{handler:'Valid_Foliousado',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIOUSADO",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("NULL","{handler:'Valid_Foliocantidad',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
      }

      /// <summary>
      /// Flushes the output, then closes cursors through CloseOpenCursors, which has no body, and
      /// closes the database connections only when IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives the string fields "" and the object fields new instances; the H000G… one-element
      /// arrays are the buffers each cursor writes its current row into, read back at index 0.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV11tbCountry = "" ;
         wcpOAV35Op = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         AV17SistemaId = "" ;
         GXKey = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         AV5gxuiToolbar = new SdtgxuiToolbar(context);
         Gxui_toolbar1_Buttonpressedid = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         Grid1Container = new GXWebGrid( context);
         sStyleString = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         A110SistemaID = "" ;
         A1tbCountry = "" ;
         AV27ImgEliminar = "" ;
         // Starts at DateTime.MinValue, the same value the H000G4 date buffer starts with.
         A593FolioFechaInicial = DateTime.MinValue;
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "" ;
         scmdbuf = "" ;
         // The buffer arrays must exist before pr_default is built below, because the provider is
         // handed these array objects; each bool array sits right after its value array in the
         // same cursor's set.
         H000G2_A1tbCountry = new string[] {""} ;
         H000G2_A5InvoiceSiglaSII = new short[1] ;
         H000G2_A333InvoiceSiglaDescShort = new string[] {""} ;
         H000G2_n333InvoiceSiglaDescShort = new bool[] {false} ;
         H000G2_A88InvoiceSiglaEstado = new short[1] ;
         H000G2_n88InvoiceSiglaEstado = new bool[] {false} ;
         H000G4_A609InvoiceSiglaValidoSII = new short[1] ;
         H000G4_n609InvoiceSiglaValidoSII = new bool[] {false} ;
         H000G4_A100FolioEstado = new short[1] ;
         H000G4_n100FolioEstado = new bool[] {false} ;
         H000G4_A208FolioAnulados = new long[1] ;
         H000G4_n208FolioAnulados = new bool[] {false} ;
         H000G4_A207FolioEmitidos = new long[1] ;
         H000G4_n207FolioEmitidos = new bool[] {false} ;
         H000G4_A210FolioTolerancia = new long[1] ;
         H000G4_n210FolioTolerancia = new bool[] {false} ;
         H000G4_A206FolioCritico = new long[1] ;
         H000G4_n206FolioCritico = new bool[] {false} ;
         H000G4_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
         H000G4_n593FolioFechaInicial = new bool[] {false} ;
         H000G4_A141FolioInicial = new long[1] ;
         H000G4_A5InvoiceSiglaSII = new short[1] ;
         H000G4_A1tbCountry = new string[] {""} ;
         H000G4_A110SistemaID = new string[] {""} ;
         H000G4_A603FolioCantidad = new short[1] ;
         H000G4_n603FolioCantidad = new bool[] {false} ;
         H000G4_A99FolioUsado = new long[1] ;
         H000G4_n99FolioUsado = new bool[] {false} ;
         H000G4_A98FolioFinal = new long[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         H000G6_AGRID1_nRecordCount = new long[1] ;
         AV20sdtAcceso = new SdtSdtAcceso(context);
         AV10WebSession = context.GetSession();
         AV24usuario = "" ;
         AV28TipoAccCod = "" ;
         AV29SdtTipoAcceso = new GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem>( context, "SdtTipoAccesoItem", "Finanzas");
         AV9ToolBarDetalleItems = new SdtgxuiToolbarItem(context);
         H000G7_A1tbCountry = new string[] {""} ;
         H000G7_A209SistemaEstado = new short[1] ;
         H000G7_n209SistemaEstado = new bool[] {false} ;
         H000G7_A112SistemaDescripcion = new string[] {""} ;
         H000G7_n112SistemaDescripcion = new bool[] {false} ;
         H000G7_A110SistemaID = new string[] {""} ;
         A112SistemaDescripcion = "" ;
         AV34TipoAccObjCod = "" ;
         AV32puede = "" ;
         ucGxui_message1 = new GXUserControl();
         AV25cFilePdf = "" ;
         AV22window = new GXWindow();
         AV39Imgeliminar_GXI = "" ;
         AV33itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         ucGxui_toolbar1 = new GXUserControl();
         lblTextblock1_Jsonclick = "" ;
         TempTags = "" ;
         lblTextblock3_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttButton1_Jsonclick = "" ;
         lblTxtsoporte_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "" ;
         ROClassString = "" ;
         GXCCtl = "" ;
         H000G8_A1tbCountry = new string[] {""} ;
         H000G8_A5InvoiceSiglaSII = new short[1] ;
         H000G8_A333InvoiceSiglaDescShort = new string[] {""} ;
         H000G8_n333InvoiceSiglaDescShort = new bool[] {false} ;
         sImgUrl = "" ;
         H000G9_A1tbCountry = new string[] {""} ;
         H000G9_A5InvoiceSiglaSII = new short[1] ;
         H000G9_A333InvoiceSiglaDescShort = new string[] {""} ;
         H000G9_n333InvoiceSiglaDescShort = new bool[] {false} ;
         Grid1Column = new GXWebColumn();
         // The outer array holds one buffer set per cursor, and a set's position is the index
         // passed to execute: execute(0), execute(2) and execute(4) read H000G2, H000G6 and
         // H000G8, the sets at positions 0, 2 and 4; moving a set or an entry changes which field
         // a cursor fills.
         pr_default = new DataStoreProvider(context, new mantenedorfolios__default(),
            new Object[][] {
                new Object[] {
               H000G2_A1tbCountry, H000G2_A5InvoiceSiglaSII, H000G2_A333InvoiceSiglaDescShort, H000G2_n333InvoiceSiglaDescShort, H000G2_A88InvoiceSiglaEstado, H000G2_n88InvoiceSiglaEstado
               }
               , new Object[] {
               H000G4_A609InvoiceSiglaValidoSII, H000G4_n609InvoiceSiglaValidoSII, H000G4_A100FolioEstado, H000G4_n100FolioEstado, H000G4_A208FolioAnulados, H000G4_n208FolioAnulados, H000G4_A207FolioEmitidos, H000G4_n207FolioEmitidos, H000G4_A210FolioTolerancia, H000G4_n210FolioTolerancia,
               H000G4_A206FolioCritico, H000G4_n206FolioCritico, H000G4_A593FolioFechaInicial, H000G4_n593FolioFechaInicial, H000G4_A141FolioInicial, H000G4_A5InvoiceSiglaSII, H000G4_A1tbCountry, H000G4_A110SistemaID, H000G4_A603FolioCantidad, H000G4_n603FolioCantidad,
               H000G4_A99FolioUsado, H000G4_n99FolioUsado, H000G4_A98FolioFinal
               }
               , new Object[] {
               H000G6_AGRID1_nRecordCount
               }
               , new Object[] {
               H000G7_A1tbCountry, H000G7_A209SistemaEstado, H000G7_n209SistemaEstado, H000G7_A112SistemaDescripcion, H000G7_n112SistemaDescripcion, H000G7_A110SistemaID
               }
               , new Object[] {
               H000G8_A1tbCountry, H000G8_A5InvoiceSiglaSII, H000G8_A333InvoiceSiglaDescShort, H000G8_n333InvoiceSiglaDescShort
               }
               , new Object[] {
               H000G9_A1tbCountry, H000G9_A5InvoiceSiglaSII, H000G9_A333InvoiceSiglaDescShort, H000G9_n333InvoiceSiglaDescShort
               }
            }
         );
         // Clears the error code and sets edtavNro_Enabled to 0 once the provider is built.
         context.Gx_err = 0;
         edtavNro_Enabled = 0;
      }

   }
}
