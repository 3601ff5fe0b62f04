/*
 * Streams a list of dispatch guides to the browser as an HTML table served with an Excel content
 * type. Callers start it in one of three ways: as a web request through webExecute, which reads
 * the parameters from the query, in-process through execute or executeUdp, or queued on a fresh
 * instance through executeSubmit. Each route stores the parameters in AV fields, calls initialize
 * to build the response object and the data provider, and then runs executePrivate. That method
 * reads guide rows through cursor 0, fills gaps from cursor 1, and gets each row's user name
 * through S111, which uses cursor 2 and shares state through instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the request parameters, the per-row column values and the cursor buffers as instance
   /// fields, so one instance serves one run and its methods talk to each other through those
   /// fields.
   /// </summary>
   public class aexcelguias : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      private short gxcookieaux ;
      public override void webExecute( )
      {
         context.SetDefaultTheme("Bravarex");
         initialize();
         // A new session cookie is issued only when the request has none or it is blank; either
         // way GXKey is then taken from the cookie.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", new DateTime(0), "", (int)(context.GetHttpSecure( ))) ;
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Parameters are read from the request only when none were supplied beforehand.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is the country code. When it equals "viewer", the other
            // parameters are not read and keep their default values.
            gxfirstwebparm = GetFirstPar( "tbcountry");
            toggleJsOutput = isJsOutputEnabled( );
            if ( ! entryPointCalled )
            {
               AV11tbcountry = (string)(gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV45TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
                  AV15Fecha = context.localUtil.ParseDateParm( GetPar( "Fecha"));
                  AV17FechaTer = context.localUtil.ParseDateParm( GetPar( "FechaTer"));
                  AV46usrCod = GetPar( "usrCod");
                  AV42UsrPerfil = (short)(NumberUtil.Val( GetPar( "UsrPerfil"), "."));
               }
            }
         }
         // The report is produced only when the request has raised no web error. cleanup runs in
         // either case.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// This constructor is for standalone use. It creates its own context and sets IsMain, so
      /// cleanup later closes that context's connections.
      /// </summary>
      public aexcelguias( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// This constructor is for calls from another program. It reuses the caller's context and
      /// leaves IsMain false, so cleanup does not close connections the caller still owns.
      /// </summary>
      public aexcelguias( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters are copied into fields before initialize runs. This is safe because
      /// initialize does not reset these six fields. initialize must still run before
      /// executePrivate, because it creates the response and pr_default. The values are copied back
      /// into the ref arguments afterwards.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_TipoDTE ,
                           ref DateTime aP2_Fecha ,
                           ref DateTime aP3_FechaTer ,
                           ref string aP4_usrCod ,
                           ref short aP5_UsrPerfil )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV45TipoDTE = aP1_TipoDTE;
         this.AV15Fecha = aP2_Fecha;
         this.AV17FechaTer = aP3_FechaTer;
         this.AV46usrCod = aP4_usrCod;
         this.AV42UsrPerfil = aP5_UsrPerfil;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_TipoDTE=this.AV45TipoDTE;
         aP2_Fecha=this.AV15Fecha;
         aP3_FechaTer=this.AV17FechaTer;
         aP4_usrCod=this.AV46usrCod;
         aP5_UsrPerfil=this.AV42UsrPerfil;
      }

      /// <summary>
      /// Runs execute and returns the profile value as the result instead of a ref argument.
      /// </summary>
      public short executeUdp( ref string aP0_tbcountry ,
                               ref short aP1_TipoDTE ,
                               ref DateTime aP2_Fecha ,
                               ref DateTime aP3_FechaTer ,
                               ref string aP4_usrCod )
      {
         execute(ref aP0_tbcountry, ref aP1_TipoDTE, ref aP2_Fecha, ref aP3_FechaTer, ref aP4_usrCod, ref aP5_UsrPerfil);
         return AV42UsrPerfil ;
      }

      /// <summary>
      /// Builds a separate instance, gives it the inputs and a context configured from this one,
      /// and initializes it. Submit then receives that instance as the state object passed to
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref short aP1_TipoDTE ,
                                 ref DateTime aP2_Fecha ,
                                 ref DateTime aP3_FechaTer ,
                                 ref string aP4_usrCod ,
                                 ref short aP5_UsrPerfil )
      {
         aexcelguias objaexcelguias;
         objaexcelguias = new aexcelguias();
         objaexcelguias.AV11tbcountry = aP0_tbcountry;
         objaexcelguias.AV45TipoDTE = aP1_TipoDTE;
         objaexcelguias.AV15Fecha = aP2_Fecha;
         objaexcelguias.AV17FechaTer = aP3_FechaTer;
         objaexcelguias.AV46usrCod = aP4_usrCod;
         objaexcelguias.AV42UsrPerfil = aP5_UsrPerfil;
         objaexcelguias.context.SetSubmitInitialConfig(context);
         objaexcelguias.initialize();
         Submit( executePrivateCatch,objaexcelguias);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_TipoDTE=this.AV45TipoDTE;
         aP2_Fecha=this.AV15Fecha;
         aP3_FechaTer=this.AV17FechaTer;
         aP4_usrCod=this.AV46usrCod;
         aP5_UsrPerfil=this.AV42UsrPerfil;
      }

      /// <summary>
      /// Unwraps the submitted instance and runs its report. Any exception is written to the event
      /// log under "Design" and then rethrown with its original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aexcelguias)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The title is fixed, so the "Tipo" row of the header always shows the same text whatever
         // TipoDTE was requested.
         AV47InvoiceTypeFiltroTit = "Guias de Despacho";
         // Response headers are added only for normal requests; Ajax requests get the body without
         // the Excel content type or file name.
         if ( ! context.isAjaxRequest( ) )
         {
            AV31response.AppendHeader("Content-Type", "application/vnd.ms-excel");
         }
         // The name uses a random number from 0 to 10000, rounded and left-padded with zeros to
         // five characters. For example, 0.04217 * 10000 = 421.7 rounds to 422, which gives
         // GuiasDespacho00422.xls.
         AV18FileName = "GuiasDespacho" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( NumberUtil.Round( (decimal)(NumberUtil.Random( )*10000), 0), 10, 0)), 5, "0") + ".xls";
         if ( ! context.isAjaxRequest( ) )
         {
            AV31response.AppendHeader("Content-Disposition", "inline;filename=" + StringUtil.Trim( AV18FileName));
         }
         // The output is plain HTML markup declared as UTF-8, which the spreadsheet application
         // opens as a worksheet.
         AV31response.AddString("<HTML>");
         AV31response.AddString("<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
         AV31response.AddString("</HEAD>");
         AV31response.AddString("<BODY>");
         AV31response.AddString("<TABLE border=0>");
         AV31response.AddString("<TR>");
         AV31response.AddString("<TD COLSPAN=\"10\" ALIGN=\"center\"><h1>LISTADO GUIAS</h1></TD>");
         AV31response.AddString("</TR>");
         AV31response.AddString("</TABLE>");
         AV31response.AddString("<TABLE border=0>");
         AV31response.AddString("<TR>");
         AV31response.AddString("<TD align=\"right\">Tipo</TD>");
         AV31response.AddString("<TD align=\"Left\">" + AV47InvoiceTypeFiltroTit + "</TD>");
         AV31response.AddString("</TR>");
         AV31response.AddString("<TR>");
         AV31response.AddString("<TD align=\"right\">Desde</TD>");
         // The header echoes the requested date range and, in a one-character cell, the numeric
         // profile.
         AV31response.AddString("<TD align=\"Left\">" + context.localUtil.DToC( AV15Fecha, 2, "/") + "</TD>");
         AV31response.AddString("<TD align=\"right\">Hasta</TD>");
         AV31response.AddString("<TD align=\"Left\">" + context.localUtil.DToC( AV17FechaTer, 2, "/") + "</TD>");
         AV31response.AddString("<TD align=\"Left\">" + StringUtil.Str( (decimal)(AV42UsrPerfil), 1, 0) + "</TD>");
         AV31response.AddString("</TR>");
         AV31response.AddString("</TABLE>");
         // The ten header cells here must stay in the same order as the ten cells written for each
         // row in the loop below.
         AV31response.AddString("<TABLE border=1>");
         AV31response.AddString("<TR>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Fecha</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Numero</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Chasis/1ra Linea</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Rut</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Cliente</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Direccion Dest</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Comuna Dest</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Total</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Estado</TD>");
         AV31response.AddString("<TD BGCOLOR=99CFF7>Nombre Usuario</TD>");
         AV31response.AddString("</TR>");
         /* Using cursor P000A2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV17FechaTer ,
                                              AV42UsrPerfil ,
                                              A16FchEmis ,
                                              A69SiiUsrDealer ,
                                              AV11tbcountry ,
                                              AV45TipoDTE ,
                                              AV15Fecha ,
                                              A1tbCountry ,
                                              A14TipoDTE } ,
                                              new int[]{
                                              8, 2, 8, 10, 10, 2, 8, 2
                                              }
         });
         // Cursor 0 is opened with country, DTE type and the two dates. The dynParam call just
         // before it gives the same filter values and the row's own columns, together with type
         // codes, for that cursor's dynamic conditions.
         pr_default.execute(0, new Object[] {AV11tbcountry, AV45TipoDTE, AV15Fecha, AV17FechaTer});
         // Rows are read until the provider reports status 101, meaning no row is left; readNext
         // at the end of the body advances to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch refreshes the one-element P000A2 buffers, so the current row's values are
            // copied into the A fields here. The n-prefixed flags are copied as well but are not
            // checked in this loop.
            A1tbCountry = P000A2_A1tbCountry[0];
            A14TipoDTE = P000A2_A14TipoDTE[0];
            A15Folio = P000A2_A15Folio[0];
            A69SiiUsrDealer = P000A2_A69SiiUsrDealer[0];
            n69SiiUsrDealer = P000A2_n69SiiUsrDealer[0];
            A16FchEmis = P000A2_A16FchEmis[0];
            n16FchEmis = P000A2_n16FchEmis[0];
            A466GuiaChasis = P000A2_A466GuiaChasis[0];
            n466GuiaChasis = P000A2_n466GuiaChasis[0];
            A31RutRecep = P000A2_A31RutRecep[0];
            n31RutRecep = P000A2_n31RutRecep[0];
            A32RznSocRecep = P000A2_A32RznSocRecep[0];
            n32RznSocRecep = P000A2_n32RznSocRecep[0];
            A463DirDest = P000A2_A463DirDest[0];
            n463DirDest = P000A2_n463DirDest[0];
            A464CmnaDest = P000A2_A464CmnaDest[0];
            n464CmnaDest = P000A2_n464CmnaDest[0];
            A47MntTotal = P000A2_A47MntTotal[0];
            n47MntTotal = P000A2_n47MntTotal[0];
            A67SiiEstado = P000A2_A67SiiEstado[0];
            n67SiiEstado = P000A2_n67SiiEstado[0];
            A68SiiUsrCross = P000A2_A68SiiUsrCross[0];
            n68SiiUsrCross = P000A2_n68SiiUsrCross[0];
            AV31response.AddString("<TR>");
            AV31response.AddString("<TD>");
            AV31response.AddString(context.localUtil.DToC( A16FchEmis, 2, "/"));
            AV31response.AddString("</TD>");
            AV31response.AddString("<TD>");
            AV31response.AddString(StringUtil.Str( (decimal)(A15Folio), 10, 0));
            AV31response.AddString("</TD>");
            AV31response.AddString("<TD>");
            // If the guide has no chassis text, the cell shows the description of the first item
            // row that cursor 1 returns for this country, type and folio. If there is no item row,
            // the cell stays empty.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A466GuiaChasis)) )
            {
               AV48DscItem = "";
               /* Using cursor P000A3 */
               pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A49DscItem = P000A3_A49DscItem[0];
                  n49DscItem = P000A3_n49DscItem[0];
                  A584NmbOrden = P000A3_A584NmbOrden[0];
                  A48NmbItem = P000A3_A48NmbItem[0];
                  AV48DscItem = A49DscItem;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Cursor 1 is closed on every row so it can be opened again for the next guide.
               pr_default.close(1);
               // Text columns are HTML-encoded so characters such as < or & in the data cannot
               // break the table markup.
               AV31response.AddString(System.Web.HttpUtility.HtmlEncode(AV48DscItem));
            }
            else
            {
               AV31response.AddString(System.Web.HttpUtility.HtmlEncode(A466GuiaChasis));
            }
            AV31response.AddString("</TD>");
            AV31response.AddString("<TD>");
            AV31response.AddString(System.Web.HttpUtility.HtmlEncode(A31RutRecep));
            AV31response.AddString("</TD>");
            AV31response.AddString("<TD>");
            AV31response.AddString(System.Web.HttpUtility.HtmlEncode(A32RznSocRecep));
            AV31response.AddString("</TD>");
            AV31response.AddString("<TD>");
            AV31response.AddString(System.Web.HttpUtility.HtmlEncode(A463DirDest));
            AV31response.AddString("</TD>");
            AV31response.AddString("<TD>");
            AV31response.AddString(System.Web.HttpUtility.HtmlEncode(A464CmnaDest));
            AV31response.AddString("</TD>");
            AV31response.AddString("<TD>");
            // The total has no decimals, so a stored amount of 125000 is written as 125000.
            AV31response.AddString(StringUtil.Str( (decimal)(A47MntTotal), 18, 0));
            AV31response.AddString("</TD>");
            AV31response.AddString("<TD>");
            // Two-letter status codes become readable labels. Any other code, or a blank one,
            // leaves the Estado cell empty but still closes it, so the columns stay aligned.
            if ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 )
            {
               AV31response.AddString("Ingresado");
            }
            else if ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 )
            {
               AV31response.AddString("Enviado a SII");
            }
            else if ( StringUtil.StrCmp(A67SiiEstado, "EM") == 0 )
            {
               AV31response.AddString("Emitido");
            }
            else if ( StringUtil.StrCmp(A67SiiEstado, "AN") == 0 )
            {
               AV31response.AddString("Anulado");
            }
            else if ( StringUtil.StrCmp(A67SiiEstado, "PS") == 0 )
            {
               AV31response.AddString("Primer Sii");
            }
            else if ( StringUtil.StrCmp(A67SiiEstado, "AU") == 0 )
            {
               AV31response.AddString("Autorizada");
            }
            AV31response.AddString("</TD>");
            // S111 reads the user code from AV50SiiUsrCross and writes the name to AV51usrName, so
            // this assignment must come before the call.
            AV50SiiUsrCross = A68SiiUsrCross;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            AV31response.AddString("<TD>");
            AV31response.AddString(System.Web.HttpUtility.HtmlEncode(AV51usrName));
            AV31response.AddString("</TD>");
            AV31response.AddString("</TR>");
            pr_default.readNext(0);
         }
         // Cursor 0 is closed after the last row, and then the table and document are closed.
         pr_default.close(0);
         AV31response.AddString("</TABLE>");
         AV31response.AddString("</BODY>");
         AV31response.AddString("</HTML>");
         // A pending redirect is sent to wjLoc, and the location is cleared afterwards.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Looks up the name of the user whose code matches AV50SiiUsrCross within the current
      /// country. It takes the first matching row from cursor 2 and leaves AV51usrName empty when
      /// nothing matches. returnInSub is reset on entry.
      /// </summary>
      protected void S111( )
      {
         /* 'USRNAME' Routine */
         returnInSub = false;
         AV51usrName = "";
         /* Using cursor P000A4 */
         pr_default.execute(2, new Object[] {AV11tbcountry, AV50SiiUsrCross});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A71UsrCod = P000A4_A71UsrCod[0];
            A1tbCountry = P000A4_A1tbCountry[0];
            A72UsrName = P000A4_A72UsrName[0];
            n72UsrName = P000A4_n72UsrName[0];
            // Only the first matching user is used; the loop stops after one pass.
            AV51usrName = A72UsrName;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Closes cursors and runs the base cleanup. It closes the context's connections only when
      /// this instance created its own context, and then ends through ExitApp.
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
      /// Resets the working fields, creates the response writer for this context, and allocates the
      /// one-element buffers that each cursor fills on every fetch.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV47InvoiceTypeFiltroTit = "";
         AV31response = new GxHttpResponse( context);
         AV18FileName = "";
         scmdbuf = "";
         A16FchEmis = DateTime.MinValue;
         A69SiiUsrDealer = "";
         A1tbCountry = "";
         P000A2_A1tbCountry = new string[] {""} ;
         P000A2_A14TipoDTE = new short[1] ;
         P000A2_A15Folio = new long[1] ;
         P000A2_A69SiiUsrDealer = new string[] {""} ;
         P000A2_n69SiiUsrDealer = new bool[] {false} ;
         P000A2_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         P000A2_n16FchEmis = new bool[] {false} ;
         P000A2_A466GuiaChasis = new string[] {""} ;
         P000A2_n466GuiaChasis = new bool[] {false} ;
         P000A2_A31RutRecep = new string[] {""} ;
         P000A2_n31RutRecep = new bool[] {false} ;
         P000A2_A32RznSocRecep = new string[] {""} ;
         P000A2_n32RznSocRecep = new bool[] {false} ;
         P000A2_A463DirDest = new string[] {""} ;
         P000A2_n463DirDest = new bool[] {false} ;
         P000A2_A464CmnaDest = new string[] {""} ;
         P000A2_n464CmnaDest = new bool[] {false} ;
         P000A2_A47MntTotal = new long[1] ;
         P000A2_n47MntTotal = new bool[] {false} ;
         P000A2_A67SiiEstado = new string[] {""} ;
         P000A2_n67SiiEstado = new bool[] {false} ;
         P000A2_A68SiiUsrCross = new string[] {""} ;
         P000A2_n68SiiUsrCross = new bool[] {false} ;
         A466GuiaChasis = "";
         A31RutRecep = "";
         A32RznSocRecep = "";
         A463DirDest = "";
         A464CmnaDest = "";
         A67SiiEstado = "";
         A68SiiUsrCross = "";
         AV48DscItem = "";
         P000A3_A1tbCountry = new string[] {""} ;
         P000A3_A14TipoDTE = new short[1] ;
         P000A3_A15Folio = new long[1] ;
         P000A3_A49DscItem = new string[] {""} ;
         P000A3_n49DscItem = new bool[] {false} ;
         P000A3_A584NmbOrden = new short[1] ;
         P000A3_A48NmbItem = new string[] {""} ;
         A49DscItem = "";
         A48NmbItem = "";
         AV50SiiUsrCross = "";
         AV51usrName = "";
         P000A4_A71UsrCod = new string[] {""} ;
         P000A4_A1tbCountry = new string[] {""} ;
         P000A4_A72UsrName = new string[] {""} ;
         P000A4_n72UsrName = new bool[] {false} ;
         A71UsrCod = "";
         A72UsrName = "";
         // Each inner array holds the buffers for one cursor in the index that execute uses: 0 for
         // the guide list, 1 for the item description, and 2 for the user name. Moving a group or
         // a buffer within a group changes which field receives which column.
         pr_default = new DataStoreProvider(context, new aexcelguias__default(),
            new Object[][]
            {
                new Object[] {
               P000A2_A1tbCountry, P000A2_A14TipoDTE, P000A2_A15Folio, P000A2_A69SiiUsrDealer, P000A2_n69SiiUsrDealer, P000A2_A16FchEmis, P000A2_n16FchEmis, P000A2_A466GuiaChasis, P000A2_n466GuiaChasis, P000A2_A31RutRecep,
               P000A2_n31RutRecep, P000A2_A32RznSocRecep, P000A2_n32RznSocRecep, P000A2_A463DirDest, P000A2_n463DirDest, P000A2_A464CmnaDest, P000A2_n464CmnaDest, P000A2_A47MntTotal, P000A2_n47MntTotal, P000A2_A67SiiEstado,
               P000A2_n67SiiEstado, P000A2_A68SiiUsrCross, P000A2_n68SiiUsrCross
               }
               , new Object[] {
               P000A3_A1tbCountry, P000A3_A14TipoDTE, P000A3_A15Folio, P000A3_A49DscItem, P000A3_n49DscItem, P000A3_A584NmbOrden, P000A3_A48NmbItem
               }
               , new Object[] {
               P000A4_A71UsrCod, P000A4_A1tbCountry, P000A4_A72UsrName, P000A4_n72UsrName
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Stays zero unless set elsewhere, and while it is zero webExecute reads its parameters from
      /// the request.
      /// </summary>
      private short nGotPars ;
      private short A14TipoDTE ;
      private short A584NmbOrden ;
      private long A15Folio ;
      private long A47MntTotal ;
      private short AV45TipoDTE ;
      private short AV42UsrPerfil ;
      /// <summary>
      /// Stays zero unless the web layer records an error; a nonzero value stops webExecute from
      /// producing the report.
      /// </summary>
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV11tbcountry ;
      private string AV46usrCod ;
      private string AV47InvoiceTypeFiltroTit ;
      private string AV18FileName ;
      private string scmdbuf ;
      private string A69SiiUsrDealer ;
      private string A1tbCountry ;
      private string A466GuiaChasis ;
      private string A31RutRecep ;
      private string A32RznSocRecep ;
      private string A463DirDest ;
      private string A464CmnaDest ;
      private string A67SiiEstado ;
      private string A68SiiUsrCross ;
      private string AV48DscItem ;
      private string A49DscItem ;
      private string A48NmbItem ;
      private string AV50SiiUsrCross ;
      private string AV51usrName ;
      private string A71UsrCod ;
      private string A72UsrName ;
      private DateTime AV15Fecha ;
      private DateTime AV17FechaTer ;
      private DateTime A16FchEmis ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool n69SiiUsrDealer ;
      private bool n16FchEmis ;
      private bool n466GuiaChasis ;
      private bool n31RutRecep ;
      private bool n32RznSocRecep ;
      private bool n463DirDest ;
      private bool n464CmnaDest ;
      private bool n47MntTotal ;
      private bool n67SiiEstado ;
      private bool n68SiiUsrCross ;
      private bool n49DscItem ;
      /// <summary>
      /// Reset by S111 and checked in executePrivate after each call. If it were set,
      /// executePrivate would close cursor 0 and stop.
      /// </summary>
      private bool returnInSub ;
      private bool n72UsrName ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private short aP1_TipoDTE ;
      private DateTime aP2_Fecha ;
      private DateTime aP3_FechaTer ;
      private string aP4_usrCod ;
      private short aP5_UsrPerfil ;
      /// <summary>
      /// The data provider built in initialize; cursors 0, 1 and 2 are all opened through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P000A2_A1tbCountry ;
      private short[] P000A2_A14TipoDTE ;
      private long[] P000A2_A15Folio ;
      private string[] P000A2_A69SiiUsrDealer ;
      private bool[] P000A2_n69SiiUsrDealer ;
      private DateTime[] P000A2_A16FchEmis ;
      private bool[] P000A2_n16FchEmis ;
      private string[] P000A2_A466GuiaChasis ;
      private bool[] P000A2_n466GuiaChasis ;
      private string[] P000A2_A31RutRecep ;
      private bool[] P000A2_n31RutRecep ;
      private string[] P000A2_A32RznSocRecep ;
      private bool[] P000A2_n32RznSocRecep ;
      private string[] P000A2_A463DirDest ;
      private bool[] P000A2_n463DirDest ;
      private string[] P000A2_A464CmnaDest ;
      private bool[] P000A2_n464CmnaDest ;
      private long[] P000A2_A47MntTotal ;
      private bool[] P000A2_n47MntTotal ;
      private string[] P000A2_A67SiiEstado ;
      private bool[] P000A2_n67SiiEstado ;
      private string[] P000A2_A68SiiUsrCross ;
      private bool[] P000A2_n68SiiUsrCross ;
      private string[] P000A3_A1tbCountry ;
      private short[] P000A3_A14TipoDTE ;
      private long[] P000A3_A15Folio ;
      private string[] P000A3_A49DscItem ;
      private bool[] P000A3_n49DscItem ;
      private short[] P000A3_A584NmbOrden ;
      private string[] P000A3_A48NmbItem ;
      private string[] P000A4_A71UsrCod ;
      private string[] P000A4_A1tbCountry ;
      private string[] P000A4_A72UsrName ;
      private bool[] P000A4_n72UsrName ;
      /// <summary>
      /// Receives every header and piece of markup in the report. initialize creates it again for
      /// each run.
      /// </summary>
      private GxHttpResponse AV31response ;
   }

}
