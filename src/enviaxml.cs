using GeneXus.Application;
namespace GeneXus.Programs {
	/// <summary>
	/// Sends a local document's XML file to the tax authority by FTP: the same job, with the same
	/// parameters (country, type, folio, file name, local file, system), as pexpenviaxml does for an
	/// export document, so it is that procedure under the name its callers use.
	/// </summary>
	public class enviaxml : pexpenviaxml
	{
		public enviaxml( ) : base( )
		{
		}

		public enviaxml( IGxContext context ) : base( context )
		{
		}
	}
}
