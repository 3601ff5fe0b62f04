/*
 * Defines the SQL statements for an export-document screen and copies their result rows into
 * caller-supplied arrays. getCursors first builds the static def table through cursorDefinitions,
 * then wraps each definition in a cursor object whose position in the returned array is the cursor
 * number. getResults takes that same number and writes one fetched row into buf, each column going
 * into the first element of the array at its slot. Reads use ForEachCursor and writes use
 * UpdateCursor, and the def table is shared by every instance once built. getDataStoreName names
 * the store all of these statements run against.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the exportacionservicio page: the export document
   /// (Exportacion), its lines (ExportacionDetalle), the lines' total, the customer (Clientes), the
   /// transport, currency, payment and account the header names, the lists of its combo boxes and the
   /// rows that keep a document from being deleted. Cursor numbers and buffers are the ones the page
   /// passes: 0-3 read a line or the header (0 and 2 to lock it before a change), 4-8 check the
   /// header's references, 9 totals the lines, 10 loads the header, 16-18 its key, next and previous,
   /// 19-21 and 30-32 insert, update and delete, 24-26 the errors, events and references of a
   /// document, 27 and 33 scan, 28-29 a line, 34-40 the lists (customers, brands, transports,
   /// currencies, origin ports, payments, the destination ports of the customer's country), 11-15,
   /// 22-23 and 41-45 the same checks for the validations. A list shows the active rows (state 0).
   /// </summary>
   public class exportacionservicio__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a fresh cursor array on each call but reuses the shared definitions, so every
      /// caller gets its own cursor objects over the same SQL text and parameter lists.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def is null until the first call and
         // indexing it earlier would throw a NullReferenceException.
         cursorDefinitions();
         // Position in this array is the cursor number that getResults switches on, so an entry
         // cannot be moved or inserted without renumbering both. Positions 19-21 and 30-32 wrap
         // INSERT, UPDATE and DELETE statements in UpdateCursor and return no rows; every other
         // position is a SELECT in a ForEachCursor.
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
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new UpdateCursor(def[30])
          ,new UpdateCursor(def[31])
          ,new UpdateCursor(def[32])
          ,new ForEachCursor(def[33])
          ,new ForEachCursor(def[34])
          ,new ForEachCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new ForEachCursor(def[37])
          ,new ForEachCursor(def[38])
          ,new ForEachCursor(def[39])
          ,new ForEachCursor(def[40])
          ,new ForEachCursor(def[41])
          ,new ForEachCursor(def[42])
          ,new ForEachCursor(def[43])
          ,new ForEachCursor(def[44])
          ,new ForEachCursor(def[45])
       };
    }

    /// <summary>
    /// Static, so it is built once per process and shared by all instances; it stays null until
    /// cursorDefinitions first runs.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Pairs every SQL statement with the parameter list it binds, in the order getCursors expects.
    /// Each ParDef gives a name, a GeneXus type, a length and a number of decimals. Nullable=true
    /// marks a parameter that may be bound to a NULL.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Skips the rebuild once def exists, so these arrays are allocated only on the first call.
       if ( def == null )
       {
          // Full key of one document line: type, folio and the two-character line number, used by
          // the locked read.
          Object[] prmT001F2;
          prmT001F2 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,2,0)
          };
          // The same three-part line key for the read that takes no lock.
          Object[] prmT001F3;
          prmT001F3 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,2,0)
          };
          // Header key only. The type is a three-digit Int16 and the folio a Decimal(10,0), which
          // getResults reads back as a long.
          Object[] prmT001F4;
          prmT001F4 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Header key for the unlocked header read.
          Object[] prmT001F5;
          prmT001F5 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Customer key, 13 characters. It is nullable because the header column it comes from
          // may be empty.
          Object[] prmT001F6;
          prmT001F6 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Transport code as a two-digit Int16, taken from the header's MTCodigo.
          Object[] prmT001F7;
          prmT001F7 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          // Currency code, five characters.
          Object[] prmT001F8;
          prmT001F8 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          // Payment code, ten characters.
          Object[] prmT001F9;
          prmT001F9 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Accounts have a two-part key, so both the account code and the cost-center column are
          // bound. The lookup matches only when both are equal.
          Object[] prmT001F10;
          prmT001F10 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // Document key for the statement that sums its lines.
          Object[] prmT001F12;
          prmT001F12 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Document key for the statement that loads the header together with the customer,
          // account and total.
          Object[] prmT001F14;
          prmT001F14 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // The parameter sets from here to prmT001F19 repeat those of cursors 4-8 one for one,
          // and belong to the second set of reference checks.
          Object[] prmT001F15;
          prmT001F15 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Transport code for cursor 12.
          Object[] prmT001F16;
          prmT001F16 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          // Currency code for cursor 13.
          Object[] prmT001F17;
          prmT001F17 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          // Payment code for cursor 14.
          Object[] prmT001F18;
          prmT001F18 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Two-part account key for cursor 15.
          Object[] prmT001F19;
          prmT001F19 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // Key for the plain existence check on a header.
          Object[] prmT001F20;
          prmT001F20 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // The current key is the starting point for finding the next document in key order.
          Object[] prmT001F21;
          prmT001F21 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // The current key is the starting point for finding the previous document in key order.
          Object[] prmT001F22;
          prmT001F22 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Lists all 24 header columns in the order of the INSERT's VALUES list. The two key
          // parameters are not nullable, so a header cannot be inserted without its type and
          // folio.
          Object[] prmT001F23;
          prmT001F23 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpUsuario",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpDTEEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@ExpDTEForma",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@ExpRutEmisor",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@ExpRznSocEmis",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpTipoCambio",GXType.Decimal,8,2){Nullable=true} ,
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
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true} ,
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // The 22 settable columns come first and the key comes last, matching the SET list
          // followed by the WHERE clause. Moving the key to the front would bind the values to the
          // wrong placeholders.
          Object[] prmT001F24;
          prmT001F24 = new Object[] {
          new ParDef("@ExpUsuario",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpDTEEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@ExpDTEForma",GXType.Char,1,0){Nullable=true} ,
          new ParDef("@ExpRutEmisor",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@ExpRznSocEmis",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpTipoCambio",GXType.Decimal,8,2){Nullable=true} ,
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
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true} ,
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true} ,
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Key of the header to delete.
          Object[] prmT001F25;
          prmT001F25 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Customer key for the customer lookup at cursor 22.
          Object[] prmT001F26;
          prmT001F26 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Account key for the account lookup at cursor 23.
          Object[] prmT001F27;
          prmT001F27 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // Document key used to look for a row in ExportacionError that refers to the document.
          Object[] prmT001F28;
          prmT001F28 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Document key used to look for an ExportacionEvento row.
          Object[] prmT001F29;
          prmT001F29 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Document key used to look for an ExportacionReferencia row.
          Object[] prmT001F30;
          prmT001F30 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Document key for the ordered read at cursor 27, which returns only the key.
          Object[] prmT001F31;
          prmT001F31 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Line key for cursor 28, which reads the whole line.
          Object[] prmT001F32;
          prmT001F32 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,2,0)
          };
          // Line key for cursor 29, which only checks that the line exists.
          Object[] prmT001F33;
          prmT001F33 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,2,0)
          };
          // Key followed by the four line columns, in the order of the INSERT. The quantity is a
          // six-digit Int32 and the unit price a Decimal(12,2).
          Object[] prmT001F34;
          prmT001F34 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,2,0) ,
          new ParDef("@ExpLinCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpLinCantidad",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ExpLinDescripcion",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpLinPrecioUnitario",GXType.Decimal,12,2){Nullable=true}
          };
          // The four values come first and the three-part key last, matching the SET and then the
          // WHERE of the line UPDATE.
          Object[] prmT001F35;
          prmT001F35 = new Object[] {
          new ParDef("@ExpLinCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpLinCantidad",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ExpLinDescripcion",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpLinPrecioUnitario",GXType.Decimal,12,2){Nullable=true} ,
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,2,0)
          };
          // Line key for deleting a single line.
          Object[] prmT001F36;
          prmT001F36 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,2,0)
          };
          // Document key only, so the statement returns every line of that document.
          Object[] prmT001F37;
          prmT001F37 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Empty because the customer list takes no filter.
          Object[] prmT001F38;
          prmT001F38 = new Object[] {
          };
          // Empty because the brand filter is a constant written in the SQL.
          Object[] prmT001F39;
          prmT001F39 = new Object[] {
          };
          // Empty because the transport filter is a constant written in the SQL.
          Object[] prmT001F40;
          prmT001F40 = new Object[] {
          };
          // Empty because the currency filter is a constant written in the SQL.
          Object[] prmT001F41;
          prmT001F41 = new Object[] {
          };
          // Empty: the origin-port list compares tbCountry with a fixed literal in the SQL text
          // instead of a bound parameter.
          Object[] prmT001F42;
          prmT001F42 = new Object[] {
          };
          // Empty because the payment filter is a constant written in the SQL.
          Object[] prmT001F43;
          prmT001F43 = new Object[] {
          };
          // Country code, three characters, that limits the destination-port list to one country.
          // It is bound from the customer's ClientePais.
          Object[] prmT001F44;
          prmT001F44 = new Object[] {
          new ParDef("@ClientePais",GXType.Char,3,0){Nullable=true}
          };
          // The sets from here to prmT001F49 feed cursors 41-45, a third copy of the customer,
          // transport, currency, payment and account checks.
          Object[] prmT001F45;
          prmT001F45 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Transport code for cursor 42.
          Object[] prmT001F46;
          prmT001F46 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          // Currency code for cursor 43.
          Object[] prmT001F47;
          prmT001F47 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          // Payment code for cursor 44.
          Object[] prmT001F48;
          prmT001F48 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Two-part account key for cursor 45.
          Object[] prmT001F49;
          prmT001F49 = new Object[] {
          new ParDef("@CuentaCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CuentaCecos",GXType.Char,10,0){Nullable=true}
          };
          // Index in this array is the cursor number: T001F2 is cursor 0, and T001F12 is cursor 9
          // because the names skip 11 and 13. UPDLOCK on cursors 0 and 2 holds an update lock on
          // the row until the transaction ends, so two editors cannot both change it. NOLOCK reads
          // can see uncommitted data. Cursor 9 sums quantity times price with NULL treated as 0:
          // lines (3, 10.50), (NULL, 5.00) and (2, NULL) give 3*10.50 + 0 + 0 = 31.50. A document
          // with no lines gets no row from cursor 9, while cursor 10's LEFT JOIN with COALESCE
          // returns 0. Cursors 17 and 18 compare the key as a pair: from (33, 100), next gives
          // (33, 101) if present, else the lowest folio of the smallest type above 33.
          def= new CursorDef[] {
              new CursorDef("T001F2", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario] FROM [ExportacionDetalle] WITH (UPDLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001F3", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F4", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpTipoCambio], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo], [CuentaCodigo], [CuentaCecos] FROM [Exportacion] WITH (UPDLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001F5", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpTipoCambio], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo], [CuentaCodigo], [CuentaCecos] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F6", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F7", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F8", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F9", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F10", "SELECT [CuentaNombre] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F12", "SELECT COALESCE( T1.[ExpTotal], 0) AS ExpTotal FROM (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (NOLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T1 WHERE T1.[ExpDTETipo] = @ExpDTETipo AND T1.[ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F12,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F14", "SELECT TM1.[ExpDTETipo], TM1.[ExpDTEFolio], TM1.[ExpUsuario], TM1.[ExpDTEEstado], TM1.[ExpDTEForma], TM1.[ExpRutEmisor], TM1.[ExpRznSocEmis], T2.[ClienteNombre], T2.[ClienteDireccion], T2.[ClientePais], TM1.[ExpTipoCambio], TM1.[ExpDTEFecha], TM1.[ExpFechaEmbarque], TM1.[ExpNave], TM1.[ExpMarca], TM1.[ExpPesoNeto], TM1.[ExpPesoBruto], TM1.[ExpPuertoOrigen], TM1.[ExpPuertoDestino], TM1.[ExpVin], TM1.[ExpTasaIVA], T3.[CuentaNombre], TM1.[ClienteAcreedor], TM1.[MTCodigo], TM1.[MonedaCodigo], TM1.[FPCodigo], TM1.[CuentaCodigo], TM1.[CuentaCecos], COALESCE( T4.[ExpTotal], 0) AS ExpTotal FROM ((([Exportacion] TM1 WITH (NOLOCK) LEFT JOIN [Clientes] T2 WITH (NOLOCK) ON T2.[ClienteAcreedor] = TM1.[ClienteAcreedor]) LEFT JOIN [Cuentas] T3 WITH (NOLOCK) ON T3.[CuentaCodigo] = TM1.[CuentaCodigo] AND T3.[CuentaCecos] = TM1.[CuentaCecos]) LEFT JOIN (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (NOLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T4 ON T4.[ExpDTETipo] = TM1.[ExpDTETipo] AND T4.[ExpDTEFolio] = TM1.[ExpDTEFolio]) WHERE TM1.[ExpDTETipo] = @ExpDTETipo and TM1.[ExpDTEFolio] = @ExpDTEFolio ORDER BY TM1.[ExpDTETipo], TM1.[ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F14,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F15", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F15,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F16", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F16,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F17", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F17,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F18", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F18,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F19", "SELECT [CuentaNombre] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F19,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F20", "SELECT [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F20,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F21", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE ( [ExpDTETipo] > @ExpDTETipo or [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] > @ExpDTEFolio) ORDER BY [ExpDTETipo], [ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F21,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F22", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE ( [ExpDTETipo] < @ExpDTETipo or [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] < @ExpDTEFolio) ORDER BY [ExpDTETipo] DESC, [ExpDTEFolio] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F22,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F23", "INSERT INTO [Exportacion]([ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpTipoCambio], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo], [CuentaCodigo], [CuentaCecos]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpUsuario, @ExpDTEEstado, @ExpDTEForma, @ExpRutEmisor, @ExpRznSocEmis, @ExpTipoCambio, @ExpDTEFecha, @ExpFechaEmbarque, @ExpNave, @ExpMarca, @ExpPesoNeto, @ExpPesoBruto, @ExpPuertoOrigen, @ExpPuertoDestino, @ExpVin, @ExpTasaIVA, @ClienteAcreedor, @MTCodigo, @MonedaCodigo, @FPCodigo, @CuentaCodigo, @CuentaCecos)", GxErrorMask.GX_NOMASK,prmT001F23)
             ,new CursorDef("T001F24", "UPDATE [Exportacion] SET [ExpUsuario]=@ExpUsuario, [ExpDTEEstado]=@ExpDTEEstado, [ExpDTEForma]=@ExpDTEForma, [ExpRutEmisor]=@ExpRutEmisor, [ExpRznSocEmis]=@ExpRznSocEmis, [ExpTipoCambio]=@ExpTipoCambio, [ExpDTEFecha]=@ExpDTEFecha, [ExpFechaEmbarque]=@ExpFechaEmbarque, [ExpNave]=@ExpNave, [ExpMarca]=@ExpMarca, [ExpPesoNeto]=@ExpPesoNeto, [ExpPesoBruto]=@ExpPesoBruto, [ExpPuertoOrigen]=@ExpPuertoOrigen, [ExpPuertoDestino]=@ExpPuertoDestino, [ExpVin]=@ExpVin, [ExpTasaIVA]=@ExpTasaIVA, [ClienteAcreedor]=@ClienteAcreedor, [MTCodigo]=@MTCodigo, [MonedaCodigo]=@MonedaCodigo, [FPCodigo]=@FPCodigo, [CuentaCodigo]=@CuentaCodigo, [CuentaCecos]=@CuentaCecos  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio", GxErrorMask.GX_NOMASK,prmT001F24)
             ,new CursorDef("T001F25", "DELETE FROM [Exportacion]  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio", GxErrorMask.GX_NOMASK,prmT001F25)
             ,new CursorDef("T001F26", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F26,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F27", "SELECT [CuentaNombre] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F27,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F28", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpDTEName] FROM [ExportacionError] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F28,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F29", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpEventoID] FROM [ExportacionEvento] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F29,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F30", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio] FROM [ExportacionReferencia] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F30,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F31", "SELECT [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F31,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F32", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ORDER BY [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F32,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F33", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F33,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F34", "INSERT INTO [ExportacionDetalle]([ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpLinNro, @ExpLinCodigo, @ExpLinCantidad, @ExpLinDescripcion, @ExpLinPrecioUnitario)", GxErrorMask.GX_NOMASK,prmT001F34)
             ,new CursorDef("T001F35", "UPDATE [ExportacionDetalle] SET [ExpLinCodigo]=@ExpLinCodigo, [ExpLinCantidad]=@ExpLinCantidad, [ExpLinDescripcion]=@ExpLinDescripcion, [ExpLinPrecioUnitario]=@ExpLinPrecioUnitario  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro", GxErrorMask.GX_NOMASK,prmT001F35)
             ,new CursorDef("T001F36", "DELETE FROM [ExportacionDetalle]  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro", GxErrorMask.GX_NOMASK,prmT001F36)
             ,new CursorDef("T001F37", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F37,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F38", "SELECT [ClienteAcreedor], [ClienteNombre] FROM [Clientes] WITH (NOLOCK) ORDER BY [ClienteNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F38,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F39", "SELECT [tbFabrikat], [tbFabrikatName], [tbFabrikatEstado] FROM [MarcaExpo] WITH (NOLOCK) WHERE [tbFabrikatEstado] = 0 ORDER BY [tbFabrikatName] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F39,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F40", "SELECT [MTCodigo], [MTNombre], [MTEstado] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTEstado] = 0 ORDER BY [MTNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F40,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F41", "SELECT [MonedaCodigo], [MonedaAbreviatura], [MonedaEstado] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaEstado] = 0 ORDER BY [MonedaAbreviatura] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F41,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F42", "SELECT [PuertoCodigo], [PuertoNombre], [PuertoEstado], [tbCountry] FROM [Puertos] WITH (NOLOCK) WHERE ([PuertoEstado] = 0) AND ([tbCountry] = 'CL') ORDER BY [PuertoNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F42,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F43", "SELECT [FPCodigo], [FPDescripcion], [FPEstado] FROM [FormaPago] WITH (NOLOCK) WHERE [FPEstado] = 0 ORDER BY [FPDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F43,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F44", "SELECT [PuertoCodigo], [PuertoNombre], [PuertoEstado], [tbCountry] FROM [Puertos] WITH (NOLOCK) WHERE ([PuertoEstado] = 0) AND ([tbCountry] = @ClientePais) ORDER BY [PuertoNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F44,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F45", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F45,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F46", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F46,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F47", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F47,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F48", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F48,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001F49", "SELECT [CuentaNombre] FROM [Cuentas] WITH (NOLOCK) WHERE [CuentaCodigo] = @CuentaCodigo AND [CuentaCecos] = @CuentaCecos ",true, GxErrorMask.GX_NOMASK, false, this,prmT001F49,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the numbered cursor into buf, one slot per value. A nullable
    /// column takes two slots: the value, then a bool saying whether it was NULL. Key columns get
    /// no flag because their parameters are not nullable. The caller must pass arrays whose element
    /// types match each slot, or the casts throw InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursor numbers with no case, the write statements 19-21 and 30-32, fall out of the switch
       // and leave buf untouched.
       switch ( cursor )
       {
             // Line row from cursors 0, 1 and 28: three key slots, then code, quantity,
             // description and price, each followed by its null flag, eleven slots in all.
             case 0 :
             case 1 :
             case 28 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  // Each case returns directly, so no case falls through into the layout of the
                  // next.
                  return;
             // Header row from cursors 2 and 3: two key slots, then 22 value-and-flag pairs, 46
             // slots in all. For column k from 3 on, the value goes to buf[2k-4] and its flag to
             // buf[2k-3]; ClienteAcreedor, column 19, lands in buf[34] with its flag in buf[35].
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
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 60);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 50);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((decimal[]) buf[24])[0] = rslt.getDecimal(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((short[]) buf[26])[0] = rslt.getShort(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((short[]) buf[28])[0] = rslt.getShort(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 30);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 13);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((short[]) buf[36])[0] = rslt.getShort(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 5);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 10);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 30);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 10);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  // Ends the header layout, whose slots run up to buf[45].
                  return;
             // Customer name, address and three-character country, each with a null flag. Four
             // cursors share this layout because their SELECTs return the same three columns.
             case 4 :
             case 11 :
             case 22 :
             case 41 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
             // A single transport code with no null flag; the caller typically learns the code
             // exists from a row being returned at all.
             case 5 :
             case 12 :
             case 42 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
             // A single currency code, five characters, for each cursor with this layout.
             case 6 :
             case 13 :
             case 43 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  return;
             // A single payment code, ten characters.
             case 7 :
             case 14 :
             case 44 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
             // Account name and its null flag, from the four account lookups with the same SELECT.
             case 8 :
             case 15 :
             case 23 :
             case 45 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // The summed total and its flag. Because of the COALESCE the value itself is not NULL
             // when a row comes back.
             case 9 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Header plus joined data from cursor 10, 56 slots: two keys and 27 value-and-flag
             // pairs, with the same 2k-4 rule as the header read. The customer name, address and
             // country arrive at columns 8-10 and the account name at 22; they are flagged NULL
             // when the LEFT JOIN finds no match. ExpTotal is column 29, in buf[54], with its flag
             // in buf[55].
             case 10 :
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
                  ((decimal[]) buf[18])[0] = rslt.getDecimal(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 60);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 50);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((decimal[]) buf[28])[0] = rslt.getDecimal(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((decimal[]) buf[30])[0] = rslt.getDecimal(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((short[]) buf[32])[0] = rslt.getShort(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((short[]) buf[34])[0] = rslt.getShort(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 30);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((short[]) buf[38])[0] = rslt.getShort(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 80);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 13);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((short[]) buf[44])[0] = rslt.getShort(24);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 5);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((string[]) buf[48])[0] = rslt.getString(26, 10);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  ((string[]) buf[50])[0] = rslt.getString(27, 30);
                  ((bool[]) buf[51])[0] = rslt.wasNull(27);
                  ((string[]) buf[52])[0] = rslt.getString(28, 10);
                  ((bool[]) buf[53])[0] = rslt.wasNull(28);
                  ((decimal[]) buf[54])[0] = rslt.getDecimal(29);
                  ((bool[]) buf[55])[0] = rslt.wasNull(29);
                  // Ends the joined layout; buf must hold at least 56 slots for this cursor.
                  return;
             // Key-only rows: the existence check, next, previous and the ordered key read all
             // return just type and folio.
             case 16 :
             case 17 :
             case 18 :
             case 27 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
             // First error row found for the document. A returned row means at least one exists,
             // which is why the SELECT stops at TOP 1.
             case 24 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
             // First event row; the third column is the short event ID.
             case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
             // First reference row, with the reference type as a short and the folio as a
             // 20-character string.
             case 26 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  return;
             // Line key only: cursor 29 checks a single line, and cursor 33 returns each line of a
             // document in line order.
             case 29 :
             case 33 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  return;
             // Customer list row: the key with no flag and the name with its flag, in name order.
             case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
             // Brand list row: code, name and state, the last two flagged.
             case 35 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Transport list row: numeric code, name and state.
             case 36 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Currency list row: code, abbreviation and state.
             case 37 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Port row shared by the origin list and the customer-country destination list:
             // numeric code, name, state and country, each with a flag except the code.
             case 38 :
             case 40 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
             // Payment list row: code, description and state.
             case 39 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
       }
    }

    /// <summary>
    /// Names the data store these cursors are bound to, so the framework opens them on that
    /// connection.
    /// </summary>
    public override string getDataStoreName( )
    {
       // Has to match the name of a data store configured for the application.
       return "DEFAULT";
    }

 }

}
