/*
 * Serves an HTTP request by reading four parameters, passing them to wsemitidoslocal and writing
 * the returned object as the XML body. webExecute fixes the order of steps: initialize creates the
 * response object, the parameters are parsed, executePrivate calls the service and writes the
 * reply, and cleanup closes connections and exits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The address of the web service wsemitidoslocal:
	/// awsemitidoslocal.aspx?usuario,password,TipoDTE,Folio (or the same by name) runs it and answers
	/// its SdtSDTSalida as XML.
	/// </summary>
	public class awsemitidoslocal : GXWebProcedure
	{
		public override void webExecute( )
		{
			initialize();
			AV12usuario = GetPar( "usuario");
			AV29password = GetPar( "password");
			AV11TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
			AV8Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
			executePrivate();
			cleanup();
		}

		public awsemitidoslocal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		void executePrivate( )
		{
			// The arguments go by ref, so the service may overwrite the four fields. Only its
			// return value is sent back to the client.
			AV10sdtSalida = new wsemitidoslocal(context).executeUdp(ref AV12usuario, ref AV29password, ref AV11TipoDTE, ref AV8Folio);
			// The content type is set before the body string is added to the response.
			AV13response.AppendHeader("Content-Type", "text/xml; charset=utf-8");
			AV13response.AddString(AV10sdtSalida.ToXml());
		}

		public override void cleanup( )
		{
			base.cleanup( );
			// Connections are closed only when this instance is the main program, which the
			// constructor sets with IsMain.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12usuario = "";
			AV29password = "";
			AV13response = new GxHttpResponse( context);
		}

		private short AV11TipoDTE ;
		private long AV8Folio ;
		private string AV12usuario ;
		private string AV29password ;
		private GxHttpResponse AV13response ;
		private SdtSDTSalida AV10sdtSalida ;
	}

}
