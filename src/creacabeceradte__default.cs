/*
 * Holds the SQL text, parameter lists and column readers for six statements run against the
 * default data store. getCursors first calls cursorDefinitions, so the static def array is filled
 * before any cursor wraps an entry, and each cursor's index in the returned array matches its
 * index in def. getResults uses that same index to copy columns from the three reading statements
 * into buffers the caller supplies. The statements read a user row, read a company row joined with
 * a parameters row, insert into DTESii, read VinReferencia rows under an update lock, insert into
 * DTESiiReferencia and update VinReferencia.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using GeneXus;
   using GeneXus.Data;
   public class creacabeceradte__default : GeneXus.Data.NTier.DataStoreHelperBase
								, GeneXus.Data.NTier.IDataStoreHelper
   {
	    /// <summary>
	    /// Shared by every instance and built only once. The order of its entries is the cursor
	    /// numbering that getCursors and getResults both rely on, so moving an entry means changing
	    /// the indexes in both places.
	    /// </summary>
	    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	    public GeneXus.Data.NTier.ICursor[] getCursors() {
			cursorDefinitions();
			// The SELECT definitions at indexes 0, 1 and 3 are wrapped as ForEachCursor so they
			// return rows. The INSERT and UPDATE definitions at 2, 4 and 5 are wrapped as
			// UpdateCursor. Each call builds new cursor objects around the same shared
			// definitions.
			return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[4])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[5])
		      };
	    }

	    private void cursorDefinitions() {
			// def is null only before the first call, so the parameter arrays and definitions
			// below are built a single time.
			if (def == null)
			{
			       // Each prm array belongs to the CursorDef of the same suffix. Every ParDef
			       // gives an @ name used in that statement's SQL, a GXType and a size.
			       Object[] prmP00072;
			       prmP00072 = new Object[] {
			       new GeneXus.Data.ADO.ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@AV28usuario",GXType.NChar,30,0)
			       };
			       Object[] prmP00073;
			       prmP00073 = new Object[] {
			       new GeneXus.Data.ADO.ParDef("@AV11tbCountry",GXType.NChar,3,0)
			       };
			       // Supplies only the first 26 columns of the P00074 insert. The SQL fills every
			       // remaining DTESii column with a literal empty string, a zero or a fixed date,
			       // so callers pass just these values. Only tbCountry, TipoDTE and Folio are
			       // required; the rest are marked Nullable, so null can be passed for them.
			       Object[] prmP00074;
			       prmP00074 = new Object[] {
			       new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@TipoDTE",GXType.Char,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@Folio",GXType.Decimal,10,0) ,
			       new GeneXus.Data.ADO.ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@TipoDespacho",GXType.Char,1,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@IndTraslado",GXType.Char,1,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@IndServicio",GXType.Char,1,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@FmaPago",GXType.Char,1,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@RutEmisor",GXType.NChar,12,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@RznSocEmis",GXType.NChar,100,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@GiroEmis",GXType.NChar,80,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@ActEco",GXType.Number,6,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@DirOrigen",GXType.NChar,60,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@CmnaOrigen",GXType.NChar,20,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@CiudadOrigen",GXType.NChar,20,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@FolioInterno",GXType.Decimal,10,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@MontoEnLetras",GXType.NChar,100,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@Vendedor",GXType.NChar,60,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@GiroRecep",GXType.NChar,40,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@TasaIVA",GXType.Number,5,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@SiiEstado",GXType.NChar,2,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@SiiUsrCross",GXType.NChar,30,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@SiiUsrDealer",GXType.NChar,10,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@GuiaChasis",GXType.NChar,20,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@SiiCodeSignature",GXType.Char,2,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@RetPorc",GXType.Char,2,0){Nullable=true}
			       };
			       // Filters the locked VinReferencia read by country and by VinChasis equal to
			       // the value held in AV30GuiaChasis.
			       Object[] prmP00075;
			       prmP00075 = new Object[] {
			       new GeneXus.Data.ADO.ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@AV30GuiaChasis",GXType.NChar,20,0)
			       };
			       // The first five parameters are not nullable. FechaRef is not passed as a
			       // parameter because the SQL sets it to a fixed literal date.
			       Object[] prmP00076;
			       prmP00076 = new Object[] {
			       new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@TipoDTE",GXType.Char,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@Folio",GXType.Decimal,10,0) ,
			       new GeneXus.Data.ADO.ParDef("@TpoDocRef",GXType.Char,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@FolioRef",GXType.NChar,20,0) ,
			       new GeneXus.Data.ADO.ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@CodRef",GXType.Char,1,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@RazonRef",GXType.NChar,90,0){Nullable=true}
			       };
			       // The new VinGuiaDespacho value comes first because it is the SET value. The
			       // four WHERE key columns follow it, and only the new value may be null.
			       Object[] prmP00077;
			       prmP00077 = new Object[] {
			       new GeneXus.Data.ADO.ParDef("@VinGuiaDespacho",GXType.Decimal,10,0){Nullable=true} ,
			       new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@VinChasis",GXType.NChar,17,0) ,
			       new GeneXus.Data.ADO.ParDef("@VinTipoDte",GXType.Char,3,0) ,
			       new GeneXus.Data.ADO.ParDef("@VinFolio",GXType.NChar,20,0)
			       };
			       // Every read uses NOLOCK except P00075. That statement reads with UPDLOCK and
			       // only matches rows whose VinEstado is 0, so under SQL Server's rules its rows
			       // stay locked against other writers until the transaction ends. P00077 later
			       // updates rows through the same four key columns that P00075 returns.
			       def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00072", "SELECT [UsrCod], [tbCountry], [UsrName], [UsrPerfil] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbCountry and [UsrCod] = @AV28usuario ORDER BY [tbCountry], [UsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00072,1, GxCacheFrequency.OFF ,false,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00073", "SELECT T1.[tbCountry], T2.[ParCodigo], T1.[EmpGiro], T1.[EmpDirOrigen], T1.[EmpCmnaOrigen], T1.[EmpCiuOrigen], T1.[EmpActEconomica], T1.[EmpRut], T1.[EmpDig], T1.[EmpNombre], T2.[ParSistemaID], T1.[EmpCod] FROM ([ERPEmpresa] T1 WITH (NOLOCK) INNER JOIN [ERPParametros] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[ParCodigo] = 1) WHERE T1.[tbCountry] = @AV11tbCountry ORDER BY T1.[tbCountry] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00073,100, GxCacheFrequency.OFF ,false,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00074", "INSERT INTO [DTESii]([tbCountry], [TipoDTE], [Folio], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [GiroRecep], [TasaIVA], [SiiEstado], [SiiUsrCross], [SiiUsrDealer], [GuiaChasis], [SiiCodeSignature], [RetPorc], [RutRecep], [RznSocRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntNeto], [MntExe], [IVA], [MntTotal], [TpoMov], [GlosaDR], [TpoValor], [ValorDR], [FechaEmision], [DirDest], [CmnaDest], [CiudadDest], [FolioGDMasivo], [AgenteCodigo], [AgenteLocal], [FmaDias], [NotaPedido], [OrdenCompra], [RutRecepCCS], [RznSocRecepCCS], [SiiCode], [Customfields], [VendedorEms], [ClienteAcreedor], [RetMonto], [CuentaCecos], [CuentaCodigo], [FchSalida], [HraSalida], [FchLlegada], [PatenteCarro]) VALUES(@tbCountry, @TipoDTE, @Folio, @FchEmis, @TipoDespacho, @IndTraslado, @IndServicio, @FmaPago, @RutEmisor, @RznSocEmis, @GiroEmis, @ActEco, @DirOrigen, @CmnaOrigen, @CiudadOrigen, @FolioInterno, @MontoEnLetras, @Vendedor, @GiroRecep, @TasaIVA, @SiiEstado, @SiiUsrCross, @SiiUsrDealer, @GuiaChasis, @SiiCodeSignature, @RetPorc, '', '', '', '', '', '', '', '', '', '', '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '', '', '', convert(int, 0), convert( DATETIME, '17530101', 112 ), '', '', '', convert(int, 0), convert(int, 0), '', '', '', '', '', '', convert(int, 0), '', '', '', convert(int, 0), '', '', convert( DATETIME, '17530101', 112 ), '', convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00074)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00075", "SELECT [VinTipoDte], [VinFolio], [VinFecha], [VinEstado], [VinChasis], [tbCountry], [VinGuiaDespacho] FROM [VinReferencia] WITH (UPDLOCK) WHERE ([tbCountry] = @AV11tbCountry and [VinChasis] = @AV30GuiaChasis) AND ([VinEstado] = 0) ORDER BY [tbCountry], [VinChasis] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00075,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00076", "INSERT INTO [DTESiiReferencia]([tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [FechaRef]) VALUES(@tbCountry, @TipoDTE, @Folio, @TpoDocRef, @FolioRef, @FchRef, @CodRef, @RazonRef, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00076)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00077", "UPDATE [VinReferencia] SET [VinGuiaDespacho]=@VinGuiaDespacho  WHERE [tbCountry] = @tbCountry AND [VinChasis] = @VinChasis AND [VinTipoDte] = @VinTipoDte AND [VinFolio] = @VinFolio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00077)
			       };
			}
	    }

	    /// <summary>
	    /// The cursor argument is the index used in getCursors. Each buf slot is a one-element
	    /// typed array that receives one value. Columns are 1-based and follow the SELECT list. For
	    /// a nullable column, a wasNull flag goes in the slot right after its value. A buffer whose
	    /// array type differs from the cast throws InvalidCastException.
	    /// </summary>
	    public void getResults( int cursor ,
		                      GeneXus.Data.NTier.IFieldGetter rslt,
		                      Object[] buf )
	    {
			// Cursors 2, 4 and 5 are inserts and updates that return no rows, so they have no
			// case. For them, or for any unknown index, buf is left unchanged.
			switch ( cursor )
			{
					// Reads UsrCod (30 characters) and tbCountry (3), which are the key columns
					// and have no null flag. It then reads UsrName (80) and UsrPerfil as a short,
					// each followed by its null flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 80);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						break;
					// Reads 12 columns into 21 slots. tbCountry and ParCodigo come first and have
					// no flags. Columns 3 to 11 each take a value slot and a flag slot, and EmpCod
					// closes the list with no flag. For example, EmpRut is column 8: its long goes
					// to buf[12] and its null flag to buf[13].
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 60);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 60);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 60);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((int[]) buf[10])[0] = rslt.getInt(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((long[]) buf[12])[0] = rslt.getLong(8);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((string[]) buf[14])[0] = rslt.getString(9, 1);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((string[]) buf[16])[0] = rslt.getString(10, 60);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((string[]) buf[18])[0] = rslt.getString(11, 10);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((short[]) buf[20])[0] = rslt.getShort(12);
						break;
					// Reads VinReferencia into 10 slots in SELECT order: VinTipoDte and VinFolio
					// without flags, then VinFecha and VinEstado each with a flag. VinChasis and
					// tbCountry follow without flags, and VinGuiaDespacho comes last with a flag.
					case 3 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 17);
						((string[]) buf[7])[0] = rslt.getString(6, 3);
						((long[]) buf[8])[0] = rslt.getLong(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						break;
			}
	    }

   }

}
