/*
 * Cursors 1 and 2 have no fixed SQL. Their definitions hold the placeholder scmdbuf and are marked
 * dynamic, and getDynamicStatement builds the statement on each execution through
 * conditional_H000G4 from the page's filters. Cursor 1 selects the grid columns, and cursor 2
 * selects COUNT(*) over the same FROM and WHERE, so the grid and its count always agree. The other
 * cursors are fixed statements, and every definition is built once into a static array. getResults
 * then copies each row into the caller's buffers, with a null flag after each nullable column.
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
   /// Holds the SQL of mantenedorfolios: cursor 0 lists the document types for the grid's type
   /// column; cursor 1 the folio ranges that the filters select (built by conditional_H000G4), with
   /// the count of their recorded unused folios, and cursor 2 counts them; cursor 3 lists the active
   /// systems (state 0) for the system filter; cursors 4 and 5 the document types for the type
   /// filter (its list as drawn, and as the client script reloads it).
   /// </summary>
   public class mantenedorfolios__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The country, the state and a type valid before the SII (as aexcelfolios lists the
      /// ranges) always filter; the system (empty: all) and the type (0: all) only when given.
      /// </summary>
      protected Object[] conditional_H000G4( IGxContext context ,
                                             string AV17SistemaId ,
                                             short AV16InvoiceSiglasii ,
                                             string A110SistemaID ,
                                             short A5InvoiceSiglaSII ,
                                             short AV18Sistemaestado ,
                                             short A100FolioEstado ,
                                             short A609InvoiceSiglaValidoSII ,
                                             string AV11tbCountry ,
                                             string A1tbCountry ,
                                             string sSelectString )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // There is one flag for each parameter of prmH000G4, in that order. A 1 marks a parameter
         // that the WHERE clause leaves out, so it is not bound. Only slots 2 and 3, system and
         // type, can be flagged.
         short[] GXv_int1 = new short[4];
         Object[] GXv_Object2 = new Object[2];
         // The LEFT JOIN counts the FoliosDocumentosFolioNo rows for each full range key. A range
         // with no such rows gets NULL, which COALESCE in cursor 1's select list turns into 0.
         scmdbuf = "SELECT " + sSelectString + " FROM (([FoliosDocumentos] T1 WITH (NOLOCK) INNER JOIN [SIICodigosDocumentos] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII]) LEFT JOIN (SELECT COUNT(*) AS FolioCantidad, [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] FROM [FoliosDocumentosFolioNo] WITH (NOLOCK) GROUP BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal] ) T3 ON T3.[tbCountry] = T1.[tbCountry] AND T3.[SistemaID] = T1.[SistemaID] AND T3.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII] AND T3.[FolioInicial] = T1.[FolioInicial] AND T3.[FolioFinal] = T1.[FolioFinal])";
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV11tbCountry)");
         AddWhere(sWhereString, "(T2.[InvoiceSiglaValidoSII] = 1)");
         // The range's FolioEstado is compared with the value passed as AV18Sistemaestado.
         AddWhere(sWhereString, "(T1.[FolioEstado] = @AV18Sistemaestado)");
         // For example, a blank system and type 5 give a WHERE on country, valid flag, state and
         // type, with flags {0,0,1,0}.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SistemaId)) )
         {
            AddWhere(sWhereString, "(T1.[SistemaID] = @AV17SistemaId)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // A type of 0 means no type filter.
         if ( ! (0==AV16InvoiceSiglasii) )
         {
            AddWhere(sWhereString, "(T1.[InvoiceSiglaSII] = @AV16InvoiceSiglasii)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // Cursor 2's single COUNT(*) row gets no ORDER BY.
         if ( StringUtil.StrCmp(sSelectString, "COUNT(*)") != 0 )
         {
            scmdbuf = scmdbuf + " ORDER BY T1.[tbCountry], T1.[SistemaID], T1.[InvoiceSiglaSII], T1.[FolioInicial]";
         }
         // Returns the statement text and the skip flags as a pair.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // Only cursors 1 and 2 are built here. dynConstraints must follow the order of
         // conditional_H000G4's parameters, and the last argument picks the select list by cursor
         // number.
         switch ( cursor )
         {
               case 1 :
               case 2 :
                     return conditional_H000G4(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (cursor==1 ? "T2.[InvoiceSiglaValidoSII], T1.[FolioEstado], T1.[FolioAnulados], T1.[FolioEmitidos], T1.[FolioTolerancia], T1.[FolioCritico], T1.[FolioFechaInicial], T1.[FolioInicial], T1.[InvoiceSiglaSII], T1.[tbCountry], T1.[SistemaID], COALESCE( T3.[FolioCantidad], 0) AS FolioCantidad, T1.[FolioUsado], T1.[FolioFinal]" : "COUNT(*)"));
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built once. def is static and shared by every instance.
       if ( def == null )
       {
          Object[] prmH000G4;
          // The order is fixed as country, state, system, type. The skip flags from
          // conditional_H000G4 refer to these positions, and cursors 1 and 2 share this list.
          prmH000G4 = new Object[] {
          new ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV18Sistemaestado",GXType.Int16,1,0) ,
          new ParDef("@AV17SistemaId",GXType.NVarChar,40,0) ,
          new ParDef("@AV16InvoiceSiglasii",GXType.Int16,3,0)
          };
          // This text is shared by cursors 4 and 5.
          string sTipos = "SELECT [tbCountry], [InvoiceSiglaSII], [InvoiceSiglaDescShort] FROM [SIICodigosDocumentos] WITH (NOLOCK) ORDER BY [InvoiceSiglaDescShort] ";
          // The SQL of cursors 1 and 2 is the placeholder scmdbuf. Their dynamic flag makes the
          // provider take the real text from getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("H000G2", "SELECT [tbCountry], [InvoiceSiglaSII], [InvoiceSiglaDescShort], [InvoiceSiglaEstado] FROM [SIICodigosDocumentos] WITH (NOLOCK) ORDER BY [InvoiceSiglaDescShort] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000G4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000G4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H000G6", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000G4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H000G7", "SELECT [tbCountry], [SistemaEstado], [SistemaDescripcion], [SistemaID] FROM [Sistemas] WITH (NOLOCK) WHERE [SistemaEstado] = 0 ORDER BY [SistemaDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000G8", sTipos,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000G9", sTipos,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0: wasNull after the description and after the state records whether each of
             // those columns was NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // Fourteen columns are read in select-list order. Each nullable one is followed by
             // its null flag, so buffer indexes run ahead of column numbers. For example, column
             // 7, FolioFechaInicial, lands in buf[12] with its flag in buf[13], and column 14,
             // FolioFinal, in buf[22].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((long[]) buf[6])[0] = rslt.getLong(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((long[]) buf[8])[0] = rslt.getLong(5);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((long[]) buf[10])[0] = rslt.getLong(6);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[12])[0] = rslt.getGXDate(7);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((long[]) buf[14])[0] = rslt.getLong(8);
                ((short[]) buf[15])[0] = rslt.getShort(9);
                ((string[]) buf[16])[0] = rslt.getString(10, 3);
                ((string[]) buf[17])[0] = rslt.getVarchar(11);
                ((short[]) buf[18])[0] = rslt.getShort(12);
                ((bool[]) buf[19])[0] = rslt.wasNull(12);
                ((long[]) buf[20])[0] = rslt.getLong(13);
                ((bool[]) buf[21])[0] = rslt.wasNull(13);
                ((long[]) buf[22])[0] = rslt.getLong(14);
                return;
             // The count for cursor 2 is read as a long.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // Cursor 3 reads the systems query's columns. The last one, SistemaID, has no null
             // flag.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getVarchar(4);
                return;
             // Cursors 4 and 5 run the same query, so they share one layout.
             case 4 :
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
