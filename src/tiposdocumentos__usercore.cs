/*
 * Data-layer helper for the USERCORE store; it defines no cursors, so it returns none and reads no
 * fields.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class tiposdocumentos__usercore : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         // The static array is shared by every instance and is built only once, on the first
         // getCursors call.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      /// <summary>
      /// Left empty because there is no cursor whose fields could be read.
      /// </summary>
      public void getResults( int cursor ,IFieldGetter rslt , Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "USERCORE";
      }

      void IDataStoreHelper.setParameters( int cursor , IFieldSetter stmt, Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
