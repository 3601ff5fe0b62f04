/*
 * Supplies the SQL and row mapping for a search over issued DTEs. Cursors 0 and 3 have fixed
 * statements. Cursors 1 and 2 share a statement that conditional_H001M3 builds at run time,
 * reached through getDynamicStatement: it selects a column list for cursor 1 and COUNT(*) for
 * cursor 2, both over identical filters. The builder returns the command text together with flags
 * marking which shared parameters to skip. getResults then copies each row into the caller's
 * buffers by cursor number, in the column order each statement selects.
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
   /// Data store helper of the DTE search: cursor 0 lists the issuing systems of a country for the
   /// system filter; cursor 1 the issued documents (DTESii) that the filters select, cursor 2 counts
   /// them; cursor 3 reads a document's field errors (DTESIIError).
   /// </summary>
   public class consultadte__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The country, the folio from and the date from always filter; the type (0: all), the folio
      /// up to (0: none), the receiver's RUT (its start, padded with '%'), the state (empty: all),
      /// the SII code and the signature code (9: all) and the date up to (empty: none) only when
      /// given. The dealers that the spreadsheet export of the same search leaves out
      /// (aexceldoctos) are left out here too.
      /// </summary>
      protected Object[] conditional_H001M3( IGxContext context ,
                                             short A14TipoDTE ,
                                             short AV31TipoDTE ,
                                             long AV43vFolio ,
                                             string AV21RutRecep ,
                                             string AV27SiiEstado ,
                                             short AV26SiiCode ,
                                             short AV39SiiCodeSignature ,
                                             DateTime AV38FchEmisTer ,
                                             long A15Folio ,
                                             string A31RutRecep ,
                                             string A67SiiEstado ,
                                             short A596SiiCode ,
                                             short A610SiiCodeSignature ,
                                             DateTime A16FchEmis ,
                                             long AV9Folio ,
                                             DateTime AV8FchEmis ,
                                             string A69SiiUsrDealer ,
                                             string AV30tbCountry ,
                                             string A1tbCountry ,
                                             string sSelectString )
      {
         // Conditions are gathered here and appended after the FROM clause once every filter has
         // been decided.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One slot a parameter of prmH001M3; 1: its filter is left out and it is not bound.
         short[] GXv_int1 = new short[10];
         // The two-element result holds the command text first and the skip flags second.
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT " + sSelectString + " FROM [DTESii] WITH (NOLOCK)";
         // Slots 0-2 of GXv_int1 are never set, so the country, folio-from and date-from
         // parameters are bound on every run.
         AddWhere(sWhereString, "([tbCountry] = @AV30tbCountry and [Folio] >= @AV9Folio and [FchEmis] >= @AV8FchEmis)");
         AddWhere(sWhereString, "([SiiUsrDealer] <> 'PCL' and [SiiUsrDealer] <> 'SCH' and [SiiUsrDealer] <> 'EXA' and [SiiUsrDealer] <> 'EXB')");
         // For example, with type 0, SII code 9 and signature code 9 and every other filter given,
         // slots 3, 7 and 8 are flagged, so seven of the ten parameters are bound.
         if ( ! (0==AV31TipoDTE) )
         {
            AddWhere(sWhereString, "([TipoDTE] = @AV31TipoDTE)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (0==AV43vFolio) )
         {
            AddWhere(sWhereString, "([Folio] <= @AV43vFolio)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // RTrim makes a value of only blanks count as empty. The test reads AV21RutRecep, while
         // the bound parameter is lV21RutRecep, whose value is not set by this method.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21RutRecep)) )
         {
            AddWhere(sWhereString, "([RutRecep] like @lV21RutRecep)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27SiiEstado)) )
         {
            AddWhere(sWhereString, "([SiiEstado] = @AV27SiiEstado)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Here 9 is the value that switches off these two filters, so 0 is a real code to match,
         // unlike the type and folio-up-to filters where 0 turns the filter off.
         if ( AV26SiiCode != 9 )
         {
            AddWhere(sWhereString, "([SiiCode] = @AV26SiiCode)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( AV39SiiCodeSignature != 9 )
         {
            AddWhere(sWhereString, "([SiiCodeSignature] = @AV39SiiCodeSignature)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // An end date equal to DateTime.MinValue leaves the upper date bound off.
         if ( ! (DateTime.MinValue==AV38FchEmisTer) )
         {
            AddWhere(sWhereString, "([FchEmis] <= @AV38FchEmisTer)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The count cursor gets no ORDER BY: SQL Server rejects ordering by columns that are
         // neither grouped nor aggregated in an aggregate query, and a single count row needs no
         // order.
         if ( StringUtil.StrCmp(sSelectString, "COUNT(*)") != 0 )
         {
            scmdbuf = scmdbuf + " ORDER BY [tbCountry], [TipoDTE], [Folio]";
         }
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// dynConstraints is read by position, and each element is unboxed to a fixed type. The
      /// caller must therefore pass 19 values in exactly this order and with exactly these types; a
      /// boxed int where a short is expected throws InvalidCastException. Cursor 1's column list
      /// fixes the order in which getResults reads case 1.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
               case 2 :
                     return conditional_H001M3(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (short)dynConstraints[12] , (DateTime)dynConstraints[13] , (long)dynConstraints[14] , (DateTime)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (string)dynConstraints[18] , (cursor==1 ? "[Folio], [TipoDTE], [tbCountry], [SiiUsrDealer], [SiiEstado], [SiiCodeSignature], [SiiCode], [MntTotal], [RznSocRecep], [RutRecep], [RutEmisor], [FchEmis]" : "COUNT(*)"));
         }
         // Cursors 0 and 3 have fixed text and fall through to the base class.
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
       };
    }

    /// <summary>
    /// Static and built once on first use; entry i serves cursor number i.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH001M2;
          prmH001M2 = new Object[] {
          new ParDef("@AV30tbCountry",GXType.NChar,3,0)
          };
          Object[] prmH001M3;
          // The order matches the skip-flag slots used in conditional_H001M3: index 3 is the type,
          // 5 the RUT pattern and 9 the end date.
          prmH001M3 = new Object[] {
          new ParDef("@AV30tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV9Folio",GXType.Int64,10,0) ,
          new ParDef("@AV8FchEmis",GXType.Date,8,0) ,
          new ParDef("@AV31TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV43vFolio",GXType.Int64,10,0) ,
          new ParDef("@lV21RutRecep",GXType.NChar,12,0) ,
          new ParDef("@AV27SiiEstado",GXType.NChar,2,0) ,
          new ParDef("@AV26SiiCode",GXType.Int16,4,0) ,
          new ParDef("@AV39SiiCodeSignature",GXType.Int16,2,0) ,
          new ParDef("@AV38FchEmisTer",GXType.Date,8,0)
          };
          Object[] prmH001M5;
          prmH001M5 = new Object[] {
          new ParDef("@AV30tbCountry",GXType.NChar,3,0) ,
          new ParDef("@A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@A15Folio",GXType.Int64,10,0)
          };
          // H001M3 and H001M4 hold the text "scmdbuf" and share prmH001M3; their statement comes
          // from getDynamicStatement, so the same skip flags fit both. H001M4 takes 1 where H001M3
          // takes 100, matching the single row a count returns. H001M2 keeps only systems whose
          // SistemaEmitidos is 1.
          def= new CursorDef[] {
              new CursorDef("H001M2", "SELECT [SistemaID], [SistemaDescripcion], [tbCountry], [SistemaEmitidos] FROM [Sistemas] WITH (NOLOCK) WHERE ([tbCountry] = @AV30tbCountry) AND ([SistemaEmitidos] = 1) ORDER BY [SistemaDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001M2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001M3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001M3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001M4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001M3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001M5", "SELECT [tbCountry], [TipoDTE], [Folio], [DTESIIEstado], [DTEName] FROM [DTESIIError] WITH (NOLOCK) WHERE [tbCountry] = @AV30tbCountry and [TipoDTE] = @A14TipoDTE and [Folio] = @A15Folio ORDER BY [tbCountry], [TipoDTE], [Folio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001M5,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the numbered cursor into the caller's single-element typed arrays;
    /// each cast must match the array type in that slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // SistemaID goes into buf[0] (40 characters) and the description into buf[1] with its
             // null flag in buf[2]. The country goes into buf[3], and SistemaEmitidos into buf[4]
             // with its flag in buf[5].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // Columns 1-3 (folio, type, country) have no null flag. From column 4 on, column k
             // goes to buf[2k-5] and its flag to buf[2k-4], so FchEmis, column 12, fills buf[19]
             // and buf[20], and the array needs 21 slots. The order follows the select list in
             // getDynamicStatement, so a change to one needs the same change to the other.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 10);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 2);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((short[]) buf[9])[0] = rslt.getShort(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((long[]) buf[11])[0] = rslt.getLong(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((string[]) buf[13])[0] = rslt.getString(9, 100);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((string[]) buf[15])[0] = rslt.getString(10, 12);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((string[]) buf[17])[0] = rslt.getString(11, 12);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((DateTime[]) buf[19])[0] = rslt.getGXDate(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                return;
             // Holds the single COUNT(*) value, read as a long.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // DTESIIEstado in buf[3] is nullable, with its flag in buf[4]; DTEName in buf[5] is
             // read without a flag.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 40);
                return;
       }
    }

 }

}
