/*
 * Defines the SQL statements and parameter lists that a page uses to read and change a country's
 * parameter sets (ERPParametros) and their output-file lines (ERPParametrosArchivos), and maps
 * fetched rows back into the page's buffers. getCursors calls cursorDefinitions to build one
 * shared static table of CursorDef entries, then wraps each entry in a cursor object at the same
 * index. The caller later passes that index to getResults, which copies the current row's columns,
 * and null flags where a column is nullable, into one-element arrays. The caller and this class
 * must agree, position by position, on parameter order and buffer layout.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the erpparametrossmsg page: the parameter set (ERPParametros)
   /// and its output files (ERPParametrosArchivos). Cursor numbers and buffers are the ones the page
   /// passes: 0-1 and 2-3 read an output file or the set (0 and 2 to lock it before a change), 5 loads
   /// the set, 6 and 15 find a key, 7 and 8 the next and previous code, 9-11 and 16-18 insert, update
   /// and delete, 13 and 19 scan, 14 loads an output file, 4 and 21 check the country, 12 finds a
   /// login image (ERPParametrosImagen) of the set, 20 lists the country's systems.
   /// </summary>
   public class erpparametrossmsg__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per entry of def, in the same order, so position n here is the cursor
      /// number that getResults later receives. SELECT statements are wrapped as ForEachCursor and
      /// INSERT, UPDATE and DELETE statements as UpdateCursor, so the positions 9-11 and 16-18
      /// carry no result rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is filled lazily, so it must be built before it is indexed below; without this call
         // the first request would index a null array.
         cursorDefinitions();
         // Reordering or removing an entry shifts every later cursor number and breaks the switch
         // in getResults and every caller that names a cursor by number.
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
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
       };
    }

    /// <summary>
    /// Static, so every instance reads the same definitions; it is built once and then only read.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds each parameter list and statement only on the first call while def is null; every
    /// later call returns at once and reuses the table.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Once def is set, the whole block is skipped, so the statement text and parameter lists
       // cannot change for the life of the process.
       if ( def == null )
       {
          Object[] prmT000N2;
          // Each parameter list gives, in order, the values the caller must supply for the
          // matching statement: here a three-character country code and two Int16 keys, code and
          // line, for the locked read of one output-file line.
          prmT000N2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          Object[] prmT000N3;
          prmT000N3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          Object[] prmT000N4;
          prmT000N4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N5;
          prmT000N5 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N6;
          prmT000N6 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          Object[] prmT000N7;
          prmT000N7 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N8;
          prmT000N8 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N9;
          prmT000N9 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N10;
          prmT000N10 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N11;
          // Parameters for the insert of a parameter set, listed in the same order as the INSERT
          // column list: ParCodigo first, then the 33 data columns, and tbCountry last. Only the
          // data columns are marked Nullable, so a caller may send null for any of them, but both
          // key parts must have values.
          prmT000N11 = new Object[] {
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParDescripcion",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@ParRutaLectura",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParRutaProceso",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParRutaSAPGraba",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParSistemaID",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@ParFTPServer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParFTPUser",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@ParFTPPasswd",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@ParFTPPdfServer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParFTPPdfUser",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@ParFTPPdfPasswd",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@ParEmpCod",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParLineasInvoice",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParRUTBoletas",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@ParRutaPDFLectura",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParRutaPDFGraba",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParRutaPDFURL",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParSignatureSuscriber",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParSignatureUserName",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParSignaturePassword",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParLocationHost",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParLocationPort",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ParLocationBaseURL",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParGiro",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@ParReferencia",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParRutaSMSG",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParSignatureSeguridad",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParSignaturePort",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ParSignatureBase",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParSignatureServer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParVigFolios",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParWsSigna",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParMantencion",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          Object[] prmT000N12;
          // Parameters for the update of a set: the 33 SET values come first and the two WHERE
          // keys, tbCountry then ParCodigo, come last. ParCodigo appears only in the WHERE clause,
          // so this statement can never change a set's key, and a key with no row updates nothing.
          prmT000N12 = new Object[] {
          new ParDef("@ParDescripcion",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@ParRutaLectura",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParRutaProceso",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParRutaSAPGraba",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParSistemaID",GXType.Char,40,0){Nullable=true} ,
          new ParDef("@ParFTPServer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParFTPUser",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@ParFTPPasswd",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@ParFTPPdfServer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParFTPPdfUser",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@ParFTPPdfPasswd",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@ParEmpCod",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParLineasInvoice",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParRUTBoletas",GXType.Int64,10,0){Nullable=true} ,
          new ParDef("@ParRutaPDFLectura",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParRutaPDFGraba",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParRutaPDFURL",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParSignatureSuscriber",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParSignatureUserName",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParSignaturePassword",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParLocationHost",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParLocationPort",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ParLocationBaseURL",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParGiro",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@ParReferencia",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParRutaSMSG",GXType.Char,150,0){Nullable=true} ,
          new ParDef("@ParSignatureSeguridad",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParSignaturePort",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ParSignatureBase",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParSignatureServer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParVigFolios",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ParWsSigna",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ParMantencion",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N13;
          prmT000N13 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N14;
          prmT000N14 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N15;
          prmT000N15 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N16;
          prmT000N16 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          Object[] prmT000N17;
          prmT000N17 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          Object[] prmT000N18;
          // Insert of an output-file line takes the three key parts first, then the nullable name,
          // extension and method, following the INSERT column order.
          prmT000N18 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0) ,
          new ParDef("@ParNombreArchivo",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParExtensionArchivo",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@ParMetodo",GXType.Char,10,0){Nullable=true}
          };
          Object[] prmT000N19;
          // Update of an output-file line reverses that order: the three data values first, then
          // the three WHERE keys, so the caller's value array differs from the one used for the
          // insert.
          prmT000N19 = new Object[] {
          new ParDef("@ParNombreArchivo",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ParExtensionArchivo",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@ParMetodo",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          Object[] prmT000N20;
          prmT000N20 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0) ,
          new ParDef("@ParLinea",GXType.Int16,4,0)
          };
          Object[] prmT000N21;
          prmT000N21 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmT000N22;
          // Statements 20 and 21 filter only by country, so each needs just the country code.
          prmT000N22 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          Object[] prmT000N23;
          prmT000N23 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Reads that precede a change use UPDLOCK, so the row stays locked against other writers
          // until the transaction ends; plain reads use NOLOCK and may see uncommitted data.
          // Single-row lookups pass 1 after their parameter list and ordered scans pass 100. Next
          // and previous use TOP 1 on ParCodigo: with codes 3, 5 and 8 in a country and current
          // code 5, cursor 7 returns 8 and cursor 8, ordering descending, returns 3. From code 8
          // cursor 7 returns no row, and from 3 cursor 8 returns none. Cursors 5, 13 and 14 filter
          // on the full key, so despite ORDER BY they return at most one row. Cursor 12 also
          // returns at most one row, only showing whether an image row exists for the key, plus
          // one ParImgId.
          def= new CursorDef[] {
              new CursorDef("T000N2", "SELECT [tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N3", "SELECT [tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N4", "SELECT [ParCodigo], [ParDescripcion], [ParRutaLectura], [ParRutaProceso], [ParRutaSAPGraba], [ParSistemaID], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParEmpCod], [ParLineasInvoice], [ParRUTBoletas], [ParRutaPDFLectura], [ParRutaPDFGraba], [ParRutaPDFURL], [ParSignatureSuscriber], [ParSignatureUserName], [ParSignaturePassword], [ParLocationHost], [ParLocationPort], [ParLocationBaseURL], [ParGiro], [ParReferencia], [ParRutaSMSG], [ParSignatureSeguridad], [ParSignaturePort], [ParSignatureBase], [ParSignatureServer], [ParVigFolios], [ParWsSigna], [ParMantencion], [tbCountry] FROM [ERPParametros] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N5", "SELECT [ParCodigo], [ParDescripcion], [ParRutaLectura], [ParRutaProceso], [ParRutaSAPGraba], [ParSistemaID], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParEmpCod], [ParLineasInvoice], [ParRUTBoletas], [ParRutaPDFLectura], [ParRutaPDFGraba], [ParRutaPDFURL], [ParSignatureSuscriber], [ParSignatureUserName], [ParSignaturePassword], [ParLocationHost], [ParLocationPort], [ParLocationBaseURL], [ParGiro], [ParReferencia], [ParRutaSMSG], [ParSignatureSeguridad], [ParSignaturePort], [ParSignatureBase], [ParSignatureServer], [ParVigFolios], [ParWsSigna], [ParMantencion], [tbCountry] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N6", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N7", "SELECT TM1.[ParCodigo], TM1.[ParDescripcion], TM1.[ParRutaLectura], TM1.[ParRutaProceso], TM1.[ParRutaSAPGraba], TM1.[ParSistemaID], TM1.[ParFTPServer], TM1.[ParFTPUser], TM1.[ParFTPPasswd], TM1.[ParFTPPdfServer], TM1.[ParFTPPdfUser], TM1.[ParFTPPdfPasswd], TM1.[ParEmpCod], TM1.[ParLineasInvoice], TM1.[ParRUTBoletas], TM1.[ParRutaPDFLectura], TM1.[ParRutaPDFGraba], TM1.[ParRutaPDFURL], TM1.[ParSignatureSuscriber], TM1.[ParSignatureUserName], TM1.[ParSignaturePassword], TM1.[ParLocationHost], TM1.[ParLocationPort], TM1.[ParLocationBaseURL], TM1.[ParGiro], TM1.[ParReferencia], TM1.[ParRutaSMSG], TM1.[ParSignatureSeguridad], TM1.[ParSignaturePort], TM1.[ParSignatureBase], TM1.[ParSignatureServer], TM1.[ParVigFolios], TM1.[ParWsSigna], TM1.[ParMantencion], TM1.[tbCountry] FROM [ERPParametros] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[ParCodigo] = @ParCodigo ORDER BY TM1.[tbCountry], TM1.[ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N7,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000N8", "SELECT [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N9", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE ( [ParCodigo] > @ParCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N10", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE ( [ParCodigo] < @ParCodigo) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [ParCodigo] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N11", "INSERT INTO [ERPParametros]([ParCodigo], [ParDescripcion], [ParRutaLectura], [ParRutaProceso], [ParRutaSAPGraba], [ParSistemaID], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParEmpCod], [ParLineasInvoice], [ParRUTBoletas], [ParRutaPDFLectura], [ParRutaPDFGraba], [ParRutaPDFURL], [ParSignatureSuscriber], [ParSignatureUserName], [ParSignaturePassword], [ParLocationHost], [ParLocationPort], [ParLocationBaseURL], [ParGiro], [ParReferencia], [ParRutaSMSG], [ParSignatureSeguridad], [ParSignaturePort], [ParSignatureBase], [ParSignatureServer], [ParVigFolios], [ParWsSigna], [ParMantencion], [tbCountry]) VALUES(@ParCodigo, @ParDescripcion, @ParRutaLectura, @ParRutaProceso, @ParRutaSAPGraba, @ParSistemaID, @ParFTPServer, @ParFTPUser, @ParFTPPasswd, @ParFTPPdfServer, @ParFTPPdfUser, @ParFTPPdfPasswd, @ParEmpCod, @ParLineasInvoice, @ParRUTBoletas, @ParRutaPDFLectura, @ParRutaPDFGraba, @ParRutaPDFURL, @ParSignatureSuscriber, @ParSignatureUserName, @ParSignaturePassword, @ParLocationHost, @ParLocationPort, @ParLocationBaseURL, @ParGiro, @ParReferencia, @ParRutaSMSG, @ParSignatureSeguridad, @ParSignaturePort, @ParSignatureBase, @ParSignatureServer, @ParVigFolios, @ParWsSigna, @ParMantencion, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000N11)
             ,new CursorDef("T000N12", "UPDATE [ERPParametros] SET [ParDescripcion]=@ParDescripcion, [ParRutaLectura]=@ParRutaLectura, [ParRutaProceso]=@ParRutaProceso, [ParRutaSAPGraba]=@ParRutaSAPGraba, [ParSistemaID]=@ParSistemaID, [ParFTPServer]=@ParFTPServer, [ParFTPUser]=@ParFTPUser, [ParFTPPasswd]=@ParFTPPasswd, [ParFTPPdfServer]=@ParFTPPdfServer, [ParFTPPdfUser]=@ParFTPPdfUser, [ParFTPPdfPasswd]=@ParFTPPdfPasswd, [ParEmpCod]=@ParEmpCod, [ParLineasInvoice]=@ParLineasInvoice, [ParRUTBoletas]=@ParRUTBoletas, [ParRutaPDFLectura]=@ParRutaPDFLectura, [ParRutaPDFGraba]=@ParRutaPDFGraba, [ParRutaPDFURL]=@ParRutaPDFURL, [ParSignatureSuscriber]=@ParSignatureSuscriber, [ParSignatureUserName]=@ParSignatureUserName, [ParSignaturePassword]=@ParSignaturePassword, [ParLocationHost]=@ParLocationHost, [ParLocationPort]=@ParLocationPort, [ParLocationBaseURL]=@ParLocationBaseURL, [ParGiro]=@ParGiro, [ParReferencia]=@ParReferencia, [ParRutaSMSG]=@ParRutaSMSG, [ParSignatureSeguridad]=@ParSignatureSeguridad, [ParSignaturePort]=@ParSignaturePort, [ParSignatureBase]=@ParSignatureBase, [ParSignatureServer]=@ParSignatureServer, [ParVigFolios]=@ParVigFolios, [ParWsSigna]=@ParWsSigna, [ParMantencion]=@ParMantencion  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmT000N12)
             ,new CursorDef("T000N13", "DELETE FROM [ERPParametros]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,prmT000N13)
             ,new CursorDef("T000N14", "SELECT TOP 1 [tbCountry], [ParCodigo], [ParImgId] FROM [ERPParametrosImagen] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N14,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N15", "SELECT [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N15,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000N16", "SELECT [tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ORDER BY [tbCountry], [ParCodigo], [ParLinea] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N16,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000N17", "SELECT [tbCountry], [ParCodigo], [ParLinea] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N17,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000N18", "INSERT INTO [ERPParametrosArchivos]([tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo]) VALUES(@tbCountry, @ParCodigo, @ParLinea, @ParNombreArchivo, @ParExtensionArchivo, @ParMetodo)", GxErrorMask.GX_NOMASK,prmT000N18)
             ,new CursorDef("T000N19", "UPDATE [ERPParametrosArchivos] SET [ParNombreArchivo]=@ParNombreArchivo, [ParExtensionArchivo]=@ParExtensionArchivo, [ParMetodo]=@ParMetodo  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea", GxErrorMask.GX_NOMASK,prmT000N19)
             ,new CursorDef("T000N20", "DELETE FROM [ERPParametrosArchivos]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea", GxErrorMask.GX_NOMASK,prmT000N20)
             ,new CursorDef("T000N21", "SELECT [tbCountry], [ParCodigo], [ParLinea] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [ParCodigo] = @ParCodigo ORDER BY [tbCountry], [ParCodigo], [ParLinea] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N21,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000N22", "SELECT [tbCountry], [SistemaID], [SistemaDescripcion] FROM [Sistemas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [SistemaDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N22,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000N23", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000N23,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a SELECT cursor into the caller's buffers. Each buf[i] is a
    /// one-element typed array that the caller allocated; a slot of the wrong element type makes
    /// the cast throw. Column positions are 1-based and follow the SELECT list of that cursor's
    /// statement.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor numbers without a case, which are the inserts, updates and deletes, fall through
       // and leave the buffers untouched.
       switch ( cursor )
       {
             // Cursors 0, 1 and 14 select the same six columns of an output-file line in the same
             // order, so they share one layout of nine slots.
             case 0 :
             case 1 :
             // The three key parts fill buf[0] to buf[2] with no null flag; each of the three
             // nullable columns is followed by a bool slot set from wasNull.
             case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 10);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  // Returning here keeps the result from reaching the layouts of other cursors.
                  return;
             // Cursors 2, 3 and 5 select all 35 columns of a parameter set in the same order, so
             // they share one layout of 68 slots.
             case 2 :
             case 3 :
             // ParCodigo (column 1) goes to buf[0] and tbCountry (column 35) to buf[67], both
             // without a flag. Each column c from 2 to 34 puts its value in buf[2c-3] and its null
             // flag in buf[2c-2]; for example column 15, ParRUTBoletas, goes to buf[27] as a long
             // with its flag in buf[28]. Int16 columns are read with getShort, the two port
             // columns with getInt, and string lengths passed to getString match the declared
             // column sizes.
             case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 150);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 150);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 150);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 100);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 20);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 20);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((short[]) buf[23])[0] = rslt.getShort(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((short[]) buf[25])[0] = rslt.getShort(14);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((long[]) buf[27])[0] = rslt.getLong(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 150);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getString(17, 150);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((string[]) buf[33])[0] = rslt.getString(18, 150);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getString(19, 100);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getString(20, 100);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getString(21, 100);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getString(22, 100);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((int[]) buf[43])[0] = rslt.getInt(23);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getString(24, 150);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((string[]) buf[47])[0] = rslt.getString(25, 80);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((string[]) buf[49])[0] = rslt.getString(26, 100);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  ((string[]) buf[51])[0] = rslt.getString(27, 150);
                  ((bool[]) buf[52])[0] = rslt.wasNull(27);
                  ((short[]) buf[53])[0] = rslt.getShort(28);
                  ((bool[]) buf[54])[0] = rslt.wasNull(28);
                  ((int[]) buf[55])[0] = rslt.getInt(29);
                  ((bool[]) buf[56])[0] = rslt.wasNull(29);
                  ((string[]) buf[57])[0] = rslt.getString(30, 100);
                  ((bool[]) buf[58])[0] = rslt.wasNull(30);
                  ((string[]) buf[59])[0] = rslt.getString(31, 100);
                  ((bool[]) buf[60])[0] = rslt.wasNull(31);
                  ((short[]) buf[61])[0] = rslt.getShort(32);
                  ((bool[]) buf[62])[0] = rslt.wasNull(32);
                  ((short[]) buf[63])[0] = rslt.getShort(33);
                  ((bool[]) buf[64])[0] = rslt.wasNull(33);
                  ((string[]) buf[65])[0] = rslt.getString(34, 1);
                  ((bool[]) buf[66])[0] = rslt.wasNull(34);
                  ((string[]) buf[67])[0] = rslt.getString(35, 3);
                  // The 68-slot layout must stay in step with the SELECT lists of cursors 2, 3 and
                  // 5; adding a column to one statement without the others breaks the shared case.
                  return;
             // Cursors 4 and 21 only return the country code, so a fetched row is enough to show
             // that the country exists.
             case 4 :
             case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Cursors 6, 7, 8 and 13 return only the set key. For 7 and 8 the fetched code is the
             // neighbouring set rather than the one that was passed in.
             case 6 :
             case 7 :
             case 8 :
             // Country goes to buf[0] and code to buf[1]; neither key part can be null, so no flag
             // slots follow.
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
             // Cursor 12 reads the image row key, with its third column, ParImgId, read as a short
             // into buf[2].
             case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  // Returning here keeps cursor 12 out of the case for 15 and 19, even though the
                  // buffer shapes are the same.
                  return;
             // Cursors 15 and 19 return the three key parts of an output-file line: 15 confirms
             // that one line exists, and 19 lists every line of a set in ParLinea order.
             case 15 :
             case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  // None of these key columns can be null, so the three slots hold values only.
                  return;
             // Cursor 20 lists a country's systems sorted by description. SistemaID is read with
             // length 40 and has no flag; the description is read with length 60 and is followed
             // by its null flag in buf[3].
             case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  // Rows from cursor 20 arrive sorted by SistemaDescripcion, so filling a list row
                  // by row keeps that order.
                  return;
       }
    }

    /// <summary>
    /// Names the data store these cursor definitions run against; every statement above is sent to
    /// the connection registered under this name.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
