/*
 * Holds the SQL for six statements and maps their result columns into caller buffers. The
 * statements read a user row by country and user code, and read company data joined to parameter
 * row 1 of the same country. They insert a header row into DTESii, select and lock the
 * VinReferencia rows of one chassis whose VinEstado is 0, insert rows into DTESiiReferencia, and
 * write a guide number back onto VinReferencia. getCursors builds the shared definitions and wraps
 * them in cursors; their array positions are the cursor numbers that getResults and setParameters
 * switch on.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Its only state is the static def array; the data layer reaches it through IDataStoreHelper to
   /// get cursors, read rows and bind parameters.
   /// </summary>
   public class pcreacabeceradtemasivo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // def is built on the first call only; later calls reuse the same static array.
         cursorDefinitions() ;
         // A cursor's position in this array is its cursor number. The SELECTs (0, 1 and 3) are
         // ForEachCursor and can return rows. The two INSERTs and the UPDATE (2, 4 and 5) are
         // UpdateCursor and return none. Both the types and the indices must stay aligned with def
         // and with the cases in getResults.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[4])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[5])
       };
         return cursors;
      }

      /// <summary>
      /// Static, so once built, one set of definitions is shared by every instance; it is null
      /// until cursorDefinitions first runs.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private  void cursorDefinitions( )
      {
         // This guard makes construction lazy, so the parameter lists and statements below are
         // created only once.
         if ( def == null )
         {
            Object[] prmP001E2;
            // Each ParDef list belongs to one statement and names that statement's @ placeholders,
            // declaring an SQL type and size for each one.
            prmP001E2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV39tbCountry",GXType.NChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@AV42usuario",GXType.NChar,30,0)
            };
            Object[] prmP001E3;
            prmP001E3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV39tbCountry",GXType.NChar,3,0)
            };
            Object[] prmP001E4;
            // Forty-five parameters, in the same order as the first 45 columns of the DTESii
            // INSERT. Only the first three (country, document type, folio) are non-nullable, so
            // every other supplied header field may be bound as NULL.
            prmP001E4 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new GeneXus.Data.ADO.ParDef("@Folio",GXType.Number,10,0) ,
            new GeneXus.Data.ADO.ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@TipoDespacho",GXType.Int16,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@IndTraslado",GXType.Int16,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@IndServicio",GXType.Int16,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@FmaPago",GXType.Int16,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RutEmisor",GXType.NChar,12,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RznSocEmis",GXType.NChar,100,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@GiroEmis",GXType.NChar,80,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@ActEco",GXType.Decimal,6,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@DirOrigen",GXType.NChar,60,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CmnaOrigen",GXType.NChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CiudadOrigen",GXType.NChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@FolioInterno",GXType.Number,10,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@MontoEnLetras",GXType.NChar,100,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Vendedor",GXType.NChar,60,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RutRecep",GXType.NChar,12,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RznSocRecep",GXType.NChar,100,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@GiroRecep",GXType.NChar,40,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Contacto",GXType.NChar,80,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CorreoRecep",GXType.NChar,80,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@DirRecep",GXType.NChar,70,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CmnaRecep",GXType.NChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CiudadRecep",GXType.NChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@Patente",GXType.NChar,8,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RutTrans",GXType.NChar,10,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RutChofer",GXType.NChar,10,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@NombreChofer",GXType.NChar,30,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@MntNeto",GXType.Number,18,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@TasaIVA",GXType.Decimal,5,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@IVA",GXType.Number,18,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@MntTotal",GXType.Number,18,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@SiiEstado",GXType.NChar,2,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@SiiUsrCross",GXType.NChar,30,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@SiiUsrDealer",GXType.NChar,10,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@DirDest",GXType.NChar,70,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CmnaDest",GXType.NChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CiudadDest",GXType.NChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@GuiaChasis",GXType.NChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@FolioGDMasivo",GXType.Decimal,8,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@AgenteCodigo",GXType.Decimal,9,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@AgenteLocal",GXType.NChar,10,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@SiiCodeSignature",GXType.Int16,2,0){Nullable=true}
            };
            Object[] prmP001E5;
            // Country and chassis are the only inputs that decide which VinReferencia rows P001E5
            // returns and locks.
            prmP001E5 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV39tbCountry",GXType.NChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@AV33GuiaChasis",GXType.NChar,20,0)
            };
            Object[] prmP001E6;
            // The first five parameters are not nullable, while FchRef, CodRef and RazonRef may be
            // NULL. FechaRef has no parameter because the INSERT fills it with a fixed date.
            prmP001E6 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new GeneXus.Data.ADO.ParDef("@Folio",GXType.Number,10,0) ,
            new GeneXus.Data.ADO.ParDef("@TpoDocRef",GXType.Int16,3,0) ,
            new GeneXus.Data.ADO.ParDef("@FolioRef",GXType.NChar,20,0) ,
            new GeneXus.Data.ADO.ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@RazonRef",GXType.NChar,90,0){Nullable=true}
            };
            Object[] prmP001E7;
            // VinGuiaDespacho comes first because it feeds the SET clause, and the four after it
            // identify the row in the WHERE clause. Only VinGuiaDespacho may be bound as NULL.
            prmP001E7 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@VinGuiaDespacho",GXType.Number,10,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@VinChasis",GXType.NChar,17,0) ,
            new GeneXus.Data.ADO.ParDef("@VinTipoDte",GXType.Int16,3,0) ,
            new GeneXus.Data.ADO.ParDef("@VinFolio",GXType.NChar,20,0)
            };
            // The order of this array fixes the cursor numbers used everywhere else. P001E4 and
            // P001E6 fill each column that has no parameter with a literal: convert(int, 0), an
            // empty string, or convert(DATETIME, '17530101', 112), which with style 112 (yyyymmdd)
            // is 1 January 1753. P001E5 reads WITH (UPDLOCK), so the matched VinReferencia rows
            // hold update locks for the transaction, and P001E7 later changes VinGuiaDespacho on
            // rows with the same keys. The other SELECTs use NOLOCK and take no shared locks.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P001E2", "SELECT [UsrCod], [tbCountry], [UsrName], [UsrPerfil] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @AV39tbCountry and [UsrCod] = @AV42usuario ORDER BY [tbCountry], [UsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E2, 1,GxCacheFrequency.OFF ,false,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001E3", "SELECT T1.[tbCountry], T2.[ParCodigo], T1.[EmpGiro], T1.[EmpDirOrigen], T1.[EmpCmnaOrigen], T1.[EmpCiuOrigen], T1.[EmpActEconomica], T1.[EmpRut], T1.[EmpDig], T1.[EmpNombre], T2.[ParSistemaID], T1.[EmpCod] FROM ([ERPEmpresa] T1 WITH (NOLOCK) INNER JOIN [ERPParametros] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[ParCodigo] = 1) WHERE T1.[tbCountry] = @AV39tbCountry ORDER BY T1.[tbCountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E3, 100,GxCacheFrequency.OFF ,false,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001E4", "INSERT INTO [DTESii]([tbCountry], [TipoDTE], [Folio], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntNeto], [TasaIVA], [IVA], [MntTotal], [SiiEstado], [SiiUsrCross], [SiiUsrDealer], [DirDest], [CmnaDest], [CiudadDest], [GuiaChasis], [FolioGDMasivo], [AgenteCodigo], [AgenteLocal], [SiiCodeSignature], [MntExe], [TpoMov], [GlosaDR], [TpoValor], [ValorDR], [FechaEmision], [FmaDias], [NotaPedido], [OrdenCompra], [RutRecepCCS], [RznSocRecepCCS], [SiiCode], [Customfields], [VendedorEms], [ClienteAcreedor], [RetPorc], [RetMonto], [CuentaCecos], [CuentaCodigo], [FchSalida], [HraSalida], [FchLlegada], [PatenteCarro]) VALUES(@tbCountry, @TipoDTE, @Folio, @FchEmis, @TipoDespacho, @IndTraslado, @IndServicio, @FmaPago, @RutEmisor, @RznSocEmis, @GiroEmis, @ActEco, @DirOrigen, @CmnaOrigen, @CiudadOrigen, @FolioInterno, @MontoEnLetras, @Vendedor, @RutRecep, @RznSocRecep, @GiroRecep, @Contacto, @CorreoRecep, @DirRecep, @CmnaRecep, @CiudadRecep, @Patente, @RutTrans, @RutChofer, @NombreChofer, @MntNeto, @TasaIVA, @IVA, @MntTotal, @SiiEstado, @SiiUsrCross, @SiiUsrDealer, @DirDest, @CmnaDest, @CiudadDest, @GuiaChasis, @FolioGDMasivo, @AgenteCodigo, @AgenteLocal, @SiiCodeSignature, convert(int, 0), '', '', '', convert(int, 0), convert( DATETIME, '17530101', 112 ), '', '', '', '', '', convert(int, 0), '', '', '', convert(int, 0), convert(int, 0), '', '', convert( DATETIME, '17530101', 112 ), '', convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP001E4)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001E5", "SELECT [VinTipoDte], [VinFolio], [VinFecha], [VinEstado], [VinChasis], [tbCountry], [VinGuiaDespacho] FROM [VinReferencia] WITH (UPDLOCK) WHERE ([tbCountry] = @AV39tbCountry and [VinChasis] = @AV33GuiaChasis) AND ([VinEstado] = 0) ORDER BY [tbCountry], [VinChasis] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E5, 1,GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001E6", "INSERT INTO [DTESiiReferencia]([tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [FechaRef]) VALUES(@tbCountry, @TipoDTE, @Folio, @TpoDocRef, @FolioRef, @FchRef, @CodRef, @RazonRef, convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP001E6)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001E7", "UPDATE [VinReferencia] SET [VinGuiaDespacho]=@VinGuiaDespacho  WHERE [tbCountry] = @tbCountry AND [VinChasis] = @VinChasis AND [VinTipoDte] = @VinTipoDte AND [VinFolio] = @VinFolio", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001E7)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf. Each buf slot is a one-element typed
      /// array supplied by the caller, and columns are read by their 1-based position in the SELECT
      /// list. Each nullable column is followed by a bool slot set from wasNull on that same
      /// column, so a value and its flag sit in adjacent slots.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         // Cursors 2, 4 and 5 produce no rows, so no case handles them and the call leaves buf
         // untouched.
         switch ( cursor )
         {
               // P001E2: UsrCod (30 characters) and tbCountry (3) are read without a null flag,
               // while UsrName (80) and UsrPerfil each get one, in slots 3 and 5.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 80);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // P001E3: twelve columns fill 21 slots. Only tbCountry (column 1), ParCodigo
               // (column 2) and EmpCod (column 12) are read without a null flag. For example,
               // EmpRut, column 8, lands as a long in slot 12, with its flag in slot 13.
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
                  return;
               // P001E5: VinTipoDte, VinFolio (20 characters), VinChasis (17) and tbCountry are
               // read without flags. VinFecha (via getGXDate), VinEstado and VinGuiaDespacho each
               // carry a null flag, for ten slots in all.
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
                  return;
         }
      }

      /// <summary>
      /// This is an explicit interface implementation, so it can only be called through an
      /// IDataStoreHelper reference.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              IFieldSetter stmt ,
                                                              Object[] buf )
      {
         // All binding is left to the base class, and nothing cursor-specific happens here; cursor
         // and buf are passed on unchanged.
         base.setParameters( cursor, stmt, buf);
         return;
      }

   }

}
