/*
 * Code for a data-entry web form: mode checks, a server-side validation handler for the country
 * field that reloads the document's detail total, registration of the AJAX validation events, and
 * end-of-request cleanup. Valid_Tbcountry reads the two combo values, runs cursor 17 keyed by
 * country, document type and folio, then copies the stored total or falls back to zero before
 * sending it to the client. InitializeDynEvents tells the client which handler runs for each field
 * event and which fields travel with it. cleanup flushes output and closes the cursors, and closes
 * the connections only when this object is the main one.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Xml.XPath;
using GeneXus.Configuration;
namespace GeneXus.Programs
{
   public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// True only when Gx_mode is exactly "DLT"; the ternary then the compare with zero reduce to
      /// plain string equality.
      /// </summary>
      protected bool IsDlt( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ? 1 : 0 ) != 0 ;
      }

      /// <summary>
      /// Same test as IsDlt, for mode "UPD".
      /// </summary>
      protected bool IsUpd( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ? 1 : 0 ) != 0 ;
      }

      /// <summary>
      /// Same test as IsDlt, for mode "DSP".
      /// </summary>
      protected bool IsDsp( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ? 1 : 0 ) != 0 ;
      }

      public void Valid_Tbcountry( )
      {
         // Both combos are read as numbers with "." as the decimal separator and then cast to
         // short.
         A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.CurrentValue, "."));
         A61TpoDocRef = (short)(NumberUtil.Val( dynTpoDocRef.CurrentValue, "."));
         // The null flag is cleared before the query so a stale value from an earlier call does
         // not carry over.
         n139TotalDetalle = false;
         /* Using cursor T001323 */
         pr_default.execute(17, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
         // Any status other than 101 uses the fetched row; status 101 is treated as no row, which
         // leaves the total at 0 and not null.
         if ( (pr_default.getStatus(17) != 101) )
         {
            A139TotalDetalle = T001323_A139TotalDetalle[0];
            n139TotalDetalle = T001323_n139TotalDetalle[0];
         }
         else
         {
            A139TotalDetalle = 0;
            n139TotalDetalle = false;
         }
         // Cursor 17 is closed right after its single read; CloseOpenCursors closes it as well.
         pr_default.close(17);
         dynload_actions( ) ;
         if ( cmbTipoDTE.ItemCount > 0 )
         {
            // With items loaded, the type is mapped through the combo's valid values using its
            // text form, e.g. 33 becomes Str " 33", trimmed to "33".
            A14TipoDTE = (short)(NumberUtil.Val( cmbTipoDTE.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))), "."));
         }
         // The total is sent as whole-number text with no grouping, e.g. 1500 goes out as "1500".
         AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrim( StringUtil.NToC( (decimal)(A139TotalDetalle), 18, 0, ".", "")));
      }

      public override string AjaxOnSessionTimeout( )
      {
         // Tells the AJAX layer to use its "Warn" behaviour when the session times out.
         return "Warn";
      }

      protected override bool IsSpaSupported( )
      {
         // Returning false turns off single-page navigation for this form.
         return false;
      }

      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls: the first opens the object with handler and
         // iparms, the second appends oparms and closes it. Only the country event carries
         // parameters, sending the key fields and receiving TotalDetalle back.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'cmbTipoDTE'},{av:'A14TipoDTE',fld:'TIPODTE',pic:'ZZ9'},{av:'A15Folio',fld:'FOLIO',pic:'ZZZZZZZZZ9'},{av:'AV21tbCountry',fld:'vTBCOUNTRY',pic:'@!'},{av:'dynTpoDocRef'},{av:'A61TpoDocRef',fld:'TPODOCREF',pic:'ZZ9'},{av:'A139TotalDetalle',fld:'TOTALDETALLE',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A139TotalDetalle',fld:'TOTALDETALLE',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'}]}");
         setEventMetadata("VALID_TIPODTE","{handler:'Valid_Tipodte',iparms:[]");
         setEventMetadata("VALID_TIPODTE",",oparms:[]}");
         setEventMetadata("VALID_FOLIO","{handler:'Valid_Folio',iparms:[]");
         setEventMetadata("VALID_FOLIO",",oparms:[]}");
         setEventMetadata("VALID_RUTRECEP","{handler:'Valid_Rutrecep',iparms:[]");
         setEventMetadata("VALID_RUTRECEP",",oparms:[]}");
         setEventMetadata("VALID_RZNSOCRECEP","{handler:'Valid_Rznsocrecep',iparms:[]");
         setEventMetadata("VALID_RZNSOCRECEP",",oparms:[]}");
         setEventMetadata("VALID_DIRRECEP","{handler:'Valid_Dirrecep',iparms:[]");
         setEventMetadata("VALID_DIRRECEP",",oparms:[]}");
         setEventMetadata("VALID_CMNARECEP","{handler:'Valid_Cmnarecep',iparms:[]");
         setEventMetadata("VALID_CMNARECEP",",oparms:[]}");
         setEventMetadata("VALID_CIUDADRECEP","{handler:'Valid_Ciudadrecep',iparms:[]");
         setEventMetadata("VALID_CIUDADRECEP",",oparms:[]}");
         setEventMetadata("VALID_GIRORECEP","{handler:'Valid_Girorecep',iparms:[]");
         setEventMetadata("VALID_GIRORECEP",",oparms:[]}");
         setEventMetadata("VALID_MNTNETO","{handler:'Valid_Mntneto',iparms:[]");
         setEventMetadata("VALID_MNTNETO",",oparms:[]}");
         setEventMetadata("VALID_MNTTOTAL","{handler:'Valid_Mnttotal',iparms:[]");
         setEventMetadata("VALID_MNTTOTAL",",oparms:[]}");
         setEventMetadata("VALID_NMBORDEN","{handler:'Valid_Nmborden',iparms:[]");
         setEventMetadata("VALID_NMBORDEN",",oparms:[]}");
         setEventMetadata("VALID_NMBITEM","{handler:'Valid_Nmbitem',iparms:[]");
         setEventMetadata("VALID_NMBITEM",",oparms:[]}");
         setEventMetadata("VALID_DSCITEM","{handler:'Valid_Dscitem',iparms:[]");
         setEventMetadata("VALID_DSCITEM",",oparms:[]}");
         setEventMetadata("VALID_DESCUENTOMONTO","{handler:'Valid_Descuentomonto',iparms:[]");
         setEventMetadata("VALID_DESCUENTOMONTO",",oparms:[]}");
         setEventMetadata("VALID_MONTOITEM","{handler:'Valid_Montoitem',iparms:[]");
         setEventMetadata("VALID_MONTOITEM",",oparms:[]}");
         setEventMetadata("VALID_TPODOCREF","{handler:'Valid_Tpodocref',iparms:[]");
         setEventMetadata("VALID_TPODOCREF",",oparms:[]}");
         setEventMetadata("VALID_FOLIOREF","{handler:'Valid_Folioref',iparms:[]");
         setEventMetadata("VALID_FOLIOREF",",oparms:[]}");
         setEventMetadata("VALID_FCHREF","{handler:'Valid_Fchref',iparms:[]");
         setEventMetadata("VALID_FCHREF",",oparms:[]}");
         setEventMetadata("VALID_CODREF","{handler:'Valid_Codref',iparms:[]");
         setEventMetadata("VALID_CODREF",",oparms:[]}");
         // The Valid_Razonref handler is registered under the event name "NULL", with no
         // parameters.
         setEventMetadata("NULL","{handler:'Valid_Razonref',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Pending output is flushed before the cursors and connections go away.
         flushBuffer();
         CloseOpenCursors();
         // When this object is not the main one, the connections are left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes cursors 1, 3, 5, 18 and 17; 17 is the one Valid_Tbcountry uses.
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(18);
         pr_default.close(17);
      }

   }

}
