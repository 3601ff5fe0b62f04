/*
 * Supplies the data layer with two SQL Server statements over folio ranges and maps their rows
 * back. Cursor 0's statement is built at run time: getDynamicStatement passes the caller's packed
 * constraints to conditional_P001Q3, which returns the finished text. Cursor 1 is run with one
 * range's five key values. Both reads carry NOLOCK hints, so they take no shared locks and may see
 * rows that are not yet committed.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of aexcelfolios: cursor 0 reads a country's folio ranges with their system and
   /// document type (built by conditional_P001Q3), cursor 1 the unused folios of one range.
   /// </summary>
   public class aexcelfolios__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static and built once, on the first getCursors call, then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001Q3;
          // SQL Server parameters are matched by name, so this one binds to the @AV25tbcountry
          // that conditional_P001Q3 writes into its WHERE clause.
          prmP001Q3 = new Object[] {
          new ParDef("@AV25tbcountry",GXType.NChar,3,0)
          };
          Object[] prmP001Q4;
          // These five values pick one range by its full key: the country, the system, the
          // document type, the first folio and the last folio.
          prmP001Q4 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@SistemaID",GXType.NVarChar,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          def= new CursorDef[] {
              new CursorDef("P001Q3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001Q3, 100,GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001Q4", "SELECT [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado], [FolioNoMotivo], [FolioNoFecha], [FolioNoUsuario], [FolioNoEstado] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [SistemaID] = @SistemaID and [InvoiceSiglaSII] = @InvoiceSiglaSII and [FolioInicial] = @FolioInicial and [FolioFinal] = @FolioFinal ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001Q4, 100,GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public override Object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object[] dynConstraints )
    {
       switch ( cursor )
       {
             case 0 :
                   // The casts set the order in which the caller must pack dynConstraints: Op,
                   // FolioEstado, InvoiceSiglaValidoSII, the country filter and the row's country.
                   // A value of another type in any slot throws InvalidCastException.
                   return conditional_P001Q3( context ,
                                              (String)dynConstraints[0] ,
                                              (short)dynConstraints[1] ,
                                              (short)dynConstraints[2] ,
                                              (String)dynConstraints[3] ,
                                              (String)dynConstraints[4] );
       }
       // Any other cursor number goes to the base class's handling.
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // The row buffers must match these array types slot by slot; a slot holding another array
       // type throws InvalidCastException.
       switch ( cursor )
       {
             // Seventeen columns come in SELECT order. FolioInicial (column 6) and FolioFinal
             // (column 17) are read without null flags, as are the first three key columns.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getString(5, 20);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((long[]) buf[7])[0] = rslt.getLong(6);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(8);
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[12])[0] = rslt.getGXDate(9);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((short[]) buf[14])[0] = rslt.getShort(10);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((short[]) buf[16])[0] = rslt.getShort(11);
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                ((long[]) buf[18])[0] = rslt.getLong(12);
                ((bool[]) buf[19])[0] = rslt.wasNull(12);
                ((long[]) buf[20])[0] = rslt.getLong(13);
                ((bool[]) buf[21])[0] = rslt.wasNull(13);
                ((short[]) buf[22])[0] = rslt.getShort(14);
                ((bool[]) buf[23])[0] = rslt.wasNull(14);
                ((short[]) buf[24])[0] = rslt.getShort(15);
                ((bool[]) buf[25])[0] = rslt.wasNull(15);
                ((long[]) buf[26])[0] = rslt.getLong(16);
                ((bool[]) buf[27])[0] = rslt.wasNull(16);
                ((long[]) buf[28])[0] = rslt.getLong(17);
                return;
             // Rows arrive ordered by FolioNoUsado, so the range's unused folios come in ascending
             // order. Only the reason, date, user and state columns carry null flags.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((String[]) buf[6])[0] = rslt.getVarchar(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((String[]) buf[10])[0] = rslt.getVarchar(9);
                ((bool[]) buf[11])[0] = rslt.wasNull(9);
                ((short[]) buf[12])[0] = rslt.getShort(10);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                return;
       }
    }

    /// <summary>
    /// The ranges of the country whose document type is valid before the SII. FolioCantidad is the
    /// number of unused folios recorded for the range. The unused-folio list (Op other than "F")
    /// takes the closed ranges (FolioEstado 3), the ones whose unused folios were recorded.
    /// </summary>
    protected Object[] conditional_P001Q3( IGxContext context ,
                                           String AV38Op ,
                                           short A100FolioEstado ,
                                           short A609InvoiceSiglaValidoSII ,
                                           String AV25tbcountry ,
                                           String A1tbCountry )
    {
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       short[] GXv_int1 = new short[1];
       // Ranges with no matching system or document code row drop out through the inner joins. The
       // left join on a per-range count of FoliosDocumentosFolioNo rows keeps ranges with no
       // unused folios, and COALESCE turns their missing count into 0.
       scmdbuf = "SELECT T1.[InvoiceSiglaSII], T1.[SistemaID], T1.[tbCountry], T2.[SistemaDescripcion], T3.[InvoiceSiglaDescShort], T1.[FolioInicial], T1.[FolioFechaAsignado], T1.[FolioFechaInicial], T1.[FolioFechaFinal], T1.[FolioEstado], T3.[InvoiceSiglaValidoSII], T1.[FolioCritico], T1.[FolioTolerancia], T1.[FolioEnvioSap], COALESCE( T4.[FolioCantidad], 0) AS FolioCantidad, T1.[FolioUsado], T1.[FolioFinal] FROM ((([FoliosDocumentos] T1 WITH (NOLOCK) INNER JOIN [Sistemas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[SistemaID] = T1.[SistemaID]) INNER JOIN [SIICodigosDocumentos] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII]) LEFT JOIN (SELECT COUNT(*) AS FolioCantidad, [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) GROUP BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ) T4 ON T4.[tbCountry] = T1.[tbCountry] AND T4.[SistemaID] = T1.[SistemaID] AND T4.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII] AND T4.[FolioInicial] = T1.[FolioInicial] AND T4.[FolioFinal] = T1.[FolioFinal])";
       // The country and valid-SII conditions are always added, so the statement never runs
       // without a WHERE clause.
       AddWhere(sWhereString, "(T1.[tbCountry] = @AV25tbcountry)");
       AddWhere(sWhereString, "(T3.[InvoiceSiglaValidoSII] = 1)");
       // For example, Op "F" lists every valid range of the country whatever its state, while Op
       // "X" narrows the list to ranges in state 3.
       if ( StringUtil.StrCmp(AV38Op, "F") != 0 )
       {
          AddWhere(sWhereString, "(T1.[FolioEstado] = 3)");
       }
       // The conditions go after the joins and before ORDER BY; appending them in any other order
       // would produce invalid SQL.
       scmdbuf = scmdbuf + sWhereString;
       // Ordering by country, system, document type and first folio keeps each system's ranges
       // together.
       scmdbuf = scmdbuf + " ORDER BY T1.[tbCountry], T1.[SistemaID], T1.[InvoiceSiglaSII], T1.[FolioInicial]";
       return new Object[] { scmdbuf, GXv_int1 } ;
    }

 }

}
