/*
 * Supplies masivogd's statements against the default store: four fixed queries and the group
 * query, whose WHERE clause is put together on each call. getDynamicStatement sends cursor 1 to
 * conditional_H001D4. That method returns the SQL text together with a flag array that marks with
 * 1 each parameter whose condition it left out. getCursors builds the static definitions once and
 * wraps each one in a read cursor. getResults copies the positioned row of any of the five cursors
 * into the caller's typed buffers, one slot per value plus a slot for each null flag.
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
   /// The SQL of the bulk groups' panel masivogd: the document types of the rows' type list
   /// (H001D2), the groups (H001D4), the country's parameter row (H001D6), a group's joined PDF
   /// (H001D7) and the guides of a group to send (H001D8).
   /// </summary>
   public class masivogd__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The groups of the country and type made from FchEmis on; up to FchEmisHasta, of the folio
      /// and the state when those are set. A dealer profile (3 to 6, as in the guide list) sees only
      /// its user's groups. The user's name is ERPUsuario's; GrupoCantidad, the group's valid
      /// chassis (the sum of GrupoChasisOk, as the group page norrerex has it). The agent's name filter
      /// is applied by the page as it reads the rows.
      /// </summary>
      protected Object[] conditional_H001D4( IGxContext context ,
                                             String AV67GrupoEstado ,
                                             long AV16Folio ,
                                             DateTime AV14FchEmisHasta ,
                                             short AV60UsrPerfil )
      {
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One flag per entry of prmH001D4, in the same order. Slots 0-2 (country, type, start
         // date) stay 0 because those conditions are always added; a slot is set to 1 when its
         // condition is skipped.
         short[] GXv_int1 = new short[7];
         // When a group has no NorreRexChasis rows, the LEFT JOIN yields null for the total, and
         // COALESCE turns it into 0.
         String sSelectString = " T1.[tbCountry], T1.[TipoDTE], T1.[UsrCod], T2.[UsrName], T1.[GrupoEstado], T1.[GrupoHora], T1.[GrupoFecha], T1.[AgenteLocalId], T1.[CODIGOAGENTE], T1.[GrupoFolio], COALESCE( T3.[GrupoCantidad], 0) AS GrupoCantidad";
         // Both joins are LEFT, so a group with no matching ERPUsuario row still appears, with
         // UsrName null. The subquery groups by country, type and folio, the same columns it joins
         // on, so it adds at most one row per group.
         String sFromString = " FROM (([NorreRex] T1 WITH (NOLOCK) LEFT JOIN [ERPUsuario] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[UsrCod] = T1.[UsrCod]) LEFT JOIN (SELECT SUM([GrupoChasisOk]) AS GrupoCantidad, [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRexChasis] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [GrupoFolio] ) T3 ON T3.[tbCountry] = T1.[tbCountry] AND T3.[TipoDTE] = T1.[TipoDTE] AND T3.[GrupoFolio] = T1.[GrupoFolio])";
         // Country, document type and the start date are filtered on every call, whatever the
         // other arguments hold.
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV54tbCountry and T1.[TipoDTE] = @AV57TipoDTE)");
         AddWhere(sWhereString, "(T1.[GrupoFecha] >= @AV13FchEmis)");
         // A state that is only blanks counts as unset, because RTrim leaves an empty string. No
         // state filter is added and flag 3 is set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67GrupoEstado)) )
         {
            AddWhere(sWhereString, "(T1.[GrupoEstado] = @AV67GrupoEstado)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // A folio of 0 means any folio. For example, passing 0 sets flag 4, and the query spans
         // all of the country's groups of that type from the start date on.
         if ( ! (0==AV16Folio) )
         {
            AddWhere(sWhereString, "(T1.[GrupoFolio] = @AV16Folio)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // DateTime.MinValue leaves the date range open at the top and sets flag 5.
         if ( ! (DateTime.MinValue==AV14FchEmisHasta) )
         {
            AddWhere(sWhereString, "(T1.[GrupoFecha] <= @AV14FchEmisHasta)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The bounds are inclusive. For example, profile 2 or 7 sets flag 6 and returns the
         // groups of every user.
         if ( ( AV60UsrPerfil >= 3 ) && ( AV60UsrPerfil <= 6 ) )
         {
            AddWhere(sWhereString, "(T1.[UsrCod] = @AV61Usuario)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Within each country and type, the descending GrupoFolio sort puts the highest folio
         // first.
         scmdbuf = "SELECT" + sSelectString + sFromString + sWhereString + " ORDER BY T1.[tbCountry], T1.[TipoDTE], T1.[GrupoFolio] DESC";
         // Element 0 is the SQL text and element 1 the flag array. getDynamicStatement passes this
         // pair back for cursor 1.
         return new Object[] { scmdbuf, GXv_int1 } ;
      }

      /// <summary>
      /// Only cursor 1 is built at run time. Its four constraint values must arrive in the order
      /// state, folio, end date, profile, with exactly those types, because they are cast straight
      /// from dynConstraints. A boxed value of another type, such as an int for the folio, makes
      /// the cast throw. All other cursor numbers go to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  return conditional_H001D4(context, (String)dynConstraints[0] , (long)dynConstraints[1] , (DateTime)dynConstraints[2] , (short)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Five read cursors, one per definition in def order; index 1 is the group query built by
      /// conditional_H001D4.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so every instance shares one set; it stays null until cursorDefinitions first fills
    /// it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The country alone, shared by the document-type list H001D2 and the parameter row
          // H001D6.
          Object[] prmH001D2;
          prmH001D2 = new Object[] {
          new ParDef("@AV54tbCountry",GXType.NChar,3,0)
          };
          // Every parameter the group query may use, in the order of the flag array. Entries 3 to
          // 6 are the optional ones that conditional_H001D4 can mark as left out.
          Object[] prmH001D4;
          prmH001D4 = new Object[] {
          new ParDef("@AV54tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV57TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV13FchEmis",GXType.Date,8,0) ,
          new ParDef("@AV67GrupoEstado",GXType.NChar,2,0) ,
          new ParDef("@AV16Folio",GXType.Int64,10,0) ,
          new ParDef("@AV14FchEmisHasta",GXType.Date,8,0) ,
          new ParDef("@AV61Usuario",GXType.NChar,30,0)
          };
          // Country, invoice type and invoice number select the SAPDocumentos rows; type and
          // number are fixed 20-character strings.
          Object[] prmH001D7;
          prmH001D7 = new Object[] {
          new ParDef("@AV54tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV71InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@AV69InvoiceNumber",GXType.NChar,20,0)
          };
          // Country, document type and group folio identify the group whose chassis H001D8 lists.
          Object[] prmH001D8;
          prmH001D8 = new Object[] {
          new ParDef("@AV54tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV57TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV65GrupoFolio",GXType.Int64,10,0)
          };
          // Cursor numbers follow this order: 0 H001D2, 1 H001D4, 2 H001D6, 3 H001D7, 4 H001D8.
          // H001D6 is fixed to ParCodigo 1. H001D8 skips chassis whose NorreRexFolio is not above
          // 0 or whose GrupoChasisOk is not 1.
          def= new CursorDef[] {
              new CursorDef("H001D2", "SELECT [InvoiceSiglaSII], [InvoiceSiglaDescripcion], [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV54tbCountry ORDER BY [InvoiceSiglaDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D2,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001D4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001D6", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParRutaProceso], [ParSistemaID] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV54tbCountry and [ParCodigo] = 1 ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001D7", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV54tbCountry and [InvoiceType] = @AV71InvoiceType and [InvoiceNumber] = @AV69InvoiceNumber ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H001D8", "SELECT [TagCHASIS], [NorreRexFolio], [GrupoChasisOk], [GrupoFolio], [TipoDTE], [tbCountry] FROM [NorreRexChasis] WITH (NOLOCK) WHERE ([tbCountry] = @AV54tbCountry and [TipoDTE] = @AV57TipoDTE and [GrupoFolio] = @AV65GrupoFolio) AND ([NorreRexFolio] > 0) AND ([GrupoChasisOk] = 1) ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001D8,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf. Each value goes to index 0 of its slot,
    /// and nullable columns are followed by a wasNull flag slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Document types: InvoiceSiglaSII as a short, the description as a variable-length
             // string with its flag, then the country.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 3);
                return;
             // A group row in 19 slots, in select order. tbCountry, TipoDTE and GrupoFolio come
             // without flags. UsrName in slot 4 is null when the LEFT JOIN found no user.
             // GrupoCantidad in slot 17 reads 0 for a group without chassis rows.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 30);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getString(5, 2);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((String[]) buf[8])[0] = rslt.getString(6, 8);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((String[]) buf[12])[0] = rslt.getString(8, 10);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((int[]) buf[14])[0] = rslt.getInt(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((long[]) buf[16])[0] = rslt.getLong(10);
                ((short[]) buf[17])[0] = rslt.getShort(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                return;
             // The parameter row: ParCodigo and country, then five variable-length strings, each
             // followed by its null flag.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((String[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((String[]) buf[10])[0] = rslt.getVarchar(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                return;
             // The three 20-character keys and the country come first without flags. The XML is
             // read as a variable-length string, and the PDF column through getBLOBFile with the
             // pdf extension into slot 6.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 20);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getBLOBFile(6, "pdf", "");
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
             // A chassis row: TagCHASIS at width 17, NorreRexFolio and GrupoChasisOk each with a
             // flag, then GrupoFolio, TipoDTE and country without flags.
             case 4 :
                ((String[]) buf[0])[0] = rslt.getString(1, 17);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((String[]) buf[7])[0] = rslt.getString(6, 3);
                return;
       }
    }

 }

}
