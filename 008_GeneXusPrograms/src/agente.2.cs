using Misc;
using System;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.SubmitThreadPool;
namespace GeneXus.Programs
{
	public partial class agente : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Snaps the indicator and business-line values to entries their lists accept, then marks
		/// each as not null. A list with no items is skipped, so the field keeps its value and null
		/// flag.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbGDAgente.ItemCount > 0 )
			{
				// The value goes to text with width 4 and 0 decimals, is matched against the list,
				// and is parsed back to a short.
				A481GDAgente = (short)(NumberUtil.Val( cmbGDAgente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A481GDAgente), 4, 0))), "."));
				n481GDAgente = false;
				AssignAttri("", false, "A481GDAgente", StringUtil.LTrimStr( (decimal)(A481GDAgente), 4, 0));
			}
			if ( dynGiroCodigo.ItemCount > 0 )
			{
				A482GiroCodigo = (short)(NumberUtil.Val( dynGiroCodigo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A482GiroCodigo), 4, 0))), "."));
				n482GiroCodigo = false;
				AssignAttri("", false, "A482GiroCodigo", StringUtil.LTrimStr( (decimal)(A482GiroCodigo), 4, 0));
			}
		}

		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput( ) ;
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				/* Form start */
				DrawControls( ) ;
				// Runs after DrawControls, so the values are checked once the lists have been
				// drawn.
				fix_multi_value_controls( ) ;
			}
		}
		#pragma warning restore 162
	}

}
