/*
 * Maps each numbered database operation of the parameter-set page to its SQL text, its parameter
 * list and the way its result columns are copied back. cursorDefinitions fills one static
 * CursorDef table on first use. getCursors wraps each entry in a ForEachCursor for reads or an
 * UpdateCursor for INSERT, UPDATE and DELETE, so an entry's position in def is its cursor number.
 * When a read cursor yields a row, getResults gets that same number and copies the columns into
 * the caller's buf slots, often followed by a flag saying the column was null. The order of def,
 * of the array built in getCursors and of the cases in getResults has to stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the erpparametros page: the parameter set (ERPParametros), its
   /// login images (ERPParametrosImagen) and its output files (ERPParametrosArchivos). Cursor numbers
   /// and buffers are the ones the page passes: 0-1 read an output file (0 to lock it before a change),
   /// 2-3 a login image (2 to lock it), 4-5 the set (4 to lock it), 6 checks the country, 7 loads the
   /// set, 8 finds its key, 9 and 10 the next and previous code, 11-14 insert, update, update the menu
   /// image and delete the set, 15 scans the country's sets, 16-17 load and find an image, 18-21 insert,
   /// update, update the picture and delete it, 22 scans the images, 23-24 load and find an output file,
   /// 25-27 insert, update and delete it, 28 scans the output files, 29 the country's systems.
   /// </summary>
   public class erpparametros__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns thirty cursors, one per def entry and in the same order, so the caller's cursor
      /// number indexes both this array and def. Every call builds new cursor objects, but they all
      /// share the one static def table.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def has to be filled before it is indexed below. On later calls this does nothing,
         // because def is no longer null.
         cursorDefinitions();
         // Entries 11-14, 18-21 and 25-27 hold INSERT, UPDATE or DELETE text and so become
         // UpdateCursor. Every other entry is a SELECT and becomes a ForEachCursor, which can be
         // stepped row by row.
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
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new ForEachCursor(def[28])
         ,new ForEachCursor(def[29])
       };
    }

    /// <summary>
    /// Static, so it is shared by every instance of the helper. It stays null until the first
    /// getCursors call; after that it holds the thirty definitions in cursor-number order.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Each prmT000A array lists the parameters of the statement with the same suffix, giving name,
    /// database type and size. The entries come in the order their placeholders appear in that SQL;
    /// for example, prmT000A11 has ParCodigo before tbCountry because T000A11's WHERE names
    /// ParCodigo first.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Everything below runs only while def is still null, so the parameter arrays and SQL
       // strings are built once rather than on every getCursors call.
       if ( def == null )
       {
          // Full three-part key of one output-file row (country of 3 characters, parameter code,
          // line), matching the WHERE of T000A2's locked read.
          Object[] prmT000A2;
          prmT000A2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          // Same three-part key, used by the unlocked read T000A3.
          Object[] prmT000A3;
          prmT000A3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          // Key of one login-image row: country, parameter code and image id, for the locked read
          // T000A4.
          Object[] prmT000A4;
          prmT000A4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParImgId",GXType.Int16,4,0)
          };
          // Same image key, used by T000A5, which also returns the picture.
          Object[] prmT000A5;
          prmT000A5 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParImgId",GXType.Int16,4,0)
          };
          // Two-part key of a parameter set, country then code, for the locked read T000A6.
          Object[] prmT000A6;
          prmT000A6 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // Same set key for T000A7, the full unlocked load that includes the HTML text and the
          // menu image.
          Object[] prmT000A7;
          prmT000A7 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // Country alone, used only to look the country up in the countrys table.
          Object[] prmT000A8;
          prmT000A8 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Set key for T000A9, whose SELECT returns the same columns as T000A7.
          Object[] prmT000A9;
          prmT000A9 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // Set key for T000A10, which returns only the key columns when the set exists.
          Object[] prmT000A10;
          prmT000A10 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // Code comes before country here because T000A11 compares ParCodigo first; the code is
          // the starting point for finding the next higher code within that country.
          Object[] prmT000A11;
          prmT000A11 = new Object[] {
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Same order as prmT000A11, for T000A12, which looks for the next lower code.
          Object[] prmT000A12;
          prmT000A12 = new Object[] {
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // One entry per inserted column, in VALUES order, 46 in all, with tbCountry last as the
          // INSERT lists it. Only ParCodigo, ParImpresora and tbCountry lack Nullable=true.
          // ParImagenMenu is a Blob marked InDB, ParHTMLLogin a LongVarChar of size 2097152, and
          // ParRUTBoletas a Decimal of 10 digits.
          Object[] prmT000A13;
          prmT000A13 = new Object[] {
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParDescripcion",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@ParImpresora",GXType.VarChar,40,0) ,
          new ParDef("@ParRutaLectura",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaProceso",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaSAPGraba",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaLocalSAP",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParSistemaID",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@ParFTPServer",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParFTPUser",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParFTPPasswd",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParFTPPdfServer",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParFTPPdfUser",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParFTPPdfPasswd",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParFTPRuta",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParFTPRutaOrigen",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParFTPRutaDestino",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParEmpCod",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParRutaPDFLectura",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaPDFGraba",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaPDFURL",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaSMSG",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaCAF",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParMantencion",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@ParImagenMenu",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@ParHTMLLogin",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@ParRutaExcel",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaLinkExcel",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRUTsmsg",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ParWsSigna",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParVigFolios",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParSignaturePassword",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureSuscriber",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureServer",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureBase",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignaturePort",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ParSignatureSeguridad",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParSignatureUserName",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureWSUser",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureWSClave",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureRuta",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParSignatureSegundos",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@ParImagenExt",GXType.VarChar,3,0){Nullable=true} ,
          new ParDef("@ParImageName",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@ParRUTBoletas",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // The SET list in statement order followed by the WHERE key tbCountry and ParCodigo, 45
          // entries. ParCodigo is not set, so this statement cannot change a set's code.
          // ParImagenMenu is absent, so a plain update keeps the stored menu image; T000A15 writes
          // that separately.
          Object[] prmT000A14;
          prmT000A14 = new Object[] {
          new ParDef("@ParDescripcion",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@ParImpresora",GXType.VarChar,40,0) ,
          new ParDef("@ParRutaLectura",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaProceso",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaSAPGraba",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaLocalSAP",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParSistemaID",GXType.VarChar,40,0){Nullable=true} ,
          new ParDef("@ParFTPServer",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParFTPUser",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParFTPPasswd",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParFTPPdfServer",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParFTPPdfUser",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParFTPPdfPasswd",GXType.VarChar,20,0){Nullable=true} ,
          new ParDef("@ParFTPRuta",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParFTPRutaOrigen",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParFTPRutaDestino",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParEmpCod",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParRutaPDFLectura",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaPDFGraba",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaPDFURL",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaSMSG",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaCAF",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParMantencion",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@ParHTMLLogin",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@ParRutaExcel",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRutaLinkExcel",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParRUTsmsg",GXType.VarChar,12,0){Nullable=true} ,
          new ParDef("@ParWsSigna",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParVigFolios",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParSignaturePassword",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureSuscriber",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureServer",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureBase",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignaturePort",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ParSignatureSeguridad",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParSignatureUserName",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureWSUser",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureWSClave",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParSignatureRuta",GXType.VarChar,150,0){Nullable=true} ,
          new ParDef("@ParSignatureSegundos",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@ParImagenExt",GXType.VarChar,3,0){Nullable=true} ,
          new ParDef("@ParImageName",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@ParRUTBoletas",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // Blob first, then the key, following the SET-then-WHERE order of T000A15.
          Object[] prmT000A15;
          prmT000A15 = new Object[] {
          new ParDef("@ParImagenMenu",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // Set key for T000A16, which deletes one parameter set.
          Object[] prmT000A16;
          prmT000A16 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // Country alone, for T000A17, which lists every code of that country in ascending order.
          Object[] prmT000A17;
          prmT000A17 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Image key for T000A18, which reads extension, name and picture without a lock.
          Object[] prmT000A18;
          prmT000A18 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParImgId",GXType.Int16,4,0)
          };
          // Image key for T000A19, which returns only key columns when the image exists.
          Object[] prmT000A19;
          prmT000A19 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParImgId",GXType.Int16,4,0)
          };
          // Insert of an image row: the three key parts, then the picture blob, its extension (up
          // to 3 characters) and its name (up to 60).
          Object[] prmT000A20;
          prmT000A20 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParImgId",GXType.Int16,4,0) ,
          new ParDef("@ParImgLogin",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@ParImgExt",GXType.VarChar,3,0){Nullable=true} ,
          new ParDef("@ParImName",GXType.VarChar,60,0){Nullable=true}
          };
          // Only extension and name are set by T000A21, followed by the three-part key. The
          // picture blob is left out here and is written by T000A22.
          Object[] prmT000A21;
          prmT000A21 = new Object[] {
          new ParDef("@ParImgExt",GXType.VarChar,3,0){Nullable=true} ,
          new ParDef("@ParImName",GXType.VarChar,60,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParImgId",GXType.Int16,4,0)
          };
          // Picture blob first, then the three key parts, as T000A22's SET and WHERE order them.
          Object[] prmT000A22;
          prmT000A22 = new Object[] {
          new ParDef("@ParImgLogin",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParImgId",GXType.Int16,4,0)
          };
          // Image key for T000A23, which deletes one image row.
          Object[] prmT000A23;
          prmT000A23 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParImgId",GXType.Int16,4,0)
          };
          // Country and code for T000A24, which lists the image ids of one set in ascending order.
          Object[] prmT000A24;
          prmT000A24 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // File key for T000A25, the unlocked read of a file's name, extension and method.
          Object[] prmT000A25;
          prmT000A25 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          // File key for T000A26, which returns only key columns when the file row exists.
          Object[] prmT000A26;
          prmT000A26 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          // Insert of an output-file row: the three key parts, then name (up to 100), extension
          // (up to 5) and method (up to 10), all three nullable.
          Object[] prmT000A27;
          prmT000A27 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0) ,
          new ParDef("@ParNombreArchivo",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParExtensionArchivo",GXType.VarChar,5,0){Nullable=true} ,
          new ParDef("@ParMetodo",GXType.VarChar,10,0){Nullable=true}
          };
          // The three SET columns first, then the WHERE key, matching T000A28's text.
          Object[] prmT000A28;
          prmT000A28 = new Object[] {
          new ParDef("@ParNombreArchivo",GXType.VarChar,100,0){Nullable=true} ,
          new ParDef("@ParExtensionArchivo",GXType.VarChar,5,0){Nullable=true} ,
          new ParDef("@ParMetodo",GXType.VarChar,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          // File key for T000A29, which deletes one output-file row.
          Object[] prmT000A29;
          prmT000A29 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          // Country and code for T000A30, which lists the line numbers of one set in ascending
          // order.
          Object[] prmT000A30;
          prmT000A30 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          // Country alone, for T000A31, which lists that country's systems ordered by description.
          Object[] prmT000A31;
          prmT000A31 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Position n holds the statement named T000A plus (n+2), so cursor 7 is T000A9 and
          // cursor 29 is T000A31. In SQL Server, WITH (UPDLOCK) on T000A2, T000A4 and T000A6 keeps
          // an update lock on the row read until the transaction ends, so no other transaction can
          // take an update lock on it meanwhile. The WITH (NOLOCK) reads take no shared locks and
          // can see uncommitted rows. Reads are built with GxCacheFrequency.OFF, so their results
          // are not cached.
          def= new CursorDef[] {
              new CursorDef("T000A2", "SELECT [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A3", "SELECT [tbCountry], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A4", "SELECT [ParImgId] FROM [ERPParametrosImagen] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParImgId] = @ParImgId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A5", "SELECT [tbCountry], [ParImgId], [ParImgExt], [ParImName], [ParImgLogin] FROM [ERPParametrosImagen] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParImgId] = @ParImgId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A6", "SELECT [ParDescripcion], [ParImpresora], [ParRutaLectura], [ParRutaProceso], [ParRutaSAPGraba], [ParRutaLocalSAP], [ParSistemaID], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParFTPRuta], [ParFTPRutaOrigen], [ParFTPRutaDestino], [ParEmpCod], [ParRutaPDFLectura], [ParRutaPDFGraba], [ParRutaPDFURL], [ParRutaSMSG], [ParRutaCAF], [ParMantencion], [ParRutaExcel], [ParRutaLinkExcel], [ParRUTsmsg], [ParWsSigna], [ParVigFolios], [ParSignaturePassword], [ParSignatureSuscriber], [ParSignatureServer], [ParSignatureBase], [ParSignaturePort], [ParSignatureSeguridad], [ParSignatureUserName], [ParSignatureWSUser], [ParSignatureWSClave], [ParSignatureRuta], [ParSignatureSegundos], [ParRUTBoletas] FROM [ERPParametros] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A7", "SELECT [ParCodigo], [ParDescripcion], [ParImpresora], [ParRutaLectura], [ParRutaProceso], [ParRutaSAPGraba], [ParRutaLocalSAP], [ParSistemaID], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParFTPRuta], [ParFTPRutaOrigen], [ParFTPRutaDestino], [ParEmpCod], [ParRutaPDFLectura], [ParRutaPDFGraba], [ParRutaPDFURL], [ParRutaSMSG], [ParRutaCAF], [ParMantencion], [ParHTMLLogin], [ParRutaExcel], [ParRutaLinkExcel], [ParRUTsmsg], [ParWsSigna], [ParVigFolios], [ParSignaturePassword], [ParSignatureSuscriber], [ParSignatureServer], [ParSignatureBase], [ParSignaturePort], [ParSignatureSeguridad], [ParSignatureUserName], [ParSignatureWSUser], [ParSignatureWSClave], [ParSignatureRuta], [ParSignatureSegundos], [ParImagenExt], [ParImageName], [ParRUTBoletas], [tbCountry], [ParImagenMenu] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A8", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A9", "SELECT TM1.[ParCodigo], TM1.[ParDescripcion], TM1.[ParImpresora], TM1.[ParRutaLectura], TM1.[ParRutaProceso], TM1.[ParRutaSAPGraba], TM1.[ParRutaLocalSAP], TM1.[ParSistemaID], TM1.[ParFTPServer], TM1.[ParFTPUser], TM1.[ParFTPPasswd], TM1.[ParFTPPdfServer], TM1.[ParFTPPdfUser], TM1.[ParFTPPdfPasswd], TM1.[ParFTPRuta], TM1.[ParFTPRutaOrigen], TM1.[ParFTPRutaDestino], TM1.[ParEmpCod], TM1.[ParRutaPDFLectura], TM1.[ParRutaPDFGraba], TM1.[ParRutaPDFURL], TM1.[ParRutaSMSG], TM1.[ParRutaCAF], TM1.[ParMantencion], TM1.[ParHTMLLogin], TM1.[ParRutaExcel], TM1.[ParRutaLinkExcel], TM1.[ParRUTsmsg], TM1.[ParWsSigna], TM1.[ParVigFolios], TM1.[ParSignaturePassword], TM1.[ParSignatureSuscriber], TM1.[ParSignatureServer], TM1.[ParSignatureBase], TM1.[ParSignaturePort], TM1.[ParSignatureSeguridad], TM1.[ParSignatureUserName], TM1.[ParSignatureWSUser], TM1.[ParSignatureWSClave], TM1.[ParSignatureRuta], TM1.[ParSignatureSegundos], TM1.[ParImagenExt], TM1.[ParImageName], TM1.[ParRUTBoletas], TM1.[tbCountry], TM1.[ParImagenMenu] FROM [ERPParametros] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[ParCodigo] = @ParCodigo ORDER BY TM1.[tbCountry], TM1.[ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A10", "SELECT [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A11", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE ( [ParCodigo] > @ParCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A12", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE ( [ParCodigo] < @ParCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [ParCodigo] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A12,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A13", "INSERT INTO [ERPParametros]([ParCodigo], [ParDescripcion], [ParImpresora], [ParRutaLectura], [ParRutaProceso], [ParRutaSAPGraba], [ParRutaLocalSAP], [ParSistemaID], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParFTPRuta], [ParFTPRutaOrigen], [ParFTPRutaDestino], [ParEmpCod], [ParRutaPDFLectura], [ParRutaPDFGraba], [ParRutaPDFURL], [ParRutaSMSG], [ParRutaCAF], [ParMantencion], [ParImagenMenu], [ParHTMLLogin], [ParRutaExcel], [ParRutaLinkExcel], [ParRUTsmsg], [ParWsSigna], [ParVigFolios], [ParSignaturePassword], [ParSignatureSuscriber], [ParSignatureServer], [ParSignatureBase], [ParSignaturePort], [ParSignatureSeguridad], [ParSignatureUserName], [ParSignatureWSUser], [ParSignatureWSClave], [ParSignatureRuta], [ParSignatureSegundos], [ParImagenExt], [ParImageName], [ParRUTBoletas], [tbCountry]) VALUES(@ParCodigo, @ParDescripcion, @ParImpresora, @ParRutaLectura, @ParRutaProceso, @ParRutaSAPGraba, @ParRutaLocalSAP, @ParSistemaID, @ParFTPServer, @ParFTPUser, @ParFTPPasswd, @ParFTPPdfServer, @ParFTPPdfUser, @ParFTPPdfPasswd, @ParFTPRuta, @ParFTPRutaOrigen, @ParFTPRutaDestino, @ParEmpCod, @ParRutaPDFLectura, @ParRutaPDFGraba, @ParRutaPDFURL, @ParRutaSMSG, @ParRutaCAF, @ParMantencion, @ParImagenMenu, @ParHTMLLogin, @ParRutaExcel, @ParRutaLinkExcel, @ParRUTsmsg, @ParWsSigna, @ParVigFolios, @ParSignaturePassword, @ParSignatureSuscriber, @ParSignatureServer, @ParSignatureBase, @ParSignaturePort, @ParSignatureSeguridad, @ParSignatureUserName, @ParSignatureWSUser, @ParSignatureWSClave, @ParSignatureRuta, @ParSignatureSegundos, @ParImagenExt, @ParImageName, @ParRUTBoletas, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000A13)
             ,new CursorDef("T000A14", "UPDATE [ERPParametros] SET [ParDescripcion]=@ParDescripcion, [ParImpresora]=@ParImpresora, [ParRutaLectura]=@ParRutaLectura, [ParRutaProceso]=@ParRutaProceso, [ParRutaSAPGraba]=@ParRutaSAPGraba, [ParRutaLocalSAP]=@ParRutaLocalSAP, [ParSistemaID]=@ParSistemaID, [ParFTPServer]=@ParFTPServer, [ParFTPUser]=@ParFTPUser, [ParFTPPasswd]=@ParFTPPasswd, [ParFTPPdfServer]=@ParFTPPdfServer, [ParFTPPdfUser]=@ParFTPPdfUser, [ParFTPPdfPasswd]=@ParFTPPdfPasswd, [ParFTPRuta]=@ParFTPRuta, [ParFTPRutaOrigen]=@ParFTPRutaOrigen, [ParFTPRutaDestino]=@ParFTPRutaDestino, [ParEmpCod]=@ParEmpCod, [ParRutaPDFLectura]=@ParRutaPDFLectura, [ParRutaPDFGraba]=@ParRutaPDFGraba, [ParRutaPDFURL]=@ParRutaPDFURL, [ParRutaSMSG]=@ParRutaSMSG, [ParRutaCAF]=@ParRutaCAF, [ParMantencion]=@ParMantencion, [ParHTMLLogin]=@ParHTMLLogin, [ParRutaExcel]=@ParRutaExcel, [ParRutaLinkExcel]=@ParRutaLinkExcel, [ParRUTsmsg]=@ParRUTsmsg, [ParWsSigna]=@ParWsSigna, [ParVigFolios]=@ParVigFolios, [ParSignaturePassword]=@ParSignaturePassword, [ParSignatureSuscriber]=@ParSignatureSuscriber, [ParSignatureServer]=@ParSignatureServer, [ParSignatureBase]=@ParSignatureBase, [ParSignaturePort]=@ParSignaturePort, [ParSignatureSeguridad]=@ParSignatureSeguridad, [ParSignatureUserName]=@ParSignatureUserName, [ParSignatureWSUser]=@ParSignatureWSUser, [ParSignatureWSClave]=@ParSignatureWSClave, [ParSignatureRuta]=@ParSignatureRuta, [ParSignatureSegundos]=@ParSignatureSegundos, [ParImagenExt]=@ParImagenExt, [ParImageName]=@ParImageName, [ParRUTBoletas]=@ParRUTBoletas  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmT000A14)
             ,new CursorDef("T000A15", "UPDATE [ERPParametros] SET [ParImagenMenu]=@ParImagenMenu  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmT000A15)
             ,new CursorDef("T000A16", "DELETE FROM [ERPParametros]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmT000A16)
             ,new CursorDef("T000A17", "SELECT [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A17,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A18", "SELECT [ParImgExt], [ParImName], [ParImgLogin] FROM [ERPParametrosImagen] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParImgId] = @ParImgId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A18,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A19", "SELECT [tbCountry], [ParCodigo], [ParImgId] FROM [ERPParametrosImagen] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParImgId] = @ParImgId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A19,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A20", "INSERT INTO [ERPParametrosImagen]([tbCountry], [ParCodigo], [ParImgId], [ParImgLogin], [ParImgExt], [ParImName]) VALUES(@tbCountry, @ParCodigo, @ParImgId, @ParImgLogin, @ParImgExt, @ParImName)", GxErrorMask.GX_NOMASK,prmT000A20)
             ,new CursorDef("T000A21", "UPDATE [ERPParametrosImagen] SET [ParImgExt]=@ParImgExt, [ParImName]=@ParImName  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParImgId] = @ParImgId", GxErrorMask.GX_NOMASK,prmT000A21)
             ,new CursorDef("T000A22", "UPDATE [ERPParametrosImagen] SET [ParImgLogin]=@ParImgLogin  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParImgId] = @ParImgId", GxErrorMask.GX_NOMASK,prmT000A22)
             ,new CursorDef("T000A23", "DELETE FROM [ERPParametrosImagen]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParImgId] = @ParImgId", GxErrorMask.GX_NOMASK,prmT000A23)
             ,new CursorDef("T000A24", "SELECT [ParImgId] FROM [ERPParametrosImagen] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [ParCodigo] = @ParCodigo ORDER BY [tbCountry], [ParCodigo], [ParImgId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A24,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A25", "SELECT [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A25,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A26", "SELECT [tbCountry], [ParCodigo], [ParLinea] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A26,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A27", "INSERT INTO [ERPParametrosArchivos]([tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo]) VALUES(@tbCountry, @ParCodigo, @ParLinea, @ParNombreArchivo, @ParExtensionArchivo, @ParMetodo)", GxErrorMask.GX_NOMASK,prmT000A27)
             ,new CursorDef("T000A28", "UPDATE [ERPParametrosArchivos] SET [ParNombreArchivo]=@ParNombreArchivo, [ParExtensionArchivo]=@ParExtensionArchivo, [ParMetodo]=@ParMetodo  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea", GxErrorMask.GX_NOMASK,prmT000A28)
             ,new CursorDef("T000A29", "DELETE FROM [ERPParametrosArchivos]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea", GxErrorMask.GX_NOMASK,prmT000A29)
             ,new CursorDef("T000A30", "SELECT [ParLinea] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [ParCodigo] = @ParCodigo ORDER BY [tbCountry], [ParCodigo], [ParLinea] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A30,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000A31", "SELECT [SistemaID], [SistemaDescripcion] FROM [Sistemas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [SistemaDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A31,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into the caller's buffers. Each buf[i] is a
    /// one-element typed array, and it has to be of the array type cast here, or the cast throws
    /// InvalidCastException. Columns are read by their 1-based position in the SELECT list, so a
    /// change to a SELECT in def needs the matching case changed with it. A wasNull flag, where
    /// present, sits in the slot just after its value.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors without a case here, namely the reads 2, 6 and 8 and every data-changing cursor,
       // copy nothing into buf.
       switch ( cursor )
       {
             // Locked read T000A2: the three file columns go to buf[0..2] with no null flags,
             // unlike cursor 23, which reads the same columns with flags.
             case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
             // T000A3 returns country and line before the three file columns, so those start at
             // column 3. Each is followed by its null flag, which fills buf[0..7]. The country is
             // read as a fixed 3-character string.
             case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
             // Image row from T000A5. The picture in column 5 is fetched by getBLOBFile, which is
             // given the extension and name from columns 3 and 4. What lands in buf[6] is a
             // string, not the bytes.
             case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getBLOBFile(5, rslt.getVarchar(3), rslt.getVarchar(4));
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
             // Locked read T000A6 of 40 columns, none with a null flag, so column n goes to
             // buf[n-1]. ParEmpCod, ParWsSigna, ParVigFolios, ParSignatureSeguridad and
             // ParSignatureSegundos are read as short and ParSignaturePort as int. ParRUTBoletas
             // is read as long, because 10 digits can exceed Int32's 2,147,483,647. ParMantencion
             // is a fixed one-character string.
             case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getVarchar(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((short[]) buf[16])[0] = rslt.getShort(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((string[]) buf[18])[0] = rslt.getVarchar(19);
                  ((string[]) buf[19])[0] = rslt.getVarchar(20);
                  ((string[]) buf[20])[0] = rslt.getVarchar(21);
                  ((string[]) buf[21])[0] = rslt.getVarchar(22);
                  ((string[]) buf[22])[0] = rslt.getString(23, 1);
                  ((string[]) buf[23])[0] = rslt.getVarchar(24);
                  ((string[]) buf[24])[0] = rslt.getVarchar(25);
                  ((string[]) buf[25])[0] = rslt.getVarchar(26);
                  ((short[]) buf[26])[0] = rslt.getShort(27);
                  ((short[]) buf[27])[0] = rslt.getShort(28);
                  ((string[]) buf[28])[0] = rslt.getVarchar(29);
                  ((string[]) buf[29])[0] = rslt.getVarchar(30);
                  ((string[]) buf[30])[0] = rslt.getVarchar(31);
                  ((string[]) buf[31])[0] = rslt.getVarchar(32);
                  ((int[]) buf[32])[0] = rslt.getInt(33);
                  ((short[]) buf[33])[0] = rslt.getShort(34);
                  ((string[]) buf[34])[0] = rslt.getVarchar(35);
                  ((string[]) buf[35])[0] = rslt.getVarchar(36);
                  ((string[]) buf[36])[0] = rslt.getVarchar(37);
                  ((string[]) buf[37])[0] = rslt.getVarchar(38);
                  ((short[]) buf[38])[0] = rslt.getShort(39);
                  ((long[]) buf[39])[0] = rslt.getLong(40);
                  return;
             // Cursors 5 and 7 share one layout because T000A7 and T000A9 select the same 46
             // columns in the same order; T000A9 adds only the TM1 alias and an ORDER BY. The menu
             // image in column 46 is read by getBLOBFile using ParImagenExt and ParImageName from
             // columns 42 and 43, and ParHTMLLogin in column 25 through getLongVarchar.
             case 5 :
             // Column 1 (ParCodigo) goes to buf[0], column 2 to buf[1] with its flag in buf[2],
             // and column 3 (ParImpresora) to buf[3] without a flag. From column 4 to 44, column n
             // lands in buf[2n-4] with its flag in buf[2n-3]; for example, column 44 uses buf[84]
             // and buf[85]. Column 45, the country, has no flag (buf[86]), and column 46 fills
             // buf[87] and buf[88], 89 slots in all.
             case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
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
                  ((string[]) buf[20])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getVarchar(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getVarchar(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getVarchar(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getVarchar(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getVarchar(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getVarchar(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getVarchar(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 1);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getLongVarchar(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((string[]) buf[48])[0] = rslt.getVarchar(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((string[]) buf[52])[0] = rslt.getVarchar(28);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((short[]) buf[54])[0] = rslt.getShort(29);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  ((short[]) buf[56])[0] = rslt.getShort(30);
                  ((bool[]) buf[57])[0] = rslt.wasNull(30);
                  ((string[]) buf[58])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[59])[0] = rslt.wasNull(31);
                  ((string[]) buf[60])[0] = rslt.getVarchar(32);
                  ((bool[]) buf[61])[0] = rslt.wasNull(32);
                  ((string[]) buf[62])[0] = rslt.getVarchar(33);
                  ((bool[]) buf[63])[0] = rslt.wasNull(33);
                  ((string[]) buf[64])[0] = rslt.getVarchar(34);
                  ((bool[]) buf[65])[0] = rslt.wasNull(34);
                  ((int[]) buf[66])[0] = rslt.getInt(35);
                  ((bool[]) buf[67])[0] = rslt.wasNull(35);
                  ((short[]) buf[68])[0] = rslt.getShort(36);
                  ((bool[]) buf[69])[0] = rslt.wasNull(36);
                  ((string[]) buf[70])[0] = rslt.getVarchar(37);
                  ((bool[]) buf[71])[0] = rslt.wasNull(37);
                  ((string[]) buf[72])[0] = rslt.getVarchar(38);
                  ((bool[]) buf[73])[0] = rslt.wasNull(38);
                  ((string[]) buf[74])[0] = rslt.getVarchar(39);
                  ((bool[]) buf[75])[0] = rslt.wasNull(39);
                  ((string[]) buf[76])[0] = rslt.getVarchar(40);
                  ((bool[]) buf[77])[0] = rslt.wasNull(40);
                  ((short[]) buf[78])[0] = rslt.getShort(41);
                  ((bool[]) buf[79])[0] = rslt.wasNull(41);
                  ((string[]) buf[80])[0] = rslt.getVarchar(42);
                  ((bool[]) buf[81])[0] = rslt.wasNull(42);
                  ((string[]) buf[82])[0] = rslt.getVarchar(43);
                  ((bool[]) buf[83])[0] = rslt.wasNull(43);
                  ((long[]) buf[84])[0] = rslt.getLong(44);
                  ((bool[]) buf[85])[0] = rslt.wasNull(44);
                  ((string[]) buf[86])[0] = rslt.getString(45, 3);
                  ((string[]) buf[87])[0] = rslt.getBLOBFile(46, rslt.getVarchar(42), rslt.getVarchar(43));
                  ((bool[]) buf[88])[0] = rslt.wasNull(46);
                  return;
             // T000A11 and T000A12 return the neighbouring set's country and code. With codes 3, 7
             // and 12 in one country and the current code 7, cursor 9 (TOP 1 with > in ascending
             // order) yields 12 and cursor 10 (< in descending order) yields 3. Starting from 12,
             // cursor 9 finds no row, so nothing is copied.
             case 9 :
             case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
             // Scans that return one short key part per row: ParCodigo from T000A17, ParImgId from
             // T000A24 and ParLinea from T000A30, each in ascending order. buf[0] is overwritten
             // with the next value on each row.
             case 15 :
             case 22 :
             case 28 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
             // T000A18 returns extension, name and picture without the key, so the picture is
             // column 3. getBLOBFile takes its extension and name from columns 1 and 2, and each
             // value has a null flag, filling buf[0..5].
             case 16 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getBLOBFile(3, rslt.getVarchar(1), rslt.getVarchar(2));
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
             // T000A25 reads the same three file columns as cursor 0, but without a lock and with
             // a null flag after each, filling buf[0..5].
             case 23 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
             // T000A31 gives SistemaID and SistemaDescripcion for each row, ordered by
             // description. Neither has a null flag, so buf[0] and buf[1] are simply overwritten
             // per row.
             case 29 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  return;
       }
    }

    /// <summary>
    /// Returns a constant, so every cursor this helper defines runs against that one named store,
    /// whichever instance is asked.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
