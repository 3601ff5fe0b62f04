/*
 * Declares the ten cursors pexpcreadtesii uses through its data store provider and copies each
 * read cursor's current row into that procedure's buffers. Positions 2 and 3 are inserts into
 * DTESIIError and ExportacionError, and the other eight read. The CursorDef array is built on the
 * first getCursors call and kept in a static field, so every instance shares one set of
 * definitions. Each ParDef list must follow the order the SQL names its parameters, and each
 * getResults case must read columns in SELECT order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The SQL of pexpcreadtesii: the country's parameters, the field rules, the error logs of the
	/// DTE and of the export document, the export header with its client, currency and payment
	/// method (its total summed from its lines), the company, the lines, the references, the port's
	/// customs country and the brand's name.
	/// </summary>
	public class pexpcreadtesii__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Position in this array is the cursor number passed to pr_default.execute, so moving an
		/// entry renumbers it; here P00267 is cursor 4 and P002612 cursor 9.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Built only while def is null; later calls and instances reuse the same static
			// definitions.
			if ( def == null )
			{
				Object[] prmP00262;
				// Reads every parameter row of one country, ordered by ParCodigo, not a single
				// code.
				prmP00262 = new Object[] {
				new ParDef("@AV60tbcountry",GXType.NChar,3,0)
				};
				Object[] prmP00263;
				// A rule is found only when country, DTE name and InvoiceSiglaSII all match; the
				// name is compared as a 40-character NChar.
				prmP00263 = new Object[] {
				new ParDef("@AV60tbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV16DTEName",GXType.NChar,40,0) ,
				new ParDef("@AV33InvoiceSiglaSII",GXType.Int16,3,0)
				};
				Object[] prmP00264;
				// Only tbCountry and DTESIIEstado may be sent as null; type, folio and name are
				// required.
				prmP00264 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@TipoDTE",GXType.Int16,3,0) ,
				new ParDef("@Folio",GXType.Int64,10,0) ,
				new ParDef("@DTEName",GXType.NChar,40,0) ,
				new ParDef("@DTESIIEstado",GXType.Int16,1,0){Nullable=true}
				};
				Object[] prmP00265;
				// Error row for an export document, keyed by its type and folio, with only the
				// state nullable.
				prmP00265 = new Object[] {
				new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
				new ParDef("@ExpDTEFolio",GXType.Int64,10,0) ,
				new ParDef("@ExpDTEName",GXType.NChar,40,0) ,
				new ParDef("@ExpDTESiiEstado",GXType.Int16,1,0){Nullable=true}
				};
				Object[] prmP00267;
				// The export header is read by both parts of its key, type then folio.
				prmP00267 = new Object[] {
				new ParDef("@AV61tipoDTE",GXType.Int16,3,0) ,
				new ParDef("@AV9Folio",GXType.Int64,10,0)
				};
				Object[] prmP00268;
				// No parameters: P00268 takes TOP 1 by EmpCod, the company with the lowest code,
				// whatever the country.
				prmP00268 = new Object[] {
				};
				Object[] prmP00269;
				// Lines of one header, returned in ExpLinNro order.
				prmP00269 = new Object[] {
				new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
				new ParDef("@ExpDTEFolio",GXType.Int64,10,0)
				};
				Object[] prmP002610;
				// References of one header, ordered by reference type and then folio.
				prmP002610 = new Object[] {
				new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
				new ParDef("@ExpDTEFolio",GXType.Int64,10,0)
				};
				Object[] prmP002611;
				// The port code is a 4-digit Int16, while P002611 returns the customs country as a
				// short.
				prmP002611 = new Object[] {
				new ParDef("@AV66puertoCodigo",GXType.Int16,4,0)
				};
				Object[] prmP002612;
				// Brand code as a 6-character NChar; P002612 returns its name.
				prmP002612 = new Object[] {
				new ParDef("@AV68tbFabrikat",GXType.NChar,6,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00262", "SELECT [tbCountry], [ParCodigo], [ParRutaProceso], [ParImpresora] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV60tbcountry ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00262,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00263", "SELECT [DTEName], [DTESiglaEstado], [InvoiceSiglaSII], [tbCountry], [DTEMandatorio], [DTEAceptaVacio], [DTEObligatorio] FROM [SdtTipoDTEDefinicion] WITH (NOLOCK) WHERE ([tbCountry] = @AV60tbcountry) AND ([DTEName] = @AV16DTEName) AND ([InvoiceSiglaSII] = @AV33InvoiceSiglaSII) ORDER BY [tbCountry], [InvoiceSiglaSII] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00263,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00264", "INSERT INTO [DTESIIError]([tbCountry], [TipoDTE], [Folio], [DTEName], [DTESIIEstado]) VALUES(@tbCountry, @TipoDTE, @Folio, @DTEName, @DTESIIEstado)", GxErrorMask.GX_NOMASK,prmP00264)
					,new CursorDef("P00265", "INSERT INTO [ExportacionError]([ExpDTETipo], [ExpDTEFolio], [ExpDTEName], [ExpDTESiiEstado]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpDTEName, @ExpDTESiiEstado)", GxErrorMask.GX_NOMASK,prmP00265)
					,new CursorDef("P00267", "SELECT T1.[ClienteAcreedor], T1.[MonedaCodigo], T1.[FPCodigo], T1.[ExpDTEFolio], T1.[ExpDTETipo], T1.[ExpDTEFecha], T4.[FPValorSII], T4.[FPDescripcion], T1.[ExpRutEmisor], T1.[ExpRznSocEmis], T2.[ClienteNombre], T2.[ClienteDireccion], T3.[MonedaNombre], T1.[ExpPuertoOrigen], T1.[ExpPuertoDestino], T1.[ExpFechaEmbarque], T1.[MTCodigo], T1.[ExpNave], T1.[ExpPesoBruto], T1.[ExpPesoNeto], T1.[ExpMarca], T1.[ExpTipoCambio], COALESCE( T5.[ExpTotal], 0) AS ExpTotal FROM (((([Exportacion] T1 WITH (NOLOCK) LEFT JOIN [Clientes] T2 WITH (NOLOCK) ON T2.[ClienteAcreedor] = T1.[ClienteAcreedor]) LEFT JOIN [Moneda] T3 WITH (NOLOCK) ON T3.[MonedaCodigo] = T1.[MonedaCodigo]) LEFT JOIN [FormaPago] T4 WITH (NOLOCK) ON T4.[FPCodigo] = T1.[FPCodigo]) LEFT JOIN (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (NOLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T5 ON T5.[ExpDTETipo] = T1.[ExpDTETipo] AND T5.[ExpDTEFolio] = T1.[ExpDTEFolio]) WHERE T1.[ExpDTETipo] = @AV61tipoDTE and T1.[ExpDTEFolio] = @AV9Folio ORDER BY T1.[ExpDTETipo], T1.[ExpDTEFolio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00267,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00268", "SELECT TOP 1 [EmpCod], [tbCountry], [EmpGiro], [EmpActEconomica], [EmpDirOrigen], [EmpCmnaOrigen], [EmpCiuOrigen] FROM [ERPEmpresa] WITH (NOLOCK) ORDER BY [EmpCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00268,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00269", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinCodigo], [ExpLinDescripcion], [ExpLinPrecioUnitario], [ExpLinCantidad], [ExpLinNro] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00269,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002610", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpRefFecha], [ExpRefTipo], [ExpRefFolio], [ExpRefRazon] FROM [ExportacionReferencia] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002610,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002611", "SELECT [tbCountry], [PuertoCodigo], [tbCountryAduana] FROM [Puertos] WITH (NOLOCK) WHERE [PuertoCodigo] = @AV66puertoCodigo ORDER BY [PuertoCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002611,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002612", "SELECT [tbFabrikat], [tbFabrikatName] FROM [MarcaExpo] WITH (NOLOCK) WHERE [tbFabrikat] = @AV68tbFabrikat ORDER BY [tbFabrikat] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002612,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Each case fills the buffers of its cursor in the order initialize() gives them; a null flag
		/// follows each column that may be empty.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Cursors 2 and 3 are inserts and return no rows, so they have no case.
			switch ( cursor )
			{
				// ParRutaProceso carries a null flag; ParImpresora, the last column, is read
				// without one.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 150);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 40);
					return;
				// Seven columns and four flags fill eleven buffers; DTESiglaEstado and
				// DTEAceptaVacio are shorts, while DTEMandatorio and DTEObligatorio are
				// one-character strings.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((string[]) buf[4])[0] = rslt.getString(4, 3);
					((string[]) buf[5])[0] = rslt.getString(5, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7, 1);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					return;
				// Twenty-three columns with twenty-one flags fill 44 buffers; only ExpDTEFolio
				// (long) and ExpDTETipo (short) are read without a flag. The client, currency and
				// payment-method keys come first, and the list ends with ExpTipoCambio and
				// ExpTotal as decimals.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 13);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 5);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 10);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((long[]) buf[6])[0] = rslt.getLong(4);
					((short[]) buf[7])[0] = rslt.getShort(5);
					((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((short[]) buf[10])[0] = rslt.getShort(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getString(8, 60);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getString(9, 12);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getString(10, 100);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getString(11, 60);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getString(12, 100);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 40);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((short[]) buf[24])[0] = rslt.getShort(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((short[]) buf[26])[0] = rslt.getShort(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((DateTime[]) buf[28])[0] = rslt.getGXDate(16);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((short[]) buf[30])[0] = rslt.getShort(17);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getString(18, 60);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					((decimal[]) buf[34])[0] = rslt.getDecimal(19);
					((bool[]) buf[35])[0] = rslt.wasNull(19);
					((decimal[]) buf[36])[0] = rslt.getDecimal(20);
					((bool[]) buf[37])[0] = rslt.wasNull(20);
					((string[]) buf[38])[0] = rslt.getString(21, 50);
					((bool[]) buf[39])[0] = rslt.wasNull(21);
					((decimal[]) buf[40])[0] = rslt.getDecimal(22);
					((bool[]) buf[41])[0] = rslt.wasNull(22);
					((decimal[]) buf[42])[0] = rslt.getDecimal(23);
					((bool[]) buf[43])[0] = rslt.wasNull(23);
					return;
				// EmpCod and tbCountry come without flags; EmpActEconomica is read as an int and
				// the other four as strings.
				case 5 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((string[]) buf[2])[0] = rslt.getString(3, 80);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((int[]) buf[4])[0] = rslt.getInt(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 70);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 60);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 60);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					return;
				// Unit price is a decimal and quantity an int, the two factors P00267 sums;
				// ExpLinNro is a 3-character string without a flag.
				case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 100);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((decimal[]) buf[6])[0] = rslt.getDecimal(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((int[]) buf[8])[0] = rslt.getInt(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 3);
					return;
				// ExpRefTipo is a short and ExpRefFolio a 20-character string, both without flags;
				// the date and reason may be null.
				case 7 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((string[]) buf[5])[0] = rslt.getString(5, 20);
					((string[]) buf[6])[0] = rslt.getString(6, 90);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					return;
				// The port's own tbCountry is a 3-character string, but tbCountryAduana is read as
				// a short.
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((short[]) buf[2])[0] = rslt.getShort(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// The brand name may be null; the code itself has no flag.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

	}

}
