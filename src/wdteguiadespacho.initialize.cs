/*
 * Sets up the wdteguiadespacho page. Every string field is set to "", every date to
 * DateTime.MinValue, and the SDT objects, grids, rows, columns, message lists and session are
 * created. It builds a data store provider with two cursors whose fetched values land in
 * one-element arrays. Then it sets Enabled to 0 on the issuer header, folio, item grid, totals and
 * reference grid controls so they show as read-only. wdteguiadespacho__default supplies those two
 * cursors, which select the SII document codes for one country. Its getResults copies each fetched
 * row into the arrays that initialize passed to the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public partial class wdteguiadespacho : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives each field a non-null starting value, so later page code that reads or renders them
      /// finds an empty string, a minimum date or a fresh object instead of null.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV72tbCountry = "";
         wcpOGx_mode = "";
         wcpOAV79usrCod = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV67sdtDTE = new SdtsdtDTE(context);
         AV65RznSocEmis = "";
         AV32GiroEmis = "";
         AV19DirOrigen = "";
         AV8CiudadOrigen = "";
         AV60RutEmisor = "";
         GXKey = "";
         forbiddenHiddens = new GXProperties();
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucRcoalert1 = new GXUserControl();
         Griddtesii_detalleContainer = new GXWebGrid( context);
         sStyleString = "";
         Griddtesii_referenciaContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV35ImgDelete = "";
         AV50NmbItem = "";
         AV22DscItem = "";
         AV96DscItemAdic = "";
         AV78UnmdItem = "";
         AV36ImgRef = "";
         AV31FolioRef = "";
         AV25FchRef = DateTime.MinValue;
         AV58RazonRef = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         // One-element arrays act as fetch buffers: each row read overwrites element 0. The H001C2
         // arrays serve cursor 0 and the H001C3 arrays serve cursor 1, and the n136 flags record
         // whether InvoiceSiglaDescripcion was NULL.
         H001C2_A5InvoiceSiglaSII = new short[1] ;
         H001C2_A136InvoiceSiglaDescripcion = new string[] {""} ;
         H001C2_n136InvoiceSiglaDescripcion = new bool[] {false} ;
         H001C2_A1tbCountry = new string[] {""} ;
         H001C3_A5InvoiceSiglaSII = new short[1] ;
         H001C3_A136InvoiceSiglaDescripcion = new string[] {""} ;
         H001C3_n136InvoiceSiglaDescripcion = new bool[] {false} ;
         H001C3_A1tbCountry = new string[] {""} ;
         AV11CmnaOrigen = "";
         AV24FchEmis = DateTime.MinValue;
         AV61RutRecep = "";
         AV66RznSocRecep = "";
         AV20DirRecep = "";
         AV33GiroRecep = "";
         AV81Vendedor = "";
         AV12CmnaRecep = "";
         AV9CiudadRecep = "";
         AV14Contacto = "";
         AV15CorreoRecep = "";
         AV53Patente = "";
         AV100PatenteCarro = "";
         AV98FchSalida = DateTime.MinValue;
         AV99HraSalida = "";
         AV97FchLlegada = DateTime.MinValue;
         AV63RutTrans = "";
         AV59RutChofer = "";
         AV51NombreChofer = "";
         AV95NmbItemI = "";
         AV23DscItemI = "";
         AV101UnmdItemI = "";
         AV82AgenteLocalId = "";
         AV18DirDest = "";
         AV10CmnaDest = "";
         AV7CiudadDest = "";
         AV92FolioRefp = "";
         AV91FechaRefp = DateTime.MinValue;
         AV102RazonRefp = "";
         hsh = "";
         AV46MontoEnLetras = "";
         AV68SiiEstado = "";
         AV69SiiUsrCross = "";
         AV70SiiUsrDealer = "";
         AV34GuiaChasis = "";
         AV106Imgdelete_GXI = "";
         AV84ItemItem = new SdtsdtDTE_ItemItem(context);
         AV49MsgERROR = "";
         AV64RutTransi = "";
         AV62RutRecepi = "";
         GXt_char1 = "";
         AV27FechaRef = DateTime.MinValue;
         GXt_char3 = "";
         // Takes the HTTP session from the context at initialize time and keeps it in
         // AV5websession.
         AV5websession = context.GetSession();
         AV108Imgref_GXI = "";
         AV85ItemReferencia = new SdtsdtDTE_ReferenciaItem(context);
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         sImgUrl = "";
         imgImage13_Jsonclick = "";
         lblTextblockmntneto_Jsonclick = "";
         lblTextblockiva_Jsonclick = "";
         lblTextblockmnttotal_Jsonclick = "";
         lblTextblockindtraslado4_Jsonclick = "";
         lblTextblockindtraslado2_Jsonclick = "";
         lblTextblockindtraslado3_Jsonclick = "";
         lblTextblockindtraslado5_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         imgImage2_Jsonclick = "";
         lblTextblocktipodespacho2_Jsonclick = "";
         lblTextblockruttrans_Jsonclick = "";
         lblTextblockrutchofer_Jsonclick = "";
         lblTextblocknombrechofer_Jsonclick = "";
         lblTextblocktipodespacho_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblockindtraslado_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblockvendedor4_Jsonclick = "";
         lblTextblockvendedor5_Jsonclick = "";
         lblTextblockfmapago3_Jsonclick = "";
         lblTextblockpatente3_Jsonclick = "";
         lblTextblockpatente_Jsonclick = "";
         lblTextblockpatente2_Jsonclick = "";
         lblTextblockfmapago6_Jsonclick = "";
         lblTextblockfmapago4_Jsonclick = "";
         lblTextblockvendedor2_Jsonclick = "";
         lblTextblockvendedor3_Jsonclick = "";
         lblTextblockfmapago2_Jsonclick = "";
         lblTextblockvendedor_Jsonclick = "";
         lblTextblockfmapago5_Jsonclick = "";
         lblTextblockrutemisor_Jsonclick = "";
         lblTextblockrutemisor2_Jsonclick = "";
         lblTextblockfolio_Jsonclick = "";
         lblTextblockfolio2_Jsonclick = "";
         lblTextblockfolio3_Jsonclick = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Griddtesii_detalleRow = new GXWebRow();
         subGriddtesii_detalle_Linesclass = "";
         ROClassString = "";
         Griddtesii_referenciaRow = new GXWebRow();
         subGriddtesii_referencia_Linesclass = "";
         GXCCtl = "";
         Griddtesii_referenciaColumn = new GXWebColumn();
         Griddtesii_detalleColumn = new GXWebColumn();
         // The outer array order must match the cursor order in getCursors: the first buffer set
         // receives H001C2 rows and the second receives H001C3 rows. Inside each set, the
         // positions match the buf indexes in getResults: 0 is the code, 1 the description, 2 the
         // null flag and 3 the country.
         pr_default = new DataStoreProvider(context, new wdteguiadespacho__default(),
            new Object[][] {
                new Object[] {
               H001C2_A5InvoiceSiglaSII, H001C2_A136InvoiceSiglaDescripcion, H001C2_n136InvoiceSiglaDescripcion, H001C2_A1tbCountry
               }
               , new Object[] {
               H001C3_A5InvoiceSiglaSII, H001C3_A136InvoiceSiglaDescripcion, H001C3_n136InvoiceSiglaDescripcion, H001C3_A1tbCountry
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Setting an _Enabled field to 0 makes that input render as read-only. Here it covers the
         // issuer data, the folio fields, every item grid column, the totals and the reference
         // grid columns.
         edtavRznsocemis_Enabled = 0;
         edtavGiroemis_Enabled = 0;
         edtavDirorigen_Enabled = 0;
         edtavCmnaorigen_Enabled = 0;
         edtavCiudadorigen_Enabled = 0;
         edtavRutemisor_Enabled = 0;
         edtavFolio_Enabled = 0;
         edtavFoliointerno_Enabled = 0;
         edtavNmborden_Enabled = 0;
         edtavNmbitem_Enabled = 0;
         edtavDscitem_Enabled = 0;
         edtavDscitemadic_Enabled = 0;
         edtavUnmditem_Enabled = 0;
         edtavQtyitem_Enabled = 0;
         edtavPrcitem_Enabled = 0;
         edtavMontoitem_Enabled = 0;
         edtavMntneto_Enabled = 0;
         edtavTasaiva_Enabled = 0;
         edtavIva_Enabled = 0;
         edtavMnttotal_Enabled = 0;
         edtavLinearef_Enabled = 0;
         // dynavTpodocref and cmbavCodref are objects whose Enabled property is set directly. They
         // must therefore already be constructed when initialize runs, or these lines throw
         // NullReferenceException.
         dynavTpodocref.Enabled = 0;
         edtavFolioref_Enabled = 0;
         edtavFchref_Enabled = 0;
         cmbavCodref.Enabled = 0;
         edtavRazonref_Enabled = 0;
      }
   }

   /// <summary>
   /// Gives the DataStoreProvider the cursor definitions and the mapping of each fetched row into
   /// the buffers set up in initialize.
   /// </summary>
   public class wdteguiadespacho__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static and filled lazily on the first getCursors call, so every page instance shares the
    /// same definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH001C2 ;
          // The only parameter is the three-character country held in AV72tbCountry, which limits
          // the query to that country's document codes.
          prmH001C2 = new Object[] {
          new ParDef("@AV72tbCountry",GXType.NChar,3,0)
          };
          Object[] prmH001C3 ;
          prmH001C3 = new Object[] {
          new ParDef("@AV72tbCountry",GXType.NChar,3,0)
          };
          // Both definitions carry the same SQL and parameter, but each has its own cursor index
          // and buffer set. WITH (NOLOCK) reads SIICodigosDocumentos without waiting on other
          // transactions' locks, and rows come back sorted by description.
          def =  new CursorDef[] {
              new CursorDef("H001C2", "SELECT [InvoiceSiglaSII], [InvoiceSiglaDescripcion], [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV72tbCountry ORDER BY [InvoiceSiglaDescripcion] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001C2,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001C3", "SELECT [InvoiceSiglaSII], [InvoiceSiglaDescripcion], [tbCountry] FROM [SIICodigosDocumentos] WITH (NOLOCK) WHERE [tbCountry] = @AV72tbCountry ORDER BY [InvoiceSiglaDescripcion] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001C3,0, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// The cursor index picks the buffer set. Column numbers 1 to 3 follow the SELECT list, with
    /// the description read at length 40 and the country at length 3. wasNull(2) is checked after
    /// reading column 2 so the flag shows whether that description was NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 3) ;
                // Each case returns after filling its four buffers, and an index other than 0 or 1
                // writes nothing.
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 40) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 3) ;
                return;
       }
    }

    public wdteguiadespacho__default( )
    {
    }
 }

}
