using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class marcaexpo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the page defaults. The theme is set first, then init_default_properties gives every
      /// control its internal name before any state below is assigned.
      /// </summary>
      public override void initialize_properties( )
      {
         // A theme chosen for the context can replace this one. define_styles loads whichever
         // theme is in effect.
         context.SetDefaultTheme("Bravarex");
         init_default_properties( ) ;
         subGridmarcaexpo_tipo_Allowcollapsing = 0;
         subGridmarcaexpo_tipo_Allowselection = 0;
         subGridmarcaexpo_tipo_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is the RGB value for white. Text color 0 is black.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Marca Expo";
         cmbtbFabEstado_Jsonclick = "";
         edttbFabClaseNC_Jsonclick = "";
         edttbFabClaseND_Jsonclick = "";
         edttbFabClaseFAC_Jsonclick = "";
         edttbFabMovNC_Jsonclick = "";
         edttbFabMovND_Jsonclick = "";
         edttbFabMovFAC_Jsonclick = "";
         edttbFabCecos_Jsonclick = "";
         edttbFabCtaNombre_Jsonclick = "";
         cmbtbFabClaseOrden_Jsonclick = "";
         cmbTbFabTipo_Jsonclick = "";
         edttbFabCuenta_Jsonclick = "";
         // This field is not read by StartGridControl78, which writes the class as the literal
         // "WorkWith". Changing only this field leaves the grid's class unchanged.
         subGridmarcaexpo_tipo_Class = "WorkWith";
         subGridmarcaexpo_tipo_Backcolorstyle = 2;
         cmbtbFabEstado.Enabled = 1;
         edttbFabClaseNC_Enabled = 1;
         edttbFabClaseND_Enabled = 1;
         edttbFabClaseFAC_Enabled = 1;
         edttbFabMovNC_Enabled = 1;
         edttbFabMovND_Enabled = 1;
         edttbFabMovFAC_Enabled = 1;
         edttbFabCecos_Enabled = 1;
         edttbFabCtaNombre_Enabled = 1;
         cmbtbFabClaseOrden.Enabled = 1;
         cmbTbFabTipo.Enabled = 1;
         edttbFabCuenta_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbtbFabrikatEstado_Jsonclick = "";
         cmbtbFabrikatEstado.Enabled = 1;
         edttbFabrikatNameShort_Jsonclick = "";
         edttbFabrikatNameShort_Enabled = 1;
         edttbFabrikatOrder_Jsonclick = "";
         edttbFabrikatOrder_Enabled = 1;
         edttbFabrikatName_Jsonclick = "";
         edttbFabrikatName_Enabled = 1;
         edttbFabrikat_Jsonclick = "";
         edttbFabrikat_Enabled = 1;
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
         // The caption text stands as written here. The form caption is set separately above.
         lblTxtsoporte_Caption = "Mantención Monedas";
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Builds the grid rows asked for by an ajax call and returns the grid as JSON. The mode is
      /// forced to INS first because init_web_controls reads IsIns when it defaults each row's
      /// status.
      /// </summary>
      protected void gxnrGridmarcaexpo_tipo_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_7867( ) ;
         // The bound is inclusive. Every row from the current index up to and including
         // nRC_GXsfl_78 is drawn, so an index already past the count draws nothing.
         while ( nGXsfl_78_idx <= nRC_GXsfl_78 )
         {
            // Per row, the whole-form steps run before the line-level (1A67) steps, then the
            // controls are rebuilt, then the row is sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1A67( ) ;
            standaloneModal1A67( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1A67( ) ;
            nGXsfl_78_idx = (int)(nGXsfl_78_idx+1);
            // The suffix must be rebuilt after each increment because it names that row's
            // controls. For example, row 12 becomes "0012".
            sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
            SubsflControlProps_7867( ) ;
         }
         // Runs only after the loop, so the JSON holds every row drawn.
         AddString(context.httpAjaxContext.getJSONContainerResponse( Gridmarcaexpo_tipoContainer));
         /* End function gxnrGridmarcaexpo_tipo_newrow */
      }

      /// <summary>
      /// These internal names are the keys that posted values are read under (for example,
      /// ReadRow1A67 reads the account with cgiGet(edttbFabCuenta_Internalname)). Renaming one
      /// changes which posted field is read.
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
         lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT";
         edttbFabrikat_Internalname = "TBFABRIKAT";
         lblTextblocktbfabrikatname_Internalname = "TEXTBLOCKTBFABRIKATNAME";
         edttbFabrikatName_Internalname = "TBFABRIKATNAME";
         lblTextblocktbfabrikatorder_Internalname = "TEXTBLOCKTBFABRIKATORDER";
         edttbFabrikatOrder_Internalname = "TBFABRIKATORDER";
         lblTextblocktbfabrikatnameshort_Internalname = "TEXTBLOCKTBFABRIKATNAMESHORT";
         edttbFabrikatNameShort_Internalname = "TBFABRIKATNAMESHORT";
         lblTextblocktbfabrikatestado_Internalname = "TEXTBLOCKTBFABRIKATESTADO";
         cmbtbFabrikatEstado_Internalname = "TBFABRIKATESTADO";
         lblTitletipo_Internalname = "TITLETIPO";
         tblTable3_Internalname = "TABLE3";
         edttbFabCuenta_Internalname = "TBFABCUENTA";
         cmbTbFabTipo_Internalname = "TBFABTIPO";
         cmbtbFabClaseOrden_Internalname = "TBFABCLASEORDEN";
         edttbFabCtaNombre_Internalname = "TBFABCTANOMBRE";
         edttbFabCecos_Internalname = "TBFABCECOS";
         edttbFabMovFAC_Internalname = "TBFABMOVFAC";
         edttbFabMovND_Internalname = "TBFABMOVND";
         edttbFabMovNC_Internalname = "TBFABMOVNC";
         edttbFabClaseFAC_Internalname = "TBFABCLASEFAC";
         edttbFabClaseND_Internalname = "TBFABCLASEND";
         edttbFabClaseNC_Internalname = "TBFABCLASENC";
         cmbtbFabEstado_Internalname = "TBFABESTADO";
         tblTable4_Internalname = "TABLE4";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable5_Internalname = "TABLE5";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGridmarcaexpo_tipo_Internalname = "GRIDMARCAEXPO_TIPO";
      }

      /// <summary>
      /// Describes the grid for the client. Each column gets its value and enabled state, in the
      /// fixed order account, type, class order, account name, cost centre, the three Mov fields,
      /// the three Clase fields, status.
      /// </summary>
      protected void StartGridControl78( )
      {
         Gridmarcaexpo_tipoContainer.AddObjectProperty("GridName", "Gridmarcaexpo_tipo");
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Header", subGridmarcaexpo_tipo_Header);
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Class", "WorkWith");
         // Numbers are formatted without thousands separators and with leading spaces trimmed. For
         // example, 1 with width 4 becomes "1".
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmarcaexpo_tipo_Backcolorstyle), 1, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("CmpContext", "");
         Gridmarcaexpo_tipoContainer.AddObjectProperty("InMasterPage", "false");
         // A new column object is taken for each column, so properties never carry over from the
         // one before.
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A767tbFabCuenta));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCuenta_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A766TbFabTipo));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTbFabTipo.Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Class order and status are written one digit wide, so this format is meant for the
         // single-digit codes listed in their combos.
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A795tbFabClaseOrden), 1, 0, ".", "")));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbFabClaseOrden.Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A768tbFabCtaNombre));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCtaNombre_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A769tbFabCecos));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabCecos_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A770tbFabMovFAC));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovFAC_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A771tbFabMovND));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovND_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A772tbFabMovNC));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabMovNC_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A773tbFabClaseFAC));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseFAC_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A774tbFabClaseND));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseND_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.RTrim( A775tbFabClaseNC));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabClaseNC_Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A796tbFabEstado), 1, 0, ".", "")));
         Gridmarcaexpo_tipoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbFabEstado.Enabled), 5, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddColumnProperties(Gridmarcaexpo_tipoColumn);
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmarcaexpo_tipo_Selectedindex), 4, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmarcaexpo_tipo_Allowselection), 1, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmarcaexpo_tipo_Selectioncolor), 9, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmarcaexpo_tipo_Allowhovering), 1, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmarcaexpo_tipo_Hoveringcolor), 9, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmarcaexpo_tipo_Allowcollapsing), 1, 0, ".", "")));
         Gridmarcaexpo_tipoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridmarcaexpo_tipo_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// The combos are rebuilt from scratch on every call. The brand status combo keeps a fixed
      /// name. The line combos get the current row's suffix, so they must be built after
      /// sGXsfl_78_idx is set.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbtbFabrikatEstado.Name = "TBFABRIKATESTADO";
         cmbtbFabrikatEstado.WebTags = "";
         cmbtbFabrikatEstado.addItem("0", "Activo", 0);
         cmbtbFabrikatEstado.addItem("1", "Bloqueado", 0);
         if ( cmbtbFabrikatEstado.ItemCount > 0 )
         {
            // In insert mode, a status of 0 stays 0 but is marked non-null. Only the null flag
            // changes.
            if ( IsIns( )  && (0==A738tbFabrikatEstado) )
            {
               A738tbFabrikatEstado = 0;
               n738tbFabrikatEstado = false;
               AssignAttri("", false, "A738tbFabrikatEstado", StringUtil.Str( (decimal)(A738tbFabrikatEstado), 1, 0));
            }
         }
         GXCCtl = "TBFABTIPO_" + sGXsfl_78_idx;
         cmbTbFabTipo.Name = GXCCtl;
         cmbTbFabTipo.WebTags = "";
         cmbTbFabTipo.addItem("I", "Ingreso", 0);
         cmbTbFabTipo.addItem("C", "Costo", 0);
         if ( cmbTbFabTipo.ItemCount > 0 )
         {
            A766TbFabTipo = cmbTbFabTipo.getValidValue(A766TbFabTipo);
            n766TbFabTipo = false;
         }
         GXCCtl = "TBFABCLASEORDEN_" + sGXsfl_78_idx;
         cmbtbFabClaseOrden.Name = GXCCtl;
         cmbtbFabClaseOrden.WebTags = "";
         cmbtbFabClaseOrden.addItem("1", "Primero", 0);
         cmbtbFabClaseOrden.addItem("2", "Segundo", 0);
         cmbtbFabClaseOrden.addItem("3", "Tercero", 0);
         cmbtbFabClaseOrden.addItem("4", "Cuarto", 0);
         if ( cmbtbFabClaseOrden.ItemCount > 0 )
         {
            // The class order goes from number to text and back. For example, 3 becomes "3", is
            // checked against items 1 to 4, and then becomes 3 again.
            A795tbFabClaseOrden = (short)(NumberUtil.Val( cmbtbFabClaseOrden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A795tbFabClaseOrden), 1, 0))), "."));
            n795tbFabClaseOrden = false;
         }
         GXCCtl = "TBFABESTADO_" + sGXsfl_78_idx;
         cmbtbFabEstado.Name = GXCCtl;
         cmbtbFabEstado.WebTags = "";
         cmbtbFabEstado.addItem("0", "Activo", 0);
         cmbtbFabEstado.addItem("1", "Bloqueado", 0);
         if ( cmbtbFabEstado.ItemCount > 0 )
         {
            if ( IsIns( )  && (0==A796tbFabEstado) )
            {
               A796tbFabEstado = 0;
               n796tbFabEstado = false;
            }
         }
      }

      /// <summary>
      /// These four checks compare Gx_mode with the codes INS, DLT, UPD and DSP. A mode that
      /// matches none of them makes all four false.
      /// </summary>
      protected bool IsIns( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDlt( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsUpd( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            return true ;
         }
         return false ;
      }

      protected bool IsDsp( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Tells the platform to warn the user when an ajax call finds the session expired.
      /// </summary>
      public override String AjaxOnSessionTimeout( )
      {
         return "Warn" ;
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// The page has no list filled on the client's request: no method answers.
      /// </summary>
      protected void dyncall( string MethodName )
      {
      }

      /// <summary>
      /// Each event's metadata is registered in two pieces under the same name, the opening part
      /// first and the closing part second. The pieces must stay in this order to form one object.
      /// The status validation is registered under the name "NULL". Empty iparms and oparms mean no
      /// values are sent to or returned from the handler.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[]");
         setEventMetadata("VALID_TBFABRIKAT",",oparms:[]}");
         setEventMetadata("VALID_TBFABCUENTA","{handler:'Valid_Tbfabcuenta',iparms:[]");
         setEventMetadata("VALID_TBFABCUENTA",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Valid_Tbfabestado',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// The buffer is flushed before cursors are closed. Connections are closed only when this
      /// page is the main program, so a caller's connections stay open when the page is called.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
      }
   }

}
