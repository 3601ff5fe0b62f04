/*
 * Defines the five statements prejuntapdf runs: three reads wrapped as for-each cursors, and an
 * update and an insert on SAPDocumentos wrapped as update cursors, all in the index order the
 * procedure executes them. The definitions go into a static array built on first use. getResults
 * copies each read's single column into the buffer the procedure registered for that index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The SQL of prejuntapdf: the PDF folder of the country's parameters (P001K2), the group's
   /// guides (P001K3, as pcambiaestadodtemasivo reads them), a guide's kept PDF (P001K4), and the
   /// group's joined PDF kept (P001K5 update, else P001K6 insert, as copiapdfgd keeps a guide's).
   /// </summary>
   public class prejuntapdf__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built once and then reused by every instance.
       if ( def == null )
       {
          Object[] prmP001K2;
          prmP001K2 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.NChar,3,0)
          };
          Object[] prmP001K3;
          prmP001K3 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV9TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV10GrupoFolio",GXType.Int64,10,0)
          };
          Object[] prmP001K4;
          // InvoiceNumber and SAPNumber are separate NChar 20 parameters, but the procedure gives
          // both the same folio text.
          prmP001K4 = new Object[] {
          new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV14InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@AV13InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@AV13InvoiceNumberSII",GXType.NChar,20,0)
          };
          Object[] prmP001K5;
          // The blob parameter is marked InDB and receives the joined file's path from the
          // procedure; the key parameters follow it in WHERE order.
          prmP001K5 = new Object[] {
          new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV14InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@AV13InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@AV13InvoiceNumberSII",GXType.NChar,20,0)
          };
          Object[] prmP001K6;
          // SAPEstado and SAPSIGPDF are Nullable, so in the caller's array each is preceded by a
          // null flag, which the procedure passes as false.
          prmP001K6 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@SAPNumber",GXType.NChar,20,0) ,
          new ParDef("@SAPEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true}
          };
          // P001K2 reads the country's parameters row with ParCodigo 1. P001K3 keeps only chassis
          // with a folio above zero and GrupoChasisOk equal to 1, in TagCHASIS order, and that
          // order fixes the page order of the joined PDF. The reads use NOLOCK, so they can see
          // rows that other sessions have not yet committed.
          def= new CursorDef[] {
              new CursorDef("P001K2", "SELECT [ParRutaPDFGraba] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbCountry and [ParCodigo] = 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001K2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001K3", "SELECT [NorreRexFolio] FROM [NorreRexChasis] WITH (NOLOCK) WHERE ([tbCountry] = @AV8tbCountry and [TipoDTE] = @AV9TipoDTE and [GrupoFolio] = @AV10GrupoFolio) AND ([NorreRexFolio] > 0) AND ([GrupoChasisOk] = 1) ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001K3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001K4", "SELECT [SAPSIGPDF] FROM [SAPDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV8tbCountry and [InvoiceType] = @AV14InvoiceType and [InvoiceNumber] = @AV13InvoiceNumber and [SAPNumber] = @AV13InvoiceNumberSII ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001K4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001K5", "UPDATE [SAPDocumentos] SET [SAPSIGPDF]=@SAPSIGPDF  WHERE [tbCountry] = @AV8tbCountry and [InvoiceType] = @AV14InvoiceType and [InvoiceNumber] = @AV13InvoiceNumber and [SAPNumber] = @AV13InvoiceNumberSII", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001K5)
             ,new CursorDef("P001K6", "INSERT INTO [SAPDocumentos]([tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber], [SAPEstado], [SAPSIGPDF]) VALUES(@tbCountry, @InvoiceType, @InvoiceNumber, @SAPNumber, @SAPEstado, @SAPSIGPDF)", GxErrorMask.GX_NOMASK,prmP001K6)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor 0 gets the folder text, up to 150 characters; cursor 1 gets the chassis folio;
       // cursor 2 gets the kept PDF, which getBLOBFile returns as a file name with the pdf
       // extension. The update and insert cursors never reach this method.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 150);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getBLOBFile(1, "pdf", "");
                return;
       }
    }

 }

}
