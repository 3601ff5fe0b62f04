/*
 * Declares the USERCORE data store helper, which has no statements. getCursors calls
 * cursorDefinitions, which stores an empty def array once, and then returns an empty cursor array.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using GeneXus;
   public class creacabeceradte__usercore : GeneXus.Data.NTier.DataStoreHelperBase
								, GeneXus.Data.NTier.IDataStoreHelper
   {
	    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	    public GeneXus.Data.NTier.ICursor[] getCursors() {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
		      };
	    }

	    private void cursorDefinitions() {
			if (def == null)
			{
			       def = new GeneXus.Data.NTier.ADO.CursorDef[] {
  };
		   }
	    }

	    /// <summary>
	    /// No cursors exist, so any index passed here leaves buf unchanged.
	    /// </summary>
	    public void getResults( int cursor ,
		                      GeneXus.Data.NTier.IFieldGetter rslt,
		                      Object[] buf )
	    {
		}

	    public override string getDataStoreName()
		{
		    return "USERCORE";
		}

   }

}
