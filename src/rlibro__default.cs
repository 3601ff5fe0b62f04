/*
 * Defines rlibro's single dispatch-guide cursor, whose WHERE clause is built per call. The values
 * rlibro passes to dynParam reach getDynamicStatement, which hands them to conditional_P003L2.
 * That method returns the SQL text and a flag array telling which of the six parameters belong to
 * conditions that were left out. getResults then copies the ten selected columns, in SELECT order,
 * into the buffers rlibro registered.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// The SQL of rlibro: the dispatch guides of the book (P003L2, built by conditional_P003L2).
   /// </summary>
   public class rlibro__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static: built once on the first getCursors call and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003L2;
          prmP003L2 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV10FchEmis",GXType.Date,8,0) ,
          new ParDef("@AV9Folio",GXType.Int64,10,0) ,
          new ParDef("@AV12SiiEstado",GXType.NChar,2,0) ,
          new ParDef("@AV11FchEmisHasta",GXType.Date,8,0) ,
          new ParDef("@lV13RznSocRecep",GXType.NChar,100,0)
          };
          // The statement for cursor 0 is produced per call by getDynamicStatement.
          def= new CursorDef[] {
              new CursorDef("P003L2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP003L2, 100,GxCacheFrequency.OFF ,false,false )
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
                   // dynConstraints arrive in the order rlibro's dynParam uses: folio, state, end
                   // date, receiver name and profile. The name here is the unpadded one and is
                   // tested only for being blank.
                   return conditional_P003L2( context ,
                                              (long)dynConstraints[0] ,
                                              (String)dynConstraints[1] ,
                                              (DateTime)dynConstraints[2] ,
                                              (String)dynConstraints[3] ,
                                              (short)dynConstraints[4] );
       }
       // Any other cursor number goes to the base class.
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read in SELECT order into rlibro's ten P003L2_ buffers; country and
             // state come back as fixed-width strings of 3 and 2 characters.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((String[]) buf[4])[0] = rslt.getVarchar(5);
                ((String[]) buf[5])[0] = rslt.getVarchar(6);
                ((String[]) buf[6])[0] = rslt.getString(7, 2);
                ((String[]) buf[7])[0] = rslt.getVarchar(8);
                ((long[]) buf[8])[0] = rslt.getLong(9);
                ((String[]) buf[9])[0] = rslt.getVarchar(10);
                return;
       }
    }

    /// <summary>
    /// The guides (type 52) of the country issued from FchEmis on; up to FchEmisHasta, of the folio,
    /// the state and the receiver name's beginning when those are set. A dealer profile (3 PCL,
    /// 4 SCH, 5 EXA, 6 EXB, as aexcelguias) sees only its own guides.
    /// </summary>
    protected Object[] conditional_P003L2( IGxContext context ,
                                           long AV9Folio ,
                                           String AV12SiiEstado ,
                                           DateTime AV11FchEmisHasta ,
                                           String AV13RznSocRecep ,
                                           short AV15UsrPerfil )
    {
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       // One flag per parameter of prmP003L2; a 1 marks a parameter whose condition was not added.
       // Slots 0 and 1 (country and start date) are never flagged, because their conditions are
       // always present.
       short[] GXv_int1 = new short[6];
       scmdbuf = "SELECT [tbCountry], [TipoDTE], [Folio], [FchEmis], [RutRecep], [RznSocRecep], [SiiEstado], [GuiaChasis], [MntTotal], [SiiUsrDealer] FROM [DTESii] WITH (NOLOCK)";
       AddWhere(sWhereString, "([tbCountry] = @AV8tbCountry and [TipoDTE] = 52)");
       AddWhere(sWhereString, "([FchEmis] >= @AV10FchEmis)");
       // A folio of 0 means any folio.
       if ( ! (0==AV9Folio) )
       {
          AddWhere(sWhereString, "([Folio] = @AV9Folio)");
       }
       else
       {
          GXv_int1[2] = 1;
       }
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SiiEstado)) )
       {
          AddWhere(sWhereString, "([SiiEstado] = @AV12SiiEstado)");
       }
       else
       {
          GXv_int1[3] = 1;
       }
       // DateTime.MinValue as the end date leaves the range open above.
       if ( ! (DateTime.MinValue==AV11FchEmisHasta) )
       {
          AddWhere(sWhereString, "([FchEmis] <= @AV11FchEmisHasta)");
       }
       else
       {
          GXv_int1[4] = 1;
       }
       // The like pattern is the padded lV13RznSocRecep from rlibro, so the name matches as a
       // prefix.
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13RznSocRecep)) )
       {
          AddWhere(sWhereString, "([RznSocRecep] like @lV13RznSocRecep)");
       }
       else
       {
          GXv_int1[5] = 1;
       }
       // Any other profile gets no dealer condition and sees the guides of all dealers.
       if ( AV15UsrPerfil == 3 )
       {
          AddWhere(sWhereString, "([SiiUsrDealer] = 'PCL')");
       }
       if ( AV15UsrPerfil == 4 )
       {
          AddWhere(sWhereString, "([SiiUsrDealer] = 'SCH')");
       }
       if ( AV15UsrPerfil == 5 )
       {
          AddWhere(sWhereString, "([SiiUsrDealer] = 'EXA')");
       }
       if ( AV15UsrPerfil == 6 )
       {
          AddWhere(sWhereString, "([SiiUsrDealer] = 'EXB')");
       }
       scmdbuf = scmdbuf + sWhereString;
       // Example: folio 0, blank state, no end date, blank name and profile 1 give only the
       // country/type and start-date conditions, with flags {0,0,1,1,1,1}.
       scmdbuf = scmdbuf + " ORDER BY [tbCountry], [TipoDTE], [Folio]";
       return new Object[] { scmdbuf, GXv_int1 } ;
    }

 }

}
