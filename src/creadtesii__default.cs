/*
 * Maps the SQL behind creadtesii onto cursor objects and copies fetched rows into caller buffers.
 * getCursors builds the statement table once and wraps each entry as a read or write cursor. The
 * caller refers to a statement by its position in that array, and getResults uses the same
 * position to decide how the current row's columns are copied. The insert at position 2 yields no
 * rows, so getResults has no case for it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of creadtesii, over the names creadtesiigd reads: the country's parameter sets'
   /// process folder (P000Y2), a field's rule for a document type (P000Y3), a field's error
   /// (P000Y4), and the document's header, lines and references (P000Y5 to P000Y7).
   /// </summary>
   public class creadtesii__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions must stay aligned with def: entry i wraps def[i], and getResults switches
      /// on that same index. Reordering either side without the other makes rows land in the wrong
      /// buffers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Runs first so def is filled before it is indexed below.
         cursorDefinitions();
         // Only position 2 uses an UpdateCursor, because P000Y4 is an INSERT and returns no result
         // set; every other entry is a SELECT read through a ForEachCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Skips rebuilding when an earlier call has already filled def.
       if ( def == null )
       {
          // Each ParDef gives a parameter's name, type, length and decimals, and binds to the
          // @-placeholder of the same name in the SQL.
          Object[] prmP000Y2;
          prmP000Y2 = new Object[] {
          new ParDef("AV47tbcountry",GXType.NChar,3,0)
          };
          Object[] prmP000Y3;
          prmP000Y3 = new Object[] {
          new ParDef("AV47tbcountry",GXType.NChar,3,0) ,
          new ParDef("AV12DTEName",GXType.NChar,40,0) ,
          new ParDef("AV23InvoiceSiglaSII",GXType.Int16,4,0)
          };
          // Holds one entry per inserted column, plus the boolean n66DTESIIEstado, which comes
          // just before A66DTESIIEstado.
          Object[] prmP000Y4;
          prmP000Y4 = new Object[] {
          new ParDef("A1tbCountry",GXType.NChar,3,0) ,
          new ParDef("A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("A15Folio",GXType.Int64,10,0) ,
          new ParDef("A6DTEName",GXType.NChar,40,0) ,
          new ParDef("n66DTESIIEstado",GXType.Boolean,4,0) ,
          new ParDef("A66DTESIIEstado",GXType.Int16,6,0)
          };
          // Keys a single document by country, document type and folio. P000Y6 and P000Y7 reuse
          // this list because their WHERE clauses take the same three placeholders.
          Object[] prmP000Y5;
          prmP000Y5 = new Object[] {
          new ParDef("AV47tbcountry",GXType.NChar,3,0) ,
          new ParDef("AV48tipoDTE",GXType.Int16,3,0) ,
          new ParDef("AV9Folio",GXType.Int64,10,0)
          };
          // Every SELECT reads WITH (NOLOCK), so SQL Server takes no shared locks and a query may
          // see rows that are not yet committed.
          def= new CursorDef[] {
              new CursorDef("P000Y2", "SELECT [RutaProceso] FROM [AppBravarex].[SdtPar] WITH (NOLOCK) WHERE [tbCountry] = @AV47tbcountry ORDER BY [Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Y3", "SELECT [DTEMandatorio], [DTEAceptaVacio], [DTEObligatorio] FROM [AppBravarex].[SdtTipoDTEDefinicion] WITH (NOLOCK) WHERE ([tbCountry] = @AV47tbcountry) AND ([DTEName] = ( @AV12DTEName)) AND ([InvoiceSiglaSII] = @AV23InvoiceSiglaSII) ORDER BY [tbCountry], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Y4", "INSERT INTO [AppBravarex].[DTESIIError]([tbCountry], [TipoDTE], [Folio], [DTEName], [DTESIIEstado]) VALUES(@A1tbCountry, @A14TipoDTE, @A15Folio, @A6DTEName, @A66DTESIIEstado)", GxErrorMask.GX_NOMASK,prmP000Y4)
             ,new CursorDef("P000Y5", "SELECT [TpoDte] AS TipoDTE, [Folio], [FchEmis], [IndSvc] AS IndServicio, [FmaPago], [RutEmisor], [RznSoc] AS RznSocEmis, [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MntEnLetras] AS MontoEnLetras, [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [MntNeto], [MntExe], [TasaIVA], [IVA], [MntTotal], [TpoMov], [GlosaDR], [TpoValor], [ValorDR] FROM [AppBravarex].[SdtDTESii] WITH (NOLOCK) WHERE [tbCountry] = @AV47tbcountry and [TpoDte] = @AV48tipoDTE and [Folio] = @AV9Folio ORDER BY [tbCountry], [TpoDte], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P000Y6", "SELECT [Orden] AS NmbOrden, [NmbItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [MontoItem] FROM [AppBravarex].[SdtDTESiiItem] WITH (NOLOCK) WHERE [tbCountry] = @AV47tbcountry and [TpoDte] = @AV48tipoDTE and [Folio] = @AV9Folio ORDER BY [tbCountry], [TpoDte], [Folio], [Orden] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y5,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Y7", "SELECT [FchRef], [TpoDocRef], [FolioRef], [CodRef], [RazonRef] FROM [AppBravarex].[SdtDTESiiRefer] WITH (NOLOCK) WHERE [tbCountry] = @AV47tbcountry and [TpoDte] = @AV48tipoDTE and [Folio] = @AV9Folio ORDER BY [tbCountry], [TpoDte], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Y5,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf, one single-element typed array per
    /// column. The cast types must match what the caller allocated, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only the SELECT positions 0, 1, 3, 4 and 5 are handled; any other index returns with buf
       // untouched.
       switch ( cursor )
       {
             // RutaProceso from P000Y2 is the only column read here.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                return;
             // DTEMandatorio and DTEObligatorio are read as strings of length 1, while
             // DTEAceptaVacio, between them, is read as a short.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             // Each column ordinal maps to the buffer index one lower, following the SELECT list
             // of P000Y5. For example, TpoDte (ordinal 1) goes to buf[0], and ValorDR (ordinal 32)
             // goes to buf[31]. Adding or moving a column in the SQL shifts every later index.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((String[]) buf[5])[0] = rslt.getVarchar(6);
                ((String[]) buf[6])[0] = rslt.getVarchar(7);
                ((String[]) buf[7])[0] = rslt.getVarchar(8);
                ((int[]) buf[8])[0] = rslt.getInt(9);
                ((String[]) buf[9])[0] = rslt.getVarchar(10);
                ((String[]) buf[10])[0] = rslt.getVarchar(11);
                ((String[]) buf[11])[0] = rslt.getVarchar(12);
                ((long[]) buf[12])[0] = rslt.getLong(13);
                ((String[]) buf[13])[0] = rslt.getVarchar(14);
                ((String[]) buf[14])[0] = rslt.getVarchar(15);
                ((String[]) buf[15])[0] = rslt.getVarchar(16);
                ((String[]) buf[16])[0] = rslt.getVarchar(17);
                ((String[]) buf[17])[0] = rslt.getVarchar(18);
                ((String[]) buf[18])[0] = rslt.getVarchar(19);
                ((String[]) buf[19])[0] = rslt.getVarchar(20);
                ((String[]) buf[20])[0] = rslt.getVarchar(21);
                ((String[]) buf[21])[0] = rslt.getVarchar(22);
                ((String[]) buf[22])[0] = rslt.getVarchar(23);
                ((long[]) buf[23])[0] = rslt.getLong(24);
                ((long[]) buf[24])[0] = rslt.getLong(25);
                ((int[]) buf[25])[0] = rslt.getInt(26);
                ((long[]) buf[26])[0] = rslt.getLong(27);
                ((long[]) buf[27])[0] = rslt.getLong(28);
                ((String[]) buf[28])[0] = rslt.getVarchar(29);
                ((String[]) buf[29])[0] = rslt.getVarchar(30);
                ((String[]) buf[30])[0] = rslt.getVarchar(31);
                ((long[]) buf[31])[0] = rslt.getLong(32);
                return;
             // Reads the line columns of P000Y6 in SELECT order, from NmbOrden into buf[0] through
             // MontoItem into buf[10].
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((String[]) buf[6])[0] = rslt.getVarchar(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                ((int[]) buf[8])[0] = rslt.getInt(9);
                ((long[]) buf[9])[0] = rslt.getLong(10);
                ((long[]) buf[10])[0] = rslt.getLong(11);
                return;
             // Reads the reference columns of P000Y7: FchRef as a date, TpoDocRef and CodRef as
             // shorts, and FolioRef and RazonRef as strings.
             case 5 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getVarchar(5);
                return;
       }
    }

 }

}
