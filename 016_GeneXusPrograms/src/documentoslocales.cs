using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Base;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System.Web;
namespace GeneXus.Programs
{
   public partial class documentoslocales : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid page. The rows shown are those from GRID1_nFirstRecordOnPage onward, at
      /// most subGrid1_fnc_Recordsperpage() of them.
      /// </summary>
      protected void RF082( )
      {
         // On an Ajax refresh, rows from the previous render are dropped so the new page does not
         // add to them.
         if ( isAjaxCallMode( ) )
         {
            Grid1Container.ClearRows();
         }
         wbStart = 64;
         nGXsfl_64_idx = 1;
         // Row index 1 becomes the suffix "0001". Per-row control names are built from this
         // 4-digit form.
         sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
         SubsflControlProps_642( ) ;
         bGXsfl_64_Refreshing = true;
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.AddObjectProperty("Class", "WorkWith");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Nothing is queried when a redirect is pending or the user has returned, for example
         // after E14082 sends a session-less user to login.
         if ( ( context.WillRedirect( ) )
            || ( context.nUserReturn == 1 ) )
         {
            return  ;
         }
         else
         {
            SubsflControlProps_642( ) ;
            // The filter parameters must match the ones passed in subGrid1_fnc_Recordcount.
            // Otherwise the page count and the rows shown would disagree.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 A69SiiUsrDealer ,
                                                 AV17Folio ,
                                                 AV50SiiEstado ,
                                                 AV15FchEmis ,
                                                 A15Folio ,
                                                 A67SiiEstado ,
                                                 A16FchEmis ,
                                                 AV52tbCountry ,
                                                 AV55TipoDTE ,
                                                 A1tbCountry ,
                                                 A14TipoDTE },
                                                 new int[] {
                                                 10, 4, 8, 4, 10, 8, 10, 2, 2
                                                 }
            });
            pr_default.execute(1, new Object[] {AV52tbCountry, AV55TipoDTE, AV17Folio, AV50SiiEstado, AV15FchEmis});
            nGXsfl_64_idx = 1;
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
            GRID1_nEOF = 0;
            // Stops at cursor end (status 101) or once a full page is read. With
            // GRID1_nFirstRecordOnPage = 50, reading stops when the current record reaches 75.
            while ( ( pr_default.getStatus(1) != 101 ) && ( ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) ) )
            {
               A69SiiUsrDealer = H00083_A69SiiUsrDealer[0];
               n69SiiUsrDealer = H00083_n69SiiUsrDealer[0];
               A596SiiCode = H00083_A596SiiCode[0];
               n596SiiCode = H00083_n596SiiCode[0];
               A506SiiUsrALias = H00083_A506SiiUsrALias[0];
               n506SiiUsrALias = H00083_n506SiiUsrALias[0];
               A68SiiUsrCross = H00083_A68SiiUsrCross[0];
               n68SiiUsrCross = H00083_n68SiiUsrCross[0];
               A67SiiEstado = H00083_A67SiiEstado[0];
               n67SiiEstado = H00083_n67SiiEstado[0];
               A16FchEmis = H00083_A16FchEmis[0];
               n16FchEmis = H00083_n16FchEmis[0];
               A47MntTotal = H00083_A47MntTotal[0];
               n47MntTotal = H00083_n47MntTotal[0];
               A32RznSocRecep = H00083_A32RznSocRecep[0];
               n32RznSocRecep = H00083_n32RznSocRecep[0];
               A15Folio = H00083_A15Folio[0];
               A14TipoDTE = H00083_A14TipoDTE[0];
               A1tbCountry = H00083_A1tbCountry[0];
               A28FolioInterno = H00083_A28FolioInterno[0];
               n28FolioInterno = H00083_n28FolioInterno[0];
               A506SiiUsrALias = H00083_A506SiiUsrALias[0];
               n506SiiUsrALias = H00083_n506SiiUsrALias[0];
               /* Execute user event: E15082 */
               E15082 ();
               pr_default.readNext(1);
            }
            // GRID1_nEOF is 1 only when the cursor ran out. A loop that stopped on a full page
            // leaves it 0, so subgrid1_nextpage still allows moving forward.
            GRID1_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
            pr_default.close(1);
            wbEnd = 64;
            WB080( ) ;
         }
         bGXsfl_64_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes082( )
      {
      }

      /// <summary>
      /// Rejects a posted row whose hidden values no longer match the hash sent with it. The hash
      /// covers a row-specific salt, existe, SiiEstado and SiiCode, keyed by the session cookie.
      /// </summary>
      protected void CheckSecurityRow0864( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt includes the row suffix, so a hash taken from one row does not validate
         // another row.
         forbiddenHiddens.Add("hshsalt", "hsh_64_" + sGXChecksfl_idx + "DocumentosLocales");
         forbiddenHiddens.Add("existe", context.localUtil.Format( (decimal)(AV68existe), "ZZZ9"));
         forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
         forbiddenHiddens.Add("SiiCode", context.localUtil.Format( (decimal)(A596SiiCode), "ZZZ9"));
         hsh = cgiGet( "hsh_64_"+sGXChecksfl_idx);
         // On a mismatch, GxWebError is set and a 403 body is written. STRUP080 checks GxWebError
         // right after this call and stops.
         if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
         {
            GXUtil.WriteLogError("documentoslocales:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1 ;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>");
            context.WriteHtmlText( "<h1>403 Forbidden</h1>");
            context.WriteHtmlText( "<p /><hr />");
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// Pages needed for all matching records. For 60 records at 25 per page, 60 % 25 = 10, so
      /// Int(2.4) + 1 = 3. For 50 records the remainder is 0, giving 2. For 0 records it gives 0.
      /// </summary>
      protected int subGrid1_fnc_Pagecount( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nRecordCount), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nRecordCount), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Runs a separate count query with the same filters as the grid, so every paging call that
      /// uses it hits the database.
      /// </summary>
      protected int subGrid1_fnc_Recordcount( )
      {
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              A69SiiUsrDealer ,
                                              AV17Folio ,
                                              AV50SiiEstado ,
                                              AV15FchEmis ,
                                              A15Folio ,
                                              A67SiiEstado ,
                                              A16FchEmis ,
                                              AV52tbCountry ,
                                              AV55TipoDTE ,
                                              A1tbCountry ,
                                              A14TipoDTE },
                                              new int[] {
                                              10, 4, 8, 4, 10, 8, 10, 2, 2
                                              }
         });
         pr_default.execute(2, new Object[] {AV52tbCountry, AV55TipoDTE, AV17Folio, AV50SiiEstado, AV15FchEmis});
         GRID1_nRecordCount = H00084_AGRID1_nRecordCount[0];
         pr_default.close(2);
         return (int)(GRID1_nRecordCount) ;
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         return 25 ;
      }

      /// <summary>
      /// One-based page of the first shown record. A first record of 50 gives Int(50 / 25) + 1 = 3.
      /// </summary>
      protected int subGrid1_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(NumberUtil.Div( (decimal)(GRID1_nFirstRecordOnPage), (decimal)(subGrid1_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected short subgrid1_firstpage( )
      {
         GRID1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Returns 2 and leaves the offset unchanged when fewer than one page of records exists or
      /// the last render already reached the end. After advancing, it returns 2 if that earlier
      /// render had hit the end, otherwise 0.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( ( GRID1_nRecordCount >= subGrid1_fnc_Recordsperpage( ) ) && ( GRID1_nEOF == 0 ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(((GRID1_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Returns 2 on the first page. From offset 25 or more, it steps back exactly one page.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
         {
            GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Moves to the start of the last partial or full page. 60 records give 60 - 10 = 50, and 50
      /// records give 25. Any count of 25 or fewer gives 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
         if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( ))))==0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Page 3 maps to offset 25 * 2 = 50. Zero or negative page numbers go to the first page. The
      /// offset is not checked against the record count here.
      /// </summary>
      protected int subgrid1_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         // Gx_date is set before E14082 runs, because E14082 derives the default issue-date filter
         // from it.
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0 ;
         // The existe column is display-only. Its posted value is still read back and included in
         // the row hash.
         edtavExiste_Enabled = 0;
         GXATIPODTE_html082( AV52tbCountry) ;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// E14082 runs before posted values are read. On a postback, the defaults it sets for type,
      /// issue date and status are overwritten by what the user submitted.
      /// </summary>
      protected void STRUP080( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E14082 */
         E14082 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_GXsfl_64 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_64"), ",", "."));
            GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
            GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
            Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
            /* Read variables values. */
            cmbavTipodte.Name = cmbavTipodte_Internalname;
            cmbavTipodte.CurrentValue = cgiGet( cmbavTipodte_Internalname);
            AV55TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbavTipodte_Internalname), "."));
            AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
            // Folio must lie in 0 to 9999999999. An out-of-range or non-numeric entry flags an
            // error, focuses the field and filters with 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFOLIO");
               GX_FocusControl = edtavFolio_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV17Folio = 0;
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
            }
            else
            {
               AV17Folio = (long)(context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", "."));
               AssignAttri("", false, "AV17Folio", StringUtil.LTrimStr( (decimal)(AV17Folio), 10, 0));
            }
            // An unparsable issue date flags an error and falls back to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtavFchemis_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis"}), 1, "vFCHEMIS");
               GX_FocusControl = edtavFchemis_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV15FchEmis = DateTime.MinValue;
               AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
            }
            else
            {
               AV15FchEmis = context.localUtil.CToD( cgiGet( edtavFchemis_Internalname), 2);
               AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
            }
            AV46RznSocRecep = cgiGet( edtavRznsocrecep_Internalname);
            AssignAttri("", false, "AV46RznSocRecep", AV46RznSocRecep);
            cmbavSiiestado.Name = cmbavSiiestado_Internalname;
            cmbavSiiestado.CurrentValue = cgiGet( cmbavSiiestado_Internalname);
            AV50SiiEstado = cgiGet( cmbavSiiestado_Internalname);
            AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
            /* Read saved values. */
            nGXsfl_64_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
            if ( nGXsfl_64_idx > 0 )
            {
               if ( ( context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vEXISTE");
                  GX_FocusControl = edtavExiste_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV68existe = 0;
               }
               else
               {
                  AV68existe = (short)(context.localUtil.CToN( cgiGet( edtavExiste_Internalname), ",", "."));
               }
               A28FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtFolioInterno_Internalname), ",", "."));
               n28FolioInterno = false;
               A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AV23ImgVisualizar = cgiGet( edtavImgvisualizar_Internalname);
               AV22ImgSII = cgiGet( edtavImgsii_Internalname);
               dynTipoDTE.Name = dynTipoDTE_Internalname;
               dynTipoDTE.CurrentValue = cgiGet( dynTipoDTE_Internalname);
               A14TipoDTE = (short)(NumberUtil.Val( cgiGet( dynTipoDTE_Internalname), "."));
               A15Folio = (long)(context.localUtil.CToN( cgiGet( edtFolio_Internalname), ",", "."));
               A32RznSocRecep = cgiGet( edtRznSocRecep_Internalname);
               n32RznSocRecep = false;
               A47MntTotal = (long)(context.localUtil.CToN( cgiGet( edtMntTotal_Internalname), ",", "."));
               n47MntTotal = false;
               AV72ImgSigna = cgiGet( edtavImgsigna_Internalname);
               A16FchEmis = context.localUtil.CToD( cgiGet( edtFchEmis_Internalname), 2);
               n16FchEmis = false;
               cmbSiiEstado.Name = cmbSiiEstado_Internalname;
               cmbSiiEstado.CurrentValue = cgiGet( cmbSiiEstado_Internalname);
               A67SiiEstado = cgiGet( cmbSiiEstado_Internalname);
               n67SiiEstado = false;
               AV21ImgAnular = cgiGet( edtavImganular_Internalname);
               A68SiiUsrCross = StringUtil.Upper( cgiGet( edtSiiUsrCross_Internalname));
               n68SiiUsrCross = false;
               A506SiiUsrALias = StringUtil.Upper( cgiGet( edtSiiUsrALias_Internalname));
               n506SiiUsrALias = false;
               A596SiiCode = (short)(context.localUtil.CToN( cgiGet( edtSiiCode_Internalname), ",", "."));
               n596SiiCode = false;
               AV71ImgIngreso = cgiGet( edtavImgingreso_Internalname);
               // Row values are assigned first, because the hash check compares these just-read
               // SiiEstado and SiiCode values.
               CheckSecurityRow0864( sGXsfl_64_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
            }
            // Any filter whose current value differs from the value saved at the last render (the
            // GXH_ hidden fields) sends paging back to the first page. This keeps an old offset
            // from pointing past the new result set.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            /* Check if conditions changed and reset current page numbers */
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vTIPODTE"), ",", ".") != Convert.ToDecimal( AV55TipoDTE )) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( ( context.localUtil.CToN( cgiGet( "GXH_vFOLIO"), ",", ".") != Convert.ToDecimal( AV17Folio )) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            // Dates are compared with the time part removed, so only a change of day counts.
            if ( ( DateTimeUtil.ResetTime ( context.localUtil.CToD( cgiGet( "GXH_vFCHEMIS"), 2) ) != DateTimeUtil.ResetTime ( AV15FchEmis ) ) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
            if ( ( StringUtil.StrCmp(cgiGet( "GXH_vSIIESTADO"), AV50SiiEstado) != 0 ) )
            {
               GRID1_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E14082 */
         E14082 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: loads the session, sets up the visible buttons and filter defaults, reads
      /// parameters and fills the document-type list.
      /// </summary>
      protected void E14082( )
      {
         /* Start Routine */
         returnInSub = false;
         // A missing or empty "Acceso" session entry leaves Usrcod blank, which triggers the
         // redirect to login.
         AV67sdtAcceso.FromXml(AV61WebSession.Get("Acceso"), null, "", "");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV67sdtAcceso.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
            context.wjLocDisableFrm = 1;
         }
         AV60Usuario = AV67sdtAcceso.gxTpr_Usrcod;
         AssignAttri("", false, "AV60Usuario", AV60Usuario);
         AV59UsrPerfil = AV67sdtAcceso.gxTpr_Usrperfil;
         AssignAttri("", false, "AV59UsrPerfil", StringUtil.Str( (decimal)(AV59UsrPerfil), 1, 0));
         AV73UsrTipoNC = AV67sdtAcceso.gxTpr_Usrtiponc;
         AssignAttri("", false, "AV73UsrTipoNC", StringUtil.Str( (decimal)(AV73UsrTipoNC), 1, 0));
         bttBtn_pdf_Visible = 0;
         AssignProp("", false, bttBtn_pdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_pdf_Visible), 5, 0), true);
         // The PDF button is shown only to users whose profile is 1.
         if ( AV59UsrPerfil == 1 )
         {
            bttBtn_pdf_Visible = 1;
            AssignProp("", false, bttBtn_pdf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_pdf_Visible), 5, 0), true);
         }
         // The issue-date filter defaults to 30 days before today.
         AV15FchEmis = DateTimeUtil.DAdd( Gx_date, -30);
         AssignAttri("", false, "AV15FchEmis", context.localUtil.Format(AV15FchEmis, "99/99/9999"));
         AV38ParRutaPDFGraba = "";
         AV39ParRutaPDFLectura = "";
         AV40ParRutaPDFURL = "";
         /* Using cursor H00085 */
         pr_default.execute(3, new Object[] {AV52tbCountry});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2ParCodigo = H00085_A2ParCodigo[0];
            A1tbCountry = H00085_A1tbCountry[0];
            A145ParRutaPDFGraba = H00085_A145ParRutaPDFGraba[0];
            n145ParRutaPDFGraba = H00085_n145ParRutaPDFGraba[0];
            A144ParRutaPDFLectura = H00085_A144ParRutaPDFLectura[0];
            n144ParRutaPDFLectura = H00085_n144ParRutaPDFLectura[0];
            A146ParRutaPDFURL = H00085_A146ParRutaPDFURL[0];
            n146ParRutaPDFURL = H00085_n146ParRutaPDFURL[0];
            A3ParRutaProceso = H00085_A3ParRutaProceso[0];
            n3ParRutaProceso = H00085_n3ParRutaProceso[0];
            A111ParSistemaID = H00085_A111ParSistemaID[0];
            n111ParSistemaID = H00085_n111ParSistemaID[0];
            AV38ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
            AV39ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
            AV40ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
            AV41ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
            AV8ParSistemaID = StringUtil.Trim( A111ParSistemaID);
            // Only the first parameter row for the country is used. The loop exits after one pass.
            // With no row, the PDF path variables stay empty.
            if (true) break;
         }
         pr_default.close(3);
         /* Using cursor H00086 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A13EquiValor = H00086_A13EquiValor[0];
            n13EquiValor = H00086_n13EquiValor[0];
            A12EquiLetra = H00086_A12EquiLetra[0];
            n12EquiLetra = H00086_n12EquiLetra[0];
            A135EquiSinLetra = H00086_A135EquiSinLetra[0];
            n135EquiSinLetra = H00086_n135EquiSinLetra[0];
            AV28ItemEQUI = new SdtSDTEquivalentes_SDTEquivalentesItem(context);
            AV28ItemEQUI.gxTpr_Equiletra = A12EquiLetra;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28ItemEQUI", AV28ItemEQUI);
            AV28ItemEQUI.gxTpr_Equisinletra = A135EquiSinLetra;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28ItemEQUI", AV28ItemEQUI);
            // Each equivalence row is appended to AV9SDTEquivalentes. This routine never clears
            // the list.
            AV9SDTEquivalentes.Add(AV28ItemEQUI, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // The type filter starts from AV11donde. The type list query below is parameterized with
         // it.
         AV55TipoDTE = AV11donde;
         AssignAttri("", false, "AV55TipoDTE", StringUtil.LTrimStr( (decimal)(AV55TipoDTE), 3, 0));
         AV50SiiEstado = "IN";
         AssignAttri("", false, "AV50SiiEstado", AV50SiiEstado);
         // The type list is rebuilt from scratch on each start so entries are not duplicated.
         cmbavTipodte.removeAllItems();
         /* Using cursor H00087 */
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              A5InvoiceSiglaSII ,
                                              AV55TipoDTE ,
                                              A124InvoiceStatus ,
                                              AV52tbCountry ,
                                              A1tbCountry },
                                              new int[] {
                                              2, 10, 2, 2, 10
                                              }
         });
         pr_default.execute(5, new Object[] {AV52tbCountry, AV55TipoDTE});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A5InvoiceSiglaSII = H00087_A5InvoiceSiglaSII[0];
            n5InvoiceSiglaSII = H00087_n5InvoiceSiglaSII[0];
            A1tbCountry = H00087_A1tbCountry[0];
            A124InvoiceStatus = H00087_A124InvoiceStatus[0];
            n124InvoiceStatus = H00087_n124InvoiceStatus[0];
            A136InvoiceSiglaDescripcion = H00087_A136InvoiceSiglaDescripcion[0];
            n136InvoiceSiglaDescripcion = H00087_n136InvoiceSiglaDescripcion[0];
            A136InvoiceSiglaDescripcion = H00087_A136InvoiceSiglaDescripcion[0];
            n136InvoiceSiglaDescripcion = H00087_n136InvoiceSiglaDescripcion[0];
            // Item values are the numeric SII code as trimmed text, for example "33". Posted
            // values are parsed back to a number when read.
            cmbavTipodte.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0)), A136InvoiceSiglaDescripcion, 0);
            pr_default.readNext(5);
         }
         pr_default.close(5);
         edtavImgingreso_Visible = 0;
         bttBtnarchivo_Visible = 0;
         AssignProp("", false, bttBtnarchivo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnarchivo_Visible), 5, 0), true);
         // The ingreso image column and the archive button are shown only for document type 46.
         if ( AV55TipoDTE == 46 )
         {
            edtavImgingreso_Visible = 1;
            bttBtnarchivo_Visible = 1;
            AssignProp("", false, bttBtnarchivo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnarchivo_Visible), 5, 0), true);
         }
      }
   }
}
