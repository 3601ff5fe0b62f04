/*
 * Supplies the eleven cursors of pcerrarfolios. getCursors wraps the definitions in index order,
 * reads as ForEachCursor and writes as UpdateCursor, so the number a caller passes picks both the
 * SQL and the getResults branch. The selects share one FROM/WHERE fragment and one ordering. Both
 * inserts share one statement, and both start-date updates share another, so editing a shared
 * string changes several cursors at once.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of pcerrarfolios. The ranges of a country whose document type is valid before the
   /// SII (as aexcelfolios takes them), in the folio states that pfolio and the folio pages keep
   /// (0 active, 1 blocked: pfolio's when the range runs out, 2 unused, 3 closed):
   /// P001R2 (0) the blocked ones, which pass one dates, records the unused folios of and closes
   /// (P001R3 the unused folio, P001R4 the state and dates); P001R5 (3) the active ones with no start
   /// date, given one (P001R6); P001R7 (5) the active ones, whose unused folios up to the last used
   /// are recorded (P001R8); P001R9 (7) the closed ones that pass one dated with its placeholder
   /// (2001-01-01) for want of a first document, dated again (P001R10). P001R11 (9) reads the issued
   /// document of a folio, P001R12 (10) writes its dealer user.
   /// </summary>
   public class pcerrarfolios__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number. Cursors 0, 3, 5, 7 and 9 return rows, and
      /// the rest only write, which is why getResults has branches only for the reading cursors.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static and built on first use, so every instance shares the same definitions.
       if ( def == null )
       {
          // The country is the only parameter of sFrom. That is why P001R5, P001R7 and P001R9
          // reuse this array as well as P001R2.
          Object[] prmP001R2;
          prmP001R2 = new Object[] {
          new ParDef("@AV10tbCountry",GXType.NChar,3,0)
          };
          // These are the five key columns of a range plus the unused folio, in the order of
          // sInsert's VALUES. P001R3 and P001R8 both use this array.
          Object[] prmP001R3;
          prmP001R3 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@SistemaID",GXType.NVarChar,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0) ,
          new ParDef("@FolioNoUsado",GXType.Int64,10,0)
          };
          // The three nullable values being set come first, then the five-column key of the range,
          // matching the order in P001R4's statement.
          Object[] prmP001R4;
          prmP001R4 = new Object[] {
          new ParDef("@FolioEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@FolioFechaInicial",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@FolioFechaFinal",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@SistemaID",GXType.NVarChar,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // This array is shared by P001R6 and P001R10, which both run sUpdate: the new start
          // date, then the range key.
          Object[] prmP001R6;
          prmP001R6 = new Object[] {
          new ParDef("@FolioFechaInicial",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@SistemaID",GXType.NVarChar,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@FolioInicial",GXType.Int64,10,0) ,
          new ParDef("@FolioFinal",GXType.Int64,10,0)
          };
          // These parameters pick one DTESii row by country, document type and folio.
          Object[] prmP001R11;
          prmP001R11 = new Object[] {
          new ParDef("@AV10tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV11TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV8Folio",GXType.Int64,10,0)
          };
          // The new dealer user comes first as nullable NChar(10), then the three-column key of
          // DTESii.
          Object[] prmP001R12;
          prmP001R12 = new Object[] {
          new ParDef("@SiiUsrDealer",GXType.NChar,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Int64,10,0)
          };
          // The range rows are read with UPDLOCK, which holds update locks on them. The code table
          // is joined with NOLOCK, and only types whose InvoiceSiglaValidoSII is 1 are kept. Each
          // select appends its own state filter starting with AND.
          string sFrom = " FROM ([FoliosDocumentos] T1 WITH (UPDLOCK) INNER JOIN [SIICodigosDocumentos] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII]) WHERE (T1.[tbCountry] = @AV10tbCountry) AND (T2.[InvoiceSiglaValidoSII] = 1)";
          // Rows come back ordered by the full five-column key of a range.
          string sOrder = " ORDER BY T1.[tbCountry], T1.[SistemaID], T1.[InvoiceSiglaSII], T1.[FolioInicial], T1.[FolioFinal] ";
          // Only the key and the unused folio come from parameters. Reason and user are empty
          // strings, the date is 1753-01-01 (style 112 is yyyymmdd) and the state is 0.
          string sInsert = "INSERT INTO [FoliosDocumentosFolioNo]([tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioNoUsado], [FolioNoMotivo], [FolioNoFecha], [FolioNoUsuario], [FolioNoEstado]) VALUES(@tbCountry, @SistemaID, @InvoiceSiglaSII, @FolioInicial, @FolioFinal, @FolioNoUsado, '', convert( DATETIME, '17530101', 112 ), '', 0)";
          // Only the start date is set, on the row matched by all five key columns.
          string sUpdate = "UPDATE [FoliosDocumentos] SET [FolioFechaInicial]=@FolioFechaInicial  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal";
          // P001R5 treats a null start date and a 1753-01-01 start date alike as missing. P001R9
          // matches closed ranges whose start date is exactly 2001-01-01. P001R11 reads DTESii
          // with UPDLOCK, so the row stays locked for the P001R12 update that follows.
          def= new CursorDef[] {
              new CursorDef("P001R2", "SELECT T1.[FolioFinal], T1.[FolioInicial], T1.[InvoiceSiglaSII], T1.[SistemaID], T1.[tbCountry], T2.[InvoiceSiglaValidoSII], T1.[FolioUsado], T1.[FolioEstado], T1.[FolioCritico], T1.[FolioFechaInicial], T1.[FolioFechaFinal]" + sFrom + " AND (T1.[FolioEstado] = 1)" + sOrder,true, GxErrorMask.GX_NOMASK, false, this,prmP001R2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001R3", sInsert, GxErrorMask.GX_NOMASK,prmP001R3)
             ,new CursorDef("P001R4", "UPDATE [FoliosDocumentos] SET [FolioEstado]=@FolioEstado, [FolioFechaInicial]=@FolioFechaInicial, [FolioFechaFinal]=@FolioFechaFinal  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK,prmP001R4)
             ,new CursorDef("P001R5", "SELECT T1.[tbCountry], T1.[FolioEstado], T2.[InvoiceSiglaValidoSII], T1.[FolioFechaInicial], T1.[FolioCritico], T1.[SistemaID], T1.[InvoiceSiglaSII], T1.[FolioInicial], T1.[FolioFinal]" + sFrom + " AND (T1.[FolioEstado] = 0) AND (T1.[FolioFechaInicial] IS NULL or T1.[FolioFechaInicial] = convert( DATETIME, '17530101', 112 ))" + sOrder,true, GxErrorMask.GX_NOMASK, false, this,prmP001R2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001R6", sUpdate, GxErrorMask.GX_NOMASK,prmP001R6)
             ,new CursorDef("P001R7", "SELECT T1.[FolioFinal], T1.[FolioInicial], T1.[InvoiceSiglaSII], T1.[SistemaID], T1.[tbCountry], T2.[InvoiceSiglaValidoSII], T1.[FolioUsado], T1.[FolioEstado], T1.[FolioCritico]" + sFrom + " AND (T1.[FolioEstado] = 0)" + sOrder,true, GxErrorMask.GX_NOMASK, false, this,prmP001R2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001R8", sInsert, GxErrorMask.GX_NOMASK,prmP001R3)
             ,new CursorDef("P001R9", "SELECT T1.[tbCountry], T1.[FolioEstado], T2.[InvoiceSiglaValidoSII], T1.[FolioFechaInicial], T1.[FolioCritico], T1.[SistemaID], T1.[InvoiceSiglaSII], T1.[FolioInicial], T1.[FolioFinal]" + sFrom + " AND (T1.[FolioEstado] = 3) AND (T1.[FolioFechaInicial] = convert( DATETIME, '20010101', 112 ))" + sOrder,true, GxErrorMask.GX_NOMASK, false, this,prmP001R2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001R10", sUpdate, GxErrorMask.GX_NOMASK,prmP001R6)
             ,new CursorDef("P001R11", "SELECT [Folio], [TipoDTE], [tbCountry], [FchEmis], [SiiUsrDealer] FROM [DTESii] WITH (UPDLOCK) WHERE [tbCountry] = @AV10tbCountry and [TipoDTE] = @AV11TipoDTE and [Folio] = @AV8Folio ORDER BY [tbCountry], [TipoDTE], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmP001R11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P001R12", "UPDATE [DTESii] SET [SiiUsrDealer]=@SiiUsrDealer  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [Folio] = @Folio", GxErrorMask.GX_NOMASK,prmP001R12)
          };
       }
    }

    /// <summary>
    /// Called for each fetched row with the cursor number. Each branch copies the columns in select
    /// order into buf. Every nullable column is followed by a bool slot holding wasNull, so the
    /// caller can tell null from zero or an empty date.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // P001R2's eleven columns fill 17 slots. The two folio bounds, type, system and
             // country take slots 0 to 4 with no null flags. The six remaining columns each take a
             // value slot and a flag slot, from FolioUsado in slots 7 and 8 to FolioFechaFinal in
             // slots 15 and 16.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((long[]) buf[7])[0] = rslt.getLong(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((short[]) buf[9])[0] = rslt.getShort(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((long[]) buf[11])[0] = rslt.getLong(9);
                ((bool[]) buf[12])[0] = rslt.wasNull(9);
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(10);
                ((bool[]) buf[14])[0] = rslt.wasNull(10);
                ((DateTime[]) buf[15])[0] = rslt.getGXDate(11);
                ((bool[]) buf[16])[0] = rslt.wasNull(11);
                return;
             // P001R5 and P001R9 select the same nine columns in the same order, so they share
             // this branch.
             case 3 :
             // The country goes in slot 0, the four nullable columns in value/flag pairs in slots
             // 1 to 8, and the system, type and folio bounds in slots 9 to 12 with no flags.
             case 7 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((long[]) buf[7])[0] = rslt.getLong(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((String[]) buf[9])[0] = rslt.getVarchar(6);
                ((short[]) buf[10])[0] = rslt.getShort(7);
                ((long[]) buf[11])[0] = rslt.getLong(8);
                ((long[]) buf[12])[0] = rslt.getLong(9);
                return;
             // P001R7 selects P001R2's columns without the two dates, so this branch matches case
             // 0 up to slot 12: 13 slots in all.
             case 5 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((long[]) buf[7])[0] = rslt.getLong(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((short[]) buf[9])[0] = rslt.getShort(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((long[]) buf[11])[0] = rslt.getLong(9);
                ((bool[]) buf[12])[0] = rslt.wasNull(9);
                return;
             // The folio, type and country have no null flags. FchEmis and SiiUsrDealer each get
             // one, and the dealer is read as a fixed ten-character string, the width P001R12
             // writes.
             case 9 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getString(5, 10);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
       }
    }

 }

}
