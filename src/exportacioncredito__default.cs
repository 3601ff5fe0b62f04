/*
 * Maps the exportacioncredito page's cursor numbers to SQL Server statements over an export note,
 * its lines and references, the tables it refers to and the pick lists the page fills, then copies
 * fetched columns back into the caller's buffers. getCursors makes sure the shared static
 * definitions exist and wraps each in a fresh ForEachCursor or, for the nine write statements, an
 * UpdateCursor, so the position is the number getResults later receives. A note is keyed by its
 * DTE type and folio; a line adds a three-character line number, and a reference adds a reference
 * type and folio. The note's total is never stored: cursors 10 and 11 compute it as the sum of
 * quantity times unit price over its lines.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the exportacioncredito page: the export note (Exportacion, a
   /// view of ExportacionesDTE), its lines (ExportacionDetalle) and references (ExportacionReferencia),
   /// the lists and checks of its customer, brand, transport, currency, ports, payment and reference
   /// type, and the rows that keep a note from being deleted. Cursor numbers and buffers are the ones
   /// the page passes: 0-5 read a reference, a line or the note (0, 2 and 4 to lock it before a
   /// change), 6-9, 12-15, 22 and 46-48 check the customer, transport, currency and payment, 10 the
   /// lines' total, 11 loads the note, 16 its key, 17 and 18 the next and previous note, 19-21, 28-30
   /// and 34-36 insert, update and delete, 23 and 24 the errors and events, 25, 31 and 37 scan,
   /// 26, 27, 32 and 33 load a line or a reference and find its key, 38-45 the lists.
   /// </summary>
   public class exportacioncredito__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns new cursor objects over the same static statements each time; only positions
      /// 19-21, 28-30 and 34-36 get UpdateCursor, every other position a ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is null until this has run once.
         cursorDefinitions();
         // Cursor n is T001I followed by n+2 up to 9; cursor 10 is T001I13, 11 is T001I15, and
         // from 12 on cursor n is T001I followed by n+4, e.g. 19 is the insert T001I23. Adding an
         // entry shifts every later cursor number used by the page and by getResults.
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
          ,new UpdateCursor(def[28])
          ,new UpdateCursor(def[29])
          ,new UpdateCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
          ,new ForEachCursor(def[33])
          ,new UpdateCursor(def[34])
          ,new UpdateCursor(def[35])
          ,new UpdateCursor(def[36])
          ,new ForEachCursor(def[37])
          ,new ForEachCursor(def[38])
          ,new ForEachCursor(def[39])
          ,new ForEachCursor(def[40])
          ,new ForEachCursor(def[41])
          ,new ForEachCursor(def[42])
          ,new ForEachCursor(def[43])
          ,new ForEachCursor(def[44])
          ,new ForEachCursor(def[45])
          ,new ForEachCursor(def[46])
          ,new ForEachCursor(def[47])
          ,new ForEachCursor(def[48])
       };
    }

    /// <summary>
    /// Static table shared by every instance and built once.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Creates each parameter list and then the statement table, only while def is still null.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Nothing below runs again once def is set, so parameter lists are fixed for the life of
       // the process.
       if ( def == null )
       {
          // Full reference key: note type (3 digits), folio (10 digits, no decimals), reference
          // type (4 digits) and reference folio (20 chars); prmT001I3 is the same list for the
          // unlocked read.
          Object[] prmT001I2;
          prmT001I2 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpRefTipo",GXType.Int16,4,0) ,
          new ParDef("@ExpRefFolio",GXType.Char,20,0)
          };
          Object[] prmT001I3;
          prmT001I3 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpRefTipo",GXType.Int16,4,0) ,
          new ParDef("@ExpRefFolio",GXType.Char,20,0)
          };
          // Full line key: note type, folio and the line number, which is a 3-char string, not a
          // number, so ordering by it is by text and '10' comes before '9'.
          Object[] prmT001I4;
          prmT001I4 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Same line key, for the unlocked line read at cursor 3.
          Object[] prmT001I5;
          prmT001I5 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Note key, type then folio, for the locked read at 4; prmT001I7 repeats it for the
          // unlocked read at 5.
          Object[] prmT001I6;
          prmT001I6 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          Object[] prmT001I7;
          prmT001I7 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Customer code (13 chars) for the lookup at 6; nullable, as the same value is nullable
          // when the note is written.
          Object[] prmT001I8;
          prmT001I8 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Transport code as a 2-digit short, for cursor 7.
          Object[] prmT001I9;
          prmT001I9 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          // Currency code of 5 chars, for cursor 8.
          Object[] prmT001I10;
          prmT001I10 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          // Payment form code of 10 chars, for cursor 9.
          Object[] prmT001I11;
          prmT001I11 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Note key for the lines' total at cursor 10.
          Object[] prmT001I13;
          prmT001I13 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Note key for the full load at cursor 11.
          Object[] prmT001I15;
          prmT001I15 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // The four lookups at 12-15 repeat the ones at 6-9, each with its own copy of the
          // parameter list.
          Object[] prmT001I16;
          prmT001I16 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          Object[] prmT001I17;
          prmT001I17 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          Object[] prmT001I18;
          prmT001I18 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          Object[] prmT001I19;
          prmT001I19 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Note key for the existence check at 16.
          Object[] prmT001I20;
          prmT001I20 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Next and previous (17, 18) take the current note key and compare the pair, so stepping
          // past the last folio of one type lands on the lowest folio of the next type.
          Object[] prmT001I21;
          prmT001I21 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          Object[] prmT001I22;
          prmT001I22 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Insert values for T001I23 in column order: the key, sixteen note fields, then the
          // codes of customer, transport, currency and payment; every non-key value is nullable.
          // The exchange rate and both weights are declared with 8 digits and 2 decimals, so at
          // most 999999.99.
          Object[] prmT001I23;
          prmT001I23 = new Object[] {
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
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Update values: the twenty SET columns in T001I24 order, then type and folio for the
          // WHERE; the key is not among the SET columns, so a note's key never changes here.
          Object[] prmT001I24;
          prmT001I24 = new Object[] {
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
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Note key for the delete at 21.
          Object[] prmT001I25;
          prmT001I25 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Customer code for the lookup at 22.
          Object[] prmT001I26;
          prmT001I26 = new Object[] {
          new ParDef("@ClienteAcreedor",GXType.Char,13,0){Nullable=true}
          };
          // Note key for the ExportacionError check at 23.
          Object[] prmT001I27;
          prmT001I27 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Note key for the ExportacionEvento check at 24.
          Object[] prmT001I28;
          prmT001I28 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Note key for the read at 25.
          Object[] prmT001I29;
          prmT001I29 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Line key for loading one line at 26.
          Object[] prmT001I30;
          prmT001I30 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Line key for the existence check at 27.
          Object[] prmT001I31;
          prmT001I31 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Line insert in T001I32 column order; quantity is a 6-digit Int32 and unit price has 12
          // digits with 2 decimals, so one line's product can reach 999999 × 9999999999.99.
          Object[] prmT001I32;
          prmT001I32 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0) ,
          new ParDef("@ExpLinCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpLinCantidad",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ExpLinDescripcion",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpLinPrecioUnitario",GXType.Decimal,12,2){Nullable=true}
          };
          // Line update: the four SET values, then the three key parts; the line number is never
          // rewritten.
          Object[] prmT001I33;
          prmT001I33 = new Object[] {
          new ParDef("@ExpLinCodigo",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@ExpLinCantidad",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@ExpLinDescripcion",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@ExpLinPrecioUnitario",GXType.Decimal,12,2){Nullable=true} ,
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Line key for the delete at 30.
          Object[] prmT001I34;
          prmT001I34 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpLinNro",GXType.Char,3,0)
          };
          // Note key for listing its lines at 31.
          Object[] prmT001I35;
          prmT001I35 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // Reference key for loading one reference at 32.
          Object[] prmT001I36;
          prmT001I36 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpRefTipo",GXType.Int16,4,0) ,
          new ParDef("@ExpRefFolio",GXType.Char,20,0)
          };
          // Reference key for the existence check at 33.
          Object[] prmT001I37;
          prmT001I37 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpRefTipo",GXType.Int16,4,0) ,
          new ParDef("@ExpRefFolio",GXType.Char,20,0)
          };
          // Reference insert in T001I38 order: the four key parts, then date and reason (90
          // chars), the only nullable values.
          Object[] prmT001I38;
          prmT001I38 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpRefTipo",GXType.Int16,4,0) ,
          new ParDef("@ExpRefFolio",GXType.Char,20,0) ,
          new ParDef("@ExpRefFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ExpRefRazon",GXType.Char,90,0){Nullable=true}
          };
          // Reference update: date and reason, then the four-part key.
          Object[] prmT001I39;
          prmT001I39 = new Object[] {
          new ParDef("@ExpRefFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@ExpRefRazon",GXType.Char,90,0){Nullable=true} ,
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpRefTipo",GXType.Int16,4,0) ,
          new ParDef("@ExpRefFolio",GXType.Char,20,0)
          };
          // Reference key for the delete at 35.
          Object[] prmT001I40;
          prmT001I40 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0) ,
          new ParDef("@ExpRefTipo",GXType.Int16,4,0) ,
          new ParDef("@ExpRefFolio",GXType.Char,20,0)
          };
          // Note key for listing its references at 37.
          Object[] prmT001I41;
          prmT001I41 = new Object[] {
          new ParDef("@ExpDTETipo",GXType.Int16,3,0) ,
          new ParDef("@ExpDTEFolio",GXType.Decimal,10,0)
          };
          // The lists at 38-43 take no parameters; their filters are fixed in the SQL text.
          Object[] prmT001I42;
          prmT001I42 = new Object[] {
          };
          Object[] prmT001I43;
          prmT001I43 = new Object[] {
          };
          Object[] prmT001I44;
          prmT001I44 = new Object[] {
          };
          Object[] prmT001I45;
          prmT001I45 = new Object[] {
          };
          Object[] prmT001I46;
          prmT001I46 = new Object[] {
          };
          Object[] prmT001I47;
          prmT001I47 = new Object[] {
          };
          // Customer country for the port list at 44, which shows only ports whose tbCountry
          // equals it; a NULL value yields no ports, since = never holds for NULL.
          Object[] prmT001I48;
          prmT001I48 = new Object[] {
          new ParDef("@ClientePais",GXType.Char,3,0){Nullable=true}
          };
          // Country for the document type list at 45.
          Object[] prmT001I49;
          prmT001I49 = new Object[] {
          new ParDef("@AV9tbCountry",GXType.Char,3,0)
          };
          // Codes for the last three lookups, 46-48, which repeat the checks at 7-9.
          Object[] prmT001I50;
          prmT001I50 = new Object[] {
          new ParDef("@MTCodigo",GXType.Int16,2,0){Nullable=true}
          };
          Object[] prmT001I51;
          prmT001I51 = new Object[] {
          new ParDef("@MonedaCodigo",GXType.Char,5,0){Nullable=true}
          };
          Object[] prmT001I52;
          prmT001I52 = new Object[] {
          new ParDef("@FPCodigo",GXType.Char,10,0){Nullable=true}
          };
          // Array position is the cursor number. The reads at 0, 2 and 4 and the total at 10 use
          // UPDLOCK and hold update locks until the transaction ends; the rest use NOLOCK and can
          // read uncommitted rows. The lists at 39-43 keep only rows whose state is 0, and the
          // port list at 42 only ports of country 'CL'.
          def= new CursorDef[] {
              new CursorDef("T001I2", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio], [ExpRefFecha], [ExpRefRazon] FROM [ExportacionReferencia] WITH (UPDLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpRefTipo] = @ExpRefTipo AND [ExpRefFolio] = @ExpRefFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I3", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio], [ExpRefFecha], [ExpRefRazon] FROM [ExportacionReferencia] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpRefTipo] = @ExpRefTipo AND [ExpRefFolio] = @ExpRefFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I4", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario] FROM [ExportacionDetalle] WITH (UPDLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I5", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I6", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpTipoCambio], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo] FROM [Exportacion] WITH (UPDLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I7", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpTipoCambio], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I8", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I9", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I10", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I11", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I13", "SELECT COALESCE( T1.[ExpTotal], 0) AS ExpTotal FROM (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (UPDLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T1 WHERE T1.[ExpDTETipo] = @ExpDTETipo AND T1.[ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I13,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I15", "SELECT TM1.[ExpDTETipo], TM1.[ExpDTEFolio], TM1.[ExpUsuario], TM1.[ExpDTEEstado], TM1.[ExpDTEForma], TM1.[ExpRutEmisor], TM1.[ExpRznSocEmis], T2.[ClienteNombre], T2.[ClienteDireccion], T2.[ClientePais], TM1.[ExpTipoCambio], TM1.[ExpDTEFecha], TM1.[ExpFechaEmbarque], TM1.[ExpNave], TM1.[ExpMarca], TM1.[ExpPesoNeto], TM1.[ExpPesoBruto], TM1.[ExpPuertoOrigen], TM1.[ExpPuertoDestino], TM1.[ExpVin], TM1.[ExpTasaIVA], TM1.[ClienteAcreedor], TM1.[MTCodigo], TM1.[MonedaCodigo], TM1.[FPCodigo], COALESCE( T3.[ExpTotal], 0) AS ExpTotal FROM (([Exportacion] TM1 WITH (NOLOCK) LEFT JOIN [Clientes] T2 WITH (NOLOCK) ON T2.[ClienteAcreedor] = TM1.[ClienteAcreedor]) LEFT JOIN (SELECT SUM(COALESCE( [ExpLinCantidad], 0) * CAST(COALESCE( [ExpLinPrecioUnitario], 0) AS decimal( 22, 10))) AS ExpTotal, [ExpDTETipo], [ExpDTEFolio] FROM [ExportacionDetalle] WITH (NOLOCK) GROUP BY [ExpDTETipo], [ExpDTEFolio] ) T3 ON T3.[ExpDTETipo] = TM1.[ExpDTETipo] AND T3.[ExpDTEFolio] = TM1.[ExpDTEFolio]) WHERE TM1.[ExpDTETipo] = @ExpDTETipo and TM1.[ExpDTEFolio] = @ExpDTEFolio ORDER BY TM1.[ExpDTETipo], TM1.[ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I15,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I16", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I16,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I17", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I17,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I18", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I18,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I19", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I19,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I20", "SELECT [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I20,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I21", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE ( [ExpDTETipo] > @ExpDTETipo or [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] > @ExpDTEFolio) ORDER BY [ExpDTETipo], [ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I21,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I22", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE ( [ExpDTETipo] < @ExpDTETipo or [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] < @ExpDTEFolio) ORDER BY [ExpDTETipo] DESC, [ExpDTEFolio] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I22,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I23", "INSERT INTO [Exportacion]([ExpDTETipo], [ExpDTEFolio], [ExpUsuario], [ExpDTEEstado], [ExpDTEForma], [ExpRutEmisor], [ExpRznSocEmis], [ExpTipoCambio], [ExpDTEFecha], [ExpFechaEmbarque], [ExpNave], [ExpMarca], [ExpPesoNeto], [ExpPesoBruto], [ExpPuertoOrigen], [ExpPuertoDestino], [ExpVin], [ExpTasaIVA], [ClienteAcreedor], [MTCodigo], [MonedaCodigo], [FPCodigo]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpUsuario, @ExpDTEEstado, @ExpDTEForma, @ExpRutEmisor, @ExpRznSocEmis, @ExpTipoCambio, @ExpDTEFecha, @ExpFechaEmbarque, @ExpNave, @ExpMarca, @ExpPesoNeto, @ExpPesoBruto, @ExpPuertoOrigen, @ExpPuertoDestino, @ExpVin, @ExpTasaIVA, @ClienteAcreedor, @MTCodigo, @MonedaCodigo, @FPCodigo)", GxErrorMask.GX_NOMASK,prmT001I23)
             ,new CursorDef("T001I24", "UPDATE [Exportacion] SET [ExpUsuario]=@ExpUsuario, [ExpDTEEstado]=@ExpDTEEstado, [ExpDTEForma]=@ExpDTEForma, [ExpRutEmisor]=@ExpRutEmisor, [ExpRznSocEmis]=@ExpRznSocEmis, [ExpTipoCambio]=@ExpTipoCambio, [ExpDTEFecha]=@ExpDTEFecha, [ExpFechaEmbarque]=@ExpFechaEmbarque, [ExpNave]=@ExpNave, [ExpMarca]=@ExpMarca, [ExpPesoNeto]=@ExpPesoNeto, [ExpPesoBruto]=@ExpPesoBruto, [ExpPuertoOrigen]=@ExpPuertoOrigen, [ExpPuertoDestino]=@ExpPuertoDestino, [ExpVin]=@ExpVin, [ExpTasaIVA]=@ExpTasaIVA, [ClienteAcreedor]=@ClienteAcreedor, [MTCodigo]=@MTCodigo, [MonedaCodigo]=@MonedaCodigo, [FPCodigo]=@FPCodigo  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio", GxErrorMask.GX_NOMASK,prmT001I24)
             ,new CursorDef("T001I25", "DELETE FROM [Exportacion]  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio", GxErrorMask.GX_NOMASK,prmT001I25)
             ,new CursorDef("T001I26", "SELECT [ClienteNombre], [ClienteDireccion], [ClientePais] FROM [Clientes] WITH (NOLOCK) WHERE [ClienteAcreedor] = @ClienteAcreedor ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I26,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I27", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpDTEName] FROM [ExportacionError] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I27,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I28", "SELECT TOP 1 [ExpDTETipo], [ExpDTEFolio], [ExpEventoID] FROM [ExportacionEvento] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I28,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I29", "SELECT [ExpDTETipo], [ExpDTEFolio] FROM [Exportacion] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I29,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I30", "SELECT T1.[ExpDTETipo], T1.[ExpDTEFolio], T1.[ExpLinNro], T1.[ExpLinCodigo], T1.[ExpLinCantidad], T1.[ExpLinDescripcion], T1.[ExpLinPrecioUnitario] FROM [ExportacionDetalle] T1 WITH (NOLOCK) WHERE T1.[ExpDTETipo] = @ExpDTETipo and T1.[ExpDTEFolio] = @ExpDTEFolio and T1.[ExpLinNro] = @ExpLinNro ORDER BY T1.[ExpDTETipo], T1.[ExpDTEFolio], T1.[ExpLinNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I30,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I31", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I31,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I32", "INSERT INTO [ExportacionDetalle]([ExpDTETipo], [ExpDTEFolio], [ExpLinNro], [ExpLinCodigo], [ExpLinCantidad], [ExpLinDescripcion], [ExpLinPrecioUnitario]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpLinNro, @ExpLinCodigo, @ExpLinCantidad, @ExpLinDescripcion, @ExpLinPrecioUnitario)", GxErrorMask.GX_NOMASK,prmT001I32)
             ,new CursorDef("T001I33", "UPDATE [ExportacionDetalle] SET [ExpLinCodigo]=@ExpLinCodigo, [ExpLinCantidad]=@ExpLinCantidad, [ExpLinDescripcion]=@ExpLinDescripcion, [ExpLinPrecioUnitario]=@ExpLinPrecioUnitario  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro", GxErrorMask.GX_NOMASK,prmT001I33)
             ,new CursorDef("T001I34", "DELETE FROM [ExportacionDetalle]  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpLinNro] = @ExpLinNro", GxErrorMask.GX_NOMASK,prmT001I34)
             ,new CursorDef("T001I35", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] FROM [ExportacionDetalle] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio], [ExpLinNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I35,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I36", "SELECT T1.[ExpDTETipo], T1.[ExpDTEFolio], T1.[ExpRefTipo], T1.[ExpRefFolio], T1.[ExpRefFecha], T1.[ExpRefRazon] FROM [ExportacionReferencia] T1 WITH (NOLOCK) WHERE T1.[ExpDTETipo] = @ExpDTETipo and T1.[ExpDTEFolio] = @ExpDTEFolio and T1.[ExpRefTipo] = @ExpRefTipo and T1.[ExpRefFolio] = @ExpRefFolio ORDER BY T1.[ExpDTETipo], T1.[ExpDTEFolio], T1.[ExpRefTipo], T1.[ExpRefFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I36,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I37", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio] FROM [ExportacionReferencia] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpRefTipo] = @ExpRefTipo AND [ExpRefFolio] = @ExpRefFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I37,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I38", "INSERT INTO [ExportacionReferencia]([ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio], [ExpRefFecha], [ExpRefRazon]) VALUES(@ExpDTETipo, @ExpDTEFolio, @ExpRefTipo, @ExpRefFolio, @ExpRefFecha, @ExpRefRazon)", GxErrorMask.GX_NOMASK,prmT001I38)
             ,new CursorDef("T001I39", "UPDATE [ExportacionReferencia] SET [ExpRefFecha]=@ExpRefFecha, [ExpRefRazon]=@ExpRefRazon  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpRefTipo] = @ExpRefTipo AND [ExpRefFolio] = @ExpRefFolio", GxErrorMask.GX_NOMASK,prmT001I39)
             ,new CursorDef("T001I40", "DELETE FROM [ExportacionReferencia]  WHERE [ExpDTETipo] = @ExpDTETipo AND [ExpDTEFolio] = @ExpDTEFolio AND [ExpRefTipo] = @ExpRefTipo AND [ExpRefFolio] = @ExpRefFolio", GxErrorMask.GX_NOMASK,prmT001I40)
             ,new CursorDef("T001I41", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio] FROM [ExportacionReferencia] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I41,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I42", "SELECT [ClienteAcreedor], [ClienteNombre] FROM [Clientes] WITH (NOLOCK) ORDER BY [ClienteNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I42,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I43", "SELECT [tbFabrikat], [tbFabrikatName], [tbFabrikatEstado] FROM [MarcaExpo] WITH (NOLOCK) WHERE [tbFabrikatEstado] = 0 ORDER BY [tbFabrikatName] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I43,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I44", "SELECT [MTCodigo], [MTNombre], [MTEstado] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTEstado] = 0 ORDER BY [MTNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I44,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I45", "SELECT [MonedaCodigo], [MonedaAbreviatura], [MonedaEstado] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaEstado] = 0 ORDER BY [MonedaAbreviatura] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I45,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I46", "SELECT [PuertoCodigo], [PuertoNombre], [PuertoEstado], [tbCountry] FROM [Puertos] WITH (NOLOCK) WHERE [PuertoEstado] = 0 AND [tbCountry] = 'CL' ORDER BY [PuertoNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I46,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I47", "SELECT [FPCodigo], [FPDescripcion], [FPEstado] FROM [FormaPago] WITH (NOLOCK) WHERE [FPEstado] = 0 ORDER BY [FPDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I47,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I48", "SELECT [PuertoCodigo], [PuertoNombre], [PuertoEstado], [tbCountry] FROM [Puertos] WITH (NOLOCK) WHERE [PuertoEstado] = 0 AND [tbCountry] = @ClientePais ORDER BY [PuertoNombre] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I48,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I49", "SELECT T1.[InvoiceType], T1.[InvoiceSiglaSII], T2.[InvoiceSiglaDescripcion], T1.[InvoiceStatus], T1.[tbCountry] FROM ([TiposDocumentos] T1 WITH (NOLOCK) LEFT JOIN [SIICodigosDocumentos] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[InvoiceSiglaSII] = T1.[InvoiceSiglaSII]) WHERE (T1.[tbCountry] = @AV9tbCountry) AND (T1.[InvoiceStatus] = 0) ORDER BY T2.[InvoiceSiglaDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I49,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T001I50", "SELECT [MTCodigo] FROM [MedioTransporte] WITH (NOLOCK) WHERE [MTCodigo] = @MTCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I50,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I51", "SELECT [MonedaCodigo] FROM [Moneda] WITH (NOLOCK) WHERE [MonedaCodigo] = @MonedaCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I51,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T001I52", "SELECT [FPCodigo] FROM [FormaPago] WITH (NOLOCK) WHERE [FPCodigo] = @FPCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001I52,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each typed array in buf, counting rslt columns from 1
    /// in SELECT order. The folio is declared as a 10-digit decimal and read as a long because its
    /// largest value, 9999999999, exceeds int's 2147483647. Write cursors and unknown numbers have
    /// no case and leave buf unchanged.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors sharing a case share a SELECT list, so a column change in one statement must be
       // made in every cursor of its group.
       switch ( cursor )
       {
             // Reference rows (0, 1, 32) fill eight slots: four key parts without null flags, then
             // date and reason, each with a flag.
             case 0 :
             case 1 :
             case 32 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 90);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
             // Line rows (2, 3, 26) fill eleven slots: the line number read as a 3-char string,
             // then code, quantity as int, description and price as decimal, each data field with
             // its null flag.
             case 2 :
             case 3 :
             case 26 :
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
             // Note rows from the plain reads 4 and 5 fill 42 slots: the two key parts, then
             // twenty columns each followed by a null flag, ending with the customer, transport,
             // currency and payment codes at slots 34, 36, 38 and 40.
             case 4 :
             case 5 :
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
                  return;
             // Customer lookups (6, 12, 22) return name, address and country, each nullable; the
             // country in slot 4 is a 3-char value of the same kind cursor 44 takes as its
             // parameter.
             case 6 :
             case 12 :
             case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
             // Transport checks (7, 13, 46) echo back the 2-digit code they searched for; no row
             // means the code is not in MedioTransporte.
             case 7 :
             case 13 :
             case 46 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
             // Currency checks (8, 14, 47) echo back the 5-char code.
             case 8 :
             case 14 :
             case 47 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  return;
             // Payment form checks (9, 15, 48) echo back the 10-char code.
             case 9 :
             case 15 :
             case 48 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  return;
             // Total of the note's lines from T001I13: each line adds quantity × unit price, with
             // NULLs taken as 0 and the price cast to decimal(22,10) first. Lines (2, 10.50) and
             // (NULL, 7.00) give 2 × 10.50 + 0 × 7.00 = 21.00. A note with no lines has no group
             // in the inner query, so no row comes back and the outer COALESCE never applies.
             case 10 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Full load from cursor 11 fills 50 slots: the note joined to its customer and to its
             // lines' total. The customer's name, address and country with their flags take slots
             // 12-17, so every later column sits six slots higher than in cases 4 and 5, e.g. the
             // customer code is at 40, not 34. Both joins are LEFT, so with no customer row those
             // three come back null, and with no lines the total in slot 48 is 0 through COALESCE.
             case 11 :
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
                  ((string[]) buf[40])[0] = rslt.getString(22, 13);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((short[]) buf[42])[0] = rslt.getShort(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 5);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  ((string[]) buf[46])[0] = rslt.getString(25, 10);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  ((decimal[]) buf[48])[0] = rslt.getDecimal(26);
                  ((bool[]) buf[49])[0] = rslt.wasNull(26);
                  return;
             // Note key pairs from the check at 16, next 17, previous 18 and read 25. With notes
             // (33, 100), (33, 250) and (34, 5), next from (33, 250) gives (34, 5) and previous
             // from (34, 5) gives (33, 250); next from the last note returns no row.
             case 16 :
             case 17 :
             case 18 :
             case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
             // First ExportacionError row of the note, with its 40-char ExpDTEName; TOP 1 returns
             // at most one row however many errors the note has.
             case 23 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
             // First ExportacionEvento row of the note, with its event id read as a short.
             case 24 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
             // Line keys from the existence check 27 and the per-note list 31, which runs in text
             // order of the line number.
             case 27 :
             case 31 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
             // Reference keys from the existence check 33 and the per-note list 37, ordered by
             // reference type and then folio.
             case 33 :
             case 37 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  return;
             // Customer list ordered by name: the 13-char code and the nullable name; unlike the
             // other lists it has no state filter.
             case 38 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 13);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
             // Brand list of MarcaExpo rows with state 0: a 6-char code, a 40-char name and the
             // state, the last two with null flags.
             case 39 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Transport list with state 0, ordered by name; the code is read as a short, as
             // MTCodigo is everywhere else here.
             case 40 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Currency list with state 0: the 5-char code, then the 3-char abbreviation it is
             // ordered by, then the state.
             case 41 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 5);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Port rows from the fixed 'CL' list (42) and the customer-country list (44) fill
             // seven slots: code, name, state and country, the last three with null flags.
             case 42 :
             case 44 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
             // Payment form list with state 0: 10-char code, 60-char description and state.
             case 43 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
             // Active document types of the given country from T001I49: the type as 20 chars, its
             // SII code as a short, and the description from SIICodigosDocumentos, which the LEFT
             // JOIN leaves NULL when no code row matches; the country in slot 7 has no null flag.
             case 45 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 3);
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
