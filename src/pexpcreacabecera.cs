/*
 * Creates one export header row in Exportacion. execute copies its by-ref arguments into fields,
 * initialize builds the cursor buffers and takes today's date, and executePrivate runs the steps
 * in order. It reads the company and system ID, asks pfolio for a folio and commits. It inserts
 * the header only when that folio is non-zero and then calls pexpcreaevento. cleanup commits
 * again, and closes connections only when the procedure made its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Creates the header of a new export document of one type: the next folio of the export system's
	/// folio range (pfolio), dated today, state IN, with its form, its user and the company as issuer.
	/// The folio is given back; it stays 0, and no header is written, when no range has one left.
	/// </summary>
	public class pexpcreacabecera : GXProcedure
	{
		/// <summary>
		/// Standalone use: makes and owns a new context and loads its data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public pexpcreacabecera( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Called from another procedure: the caller's context is shared, so the commits made here
		/// also commit pending work in that context, and IsMain false leaves the connections open.
		/// </summary>
		public pexpcreacabecera( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Each argument is copied into a field before the run and back after it, so whatever the
		/// run or pfolio leaves in those fields reaches the caller.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref short aP1_TipoDTE ,
							 ref long aP2_Folio ,
							 ref string aP3_Usuario ,
							 ref string aP4_ExpDTEForma )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9TipoDTE = aP1_TipoDTE;
			this.AV10Folio = aP2_Folio;
			this.AV11Usuario = aP3_Usuario;
			this.AV12ExpDTEForma = aP4_ExpDTEForma;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV8tbCountry;
			aP1_TipoDTE=this.AV9TipoDTE;
			aP2_Folio=this.AV10Folio;
			aP3_Usuario=this.AV11Usuario;
			aP4_ExpDTEForma=this.AV12ExpDTEForma;
		}

		/// <summary>
		/// The company and the export system come from the country's export parameters (code 6);
		/// the folio is committed as soon as it is taken, as creacabeceradte does for the DTEs.
		/// </summary>
		void executePrivate( )
		{
			// pfolio gets the folio by reference starting from 0, so the test below sees a
			// non-zero value only when pfolio set one.
			AV10Folio = 0;
			/* Using cursor P00XC2 */
			pr_default.execute(0, new Object[] {AV8tbCountry});
			// Only the first company row is used; with none, the company fields keep their
			// initialize values and pfolio gets an empty system ID.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A103EmpRut = P00XC2_A103EmpRut[0];
				A101EmpDig = P00XC2_A101EmpDig[0];
				A102EmpNombre = P00XC2_A102EmpNombre[0];
				A111ParSistemaID = P00XC2_A111ParSistemaID[0];
				AV13EmpRut = A103EmpRut;
				AV14EmpDig = A101EmpDig;
				AV15EmpNombre = A102EmpNombre;
				AV16SistemaID = A111ParSistemaID;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			new pfolio(context ).execute( ref  AV8tbCountry, ref  AV16SistemaID, ref  AV9TipoDTE, ref  AV10Folio) ;
			context.CommitDataStores( "pexpcreacabecera", pr_default);
			if ( 0L != AV10Folio )
			{
				/*
					INSERT RECORD ON TABLE Exportacion

				*/
				A706ExpDTETipo = AV9TipoDTE;
				A705ExpDTEFolio = AV10Folio;
				A704ExpDTEFecha = Gx_date;
				A703ExpDTEEstado = "IN";
				A745ExpDTEForma = AV12ExpDTEForma;
				A755ExpUsuario = AV11Usuario;
				// Worked example: EmpRut 12345678 and EmpDig K give Str "  12345678", trimmed,
				// then "12345678-K"; a 10-digit EmpRut gives 12 characters, the width of
				// ExpRutEmisor.
				A752ExpRutEmisor = StringUtil.Trim( StringUtil.Str( (decimal)(AV13EmpRut), 10, 0)) + "-" + StringUtil.Trim( AV14EmpDig);
				A753ExpRznSocEmis = StringUtil.Trim( AV15EmpNombre);
				/* Using cursor P00XC3 */
				pr_default.execute(1, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A704ExpDTEFecha, A703ExpDTEEstado, A745ExpDTEForma, A755ExpUsuario, A752ExpRutEmisor, A753ExpRznSocEmis});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("Exportacion");
				// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
				// other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Runs after the insert whatever its status, with the same country, folio, type
				// and user.
				new pexpcreaevento(context ).execute( AV8tbCountry, AV10Folio, AV9TipoDTE, AV11Usuario) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// This second commit covers the header insert and the work pexpcreaevento did on the
			// same context.
			context.CommitDataStores( "pexpcreacabecera", pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Single-element buffers that cursor 0 fills per row; their order here must match case
			// 0 of pexpcreacabecera__default.getResults.
			P00XC2_A103EmpRut = new long[1] ;
			P00XC2_A101EmpDig = new string[] {""} ;
			P00XC2_A102EmpNombre = new string[] {""} ;
			P00XC2_A111ParSistemaID = new string[] {""} ;
			A101EmpDig = "";
			A102EmpNombre = "";
			A111ParSistemaID = "";
			AV14EmpDig = "";
			AV15EmpNombre = "";
			AV16SistemaID = "";
			A703ExpDTEEstado = "";
			A745ExpDTEForma = "";
			A755ExpUsuario = "";
			A752ExpRutEmisor = "";
			A753ExpRznSocEmis = "";
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new pexpcreacabecera__default(),
				new Object[][] {
					new Object[] {
					P00XC2_A103EmpRut, P00XC2_A101EmpDig, P00XC2_A102EmpNombre, P00XC2_A111ParSistemaID
					}
					, new Object[] {
					}
				}
			);
			// The date is taken once here, so the header carries the day initialize ran.
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV9TipoDTE ;
		private short A706ExpDTETipo ;
		private long AV10Folio ;
		private long A705ExpDTEFolio ;
		private long A103EmpRut ;
		private long AV13EmpRut ;
		private string AV8tbCountry ;
		private string AV11Usuario ;
		private string AV12ExpDTEForma ;
		private string A101EmpDig ;
		private string A102EmpNombre ;
		private string A111ParSistemaID ;
		private string AV14EmpDig ;
		private string AV15EmpNombre ;
		private string AV16SistemaID ;
		private string A703ExpDTEEstado ;
		private string A745ExpDTEForma ;
		private string A755ExpUsuario ;
		private string A752ExpRutEmisor ;
		private string A753ExpRznSocEmis ;
		private string Gx_emsg ;
		private DateTime A704ExpDTEFecha ;
		private DateTime Gx_date ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00XC2_A103EmpRut ;
		private string[] P00XC2_A101EmpDig ;
		private string[] P00XC2_A102EmpNombre ;
		private string[] P00XC2_A111ParSistemaID ;
	}

}
