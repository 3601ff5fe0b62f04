using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class mantenedorfolios : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Registers the client scripts this page needs. The messages script carries the cache
      /// invalidation token as its query string, so browsers fetch it again whenever the token
      /// changes.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("mantenedorfolios.js", "?20264319522333", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
      }

      /// <summary>
      /// Builds the client-side name of every column control in grid 43 for the row held in
      /// sGXsfl_43_idx. Run it before a row's controls are rendered or read, because rows are told
      /// apart only by this suffix. For example, an index of 0001 gives FOLIOINICIAL_0001 and
      /// FOLIOESTADO_0001.
      /// </summary>
      protected void SubsflControlProps_432( )
      {
         edtavNro_Internalname = "vNRO_"+sGXsfl_43_idx;
         edtSistemaID_Internalname = "SISTEMAID_"+sGXsfl_43_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_43_idx;
         dynInvoiceSiglaSII_Internalname = "INVOICESIGLASII_"+sGXsfl_43_idx;
         edtavImgeliminar_Internalname = "vIMGELIMINAR_"+sGXsfl_43_idx;
         edtFolioInicial_Internalname = "FOLIOINICIAL_"+sGXsfl_43_idx;
         edtFolioFinal_Internalname = "FOLIOFINAL_"+sGXsfl_43_idx;
         edtFolioUsado_Internalname = "FOLIOUSADO_"+sGXsfl_43_idx;
         edtFolioFechaInicial_Internalname = "FOLIOFECHAINICIAL_"+sGXsfl_43_idx;
         edtFolioCritico_Internalname = "FOLIOCRITICO_"+sGXsfl_43_idx;
         edtFolioTolerancia_Internalname = "FOLIOTOLERANCIA_"+sGXsfl_43_idx;
         edtFolioEmitidos_Internalname = "FOLIOEMITIDOS_"+sGXsfl_43_idx;
         edtFolioAnulados_Internalname = "FOLIOANULADOS_"+sGXsfl_43_idx;
         edtFolioFaltante_Internalname = "FOLIOFALTANTE_"+sGXsfl_43_idx;
         cmbFolioEstado_Internalname = "FOLIOESTADO_"+sGXsfl_43_idx;
         edtFolioCantidad_Internalname = "FOLIOCANTIDAD_"+sGXsfl_43_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_43_fel_idx instead of sGXsfl_43_idx. Keep the column
      /// list and prefixes identical to SubsflControlProps_432. Otherwise the same row would get
      /// different control names depending on which index was used.
      /// </summary>
      protected void SubsflControlProps_fel_432( )
      {
         edtavNro_Internalname = "vNRO_"+sGXsfl_43_fel_idx;
         edtSistemaID_Internalname = "SISTEMAID_"+sGXsfl_43_fel_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_43_fel_idx;
         dynInvoiceSiglaSII_Internalname = "INVOICESIGLASII_"+sGXsfl_43_fel_idx;
         edtavImgeliminar_Internalname = "vIMGELIMINAR_"+sGXsfl_43_fel_idx;
         edtFolioInicial_Internalname = "FOLIOINICIAL_"+sGXsfl_43_fel_idx;
         edtFolioFinal_Internalname = "FOLIOFINAL_"+sGXsfl_43_fel_idx;
         edtFolioUsado_Internalname = "FOLIOUSADO_"+sGXsfl_43_fel_idx;
         edtFolioFechaInicial_Internalname = "FOLIOFECHAINICIAL_"+sGXsfl_43_fel_idx;
         edtFolioCritico_Internalname = "FOLIOCRITICO_"+sGXsfl_43_fel_idx;
         edtFolioTolerancia_Internalname = "FOLIOTOLERANCIA_"+sGXsfl_43_fel_idx;
         edtFolioEmitidos_Internalname = "FOLIOEMITIDOS_"+sGXsfl_43_fel_idx;
         edtFolioAnulados_Internalname = "FOLIOANULADOS_"+sGXsfl_43_fel_idx;
         edtFolioFaltante_Internalname = "FOLIOFALTANTE_"+sGXsfl_43_fel_idx;
         cmbFolioEstado_Internalname = "FOLIOESTADO_"+sGXsfl_43_fel_idx;
         edtFolioCantidad_Internalname = "FOLIOCANTIDAD_"+sGXsfl_43_fel_idx;
      }
   }
}
