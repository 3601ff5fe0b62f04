/*
 * Defines the one read the web service needs: at most one ERPParametros row that matches a
 * three-character country code and a numeric parameter code, returning both keys and nine
 * signature-service settings. getCursors builds the shared definitions on first use and exposes
 * them as cursor 0. getResults then copies each fetched row into the caller's typed buffers,
 * pairing every nullable column with a null flag.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor definitions of the web service wsemitidoslocal: the signature-service parameters of a
   /// country's parameter set (its code given), read without locks.
   /// </summary>
   public class wsemitidoslocal__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def[0] is read, because def stays null until the first call fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002W2;
            prmP002W2 = new Object[] {
            new ParDef("@AV26tbCountry",GXType.VarChar,3,0) ,
            new ParDef("@AV15ParCodigo",GXType.Int16,4,0)
            };
            // TOP 1 with both key columns in the filter yields at most one row, and WITH (NOLOCK)
            // reads it without taking shared locks.
            def= new CursorDef[] {
                new CursorDef("P002W2", "SELECT TOP 1 [ParCodigo], [tbCountry], [ParSignatureBase], [ParSignaturePassword], [ParSignaturePort], [ParSignatureSeguridad], [ParSignatureServer], [ParSignatureSuscriber], [ParSignatureUserName], [ParSignatureWSUser], [ParSignatureWSClave] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV26tbCountry and [ParCodigo] = @AV15ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002W2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Any cursor number other than 0 leaves the buffers untouched.
         switch ( cursor )
         {
               // Columns 1 and 2 go straight into buf[0] and buf[1]. From column 3 on, column n
               // lands in buf[2n-4] with its null flag in buf[2n-3], so column 5 fills buf[6] as
               // an int and buf[7] as its flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  return;
         }
      }

   }

}
