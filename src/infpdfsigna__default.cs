/*
 * Defines one read query that finds a stored document row by four key columns and maps its columns
 * into buffers the caller supplies. getCursors builds the cursor definitions on first use and
 * wraps them in one for-each cursor. getResults then copies the current row into the buffer array
 * by position.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class infpdfsigna__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00262;
            prmH00262 = new Object[] {
            new ParDef("@AV26tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV14InvoiceType",GXType.NChar,20,0) ,
            new ParDef("@AV12InvoiceNumber",GXType.NChar,20,0) ,
            new ParDef("@AV22SAPNumber",GXType.NChar,20,0)
            };
            // The four parameters bind in the order of the WHERE clause, and the ORDER BY uses the
            // same key columns.
            def= new CursorDef[] {
                new CursorDef("H00262", "SELECT [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV26tbcountry and [InvoiceType] = @AV14InvoiceType and [InvoiceNumber] = @AV12InvoiceNumber and [SAPNumber] = @AV22SAPNumber ORDER BY [tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00262, 1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffers 0 to 3 receive the key columns in select order. Buffers 5 and 7 hold the
               // null flags of the text column and the file column read just before them.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((string[]) buf[4])[0] = rslt.getString(5, 200);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getBLOBFile(6, "pdf", "");
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  break;
         }
      }

   }

}
