/*
 * Holds the numbered SQL Server statements that read and write electronic documents, their detail
 * lines and references, and the lookups around them, and copies each fetched row into buffers the
 * caller supplies. cursorDefinitions builds the static def array once. getCursors calls it and
 * wraps each definition in a read or a write cursor at the same index. getResults then fills the
 * buffers from the current row of the cursor with that number. A cursor number names the same
 * statement in def, in the array getCursors returns and in the switch of getResults, so adding or
 * removing a definition shifts all three together with the numbers callers pass.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper of the dteemitidos page: the document (DTESii), its lines (DTESiiDetalle)
   /// and references (DTESiiReferencia). Cursor numbers and buffers are the ones the page passes:
   /// 0-3 read a reference or a line (0 and 2 to lock it before a change), 4 and 5 the document,
   /// 6, 9 and 18 the cross user's alias (the "Usr DTE" of ERPUsuario), 7, 10 and 17 the lines'
   /// total, 8 loads the document, 11 its key, 12 and 13 the next and previous key, 14-16 insert,
   /// update and delete it, 19-21 the rows that keep it from being deleted, 22 its total, 23 the
   /// documents of a type and folio, 24-35 the lines and references, 36 the document types.
   /// </summary>
   public class dteemitidos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor object per definition, in def order. The caller's cursor number is the
      /// index into this array, and getResults uses the same number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This has to run before def is indexed below: until the first call def is null, and
         // def[0] would throw a NullReferenceException.
         cursorDefinitions();
         // The ten definitions that run INSERT, UPDATE or DELETE get an UpdateCursor: indexes
         // 14-16, 22, 26-28 and 32-34. Every SELECT gets a ForEachCursor. The kind must match the
         // statement at that index, because a write statement returns no rows for getResults to
         // copy.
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
          ,new UpdateCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new UpdateCursor(def[27])
          ,new UpdateCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new UpdateCursor(def[32])
          ,new UpdateCursor(def[33])
          ,new UpdateCursor(def[34])
          ,new ForEachCursor(def[35])
          ,new ForEachCursor(def[36])
       };
    }

    /// <summary>
    /// Static, so every instance of this helper shares one set of definitions. It stays null until
    /// cursorDefinitions first runs, and it is never rebuilt after that.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds each parameter array and then the 37 statement definitions. Each parameter array
    /// lists its parameters in the order their placeholders appear in the SQL text it is paired
    /// with. Key parameters are not nullable. Data columns that may be stored as NULL carry
    /// Nullable=true.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Later calls find def already set and skip all the work, so the arrays are allocated only
       // once per process.
       if ( def == null )
       {
          // Full key of a reference for cursor 0, the locked read: country (3 chars), document
          // type, folio (decimal with 10 digits), referenced document type, and referenced folio
          // (char 20). The order follows the WHERE clause of that statement.
          Object[] prmT00132;
          prmT00132 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Same five-part reference key for cursor 1, the unlocked read of the same row.
          Object[] prmT00133;
          prmT00133 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Full key of a detail line for cursor 2, the locked read. The item name (NmbItem, char
          // 80) is part of the key together with the order number, so two lines may share an order
          // number if their names differ.
          Object[] prmT00134;
          prmT00134 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Same five-part line key for cursor 3, the unlocked read.
          Object[] prmT00135;
          prmT00135 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Three-part document key (country, type, folio) for cursor 4, which reads the whole
          // document row under an update lock.
          Object[] prmT00136;
          prmT00136 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 5, the unlocked read of the same columns as cursor 4.
          Object[] prmT00137;
          prmT00137 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Country plus the cross user code, compared with ERPUsuario.UsrCod by cursor 6. The
          // code is nullable because the document column it comes from may hold NULL.
          Object[] prmT00138;
          prmT00138 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true}
          };
          // Document key for cursor 7, the sum of the line amounts.
          Object[] prmT001310;
          prmT001310 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 8, the joined load that returns the alias and the line total
          // in the same row as the document.
          Object[] prmT001312;
          prmT001312 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Country and cross user code for cursor 9, the second alias lookup. It is shaped like
          // the parameters of cursor 6.
          Object[] prmT001313;
          prmT001313 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true}
          };
          // Document key for cursor 10, another sum of the line amounts.
          Object[] prmT001315;
          prmT001315 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 11, which only checks that the key exists and reads it back.
          Object[] prmT001316;
          prmT001316 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 12. Only the country is compared with ">", while type and
          // folio must match exactly.
          Object[] prmT001317;
          prmT001317 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 13. Only the country is compared with "<", while type and
          // folio must match exactly.
          Object[] prmT001318;
          prmT001318 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Values for the document INSERT of cursor 14, in the order of its VALUES list: type and
          // folio first, then 35 nullable data columns from SiiEstado to SiiCodeSignature, then
          // country and cross user last, as in the column list. That makes 39 parameters for 39
          // columns. Moving a column in the SQL means moving its ParDef to the same place.
          Object[] prmT001319;
          prmT001319 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@SiiEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@TasaIVA",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@TipoDespacho",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@IndTraslado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@IndServicio",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FmaPago",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RutEmisor",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@RznSocEmis",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GiroEmis",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@ActEco",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@DirOrigen",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@CmnaOrigen",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@CiudadOrigen",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@FolioInterno",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@MontoEnLetras",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@Vendedor",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@RutRecep",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@RznSocRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GiroRecep",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@Contacto",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@CorreoRecep",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@DirRecep",GXType.Char,70,0){Nullable=true} ,
          new ParDef("@CmnaRecep",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@CiudadRecep",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@Patente",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@RutTrans",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@RutChofer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@NombreChofer",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@SiiUsrDealer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@SiiCodeSignature",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true}
          };
          // Parameters of the document UPDATE of cursor 15: the 36 SET values, with SiiUsrCross
          // last, followed by the three key parts of the WHERE clause. The key itself is never
          // changed by this statement, so renaming a document needs a delete and an insert.
          Object[] prmT001320;
          prmT001320 = new Object[] {
          new ParDef("@SiiEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@TasaIVA",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@TipoDespacho",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@IndTraslado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@IndServicio",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FmaPago",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RutEmisor",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@RznSocEmis",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GiroEmis",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@ActEco",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@DirOrigen",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@CmnaOrigen",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@CiudadOrigen",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@FolioInterno",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@MontoEnLetras",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@Vendedor",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@RutRecep",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@RznSocRecep",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GiroRecep",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@Contacto",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@CorreoRecep",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@DirRecep",GXType.Char,70,0){Nullable=true} ,
          new ParDef("@CmnaRecep",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@CiudadRecep",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@Patente",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@RutTrans",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@RutChofer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@NombreChofer",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@SiiUsrDealer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@SiiCodeSignature",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for the DELETE of cursor 16. This statement does not touch lines or
          // references, so they have to be handled through their own cursors.
          Object[] prmT001321;
          prmT001321 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 17, a third sum of the line amounts.
          Object[] prmT001323;
          prmT001323 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Country and cross user code for cursor 18, a third alias lookup.
          Object[] prmT001324;
          prmT001324 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true}
          };
          // Document key for cursor 19, which probes DTEAvisos for any row that points at the
          // document.
          Object[] prmT001325;
          prmT001325 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 20, which probes DTESIIEventos for a row that points at the
          // document.
          Object[] prmT001326;
          prmT001326 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 21, which probes DTESIIError for a row that points at the
          // document.
          Object[] prmT001327;
          prmT001327 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // The new total comes first because MntTotal is the SET placeholder, which appears
          // before the WHERE key in the UPDATE of cursor 22.
          Object[] prmT001328;
          prmT001328 = new Object[] {
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Only type and folio, with no country, so cursor 23 lists every country that holds a
          // document with that type and folio.
          Object[] prmT001329;
          prmT001329 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Full line key for cursor 24, an ordered read of the complete line.
          Object[] prmT001330;
          prmT001330 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Full line key for cursor 25, which reads only the key columns back to test whether the
          // line exists.
          Object[] prmT001331;
          prmT001331 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Values for the line INSERT of cursor 26: four key parts, nine nullable data columns,
          // and the country last, as in the column list. DscItemAdic is the one VarChar parameter
          // (up to 1000); the other text columns are fixed Char.
          Object[] prmT001332;
          prmT001332 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0) ,
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.Char,250,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@UnmdItem",GXType.Char,4,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DescuentoPct",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@DescuentoMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Parameters of the line UPDATE of cursor 27: the nine data values, then the five key
          // parts in WHERE order. The key parts themselves are not updated.
          Object[] prmT001333;
          prmT001333 = new Object[] {
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.Char,250,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@UnmdItem",GXType.Char,4,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DescuentoPct",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@DescuentoMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Full line key for the DELETE of cursor 28. It removes at most the one line with that
          // exact key.
          Object[] prmT001334;
          prmT001334 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Document key for cursor 29, which lists the keys of all the document's lines.
          Object[] prmT001335;
          prmT001335 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Full reference key for cursor 30, an ordered read of the complete reference.
          Object[] prmT001336;
          prmT001336 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Full reference key for cursor 31, which reads the key columns back to test whether the
          // reference exists.
          Object[] prmT001337;
          prmT001337 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Values for the reference INSERT of cursor 32: four key parts, date, code and reason
          // (all nullable), and the country last, following the column list.
          Object[] prmT001338;
          prmT001338 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0) ,
          new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RazonRef",GXType.Char,90,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Parameters of the reference UPDATE of cursor 33: the three data values, then the five
          // key parts in WHERE order.
          Object[] prmT001339;
          prmT001339 = new Object[] {
          new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RazonRef",GXType.Char,90,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Full reference key for the DELETE of cursor 34.
          Object[] prmT001340;
          prmT001340 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Document key for cursor 35, which lists the keys of all the document's references.
          Object[] prmT001341;
          prmT001341 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // One country parameter for cursor 36. Its name differs from the others, and it has to
          // match the @AV21tbCountry placeholder in that statement.
          Object[] prmT001342;
          prmT001342 = new Object[] {
          new ParDef("@AV21tbCountry",GXType.Char,3,0)
          };
          // The position in this array is the cursor number. SELECT definitions carry extra read
          // settings and their parameter array, while write definitions take only SQL text, error
          // mask and parameters. WITH (NOLOCK) reads take no shared locks, so they may return rows
          // other transactions have not committed yet. WITH (UPDLOCK) in cursors 0, 2 and 4 holds
          // an update lock on the row it reads until the transaction ends.
          def= new CursorDef[] {
              new CursorDef("T00132", "SELECT [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry] FROM [DTESiiReferencia] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT00132,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00133", "SELECT [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT00133,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00134", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry] FROM [DTESiiDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT00134,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00135", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT00135,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00136", "SELECT [TipoDTE], [Folio], [SiiEstado], [TasaIVA], [IVA], [MntTotal], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntNeto], [MntExe], [SiiUsrDealer], [SiiCodeSignature], [tbCountry], [SiiUsrCross] FROM [DTESii] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT00136,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00137", "SELECT [TipoDTE], [Folio], [SiiEstado], [TasaIVA], [IVA], [MntTotal], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntNeto], [MntExe], [SiiUsrDealer], [SiiCodeSignature], [tbCountry], [SiiUsrCross] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT00137,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00138", "SELECT [UsrName] AS [SiiUsrALias] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @SiiUsrCross ",true, GxErrorMask.GX_NOMASK, false, this,prmT00138,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001310", "SELECT SUM([MontoItem]) AS [TotalDetalle] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001310,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001312", "SELECT TM1.[TipoDTE], TM1.[Folio], TM1.[SiiEstado], TM1.[TasaIVA], TM1.[IVA], TM1.[MntTotal], TM1.[FchEmis], TM1.[TipoDespacho], TM1.[IndTraslado], TM1.[IndServicio], TM1.[FmaPago], TM1.[RutEmisor], TM1.[RznSocEmis], TM1.[GiroEmis], TM1.[ActEco], TM1.[DirOrigen], TM1.[CmnaOrigen], TM1.[CiudadOrigen], TM1.[FolioInterno], TM1.[MontoEnLetras], TM1.[Vendedor], TM1.[RutRecep], TM1.[RznSocRecep], TM1.[GiroRecep], TM1.[Contacto], TM1.[CorreoRecep], TM1.[DirRecep], TM1.[CmnaRecep], TM1.[CiudadRecep], TM1.[Patente], TM1.[RutTrans], TM1.[RutChofer], TM1.[NombreChofer], TM1.[MntNeto], TM1.[MntExe], T2.[UsrName] AS [SiiUsrALias], TM1.[SiiUsrDealer], TM1.[SiiCodeSignature], TM1.[tbCountry], TM1.[SiiUsrCross], COALESCE(T3.[TotalDetalle], 0) AS [TotalDetalle] FROM (([DTESii] TM1 WITH (NOLOCK) LEFT JOIN [ERPUsuario] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[UsrCod] = TM1.[SiiUsrCross]) LEFT JOIN (SELECT SUM([MontoItem]) AS [TotalDetalle], [tbCountry], [TipoDTE], [Folio] FROM [DTESiiDetalle] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [Folio] ) T3 ON T3.[tbCountry] = TM1.[tbCountry] AND T3.[TipoDTE] = TM1.[TipoDTE] AND T3.[Folio] = TM1.[Folio]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[TipoDTE] = @TipoDTE and TM1.[Folio] = @Folio ORDER BY TM1.[tbCountry], TM1.[TipoDTE], TM1.[Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001312,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001313", "SELECT [UsrName] AS [SiiUsrALias] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @SiiUsrCross ",true, GxErrorMask.GX_NOMASK, false, this,prmT001313,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001315", "SELECT SUM([MontoItem]) AS [TotalDetalle] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001315,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001316", "SELECT [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001316,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001317", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry) and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001317,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001318", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry) and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry] DESC, [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001318,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001319", "INSERT INTO [DTESii]([TipoDTE], [Folio], [SiiEstado], [TasaIVA], [IVA], [MntTotal], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntNeto], [MntExe], [SiiUsrDealer], [SiiCodeSignature], [tbCountry], [SiiUsrCross]) VALUES(@TipoDTE, @Folio, @SiiEstado, @TasaIVA, @IVA, @MntTotal, @FchEmis, @TipoDespacho, @IndTraslado, @IndServicio, @FmaPago, @RutEmisor, @RznSocEmis, @GiroEmis, @ActEco, @DirOrigen, @CmnaOrigen, @CiudadOrigen, @FolioInterno, @MontoEnLetras, @Vendedor, @RutRecep, @RznSocRecep, @GiroRecep, @Contacto, @CorreoRecep, @DirRecep, @CmnaRecep, @CiudadRecep, @Patente, @RutTrans, @RutChofer, @NombreChofer, @MntNeto, @MntExe, @SiiUsrDealer, @SiiCodeSignature, @tbCountry, @SiiUsrCross)", GxErrorMask.GX_NOMASK,prmT001319)
             ,new CursorDef("T001320", "UPDATE [DTESii] SET [SiiEstado]=@SiiEstado, [TasaIVA]=@TasaIVA, [IVA]=@IVA, [MntTotal]=@MntTotal, [FchEmis]=@FchEmis, [TipoDespacho]=@TipoDespacho, [IndTraslado]=@IndTraslado, [IndServicio]=@IndServicio, [FmaPago]=@FmaPago, [RutEmisor]=@RutEmisor, [RznSocEmis]=@RznSocEmis, [GiroEmis]=@GiroEmis, [ActEco]=@ActEco, [DirOrigen]=@DirOrigen, [CmnaOrigen]=@CmnaOrigen, [CiudadOrigen]=@CiudadOrigen, [FolioInterno]=@FolioInterno, [MontoEnLetras]=@MontoEnLetras, [Vendedor]=@Vendedor, [RutRecep]=@RutRecep, [RznSocRecep]=@RznSocRecep, [GiroRecep]=@GiroRecep, [Contacto]=@Contacto, [CorreoRecep]=@CorreoRecep, [DirRecep]=@DirRecep, [CmnaRecep]=@CmnaRecep, [CiudadRecep]=@CiudadRecep, [Patente]=@Patente, [RutTrans]=@RutTrans, [RutChofer]=@RutChofer, [NombreChofer]=@NombreChofer, [MntNeto]=@MntNeto, [MntExe]=@MntExe, [SiiUsrDealer]=@SiiUsrDealer, [SiiCodeSignature]=@SiiCodeSignature, [SiiUsrCross]=@SiiUsrCross  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001320)
             ,new CursorDef("T001321", "DELETE FROM [DTESii]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001321)
             ,new CursorDef("T001323", "SELECT SUM([MontoItem]) AS [TotalDetalle] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001323,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001324", "SELECT [UsrName] AS [SiiUsrALias] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @SiiUsrCross ",true, GxErrorMask.GX_NOMASK, false, this,prmT001324,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001325", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEAvisoID] FROM [DTEAvisos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001325,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001326", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEEventoID] FROM [DTESIIEventos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001326,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001327", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEName] FROM [DTESIIError] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001327,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001328", "UPDATE [DTESii] SET [MntTotal]=@MntTotal  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001328)
             ,new CursorDef("T001329", "SELECT [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001329,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001330", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001330,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001331", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT001331,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001332", "INSERT INTO [DTESiiDetalle]([TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry]) VALUES(@TipoDTE, @Folio, @NmbOrden, @NmbItem, @MontoItem, @DscItem, @DscItemAdic, @IndExe, @QtyItem, @UnmdItem, @PrcItem, @DescuentoPct, @DescuentoMonto, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001332)
             ,new CursorDef("T001333", "UPDATE [DTESiiDetalle] SET [MontoItem]=@MontoItem, [DscItem]=@DscItem, [DscItemAdic]=@DscItemAdic, [IndExe]=@IndExe, [QtyItem]=@QtyItem, [UnmdItem]=@UnmdItem, [PrcItem]=@PrcItem, [DescuentoPct]=@DescuentoPct, [DescuentoMonto]=@DescuentoMonto  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK,prmT001333)
             ,new CursorDef("T001334", "DELETE FROM [DTESiiDetalle]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK,prmT001334)
             ,new CursorDef("T001335", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001335,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001336", "SELECT [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ORDER BY [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001336,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001337", "SELECT [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT001337,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001338", "INSERT INTO [DTESiiReferencia]([TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry]) VALUES(@TipoDTE, @Folio, @TpoDocRef, @FolioRef, @FchRef, @CodRef, @RazonRef, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001338)
             ,new CursorDef("T001339", "UPDATE [DTESiiReferencia] SET [FchRef]=@FchRef, [CodRef]=@CodRef, [RazonRef]=@RazonRef  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef", GxErrorMask.GX_NOMASK,prmT001339)
             ,new CursorDef("T001340", "DELETE FROM [DTESiiReferencia]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef", GxErrorMask.GX_NOMASK,prmT001340)
             ,new CursorDef("T001341", "SELECT [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001341,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001342", "SELECT [tbCountry], [InvoiceSiglaSII], [InvoiceSiglaDescripcion] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV21tbCountry ORDER BY [InvoiceSiglaDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001342,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf. Each slot of buf is a one-element typed
    /// array, and a value is written to element 0 of it. Result columns are numbered from 1 in
    /// SELECT order. Each nullable column is followed by a wasNull call on the same column number,
    /// and its flag goes into the next slot. If a slot's array type does not match the cast here,
    /// the assignment throws an InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor numbers with no case here are the write cursors (14-16, 22, 26-28, 32-34); they
       // produce no rows, and a call with one of them leaves buf unchanged.
       switch ( cursor )
       {
             // A reference row uses 11 slots. The four key columns go to buf[0]-buf[3] with no
             // null flag, and FolioRef is cut at 20 chars. FchRef, CodRef and RazonRef each take a
             // value slot and a flag slot, so RazonRef (90 chars) lands in buf[8] with its flag in
             // buf[9]. The country, selected last, goes to buf[10] with no flag.
             case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 90);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 3);
                  // Each case returns on its own, so a case never runs on into the copying of
                  // another cursor's columns.
                  return;
             // Same 11-slot layout as case 0, because the SELECT list is the same and only the
             // lock hint differs. A change to one column list has to be made in both cases and in
             // case 30.
             case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 90);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 3);
                  return;
             // A line row uses 23 slots. Folio (decimal with 10 digits, up to 9,999,999,999) is
             // read as a long because it can exceed the int limit of 2,147,483,647. The 18-digit
             // amounts, such as MontoItem, QtyItem, PrcItem and DescuentoMonto, also fit in a
             // long, since 999,999,999,999,999,999 is below 9,223,372,036,854,775,807. DscItemAdic
             // is read with getVarchar, which takes no length, while the Char columns are cut to
             // their declared sizes.
             case 2 :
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
                  // buf[0] to buf[22] are filled by here; the country sits in buf[22] with no null
                  // flag because it is part of the key.
                  return;
             // Same 23-slot line layout as case 2, read without a lock. Case 24 repeats it, so all
             // three must stay identical.
             case 3 :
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
             // A document row fills 75 slots from 39 columns. Type and folio take buf[0] and
             // buf[1] with no flag. Each data column k from 3 to 37 puts its value in buf[2k-4]
             // and its flag in buf[2k-3]: column 3 (SiiEstado) goes to buf[2] and buf[3], and
             // column 37 (SiiCodeSignature) goes to buf[70] and buf[71]. The country, column 38,
             // goes to buf[72] with no flag, and SiiUsrCross, column 39, goes to buf[73] with its
             // flag in buf[74].
             case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 80);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((int[]) buf[26])[0] = rslt.getInt(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 60);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((long[]) buf[34])[0] = rslt.getLong(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 100);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 60);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 12);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 100);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 40);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 80);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((string[]) buf[48])[0] = rslt.getString(26, 80);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 70);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((string[]) buf[52])[0] = rslt.getString(28, 20);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((string[]) buf[54])[0] = rslt.getString(29, 20);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((string[]) buf[56])[0] = rslt.getString(30, 8);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((string[]) buf[58])[0] = rslt.getString(31, 10);
                  ((bool[]) buf[59])[0] = rslt.wasNull(31);
                  ((string[]) buf[60])[0] = rslt.getString(32, 10);
                  ((bool[]) buf[61])[0] = rslt.wasNull(32);
                  ((string[]) buf[62])[0] = rslt.getString(33, 30);
                  ((bool[]) buf[63])[0] = rslt.wasNull(33);
                  ((long[]) buf[64])[0] = rslt.getLong(34);
                  ((bool[]) buf[65])[0] = rslt.wasNull(34);
                  ((long[]) buf[66])[0] = rslt.getLong(35);
                  ((bool[]) buf[67])[0] = rslt.wasNull(35);
                  ((string[]) buf[68])[0] = rslt.getString(36, 10);
                  ((bool[]) buf[69])[0] = rslt.wasNull(36);
                  ((short[]) buf[70])[0] = rslt.getShort(37);
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((string[]) buf[72])[0] = rslt.getString(38, 3);
                  ((string[]) buf[73])[0] = rslt.getString(39, 30);
                  ((bool[]) buf[74])[0] = rslt.wasNull(39);
                  // FchEmis, in column 7, arrived through getGXDate into buf[10], so the date
                  // conversion is left to the field getter.
                  return;
             // Same 75-slot layout as case 4, because the column list is the same and only the
             // lock hint differs.
             case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 80);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((int[]) buf[26])[0] = rslt.getInt(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 60);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((long[]) buf[34])[0] = rslt.getLong(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 100);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 60);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 12);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 100);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 40);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 80);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((string[]) buf[48])[0] = rslt.getString(26, 80);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 70);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((string[]) buf[52])[0] = rslt.getString(28, 20);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((string[]) buf[54])[0] = rslt.getString(29, 20);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((string[]) buf[56])[0] = rslt.getString(30, 8);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((string[]) buf[58])[0] = rslt.getString(31, 10);
                  ((bool[]) buf[59])[0] = rslt.wasNull(31);
                  ((string[]) buf[60])[0] = rslt.getString(32, 10);
                  ((bool[]) buf[61])[0] = rslt.wasNull(32);
                  ((string[]) buf[62])[0] = rslt.getString(33, 30);
                  ((bool[]) buf[63])[0] = rslt.wasNull(33);
                  ((long[]) buf[64])[0] = rslt.getLong(34);
                  ((bool[]) buf[65])[0] = rslt.wasNull(34);
                  ((long[]) buf[66])[0] = rslt.getLong(35);
                  ((bool[]) buf[67])[0] = rslt.wasNull(35);
                  ((string[]) buf[68])[0] = rslt.getString(36, 10);
                  ((bool[]) buf[69])[0] = rslt.wasNull(36);
                  ((short[]) buf[70])[0] = rslt.getShort(37);
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((string[]) buf[72])[0] = rslt.getString(38, 3);
                  ((string[]) buf[73])[0] = rslt.getString(39, 30);
                  ((bool[]) buf[74])[0] = rslt.wasNull(39);
                  // The locked case 4 and the unlocked case 5 must stay in step whenever a
                  // document column is added or moved.
                  return;
             // The alias comes back as an 80-char string, although the cross user code it was
             // found by is at most 30 chars. The flag in buf[1] marks a NULL UsrName. When no user
             // matches, the cursor has no row at all.
             case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  // Cases 9 and 18 repeat this two-slot layout for their own alias lookups.
                  return;
             // The SUM is read as a long. SUM over no rows gives NULL, so for a document without
             // lines buf[1] is true and buf[0] should not be used as the total.
             case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  // Cases 10 and 17 copy the same two slots for their own sums.
                  return;
             // The joined load returns 41 columns in 79 slots. Columns 1-35 map as in case 4
             // (buf[0]-buf[67]). The alias, inserted as column 36, shifts the rest: alias in
             // buf[68] and buf[69], SiiUsrDealer in buf[70] and buf[71], SiiCodeSignature in
             // buf[72] and buf[73], country in buf[74], SiiUsrCross in buf[75] and buf[76], and
             // the line total in buf[77] and buf[78]. The buffer indexes of case 4 therefore
             // cannot be reused here past slot 67.
             case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 80);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((int[]) buf[26])[0] = rslt.getInt(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 60);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 20);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((long[]) buf[34])[0] = rslt.getLong(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 100);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 60);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 12);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 100);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 40);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 80);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((string[]) buf[48])[0] = rslt.getString(26, 80);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 70);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((string[]) buf[52])[0] = rslt.getString(28, 20);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((string[]) buf[54])[0] = rslt.getString(29, 20);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((string[]) buf[56])[0] = rslt.getString(30, 8);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((string[]) buf[58])[0] = rslt.getString(31, 10);
                  ((bool[]) buf[59])[0] = rslt.wasNull(31);
                  ((string[]) buf[60])[0] = rslt.getString(32, 10);
                  ((bool[]) buf[61])[0] = rslt.wasNull(32);
                  ((string[]) buf[62])[0] = rslt.getString(33, 30);
                  ((bool[]) buf[63])[0] = rslt.wasNull(33);
                  ((long[]) buf[64])[0] = rslt.getLong(34);
                  ((bool[]) buf[65])[0] = rslt.wasNull(34);
                  ((long[]) buf[66])[0] = rslt.getLong(35);
                  ((bool[]) buf[67])[0] = rslt.wasNull(35);
                  ((string[]) buf[68])[0] = rslt.getString(36, 80);
                  ((bool[]) buf[69])[0] = rslt.wasNull(36);
                  ((string[]) buf[70])[0] = rslt.getString(37, 10);
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((short[]) buf[72])[0] = rslt.getShort(38);
                  ((bool[]) buf[73])[0] = rslt.wasNull(38);
                  ((string[]) buf[74])[0] = rslt.getString(39, 3);
                  ((string[]) buf[75])[0] = rslt.getString(40, 30);
                  ((bool[]) buf[76])[0] = rslt.wasNull(40);
                  ((long[]) buf[77])[0] = rslt.getLong(41);
                  ((bool[]) buf[78])[0] = rslt.wasNull(41);
                  // Both joins are LEFT JOINs, so the document row comes back even with no
                  // matching user or no lines. The alias is then NULL and flagged. The total goes
                  // through COALESCE and becomes 0 rather than NULL, so a document without lines
                  // reads as a total of 0.
                  return;
             // Two slots, like case 6: the alias and its null flag.
             case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  // This ends the alias lookup; nothing more of the user row is selected.
                  return;
             // Two slots, like case 7: the line-amount sum and the flag that is true when the
             // document has no lines.
             case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  // This ends the sum; only the total column is selected.
                  return;
             // Only the key comes back: country (3 chars) in buf[0], type in buf[1], folio in
             // buf[2]. A row existing at all is the answer, so there are no null flags.
             case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  // The country comes first in this cursor's buffers, unlike the document reads,
                  // where the country comes near the end.
                  return;
             // Next document along the country: for example, with rows AAA, BBB and CCC sharing
             // type 33 and folio 100, starting from BBB returns CCC, and starting from CCC returns
             // no row. Type and folio are fixed by the WHERE clause, so stepping never moves to
             // another folio.
             case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  // Uses the same three-slot key layout as cases 11 and 13.
                  return;
             // Previous document along the country, using "<" and ORDER BY tbCountry DESC. In the
             // example for case 12, starting from BBB returns AAA, and starting from AAA returns
             // no row.
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  // The keys found by cases 11, 12 and 13 share this layout, so a caller can reuse
                  // one set of three slots for all of them.
                  return;
             // The same two-slot sum layout as cases 7 and 10, with NULL and a true flag when
             // there are no lines.
             case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  // This ends the third sum; only its single total column is copied.
                  return;
             // The same two-slot alias layout as cases 6 and 9.
             case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  // This ends the third alias lookup; only UsrName is selected.
                  return;
             // At most one DTEAvisos row comes back (TOP 1). Its three key parts and the
             // DTEAvisoID, read as a short, fill four slots. Finding any row is enough to show the
             // document is still referenced.
             case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  // Only the existence of the row matters for the delete check; the values are
                  // just copied for the caller.
                  return;
             // The same four-slot shape as case 19, but it reads DTESIIEventos, and the fourth
             // slot holds DTEEventoID as a short.
             case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  // A row here, like one from case 19, means another table still points at the
                  // document.
                  return;
             // The same check against DTESIIError. The fourth slot is DTEName as a string cut at
             // 40 chars rather than a number, so its buf slot must be a string array.
             case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  // Cases 19-21 each fetch at most one row, because of TOP 1 in their SQL.
                  return;
             // One row per country that holds this type and folio, ordered by country. Each row
             // fills the same three key slots as case 11, so the caller reads them row by row.
             case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  // Because the country is not in the WHERE clause, this may return several rows
                  // for a single type and folio.
                  return;
             // Same 23-slot line layout as cases 2 and 3. The statement adds an ORDER BY over the
             // full key, which for a full-key equality match returns at most the one line.
             case 24 :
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
                  // buf[22] ends with the country, the last selected column, again without a null
                  // flag.
                  return;
             // Line existence check: five key slots in SELECT order, with country first, the item
             // name cut at 80 chars, and no null flags.
             case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 80);
                  // No data columns are read, only the key.
                  return;
             // Keys of every line of a document, ordered by order number and then item name, in
             // the same five-slot layout as case 25. For example, lines (1,"B"), (2,"A") and
             // (1,"A") come back as (1,"A"), (1,"B"), (2,"A").
             case 29 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 80);
                  // Each fetched row overwrites the same five slots, so the caller must use one
                  // row before fetching the next.
                  return;
             // Same 11-slot reference layout as cases 0 and 1, fetched through an ordered scan on
             // the full reference key.
             case 30 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 90);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 3);
                  // RazonRef in buf[8] is cut to 90 chars, the same size its INSERT and UPDATE
                  // parameters declare.
                  return;
             // Reference existence check: five key slots with country first and FolioRef cut at 20
             // chars, with no null flags.
             case 31 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  // Only the reference key is selected; FchRef, CodRef and RazonRef are not read.
                  return;
             // Keys of every reference of a document, ordered by referenced type and then
             // referenced folio, in the five-slot layout of case 31. Each row replaces the
             // previous one in the same slots.
             case 35 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  // FolioRef is a Char key, so it sorts as text: "10" comes before "9".
                  return;
             // Document types of one country, ordered by description. InvoiceSiglaSII is read as a
             // short into buf[1], and the description (40 chars) goes into buf[2] with its null
             // flag in buf[3]. The country and code carry no flag.
             case 36 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  // This is the last case; a cursor number above 36 matches nothing, and buf is
                  // left as it was.
                  return;
       }
    }

 }

}
