/*
 * Works out the application's root folder from where the running assembly was loaded. It takes the
 * directory of the assembly's code base, turns that URI into a local path and cuts the trailing
 * "bin" off it. Callers use execute, which returns the path through an out parameter, or
 * executeUdp, which returns it. Both call initialize and then executePrivate, which stores the
 * path and runs cleanup.
 */
using System;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class getpathapp : GXProcedure
	{
		private string AV8PathApp ;
		private string aP0_PathApp ;

		public getpathapp( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		public getpathapp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_PathApp )
		{
			AV8PathApp = "" ;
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
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			string findstr = "bin";
			String newPath = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
			// The code base is a file URI, so LocalPath turns it into an ordinary file-system
			// path.
			newPath = new Uri(newPath).LocalPath;
			// Drops exactly three characters, so "C:\app\bin" becomes "C:\app\". A path shorter
			// than three characters would make Substring throw.
			newPath = newPath.Substring(0, newPath.Length - findstr.Length);
			AV8PathApp = newPath;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Only an instance made by the parameterless constructor owns its context and
				// closes its connections.
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8PathApp = "" ;
			context.Gx_err = 0;
		}

	}

}
