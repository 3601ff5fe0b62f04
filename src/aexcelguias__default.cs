/*
 * Supplies the SQL and the row mapping for the aexcelguias data store helper. getCursors exposes
 * three read cursors, and their array positions are the cursor numbers that getDynamicStatement
 * and getResults switch on. cursorDefinitions builds the shared static definitions once. Cursor 0
 * carries only a placeholder text, so its statement comes from getDynamicStatement, which casts
 * the caller's constraint array and passes it to conditional_P000A2 to assemble the WHERE clause.
 * After each fetch, getResults copies the current row into the caller's one-element buffers and
 * pairs each nullable column with a null flag.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of aexcelguias: cursor 0 reads the dispatch guides of a date range (built by
   /// conditional_P000A2), cursor 1 a guide's first detail line, cursor 2 a user's name.
   /// </summary>
   public class aexcelguias__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions before wrapping them, so def is never null when it is indexed; slot
      /// n of the returned array is cursor number n everywhere else.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set of definitions, created by the first getCursors
    /// call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null test makes the build happen once; later calls leave the existing definitions in
       // place.
       if ( def == null )
       {
          // Parameters follow the order of the placeholders in cursor 1's WHERE clause: country,
          // document type, folio.
          Object[] prmP000A3;
          prmP000A3 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Int64,10,0)
          };
          // Country and user code for cursor 2, in the order its WHERE clause uses them.
          Object[] prmP000A4;
          prmP000A4 = new Object[] {
          new ParDef("@AV11tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV50SiiUsrCross",GXType.NChar,30,0)
          };
          // Entries follow the order in which conditional_P000A2 adds their placeholders: country
          // and type, then the start date, then the optional end date. That is why the end date is
          // the fourth entry and matches index 3 of the flag array.
          Object[] prmP000A2;
          prmP000A2 = new Object[] {
          new ParDef("@AV11tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV45TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV15Fecha",GXType.Date,8,0) ,
          new ParDef("@AV17FechaTer",GXType.Date,8,0)
          };
          // Cursor 0's text is the placeholder "scmdbuf", which getDynamicStatement replaces on
          // each call. Cursors 1 and 2 use TOP 1, so each returns at most one row.
          def= new CursorDef[] {
              new CursorDef("P000A2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000A2, 100,GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P000A3", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DscItem], [NmbOrden], [NmbItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000A3, 1,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000A4", "SELECT TOP 1 [UsrCod], [tbCountry], [UsrName] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbcountry and [UsrCod] = @AV50SiiUsrCross ORDER BY [tbCountry], [UsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000A4, 1,GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Only cursor 0 is built at run time. dynConstraints must hold nine values in this order and
    /// with these exact types (DateTime, short, DateTime, string, string, short, DateTime, string,
    /// short). A boxed value of another type, such as an int, throws InvalidCastException at the
    /// cast. Fewer than nine values throws IndexOutOfRangeException.
    /// </summary>
    public override Object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object[] dynConstraints )
    {
       switch ( cursor )
       {
             case 0 :
                   return conditional_P000A2( context ,
                                              (DateTime)dynConstraints[0] ,
                                              (short)dynConstraints[1] ,
                                              (DateTime)dynConstraints[2] ,
                                              (String)dynConstraints[3] ,
                                              (String)dynConstraints[4] ,
                                              (short)dynConstraints[5] ,
                                              (DateTime)dynConstraints[6] ,
                                              (String)dynConstraints[7] ,
                                              (short)dynConstraints[8] );
       }
       // Every other cursor number gets the base class behaviour.
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    /// <summary>
    /// Column numbers are 1-based positions in the cursor's SELECT list. Each buffer entry is a
    /// one-element array that the caller reads after the fetch. wasNull is called right after the
    /// read of the same column, so a nullable column takes two buffer slots.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Thirteen columns fill 23 slots. The three key columns (country, type, folio) have
             // no null flag and the ten others each have one, so column n from 4 on lands in slot
             // 2n-5 with its flag in 2n-4. For example, column 11, MntTotal, goes to buf[17] as a
             // long and its flag to buf[18].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 10);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((String[]) buf[7])[0] = rslt.getVarchar(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((String[]) buf[9])[0] = rslt.getVarchar(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((String[]) buf[11])[0] = rslt.getVarchar(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((String[]) buf[13])[0] = rslt.getVarchar(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((String[]) buf[15])[0] = rslt.getVarchar(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((long[]) buf[17])[0] = rslt.getLong(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((String[]) buf[19])[0] = rslt.getString(12, 2);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((String[]) buf[21])[0] = rslt.getVarchar(13);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                return;
             // Detail row: DscItem is the only column with a null flag, so NmbOrden lands in
             // buf[5] as a short and NmbItem in buf[6]. Because of the ORDER BY, if a folio has
             // lines with NmbOrden 2 and 1, the row with 1 is returned.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((String[]) buf[6])[0] = rslt.getVarchar(6);
                return;
             // User row: only UsrName, the third column, has a null flag, kept in buf[3].
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

    /// <summary>
    /// The guides of the country and type issued from Fecha on; up to FechaTer when it is set. A
    /// dealer profile (3 PCL, 4 SCH, 5 EXA, 6 EXB, the codes creacabeceradte stores in
    /// SiiUsrDealer) sees only its own guides; the other profiles see all of them.
    /// </summary>
    protected Object[] conditional_P000A2( IGxContext context ,
                                           DateTime AV17FechaTer ,
                                           short AV42UsrPerfil ,
                                           DateTime A16FchEmis ,
                                           String A69SiiUsrDealer ,
                                           String AV11tbcountry ,
                                           short AV45TipoDTE ,
                                           DateTime AV15Fecha ,
                                           String A1tbCountry ,
                                           short A14TipoDTE )
    {
       // Conditions are collected here through AddWhere and appended after the FROM clause at the
       // end.
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       // One flag per entry of prmP000A2, all zero at creation; only index 3, the end date, is
       // ever set.
       short[] GXv_int1 = new short[4];
       scmdbuf = "SELECT [tbCountry], [TipoDTE], [Folio], [SiiUsrDealer], [FchEmis], [GuiaChasis], [RutRecep], [RznSocRecep], [DirDest], [CmnaDest], [MntTotal], [SiiEstado], [SiiUsrCross] FROM [DTESii] WITH (NOLOCK)";
       // The country, type and start-date conditions are always present; the start date is
       // inclusive.
       AddWhere(sWhereString, "([tbCountry] = @AV11tbcountry and [TipoDTE] = @AV45TipoDTE)");
       AddWhere(sWhereString, "([FchEmis] >= @AV15Fecha)");
       // DateTime.MinValue means no end date: then every guide issued on or after the start date
       // qualifies. Any other value closes the range, inclusive at both ends.
       if ( ! ( AV17FechaTer == DateTime.MinValue ) )
       {
          AddWhere(sWhereString, "([FchEmis] <= @AV17FechaTer)");
       }
       else
       {
          // Flags @AV17FechaTer, whose placeholder the statement text now lacks.
          GXv_int1[3] = 1;
       }
       // Profiles 3 to 6 each add one fixed dealer code as a literal rather than a parameter, so
       // no flag changes. A profile matches at most one of the four tests, and any other profile,
       // such as 1 or 7, adds no dealer condition.
       if ( AV42UsrPerfil == 3 )
       {
          AddWhere(sWhereString, "([SiiUsrDealer] = 'PCL')");
       }
       if ( AV42UsrPerfil == 4 )
       {
          AddWhere(sWhereString, "([SiiUsrDealer] = 'SCH')");
       }
       if ( AV42UsrPerfil == 5 )
       {
          AddWhere(sWhereString, "([SiiUsrDealer] = 'EXA')");
       }
       if ( AV42UsrPerfil == 6 )
       {
          AddWhere(sWhereString, "([SiiUsrDealer] = 'EXB')");
       }
       scmdbuf = scmdbuf + sWhereString;
       // Ordering by the full key returns the guides grouped by country and type, with ascending
       // folios.
       scmdbuf = scmdbuf + " ORDER BY [tbCountry], [TipoDTE], [Folio]";
       // Returns the statement text first and the parameter flags second.
       return new Object[] { scmdbuf, GXv_int1 } ;
    }

 }

}
