/*
 * For every DTESii document of a country issued on or after a given date, in state EN, AU or PS
 * and of any type except 52, calls copiapdf once with values derived from the row. executePrivate
 * walks cursor 0, turns the numeric type into a type name, formats the SII and internal folios as
 * text, and maps state EN to EM. These values go to copiapdf by reference, together with the issue
 * date and the user. The procedure writes nothing itself, and cleanup closes connections only when
 * it runs standalone.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class ptraepdf : GXProcedure {
		/// <summary>
		/// Standalone constructor with its own context (IsMain true); initialize is left to
		/// execute.
		/// </summary>
		public ptraepdf()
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

		public ptraepdf( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
							 ref DateTime aP1_FchEmis ,
							 ref string aP2_Usuario )
		{
			this.AV12tbCountry = aP0_tbCountry;
			this.AV15FchEmis = aP1_FchEmis;
			this.AV14Usuario = aP2_Usuario;
			// AV15FchEmis is only read, so aP1_FchEmis comes back unchanged. The country and user
			// come back as copiapdf leaves them, because they are passed to it by reference.
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV12tbCountry;
			aP1_FchEmis=this.AV15FchEmis;
			aP2_Usuario=this.AV14Usuario;
		}

		public string executeUdp( ref string aP0_tbCountry ,
								  ref DateTime aP1_FchEmis )
		{
			// The user slot is the instance field aP2_Usuario; the value returned is AV14Usuario
			// after the run.
			execute(ref aP0_tbCountry, ref aP1_FchEmis, ref aP2_Usuario);
			return AV14Usuario ;
		}

		/// <summary>
		/// The ref arguments are written back from the submitted instance, which holds them as they
		/// were passed, so they do not reflect the result of the queued run.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
									ref DateTime aP1_FchEmis ,
									ref string aP2_Usuario )
		{
			ptraepdf objptraepdf;
			objptraepdf = new ptraepdf();
			objptraepdf.AV12tbCountry = aP0_tbCountry;
			objptraepdf.AV15FchEmis = aP1_FchEmis;
			objptraepdf.AV14Usuario = aP2_Usuario;
			objptraepdf.context.SetSubmitInitialConfig(context);
			objptraepdf.initialize();
			Submit( executePrivateCatch,objptraepdf);
			aP0_tbCountry=objptraepdf.AV12tbCountry;
			aP1_FchEmis=objptraepdf.AV15FchEmis;
			aP2_Usuario=objptraepdf.AV14Usuario;
		}

		/// <summary>
		/// Callback used by Submit: any exception is logged under "Design" and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((ptraepdf)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P001J2 */
			pr_default.execute(0, new Object[] {AV12tbCountry, AV15FchEmis});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A14TipoDTE = P001J2_A14TipoDTE[0];
				A16FchEmis = P001J2_A16FchEmis[0];
				n16FchEmis = P001J2_n16FchEmis[0];
				A67SiiEstado = P001J2_A67SiiEstado[0];
				n67SiiEstado = P001J2_n67SiiEstado[0];
				A1tbCountry = P001J2_A1tbCountry[0];
				A15Folio = P001J2_A15Folio[0];
				A28FolioInterno = P001J2_A28FolioInterno[0];
				n28FolioInterno = P001J2_n28FolioInterno[0];
				// Maps the numeric SII document type to the type name that copiapdf receives: 33
				// Invoice, 34 Service, 61 Creditnote, 39 Boletas; any other type gets an empty name,
				// never the previous row's.
				AV8InvoiceType = "";
				if ( A14TipoDTE == 33 )
				{
					AV8InvoiceType = "Invoice";
				}
				else
				{
					if ( A14TipoDTE == 34 )
					{
						AV8InvoiceType = "Service";
					}
					else
					{
						if ( A14TipoDTE == 61 )
						{
							AV8InvoiceType = "Creditnote";
						}
						else
						{
							if ( A14TipoDTE == 52 )
							{
								AV8InvoiceType = "Deliverynote";
							}
							else
							{
								if ( A14TipoDTE == 39 )
								{
									AV8InvoiceType = "Boletas";
								}
							}
						}
					}
				}
				AV9InvoiceSiglaSII = A14TipoDTE;
				// Example: Folio 1501 becomes "1501"; Str formats it at width 10 with no decimals,
				// and Trim drops the padding.
				AV10InvoiceNumberSII = StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0));
				// Only the value 0 selects the fallback to the SII folio, and n28FolioInterno is
				// not consulted. With FolioInterno 0 and Folio 1501, both numbers passed are
				// "1501".
				if ( 0 == A28FolioInterno )
				{
					AV11InvoiceNumber = AV10InvoiceNumberSII;
				}
				else
				{
					AV11InvoiceNumber = StringUtil.Trim( StringUtil.Str( (decimal)(A28FolioInterno), 10, 0));
				}
				// Only EN is renamed, to EM; AU and PS, the other states the query allows, pass
				// through as read.
				if ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 )
				{
					AV16InvoiceEstado = "EM";
				}
				else
				{
					AV16InvoiceEstado = A67SiiEstado;
				}
				// Called once per row within this context; the date passed is the row's issue date
				// A16FchEmis, not the filter date.
				new GeneXus.Programs.copiapdf(context ).execute( ref  AV12tbCountry, ref  AV8InvoiceType, ref  AV11InvoiceNumber, ref  AV10InvoiceNumberSII, ref  AV9InvoiceSiglaSII, ref  A16FchEmis, ref  AV14Usuario, ref  AV16InvoiceEstado) ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// No data is written here, so cleanup only closes connections for a standalone instance
		/// and exits.
		/// </summary>
		public override void cleanup( )
		{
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
			scmdbuf = "";
			P001J2_A14TipoDTE = new short[1] ;
			P001J2_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
			P001J2_n16FchEmis = new bool[] {false} ;
			P001J2_A67SiiEstado = new string[] {""} ;
			P001J2_n67SiiEstado = new bool[] {false} ;
			P001J2_A1tbCountry = new string[] {""} ;
			P001J2_A15Folio = new long[1] ;
			P001J2_A28FolioInterno = new long[1] ;
			P001J2_n28FolioInterno = new bool[] {false} ;
			A16FchEmis = DateTime.MinValue;
			A67SiiEstado = "";
			A1tbCountry = "";
			AV8InvoiceType = "";
			AV10InvoiceNumberSII = "";
			AV11InvoiceNumber = "";
			AV16InvoiceEstado = "";
			// The nine buffers at index 0 receive cursor 0's columns in the order getResults
			// writes them.
			pr_default = new DataStoreProvider(context, new ptraepdf__default(),
				new Object[][] {
					new Object[] {
					P001J2_A14TipoDTE, P001J2_A16FchEmis, P001J2_n16FchEmis, P001J2_A67SiiEstado, P001J2_n67SiiEstado, P001J2_A1tbCountry, P001J2_A15Folio, P001J2_A28FolioInterno, P001J2_n28FolioInterno
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A14TipoDTE ;
		private short AV9InvoiceSiglaSII ;
		private long A15Folio ;
		private long A28FolioInterno ;
		private string AV12tbCountry ;
		private string AV14Usuario ;
		private string scmdbuf ;
		private string A67SiiEstado ;
		private string A1tbCountry ;
		private string AV8InvoiceType ;
		private string AV10InvoiceNumberSII ;
		private string AV11InvoiceNumber ;
		private string AV16InvoiceEstado ;
		private DateTime AV15FchEmis ;
		private DateTime A16FchEmis ;
		private bool n16FchEmis ;
		private bool n67SiiEstado ;
		private bool n28FolioInterno ;
		private string aP0_tbCountry ;
		private DateTime aP1_FchEmis ;
		private string aP2_Usuario ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P001J2_A14TipoDTE ;
		private DateTime[] P001J2_A16FchEmis ;
		private bool[] P001J2_n16FchEmis ;
		private string[] P001J2_A67SiiEstado ;
		private bool[] P001J2_n67SiiEstado ;
		private string[] P001J2_A1tbCountry ;
		private long[] P001J2_A15Folio ;
		private long[] P001J2_A28FolioInterno ;
		private bool[] P001J2_n28FolioInterno ;
	}

	public class ptraepdf__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001J2;
				prmP001J2 = new Object[] {
					new ParDef("@AV12tbCountry",GXType.NVarChar,3,0) ,
					new ParDef("@AV15FchEmis",GXType.Date,8,0)
				};
				def = new CursorDef[] {
					new CursorDef("P001J2", "SELECT [TipoDTE], [FchEmis], [SiiEstado], [tbCountry], [Folio], [FolioInterno] FROM [DTESii] WITH (NOLOCK) WHERE ([tbCountry] = @AV12tbCountry) AND ([SiiEstado] IN ('EN','AU','PS')) AND ([FchEmis] >= @AV15FchEmis) AND ([TipoDTE] <> 52) ORDER BY [tbCountry] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001J2,100,GxCacheFrequency.OFF,true,false)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by 1-based position, and each null flag comes from wasNull on
				// the same position; SiiEstado is read at length 2 and tbCountry at length 3.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 2);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 3);
					((long[]) buf[6])[0] = rslt.getLong(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					return;
			}
		}

		 static CursorDef[] def ;
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			// Both parameters are non-nullable and are bound by the base class in ParDef order.
			base.setParameters(cursor, stmt, parms);
		}
	} ;
}
