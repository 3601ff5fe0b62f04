/*
 * Defines two counting queries over DTESiiCab that match a document type, an SII status and a
 * cross user, the first also matching a country. getCursors builds the shared definitions on first
 * use and wraps each in a ForEachCursor, and getResults copies the single column of the chosen
 * cursor's row into the caller's buffer. Each parameter array must keep the order in which its
 * statement names the @ placeholders.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursor definitions for the counting procedure; index 0 filters by country and index 1 does
   /// not.
   /// </summary>
   public class sumaestadousuario__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Runs first so def is filled before it is indexed; on any later call it finds def set
         // and does nothing.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so one array of definitions is built once and shared by every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmP000J2;
          // Country comes first here because it is the first filter named in P000J2; the other
          // three match P000J3's list.
          prmP000J2 = new Object[] {
          new ParDef("@AV11tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV12TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV8SiiEstado",GXType.NChar,20,0) ,
          new ParDef("@AV9SiiUsrCross",GXType.NChar,30,0)
          };
          Object[] prmP000J3;
          prmP000J3 = new Object[] {
          new ParDef("@AV12TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV8SiiEstado",GXType.NChar,20,0) ,
          new ParDef("@AV9SiiUsrCross",GXType.NChar,30,0)
          };
          // Both counts read without locks, so rows written by open transactions may be counted.
          def= new CursorDef[] {
              new CursorDef("P000J2", "SELECT COUNT(*) FROM [DTESiiCab] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbcountry and [TipoDTE] = @AV12TipoDTE and [SiiEstado] = @AV8SiiEstado and [SiiUsrCross] = @AV9SiiUsrCross ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000J2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000J3", "SELECT COUNT(*) FROM [DTESiiCab] WITH (NOLOCK) WHERE [TipoDTE] = @AV12TipoDTE and [SiiEstado] = @AV8SiiEstado and [SiiUsrCross] = @AV9SiiUsrCross ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000J3,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// buf[0] must be a short array with at least one element; a cursor number other than 0 or 1
    /// leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The count is read as a short, the same type as the procedure's total.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
       }
    }

 }

}
