/*
 * Supplies the single cursor pvalidafolio opens: a TOP 1 read of FoliosDocumentos with NOLOCK,
 * where only whether a row comes back matters, so getResults copies just the country column into
 * the one-slot buffer the caller registered.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of pvalidafolio: the first range of the country and document
   /// type (FoliosDocumentos) that holds the given final folio.
   /// </summary>
   public class pvalidafolio__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static: built on the first getCursors call and then shared by every instance; the null check
    /// makes later calls reuse it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00VF2;
          prmP00VF2 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.Char,3,0) ,
          new ParDef("@AV10InvoiceSiglaSII",GXType.Int16,3,0) ,
          new ParDef("@AV9FolioFinal",GXType.Int64,10,0)
          };
          // The folio parameter is bound twice, as the upper bound for FolioInicial and the lower
          // bound for FolioFinal: folio 150 matches a 100–200 range but not a 160–300 one.
          def= new CursorDef[] {
              new CursorDef("P00VF2", "SELECT TOP 1 [tbCountry] FROM [FoliosDocumentos] WITH (NOLOCK) WHERE ([tbCountry] = @AV8tbCountry) AND ([InvoiceSiglaSII] = @AV10InvoiceSiglaSII) AND ([FolioInicial] <= @AV9FolioFinal) AND ([FolioFinal] >= @AV9FolioFinal) ",false, GxErrorMask.GX_NOMASK, false, this,prmP00VF2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
       }
    }

    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
