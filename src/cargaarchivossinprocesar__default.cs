/*
 * Defines four SQL statements over ERPArchivosProcesados and copies their result columns into
 * buffers that callers supply. getCursors builds the static definitions on first use and wraps
 * them as cursors numbered 0 to 3. getResults uses the same numbers to pick its branch. Buffer
 * slots mostly alternate a value and its null flag, ending with ArchivosLinea, which has no flag.
 * The slot layout must therefore stay in step with each SELECT's column list.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of cargaarchivossinprocesar over ERPArchivosProcesados: cursor 0 looks the
   /// file up by country and name, cursor 1 records it as pending and returns its new line
   /// number, cursor 2 reads it by name and locks it, cursor 3 writes its processing state.
   /// </summary>
   public class cargaarchivossinprocesar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so that def is filled. A cursor's position in the returned
      /// array is the number used by execute and by getResults, so reordering either list breaks
      /// the mapping.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursors 0 to 2 return rows, including the INSERT, whose SELECT SCOPE_IDENTITY() yields
         // the new key. Cursor 3 is an update and has no branch in getResults.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so it is built once by the first instance that calls cursorDefinitions and then
      /// shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call fills def; later calls keep the existing array.
         if ( def == null )
         {
            Object[] prmP000M2;
            // Parameter sizes follow the columns: country is NChar(3) and file name is
            // NVarChar(200).
            prmP000M2 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV8ArchivoNombre",GXType.NVarChar,200,0)
            };
            Object[] prmP000M3;
            // All insert parameters are nullable, unlike the lookup parameters in prmP000M2 and
            // prmP000M4.
            prmP000M3 = new Object[] {
            new ParDef("@ArchivoNombre",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@ArchivoCountry",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@ArchivoFecha",GXType.Date,8,0){Nullable=true}
            };
            Object[] prmP000M4;
            prmP000M4 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV8ArchivoNombre",GXType.NVarChar,200,0)
            };
            Object[] prmP000M5;
            // The five SET values come first and the ArchivosLinea key comes last, as in the
            // UPDATE text. The key is the only parameter not marked nullable.
            prmP000M5 = new Object[] {
            new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@ArchivoFechaProceso",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@ArchivoSistema",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@ArchivoType",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@ArchivoNumber",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ArchivosLinea",GXType.Int32,8,0)
            };
            // Cursor 0 reads WITH (NOLOCK), so it does not wait on locked rows and may see
            // uncommitted ones. Cursor 2 reads WITH (UPDLOCK), which holds update locks on the
            // matched rows until the transaction ends. Cursor 3 updates by the ArchivosLinea value
            // that cursor 2 returns in buf[14] or cursor 1 returns as the new identity.
            def= new CursorDef[] {
                new CursorDef("P000M2", "SELECT [ArchivoNombre], [ArchivoCountry], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE ([ArchivoCountry] = @AV10tbcountry) AND ([ArchivoNombre] = @AV8ArchivoNombre) ORDER BY [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000M2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P000M3", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha); SELECT SCOPE_IDENTITY()",true, GxErrorMask.GX_NOMASK, false, this,prmP000M3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000M4", "SELECT [ArchivoNombre], [ArchivoCountry], [ArchivoProcesado], [ArchivoFechaProceso], [ArchivoSistema], [ArchivoType], [ArchivoNumber], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (UPDLOCK) WHERE ([ArchivoCountry] = @AV10tbcountry) AND ([ArchivoNombre] = @AV8ArchivoNombre) ORDER BY [ArchivosLinea] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000M4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P000M5", "UPDATE [ERPArchivosProcesados] SET [ArchivoProcesado]=@ArchivoProcesado, [ArchivoFechaProceso]=@ArchivoFechaProceso, [ArchivoSistema]=@ArchivoSistema, [ArchivoType]=@ArchivoType, [ArchivoNumber]=@ArchivoNumber  WHERE [ArchivosLinea] = @ArchivosLinea", GxErrorMask.GX_NOMASK,prmP000M5)
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each element of buf is a one-element
      /// typed array, so a buffer of the wrong type makes the cast throw InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Country is read as a fixed three-character string, and ArchivosLinea gets no null
               // flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  return;
               // The only column is the SCOPE_IDENTITY() value, read as an int: the new row's
               // ArchivosLinea.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Starts with the same columns as cursor 0, then state, process date, system, type
               // and number, each with a null flag. ArchivoNumber is Decimal(10) and is read as a
               // long.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((long[]) buf[12])[0] = rslt.getLong(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((int[]) buf[14])[0] = rslt.getInt(8);
                  return;
         }
      }

   }

}
