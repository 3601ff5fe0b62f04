/*
 * Supplies the SQL text and parameter layouts for every Default-store statement the import program
 * runs, and maps each read cursor's columns back into the caller's buffers. getCursors returns
 * sixteen cursors, and each one's position in that array is the number the caller uses. Reads are
 * wrapped as ForEachCursor, inserts and updates as UpdateCursor. For cursors 3 and 15,
 * getDynamicStatement builds the SELECT at run time from the constraint values the caller passes.
 * getResults then copies each fetched row into typed one-element arrays, with a null flag after
 * every nullable column. The definitions are built once and kept in the static def array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the Default store's SQL of SmsgXmlImporter: the parameters (cursor 0, and the file
   /// patterns, cursor 14), the pending files (1) and the files to set aside (15, dynamic), the
   /// alerts (2, 4, 5), the documents to follow up by state (3, dynamic) and their code (6), and
   /// the load of a DTE: its lines (7), references (8, 9), the referenced document (10), the
   /// document read and locked (11), updated (12) or inserted (13).
   /// </summary>
   public class aleexmlxsmsg__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because the returned cursors wrap def entries. The position
      /// in this array, not the P001P name, is the cursor number that getDynamicStatement and
      /// getResults switch on, so cursor 3 is P001P5 and cursor 15 is P001P20. Inserting or moving
      /// an entry renumbers every later cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // ForEachCursor wraps the seven SELECTs (0, 1, 3, 10, 11, 14, 15); UpdateCursor wraps the
         // INSERT and UPDATE statements (2, 4 to 9, 12, 13).
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
       };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions; it stays null until the first
      /// getCursors call fills it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the arrays; later calls reuse the same definitions.
         if ( def == null )
         {
            Object[] prmP001P2;
            // Country and parameter code for cursor 0, which reads the Parametros rows of that
            // pair ordered by ParLinea.
            prmP001P2 = new Object[] {
            new ParDef("@AV100tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV68ParCodigo",GXType.Int16,4,0)
            };
            Object[] prmP001P3;
            // Country alone: cursor 1 lists that country's files whose ArchivoProcesado is 0, in
            // ArchivosLinea order.
            prmP001P3 = new Object[] {
            new ParDef("@AV100tbcountry",GXType.NChar,3,0)
            };
            Object[] prmP001P4;
            // One alert row for cursor 2. The document key (country, type, folio) and DTEAvisoID
            // are required; reason, count, system and type may be passed as null.
            prmP001P4 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0) ,
            new ParDef("@DTEAvisoID",GXType.Int16,4,0) ,
            new ParDef("@DTEAvisoRazon",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@DTEAvisoCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@DTEAvisoSistema",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@DTEAvisoTipo",GXType.NVarChar,40,0){Nullable=true}
            };
            Object[] prmP001P5;
            // Country and the two-character SiiEstado. Both appear in every text
            // conditional_P001P5 builds, so neither is ever flagged as left out.
            prmP001P5 = new Object[] {
            new ParDef("@AV100tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV112SiiEstado",GXType.NChar,2,0)
            };
            Object[] prmP001P6;
            // Same eight values as cursor 2, for cursor 4's identical INSERT into DTEAvisos.
            prmP001P6 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0) ,
            new ParDef("@DTEAvisoID",GXType.Int16,4,0) ,
            new ParDef("@DTEAvisoRazon",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@DTEAvisoCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@DTEAvisoSistema",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@DTEAvisoTipo",GXType.NVarChar,40,0){Nullable=true}
            };
            Object[] prmP001P7;
            // Same eight values again, for cursor 5's identical INSERT into DTEAvisos.
            prmP001P7 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0) ,
            new ParDef("@DTEAvisoID",GXType.Int16,4,0) ,
            new ParDef("@DTEAvisoRazon",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@DTEAvisoCantidad",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@DTEAvisoSistema",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@DTEAvisoTipo",GXType.NVarChar,40,0){Nullable=true}
            };
            Object[] prmP001P8;
            // The two SET values come before the document key, the order they take in cursor 6's
            // UPDATE. Cursor 6 changes only SiiUsrDealer and SiiCode of one DTESii row, and either
            // may be set to NULL.
            prmP001P8 = new Object[] {
            new ParDef("@SiiUsrDealer",GXType.NVarChar,10,0){Nullable=true} ,
            new ParDef("@SiiCode",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0)
            };
            Object[] prmP001P9;
            // Fourteen values for one DTESiiDetalle row, in the same order as the INSERT column
            // list. The document key, NmbOrden and NmbItem are required; the rest may be null.
            // Folio is Decimal(10,0) and quantity, price and amounts are Decimal(18,0), so all of
            // them carry whole numbers only.
            prmP001P9 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0) ,
            new ParDef("@NmbOrden",GXType.Int16,4,0) ,
            new ParDef("@NmbItem",GXType.NVarChar,80,0) ,
            new ParDef("@DscItem",GXType.NVarChar,250,0){Nullable=true} ,
            new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@UnmdItem",GXType.NChar,4,0){Nullable=true} ,
            new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@DescuentoPct",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@DescuentoMonto",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@DscItemAdic",GXType.NVarChar,1000,0){Nullable=true}
            };
            Object[] prmP001P10;
            // Reference row for cursor 8: the document key plus TpoDocRef and FolioRef. FolioRef
            // is text of up to 20 characters here, while the document's own Folio is a 10-digit
            // decimal.
            prmP001P10 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0) ,
            new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
            new ParDef("@FolioRef",GXType.NVarChar,20,0) ,
            new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@RazonRef",GXType.NVarChar,90,0){Nullable=true}
            };
            Object[] prmP001P11;
            // For cursor 9, the three SET values lead and the five key columns follow, matching
            // the order in the UPDATE text. The key includes TpoDocRef and FolioRef, so only that
            // one reference of the document is changed.
            prmP001P11 = new Object[] {
            new ParDef("@RazonRef",GXType.NVarChar,90,0){Nullable=true} ,
            new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0) ,
            new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
            new ParDef("@FolioRef",GXType.NVarChar,20,0)
            };
            Object[] prmP001P12;
            // For cursor 10, the referenced type and folio fill the TipoDTE and Folio positions of
            // the lookup, within the same country. TOP 1 returns at most one row.
            prmP001P12 = new Object[] {
            new ParDef("@AV100tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV105TpoDocRef",GXType.Int16,3,0) ,
            new ParDef("@AV48FolioReff",GXType.Decimal,10,0)
            };
            Object[] prmP001P13;
            // Key for cursor 11, which reads the whole DTESii row WITH (UPDLOCK). SQL Server then
            // keeps an update lock on that row until the transaction ends.
            prmP001P13 = new Object[] {
            new ParDef("@AV100tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV104TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@AV46Folio",GXType.Decimal,10,0)
            };
            Object[] prmP001P14;
            // Cursor 12 sets 28 columns and then matches on the three key columns, which come last
            // here as in the statement. SiiEstado, SiiCode, SiiCodeSignature, FolioInterno and
            // SiiUsrDealer are not among the updated columns, so an existing row keeps its values
            // for them.
            prmP001P14 = new Object[] {
            new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@FmaDias",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@NotaPedido",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@OrdenCompra",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@RutEmisor",GXType.NVarChar,12,0){Nullable=true} ,
            new ParDef("@RznSocEmis",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@GiroEmis",GXType.NVarChar,80,0){Nullable=true} ,
            new ParDef("@ActEco",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DirOrigen",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@CmnaOrigen",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CiudadOrigen",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@RutRecep",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@RutRecepCCS",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@RznSocRecep",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@RznSocRecepCCS",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@GiroRecep",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@DirRecep",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CmnaRecep",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CiudadRecep",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@TasaIVA",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@Customfields",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@VendedorEms",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@IndServicio",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@Vendedor",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0)
            };
            Object[] prmP001P15;
            // Thirty-five values for a new DTESii row, one per column of the INSERT list and in
            // the same order. Unlike cursor 12, this also writes FolioInterno, SiiEstado, SiiCode
            // and SiiCodeSignature.
            prmP001P15 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@TipoDTE",GXType.Int16,3,0) ,
            new ParDef("@Folio",GXType.Decimal,10,0) ,
            new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@IndServicio",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@RutEmisor",GXType.NVarChar,12,0){Nullable=true} ,
            new ParDef("@RznSocEmis",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@GiroEmis",GXType.NVarChar,80,0){Nullable=true} ,
            new ParDef("@ActEco",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@DirOrigen",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@CmnaOrigen",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@CiudadOrigen",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@FolioInterno",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@Vendedor",GXType.NVarChar,60,0){Nullable=true} ,
            new ParDef("@RutRecep",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@RznSocRecep",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@GiroRecep",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@DirRecep",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@CmnaRecep",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@CiudadRecep",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@TasaIVA",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@SiiEstado",GXType.NChar,2,0){Nullable=true} ,
            new ParDef("@FmaDias",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@NotaPedido",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@OrdenCompra",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@RutRecepCCS",GXType.NVarChar,20,0){Nullable=true} ,
            new ParDef("@RznSocRecepCCS",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SiiCode",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@Customfields",GXType.NVarChar,2000,0){Nullable=true} ,
            new ParDef("@SiiCodeSignature",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@VendedorEms",GXType.NVarChar,20,0){Nullable=true}
            };
            Object[] prmP001P17;
            // Same country and code pair as cursor 0, but cursor 14 reads file name, extension and
            // method, one row per ParLinea.
            prmP001P17 = new Object[] {
            new ParDef("@AV100tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV68ParCodigo",GXType.Int16,4,0)
            };
            Object[] prmP001P20;
            // Declared in this order for cursor 15: the cut-off date at position 0, then the LIKE
            // pattern of up to 200 characters at position 1. conditional_P001P20 flags by these
            // positions whichever of the two its text leaves out.
            prmP001P20 = new Object[] {
            new ParDef("@AV41fecha",GXType.Date,8,0) ,
            new ParDef("@lV120sql",GXType.NVarChar,200,0)
            };
            // Entry n becomes cursor n in getCursors. Reads marked WITH (NOLOCK) take no shared
            // locks in SQL Server and may see rows other sessions have not committed. Cursors 3,
            // 11 and 15 use WITH (UPDLOCK) instead and hold update locks on the rows they read.
            // The text for cursors 3 and 15 is built by getDynamicStatement.
            def= new CursorDef[] {
                new CursorDef("P001P2", "SELECT [tbCountry], [ParCodigo], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPRuta], [ParFTPRutaDestino], [ParFTPRutaOrigen], [ParRUTsmsg], [ParWsSigna] FROM [Parametros] WITH (NOLOCK) WHERE [tbCountry] = @AV100tbcountry and [ParCodigo] = @AV68ParCodigo ORDER BY [tbCountry], [ParCodigo], [ParLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001P2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001P3", "SELECT [ArchivoProcesado], [ArchivoCountry], [ArchivoNombre], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE ([ArchivoCountry] = @AV100tbcountry) AND ([ArchivoProcesado] = 0) ORDER BY [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001P3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001P4", "INSERT INTO [DTEAvisos]([tbCountry], [TipoDTE], [Folio], [DTEAvisoID], [DTEAvisoRazon], [DTEAvisoCantidad], [DTEAvisoSistema], [DTEAvisoTipo]) VALUES(@tbCountry, @TipoDTE, @Folio, @DTEAvisoID, @DTEAvisoRazon, @DTEAvisoCantidad, @DTEAvisoSistema, @DTEAvisoTipo)", GxErrorMask.GX_NOMASK,prmP001P4)
               ,new CursorDef("P001P5", "scmdbuf",true, GxErrorMask.GX_NOMASK, false, this,prmP001P5,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P001P6", "INSERT INTO [DTEAvisos]([tbCountry], [TipoDTE], [Folio], [DTEAvisoID], [DTEAvisoRazon], [DTEAvisoCantidad], [DTEAvisoSistema], [DTEAvisoTipo]) VALUES(@tbCountry, @TipoDTE, @Folio, @DTEAvisoID, @DTEAvisoRazon, @DTEAvisoCantidad, @DTEAvisoSistema, @DTEAvisoTipo)", GxErrorMask.GX_NOMASK,prmP001P6)
               ,new CursorDef("P001P7", "INSERT INTO [DTEAvisos]([tbCountry], [TipoDTE], [Folio], [DTEAvisoID], [DTEAvisoRazon], [DTEAvisoCantidad], [DTEAvisoSistema], [DTEAvisoTipo]) VALUES(@tbCountry, @TipoDTE, @Folio, @DTEAvisoID, @DTEAvisoRazon, @DTEAvisoCantidad, @DTEAvisoSistema, @DTEAvisoTipo)", GxErrorMask.GX_NOMASK,prmP001P7)
               ,new CursorDef("P001P8", "UPDATE [DTESii] SET [SiiUsrDealer]=@SiiUsrDealer, [SiiCode]=@SiiCode  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmP001P8)
               ,new CursorDef("P001P9", "INSERT INTO [DTESiiDetalle]([tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem], [DscItem], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [MontoItem], [DscItemAdic]) VALUES(@tbCountry, @TipoDTE, @Folio, @NmbOrden, @NmbItem, @DscItem, @IndExe, @QtyItem, @UnmdItem, @PrcItem, @DescuentoPct, @DescuentoMonto, @MontoItem, @DscItemAdic)", GxErrorMask.GX_NOMASK,prmP001P9)
               ,new CursorDef("P001P10", "INSERT INTO [DTESiiReferencia]([tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef]) VALUES(@tbCountry, @TipoDTE, @Folio, @TpoDocRef, @FolioRef, @FchRef, @CodRef, @RazonRef)", GxErrorMask.GX_NOMASK,prmP001P10)
               ,new CursorDef("P001P11", "UPDATE [DTESiiReferencia] SET [RazonRef]=@RazonRef, [CodRef]=@CodRef, [FchRef]=@FchRef  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef", GxErrorMask.GX_NOMASK,prmP001P11)
               ,new CursorDef("P001P12", "SELECT TOP 1 [Vendedor], [IndServicio], [Folio], [TipoDTE], [tbCountry], [VendedorEms] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @AV100tbcountry and [TipoDTE] = @AV105TpoDocRef and [Folio] = @AV48FolioReff ORDER BY [tbCountry], [TipoDTE], [Folio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001P12,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001P13", "SELECT [Folio], [TipoDTE], [tbCountry], [FchEmis], [FmaDias], [NotaPedido], [OrdenCompra], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [RutRecep], [RutRecepCCS], [RznSocRecep], [RznSocRecepCCS], [GiroRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [MntTotal], [MntNeto], [MntExe], [TasaIVA], [IVA], [Customfields], [VendedorEms], [IndServicio], [Vendedor], [SiiEstado] FROM [DTESii] WITH (UPDLOCK) WHERE [tbCountry] = @AV100tbcountry and [TipoDTE] = @AV104TipoDTE and [Folio] = @AV46Folio ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001P13,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P001P14", "UPDATE [DTESii] SET [FchEmis]=@FchEmis, [FmaDias]=@FmaDias, [NotaPedido]=@NotaPedido, [OrdenCompra]=@OrdenCompra, [RutEmisor]=@RutEmisor, [RznSocEmis]=@RznSocEmis, [GiroEmis]=@GiroEmis, [ActEco]=@ActEco, [DirOrigen]=@DirOrigen, [CmnaOrigen]=@CmnaOrigen, [CiudadOrigen]=@CiudadOrigen, [RutRecep]=@RutRecep, [RutRecepCCS]=@RutRecepCCS, [RznSocRecep]=@RznSocRecep, [RznSocRecepCCS]=@RznSocRecepCCS, [GiroRecep]=@GiroRecep, [DirRecep]=@DirRecep, [CmnaRecep]=@CmnaRecep, [CiudadRecep]=@CiudadRecep, [MntTotal]=@MntTotal, [MntNeto]=@MntNeto, [MntExe]=@MntExe, [TasaIVA]=@TasaIVA, [IVA]=@IVA, [Customfields]=@Customfields, [VendedorEms]=@VendedorEms, [IndServicio]=@IndServicio, [Vendedor]=@Vendedor  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmP001P14)
               ,new CursorDef("P001P15", "INSERT INTO [DTESii]([tbCountry], [TipoDTE], [Folio], [FchEmis], [IndServicio], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [MntNeto], [MntExe], [TasaIVA], [IVA], [MntTotal], [SiiEstado], [FmaDias], [NotaPedido], [OrdenCompra], [RutRecepCCS], [RznSocRecepCCS], [SiiCode], [Customfields], [SiiCodeSignature], [VendedorEms]) VALUES(@tbCountry, @TipoDTE, @Folio, @FchEmis, @IndServicio, @RutEmisor, @RznSocEmis, @GiroEmis, @ActEco, @DirOrigen, @CmnaOrigen, @CiudadOrigen, @FolioInterno, @Vendedor, @RutRecep, @RznSocRecep, @GiroRecep, @DirRecep, @CmnaRecep, @CiudadRecep, @MntNeto, @MntExe, @TasaIVA, @IVA, @MntTotal, @SiiEstado, @FmaDias, @NotaPedido, @OrdenCompra, @RutRecepCCS, @RznSocRecepCCS, @SiiCode, @Customfields, @SiiCodeSignature, @VendedorEms)", GxErrorMask.GX_NOMASK,prmP001P15)
               ,new CursorDef("P001P17", "SELECT [tbCountry], [ParCodigo], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo], [ParLinea] FROM [Parametros] WITH (NOLOCK) WHERE [tbCountry] = @AV100tbcountry and [ParCodigo] = @AV68ParCodigo ORDER BY [tbCountry], [ParCodigo], [ParLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001P17,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001P20", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001P20,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Returns the SQL for the two cursors whose WHERE clause depends on run-time values, as a
      /// pair: the statement text and a flag array with one slot per declared parameter.
      /// dynConstraints must hold values in the order and types cast below, or the cast throws
      /// InvalidCastException.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object[] dynConstraints )
      {
         switch ( cursor )
         {
               // Cursor 3 constraints, in order: TipoDTE, GD, country, state, then the row's
               // country and state. Of these, only GD changes the text.
               case 3 :
                     return conditional_P001P5( context ,
                                                (short)dynConstraints[0] ,
                                                (short)dynConstraints[1] ,
                                                (string)dynConstraints[2] ,
                                                (string)dynConstraints[3] ,
                                                (string)dynConstraints[4] ,
                                                (string)dynConstraints[5] );
               // Cursor 15 constraints, in order: the name pattern, the row's name, processed flag
               // and date, then the cut-off date. Only the pattern decides which filter is used.
               case 15 :
                     return conditional_P001P20( context ,
                                                 (string)dynConstraints[0] ,
                                                 (string)dynConstraints[1] ,
                                                 (short)dynConstraints[2] ,
                                                 (DateTime)dynConstraints[3] ,
                                                 (DateTime)dynConstraints[4] );
         }
         // Cursors with fixed text fall through to the base implementation.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The documents of the country in one state; GD 1 keeps only dispatch guides (type 52),
      /// GD 2 leaves them out.
      /// </summary>
      protected Object[] conditional_P001P5( IGxContext context ,
                                             short A14TipoDTE ,
                                             short AV124GD ,
                                             string AV100tbcountry ,
                                             string AV112SiiEstado ,
                                             string A1tbCountry ,
                                             string A67SiiEstado )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Two slots, one per parameter of prmP001P5. None is set, because both @AV100tbcountry
         // and @AV112SiiEstado appear in every variant of the text.
         short[] GXv_int1 = new short[2];
         // UPDLOCK keeps the selected rows update-locked in SQL Server until the transaction ends,
         // so another session cannot also take them for update in the meantime.
         scmdbuf = "SELECT [FchEmis], [Folio], [TipoDTE], [tbCountry], [SiiEstado], [SiiUsrDealer], [RutRecep], [RutEmisor], [MntTotal], [SiiCodeSignature], [SiiCode] FROM [DTESii] WITH (UPDLOCK)";
         AddWhere(sWhereString, "([tbCountry] = @AV100tbcountry and [SiiEstado] = @AV112SiiEstado)");
         // GD 1 adds ([TipoDTE] = 52) and GD 2 adds ([TipoDTE] <> 52). Any other value, such as 0,
         // adds no type filter, and documents of every type in that state are returned.
         if ( AV124GD == 1 )
         {
            AddWhere(sWhereString, "([TipoDTE] = 52)");
         }
         if ( AV124GD == 2 )
         {
            AddWhere(sWhereString, "([TipoDTE] <> 52)");
         }
         // The conditions go straight after the table name and lock hint, ahead of the ORDER BY.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [tbCountry], [SiiEstado]";
         return new Object[] { scmdbuf, GXv_int1 } ;
      }

      /// <summary>
      /// The pending files to set aside: by name pattern when one is given, else those registered
      /// before the date.
      /// </summary>
      protected Object[] conditional_P001P20( IGxContext context ,
                                              string AV120sql ,
                                              string A324ArchivoNombre ,
                                              short A326ArchivoProcesado ,
                                              DateTime A322ArchivoFecha ,
                                              DateTime AV41fecha )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per parameter in prmP001P20's order: slot 0 is @AV41fecha, slot 1 is
         // @lV120sql. A 1 marks the parameter this text does not contain.
         short[] GXv_int2 = new short[2];
         scmdbuf = "SELECT [ArchivoProcesado], [ArchivoNombre], [ArchivoFecha], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (UPDLOCK)";
         // Files already marked as processed are left out, whichever branch follows.
         AddWhere(sWhereString, "([ArchivoProcesado] = 0)");
         // RTrim runs first, so a pattern made only of spaces counts as none: AV120sql = "   "
         // trims to "", and the date filter applies instead.
         if ( ! String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( AV120sql)) )
         {
            // Matched with LIKE against ArchivoNombre, so any % or _ in the pattern acts as a
            // wildcard.
            AddWhere(sWhereString, "([ArchivoNombre] like @lV120sql)");
            GXv_int2[0] = 1;
         }
         else
         {
            // Strictly earlier than the cut-off, so a file dated exactly AV41fecha is not
            // selected.
            AddWhere(sWhereString, "([ArchivoFecha] < @AV41fecha)");
            GXv_int2[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [ArchivosLinea]";
         // With a pattern, the flags are [1, 0] (date left out); with a blank pattern they are [0,
         // 1] (pattern left out).
         return new Object[] { scmdbuf, GXv_int2 } ;
      }

      /// <summary>
      /// Copies the current row of a read cursor into the caller's buffers. Each buf entry is an
      /// array whose element 0 receives one value, and each nullable column is followed by a bool
      /// slot set from wasNull on that same column. Column numbers are 1-based positions in the
      /// SELECT list, so reordering a SELECT also means reordering the case that reads it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only read cursors have a case. For the insert and update cursors (2, 4 to 9, 12, 13),
         // nothing matches and buf is left untouched.
         switch ( cursor )
         {
            // Cursor 0 maps 12 columns into 22 slots. Country and code carry no null flag; the
            // other 10 columns take a value and a flag each. getString(1, 3) reads the country as
            // a fixed three-character string.
            case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  return;
            // Cursor 1 fills 7 slots. ArchivosLinea is the only column read without a null flag.
            case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  return;
            // Cursor 3 maps 11 columns into 19 slots. Folio and MntTotal are decimals read as
            // long, and SiiEstado comes back as a fixed two-character string, matching its
            // NChar(2) parameter.
            case 3 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 3);
                  ((string[]) buf[5])[0] = rslt.getString(5, 2);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((short[]) buf[15])[0] = rslt.getShort(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((short[]) buf[17])[0] = rslt.getShort(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  return;
            // Cursor 10 follows its SELECT list: Vendedor is slot 0, IndServicio slot 2, and
            // VendedorEms with its flag closes at slots 7 and 8, for 9 slots in all.
            case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 3);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
            // Cursor 11 maps three key columns without flags and then 29 nullable columns with
            // flags, giving 3 + 58 = 61 slots. Customfields, column 28, is read with
            // getLongVarchar; TasaIVA, column 26, is read as int.
            case 11 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((int[]) buf[17])[0] = rslt.getInt(11);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  ((string[]) buf[25])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(15);
                  ((string[]) buf[27])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[28])[0] = rslt.wasNull(16);
                  ((string[]) buf[29])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[30])[0] = rslt.wasNull(17);
                  ((string[]) buf[31])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[32])[0] = rslt.wasNull(18);
                  ((string[]) buf[33])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[34])[0] = rslt.wasNull(19);
                  ((string[]) buf[35])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[36])[0] = rslt.wasNull(20);
                  ((string[]) buf[37])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[38])[0] = rslt.wasNull(21);
                  ((string[]) buf[39])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[40])[0] = rslt.wasNull(22);
                  ((long[]) buf[41])[0] = rslt.getLong(23);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((long[]) buf[43])[0] = rslt.getLong(24);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((long[]) buf[45])[0] = rslt.getLong(25);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((int[]) buf[47])[0] = rslt.getInt(26);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((long[]) buf[49])[0] = rslt.getLong(27);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  ((string[]) buf[51])[0] = rslt.getLongVarchar(28);
                  ((bool[]) buf[52])[0] = rslt.wasNull(28);
                  ((string[]) buf[53])[0] = rslt.getVarchar(29);
                  ((bool[]) buf[54])[0] = rslt.wasNull(29);
                  ((short[]) buf[55])[0] = rslt.getShort(30);
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  ((string[]) buf[57])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[58])[0] = rslt.wasNull(31);
                  ((string[]) buf[59])[0] = rslt.getString(32, 2);
                  ((bool[]) buf[60])[0] = rslt.wasNull(32);
                  return;
            // Cursor 14 fills 9 slots, with ParLinea last and read without a null flag.
            case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  return;
            // Cursor 15 matches the column list built in conditional_P001P20. ArchivoProcesado,
            // ArchivoNombre and ArchivoFecha each take a flag; ArchivosLinea does not, giving 7
            // slots.
            case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  return;
         }
      }

   }

}
