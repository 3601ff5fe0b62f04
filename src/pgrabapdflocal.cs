/*
 * Saves a PDF value on the SAPDocumentos row keyed by country, invoice type, invoice number and
 * SII number. If that row exists, only its SAPSIGPDF column is updated. If it does not, a new row
 * is inserted with SAPEstado 2 and the PDF. The procedure copies its ref inputs into AV fields and
 * builds the pr_default provider in initialize. executePrivate then runs cursors 0 to 2 from
 * pgrabapdflocal__default, and cleanup commits. Cursor indexes follow the array order in
 * getCursors, and the SELECT fills the P002X2 buffers through getResults.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pgrabapdflocal : GXProcedure
	{
		public pgrabapdflocal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Of the four data stores, only dsDefault is used later, to flag the SAPDocumentos
			// cache.
			dsAppBravarex = this.context.GetDataStore("AppBravarex");
			dsLanrabex = this.context.GetDataStore("Lanrabex");
			dsUserCore = this.context.GetDataStore("UserCore");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		public pgrabapdflocal( IGxContext context )
		{
			this.context = context;
			// With IsMain false, cleanup leaves the connections open for whoever owns the shared
			// context.
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_InvoiceType ,
							 ref string aP2_InvoiceNumber ,
							 ref string aP3_InvoiceNumberSII ,
							 ref string aP4_archivo )
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV10InvoiceType = aP1_InvoiceType;
			this.AV11InvoiceNumber = aP2_InvoiceNumber;
			this.AV12InvoiceNumberSII = aP3_InvoiceNumberSII;
			this.AV13archivo = aP4_archivo;
			// initialize creates pr_default, so it has to run before executePrivate opens any
			// cursor.
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV9tbCountry;
			aP1_InvoiceType=this.AV10InvoiceType;
			aP2_InvoiceNumber=this.AV11InvoiceNumber;
			aP3_InvoiceNumberSII=this.AV12InvoiceNumberSII;
			aP4_archivo=this.AV13archivo;
		}

		public string executeUdp( ref string aP0_tbCountry ,
								  ref string aP1_InvoiceType ,
								  ref string aP2_InvoiceNumber ,
								  ref string aP3_InvoiceNumberSII )
		{
			// Passes the aP4_archivo field as the fifth argument and returns AV13archivo once
			// execute has copied it back.
			execute(ref aP0_tbCountry, ref aP1_InvoiceType, ref aP2_InvoiceNumber, ref aP3_InvoiceNumberSII, ref aP4_archivo);
			return AV13archivo ;
		}

		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_InvoiceType ,
								   ref string aP2_InvoiceNumber ,
								   ref string aP3_InvoiceNumberSII ,
								   ref string aP4_archivo )
		{
			pgrabapdflocal objpgrabapdflocal;
			objpgrabapdflocal = new pgrabapdflocal();
			objpgrabapdflocal.AV9tbCountry = aP0_tbCountry;
			objpgrabapdflocal.AV10InvoiceType = aP1_InvoiceType;
			objpgrabapdflocal.AV11InvoiceNumber = aP2_InvoiceNumber;
			objpgrabapdflocal.AV12InvoiceNumberSII = aP3_InvoiceNumberSII;
			objpgrabapdflocal.AV13archivo = aP4_archivo;
			objpgrabapdflocal.context.SetSubmitInitialConfig(context);
			objpgrabapdflocal.initialize();
			Submit( executePrivateCatch,objpgrabapdflocal);
			aP0_tbCountry=this.AV9tbCountry;
			aP1_InvoiceType=this.AV10InvoiceType;
			aP2_InvoiceNumber=this.AV11InvoiceNumber;
			aP3_InvoiceNumberSII=this.AV12InvoiceNumberSII;
			aP4_archivo=this.AV13archivo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgrabapdflocal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception and then rethrows it, so the failure still reaches the
				// caller.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Stays 0 unless the SELECT finds a row, and that choice decides between update and
			// insert.
			AV8existe = 0;
			/* Using cursor P002X2 */
			pr_default.execute(0, new Object[] {AV9tbCountry, AV10InvoiceType, AV11InvoiceNumber, AV12InvoiceNumberSII});
			// Status 101 from cursor 0 means no more rows, so no matching row skips the loop
			// entirely.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A4SAPNumber = P002X2_A4SAPNumber[0];
				A113InvoiceNumber = P002X2_A113InvoiceNumber[0];
				A96InvoiceType = P002X2_A96InvoiceType[0];
				A1tbCountry = P002X2_A1tbCountry[0];
				A150SAPSIIXML = P002X2_A150SAPSIIXML[0];
				n150SAPSIIXML = P002X2_n150SAPSIIXML[0];
				A154SAPSIGPDF = P002X2_A154SAPSIGPDF[0];
				n154SAPSIGPDF = P002X2_n154SAPSIGPDF[0];
				// Replaces the stored PDF with the input value. Clearing the null flag makes the
				// UPDATE write that value instead of NULL.
				A154SAPSIGPDF = AV13archivo;
				n154SAPSIGPDF = false;
				AV8existe = 1;
				/* Using cursor P002X3 */
				pr_default.execute(1, new Object[] {n154SAPSIGPDF, A154SAPSIGPDF, A1tbCountry, A96InvoiceType, A113InvoiceNumber, A4SAPNumber});
				pr_default.close(1);
				// Marks cached SAPDocumentos data as changed so later cached reads don't return
				// the old PDF.
				dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No row matched all four key values, so a new row is inserted instead.
			if ( 0 == AV8existe )
			{
				A1tbCountry = AV9tbCountry;
				A96InvoiceType = AV10InvoiceType;
				A113InvoiceNumber = AV11InvoiceNumber;
				// The SII number is stored in the SAPNumber key column, the same column the SELECT
				// matched it against.
				A4SAPNumber = AV12InvoiceNumberSII;
				// New rows start with SAPEstado 2. SAPFecha, SAPHora, SAPMotivo and the XML
				// columns get the constants written into the INSERT.
				A311SAPEstado = 2;
				n311SAPEstado = false;
				A154SAPSIGPDF = AV13archivo;
				n154SAPSIGPDF = false;
				/* Using cursor P002X4 */
				pr_default.execute(2, new Object[] {A1tbCountry, A96InvoiceType, A113InvoiceNumber, A4SAPNumber, n311SAPEstado, A311SAPEstado, n154SAPSIGPDF, A154SAPSIGPDF});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos") ;
				// Status 1 after the insert is treated as a failed write: Gx_err becomes 1 and the
				// GXM_noupdate message is kept.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits this run's update or insert before the connections may be closed.
			context.CommitDataStores("pgrabapdflocal",pr_default);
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
			scmdbuf = "";
			// Each one-element array is an output buffer; getResults writes index 0 for the
			// current row.
			P002X2_A4SAPNumber = new string[] {""} ;
			P002X2_A113InvoiceNumber = new string[] {""} ;
			P002X2_A96InvoiceType = new string[] {""} ;
			P002X2_A1tbCountry = new string[] {""} ;
			P002X2_A150SAPSIIXML = new string[] {""} ;
			P002X2_n150SAPSIIXML = new bool[] {false} ;
			P002X2_A154SAPSIGPDF = new string[] {""} ;
			P002X2_n154SAPSIGPDF = new bool[] {false} ;
			A4SAPNumber = "";
			A113InvoiceNumber = "";
			A96InvoiceType = "";
			A1tbCountry = "";
			A150SAPSIIXML = "";
			A154SAPSIGPDF = "";
			Gx_emsg = "";
			// The three inner arrays line up with cursors 0, 1 and 2, and only the SELECT has
			// result buffers.
			pr_default = new DataStoreProvider(context, new pgrabapdflocal__default(),
				new Object[][] {
					new Object[] {
					P002X2_A4SAPNumber, P002X2_A113InvoiceNumber, P002X2_A96InvoiceType, P002X2_A1tbCountry, P002X2_A150SAPSIIXML, P002X2_n150SAPSIIXML, P002X2_A154SAPSIGPDF, P002X2_n154SAPSIGPDF
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8existe ;
		private short A311SAPEstado ;
		private int GX_INS23 ;
		private string AV9tbCountry ;
		private string AV10InvoiceType ;
		private string AV11InvoiceNumber ;
		private string AV12InvoiceNumberSII ;
		private string AV13archivo ;
		private string scmdbuf ;
		private string A4SAPNumber ;
		private string A113InvoiceNumber ;
		private string A96InvoiceType ;
		private string A1tbCountry ;
		private string A150SAPSIIXML ;
		private string Gx_emsg ;
		private bool n150SAPSIIXML ;
		private bool n154SAPSIGPDF ;
		private bool n311SAPEstado ;
		private string A154SAPSIGPDF;
		private IGxDataStore dsAppBravarex;
		private IGxDataStore dsLanrabex;
		private IGxDataStore dsUserCore;
		private IGxDataStore dsDefault;
		private string aP0_tbCountry ;
		private string aP1_InvoiceType ;
		private string aP2_InvoiceNumber ;
		private string aP3_InvoiceNumberSII ;
		private string aP4_archivo ;
		private IDataStoreProvider pr_default ;
		private string[] P002X2_A4SAPNumber ;
		private string[] P002X2_A113InvoiceNumber ;
		private string[] P002X2_A96InvoiceType ;
		private string[] P002X2_A1tbCountry ;
		private string[] P002X2_A150SAPSIIXML ;
		private bool[] P002X2_n150SAPSIIXML ;
		private string[] P002X2_A154SAPSIGPDF ;
		private bool[] P002X2_n154SAPSIGPDF ;
	}

	public class pgrabapdflocal__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// The definitions are static, so the first getCursors call builds them and every later
		/// instance reuses them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP002X2;
				 prmP002X2 = new Object[] {
				new ParDef("@AV9tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@AV10InvoiceType",GXType.NVarChar,20,0) ,
				new ParDef("@AV11InvoiceNumber",GXType.NVarChar,20,0) ,
				new ParDef("@AV12InvoiceNumberSII",GXType.NVarChar,20,0)
				} ;
				 Object[] prmP002X3;
				 prmP002X3 = new Object[] {
				new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@InvoiceType",GXType.NVarChar,20,0) ,
				new ParDef("@InvoiceNumber",GXType.NVarChar,20,0) ,
				new ParDef("@SAPNumber",GXType.NVarChar,20,0)
				} ;
				 Object[] prmP002X4;
				 prmP002X4 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@InvoiceType",GXType.NVarChar,20,0) ,
				new ParDef("@InvoiceNumber",GXType.NVarChar,20,0) ,
				new ParDef("@SAPNumber",GXType.NVarChar,20,0) ,
				new ParDef("@SAPEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true}
				} ;
				 def= new CursorDef[] {
						new CursorDef("P002X2", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [SAPDocumentos] WITH (UPDLOCK) WHERE [tbCountry] = @AV9tbCountry and [InvoiceType] = @AV10InvoiceType and [InvoiceNumber] = @AV11InvoiceNumber and [SAPNumber] = @AV12InvoiceNumberSII ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P002X3", "UPDATE [SAPDocumentos] SET [SAPSIGPDF]=@SAPSIGPDF  WHERE [tbCountry] = @tbCountry AND [InvoiceType] = @InvoiceType AND [InvoiceNumber] = @InvoiceNumber AND [SAPNumber] = @SAPNumber", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002X3)
					,new CursorDef("P002X4", "INSERT INTO [SAPDocumentos]([tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber], [SAPEstado], [SAPSIGPDF], [SAPFecha], [SAPHora], [SAPMotivo], [SAPSIIXML], [SAPSIGXML]) VALUES(@tbCountry, @InvoiceType, @InvoiceNumber, @SAPNumber, @SAPEstado, @SAPSIGPDF, convert( DATETIME, '17530101', 112 ), '', '', '', CONVERT(varbinary(1), ''))", GxErrorMask.GX_NOMASK,prmP002X4)
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 returns rows; the UPDATE and INSERT cursors have nothing to read back.
			switch ( cursor )
			{
					// Buffer positions follow the array order given in initialize. The PDF column
					// is fetched through getBLOBFile with a "pdf" extension, and wasNull gives the
					// null flags for columns 5 and 6.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 200);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getBLOBFile(6, "pdf", "");
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						return;
			}
		}

	}

}
