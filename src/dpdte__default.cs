/*
 * Defines the three SQL reads behind dpdte and copies their columns into its buffers. getCursors
 * builds the shared cursor definitions on first use and wraps each in a ForEachCursor. Each
 * cursor's index is the number dpdte passes to execute, readNext and close. All three queries take
 * the same three key parameters; the header query returns at most one row, and the line and
 * reference queries any number. For each fetched row the provider calls getResults with the cursor
 * number and that cursor's buffer array from dpdte.initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// dpdte's reads, each by the document's key: its DTESii header (P001H2), its DTESiiDetalle lines
   /// (P001H3) and its DTESiiReferencia references (P001H4).
   /// </summary>
   public class dpdte__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the cursor numbers: 0 header, 1 lines, 2 references.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every instance and built only once, by the first
    /// getCursors call that finds them null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Parameter order matches the object arrays dpdte passes: the country as a
          // three-character NChar, the type as a 16-bit integer, and the folio as a decimal of 10
          // digits with no decimals.
          Object[] prmP001H2 ;
          prmP001H2 = new Object[] {
          new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV6TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV7Folio",GXType.Decimal,10,0)
          };
          Object[] prmP001H3 ;
          prmP001H3 = new Object[] {
          new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV6TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV7Folio",GXType.Decimal,10,0)
          };
          Object[] prmP001H4 ;
          prmP001H4 = new Object[] {
          new ParDef("@AV5tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV6TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV7Folio",GXType.Decimal,10,0)
          };
          // All three queries read with the NOLOCK table hint, which takes no shared locks and so
          // can return rows of transactions not yet committed. The header query keeps only the
          // first row in key order. The line query orders by NmbOrden then NmbItem, and the
          // reference query by TpoDocRef then FolioRef, which fixes the order in which dpdte adds
          // lines and numbers references.
          def =  new CursorDef[] {
              new CursorDef("P001H2", "SELECT TOP 1 [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntNeto], [MntExe], [TasaIVA], [IVA], [MntTotal], [SiiEstado], [SiiUsrCross], [SiiUsrDealer], [DirDest], [CmnaDest], [CiudadDest], [GuiaChasis], [AgenteCodigo], [AgenteLocal], [PatenteCarro], [FchSalida], [HraSalida], [FchLlegada] FROM [DTESii] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry and [TipoDTE] = @AV6TipoDTE and [Folio] = @AV7Folio ORDER BY [tbCountry], [TipoDTE], [Folio] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001H2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001H3", "SELECT [NmbOrden], [NmbItem], [DscItem], [DscItemAdic], [UnmdItem], [QtyItem], [PrcItem], [MontoItem] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry and [TipoDTE] = @AV6TipoDTE and [Folio] = @AV7Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001H3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001H4", "SELECT [TpoDocRef], [FolioRef], [FchRef], [CodRef], [RazonRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry and [TipoDTE] = @AV6TipoDTE and [Folio] = @AV7Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FolioRef] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001H4,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Column indexes on rslt start at 1 and buffer indexes at 0, so column n goes into buf[n-1]. A
    /// cursor number other than 0, 1 or 2 writes nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Follows the header query's select list. SiiEstado, column 33, is the only column
             // read with getString and a length of 2 instead of getVarchar; the dates come through
             // getGXDate.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((string[]) buf[7])[0] = rslt.getVarchar(8);
                ((int[]) buf[8])[0] = rslt.getInt(9);
                ((string[]) buf[9])[0] = rslt.getVarchar(10);
                ((string[]) buf[10])[0] = rslt.getVarchar(11);
                ((string[]) buf[11])[0] = rslt.getVarchar(12);
                ((long[]) buf[12])[0] = rslt.getLong(13);
                ((string[]) buf[13])[0] = rslt.getVarchar(14);
                ((string[]) buf[14])[0] = rslt.getVarchar(15);
                ((string[]) buf[15])[0] = rslt.getVarchar(16);
                ((string[]) buf[16])[0] = rslt.getVarchar(17);
                ((string[]) buf[17])[0] = rslt.getVarchar(18);
                ((string[]) buf[18])[0] = rslt.getVarchar(19);
                ((string[]) buf[19])[0] = rslt.getVarchar(20);
                ((string[]) buf[20])[0] = rslt.getVarchar(21);
                ((string[]) buf[21])[0] = rslt.getVarchar(22);
                ((string[]) buf[22])[0] = rslt.getVarchar(23);
                ((string[]) buf[23])[0] = rslt.getVarchar(24);
                ((string[]) buf[24])[0] = rslt.getVarchar(25);
                ((string[]) buf[25])[0] = rslt.getVarchar(26);
                ((string[]) buf[26])[0] = rslt.getVarchar(27);
                ((long[]) buf[27])[0] = rslt.getLong(28);
                ((long[]) buf[28])[0] = rslt.getLong(29);
                ((int[]) buf[29])[0] = rslt.getInt(30);
                ((long[]) buf[30])[0] = rslt.getLong(31);
                ((long[]) buf[31])[0] = rslt.getLong(32);
                ((string[]) buf[32])[0] = rslt.getString(33, 2);
                ((string[]) buf[33])[0] = rslt.getVarchar(34);
                ((string[]) buf[34])[0] = rslt.getVarchar(35);
                ((string[]) buf[35])[0] = rslt.getVarchar(36);
                ((string[]) buf[36])[0] = rslt.getVarchar(37);
                ((string[]) buf[37])[0] = rslt.getVarchar(38);
                ((string[]) buf[38])[0] = rslt.getVarchar(39);
                ((int[]) buf[39])[0] = rslt.getInt(40);
                ((string[]) buf[40])[0] = rslt.getVarchar(41);
                ((string[]) buf[41])[0] = rslt.getVarchar(42);
                ((DateTime[]) buf[42])[0] = rslt.getGXDate(43);
                ((string[]) buf[43])[0] = rslt.getVarchar(44);
                ((DateTime[]) buf[44])[0] = rslt.getGXDate(45);
                return;
             // DscItemAdic, column 4, is read with getLongVarchar, and the quantity, price and
             // amount in columns 6 to 8 come back as long.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                return;
             // Reference columns in select-list order, with the date read through getGXDate.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                return;
       }
    }

    /// <summary>
    /// Keeps no state of its own; what it serves lives in the static definitions.
    /// </summary>
    public dpdte__default( )
    {
    }
 }

}
