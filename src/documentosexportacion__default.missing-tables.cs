/*
 * Holds the SQL and the row reading for nine read-only queries about one export document and its
 * context: the document with its currency, client and packing totals, a count of the same match,
 * the parameter row, the active invoice types, a document's stored files, a user row and an
 * invoice-type lookup. getCursors builds the shared static definitions on first use and wraps each
 * one in a ForEachCursor, so a cursor's position in that array is the number later passed to
 * getResults. getResults copies one fetched row into buf. Each value goes into its own one-element
 * array, and each nullable column's null flag goes in the next slot.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
/// <summary>
/// Every statement reads WITH (NOLOCK), so results can include rows written by transactions that
/// have not committed.
/// </summary>
public class documentosexportacion__default : DataStoreHelperBase, IDataStoreHelper
{
 public ICursor[] getCursors( )
 {
  // Must run first: it fills def on the first call, and the ForEachCursor constructors below index
  // into it.
  cursorDefinitions();
  // Array order is the cursor number: 0 is H001O3, 1 is H001O5 and so on up to 8 for H001O12,
  // matching the cases of getResults.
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
     };
 }

 /// <summary>
 /// Static, so one set of definitions is shared by every instance and built once; it stays null
 /// until cursorDefinitions first runs.
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
  if ( def == null )
  {
   // Each entry gives a marker's name, SQL type, length and scale, in the order the markers appear
   // in the statement of the same name.
   Object[] prmH001O3;
   prmH001O3 = new Object[] {
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV5InvoiceNumber",SqlDbType.Char,10,0}
   } ;
   Object[] prmH001O5;
   prmH001O5 = new Object[] {
   } ;
   // H001O6 and H001O7 take no markers; their filters (country CL, ParCodigo 1, InvoiceStatus 1)
   // are literals in the SQL.
   Object[] prmH001O6;
   prmH001O6 = new Object[] {
   } ;
   Object[] prmH001O7;
   prmH001O7 = new Object[] {
   } ;
   // For H001O8, which finds a stored document by its SII number; H001O9 uses the invoice number
   // instead.
   Object[] prmH001O8;
   prmH001O8 = new Object[] {
   new Object[] {"@AV6InvoiceNumberSII",SqlDbType.Char,20,0} ,
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0}
   } ;
   Object[] prmH001O9;
   prmH001O9 = new Object[] {
   new Object[] {"@AV5InvoiceNumber",SqlDbType.Char,10,0} ,
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0}
   } ;
   Object[] prmH001O10;
   prmH001O10 = new Object[] {
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0} ,
   new Object[] {"@AV60Usuario",SqlDbType.Char,10,0}
   } ;
   // H001O11 and H001O12 take the same parameters and have identical statement text.
   Object[] prmH001O11;
   prmH001O11 = new Object[] {
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0}
   } ;
   Object[] prmH001O12;
   prmH001O12 = new Object[] {
   new Object[] {"@AV7InvoiceType",SqlDbType.NChar,10,0} ,
   new Object[] {"@AV52tbCountry",SqlDbType.NChar,2,0}
   } ;
   // H001O3 and H001O5 fix the country to CL in their text, while H001O8 to H001O12 take it as a
   // marker. In H001O3 the shipping date is the earliest packing load date, with a fixed fallback
   // from the convert call when no packing row matches. The weights are packing sums that become 0
   // without packing rows: rows of 12.5 and 7.5 kg give ExpPesoBruto 20. The INNER JOINs drop a
   // document whose currency or client row is missing. H001O5 returns FLOOR(COUNT(*) / 25) over
   // the same joins: 60 rows give 2, 24 give 0.
   def= new CursorDef[] {
       new CursorDef("H001O3", "SELECT T1.[ExpDTETipo], T1.[ExpDTEEstado] AS ExpDTEEstado, T1.[ExpUsuario] AS ExpUsuario, (Select COALESCE(( SELECT MIN(T2.[PackageFechaCarga]) FROM [DTEExportacionPacking] T2 WITH (NOLOCK) WHERE T2.[tbCountry] = T1.[tbCountry] AND T2.[ExpDTETipo] = T1.[ExpDTETipo] AND T2.[ExpDTEFolio] = T1.[ExpDTEFolio] ),convert( DATETIME, '18000101', 112 )) ) AS ExpFechaEmbarque, (Select COALESCE(SUM(T2.[PackagePesoBrutoKG]), 0) FROM [DTEExportacionPacking] T2 WITH (NOLOCK) WHERE T2.[tbCountry] = T1.[tbCountry] AND T2.[ExpDTETipo] = T1.[ExpDTETipo] AND T2.[ExpDTEFolio] = T1.[ExpDTEFolio] ) AS ExpPesoBruto, (Select COALESCE(SUM(T2.[PackagePesoNetoKG]), 0) FROM [DTEExportacionPacking] T2 WITH (NOLOCK) WHERE T2.[tbCountry] = T1.[tbCountry] AND T2.[ExpDTETipo] = T1.[ExpDTETipo] AND T2.[ExpDTEFolio] = T1.[ExpDTEFolio] ) AS ExpPesoNeto, T1.[MonedaCodigo], T2.[MonedaAbreviatura], T3.[ClienteNombre], T1.[ClienteAcreedor], T1.[ExpDTEFecha], T1.[ExpDTEFolio], T1.[ExpDTEForma], T1.[ExpTotal] FROM (([DTEExportacion] T1 WITH (NOLOCK) INNER JOIN [Moneda] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[MonedaCodigo] = T1.[MonedaCodigo]) INNER JOIN [Cliente] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[ClienteAcreedor] = T1.[ClienteAcreedor]) WHERE (T1.[tbCountry] = 'CL') AND (T1.[ExpDTETipo] = :AV7InvoiceType) AND (T1.[ExpDTEFolio] = :AV5InvoiceNumber) ORDER BY T1.[tbCountry], T1.[ExpDTETipo], T1.[ExpDTEFolio], T1.[ExpDTEForma] DESC ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O5", "SELECT FLOOR(COUNT(*) / 25) FROM [DTEExportacion] T1 WITH (NOLOCK) INNER JOIN [Moneda] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[MonedaCodigo] = T1.[MonedaCodigo] INNER JOIN [Cliente] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[ClienteAcreedor] = T1.[ClienteAcreedor] WHERE (T1.[tbCountry] = 'CL') AND (T1.[ExpDTETipo] = :AV7InvoiceType) AND (T1.[ExpDTEFolio] = :AV5InvoiceNumber) ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O6", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParRutaProceso], [ParSistemaID] FROM [Parametros] WITH (NOLOCK) WHERE ([tbCountry] = 'CL') AND ([ParCodigo] = 1) ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O7", "SELECT [InvoiceType], [InvoiceSiglaSII], [tbCountry], [InvoiceStatus], [InvoiceSiglaDescripcion] FROM [InvoiceTypesTypes] WITH (NOLOCK) WHERE ([tbCountry] = 'CL') AND ([InvoiceStatus] = 1) ORDER BY [tbCountry], [InvoiceType], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O8", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [InvoicesUnSal] WITH (NOLOCK) WHERE (([SAPNumber] = ( :AV6InvoiceNumberSII)) AND [InvoiceType] = ( :AV7InvoiceType) AND [tbCountry] = ( :AV52tbCountry)) ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O9", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML] FROM [InvoicesUnSal] WITH (NOLOCK) WHERE (([InvoiceNumber] = ( :AV5InvoiceNumber)) AND ([InvoiceType] = ( :AV7InvoiceType)) AND ([tbCountry] = ( :AV52tbCountry))) ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O10", "SELECT [tbCountry], [UsrCod], [UsrName] FROM [Usuarios] WITH (NOLOCK) WHERE [tbCountry] = ( :AV52tbCountry) AND [UsrCod] = ( :AV60Usuario) ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O11", "SELECT [tbCountry], [InvoiceType] FROM [InvoiceTypesTypes] WITH (NOLOCK) WHERE ([InvoiceType] = ( :AV7InvoiceType)) AND ([tbCountry] = ( :AV52tbCountry)) ORDER BY [tbCountry], [InvoiceType] ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
       ,new CursorDef("H001O12", "SELECT [tbCountry], [InvoiceType] FROM [InvoiceTypesTypes] WITH (NOLOCK) WHERE ([InvoiceType] = ( :AV7InvoiceType)) AND ([tbCountry] = ( :AV52tbCountry)) ORDER BY [tbCountry], [InvoiceType] ",true, GxErrorMask.GX_NOMASK, false, this,false,0,false )
      };
  }
 }

 /// <summary>
 /// buf must hold arrays of the types and order of the cursor's columns, or the casts fail. A
 /// cursor number outside 0 to 8 leaves buf untouched.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          // H001O3 row: fourteen columns into slots 0 to 25. ExpDTETipo (slot 0) and ExpDTEFolio
          // (slot 21) have no null flag, and every other value is followed by its wasNull flag.
          // getString's second argument is the column length, such as 40 for ClienteNombre.
          case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 10);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getString(7, 2);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((string[]) buf[13])[0] = rslt.getString(8, 10);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((string[]) buf[15])[0] = rslt.getString(9, 40);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((string[]) buf[17])[0] = rslt.getString(10, 13);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(11);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((long[]) buf[21])[0] = rslt.getLong(12);
                ((string[]) buf[22])[0] = rslt.getString(13, 1);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((decimal[]) buf[24])[0] = rslt.getDecimal(14);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                return;
          // H001O5: the single FLOOR(COUNT(*) / 25) value, read as a long into slot 0.
          case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
          // H001O6 parameter row: ParCodigo and tbCountry come without flags, then three
          // 60-character PDF paths, ParRutaProceso (30) and ParSistemaID (20), each followed by
          // its flag.
          case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 60);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 60);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 30);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 20);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                return;
          // H001O7: InvoiceType (10 characters) and tbCountry carry no flag. InvoiceSiglaSII and
          // InvoiceStatus are shorts with flags, and the description is 20 characters.
          case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 2);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 20);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
          // H001O8: the four key columns have no flags. SAPSIIXML and SAPSIGPDF are read whole
          // with getLongVarchar, each with its own flag.
          case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getLongVarchar(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
          // Same columns as H001O8 except SAPSIGPDF, so buf needs only six slots.
          case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
          case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
          // H001O11 and H001O12 fill the same two slots in the same way, so buf alone does not
          // show which of them ran.
          case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                return;
          case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                return;
    }
 }

}

}
