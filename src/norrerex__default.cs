/*
 * Maps T-SQL statements to numbered cursors and copies each fetched row into buffers the caller
 * supplies. getCursors first runs cursorDefinitions, which fills the static def array, then wraps
 * each definition in a ForEachCursor for a SELECT or an UpdateCursor for an INSERT, UPDATE or
 * DELETE, keeping the array position as the cursor number. After a SELECT cursor fetches a row,
 * getResults takes that same number and writes each column into slot 0 of a typed array inside
 * buf, followed by a bool null flag for each nullable column. The def order, the getCursors order,
 * the switch cases and the caller's buffer layouts must therefore all agree.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for DEFAULT of the norrerex page: the bulk dispatch group (NorreRex), its
   /// chassis (NorreRexChasis) and its events (NorreRexEventos). Cursor numbers and buffers are the
   /// ones the page passes: 0-5 read an event, a chassis or the group (0, 2 and 4 to lock it before a
   /// change), 6 the country, 7, 10 and 17 the user's name, 8 the group's count of chassis marked OK
   /// (GrupoCantidad, the sum of GrupoChasisOk), 9 loads the group with its user's name and count,
   /// 11, 20 and 26 find a key, 12 and 13 the next and previous group, 14-16, 21-23 and 27-29 insert,
   /// update and delete, 18, 19, 24, 25 and 30 scan.
   /// </summary>
   public class norrerex__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 31 cursors, one per def entry, so the index 0 to 30 here is the cursor number that
      /// getResults switches on and the page passes. New cursor objects are built on every call,
      /// but they all wrap the one shared static set of definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: def stays null until this call fills it, and reading def[0] while it is
         // null would throw a NullReferenceException.
         cursorDefinitions();
         // SELECT statements get a ForEachCursor; the INSERT, UPDATE and DELETE statements at
         // 14-16, 21-23 and 27-29 get an UpdateCursor. Moving or inserting an entry shifts the
         // number of every cursor after it.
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
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new UpdateCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new ForEachCursor(def[30])
       };
    }

    /// <summary>
    /// Static, so one set of definitions is shared by every instance of this helper;
    /// cursorDefinitions fills it on first use.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds the parameter lists and the 31 statement definitions. Each list gives its
    /// placeholders in the order they first appear in the statement text, with type, length or
    /// precision, and scale; keep list and SQL in step when editing either one.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Once def is set, every later call and every instance skips the whole build and reuses it.
       if ( def == null )
       {
          // Event key for cursor 0, the locking event read. The four key parts carry no Nullable
          // flag, unlike the data columns. GrupoFolio is a Decimal of 10 digits, up to
          // 9,999,999,999, which is past Int32's 2,147,483,647; that is why getResults reads it
          // with getLong.
          Object[] prmT000X2;
          prmT000X2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoEventoId",GXType.Int16,4,0)
          };
          // The same four-part event key, for cursor 1, the event read without a lock.
          Object[] prmT000X3;
          prmT000X3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoEventoId",GXType.Int16,4,0)
          };
          // Chassis key for cursor 2, the locking chassis read: the group key plus TagCHASIS, a
          // Char of length 17.
          Object[] prmT000X4;
          prmT000X4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@TagCHASIS",GXType.Char,17,0)
          };
          // Chassis key for cursor 3, the chassis read without a lock.
          Object[] prmT000X5;
          prmT000X5 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@TagCHASIS",GXType.Char,17,0)
          };
          // Group key alone (country, document type, folio) for cursor 4, the locking group read;
          // most lookups below repeat this shape.
          Object[] prmT000X7;
          prmT000X7 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // Group key for cursor 5, the group read without a lock.
          Object[] prmT000X8;
          prmT000X8 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // Country code alone, for cursor 6, which only checks that the code is present in
          // countrys.
          Object[] prmT000X9;
          prmT000X9 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // User lookup for cursor 7. UsrCod is Nullable, matching the nullable UsrCod column of
          // NorreRex. In SQL an equality test against NULL is never true, so a null code finds no
          // user.
          Object[] prmT000X10;
          prmT000X10 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@UsrCod",GXType.Char,30,0){Nullable=true}
          };
          // Group key for cursor 8, the GrupoCantidad total; the key filter is applied to the
          // grouped subquery, after SUM has run.
          Object[] prmT000X14;
          prmT000X14 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // Group key for cursor 9, the group read joined with the user name and the chassis
          // total.
          Object[] prmT000X16;
          prmT000X16 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // User lookup for cursor 10, the same shape as cursor 7.
          Object[] prmT000X17;
          prmT000X17 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@UsrCod",GXType.Char,30,0){Nullable=true}
          };
          // Group key for cursor 11, which only confirms that a group with this key exists.
          Object[] prmT000X20;
          prmT000X20 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // Parameters for cursor 12, the step to the next group. Each name is declared once even
          // though the statement uses @tbCountry three times and @TipoDTE twice, because the
          // placeholders bind by name.
          Object[] prmT000X21;
          prmT000X21 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // Parameters for cursor 13, the step to the previous group, bound by name in the same
          // way as cursor 12.
          Object[] prmT000X22;
          prmT000X22 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // All 25 columns for cursor 14, the group INSERT, in the statement's column order:
          // TipoDTE and GrupoFolio first, tbCountry only after the 19 data fields. Only the three
          // key parts lack Nullable.
          Object[] prmT000X23;
          prmT000X23 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoHora",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@GrupoEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@GrupoLinea1",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea2",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea3",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea4",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea5",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoTipoDespacho",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@GrupoIndTraslado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@GrupoIndServicio",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@GrupoPatente",GXType.Char,15,0){Nullable=true} ,
          new ParDef("@GrupoRutTrans",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@GrupoRutChofer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@GrupoNombreChofer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GrupoFchSalida",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoHraSalida",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@GrupoFchLlegada",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoPatenteCarro",GXType.Char,15,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@UsrCod",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}
          };
          // Cursor 15, the group UPDATE: the 22 SET values come first, then the three key parts
          // used by WHERE. No key column is in the SET list, so this cursor cannot move a group to
          // another key.
          Object[] prmT000X24;
          prmT000X24 = new Object[] {
          new ParDef("@GrupoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoHora",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@GrupoEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@GrupoLinea1",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea2",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea3",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea4",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea5",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoTipoDespacho",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@GrupoIndTraslado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@GrupoIndServicio",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@GrupoPatente",GXType.Char,15,0){Nullable=true} ,
          new ParDef("@GrupoRutTrans",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@GrupoRutChofer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@GrupoNombreChofer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GrupoFchSalida",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoHraSalida",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@GrupoFchLlegada",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoPatenteCarro",GXType.Char,15,0){Nullable=true} ,
          new ParDef("@UsrCod",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // Group key for cursor 16, the group DELETE. The statement names only NorreRex; chassis
          // and event rows have their own deletes, cursors 23 and 29.
          Object[] prmT000X25;
          prmT000X25 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // User lookup for cursor 17, the same shape as cursors 7 and 10.
          Object[] prmT000X28;
          prmT000X28 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@UsrCod",GXType.Char,30,0){Nullable=true}
          };
          // Group key for cursor 18, the group scan ordered by key.
          Object[] prmT000X29;
          prmT000X29 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // Chassis key for cursor 19, the chassis scan that returns full rows.
          Object[] prmT000X30;
          prmT000X30 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@TagCHASIS",GXType.Char,17,0)
          };
          // Chassis key for cursor 20, which only confirms that the chassis exists.
          Object[] prmT000X32;
          prmT000X32 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@TagCHASIS",GXType.Char,17,0)
          };
          // Cursor 21, the chassis INSERT: TipoDTE and GrupoFolio, the two nullable data columns,
          // then tbCountry and TagCHASIS, following the statement's column list.
          Object[] prmT000X33;
          prmT000X33 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoChasisOk",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@NorreRexFolio",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TagCHASIS",GXType.Char,17,0)
          };
          // Cursor 22, the chassis UPDATE: GrupoChasisOk and NorreRexFolio to set, then the four
          // key parts for WHERE. Changing GrupoChasisOk here changes the total that cursors 8 and
          // 9 report.
          Object[] prmT000X34;
          prmT000X34 = new Object[] {
          new ParDef("@GrupoChasisOk",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@NorreRexFolio",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@TagCHASIS",GXType.Char,17,0)
          };
          // Chassis key for cursor 23, the chassis DELETE.
          Object[] prmT000X35;
          prmT000X35 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@TagCHASIS",GXType.Char,17,0)
          };
          // Group key only for cursor 24, which lists every chassis of one group in TagCHASIS
          // order.
          Object[] prmT000X36;
          prmT000X36 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // Event key for cursor 25, the event scan that returns full rows.
          Object[] prmT000X37;
          prmT000X37 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoEventoId",GXType.Int16,4,0)
          };
          // Event key for cursor 26, which only confirms that the event exists.
          Object[] prmT000X38;
          prmT000X38 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoEventoId",GXType.Int16,4,0)
          };
          // Cursor 27, the event INSERT: TipoDTE, GrupoFolio and GrupoEventoId, the five nullable
          // event fields, then tbCountry last, following the statement's column list.
          Object[] prmT000X39;
          prmT000X39 = new Object[] {
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoEventoId",GXType.Int16,4,0) ,
          new ParDef("@GrupoEventoUsuario",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@GrupoEventoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoEventoHora",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@GrupoEventoEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@GrupoEventoMotivo",GXType.Char,50,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Cursor 28, the event UPDATE: the five nullable fields to set, then the four key parts
          // for WHERE; GrupoEventoId is only matched here and never written.
          Object[] prmT000X40;
          prmT000X40 = new Object[] {
          new ParDef("@GrupoEventoUsuario",GXType.Char,30,0){Nullable=true} ,
          new ParDef("@GrupoEventoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoEventoHora",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@GrupoEventoEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@GrupoEventoMotivo",GXType.Char,50,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoEventoId",GXType.Int16,4,0)
          };
          // Event key for cursor 29, the event DELETE.
          Object[] prmT000X41;
          prmT000X41 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0) ,
          new ParDef("@GrupoEventoId",GXType.Int16,4,0)
          };
          // Group key only for cursor 30, which lists every event id of one group in ascending
          // order.
          Object[] prmT000X42;
          prmT000X42 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@GrupoFolio",GXType.Decimal,10,0)
          };
          // The position in this array is the cursor number. The lock hints split the reads. WITH
          // (UPDLOCK) on cursors 0, 2 and 4 takes update locks held until the transaction ends, so
          // two sessions cannot both hold the same row for change. WITH (NOLOCK) reads take no
          // shared locks and can return rows that other transactions have not yet committed.
          def= new CursorDef[] {
              new CursorDef("T000X2", "SELECT [TipoDTE], [GrupoFolio], [GrupoEventoId], [GrupoEventoUsuario], [GrupoEventoFecha], [GrupoEventoHora], [GrupoEventoEstado], [GrupoEventoMotivo], [tbCountry] FROM [NorreRexEventos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [GrupoEventoId] = @GrupoEventoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X3", "SELECT [TipoDTE], [GrupoFolio], [GrupoEventoId], [GrupoEventoUsuario], [GrupoEventoFecha], [GrupoEventoHora], [GrupoEventoEstado], [GrupoEventoMotivo], [tbCountry] FROM [NorreRexEventos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [GrupoEventoId] = @GrupoEventoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X4", "SELECT [TipoDTE], [GrupoFolio], [GrupoChasisOk], [NorreRexFolio], [tbCountry], [TagCHASIS] FROM [NorreRexChasis] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [TagCHASIS] = @TagCHASIS ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X5", "SELECT [TipoDTE], [GrupoFolio], [GrupoChasisOk], [NorreRexFolio], [tbCountry], [TagCHASIS] FROM [NorreRexChasis] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [TagCHASIS] = @TagCHASIS ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X7", "SELECT [TipoDTE], [GrupoFolio], [GrupoFecha], [GrupoHora], [GrupoEstado], [GrupoLinea1], [GrupoLinea2], [GrupoLinea3], [GrupoLinea4], [GrupoLinea5], [GrupoTipoDespacho], [GrupoIndTraslado], [GrupoIndServicio], [GrupoPatente], [GrupoRutTrans], [GrupoRutChofer], [GrupoNombreChofer], [GrupoFchSalida], [GrupoHraSalida], [GrupoFchLlegada], [GrupoPatenteCarro], [tbCountry], [UsrCod], [CODIGOAGENTE], [AgenteLocalId] FROM [NorreRex] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X8", "SELECT [TipoDTE], [GrupoFolio], [GrupoFecha], [GrupoHora], [GrupoEstado], [GrupoLinea1], [GrupoLinea2], [GrupoLinea3], [GrupoLinea4], [GrupoLinea5], [GrupoTipoDespacho], [GrupoIndTraslado], [GrupoIndServicio], [GrupoPatente], [GrupoRutTrans], [GrupoRutChofer], [GrupoNombreChofer], [GrupoFchSalida], [GrupoHraSalida], [GrupoFchLlegada], [GrupoPatenteCarro], [tbCountry], [UsrCod], [CODIGOAGENTE], [AgenteLocalId] FROM [NorreRex] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X9", "SELECT [tbCountry] FROM [countrys] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X10", "SELECT [UsrName] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X14", "SELECT COALESCE( T1.[GrupoCantidad], 0) AS GrupoCantidad FROM (SELECT SUM([GrupoChasisOk]) AS GrupoCantidad, [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRexChasis] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [GrupoFolio] ) T1 WHERE T1.[tbCountry] = @tbCountry AND T1.[TipoDTE] = @TipoDTE AND T1.[GrupoFolio] = @GrupoFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X14,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X16", "SELECT TM1.[TipoDTE], TM1.[GrupoFolio], TM1.[GrupoFecha], TM1.[GrupoHora], T2.[UsrName], TM1.[GrupoEstado], TM1.[GrupoLinea1], TM1.[GrupoLinea2], TM1.[GrupoLinea3], TM1.[GrupoLinea4], TM1.[GrupoLinea5], TM1.[GrupoTipoDespacho], TM1.[GrupoIndTraslado], TM1.[GrupoIndServicio], TM1.[GrupoPatente], TM1.[GrupoRutTrans], TM1.[GrupoRutChofer], TM1.[GrupoNombreChofer], TM1.[GrupoFchSalida], TM1.[GrupoHraSalida], TM1.[GrupoFchLlegada], TM1.[GrupoPatenteCarro], TM1.[tbCountry], TM1.[UsrCod], TM1.[CODIGOAGENTE], TM1.[AgenteLocalId], COALESCE( T3.[GrupoCantidad], 0) AS GrupoCantidad FROM (([NorreRex] TM1 WITH (NOLOCK) LEFT JOIN [ERPUsuario] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[UsrCod] = TM1.[UsrCod]) LEFT JOIN (SELECT SUM([GrupoChasisOk]) AS GrupoCantidad, [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRexChasis] WITH (NOLOCK) GROUP BY [tbCountry], [TipoDTE], [GrupoFolio] ) T3 ON T3.[tbCountry] = TM1.[tbCountry] AND T3.[TipoDTE] = TM1.[TipoDTE] AND T3.[GrupoFolio] = TM1.[GrupoFolio]) WHERE TM1.[tbCountry] = @tbCountry AND TM1.[TipoDTE] = @TipoDTE AND TM1.[GrupoFolio] = @GrupoFolio ORDER BY TM1.[tbCountry], TM1.[TipoDTE], TM1.[GrupoFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X16,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000X17", "SELECT [UsrName] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X17,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X20", "SELECT [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRex] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X20,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X21", "SELECT TOP 1 [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRex] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [TipoDTE] > @TipoDTE or [TipoDTE] = @TipoDTE and [tbCountry] = @tbCountry and [GrupoFolio] > @GrupoFolio) ORDER BY [tbCountry], [TipoDTE], [GrupoFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X21,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X22", "SELECT TOP 1 [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRex] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [TipoDTE] < @TipoDTE or [TipoDTE] = @TipoDTE and [tbCountry] = @tbCountry and [GrupoFolio] < @GrupoFolio) ORDER BY [tbCountry] DESC, [TipoDTE] DESC, [GrupoFolio] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X22,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X23", "INSERT INTO [NorreRex]([TipoDTE], [GrupoFolio], [GrupoFecha], [GrupoHora], [GrupoEstado], [GrupoLinea1], [GrupoLinea2], [GrupoLinea3], [GrupoLinea4], [GrupoLinea5], [GrupoTipoDespacho], [GrupoIndTraslado], [GrupoIndServicio], [GrupoPatente], [GrupoRutTrans], [GrupoRutChofer], [GrupoNombreChofer], [GrupoFchSalida], [GrupoHraSalida], [GrupoFchLlegada], [GrupoPatenteCarro], [tbCountry], [UsrCod], [CODIGOAGENTE], [AgenteLocalId]) VALUES(@TipoDTE, @GrupoFolio, @GrupoFecha, @GrupoHora, @GrupoEstado, @GrupoLinea1, @GrupoLinea2, @GrupoLinea3, @GrupoLinea4, @GrupoLinea5, @GrupoTipoDespacho, @GrupoIndTraslado, @GrupoIndServicio, @GrupoPatente, @GrupoRutTrans, @GrupoRutChofer, @GrupoNombreChofer, @GrupoFchSalida, @GrupoHraSalida, @GrupoFchLlegada, @GrupoPatenteCarro, @tbCountry, @UsrCod, @CODIGOAGENTE, @AgenteLocalId)", GxErrorMask.GX_NOMASK,prmT000X23)
             ,new CursorDef("T000X24", "UPDATE [NorreRex] SET [GrupoFecha]=@GrupoFecha, [GrupoHora]=@GrupoHora, [GrupoEstado]=@GrupoEstado, [GrupoLinea1]=@GrupoLinea1, [GrupoLinea2]=@GrupoLinea2, [GrupoLinea3]=@GrupoLinea3, [GrupoLinea4]=@GrupoLinea4, [GrupoLinea5]=@GrupoLinea5, [GrupoTipoDespacho]=@GrupoTipoDespacho, [GrupoIndTraslado]=@GrupoIndTraslado, [GrupoIndServicio]=@GrupoIndServicio, [GrupoPatente]=@GrupoPatente, [GrupoRutTrans]=@GrupoRutTrans, [GrupoRutChofer]=@GrupoRutChofer, [GrupoNombreChofer]=@GrupoNombreChofer, [GrupoFchSalida]=@GrupoFchSalida, [GrupoHraSalida]=@GrupoHraSalida, [GrupoFchLlegada]=@GrupoFchLlegada, [GrupoPatenteCarro]=@GrupoPatenteCarro, [UsrCod]=@UsrCod, [CODIGOAGENTE]=@CODIGOAGENTE, [AgenteLocalId]=@AgenteLocalId  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio", GxErrorMask.GX_NOMASK,prmT000X24)
             ,new CursorDef("T000X25", "DELETE FROM [NorreRex]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio", GxErrorMask.GX_NOMASK,prmT000X25)
             ,new CursorDef("T000X28", "SELECT [UsrName] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X28,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X29", "SELECT [tbCountry], [TipoDTE], [GrupoFolio] FROM [NorreRex] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio ORDER BY [tbCountry], [TipoDTE], [GrupoFolio] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X29,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000X30", "SELECT [TipoDTE], [GrupoFolio], [GrupoChasisOk], [NorreRexFolio], [tbCountry], [TagCHASIS] FROM [NorreRexChasis] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [TagCHASIS] = @TagCHASIS ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X30,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000X32", "SELECT [tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS] FROM [NorreRexChasis] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [TagCHASIS] = @TagCHASIS ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X32,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X33", "INSERT INTO [NorreRexChasis]([TipoDTE], [GrupoFolio], [GrupoChasisOk], [NorreRexFolio], [tbCountry], [TagCHASIS]) VALUES(@TipoDTE, @GrupoFolio, @GrupoChasisOk, @NorreRexFolio, @tbCountry, @TagCHASIS)", GxErrorMask.GX_NOMASK,prmT000X33)
             ,new CursorDef("T000X34", "UPDATE [NorreRexChasis] SET [GrupoChasisOk]=@GrupoChasisOk, [NorreRexFolio]=@NorreRexFolio  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [TagCHASIS] = @TagCHASIS", GxErrorMask.GX_NOMASK,prmT000X34)
             ,new CursorDef("T000X35", "DELETE FROM [NorreRexChasis]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [TagCHASIS] = @TagCHASIS", GxErrorMask.GX_NOMASK,prmT000X35)
             ,new CursorDef("T000X36", "SELECT [tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS] FROM [NorreRexChasis] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X36,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000X37", "SELECT [TipoDTE], [GrupoFolio], [GrupoEventoId], [GrupoEventoUsuario], [GrupoEventoFecha], [GrupoEventoHora], [GrupoEventoEstado], [GrupoEventoMotivo], [tbCountry] FROM [NorreRexEventos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [GrupoEventoId] = @GrupoEventoId ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [GrupoEventoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X37,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000X38", "SELECT [tbCountry], [TipoDTE], [GrupoFolio], [GrupoEventoId] FROM [NorreRexEventos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [GrupoEventoId] = @GrupoEventoId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X38,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000X39", "INSERT INTO [NorreRexEventos]([TipoDTE], [GrupoFolio], [GrupoEventoId], [GrupoEventoUsuario], [GrupoEventoFecha], [GrupoEventoHora], [GrupoEventoEstado], [GrupoEventoMotivo], [tbCountry]) VALUES(@TipoDTE, @GrupoFolio, @GrupoEventoId, @GrupoEventoUsuario, @GrupoEventoFecha, @GrupoEventoHora, @GrupoEventoEstado, @GrupoEventoMotivo, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000X39)
             ,new CursorDef("T000X40", "UPDATE [NorreRexEventos] SET [GrupoEventoUsuario]=@GrupoEventoUsuario, [GrupoEventoFecha]=@GrupoEventoFecha, [GrupoEventoHora]=@GrupoEventoHora, [GrupoEventoEstado]=@GrupoEventoEstado, [GrupoEventoMotivo]=@GrupoEventoMotivo  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [GrupoEventoId] = @GrupoEventoId", GxErrorMask.GX_NOMASK,prmT000X40)
             ,new CursorDef("T000X41", "DELETE FROM [NorreRexEventos]  WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio AND [GrupoEventoId] = @GrupoEventoId", GxErrorMask.GX_NOMASK,prmT000X41)
             ,new CursorDef("T000X42", "SELECT [tbCountry], [TipoDTE], [GrupoFolio], [GrupoEventoId] FROM [NorreRexEventos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TipoDTE] = @TipoDTE AND [GrupoFolio] = @GrupoFolio ORDER BY [tbCountry], [TipoDTE], [GrupoFolio], [GrupoEventoId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X42,11, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row of the given cursor into buf. Each buf element is a one-element typed
    /// array owned by the caller, and only slot 0 is written. rslt columns count from 1 and buf
    /// slots from 0. Each nullable column's value is followed by the wasNull bool for that same
    /// column, so slot numbers run ahead of column numbers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // The modifying cursors (14-16, 21-23, 27-29) return no rows and have no case; any number
       // without a case returns with buf untouched.
       switch ( cursor )
       {
             // Cursor 0, the locking event read, fills 14 slots from 9 columns. Key columns 1-3
             // have no null flag, columns 4-8 each add one, and tbCountry, column 9, lands in
             // buf[13].
             case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 2);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 50);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 3);
                  return;
             // Cursor 1 selects the same columns as cursor 0, with NOLOCK instead of UPDLOCK, so
             // its buffer layout is the same and the two cases must change together.
             case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 2);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 50);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 3);
                  return;
             // Cursor 2, the locking chassis read. GrupoChasisOk and NorreRexFolio are nullable
             // and get flags in buf[3] and buf[5]. NorreRexFolio is read as a long, like
             // GrupoFolio, since both are 10-digit Decimals.
             case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 3);
                  ((string[]) buf[7])[0] = rslt.getString(6, 17);
                  return;
             // Cursor 3 reads the chassis columns of cursor 2 without a lock and uses the same
             // eight-slot layout.
             case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 3);
                  ((string[]) buf[7])[0] = rslt.getString(6, 17);
                  return;
             // Cursor 4, the locking group read, puts 25 columns into 47 slots: 2 key columns, 19
             // nullable data columns with flags in buf[2] to buf[39], tbCountry in buf[40] with no
             // flag, then 3 nullable columns with flags. Strings are read at their declared
             // length, such as 60 for the GrupoLinea fields and 100 for GrupoNombreChofer.
             case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 2);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 60);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 60);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 10);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 10);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 100);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((DateTime[]) buf[32])[0] = rslt.getGXDate(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 5);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[36])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 15);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 3);
                  ((string[]) buf[41])[0] = rslt.getString(23, 30);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((int[]) buf[43])[0] = rslt.getInt(24);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((string[]) buf[45])[0] = rslt.getString(25, 10);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  return;
             // Cursor 5 reads the group columns of cursor 4 without a lock and fills buf in the
             // same way.
             case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 2);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 60);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 60);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 15);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 10);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 10);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 100);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((DateTime[]) buf[32])[0] = rslt.getGXDate(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 5);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[36])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 15);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 3);
                  ((string[]) buf[41])[0] = rslt.getString(23, 30);
                  ((bool[]) buf[42])[0] = rslt.wasNull(23);
                  ((int[]) buf[43])[0] = rslt.getInt(24);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((string[]) buf[45])[0] = rslt.getString(25, 10);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  return;
             // Cursor 6 gives back only the country code it was passed, so a fetched row means the
             // code exists and an empty result means it does not.
             case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
             // Cursor 7: the user name, read with length 80 and flagged, since the left-hand
             // lookup value may match a row whose name column is null.
             case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Cursor 8: GrupoCantidad. SUM skips NULL, so chassis with GrupoChasisOk 1, 1, 0 and
             // NULL give 2. If every value is NULL the sum is NULL and COALESCE turns it into 0,
             // so buf[1] stays false. A group with no chassis has no row in the grouped subquery,
             // so this cursor then returns no row at all instead of 0.
             case 8 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Cursor 9: the group with the user name and GrupoCantidad. UsrName is column 5, so
             // every slot after it sits two places later than in case 4: GrupoEstado moves from
             // buf[6] to buf[8] and AgenteLocalId from buf[45] to buf[47]. Both joins are LEFT
             // JOINs, so the group still comes back with no matching user (buf[7] true) or with no
             // chassis (0 in buf[49]).
             case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 80);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 2);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 60);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 60);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 60);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((short[]) buf[20])[0] = rslt.getShort(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((short[]) buf[24])[0] = rslt.getShort(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((string[]) buf[26])[0] = rslt.getString(15, 15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 10);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 10);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 100);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((DateTime[]) buf[34])[0] = rslt.getGXDate(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 5);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((DateTime[]) buf[38])[0] = rslt.getGXDate(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 15);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((string[]) buf[42])[0] = rslt.getString(23, 3);
                  ((string[]) buf[43])[0] = rslt.getString(24, 30);
                  ((bool[]) buf[44])[0] = rslt.wasNull(24);
                  ((int[]) buf[45])[0] = rslt.getInt(25);
                  ((bool[]) buf[46])[0] = rslt.wasNull(25);
                  ((string[]) buf[47])[0] = rslt.getString(26, 10);
                  ((bool[]) buf[48])[0] = rslt.wasNull(26);
                  ((short[]) buf[49])[0] = rslt.getShort(27);
                  ((bool[]) buf[50])[0] = rslt.wasNull(27);
                  return;
             // Cursor 10, the same user-name read as cursor 7.
             case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Cursor 11 returns only the key it was given; a row means the group exists. Key-only
             // reads put tbCountry in column 1, while the full-row reads place it after the data
             // columns.
             case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // Cursor 12 finds the next group in key order. AND binds tighter than OR, so from
             // ABC/33/100 the WHERE accepts ABC/33/101 through the third branch, ABC/34/1 through
             // the second and ABD/1/1 through the first. TOP 1 with the ascending ORDER BY then
             // picks the smallest of these. After the last group, no row comes back.
             case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // Cursor 13 mirrors cursor 12 with < and a descending ORDER BY, so it yields the
             // previous key; before the first group, no row comes back.
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // Cursor 17, the same user-name read as cursors 7 and 10.
             case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
             // Cursor 18, the group scan on one key, fills the same three slots as cursor 11, one
             // row per fetch.
             case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
             // Cursor 19, the chassis scan, uses the eight-slot layout of cursors 2 and 3.
             case 19 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 3);
                  ((string[]) buf[7])[0] = rslt.getString(6, 17);
                  return;
             // Cursor 20, the chassis check: the four key parts come back, with TagCHASIS read at
             // its length of 17.
             case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 17);
                  return;
             // Cursor 24 lists the chassis of one group; each call overwrites slot 0, so the
             // values of the previous row are gone once the next row is copied.
             case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 17);
                  return;
             // Cursor 25, the event scan, uses the 14-slot layout of cursors 0 and 1.
             case 25 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 2);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 50);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 3);
                  return;
             // Cursor 26, the event check: GrupoEventoId is an Int16 of 4 digits, so it is at most
             // 9999, which fits a short's limit of 32,767.
             case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
             // Cursor 30 lists the event ids of one group in ascending order, one row per fetch,
             // with the same layout as cursor 26.
             case 30 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
       }
    }

    /// <summary>
    /// Names the data store that this helper's cursors belong to, the DEFAULT store of the class
    /// summary.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "DEFAULT";
    }

 }

}
