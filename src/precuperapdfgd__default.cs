/*
 * Declares the five cursors of precuperapdfgd and copies the rows of its three read cursors into
 * buffers. Positions 2 and 3 are the update and the insert, so getResults has no case for them.
 * P001H6 repeats P001H3's SQL and reuses its parameter array prmP001H3, so case 1 and case 4 share
 * one mapping. The definitions are built on the first getCursors call and kept in a static field.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of precuperapdfgd: the country's PDF and FTP parameters (P001H2), the guides of
   /// the group's chassis (P001H3, again as P001H6 for the copy of each guide's PDF), the update of
   /// the group's merged PDF (P001H4) and the insert of its SAPDocumentos row when the update found
   /// none (P001H5).
   /// </summary>
   public class precuperapdfgd__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor number: 0 P001H2, 1 P001H3, 2 P001H4, 3 P001H5, 4 P001H6.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built only while def is null, then shared by all instances.
       if ( def == null )
       {
          Object[] prmP001H2;
          prmP001H2 = new Object[] {
          new ParDef("@AV36tbCountry",GXType.NChar,3,0)
          };
          Object[] prmP001H3;
          // Country, type and group folio select the chassis of one group; this array is also
          // bound to P001H6.
          prmP001H3 = new Object[] {
          new ParDef("@AV36tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV40TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV39grupoFolio",GXType.Int64,10,0)
          };
          Object[] prmP001H4;
          // The PDF blob comes first, then the four keys in WHERE order; the value named
          // InvoiceNumberSII is matched against SAPNumber.
          prmP001H4 = new Object[] {
          new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@AV36tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV23InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@AV20InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@AV21InvoiceNumberSII",GXType.NChar,20,0)
          };
          Object[] prmP001H5;
          // Only SAPEstado and the PDF blob may be null; the four keys must be given.
          prmP001H5 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@InvoiceType",GXType.NChar,20,0) ,
          new ParDef("@InvoiceNumber",GXType.NChar,20,0) ,
          new ParDef("@SAPNumber",GXType.NChar,20,0) ,
          new ParDef("@SAPEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true}
          };
          // P001H2 fixes ParCodigo at 1, so only that parameter row of the country is read. P001H3
          // and P001H6 skip chassis whose NorreRexFolio is not above 0 or whose GrupoChasisOk is
          // not 1, and return the rest in TagCHASIS order within the group. P001H4 changes only
          // SAPSIGPDF of the row matching all four keys.
          def= new CursorDef[] {
              new CursorDef("P001H2", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV36tbCountry and [ParCodigo] = 1 ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001H2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001H3", "SELECT [NorreRexFolio], [GrupoChasisOk], [GrupoFolio], [TipoDTE], [tbCountry], [TagCHASIS] FROM [NorreRexChasis] WITH (NOLOCK) WHERE ([tbCountry] = @AV36tbCountry and [TipoDTE] = @AV40TipoDTE and [GrupoFolio] = @AV39grupoFolio) AND ([NorreRexFolio] > 0) AND ([GrupoChasisOk] = 1) ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001H3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001H4", "UPDATE [SAPDocumentos] SET [SAPSIGPDF]=@SAPSIGPDF  WHERE [tbCountry] = @AV36tbCountry and [InvoiceType] = @AV23InvoiceType and [InvoiceNumber] = @AV20InvoiceNumber and [SAPNumber] = @AV21InvoiceNumberSII", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001H4)
             ,new CursorDef("P001H5", "INSERT INTO [SAPDocumentos]([tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber], [SAPEstado], [SAPSIGPDF]) VALUES(@tbCountry, @InvoiceType, @InvoiceNumber, @SAPNumber, @SAPEstado, @SAPSIGPDF)", GxErrorMask.GX_NOMASK,prmP001H5)
             ,new CursorDef("P001H6", "SELECT [NorreRexFolio], [GrupoChasisOk], [GrupoFolio], [TipoDTE], [tbCountry], [TagCHASIS] FROM [NorreRexChasis] WITH (NOLOCK) WHERE ([tbCountry] = @AV36tbCountry and [TipoDTE] = @AV40TipoDTE and [GrupoFolio] = @AV39grupoFolio) AND ([NorreRexFolio] > 0) AND ([GrupoChasisOk] = 1) ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001H3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // ParCodigo and tbCountry come without flags; the seven path, server, user, password
             // and process columns each have one, filling 16 buffers.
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
                return;
             // Case 1 falls through to case 4, so both cursors use one mapping; this holds only
             // while both SELECTs keep the same columns.
             case 1 :
             // NorreRexFolio and GrupoChasisOk have null flags, while GrupoFolio, TipoDTE,
             // tbCountry and TagCHASIS do not; TagCHASIS is read up to 17 characters.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((long[]) buf[4])[0] = rslt.getLong(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((string[]) buf[6])[0] = rslt.getString(5, 3);
                ((string[]) buf[7])[0] = rslt.getString(6, 17);
                return;
       }
    }

 }

}
