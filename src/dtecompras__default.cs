/*
 * Builds, once per process, a table of SQL Server statements with their parameter lists, hands
 * them out as cursors, and copies rows from those cursors into buffers the caller owns. getCursors
 * fills the shared definition array and wraps entry n in a read or update cursor at the same
 * position n. getResults switches on that same n to know which column layout the current row has.
 * The cursors must be obtained before any of them runs, and the definitions, the cursor array and
 * the getResults cases must stay numbered alike. Textually identical statements share one
 * getResults case, so their column lists must stay identical too.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the dtecompras page: the purchase invoice (DTESii), its
   /// lines (DTESiiDetalle), the supplier (Clientes), the account (Cuentas) and the DTE user
   /// (ERPUsuario, by the user code that SiiUsrCross holds). Cursor numbers and buffers are the
   /// ones the page passes: 0-3 read a line or the header (0 and 2 to lock it before a change), 8
   /// loads the header with its supplier, account and line totals, 7, 10, 19 and 35 total the
   /// lines, 13-15 the key, next and previous, 16-18 and 30-32 insert, update and delete, 22-25 the
   /// records that keep a document from being deleted, 26 writes the totals, 27 and 33 scan, 34
   /// lists the suppliers.
   /// </summary>
   public class dtecompras__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of 38 cursor objects on every call, each wrapping the shared
      /// definition with the same index. Entries 16-18, 26 and 30-32 are update cursors because
      /// their definitions hold INSERT, UPDATE or DELETE statements that produce no result set.
      /// Every other entry wraps a SELECT whose rows are read one at a time through getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built: def stays null until the first call, and
         // indexing it earlier would throw a NullReferenceException.
         cursorDefinitions();
         // A position in this array is the cursor number the page uses and the number getResults
         // switches on. Inserting or reordering an entry shifts every later number. def[n] here
         // must be the nth CursorDef, counted from zero, in cursorDefinitions.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new UpdateCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new UpdateCursor(def[32])
         ,new ForEachCursor(def[33])
         ,new ForEachCursor(def[34])
         ,new ForEachCursor(def[35])
         ,new ForEachCursor(def[36])
         ,new ForEachCursor(def[37])
       };
    }

    /// <summary>
    /// Static, so the 38 definitions are built once and then shared by every instance of this
    /// helper; the field stays null until cursorDefinitions first runs.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Declares one ParDef array per statement and then the CursorDef table that binds each SQL
    /// text to its parameters. Each ParDef names a placeholder with its type and size. The key
    /// parts (tbCountry, TipoDTE, Folio, NmbOrden, NmbItem) are never marked Nullable, while
    /// descriptive columns are, so a caller may bind NULL to a descriptive column but not to a key
    /// part.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Lazy guard, so later calls skip all the work and reuse the finished table. def is
       // assigned only after the whole CursorDef array has been constructed, so it is either null
       // or complete.
       if ( def == null )
       {
          // Parameters for cursor 0, the locking read of one invoice line. The five entries are
          // the full line key and match, in order, the five placeholders of its WHERE clause.
          Object[] prmT001K2;
          prmT001K2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // The same five-part line key for cursor 1, which reads the row that cursor 0 locks but
          // without taking a lock.
          Object[] prmT001K3;
          prmT001K3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Header key for cursor 2: a Char(3) country code, an Int16 document type and a Folio
          // declared Decimal(10,0), which getResults reads back as a long. Cursor 3 below uses an
          // identical list.
          Object[] prmT001K4;
          prmT001K4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Header key for cursor 3, the NOLOCK read of the header row that cursor 2 reads with
          // UPDLOCK.
          Object[] prmT001K5;
          prmT001K5 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 4 looks up ERPUsuario by country and by the user code held in the header's
          // SiiUsrCross. SiiUsrCross is nullable. When NULL is bound, UsrCod = NULL evaluates to
          // unknown in SQL, so the lookup returns no row instead of matching users that have no
          // code.
          Object[] prmT001K6;
          prmT001K6 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,40,0){Nullable=true}
          };
          // Supplier parameter for cursor 5. A NULL ClienteAcreedor likewise matches no Clientes
          // row, so a header without a supplier gets an empty result from this lookup.
          Object[] prmT001K7;
          prmT001K7 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Account lookup for cursor 6. Here Cuentas is matched on the pair CuentaCodigo and
          // CuentaCecos, and both must be equal; a NULL in either one finds nothing.
          Object[] prmT001K8;
          prmT001K8 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // Header key for cursor 7. Its statement wraps SUM in COALESCE, so a document with no
          // lines still returns one row with TotalDetalle 0 and TotalLineas 0. Lines with
          // MontoItem 1000, 2500 and 500 return 4000 and 3. A line whose MontoItem is NULL still
          // counts in TotalLineas but adds nothing to the sum.
          Object[] prmT001K10;
          prmT001K10 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Header key for cursor 8. Its statement LEFT JOINs Clientes, Cuentas and a per-document
          // grouping of DTESiiDetalle, so the header row comes back even when its supplier,
          // account or lines are missing. The joined columns are then NULL, except the two totals,
          // which the outer COALESCE turns into 0.
          Object[] prmT001K12;
          prmT001K12 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // The same user lookup as cursor 4, bound for cursor 9; both read their single column
          // through one getResults case.
          Object[] prmT001K13;
          prmT001K13 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,40,0){Nullable=true}
          };
          // Header key for cursor 10, whose statement is the same line-total aggregate as cursor 7
          // and shares its getResults layout.
          Object[] prmT001K15;
          prmT001K15 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Supplier key for cursor 11, the same statement as cursor 5.
          Object[] prmT001K16;
          prmT001K16 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Account pair for cursor 12, the same statement as cursor 6.
          Object[] prmT001K17;
          prmT001K17 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // Header key for cursor 13. It returns the key itself when the header exists and no row
          // when it does not.
          Object[] prmT001K18;
          prmT001K18 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Header key for cursor 14, the search for the next record. AND binds tighter than OR,
          // so the WHERE clause has three alternatives. For the key (AA, 33, 100), the rows (AA,
          // 33, 101), (AA, 34, 1) and any row with a greater country all qualify. Ascending order
          // with TOP 1 then picks (AA, 33, 101); with no greater key, no row returns. Each name is
          // declared once, because SQL Server binds every occurrence of a named parameter to the
          // same value.
          Object[] prmT001K19;
          prmT001K19 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Header key for cursor 15, the mirror image of cursor 14. It uses less-than comparisons
          // and descending order, so (AA, 33, 100) yields the greatest key below it, for example
          // (AA, 33, 99).
          Object[] prmT001K20;
          prmT001K20 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Parameters of the header INSERT (cursor 16), in VALUES order: TipoDTE, Folio, 43
          // descriptive columns, then tbCountry, SiiUsrCross, ClienteAcreedor, CuentaCodigo and
          // CuentaCecos. Only the three key parts are non-nullable. The statement also writes 18
          // more DTESii columns from literals: empty strings, integer zeros, and a fixed style-112
          // datetime for FchSalida and FchLlegada. Those columns have no parameter and cannot be
          // set through this insert.
          Object[] prmT001K21;
          prmT001K21 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@IndTraslado",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@RetMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@CiudadRecep",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@CmnaRecep",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@DirRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GiroRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@RznSocRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@RutRecep",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@Contacto",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@TipoDespacho",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@IndServicio",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@FmaPago",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@RutEmisor",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@RznSocEmis",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GiroEmis",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@ActEco",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@DirOrigen",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@CmnaOrigen",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@CiudadOrigen",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@FolioInterno",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MontoEnLetras",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@Vendedor",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@CorreoRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@Patente",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@RutTrans",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@RutChofer",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@NombreChofer",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@TasaIVA",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@RetPorc",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@SiiEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@SiiUsrDealer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@FechaEmision",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@DirDest",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@CmnaDest",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@CiudadDest",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@GuiaChasis",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@FolioGDMasivo",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@SiiCodeSignature",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true} ,
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // Parameters of the header UPDATE (cursor 17): the 47 SET values in SET order, then the
          // three key parts for the WHERE clause. The key columns are not among the SET targets,
          // so this statement cannot move a header to another tbCountry, TipoDTE or Folio. With
          // these statements, a key change takes a delete through cursor 18 and an insert through
          // cursor 16.
          Object[] prmT001K22;
          prmT001K22 = new Object[] {
          new ParDef("@IndTraslado",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@RetMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@CiudadRecep",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@CmnaRecep",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@DirRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GiroRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@RznSocRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@RutRecep",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@Contacto",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@TipoDespacho",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@IndServicio",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@FmaPago",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@RutEmisor",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@RznSocEmis",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GiroEmis",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@ActEco",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@DirOrigen",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@CmnaOrigen",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@CiudadOrigen",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@FolioInterno",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MontoEnLetras",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@Vendedor",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@CorreoRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@Patente",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@RutTrans",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@RutChofer",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@NombreChofer",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@TasaIVA",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@RetPorc",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@SiiEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@SiiUsrDealer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@FechaEmision",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@DirDest",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@CmnaDest",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@CiudadDest",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@GuiaChasis",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@FolioGDMasivo",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@SiiCodeSignature",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@SiiUsrCross",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true} ,
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Key of the header DELETE (cursor 18). The statement removes only the DTESii row and
          // does not touch DTESiiDetalle, whose rows are deleted through cursor 32 one full line
          // key at a time.
          Object[] prmT001K23;
          prmT001K23 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Header key for cursor 19, a further copy of the line-total aggregate that shares the
          // getResults case of cursor 7.
          Object[] prmT001K25;
          prmT001K25 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Supplier key for cursor 20, the same Clientes lookup as cursors 5 and 11.
          Object[] prmT001K26;
          prmT001K26 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Account pair for cursor 21, the same Cuentas lookup as cursors 6 and 12.
          Object[] prmT001K27;
          prmT001K27 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // Header key for cursor 22, the probe on DTEAvisos. Cursors 23-25 use the same
          // three-part key against DTESIIEventos, DTESiiReferencia and DTESIIError. Each probe
          // selects TOP 1, so it returns at most one row however many related rows exist.
          Object[] prmT001K28;
          prmT001K28 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Header key for cursor 23, the probe on DTESIIEventos.
          Object[] prmT001K29;
          prmT001K29 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Header key for cursor 24, the probe on DTESiiReferencia.
          Object[] prmT001K30;
          prmT001K30 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Header key for cursor 25, the probe on DTESIIError.
          Object[] prmT001K31;
          prmT001K31 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 26 rewrites only four amount columns of a header, MntNeto, IVA, RetMonto and
          // MntTotal, followed by the header key. All four are Decimal(18,0). Scale 0 means the
          // amounts carry no fractional digits, which is why getResults reads them with getLong.
          Object[] prmT001K32;
          prmT001K32 = new Object[] {
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@RetMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 27 scans every header in key order and needs no parameters, hence the empty
          // array.
          Object[] prmT001K33;
          prmT001K33 = new Object[] {
          };
          // Full line key for cursor 28, a line read that, unlike cursor 1, orders its result by
          // the line key.
          Object[] prmT001K34;
          prmT001K34 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Full line key for cursor 29. It returns only the key columns, so a returned row tells
          // only that the line exists.
          Object[] prmT001K35;
          prmT001K35 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Parameters of the line INSERT (cursor 30), in VALUES order with tbCountry last, as in
          // the column list. Amount, quantity, price and discount amount are Decimal(18,0).
          // DscItemAdic is the only VarChar, up to 1000 characters, and getResults reads it with
          // getVarchar instead of getString.
          Object[] prmT001K36;
          prmT001K36 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0) ,
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.Char,250,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@UnmdItem",GXType.Char,4,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DescuentoPct",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@DescuentoMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Line UPDATE (cursor 31): nine SET values, then the five-part key. As with the header,
          // no key column is set, so renaming NmbItem or renumbering NmbOrden takes a delete
          // through cursor 32 and an insert through cursor 30.
          Object[] prmT001K37;
          prmT001K37 = new Object[] {
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.Char,250,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@UnmdItem",GXType.Char,4,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DescuentoPct",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@DescuentoMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Five-part key of the line DELETE (cursor 32). The full key in the WHERE clause means
          // only rows matching every part are removed.
          Object[] prmT001K38;
          prmT001K38 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Header key for cursor 33, which lists every line of one document ordered by NmbOrden
          // and then NmbItem.
          Object[] prmT001K39;
          prmT001K39 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 34 lists all suppliers ordered by ClienteNombre and takes no parameters.
          Object[] prmT001K40;
          prmT001K40 = new Object[] {
          };
          // Header key for cursor 35, the last copy of the line-total aggregate.
          Object[] prmT001K42;
          prmT001K42 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Supplier key for cursor 36, the fourth copy of the Clientes lookup.
          Object[] prmT001K43;
          prmT001K43 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Account pair for cursor 37, the fourth copy of the Cuentas lookup.
          Object[] prmT001K44;
          prmT001K44 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // The order of entries fixes the cursor numbers: T001K2 is cursor 0 and T001K44 is
          // cursor 37. The missing names (K9, K11, K14, K24, K41) leave no gaps in the numbering.
          // SELECTs use WITH (NOLOCK), which can read rows other transactions have not yet
          // committed. Cursors 0 and 2 use UPDLOCK instead, holding an update lock on the row
          // until the transaction ends, so another reader with UPDLOCK waits. The INSERT, UPDATE
          // and DELETE entries use the shorter constructor with only the text, error mask and
          // parameters.
          def= new CursorDef[] {
              new CursorDef("T001K2", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry] FROM [DTESiiDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K3", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K4", "SELECT [TipoDTE], [Folio], [IndTraslado], [MntNeto], [IVA], [RetMonto], [MntTotal], [CiudadRecep], [CmnaRecep], [DirRecep], [GiroRecep], [RznSocRecep], [RutRecep], [Contacto], [FchEmis], [TipoDespacho], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [CorreoRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntExe], [TasaIVA], [RetPorc], [SiiEstado], [SiiUsrDealer], [FechaEmision], [DirDest], [CmnaDest], [CiudadDest], [GuiaChasis], [FolioGDMasivo], [SiiCodeSignature], [tbCountry], [SiiUsrCross], [ClienteAcreedor], [CuentaCodigo], [CuentaCecos] FROM [DTESii] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K5", "SELECT [TipoDTE], [Folio], [IndTraslado], [MntNeto], [IVA], [RetMonto], [MntTotal], [CiudadRecep], [CmnaRecep], [DirRecep], [GiroRecep], [RznSocRecep], [RutRecep], [Contacto], [FchEmis], [TipoDespacho], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [CorreoRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntExe], [TasaIVA], [RetPorc], [SiiEstado], [SiiUsrDealer], [FechaEmision], [DirDest], [CmnaDest], [CiudadDest], [GuiaChasis], [FolioGDMasivo], [SiiCodeSignature], [tbCountry], [SiiUsrCross], [ClienteAcreedor], [CuentaCodigo], [CuentaCecos] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K6", "SELECT [tbCountry] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @SiiUsrCross ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K7", "SELECT [ClienteRut], [ClienteNombre], [ClienteGiro], [ClienteDireccion], [ClienteCmna], [ClienteCiudad], [ClientePais], [ClienteTelefono] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K8", "SELECT [CuentaNombre], [tbFabrikat] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K10", "SELECT COALESCE( SUM([MontoItem]), 0) AS TotalDetalle, COUNT(*) AS TotalLineas FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K12", "SELECT TM1.[TipoDTE], TM1.[Folio], TM1.[IndTraslado], TM1.[MntNeto], TM1.[IVA], TM1.[RetMonto], TM1.[MntTotal], TM1.[CiudadRecep], TM1.[CmnaRecep], TM1.[DirRecep], TM1.[GiroRecep], TM1.[RznSocRecep], TM1.[RutRecep], TM1.[Contacto], TM1.[FchEmis], TM1.[TipoDespacho], TM1.[IndServicio], TM1.[FmaPago], TM1.[RutEmisor], TM1.[RznSocEmis], TM1.[GiroEmis], TM1.[ActEco], TM1.[DirOrigen], TM1.[CmnaOrigen], TM1.[CiudadOrigen], TM1.[FolioInterno], TM1.[MontoEnLetras], TM1.[Vendedor], T2.[ClienteRut], T2.[ClienteNombre], T2.[ClienteGiro], T2.[ClienteDireccion], T2.[ClienteCmna], T2.[ClienteCiudad], T2.[ClientePais], T2.[ClienteTelefono], TM1.[CorreoRecep], TM1.[Patente], TM1.[RutTrans], TM1.[RutChofer], TM1.[NombreChofer], TM1.[MntExe], TM1.[TasaIVA], TM1.[RetPorc], TM1.[SiiEstado], TM1.[SiiUsrDealer], TM1.[FechaEmision], TM1.[DirDest], TM1.[CmnaDest], TM1.[CiudadDest], TM1.[GuiaChasis], TM1.[FolioGDMasivo], T3.[CuentaNombre], TM1.[SiiCodeSignature], TM1.[tbCountry], TM1.[SiiUsrCross], TM1.[ClienteAcreedor], TM1.[CuentaCodigo], TM1.[CuentaCecos], T3.[tbFabrikat], COALESCE( T4.[TotalDetalle], 0) AS TotalDetalle, COALESCE( T4.[TotalLineas], 0) AS TotalLineas FROM ((([DTESii] TM1 WITH (NOLOCK) LEFT JOIN [Clientes] T2 WITH (NOLOCK) ON T2.[ClienteAcreedor] = TM1.[ClienteAcreedor]) LEFT JOIN [Cuentas] T3 WITH (NOLOCK) ON T3.[CuentaCodigo] = TM1.[CuentaCodigo] AND T3.[CuentaCecos] = TM1.[CuentaCecos]) LEFT JOIN (SELECT SUM([MontoItem]) AS TotalDetalle, COUNT(*) AS TotalLineas, [tbCountry], [TipoDTE], [Folio] FROM [DTESiiDetalle] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [Folio] ) T4 ON T4.[tbCountry] = TM1.[tbCountry] AND T4.[TipoDTE] = TM1.[TipoDTE] AND T4.[Folio] = TM1.[Folio]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[TipoDTE] = @TipoDTE and TM1.[Folio] = @Folio ORDER BY TM1.[tbCountry], TM1.[TipoDTE], TM1.[Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K12,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001K13", "SELECT [tbCountry] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @SiiUsrCross ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K13,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K15", "SELECT COALESCE( SUM([MontoItem]), 0) AS TotalDetalle, COUNT(*) AS TotalLineas FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K15,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K16", "SELECT [ClienteRut], [ClienteNombre], [ClienteGiro], [ClienteDireccion], [ClienteCmna], [ClienteCiudad], [ClientePais], [ClienteTelefono] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K16,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K17", "SELECT [CuentaNombre], [tbFabrikat] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K17,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K18", "SELECT [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K18,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K19", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [TipoDTE] > @TipoDTE or [TipoDTE] = @TipoDTE and [tbCountry] = @tbCountry and [Folio] > @Folio) ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K19,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K20", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [TipoDTE] < @TipoDTE or [TipoDTE] = @TipoDTE and [tbCountry] = @tbCountry and [Folio] < @Folio) ORDER BY [tbCountry] DESC, [TipoDTE] DESC, [Folio] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K20,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K21", "INSERT INTO [DTESii]([TipoDTE], [Folio], [IndTraslado], [MntNeto], [IVA], [RetMonto], [MntTotal], [CiudadRecep], [CmnaRecep], [DirRecep], [GiroRecep], [RznSocRecep], [RutRecep], [Contacto], [FchEmis], [TipoDespacho], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [CorreoRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntExe], [TasaIVA], [RetPorc], [SiiEstado], [SiiUsrDealer], [FechaEmision], [DirDest], [CmnaDest], [CiudadDest], [GuiaChasis], [FolioGDMasivo], [SiiCodeSignature], [tbCountry], [SiiUsrCross], [ClienteAcreedor], [CuentaCodigo], [CuentaCecos], [TpoMov], [GlosaDR], [TpoValor], [ValorDR], [AgenteCodigo], [AgenteLocal], [FmaDias], [NotaPedido], [OrdenCompra], [RutRecepCCS], [RznSocRecepCCS], [SiiCode], [Customfields], [VendedorEms], [FchSalida], [HraSalida], [FchLlegada], [PatenteCarro]) VALUES(@TipoDTE, @Folio, @IndTraslado, @MntNeto, @IVA, @RetMonto, @MntTotal, @CiudadRecep, @CmnaRecep, @DirRecep, @GiroRecep, @RznSocRecep, @RutRecep, @Contacto, @FchEmis, @TipoDespacho, @IndServicio, @FmaPago, @RutEmisor, @RznSocEmis, @GiroEmis, @ActEco, @DirOrigen, @CmnaOrigen, @CiudadOrigen, @FolioInterno, @MontoEnLetras, @Vendedor, @CorreoRecep, @Patente, @RutTrans, @RutChofer, @NombreChofer, @MntExe, @TasaIVA, @RetPorc, @SiiEstado, @SiiUsrDealer, @FechaEmision, @DirDest, @CmnaDest, @CiudadDest, @GuiaChasis, @FolioGDMasivo, @SiiCodeSignature, @tbCountry, @SiiUsrCross, @ClienteAcreedor, @CuentaCodigo, @CuentaCecos, '', '', '', convert(int, 0), convert(int, 0), '', '', '', '', '', '', convert(int, 0), '', '', convert( DATETIME, '17530101', 112 ), '', convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmT001K21)
             ,new CursorDef("T001K22", "UPDATE [DTESii] SET [IndTraslado]=@IndTraslado, [MntNeto]=@MntNeto, [IVA]=@IVA, [RetMonto]=@RetMonto, [MntTotal]=@MntTotal, [CiudadRecep]=@CiudadRecep, [CmnaRecep]=@CmnaRecep, [DirRecep]=@DirRecep, [GiroRecep]=@GiroRecep, [RznSocRecep]=@RznSocRecep, [RutRecep]=@RutRecep, [Contacto]=@Contacto, [FchEmis]=@FchEmis, [TipoDespacho]=@TipoDespacho, [IndServicio]=@IndServicio, [FmaPago]=@FmaPago, [RutEmisor]=@RutEmisor, [RznSocEmis]=@RznSocEmis, [GiroEmis]=@GiroEmis, [ActEco]=@ActEco, [DirOrigen]=@DirOrigen, [CmnaOrigen]=@CmnaOrigen, [CiudadOrigen]=@CiudadOrigen, [FolioInterno]=@FolioInterno, [MontoEnLetras]=@MontoEnLetras, [Vendedor]=@Vendedor, [CorreoRecep]=@CorreoRecep, [Patente]=@Patente, [RutTrans]=@RutTrans, [RutChofer]=@RutChofer, [NombreChofer]=@NombreChofer, [MntExe]=@MntExe, [TasaIVA]=@TasaIVA, [RetPorc]=@RetPorc, [SiiEstado]=@SiiEstado, [SiiUsrDealer]=@SiiUsrDealer, [FechaEmision]=@FechaEmision, [DirDest]=@DirDest, [CmnaDest]=@CmnaDest, [CiudadDest]=@CiudadDest, [GuiaChasis]=@GuiaChasis, [FolioGDMasivo]=@FolioGDMasivo, [SiiCodeSignature]=@SiiCodeSignature, [SiiUsrCross]=@SiiUsrCross, [ClienteAcreedor]=@ClienteAcreedor, [CuentaCodigo]=@CuentaCodigo, [CuentaCecos]=@CuentaCecos  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001K22)
             ,new CursorDef("T001K23", "DELETE FROM [DTESii]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001K23)
             ,new CursorDef("T001K25", "SELECT COALESCE( SUM([MontoItem]), 0) AS TotalDetalle, COUNT(*) AS TotalLineas FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K25,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K26", "SELECT [ClienteRut], [ClienteNombre], [ClienteGiro], [ClienteDireccion], [ClienteCmna], [ClienteCiudad], [ClientePais], [ClienteTelefono] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K26,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K27", "SELECT [CuentaNombre], [tbFabrikat] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K27,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K28", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEAvisoID] FROM [DTEAvisos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K28,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K29", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEEventoID] FROM [DTESIIEventos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K29,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K30", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K30,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K31", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEName] FROM [DTESIIError] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K31,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K32", "UPDATE [DTESii] SET [MntNeto]=@MntNeto, [IVA]=@IVA, [RetMonto]=@RetMonto, [MntTotal]=@MntTotal  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001K32)
             ,new CursorDef("T001K33", "SELECT [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K33,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001K34", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K34,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001K35", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K35,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K36", "INSERT INTO [DTESiiDetalle]([TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry]) VALUES(@TipoDTE, @Folio, @NmbOrden, @NmbItem, @MontoItem, @DscItem, @DscItemAdic, @IndExe, @QtyItem, @UnmdItem, @PrcItem, @DescuentoPct, @DescuentoMonto, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001K36)
             ,new CursorDef("T001K37", "UPDATE [DTESiiDetalle] SET [MontoItem]=@MontoItem, [DscItem]=@DscItem, [DscItemAdic]=@DscItemAdic, [IndExe]=@IndExe, [QtyItem]=@QtyItem, [UnmdItem]=@UnmdItem, [PrcItem]=@PrcItem, [DescuentoPct]=@DescuentoPct, [DescuentoMonto]=@DescuentoMonto  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK,prmT001K37)
             ,new CursorDef("T001K38", "DELETE FROM [DTESiiDetalle]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK,prmT001K38)
             ,new CursorDef("T001K39", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K39,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001K40", "SELECT [ClienteAcreedor], [ClienteNombre] FROM [Clientes] WITH (NOLOCK) ORDER BY [ClienteNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K40,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001K42", "SELECT COALESCE( SUM([MontoItem]), 0) AS TotalDetalle, COUNT(*) AS TotalLineas FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K42,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K43", "SELECT [ClienteRut], [ClienteNombre], [ClienteGiro], [ClienteDireccion], [ClienteCmna], [ClienteCiudad], [ClientePais], [ClienteTelefono] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K43,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001K44", "SELECT [CuentaNombre], [tbFabrikat] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001K44,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf. The caller passes one single-element
    /// array per slot, so each value is stored as ((T[])buf[k])[0] and the caller sees it after the
    /// call. After every column that may be NULL, the next slot receives rslt.wasNull for that
    /// column. Key columns and COALESCEd totals get no flag, so slot numbers run ahead of column
    /// numbers. Each cast type must match the array the caller allocated, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor numbers with no case, namely the update cursors 16-18, 26 and 30-32 and any other
       // value, fall out of the switch and leave buf unchanged.
       switch ( cursor )
       {
             // Cursors 0, 1 and 28 select the same 14 line columns in the same order, so they
             // share one layout.
             case 0 :
             // Strings are read at their declared widths, for example getString(4, 80) for the
             // Char(80) NmbItem and getString(6, 250) for DscItem. DscItemAdic, the VarChar(1000)
             // column, goes through getVarchar. Widening a column in the table means changing its
             // width here as well.
             case 1 :
             // Columns 1-4 (TipoDTE, Folio, NmbOrden, NmbItem) fill buf[0]-buf[3] with no flags.
             // Columns 5-13 each take a value slot and a flag slot. Column 14, tbCountry,
             // therefore lands in buf[22], because 4 + 9×2 = 22. Adding a column without redoing
             // this arithmetic shifts every later slot.
             case 28 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 80);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 250);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((string[]) buf[14])[0] = rslt.getString(10, 4);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((long[]) buf[16])[0] = rslt.getLong(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull(11);
                  ((int[]) buf[18])[0] = rslt.getInt(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  ((long[]) buf[20])[0] = rslt.getLong(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull(13);
                  ((string[]) buf[22])[0] = rslt.getString(14, 3);
                  return;
             // Cursors 2 and 3 read the 50 DTESii columns in their SELECT order. Columns 3 onward
             // are nullable and flagged, except column 46, tbCountry, which goes into buf[88] with
             // no flag. The layout ends at buf[96], the flag for CuentaCecos, because 50 columns
             // plus 47 flags make 97 slots.
             case 2 :
             // MntNeto, IVA, RetMonto, MntTotal, FolioInterno and MntExe are Decimal(18,0) in the
             // table and come back through getLong. FchEmis and FechaEmision go through getGXDate
             // into DateTime slots.
             case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((long[]) buf[10])[0] = rslt.getLong(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 40);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 100);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 100);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 100);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 20);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 80);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDate(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((short[]) buf[28])[0] = rslt.getShort(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((short[]) buf[30])[0] = rslt.getShort(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 12);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 100);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 80);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((int[]) buf[40])[0] = rslt.getInt(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 60);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 20);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((long[]) buf[48])[0] = rslt.getLong(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 100);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((string[]) buf[52])[0] = rslt.getString(28, 60);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((string[]) buf[54])[0] = rslt.getString(29, 100);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((string[]) buf[56])[0] = rslt.getString(30, 20);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((string[]) buf[58])[0] = rslt.getString(31, 20);
                  ((bool[]) buf[59])[0] = rslt.wasNull(31);
                  ((string[]) buf[60])[0] = rslt.getString(32, 20);
                  ((bool[]) buf[61])[0] = rslt.wasNull(32);
                  ((string[]) buf[62])[0] = rslt.getString(33, 80);
                  ((bool[]) buf[63])[0] = rslt.wasNull(33);
                  ((long[]) buf[64])[0] = rslt.getLong(34);
                  ((bool[]) buf[65])[0] = rslt.wasNull(34);
                  ((int[]) buf[66])[0] = rslt.getInt(35);
                  ((bool[]) buf[67])[0] = rslt.wasNull(35);
                  ((short[]) buf[68])[0] = rslt.getShort(36);
                  ((bool[]) buf[69])[0] = rslt.wasNull(36);
                  ((string[]) buf[70])[0] = rslt.getString(37, 2);
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((string[]) buf[72])[0] = rslt.getString(38, 10);
                  ((bool[]) buf[73])[0] = rslt.wasNull(38);
                  ((DateTime[]) buf[74])[0] = rslt.getGXDate(39);
                  ((bool[]) buf[75])[0] = rslt.wasNull(39);
                  ((string[]) buf[76])[0] = rslt.getString(40, 100);
                  ((bool[]) buf[77])[0] = rslt.wasNull(40);
                  ((string[]) buf[78])[0] = rslt.getString(41, 40);
                  ((bool[]) buf[79])[0] = rslt.wasNull(41);
                  ((string[]) buf[80])[0] = rslt.getString(42, 40);
                  ((bool[]) buf[81])[0] = rslt.wasNull(42);
                  ((string[]) buf[82])[0] = rslt.getString(43, 40);
                  ((bool[]) buf[83])[0] = rslt.wasNull(43);
                  ((int[]) buf[84])[0] = rslt.getInt(44);
                  ((bool[]) buf[85])[0] = rslt.wasNull(44);
                  ((short[]) buf[86])[0] = rslt.getShort(45);
                  ((bool[]) buf[87])[0] = rslt.wasNull(45);
                  ((string[]) buf[88])[0] = rslt.getString(46, 3);
                  ((string[]) buf[89])[0] = rslt.getString(47, 40);
                  ((bool[]) buf[90])[0] = rslt.wasNull(47);
                  ((string[]) buf[91])[0] = rslt.getString(48, 13);
                  ((bool[]) buf[92])[0] = rslt.wasNull(48);
                  ((string[]) buf[93])[0] = rslt.getString(49, 30);
                  ((bool[]) buf[94])[0] = rslt.wasNull(49);
                  ((string[]) buf[95])[0] = rslt.getString(50, 10);
                  ((bool[]) buf[96])[0] = rslt.wasNull(50);
                  return;
             // Cursors 4 and 9 select only tbCountry, which equals the bound @tbCountry. The row
             // therefore adds no data beyond the fact that a matching ERPUsuario exists.
             case 4 :
             case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Cursors 5, 11, 20 and 36 share eight Clientes columns, each nullable and flagged,
             // filling buf[0]-buf[15]. The widths are ClienteRut 20, ClienteNombre, ClienteGiro
             // and ClienteDireccion 100, ClienteCmna and ClienteCiudad 40, ClientePais 3 and
             // ClienteTelefono 20.
             case 5 :
             case 11 :
             case 20 :
             case 36 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 40);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  return;
             // Cursors 6, 12, 21 and 37 read CuentaNombre at width 80 and tbFabrikat at width 6
             // from Cuentas, each followed by its null flag in buf[1] and buf[3].
             case 6 :
             case 12 :
             case 21 :
             case 37 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 6);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
             // Cursors 7, 10, 19 and 35 return the aggregate row, TotalDetalle into a long[] slot
             // and TotalLineas into a short[] slot. Neither gets a null flag, because COALESCE and
             // COUNT never yield NULL.
             case 7 :
             case 10 :
             case 19 :
             case 35 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
             // Cursor 8 reads the 62-column joined row, whose order differs from cursors 2 and 3.
             // The supplier columns sit at 29-36 between Vendedor and CorreoRecep, CuentaNombre is
             // at 53, and tbFabrikat and the two totals close the row. Slot numbers from case 2 do
             // not carry over: CorreoRecep is buf[54] there but buf[70] here.
             case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((long[]) buf[10])[0] = rslt.getLong(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 40);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 100);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 100);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 100);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 20);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 80);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDate(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((short[]) buf[28])[0] = rslt.getShort(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((short[]) buf[30])[0] = rslt.getShort(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 12);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 100);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 80);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((int[]) buf[40])[0] = rslt.getInt(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 60);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 20);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 20);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((long[]) buf[48])[0] = rslt.getLong(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 100);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((string[]) buf[52])[0] = rslt.getString(28, 60);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((string[]) buf[54])[0] = rslt.getString(29, 20);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((string[]) buf[56])[0] = rslt.getString(30, 100);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((string[]) buf[58])[0] = rslt.getString(31, 100);
                  ((bool[]) buf[59])[0] = rslt.wasNull(31);
                  ((string[]) buf[60])[0] = rslt.getString(32, 100);
                  ((bool[]) buf[61])[0] = rslt.wasNull(32);
                  ((string[]) buf[62])[0] = rslt.getString(33, 40);
                  ((bool[]) buf[63])[0] = rslt.wasNull(33);
                  ((string[]) buf[64])[0] = rslt.getString(34, 40);
                  ((bool[]) buf[65])[0] = rslt.wasNull(34);
                  ((string[]) buf[66])[0] = rslt.getString(35, 3);
                  ((bool[]) buf[67])[0] = rslt.wasNull(35);
                  ((string[]) buf[68])[0] = rslt.getString(36, 20);
                  ((bool[]) buf[69])[0] = rslt.wasNull(36);
                  ((string[]) buf[70])[0] = rslt.getString(37, 100);
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((string[]) buf[72])[0] = rslt.getString(38, 20);
                  ((bool[]) buf[73])[0] = rslt.wasNull(38);
                  ((string[]) buf[74])[0] = rslt.getString(39, 20);
                  ((bool[]) buf[75])[0] = rslt.wasNull(39);
                  ((string[]) buf[76])[0] = rslt.getString(40, 20);
                  ((bool[]) buf[77])[0] = rslt.wasNull(40);
                  ((string[]) buf[78])[0] = rslt.getString(41, 80);
                  ((bool[]) buf[79])[0] = rslt.wasNull(41);
                  ((long[]) buf[80])[0] = rslt.getLong(42);
                  ((bool[]) buf[81])[0] = rslt.wasNull(42);
                  ((int[]) buf[82])[0] = rslt.getInt(43);
                  ((bool[]) buf[83])[0] = rslt.wasNull(43);
                  ((short[]) buf[84])[0] = rslt.getShort(44);
                  ((bool[]) buf[85])[0] = rslt.wasNull(44);
                  ((string[]) buf[86])[0] = rslt.getString(45, 2);
                  ((bool[]) buf[87])[0] = rslt.wasNull(45);
                  ((string[]) buf[88])[0] = rslt.getString(46, 10);
                  ((bool[]) buf[89])[0] = rslt.wasNull(46);
                  ((DateTime[]) buf[90])[0] = rslt.getGXDate(47);
                  ((bool[]) buf[91])[0] = rslt.wasNull(47);
                  ((string[]) buf[92])[0] = rslt.getString(48, 100);
                  ((bool[]) buf[93])[0] = rslt.wasNull(48);
                  ((string[]) buf[94])[0] = rslt.getString(49, 40);
                  ((bool[]) buf[95])[0] = rslt.wasNull(49);
                  ((string[]) buf[96])[0] = rslt.getString(50, 40);
                  ((bool[]) buf[97])[0] = rslt.wasNull(50);
                  ((string[]) buf[98])[0] = rslt.getString(51, 40);
                  ((bool[]) buf[99])[0] = rslt.wasNull(51);
                  ((int[]) buf[100])[0] = rslt.getInt(52);
                  ((bool[]) buf[101])[0] = rslt.wasNull(52);
                  ((string[]) buf[102])[0] = rslt.getString(53, 80);
                  ((bool[]) buf[103])[0] = rslt.wasNull(53);
                  ((short[]) buf[104])[0] = rslt.getShort(54);
                  ((bool[]) buf[105])[0] = rslt.wasNull(54);
                  ((string[]) buf[106])[0] = rslt.getString(55, 3);
                  ((string[]) buf[107])[0] = rslt.getString(56, 40);
                  ((bool[]) buf[108])[0] = rslt.wasNull(56);
                  ((string[]) buf[109])[0] = rslt.getString(57, 13);
                  ((bool[]) buf[110])[0] = rslt.wasNull(57);
                  ((string[]) buf[111])[0] = rslt.getString(58, 30);
                  ((bool[]) buf[112])[0] = rslt.wasNull(58);
                  ((string[]) buf[113])[0] = rslt.getString(59, 10);
                  ((bool[]) buf[114])[0] = rslt.wasNull(59);
                  ((string[]) buf[115])[0] = rslt.getString(60, 6);
                  ((bool[]) buf[116])[0] = rslt.wasNull(60);
                  ((long[]) buf[117])[0] = rslt.getLong(61);
                  ((short[]) buf[118])[0] = rslt.getShort(62);
                  // buf[0]-buf[118] are now filled, 62 columns plus 57 flags. Only TipoDTE, Folio,
                  // tbCountry and the two totals are read without a flag. The supplier and account
                  // values are flagged because the LEFT JOINs make them NULL when no matching
                  // Clientes or Cuentas row exists.
                  return;
             // Cursors 13, 14, 15 and 27 all return just the header key triple into buf[0]-buf[2]:
             // tbCountry at width 3, TipoDTE as a short and Folio as a long.
             case 13 :
             case 14 :
             case 15 :
             case 27 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // Cursor 22 adds DTEAvisoID, read as a short into buf[3], to the key triple.
             case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
             // Cursor 23 adds DTEEventoID as a short. The body matches case 22, but it stays a
             // separate case so either probe's column list can change alone.
             case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
             // Cursor 24 fills five slots: the key triple, TpoDocRef as a short and FolioRef as a
             // string of width 20.
             case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  return;
             // Cursor 25 adds DTEName, a string of width 40, to the key triple.
             case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
             // Cursors 29 and 33 return the five-part line key: the test for one line's existence
             // and the ordered list of a document's lines.
             case 29 :
             case 33 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 80);
                  return;
             // Cursor 34 fills the supplier list. ClienteAcreedor goes into buf[0] with no flag,
             // and only ClienteNombre gets a null flag, in buf[2].
             case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
       }
    }

    /// <summary>
    /// Reports the name of the data store this helper describes; its statements use SQL Server
    /// syntax, as the bracketed names and WITH hints show.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
