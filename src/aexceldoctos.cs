/*
 * Builds a spreadsheet-style HTML listing of tax documents and streams it as the HTTP response,
 * with an .xls file name and, outside AJAX requests, an Excel content type. A web request enters
 * through webExecute, which reads the filters from request parameters; callers inside the program
 * use execute, executeUdp or executeSubmit, and each of these ends in executePrivate.
 * executePrivate loads the country's folio ranges once, then walks the main document cursor and
 * matches each document to a range to find its system. It writes one table row for each document
 * that passes the system filter. Types 56 and 61 also get their first reference document from a
 * second cursor, and other types get their item lines from a third. initialize must run before
 * executePrivate, because it creates the response writer, the cursor provider and the row buffers
 * the cursors fill.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Security;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Implementing IRequiresSessionState tells ASP.NET that the handler needs read and write access
   /// to session state. The AV-prefixed fields hold filters and working values, the A-prefixed
   /// fields hold the current cursor row, and the P001U-prefixed arrays are the buffers the cursors
   /// fill.
   /// </summary>
   public class aexceldoctos : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point. It sets the theme and resets state through initialize, makes sure a
      /// session cookie exists, and reads the filters from the request. The report runs only when
      /// GxWebError is still 0, and cleanup runs in either case.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Bravarex");
         initialize();
         // When no GX_SESSION_ID cookie arrives (an absent or blank value compares equal to ""), a
         // new one is set. It holds the encryption key encrypted with the server key, has
         // DateTime.MinValue as its expiry, and takes its secure flag from context.GetHttpSecure.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is recovered by decrypting the cookie value with the server key, which reverses
         // the encryption used when the cookie is set.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // The request parameters are read only while nGotPars is 0.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is read under the name tbcountry. It becomes the country filter
            // passed to dpfoliosall and to the document cursor.
            gxfirstwebparm = GetFirstPar( "tbcountry");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               AV29tbcountry = gxfirstwebparm ;
               // When the first parameter is the literal viewer, the other seven filters are not
               // read and keep their current values. Otherwise each one is read by its name.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Val parses with '.' as the decimal separator, and the cast then truncates, so
                  // "33" gives 33 and "33.7" also gives 33. A value outside the range of short
                  // makes the decimal cast throw OverflowException.
                  AV30TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
                  // Fecha and FechaTer are parsed with the context's locale utilities. They are
                  // printed in the header as Desde and Hasta and passed to the document cursor.
                  AV12Fecha = context.localUtil.ParseDateParm( GetPar( "Fecha"));
                  AV14FechaTer = context.localUtil.ParseDateParm( GetPar( "FechaTer"));
                  AV28SistemaIDp = GetPar( "SistemaIDp");
                  // Folio and vFolio are printed as Folio Desde and Folio Hasta and are also
                  // passed to the document cursor; the same truncating cast applies, here to long.
                  AV45Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
                  AV46vFolio = (long)(NumberUtil.Val( GetPar( "vFolio"), "."));
                  // The receiver filter is kept raw here. executePrivate later turns it into a
                  // padded pattern for the cursor.
                  AV44RutRecep = GetPar( "RutRecep");
               }
            }
            if ( toggleJsOutput )
            {
            }
         }
         // A non-zero GxWebError skips the report, but cleanup still runs below.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor, also used by executeSubmit. It builds its own context and loads
      /// the four named data stores. IsMain = true makes cleanup close this context's connections.
      /// </summary>
      public aexceldoctos( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Constructor for calls that share another program's context. The data stores come from that
      /// context, and IsMain = false leaves its connections open for the caller to manage.
      /// </summary>
      public aexceldoctos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call. It copies the eight ref arguments into the filter fields, initializes,
      /// runs the report and copies the fields back. executePrivate never reassigns these eight
      /// fields, so the caller receives the same values it passed in.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_TipoDTE ,
                           ref DateTime aP2_Fecha ,
                           ref DateTime aP3_FechaTer ,
                           ref string aP4_SistemaIDp ,
                           ref long aP5_Folio ,
                           ref long aP6_vFolio ,
                           ref string aP7_RutRecep )
      {
         this.AV29tbcountry = aP0_tbcountry;
         this.AV30TipoDTE = aP1_TipoDTE;
         this.AV12Fecha = aP2_Fecha;
         this.AV14FechaTer = aP3_FechaTer;
         this.AV28SistemaIDp = aP4_SistemaIDp;
         this.AV45Folio = aP5_Folio;
         this.AV46vFolio = aP6_vFolio;
         this.AV44RutRecep = aP7_RutRecep;
         // initialize does not touch the eight filter fields, so the copies above survive it. It
         // must still come before executePrivate, which writes to the response and reads from the
         // cursor provider that initialize creates.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV29tbcountry;
         aP1_TipoDTE=this.AV30TipoDTE;
         aP2_Fecha=this.AV12Fecha;
         aP3_FechaTer=this.AV14FechaTer;
         aP4_SistemaIDp=this.AV28SistemaIDp;
         aP5_Folio=this.AV45Folio;
         aP6_vFolio=this.AV46vFolio;
         aP7_RutRecep=this.AV44RutRecep;
      }

      /// <summary>
      /// Seven-argument form that returns the receiver filter. Its eighth argument to execute is
      /// the instance field aP7_RutRecep, so the receiver filter is whatever that field holds, and
      /// the method returns AV44RutRecep after the run.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry ,
                                ref short aP1_TipoDTE ,
                                ref DateTime aP2_Fecha ,
                                ref DateTime aP3_FechaTer ,
                                ref string aP4_SistemaIDp ,
                                ref long aP5_Folio ,
                                ref long aP6_vFolio )
      {
         execute( ref aP0_tbcountry, ref aP1_TipoDTE, ref aP2_Fecha, ref aP3_FechaTer, ref aP4_SistemaIDp, ref aP5_Folio, ref aP6_vFolio, ref aP7_RutRecep);
         return AV44RutRecep ;
      }

      /// <summary>
      /// Runs the report on a second instance. That object gets its own context, configured from
      /// this one through SetSubmitInitialConfig. It is initialized here and handed to Submit
      /// together with executePrivateCatch, which it receives back as stateInfo.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref short aP1_TipoDTE ,
                                 ref DateTime aP2_Fecha ,
                                 ref DateTime aP3_FechaTer ,
                                 ref string aP4_SistemaIDp ,
                                 ref long aP5_Folio ,
                                 ref long aP6_vFolio ,
                                 ref string aP7_RutRecep )
      {
         aexceldoctos objaexceldoctos;
         objaexceldoctos = new aexceldoctos();
         objaexceldoctos.AV29tbcountry = aP0_tbcountry;
         objaexceldoctos.AV30TipoDTE = aP1_TipoDTE;
         objaexceldoctos.AV12Fecha = aP2_Fecha;
         objaexceldoctos.AV14FechaTer = aP3_FechaTer;
         objaexceldoctos.AV28SistemaIDp = aP4_SistemaIDp;
         objaexceldoctos.AV45Folio = aP5_Folio;
         objaexceldoctos.AV46vFolio = aP6_vFolio;
         objaexceldoctos.AV44RutRecep = aP7_RutRecep;
         // The submitted instance is configured from this context before initialize runs on it.
         // Its cursor provider is therefore built on the configured context.
         objaexceldoctos.context.SetSubmitInitialConfig(context);
         objaexceldoctos.initialize();
         Submit( executePrivateCatch,objaexceldoctos);
         // These write-backs read this instance's fields, not the fields of the submitted object.
         aP0_tbcountry=this.AV29tbcountry;
         aP1_TipoDTE=this.AV30TipoDTE;
         aP2_Fecha=this.AV12Fecha;
         aP3_FechaTer=this.AV14FechaTer;
         aP4_SistemaIDp=this.AV28SistemaIDp;
         aP5_Folio=this.AV45Folio;
         aP6_vFolio=this.AV46vFolio;
         aP7_RutRecep=this.AV44RutRecep;
      }

      /// <summary>
      /// Runs the instance passed in as stateInfo rather than this one. On an exception it saves
      /// the error to the event log under the source name Design, and the bare throw then rethrows
      /// with the original stack trace.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aexceldoctos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Builds the whole response in one pass. It writes the title and filter summary, then the
      /// column headings, then one row per accepted document, and finally closes the HTML. It
      /// finishes with a pending redirect, if there is one, and cleanup.
      /// </summary>
      void executePrivate( )
      {
         // The folio ranges for the country are loaded once, before the cursor loop, and scanned
         // for every document row. Each item carries a document type, an inclusive folio range, a
         // system id and a system description.
         new dpfoliosall(context ).execute(  AV29tbcountry, out  AV25sdtFolios) ;
         AV41paso = "Todos";
         if ( AV30TipoDTE == 39 )
         {
            AV41paso = "Boleta";
         }
         else
         {
            if ( AV30TipoDTE == 33 )
            {
               AV41paso = "Factura Afecta";
            }
            else
            {
               if ( AV30TipoDTE == 34 )
               {
                  AV41paso = "Factura Exenta";
               }
               else
               {
                  if ( AV30TipoDTE == 52 )
                  {
                     AV41paso = "Guia Despacho";
                  }
                  else
                  {
                     if ( AV30TipoDTE == 56 )
                     {
                        AV41paso = "Nota Debito";
                     }
                     else
                     {
                        if ( AV30TipoDTE == 61 )
                        {
                           AV41paso = "Nota Credito";
                        }
                     }
                  }
               }
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28SistemaIDp)) )
         {
            AV16InvoiceTypeFiltroTit = "Todos";
         }
         else
         {
            AV16InvoiceTypeFiltroTit = AV28SistemaIDp;
         }
         // The Content-Type and Content-Disposition headers are added only outside AJAX requests.
         // The HTML body below is written in both cases.
         if ( ! context.isAjaxRequest( ) )
         {
            AV21response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         // The file name is built from the system title and a random number. Random()*10000 is
         // rounded to an integer, formatted, trimmed and left-padded with zeros to five
         // characters. For example, 0.04213 gives 421, then 00421, so the name is
         // Doctos_Todos_00421.xls. A result of 10000 already has five digits and is kept as it is.
         AV15FileName = "Doctos_"+StringUtil.Trim( AV16InvoiceTypeFiltroTit)+"_"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( NumberUtil.Round( (decimal)(NumberUtil.Random( )*10000), 0), 10, 0)), 5, "0")+".xls";
         if ( ! context.isAjaxRequest( ) )
         {
            // An inline disposition supplies the file name but asks the client to show the content
            // instead of saving it as an attachment.
            AV21response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV15FileName));
         }
         /* Response Buffer Write */
         AV21response.AddString("<HTML>");
         /* Response Buffer Write */
         AV21response.AddString("<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
         /* Response Buffer Write */
         AV21response.AddString("</HEAD>");
         /* Response Buffer Write */
         AV21response.AddString("<BODY>");
         /* Response Buffer Write */
         AV21response.AddString("<TABLE border=0>");
         /* Response Buffer Write */
         AV21response.AddString("<TR>");
         /* Response Buffer Write */
         AV21response.AddString("<TD COLSPAN=\"20\" ALIGN=\"center\"><h1>LISTADO DOCUMENTOS</h1></TD>");
         /* Response Buffer Write */
         AV21response.AddString("</TR>");
         /* Response Buffer Write */
         AV21response.AddString("</TABLE>");
         /* Response Buffer Write */
         AV21response.AddString("<TABLE border=0>");
         /* Response Buffer Write */
         AV21response.AddString("<TR>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"right\">Sistema</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"Left\">"+HttpUtility.HtmlEncode( StringUtil.Trim( AV16InvoiceTypeFiltroTit))+"</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD></TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"right\">Documento</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"Left\">"+StringUtil.Trim( AV41paso)+"</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD></TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"right\">Folio Desde</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"Left\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV45Folio), 10, 0))+"</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD></TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"right\">Receptor</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"Left\">"+HttpUtility.HtmlEncode( StringUtil.Trim( AV44RutRecep))+"</TD>");
         /* Response Buffer Write */
         AV21response.AddString("</TR>");
         /* Response Buffer Write */
         AV21response.AddString("<TR>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"right\">Desde</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"Left\">"+context.localUtil.DToC( AV12Fecha, 2, "/")+"</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD></TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"right\">Hasta</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"Left\">"+context.localUtil.DToC( AV14FechaTer, 2, "/")+"</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD></TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"right\">Folio Hasta</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD align=\"Left\">"+StringUtil.Trim( StringUtil.Str( (decimal)(AV46vFolio), 10, 0))+"</TD>");
         /* Response Buffer Write */
         AV21response.AddString("</TR>");
         /* Response Buffer Write */
         AV21response.AddString("</TABLE>");
         /* Response Buffer Write */
         AV21response.AddString("<TABLE border=1>");
         /* Response Buffer Write */
         AV21response.AddString("<TR>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Folio</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Sistema</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>DTE</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Tipo</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>RUT</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Emisor</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Tracking</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Pacioli</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Signature</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Fecha Emisión</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Neto</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Exento</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Iva</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Total</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Ref Tipo</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Ref Folio</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7>Ref Fecha</TD>");
         /* Response Buffer Write */
         AV21response.AddString("<TD BGCOLOR=99CFF7><TABLE border=1><TR><TD BGCOLOR=99CFF7>Codigo</TD><TD BGCOLOR=99CFF7>Descripcion</TD><TD BGCOLOR=99CFF7>Descripcion Adicional</TD></TR></table></TD>");
         /* Response Buffer Write */
         AV21response.AddString("</TR>");
         // Before cursor 0 runs, dynParam hands it the current filter values together with the
         // record fields. The entries are positional, so their order in the object list and in the
         // int array must stay in step.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A14TipoDTE ,
                                              AV30TipoDTE ,
                                              AV14FechaTer ,
                                              AV46vFolio ,
                                              AV44RutRecep ,
                                              A16FchEmis ,
                                              A15Folio ,
                                              A31RutRecep ,
                                              AV45Folio ,
                                              A69SiiUsrDealer ,
                                              AV29tbcountry ,
                                              AV12Fecha ,
                                              A1tbCountry } ,
                                              new int[]{
                                              2, 2, 8, 4, 8, 10, 4, 10, 4, 10, 8
                                              }
         });
         // Turns the receiver filter into a pattern. Trailing spaces are removed and the value is
         // right-padded with % to 12 characters, so 12345 becomes 12345%%%%%%% and an empty filter
         // becomes twelve % signs. This value, not AV44RutRecep, is the seventh cursor argument.
         lV44RutRecep = StringUtil.PadR( StringUtil.RTrim( AV44RutRecep), 12, "%");
         /* Using cursor P001U2 */
         pr_default.execute(0, new Object[] {AV29tbcountry, AV12Fecha, AV45Folio, AV30TipoDTE, AV14FechaTer, AV46vFolio, lV44RutRecep});
         // Cursor 0 is read row by row until getStatus reports 101. Each pass copies buffer slot
         // [0], which the provider fills, into the A fields, and readNext(0) at the bottom
         // advances whether or not the row was printed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P001U2_A1tbCountry[0] ;
            A15Folio = P001U2_A15Folio[0] ;
            A14TipoDTE = P001U2_A14TipoDTE[0] ;
            A69SiiUsrDealer = P001U2_A69SiiUsrDealer[0] ;
            // The n-prefixed flags are copied along with their columns, but nothing in this method
            // reads them.
            n69SiiUsrDealer = P001U2_n69SiiUsrDealer[0] ;
            A31RutRecep = P001U2_A31RutRecep[0] ;
            n31RutRecep = P001U2_n31RutRecep[0] ;
            A16FchEmis = P001U2_A16FchEmis[0] ;
            n16FchEmis = P001U2_n16FchEmis[0] ;
            A21RutEmisor = P001U2_A21RutEmisor[0] ;
            n21RutEmisor = P001U2_n21RutEmisor[0] ;
            A22RznSocEmis = P001U2_A22RznSocEmis[0] ;
            n22RznSocEmis = P001U2_n22RznSocEmis[0] ;
            A67SiiEstado = P001U2_A67SiiEstado[0] ;
            n67SiiEstado = P001U2_n67SiiEstado[0] ;
            A596SiiCode = P001U2_A596SiiCode[0] ;
            n596SiiCode = P001U2_n596SiiCode[0] ;
            A610SiiCodeSignature = P001U2_A610SiiCodeSignature[0] ;
            n610SiiCodeSignature = P001U2_n610SiiCodeSignature[0] ;
            A43MntNeto = P001U2_A43MntNeto[0] ;
            n43MntNeto = P001U2_n43MntNeto[0] ;
            A44MntExe = P001U2_A44MntExe[0] ;
            n44MntExe = P001U2_n44MntExe[0] ;
            A46IVA = P001U2_A46IVA[0] ;
            n46IVA = P001U2_n46IVA[0] ;
            A47MntTotal = P001U2_A47MntTotal[0] ;
            n47MntTotal = P001U2_n47MntTotal[0] ;
            // The system description and id are reset for each row. A document with no matching
            // range therefore prints an empty Sistema cell and never matches a non-blank
            // SistemaIDp.
            AV42SistemaDescripcion = "";
            AV27sistemaid = "";
            AV17itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
            // The scan is 1-based, covers every range and has no early exit, so when several
            // ranges match, the last one wins. For example, a type-33 range of 100..200 matches
            // folios 150 and 200, because both ends are inclusive, but not folio 201.
            AV50GXV1 = 1;
            while ( AV50GXV1 <= AV25sdtFolios.Count )
            {
               AV17itemFolios = ((SdtSDTFolios_SDTFoliosItem)AV25sdtFolios.Item(AV50GXV1));
               if ( ( AV17itemFolios.gxTpr_Invoicesiglasii == (int)(A14TipoDTE) ) && ( AV17itemFolios.gxTpr_Folioinicial <= A15Folio ) && ( AV17itemFolios.gxTpr_Foliofinal >= A15Folio ) )
               {
                  AV42SistemaDescripcion = AV17itemFolios.gxTpr_Sistemadescripcion;
                  AV27sistemaid = AV17itemFolios.gxTpr_Sistemaid;
               }
               AV50GXV1 = (int)(AV50GXV1+1);
            }
            // AV40puede becomes 1 when the row may be printed. That is always the case with a
            // blank SistemaIDp; otherwise the matched system id must equal SistemaIDp exactly
            // under StrCmp.
            AV40puede = 0;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28SistemaIDp)) )
            {
               AV40puede = 1;
            }
            else
            {
               if ( StringUtil.StrCmp(AV27sistemaid, AV28SistemaIDp) == 0 )
               {
                  AV40puede = 1;
               }
            }
            if ( AV40puede == 1 )
            {
               /* Response Buffer Write */
               AV21response.AddString("<TR>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(StringUtil.Str( (decimal)(A15Folio), 10, 0));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( AV42SistemaDescripcion)));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(StringUtil.Str( (decimal)(A14TipoDTE), 3, 0));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               // Tipo column label. Codes other than 39, 33, 34, 52, 56 and 61 leave the cell
               // empty. The labels here use longer forms, such as Guia de Despacho, than the
               // header labels do.
               if ( A14TipoDTE == 39 )
               {
                  /* Response Buffer Write */
                  AV21response.AddString("Boleta");
               }
               else
               {
                  if ( A14TipoDTE == 33 )
                  {
                     /* Response Buffer Write */
                     AV21response.AddString("Factura Afecta");
                  }
                  else
                  {
                     if ( A14TipoDTE == 34 )
                     {
                        /* Response Buffer Write */
                        AV21response.AddString("Factura Exenta");
                     }
                     else
                     {
                        if ( A14TipoDTE == 52 )
                        {
                           /* Response Buffer Write */
                           AV21response.AddString("Guia de Despacho");
                        }
                        else
                        {
                           if ( A14TipoDTE == 56 )
                           {
                              /* Response Buffer Write */
                              AV21response.AddString("Nota de Debito");
                           }
                           else
                           {
                              if ( A14TipoDTE == 61 )
                              {
                                 /* Response Buffer Write */
                                 AV21response.AddString("Nota de Credito");
                              }
                           }
                        }
                     }
                  }
               }
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A21RutEmisor)));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A22RznSocEmis)));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               // Tracking column. Each listed two-letter SiiEstado code maps to a label; any other
               // code, or an empty value, leaves the cell empty.
               if ( StringUtil.StrCmp(A67SiiEstado, "DI") == 0 )
               {
                  /* Response Buffer Write */
                  AV21response.AddString("Digitada");
               }
               else
               {
                  if ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 )
                  {
                     /* Response Buffer Write */
                     AV21response.AddString("Ingresada");
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 )
                     {
                        /* Response Buffer Write */
                        AV21response.AddString("Enviada a SII");
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(A67SiiEstado, "EM") == 0 )
                        {
                           /* Response Buffer Write */
                           AV21response.AddString("Emitida");
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(A67SiiEstado, "AN") == 0 )
                           {
                              /* Response Buffer Write */
                              AV21response.AddString("Anulada");
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(A67SiiEstado, "ER") == 0 )
                              {
                                 /* Response Buffer Write */
                                 AV21response.AddString("Error SII");
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(A67SiiEstado, "PS") == 0 )
                                 {
                                    /* Response Buffer Write */
                                    AV21response.AddString("Primer Envio a Sii");
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(A67SiiEstado, "AU") == 0 )
                                    {
                                       /* Response Buffer Write */
                                       AV21response.AddString("Sii Finalizado");
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               // Pacioli column. SiiCode values 0, 4, 5 and 6 have labels, and any other value
               // gives an empty cell.
               if ( A596SiiCode == 0 )
               {
                  /* Response Buffer Write */
                  AV21response.AddString("Sin Info");
               }
               else
               {
                  if ( A596SiiCode == 4 )
                  {
                     /* Response Buffer Write */
                     AV21response.AddString("Autorizada");
                  }
                  else
                  {
                     if ( A596SiiCode == 5 )
                     {
                        /* Response Buffer Write */
                        AV21response.AddString("No Recibida");
                     }
                     else
                     {
                        if ( A596SiiCode == 6 )
                        {
                           /* Response Buffer Write */
                           AV21response.AddString("Rechazada");
                        }
                     }
                  }
               }
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               // The Signature column uses the same codes as Pacioli, except that 5 reads Aut con
               // Reparos instead of No Recibida.
               if ( A610SiiCodeSignature == 0 )
               {
                  /* Response Buffer Write */
                  AV21response.AddString("Sin Info");
               }
               else
               {
                  if ( A610SiiCodeSignature == 4 )
                  {
                     /* Response Buffer Write */
                     AV21response.AddString("Autorizada");
                  }
                  else
                  {
                     if ( A610SiiCodeSignature == 5 )
                     {
                        /* Response Buffer Write */
                        AV21response.AddString("Aut con Reparos");
                     }
                     else
                     {
                        if ( A610SiiCodeSignature == 6 )
                        {
                           /* Response Buffer Write */
                           AV21response.AddString("Rechazada");
                        }
                     }
                  }
               }
               // Type 61 amounts get a leading minus sign, so a MntTotal of 11900 prints -11900.
               // Other types print the number exactly as Str formats it.
               if ( A14TipoDTE == 61 )
               {
                  AV43signo = "-";
               }
               else
               {
                  AV43signo = "";
               }
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(StringUtil.Trim( context.localUtil.DToC( A16FchEmis, 2, "/")));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(AV43signo+StringUtil.Trim( StringUtil.Str( (decimal)(A43MntNeto), 18, 0)));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(AV43signo+StringUtil.Trim( StringUtil.Str( (decimal)(A44MntExe), 18, 0)));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(AV43signo+StringUtil.Trim( StringUtil.Str( (decimal)(A46IVA), 18, 0)));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               /* Response Buffer Write */
               AV21response.AddString("<TD valign=\"Top\">");
               /* Response Buffer Write */
               AV21response.AddString(AV43signo+StringUtil.Trim( StringUtil.Str( (decimal)(A47MntTotal), 18, 0)));
               /* Response Buffer Write */
               AV21response.AddString("</TD>");
               // Types 56 and 61 fill the three Ref columns from cursor 1, keyed on country, type
               // and folio, and write an item table with one empty row. Other types leave the Ref
               // cells empty and list their items from cursor 2.
               if ( ( A14TipoDTE == 56 ) || ( A14TipoDTE == 61 ) )
               {
                  /* Using cursor P001U3 */
                  pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
                  // Only the first reference row is written, because the break leaves the loop
                  // after one pass. If cursor 1 returns no row, none of the three Ref cells and no
                  // item cell is written for this document.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A61TpoDocRef = P001U3_A61TpoDocRef[0] ;
                     A341FechaRef = P001U3_A341FechaRef[0] ;
                     n341FechaRef = P001U3_n341FechaRef[0] ;
                     A62FolioRef = P001U3_A62FolioRef[0] ;
                     A63FchRef = P001U3_A63FchRef[0] ;
                     n63FchRef = P001U3_n63FchRef[0] ;
                     /* Response Buffer Write */
                     AV21response.AddString("<TD valign=\"Top\">"+StringUtil.Trim( StringUtil.Str( (decimal)(A61TpoDocRef), 3, 0))+"</TD>");
                     /* Response Buffer Write */
                     AV21response.AddString("<TD valign=\"Top\">"+HttpUtility.HtmlEncode( StringUtil.Trim( A62FolioRef))+"</TD>");
                     /* Response Buffer Write */
                     AV21response.AddString("<TD valign=\"Top\">"+context.localUtil.DToC( A63FchRef, 2, "/")+"</TD>");
                     /* Response Buffer Write */
                     AV21response.AddString("<TD valign=\"Top\"><TABLE border=1><TR><TD></TD><TD></TD><TD></TD></TR></TABLE></TD>");
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  // Cursor 1 is closed after every document of these types, so it can be executed
                  // again for the next one.
                  pr_default.close(1);
               }
               else
               {
                  /* Response Buffer Write */
                  AV21response.AddString("<TD valign=\"Top\"></TD>");
                  /* Response Buffer Write */
                  AV21response.AddString("<TD valign=\"Top\"></TD>");
                  /* Response Buffer Write */
                  AV21response.AddString("<TD valign=\"Top\"></TD>");
                  /* Response Buffer Write */
                  AV21response.AddString("<TD><TABLE border=1>");
                  /* Using cursor P001U4 */
                  pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
                  // Each item of the document becomes a row of the nested table. With no items,
                  // the nested table is still written, empty, because its opening and closing tags
                  // sit outside this loop.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A48NmbItem = P001U4_A48NmbItem[0] ;
                     A49DscItem = P001U4_A49DscItem[0] ;
                     n49DscItem = P001U4_n49DscItem[0] ;
                     A821DscItemAdic = P001U4_A821DscItemAdic[0] ;
                     n821DscItemAdic = P001U4_n821DscItemAdic[0] ;
                     // NmbOrden is loaded but not printed.
                     A584NmbOrden = P001U4_A584NmbOrden[0] ;
                     /* Response Buffer Write */
                     AV21response.AddString("<TR>");
                     /* Response Buffer Write */
                     AV21response.AddString("<TD valign=\"Top\">");
                     /* Response Buffer Write */
                     AV21response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A48NmbItem)));
                     /* Response Buffer Write */
                     AV21response.AddString("</TD>");
                     /* Response Buffer Write */
                     AV21response.AddString("<TD valign=\"Top\">");
                     /* Response Buffer Write */
                     AV21response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A49DscItem)));
                     /* Response Buffer Write */
                     AV21response.AddString("</TD>");
                     /* Response Buffer Write */
                     AV21response.AddString("<TD valign=\"Top\">");
                     /* Response Buffer Write */
                     AV21response.AddString(HttpUtility.HtmlEncode( StringUtil.Trim( A821DscItemAdic)));
                     /* Response Buffer Write */
                     AV21response.AddString("</TD>");
                     /* Response Buffer Write */
                     AV21response.AddString("</TR>");
                     pr_default.readNext(2);
                  }
                  // Cursor 2 is closed for each document, so it can be executed again with the
                  // next document's key.
                  pr_default.close(2);
                  /* Response Buffer Write */
                  AV21response.AddString("</TABLE></TD>");
               }
               /* Response Buffer Write */
               AV21response.AddString("</TR>");
            }
            // This advance sits outside the print branch, so rows filtered out by system are
            // skipped without leaving the loop.
            pr_default.readNext(0);
         }
         // The main cursor is closed after the loop reaches status 101, and then the results table
         // and the document are closed.
         pr_default.close(0);
         /* Response Buffer Write */
         AV21response.AddString("</TABLE>");
         /* Response Buffer Write */
         AV21response.AddString("</BODY>");
         /* Response Buffer Write */
         AV21response.AddString("</HTML>");
         // A redirect recorded on the context is carried out, and wjLoc is then cleared.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         // cleanup runs here as well, so the report closes its own resources on every path that
         // reaches executePrivate.
         cleanup();
      }

      /// <summary>
      /// Releases resources in order: open cursors, then the base cleanup, then the connections
      /// (only when this instance owns its context through IsMain), then ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all working state and builds the response writer and the cursor provider. The
      /// one-element buffer arrays must exist before pr_default is created, because the provider
      /// receives those array objects and fills slot [0] of each on every fetch. Each group in the
      /// array passed to it belongs to one cursor, in the order 0, 1, 2.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         // Collection that dpfoliosall fills in executePrivate. The item type name SDTFoliosItem
         // and the name Finanzas are passed to the collection as they stand.
         AV25sdtFolios = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas");
         AV41paso = "";
         AV16InvoiceTypeFiltroTit = "";
         // Response writer to which executePrivate appends every header and HTML fragment.
         AV21response = new GxHttpResponse( context);
         AV15FileName = "";
         scmdbuf = "";
         lV44RutRecep = "";
         A16FchEmis = DateTime.MinValue;
         A31RutRecep = "";
         A69SiiUsrDealer = "";
         A1tbCountry = "";
         P001U2_A1tbCountry = new string[] {""} ;
         P001U2_A15Folio = new long[1] ;
         P001U2_A14TipoDTE = new short[1] ;
         P001U2_A69SiiUsrDealer = new string[] {""} ;
         P001U2_n69SiiUsrDealer = new bool[] {false} ;
         P001U2_A31RutRecep = new string[] {""} ;
         P001U2_n31RutRecep = new bool[] {false} ;
         P001U2_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         P001U2_n16FchEmis = new bool[] {false} ;
         P001U2_A21RutEmisor = new string[] {""} ;
         P001U2_n21RutEmisor = new bool[] {false} ;
         P001U2_A22RznSocEmis = new string[] {""} ;
         P001U2_n22RznSocEmis = new bool[] {false} ;
         P001U2_A67SiiEstado = new string[] {""} ;
         P001U2_n67SiiEstado = new bool[] {false} ;
         P001U2_A596SiiCode = new short[1] ;
         P001U2_n596SiiCode = new bool[] {false} ;
         P001U2_A610SiiCodeSignature = new short[1] ;
         P001U2_n610SiiCodeSignature = new bool[] {false} ;
         P001U2_A43MntNeto = new long[1] ;
         P001U2_n43MntNeto = new bool[] {false} ;
         P001U2_A44MntExe = new long[1] ;
         P001U2_n44MntExe = new bool[] {false} ;
         P001U2_A46IVA = new long[1] ;
         P001U2_n46IVA = new bool[] {false} ;
         P001U2_A47MntTotal = new long[1] ;
         P001U2_n47MntTotal = new bool[] {false} ;
         A21RutEmisor = "";
         A22RznSocEmis = "";
         A67SiiEstado = "";
         AV42SistemaDescripcion = "";
         AV27sistemaid = "";
         AV17itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
         AV43signo = "";
         P001U3_A1tbCountry = new string[] {""} ;
         P001U3_A14TipoDTE = new short[1] ;
         P001U3_A15Folio = new long[1] ;
         P001U3_A61TpoDocRef = new short[1] ;
         P001U3_A341FechaRef = new DateTime[] {DateTime.MinValue} ;
         P001U3_n341FechaRef = new bool[] {false} ;
         P001U3_A62FolioRef = new string[] {""} ;
         P001U3_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         P001U3_n63FchRef = new bool[] {false} ;
         A341FechaRef = DateTime.MinValue;
         A62FolioRef = "";
         A63FchRef = DateTime.MinValue;
         P001U4_A1tbCountry = new string[] {""} ;
         P001U4_A14TipoDTE = new short[1] ;
         P001U4_A15Folio = new long[1] ;
         P001U4_A48NmbItem = new string[] {""} ;
         P001U4_A49DscItem = new string[] {""} ;
         P001U4_n49DscItem = new bool[] {false} ;
         P001U4_A821DscItemAdic = new string[] {""} ;
         P001U4_n821DscItemAdic = new bool[] {false} ;
         P001U4_A584NmbOrden = new short[1] ;
         A48NmbItem = "";
         A49DscItem = "";
         A821DscItemAdic = "";
         // The provider binds aexceldoctos__default to the buffer groups. The A fields above are
         // read from these arrays after each fetch, so replacing an array later would cut that
         // link.
         pr_default = new DataStoreProvider(context, new aexceldoctos__default(),
            new Object[][] {
                new Object[] {
               P001U2_A1tbCountry, P001U2_A15Folio, P001U2_A14TipoDTE, P001U2_A69SiiUsrDealer, P001U2_n69SiiUsrDealer, P001U2_A31RutRecep, P001U2_n31RutRecep, P001U2_A16FchEmis, P001U2_n16FchEmis, P001U2_A21RutEmisor,
               P001U2_n21RutEmisor, P001U2_A22RznSocEmis, P001U2_n22RznSocEmis, P001U2_A67SiiEstado, P001U2_n67SiiEstado, P001U2_A596SiiCode, P001U2_n596SiiCode, P001U2_A610SiiCodeSignature, P001U2_n610SiiCodeSignature, P001U2_A43MntNeto,
               P001U2_n43MntNeto, P001U2_A44MntExe, P001U2_n44MntExe, P001U2_A46IVA, P001U2_n46IVA, P001U2_A47MntTotal, P001U2_n47MntTotal
               }
               , new Object[] {
               P001U3_A1tbCountry, P001U3_A14TipoDTE, P001U3_A15Folio, P001U3_A61TpoDocRef, P001U3_A341FechaRef, P001U3_n341FechaRef, P001U3_A62FolioRef, P001U3_A63FchRef, P001U3_n63FchRef
               }
               , new Object[] {
               P001U4_A1tbCountry, P001U4_A14TipoDTE, P001U4_A15Folio, P001U4_A48NmbItem, P001U4_A49DscItem, P001U4_n49DscItem, P001U4_A821DscItemAdic, P001U4_n821DscItemAdic, P001U4_A584NmbOrden
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the result of SetCookie; it is stored and not read again.
      /// </summary>
      private short gxcookieaux ;
      /// <summary>
      /// Tested in webExecute; while it is 0, the request parameters are read.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Requested document type. It selects the header label and is passed to the document cursor.
      /// </summary>
      private short AV30TipoDTE ;
      private short GxWebError ;
      private short A14TipoDTE ;
      private short A596SiiCode ;
      private short A610SiiCodeSignature ;
      /// <summary>
      /// Row gate: 1 when the current document passes the system filter, 0 otherwise. It is reset
      /// for each row.
      /// </summary>
      private short AV40puede ;
      private short A61TpoDocRef ;
      private short A584NmbOrden ;
      /// <summary>
      /// 1-based index used to scan AV25sdtFolios for each document row.
      /// </summary>
      private int AV50GXV1 ;
      private long AV45Folio ;
      private long AV46vFolio ;
      private long A15Folio ;
      private long A43MntNeto ;
      private long A44MntExe ;
      private long A46IVA ;
      private long A47MntTotal ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie in webExecute.
      /// </summary>
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV29tbcountry ;
      private string AV28SistemaIDp ;
      private string AV44RutRecep ;
      private string AV41paso ;
      private string AV16InvoiceTypeFiltroTit ;
      private string AV15FileName ;
      private string scmdbuf ;
      /// <summary>
      /// Padded receiver pattern built in executePrivate and sent to cursor 0 in place of the raw
      /// filter.
      /// </summary>
      private string lV44RutRecep ;
      private string A31RutRecep ;
      private string A69SiiUsrDealer ;
      private string A1tbCountry ;
      private string A21RutEmisor ;
      private string A22RznSocEmis ;
      private string A67SiiEstado ;
      /// <summary>
      /// Emission status code, mapped to a label in the Tracking column.
      /// </summary>
      private string AV42SistemaDescripcion ;
      /// <summary>
      /// System id of the last folio range that matched the current document, or empty when none
      /// matched.
      /// </summary>
      private string AV27sistemaid ;
      /// <summary>
      /// Prefix for the four amount cells: "-" for type 61, empty otherwise.
      /// </summary>
      private string AV43signo ;
      private string A62FolioRef ;
      private string A48NmbItem ;
      private string A49DscItem ;
      private DateTime AV12Fecha ;
      private DateTime AV14FechaTer ;
      private DateTime A16FchEmis ;
      private DateTime A341FechaRef ;
      private DateTime A63FchRef ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n69SiiUsrDealer ;
      private bool n31RutRecep ;
      private bool n16FchEmis ;
      private bool n21RutEmisor ;
      private bool n22RznSocEmis ;
      private bool n67SiiEstado ;
      private bool n596SiiCode ;
      private bool n610SiiCodeSignature ;
      private bool n43MntNeto ;
      private bool n44MntExe ;
      private bool n46IVA ;
      private bool n47MntTotal ;
      private bool n341FechaRef ;
      private bool n63FchRef ;
      private bool n49DscItem ;
      private bool n821DscItemAdic ;
      private string A821DscItemAdic ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private short aP1_TipoDTE ;
      private DateTime aP2_Fecha ;
      private DateTime aP3_FechaTer ;
      private string aP4_SistemaIDp ;
      private long aP5_Folio ;
      private long aP6_vFolio ;
      private string aP7_RutRecep ;
      /// <summary>
      /// Cursor provider created in initialize. Index 0 is the document list, index 1 the reference
      /// lookup and index 2 the item lines.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor 0. The provider fills slot [0] for each row, and
      /// executePrivate copies it into the matching A field.
      /// </summary>
      private string[] P001U2_A1tbCountry ;
      private long[] P001U2_A15Folio ;
      private short[] P001U2_A14TipoDTE ;
      private string[] P001U2_A69SiiUsrDealer ;
      private bool[] P001U2_n69SiiUsrDealer ;
      private string[] P001U2_A31RutRecep ;
      private bool[] P001U2_n31RutRecep ;
      private DateTime[] P001U2_A16FchEmis ;
      private bool[] P001U2_n16FchEmis ;
      private string[] P001U2_A21RutEmisor ;
      private bool[] P001U2_n21RutEmisor ;
      private string[] P001U2_A22RznSocEmis ;
      private bool[] P001U2_n22RznSocEmis ;
      private string[] P001U2_A67SiiEstado ;
      private bool[] P001U2_n67SiiEstado ;
      private short[] P001U2_A596SiiCode ;
      private bool[] P001U2_n596SiiCode ;
      private short[] P001U2_A610SiiCodeSignature ;
      private bool[] P001U2_n610SiiCodeSignature ;
      private long[] P001U2_A43MntNeto ;
      private bool[] P001U2_n43MntNeto ;
      private long[] P001U2_A44MntExe ;
      private bool[] P001U2_n44MntExe ;
      private long[] P001U2_A46IVA ;
      private bool[] P001U2_n46IVA ;
      private long[] P001U2_A47MntTotal ;
      private bool[] P001U2_n47MntTotal ;
      /// <summary>
      /// Buffers for cursor 1, which is read only for types 56 and 61.
      /// </summary>
      private string[] P001U3_A1tbCountry ;
      private short[] P001U3_A14TipoDTE ;
      private long[] P001U3_A15Folio ;
      private short[] P001U3_A61TpoDocRef ;
      private DateTime[] P001U3_A341FechaRef ;
      private bool[] P001U3_n341FechaRef ;
      private string[] P001U3_A62FolioRef ;
      private DateTime[] P001U3_A63FchRef ;
      private bool[] P001U3_n63FchRef ;
      /// <summary>
      /// Buffers for cursor 2, which is read for every printed document that is not of type 56 or
      /// 61.
      /// </summary>
      private string[] P001U4_A1tbCountry ;
      private short[] P001U4_A14TipoDTE ;
      private long[] P001U4_A15Folio ;
      private string[] P001U4_A48NmbItem ;
      private string[] P001U4_A49DscItem ;
      private bool[] P001U4_n49DscItem ;
      private string[] P001U4_A821DscItemAdic ;
      private bool[] P001U4_n821DscItemAdic ;
      private short[] P001U4_A584NmbOrden ;
      /// <summary>
      /// Response writer created in initialize; every header and HTML fragment goes through it.
      /// </summary>
      private GxHttpResponse AV21response ;
      /// <summary>
      /// Folio ranges loaded once per run and scanned for every document row.
      /// </summary>
      private GXBaseCollection<SdtSDTFolios_SDTFoliosItem> AV25sdtFolios ;
      /// <summary>
      /// Current range during the scan. It is reassigned for every item, not only for matching
      /// ones.
      /// </summary>
      private SdtSDTFolios_SDTFoliosItem AV17itemFolios ;
   }

}
