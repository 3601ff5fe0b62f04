/*
 * Describes three SQL Server statements for one program and copies the query's columns into caller
 * buffers. getCursors builds the static definition table on first use and wraps entry 0 as a
 * row-reading cursor and entries 1 and 2 as write cursors, so the cursor numbers a caller uses are
 * indexes into def. Parameters are declared by name with ParDef to match the @ markers in the SQL
 * text, and only the query has a getResults case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of copiapdfgd: the country's PDF and FTP parameters (P000Y2), the update of a
   /// document's signed PDF (P000Y3) and the insert of a new SAPDocumentos row when the update
   /// found none (P000Y4).
   /// </summary>
   public class copiapdfgd__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so every instance shares one table; the null check in cursorDefinitions builds it on
    /// the first call only.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000Y2;
          // The query's only argument is the country code, bound as fixed three-character text.
          prmP000Y2 = new Object[] {
          new ParDef("@AV38tbCountry",GXType.NChar,3,0)
          };
          Object[] prmP000Y3;
          // The order follows the UPDATE text: the PDF blob first, then the four key values of the
          // WHERE clause. The blob is nullable, so NULL can be stored as well as content.
          prmP000Y3 = new Object[] {
          new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@AV38tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV25InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@AV22InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@AV23InvoiceNumberSII",GXType.NChar,20,0)
          };
          Object[] prmP000Y4;
          prmP000Y4 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@SAPNumber",GXType.NChar,20,0) ,
          new ParDef("@SAPEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true}
          };
          // ParCodigo = 1 limits the result to one parameter set per country. NOLOCK reads without
          // taking shared locks, and caching is off, so each execution queries the table.
          def= new CursorDef[] {
              new CursorDef("P000Y2", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV38tbCountry and [ParCodigo] = 1 ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Y2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000Y3", "UPDATE [SAPDocumentos] SET [SAPSIGPDF]=@SAPSIGPDF  WHERE [tbCountry] = @AV38tbCountry and [InvoiceType] = @AV25InvoiceType and [InvoiceNumber] = @AV22InvoiceNumber and [SAPNumber] = @AV23InvoiceNumberSII", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000Y3)
             ,new CursorDef("P000Y4", "INSERT INTO [SAPDocumentos]([tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber], [SAPEstado], [SAPSIGPDF]) VALUES(@tbCountry, @InvoiceType, @InvoiceNumber, @SAPNumber, @SAPEstado, @SAPSIGPDF)", GxErrorMask.GX_NOMASK,prmP000Y4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 and 2 are keys and get no null flag. For each later column k, the value
             // goes to buf[2k-4] and its null flag to buf[2k-3]. For example, ParFTPPdfServer
             // (column 6) fills buf[8] and buf[9]. The length passed to getString caps the text
             // read.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getString(3, 150);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 150);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 150);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getString(6, 100);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((string[]) buf[10])[0] = rslt.getString(7, 20);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 20);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getString(9, 150);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                // Cursors 1 and 2 return no rows, so they need no case; for any cursor number not
                // listed, buf is left as it was.
                return;
       }
    }

 }

}
