/*
 * Holds the SQL text and parameter shapes for the statements the dtefinanzas page runs on the
 * DEFAULT store. These statements cover the DTESii documents, their DTESiiDetalle lines and
 * DTESiiReferencia references, plus existence probes on three tables that point at a document.
 * cursorDefinitions builds one static CursorDef table on first use. getCursors wraps each entry in
 * a ForEachCursor for queries or an UpdateCursor for inserts, updates and deletes, keeping array
 * positions equal to def positions. After a query fetches a row, getResults copies its columns
 * into the caller's typed buffers, picking the layout by cursor number, so def order, getCursors
 * order and the getResults cases must stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the dtefinanzas page: the document (DTESii) with its lines
   /// (DTESiiDetalle) and references (DTESiiReferencia). Cursor numbers and buffers are the ones the
   /// page passes: 0-5 read a reference, a line or the document (0, 2 and 4 before a change), 6, 8
   /// and 15 the lines' total, 7 the document with it, 9 its key, 10 and 11 the next and previous
   /// key, 12-14 insert, update and delete the document, 16-18 find its alerts, events and errors,
   /// 19 stores its amounts, 20 scans the documents; 21-25 read, insert, update and delete a line
   /// and 26 scans them; 27-31 the same for a reference and 32 scans them.
   /// </summary>
   public class dtefinanzas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the 33 cursor wrappers in def order, so cursor number n always runs def[n]; adding
      /// or removing a statement shifts every later number here, in getResults and in every caller
      /// that passes those numbers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because def is null until cursorDefinitions
         // fills it and every wrapper indexes into it.
         cursorDefinitions();
         // Queries (0-11, 15-18, 20-22, 26-28 and 32) become ForEachCursor, which can return rows.
         // Inserts, updates and deletes (12-14, 19, 23-25 and 29-31) become UpdateCursor, and none
         // of those numbers has a case in getResults.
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
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new UpdateCursor(def[30])
         ,new UpdateCursor(def[31])
         ,new ForEachCursor(def[32])
       };
    }

    /// <summary>
    /// Static, so one array is shared by every instance of the helper; it holds 33 definitions
    /// whose positions are the cursor numbers.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds one parameter array per statement, then the CursorDef table that pairs each SQL text
    /// with its parameters. Every value reaches the SQL through a named @ parameter rather than
    /// being pasted into the text.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Only the first call that finds def null does the build; later calls reuse the same array
       // and skip all allocations below.
       if ( def == null )
       {
          // Full reference key for cursor 0: the document key followed by TpoDocRef and FolioRef.
          // tbCountry is NChar(3), a fixed three-character code. Folio is Decimal(10,0), a whole
          // number of up to ten digits, which getResults reads back as a long.
          Object[] prmT00152;
          prmT00152 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0)
          };
          // Same five key parts for cursor 1, the non-locking reference read; its contents match
          // prmT00152 but it is a separate array.
          Object[] prmT00153;
          prmT00153 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0)
          };
          // Line key for cursor 2: the document key plus NmbOrden (Int16, precision 4) and NmbItem
          // (up to 80 characters). A lookup needs both, so the same order number with a different
          // item name does not match.
          Object[] prmT00154;
          prmT00154 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.NVarChar,80,0)
          };
          // Same line key for cursor 3, the non-locking line read.
          Object[] prmT00155;
          prmT00155 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.NVarChar,80,0)
          };
          // Three-part document key for cursor 4, the locking document read. The same three
          // parameters recur for cursors 5 to 11, 14 to 18, 26 and 32.
          Object[] prmT00156;
          prmT00156 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 5, the non-locking document read.
          Object[] prmT00157;
          prmT00157 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 6 needs only the document key because SUM adds MontoItem over all lines with
          // that key. Example: lines of 1000, null and 2500 give 3500, since SUM skips nulls.
          Object[] prmT00159;
          prmT00159 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 7 filters the joined query by the document key. The inner subquery has no
          // parameters: it groups all lines in the table, and the LEFT JOIN then keeps only the
          // group matching the selected document.
          Object[] prmT001511;
          prmT001511 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 8, the same SUM statement as cursor 6.
          Object[] prmT001513;
          prmT001513 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 9, which returns only the key columns and so serves as an
          // existence check for one document.
          Object[] prmT001514;
          prmT001514 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 10 declares each key part once, although the SQL names @tbCountry three times
          // and @TipoDTE twice; one named value fills every occurrence. AND binds tighter than OR,
          // so the WHERE is a lexicographic "greater than." From (XYZ, 33, 100), the row (XYZ, 33,
          // 101) and the row (XYZ, 34, 1) qualify but (XYZ, 33, 99) does not. TOP 1 with ascending
          // ORDER BY then yields the immediate successor.
          Object[] prmT001515;
          prmT001515 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 11 mirrors cursor 10 with "less than" and descending order, so TOP 1 yields the
          // immediate predecessor. From (XYZ, 33, 100), it returns (XYZ, 33, 99) if present, else
          // the highest key with a smaller TipoDTE or country.
          Object[] prmT001516;
          prmT001516 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Insert parameters for cursor 12 follow the INSERT column order, so tbCountry comes
          // last here while it leads in the key arrays. Each of the 26 non-key columns is marked
          // Nullable, so a document can be stored with any of them empty. TipoDTE, Folio and
          // tbCountry are not nullable.
          Object[] prmT001517;
          prmT001517 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@TasaIVA",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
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
          new ParDef("@Contacto",GXType.NVarChar,80,0){Nullable=true} ,
          new ParDef("@CorreoRecep",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("@DirRecep",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("@CmnaRecep",GXType.NVarChar,40,0){Nullable=true} ,
          new ParDef("@CiudadRecep",GXType.NVarChar,40,0){Nullable=true} ,
          new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@FmaPago",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SiiEstado",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("@SiiCodeSignature",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0)
          };
          // Update parameters for cursor 13 put the 26 SET values first, then the three key parts
          // used by the WHERE, in the order the statement names them. The key columns are not in
          // the SET list, so this statement cannot move a document to another key.
          Object[] prmT001518;
          prmT001518 = new Object[] {
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@TasaIVA",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@FchEmis",GXType.Date,8,0){Nullable=true} ,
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
          new ParDef("@Contacto",GXType.NVarChar,80,0){Nullable=true} ,
          new ParDef("@CorreoRecep",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("@DirRecep",GXType.NVarChar,100,0){Nullable=true} ,
          new ParDef("@CmnaRecep",GXType.NVarChar,40,0){Nullable=true} ,
          new ParDef("@CiudadRecep",GXType.NVarChar,40,0){Nullable=true} ,
          new ParDef("@MntExe",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@FmaPago",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SiiEstado",GXType.NChar,2,0){Nullable=true} ,
          new ParDef("@SiiCodeSignature",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Key for cursor 14, which deletes from DTESii only. Lines and references have their own
          // delete statements, cursors 25 and 31.
          Object[] prmT001519;
          prmT001519 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 15, a third copy of the lines' SUM statement.
          Object[] prmT001521;
          prmT001521 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 16. TOP 1 on DTEAvisos is enough to show that at least one row
          // there carries this document's key.
          Object[] prmT001522;
          prmT001522 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 17, the same one-row probe on DTESIIEventos.
          Object[] prmT001523;
          prmT001523 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Document key for cursor 18, the same one-row probe on DTESIIError.
          Object[] prmT001524;
          prmT001524 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 19 writes only three amounts. Its parameters follow the SET order MntNeto,
          // MntTotal, IVA, which differs from the MntNeto, TasaIVA, IVA, MntTotal order of cursors
          // 12 and 13. All other document columns keep their stored values.
          Object[] prmT001525;
          prmT001525 = new Object[] {
          new ParDef("@MntNeto",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@MntTotal",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@IVA",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Cursor 20 scans every document in key order and takes no parameters, so its list is an
          // empty array rather than null.
          Object[] prmT001526;
          prmT001526 = new Object[] {

          };
          // Full line key for cursor 21, which reads one line through a query that orders its
          // result and uses the larger row setting.
          Object[] prmT001527;
          prmT001527 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.NVarChar,80,0)
          };
          // Full line key for cursor 22, which returns only the key columns and so serves as a
          // line existence check.
          Object[] prmT001528;
          prmT001528 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.NVarChar,80,0)
          };
          // Insert parameters for cursor 23 in INSERT column order, with tbCountry last.
          // MontoItem, QtyItem and PrcItem are Decimal(18,0), so they carry whole numbers.
          // DscItemAdic takes up to 1000 characters and UnmdItem is a fixed four-character NChar.
          Object[] prmT001529;
          prmT001529 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.NVarChar,80,0) ,
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.NVarChar,250,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.NVarChar,1000,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@UnmdItem",GXType.NChar,4,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0)
          };
          // Update parameters for cursor 24: seven SET values, then the five key parts for the
          // WHERE. NmbOrden and NmbItem are key columns and never in the SET list, so renaming or
          // renumbering a line is not done by this statement.
          Object[] prmT001530;
          prmT001530 = new Object[] {
          new ParDef("@MontoItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@DscItem",GXType.NVarChar,250,0){Nullable=true} ,
          new ParDef("@DscItemAdic",GXType.NVarChar,1000,0){Nullable=true} ,
          new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@QtyItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@UnmdItem",GXType.NChar,4,0){Nullable=true} ,
          new ParDef("@PrcItem",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.NVarChar,80,0)
          };
          // Full line key for cursor 25, which deletes exactly the line that matches all five
          // parts.
          Object[] prmT001531;
          prmT001531 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@NmbOrden",GXType.Int16,4,0) ,
          new ParDef("@NmbItem",GXType.NVarChar,80,0)
          };
          // Document key for cursor 26, which lists the keys of all lines of one document in key
          // order.
          Object[] prmT001532;
          prmT001532 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Full reference key for cursor 27, which reads one reference with ORDER BY and the
          // larger row setting.
          Object[] prmT001533;
          prmT001533 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0)
          };
          // Full reference key for cursor 28, a key-only reference existence check.
          Object[] prmT001534;
          prmT001534 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0)
          };
          // Insert parameters for cursor 29 in INSERT column order, tbCountry last. FchRef, CodRef
          // and RazonRef may be null; CodRef is Int16 with precision 1.
          Object[] prmT001535;
          prmT001535 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0) ,
          new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RazonRef",GXType.NVarChar,90,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0)
          };
          // Update parameters for cursor 30: FchRef, CodRef and RazonRef first, then the five key
          // parts. TpoDocRef and FolioRef stay out of the SET list, so a reference keeps its key.
          Object[] prmT001536;
          prmT001536 = new Object[] {
          new ParDef("@FchRef",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@CodRef",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@RazonRef",GXType.NVarChar,90,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0)
          };
          // Full reference key for cursor 31, which deletes the single reference matching all five
          // parts.
          Object[] prmT001537;
          prmT001537 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0) ,
          new ParDef("@TpoDocRef",GXType.Int16,3,0) ,
          new ParDef("@FolioRef",GXType.NVarChar,20,0)
          };
          // Document key for cursor 32, which lists the keys of all references of one document in
          // key order.
          Object[] prmT001538;
          prmT001538 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Decimal,10,0)
          };
          // Array position is the cursor number. Single-row queries pass 1 and end with true,
          // while cursors 7, 20, 21, 26, 27 and 32 pass 100 and end with false. Inserts, updates
          // and deletes use the shorter constructor with only SQL, error mask and parameters.
          // UPDLOCK on cursors 0, 2 and 4 holds an update lock on the row read until the
          // transaction ends; the NOLOCK reads can see uncommitted rows.
          def= new CursorDef[] {
              new CursorDef("T00152", "SELECT [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry] FROM [DTESiiReferencia] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT00152,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00153", "SELECT [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT00153,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00154", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [tbCountry] FROM [DTESiiDetalle] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT00154,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00155", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [tbCountry] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00156", "SELECT [TipoDTE], [Folio], [MntNeto], [TasaIVA], [IVA], [MntTotal], [FchEmis], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [RutRecep], [RutRecepCCS], [RznSocRecep], [RznSocRecepCCS], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [MntExe], [FmaPago], [SiiEstado], [SiiCodeSignature], [tbCountry] FROM [DTESii] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT00156,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00157", "SELECT [TipoDTE], [Folio], [MntNeto], [TasaIVA], [IVA], [MntTotal], [FchEmis], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [RutRecep], [RutRecepCCS], [RznSocRecep], [RznSocRecepCCS], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [MntExe], [FmaPago], [SiiEstado], [SiiCodeSignature], [tbCountry] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT00157,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00159", "SELECT SUM([MontoItem]) AS TotalDetalle FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio GROUP BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00159,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001511", "SELECT TM1.[TipoDTE], TM1.[Folio], TM1.[MntNeto], TM1.[TasaIVA], TM1.[IVA], TM1.[MntTotal], TM1.[FchEmis], TM1.[RutEmisor], TM1.[RznSocEmis], TM1.[GiroEmis], TM1.[ActEco], TM1.[DirOrigen], TM1.[CmnaOrigen], TM1.[CiudadOrigen], TM1.[RutRecep], TM1.[RutRecepCCS], TM1.[RznSocRecep], TM1.[RznSocRecepCCS], TM1.[GiroRecep], TM1.[Contacto], TM1.[CorreoRecep], TM1.[DirRecep], TM1.[CmnaRecep], TM1.[CiudadRecep], TM1.[MntExe], TM1.[FmaPago], TM1.[SiiEstado], TM1.[SiiCodeSignature], TM1.[tbCountry], COALESCE( T2.[TotalDetalle], 0) AS TotalDetalle FROM ([DTESii] TM1 WITH (NOLOCK) LEFT JOIN (SELECT SUM([MontoItem]) AS TotalDetalle, [tbCountry], [TipoDTE], [Folio] FROM [DTESiiDetalle] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [Folio] ) T2 ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[TipoDTE] = TM1.[TipoDTE] AND T2.[Folio] = TM1.[Folio]) WHERE TM1.[tbCountry] = @tbCountry AND TM1.[TipoDTE] = @TipoDTE AND TM1.[Folio] = @Folio ORDER BY TM1.[tbCountry], TM1.[TipoDTE], TM1.[Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001511,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001513", "SELECT SUM([MontoItem]) AS TotalDetalle FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio GROUP BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001513,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001514", "SELECT [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001514,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001515", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [TipoDTE] > @TipoDTE or [TipoDTE] = @TipoDTE and [tbCountry] = @tbCountry and [Folio] > @Folio) ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001515,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001516", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [TipoDTE] < @TipoDTE or [TipoDTE] = @TipoDTE and [tbCountry] = @tbCountry and [Folio] < @Folio) ORDER BY [tbCountry] DESC, [TipoDTE] DESC, [Folio] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001516,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001517", "INSERT INTO [DTESii]([TipoDTE], [Folio], [MntNeto], [TasaIVA], [IVA], [MntTotal], [FchEmis], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [RutRecep], [RutRecepCCS], [RznSocRecep], [RznSocRecepCCS], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [MntExe], [FmaPago], [SiiEstado], [SiiCodeSignature], [tbCountry]) VALUES(@TipoDTE, @Folio, @MntNeto, @TasaIVA, @IVA, @MntTotal, @FchEmis, @RutEmisor, @RznSocEmis, @GiroEmis, @ActEco, @DirOrigen, @CmnaOrigen, @CiudadOrigen, @RutRecep, @RutRecepCCS, @RznSocRecep, @RznSocRecepCCS, @GiroRecep, @Contacto, @CorreoRecep, @DirRecep, @CmnaRecep, @CiudadRecep, @MntExe, @FmaPago, @SiiEstado, @SiiCodeSignature, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001517)
             ,new CursorDef("T001518", "UPDATE [DTESii] SET [MntNeto]=@MntNeto, [TasaIVA]=@TasaIVA, [IVA]=@IVA, [MntTotal]=@MntTotal, [FchEmis]=@FchEmis, [RutEmisor]=@RutEmisor, [RznSocEmis]=@RznSocEmis, [GiroEmis]=@GiroEmis, [ActEco]=@ActEco, [DirOrigen]=@DirOrigen, [CmnaOrigen]=@CmnaOrigen, [CiudadOrigen]=@CiudadOrigen, [RutRecep]=@RutRecep, [RutRecepCCS]=@RutRecepCCS, [RznSocRecep]=@RznSocRecep, [RznSocRecepCCS]=@RznSocRecepCCS, [GiroRecep]=@GiroRecep, [Contacto]=@Contacto, [CorreoRecep]=@CorreoRecep, [DirRecep]=@DirRecep, [CmnaRecep]=@CmnaRecep, [CiudadRecep]=@CiudadRecep, [MntExe]=@MntExe, [FmaPago]=@FmaPago, [SiiEstado]=@SiiEstado, [SiiCodeSignature]=@SiiCodeSignature  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001518)
             ,new CursorDef("T001519", "DELETE FROM [DTESii]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001519)
             ,new CursorDef("T001521", "SELECT SUM([MontoItem]) AS TotalDetalle FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio GROUP BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001521,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001522", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEAvisoID] FROM [DTEAvisos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001522,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001523", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEEventoID] FROM [DTESIIEventos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001523,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001524", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEName] FROM [DTESIIError] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001524,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001525", "UPDATE [DTESii] SET [MntNeto]=@MntNeto, [MntTotal]=@MntTotal, [IVA]=@IVA  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmT001525)
             ,new CursorDef("T001526", "SELECT [tbCountry], [TipoDTE], [Folio] FROM [DTESii] WITH (NOLOCK) ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001526,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001527", "SELECT [TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [tbCountry] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001527,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001528", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem ",true, GxErrorMask.GX_NOMASK, false, this,prmT001528,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001529", "INSERT INTO [DTESiiDetalle]([TipoDTE], [Folio], [NmbOrden], [NmbItem], [MontoItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [tbCountry]) VALUES(@TipoDTE, @Folio, @NmbOrden, @NmbItem, @MontoItem, @DscItem, @DscItemAdic, @IndExe, @QtyItem, @UnmdItem, @PrcItem, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001529)
             ,new CursorDef("T001530", "UPDATE [DTESiiDetalle] SET [MontoItem]=@MontoItem, [DscItem]=@DscItem, [DscItemAdic]=@DscItemAdic, [IndExe]=@IndExe, [QtyItem]=@QtyItem, [UnmdItem]=@UnmdItem, [PrcItem]=@PrcItem  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK,prmT001530)
             ,new CursorDef("T001531", "DELETE FROM [DTESiiDetalle]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [NmbOrden] = @NmbOrden AND [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK,prmT001531)
             ,new CursorDef("T001532", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001532,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001533", "SELECT [TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ORDER BY [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001533,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001534", "SELECT [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef ",true, GxErrorMask.GX_NOMASK, false, this,prmT001534,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001535", "INSERT INTO [DTESiiReferencia]([TipoDTE], [Folio], [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef], [tbCountry]) VALUES(@TipoDTE, @Folio, @TpoDocRef, @FolioRef, @FchRef, @CodRef, @RazonRef, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001535)
             ,new CursorDef("T001536", "UPDATE [DTESiiReferencia] SET [FchRef]=@FchRef, [CodRef]=@CodRef, [RazonRef]=@RazonRef  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef", GxErrorMask.GX_NOMASK,prmT001536)
             ,new CursorDef("T001537", "DELETE FROM [DTESiiReferencia]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio AND [TpoDocRef] = @TpoDocRef AND [FolioRef] = @FolioRef", GxErrorMask.GX_NOMASK,prmT001537)
             ,new CursorDef("T001538", "SELECT [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001538,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of query cursor `cursor` into buf. Each slot of buf is a one-element
    /// array allocated by the caller with the element type used below; a slot of another type makes
    /// its cast throw InvalidCastException. Column numbers are 1-based in SELECT order. Each
    /// nullable column is followed by a bool slot filled from wasNull for that column, so slot
    /// numbers run ahead of column numbers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor numbers with no case, the insert, update and delete cursors, fall through the
       // switch and leave buf untouched, since those statements return no rows.
       switch ( cursor )
       {
             // Reference row for cursors 0, 1 and 27, which select the same eight columns. The
             // four key values go to slots 0-3. FchRef, CodRef and RazonRef each get a value and a
             // null flag in slots 4-9, and tbCountry goes to slot 10 as a fixed three-character
             // string. A missing FchRef is recognised by slot 5, not by the date in slot 4.
             case 0 :
             case 1 :
             case 27 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 3);
                  return;
             // Line row for cursors 2, 3 and 21, whose twelve columns fill 19 slots. The key
             // values go to slots 0-3, and seven nullable columns fill slots 4-17 as value and
             // flag pairs. MontoItem, QtyItem and PrcItem are read with getLong, and UnmdItem is
             // read at fixed width 4, matching its NChar(4) parameter. tbCountry lands in slot 18.
             case 2 :
             case 3 :
             case 21 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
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
                  ((string[]) buf[18])[0] = rslt.getString(12, 3);
                  return;
             // Document row for cursors 4 and 5: 29 columns fill 55 slots. TipoDTE and Folio take
             // slots 0-1, the 26 nullable columns take slots 2-53 as value and flag pairs, and
             // tbCountry takes slot 54. Example: MntTotal is column 6, so its value is slot 8 and
             // its flag slot 9. TasaIVA and ActEco use getInt to match their Int32 parameters.
             case 4 :
             case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((int[]) buf[18])[0] = rslt.getInt(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((long[]) buf[46])[0] = rslt.getLong(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((short[]) buf[48])[0] = rslt.getShort(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 2);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((short[]) buf[52])[0] = rslt.getShort(28);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((string[]) buf[54])[0] = rslt.getString(29, 3);
                  return;
             // Lines' total for cursors 6, 8 and 15: one long plus its null flag. The flag is set
             // when every matching MontoItem is null. When the document has no lines, GROUP BY
             // over an empty set yields no row at all, so this case is not reached for that
             // document.
             case 6 :
             case 8 :
             case 15 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Cursor 7 fills the same 55 slots as cursors 4 and 5, then TotalDetalle in slot 55
             // and its flag in slot 56. The SQL wraps the total in COALESCE(…, 0), so a document
             // without lines, or whose lines all have null MontoItem, reads 0 and slot 56 stays
             // false.
             case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((int[]) buf[18])[0] = rslt.getInt(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getVarchar(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getVarchar(24);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((long[]) buf[46])[0] = rslt.getLong(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((short[]) buf[48])[0] = rslt.getShort(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 2);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((short[]) buf[52])[0] = rslt.getShort(28);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((string[]) buf[54])[0] = rslt.getString(29, 3);
                  ((long[]) buf[55])[0] = rslt.getLong(30);
                  ((bool[]) buf[56])[0] = rslt.wasNull(30);
                  return;
             // Key-only rows for cursors 9, 10, 11 and 20. Here tbCountry is column 1 and slot 0,
             // while in full-row reads it is the last column. TipoDTE and Folio follow in slots 1
             // and 2, with no null flags because key columns are not nullable.
             case 9 :
             case 10 :
             case 11 :
             case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // Probes 16 and 17 return the document key plus an id column, DTEAvisoID or
             // DTEEventoID, read as a short into slot 3.
             case 16 :
             case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
             // Probe 18 returns the document key plus DTEName as a variable-length string in slot
             // 3.
             case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
             // Cursors 22 and 26 return line keys, and 28 and 32 return reference keys. Both key
             // shapes end in a short and a varchar (NmbOrden and NmbItem, or TpoDocRef and
             // FolioRef), so one five-slot layout serves all four.
             case 22 :
             case 26 :
             case 28 :
             case 32 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
       }
    }

    /// <summary>
    /// Names the store these cursors run against; the APPBRAVAREX helper for the same page answers
    /// with its own name and defines no cursors.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
