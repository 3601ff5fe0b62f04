/*
 * Maps each numbered cursor of the credit-note page's DEFAULT store to one SQL Server statement
 * with typed parameters, and copies the columns of a fetched row into the page's buffers.
 * getCursors first has cursorDefinitions build the static definition table, then wraps each
 * definition in a ForEachCursor for reads or an UpdateCursor for INSERT, UPDATE and DELETE, so a
 * definition's array position becomes its cursor number. For a read cursor, getResults takes that
 * same number and fills buf from the current row. Position in def, position in the cursor array
 * and the case labels in getResults must stay in step: moving one statement renumbers it in all
 * three places.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the dtenotacredito page: the document (DTESii), its lines
   /// (DTESiiDetalle) and references (DTESiiReferencia), with the user's alias ("Usr DTE": the name of
   /// the user in ERPUsuario),
   /// the lines' total and the rows that keep a document from being deleted. Cursor numbers and
   /// buffers are the ones the page passes: 0-5 read a reference, a line or the document (0, 2 and 4
   /// to lock it before a change), 6, 9 and 18 the alias, 7, 10 and 17 the total, 8 loads the
   /// document, 11 its key, 12 and 13 the next and previous type, 14-16, 26-28 and 32-34 insert,
   /// update and delete, 19-21 the alerts, events and errors, 22 the totals, 23, 29 and 35 scan.
   /// </summary>
   public class dtenotacredito__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on each call, while the definitions behind the cursors are the
      /// one static table. Element i wraps def[i], so index i is both the cursor number the page
      /// asks for and the number getResults switches on. The ten UpdateCursor entries (14-16, 22,
      /// 26-28 and 32-34) are the statements that return no rows, and they are exactly the numbers
      /// getResults has no case for.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below indexes def: on the first call def is still null, and
         // def[0] would throw NullReferenceException without this step.
         cursorDefinitions();
         // There are 36 entries, 0 to 35, one per definition; a definition added without an entry
         // here cannot be reached, and an entry past the end of def throws
         // IndexOutOfRangeException.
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
       };
    }

    /// <summary>
    /// Static, so the table is built once per process and then shared by every instance of this
    /// helper; it stays null until cursorDefinitions first runs.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds every statement's parameter list and then the CursorDef table, but only while def is
    /// null; later calls return at once. Each prmT000On array lists its parameters in the order
    /// their placeholders first appear in the matching statement, with the column's type, length
    /// and scale. When a statement changes, its array must change with it.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Once def is assigned nothing here rebuilds it, so a change to these statements takes
       // effect only in a new process.
       if ( def == null )
       {
          // Cursor 0, the locked read of one reference: the five-part key of DTESiiReferencia,
          // that is country code, document type, folio, referenced document type and referenced
          // folio.
          Object[] prmT000O2;
          prmT000O2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Cursor 1 binds the same five-part key for the unlocked reference read.
          Object[] prmT000O3;
          prmT000O3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Cursor 2, the locked read of one line: a line is found by the document's three key
          // parts plus its order number NmbOrden and its item name NmbItem.
          Object[] prmT000O4;
          prmT000O4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Cursor 3 binds the same line key for the read without locking.
          Object[] prmT000O5;
          prmT000O5 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Cursor 4, the locked document read. Its key, country (3 chars), type (smallint) and
          // folio (decimal with 10 digits, no scale), is what every document-level statement
          // filters on. A 10-digit folio can reach 9999999999, above int's maximum of 2147483647,
          // which is why getResults reads Folio as long.
          Object[] prmT000O6;
          prmT000O6 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 5 binds the same document key for the unlocked read.
          Object[] prmT000O7;
          prmT000O7 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 6, the alias lookup: the country plus the document's SiiUsrCross user code,
          // matched against UsrCod in ERPUsuario. SiiUsrCross may be null, and a null compared
          // with = matches no row, so a document without that code yields no alias.
          Object[] prmT000O8;
          prmT000O8 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true}
          };
          // Cursor 7 sums MontoItem per document in a grouped subquery and keeps the group for
          // this key. Lines of 1000 and 2500 give 3500, and a single line whose MontoItem is null
          // gives 0 through the COALESCE. A document with no lines has no group at all, so the
          // statement returns no row rather than 0.
          Object[] prmT000O10;
          prmT000O10 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 8 loads the document with two LEFT JOINs, so the row comes back even when no
          // ERPUsuario row matches (alias null) or the document has no lines. In the latter case
          // the total subquery yields null and COALESCE turns it into 0, unlike cursors 7, 10 and
          // 17. Only the document key is bound; the joins take their values from the DTESii row.
          Object[] prmT000O12;
          prmT000O12 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 9, a second alias lookup with the same statement and parameters as cursor 6.
          Object[] prmT000O13;
          prmT000O13 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true}
          };
          // Cursor 10, the line total read without UPDLOCK; otherwise the same as cursor 7.
          Object[] prmT000O15;
          prmT000O15 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 11 selects only the three key columns, so it returns a row only if that
          // document exists.
          Object[] prmT000O16;
          prmT000O16 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 12 returns the smallest TipoDTE above the given one for the same country and
          // folio. TipoDTE is listed first because its placeholder comes first in the WHERE. With
          // types 33, 56 and 61 stored under folio 120, starting from 56 gives 61, and starting
          // from 61 gives no row.
          Object[] prmT000O17;
          prmT000O17 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 13 mirrors cursor 12 with < and a descending order, so it gives the largest
          // type below the given one: from 56 it returns 33, and from 33 no row.
          Object[] prmT000O18;
          prmT000O18 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 14, the document insert: 39 values in the column order of the INSERT, starting
          // with Folio and TipoDTE and ending with tbCountry and SiiUsrCross. The three key parts
          // are not nullable; every other value is. Amounts are declared Decimal(18,0), so they
          // hold whole numbers only.
          Object[] prmT000O19;
          prmT000O19 = new Object[] {
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@SiiEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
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
          new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@TasaIVA",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@SiiUsrDealer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@SiiCodeSignature",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true}
          };
          // Cursor 15, the full update: the 36 SET values come first, SiiUsrCross last among them,
          // then the three key parts for the WHERE. The statement sets no key column, so a row
          // keeps its country, type and folio.
          Object[] prmT000O20;
          prmT000O20 = new Object[] {
          new ParDef("@SiiEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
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
          new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@TasaIVA",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@SiiUsrDealer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@SiiCodeSignature",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 16 deletes the document row by its key.
          Object[] prmT000O21;
          prmT000O21 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 17, a third unlocked line-total read, with the same statement as cursor 10.
          Object[] prmT000O23;
          prmT000O23 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 18, a third alias lookup, with the same statement as cursors 6 and 9.
          Object[] prmT000O24;
          prmT000O24 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SiiUsrCross",GXType.Char,30,0){Nullable=true}
          };
          // Cursor 19 looks for a row in DTEAvisos with this document's key; TOP 1 stops at the
          // first match.
          Object[] prmT000O25;
          prmT000O25 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 20 looks for a row in DTESIIEventos with the same key.
          Object[] prmT000O26;
          prmT000O26 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 21 looks for a row in DTESIIError with the same key.
          Object[] prmT000O27;
          prmT000O27 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 22 updates only MntNeto, IVA and MntTotal. The three amounts come first in SET
          // order, then the key, and every other column of the row is left as it is.
          Object[] prmT000O28;
          prmT000O28 = new Object[] {
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 23 binds only country and folio, leaving TipoDTE free, so the scan returns
          // every type stored under that folio in ascending type order.
          Object[] prmT000O29;
          prmT000O29 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 24, the full load of one line by its five-part key.
          Object[] prmT000O30;
          prmT000O30 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Cursor 25 returns the line's key columns only if that line exists.
          Object[] prmT000O31;
          prmT000O31 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Cursor 26, the line insert. TipoDTE leads and tbCountry comes last, as in the INSERT
          // column list rather than in key order. DscItemAdic is the one VarChar parameter, up to
          // 1000 characters; the other text values are fixed-length Char.
          Object[] prmT000O32;
          prmT000O32 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0) ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.Char,250,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@UnmdItem",GXType.Char,4,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DescuentoPct",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@DescuentoMonto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Cursor 27, the line update: the nine SET values, then the five key parts.
          Object[] prmT000O33;
          prmT000O33 = new Object[] {
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.Char,250,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.VarChar,1000,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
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
          // Cursor 28 deletes one line by its five-part key.
          Object[] prmT000O34;
          prmT000O34 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@NmbItem",GXType.Char,80,0)
          };
          // Cursor 29 binds the document key only, so it lists every line of one document in
          // NmbOrden, then NmbItem order.
          Object[] prmT000O35;
          prmT000O35 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 30, the full load of one reference by its five-part key.
          Object[] prmT000O36;
          prmT000O36 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Cursor 31 returns the reference's key columns only if that reference exists.
          Object[] prmT000O37;
          prmT000O37 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Cursor 32, the reference insert, in INSERT column order with tbCountry last. FchRef,
          // CodRef and RazonRef may be null.
          Object[] prmT000O38;
          prmT000O38 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0) ,
          new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RazonRef",GXType.Char,90,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Cursor 33, the reference update: the three non-key values, then the five key parts.
          Object[] prmT000O39;
          prmT000O39 = new Object[] {
          new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RazonRef",GXType.Char,90,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Cursor 34 deletes one reference by its five-part key.
          Object[] prmT000O40;
          prmT000O40 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.Char,20,0)
          };
          // Cursor 35 lists every reference of one document, ordered by TpoDocRef, then FolioRef.
          Object[] prmT000O41;
          prmT000O41 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor n is def[n], so the number in a statement's name is not its cursor number:
          // T000O12 is cursor 8 and T000O41 is cursor 35. Writes use the shorter constructor with
          // only a name, the SQL, the error mask and the parameters. WITH (UPDLOCK) makes SQL
          // Server hold update locks on the rows read until the transaction ends, so no other
          // session can change them before the write that follows. WITH (NOLOCK) reads without
          // shared locks and can return changes that another transaction has not committed yet.
          def= new CursorDef[] {
              new CursorDef("T000O2", "SELECT [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry] FROM [DTESiiReferencia] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O3", "SELECT [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O4", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [QtyItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry] FROM [DTESiiDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O5", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [QtyItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O6", "SELECT [Folio], [TipoDTE], [SiiEstado], [MntNeto], [IVA], [MntTotal], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntExe], [TasaIVA], [SiiUsrDealer], [SiiCodeSignature], [tbCountry], [SiiUsrCross] FROM [DTESii] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O7", "SELECT [Folio], [TipoDTE], [SiiEstado], [MntNeto], [IVA], [MntTotal], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntExe], [TasaIVA], [SiiUsrDealer], [SiiCodeSignature], [tbCountry], [SiiUsrCross] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O8", "SELECT [UsrName] AS [SiiUsrALias] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @SiiUsrCross ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O10", "SELECT COALESCE( T1.[TotalDetalle], 0) AS TotalDetalle FROM (SELECT SUM([MontoItem]) AS TotalDetalle, [tbCountry], [TipoDTE], [Folio] FROM [DTESiiDetalle] WITH (UPDLOCK) GROUP BY [tbCountry], [TipoDTE], [Folio] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[TipoDTE] = @TipoDTE AND T1.[Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O12", "SELECT TM1.[Folio], TM1.[TipoDTE], TM1.[SiiEstado], TM1.[MntNeto], TM1.[IVA], TM1.[MntTotal], TM1.[FchEmis], TM1.[TipoDespacho], TM1.[IndTraslado], TM1.[IndServicio], TM1.[FmaPago], TM1.[RutEmisor], TM1.[RznSocEmis], TM1.[GiroEmis], TM1.[ActEco], TM1.[DirOrigen], TM1.[CmnaOrigen], TM1.[CiudadOrigen], TM1.[FolioInterno], TM1.[MontoEnLetras], TM1.[Vendedor], TM1.[RutRecep], TM1.[RznSocRecep], TM1.[GiroRecep], TM1.[Contacto], TM1.[CorreoRecep], TM1.[DirRecep], TM1.[CmnaRecep], TM1.[CiudadRecep], TM1.[Patente], TM1.[RutTrans], TM1.[RutChofer], TM1.[NombreChofer], TM1.[MntExe], TM1.[TasaIVA], T2.[UsrName] AS [SiiUsrALias], TM1.[SiiUsrDealer], TM1.[SiiCodeSignature], TM1.[tbCountry], TM1.[SiiUsrCross], COALESCE( T3.[TotalDetalle], 0) AS TotalDetalle FROM (([DTESii] TM1 WITH (NOLOCK) LEFT JOIN [ERPUsuario] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[UsrCod] = TM1.[SiiUsrCross]) LEFT JOIN (SELECT SUM([MontoItem]) AS TotalDetalle, [tbCountry], [TipoDTE], [Folio] FROM [DTESiiDetalle] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [Folio] ) T3 ON T3.[tbCountry] = TM1.[tbCountry] AND T3.[TipoDTE] = TM1.[TipoDTE] AND T3.[Folio] = TM1.[Folio]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[TipoDTE] = @TipoDTE and TM1.[Folio] = @Folio ORDER BY TM1.[tbCountry], TM1.[TipoDTE], TM1.[Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O12,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000O13", "SELECT [UsrName] AS [SiiUsrALias] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @SiiUsrCross ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O13,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O15", "SELECT COALESCE( T1.[TotalDetalle], 0) AS TotalDetalle FROM (SELECT SUM([MontoItem]) AS TotalDetalle, [tbCountry], [TipoDTE], [Folio] FROM [DTESiiDetalle] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [Folio] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[TipoDTE] = @TipoDTE AND T1.[Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O15,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O16", "SELECT [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O16,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O17", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE ( [TipoDTE] > @TipoDTE) and [tbCountry] = @tbCountry and [Folio] = @Folio ORDER BY [tbCountry], [Folio], [TipoDTE] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O17,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O18", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE ( [TipoDTE] < @TipoDTE) and [tbCountry] = @tbCountry and [Folio] = @Folio ORDER BY [tbCountry] DESC, [Folio] DESC, [TipoDTE] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O18,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O19", "INSERT INTO [DTESii]([Folio], [TipoDTE], [SiiEstado], [MntNeto], [IVA], [MntTotal], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntExe], [TasaIVA], [SiiUsrDealer], [SiiCodeSignature], [tbCountry], [SiiUsrCross]) VALUES(@Folio, @TipoDTE, @SiiEstado, @MntNeto, @IVA, @MntTotal, @FchEmis, @TipoDespacho, @IndTraslado, @IndServicio, @FmaPago, @RutEmisor, @RznSocEmis, @GiroEmis, @ActEco, @DirOrigen, @CmnaOrigen, @CiudadOrigen, @FolioInterno, @MontoEnLetras, @Vendedor, @RutRecep, @RznSocRecep, @GiroRecep, @Contacto, @CorreoRecep, @DirRecep, @CmnaRecep, @CiudadRecep, @Patente, @RutTrans, @RutChofer, @NombreChofer, @MntExe, @TasaIVA, @SiiUsrDealer, @SiiCodeSignature, @tbCountry, @SiiUsrCross)", GxErrorMask.GX_NOMASK,prmT000O19)
             ,new CursorDef("T000O20", "UPDATE [DTESii] SET [SiiEstado]=@SiiEstado, [MntNeto]=@MntNeto, [IVA]=@IVA, [MntTotal]=@MntTotal, [FchEmis]=@FchEmis, [TipoDespacho]=@TipoDespacho, [IndTraslado]=@IndTraslado, [IndServicio]=@IndServicio, [FmaPago]=@FmaPago, [RutEmisor]=@RutEmisor, [RznSocEmis]=@RznSocEmis, [GiroEmis]=@GiroEmis, [ActEco]=@ActEco, [DirOrigen]=@DirOrigen, [CmnaOrigen]=@CmnaOrigen, [CiudadOrigen]=@CiudadOrigen, [FolioInterno]=@FolioInterno, [MontoEnLetras]=@MontoEnLetras, [Vendedor]=@Vendedor, [RutRecep]=@RutRecep, [RznSocRecep]=@RznSocRecep, [GiroRecep]=@GiroRecep, [Contacto]=@Contacto, [CorreoRecep]=@CorreoRecep, [DirRecep]=@DirRecep, [CmnaRecep]=@CmnaRecep, [CiudadRecep]=@CiudadRecep, [Patente]=@Patente, [RutTrans]=@RutTrans, [RutChofer]=@RutChofer, [NombreChofer]=@NombreChofer, [MntExe]=@MntExe, [TasaIVA]=@TasaIVA, [SiiUsrDealer]=@SiiUsrDealer, [SiiCodeSignature]=@SiiCodeSignature, [SiiUsrCross]=@SiiUsrCross  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT000O20)
             ,new CursorDef("T000O21", "DELETE FROM [DTESii]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT000O21)
             ,new CursorDef("T000O23", "SELECT COALESCE( T1.[TotalDetalle], 0) AS TotalDetalle FROM (SELECT SUM([MontoItem]) AS TotalDetalle, [tbCountry], [TipoDTE], [Folio] FROM [DTESiiDetalle] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [Folio] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[TipoDTE] = @TipoDTE AND T1.[Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O23,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O24", "SELECT [UsrName] AS [SiiUsrALias] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @SiiUsrCross ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O24,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O25", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEAvisoID] FROM [DTEAvisos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O25,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O26", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEEventoID] FROM [DTESIIEventos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O26,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O27", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEName] FROM [DTESIIError] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O27,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O28", "UPDATE [DTESii] SET [MntNeto]=@MntNeto, [IVA]=@IVA, [MntTotal]=@MntTotal  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT000O28)
             ,new CursorDef("T000O29", "SELECT [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [Folio] = @Folio ORDER BY [tbCountry], [Folio], [TipoDTE] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O29,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000O30", "SELECT T1.[TipoDTE], T1.[Folio], T1.[NmbOrden], T1.[NmbItem], T1.[QtyItem], T1.[MontoItem], T1.[DscItem], T1.[DscItemAdic], T1.[IndExe], T1.[UnmdItem], T1.[PrcItem], T1.[DescuentoPct], T1.[DescuentoMonto], T1.[tbCountry] FROM [DTESiiDetalle] T1 WITH (NOLOCK) WHERE T1.[tbCountry] = @tbCountry and T1.[TipoDTE] = @TipoDTE and T1.[Folio] = @Folio and T1.[NmbOrden] = @NmbOrden and T1.[NmbItem] = @NmbItem ORDER BY T1.[tbCountry], T1.[TipoDTE], T1.[Folio], T1.[NmbOrden], T1.[NmbItem] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O30,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000O31", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O31,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O32", "INSERT INTO [DTESiiDetalle]([TipoDTE], [Folio], [NmbOrden], [NmbItem], [QtyItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [tbCountry]) VALUES(@TipoDTE, @Folio, @NmbOrden, @NmbItem, @QtyItem, @MontoItem, @DscItem, @DscItemAdic, @IndExe, @UnmdItem, @PrcItem, @DescuentoPct, @DescuentoMonto, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000O32)
             ,new CursorDef("T000O33", "UPDATE [DTESiiDetalle] SET [QtyItem]=@QtyItem, [MontoItem]=@MontoItem, [DscItem]=@DscItem, [DscItemAdic]=@DscItemAdic, [IndExe]=@IndExe, [UnmdItem]=@UnmdItem, [PrcItem]=@PrcItem, [DescuentoPct]=@DescuentoPct, [DescuentoMonto]=@DescuentoMonto  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK,prmT000O33)
             ,new CursorDef("T000O34", "DELETE FROM [DTESiiDetalle]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK,prmT000O34)
             ,new CursorDef("T000O35", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O35,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000O36", "SELECT T1.[TipoDTE], T1.[Folio], T1.[TpoDocRef], T1.[FolioRef], T1.[FchRef], T1.[CodRef], T1.[RazonRef], T1.[tbCountry] FROM [DTESiiReferencia] T1 WITH (NOLOCK) WHERE T1.[tbCountry] = @tbCountry and T1.[TipoDTE] = @TipoDTE and T1.[Folio] = @Folio and T1.[TpoDocRef] = @TpoDocRef and T1.[FolioRef] = @FolioRef ORDER BY T1.[tbCountry], T1.[TipoDTE], T1.[Folio], T1.[TpoDocRef], T1.[FolioRef] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O36,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000O37", "SELECT [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O37,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000O38", "INSERT INTO [DTESiiReferencia]([TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry]) VALUES(@TipoDTE, @Folio, @TpoDocRef, @FolioRef, @FchRef, @CodRef, @RazonRef, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000O38)
             ,new CursorDef("T000O39", "UPDATE [DTESiiReferencia] SET [FchRef]=@FchRef, [CodRef]=@CodRef, [RazonRef]=@RazonRef  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef", GxErrorMask.GX_NOMASK,prmT000O39)
             ,new CursorDef("T000O40", "DELETE FROM [DTESiiReferencia]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef", GxErrorMask.GX_NOMASK,prmT000O40)
             ,new CursorDef("T000O41", "SELECT [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000O41,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into buf. Each slot of buf is a one-element typed
    /// array and receives its value at index 0. Columns are read by their 1-based position in the
    /// SELECT list. Most non-key columns are followed by a bool slot set by wasNull for that same
    /// column; key columns and the probe IDs have none. A slot whose array type differs from the
    /// cast throws InvalidCastException, so buffer layout, this switch and the statement's column
    /// order must change together.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 14-16, 22, 26-28 and 32-34 have no case. For them, or for any other number,
       // nothing matches and buf is left untouched.
       switch ( cursor )
       {
             // Cursors 0 and 1, the locked and unlocked reference reads, share this eight-column
             // layout of 11 slots: FolioRef is read at its 20-character width and RazonRef at 90,
             // and FchRef, CodRef and RazonRef each get a null flag.
             case 0 :
             case 1 :
             // Cursor 30 aliases its table as T1 and adds an ORDER BY, but it selects the same
             // columns in the same order, so the same copying applies.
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
                  return;
             // Line rows: fourteen columns into 23 slots, buf[0] to buf[22], with tbCountry last.
             // Folio, QtyItem, MontoItem, PrcItem and DescuentoMonto are decimals with no scale
             // and are read as long; an 18-digit value is at most 999999999999999999, below long's
             // maximum. DscItemAdic is read with getVarchar and no length, matching its VarChar
             // type, while Char columns pass their width, such as NmbItem 80 and DscItem 250.
             case 2 :
             case 3 :
             // Cursor 24 is the aliased, ordered line load; it has the same column list as cursors
             // 2 and 3.
             case 24 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 80);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 250);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((short[]) buf[12])[0] = rslt.getShort(9);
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
             // Document rows for the locked and unlocked reads: 39 columns into 75 slots, buf[0]
             // to buf[74]. Folio and TipoDTE come first here, the reverse of their order in the
             // WHERE. They and tbCountry (column 38, buf[72]) get no null flag; every other column
             // does, SiiUsrCross included. MntNeto, IVA, MntTotal and MntExe are read as long, and
             // ActEco and TasaIVA as int.
             case 4 :
             case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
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
                  ((int[]) buf[66])[0] = rslt.getInt(35);
                  ((bool[]) buf[67])[0] = rslt.wasNull(35);
                  ((string[]) buf[68])[0] = rslt.getString(36, 10);
                  ((bool[]) buf[69])[0] = rslt.wasNull(36);
                  ((short[]) buf[70])[0] = rslt.getShort(37);
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((string[]) buf[72])[0] = rslt.getString(38, 3);
                  ((string[]) buf[73])[0] = rslt.getString(39, 30);
                  ((bool[]) buf[74])[0] = rslt.wasNull(39);
                  return;
             // The three alias lookups read one column, UsrName under the name SiiUsrALias, at 80
             // characters, plus a flag that marks a stored null name.
             case 6 :
             case 9 :
             case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // The three line-total reads fill TotalDetalle as long plus its flag. COALESCE turns
             // a null sum into 0, so wasNull is false for any row these statements return.
             case 7 :
             case 10 :
             case 17 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // The full load reads the same first 35 columns as cases 4 and 5. After them come the
             // alias from the join at column 36 (80 characters), then SiiUsrDealer,
             // SiiCodeSignature, tbCountry and SiiUsrCross, and last the line total at column 41.
             // From SiiUsrDealer on, the slots shift by two: it is buf[68] in cases 4 and 5 but
             // buf[70] here, and the buffer runs to buf[78].
             case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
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
                  ((int[]) buf[66])[0] = rslt.getInt(35);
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
                  return;
             // Key-only rows: country, type and folio in three slots, with no null flags. Cursor
             // 11 confirms a key, cursors 12 and 13 give the neighbouring type, and cursor 23
             // walks the types under one folio.
             case 11 :
             case 12 :
             case 13 :
             // Cursor 23 can return many rows. Each call overwrites the same three slots, so a
             // caller keeping several rows must copy each one out before the next fetch.
             case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // Probes of DTEAvisos and DTESIIEventos fill the document key plus the child row's
             // ID, read as short. The TOP 1 in their statements yields at most one row, enough to
             // show that a dependent row exists.
             case 19 :
             case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
             // The DTESIIError probe differs only in its fourth column, DTEName, a 40-character
             // string rather than a short ID.
             case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
             // Line keys from the line key check and the per-document line scan: the document key
             // plus NmbOrden (short) and NmbItem (80 characters), five slots without null flags.
             case 25 :
             case 29 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 80);
                  return;
             // Reference keys from the reference key check and the per-document reference scan:
             // the document key plus TpoDocRef (short) and FolioRef (20 characters). This layout
             // differs from cases 25 and 29 only in the width of the fifth column.
             case 31 :
             case 35 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  return;
       }
    }

    /// <summary>
    /// Gives the store name these 36 cursors are tied to; the LANRABEX and USERCORE helpers of the
    /// financial page return their own names the same way.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
