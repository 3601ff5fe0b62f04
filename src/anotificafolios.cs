/*
 * Sends one notice e-mail per system of a country, listing the folio ranges that cursor P00205
 * returns for it. executePrivate first reads a numeric setting (parameter code 1) and a mail
 * template (subject, body, footer for code 5). It then loops over the country's systems, building
 * an HTML body from the folio rows and adding recipients from P00206. It sends through
 * enviocorreoxml and runs statement P00207 only when the send returns no error. Every cursor
 * writes its current row into the one-element P0020x_ arrays bound in initialize, so initialize
 * must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class anotificafolios : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: it returns the procedure's exit code, or 1 after logging the
      /// exception to the event log and the console.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new anotificafolios().executeCmdLine(args);
         }
         catch ( System.Exception generatedExceptionVariable0 )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", generatedExceptionVariable0);
            Console.WriteLine( generatedExceptionVariable0.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Takes the first argument as the country code; with no arguments it passes an empty string,
      /// which executePrivate turns into "CL".
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string gxTpr_tbcountry;
         gxTpr_tbcountry = "";
         if (0 < args.Length)
         {
            gxTpr_tbcountry = args[0];
         }
         else
         {
            gxTpr_tbcountry = "";
         }
         execute(ref gxTpr_tbcountry);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Standalone constructor: it builds and owns a new context and loads its data stores.
      /// Setting IsMain makes cleanup close the connections at the end.
      /// </summary>
      public anotificafolios()
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex") ;
      }

      /// <summary>
      /// Embedded constructor: it shares the caller's context and leaves IsMain false, so cleanup
      /// commits but leaves the connections open for the caller.
      /// </summary>
      public anotificafolios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the procedure synchronously. The country is passed by ref because executePrivate can
      /// replace an empty value with "CL", and that value is copied back to the caller.
      /// </summary>
      public void execute( ref string aP0_tbcountry )
      {
         this.AV97tbcountry = aP0_tbcountry;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV97tbcountry;
      }

      /// <summary>
      /// Runs with the aP0_tbcountry field as the argument and returns the resulting country code.
      /// </summary>
      public string executeUdp( )
      {
         execute(ref aP0_tbcountry);
         return AV97tbcountry ;
      }

      /// <summary>
      /// Runs the procedure through Submit on a fresh instance. Its context takes the submit
      /// configuration from this one, and initialize is called before handing it over.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry )
      {
         anotificafolios objanotificafolios;
         objanotificafolios = new anotificafolios();
         objanotificafolios.AV97tbcountry = aP0_tbcountry;
         objanotificafolios.context.SetSubmitInitialConfig(context);
         objanotificafolios.initialize();
         Submit( executePrivateCatch, objanotificafolios);
         aP0_tbcountry=this.AV97tbcountry;
      }

      /// <summary>
      /// Wrapper for submitted runs: an exception is written to the event log and the console, not
      /// raised to the submitter.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((anotificafolios)stateInfo).executePrivate();
         }
         catch ( System.Exception generatedExceptionVariable1 )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", generatedExceptionVariable1);
            Console.WriteLine( generatedExceptionVariable1.ToString());
         }
      }

      /// <summary>
      /// Main logic; the order matters. The setting and the template must be loaded before the
      /// system loop uses them in the folio query and the mail text.
      /// </summary>
      void executePrivate( )
      {
         AV65ParCodigo = 1;
         // Template code 5 selects the subject, body and footer below. It is also passed to
         // enviocorreoxml.
         AV26CorreosCodigo = 5;
         // A blank or all-space country falls back to "CL". RTrim makes a value of only spaces
         // count as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV97tbcountry)) )
         {
            AV97tbcountry = "CL";
         }
         // Fallback value: if cursor 0 returns no row for this country and parameter code 1, it
         // stays in effect for the folio query and the status line.
         AV115ParVigFolios = 171;
         /* Using cursor P00202 */
         pr_default.execute(0, new Object[] {AV97tbcountry, AV65ParCodigo});
         // Only the first row is used: the loop breaks after one pass, so the last value read wins
         // and any further rows are never fetched.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2ParCodigo = P00202_A2ParCodigo[0];
            A1tbCountry = P00202_A1tbCountry[0];
            A617ParVigFolios = P00202_A617ParVigFolios[0];
            n617ParVigFolios = P00202_n617ParVigFolios[0];
            OV115ParVigFolios = AV115ParVigFolios ;
            AV115ParVigFolios = A617ParVigFolios ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Str pads the number to width 4; for example 171 is shown as " 171".
         context.StatusMessage( "&ParVigFolios "+StringUtil.Str( (decimal)(AV115ParVigFolios), 4, 0));
         /* Using cursor P00203 */
         pr_default.execute(1, new Object[] {AV97tbcountry, AV26CorreosCodigo});
         // Loads the template for code 5 from its first row only. If no row exists, subject, body
         // and footer stay empty strings from initialize, and mails go out with just the generated
         // lines.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A156CorreosCodigo = P00203_A156CorreosCodigo[0];
            A1tbCountry = P00203_A1tbCountry[0];
            A167CorreosAsunto = P00203_A167CorreosAsunto[0];
            n167CorreosAsunto = P00203_n167CorreosAsunto[0];
            A168CorreosBody = P00203_A168CorreosBody[0];
            n168CorreosBody = P00203_n168CorreosBody[0];
            A169CorreosPie = P00203_A169CorreosPie[0];
            n169CorreosPie = P00203_n169CorreosPie[0];
            AV24CorreosAsunto = A167CorreosAsunto;
            AV25CorreosBody = A168CorreosBody;
            AV27CorreosPie = A169CorreosPie;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         if ( GeneXus.Utils.DateTimeUtil.Dow( Gx_date) != 1 )
         {
            GeneXus.Utils.DateTimeUtil.Dow( Gx_date) ;
         }
         if ( true )
         {
            /* Using cursor P00204 */
            pr_default.execute(2, new Object[] {AV97tbcountry});
            // One pass per system of the country. Each pass rebuilds the message from scratch, so
            // recipients and text never carry over between systems.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A110SistemaID = P00204_A110SistemaID[0];
               A1tbCountry = P00204_A1tbCountry[0];
               A112SistemaDescripcion = P00204_A112SistemaDescripcion[0];
               n112SistemaDescripcion = P00204_n112SistemaDescripcion[0];
               context.StatusMessage( "Sistema "+StringUtil.Trim( A112SistemaDescripcion));
               AV56MailMsg.Clear();
               // Subject is the trimmed template subject, one space, then the trimmed system
               // description; for example "Aviso" and "Ventas" give "Aviso Ventas".
               AV56MailMsg.Subject = StringUtil.Trim( AV24CorreosAsunto)+" "+StringUtil.Trim( A112SistemaDescripcion);
               AV56MailMsg.HTMLText = AV25CorreosBody;
               // Flag for whether this system has at least one folio row. It gates both collecting
               // recipients and sending.
               AV114Existe = 0;
               /* Using cursor P00205 */
               pr_default.execute(3, new Object[] {A1tbCountry, A110SistemaID, AV115ParVigFolios, Gx_date});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A616FolioFechaAsignado = P00205_A616FolioFechaAsignado[0];
                  n616FolioFechaAsignado = P00205_n616FolioFechaAsignado[0];
                  A618FolioAviso = P00205_A618FolioAviso[0];
                  n618FolioAviso = P00205_n618FolioAviso[0];
                  A100FolioEstado = P00205_A100FolioEstado[0];
                  n100FolioEstado = P00205_n100FolioEstado[0];
                  A98FolioFinal = P00205_A98FolioFinal[0];
                  A141FolioInicial = P00205_A141FolioInicial[0];
                  A5InvoiceSiglaSII = P00205_A5InvoiceSiglaSII[0];
                  // FI is trimmed but FF is not, so the final folio keeps Str's padding to width
                  // 10 in the status line.
                  context.StatusMessage( "FI :"+StringUtil.Trim( StringUtil.Str( (decimal)(A141FolioInicial), 10, 0))+" FF:"+StringUtil.Str( (decimal)(A98FolioFinal), 10, 0));
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+"<br>";
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+"Sistema       : "+StringUtil.Trim( A112SistemaDescripcion)+"<br>";
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+"Folio Inicial : "+StringUtil.Str( (decimal)(A141FolioInicial), 10, 0)+"<br>";
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+"Folio Final   : "+StringUtil.Str( (decimal)(A98FolioFinal), 10, 0)+"<br>";
                  // The document type is shown with width 3. It is read as a short, so it appears
                  // as a number.
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+"Tipo          : "+StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0)+"<br>";
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+"Fecha Ingreso : "+context.localUtil.Format(A616FolioFechaAsignado, "99/99/9999")+"<BR>";
                  // The expiry shown in the mail is always six calendar months after the
                  // assignment date. It is computed here, not read from the row.
                  AV38fecha = DateTimeUtil.AddMth( A616FolioFechaAsignado, 6);
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+"Fecha Caducidad : "+context.localUtil.Format( AV38fecha, "99/99/9999")+"<BR>";
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+"<br>";
                  // Set on every row, so one matching folio range is enough to trigger the mail.
                  AV114Existe = 1;
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               if ( AV114Existe == 1 )
               {
                  /* Using cursor P00206 */
                  pr_default.execute(4, new Object[] {A1tbCountry, A110SistemaID});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A306SistemaMail = P00206_A306SistemaMail[0];
                     n306SistemaMail = P00206_n306SistemaMail[0];
                     A586SistemaTipo = P00206_A586SistemaTipo[0];
                     n586SistemaTipo = P00206_n586SistemaTipo[0];
                     A585SistemaLinea = P00206_A585SistemaLinea[0];
                     // Rows with a blank or whitespace-only address are skipped. The trimmed
                     // address is used as both address and display name.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A306SistemaMail)) )
                     {
                        AV57mailRecipient.Address = StringUtil.Trim( A306SistemaMail);
                        AV57mailRecipient.Name = StringUtil.Trim( A306SistemaMail);
                        // The type must match "TO", "CC" or "BCC" exactly; StrCmp is used, so
                        // other values, including lowercase or padded ones, add no recipient.
                        if ( StringUtil.StrCmp(A586SistemaTipo, "TO") == 0 )
                        {
                           AV56MailMsg.To.Add(AV57mailRecipient);
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(A586SistemaTipo, "CC") == 0 )
                           {
                              AV56MailMsg.CC.Add(AV57mailRecipient);
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(A586SistemaTipo, "BCC") == 0 )
                              {
                                 AV56MailMsg.BCC.Add(AV57mailRecipient);
                              }
                           }
                        }
                     }
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
                  // The footer is appended only once, after all folio lines, just before sending.
                  AV56MailMsg.HTMLText = AV56MailMsg.HTMLText+AV27CorreosPie;
                  // The country, template code, message and error are all passed by ref. An empty
                  // AV35error afterwards is treated as success by the check below.
                  new enviocorreoxml(context ).execute( ref  AV97tbcountry, ref  AV26CorreosCodigo, ref  AV56MailMsg, ref  AV35error) ;
                  // Clears the message once enviocorreoxml returns, so its recipients and text are
                  // not reused.
                  AV56MailMsg.Clear();
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35error)) )
                  {
                     // Marks the notice column as non-null before the statement below runs.
                     n618FolioAviso = false;
                     /* Using cursor P00207 */
                     pr_default.execute(5, new Object[] {A1tbCountry, A110SistemaID, AV115ParVigFolios, Gx_date});
                     // Closed at once because this statement has no result buffers bound in
                     // initialize.
                     pr_default.close(5);
                     // Flags the FoliosDocumentos table as changed in the default store's smart
                     // cache, so cached reads of it are refreshed.
                     dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
                  }
                  else
                  {
                     // A send failure is only reported as a status message. The loop continues
                     // with the next system and the run does not fail.
                     context.StatusMessage( AV35error);
                  }
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         cleanup();
      }

      /// <summary>
      /// Commits all changes from the run in one go under the name notificafolios, then ends the
      /// procedure. Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "notificafolios", pr_default);
         CloseOpenCursors();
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
      /// Resets state and binds the result buffers. Each inner array of the DataStoreProvider setup
      /// belongs to one cursor index, 0 to 5, and its buffers must follow that cursor's column
      /// order. The sixth entry is empty because that statement returns no columns.
      /// </summary>
      public override void initialize( )
      {
         // Same fallback as in executePrivate, so a fresh instance starts from this value before
         // cursor 0 runs.
         AV115ParVigFolios = 171;
         scmdbuf = "";
         P00202_A2ParCodigo = new short[1] ;
         P00202_A1tbCountry = new string[] {""} ;
         P00202_A617ParVigFolios = new short[1] ;
         P00202_n617ParVigFolios = new bool[] {false} ;
         A1tbCountry = "";
         P00203_A156CorreosCodigo = new short[1] ;
         P00203_A1tbCountry = new string[] {""} ;
         P00203_A167CorreosAsunto = new string[] {""} ;
         P00203_n167CorreosAsunto = new bool[] {false} ;
         P00203_A168CorreosBody = new string[] {""} ;
         P00203_n168CorreosBody = new bool[] {false} ;
         P00203_A169CorreosPie = new string[] {""} ;
         P00203_n169CorreosPie = new bool[] {false} ;
         A167CorreosAsunto = "";
         A168CorreosBody = "";
         A169CorreosPie = "";
         AV24CorreosAsunto = "";
         AV25CorreosBody = "";
         AV27CorreosPie = "";
         Gx_date = DateTime.MinValue;
         P00204_A110SistemaID = new string[] {""} ;
         P00204_A1tbCountry = new string[] {""} ;
         P00204_A112SistemaDescripcion = new string[] {""} ;
         P00204_n112SistemaDescripcion = new bool[] {false} ;
         A110SistemaID = "";
         A112SistemaDescripcion = "";
         AV56MailMsg = new GeneXus.Mail.GXMailMessage();
         P00205_A1tbCountry = new string[] {""} ;
         P00205_A110SistemaID = new string[] {""} ;
         P00205_A616FolioFechaAsignado = new DateTime[] {DateTime.MinValue} ;
         P00205_n616FolioFechaAsignado = new bool[] {false} ;
         P00205_A618FolioAviso = new short[1] ;
         P00205_n618FolioAviso = new bool[] {false} ;
         P00205_A100FolioEstado = new short[1] ;
         P00205_n100FolioEstado = new bool[] {false} ;
         P00205_A98FolioFinal = new long[1] ;
         P00205_A141FolioInicial = new long[1] ;
         P00205_A5InvoiceSiglaSII = new short[1] ;
         A616FolioFechaAsignado = DateTime.MinValue;
         AV38fecha = DateTime.MinValue;
         P00206_A1tbCountry = new string[] {""} ;
         P00206_A110SistemaID = new string[] {""} ;
         P00206_A306SistemaMail = new string[] {""} ;
         P00206_n306SistemaMail = new bool[] {false} ;
         P00206_A586SistemaTipo = new string[] {""} ;
         P00206_n586SistemaTipo = new bool[] {false} ;
         P00206_A585SistemaLinea = new short[1] ;
         A306SistemaMail = "";
         A586SistemaTipo = "";
         AV57mailRecipient = new GeneXus.Mail.GXMailRecipient();
         AV35error = "";
         pr_default = new DataStoreProvider(context, new anotificafolios__default(),
            new Object[][] {
                new Object[] {
               P00202_A2ParCodigo, P00202_A1tbCountry, P00202_A617ParVigFolios, P00202_n617ParVigFolios
               }
               , new Object[] {
               P00203_A156CorreosCodigo, P00203_A1tbCountry, P00203_A167CorreosAsunto, P00203_n167CorreosAsunto, P00203_A168CorreosBody, P00203_n168CorreosBody, P00203_A169CorreosPie, P00203_n169CorreosPie
               }
               , new Object[] {
               P00204_A110SistemaID, P00204_A1tbCountry, P00204_A112SistemaDescripcion, P00204_n112SistemaDescripcion
               }
               , new Object[] {
               P00205_A1tbCountry, P00205_A110SistemaID, P00205_A616FolioFechaAsignado, P00205_n616FolioFechaAsignado, P00205_A618FolioAviso, P00205_n618FolioAviso, P00205_A100FolioEstado, P00205_n100FolioEstado, P00205_A98FolioFinal, P00205_A141FolioInicial,
               P00205_A5InvoiceSiglaSII
               }
               , new Object[] {
               P00206_A1tbCountry, P00206_A110SistemaID, P00206_A306SistemaMail, P00206_n306SistemaMail, P00206_A586SistemaTipo, P00206_n586SistemaTipo, P00206_A585SistemaLinea
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Today's date from the context is used in the folio query, its later statement, and as
         // the base for status reporting.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV65ParCodigo ;
      private short AV26CorreosCodigo ;
      /// <summary>
      /// Number used as a query parameter for the folio ranges. It comes from parameter code 1 for
      /// the country, or 171 when no row is found.
      /// </summary>
      private short AV115ParVigFolios ;
      private short A2ParCodigo ;
      private short A617ParVigFolios ;
      private short OV115ParVigFolios ;
      private short A156CorreosCodigo ;
      /// <summary>
      /// 0 or 1 per system; 1 means cursor P00205 returned at least one row.
      /// </summary>
      private short AV114Existe ;
      private short A618FolioAviso ;
      private short A100FolioEstado ;
      private short A5InvoiceSiglaSII ;
      private short A585SistemaLinea ;
      private long A98FolioFinal ;
      private long A141FolioInicial ;
      private string AV97tbcountry ;
      private string scmdbuf ;
      private string A1tbCountry ;
      private string A167CorreosAsunto ;
      private string AV24CorreosAsunto ;
      private string A110SistemaID ;
      private string A112SistemaDescripcion ;
      private string A306SistemaMail ;
      private string A586SistemaTipo ;
      /// <summary>
      /// Today's date, set in initialize and passed to the folio query and its statement.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A616FolioFechaAsignado ;
      private DateTime AV38fecha ;
      private bool n617ParVigFolios ;
      private bool n167CorreosAsunto ;
      private bool n168CorreosBody ;
      private bool n169CorreosPie ;
      private bool n112SistemaDescripcion ;
      private bool n616FolioFechaAsignado ;
      private bool n618FolioAviso ;
      private bool n100FolioEstado ;
      private bool n306SistemaMail ;
      private bool n586SistemaTipo ;
      private string A168CorreosBody ;
      private string A169CorreosPie ;
      private string AV25CorreosBody ;
      private string AV27CorreosPie ;
      /// <summary>
      /// Output of enviocorreoxml; empty means the mail was sent and the folio statement may run.
      /// </summary>
      private string AV35error ;
      private GeneXus.Data.IGxDataStore dsAppBravarex ;
      private GeneXus.Data.IGxDataStore dsLanrabex ;
      private GeneXus.Data.IGxDataStore dsUserCore ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      /// <summary>
      /// Provider for all six cursors, created in initialize with the result buffers declared
      /// below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P00202_A2ParCodigo ;
      private string[] P00202_A1tbCountry ;
      private short[] P00202_A617ParVigFolios ;
      private bool[] P00202_n617ParVigFolios ;
      private short[] P00203_A156CorreosCodigo ;
      private string[] P00203_A1tbCountry ;
      private string[] P00203_A167CorreosAsunto ;
      private bool[] P00203_n167CorreosAsunto ;
      private string[] P00203_A168CorreosBody ;
      private bool[] P00203_n168CorreosBody ;
      private string[] P00203_A169CorreosPie ;
      private bool[] P00203_n169CorreosPie ;
      private string[] P00204_A110SistemaID ;
      private string[] P00204_A1tbCountry ;
      private string[] P00204_A112SistemaDescripcion ;
      private bool[] P00204_n112SistemaDescripcion ;
      private string[] P00205_A1tbCountry ;
      private string[] P00205_A110SistemaID ;
      /// <summary>
      /// Result buffer: each read of cursor 3 overwrites element 0 with the current row's value.
      /// </summary>
      private DateTime[] P00205_A616FolioFechaAsignado ;
      private bool[] P00205_n616FolioFechaAsignado ;
      private short[] P00205_A618FolioAviso ;
      private bool[] P00205_n618FolioAviso ;
      private short[] P00205_A100FolioEstado ;
      private bool[] P00205_n100FolioEstado ;
      private long[] P00205_A98FolioFinal ;
      private long[] P00205_A141FolioInicial ;
      private short[] P00205_A5InvoiceSiglaSII ;
      private string[] P00206_A1tbCountry ;
      private string[] P00206_A110SistemaID ;
      private string[] P00206_A306SistemaMail ;
      private bool[] P00206_n306SistemaMail ;
      private string[] P00206_A586SistemaTipo ;
      private bool[] P00206_n586SistemaTipo ;
      private short[] P00206_A585SistemaLinea ;
      /// <summary>
      /// Message reused for every system; it is cleared before building each system's mail and
      /// again after sending.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV56MailMsg ;
      /// <summary>
      /// Recipient filled from each address row before it is added to To, CC or BCC.
      /// </summary>
      private GeneXus.Mail.GXMailRecipient AV57mailRecipient ;
   }

}
