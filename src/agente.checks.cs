/*
 * Builds and checks the agente form's two selection lists: a fixed two-item GDAgente list and a
 * GiroCodigo list filled from the rows of cursor 21. init_web_controls fills both lists and passes
 * each current attribute value through its list. The Valid_ handlers named in InitializeDynEvents
 * then read GiroCodigo back from the list's current value, and Valid_Girocodigo also looks the
 * code up through cursor 22. IsIns, IsDlt, IsUpd and IsDsp compare the shared Gx_mode string, and
 * cleanup flushes output and closes cursors before any connections.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class agente : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void init_web_controls( )
      {
         cmbGDAgente.Name = "GDAGENTE";
         cmbGDAgente.WebTags = "";
         cmbGDAgente.addItem("1", "Si", 0);
         cmbGDAgente.addItem("0", "No", 0);
         // The current value is formatted as a trimmed number of up to 4 digits (1 becomes "1"),
         // passed through getValidValue and parsed back as a short, so the attribute ends up
         // holding what that call returns for it.
         if ( cmbGDAgente.ItemCount > 0 )
         {
            A481GDAgente = (short)(NumberUtil.Val( cmbGDAgente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A481GDAgente), 4, 0))), "."));
            n481GDAgente = false;
            AssignAttri("", false, "A481GDAgente", StringUtil.LTrimStr( (decimal)(A481GDAgente), 4, 0));
         }
         dynGiroCodigo.Name = "GIROCODIGO";
         dynGiroCodigo.WebTags = "";
         // Emptying the list first keeps a repeated call from appending every row a second time.
         dynGiroCodigo.removeAllItems();
         /* Using cursor T000U26 */
         pr_lanrabex.execute(21);
         // Status 101 ends the read; each row adds its code, as trimmed text, as the item key and
         // its description as the shown text.
         while ( (pr_lanrabex.getStatus(21) != 101) )
         {
            dynGiroCodigo.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T000U26_A482GiroCodigo[0]), 4, 0)), T000U26_A483GiroDescripcion[0], 0);
            pr_lanrabex.readNext(21);
         }
         // Cursor 21 is closed here rather than in CloseOpenCursors, as soon as the loop has read
         // its rows.
         pr_lanrabex.close(21);
         if ( dynGiroCodigo.ItemCount > 0 )
         {
            // Same pass through the list as for GDAgente, now against the items just loaded from
            // the cursor.
            A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0))), "."));
            n482GiroCodigo = false;
            AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrimStr( (decimal)(A482GiroCodigo), 4, 0));
         }
      }

      protected bool IsIns( )
      {
         // StrCmp must return 0, so only the exact string "INS" counts; the three tests below work
         // the same way for their own mode strings.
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

      public void Valid_Girocodigo( )
      {
         n482GiroCodigo = false;
         // The code comes from the list's current text, e.g. "12" parses to 12, before it is
         // looked up.
         A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.CurrentValue, "."));
         n482GiroCodigo = false;
         /* Using cursor T000U22 */
         pr_lanrabex.execute(22, new Object[] {n482GiroCodigo, A482GiroCodigo});
         // Status 101 means no row matched; a code of 0 raises no error, so only a non-zero
         // unknown code sets AnyError to 1 and moves focus to the list.
         if ( (pr_lanrabex.getStatus(22) == 101) )
         {
            if ( ! ( (0==A482GiroCodigo) ) )
            {
               GX_msglist.addItem("No existe 'Giros'.", "ForeignKeyNotFound", 1, "GIROCODIGO");
               AnyError = 1;
               GX_FocusControl = dynGiroCodigo_Internalname;
            }
         }
         // The cursor is closed whether or not the lookup found a row.
         pr_lanrabex.close(22);
         dynload_actions( ) ;
      }

      /// <summary>
      /// The client script's request for a dynamic list: GIROCODIGO answers the lines of business.
      /// </summary>
      protected void dyncall( string MethodName )
      {
         // Only the exact name "GIROCODIGO" is handled; any other name returns without doing
         // anything.
         if ( StringUtil.StrCmp(MethodName, "GIROCODIGO") == 0 )
         {
            GXDLAGIROCODIGO0U1( ) ;
            return  ;
         }
      }

      /// <summary>
      /// The validations of the key fields and of the branch's phone: as their event metadata says,
      /// each takes the line of business from its list and gives it back as one of the list's values.
      /// </summary>
      public void Valid_Tbcountry( )
      {
         // The list's current text is parsed first, so a value picked on the client replaces
         // whatever the attribute held before.
         A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.CurrentValue, "."));
         n482GiroCodigo = false;
         dynload_actions( ) ;
         // With items present the value is passed through getValidValue; with an empty list the
         // parsed value is kept as it is.
         if ( dynGiroCodigo.ItemCount > 0 )
         {
            A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0))), "."));
            n482GiroCodigo = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A482GiroCodigo), 4, 0, ".", "")));
         // The attribute, the list's current value and its JavaScript item source are all sent
         // back, so the client list shows the same code the server kept, e.g. 12 goes back as
         // "12".
         dynGiroCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0));
         AssignProp("", false, dynGiroCodigo_Internalname, "Values", dynGiroCodigo.ToJavascriptSource(), true);
      }

      public void Valid_Codigoagente( )
      {
         // Same steps as Valid_Tbcountry: parse, dynload_actions, pass through the list if it has
         // items, then send the results back.
         A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.CurrentValue, "."));
         n482GiroCodigo = false;
         dynload_actions( ) ;
         if ( dynGiroCodigo.ItemCount > 0 )
         {
            A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0))), "."));
            n482GiroCodigo = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A482GiroCodigo), 4, 0, ".", "")));
         dynGiroCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0));
         AssignProp("", false, dynGiroCodigo_Internalname, "Values", dynGiroCodigo.ToJavascriptSource(), true);
      }

      public void Valid_Agentelocalid( )
      {
         // Same steps again, for the event registered as VALID_AGENTELOCALID.
         A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.CurrentValue, "."));
         n482GiroCodigo = false;
         dynload_actions( ) ;
         if ( dynGiroCodigo.ItemCount > 0 )
         {
            A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0))), "."));
            n482GiroCodigo = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A482GiroCodigo), 4, 0, ".", "")));
         dynGiroCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0));
         AssignProp("", false, dynGiroCodigo_Internalname, "Values", dynGiroCodigo.ToJavascriptSource(), true);
      }

      public void Valid_Agentetelefonodest( )
      {
         // Same steps once more, for the handler registered under the event name "NULL".
         A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.CurrentValue, "."));
         n482GiroCodigo = false;
         dynload_actions( ) ;
         if ( dynGiroCodigo.ItemCount > 0 )
         {
            A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0))), "."));
            n482GiroCodigo = false;
         }
         /*  Sending validation outputs */
         AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A482GiroCodigo), 4, 0, ".", "")));
         dynGiroCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0));
         AssignProp("", false, dynGiroCodigo_Internalname, "Values", dynGiroCodigo.ToJavascriptSource(), true);
      }

      public override string AjaxOnSessionTimeout( )
      {
         // "Warn" is the value this page gives the framework when an Ajax call meets a timed-out
         // session.
         return "Warn" ;
      }

      protected override bool IsSpaSupported( )
      {
         // Returning false keeps this page out of single-page navigation.
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls whose strings join into one object: the first
         // opens it with the handler and iparms, the second adds oparms and the closing brace.
         // Every event passes the list and GIROCODIGO with picture ZZZ9 both ways.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]");
         setEventMetadata("VALID_CODIGOAGENTE",",oparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_GIROCODIGO","{handler:'Valid_Girocodigo',iparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]");
         setEventMetadata("VALID_GIROCODIGO",",oparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]}");
         setEventMetadata("VALID_AGENTELOCALID","{handler:'Valid_Agentelocalid',iparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]");
         setEventMetadata("VALID_AGENTELOCALID",",oparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]}");
         // The event name here is the string "NULL", mapped to the Valid_Agentetelefonodest
         // handler.
         setEventMetadata("NULL","{handler:'Valid_Agentetelefonodest',iparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'dynGiroCodigo'},{av:'A482GiroCodigo',fld:'GIROCODIGO',pic:'ZZZ9'}]}");
      }

      public override void cleanup( )
      {
         flushBuffer();
         // Cursors are closed before the connections, which are closed only when IsMain is true.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
         // Cursor 21 is left out because init_web_controls closes it itself; 22 is the cursor
         // Valid_Girocodigo uses.
         pr_lanrabex.close(1);
         pr_lanrabex.close(3);
         pr_lanrabex.close(22);
      }
   }

}
