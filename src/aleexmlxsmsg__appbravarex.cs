/*
 * Gives the AppBravarex data store the one statement this program runs there. Cursor 0 updates the
 * ACTAENTREGA row whose FGNR matches, setting the invoice date, invoice number and HDL. It returns
 * no rows, so there is nothing to read back.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the AppBravarex store's SQL of SmsgXmlImporter: cursor 0 writes the invoice date,
   /// number and dealer code into the delivery record of a chassis.
   /// </summary>
   public class aleexmlxsmsg__appbravarex : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001P18;
            // The three SET values come first, each nullable so it can be written as NULL. The
            // FGNR key comes last, as in the statement text, and must be given.
            prmP001P18 = new Object[] {
            new ParDef("@Acta_CEDT_FchFactura",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@Acta_CEDT_NroFactura",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@Acta_CEDT_HDL",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("@AV43fgnr",GXType.NVarChar,30,0)
            };
            def= new CursorDef[] {
                new CursorDef("P001P18", "UPDATE [ACTAENTREGA] SET [Acta_CEDT_FchFactura]=@Acta_CEDT_FchFactura, [Acta_CEDT_NroFactura]=@Acta_CEDT_NroFactura, [Acta_CEDT_HDL]=@Acta_CEDT_HDL  WHERE [FGNR] = @AV43fgnr", GxErrorMask.GX_NOMASK,prmP001P18)
            };
         }
      }

      /// <summary>
      /// Empty because the only cursor is an UPDATE, which yields no rows to copy.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "APPBRAVAREX";
      }

   }

}
