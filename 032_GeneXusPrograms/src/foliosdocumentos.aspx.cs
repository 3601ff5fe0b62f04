using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class foliosdocumentos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void fix_multi_value_controls( )
      {
         // Each field is only corrected when its control has items; an empty list leaves the
         // stored value as it is.
         if ( dynInvoiceSiglaSII.ItemCount > 0 )
         {
            // The value goes out as text, three digits with no decimals, and getValidValue returns
            // the allowed entry; the result is parsed back into a short.
            A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
            AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
         }
         if ( cmbFolioEnvioSap.ItemCount > 0 )
         {
            A509FolioEnvioSap = (short)(NumberUtil.Val( cmbFolioEnvioSap.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0))), "."));
            // Clearing the null flag marks the field as holding a value, because getValidValue
            // always yields one.
            n509FolioEnvioSap = false;
            AssignAttri("", false, "A509FolioEnvioSap", StringUtil.Str( (decimal)(A509FolioEnvioSap), 1, 0));
         }
         if ( cmbFolioAviso.ItemCount > 0 )
         {
            A618FolioAviso = (short)(NumberUtil.Val( cmbFolioAviso.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A618FolioAviso), 1, 0))), "."));
            n618FolioAviso = false;
            AssignAttri("", false, "A618FolioAviso", StringUtil.Str( (decimal)(A618FolioAviso), 1, 0));
         }
         if ( cmbFolioEstado.ItemCount > 0 )
         {
            A100FolioEstado = (short)(NumberUtil.Val( cmbFolioEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A100FolioEstado), 1, 0))), "."));
            n100FolioEstado = false;
            AssignAttri("", false, "A100FolioEstado", StringUtil.Str( (decimal)(A100FolioEstado), 1, 0));
         }
      }
      protected void Draw( )
      {
         // Ajax requests skip writing page output, but the controls are still prepared and
         // corrected below.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // This runs after DrawControls, so the controls already hold their item lists when the
            // values are checked.
            fix_multi_value_controls( ) ;
         }
      }
   }
}
