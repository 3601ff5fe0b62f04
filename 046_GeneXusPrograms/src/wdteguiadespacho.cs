using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;

namespace GeneXus.Programs {
   public partial class wdteguiadespacho : GXDataArea , System.Web.SessionState.IRequiresSessionState {
      protected void fix_multi_value_controls( )
      {
         // Keeps every single-choice control holding a value it can actually display, and pushes
         // each result back to the client.
         bool gxcconjunto = cmbavTipodte.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            // Each selector value is passed through the control's list of valid values, so a value
            // no longer offered is replaced before it is sent back to the client. This runs only
            // when the control has items, so an empty list leaves the variable as it is.
            AV74TipoDTE = (short)(NumberUtil.Val( cmbavTipodte.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV74TipoDTE), 3, 0))), "."));
            AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
         }
         gxcconjunto = cmbavTipodespacho.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            AV73TipoDespacho = (short)(NumberUtil.Val( cmbavTipodespacho.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0))), "."));
            AssignAttri("", false, "AV73TipoDespacho", StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0));
         }
         gxcconjunto = cmbavIndtraslado.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            AV39IndTraslado = (short)(NumberUtil.Val( cmbavIndtraslado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0))), "."));
            AssignAttri("", false, "AV39IndTraslado", StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0));
         }
         gxcconjunto = dynavTpodocrefp.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            // The reference document type list is filled at run time, so it is checked like the
            // fixed lists but only after its items have been loaded.
            AV93TpoDocRefp = (short)(NumberUtil.Val( dynavTpodocrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV93TpoDocRefp), 3, 0))), "."));
            AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrimStr( (decimal)(AV93TpoDocRefp), 3, 0));
         }
         gxcconjunto = cmbavCodrefp.ItemCount > 0 ;
         if ( gxcconjunto )
         {
            AV89CodRefp = (short)(NumberUtil.Val( cmbavCodrefp.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV89CodRefp), 1, 0))), "."));
            AssignAttri("", false, "AV89CodRefp", StringUtil.Str( (decimal)(AV89CodRefp), 1, 0));
         }
      }

      /// <summary>
      /// Sends the rows the client asked for when it adds rows to the reference grid, then returns
      /// the grid as a JSON container.
      /// </summary>
      protected void gxnrGriddtesii_referencia_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_4043( ) ;
         while ( nGXsfl_404_idx <= nRC_GXsfl_404 )
         {
            sendrow_4043( ) ;
            sendsecurityrow_4043( ) ;
            // On the last page the row index wraps back to 1 once it passes the page size;
            // otherwise it keeps counting up to the row count the client sent.
            nGXsfl_404_idx = ((subGriddtesii_referencia_Islastpage==1)&&(nGXsfl_404_idx+1>subGriddtesii_referencia_fnc_Recordsperpage( )) ? 1 : nGXsfl_404_idx+1);
            // The row suffix is the index left-padded to four digits, so row 7 becomes "0007";
            // control names for each row are built from this suffix.
            sGXsfl_404_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_404_idx), 4, 0), 4, "0");
            SubsflControlProps_4043( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griddtesii_referenciaContainer)) ;
         /* End function gxnrGriddtesii_referencia_newrow */
      }

      /// <summary>
      /// The parameters mirror the values the client posts with a grid refresh; only the shared
      /// formulas and the detail grid load are run here.
      /// </summary>
      protected void gxgrGriddtesii_detalle_refresh( int subGriddtesii_referencia_Rows ,
                                                     SdtsdtDTE AV67sdtDTE ,
                                                     int AV71TasaIVA ,
                                                     string AV72tbCountry ,
                                                     short AV93TpoDocRefp ,
                                                     string AV65RznSocEmis ,
                                                     string AV32GiroEmis ,
                                                     string AV19DirOrigen ,
                                                     string AV8CiudadOrigen ,
                                                     string AV60RutEmisor ,
                                                     long AV30FolioInterno )
      {
         // The read-only state of the controls is set again before loading, so a refresh never
         // leaves a field editable.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // The record counter starts at zero so the load event counts this request's rows only.
         GRIDDTESII_DETALLE_nCurrentRecord = 0;
         RF1C2( ) ;
         /* End function gxgrGriddtesii_detalle_refresh */
      }

      protected void gxgrGriddtesii_referencia_refresh( int subGriddtesii_referencia_Rows ,
                                                        SdtsdtDTE AV67sdtDTE ,
                                                        string AV72tbCountry ,
                                                        short AV93TpoDocRefp ,
                                                        string AV65RznSocEmis ,
                                                        string AV32GiroEmis ,
                                                        string AV19DirOrigen ,
                                                        string AV8CiudadOrigen ,
                                                        string AV60RutEmisor ,
                                                        long AV30FolioInterno ,
                                                        int AV71TasaIVA )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDDTESII_REFERENCIA_nCurrentRecord = 0;
         RF1C3( ) ;
         /* End function gxgrGriddtesii_referencia_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         // Outside AJAX requests the lists are loaded and the formulas applied during the normal
         // page cycle instead.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Refreshes the detail grid first and then the reference grid; the footer hashes are sent
      /// only in full AJAX mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1C2( ) ;
         RF1C3( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Every field on this page is display-only. Fields outside the grids also push the disabled
      /// state to the client, while grid cell fields only set the variable, since each row reads it
      /// when it is drawn.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavRznsocemis_Enabled = 0;
         AssignProp("", false, edtavRznsocemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRznsocemis_Enabled), 5, 0), true);
         edtavGiroemis_Enabled = 0;
         AssignProp("", false, edtavGiroemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGiroemis_Enabled), 5, 0), true);
         edtavDirorigen_Enabled = 0;
         AssignProp("", false, edtavDirorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDirorigen_Enabled), 5, 0), true);
         edtavCmnaorigen_Enabled = 0;
         AssignProp("", false, edtavCmnaorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCmnaorigen_Enabled), 5, 0), true);
         edtavCiudadorigen_Enabled = 0;
         AssignProp("", false, edtavCiudadorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCiudadorigen_Enabled), 5, 0), true);
         edtavRutemisor_Enabled = 0;
         AssignProp("", false, edtavRutemisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRutemisor_Enabled), 5, 0), true);
         edtavFolio_Enabled = 0;
         AssignProp("", false, edtavFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFolio_Enabled), 5, 0), true);
         edtavFoliointerno_Enabled = 0;
         AssignProp("", false, edtavFoliointerno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFoliointerno_Enabled), 5, 0), true);
         edtavNmborden_Enabled = 0;
         edtavNmbitem_Enabled = 0;
         edtavDscitem_Enabled = 0;
         edtavDscitemadic_Enabled = 0;
         edtavUnmditem_Enabled = 0;
         edtavQtyitem_Enabled = 0;
         edtavPrcitem_Enabled = 0;
         edtavMontoitem_Enabled = 0;
         edtavMntneto_Enabled = 0;
         AssignProp("", false, edtavMntneto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMntneto_Enabled), 5, 0), true);
         edtavTasaiva_Enabled = 0;
         AssignProp("", false, edtavTasaiva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTasaiva_Enabled), 5, 0), true);
         edtavIva_Enabled = 0;
         AssignProp("", false, edtavIva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavIva_Enabled), 5, 0), true);
         edtavMnttotal_Enabled = 0;
         AssignProp("", false, edtavMnttotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMnttotal_Enabled), 5, 0), true);
         edtavLinearef_Enabled = 0;
         dynavTpodocref.Enabled = 0;
         edtavFolioref_Enabled = 0;
         edtavFchref_Enabled = 0;
         cmbavCodref.Enabled = 0;
         edtavRazonref_Enabled = 0;
      }

      protected void RF1C2( )
      {
         // In an AJAX call the rows already held by the container are dropped, so reloading does
         // not append to the previous rows.
         if ( isAjaxCallMode( ) )
         {
            Griddtesii_detalleContainer.ClearRows();
         }
         // The grid is numbered 295 in the page, and the row loop starts at index 1.
         wbStart = 295;
         nGXsfl_295_idx = 1;
         sGXsfl_295_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_295_idx), 4, 0), 4, "0");
         SubsflControlProps_2952( ) ;
         bGXsfl_295_Refreshing = true;
         Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
         Griddtesii_detalleContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_detalleContainer.AddObjectProperty("InMasterPage", "false");
         Griddtesii_detalleContainer.AddObjectProperty("Class", "WorkWith");
         Griddtesii_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorstyle), 1, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorodd), 9, 0, ".", "")));
         Griddtesii_detalleContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGriddtesii_detalle_Titlefont));
         Griddtesii_detalleContainer.PageSize = subGriddtesii_detalle_fnc_Recordsperpage( );
         // On the last page the first row's offset is the record count minus the page size, and it
         // is saved in a hidden field so the next postback starts from the same place.
         if ( subGriddtesii_detalle_Islastpage != 0 )
         {
            GRIDDTESII_DETALLE_nFirstRecordOnPage = (long)(subGriddtesii_detalle_fnc_Recordcount( )-subGriddtesii_detalle_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDDTESII_DETALLE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDDTESII_DETALLE_nFirstRecordOnPage), 15, 0, ".", "")));
            Griddtesii_detalleContainer.AddObjectProperty("GRIDDTESII_DETALLE_nFirstRecordOnPage", GRIDDTESII_DETALLE_nFirstRecordOnPage);
         }
         // The flag is raised only while the selectors are being checked, so that work is known to
         // come from a grid refresh.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The load event and the grid output are skipped when the response is redirecting or the
         // user has already asked to return.
         if ( ! ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) ) )
         {
            SubsflControlProps_2952( ) ;
            /* Execute user event: E181C2 */
            E181C2 ();
            wbEnd = 295;
            WB1C0( ) ;
         }
         bGXsfl_295_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1C2( )
      {
      }

      protected void CheckSecurityRow1C295( string sGXChecksfl_idx )
      {
         // The session key is read back from the session cookie using the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void RF1C3( )
      {
         if ( isAjaxCallMode( ) )
         {
            Griddtesii_referenciaContainer.ClearRows();
         }
         // The reference grid is numbered 404 in the page, and its rows are also counted from 1.
         wbStart = 404;
         nGXsfl_404_idx = 1;
         sGXsfl_404_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_404_idx), 4, 0), 4, "0");
         SubsflControlProps_4043( ) ;
         bGXsfl_404_Refreshing = true;
         Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
         Griddtesii_referenciaContainer.AddObjectProperty("CmpContext", "");
         Griddtesii_referenciaContainer.AddObjectProperty("InMasterPage", "false");
         Griddtesii_referenciaContainer.AddObjectProperty("Class", "WorkWith");
         Griddtesii_referenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorstyle), 1, 0, ".", "")));
         Griddtesii_referenciaContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGriddtesii_referencia_Titlefont));
         Griddtesii_referenciaContainer.AddObjectProperty("Titleforecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Titleforecolor), 9, 0, ".", "")));
         Griddtesii_referenciaContainer.PageSize = subGriddtesii_referencia_fnc_Recordsperpage( );
         if ( subGriddtesii_detalle_Islastpage != 0 )
         {
            GRIDDTESII_DETALLE_nFirstRecordOnPage = (long)(subGriddtesii_detalle_fnc_Recordcount( )-subGriddtesii_detalle_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, "GRIDDTESII_DETALLE_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDDTESII_DETALLE_nFirstRecordOnPage), 15, 0, ".", "")));
            Griddtesii_detalleContainer.AddObjectProperty("GRIDDTESII_DETALLE_nFirstRecordOnPage", GRIDDTESII_DETALLE_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) ) )
         {
            SubsflControlProps_4043( ) ;
            /* Execute user event: E201C3 */
            E201C3 ();
            // When rows were counted before the loop but the first pass rendered none, the grid is
            // reset to its first page and the load event runs again, once only, because the
            // out-of-scope flag is now set.
            if ( ( GRIDDTESII_REFERENCIA_nCurrentRecord > 0 ) && ( GRIDDTESII_REFERENCIA_nGridOutOfScope == 0 ) && ( nGXsfl_404_idx == 1 ) )
            {
               GRIDDTESII_REFERENCIA_nCurrentRecord = 0;
               GRIDDTESII_REFERENCIA_nGridOutOfScope = 1;
               subgriddtesii_referencia_firstpage( ) ;
               /* Execute user event: E201C3 */
               E201C3 ();
            }
            wbEnd = 404;
            WB1C0( ) ;
         }
         bGXsfl_404_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1C3( )
      {
      }

      protected void CheckSecurityRow1C404( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected int subGriddtesii_detalle_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGriddtesii_detalle_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGriddtesii_detalle_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGriddtesii_detalle_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subGriddtesii_referencia_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGriddtesii_referencia_fnc_Recordcount( )
      {
         // A record count of zero means the total is not known yet, so the count falls back to the
         // first record's offset plus one: an offset of 4 reports 5 records.
         return (int)(subGriddtesii_referencia_Recordcount==0 ? GRIDDTESII_REFERENCIA_nFirstRecordOnPage+1 : subGriddtesii_referencia_Recordcount) ;
      }

      protected int subGriddtesii_referencia_fnc_Recordsperpage( )
      {
         // The reference grid pages one row at a time, so every offset step below moves by exactly
         // one record.
         return 1 ;
      }

      protected int subGriddtesii_referencia_fnc_Currentpage( )
      {
         // On the last page the current page is the record count divided by the page size, rounded
         // up: with 7 records and 1 per page that is page 7. Otherwise it is the first record's
         // offset divided by the page size plus one, so offset 0 gives page 1.
         return (int)(subGriddtesii_referencia_Islastpage==1 ? NumberUtil.Int( (long)(subGriddtesii_referencia_fnc_Recordcount()/ (decimal)(subGriddtesii_referencia_fnc_Recordsperpage()))+((subGriddtesii_referencia_fnc_Recordcount() % (subGriddtesii_referencia_fnc_Recordsperpage()))==0 ? 0 : 1)) : NumberUtil.Int( (long)(GRIDDTESII_REFERENCIA_nFirstRecordOnPage/ (decimal)(subGriddtesii_referencia_fnc_Recordsperpage())))+1) ;
      }

      protected short subgriddtesii_referencia_firstpage( )
      {
         // Returns 0 to signal that the page change was accepted.
         GRIDDTESII_REFERENCIA_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      protected short subgriddtesii_referencia_nextpage( )
      {
         if ( GRIDDTESII_REFERENCIA_nEOF == 0 )
         {
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = (long)(GRIDDTESII_REFERENCIA_nFirstRecordOnPage+subGriddtesii_referencia_fnc_Recordsperpage( ));
         }
         // Returns 0 after moving forward, or 2 once the end of data has been reached, in which
         // case the offset is left unchanged.
         return (short)(((GRIDDTESII_REFERENCIA_nEOF==0) ? 0 : 2)) ;
      }

      protected short subgriddtesii_referencia_previouspage( )
      {
         // Moving back is allowed only when a whole page lies before the current offset; otherwise
         // the offset stays put and 2 is returned.
         if ( GRIDDTESII_REFERENCIA_nFirstRecordOnPage >= subGriddtesii_referencia_fnc_Recordsperpage( ) )
         {
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = (long)(GRIDDTESII_REFERENCIA_nFirstRecordOnPage-subGriddtesii_referencia_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(0) ;
      }

      protected short subgriddtesii_referencia_lastpage( )
      {
         // Only sets the last-page flag; the offset is worked out from the record count on the
         // next refresh.
         subGriddtesii_referencia_Islastpage = 1;
         return (short)(0) ;
      }

      protected int subgriddtesii_referencia_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            // Page numbers are 1-based: page 3 with one row per page starts at offset 2. Zero or
            // negative page numbers go to the first page.
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = (long)(subGriddtesii_referencia_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDDTESII_REFERENCIA_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Runs before the page starts: the fields are set read-only, both reference type lists are
      /// filled for the current country, and then the selectors are checked.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavRznsocemis_Enabled = 0;
         AssignProp("", false, edtavRznsocemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRznsocemis_Enabled), 5, 0), true);
         edtavGiroemis_Enabled = 0;
         AssignProp("", false, edtavGiroemis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavGiroemis_Enabled), 5, 0), true);
         edtavDirorigen_Enabled = 0;
         AssignProp("", false, edtavDirorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDirorigen_Enabled), 5, 0), true);
         edtavCmnaorigen_Enabled = 0;
         AssignProp("", false, edtavCmnaorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCmnaorigen_Enabled), 5, 0), true);
         edtavCiudadorigen_Enabled = 0;
         AssignProp("", false, edtavCiudadorigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCiudadorigen_Enabled), 5, 0), true);
         edtavRutemisor_Enabled = 0;
         AssignProp("", false, edtavRutemisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRutemisor_Enabled), 5, 0), true);
         edtavFolio_Enabled = 0;
         AssignProp("", false, edtavFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFolio_Enabled), 5, 0), true);
         edtavFoliointerno_Enabled = 0;
         AssignProp("", false, edtavFoliointerno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFoliointerno_Enabled), 5, 0), true);
         edtavNmborden_Enabled = 0;
         edtavNmbitem_Enabled = 0;
         edtavDscitem_Enabled = 0;
         edtavDscitemadic_Enabled = 0;
         edtavUnmditem_Enabled = 0;
         edtavQtyitem_Enabled = 0;
         edtavPrcitem_Enabled = 0;
         edtavMontoitem_Enabled = 0;
         edtavMntneto_Enabled = 0;
         AssignProp("", false, edtavMntneto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMntneto_Enabled), 5, 0), true);
         edtavTasaiva_Enabled = 0;
         AssignProp("", false, edtavTasaiva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTasaiva_Enabled), 5, 0), true);
         edtavIva_Enabled = 0;
         AssignProp("", false, edtavIva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavIva_Enabled), 5, 0), true);
         edtavMnttotal_Enabled = 0;
         AssignProp("", false, edtavMnttotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavMnttotal_Enabled), 5, 0), true);
         edtavLinearef_Enabled = 0;
         dynavTpodocref.Enabled = 0;
         edtavFolioref_Enabled = 0;
         edtavFchref_Enabled = 0;
         cmbavCodref.Enabled = 0;
         edtavRazonref_Enabled = 0;
         // The lists must be filled before fix_multi_value_controls runs, or the reference type
         // value would be checked against an empty list and left as it is.
         GXVvTPODOCREFP_html1C2(AV72tbCountry) ;
         GXVvTPODOCREF_html1C3(AV72tbCountry) ;
         fix_multi_value_controls( ) ;
      }
   }
}
