/*
 * Registers the USERCORE data store with no cursors, so getCursors returns an empty array and
 * getResults never has a row to copy.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// The UserCore store's part of SmsgXmlImporter: no statements.
   /// </summary>
   public class aleexmlxsmsg__usercore : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Empty because there is no cursor index to dispatch on.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "USERCORE";
      }

   }

}
