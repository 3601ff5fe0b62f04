/*
 * Reads rows from the first worksheet of a spreadsheet and inserts each one as a VinReferencia
 * record. The rows are read only when the operation code is exactly "C"; for any other code the
 * spreadsheet is opened and closed without a read. Reading starts at row 2 and stops at the first
 * row whose column 1 is blank after a right trim. Each row's chassis, folio and date go through
 * one INSERT cursor, defined in psubirarchivo__default, with fixed values for the other columns.
 * The inserts are committed together in cleanup once the loop is done.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;

namespace GeneXus.Programs
{
	public class psubirarchivo : GXProcedure
	{
		public psubirarchivo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public psubirarchivo()
		{
				context = new GxContext( );
				DataStoreUtil.LoadDataStores(context);
				dsAppBravarex = context.GetDataStore("AppBravarex");
				dsLanrabex = context.GetDataStore("Lanrabex");
				dsUserCore = context.GetDataStore("UserCore");
				dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// The ref arguments are copied into fields and then copied back, but executePrivate never
		/// changes them, so they return as they came in.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_usrCod ,
							 ref string aP2_Archivo1 ,
							 ref string aP3_Archivo ,
							 ref string aP4_Op )
		{
			this.AV15tbCountry = aP0_tbCountry;
			this.AV16usrCod = aP1_usrCod;
			this.AV10Archivo1 = aP2_Archivo1;
			this.AV9Archivo = aP3_Archivo;
			this.AV19Op = aP4_Op;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV15tbCountry;
			aP1_usrCod=this.AV16usrCod;
			aP2_Archivo1=this.AV10Archivo1;
			aP3_Archivo=this.AV9Archivo;
			aP4_Op=this.AV19Op;
		}

		public string executeUdp( ref string aP0_tbCountry ,
								  ref string aP1_usrCod ,
								  ref string aP2_Archivo1 ,
								  ref string aP3_Archivo )
		{
			execute(ref aP0_tbCountry, ref aP1_usrCod, ref aP2_Archivo1, ref aP3_Archivo, ref aP4_Op);
			return AV19Op ;
		}

		/// <summary>
		/// The procedure runs on a new instance whose context takes its settings from this one. It
		/// receives copies of the arguments and is started by Submit through executePrivateCatch.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_usrCod ,
								   ref string aP2_Archivo1 ,
								   ref string aP3_Archivo ,
								   ref string aP4_Op )
		{
			psubirarchivo objpsubirarchivo;
			objpsubirarchivo = new psubirarchivo();
			objpsubirarchivo.AV15tbCountry = aP0_tbCountry;
			objpsubirarchivo.AV16usrCod = aP1_usrCod;
			objpsubirarchivo.AV10Archivo1 = aP2_Archivo1;
			objpsubirarchivo.AV9Archivo = aP3_Archivo;
			objpsubirarchivo.AV19Op = aP4_Op;
			objpsubirarchivo.context.SetSubmitInitialConfig(context);
			objpsubirarchivo.initialize();
			Submit( executePrivateCatch,objpsubirarchivo);
			aP0_tbCountry=this.AV15tbCountry;
			aP1_usrCod=this.AV16usrCod;
			aP2_Archivo1=this.AV10Archivo1;
			aP3_Archivo=this.AV9Archivo;
			aP4_Op=this.AV19Op;
		}

		/// <summary>
		/// Writes the exception to the event log and then rethrows it, so the failure still reaches
		/// the code that ran Submit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((psubirarchivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV11ExcelPackage.excelpackageopen(AV10Archivo1);
			AV13ExcelWorksheet = AV12ExcelPos.excelposition(1, AV11ExcelPackage) ;
			// StrCmp must return 0, so only an exact "C" starts the import.
			if ( StringUtil.StrCmp(AV19Op, "C") == 0 )
			{
				// Row 1 is skipped, and reading begins at row 2.
				AV14fila = 2;
				AV8VinChasis = AV13ExcelWorksheet.cell(AV14fila, 1).gxTpr_Value;
				// A blank column-1 cell ends the import, so rows after the first gap are never
				// read.
				while ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8VinChasis)) )
				{
					AV18VinFolio = AV13ExcelWorksheet.cell(AV14fila, 2).gxTpr_Value;
					// Column 3 holds a day count. It is added to 1900-01-01 and then two days are
					// taken off, so a cell value of 3 gives 1900-01-02.
					AV17VinFecha = DateTimeUtil.DAdd(DateTimeUtil.DAdd(context.localUtil.YMDToD( 1900, 1, 1), (int)(NumberUtil.Val( AV13ExcelWorksheet.cell(AV14fila, 3).gxTpr_Value, "."))), -2);
					/* INSERT RECORD ON TABLE VinReferencia */
					A1tbCountry = AV15tbCountry;
					A576VinChasis = AV8VinChasis;
					A577VinTipoDte = 801;
					A578VinFolio = AV18VinFolio;
					A579VinFecha = AV17VinFecha;
					// Each n flag set to false sends the value it guards to its nullable column
					// instead of NULL.
					n579VinFecha = false;
					A580VinEstado = 0;
					n580VinEstado = false;
					A581VinGuiaDespacho = 0;
					n581VinGuiaDespacho = false;
					A582VinUsuario = AV16usrCod;
					n582VinUsuario = false;
					A583VinFechaIngreso = Gx_date;
					n583VinFechaIngreso = false;
					/* Using cursor P001K2 */
					pr_default.execute(0, new Object[] {A1tbCountry, A576VinChasis, A577VinTipoDte, A578VinFolio, n579VinFecha, A579VinFecha, n580VinEstado, A580VinEstado, n581VinGuiaDespacho, A581VinGuiaDespacho, n582VinUsuario, A582VinUsuario, n583VinFechaIngreso, A583VinFechaIngreso});
					pr_default.close(0);
					dsDefault.SmartCacheProvider.SetUpdated("VinReferencia") ;
					// The status is checked for each row but the loop goes on either way, so
					// Gx_err and Gx_emsg show only the result of the last insert.
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV14fila = (short)(AV14fila+1);
					AV8VinChasis = AV13ExcelWorksheet.cell(AV14fila, 1).gxTpr_Value;
				}
			}
			AV11ExcelPackage.dispose();
			cleanup();
		}

		public override void cleanup( )
		{
			// Every row inserted in the loop is committed here in one call, once the whole sheet
			// has been read.
			context.CommitDataStores("psubirarchivo",pr_default);
			CloseOpenCursors();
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
			AV11ExcelPackage = new SdtExcelPackage(context);
			AV13ExcelWorksheet = new SdtExcelWorksheet(context);
			AV12ExcelPos = new SdtExcelPos(context);
			AV8VinChasis = "";
			AV18VinFolio = "";
			AV17VinFecha = DateTime.MinValue;
			A1tbCountry = "";
			A576VinChasis = "";
			A578VinFolio = "";
			A579VinFecha = DateTime.MinValue;
			A582VinUsuario = "";
			A583VinFechaIngreso = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			Gx_emsg = "";
			// Cursor 0 of this provider is the P001K2 insert, defined in psubirarchivo__default.
			pr_default = new DataStoreProvider(context, new psubirarchivo__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			// Today's date, set here, is the value stored as VinFechaIngreso for every row of the
			// run.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV14fila ;
		private short A577VinTipoDte ;
		private short A580VinEstado ;
		private int GX_INS47 ;
		private long A581VinGuiaDespacho ;
		private string AV15tbCountry ;
		private string AV16usrCod ;
		private string AV10Archivo1 ;
		private string AV9Archivo ;
		private string AV19Op ;
		private string AV8VinChasis ;
		private string AV18VinFolio ;
		private string A1tbCountry ;
		private string A576VinChasis ;
		private string A578VinFolio ;
		private string A582VinUsuario ;
		private string Gx_emsg ;
		private DateTime AV17VinFecha ;
		private DateTime A579VinFecha ;
		private DateTime A583VinFechaIngreso ;
		private DateTime Gx_date ;
		private bool n579VinFecha ;
		private bool n580VinEstado ;
		private bool n581VinGuiaDespacho ;
		private bool n582VinUsuario ;
		private bool n583VinFechaIngreso ;
		private SdtExcelPos AV12ExcelPos ;
		private GeneXus.Data.IGxDataStore dsAppBravarex ;
		private GeneXus.Data.IGxDataStore dsLanrabex ;
		private GeneXus.Data.IGxDataStore dsUserCore ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_usrCod ;
		private string aP2_Archivo1 ;
		private string aP3_Archivo ;
		private string aP4_Op ;
		private IDataStoreProvider pr_default ;
		private SdtExcelPackage AV11ExcelPackage ;
		private SdtExcelWorksheet AV13ExcelWorksheet ;
	}

	/// <summary>
	/// Gives the provider a single update cursor that runs a parameterized INSERT into
	/// VinReferencia with nine parameters. The last five columns are declared nullable.
	/// </summary>
	public class psubirarchivo__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built on the first call and then shared
			// by every instance.
			if ( def == null )
			{
				Object[] prmP001K2;
				 prmP001K2 = new Object[] {
				new ParDef("@tbCountry", GXType.NChar, 3, 0) ,
				new ParDef("@VinChasis", GXType.NChar, 17, 0) ,
				new ParDef("@VinTipoDte", GXType.Int16, 3, 0) ,
				new ParDef("@VinFolio", GXType.NChar, 20, 0) ,
				new ParDef("@VinFecha", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("@VinEstado", GXType.Int16, 1, 0){Nullable=true} ,
				new ParDef("@VinGuiaDespacho", GXType.Int64, 10, 0){Nullable=true} ,
				new ParDef("@VinUsuario", GXType.NChar, 30, 0){Nullable=true} ,
				new ParDef("@VinFechaIngreso", GXType.Date, 8, 0){Nullable=true}
				};
				 def = new CursorDef[] {
					new CursorDef("P001K2", "INSERT INTO [VinReferencia]([tbCountry], [VinChasis], [VinTipoDte], [VinFolio], [VinFecha], [VinEstado], [VinGuiaDespacho], [VinUsuario], [VinFechaIngreso]) VALUES(@tbCountry, @VinChasis, @VinTipoDte, @VinFolio, @VinFecha, @VinEstado, @VinGuiaDespacho, @VinUsuario, @VinFechaIngreso)", GxErrorMask.GX_NOMASK,prmP001K2)
				};
			}
		}

		/// <summary>
		/// Left empty because the insert cursor returns no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public psubirarchivo__default() : base()
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
