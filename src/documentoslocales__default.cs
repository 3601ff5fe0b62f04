/*
 * Supplies the SQL and row reading for eight cursors of a local documents listing.
 * getDynamicStatement builds three of them (H00083, H00084, H00087) per call from the filter
 * values. It adds a WHERE clause only for filters that are set and flags the parameters left out.
 * The other five are fixed statements in def. getCursors ensures def exists and wraps each
 * definition in a ForEachCursor whose position is the cursor number. getResults then unpacks a
 * fetched row into buf, one value per one-element array, with a null flag after each nullable
 * column.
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
   /// The SQL of the local documents' panel documentoslocales: the document types of the rows' type
   /// list (H00082), the documents of a type (H00083) and their count (H00084), the country's
   /// parameter row (H00085), the equivalences (H00086), the types of the type filter (H00087) and a
   /// document's stored files (H00088 with its PDF, H00089 whether it has a row).
   /// </summary>
   public class documentoslocales__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The country's documents of the type; of the folio and the state when those are set, issued
      /// from FchEmis on when it is set; the latest first. The user's name is ERPUsuario's
      /// (SiiUsrALias). H00084 counts them.
      /// </summary>
      protected Object[] conditional_H00083( IGxContext context ,
                                             bool count ,
                                             long AV17Folio ,
                                             String AV50SiiEstado ,
                                             DateTime AV15FchEmis )
      {
         // Clauses collect here and are appended after the FROM text, for both the row query and
         // the count.
         StringBuilder sWhereString = new StringBuilder();
         String scmdbuf;
         // One flag per parameter of prmH00083, in its order (country, type, folio, state, date);
         // an entry set to 1 marks a parameter whose marker the built text does not contain.
         short[] GXv_int1 = new short[5];
         String sSelectString = " T1.[SiiUsrDealer], T1.[SiiCode], T2.[UsrName] AS SiiUsrALias, T1.[SiiUsrCross], T1.[SiiEstado], T1.[FchEmis], T1.[MntTotal], T1.[RznSocRecep], T1.[Folio], T1.[TipoDTE], T1.[tbCountry], T1.[FolioInterno]";
         // The LEFT JOIN keeps a document whose SiiUsrCross matches no user; its SiiUsrALias then
         // reads as null.
         String sFromString = " FROM ([DTESii] T1 WITH (NOLOCK) LEFT JOIN [ERPUsuario] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[UsrCod] = T1.[SiiUsrCross])";
         // Country and type are always filtered, so positions 0 and 1 are never flagged.
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV52tbCountry and T1.[TipoDTE] = @AV55TipoDTE)");
         // A folio of 0 means no folio filter.
         if ( ! (0==AV17Folio) )
         {
            AddWhere(sWhereString, "(T1.[Folio] = @AV17Folio)");
         }
         else
         {
            // Example: folio 0, a blank state and DateTime.MinValue leave only the country and
            // type clause and give flags {0,0,1,1,1}. Folio 1234 with the rest unset gives
            // {0,0,0,1,1}.
            GXv_int1[2] = 1;
         }
         // Trimming first makes a state of only spaces count as unset, like an empty one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV50SiiEstado)) )
         {
            AddWhere(sWhereString, "(T1.[SiiEstado] = @AV50SiiEstado)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // DateTime.MinValue leaves the date unfiltered; any other date keeps documents issued on
         // or after it.
         if ( ! (DateTime.MinValue==AV15FchEmis) )
         {
            AddWhere(sWhereString, "(T1.[FchEmis] >= @AV15FchEmis)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The count has no column list and no ORDER BY, only the same FROM and WHERE, so it
         // counts exactly the rows the list query would return.
         if ( count )
         {
            scmdbuf = "SELECT COUNT(*)" + sFromString + sWhereString;
         }
         else
         {
            // Latest issue date first; among documents of the same date, the higher folio comes
            // first.
            scmdbuf = "SELECT" + sSelectString + sFromString + sWhereString + " ORDER BY T1.[FchEmis] DESC, T1.[Folio] DESC";
         }
         // The caller receives the SQL text and the flag array together.
         return new Object[] { scmdbuf, GXv_int1 } ;
      }

      /// <summary>
      /// The country's active document types (InvoiceStatus 0) with their descriptions; only the
      /// type the filter starts from, when it is set.
      /// </summary>
      protected Object[] conditional_H00087( IGxContext context ,
                                             short AV55TipoDTE )
      {
         StringBuilder sWhereString = new StringBuilder();
         // Flags for prmH00087's two parameters; only the type at position 1 can be left out.
         short[] GXv_int2 = new short[2];
         String scmdbuf = "SELECT T1.[InvoiceSiglaSII], T1.[tbCountry], T1.[InvoiceStatus], T2.[InvoiceSiglaDescripcion] FROM ([TiposDocumentos] T1 WITH (NOLOCK) LEFT JOIN [SIICodigosDocumentos] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII])";
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV52tbCountry)");
         AddWhere(sWhereString, "(T1.[InvoiceStatus] = 0)");
         // A type of 0 lists every active type of the country.
         if ( ! (0==AV55TipoDTE) )
         {
            AddWhere(sWhereString, "(T1.[InvoiceSiglaSII] = @AV55TipoDTE)");
         }
         else
         {
            GXv_int2[1] = 1;
         }
         // Ordered by SII code whether or not the type filter applies.
         scmdbuf = scmdbuf + sWhereString + " ORDER BY T1.[InvoiceSiglaSII]";
         return new Object[] { scmdbuf, GXv_int2 } ;
      }

      /// <summary>
      /// Cursors 1, 2 and 5 get SQL built from dynConstraints; every other cursor goes to the base
      /// class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
               case 2 :
                  // Cursors 1 and 2 share one builder, and cursor 2 (H00084) asks for the count.
                  // dynConstraints[1] to [3] must hold a boxed long, a string and a DateTime, or
                  // the casts throw; index 0 is not read.
                  return conditional_H00083(context, cursor == 2, (long)dynConstraints[1] , (String)dynConstraints[2] , (DateTime)dynConstraints[3] );
               case 5 :
                  // Cursor 5 (H00087) reads only the type, which must be a boxed short.
                  return conditional_H00087(context, (short)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // Builds def on first use; the indexing below needs it.
         cursorDefinitions();
         // Position is the cursor number used by getDynamicStatement and getResults: 1 is H00083,
         // 2 is H00084, 5 is H00087.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
    }

    /// <summary>
    /// Shared by all instances and filled only once, while it is null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Country only; H00085 reuses this list too.
          Object[] prmH00082;
          prmH00082 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0)
          };
          Object[] prmH00083;
          // All five parameters are declared even when filters are unset; conditional_H00083's
          // flags mark the ones the built text leaves out. H00084 reuses this list, so the count
          // binds the same values.
          prmH00083 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV55TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV17Folio",GXType.Int64,10,0) ,
          new ParDef("@AV50SiiEstado",GXType.NChar,2,0) ,
          new ParDef("@AV15FchEmis",GXType.Date,8,0)
          };
          // H00086 reads the whole Equivalencias table, so it takes no parameters.
          Object[] prmH00086;
          prmH00086 = new Object[] {
          };
          Object[] prmH00087;
          prmH00087 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV55TipoDTE",GXType.Int16,3,0)
          };
          // Shared by H00088 and H00089, which match the same document by country, type, invoice
          // number and SII number.
          Object[] prmH00088;
          prmH00088 = new Object[] {
          new ParDef("@AV52tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV7InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@AV5InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@AV6InvoiceNumberSII",GXType.NChar,20,0)
          };
          // The SQL of H00083, H00084 and H00087 comes from getDynamicStatement for cursors 1, 2
          // and 5.
          def= new CursorDef[] {
              new CursorDef("H00082", "SELECT [InvoiceSiglaSII], [InvoiceSiglaDescripcion], [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry ORDER BY [InvoiceSiglaDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00082,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00083", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00083,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00084", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00083,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00085", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParRutaProceso], [ParSistemaID] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [ParCodigo] = 1 ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00082,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00086", "SELECT [EquiValor], [EquiLetra], [EquiSinLetra] FROM [Equivalencias] WITH (NOLOCK) ORDER BY [EquiValor] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00086,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00087", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00087,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00088", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [InvoiceType] = @AV7InvoiceType and [InvoiceNumber] = @AV5InvoiceNumber and [SAPNumber] = @AV6InvoiceNumberSII ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00088,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H00089", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV52tbCountry and [InvoiceType] = @AV7InvoiceType and [InvoiceNumber] = @AV5InvoiceNumber and [SAPNumber] = @AV6InvoiceNumberSII ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00088,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// buf must match the cursor's column layout; a cursor number without a case leaves buf
    /// untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // H00082: SII code, nullable description and the 3-character country.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 3);
                return;
             // H00083 row: twelve columns into slots 0 to 20. Folio (slot 16), TipoDTE (17) and
             // tbCountry (18) have no null flag; every other column, including the name from the
             // LEFT JOIN, is followed by one.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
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
                ((long[]) buf[16])[0] = rslt.getLong(9);
                ((short[]) buf[17])[0] = rslt.getShort(10);
                ((String[]) buf[18])[0] = rslt.getString(11, 3);
                ((long[]) buf[19])[0] = rslt.getLong(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                return;
             // H00084: the single COUNT(*), read as a long.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // H00085: ParCodigo and tbCountry without flags, then five varchar columns, each
             // followed by its flag.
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
             // H00086: EquiValor, EquiLetra and EquiSinLetra, all three nullable.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((String[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                return;
             // H00087: SII code, country, status and description; the description is null when the
             // LEFT JOIN finds no SIICodigosDocumentos row.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 3);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((String[]) buf[5])[0] = rslt.getVarchar(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                return;
             // H00088: the keys are read as 20- and 3-character strings and the XML as a varchar.
             // For SAPSIGPDF the slot gets the string getBLOBFile returns, requested with the pdf
             // extension.
             case 6 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 20);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getBLOBFile(6, "pdf", "");
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                return;
             // H00089 stops after SAPSIIXML and reads no PDF.
             case 7 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 20);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getVarchar(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                return;
       }
    }

 }

}
