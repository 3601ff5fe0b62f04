/*
 * Maps the erpsistemasvcom page's cursor numbers on the DEFAULT store to SQL Server statements,
 * and copies the rows they return into the page's buffers. getCursors calls cursorDefinitions,
 * which builds the shared def table once. It then wraps each entry as a ForEachCursor for reads,
 * or as an UpdateCursor for inserts, updates and deletes. An entry's position in the array is its
 * cursor number, and getResults uses the same number to pick how one fetched row is unpacked into
 * buf. Every statement with a WHERE clause filters on tbCountry.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the erpsistemasvcom page: the system (Sistemas) and its
   /// notification addresses (SistemasCorreos), the tables the batch jobs read. Cursor numbers and
   /// buffers are the ones the page passes: 0-3 read an address or the system (0 and 2 to lock it
   /// before a change), 5 loads the system, 7 and 16 find a key, 8 and 9 the next and previous
   /// system, 10-12 and 17-19 insert, update and delete, 14 and 20 scan, 15 loads an address, 4, 6
   /// and 22 check the country, 13 finds a folio range (FoliosDocumentos) of the system, 21 lists
   /// the country's parameter sets (one row each, however many output files a set has).
   /// </summary>
   public class erpsistemasvcom__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because each entry reads def[n]; on every
         // call after the first it returns at once.
         cursorDefinitions();
         // Position in this array is the cursor number. It must match the index into def and the
         // case numbers in getResults, so keep the three in step when adding or moving a
         // statement.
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
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on the first getCursors call and reused by every later
    /// instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Fills def with one CursorDef per statement. Each prmT000JN array describes the parameters of
    /// statement T000JN, which sits at index N-2 (for example, T000J15 is cursor 13).
    /// </summary>
    private void cursorDefinitions( )
    {
       // Skips the rebuild when def is already set, so the parameter arrays and SQL text are built
       // only once per process.
       if ( def == null )
       {
          // Cursor 0 reads one address by its full key. UPDLOCK on that statement keeps other
          // writers off the row until the transaction ends, so it cannot change between this read
          // and the write that follows.
          Object[] prmT000J2;
          prmT000J2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@SistemaLinea",GXType.Int16,2,0)
          };
          // Cursor 1 uses the same key without a lock. NOLOCK takes no shared locks and can return
          // uncommitted data.
          Object[] prmT000J3;
          prmT000J3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@SistemaLinea",GXType.Int16,2,0)
          };
          // Cursor 2 reads one system by country and ID under UPDLOCK, for the same
          // read-then-change purpose as cursor 0.
          Object[] prmT000J4;
          prmT000J4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          Object[] prmT000J5;
          prmT000J5 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Cursor 4 checks that the country exists. Only tbCountry is selected, since the caller
          // needs just hit or miss.
          Object[] prmT000J6;
          prmT000J6 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Cursor 5 loads the whole system row. It uses the same filter as cursor 3 but adds an
          // ORDER BY on the key.
          Object[] prmT000J7;
          prmT000J7 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          Object[] prmT000J8;
          prmT000J8 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Cursor 7 selects only the two key columns, which is enough to tell whether the system
          // exists.
          Object[] prmT000J9;
          prmT000J9 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Cursor 8 finds the next key in (tbCountry, SistemaID) order. From ("CL","B") it
          // returns ("CL","C") if that exists; if no later ID exists in CL, it returns the first
          // row of the next country, such as ("PE","A").
          Object[] prmT000J10;
          prmT000J10 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Cursor 9 mirrors cursor 8 with < and DESC ordering. TOP 1 then yields the immediately
          // preceding key, crossing into an earlier country when needed.
          Object[] prmT000J11;
          prmT000J11 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Cursor 10 inserts a system. Parameters follow the VALUES list, so tbCountry comes
          // last. Only the two key columns are non-nullable.
          Object[] prmT000J12;
          prmT000J12 = new Object[] {
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@SistemaDescripcion",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@SistemaRutaOrigen",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaRutaDestino",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaRutaProceso",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SistemaParametro",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SistemaEmitidos",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SistemaPdfOrigen",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaPdfDestino",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaPdfProceso",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Cursor 11 updates a system. The ten SET values come first and the two WHERE keys last;
          // the statement never writes tbCountry or SistemaID.
          Object[] prmT000J13;
          prmT000J13 = new Object[] {
          new ParDef("@SistemaDescripcion",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@SistemaRutaOrigen",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaRutaDestino",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaRutaProceso",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SistemaParametro",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SistemaEmitidos",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SistemaPdfOrigen",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaPdfDestino",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@SistemaPdfProceso",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Cursor 12 deletes a system by key. The statement touches only Sistemas, not its
          // SistemasCorreos lines.
          Object[] prmT000J14;
          prmT000J14 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Cursor 13 reads folio ranges of the system. TOP 1 limits the result to at most one
          // row, so the caller gets either a miss or a single range.
          Object[] prmT000J15;
          prmT000J15 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Cursor 14 has no parameters because it scans every system in key order.
          Object[] prmT000J16;
          prmT000J16 = new Object[] {
          };
          // Cursor 15 loads one address line. It uses the same filter as cursor 1 but orders by
          // the three key columns.
          Object[] prmT000J17;
          prmT000J17 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@SistemaLinea",GXType.Int16,2,0)
          };
          // Cursor 16 selects only the address key, as an existence check.
          Object[] prmT000J18;
          prmT000J18 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@SistemaLinea",GXType.Int16,2,0)
          };
          // Cursor 17 inserts an address line. The order follows the VALUES list, and only
          // SistemaTipo and SistemaMail may be null.
          Object[] prmT000J19;
          prmT000J19 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@SistemaLinea",GXType.Int16,2,0) ,
          new ParDef("@SistemaTipo",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@SistemaMail",GXType.Char,100,0){Nullable=true}
          };
          // Cursor 18 updates an address line: the two SET values first, then the three WHERE
          // keys.
          Object[] prmT000J20;
          prmT000J20 = new Object[] {
          new ParDef("@SistemaTipo",GXType.Char,3,0){Nullable=true} ,
          new ParDef("@SistemaMail",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@SistemaLinea",GXType.Int16,2,0)
          };
          // Cursor 19 deletes a single address line. Other lines of the same system stay.
          Object[] prmT000J21;
          prmT000J21 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0) ,
          new ParDef("@SistemaLinea",GXType.Int16,2,0)
          };
          // Cursor 20 lists every address line key of one system, ordered by SistemaLinea.
          Object[] prmT000J22;
          prmT000J22 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@SistemaID",GXType.Char,10,0)
          };
          // Cursor 21's parameter is named @AV9tbCountry to match its SQL. DISTINCT merges rows
          // that repeat the same country, code and description, and the result is sorted by
          // description.
          Object[] prmT000J23;
          prmT000J23 = new Object[] {
          new ParDef("@AV9tbCountry",GXType.Char,3,0)
          };
          // Cursor 22 is a third country existence check, with the same statement as cursors 4 and
          // 6.
          Object[] prmT000J24;
          prmT000J24 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Read statements pass this helper and their parameter array. Insert, update and delete
          // pass only the SQL, an error mask and their parameters.
          def= new CursorDef[] {
              new CursorDef("T000J2", "SELECT [tbCountry], [SistemaID], [SistemaLinea], [SistemaTipo], [SistemaMail] FROM [SistemasCorreos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [SistemaLinea] = @SistemaLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J3", "SELECT [tbCountry], [SistemaID], [SistemaLinea], [SistemaTipo], [SistemaMail] FROM [SistemasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [SistemaLinea] = @SistemaLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J4", "SELECT [SistemaID], [SistemaDescripcion], [SistemaRutaOrigen], [SistemaRutaDestino], [SistemaRutaProceso], [SistemaEstado], [SistemaParametro], [SistemaEmitidos], [SistemaPdfOrigen], [SistemaPdfDestino], [SistemaPdfProceso], [tbCountry] FROM [Sistemas] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J5", "SELECT [SistemaID], [SistemaDescripcion], [SistemaRutaOrigen], [SistemaRutaDestino], [SistemaRutaProceso], [SistemaEstado], [SistemaParametro], [SistemaEmitidos], [SistemaPdfOrigen], [SistemaPdfDestino], [SistemaPdfProceso], [tbCountry] FROM [Sistemas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J6", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J7", "SELECT TM1.[SistemaID], TM1.[SistemaDescripcion], TM1.[SistemaRutaOrigen], TM1.[SistemaRutaDestino], TM1.[SistemaRutaProceso], TM1.[SistemaEstado], TM1.[SistemaParametro], TM1.[SistemaEmitidos], TM1.[SistemaPdfOrigen], TM1.[SistemaPdfDestino], TM1.[SistemaPdfProceso], TM1.[tbCountry] FROM [Sistemas] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[SistemaID] = @SistemaID ORDER BY TM1.[tbCountry], TM1.[SistemaID] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J7,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000J8", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J9", "SELECT [tbCountry], [SistemaID] FROM [Sistemas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J10", "SELECT TOP 1 [tbCountry], [SistemaID] FROM [Sistemas] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [SistemaID] > @SistemaID) ORDER BY [tbCountry], [SistemaID] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J11", "SELECT TOP 1 [tbCountry], [SistemaID] FROM [Sistemas] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [SistemaID] < @SistemaID) ORDER BY [tbCountry] DESC, [SistemaID] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J12", "INSERT INTO [Sistemas]([SistemaID], [SistemaDescripcion], [SistemaRutaOrigen], [SistemaRutaDestino], [SistemaRutaProceso], [SistemaEstado], [SistemaParametro], [SistemaEmitidos], [SistemaPdfOrigen], [SistemaPdfDestino], [SistemaPdfProceso], [tbCountry]) VALUES(@SistemaID, @SistemaDescripcion, @SistemaRutaOrigen, @SistemaRutaDestino, @SistemaRutaProceso, @SistemaEstado, @SistemaParametro, @SistemaEmitidos, @SistemaPdfOrigen, @SistemaPdfDestino, @SistemaPdfProceso, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000J12)
             ,new CursorDef("T000J13", "UPDATE [Sistemas] SET [SistemaDescripcion]=@SistemaDescripcion, [SistemaRutaOrigen]=@SistemaRutaOrigen, [SistemaRutaDestino]=@SistemaRutaDestino, [SistemaRutaProceso]=@SistemaRutaProceso, [SistemaEstado]=@SistemaEstado, [SistemaParametro]=@SistemaParametro, [SistemaEmitidos]=@SistemaEmitidos, [SistemaPdfOrigen]=@SistemaPdfOrigen, [SistemaPdfDestino]=@SistemaPdfDestino, [SistemaPdfProceso]=@SistemaPdfProceso  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID", GxErrorMask.GX_NOMASK,prmT000J13)
             ,new CursorDef("T000J14", "DELETE FROM [Sistemas]  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID", GxErrorMask.GX_NOMASK,prmT000J14)
             ,new CursorDef("T000J15", "SELECT TOP 1 [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J15,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J16", "SELECT [tbCountry], [SistemaID] FROM [Sistemas] WITH (NOLOCK) ORDER BY [tbCountry], [SistemaID] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J16,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000J17", "SELECT [tbCountry], [SistemaID], [SistemaLinea], [SistemaTipo], [SistemaMail] FROM [SistemasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [SistemaID] = @SistemaID and [SistemaLinea] = @SistemaLinea ORDER BY [tbCountry], [SistemaID], [SistemaLinea] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J17,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000J18", "SELECT [tbCountry], [SistemaID], [SistemaLinea] FROM [SistemasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [SistemaLinea] = @SistemaLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J18,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000J19", "INSERT INTO [SistemasCorreos]([tbCountry], [SistemaID], [SistemaLinea], [SistemaTipo], [SistemaMail]) VALUES(@tbCountry, @SistemaID, @SistemaLinea, @SistemaTipo, @SistemaMail)", GxErrorMask.GX_NOMASK,prmT000J19)
             ,new CursorDef("T000J20", "UPDATE [SistemasCorreos] SET [SistemaTipo]=@SistemaTipo, [SistemaMail]=@SistemaMail  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [SistemaLinea] = @SistemaLinea", GxErrorMask.GX_NOMASK,prmT000J20)
             ,new CursorDef("T000J21", "DELETE FROM [SistemasCorreos]  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [SistemaLinea] = @SistemaLinea", GxErrorMask.GX_NOMASK,prmT000J21)
             ,new CursorDef("T000J22", "SELECT [tbCountry], [SistemaID], [SistemaLinea] FROM [SistemasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [SistemaID] = @SistemaID ORDER BY [tbCountry], [SistemaID], [SistemaLinea] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J22,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000J23", "SELECT DISTINCT [tbCountry], [ParCodigo], [ParDescripcion] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbCountry ORDER BY [ParDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J23,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000J24", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000J24,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Unpacks the current row of the given cursor into buf. Each buf slot is a one-element typed
    /// array. Columns are 1-based, and getString's second argument is the column's length. Cursors
    /// with no case here, the update ones, return no rows and leave buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors that return the same column list share one case, so a statement's SELECT list
       // must stay the same as the others in its group.
       switch ( cursor )
       {
             // Address rows have 7 slots: country, system ID, line as a short, then type and mail,
             // each followed by its null flag.
             case 0 :
             case 1 :
             case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
             // Full system rows have 22 slots. There are 12 columns, and each of the 10 nullable
             // ones is followed by its wasNull flag, so slot 21 holds tbCountry, read from column
             // 12.
             case 2 :
             case 3 :
             case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 150);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 150);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 150);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((short[]) buf[13])[0] = rslt.getShort(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 150);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 150);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 150);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 3);
                  return;
             // Country checks fill only slot 0.
             case 4 :
             case 6 :
             case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Key-only system reads: existence, next, previous and the full scan.
             case 7 :
             case 8 :
             case 9 :
             case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  return;
             // SistemaID is read as a short here, but as a 10-character string in every other
             // case. FolioInicial and FolioFinal are read as longs. No null flags are read.
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
             // The address key has three slots, with the line number as a short.
             case 16 :
             case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
             // ParCodigo is read as a short. Only ParDescripcion gets a null flag, in slot 3.
             case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
       }
    }

    /// <summary>
    /// The store name this helper's cursors run against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
