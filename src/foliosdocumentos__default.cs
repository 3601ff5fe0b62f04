/*
 * Holds the SQL that the foliosdocumentos page runs on FoliosDocumentos and its lookup tables, and
 * moves each fetched row into the page's buffers. getCursors calls cursorDefinitions, which fills
 * the static def array once. It then wraps each definition in a cursor whose index is the cursor
 * number the page passes. The page later calls getResults with that same number and a buffer array
 * whose slot layout belongs to that cursor. So the order of def, the column list of each SELECT
 * and the matching case in getResults have to change together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the foliosdocumentos page: the folio range (FoliosDocumentos)
   /// by its key of country, system, document type, first and final folio. Cursor numbers and buffers
   /// are the ones the page passes: 0 and 1 read the range (0 to lock it before a change), 4 loads it,
   /// 6 finds its key, 7 and 8 the next and previous range of the system, 9-11 insert, update and
   /// delete, 13 scans; 2, 5 and 15 check the document type (SIICodigosDocumentos), 3 the system
   /// (Sistemas), 12 finds an unused folio of the range (FoliosDocumentosFolioNo) before a delete, 14
   /// lists the country's document types.
   /// </summary>
   public class foliosdocumentos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A new cursor array is made on each call, while the definitions inside it are the shared
      /// ones. Indices 9, 10 and 11 wrap the INSERT, UPDATE and DELETE as UpdateCursors. Every
      /// other index is a ForEachCursor whose rows come back through getResults. Adding or removing
      /// an entry renumbers every cursor after it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run first, since def stays null until cursorDefinitions fills it.
         cursorDefinitions();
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
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
       };
    }

    /// <summary>
    /// Static: the first instance that asks builds the definitions, and every later instance of the
    /// helper reuses them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds anything; afterwards the method returns at once.
       if ( def == null )
       {
          // Each prm list declares its statement's parameters with type, length and decimals, in
          // the order they first appear in that statement's SQL. The five-part list here is the
          // full key used by the exact-key reads.
          Object[] prmT000H2;
          prmT000H2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          Object[] prmT000H3;
          prmT000H3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Two-part key of SIICodigosDocumentos, country and document type; prmT000H7 and
          // prmT000H17 repeat it for the other checks of the same table.
          Object[] prmT000H4;
          prmT000H4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Two-part key of Sistemas: country and system.
          Object[] prmT000H5;
          prmT000H5 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Full key for the load by T000H6, whose ORDER BY repeats the key order that the scan
          // T000H15 also uses.
          Object[] prmT000H6;
          prmT000H6 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          Object[] prmT000H7;
          prmT000H7 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Full key for T000H8, which fetches only the key columns, so cursor 6 learns whether a
          // range with this key exists without reading its data.
          Object[] prmT000H8;
          prmT000H8 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Only five entries, although the next-range SQL compares InvoiceSiglaSII three times
          // and FolioInicial twice. Each name is declared once, with tbCountry and SistemaID last
          // because they close the WHERE.
          Object[] prmT000H9;
          prmT000H9 = new Object[] {
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Same five entries for T000H10, which mirrors the next-range comparisons with < and
          // sorts descending.
          Object[] prmT000H10;
          prmT000H10 = new Object[] {
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Insert order follows the VALUES list: the folio bounds, then the eleven data columns,
          // then country, type and system. The eleven data columns are Nullable, so a range can be
          // stored with any of them NULL; the five key parts cannot be NULL.
          Object[] prmT000H11;
          prmT000H11 = new Object[] {
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioEnvioSap",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioUsado",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioCritico",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEmitidos",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioAnulados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioTolerancia",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioFechaAsignado",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioAviso",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioFechaFinal",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioFechaInicial",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // The eleven SET values come first and the five key parts of the WHERE come last. No key
          // column is in the SET, so this statement cannot move a range to other bounds or to
          // another system.
          Object[] prmT000H12;
          prmT000H12 = new Object[] {
          new ParDef("@FolioEnvioSap",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioUsado",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioCritico",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEmitidos",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioAnulados",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioTolerancia",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@FolioFechaAsignado",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioAviso",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioFechaFinal",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioFechaInicial",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Full key for the DELETE. With no other condition, it removes only rows of that exact
          // key, and nothing when the key is absent.
          Object[] prmT000H13;
          prmT000H13 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // The full key of a range, used to look into FoliosDocumentosFolioNo. Its SELECT is TOP
          // 1 because one row is enough to show that the range has a FolioNoUsado entry.
          Object[] prmT000H14;
          prmT000H14 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // Empty, because the full scan takes no filter.
          Object[] prmT000H15;
          prmT000H15 = new Object[] {

          };
          // Country only: the list of that country's document types.
          Object[] prmT000H16;
          prmT000H16 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          Object[] prmT000H17;
          prmT000H17 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Cursor n runs def[n], so T000H2 is cursor 0 and T000H17 is cursor 15. T000H2 reads
          // with UPDLOCK, which keeps other writers off the row until the transaction ends; T000H3
          // reads the same row with NOLOCK. T000H9 and T000H10 walk the key order inside one
          // country and system. With rows (33, 1, 100), (33, 1, 200) and (33, 101, 300) as type,
          // first and final folio, next from the first row is (33, 1, 200), the smallest greater
          // key. Previous from the third is also (33, 1, 200), the largest smaller key.
          def= new CursorDef[] {
              new CursorDef("T000H2", "SELECT [FolioInicial], [FolioFinal], [FolioEnvioSap], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia], [FolioFechaAsignado], [FolioAviso], [FolioFechaFinal], [FolioFechaInicial], [tbCountry], [InvoiceSiglaSII], [SistemaID] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H3", "SELECT [FolioInicial], [FolioFinal], [FolioEnvioSap], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia], [FolioFechaAsignado], [FolioAviso], [FolioFechaFinal], [FolioFechaInicial], [tbCountry], [InvoiceSiglaSII], [SistemaID] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H4", "SELECT [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H5", "SELECT [tbCountry] FROM [Sistemas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H6", "SELECT TM1.[FolioInicial], TM1.[FolioFinal], TM1.[FolioEnvioSap], TM1.[FolioUsado], TM1.[FolioCritico], TM1.[FolioEmitidos], TM1.[FolioAnulados], TM1.[FolioEstado], TM1.[FolioTolerancia], TM1.[FolioFechaAsignado], TM1.[FolioAviso], TM1.[FolioFechaFinal], TM1.[FolioFechaInicial], TM1.[tbCountry], TM1.[InvoiceSiglaSII], TM1.[SistemaID] FROM [FoliosDocumentos] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[SistemaID] = @SistemaID and TM1.[InvoiceSiglaSII] = @InvoiceSiglaSII and TM1.[FolioInicial] = @FolioInicial and TM1.[FolioFinal] = @FolioFinal ORDER BY TM1.[tbCountry], TM1.[SistemaID], TM1.[InvoiceSiglaSII], TM1.[FolioInicial], TM1.[FolioFinal] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H7", "SELECT [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H8", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H9", "SELECT TOP 1 [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE ( [InvoiceSiglaSII] > @InvoiceSiglaSII or [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioInicial] > @FolioInicial or [FolioInicial] = @FolioInicial and [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioFinal] > @FolioFinal) and [tbCountry] = @tbCountry and [SistemaID] = @SistemaID ORDER BY [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000H10", "SELECT TOP 1 [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE ( [InvoiceSiglaSII] < @InvoiceSiglaSII or [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioInicial] < @FolioInicial or [FolioInicial] = @FolioInicial and [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioFinal] < @FolioFinal) and [tbCountry] = @tbCountry and [SistemaID] = @SistemaID ORDER BY [InvoiceSiglaSII] DESC, [FolioInicial] DESC, [FolioFinal] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000H11", "INSERT INTO [FoliosDocumentos]([FolioInicial], [FolioFinal], [FolioEnvioSap], [FolioUsado], [FolioCritico], [FolioEmitidos], [FolioAnulados], [FolioEstado], [FolioTolerancia], [FolioFechaAsignado], [FolioAviso], [FolioFechaFinal], [FolioFechaInicial], [tbCountry], [InvoiceSiglaSII], [SistemaID]) VALUES(@FolioInicial, @FolioFinal, @FolioEnvioSap, @FolioUsado, @FolioCritico, @FolioEmitidos, @FolioAnulados, @FolioEstado, @FolioTolerancia, @FolioFechaAsignado, @FolioAviso, @FolioFechaFinal, @FolioFechaInicial, @tbCountry, @InvoiceSiglaSII, @SistemaID)", GxErrorMask.GX_NOMASK,prmT000H11)
             ,new CursorDef("T000H12", "UPDATE [FoliosDocumentos] SET [FolioEnvioSap]=@FolioEnvioSap, [FolioUsado]=@FolioUsado, [FolioCritico]=@FolioCritico, [FolioEmitidos]=@FolioEmitidos, [FolioAnulados]=@FolioAnulados, [FolioEstado]=@FolioEstado, [FolioTolerancia]=@FolioTolerancia, [FolioFechaAsignado]=@FolioFechaAsignado, [FolioAviso]=@FolioAviso, [FolioFechaFinal]=@FolioFechaFinal, [FolioFechaInicial]=@FolioFechaInicial  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK,prmT000H12)
             ,new CursorDef("T000H13", "DELETE FROM [FoliosDocumentos]  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK,prmT000H13)
             ,new CursorDef("T000H14", "SELECT TOP 1 [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H14,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000H15", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H15,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H16", "SELECT [tbCountry], [InvoiceSiglaSII], [InvoiceSiglaDescripcion], [InvoiceSiglaEstado] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [InvoiceSiglaDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H16,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000H17", "SELECT [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT000H17,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf, where each slot is a one-element array
    /// supplied by the caller and the slot order is fixed per case. A nullable column takes two
    /// slots, its value and then wasNull for the same column, so the caller can tell a stored NULL
    /// from a value. Cursors 9 to 11 have no case because their statements return no rows.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Full rows of T000H2, T000H3 and T000H6: 16 columns into 27 slots. The five key
             // columns get no null flag and the eleven data columns get one each (5 + 2 × 11 =
             // 27). The key arrives in SELECT order, so the country is slot 24, the type slot 25
             // and the system slot 26.
             case 0 :
             case 1 :
             case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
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
                  ((short[]) buf[12])[0] = rslt.getShort(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((long[]) buf[14])[0] = rslt.getLong(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 3);
                  ((short[]) buf[25])[0] = rslt.getShort(15);
                  ((string[]) buf[26])[0] = rslt.getString(16, 10);
                  return;
             // The existence checks T000H4, T000H5, T000H7 and T000H17 return only tbCountry, so
             // fetching a row is what shows that the document type or system exists in that
             // country.
             case 2 :
             case 3 :
             case 5 :
             case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Key-only rows of T000H8, T000H9, T000H10 and T000H15, in key order: country,
             // system, type, first folio, final folio.
             case 6 :
             case 7 :
             case 8 :
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
             // T000H14: the range's key, then FolioNoUsado in slot 5.
             case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
             // T000H16: country, type, description read at length 40, and state; only the last two
             // carry null flags.
             case 14 :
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
    /// Names the data store this helper belongs to.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
