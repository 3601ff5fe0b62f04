/*
 * Reports whether one document already has a signature code. execute copies the country, document
 * type and folio into fields, and initialize builds the buffers and the one cursor defined in
 * pbuscafoliosmsg__default. executePrivate then runs that query and sets the flag to 1 if any
 * matching row has a non-null, non-zero code. The flag starts at 0, so a document with no row
 * gives 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Says whether a document already has its signature response: existesmsg is 1 when the
	/// document of that type and folio has a signature code, else 0.
	/// </summary>
	public class pbuscafoliosmsg : GXProcedure
	{
		/// <summary>
		/// With no context given, this constructor creates and loads its own, so IsMain is true and
		/// cleanup closes the connections it opened.
		/// </summary>
		public pbuscafoliosmsg( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// With a caller's context, IsMain stays false and cleanup leaves the shared connections
		/// open for the caller.
		/// </summary>
		public pbuscafoliosmsg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbcountry ,
		                     ref string aP1_SistemaID ,
		                     ref short aP2_InvoiceSiglaSii ,
		                     ref long aP3_FolioUsado ,
		                     ref short aP4_existesmsg )
		{
			this.AV8tbcountry = aP0_tbcountry;
			this.AV9SistemaID = aP1_SistemaID;
			this.AV10InvoiceSiglaSii = aP2_InvoiceSiglaSii;
			this.AV11FolioUsado = aP3_FolioUsado;
			// Reset before the query so that no rows, or only null or zero codes, return 0.
			this.AV12existesmsg = 0;
			// initialize must run before executePrivate because it creates pr_default and the
			// one-element arrays the cursor fills on each fetch.
			initialize();
			executePrivate();
			aP4_existesmsg=this.AV12existesmsg;
		}

		void executePrivate( )
		{
			/* Using cursor P003A2 */
			pr_default.execute(0, new Object[] {AV8tbcountry, AV10InvoiceSiglaSii, AV11FolioUsado});
			// Status 101 marks the end of the result set, and each readNext overwrites the single
			// buffer slot with the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A49SiiCodeSignature = P003A2_A49SiiCodeSignature[0];
				n49SiiCodeSignature = P003A2_n49SiiCodeSignature[0];
				// A null code and a zero code both count as absent. One qualifying row sets 1, and
				// later rows can't set it back to 0.
				if ( ! n49SiiCodeSignature && ( A49SiiCodeSignature != 0 ) )
				{
					AV12existesmsg = 1;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P003A2_A49SiiCodeSignature = new short[1] ;
			P003A2_n49SiiCodeSignature = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pbuscafoliosmsg__default(),
				new Object[][] {
					new Object[] {
					P003A2_A49SiiCodeSignature, P003A2_n49SiiCodeSignature
					}
				}
			);
		}

		private short AV10InvoiceSiglaSii ;
		private short AV12existesmsg ;
		private short A49SiiCodeSignature ;
		private long AV11FolioUsado ;
		private string AV8tbcountry ;
		private string AV9SistemaID ;
		private bool n49SiiCodeSignature ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003A2_A49SiiCodeSignature ;
		private bool[] P003A2_n49SiiCodeSignature ;
	}
}
