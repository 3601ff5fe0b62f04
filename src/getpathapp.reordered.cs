/*
 * Computes the application's root folder from the location of the running assembly and hands it
 * back as an output string. The procedure runs in this order: initialize clears the result, then
 * executePrivate builds the path and calls cleanup. executeSubmit runs that same work on a new
 * instance through Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class getpathapp : GXProcedure
	{
		public getpathapp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Builds its own context and loads the data stores, so IsMain is true and cleanup will
		/// close the connections.
		/// </summary>
		public getpathapp()
		{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		public void execute( out string aP0_PathApp )
		{
			this.AV8PathApp = "" ;
			initialize();
			executePrivate();
			aP0_PathApp=this.AV8PathApp;
		}

		public string executeUdp( )
		{
			execute(out aP0_PathApp);
			return AV8PathApp ;
		}

		public void executeSubmit( out string aP0_PathApp )
		{
			getpathapp objgetpathapp;
			objgetpathapp = new getpathapp();
			objgetpathapp.AV8PathApp = "" ;
			objgetpathapp.context.SetSubmitInitialConfig(context);
			objgetpathapp.initialize();
			Submit( executePrivateCatch,objgetpathapp);
			aP0_PathApp=this.AV8PathApp;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getpathapp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			string BinFolder = "bin";
			// CodeBase is a file URI, so the folder taken from it is still in URI form until the
			// next line turns it into a local path.
			string Path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
			Path = new Uri(Path).LocalPath;
			// Drops the last three characters, the length of "bin", so for example C:\app\bin
			// becomes C:\app\.
			Path = Path.Substring(0, Path.Length - BinFolder.Length);
			AV8PathApp = Path;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created the context; a caller that
			// passed its own context keeps its connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{

		}

		public override void initialize( )
		{
			AV8PathApp = "";
			context.Gx_err = 0;
		}

		private string AV8PathApp ;
		private string aP0_PathApp ;
	}

}
