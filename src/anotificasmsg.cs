/*
 * Runs a notification batch for one country code, using "CL" when the code is blank. It first runs
 * statement 1 against each row of cursor 0, then loads the subject, body and footer of mail
 * template 4 for that country. For each system of the country it builds one message: recipients
 * from cursor 4 go to To, CC or BCC, and each notice row from cursor 5 adds an HTML block while
 * statement 6 raises that notice's counter. A message is sent through enviocorreoxml only when at
 * least one notice was added. initialize must run before executePrivate because it creates the
 * cursor provider and the buffers each fetch fills, and cleanup commits all changes once at the
 * end.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class anotificasmsg : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: it lets Config consume its own arguments, runs the batch
      /// standalone, and turns any exception into an event-log entry, console output and exit code
      /// 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new anotificasmsg().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      public int executeCmdLine( string[] args )
      {
         // The only argument read is the first one, the country code; with no arguments the code
         // stays empty and executePrivate later replaces it with "CL".
         String aP0_tbcountry = "" ;
         if ( 0 < args.Length )
         {
            aP0_tbcountry = (String) (args[0]);
         }
         else
         {
            aP0_tbcountry = "";
         }
         execute(ref aP0_tbcountry);
         // The process exit code comes from the runtime's ExitCode, not from any value computed
         // here.
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup also closes the connections.
      /// </summary>
      public anotificasmsg( )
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
      /// Constructor for calls from another program: it reuses the caller's context and leaves
      /// IsMain false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public anotificasmsg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call: it stores the country, initializes the buffers and provider, runs the
      /// batch and copies back the country, which may now be "CL" if the argument was blank.
      /// </summary>
      public void execute( ref String aP0_tbcountry )
      {
         this.AV97tbcountry = aP0_tbcountry;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV97tbcountry;
      }

      /// <summary>
      /// Runs execute with the aP0_tbcountry field as the argument and returns the resulting
      /// country code.
      /// </summary>
      public String executeUdp( )
      {
         execute(ref aP0_tbcountry);
         return AV97tbcountry ;
      }

      /// <summary>
      /// Runs the batch on a separate instance handed to Submit. The caller's submit configuration
      /// is copied into that instance's context first. The value copied back into the argument
      /// comes from this instance, not from the submitted one.
      /// </summary>
      public void executeSubmit( ref String aP0_tbcountry )
      {
         anotificasmsg objanotificasmsg;
         objanotificasmsg = new anotificasmsg();
         objanotificasmsg.AV97tbcountry = aP0_tbcountry;
         objanotificasmsg.context.SetSubmitInitialConfig(context);
         objanotificasmsg.initialize();
         Submit( executePrivateCatch,objanotificasmsg);
         aP0_tbcountry=this.AV97tbcountry;
      }

      /// <summary>
      /// Submit callback: it runs the batch on the instance passed as state and logs any exception
      /// to the event log and console instead of letting it escape.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((anotificasmsg)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         AV65ParCodigo = 4;
         AV26CorreosCodigo = 4;
         // A blank or all-space country is replaced by "CL", so every query below gets a non-empty
         // country.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV97tbcountry)) )
         {
            AV97tbcountry = "CL";
         }
         pr_default.execute(0);
         // Each cursor loop below runs until the cursor status becomes 101, which these loops
         // treat as having no more rows. The current row is read from index 0 of that cursor's
         // buffer arrays.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P001Z2_A1tbCountry[0];
            A14TipoDTE = P001Z2_A14TipoDTE[0];
            A15Folio = P001Z2_A15Folio[0];
            A67SiiEstado = P001Z2_A67SiiEstado[0];
            n67SiiEstado = P001Z2_n67SiiEstado[0];
            A596SiiCode = P001Z2_A596SiiCode[0];
            n596SiiCode = P001Z2_n596SiiCode[0];
            A613DTEAvisoCantidad = P001Z2_A613DTEAvisoCantidad[0];
            n613DTEAvisoCantidad = P001Z2_n613DTEAvisoCantidad[0];
            A615DTEAvisoTipo = P001Z2_A615DTEAvisoTipo[0];
            n615DTEAvisoTipo = P001Z2_n615DTEAvisoTipo[0];
            A611DTEAvisoID = P001Z2_A611DTEAvisoID[0];
            A67SiiEstado = P001Z2_A67SiiEstado[0];
            n67SiiEstado = P001Z2_n67SiiEstado[0];
            A596SiiCode = P001Z2_A596SiiCode[0];
            n596SiiCode = P001Z2_n596SiiCode[0];
            // Statement 1 is keyed by country, document type, folio and notice ID of the current
            // row. The DTEAvisos cache entry is then flagged as changed, so later reads go past
            // cached results.
            pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A611DTEAvisoID});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("DTEAvisos") ;
            /* End For Each Line */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Template lookup by country and code 4. Only the first matching row is used because of
         // the break. If nothing matches, subject, body and footer keep the empty strings set in
         // initialize.
         pr_default.execute(2, new Object[] {AV97tbcountry, AV26CorreosCodigo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A156CorreosCodigo = P001Z4_A156CorreosCodigo[0];
            A1tbCountry = P001Z4_A1tbCountry[0];
            A167CorreosAsunto = P001Z4_A167CorreosAsunto[0];
            n167CorreosAsunto = P001Z4_n167CorreosAsunto[0];
            A168CorreosBody = P001Z4_A168CorreosBody[0];
            n168CorreosBody = P001Z4_n168CorreosBody[0];
            A169CorreosPie = P001Z4_A169CorreosPie[0];
            n169CorreosPie = P001Z4_n169CorreosPie[0];
            AV24CorreosAsunto = A167CorreosAsunto;
            AV25CorreosBody = A168CorreosBody;
            AV27CorreosPie = A169CorreosPie;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         pr_default.execute(3, new Object[] {AV97tbcountry});
         // Outer loop: one pass and at most one message per system of the country.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A112SistemaDescripcion = P001Z5_A112SistemaDescripcion[0];
            n112SistemaDescripcion = P001Z5_n112SistemaDescripcion[0];
            A110SistemaID = P001Z5_A110SistemaID[0];
            A1tbCountry = P001Z5_A1tbCountry[0];
            // The message object is shared by all systems, so it is cleared before each pass to
            // drop recipients and text left from the previous one.
            AV56MailMsg.Clear();
            pr_default.execute(4, new Object[] {AV97tbcountry, A110SistemaID});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1tbCountry = P001Z6_A1tbCountry[0];
               A306SistemaMail = P001Z6_A306SistemaMail[0];
               n306SistemaMail = P001Z6_n306SistemaMail[0];
               A586SistemaTipo = P001Z6_A586SistemaTipo[0];
               n586SistemaTipo = P001Z6_n586SistemaTipo[0];
               A585SistemaLinea = P001Z6_A585SistemaLinea[0];
               // Rows with a blank address are skipped. A type other than "TO", "CC" or "BCC" is
               // also ignored, so that address gets no copy.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A306SistemaMail)) )
               {
                  AV57mailRecipient.Address = StringUtil.Trim( A306SistemaMail);
                  AV57mailRecipient.Name = StringUtil.Trim( A306SistemaMail);
                  if ( StringUtil.StrCmp(A586SistemaTipo, "TO") == 0 )
                  {
                     /*
                        INSERT RECORD ON TABLE AV56MailMsg:To

                     */
                     AV56MailMsg.To.Add(AV57mailRecipient);
                  }
                  else if ( StringUtil.StrCmp(A586SistemaTipo, "CC") == 0 )
                  {
                     /*
                        INSERT RECORD ON TABLE AV56MailMsg:CC

                     */
                     AV56MailMsg.CC.Add(AV57mailRecipient);
                  }
                  else if ( StringUtil.StrCmp(A586SistemaTipo, "BCC") == 0 )
                  {
                     /*
                        INSERT RECORD ON TABLE AV56MailMsg:Bcc

                     */
                     AV56MailMsg.BCC.Add(AV57mailRecipient);
                  }
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
            // Subject and body restart from the template on every system, so folio tags and notice
            // blocks from one system never carry into the next.
            AV56MailMsg.Subject = StringUtil.Trim( AV24CorreosAsunto);
            AV56MailMsg.HTMLText = StringUtil.Trim( AV25CorreosBody);
            // Reset to 0 for each system; it becomes 1 after the first notice row and decides
            // below whether anything is sent.
            AV114Existe = 0;
            // Notices are matched on the system's country and on its description, passing the
            // description's null flag along with its value.
            pr_default.execute(5, new Object[] {A1tbCountry, n112SistemaDescripcion, A112SistemaDescripcion});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A614DTEAvisoSistema = P001Z7_A614DTEAvisoSistema[0];
               n614DTEAvisoSistema = P001Z7_n614DTEAvisoSistema[0];
               A613DTEAvisoCantidad = P001Z7_A613DTEAvisoCantidad[0];
               n613DTEAvisoCantidad = P001Z7_n613DTEAvisoCantidad[0];
               A15Folio = P001Z7_A15Folio[0];
               A615DTEAvisoTipo = P001Z7_A615DTEAvisoTipo[0];
               n615DTEAvisoTipo = P001Z7_n615DTEAvisoTipo[0];
               A612DTEAvisoRazon = P001Z7_A612DTEAvisoRazon[0];
               n612DTEAvisoRazon = P001Z7_n612DTEAvisoRazon[0];
               A14TipoDTE = P001Z7_A14TipoDTE[0];
               A611DTEAvisoID = P001Z7_A611DTEAvisoID[0];
               AV56MailMsg.HTMLText = AV56MailMsg.HTMLText + "<br>";
               AV56MailMsg.HTMLText = AV56MailMsg.HTMLText + "Sistema: " + A614DTEAvisoSistema + "<br>";
               // The folio is padded to width 10 here without trimming, so folio 1234 shows as six
               // spaces then "1234". The subject tag below trims it to "[1234]".
               AV56MailMsg.HTMLText = AV56MailMsg.HTMLText + "Folio  : " + StringUtil.Str( (decimal)(A15Folio), 10, 0) + "<br>";
               AV56MailMsg.HTMLText = AV56MailMsg.HTMLText + "Tipo   : " + A615DTEAvisoTipo + "<br>";
               // Line breaks in the reason are replaced with "<BR>", so a multi-line reason keeps
               // its lines in the HTML body.
               AV56MailMsg.HTMLText = AV56MailMsg.HTMLText + "Problema: " + StringUtil.StringReplace( A612DTEAvisoRazon, StringUtil.NewLine( ), "<BR>") + "<br>";
               // The counter is printed before it is raised: a stored count of 2 shows "Aviso  :
               // 2" and statement 6 then writes 3. The count is formatted as two digits and
               // trimmed.
               AV56MailMsg.HTMLText = AV56MailMsg.HTMLText + "Aviso  : " + StringUtil.Trim( StringUtil.Str( (decimal)(A613DTEAvisoCantidad), 2, 0)) + "<br>";
               AV56MailMsg.HTMLText = AV56MailMsg.HTMLText + "<br>";
               // The counter is raised in a short, so adding 1 to 32767 would wrap to a negative
               // value. The null flag is cleared so that statement 6 writes a real value.
               A613DTEAvisoCantidad = (short)(A613DTEAvisoCantidad+1);
               n613DTEAvisoCantidad = false;
               // One bracketed folio is appended per notice; notices for folios 10 and 11 give a
               // subject of the template subject followed by "[10][11]".
               AV56MailMsg.Subject = AV56MailMsg.Subject + "[" + StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0)) + "]";
               AV114Existe = 1;
               // Statement 6 is given the null flag, the new count and the four key columns of the
               // notice, and the DTEAvisos cache entry is flagged again afterwards.
               pr_default.execute(6, new Object[] {n613DTEAvisoCantidad, A613DTEAvisoCantidad, A1tbCountry, A14TipoDTE, A15Folio, A611DTEAvisoID});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("DTEAvisos") ;
               /* End For Each Line */
               pr_default.readNext(5);
            }
            pr_default.close(5);
            // With no notice rows the message is discarded unsent, even though recipients were
            // already added.
            if ( AV114Existe == 1 )
            {
               AV56MailMsg.HTMLText = AV56MailMsg.HTMLText + AV27CorreosPie;
               // The footer is appended only once, after all notice blocks. The message is cleared
               // after sending so the next system starts empty.
               new enviocorreoxml(context ).execute(ref  AV97tbcountry, ref  AV26CorreosCodigo, ref  AV56MailMsg, ref  AV35error) ;
               AV56MailMsg.Clear();
            }
            /* End For Each Line */
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // cleanup runs only at the end of a normal pass, so the changes from statements 1 and 6
         // are committed together. An exception before this point skips that commit.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the provider's pending work under the name "notificasmsg". Connections are then
         // closed only for a standalone run, and ExitApp ends the run either way.
         context.CommitDataStores( "notificasmsg",pr_default);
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
      /// Must run before executePrivate: it creates every fetch buffer and gives the data store
      /// provider one buffer group per cursor, in cursor order 0 to 6. Statements 1 and 6 have
      /// empty groups because they return no rows. Each fetch fills the buffers the provider holds,
      /// and executePrivate reads them at index 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001Z2_A1tbCountry = new string[] {""} ;
         P001Z2_A14TipoDTE = new short[1] ;
         P001Z2_A15Folio = new long[1] ;
         P001Z2_A67SiiEstado = new string[] {""} ;
         P001Z2_n67SiiEstado = new bool[] {false} ;
         P001Z2_A596SiiCode = new short[1] ;
         P001Z2_n596SiiCode = new bool[] {false} ;
         P001Z2_A613DTEAvisoCantidad = new short[1] ;
         P001Z2_n613DTEAvisoCantidad = new bool[] {false} ;
         P001Z2_A615DTEAvisoTipo = new string[] {""} ;
         P001Z2_n615DTEAvisoTipo = new bool[] {false} ;
         P001Z2_A611DTEAvisoID = new short[1] ;
         A1tbCountry = "";
         A67SiiEstado = "";
         A615DTEAvisoTipo = "";
         P001Z4_A156CorreosCodigo = new short[1] ;
         P001Z4_A1tbCountry = new string[] {""} ;
         P001Z4_A167CorreosAsunto = new string[] {""} ;
         P001Z4_n167CorreosAsunto = new bool[] {false} ;
         P001Z4_A168CorreosBody = new string[] {""} ;
         P001Z4_n168CorreosBody = new bool[] {false} ;
         P001Z4_A169CorreosPie = new string[] {""} ;
         P001Z4_n169CorreosPie = new bool[] {false} ;
         A167CorreosAsunto = "";
         A168CorreosBody = "";
         A169CorreosPie = "";
         AV24CorreosAsunto = "";
         AV25CorreosBody = "";
         AV27CorreosPie = "";
         P001Z5_A112SistemaDescripcion = new string[] {""} ;
         P001Z5_n112SistemaDescripcion = new bool[] {false} ;
         P001Z5_A110SistemaID = new string[] {""} ;
         P001Z5_A1tbCountry = new string[] {""} ;
         A112SistemaDescripcion = "";
         A110SistemaID = "";
         // A single message and a single recipient object are created here and reused across all
         // systems; executePrivate clears the message before and after each use.
         AV56MailMsg = new GeneXus.Mail.GXMailMessage();
         P001Z6_A110SistemaID = new string[] {""} ;
         P001Z6_A1tbCountry = new string[] {""} ;
         P001Z6_A306SistemaMail = new string[] {""} ;
         P001Z6_n306SistemaMail = new bool[] {false} ;
         P001Z6_A586SistemaTipo = new string[] {""} ;
         P001Z6_n586SistemaTipo = new bool[] {false} ;
         P001Z6_A585SistemaLinea = new short[1] ;
         A306SistemaMail = "";
         A586SistemaTipo = "";
         AV57mailRecipient = new GeneXus.Mail.GXMailRecipient();
         P001Z7_A1tbCountry = new string[] {""} ;
         P001Z7_A614DTEAvisoSistema = new string[] {""} ;
         P001Z7_n614DTEAvisoSistema = new bool[] {false} ;
         P001Z7_A613DTEAvisoCantidad = new short[1] ;
         P001Z7_n613DTEAvisoCantidad = new bool[] {false} ;
         P001Z7_A15Folio = new long[1] ;
         P001Z7_A615DTEAvisoTipo = new string[] {""} ;
         P001Z7_n615DTEAvisoTipo = new bool[] {false} ;
         P001Z7_A612DTEAvisoRazon = new string[] {""} ;
         P001Z7_n612DTEAvisoRazon = new bool[] {false} ;
         P001Z7_A14TipoDTE = new short[1] ;
         P001Z7_A611DTEAvisoID = new short[1] ;
         A614DTEAvisoSistema = "";
         A612DTEAvisoRazon = "";
         AV35error = "";
         pr_default = new DataStoreProvider(context, new anotificasmsg__default(),
            new Object[][] {
                new Object[] {
               P001Z2_A1tbCountry, P001Z2_A14TipoDTE, P001Z2_A15Folio, P001Z2_A67SiiEstado, P001Z2_n67SiiEstado, P001Z2_A596SiiCode, P001Z2_n596SiiCode, P001Z2_A613DTEAvisoCantidad, P001Z2_n613DTEAvisoCantidad, P001Z2_A615DTEAvisoTipo,
               P001Z2_n615DTEAvisoTipo, P001Z2_A611DTEAvisoID
               }
               , new Object[] {
               }
               , new Object[] {
               P001Z4_A156CorreosCodigo, P001Z4_A1tbCountry, P001Z4_A167CorreosAsunto, P001Z4_n167CorreosAsunto, P001Z4_A168CorreosBody, P001Z4_n168CorreosBody, P001Z4_A169CorreosPie, P001Z4_n169CorreosPie
               }
               , new Object[] {
               P001Z5_A112SistemaDescripcion, P001Z5_n112SistemaDescripcion, P001Z5_A110SistemaID, P001Z5_A1tbCountry
               }
               , new Object[] {
               P001Z6_A110SistemaID, P001Z6_A1tbCountry, P001Z6_A306SistemaMail, P001Z6_n306SistemaMail, P001Z6_A586SistemaTipo, P001Z6_n586SistemaTipo, P001Z6_A585SistemaLinea
               }
               , new Object[] {
               P001Z7_A1tbCountry, P001Z7_A614DTEAvisoSistema, P001Z7_n614DTEAvisoSistema, P001Z7_A613DTEAvisoCantidad, P001Z7_n613DTEAvisoCantidad, P001Z7_A15Folio, P001Z7_A615DTEAvisoTipo, P001Z7_n615DTEAvisoTipo, P001Z7_A612DTEAvisoRazon, P001Z7_n612DTEAvisoRazon,
               P001Z7_A14TipoDTE, P001Z7_A611DTEAvisoID
               }
               , new Object[] {
               }
               }
         );
         context.Gx_err = 0;
      }

      private short AV65ParCodigo ;
      private short AV26CorreosCodigo ;
      private short A14TipoDTE ;
      private short A596SiiCode ;
      private short A613DTEAvisoCantidad ;
      private short A611DTEAvisoID ;
      private short A156CorreosCodigo ;
      private short A585SistemaLinea ;
      /// <summary>
      /// Per-system flag, 0 or 1: set once a notice block is added, and checked to decide whether
      /// the message is sent.
      /// </summary>
      private short AV114Existe ;
      private long A15Folio ;
      /// <summary>
      /// Country code given by the caller; it holds "CL" after executePrivate if the input was
      /// blank, and execute copies it back out.
      /// </summary>
      private String AV97tbcountry ;
      private String scmdbuf ;
      private String A1tbCountry ;
      private String A67SiiEstado ;
      private String A615DTEAvisoTipo ;
      private String A167CorreosAsunto ;
      private String AV24CorreosAsunto ;
      private String A112SistemaDescripcion ;
      private String A110SistemaID ;
      private String A306SistemaMail ;
      private String A586SistemaTipo ;
      private String A614DTEAvisoSistema ;
      private String A612DTEAvisoRazon ;
      private bool n67SiiEstado ;
      private bool n596SiiCode ;
      private bool n613DTEAvisoCantidad ;
      private bool n615DTEAvisoTipo ;
      private bool n167CorreosAsunto ;
      private bool n168CorreosBody ;
      private bool n169CorreosPie ;
      private bool n112SistemaDescripcion ;
      private bool n306SistemaMail ;
      private bool n586SistemaTipo ;
      private bool n614DTEAvisoSistema ;
      private bool n612DTEAvisoRazon ;
      private String A168CorreosBody ;
      private String A169CorreosPie ;
      private String AV25CorreosBody ;
      private String AV27CorreosPie ;
      private String AV35error ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Argument field used only by executeUdp; no other member here assigns it.
      /// </summary>
      private String aP0_tbcountry ;
      /// <summary>
      /// Cursor and statement provider built in initialize; the index passed to execute, getStatus,
      /// readNext and close picks the statement, numbered 0 to 6.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers named by cursor; the matching n-prefixed bool buffers mark
      /// columns that came back null.
      /// </summary>
      private String[] P001Z2_A1tbCountry ;
      private short[] P001Z2_A14TipoDTE ;
      private long[] P001Z2_A15Folio ;
      private String[] P001Z2_A67SiiEstado ;
      private bool[] P001Z2_n67SiiEstado ;
      private short[] P001Z2_A596SiiCode ;
      private bool[] P001Z2_n596SiiCode ;
      private short[] P001Z2_A613DTEAvisoCantidad ;
      private bool[] P001Z2_n613DTEAvisoCantidad ;
      private String[] P001Z2_A615DTEAvisoTipo ;
      private bool[] P001Z2_n615DTEAvisoTipo ;
      private short[] P001Z2_A611DTEAvisoID ;
      private short[] P001Z4_A156CorreosCodigo ;
      private String[] P001Z4_A1tbCountry ;
      private String[] P001Z4_A167CorreosAsunto ;
      private bool[] P001Z4_n167CorreosAsunto ;
      private String[] P001Z4_A168CorreosBody ;
      private bool[] P001Z4_n168CorreosBody ;
      private String[] P001Z4_A169CorreosPie ;
      private bool[] P001Z4_n169CorreosPie ;
      private String[] P001Z5_A112SistemaDescripcion ;
      private bool[] P001Z5_n112SistemaDescripcion ;
      private String[] P001Z5_A110SistemaID ;
      private String[] P001Z5_A1tbCountry ;
      private String[] P001Z6_A110SistemaID ;
      private String[] P001Z6_A1tbCountry ;
      private String[] P001Z6_A306SistemaMail ;
      private bool[] P001Z6_n306SistemaMail ;
      private String[] P001Z6_A586SistemaTipo ;
      private bool[] P001Z6_n586SistemaTipo ;
      private short[] P001Z6_A585SistemaLinea ;
      private String[] P001Z7_A1tbCountry ;
      private String[] P001Z7_A614DTEAvisoSistema ;
      private bool[] P001Z7_n614DTEAvisoSistema ;
      private short[] P001Z7_A613DTEAvisoCantidad ;
      private bool[] P001Z7_n613DTEAvisoCantidad ;
      private long[] P001Z7_A15Folio ;
      private String[] P001Z7_A615DTEAvisoTipo ;
      private bool[] P001Z7_n615DTEAvisoTipo ;
      private String[] P001Z7_A612DTEAvisoRazon ;
      private bool[] P001Z7_n612DTEAvisoRazon ;
      private short[] P001Z7_A14TipoDTE ;
      private short[] P001Z7_A611DTEAvisoID ;
      /// <summary>
      /// Message built and sent once per system that has notices; its To, CC and BCC lists fill
      /// from cursor 4.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV56MailMsg ;
      private GeneXus.Mail.GXMailRecipient AV57mailRecipient ;
   }

}
