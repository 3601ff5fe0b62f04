/*
 * Runs a procedure whose work is done by a class named aexceldoctos, which is looked up by name at
 * run time; eight values go in and are copied back out. Callers can use execute for an inline run,
 * executeUdp to get the last value as a return, or executeSubmit to queue a copy in the
 * background. Each path loads the values into the AV fields, calls initialize, then
 * executePrivate. executePrivate invokes the loaded class and ends with cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public class exceldoctos : GXProcedure {
		private short AV3TipoDTE ;
		private long AV7Folio ;
		private long AV8vFolio ;
		private string AV2tbcountry ;
		private string AV6SistemaIDp ;
		private string AV9RutRecep ;
		private DateTime AV4Fecha ;
		private DateTime AV5FechaTer ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private short aP1_TipoDTE ;
		private DateTime aP2_Fecha ;
		private DateTime aP3_FechaTer ;
		private string aP4_SistemaIDp ;
		private long aP5_Folio ;
		private long aP6_vFolio ;
		private string aP7_RutRecep ;
		private Object[] args ;
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores. IsMain is set to true,
		/// so cleanup later closes this context's connections.
		/// </summary>
		public exceldoctos( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public exceldoctos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies each ref argument into its field, runs the procedure, then writes the fields
		/// back, so any change made by the loaded class reaches the caller.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref short aP1_TipoDTE ,
							 ref DateTime aP2_Fecha ,
							 ref DateTime aP3_FechaTer ,
							 ref string aP4_SistemaIDp ,
							 ref long aP5_Folio ,
							 ref long aP6_vFolio ,
							 ref string aP7_RutRecep )
		{
			this.AV2tbcountry = aP0_tbcountry;
			this.AV3TipoDTE = aP1_TipoDTE;
			this.AV4Fecha = aP2_Fecha;
			this.AV5FechaTer = aP3_FechaTer;
			this.AV6SistemaIDp = aP4_SistemaIDp;
			this.AV7Folio = aP5_Folio;
			this.AV8vFolio = aP6_vFolio;
			this.AV9RutRecep = aP7_RutRecep;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV2tbcountry;
			aP1_TipoDTE=this.AV3TipoDTE;
			aP2_Fecha=this.AV4Fecha;
			aP3_FechaTer=this.AV5FechaTer;
			aP4_SistemaIDp=this.AV6SistemaIDp;
			aP5_Folio=this.AV7Folio;
			aP6_vFolio=this.AV8vFolio;
			aP7_RutRecep=this.AV9RutRecep;
		}

		public string executeUdp( ref string aP0_tbcountry ,
								  ref short aP1_TipoDTE ,
								  ref DateTime aP2_Fecha ,
								  ref DateTime aP3_FechaTer ,
								  ref string aP4_SistemaIDp ,
								  ref long aP5_Folio ,
								  ref long aP6_vFolio )
		{
			// The eighth argument is the aP7_RutRecep field, which this class never assigns, so
			// null goes in. The caller sees that value only through the return.
			execute(ref aP0_tbcountry, ref aP1_TipoDTE, ref aP2_Fecha, ref aP3_FechaTer, ref aP4_SistemaIDp, ref aP5_Folio, ref aP6_vFolio, ref aP7_RutRecep);
			return AV9RutRecep ;
		}

		public void executeSubmit( ref string aP0_tbcountry ,
								   ref short aP1_TipoDTE ,
								   ref DateTime aP2_Fecha ,
								   ref DateTime aP3_FechaTer ,
								   ref string aP4_SistemaIDp ,
								   ref long aP5_Folio ,
								   ref long aP6_vFolio ,
								   ref string aP7_RutRecep )
		{
			// A fresh instance with its own context carries the inputs. SetSubmitInitialConfig
			// takes settings from this context before initialize runs.
			exceldoctos objexceldoctos;
			objexceldoctos = new exceldoctos();
			objexceldoctos.AV2tbcountry = aP0_tbcountry;
			objexceldoctos.AV3TipoDTE = aP1_TipoDTE;
			objexceldoctos.AV4Fecha = aP2_Fecha;
			objexceldoctos.AV5FechaTer = aP3_FechaTer;
			objexceldoctos.AV6SistemaIDp = aP4_SistemaIDp;
			objexceldoctos.AV7Folio = aP5_Folio;
			objexceldoctos.AV8vFolio = aP6_vFolio;
			objexceldoctos.AV9RutRecep = aP7_RutRecep;
			objexceldoctos.context.SetSubmitInitialConfig(context);
			objexceldoctos.initialize();
			Submit( executePrivateCatch,objexceldoctos);
			// These write-backs read this instance's fields, not the queued instance's, so nothing
			// the background run produces comes back through the ref arguments.
			aP0_tbcountry=this.AV2tbcountry;
			aP1_TipoDTE=this.AV3TipoDTE;
			aP2_Fecha=this.AV4Fecha;
			aP3_FechaTer=this.AV5FechaTer;
			aP4_SistemaIDp=this.AV6SistemaIDp;
			aP5_Folio=this.AV7Folio;
			aP6_vFolio=this.AV8vFolio;
			aP7_RutRecep=this.AV9RutRecep;
		}

		/// <summary>
		/// Runs the instance passed as state. Any exception is logged to the event log under
		/// "Design" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((exceldoctos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The values go into an object array because the target type is found by name.
			// ClassLoader.Execute creates aexceldoctos with the context as its constructor
			// argument and calls its execute method with this array.
			args = new object[] {AV2tbcountry, (short)AV3TipoDTE, (DateTime)AV4Fecha, (DateTime)AV5FechaTer, (string)AV6SistemaIDp, (long)AV7Folio, (long)AV8vFolio, (string)AV9RutRecep};
			ClassLoader.Execute("aexceldoctos","GeneXus.Programs","aexceldoctos", new Object[] {context}, "execute", args);
			// Results are read back only when the array is non-null and still holds eight slots.
			// Otherwise the fields keep their input values.
			if ( args != null && args.Length == 8 )
			{
				AV2tbcountry = (string)(args[0]);
				AV3TipoDTE = (short)(args[1]);
				AV4Fecha = (DateTime)(args[2]);
				AV5FechaTer = (DateTime)(args[3]);
				AV6SistemaIDp = (string)(args[4]);
				AV7Folio = (long)(args[5]);
				AV8vFolio = (long)(args[6]);
				AV9RutRecep = (string)(args[7]);
			}
			cleanup();
		}

		/// <summary>
		/// No commit happens here. Connections are closed only for a standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
