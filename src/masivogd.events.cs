/*
 * Event handlers and HTML layout for a page that lists groups of bulk dispatch guides, each with a
 * state code (AN, EM, IN, CC, EN). The grid load routine chooses icons and tooltips per row from
 * that state. The row action handlers also branch on the state to run a step: create per-chassis
 * documents, send the group, show its PDF, join PDFs, change the state or open a detail window.
 * The Enter and 'DoListar' handlers start a new group or save the filters in the web session. The
 * wb_table methods then write the nested layout tables as a chain in which each start method calls
 * the next and each end method closes its tags.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class masivogd : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per grid row. It sets every row icon to a default, then replaces some icons and
      /// tooltips based on the row's A487GrupoEstado. It sends the row only if the row falls on the
      /// current page, and it advances the record counter.
      /// </summary>
      private void E141D2( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         // Each image is stored twice: the themed path, and its URL form in the matching _GXI
         // variable. These variables are shared by all rows, so they are reset to defaults here
         // before the state checks below.
         AV73ImgAgrupa = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
         AV78Imgagrupa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
         AV21ImgAnular = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         AV79Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )));
         AV22ImgSII = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
         AV80Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )));
         AV23ImgVisualizar = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( ));
         AV81Imgvisualizar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         AV72ImgSend = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
         AV82Imgsend_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
         // The send tooltip is cleared on every row so that a tooltip set for an earlier EM row
         // does not carry over. The other tooltips are assigned only inside the state branches.
         edtavImgsend_Tooltiptext = "";
         // For an annulled group, the annul and SII icons get the same image key as the default
         // group and send icons.
         if ( StringUtil.StrCmp(A487GrupoEstado, "AN") == 0 )
         {
            AV21ImgAnular = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
            AV79Imganular_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
            AV22ImgSII = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
            AV80Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
         }
         // Only EM rows get tooltips on all three of the SII, send and group icons. These match
         // the EM-only actions in E151D2, E181D2 and E171D2.
         if ( StringUtil.StrCmp(A487GrupoEstado, "EM") == 0 )
         {
            AV22ImgSII = context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( ));
            AV80Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b80611-e9bc-4d58-bde4-e296cada4eb1", "", context.GetTheme( )));
            edtavImgsii_Tooltiptext = "Imprimir";
            AV72ImgSend = context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( ));
            AV82Imgsend_GXI = GXDbFile.PathToUrl( context.GetImagePath( "990d23e7-623b-48a6-8d76-5c6c150e6347", "", context.GetTheme( )));
            edtavImgsend_Tooltiptext = "Enviar por Correo";
            AV73ImgAgrupa = context.GetImagePath( "48c9f1f2-77ca-42a8-a646-996204ae4134", "", context.GetTheme( ));
            AV78Imgagrupa_GXI = GXDbFile.PathToUrl( context.GetImagePath( "48c9f1f2-77ca-42a8-a646-996204ae4134", "", context.GetTheme( )));
            edtavImgagrupa_Tooltiptext = "Juntar PDF";
         }
         // The IN, CC and EN branches each change only the SII icon and its tooltip, naming the
         // action that E151D2 takes for that state.
         if ( StringUtil.StrCmp(A487GrupoEstado, "IN") == 0 )
         {
            AV22ImgSII = context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( ));
            AV80Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e78331a8-6892-4dab-88cf-bc2be36a3a32", "", context.GetTheme( )));
            edtavImgsii_Tooltiptext = "Crear GD x Chasis";
         }
         if ( StringUtil.StrCmp(A487GrupoEstado, "CC") == 0 )
         {
            AV22ImgSII = context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( ));
            AV80Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
            edtavImgsii_Tooltiptext = "Enviar a SII";
         }
         if ( StringUtil.StrCmp(A487GrupoEstado, "EN") == 0 )
         {
            AV22ImgSII = context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( ));
            AV80Imgsii_GXI = GXDbFile.PathToUrl( context.GetImagePath( "8e3e631e-4b19-4ac5-9c35-e2863fd00b5e", "", context.GetTheme( )));
            edtavImgsii_Tooltiptext = "Traer PDF";
         }
         // && binds tighter than ||, so a row is sent if this is the last page, or if its index is
         // within [first, first + per page). Example with 10 per page and first record 20: records
         // 20 to 29 are sent and record 30 is not.
         if ( ( subGrid1_Islastpage == 1 ) || ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) )
         {
            sendrow_742( ) ;
            sendsecurityrow_742( ) ;
            GRID1_nEOF = 1;
            // On the last page, when the counter is an exact multiple of the page size (for
            // example 40 with 10 per page), the page start moves to that record.
            if ( ( subGrid1_Islastpage == 1 ) && ( (int)(GRID1_nCurrentRecord%subGrid1_fnc_Recordsperpage( )) == 0 ) )
            {
               GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
            }
         }
         // A record at or past the end of the page window means more data exists, so nEOF is set
         // back to 0. This overrides the 1 set when a row is sent.
         if ( ! ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) )
         {
            GRID1_nEOF = 0;
         }
         // Incremented after the checks, so the first row is compared with the counter's starting
         // value.
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }

      /// <summary>
      /// Row action for the SII icon. It shows the LOADER1Container loader with Insert, runs the
      /// step matching the row's state, and removes the loader at the end. None of the calls in
      /// between receive A487GrupoEstado, so only one state branch runs.
      /// </summary>
      protected void E151D2( )
      {
         /* 'ImprimirPDF' Routine */
         returnInSub = false;
         executeUsercontrolMethod("", false, "LOADER1Container", "Insert", "", new Object[] {});
         if ( StringUtil.StrCmp(A487GrupoEstado, "IN") == 0 )
         {
            // In state IN, pcreachasisgd receives the row's country, DTE type and group folio. The
            // user is passed by ref and pushed back to the client afterwards.
            new pcreachasisgd(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A499GrupoFolio, ref  AV61Usuario) ;
            AssignAttri("", false, "AV61Usuario", AV61Usuario);
            context.DoAjaxRefresh();
         }
         if ( StringUtil.StrCmp(A487GrupoEstado, "CC") == 0 )
         {
            // S112 reads the group key from AV65GrupoFolio, together with the page-level
            // AV54tbCountry and AV57TipoDTE rather than the row's own values. The folio is
            // therefore copied here first.
            AV65GrupoFolio = A499GrupoFolio;
            AssignAttri("", false, "AV65GrupoFolio", StringUtil.LTrimStr( (decimal)(AV65GrupoFolio), 10, 0));
            S112 ();
            // If returnInSub were set, this return would skip the Remove call at the end and leave
            // the loader shown. S112 as shown sets returnInSub to false.
            if (returnInSub) return;
         }
         if ( StringUtil.StrCmp(A487GrupoEstado, "EN") == 0 )
         {
            // The popup gets country, DTE type, folio, user and the current date-time as
            // URL-encoded query parameters. The second array names the attributes that are the
            // popup's return parameters.
            context.PopUp(formatLink("infmsggdm.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(A499GrupoFolio), 10, 0)),UrlEncode(StringUtil.RTrim(AV61Usuario)),UrlEncode(DateTimeUtil.FormatDateTimeParm(DateTimeUtil.Now( context)))}, new string[] {"tbCountry","TipoDTE","GrupoFolio","Usuario","datetime"}) , new Object[] {"A1tbCountry","A14TipoDTE","A499GrupoFolio","AV61Usuario",""});
            context.DoAjaxRefresh();
         }
         if ( StringUtil.StrCmp(A487GrupoEstado, "EM") == 0 )
         {
            // AV58URL is cleared first, so if no record matches, an empty URL is stored in the
            // session below.
            AV58URL = "";
            // The invoice number is the folio as trimmed text, for example 1234 becomes "1234".
            // Together with the fixed type "GDMasivas" and AV54tbCountry, it forms the lookup key
            // for cursor H001D7.
            AV69InvoiceNumber = StringUtil.Trim( StringUtil.Str( (decimal)(A499GrupoFolio), 10, 0));
            AssignAttri("", false, "AV69InvoiceNumber", AV69InvoiceNumber);
            AV71InvoiceType = "GDMasivas";
            AssignAttri("", false, "AV71InvoiceType", AV71InvoiceType);
            /* Using cursor H001D7 */
            pr_default.execute(3, new Object[] {AV54tbCountry, AV71InvoiceType, AV69InvoiceNumber});
            // Status 101 marks the end of the cursor. The break after the first row makes this a
            // read of the first match only. It also overwrites A1tbCountry and the other
            // A-attributes with that record's values.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A4SAPNumber = H001D7_A4SAPNumber[0];
               A113InvoiceNumber = H001D7_A113InvoiceNumber[0];
               A96InvoiceType = H001D7_A96InvoiceType[0];
               A1tbCountry = H001D7_A1tbCountry[0];
               A150SAPSIIXML = H001D7_A150SAPSIIXML[0];
               n150SAPSIIXML = H001D7_n150SAPSIIXML[0];
               A154SAPSIGPDF = H001D7_A154SAPSIGPDF[0];
               n154SAPSIGPDF = H001D7_n154SAPSIGPDF[0];
               AV58URL = context.PathToUrl( A154SAPSIGPDF );
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // Only a non-blank path is passed through formatLink. A blank one stays empty.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV58URL)) )
            {
               AV58URL = formatLink(AV58URL) ;
            }
            // The PDF location goes to infpdf.aspx through the web session key "URL", not through
            // the query string. The window is opened with no return parameters and with autoresize
            // on.
            AV62WebSession.Set("URL", AV58URL);
            AV63window.Url = formatLink("infpdf.aspx") ;
            AV63window.SetReturnParms(new Object[] {});
            AV63window.Autoresize = 1;
            context.NewWindow(AV63window);
         }
         executeUsercontrolMethod("", false, "LOADER1Container", "Remove", "", new Object[] {});
      }

      /// <summary>
      /// The "Nuevo Grupo" button. It asks sumaestadousuario for the count of the user's groups in
      /// state IN for this country and DTE type, returned in AV52suma. It allows a new group only
      /// within the user's limit.
      /// </summary>
      protected void E111D2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // The literal arguments are copied into GXt_char temporaries because the procedure takes
         // every parameter by ref.
         GXt_char1 = "IN";
         GXt_char2 = "";
         new sumaestadousuario(context ).execute( ref  AV54tbCountry, ref  AV61Usuario, ref  GXt_char1, ref  AV57TipoDTE, ref  AV52suma, ref  GXt_char2) ;
         AssignAttri("", false, "AV54tbCountry", AV54tbCountry);
         AssignAttri("", false, "AV61Usuario", AV61Usuario);
         AssignAttri("", false, "AV57TipoDTE", StringUtil.LTrimStr( (decimal)(AV57TipoDTE), 3, 0));
         AssignAttri("", false, "AV52suma", StringUtil.LTrimStr( (decimal)(AV52suma), 4, 0));
         // A limit of 0 means no limit. Example with AV59usrGDAbiertas = 3: a count of 2 or 3
         // opens wingresomasivo.aspx, and a count of 4 shows the message instead.
         if ( AV52suma <= AV59usrGDAbiertas ||  0 == AV59usrGDAbiertas )
         {
            // The entry page receives only the country and the user. The form is then disabled
            // while the navigation happens.
            CallWebObject(formatLink("wingresomasivo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV54tbCountry)),UrlEncode(StringUtil.RTrim(AV61Usuario))}, new string[] {"tbCountry","Usuario"}) );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            GX_msglist.addItem("Tiene aun Documentos sin emitir, por favor complete ese Documentes antes de crear uno nuevo");
         }
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Handler for the "Buscar" button. It stores the current filter values in the web session
      /// under keys G-prefixed keys for other code to read.
      /// </summary>
      protected void E121D2( )
      {
         /* 'DoListar' Routine */
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // The folio goes through Str with width 10, not LTrimStr, so it is stored untrimmed. The
         // dates use DToC with format 2 and "/" as separator, matching the 99/99/9999 edit
         // picture.
         AV62WebSession.Set("GFOLIO", StringUtil.Str( (decimal)(AV16Folio), 10, 0));
         AV62WebSession.Set("GFECINI", context.localUtil.DToC( AV13FchEmis, 2, "/"));
         AV62WebSession.Set("GFECTER", context.localUtil.DToC( AV14FchEmisHasta, 2, "/"));
         AV62WebSession.Set("GCLIENTE", AV46RznSocRecep);
         AV62WebSession.Set("GESTADO", AV50SiiEstado);
      }

      /// <summary>
      /// Moves a row's group one state back through pcambiaestadodtemasivo, with a fixed note for
      /// each move. EN goes to CC and CC goes to IN. Any other state except AN, including IN and
      /// EM, goes to AN. An AN row is left unchanged.
      /// </summary>
      protected void E161D2( )
      {
         /* 'DoCambiarAEnviado' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(A487GrupoEstado, "AN") != 0 )
         {
            if ( StringUtil.StrCmp(A487GrupoEstado, "EN") == 0 )
            {
               GXt_char2 = "CC";
               GXt_char1 = "Vuelve a Crea Chasis";
               new pcambiaestadodtemasivo(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A499GrupoFolio, ref  GXt_char2, ref  AV61Usuario, ref  GXt_char1) ;
               AssignAttri("", false, "AV61Usuario", AV61Usuario);
            }
            else if ( StringUtil.StrCmp(A487GrupoEstado, "CC") == 0 )
            {
               GXt_char2 = "IN";
               GXt_char1 = "Vuelve a Ingresada";
               new pcambiaestadodtemasivo(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A499GrupoFolio, ref  GXt_char2, ref  AV61Usuario, ref  GXt_char1) ;
               AssignAttri("", false, "AV61Usuario", AV61Usuario);
            }
            else
            {
               GXt_char3 = "AN";
               GXt_char4 = "Anula Grupo y GD";
               new pcambiaestadodtemasivo(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A499GrupoFolio, ref  GXt_char3, ref  AV61Usuario, ref  GXt_char4) ;
               AssignAttri("", false, "AV61Usuario", AV61Usuario);
            }
         }
      }

      /// <summary>
      /// Sends every document of the group keyed by AV54tbCountry, AV57TipoDTE and AV65GrupoFolio.
      /// Callers set AV65GrupoFolio first. AV33ok records whether at least one document was sent.
      /// </summary>
      protected void S112( )
      {
         /* 'ENVIARDTE' Routine */
         returnInSub = false;
         AV33ok = 0;
         /* Using cursor H001D8 */
         pr_default.execute(4, new Object[] {AV54tbCountry, AV57TipoDTE, AV65GrupoFolio});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A503NorreRexFolio = H001D8_A503NorreRexFolio[0];
            n503NorreRexFolio = H001D8_n503NorreRexFolio[0];
            A502GrupoChasisOk = H001D8_A502GrupoChasisOk[0];
            n502GrupoChasisOk = H001D8_n502GrupoChasisOk[0];
            A499GrupoFolio = H001D8_A499GrupoFolio[0];
            A14TipoDTE = H001D8_A14TipoDTE[0];
            A1tbCountry = H001D8_A1tbCountry[0];
            // The XML, the error flag and the file name are reset before each call, so that values
            // from the previous document are not carried into this one.
            AV47SAPSIIXML = "";
            AV24InvoiceError = 0;
            AV32Nombre = "";
            // GXt_int5 is set to 52 again before every call because it is passed by ref and the
            // callee could change it.
            GXt_int5 = 52;
            new creadtesiigd(context ).execute( ref  A1tbCountry, ref  GXt_int5, ref  A503NorreRexFolio, ref  AV47SAPSIIXML, ref  AV24InvoiceError, ref  AV32Nombre) ;
            AssignAttri("", false, "A503NorreRexFolio", StringUtil.LTrimStr( (decimal)(A503NorreRexFolio), 10, 0));
            // An error flag of 1 marks only this document as "ER" and skips sending it. The loop
            // then continues with the next document.
            if ( AV24InvoiceError == 1 )
            {
               AV51SiiEstadop = "ER";
               GXt_int5 = 52;
               new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  GXt_int5, ref  A503NorreRexFolio, ref  AV51SiiEstadop, ref  AV61Usuario) ;
               AssignAttri("", false, "A503NorreRexFolio", StringUtil.LTrimStr( (decimal)(A503NorreRexFolio), 10, 0));
               AssignAttri("", false, "AV61Usuario", AV61Usuario);
            }
            else
            {
               // On success, the XML and file name produced by creadtesiigd are passed to
               // enviaxmlgd with the literal "IBS". The document is then marked "EN".
               AV51SiiEstadop = "EN";
               GXt_int5 = 52;
               GXt_char4 = "IBS";
               new enviaxmlgd(context ).execute( ref  A1tbCountry, ref  AV32Nombre, ref  AV47SAPSIIXML, ref  GXt_int5, ref  A503NorreRexFolio, ref  GXt_char4) ;
               AssignAttri("", false, "A503NorreRexFolio", StringUtil.LTrimStr( (decimal)(A503NorreRexFolio), 10, 0));
               GXt_int6 = 52;
               new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  GXt_int6, ref  A503NorreRexFolio, ref  AV51SiiEstadop, ref  AV61Usuario) ;
               AssignAttri("", false, "A503NorreRexFolio", StringUtil.LTrimStr( (decimal)(A503NorreRexFolio), 10, 0));
               AssignAttri("", false, "AV61Usuario", AV61Usuario);
               AV33ok = 1;
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // The group becomes EN when at least one document succeeded, even if others failed. With
         // no rows, or only failures, the group state is left as it was.
         if ( AV33ok == 1 )
         {
            GXt_char4 = "EN";
            GXt_char3 = "Envio Masivo";
            new pcambiaestadodtemasivo(context ).execute( ref  AV54tbCountry, ref  AV57TipoDTE, ref  AV65GrupoFolio, ref  GXt_char4, ref  AV61Usuario, ref  GXt_char3) ;
            AssignAttri("", false, "AV54tbCountry", AV54tbCountry);
            AssignAttri("", false, "AV57TipoDTE", StringUtil.LTrimStr( (decimal)(AV57TipoDTE), 3, 0));
            AssignAttri("", false, "AV65GrupoFolio", StringUtil.LTrimStr( (decimal)(AV65GrupoFolio), 10, 0));
            AssignAttri("", false, "AV61Usuario", AV61Usuario);
         }
      }

      /// <summary>
      /// For EM rows only, opens wenviopdf.aspx in a new window with country, type, folio and user.
      /// These four attributes are named as the window's return parameters.
      /// </summary>
      protected void E181D2( )
      {
         /* 'DoVerDetalle' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(A487GrupoEstado, "EM") == 0 )
         {
            AV63window.Url = formatLink("wenviopdf.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0)),UrlEncode(StringUtil.LTrimStr( (decimal)(A499GrupoFolio), 10, 0)),UrlEncode(StringUtil.RTrim(AV61Usuario))}, new string[] {"tbCountry","TipoDTE","Folio","usrCod"}) ;
            AV63window.SetReturnParms(new Object[] {"A1tbCountry","A14TipoDTE","A499GrupoFolio","AV61Usuario"});
            AV63window.Autoresize = 1;
            context.NewWindow(AV63window);
         }
      }

      /// <summary>
      /// For EM rows only, runs prejuntapdf for the row's group and refreshes the page through
      /// Ajax.
      /// </summary>
      protected void E171D2( )
      {
         /* 'DoJuntaPDF' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(A487GrupoEstado, "EM") == 0 )
         {
            new prejuntapdf(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A499GrupoFolio, ref  AV61Usuario) ;
            AssignAttri("", false, "AV61Usuario", AV61Usuario);
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Start of the layout chain. It opens the outer 900px table and its grey title cell, then
      /// hands off to the title table. When wbgen is false, each method in the chain writes nothing
      /// and calls the next one with false. The end methods then close the tags in reverse order.
      /// </summary>
      protected void wb_table1_2_1D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(900), 10, 0)+"px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#919195\"  style=\""+CSSHelper.Prettify( "height:30px")+"\">") ;
            wb_table2_5_1D2( true) ;
         }
         else
         {
            wb_table2_5_1D2( false) ;
         }
      }

      /// <summary>
      /// Closes the title cell, writes a 10px white spacer row, and opens the 500px centered cell
      /// that holds the filters, buttons and grid.
      /// </summary>
      protected void wb_table2_5_1D2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "height:10px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"center\" bgcolor=\"#FFFFFF\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-center;text-align:-moz-center;text-align:-webkit-center;vertical-align:top;height:500px")+"\">") ;
            wb_table3_14_1D2( true) ;
         }
         else
         {
            wb_table3_14_1D2( false) ;
         }
      }

      /// <summary>
      /// Closes the content cell. It adds a row for the LOADER1Container loader that E151D2 shows
      /// and removes, then closes the outer table.
      /// </summary>
      protected void wb_table3_14_1D2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ucLoader1.SetProperty("Loader", Loader1_Loader);
            ucLoader1.Render(context, "4rloader", Loader1_Internalname, "LOADER1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_1D2e( true) ;
         }
         else
         {
            wb_table1_2_1D2e( false) ;
         }
      }

      /// <summary>
      /// Opens the inner table and the "Filtros" fieldset. wb_table4_18_1D2e must later close that
      /// fieldset.
      /// </summary>
      protected void wb_table3_14_1D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_group_start( context, grpGroup2_Internalname, "Filtros", 1, 0, "px", 0, "px", "Group", "", "HLP_MasivoGD.htm");
            wb_table4_18_1D2( true) ;
         }
         else
         {
            wb_table4_18_1D2( false) ;
         }
      }

      /// <summary>
      /// Closes the filters fieldset. It adds the message list, where E111D2's message appears, and
      /// then opens the row for the button bar.
      /// </summary>
      protected void wb_table4_18_1D2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_55_1D2( true) ;
         }
         else
         {
            wb_table5_55_1D2( false) ;
         }
      }

      /// <summary>
      /// After the button bar, opens the row that holds the grid table.
      /// </summary>
      protected void wb_table5_55_1D2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table6_71_1D2( true) ;
         }
         else
         {
            wb_table6_71_1D2( false) ;
         }
      }

      /// <summary>
      /// Closes the inner table opened by wb_table3_14_1D2 and continues the chain outward.
      /// </summary>
      protected void wb_table6_71_1D2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_14_1D2e( true) ;
         }
         else
         {
            wb_table3_14_1D2e( false) ;
         }
      }

      /// <summary>
      /// Opens the grid table and starts Grid1. The closing part runs only once the grid has
      /// finished, when wbEnd is 74.
      /// </summary>
      protected void wb_table6_71_1D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            Grid1Container.SetWrapped(nGXWrapped);
            StartGridControl74( ) ;
         }
         // This check is separate from wbgen. Until the grid is finished, the else branch passes
         // false along the chain, so none of the closing tags are written.
         if ( wbEnd == 74 )
         {
            wbEnd = 0;
            // nGXsfl_74_idx points one past the last row written. An index of 11 gives a row count
            // of 10.
            nRC_GXsfl_74 = (int)(nGXsfl_74_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The paging values from the grid load routine are stored on the container, so that
               // the client sends them back with later requests.
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container, subGrid1_Internalname);
               // The full grid data goes into a hidden field only on a plain page load. Row values
               // go out on every request: as a hidden field for Ajax or SPA requests, and as a
               // literal input tag otherwise.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Grid1ContainerDataV\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The message control below the grid is configured from three properties before it is
            // rendered.
            ucScamessage1.SetProperty("MessageType", Scamessage1_Messagetype);
            ucScamessage1.SetProperty("NiftyDefaultMessageTitle", Scamessage1_Niftydefaultmessagetitle);
            ucScamessage1.SetProperty("NiftyButtonText", Scamessage1_Niftybuttontext);
            ucScamessage1.Render(context, "scamessage", Scamessage1_Internalname, "SCAMESSAGE1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_71_1D2e( true) ;
         }
         else
         {
            wb_table6_71_1D2e( false) ;
         }
      }

      /// <summary>
      /// Opens a full-width table whose left cell holds the buttons. The right-aligned cell written
      /// by wb_table7_58_1D2e stays empty.
      /// </summary>
      protected void wb_table5_55_1D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_58_1D2( true) ;
         }
         else
         {
            wb_table7_58_1D2( false) ;
         }
      }

      /// <summary>
      /// Closes the button cell and writes an empty right-aligned cell before closing this table.
      /// </summary>
      protected void wb_table7_58_1D2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_55_1D2e( true) ;
         }
         else
         {
            wb_table5_55_1D2e( false) ;
         }
      }

      /// <summary>
      /// The buttons above the grid: a new group (the Enter event, E111D2).
      /// </summary>
      protected void wb_table7_58_1D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The "EENTER." event string is what ties this button to E111D2.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "Nuevo Grupo", "EENTER.", 1, 1, "BtnEnter");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table7_58_1D2e( true) ;
         }
         else
         {
            wb_table7_58_1D2e( false) ;
         }
      }

      /// <summary>
      /// The filters: folio, dates from and to, the agent's name and the state, and the button that
      /// lists them ('DoListar', E121D2).
      /// </summary>
      protected void wb_table4_18_1D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            // Each filter sits in its own row, with a label cell and an edit cell. The folio edit
            // allows 10 characters and the agent's name allows 100.
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Grupo", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFolio_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16Folio), 10, 0, ",", "")), 1, 10, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Desde Fecha", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFchemis_Internalname, context.localUtil.Format(AV13FchEmis, "99/99/9999"), 1, 10, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Hasta Fecha", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavFchemishasta_Internalname, context.localUtil.Format(AV14FchEmisHasta, "99/99/9999"), 1, 10, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Agente", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavRznsocrecep_Internalname, AV46RznSocRecep, 1, 100, "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Estado", 1, "TextBlock");
            context.WriteHtmlText( "</td><td>") ;
            // The state combo shows AV67GrupoEstado, trimmed on the right.
            GxWebStd.gx_combobox_ctrl1( context, cmbavGrupoestado, StringUtil.RTrim( AV67GrupoEstado), "Attribute");
            context.WriteHtmlText( "</td></tr><tr><td></td><td>") ;
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "Buscar", "E'DOLISTAR'.", 1, 1, "BtnEnter");
            context.WriteHtmlText( "</td></tr></tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_18_1D2e( true) ;
         }
         else
         {
            wb_table4_18_1D2e( false) ;
         }
      }

      /// <summary>
      /// The page's title.
      /// </summary>
      protected void wb_table2_5_1D2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            // The title text is the form's caption.
            GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, Form.Caption, 1, "TextBlockTitle");
            context.WriteHtmlText( "</td></tr></tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_1D2e( true) ;
         }
         else
         {
            wb_table2_5_1D2e( false) ;
         }
      }

      /// <summary>
      /// Last link of the chain. It writes nothing whether wbgen is true or false.
      /// </summary>
      protected void wb_table1_2_1D2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* The page's tables end here (wb_table3_14_1D2e closes the outer one); the saved values
               follow, before the form's end. */
         }
      }
   }

}
