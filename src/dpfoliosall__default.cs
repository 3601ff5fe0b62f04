/*
 * Supplies one query and its column mapping for dpfoliosall: the folio ranges of one country, each
 * joined by country and system ID to its Sistemas row. The rows are ordered by system, SII code
 * and first folio. The inner join leaves out any range whose system has no Sistemas row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of dpfoliosall: cursor 0 reads the folio ranges of a country joined to their
   /// system's description.
   /// </summary>
 public class dpfoliosall__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once, by the first getCursors call that finds it null, and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00092;
          prmP00092 = new Object[] {
          new ParDef("@A1tbCountry",GXType.NChar,3,0)
          };
          // Takes one parameter, the country as a three-character NChar, matched against the folio
          // table's country.
          def= new CursorDef[] {
              new CursorDef("P00092", "SELECT T1.[tbCountry], T1.[SistemaID], T2.[SistemaDescripcion], T1.[InvoiceSiglaSII], T1.[FolioInicial], T1.[FolioCritico], T1.[FolioEmitidos], T1.[FolioAnulados], T1.[FolioEstado], T1.[FolioTolerancia], T1.[FolioUsado], T1.[FolioFinal] FROM ([FoliosDocumentos] T1 WITH (NOLOCK) INNER JOIN [Sistemas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[SistemaID] = T1.[SistemaID]) WHERE T1.[tbCountry] = @A1tbCountry ORDER BY T1.[tbCountry], T1.[SistemaID], T1.[InvoiceSiglaSII], T1.[FolioInicial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00092,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each nullable column is followed by a flag set from wasNull: buf[3] flags
             // SistemaDescripcion (column 3) and buf[7] flags FolioCritico (column 6). tbCountry,
             // SistemaID, InvoiceSiglaSII, FolioInicial and FolioFinal take no flag, so 12 columns
             // fill 19 buffers. tbCountry is read as a fixed string of 3.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((long[]) buf[6])[0] = rslt.getLong(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((long[]) buf[8])[0] = rslt.getLong(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((long[]) buf[10])[0] = rslt.getLong(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((short[]) buf[12])[0] = rslt.getShort(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((long[]) buf[14])[0] = rslt.getLong(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((long[]) buf[16])[0] = rslt.getLong(11);
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                ((long[]) buf[18])[0] = rslt.getLong(12);
                return;
       }
    }

 }

}
