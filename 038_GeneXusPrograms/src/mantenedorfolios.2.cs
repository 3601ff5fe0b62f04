using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class mantenedorfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void InitializeDynEvents( )
      {
         // Each event is registered by two calls. The first opens the metadata with the handler
         // and iparms, and the second adds oparms and closes the brace. Keep each pair together
         // and in this order so the two halves join into one definition. Every handler reads and
         // returns the same document type control and AV16InvoiceSiglasii with picture ZZ9.
         setEventMetadata("VALID_SISTEMAID","{handler:'Valid_Sistemaid',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_SISTEMAID",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_INVOICESIGLASII","{handler:'Valid_Invoicesiglasii',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_INVOICESIGLASII",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIOINICIAL","{handler:'Valid_Folioinicial',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIOINICIAL",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIOFINAL","{handler:'Valid_Foliofinal',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIOFINAL",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         setEventMetadata("VALID_FOLIOUSADO","{handler:'Valid_Foliousado',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("VALID_FOLIOUSADO",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
         // The Valid_Foliocantidad handler is registered under the event name "NULL", not a VALID_
         // name like the others.
         setEventMetadata("NULL","{handler:'Valid_Foliocantidad',iparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]");
         setEventMetadata("NULL",",oparms:[{av:'dynavInvoicesiglasii'},{av:'AV16InvoiceSiglasii',fld:'vINVOICESIGLASII',pic:'ZZ9'}]}");
      }

      public override void cleanup( )
      {
         // Buffered output is flushed before cursors and connections are closed, so the response
         // is written first.
         base.flushBuffer();
         CloseOpenCursors();
         // Only the main object closes the connections. When this page runs inside another object,
         // the caller keeps them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Strings start as "" and dates as DateTime.MinValue, so no field is null before the first
      /// request.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV11tbCountry = "" ;
         wcpOAV35Op = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         AV17SistemaId = "" ;
         GXKey = "" ;
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         AV5gxuiToolbar = new SdtgxuiToolbar(context);
         Gxui_toolbar1_Buttonpressedid = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "" ;
         Grid1Container = new GXWebGrid( context);
         sStyleString = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         A110SistemaID = "" ;
         A1tbCountry = "" ;
         AV27ImgEliminar = "" ;
         A593FolioFechaInicial = DateTime.MinValue;
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "" ;
         scmdbuf = "" ;
         // H000G* arrays are one-row buffers that the data store fills by position for each query.
         // Each n-prefixed flag follows its value and records whether that column was null.
         H000G2_A1tbCountry = new string[] {""} ;
         H000G2_A5InvoiceSiglaSII = new short[1] ;
         H000G2_A333InvoiceSiglaDescShort = new string[] {""} ;
         H000G2_n333InvoiceSiglaDescShort = new bool[] {false} ;
         H000G2_A88InvoiceSiglaEstado = new short[1] ;
         H000G2_n88InvoiceSiglaEstado = new bool[] {false} ;
         H000G4_A609InvoiceSiglaValidoSII = new short[1] ;
         H000G4_n609InvoiceSiglaValidoSII = new bool[] {false} ;
         H000G4_A100FolioEstado = new short[1] ;
         H000G4_n100FolioEstado = new bool[] {false} ;
         H000G4_A208FolioAnulados = new long[1] ;
         H000G4_n208FolioAnulados = new bool[] {false} ;
         H000G4_A207FolioEmitidos = new long[1] ;
         H000G4_n207FolioEmitidos = new bool[] {false} ;
         H000G4_A210FolioTolerancia = new long[1] ;
         H000G4_n210FolioTolerancia = new bool[] {false} ;
         H000G4_A206FolioCritico = new long[1] ;
         H000G4_n206FolioCritico = new bool[] {false} ;
         H000G4_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
         H000G4_n593FolioFechaInicial = new bool[] {false} ;
         H000G4_A141FolioInicial = new long[1] ;
         H000G4_A5InvoiceSiglaSII = new short[1] ;
         H000G4_A1tbCountry = new string[] {""} ;
         H000G4_A110SistemaID = new string[] {""} ;
         H000G4_A603FolioCantidad = new short[1] ;
         H000G4_n603FolioCantidad = new bool[] {false} ;
         H000G4_A99FolioUsado = new long[1] ;
         H000G4_n99FolioUsado = new bool[] {false} ;
         H000G4_A98FolioFinal = new long[1] ;
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         // Holds the grid's total row count for paging.
         H000G6_AGRID1_nRecordCount = new long[1] ;
         AV20sdtAcceso = new SdtSdtAcceso(context);
         // Reading the session depends on the class implementing IRequiresSessionState. Without
         // it, ASP.NET gives the handler no session.
         AV10WebSession = context.GetSession();
         AV24usuario = "" ;
         AV28TipoAccCod = "" ;
         AV29SdtTipoAcceso = new GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem>( context, "SdtTipoAccesoItem", "Finanzas");
         AV9ToolBarDetalleItems = new SdtgxuiToolbarItem(context);
         H000G7_A1tbCountry = new string[] {""} ;
         H000G7_A209SistemaEstado = new short[1] ;
         H000G7_n209SistemaEstado = new bool[] {false} ;
         H000G7_A112SistemaDescripcion = new string[] {""} ;
         H000G7_n112SistemaDescripcion = new bool[] {false} ;
         H000G7_A110SistemaID = new string[] {""} ;
         A112SistemaDescripcion = "" ;
         AV34TipoAccObjCod = "" ;
         AV32puede = "" ;
         ucGxui_message1 = new GXUserControl();
         AV25cFilePdf = "" ;
         AV22window = new GXWindow();
         AV39Imgeliminar_GXI = "" ;
         AV33itemTipoAcceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         ucGxui_toolbar1 = new GXUserControl();
         lblTextblock1_Jsonclick = "" ;
         TempTags = "" ;
         lblTextblock3_Jsonclick = "" ;
         lblTextblock2_Jsonclick = "" ;
         ClassString = "" ;
         StyleString = "" ;
         bttButton1_Jsonclick = "" ;
         lblTxtsoporte_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "" ;
         ROClassString = "" ;
         GXCCtl = "" ;
         H000G8_A1tbCountry = new string[] {""} ;
         H000G8_A5InvoiceSiglaSII = new short[1] ;
         H000G8_A333InvoiceSiglaDescShort = new string[] {""} ;
         H000G8_n333InvoiceSiglaDescShort = new bool[] {false} ;
         sImgUrl = "" ;
         H000G9_A1tbCountry = new string[] {""} ;
         H000G9_A5InvoiceSiglaSII = new short[1] ;
         H000G9_A333InvoiceSiglaDescShort = new string[] {""} ;
         H000G9_n333InvoiceSiglaDescShort = new bool[] {false} ;
         Grid1Column = new GXWebColumn();
         // The outer array order must match the statement order in mantenedorfolios__default (G2,
         // G4, G6, G7, G8, G9). Within each inner array, the buffer order must match that
         // statement's column order. A mismatch writes values into the wrong fields or types.
         pr_default = new DataStoreProvider(context, new mantenedorfolios__default(),
            new Object[][] {
                new Object[] {
               H000G2_A1tbCountry, H000G2_A5InvoiceSiglaSII, H000G2_A333InvoiceSiglaDescShort, H000G2_n333InvoiceSiglaDescShort, H000G2_A88InvoiceSiglaEstado, H000G2_n88InvoiceSiglaEstado
               }
               , new Object[] {
               H000G4_A609InvoiceSiglaValidoSII, H000G4_n609InvoiceSiglaValidoSII, H000G4_A100FolioEstado, H000G4_n100FolioEstado, H000G4_A208FolioAnulados, H000G4_n208FolioAnulados, H000G4_A207FolioEmitidos, H000G4_n207FolioEmitidos, H000G4_A210FolioTolerancia, H000G4_n210FolioTolerancia,
               H000G4_A206FolioCritico, H000G4_n206FolioCritico, H000G4_A593FolioFechaInicial, H000G4_n593FolioFechaInicial, H000G4_A141FolioInicial, H000G4_A5InvoiceSiglaSII, H000G4_A1tbCountry, H000G4_A110SistemaID, H000G4_A603FolioCantidad, H000G4_n603FolioCantidad,
               H000G4_A99FolioUsado, H000G4_n99FolioUsado, H000G4_A98FolioFinal
               }
               , new Object[] {
               H000G6_AGRID1_nRecordCount
               }
               , new Object[] {
               H000G7_A1tbCountry, H000G7_A209SistemaEstado, H000G7_n209SistemaEstado, H000G7_A112SistemaDescripcion, H000G7_n112SistemaDescripcion, H000G7_A110SistemaID
               }
               , new Object[] {
               H000G8_A1tbCountry, H000G8_A5InvoiceSiglaSII, H000G8_A333InvoiceSiglaDescShort, H000G8_n333InvoiceSiglaDescShort
               }
               , new Object[] {
               H000G9_A1tbCountry, H000G9_A5InvoiceSiglaSII, H000G9_A333InvoiceSiglaDescShort, H000G9_n333InvoiceSiglaDescShort
               }
            }
         );
         // Clears any error code left before the first request is handled.
         context.Gx_err = 0;
         // Disables the Nro field, so it shows a value but cannot be edited.
         edtavNro_Enabled = 0;
      }

   }
}
