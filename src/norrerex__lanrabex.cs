/*
 * Defines nine single-column SQL Server lookups and the code that copies their rows into caller
 * buffers. getCursors builds the shared static definition array on first use and wraps each entry
 * in a ForEachCursor, so a cursor's number is its position in that array. getResults uses the same
 * number to decide how to read column 1. The definition order and the getResults cases must
 * therefore change together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
  /// <summary>
  /// Data store helper for LANRABEX: nine read-only lookups, indexed 0 to 8, by vehicle, agent and
  /// branch.
  /// </summary>
  public class norrerex__lanrabex : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Shared by every instance and filled once by cursorDefinitions. getCursors indexes it
    /// directly, so it must hold nine entries in the order getResults expects.
    /// </summary>
    static GeneXus.Data.NTier.ADO.CursorDef[] def;
    public GeneXus.Data.NTier.ICursor[] getCursors( )
    {
      // Must run before the indexing below, because def stays null until this call builds it.
      cursorDefinitions();
      // Each position here becomes the cursor number passed to getResults. For example, cursor 4
      // wraps def[4], the AGENTELocales query that case 4 reads.
      return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[6])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[7])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]) };
    }

    private void cursorDefinitions( )
    {
      #region Cursor definitions

      // Builds the array only while def is null, so later calls and other instances reuse the
      // first array.
      if ( def == null )
      {
         // Entries 0, 7 and 8 share one Vista_GD query, entries 1, 3 and 5 share one AGENTE query,
         // and entries 2, 4 and 6 share one AGENTELocales query, all with NOLOCK. The agent code
         // and branch id parameters are nullable; the 3-character country and the 17-character VIN
         // are not.
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
          new GeneXus.Data.NTier.ADO.CursorDef("T000X6", "SELECT [Pais] AS tbCountry FROM dbo.[Vista_GD] WITH (NOLOCK) WHERE [Pais] = @tbCountry AND [vin] = @TagCHASIS ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@TagCHASIS",GXType.Char,17,0)},1, GxCacheFrequency.OFF, true, true), new GeneXus.Data.NTier.ADO.CursorDef("T000X11", "SELECT [RZAGENTE] FROM dbo.[AGENTE] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}  },1, GxCacheFrequency.OFF, true, true), new GeneXus.Data.NTier.ADO.CursorDef("T000X12", "SELECT [AgenteDirDest] FROM dbo.[AGENTELocales] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}  ,new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}  },1, GxCacheFrequency.OFF, true, true), new GeneXus.Data.NTier.ADO.CursorDef("T000X18", "SELECT [RZAGENTE] FROM dbo.[AGENTE] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}  },1, GxCacheFrequency.OFF, true, true), new GeneXus.Data.NTier.ADO.CursorDef("T000X19", "SELECT [AgenteDirDest] FROM dbo.[AGENTELocales] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}  ,new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}  },1, GxCacheFrequency.OFF, true, true), new GeneXus.Data.NTier.ADO.CursorDef("T000X26", "SELECT [RZAGENTE] FROM dbo.[AGENTE] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}  },1, GxCacheFrequency.OFF, true, true), new GeneXus.Data.NTier.ADO.CursorDef("T000X27", "SELECT [AgenteDirDest] FROM dbo.[AGENTELocales] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}  ,new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}  },1, GxCacheFrequency.OFF, true, true), new GeneXus.Data.NTier.ADO.CursorDef("T000X31", "SELECT [Pais] AS tbCountry FROM dbo.[Vista_GD] WITH (NOLOCK) WHERE [Pais] = @tbCountry AND [vin] = @TagCHASIS ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@TagCHASIS",GXType.Char,17,0)},1, GxCacheFrequency.OFF, true, true), new GeneXus.Data.NTier.ADO.CursorDef("T000X43", "SELECT [Pais] AS tbCountry FROM dbo.[Vista_GD] WITH (NOLOCK) WHERE [Pais] = @tbCountry AND [vin] = @TagCHASIS ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.Char,3,0) ,new ParDef("@TagCHASIS",GXType.Char,17,0)},1, GxCacheFrequency.OFF, true, true)
          };
      }
      #endregion
    }

    /// <summary>
    /// Copies column 1 of the current row into buf. buf[0] must be a String[], and for the agent
    /// and branch lookups buf[1] must be a bool[] that receives the null flag. A number outside 0
    /// to 8 matches no case and leaves buf unchanged.
    /// </summary>
    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
            // The Vista_GD lookup returns only the matched country code, read with length 3. A row
            // shows that the country and VIN pair exists; no null flag is set.
            case 0 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
            // RZAGENTE is read with length 80, and its null state goes to buf[1] so the caller can
            // see whether the column was null.
            case 1 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 80);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
            // AgenteDirDest is read with length 70, in the same way as cases 4 and 6.
            case 2 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 70);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
            case 3 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 80);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
            case 4 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 70);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
            case 5 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 80);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
            case 6 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 70);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
            // Cases 7 and 8 read exactly like case 0 because they run the same query.
            case 7 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
            case 8 :
                   ((String[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
      }
    }

    public override string getDataStoreName( )
    {
      return "LANRABEX";
    }

  }

}
