/*
 * Registers the client-side validation events for the page's fields and releases the page's
 * database resources at the end of a request. InitializeDynEvents maps each event name to its
 * handler, along with the inputs and outputs for that handler. The framework uses these lists to
 * decide which field values to send to a handler and which fields to refresh from its result.
 * cleanup flushes pending output and closes the cursors this class opens on pr_default. It closes
 * the context's connections only when this object is the main one.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void InitializeDynEvents( )
      {
         // Each event is registered in two calls whose strings together form one description. The
         // first opens it with the handler name and input list, and the second adds the output
         // list and the closing brace, so the pair must stay in this order.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         // Valid_Tipodte is the only handler here with parameters. It receives the mode, the key
         // fields and both amounts, and lists TotalDetalle and MntNeto as outputs, so those fields
         // are refreshed after it runs. Each entry names the attribute, its form field and its
         // display picture.
         setEventMetadata("VALID_TIPODTE","{handler:'Valid_Tipodte',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'cmbTipoDTE'},{av:'A14TipoDTE',fld:'TIPODTE',pic:'ZZ9'},{av:'A15Folio',fld:'FOLIO',pic:'ZZZZZZZZZ9'},{av:'A139TotalDetalle',fld:'TOTALDETALLE',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A43MntNeto',fld:'MNTNETO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'}]");
         setEventMetadata("VALID_TIPODTE",",oparms:[{av:'A139TotalDetalle',fld:'TOTALDETALLE',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'},{av:'A43MntNeto',fld:'MNTNETO',pic:'ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9'}]}");
         setEventMetadata("VALID_FOLIO","{handler:'Valid_Folio',iparms:[]");
         setEventMetadata("VALID_FOLIO",",oparms:[]}");
         setEventMetadata("VALID_FCHEMIS","{handler:'Valid_Fchemis',iparms:[]");
         setEventMetadata("VALID_FCHEMIS",",oparms:[]}");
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
         setEventMetadata("VALID_TASAIVA","{handler:'Valid_Tasaiva',iparms:[]");
         setEventMetadata("VALID_TASAIVA",",oparms:[]}");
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
         setEventMetadata("NULL","{handler:'Valid_Razonref',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
      {
         // Buffered response output is written out first, before cursors and connections are
         // released.
         base.flushBuffer();
         this.CloseOpenCursors();
         // When this object is not the main one, the context's connections are left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes the pr_default cursors by handle; the order of these calls does not follow
         // handle order, since 18 is closed before 17.
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(18);
         pr_default.close(17);
      }

   }

}
