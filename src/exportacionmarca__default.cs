/*
 * Declares the SQL for the DEFAULT data store as a fixed, numbered table of cursors, and copies
 * each fetched row into buffers the caller supplies. getCursors builds the shared static
 * definition table on first use and wraps each entry in a read cursor (ForEachCursor) or a write
 * cursor (UpdateCursor), so a cursor's number is its position in that array. getResults takes a
 * cursor number and the current row, and writes each column into slot zero of the matching typed
 * array in buf; each nullable column's value is followed by its wasNull flag. Cursors that run the
 * same SELECT share one case, so their buffers must have the same layout. Write cursors have no
 * case and leave buf untouched.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the exportacionmarca page: the export document (Exportacion, a
   /// view of ExportacionesDTE) and its lines (ExportacionDetalle), the checks and lists of its
   /// customer, brand, transport, currency, ports and payment, and the rows that keep a document from
   /// being deleted. Cursor numbers and buffers are the ones the page passes: 0-3 read a line or the
   /// document (0 and 2 to lock it before a change), 4-7, 10-13, 20 and 38-41 check the customer,
   /// transport, currency and payment, 8 the lines' total, 9 loads the document, 14 its key, 15 and
   /// 16 the next and previous document, 17-19 and 27-29 insert, update and delete, 21-23 the errors,
   /// events and references that keep a document from being deleted, 24 scans the document (nothing
   /// runs it), 25 and 26 load a line and find its key, 30 scans the lines, 31-37 the lists.
   /// </summary>
   public class exportacionmarca__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position in the returned array is the cursor number that getResults switches on. Entries
      /// 17-19 and 27-29 wrap the INSERT, UPDATE and DELETE statements as UpdateCursor, and every
      /// other entry wraps a SELECT as ForEachCursor. Each call builds a new array of cursor
      /// objects, but all of them wrap the same static definitions. Inserting or removing an entry
      /// renumbers every later cursor, which breaks both the callers and the getResults cases that
      /// use those numbers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def stays null until this runs, so indexing it first would throw a
         // NullReferenceException.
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
           ,new ForEachCursor(def[10])
           ,new ForEachCursor(def[11])
           ,new ForEachCursor(def[12])
           ,new ForEachCursor(def[13])
           ,new ForEachCursor(def[14])
           ,new ForEachCursor(def[15])
           ,new ForEachCursor(def[16])
           ,new UpdateCursor(def[17])
           ,new UpdateCursor(def[18])
           ,new UpdateCursor(def[19])
           ,new ForEachCursor(def[20])
           ,new ForEachCursor(def[21])
           ,new ForEachCursor(def[22])
           ,new ForEachCursor(def[23])
           ,new ForEachCursor(def[24])
           ,new ForEachCursor(def[25])
           ,new ForEachCursor(def[26])
           ,new UpdateCursor(def[27])
           ,new UpdateCursor(def[28])
           ,new UpdateCursor(def[29])
           ,new ForEachCursor(def[30])
           ,new ForEachCursor(def[31])
           ,new ForEachCursor(def[32])
           ,new ForEachCursor(def[33])
           ,new ForEachCursor(def[34])
           ,new ForEachCursor(def[35])
           ,new ForEachCursor(def[36])
           ,new ForEachCursor(def[37])
           ,new ForEachCursor(def[38])
           ,new ForEachCursor(def[39])
           ,new ForEachCursor(def[40])
           ,new ForEachCursor(def[41])
       };
    }

    /// <summary>
    /// Static, so every instance of this helper shares one table. It is built by the first call
    /// that finds it null and is reused afterwards.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds one parameter list per statement and then the CursorDef table that receives those
    /// lists. Each ParDef gives the placeholder name, the GeneXus type, a length and a decimal
    /// count. For example, Decimal,10,0 for ExpDTEFolio allows ten whole digits, and Decimal,12,2
    /// for ExpCosto allows twelve digits, two of them decimals. Key parameters are never marked
    /// Nullable, and every other column parameter is.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Only a null def triggers the build, so later calls skip straight past and the definitions
       // are not rebuilt while the static field keeps its value.
       if ( def == null )
       {
          // Full key of one detail line, for the read that uses WITH (UPDLOCK). Under SQL Server,
          // that hint keeps update locks on the row until the transaction ends, so no other writer
          // can change the line between this read and the write that follows. ExpLinNro is a
          // 3-character string, so '7' and '007' are different keys.
          Object[] prmT001H2;
          prmT001H2 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Same key for the plain read, which uses WITH (NOLOCK) instead. That read takes no
          // shared locks and may see data another transaction has not committed. It still needs
          // its own array because each CursorDef receives its own list.
          Object[] prmT001H3;
          prmT001H3 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Document key only (type and folio), for the header read taken with UPDLOCK.
          // ExpDTEFolio is declared Decimal(10,0), while getResults reads the same column back
          // with getLong.
          Object[] prmT001H4;
          prmT001H4 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Same document key for the header read taken with NOLOCK, whose row layout matches the
          // locked read.
          Object[] prmT001H5;
          prmT001H5 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Customer key for the first of four identical Clientes lookups. It is Nullable because
          // the document's ClienteAcreedor column is. A null value makes the equality in the WHERE
          // unknown, so the lookup returns no row.
          Object[] prmT001H6;
          prmT001H6 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Transport, currency and payment codes follow the same pattern. Each lookup selects
          // only the key column itself, so a row comes back only when the code exists in its
          // table.
          Object[] prmT001H7;
          prmT001H7 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          Object[] prmT001H8;
          prmT001H8 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          Object[] prmT001H9;
          prmT001H9 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Key for the summed total. Each line contributes COALESCE(quantity, 0) times the price
          // cast to decimal(22,10), with a null price also counted as 0. For example, lines (2,
          // 10.50), (3, 4.00) and (null, 9.99) give 21.00 + 12.00 + 0 = 33.00. When the document
          // has no lines, the grouped subquery has no group for it, so the cursor returns no row
          // at all rather than 0. The detail rows are read WITH (UPDLOCK).
          Object[] prmT001H11;
          prmT001H11 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Key for the full document load. The LEFT JOINs let a document load even without a
          // matching customer or without lines. In that case the customer columns come back null,
          // and ExpTotal is COALESCEd to 0. This read uses NOLOCK throughout.
          Object[] prmT001H13;
          prmT001H13 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Parameters for the second set of customer, transport, currency and payment checks
          // (cursors 10-13). They have the same SQL and the same types as cursors 4-7.
          Object[] prmT001H14;
          prmT001H14 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          Object[] prmT001H15;
          prmT001H15 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          Object[] prmT001H16;
          prmT001H16 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          Object[] prmT001H17;
          prmT001H17 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          Object[] prmT001H18;
          prmT001H18 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Current key for "next". The condition is tipo greater, or tipo equal and folio
          // greater, and AND binds tighter than OR. With TOP 1 in ascending order, this yields the
          // smallest key after the current one. From (33, 500), a row (33, 501) wins over (34, 1).
          // At the last document, no row is returned.
          Object[] prmT001H19;
          prmT001H19 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Current key for "previous", using the mirror condition sorted descending. From (33,
          // 500), the row (33, 499) wins over (32, 9000). At the first document, no row is
          // returned.
          Object[] prmT001H20;
          prmT001H20 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Insert list with 24 ParDefs, one for each column in the INSERT's column list and in
          // the same order: the two key parts first, then the 22 nullable columns. Adding a column
          // means changing this list, the INSERT, prmT001H22 with its UPDATE, and both header
          // reads together with getResults cases 2/3 and 9.
          Object[] prmT001H21;
          prmT001H21 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpUsuario",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpDTEEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@ExpDTEForma",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@ExpRutEmisor",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@ExpRznSocEmis",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpDTEFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ExpFechaEmbarque",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ExpNave",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@ExpMarca",GXType.Char,50,0){Nullable=true} ,
          new ParDef("@ExpPesoNeto",GXType.Decimal,8,2){Nullable=true} ,
          new ParDef("@ExpPesoBruto",GXType.Decimal,8,2){Nullable=true} ,
          new ParDef("@ExpPuertoOrigen",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ExpPuertoDestino",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@ExpVin",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpTasaIVA",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ExpTipoCambio",GXType.Decimal,8,2){Nullable=true} ,
          new ParDef("@ExpCosto",GXType.Decimal,12,2){Nullable=true} ,
          new ParDef("@ExpCostoAdicional",GXType.Decimal,12,2){Nullable=true} ,
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true} ,
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // The same 24 parameters, in the order their placeholders appear in the UPDATE. The 22
          // SET values come first and the two key parts come last, because the key appears only in
          // the WHERE.
          Object[] prmT001H22;
          prmT001H22 = new Object[] {
          new ParDef("@ExpUsuario",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpDTEEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@ExpDTEForma",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@ExpRutEmisor",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@ExpRznSocEmis",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpDTEFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ExpFechaEmbarque",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ExpNave",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@ExpMarca",GXType.Char,50,0){Nullable=true} ,
          new ParDef("@ExpPesoNeto",GXType.Decimal,8,2){Nullable=true} ,
          new ParDef("@ExpPesoBruto",GXType.Decimal,8,2){Nullable=true} ,
          new ParDef("@ExpPuertoOrigen",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ExpPuertoDestino",GXType.Int16,3,0){Nullable=true} ,
          new ParDef("@ExpVin",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpTasaIVA",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@ExpTipoCambio",GXType.Decimal,8,2){Nullable=true} ,
          new ParDef("@ExpCosto",GXType.Decimal,12,2){Nullable=true} ,
          new ParDef("@ExpCostoAdicional",GXType.Decimal,12,2){Nullable=true} ,
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true} ,
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Document key for the DELETE of the header row. The statement touches only Exportacion
          // and no dependent table.
          Object[] prmT001H23;
          prmT001H23 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Customer key for the third identical Clientes lookup (cursor 20).
          Object[] prmT001H24;
          prmT001H24 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Keys for the three TOP 1 probes into ExportacionError, ExportacionEvento and
          // ExportacionReferencia (cursors 21-23). Any single row with the same type and folio is
          // enough for a probe to return a row.
          Object[] prmT001H25;
          prmT001H25 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          Object[] prmT001H26;
          prmT001H26 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          Object[] prmT001H27;
          prmT001H27 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Key for the ordered document scan. It matches the whole key by equality, so it yields
          // at most the rows with exactly that key.
          Object[] prmT001H28;
          prmT001H28 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Full detail line key for the ordered single-line load (cursor 25), which returns the
          // same seven columns as cursors 0 and 1.
          Object[] prmT001H29;
          prmT001H29 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Full detail line key for the existence check that selects only the three key columns.
          Object[] prmT001H30;
          prmT001H30 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Line insert: seven parameters in the INSERT's column order. The three key parts are
          // not nullable; code, quantity, description and price are. Quantity is Int32 with 6
          // digits, and the price is Decimal(12,2).
          Object[] prmT001H31;
          prmT001H31 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0) ,
          new ParDef("@ExpLinCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpLinCantidad",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ExpLinDescripcion",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpLinPrecioUnitario",GXType.Decimal,12,2){Nullable=true}
          };
          // Line update: the four SET values come first and the three key parts last, following
          // their order in the UPDATE text.
          Object[] prmT001H32;
          prmT001H32 = new Object[] {
          new ParDef("@ExpLinCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpLinCantidad",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ExpLinDescripcion",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpLinPrecioUnitario",GXType.Decimal,12,2){Nullable=true} ,
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Full detail line key for the DELETE of a single line.
          Object[] prmT001H33;
          prmT001H33 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Document key for scanning all of its lines, ordered by ExpLinNro. Because ExpLinNro is
          // compared as text, '10' sorts before '9' unless the numbers are zero-padded.
          Object[] prmT001H34;
          prmT001H34 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Cursors 31-36 take no parameters, so these six arrays are empty, though not null. The
          // customer list is unfiltered and ordered by name. The brand, transport, currency and
          // payment lists keep only rows whose state column is 0. The first port list also
          // requires the fixed country code 'CL'.
          Object[] prmT001H35;
          prmT001H35 = new Object[] {
          };
          Object[] prmT001H36;
          prmT001H36 = new Object[] {
          };
          Object[] prmT001H37;
          prmT001H37 = new Object[] {
          };
          Object[] prmT001H38;
          prmT001H38 = new Object[] {
          };
          Object[] prmT001H39;
          prmT001H39 = new Object[] {
          };
          Object[] prmT001H40;
          prmT001H40 = new Object[] {
          };
          // Country code for the second port list. Its Char(3) type matches the ClientePais column
          // returned by the customer lookups. A null code matches no port.
          Object[] prmT001H41;
          prmT001H41 = new Object[] {
          new ParDef("@ClientePais",GXType.Char,3,0){Nullable=true}
          };
          // Parameters for the fourth set of customer, transport, currency and payment checks
          // (cursors 38-41), with the same SQL as 4-7.
          Object[] prmT001H42;
          prmT001H42 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          Object[] prmT001H43;
          prmT001H43 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          Object[] prmT001H44;
          prmT001H44 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          Object[] prmT001H45;
          prmT001H45 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // The T001H names skip 10 and 12, so the name's number is the index plus 2 up to def[7]
          // (T001H9), plus 3 at def[8] (T001H11), and plus 4 from def[9] on (def[41] is T001H45).
          // Each SELECT passes its own parameter list and the helper itself. The INSERT, UPDATE
          // and DELETE entries use the shorter constructor with only an error mask and parameters.
          def= new CursorDef[] {
              new CursorDef("T001H2", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario] FROM [ExportacionDetalle] WITH (UPDLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H3", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H4", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ExpTipoCambio], [ExpCosto], [ExpCostoAdicional], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo] FROM [Exportacion] WITH (UPDLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H5", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ExpTipoCambio], [ExpCosto], [ExpCostoAdicional], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H6", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H7", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H8", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H9", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H11", "SELECT COALESCE( T1.[ExpTotal], 0) AS ExpTotal FROM (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (UPDLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T1 WHERE T1.[ExpDTETipo] = @ExpDTETipo AND T1.[ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H13", "SELECT TM1.[ExpDTETipo], TM1.[ExpDTEFolio], TM1.[ExpUsuario], TM1.[ExpDTEEstado], TM1.[ExpDTEForma], TM1.[ExpRutEmisor], TM1.[ExpRznSocEmis], T2.[ClienteNombre], T2.[ClienteDireccion], T2.[ClientePais], TM1.[ExpDTEFecha], TM1.[ExpFechaEmbarque], TM1.[ExpNave], TM1.[ExpMarca], TM1.[ExpPesoNeto], TM1.[ExpPesoBruto], TM1.[ExpPuertoOrigen], TM1.[ExpPuertoDestino], TM1.[ExpVin], TM1.[ExpTasaIVA], TM1.[ExpTipoCambio], TM1.[ExpCosto], TM1.[ExpCostoAdicional], TM1.[ClienteAcreedor], TM1.[MTCodigo], TM1.[MonedaCodigo], TM1.[FPCodigo], COALESCE( T3.[ExpTotal], 0) AS ExpTotal FROM (([Exportacion] TM1 WITH (NOLOCK) LEFT JOIN [Clientes] T2 WITH (NOLOCK) ON T2.[ClienteAcreedor] = TM1.[ClienteAcreedor]) LEFT JOIN (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (NOLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T3 ON T3.[ExpDTETipo] = TM1.[ExpDTETipo] AND T3.[ExpDTEFolio] = TM1.[ExpDTEFolio]) WHERE TM1.[ExpDTETipo] = @ExpDTETipo and TM1.[ExpDTEFolio] = @ExpDTEFolio ORDER BY TM1.[ExpDTETipo], TM1.[ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H13,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H14", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H14,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H15", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H15,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H16", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H16,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H17", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H17,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H18", "SELECT [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H18,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H19", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE ( [ExpDTETipo] > @ExpDTETipo or [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] > @ExpDTEFolio) ORDER BY [ExpDTETipo], [ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H19,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H20", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE ( [ExpDTETipo] < @ExpDTETipo or [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] < @ExpDTEFolio) ORDER BY [ExpDTETipo] DESC, [ExpDTEFolio] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H20,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H21", "INSERT INTO [Exportacion]([ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ExpTipoCambio], [ExpCosto], [ExpCostoAdicional], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpUsuario, @ExpDTEEstado, @ExpDTEForma, @ExpRutEmisor, @ExpRznSocEmis, @ExpDTEFecha, @ExpFechaEmbarque, @ExpNave, @ExpMarca, @ExpPesoNeto, @ExpPesoBruto, @ExpPuertoOrigen, @ExpPuertoDestino, @ExpVin, @ExpTasaIVA, @ExpTipoCambio, @ExpCosto, @ExpCostoAdicional, @ClienteAcreedor, @MTCodigo, @MonedaCodigo, @FPCodigo)", GxErrorMask.GX_NOMASK,prmT001H21)
             ,new CursorDef("T001H22", "UPDATE [Exportacion] SET [ExpUsuario]=@ExpUsuario, [ExpDTEEstado]=@ExpDTEEstado, [ExpDTEForma]=@ExpDTEForma, [ExpRutEmisor]=@ExpRutEmisor, [ExpRznSocEmis]=@ExpRznSocEmis, [ExpDTEFecha]=@ExpDTEFecha, [ExpFechaEmbarque]=@ExpFechaEmbarque, [ExpNave]=@ExpNave, [ExpMarca]=@ExpMarca, [ExpPesoNeto]=@ExpPesoNeto, [ExpPesoBruto]=@ExpPesoBruto, [ExpPuertoOrigen]=@ExpPuertoOrigen, [ExpPuertoDestino]=@ExpPuertoDestino, [ExpVin]=@ExpVin, [ExpTasaIVA]=@ExpTasaIVA, [ExpTipoCambio]=@ExpTipoCambio, [ExpCosto]=@ExpCosto, [ExpCostoAdicional]=@ExpCostoAdicional, [ClienteAcreedor]=@ClienteAcreedor, [MTCodigo]=@MTCodigo, [MonedaCodigo]=@MonedaCodigo, [FPCodigo]=@FPCodigo  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio", GxErrorMask.GX_NOMASK,prmT001H22)
             ,new CursorDef("T001H23", "DELETE FROM [Exportacion]  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio", GxErrorMask.GX_NOMASK,prmT001H23)
             ,new CursorDef("T001H24", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H24,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H25", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpDTEName] FROM [ExportacionError] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H25,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H26", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpEventoID] FROM [ExportacionEvento] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H26,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H27", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio] FROM [ExportacionReferencia] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H27,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H28", "SELECT [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H28,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H29", "SELECT T1.[ExpDTETipo], T1.[ExpDTEFolio], T1.[ExpLinNro], T1.[ExpLinCodigo], T1.[ExpLinCantidad], T1.[ExpLinDescripcion], T1.[ExpLinPrecioUnitario] FROM [ExportacionDetalle] T1 WITH (NOLOCK) WHERE T1.[ExpDTETipo] = @ExpDTETipo and T1.[ExpDTEFolio] = @ExpDTEFolio and T1.[ExpLinNro] = @ExpLinNro ORDER BY T1.[ExpDTETipo], T1.[ExpDTEFolio], T1.[ExpLinNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H29,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H30", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H30,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H31", "INSERT INTO [ExportacionDetalle]([ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpLinNro, @ExpLinCodigo, @ExpLinCantidad, @ExpLinDescripcion, @ExpLinPrecioUnitario)", GxErrorMask.GX_NOMASK,prmT001H31)
             ,new CursorDef("T001H32", "UPDATE [ExportacionDetalle] SET [ExpLinCodigo]=@ExpLinCodigo, [ExpLinCantidad]=@ExpLinCantidad, [ExpLinDescripcion]=@ExpLinDescripcion, [ExpLinPrecioUnitario]=@ExpLinPrecioUnitario  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro", GxErrorMask.GX_NOMASK,prmT001H32)
             ,new CursorDef("T001H33", "DELETE FROM [ExportacionDetalle]  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro", GxErrorMask.GX_NOMASK,prmT001H33)
             ,new CursorDef("T001H34", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H34,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H35", "SELECT [ClienteAcreedor], [ClienteNombre] FROM [Clientes] WITH (NOLOCK) ORDER BY [ClienteNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H35,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H36", "SELECT [tbFabrikat], [tbFabrikatName], [tbFabrikatEstado] FROM [MarcaExpo] WITH (NOLOCK) WHERE [tbFabrikatEstado] = 0 ORDER BY [tbFabrikatName] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H36,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H37", "SELECT [MTCodigo], [MTNombre], [MTEstado] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTEstado] = 0 ORDER BY [MTNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H37,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H38", "SELECT [MonedaCodigo], [MonedaAbreviatura], [MonedaEstado] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaEstado] = 0 ORDER BY [MonedaAbreviatura] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H38,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H39", "SELECT [PuertoCodigo], [PuertoNombre], [PuertoEstado], [tbCountry] FROM [Puertos] WITH (NOLOCK) WHERE [PuertoEstado] = 0 AND [tbCountry] = 'CL' ORDER BY [PuertoNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H39,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H40", "SELECT [FPCodigo], [FPDescripcion], [FPEstado] FROM [FormaPago] WITH (NOLOCK) WHERE [FPEstado] = 0 ORDER BY [FPDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H40,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H41", "SELECT [PuertoCodigo], [PuertoNombre], [PuertoEstado], [tbCountry] FROM [Puertos] WITH (NOLOCK) WHERE [PuertoEstado] = 0 AND [tbCountry] = @ClientePais ORDER BY [PuertoNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H41,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001H42", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H42,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H43", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H43,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H44", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H44,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001H45", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001H45,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Fills buf from the current row of the given cursor. Each slot is a one-element typed array
    /// that the caller allocates, and slot zero receives the value. Columns are read by 1-based
    /// position, so a case must list them in the SELECT's column order. A column that can be null
    /// is followed by a bool slot set from wasNull right after its read, and callers should trust
    /// that flag rather than the value. getString is given each column's declared length.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Numbers with no case here (17-19 and 27-29, the writes) leave buf unchanged.
       switch ( cursor )
       {
             // Cursors 0, 1 and 25 return the same seven detail columns in the same order. The key
             // goes in buf[0..2]; code, quantity, description and price follow, with their null
             // flags in buf[4], buf[6], buf[8] and buf[10].
             case 0 :
             case 1 :
             case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
             // Header reads 2 and 3 fill 46 slots. The key sits in buf[0..1], and each of the 22
             // other columns takes a value slot followed by its flag: 2 + 22 × 2 = 46, so the last
             // flag is buf[45]. For example, ClienteAcreedor lands in buf[38] with its flag in
             // buf[39]. Both dates are read with getGXDate.
             case 2 :
             case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 12);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 50);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((short[]) buf[24])[0] = rslt.getShort(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((short[]) buf[26])[0] = rslt.getShort(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 30);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((short[]) buf[30])[0] = rslt.getShort(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[32])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((decimal[]) buf[34])[0] = rslt.getDecimal(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((decimal[]) buf[36])[0] = rslt.getDecimal(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 13);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((short[]) buf[40])[0] = rslt.getShort(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 5);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 10);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  return;
             // Four cursors with the same Clientes SQL: name in buf[0], address in buf[2], country
             // in buf[4], each followed by its flag. The country is three characters, the same
             // size as the parameter of the port list.
             case 4 :
             case 10 :
             case 20 :
             case 38 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
             // Only the key column is selected, so the value read equals the code it was looked up
             // by. What the cursor adds is whether a row came back. No null flag is read because
             // the column is the table's key.
             case 5 :
             case 11 :
             case 39 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
             // Currency code, five characters, no null flag.
             case 6 :
             case 12 :
             case 40 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  return;
             // Payment code, ten characters, no null flag.
             case 7 :
             case 13 :
             case 41 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
             // Summed total and its null flag. A document with no lines gives no row here at all.
             case 8 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // The full load fills 54 slots. The three joined customer columns go in buf[12..17],
             // between RznSocEmis and ExpDTEFecha, so every later column sits six slots further on
             // than in cases 2 and 3. ClienteAcreedor is in buf[44] here but in buf[38] there.
             // Through the LEFT JOIN, the customer slots can be flagged null even when Clientes
             // has the row's columns filled, for example when no customer matches. ExpTotal ends
             // in buf[52], and its flag is buf[53].
             case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 12);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 100);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 100);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 3);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 60);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 50);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((decimal[]) buf[26])[0] = rslt.getDecimal(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((decimal[]) buf[28])[0] = rslt.getDecimal(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((short[]) buf[30])[0] = rslt.getShort(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 30);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((short[]) buf[36])[0] = rslt.getShort(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((decimal[]) buf[38])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[40])[0] = rslt.getDecimal(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((decimal[]) buf[42])[0] = rslt.getDecimal(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 13);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((short[]) buf[46])[0] = rslt.getShort(25);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((string[]) buf[48])[0] = rslt.getString(26, 5);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 10);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((decimal[]) buf[52])[0] = rslt.getDecimal(28);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  return;
             // Key pair only. For 15 and 16, these are the neighbouring document's type and folio,
             // not the key that was passed in.
             case 14 :
             case 15 :
             case 16 :
             case 24 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
             // Probe into ExportacionError: the key plus ExpDTEName as 40 characters, with no null
             // flags.
             case 21 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
             // Probe into ExportacionEvento: the key plus ExpEventoID read as a short.
             case 22 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
             // Probe into ExportacionReferencia: the key plus ExpRefTipo as a short and
             // ExpRefFolio as a 20-character string.
             case 23 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  return;
             // Line key triple for the single-line existence check (26) and the ordered scan of a
             // document's lines (30).
             case 26 :
             case 30 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
             // Customer list row: the 13-character ClienteAcreedor and the name with its flag.
             case 31 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
             // Brand list row: tbFabrikat read as 6 characters, then the name (40) with its flag
             // and the state column with its flag.
             case 32 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Transport list row: MTCodigo as a short, the name (40) and the state, each of the
             // last two with a flag.
             case 33 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Currency list row: the five-character code, the three-character abbreviation and
             // the state, the last two flagged.
             case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Both port lists select the same four columns, so cursors 35 and 37 share this
             // layout of seven slots, ending with the country in buf[5] and its flag in buf[6].
             case 35 :
             case 37 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
             // Payment list row: the ten-character code, the description (60) and the state, the
             // last two flagged.
             case 36 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
       }
    }

    /// <summary>
    /// Names the store these cursors belong to, in the same way that the two other helpers return
    /// LANRABEX and USERCORE.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
