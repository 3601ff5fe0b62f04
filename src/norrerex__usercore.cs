/*
 * Data store helper for the USERCORE store that defines no queries. getCursors still runs
 * cursorDefinitions, which sets the static def to an empty array once, and then returns no
 * cursors. getResults has no cases, so it leaves any buffer untouched.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
  public class norrerex__usercore : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    static GeneXus.Data.NTier.ADO.CursorDef[] def;
    public GeneXus.Data.NTier.ICursor[] getCursors( )
    {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {  };
    }

    private void cursorDefinitions( )
    {
      #region Cursor definitions

      if ( def == null )
      {
         def = new GeneXus.Data.NTier.ADO.CursorDef[] {
          };
      }
      #endregion
    }

    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
      }
    }

    public override string getDataStoreName( )
    {
      return "USERCORE";
    }

  }

}
