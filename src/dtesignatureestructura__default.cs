/*
 * Maps the dtesignatureestructura page's database work onto 23 T-SQL cursors over the field rules,
 * their per-document-type rows and the tables they look up. getCursors builds the statement table
 * once through cursorDefinitions and wraps each entry in a read or write cursor at the same index.
 * getResults then copies a fetched row into the caller's buffer by that index. The page's cursor
 * numbers, parameter order and buffer layout must stay in step with the three lists kept here: the
 * parameter arrays, the CursorDef array and the switch.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the dtesignatureestructura page: the field rule
   /// (DTESignatureEstructura) and its rule for each document type (DTESignatureEstructuraInvoice).
   /// Cursor numbers and buffers are the ones the page passes: 0-1 and 3-4 read a document type's row
   /// or a rule (0 and 3 to lock it before a change), 6 loads the rule, 7 and 17 find a key, 8 and 9
   /// the next and previous name, 10-12 and 18-20 insert, update and delete, 14 and 22 scan, 15 loads
   /// a row with its document's description, 2, 16 and 21 read the description (SIICodigosDocumentos),
   /// 5 checks the country, 13 finds a missing-field record (DTESIIError) that names the rule.
   /// </summary>
   public class dtesignatureestructura__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index n of the returned array, def[n] and case n of getResults all name the same
      /// statement. Indices 10-12 and 18-20 are UpdateCursor because their statements are INSERT,
      /// UPDATE or DELETE and yield no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, since def stays null until the first call.
         cursorDefinitions();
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
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
       };
    }

    /// <summary>
    /// Static, so it is shared by every instance and filled only once.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Skips the rebuild when an earlier call has already filled def.
       if ( def == null )
       {
          Object[] prmT00022;
          // Full key of a document-type row: country, rule name and document-type code, in the
          // order the WHERE clause names them. Cursors 1, 15, 17 and 20 have arrays of the same
          // shape.
          prmT00022 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          Object[] prmT00023;
          prmT00023 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Key of a document description: country plus document-type code, with no rule name.
          // Cursors 16 and 21 use identical arrays.
          Object[] prmT00024;
          prmT00024 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Key of a rule: country and name.
          Object[] prmT00025;
          prmT00025 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0)
          };
          Object[] prmT00026;
          prmT00026 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0)
          };
          // Country only, for the existence check against countrys.
          Object[] prmT00027;
          prmT00027 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          Object[] prmT00028;
          prmT00028 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0)
          };
          Object[] prmT00029;
          prmT00029 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0)
          };
          // @DTEName comes first because it appears first in the TOP 1 statement's text, ahead of
          // @tbCountry; the previous-name array below has the same order.
          Object[] prmT000210;
          prmT000210 = new Object[] {
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          Object[] prmT000211;
          prmT000211 = new Object[] {
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Listed in the order of the INSERT's VALUES. Only the two key parameters, @DTEName and
          // @tbCountry, lack Nullable=true, so every other column can be stored as NULL.
          Object[] prmT000212;
          prmT000212 = new Object[] {
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@DTECabecera",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@DTERepite",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DTEDescripcion",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@DTEObservacion",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@DTELargo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DTELinea",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DTEMandatorio",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@DTEAceptaVacio",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // The eight SET values come first, then country and name for the WHERE, matching the
          // UPDATE text. The key columns themselves are never changed by this statement.
          Object[] prmT000213;
          prmT000213 = new Object[] {
          new ParDef("@DTECabecera",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@DTERepite",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DTEDescripcion",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@DTEObservacion",GXType.LongVarChar,2097152,0){Nullable=true} ,
          new ParDef("@DTELargo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DTELinea",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@DTEMandatorio",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@DTEAceptaVacio",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0)
          };
          // Key for the rule's DELETE; the DTESIIError lookup at cursor 13 uses an array of the
          // same shape.
          Object[] prmT000214;
          prmT000214 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0)
          };
          Object[] prmT000215;
          prmT000215 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0)
          };
          // Country alone, for the scan of every rule name in one country.
          Object[] prmT000216;
          prmT000216 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          Object[] prmT000217;
          prmT000217 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          Object[] prmT000218;
          prmT000218 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          Object[] prmT000219;
          prmT000219 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Insert order for DTESignatureEstructuraInvoice: name, the two nullable values, then
          // country and document-type code.
          Object[] prmT000220;
          prmT000220 = new Object[] {
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@DTEObligatorio",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@DTESiglaEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Update of a document-type row: the two nullable values to SET, then the three-part
          // key.
          Object[] prmT000221;
          prmT000221 = new Object[] {
          new ParDef("@DTEObligatorio",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@DTESiglaEstado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          Object[] prmT000222;
          prmT000222 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          Object[] prmT000223;
          prmT000223 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,3,0)
          };
          // Country and name only, for listing every document type attached to one rule.
          Object[] prmT000224;
          prmT000224 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@DTEName",GXType.Char,40,0)
          };
          // Entries 0 and 3 read with UPDLOCK, which holds an update lock on the row until the
          // transaction ends, so another session cannot change it between this read and the UPDATE
          // or DELETE. The other reads use NOLOCK, which takes no shared locks and can return rows
          // not yet committed. Entries 8 and 9 page by name within one country: with names A, B
          // and C, starting from B the ascending TOP 1 returns C and the descending one returns A,
          // while from C the ascending one returns no row. Entry 15 is an INNER JOIN, so a row
          // whose code has no matching description for that country is not returned.
          def= new CursorDef[] {
              new CursorDef("T00022", "SELECT [DTEName], [DTEObligatorio], [DTESiglaEstado], [tbCountry], [InvoiceSiglaSII] FROM [DTESignatureEstructuraInvoice] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT00022,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00023", "SELECT [DTEName], [DTEObligatorio], [DTESiglaEstado], [tbCountry], [InvoiceSiglaSII] FROM [DTESignatureEstructuraInvoice] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT00023,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00024", "SELECT [InvoiceSiglaDescripcion] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT00024,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00025", "SELECT [DTEName], [DTECabecera], [DTERepite], [DTEDescripcion], [DTEObservacion], [DTELargo], [DTELinea], [DTEMandatorio], [DTEAceptaVacio], [tbCountry] FROM [DTESignatureEstructura] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName ",true, GxErrorMask.GX_NOMASK, false, this,prmT00025,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00026", "SELECT [DTEName], [DTECabecera], [DTERepite], [DTEDescripcion], [DTEObservacion], [DTELargo], [DTELinea], [DTEMandatorio], [DTEAceptaVacio], [tbCountry] FROM [DTESignatureEstructura] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName ",true, GxErrorMask.GX_NOMASK, false, this,prmT00026,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00027", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT00027,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T00028", "SELECT TM1.[DTEName], TM1.[DTECabecera], TM1.[DTERepite], TM1.[DTEDescripcion], TM1.[DTEObservacion], TM1.[DTELargo], TM1.[DTELinea], TM1.[DTEMandatorio], TM1.[DTEAceptaVacio], TM1.[tbCountry] FROM [DTESignatureEstructura] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[DTEName] = @DTEName ORDER BY TM1.[tbCountry], TM1.[DTEName] ",true, GxErrorMask.GX_NOMASK, false, this,prmT00028,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00029", "SELECT [tbCountry], [DTEName] FROM [DTESignatureEstructura] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName ",true, GxErrorMask.GX_NOMASK, false, this,prmT00029,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000210", "SELECT TOP 1 [tbCountry], [DTEName] FROM [DTESignatureEstructura] WITH (NOLOCK) WHERE ( [DTEName] > @DTEName) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [DTEName] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000210,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000211", "SELECT TOP 1 [tbCountry], [DTEName] FROM [DTESignatureEstructura] WITH (NOLOCK) WHERE ( [DTEName] < @DTEName) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [DTEName] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000211,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000212", "INSERT INTO [DTESignatureEstructura]([DTEName], [DTECabecera], [DTERepite], [DTEDescripcion], [DTEObservacion], [DTELargo], [DTELinea], [DTEMandatorio], [DTEAceptaVacio], [tbCountry]) VALUES(@DTEName, @DTECabecera, @DTERepite, @DTEDescripcion, @DTEObservacion, @DTELargo, @DTELinea, @DTEMandatorio, @DTEAceptaVacio, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000212)
             ,new CursorDef("T000213", "UPDATE [DTESignatureEstructura] SET [DTECabecera]=@DTECabecera, [DTERepite]=@DTERepite, [DTEDescripcion]=@DTEDescripcion, [DTEObservacion]=@DTEObservacion, [DTELargo]=@DTELargo, [DTELinea]=@DTELinea, [DTEMandatorio]=@DTEMandatorio, [DTEAceptaVacio]=@DTEAceptaVacio  WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName", GxErrorMask.GX_NOMASK,prmT000213)
             ,new CursorDef("T000214", "DELETE FROM [DTESignatureEstructura]  WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName", GxErrorMask.GX_NOMASK,prmT000214)
             ,new CursorDef("T000215", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [DTEName] FROM [DTESIIError] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName ",true, GxErrorMask.GX_NOMASK, false, this,prmT000215,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000216", "SELECT [tbCountry], [DTEName] FROM [DTESignatureEstructura] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [DTEName] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000216,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000217", "SELECT T1.[DTEName], T1.[DTEObligatorio], T2.[InvoiceSiglaDescripcion], T1.[DTESiglaEstado], T1.[tbCountry], T1.[InvoiceSiglaSII] FROM ([DTESignatureEstructuraInvoice] T1 WITH (NOLOCK) INNER JOIN [SIICodigosDocumentos] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII]) WHERE T1.[tbCountry] = @tbCountry and T1.[DTEName] = @DTEName and T1.[InvoiceSiglaSII] = @InvoiceSiglaSII ORDER BY T1.[tbCountry], T1.[DTEName], T1.[InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000217,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000218", "SELECT [InvoiceSiglaDescripcion] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT000218,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000219", "SELECT [tbCountry], [DTEName], [InvoiceSiglaSII] FROM [DTESignatureEstructuraInvoice] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT000219,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000220", "INSERT INTO [DTESignatureEstructuraInvoice]([DTEName], [DTEObligatorio], [DTESiglaEstado], [tbCountry], [InvoiceSiglaSII]) VALUES(@DTEName, @DTEObligatorio, @DTESiglaEstado, @tbCountry, @InvoiceSiglaSII)", GxErrorMask.GX_NOMASK,prmT000220)
             ,new CursorDef("T000221", "UPDATE [DTESignatureEstructuraInvoice] SET [DTEObligatorio]=@DTEObligatorio, [DTESiglaEstado]=@DTESiglaEstado  WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName AND [InvoiceSiglaSII] = @InvoiceSiglaSII", GxErrorMask.GX_NOMASK,prmT000221)
             ,new CursorDef("T000222", "DELETE FROM [DTESignatureEstructuraInvoice]  WHERE [tbCountry] = @tbCountry AND [DTEName] = @DTEName AND [InvoiceSiglaSII] = @InvoiceSiglaSII", GxErrorMask.GX_NOMASK,prmT000222)
             ,new CursorDef("T000223", "SELECT [InvoiceSiglaDescripcion] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [InvoiceSiglaSII] = @InvoiceSiglaSII ",true, GxErrorMask.GX_NOMASK, false, this,prmT000223,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000224", "SELECT [tbCountry], [DTEName], [InvoiceSiglaSII] FROM [DTESignatureEstructuraInvoice] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [DTEName] = @DTEName ORDER BY [tbCountry], [DTEName], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000224,11, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the numbered cursor into buf, where each slot is a one-element
    /// typed array owned by the caller. A nullable column takes two slots: its value, then the
    /// wasNull flag read right after it. Cursors 10-12 and 18-20 have no case because they return
    /// no rows, and any unlisted number leaves buf untouched.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Document-type row: buf[0] is the name, buf[1]/buf[2] DTEObligatorio and its null
             // flag, buf[3]/buf[4] DTESiglaEstado and its flag, buf[5] the country and buf[6] the
             // document-type code.
             case 0 :
             case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  return;
             // One description column, read as up to 40 characters; buf[1] is true when the column
             // held NULL.
             case 2 :
             case 16 :
             case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Full rule row, ten columns into 18 slots. The name goes in buf[0], then eight
             // nullable columns each as a value and a flag (buf[1] to buf[16]), and the country in
             // buf[17]. DTEObservacion is read with getLongVarchar because it is declared as long
             // text.
             case 3 :
             case 4 :
             case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 80);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((short[]) buf[15])[0] = rslt.getShort(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 3);
                  return;
             // Only the country code comes back; whether a row is found is the result of the
             // check.
             case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Key pair (country, name) shared by the key lookup, the next and previous steps and
             // the country scan.
             case 7 :
             case 8 :
             case 9 :
             case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
             // DTESIIError row in SELECT order: country, TipoDTE as short, Folio as long, then the
             // rule name. TOP 1 in the statement limits it to the first matching row.
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
             // Joined row in query order. The description lands in buf[3]/buf[4], between
             // DTEObligatorio and DTESiglaEstado, so this layout is two slots longer than cases 0
             // and 1, and the country and code shift to buf[7] and buf[8].
             case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 3);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  return;
             // Three-part key of a document-type row: country, name and code.
             case 17 :
             case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
       }
    }

    /// <summary>
    /// Name of the data store these cursor definitions belong to.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
