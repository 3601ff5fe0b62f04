/*
 * Tears down the page by flushing its output buffer, closing its open data cursors, and closing
 * connections when it runs as the main program.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class exportacionmarca : GXDataArea
	{
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(38);
			pr_default.close(20);
			pr_default.close(39);
			pr_default.close(40);
			pr_default.close(41);
		}

		#region Cleanup
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections stay open when IsMain is false.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		#endregion
	}
}
