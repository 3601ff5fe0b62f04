/*
 * Supplies the statements of the dispatch-guide list and copies their rows into the list's
 * buffers. Cursors 1 and 2 have no fixed SQL: getDynamicStatement routes both to
 * conditional_H00163. That method builds one WHERE from the filters and returns it either as a
 * paged SELECT or as a COUNT, so a page and its total can share one set of conditions. The other
 * cursors come from the static def array, built once by cursorDefinitions. getResults fills
 * per-cursor slot layouts that follow each SELECT's column order.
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
   /// The SQL of the guide list guiasdedespacho: the document types of the rows' type list (H00162),
   /// a page of the guides (H00163) and their count (H00164), the country's parameter row (H00165)
   /// and a guide's stored documents (H00166, H00167).
   /// </summary>
   public class guiasdedespacho__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The guides (type 52) of the country issued from FchEmis on; up to FchEmisHasta, of the
      /// folio, the state and the beginnings of the receiver, the user and the chassis when those are
      /// set. A dealer profile (3 PCL, 4 SCH, 5 EXA, 6 EXB, as aexcelguias and rlibro) sees only its
      /// own guides. The user's name is ERPUsuario's (SiiUsrALias). H00164 counts them.
      /// </summary>
      protected Object[] conditional_H00163( IGxContext context ,
                                             bool count ,
                                             long AV17Folio ,
                                             String AV50SiiEstado ,
                                             DateTime AV69FchEmisHasta ,
                                             String AV46RznSocRecep ,
                                             short AV59UsrPerfil ,
                                             String AV75SiiUsrCross ,
                                             String AV72GuiaChasis )
      {
         // Conditions are appended here by AddWhere, in the order of the steps below.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One flag per parameter of prmH00163, by position: 0 country, 1 FchEmis, 2 folio, 3
         // state, 4 end date, 5 to 7 the three LIKE texts, 8 to 11 paging. A flag set to 1 marks a
         // parameter whose condition was left out of the SQL.
         short[] GXv_int1 = new short[12];
         // getResults case 1 reads columns 1 to 13 in exactly this order.
         String sSelectString = " T1.[SiiUsrDealer], T1.[FolioInterno], T2.[UsrName] AS SiiUsrALias, T1.[SiiUsrCross], T1.[SiiEstado], T1.[FchEmis], T1.[MntTotal], T1.[GuiaChasis], T1.[RznSocRecep], T1.[Folio], T1.[TipoDTE], T1.[tbCountry], T1.[FolioGDMasivo]";
         // The LEFT JOIN keeps a guide whose SiiUsrCross has no ERPUsuario row in that country;
         // its SiiUsrALias is then NULL, which case 1 records in slot 5.
         String sFromString = " FROM ([DTESii] T1 WITH (NOLOCK) LEFT JOIN [ERPUsuario] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[UsrCod] = T1.[SiiUsrCross])";
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV52tbCountry and T1.[TipoDTE] = 52)");
         // Unlike the filters below, the start date has no off value: its condition is always
         // added.
         AddWhere(sWhereString, "(T1.[FchEmis] >= @AV15FchEmis)");
         // A folio of 0 means no folio filter; any other value selects that one folio.
         if ( ! (0==AV17Folio) )
         {
            AddWhere(sWhereString, "(T1.[Folio] = @AV17Folio)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // RTrim makes a state made only of blanks count as empty, so padded input adds no filter.
         // The three text filters below follow the same rule.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50SiiEstado)) )
         {
            AddWhere(sWhereString, "(T1.[SiiEstado] = @AV50SiiEstado)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // DateTime.MinValue means the end date is unset, and then the list has no upper date
         // bound.
         if ( ! (DateTime.MinValue==AV69FchEmisHasta) )
         {
            AddWhere(sWhereString, "(T1.[FchEmis] <= @AV69FchEmisHasta)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The test reads AV46RznSocRecep, while the SQL binds lV46RznSocRecep and compares it
         // with LIKE, so any pattern characters in that value take effect.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RznSocRecep)) )
         {
            AddWhere(sWhereString, "(T1.[RznSocRecep] like @lV46RznSocRecep)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Matched against the stored SiiUsrCross code, not against the joined user name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV75SiiUsrCross)) )
         {
            AddWhere(sWhereString, "(T1.[SiiUsrCross] like @lV75SiiUsrCross)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV72GuiaChasis)) )
         {
            AddWhere(sWhereString, "(T1.[GuiaChasis] like @lV72GuiaChasis)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // Profiles 3 to 6 each add one fixed dealer code; with profile 5, for example, only the
         // EXA condition is added. Any other profile adds no dealer condition. These codes are
         // literals, not parameters, so no flag in GXv_int1 changes.
         if ( AV59UsrPerfil == 3 )
         {
            AddWhere(sWhereString, "(T1.[SiiUsrDealer] = 'PCL')");
         }
         if ( AV59UsrPerfil == 4 )
         {
            AddWhere(sWhereString, "(T1.[SiiUsrDealer] = 'SCH')");
         }
         if ( AV59UsrPerfil == 5 )
         {
            AddWhere(sWhereString, "(T1.[SiiUsrDealer] = 'EXA')");
         }
         if ( AV59UsrPerfil == 6 )
         {
            AddWhere(sWhereString, "(T1.[SiiUsrDealer] = 'EXB')");
         }
         // count is true only for cursor 2. The total uses the same FROM and WHERE without paging,
         // which is why prmH00164 stops before the paging pair.
         if ( count )
         {
            scmdbuf = "SELECT COUNT(*)" + sFromString + sWhereString;
         }
         else
         {
            // The latest guides first; the page is rows GXPagingFrom2 to GXPagingTo2 of that order.
            scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER ( ORDER BY T1.[FchEmis] DESC, T1.[Folio] DESC ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= (CASE WHEN (@GXPagingTo2 < @GXPagingFrom2) THEN CAST(0x7FFFFFFFFFFFFFFF AS bigint) ELSE @GXPagingTo2 END) ORDER BY GX_ROW_NUMBER";
         }
         // When GXPagingTo2 is below GXPagingFrom2, the upper bound becomes the largest bigint. So
         // From 21 and To 0 give rows 21 onward, while From 21 and To 40 give twenty rows.
         return new Object[] { scmdbuf, GXv_int1 } ;
      }

      /// <summary>
      /// dynConstraints must hold folio, state, end date, receiver, profile, user and chassis in
      /// that order and with those types, or the unboxing casts throw.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
               case 2 :
                  return conditional_H00163(context, cursor == 2, (long)dynConstraints[0] , (String)dynConstraints[1] , (DateTime)dynConstraints[2] , (String)dynConstraints[3] , (short)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] );
         }
         // Every other cursor keeps its static SQL from def.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Six read-only cursors whose positions match the def entries and the getResults cases.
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
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Built once and shared by every instance; the SQL of cursors 1 and 2 comes from
    /// getDynamicStatement.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00162;
          prmH00162 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0)
          };
          // The paging pair is listed twice because the paged SQL names GXPagingFrom2 and
          // GXPagingTo2 twice each.
          Object[] prmH00163;
          prmH00163 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV15FchEmis",GXType.Date,8,0) ,
          new ParDef("@AV17Folio",GXType.Int64,10,0) ,
          new ParDef("@AV50SiiEstado",GXType.NChar,2,0) ,
          new ParDef("@AV69FchEmisHasta",GXType.Date,8,0) ,
          new ParDef("@lV46RznSocRecep",GXType.NChar,100,0) ,
          new ParDef("@lV75SiiUsrCross",GXType.NChar,30,0) ,
          new ParDef("@lV72GuiaChasis",GXType.NChar,20,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          Object[] prmH00164;
          prmH00164 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV15FchEmis",GXType.Date,8,0) ,
          new ParDef("@AV17Folio",GXType.Int64,10,0) ,
          new ParDef("@AV50SiiEstado",GXType.NChar,2,0) ,
          new ParDef("@AV69FchEmisHasta",GXType.Date,8,0) ,
          new ParDef("@lV46RznSocRecep",GXType.NChar,100,0) ,
          new ParDef("@lV75SiiUsrCross",GXType.NChar,30,0) ,
          new ParDef("@lV72GuiaChasis",GXType.NChar,20,0)
          };
          Object[] prmH00165;
          prmH00165 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0)
          };
          // Used by both document reads, which match the invoice type and number and compare
          // AV6InvoiceNumberSII with SAPNumber.
          Object[] prmH00166;
          prmH00166 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV7InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@AV5InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@AV6InvoiceNumberSII",GXType.NChar,20,0)
          };
          // H00165 takes the country's row with ParCodigo = 1. H00166 and H00167 run the same
          // statement under cursor numbers 4 and 5.
          def= new CursorDef[] {
              new CursorDef("H00162", "SELECT [InvoiceSiglaSII], [InvoiceSiglaDescripcion], [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry ORDER BY [InvoiceSiglaDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00162,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00163", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00163,26, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00164", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00164,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00165", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParRutaProceso], [ParSistemaID] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [ParCodigo] = 1 ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00165,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00166", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [InvoiceType] = @AV7InvoiceType and [InvoiceNumber] = @AV5InvoiceNumber and [SAPNumber] = @AV6InvoiceNumberSII ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00166,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H00167", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [InvoiceType] = @AV7InvoiceType and [InvoiceNumber] = @AV5InvoiceNumber and [SAPNumber] = @AV6InvoiceNumberSII ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00166,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies a fetched row into per-cursor slots; each nullable column fills a value slot and then
    /// a wasNull slot.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // H00162: type code, description with its null flag, and country.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 3);
                return;
             // A guide row: 13 columns into 23 slots, in sSelectString order. Folio, TipoDTE and
             // tbCountry, in slots 18 to 20, have no null flag, and FolioGDMasivo is read as an
             // int.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((String[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((String[]) buf[6])[0] = rslt.getVarchar(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((String[]) buf[8])[0] = rslt.getString(5, 2);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[10])[0] = rslt.getGXDate(6);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((long[]) buf[12])[0] = rslt.getLong(7);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((String[]) buf[14])[0] = rslt.getVarchar(8);
                ((bool[]) buf[15])[0] = rslt.wasNull(8);
                ((String[]) buf[16])[0] = rslt.getVarchar(9);
                ((bool[]) buf[17])[0] = rslt.wasNull(9);
                ((long[]) buf[18])[0] = rslt.getLong(10);
                ((short[]) buf[19])[0] = rslt.getShort(11);
                ((String[]) buf[20])[0] = rslt.getString(12, 3);
                ((int[]) buf[21])[0] = rslt.getInt(13);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                return;
             // The COUNT(*) of H00164 in one long slot.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // The parameter row: code, country and five text columns, each of the five with a
             // null flag.
             case 3 :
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
             // Both document reads share one layout. The sixth column is taken through getBLOBFile
             // with the extension pdf, and slot 6 receives the string that call returns.
             case 4 :
             case 5 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 20);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getBLOBFile(6, "pdf", "");
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
       }
    }

 }

}
