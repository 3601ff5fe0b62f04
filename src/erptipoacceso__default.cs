/*
 * Maps the erptipoacceso page's cursor numbers to parameterised SQL Server statements over
 * ERPTipoAcceso, ERPTipoAccesoObjetos, countrys and ERPUsuarioAccesoObjetos, and copies fetched
 * columns back into the caller's buffers. getCursors first makes sure the shared static
 * definitions exist, then wraps each one in a fresh ForEachCursor for reads or UpdateCursor for
 * writes, so a cursor's position in the array is its number. getResults is later called with that
 * same number and fills slot 0 of each typed array in buf, pairing every nullable column with a
 * bool flag. Every statement filters on or writes tbCountry, so each access type and object
 * belongs to one country.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the erptipoacceso page: the access type (ERPTipoAcceso) and
   /// its permitted objects (ERPTipoAccesoObjetos). Cursor numbers and buffers are the ones the page
   /// passes: 0-1 read an object (0 to lock it before a change), 2-3 and 5 read the access type (2 to
   /// lock it), 4 checks the country, 6 and 14 find a key, 7 and 8 the next and previous code, 9-11
   /// and 15-17 insert, update and delete, 12 and 19 scan, 13 loads an object, 18 finds a user's
   /// access (ERPUsuarioAccesoObjetos) that names the object, which keeps it from being removed.
   /// </summary>
   public class erptipoacceso__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursor objects on every call, but all of them wrap the same static
      /// statement definitions; the wrapper kind follows the statement, with UpdateCursor at
      /// positions 9-11 and 15-17 and ForEachCursor everywhere else.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, since def stays null until the first call builds it.
         cursorDefinitions();
         // Position n wraps def[n], whose statement is named T000B followed by n+2, e.g. cursor 7
         // is T000B9; adding or moving an entry renumbers every later cursor that the page and
         // getResults refer to.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
       };
    }

    /// <summary>
    /// Static, so every instance of the helper shares the one table built by cursorDefinitions;
    /// only the cursor objects around it are new per call.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds the parameter lists and the statement table only while def is still null, so later
    /// calls return at once.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Full key of an object row: country (3 chars), access type code (20) and object code
          // (30), in the order the WHERE clauses name them; cursors 0, 1, 13, 14, 17 and 18 all
          // share this list.
          Object[] prmObjeto;
          prmObjeto = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoAccCod",GXType.Char,20,0) ,
          new ParDef("@TipoAccObjCod",GXType.Char,30,0)
          };
          // Key of one access type, country first; used by the reads at 2, 3, 5 and 6, the delete
          // at 11 and the object scan at 19.
          Object[] prmTipo;
          prmTipo = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoAccCod",GXType.Char,20,0)
          };
          // Country code alone, for the countrys check at 4 and the per-country key scan at 12.
          Object[] prmCountry;
          prmCountry = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Code comes before country here because T000B9 and T000B10 mention @TipoAccCod first;
          // each list follows the order of its statement, so keep the two in step when either
          // changes.
          Object[] prmMove;
          prmMove = new Object[] {
          new ParDef("@TipoAccCod",GXType.Char,20,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Insert values in the column order of T000B11, key code first and country last; the
          // five descriptive fields are marked nullable so they can be written as NULL.
          Object[] prmT000B11;
          prmT000B11 = new Object[] {
          new ParDef("@TipoAccCod",GXType.Char,20,0) ,
          new ParDef("@TipoAccNom",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@TipoAccUni",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@TipoAccTitle",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@TipoAccSubTitle",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Update values: the five SET columns first, then country and code to pick the row; the
          // key columns are not in the SET list, so cursor 10 never changes a code.
          Object[] prmT000B12;
          prmT000B12 = new Object[] {
          new ParDef("@TipoAccNom",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@TipoAccUni",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@TipoAccTitle",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@TipoAccSubTitle",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoAccCod",GXType.Char,20,0)
          };
          // Object insert in the column order of T000B17: the three key parts, then name (60
          // chars), state and display order, which are nullable; the order is declared with two
          // digits.
          Object[] prmT000B17;
          prmT000B17 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoAccCod",GXType.Char,20,0) ,
          new ParDef("@TipoAccObjCod",GXType.Char,30,0) ,
          new ParDef("@TipoAccObjNom",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@TipoAccObjEst",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@TipoAccObjOrd",GXType.Int16,2,0){Nullable=true}
          };
          // Object update: three SET values, then the three-part key in WHERE order; as with
          // cursor 10, the key itself is never rewritten.
          Object[] prmT000B18;
          prmT000B18 = new Object[] {
          new ParDef("@TipoAccObjNom",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@TipoAccObjEst",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@TipoAccObjOrd",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoAccCod",GXType.Char,20,0) ,
          new ParDef("@TipoAccObjCod",GXType.Char,30,0)
          };
          // Array position is the cursor number. UPDLOCK on 0 and 2 holds an update lock on the
          // row read until the transaction ends, so no other session can take one on it before the
          // following write; the NOLOCK reads can see uncommitted rows and serve lookups and
          // checks.
          def= new CursorDef[] {
              new CursorDef("T000B2", "SELECT [tbCountry], [TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd] FROM [ERPTipoAccesoObjetos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmObjeto,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B3", "SELECT [tbCountry], [TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmObjeto,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B4", "SELECT [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccUni], [TipoAccTitle], [TipoAccSubTitle], [tbCountry] FROM [ERPTipoAcceso] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTipo,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B5", "SELECT [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccUni], [TipoAccTitle], [TipoAccSubTitle], [tbCountry] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTipo,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B6", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B7", "SELECT TM1.[TipoAccCod], TM1.[TipoAccNom], TM1.[TipoAccEst], TM1.[TipoAccUni], TM1.[TipoAccTitle], TM1.[TipoAccSubTitle], TM1.[tbCountry] FROM [ERPTipoAcceso] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[TipoAccCod] = @TipoAccCod ORDER BY TM1.[tbCountry], TM1.[TipoAccCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmTipo,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000B8", "SELECT [tbCountry], [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTipo,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B9", "SELECT TOP 1 [tbCountry], [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE ( [TipoAccCod] > @TipoAccCod) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [TipoAccCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmMove,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B10", "SELECT TOP 1 [tbCountry], [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE ( [TipoAccCod] < @TipoAccCod) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [TipoAccCod] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmMove,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B11", "INSERT INTO [ERPTipoAcceso]([TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccUni], [TipoAccTitle], [TipoAccSubTitle], [tbCountry]) VALUES(@TipoAccCod, @TipoAccNom, @TipoAccEst, @TipoAccUni, @TipoAccTitle, @TipoAccSubTitle, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000B11)
             ,new CursorDef("T000B12", "UPDATE [ERPTipoAcceso] SET [TipoAccNom]=@TipoAccNom, [TipoAccEst]=@TipoAccEst, [TipoAccUni]=@TipoAccUni, [TipoAccTitle]=@TipoAccTitle, [TipoAccSubTitle]=@TipoAccSubTitle  WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod", GxErrorMask.GX_NOMASK,prmT000B12)
             ,new CursorDef("T000B13", "DELETE FROM [ERPTipoAcceso]  WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod", GxErrorMask.GX_NOMASK,prmTipo)
             ,new CursorDef("T000B14", "SELECT [tbCountry], [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [TipoAccCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmCountry,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000B15", "SELECT TM1.[tbCountry], TM1.[TipoAccCod], TM1.[TipoAccObjCod], TM1.[TipoAccObjNom], TM1.[TipoAccObjEst], TM1.[TipoAccObjOrd] FROM [ERPTipoAccesoObjetos] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[TipoAccCod] = @TipoAccCod and TM1.[TipoAccObjCod] = @TipoAccObjCod ORDER BY TM1.[tbCountry], TM1.[TipoAccCod], TM1.[TipoAccObjCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmObjeto,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000B16", "SELECT [tbCountry], [TipoAccCod], [TipoAccObjCod] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmObjeto,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B17", "INSERT INTO [ERPTipoAccesoObjetos]([tbCountry], [TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd]) VALUES(@tbCountry, @TipoAccCod, @TipoAccObjCod, @TipoAccObjNom, @TipoAccObjEst, @TipoAccObjOrd)", GxErrorMask.GX_NOMASK,prmT000B17)
             ,new CursorDef("T000B18", "UPDATE [ERPTipoAccesoObjetos] SET [TipoAccObjNom]=@TipoAccObjNom, [TipoAccObjEst]=@TipoAccObjEst, [TipoAccObjOrd]=@TipoAccObjOrd  WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod", GxErrorMask.GX_NOMASK,prmT000B18)
             ,new CursorDef("T000B19", "DELETE FROM [ERPTipoAccesoObjetos]  WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod", GxErrorMask.GX_NOMASK,prmObjeto)
             ,new CursorDef("T000B20", "SELECT TOP 1 [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] FROM [ERPUsuarioAccesoObjetos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmObjeto,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000B21", "SELECT [tbCountry], [TipoAccCod], [TipoAccObjCod] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [TipoAccCod] = @TipoAccCod ORDER BY [tbCountry], [TipoAccCod], [TipoAccObjCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmTipo,11, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf, where each buf[i] is a caller-allocated
    /// array and only element 0 is written; rslt columns are counted from 1 in SELECT order. A
    /// number with no case, such as the write cursors, leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors that share a SELECT list share a case, so a column change in one statement must
       // be matched in every cursor of its group.
       switch ( cursor )
       {
             // Object rows from 0, 1 and 13 fill nine slots: country, type code and object code
             // without flags, then name, state and order each followed by its null flag.
             case 0 :
             case 1 :
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
             // Access type rows from 2, 3 and 5 put the code first and the country last in slot
             // 11, the reverse of the object rows; code and country carry no null flag, the other
             // five fields each have one.
             case 2 :
             case 3 :
             case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  return;
             // T000B6 selects the very code it filters on, so the row adds no new data beyond the
             // fact that it exists.
             case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Key pairs from the find (6), next (7), previous (8) and scan (12) cursors. Next and
             // previous stay inside the given country: with codes 'A', 'B' and 'C' in one country,
             // cursor 7 from 'B' yields 'C' and cursor 8 yields 'A', and from 'C' cursor 7 returns
             // no row rather than moving to another country.
             case 6 :
             case 7 :
             case 8 :
             case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  return;
             // Three-part object keys from the find at 14 and the per-type scan at 19, which lists
             // a type's objects in object code order.
             case 14 :
             case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
             // The user-access row that names the object; slot 1 is the 30-char user code, and TOP
             // 1 means at most one match comes back however many users hold the object.
             case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  return;
       }
    }

    /// <summary>
    /// Name of the data store these statements are run against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
