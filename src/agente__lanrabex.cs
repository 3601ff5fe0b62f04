/*
 * Maps the agent page's reads and writes on the LANRABEX store onto 23 cursors. getCursors wraps
 * each definition as a read cursor or, for the six INSERT, UPDATE and DELETE statements, as an
 * update cursor. The position in that array is the number the caller and getResults use.
 * cursorDefinitions fills the shared static def once, pairing each SQL text with its parameter
 * list. getResults copies a fetched row into the caller's buffers; the write cursors have no case
 * there because they return no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Data store helper for LANRABEX: the agent (AGENTE), its branches (AGENTELOCALES) and the
   /// lines of business (Giros) of the agente page. Cursor numbers and buffers are the ones the
   /// page passes: 0-3 read a branch or an agent (0 and 2 to lock it before a change), 5 loads the
   /// agent, 7 its key, 8 and 9 the next and previous code, 10-12 and 16-18 insert, update and
   /// delete, 13 and 19 scan, 4, 6, 20-22 read Giros.
   /// </summary>
   public class agente__lanrabex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each array slot holds the definition with the same index, so cursor numbers differ from
      /// the SQL names: slot 4 is T000U7 and slot 19 is T000U24. Only slots 10 to 12 and 16 to 18
      /// are UpdateCursor; all others are ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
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
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
       };
    }

    /// <summary>
    /// Static and shared by all instances; built on the first getCursors call and not rebuilt while
    /// it holds a value.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null test makes the build run once; later calls return at once.
       if ( def == null )
       {
          // Full branch key for cursor 0 (T000U2), in the order of its WHERE clause: country,
          // agent code, branch id.
          Object[] prmT000U2;
          prmT000U2 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}
          };
          // Same key for cursor 1, the unlocked read of the same branch.
          Object[] prmT000U3;
          prmT000U3 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}
          };
          // Agent key for cursor 2, the locked read of AGENTE.
          Object[] prmT000U4;
          prmT000U4 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          // Agent key for cursor 3, the unlocked read of AGENTE.
          Object[] prmT000U5;
          prmT000U5 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          // Giro code for cursor 4, a lookup that returns a row only if the code exists in Giros.
          Object[] prmT000U7;
          prmT000U7 = new Object[] {
          new ParDef("@GiroCodigo",GXType.Int16,4,0){Nullable=true}
          };
          // Agent key for cursor 5.
          Object[] prmT000U8;
          prmT000U8 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          // Giro code for cursor 6, the same lookup as cursor 4.
          Object[] prmT000U9;
          prmT000U9 = new Object[] {
          new ParDef("@GiroCodigo",GXType.Int16,4,0){Nullable=true}
          };
          // Agent key for cursor 7, which returns the key alone.
          Object[] prmT000U10;
          prmT000U10 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          // Agent code comes before country because the placeholders appear in that order in
          // cursor 8's text. Every list in this method follows the order of its placeholders, so a
          // clause rewritten in another order needs its list reordered too.
          Object[] prmT000U11;
          prmT000U11 = new Object[] {
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Same order for cursor 9, the previous-code lookup.
          Object[] prmT000U12;
          prmT000U12 = new Object[] {
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Thirteen values in the order of the INSERT column list, with the agent code first and
          // the country and Giro code last. RUTAGENTE is sent as a decimal of 10 digits with no
          // scale, while getResults reads it back as a long.
          Object[] prmT000U13;
          prmT000U13 = new Object[] {
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@RZAGENTE",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@RUTAGENTE",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@ForumAgente",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@RutAgenteRecep",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@DMRAgente",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@GDAgente",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@AgenteTelefono",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteCiudad",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteComuna",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteDireccion",GXType.Char,70,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@GiroCodigo",GXType.Int16,4,0){Nullable=true}
          };
          // The eleven SET values come first and the two key values last. Compared with the insert
          // list, the key moves to the end and the key columns themselves are never updated.
          Object[] prmT000U14;
          prmT000U14 = new Object[] {
          new ParDef("@RZAGENTE",GXType.Char,80,0){Nullable=true} ,
          new ParDef("@RUTAGENTE",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@ForumAgente",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@RutAgenteRecep",GXType.Char,12,0){Nullable=true} ,
          new ParDef("@DMRAgente",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@GDAgente",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@AgenteTelefono",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteCiudad",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteComuna",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteDireccion",GXType.Char,70,0){Nullable=true} ,
          new ParDef("@GiroCodigo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          // Agent key for the delete of cursor 12.
          Object[] prmT000U15;
          prmT000U15 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          // Country only: cursor 13 lists every agent of one country.
          Object[] prmT000U17;
          prmT000U17 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0)
          };
          // Full branch key for cursor 14.
          Object[] prmT000U18;
          prmT000U18 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}
          };
          // Full branch key for cursor 15, which returns the key alone.
          Object[] prmT000U19;
          prmT000U19 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}
          };
          // Seven values in the order of the AGENTELOCALES insert column list, key first.
          Object[] prmT000U20;
          prmT000U20 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@AgenteDirDest",GXType.Char,70,0){Nullable=true} ,
          new ParDef("@AgenteCmnaDest",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteCiudadDest",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteTelefonoDest",GXType.Char,20,0){Nullable=true}
          };
          // Four address values, then the branch key, matching the SET-then-WHERE order of cursor
          // 17.
          Object[] prmT000U21;
          prmT000U21 = new Object[] {
          new ParDef("@AgenteDirDest",GXType.Char,70,0){Nullable=true} ,
          new ParDef("@AgenteCmnaDest",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteCiudadDest",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@AgenteTelefonoDest",GXType.Char,20,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}
          };
          // Full branch key for the branch delete of cursor 18.
          Object[] prmT000U22;
          prmT000U22 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.Char,10,0){Nullable=true}
          };
          // Agent key for cursor 19, which lists every branch of one agent.
          Object[] prmT000U24;
          prmT000U24 = new Object[] {
          new ParDef("@tbCountry",GXType.Char,3,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,9,0){Nullable=true}
          };
          // Empty because cursor 20 reads the whole Giros table.
          Object[] prmT000U25;
          prmT000U25 = new Object[] {
          };
          // Also empty; cursor 21 has the same text as cursor 20.
          Object[] prmT000U26;
          prmT000U26 = new Object[] {
          };
          // Giro code for cursor 22, the third copy of the Giro lookup.
          Object[] prmT000U27;
          prmT000U27 = new Object[] {
          new ParDef("@GiroCodigo",GXType.Int16,4,0){Nullable=true}
          };
          // UPDLOCK on cursors 0 and 2 takes update locks that SQL Server holds to the end of the
          // transaction, so no other writer can change the row between this read and the write
          // that follows. The other reads use NOLOCK, which takes no shared locks and can see
          // uncommitted rows. Cursors 4, 6 and 22 share one text, as do 20 and 21, so editing one
          // leaves the others unchanged.
          def= new CursorDef[] {
              new CursorDef("T000U2", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest], [AgenteCmnaDest], [AgenteCiudadDest], [AgenteTelefonoDest] FROM [AGENTELOCALES] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U3", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest], [AgenteCmnaDest], [AgenteCiudadDest], [AgenteTelefonoDest] FROM [AGENTELOCALES] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U4", "SELECT [CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [ForumAgente], [RutAgenteRecep], [DMRAgente], [GDAgente], [AgenteTelefono], [AgenteCiudad], [AgenteComuna], [AgenteDireccion], [tbCountry], [GiroCodigo] FROM [AGENTE] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U5", "SELECT [CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [ForumAgente], [RutAgenteRecep], [DMRAgente], [GDAgente], [AgenteTelefono], [AgenteCiudad], [AgenteComuna], [AgenteDireccion], [tbCountry], [GiroCodigo] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U7", "SELECT [GiroCodigo] FROM [Giros] WITH (NOLOCK) WHERE [GiroCodigo] = @GiroCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U7,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U8", "SELECT TM1.[CODIGOAGENTE], TM1.[RZAGENTE], TM1.[RUTAGENTE], TM1.[ForumAgente], TM1.[RutAgenteRecep], TM1.[DMRAgente], TM1.[GDAgente], TM1.[AgenteTelefono], TM1.[AgenteCiudad], TM1.[AgenteComuna], TM1.[AgenteDireccion], TM1.[tbCountry], TM1.[GiroCodigo] FROM [AGENTE] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @CODIGOAGENTE ORDER BY TM1.[tbCountry], TM1.[CODIGOAGENTE] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U8,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000U9", "SELECT [GiroCodigo] FROM [Giros] WITH (NOLOCK) WHERE [GiroCodigo] = @GiroCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U10", "SELECT [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U10,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U11", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ( [CODIGOAGENTE] > @CODIGOAGENTE) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [CODIGOAGENTE] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U12", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ( [CODIGOAGENTE] < @CODIGOAGENTE) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [CODIGOAGENTE] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U12,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U13", "INSERT INTO [AGENTE]([CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [ForumAgente], [RutAgenteRecep], [DMRAgente], [GDAgente], [AgenteTelefono], [AgenteCiudad], [AgenteComuna], [AgenteDireccion], [tbCountry], [GiroCodigo]) VALUES(@CODIGOAGENTE, @RZAGENTE, @RUTAGENTE, @ForumAgente, @RutAgenteRecep, @DMRAgente, @GDAgente, @AgenteTelefono, @AgenteCiudad, @AgenteComuna, @AgenteDireccion, @tbCountry, @GiroCodigo)", GxErrorMask.GX_NOMASK,prmT000U13)
             ,new CursorDef("T000U14", "UPDATE [AGENTE] SET [RZAGENTE]=@RZAGENTE, [RUTAGENTE]=@RUTAGENTE, [ForumAgente]=@ForumAgente, [RutAgenteRecep]=@RutAgenteRecep, [DMRAgente]=@DMRAgente, [GDAgente]=@GDAgente, [AgenteTelefono]=@AgenteTelefono, [AgenteCiudad]=@AgenteCiudad, [AgenteComuna]=@AgenteComuna, [AgenteDireccion]=@AgenteDireccion, [GiroCodigo]=@GiroCodigo  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK,prmT000U14)
             ,new CursorDef("T000U15", "DELETE FROM [AGENTE]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK,prmT000U15)
             ,new CursorDef("T000U17", "SELECT [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [CODIGOAGENTE] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U17,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000U18", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest], [AgenteCmnaDest], [AgenteCiudadDest], [AgenteTelefonoDest] FROM [AGENTELOCALES] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U18,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000U19", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELOCALES] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U19,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T000U20", "INSERT INTO [AGENTELOCALES]([tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteDirDest], [AgenteCmnaDest], [AgenteCiudadDest], [AgenteTelefonoDest]) VALUES(@tbCountry, @CODIGOAGENTE, @AgenteLocalId, @AgenteDirDest, @AgenteCmnaDest, @AgenteCiudadDest, @AgenteTelefonoDest)", GxErrorMask.GX_NOMASK,prmT000U20)
             ,new CursorDef("T000U21", "UPDATE [AGENTELOCALES] SET [AgenteDirDest]=@AgenteDirDest, [AgenteCmnaDest]=@AgenteCmnaDest, [AgenteCiudadDest]=@AgenteCiudadDest, [AgenteTelefonoDest]=@AgenteTelefonoDest  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId", GxErrorMask.GX_NOMASK,prmT000U21)
             ,new CursorDef("T000U22", "DELETE FROM [AGENTELOCALES]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId", GxErrorMask.GX_NOMASK,prmT000U22)
             ,new CursorDef("T000U24", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELOCALES] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U24,11, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000U25", "SELECT [GiroCodigo], [GiroDescripcion] FROM [Giros] WITH (NOLOCK) ORDER BY [GiroDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U25,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000U26", "SELECT [GiroCodigo], [GiroDescripcion] FROM [Giros] WITH (NOLOCK) ORDER BY [GiroDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U26,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T000U27", "SELECT [GiroCodigo] FROM [Giros] WITH (NOLOCK) WHERE [GiroCodigo] = @GiroCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT000U27,1, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Column numbers are 1-based positions in the SELECT list. Each nullable column's wasNull call
    /// follows its own read, so such a column takes two buffer slots. Cursor numbers without a
    /// case, the write cursors 10 to 12 and 16 to 18, return without touching buf.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Branch row: the three key columns have no null flag, so column n from 4 on goes to
             // slot 2n-5 and its flag to slot 2n-4. For example, AgenteTelefonoDest, column 7,
             // lands in buf[9] with its flag in buf[10].
             case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getString(4, 70);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
             // Same eleven-slot layout as case 0, for the unlocked read.
             case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getString(4, 70);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
             // Agent row of 13 columns in 24 slots. Only the agent code (column 1) and the country
             // (column 12) lack a null flag, so the country sits in buf[21] and the Giro code in
             // buf[22], with its flag in buf[23]. RUTAGENTE, column 3, is read as a long into
             // buf[3].
             case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 70);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 3);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
             // Same 24-slot layout as case 2, for the unlocked read.
             case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 70);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 3);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
             // A found Giro returns its code alone, with no null flag.
             case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
             // Same layout as case 2; the TM1 alias in the SQL leaves the column positions
             // unchanged.
             case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 70);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 3);
                  ((short[]) buf[22])[0] = rslt.getShort(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  return;
             // Same single slot as case 4.
             case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
             // Agent key only: country, then code.
             case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
             // Example: with codes 10, 20 and 35 in one country, cursor 8 starting from 20 returns
             // 35, and starting from 35 it returns no row.
             case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
             // With the same codes, cursor 9 starting from 20 returns 10, because its descending
             // order puts the nearest lower code first; starting from 10 it returns no row.
             case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
             // Each row of the country scan gives country and code, in ascending code order.
             case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
             // Same eleven-slot layout as case 0, for the ordered read of one branch.
             case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getString(4, 70);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
             // Branch key only, in three slots.
             case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  return;
             // One row per branch of the agent, in ascending branch id order; key only.
             case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  return;
             // Giro list ordered by description: code in buf[0], the description of length 80 in
             // buf[1] and its null flag in buf[2].
             case 20 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
             // Same layout as case 20.
             case 21 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
             // Same single slot as case 4.
             case 22 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
       }
    }

    /// <summary>
    /// Names the store these cursors run on; agente__default returns DEFAULT instead.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "LANRABEX";
    }

 }

}
