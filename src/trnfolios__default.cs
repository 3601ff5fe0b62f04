/*
 * Maps cursor numbers to SQL Server statements over the folio range table, its unused-folio table
 * and two lookup tables, and copies fetched rows into buffers the caller owns. getCursors first
 * has cursorDefinitions fill the static def array, then wraps each definition in a cursor object,
 * so a definition's position in def is the number later passed to getResults. The definitions are
 * built once and then shared by every instance of the class. getResults does not fetch; it reads
 * the current row of the numbered cursor and writes each column into element 0 of the matching
 * buffer array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the trnfolios page: a folio range (FoliosDocumentos) and its
   /// unused folios (FoliosDocumentosFolioNo). Cursor numbers and buffers are the ones the page
   /// passes: 0-3 read an unused folio or the range (0 and 2 to lock it before a change), 7 loads
   /// the range with its count of unused folios (FolioCantidad, also counted alone by 6, 9, 16 and
   /// 26), 10 and 19 find a key, 11 and 12 the next and previous range, 13-15 and 20-22 insert,
   /// update and delete, 17 and 23 scan, 18 loads an unused folio, 4, 8 and 25 check the document
   /// type, 5 the system, 24 lists the country's document types.
   /// </summary>
   public class trnfolios__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 27 cursors, one per entry of def and in the same order, so the array index is the
      /// cursor number. Inserting or removing an entry shifts every later number, and those numbers
      /// would then no longer match the cases in getResults or the buffers the caller lays out for
      /// them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because def stays null until
         // cursorDefinitions fills it on the first call.
         cursorDefinitions();
         // Entries 13-15 and 20-22 hold INSERT, UPDATE and DELETE statements and are wrapped as
         // UpdateCursor. Every other entry is a SELECT and is wrapped as ForEachCursor, which
         // returns rows through getResults.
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
          ,new UpdateCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances. It is filled on the first getCursors call and
    /// reused afterwards. It holds statement text and parameter definitions, not parameter values.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds one parameter list per statement and then the def array. Each shown list names its
    /// placeholders in the order they first appear in its statement, with the SQL type and size. A
    /// placeholder that the statement uses several times is declared only once.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Makes the build happen once. Later calls keep the existing definitions and only the
       // cursor wrappers are created again.
       if ( def == null )
       {
          // Full key of one unused folio: country (3 characters), system (40), document type,
          // first and last folio of the range, and FolioNoUsado. Cursor 0 uses it for the locking
          // read.
          Object[] prmT00122;
          prmT00122 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioNoUsado",GXType.Int64,10,0)
          };
          // Same six-column key for cursor 1, which reads the same row without taking locks.
          Object[] prmT00123;
          prmT00123 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioNoUsado",GXType.Int64,10,0)
          };
          // Five-column range key: country, system, document type, first folio and last folio.
          // Cursor 2 uses it to read the range under an update lock.
          Object[] prmT00124;
          prmT00124 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Range key for cursor 3, which reads the same range row without locks.
          Object[] prmT00125;
          prmT00125 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Country and document type form the whole filter on SIICodigosDocumentos for cursor 4.
          // Cursors 8 and 25 repeat this check with their own lists below.
          Object[] prmT00126;
          prmT00126 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Country and system for cursor 5, the existence check against Sistemas.
          Object[] prmT00127;
          prmT00127 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0)
          };
          // Range key for cursor 6, which counts the unused folios recorded for one range.
          Object[] prmT00129;
          prmT00129 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Range key for cursor 7, which reads the range row joined with its unused-folio count.
          Object[] prmT001211;
          prmT001211 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Document type check for cursor 8, with the same two columns as cursor 4.
          Object[] prmT001212;
          prmT001212 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Range key for cursor 9, another count of unused folios for one range.
          Object[] prmT001214;
          prmT001214 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Range key for cursor 10, which only confirms that the range row exists and returns its
          // key columns.
          Object[] prmT001215;
          prmT001215 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Cursor 11 lists document type and folios first because they appear first in its WHERE
          // clause, while country and system come last. The three ordering values are declared
          // once even though the clause uses each of them several times.
          Object[] prmT001216;
          prmT001216 = new Object[] {
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0)
          };
          // Same order as the list above, for cursor 12, the previous-range query.
          Object[] prmT001217;
          prmT001217 = new Object[] {
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0)
          };
          // Insert of a range, cursor 13, with all fifteen columns in VALUES order. Only the ten
          // non-key columns are marked Nullable, so those may be stored as NULL but every key part
          // must be supplied.
          Object[] prmT001218;
          prmT001218 = new Object[] {
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioUsado",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioCritico",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEmitidos",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioAnulados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioTolerancia",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEnvioSap",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioFechaInicial",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioFechaFinal",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioAviso",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0)
          };
          // Update of a range, cursor 14. The ten SET values come first, then the five key columns
          // of the WHERE clause, so the statement never changes the key of a range.
          Object[] prmT001219;
          prmT001219 = new Object[] {
          new ParDef("@FolioUsado",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioCritico",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEmitidos",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioAnulados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioTolerancia",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEnvioSap",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioFechaInicial",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioFechaFinal",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioAviso",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Range key for cursor 15, the delete of one range.
          Object[] prmT001220;
          prmT001220 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Range key for cursor 16, a further count of unused folios.
          Object[] prmT001222;
          prmT001222 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Country and system only, for cursor 17, which walks every range of one system in key
          // order.
          Object[] prmT001223;
          prmT001223 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0)
          };
          // Unused-folio key for cursor 18, which reads the full row of the unused folio without
          // locks and orders by the key.
          Object[] prmT001224;
          prmT001224 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioNoUsado",GXType.Int64,10,0)
          };
          // Unused-folio key for cursor 19, an existence check that returns only the six key
          // columns.
          Object[] prmT001225;
          prmT001225 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioNoUsado",GXType.Int64,10,0)
          };
          // Insert of an unused folio, cursor 20. The six key columns come first, then the four
          // nullable FolioNo columns, in the statement's column order.
          Object[] prmT001226;
          prmT001226 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioNoUsado",GXType.Int64,10,0) ,
          new ParDef("@FolioNoEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioNoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioNoUsuario",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@FolioNoMotivo",GXType.Char,40,0){Nullable=true}
          };
          // Update of an unused folio, cursor 21. The four FolioNo values come first, then the six
          // key columns, so no key column is ever rewritten.
          Object[] prmT001227;
          prmT001227 = new Object[] {
          new ParDef("@FolioNoEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioNoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioNoUsuario",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@FolioNoMotivo",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioNoUsado",GXType.Int64,10,0)
          };
          // Unused-folio key for cursor 22, the delete of one unused folio.
          Object[] prmT001228;
          prmT001228 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioNoUsado",GXType.Int64,10,0)
          };
          // Range key for cursor 23, which lists the unused folios of one range ordered by
          // FolioNoUsado.
          Object[] prmT001229;
          prmT001229 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Country alone for cursor 24, which lists every document type of that country.
          Object[] prmT001230;
          prmT001230 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Document type check for cursor 25.
          Object[] prmT001231;
          prmT001231 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Range key for cursor 26, the last of the unused-folio counts.
          Object[] prmT001233;
          prmT001233 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // An entry's position in this array is its cursor number. UPDLOCK on cursors 0 and 2
          // holds an update lock on the read row until the transaction ends, so another writer
          // cannot change it between that read and a later UPDATE or DELETE. The other reads use
          // NOLOCK, which reads without shared locks and can see uncommitted rows. Single-row
          // lookups pass 1 and true as their last flag. The ordered scans 7, 17, 18, 23 and 24
          // pass 100 and false.
          def= new CursorDef[] {
              new CursorDef("T00122", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado], [FolioNoEstado], [FolioNoFecha], [FolioNoUsuario], [FolioNoMotivo] FROM [FoliosDocumentosFolioNo] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal AND [FolioNoUsado] = @FolioNoUsado ",true, GxErrorMask.GX_NOMASK, false, this,prmT00122,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00123", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado], [FolioNoEstado], [FolioNoFecha], [FolioNoUsuario], [FolioNoMotivo] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal AND [FolioNoUsado] = @FolioNoUsado ",true, GxErrorMask.GX_NOMASK, false, this,prmT00123,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00124", "SELECT [FolioInicial], [FolioFinal], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia], [FolioEnvioSap], [FolioFechaInicial], [FolioFechaFinal], [FolioAviso], [tbCountry], [InvoiceSiglaSII], [SistemaID] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT00124,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00125", "SELECT [FolioInicial], [FolioFinal], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia], [FolioEnvioSap], [FolioFechaInicial], [FolioFechaFinal], [FolioAviso], [tbCountry], [InvoiceSiglaSII], [SistemaID] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT00125,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00126", "SELECT [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT00126,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00127", "SELECT [tbCountry] FROM [Sistemas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00127,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00129", "SELECT COALESCE( T1.[FolioCantidad], 0) AS FolioCantidad FROM (SELECT COUNT(*) AS [FolioCantidad], [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) GROUP BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[SistemaID] = @SistemaID AND T1.[InvoiceSiglaSII] = @InvoiceSiglaSII AND T1.[FolioInicial] = @FolioInicial AND T1.[FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT00129,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001211", "SELECT TM1.[FolioInicial], TM1.[FolioFinal], TM1.[FolioUsado], TM1.[FolioCritico], TM1.[FolioEmitidos], TM1.[FolioAnulados], TM1.[FolioEstado], TM1.[FolioTolerancia], TM1.[FolioEnvioSap], TM1.[FolioFechaInicial], TM1.[FolioFechaFinal], TM1.[FolioAviso], TM1.[tbCountry], TM1.[InvoiceSiglaSII], TM1.[SistemaID], COALESCE( T2.[FolioCantidad], 0) AS FolioCantidad FROM ([FoliosDocumentos] TM1 WITH (NOLOCK) LEFT JOIN (SELECT COUNT(*) AS [FolioCantidad], [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) GROUP BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ) T2 ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[SistemaID] = TM1.[SistemaID] AND T2.[InvoiceSiglaSII] = TM1.[InvoiceSiglaSII] AND T2.[FolioInicial] = TM1.[FolioInicial] AND T2.[FolioFinal] = TM1.[FolioFinal]) WHERE TM1.[tbCountry] = @tbCountry AND TM1.[SistemaID] = @SistemaID AND TM1.[InvoiceSiglaSII] = @InvoiceSiglaSII AND TM1.[FolioInicial] = @FolioInicial AND TM1.[FolioFinal] = @FolioFinal ORDER BY TM1.[tbCountry], TM1.[SistemaID], TM1.[InvoiceSiglaSII], TM1.[FolioInicial], TM1.[FolioFinal] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001211,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001212", "SELECT [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT001212,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001214", "SELECT COALESCE( T1.[FolioCantidad], 0) AS FolioCantidad FROM (SELECT COUNT(*) AS [FolioCantidad], [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) GROUP BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[SistemaID] = @SistemaID AND T1.[InvoiceSiglaSII] = @InvoiceSiglaSII AND T1.[FolioInicial] = @FolioInicial AND T1.[FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT001214,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001215", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT001215,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001216", "SELECT TOP 1 [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE ( [InvoiceSiglaSII] > @InvoiceSiglaSII or [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioInicial] > @FolioInicial or [FolioInicial] = @FolioInicial and [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioFinal] > @FolioFinal) and [tbCountry] = @tbCountry and [SistemaID] = @SistemaID ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001216,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001217", "SELECT TOP 1 [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE ( [InvoiceSiglaSII] < @InvoiceSiglaSII or [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioInicial] < @FolioInicial or [FolioInicial] = @FolioInicial and [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioFinal] < @FolioFinal) and [tbCountry] = @tbCountry and [SistemaID] = @SistemaID ORDER BY [tbCountry] DESC, [SistemaID] DESC, [InvoiceSiglaSII] DESC, [FolioInicial] DESC, [FolioFinal] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001217,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001218", "INSERT INTO [FoliosDocumentos]([FolioInicial], [FolioFinal], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia], [FolioEnvioSap], [FolioFechaInicial], [FolioFechaFinal], [FolioAviso], [tbCountry], [InvoiceSiglaSII], [SistemaID]) VALUES(@FolioInicial, @FolioFinal, @FolioUsado, @FolioCritico, @FolioEmitidos, @FolioAnulados, @FolioEstado, @FolioTolerancia, @FolioEnvioSap, @FolioFechaInicial, @FolioFechaFinal, @FolioAviso, @tbCountry, @InvoiceSiglaSII, @SistemaID)", GxErrorMask.GX_NOMASK,prmT001218)
             ,new CursorDef("T001219", "UPDATE [FoliosDocumentos] SET [FolioUsado]=@FolioUsado, [FolioCritico]=@FolioCritico, [FolioEmitidos]=@FolioEmitidos, [FolioAnulados]=@FolioAnulados, [FolioEstado]=@FolioEstado, [FolioTolerancia]=@FolioTolerancia, [FolioEnvioSap]=@FolioEnvioSap, [FolioFechaInicial]=@FolioFechaInicial, [FolioFechaFinal]=@FolioFechaFinal, [FolioAviso]=@FolioAviso  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK,prmT001219)
             ,new CursorDef("T001220", "DELETE FROM [FoliosDocumentos]  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK,prmT001220)
             ,new CursorDef("T001222", "SELECT COALESCE( T1.[FolioCantidad], 0) AS FolioCantidad FROM (SELECT COUNT(*) AS [FolioCantidad], [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) GROUP BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[SistemaID] = @SistemaID AND T1.[InvoiceSiglaSII] = @InvoiceSiglaSII AND T1.[FolioInicial] = @FolioInicial AND T1.[FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT001222,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001223", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [SistemaID] = @SistemaID ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001223,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001224", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado], [FolioNoEstado], [FolioNoFecha], [FolioNoUsuario], [FolioNoMotivo] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [SistemaID] = @SistemaID and [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioInicial] = @FolioInicial and [FolioFinal] = @FolioFinal and [FolioNoUsado] = @FolioNoUsado ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001224,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001225", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal AND [FolioNoUsado] = @FolioNoUsado ",true, GxErrorMask.GX_NOMASK, false, this,prmT001225,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001226", "INSERT INTO [FoliosDocumentosFolioNo]([tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado], [FolioNoEstado], [FolioNoFecha], [FolioNoUsuario], [FolioNoMotivo]) VALUES(@tbCountry, @SistemaID, @InvoiceSiglaSII, @FolioInicial, @FolioFinal, @FolioNoUsado, @FolioNoEstado, @FolioNoFecha, @FolioNoUsuario, @FolioNoMotivo)", GxErrorMask.GX_NOMASK,prmT001226)
             ,new CursorDef("T001227", "UPDATE [FoliosDocumentosFolioNo] SET [FolioNoEstado]=@FolioNoEstado, [FolioNoFecha]=@FolioNoFecha, [FolioNoUsuario]=@FolioNoUsuario, [FolioNoMotivo]=@FolioNoMotivo  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal AND [FolioNoUsado] = @FolioNoUsado", GxErrorMask.GX_NOMASK,prmT001227)
             ,new CursorDef("T001228", "DELETE FROM [FoliosDocumentosFolioNo]  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal AND [FolioNoUsado] = @FolioNoUsado", GxErrorMask.GX_NOMASK,prmT001228)
             ,new CursorDef("T001229", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [SistemaID] = @SistemaID and [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioInicial] = @FolioInicial and [FolioFinal] = @FolioFinal ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001229,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001230", "SELECT [tbCountry], [InvoiceSiglaSII], [InvoiceSiglaDescripcion], [InvoiceSiglaEstado] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [InvoiceSiglaDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001230,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001231", "SELECT [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT001231,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001233", "SELECT COALESCE( T1.[FolioCantidad], 0) AS FolioCantidad FROM (SELECT COUNT(*) AS [FolioCantidad], [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) GROUP BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[SistemaID] = @SistemaID AND T1.[InvoiceSiglaSII] = @InvoiceSiglaSII AND T1.[FolioInicial] = @FolioInicial AND T1.[FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT001233,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf, whose layout the caller prepares per
    /// cursor. Each slot is an array whose element 0 receives one value. A nullable column takes
    /// two slots: the value, then a bool from wasNull. Column ordinals are 1-based in SELECT order.
    /// Only the six write cursors have no case, and they leave buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors that return the same column list share one case. Every cursor in a case must
       // therefore keep the same SELECT column order and the same buffer layout.
       switch ( cursor )
       {
             // Full unused-folio row for cursors 0, 1 and 18. Slots 0-5 hold the six key columns,
             // none nullable. Slots 6-13 hold the four nullable columns (a short, a date, a
             // 30-character and a 40-character string), each followed by its null flag.
             case 0 :
             case 1 :
             case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((string[]) buf[12])[0] = rslt.getString(10, 40);
                  ((bool[]) buf[13])[0] = rslt.wasNull(10);
                  return;
             // Range row for cursors 2 and 3, in SELECT order. FolioInicial and FolioFinal go to
             // slots 0 and 1. The ten nullable columns fill slots 2-21 as value and flag pairs.
             // Country, document type and system come last, in slots 22-24, with document type
             // ahead of system unlike the key order used in the WHERE clause.
             case 2 :
             case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((long[]) buf[12])[0] = rslt.getLong(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 3);
                  ((short[]) buf[23])[0] = rslt.getShort(14);
                  ((string[]) buf[24])[0] = rslt.getString(15, 40);
                  return;
             // Existence checks for cursors 4, 5, 8 and 25 return only tbCountry. A fetched row
             // shows that the document type or system exists. The value equals the country that
             // was passed in, because it is the filter column.
             case 4 :
             case 5 :
             case 8 :
             case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Unused-folio count for cursors 6, 9, 16 and 26, stored in a short with a null flag.
             // With folios 5 and 9 recorded as unused in range 1-100, the count reads 2. The
             // grouped subquery only has a row for ranges that have at least one unused folio, so
             // for a range with none the cursor returns no row at all instead of 0.
             case 6 :
             case 9 :
             case 16 :
             case 26 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Cursor 7 fills slots 0-24 like cursors 2 and 3 and adds the count in slots 25 and
             // 26. Its LEFT JOIN keeps a range that has no unused folios, and COALESCE turns the
             // absent count into 0. So a range with folios 5 and 9 unused reads 2, and a range
             // with none reads 0 with its flag false.
             case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((long[]) buf[12])[0] = rslt.getLong(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 3);
                  ((short[]) buf[23])[0] = rslt.getShort(14);
                  ((string[]) buf[24])[0] = rslt.getString(15, 40);
                  ((short[]) buf[25])[0] = rslt.getShort(16);
                  ((bool[]) buf[26])[0] = rslt.wasNull(16);
                  return;
             // Key-only rows for cursors 10, 11, 12 and 17: country, system, document type, first
             // folio and last folio in slots 0-4, none of them nullable.
             case 10 :
             // In cursor 11, AND binds before OR, so the filter keeps keys after the given one
             // within the same country and system. From type 33, range 1-100: row 33/1-200
             // qualifies on the last folio, 33/101-200 on the first folio and 34/1-50 on the type.
             // TOP 1 in ascending order then returns 33/1-200.
             case 11 :
             // Cursor 12 mirrors this with < and descending order, so it returns the largest key
             // below the given one. From 33/1-100 it picks 33/1-50 ahead of 32/500-900.
             case 12 :
             // Cursor 17 returns these five columns for each range of the country and system, one
             // range per fetch, in ascending key order.
             case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
             // Key-only unused-folio rows for cursors 19 and 23: the five range columns and
             // FolioNoUsado in slots 0-5. Cursor 23 returns one such row per unused folio of the
             // range.
             case 19 :
             case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
             // Document types for cursor 24, one per fetch in InvoiceSiglaDescripcion order.
             // Country and type are read without flags. The 40-character description and
             // InvoiceSiglaEstado are nullable, so each is followed by its flag in slots 3 and 5.
             case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
       }
    }

    /// <summary>
    /// The returned name ties these 27 definitions to the DEFAULT data store, so the framework runs
    /// them on that store's connection rather than on APPBRAVAREX.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
