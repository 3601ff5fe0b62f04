/*
 * Imports DTE records from XML files fetched over FTP, then moves stored DTEs between SiiEstado
 * states from the results of an external command. executePrivate first reads the parameter row of
 * the country, which holds the FTP server, credentials and folders. FetchFtpFileList then lists
 * and registers the remote names, and each registered name that matches a pattern is downloaded by
 * DownloadXmlFile and parsed by ReadXmlDocumentFields, which writes the DTE header, lines and
 * references. SyncDteStatus then runs per-document batch calls, reads their result files, changes
 * states, stores notices and uploads .smsg files. All steps share instance fields instead of
 * parameters, so they must run in that order, and every FTP step writes a script plus a batch file
 * and runs it through the shell.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Data.NTier;
   using System.Xml.Serialization;
   public class SmsgXmlImporter : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. The GeneXus configuration first removes its own switches from
      /// args. A parameterless instance, which loads the data stores and sets IsMain, then parses
      /// the remaining arguments. Any exception that escapes the run goes to the event log under
      /// Design and to the console, and the process returns 1 instead of the runtime exit code.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new SmsgXmlImporter().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
            return 1 ;
         }
      }

      /// <summary>
      /// Maps up to three positional arguments onto execute: country, parameter code and operation;
      /// extra arguments are ignored. Missing arguments become empty strings or 0. executePrivate
      /// later turns these into CL and 4, so a run with no arguments processes country CL with
      /// parameter row 4 and skips the archive reset that operation S performs.
      /// </summary>
      public int executeCmdLine( string [] args )
      {
         string aP0_tbcountry;
         short aP1_ParCodigo;
         string aP2_Op;

         if ( 0 < args.Length )
         {
            aP0_tbcountry = (string)(args[0]);
         }
         else
         {
            aP0_tbcountry = "";
         }
         if ( 1 < args.Length )
         {
            // The text is parsed with '.' as decimal separator. Rounding keeps 18 decimal places,
            // so the cast to short is what drops any fraction: '4' gives 4 and '4.9' also gives 4.
            aP1_ParCodigo = (short)(Math.Round(NumberUtil.Val( (string)(args[1]), "."), 18, MidpointRounding.ToEven));
         }
         else
         {
            aP1_ParCodigo = 0;
         }
         if ( 2 < args.Length )
         {
            aP2_Op = (string)(args[2]);
         }
         else
         {
            aP2_Op = "";
         }
         // Goes through execute so that initialize and executePrivate run exactly as they do for
         // in-process callers. The values written back to the locals are not used afterwards.
         execute(ref aP0_tbcountry, ref aP1_ParCodigo, ref aP2_Op);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Used when another GeneXus object calls this procedure. It shares the caller's context and
      /// data stores, and IsMain false keeps cleanup from closing the caller's connections.
      /// </summary>
      public SmsgXmlImporter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Constructor for command-line and submitted runs. It creates its own context and loads the
      /// data stores before looking them up by name. It also sets the default theme and marks
      /// IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public SmsgXmlImporter( )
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
      /// Synchronous entry point. It copies the ref arguments into fields, resets every working
      /// field in initialize, runs the whole import and then copies the fields back. The values
      /// returned therefore include defaults applied inside: an empty country comes back as CL and
      /// a code of 0 as 4.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_ParCodigo ,
                           ref string aP2_Op )
      {
         this.AV100tbcountry = aP0_tbcountry;
         this.AV68ParCodigo = aP1_ParCodigo;
         this.AV127Op = aP2_Op;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV100tbcountry;
         aP1_ParCodigo=this.AV68ParCodigo;
         aP2_Op=this.AV127Op;
      }

      /// <summary>
      /// Variant that returns the operation code. It passes the instance field aP2_Op as the third
      /// argument to execute and returns AV127Op after the run.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry ,
                                ref short aP1_ParCodigo )
      {
         execute(ref aP0_tbcountry, ref aP1_ParCodigo, ref aP2_Op);
         return AV127Op ;
      }

      /// <summary>
      /// Runs the import on a second instance. That instance gets the arguments, inherits the
      /// submit settings of this context and is initialized here, then Submit hands it to
      /// executePrivateCatch as state. The ref arguments are refreshed from this instance's fields,
      /// not from the submitted one.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref short aP1_ParCodigo ,
                                 ref string aP2_Op )
      {
         SmsgXmlImporter objaleexmlxsmsg;
         objaleexmlxsmsg = new SmsgXmlImporter();
         objaleexmlxsmsg.AV100tbcountry = aP0_tbcountry;
         objaleexmlxsmsg.AV68ParCodigo = aP1_ParCodigo;
         objaleexmlxsmsg.AV127Op = aP2_Op;
         objaleexmlxsmsg.context.SetSubmitInitialConfig(context);
         objaleexmlxsmsg.initialize();
         Submit( new System.Action<object>(executePrivateCatch),objaleexmlxsmsg);
         aP0_tbcountry=this.AV100tbcountry;
         aP1_ParCodigo=this.AV68ParCodigo;
         aP2_Op=this.AV127Op;
      }

      /// <summary>
      /// Callback used by Submit; stateInfo is the instance prepared by executeSubmit. Exceptions
      /// are written to the event log and the console and are not rethrown, so a failing submitted
      /// run ends quietly.
      /// </summary>
      protected void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((SmsgXmlImporter)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Main sequence. The order matters because later steps read fields that earlier ones set.
      /// The parameter row supplies the server, credentials and folders used by every FTP and batch
      /// step, and FetchFtpFileList registers remote names before the archive cursor reads them.
      /// Each DTE is parsed before its notice is written. After every subroutine returnInSub is
      /// tested and, when set, cleanup ends the run.
      /// </summary>
      void executePrivate( )
      {
         // Defaults: a code of 0 selects parameter row 4, and a blank country selects CL.
         if ( 0 == AV68ParCodigo )
         {
            AV68ParCodigo = 4;
         }
         // AV29CorreosCodigo is set to 4 on every run, whatever the arguments.
         AV29CorreosCodigo = 4;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV100tbcountry)) )
         {
            AV100tbcountry = "CL";
         }
         // Loads the folio ranges of the country once. Both ReadXmlDocumentFields and
         // SyncDteStatus search this list to find which system owns a given type and folio.
         new dpfoliosall(context ).execute(  AV100tbcountry, out  AV90SdtFolios) ;
         // AV41fecha is the date used by the archive filter in MarkArchiveStatus and by the
         // yyyy/mm/dd folder that DownloadXmlFile moves remote files into.
         AV41fecha = Gx_date;
         // Operation S resets archive rows before the import. The date moves back 14 days and
         // MarkArchiveStatus runs three times with different name patterns; each run marks the
         // selected archive lines with status 1 through pmarcaestadoarchivo.
         if ( StringUtil.StrCmp(AV127Op, "S") == 0 )
         {
            AV41fecha = DateTimeUtil.DAdd( Gx_date, -14);
            context.StatusMessage( "GD a estado 1 ");
            // First pass: names starting with 52_.
            AV120sql = "52_%";
            MarkArchiveStatus ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            context.StatusMessage( "MSG a Estado 1 ");
            // Second pass: names ending in .smsg.
            AV120sql = "%.smsg";
            MarkArchiveStatus ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            context.StatusMessage( "Fecha - 14 DIAS ");
            // Third pass with an empty pattern. MarkArchiveStatus pads it to 200 % characters, so
            // the name pattern matches any name and the date passed with it does the selecting.
            AV120sql = "";
            MarkArchiveStatus ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Reads the parameter row for the country and code. The loop takes only the first row and
         // then breaks. If no row exists, every setting keeps the empty value from initialize, and
         // the FTP scripts are then written with an empty server, user and paths.
         pr_default.execute(0, new Object[] {AV100tbcountry, AV68ParCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P001P2_A1tbCountry[0] ;
            A2ParCodigo = P001P2_A2ParCodigo[0] ;
            A172ParRutaLectura = P001P2_A172ParRutaLectura[0] ;
            n172ParRutaLectura = P001P2_n172ParRutaLectura[0] ;
            A3ParRutaProceso = P001P2_A3ParRutaProceso[0] ;
            n3ParRutaProceso = P001P2_n3ParRutaProceso[0] ;
            A173ParFTPServer = P001P2_A173ParFTPServer[0] ;
            n173ParFTPServer = P001P2_n173ParFTPServer[0] ;
            A174ParFTPUser = P001P2_A174ParFTPUser[0] ;
            n174ParFTPUser = P001P2_n174ParFTPUser[0] ;
            A175ParFTPPasswd = P001P2_A175ParFTPPasswd[0] ;
            n175ParFTPPasswd = P001P2_n175ParFTPPasswd[0] ;
            A587ParFTPRuta = P001P2_A587ParFTPRuta[0] ;
            n587ParFTPRuta = P001P2_n587ParFTPRuta[0] ;
            A588ParFTPRutaDestino = P001P2_A588ParFTPRutaDestino[0] ;
            n588ParFTPRutaDestino = P001P2_n588ParFTPRutaDestino[0] ;
            A589ParFTPRutaOrigen = P001P2_A589ParFTPRutaOrigen[0] ;
            n589ParFTPRutaOrigen = P001P2_n589ParFTPRutaOrigen[0] ;
            A590ParRUTsmsg = P001P2_A590ParRUTsmsg[0] ;
            n590ParRUTsmsg = P001P2_n590ParRUTsmsg[0] ;
            A595ParWsSigna = P001P2_A595ParWsSigna[0] ;
            n595ParWsSigna = P001P2_n595ParWsSigna[0] ;
            // The settings are copied into AV fields because later cursors overwrite the A fields;
            // A1tbCountry in particular is reused by almost every read.
            AV77ParRutaLectura = A172ParRutaLectura;
            AV78ParRutaProceso = A3ParRutaProceso;
            AV73ParFTPServer = A173ParFTPServer;
            AV74ParFTPUser = A174ParFTPUser;
            AV70ParFTPPasswd = A175ParFTPPasswd;
            AV71ParFTPRuta = A587ParFTPRuta;
            AV72ParFTPRutaDestino = A588ParFTPRutaDestino;
            AV110ParFTPRutaOrigen = A589ParFTPRutaOrigen;
            AV79ParRutSmsg = A590ParRUTsmsg;
            // AV107ws set to 1 makes SyncDteStatus ask the web service for a fresh code on PS
            // documents whose result code is 6.
            AV107ws = A595ParWsSigna;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         context.StatusMessage( "Lee FTP ");
         // Lists the remote folder and registers matching names before cursor 1 reads the archive
         // rows of the country, so files found in this run are handled in this run.
         FetchFtpFileList ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV51hay = 0;
         // Walks the archive rows of the country. Each name is trimmed, upper-cased and matched
         // against the parameter patterns again before anything is downloaded.
         pr_default.execute(1, new Object[] {AV100tbcountry});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A326ArchivoProcesado = P001P3_A326ArchivoProcesado[0] ;
            n326ArchivoProcesado = P001P3_n326ArchivoProcesado[0] ;
            A321ArchivoCountry = P001P3_A321ArchivoCountry[0] ;
            n321ArchivoCountry = P001P3_n321ArchivoCountry[0] ;
            A324ArchivoNombre = P001P3_A324ArchivoNombre[0] ;
            n324ArchivoNombre = P001P3_n324ArchivoNombre[0] ;
            A328ArchivosLinea = P001P3_A328ArchivosLinea[0] ;
            AV14ArchivoNombre = StringUtil.Upper( StringUtil.Trim( A324ArchivoNombre));
            // MatchProcessedArchive sets AV16ArchivoProcesado and, only on a match, AV75ParMetodo.
            // Only names whose matching row has method XML are downloaded.
            MatchProcessedArchive ();
            if ( returnInSub )
            {
               pr_default.close(1);
               cleanup();
               if (true) return;
            }
            context.StatusMessage( "Valida Archivo ");
            // AV75ParMetodo is assigned only on a match, so for an unmatched name it still holds
            // an earlier value; the AV16ArchivoProcesado test below keeps that stale value from
            // being used.
            AV75ParMetodo = StringUtil.Upper( AV75ParMetodo);
            if ( ( AV16ArchivoProcesado == 1 ) && ( StringUtil.StrCmp(AV75ParMetodo, "XML") == 0 ) )
            {
               // Local target path: the process folder followed by the upper-cased name. For
               // example, folder D:\proc\ and name F1.XML give D:\proc\F1.XML.
               AV31Destino = StringUtil.Trim( AV78ParRutaProceso) + StringUtil.Trim( AV14ArchivoNombre);
               // Fetches the file and moves the remote copy into the dated folder. The ftp result
               // is not checked here, so the Exists test below is what decides whether parsing
               // runs.
               DownloadXmlFile ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  if (true) return;
               }
               AV44File.Source = StringUtil.Trim( AV31Destino);
               // If the download produced no local file, the archive row is left as it is and no
               // DTE is touched.
               if ( AV44File.Exists() )
               {
                  context.StatusMessage( AV31Destino);
                  // ReadXmlDocumentFields first clears AV102texto and then fills it with
                  // validation messages. It also sets AV104TipoDTE, AV46Folio and AV95SistemaID,
                  // which are used below, and it writes the DTE header, lines and references.
                  ReadXmlDocumentFields ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     if (true) return;
                  }
                  // cargaarchivossinprocesar receives status 1 with the parsed system, type and
                  // folio for this name. The commit that follows saves this together with the rows
                  // written during parsing, and only then is the local copy deleted.
                  GXt_int1 = 1;
                  new cargaarchivossinprocesar(context ).execute( ref  AV100tbcountry, ref  AV14ArchivoNombre, ref  GXt_int1, ref  AV95SistemaID, ref  AV104TipoDTE, ref  AV46Folio) ;
                  context.CommitDataStores("leexmlxsmsg",pr_default);
                  AV44File.Delete();
                  // A non-empty AV102texto holds one line per validation problem found: RUT, Giro,
                  // address, comuna, totals or reference. Such documents get a DTEAvisos row keyed
                  // by country, type and folio, with notice id 1 and quantity 1.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102texto)) )
                  {
                     AV116tipo = "";
                     // Type labels: 33 Factura Afecta, 34 Factura Exenta, 61 Nota de Credito, 56
                     // Nota de Debito, 52 Guia Despacho, 39 Boleta. Any other type leaves the
                     // label empty.
                     if ( AV104TipoDTE == 33 )
                     {
                        AV116tipo = "Factura Afecta";
                     }
                     else if ( AV104TipoDTE == 34 )
                     {
                        AV116tipo = "Factura Exenta";
                     }
                     else if ( AV104TipoDTE == 61 )
                     {
                        AV116tipo = "Nota de Credito";
                     }
                     else if ( AV104TipoDTE == 56 )
                     {
                        AV116tipo = "Nota de Debito";
                     }
                     else if ( AV104TipoDTE == 52 )
                     {
                        AV116tipo = "Guia Despacho";
                     }
                     else if ( AV104TipoDTE == 39 )
                     {
                        AV116tipo = "Boleta";
                     }
                     // A1tbCountry is not set here. It keeps the value left by the header read or
                     // insert at the end of ReadXmlDocumentFields and forms part of the notice
                     // key.
                     A14TipoDTE = AV104TipoDTE;
                     A15Folio = AV46Folio;
                     A611DTEAvisoID = 1;
                     A612DTEAvisoRazon = AV102texto;
                     n612DTEAvisoRazon = false;
                     A613DTEAvisoCantidad = 1;
                     n613DTEAvisoCantidad = false;
                     A614DTEAvisoSistema = AV117sistemaDescripcion;
                     n614DTEAvisoSistema = false;
                     A615DTEAvisoTipo = AV116tipo;
                     n615DTEAvisoTipo = false;
                     // Insert through cursor 2. A status of 1 afterwards is treated as 'not
                     // updated'; it is recorded only in Gx_err and Gx_emsg and does not stop the
                     // loop.
                     pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A611DTEAvisoID, n612DTEAvisoRazon, A612DTEAvisoRazon, n613DTEAvisoCantidad, A613DTEAvisoCantidad, n614DTEAvisoSistema, A614DTEAvisoSistema, n615DTEAvisoTipo, A615DTEAvisoTipo});
                     pr_default.close(2);
                     // Marks DTEAvisos as changed for the smart cache, so later cached reads of
                     // that table are refreshed.
                     dsDefault.SmartCacheProvider.SetUpdated("DTEAvisos");
                     if ( (pr_default.getStatus(2) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
            }
            AV51hay = 1;
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Three status passes run in the order EN, IN, PS, each committed separately. Codes 4 and
         // 6 move IN, EN and EM documents to PS, so a document moved by an earlier pass can be
         // selected again by the PS pass of the same run.
         AV124GD = 2;
         AV112SiiEstado = "EN";
         SyncDteStatus ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("leexmlxsmsg",pr_default);
         AV124GD = 2;
         AV112SiiEstado = "IN";
         SyncDteStatus ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("leexmlxsmsg",pr_default);
         AV124GD = 2;
         AV112SiiEstado = "PS";
         SyncDteStatus ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("leexmlxsmsg",pr_default);
         cleanup();
      }

      /// <summary>
      /// Removes every character in the set &amp; | &lt; &gt; ^ % " ! ( ) and CR/LF from a value
      /// before it goes into a command line or file name; null becomes empty. For example,
      /// 'A&amp;B(1)' becomes 'AB1', while '12345678-9' is unchanged because letters, digits and
      /// hyphens are kept.
      /// </summary>
      private static string BatchSafe( string value )
      {
         if ( value == null )
         {
            return "" ;
         }
         return System.Text.RegularExpressions.Regex.Replace( value, "[&|<>^%\"!()\\r\\n]", "") ;
      }

      /// <summary>
      /// Status pass for documents of the run's country in state AV112SiiEstado. For each row it
      /// works out the type label and owning system, then writes and runs a command line for the
      /// external executable. It reads Code from the result file and, depending on the code,
      /// changes the state, stores a notice or uploads a .smsg file. Finally it writes the dealer
      /// and SiiCode to the row and commits when a result file was read.
      /// </summary>
      protected void SyncDteStatus( )
      {
         returnInSub = false;
         // dynParam gives cursor 3 the values it uses to shape its condition at run time, so it
         // must be called before execute.
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              A14TipoDTE ,
                                              AV124GD ,
                                              AV100tbcountry ,
                                              AV112SiiEstado ,
                                              A1tbCountry ,
                                              A67SiiEstado } ,
                                              new int[]{
                                              2, 2, 10
                                              }
         });
         pr_default.execute(3, new Object[] {AV100tbcountry, AV112SiiEstado});
         while ( (pr_default.getStatus(3) != 101) )
         {
            // GXT1P5 records whether a result file was read for this row; only then is a commit
            // done after the row update.
            GXT1P5 = 0;
            A16FchEmis = P001P5_A16FchEmis[0] ;
            n16FchEmis = P001P5_n16FchEmis[0] ;
            A15Folio = P001P5_A15Folio[0] ;
            A14TipoDTE = P001P5_A14TipoDTE[0] ;
            A1tbCountry = P001P5_A1tbCountry[0] ;
            A67SiiEstado = P001P5_A67SiiEstado[0] ;
            n67SiiEstado = P001P5_n67SiiEstado[0] ;
            A69SiiUsrDealer = P001P5_A69SiiUsrDealer[0] ;
            n69SiiUsrDealer = P001P5_n69SiiUsrDealer[0] ;
            A31RutRecep = P001P5_A31RutRecep[0] ;
            n31RutRecep = P001P5_n31RutRecep[0] ;
            A21RutEmisor = P001P5_A21RutEmisor[0] ;
            n21RutEmisor = P001P5_n21RutEmisor[0] ;
            A47MntTotal = P001P5_A47MntTotal[0] ;
            n47MntTotal = P001P5_n47MntTotal[0] ;
            A610SiiCodeSignature = P001P5_A610SiiCodeSignature[0] ;
            n610SiiCodeSignature = P001P5_n610SiiCodeSignature[0] ;
            A596SiiCode = P001P5_A596SiiCode[0] ;
            n596SiiCode = P001P5_n596SiiCode[0] ;
            // Saves the country key because cambiaestadodte receives A1tbCountry by ref. The saved
            // value is put back after the row update.
            W1tbCountry = A1tbCountry;
            AV116tipo = "";
            if ( A14TipoDTE == 33 )
            {
               AV116tipo = "Factura Afecta";
            }
            else if ( A14TipoDTE == 34 )
            {
               AV116tipo = "Factura Exenta";
            }
            else if ( A14TipoDTE == 61 )
            {
               AV116tipo = "Nota de Credito";
            }
            else if ( A14TipoDTE == 56 )
            {
               AV116tipo = "Nota de Debito";
            }
            else if ( A14TipoDTE == 52 )
            {
               AV116tipo = "Guia Despacho";
            }
            else if ( A14TipoDTE == 39 )
            {
               AV116tipo = "Boleta";
            }
            // System lookup over every folio range, with no early exit, so when ranges overlap the
            // last matching item wins and with no match both values stay empty. For example, type
            // 33 folio 150 matches an item with Invoicesiglasii 33 and range 100 to 200.
            AV95SistemaID = "";
            AV117sistemaDescripcion = "";
            AV55itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
            AV134GXV1 = 1;
            while ( AV134GXV1 <= AV90SdtFolios.Count )
            {
               AV55itemFolios = ((SdtSDTFolios_SDTFoliosItem)AV90SdtFolios.Item(AV134GXV1));
               if ( ( AV55itemFolios.gxTpr_Invoicesiglasii == A14TipoDTE ) && ( AV55itemFolios.gxTpr_Folioinicial <= A15Folio ) && ( AV55itemFolios.gxTpr_Foliofinal >= A15Folio ) )
               {
                  AV95SistemaID = AV55itemFolios.gxTpr_Sistemaid;
                  AV117sistemaDescripcion = AV55itemFolios.gxTpr_Sistemadescripcion;
               }
               AV134GXV1 = (int)(AV134GXV1+1);
            }
            // A blank dealer is filled with the resolved system id. Cursor 6 writes it below even
            // when no result file exists.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer)) )
            {
               A69SiiUsrDealer = AV95SistemaID;
               n69SiiUsrDealer = false;
            }
            // Builds yyyy-mm-dd from the emission date, with month and day zero-padded: month 3
            // and day 7 give -03-07. The /f option uses the same parts in dd-mm-yyyy order.
            AV13ano = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A16FchEmis)), 10, 0));
            AV61mes = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A16FchEmis)), 10, 0)), 2, "0");
            AV32dia = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A16FchEmis)), 10, 0)), 2, "0");
            AV42fechaStr = AV13ano+"-"+AV61mes+"-"+AV32dia;
            // Without a configured smsg RUT, the /u option gets the fixed value 11111111-1;
            // otherwise it gets the trimmed parameter. RUTs from the DTE row pass through
            // BatchSafe before they enter the line.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV79ParRutSmsg)) )
            {
               AV102texto = StringUtil.Trim( AV77ParRutaLectura)+"BravarexSII.exe /e "+BatchSafe( StringUtil.Trim( A21RutEmisor))+" /u 11111111-1 /l "+StringUtil.Trim( AV77ParRutaLectura)+" /r "+BatchSafe( StringUtil.Trim( A31RutRecep))+" /f "+AV32dia+"-"+AV61mes+"-"+AV13ano;
            }
            else
            {
               AV102texto = StringUtil.Trim( AV77ParRutaLectura)+"BravarexSII.exe /e "+BatchSafe( StringUtil.Trim( A21RutEmisor))+" /u "+StringUtil.Trim( AV79ParRutSmsg)+" /l "+StringUtil.Trim( AV77ParRutaLectura)+" /r "+BatchSafe( StringUtil.Trim( A31RutRecep))+" /f "+AV32dia+"-"+AV61mes+"-"+AV13ano;
            }
            // Appends folio, total, type, timestamps and ids. /Id is 99 + folio + 00 and /TrackId
            // is type + folio, so type 33 with folio 1234 gives /Id 99123400 and /TrackId 331234.
            // Both timestamps join the emission date with Gx_time, the run's start time. /o names
            // the process folder where the result file is expected.
            AV102texto = AV102texto+" /n "+StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0))+" /t "+StringUtil.Trim( StringUtil.Str( (decimal)(A47MntTotal), 18, 0))+" /d "+StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))+" /StoreInfoTimeStamp "+StringUtil.Trim( AV42fechaStr)+"T"+Gx_time+" /UpdateTStamp "+StringUtil.Trim( AV42fechaStr)+"T"+Gx_time+" /XmlFile . /PdfFile . /Url . /Group 1 /Id 99"+StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0))+"00 /TrackId "+StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))+StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0))+" /o "+StringUtil.Trim( AV78ParRutaProceso);
            // Writes AV102texto as a one-line batch file and runs it. The outcome is taken from
            // the result file, not from the shell return value.
            RunSiiSmsgCall ();
            if ( returnInSub )
            {
               pr_default.close(3);
               returnInSub = true;
               if (true) return;
            }
            // Result file name: year, receiver, type and folio joined by dots. Str pads the year
            // to width 10 with leading spaces, which the Trim below removes, and the receiver goes
            // through BatchSafe. For example, receiver R, type 33 and folio 1234 give
            // <year>.R.33.1234, looked up as that name plus .txt in the process folder.
            AV65nombre = StringUtil.Str( (decimal)(DateTimeUtil.Year( A16FchEmis)), 10, 0)+"."+BatchSafe( StringUtil.Trim( A31RutRecep))+"."+StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0))+"."+StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0));
            AV31Destino = StringUtil.Trim( AV78ParRutaProceso) + StringUtil.Trim( AV65nombre) + ".txt";
            // The code stays 0 when the file has no Code in the expected place. Code 0 takes none
            // of the branches below but is still stored as SiiCode.
            AV23Code = 0;
            AV44File.Source = AV31Destino;
            if ( AV44File.Exists() )
            {
               AV109XmlReader.Open(AV31Destino);
               // Positions the reader on the Authorization element. The four Reads then step
               // forward to the node expected to be Code, and its value is used only if that
               // node's name is exactly Code.
               AV52i = (short)(AV109XmlReader.ReadType( 1, "Authorization"));
               if ( AV52i != 0 )
               {
                  AV109XmlReader.Read();
                  AV109XmlReader.Read();
                  AV109XmlReader.Read();
                  AV109XmlReader.Read();
                  if ( StringUtil.StrCmp(AV109XmlReader.Name, "Code") == 0 )
                  {
                     AV23Code = (short)(Math.Round(NumberUtil.Val( AV109XmlReader.Value, "."), 18, MidpointRounding.ToEven));
                  }
               }
               AV109XmlReader.Close();
               context.StatusMessage( StringUtil.Str( (decimal)(A15Folio), 10, 0)+" "+StringUtil.Str( (decimal)(AV23Code), 2, 0));
               // Code 4. A PS document becomes AU, and its result file is uploaded as
               // <name>-4.smsg to the FTP destination folder when its signature code is 6 or 0 or
               // the pass runs with GD 1. An IN, EN or EM document becomes PS instead.
               // A67SiiEstado is not re-read after the first change, so only one of the two
               // transitions applies to a row.
               if ( AV23Code == 4 )
               {
                  if ( StringUtil.StrCmp(A67SiiEstado, "PS") == 0 )
                  {
                     GXt_char2 = "AU";
                     GXt_char3 = "Sistema";
                     new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char2, ref  GXt_char3) ;
                     if ( ( A610SiiCodeSignature == 6 ) || ( A610SiiCodeSignature == 0 ) || ( AV124GD == 1 ) )
                     {
                        // AV26copia is the remote name used by the put command. The file uploaded
                        // is AV31Destino, the local .txt result.
                        AV26copia = StringUtil.Trim( AV72ParFTPRutaDestino)+StringUtil.Trim( AV65nombre)+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(AV23Code), 2, 0))+".smsg";
                        UploadSmsgFile ();
                        if ( returnInSub )
                        {
                           pr_default.close(3);
                           returnInSub = true;
                           if (true) return;
                        }
                     }
                  }
                  if ( ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "EM") == 0 ) )
                  {
                     GXt_char3 = "PS";
                     GXt_char2 = "Sistema";
                     new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char3, ref  GXt_char2) ;
                  }
               }
               else if ( AV23Code == 5 )
               {
                  // Code 5. The document is set to IN unless it is already IN. A notice reading
                  // 'No Recibido' with the emission date is added only for documents emitted
                  // before today, and only when the run started at or after 07:00:00, compared as
                  // HH:MM:SS text.
                  if ( StringUtil.StrCmp(A67SiiEstado, "IN") != 0 )
                  {
                     GXt_char3 = "IN";
                     GXt_char2 = "Sistema";
                     new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char3, ref  GXt_char2) ;
                  }
                  if ( ( DateTimeUtil.ResetTime( A16FchEmis) < DateTimeUtil.ResetTime( Gx_date) ) && ( StringUtil.StrCmp(Gx_time, "07:00:00") >= 0 ) )
                  {
                     // The key is saved in W fields and restored after the insert, because the
                     // notice shares the A key variables with the DTE row that cursor 6 updates
                     // later in the loop.
                     W1tbCountry = A1tbCountry;
                     W14TipoDTE = A14TipoDTE;
                     W15Folio = A15Folio;
                     A611DTEAvisoID = 1;
                     // DToC with format 2 and '/' turns the emission date into the text embedded
                     // in the reason.
                     A612DTEAvisoRazon = "Motivo : No Recibido y generada el " + context.localUtil.DToC( A16FchEmis, 2, "/");
                     n612DTEAvisoRazon = false;
                     A613DTEAvisoCantidad = 1;
                     n613DTEAvisoCantidad = false;
                     A614DTEAvisoSistema = AV117sistemaDescripcion;
                     n614DTEAvisoSistema = false;
                     A615DTEAvisoTipo = AV116tipo;
                     n615DTEAvisoTipo = false;
                     pr_default.execute(4, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A611DTEAvisoID, n612DTEAvisoRazon, A612DTEAvisoRazon, n613DTEAvisoCantidad, A613DTEAvisoCantidad, n614DTEAvisoSistema, A614DTEAvisoSistema, n615DTEAvisoTipo, A615DTEAvisoTipo});
                     pr_default.close(4);
                     dsDefault.SmartCacheProvider.SetUpdated("DTEAvisos");
                     if ( (pr_default.getStatus(4) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A1tbCountry = W1tbCountry;
                     A14TipoDTE = W14TipoDTE;
                     A15Folio = W15Folio;
                  }
               }
               else if ( AV23Code == 6 )
               {
                  // Code 6. IN, EN and EM documents go to PS, and PS documents go to AU. When the
                  // web service flag is 1, the code is first replaced by the service's answer. A
                  // code still equal to 6 then stores a 'Rechazado' notice; any other code builds
                  // a one-item smsg, generates the file and uploads it.
                  if ( ( StringUtil.StrCmp(A67SiiEstado, "IN") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "EN") == 0 ) || ( StringUtil.StrCmp(A67SiiEstado, "EM") == 0 ) )
                  {
                     GXt_char3 = "PS";
                     GXt_char2 = "Sistema";
                     new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char3, ref  GXt_char2) ;
                  }
                  else if ( StringUtil.StrCmp(A67SiiEstado, "PS") == 0 )
                  {
                     AV37dte = StringUtil.Trim( StringUtil.Str( (decimal)(A14TipoDTE), 3, 0));
                     // The service result overwrites AV23Code, so the value stored as SiiCode
                     // below is the service's code rather than the file's.
                     if ( AV107ws == 1 )
                     {
                        AV23Code = AV108ws_smsg.execute("YOUR_SERVICE_RUT", "YOUR_SERVICE_USER", "YOUR_SERVICE_PASSWORD", "YOUR_SERVICE_RUT", AV37dte, A15Folio);
                     }
                     GXt_char3 = "AU";
                     GXt_char2 = "Sistema";
                     new cambiaestadodte(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  GXt_char3, ref  GXt_char2) ;
                     if ( AV23Code == 6 )
                     {
                        W1tbCountry = A1tbCountry;
                        W14TipoDTE = A14TipoDTE;
                        W15Folio = A15Folio;
                        A611DTEAvisoID = 1;
                        A612DTEAvisoRazon = "Rechazado";
                        n612DTEAvisoRazon = false;
                        A613DTEAvisoCantidad = 1;
                        n613DTEAvisoCantidad = false;
                        A614DTEAvisoSistema = AV117sistemaDescripcion;
                        n614DTEAvisoSistema = false;
                        A615DTEAvisoTipo = AV116tipo;
                        n615DTEAvisoTipo = false;
                        pr_default.execute(5, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A611DTEAvisoID, n612DTEAvisoRazon, A612DTEAvisoRazon, n613DTEAvisoCantidad, A613DTEAvisoCantidad, n614DTEAvisoSistema, A614DTEAvisoSistema, n615DTEAvisoTipo, A615DTEAvisoTipo});
                        pr_default.close(5);
                        dsDefault.SmartCacheProvider.SetUpdated("DTEAvisos");
                        if ( (pr_default.getStatus(5) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        A1tbCountry = W1tbCountry;
                        A14TipoDTE = W14TipoDTE;
                        A15Folio = W15Folio;
                     }
                     else
                     {
                        // With the service flag off, AV23Code is still 6 at this point, so this
                        // branch runs only after a service call has returned some other code.
                        if ( AV107ws == 1 )
                        {
                           AV56ItemSmsg = new SdtSDTsmsg_SDTsmsgItem(context);
                           AV56ItemSmsg.gxTpr_Type = AV37dte;
                           AV56ItemSmsg.gxTpr_Number = StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0));
                           AV56ItemSmsg.gxTpr_Sender = StringUtil.Trim( A21RutEmisor);
                           AV56ItemSmsg.gxTpr_Receiver = StringUtil.Trim( A31RutRecep);
                           AV56ItemSmsg.gxTpr_Date = context.localUtil.DToC( A16FchEmis, 2, "/");
                           // The collection is cleared each time so the generated file holds only
                           // this document.
                           AV91SdtSmsg.Clear();
                           AV91SdtSmsg.Add(AV56ItemSmsg, 0);
                           // The remote name carries the service's code; for example, code 4 gives
                           // <name>-4.smsg in the FTP destination folder.
                           AV26copia = StringUtil.Trim( AV72ParFTPRutaDestino)+StringUtil.Trim( AV65nombre)+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(AV23Code), 2, 0))+".smsg";
                           new pgenerasmsg(context ).execute( ref  AV26copia, ref  AV91SdtSmsg) ;
                           UploadSmsgFile ();
                           if ( returnInSub )
                           {
                              pr_default.close(3);
                              returnInSub = true;
                              if (true) return;
                           }
                        }
                     }
                  }
               }
               // Stores the final code and flags the row for commit. The result file is deleted so
               // that no later pass reads it again.
               A596SiiCode = AV23Code;
               n596SiiCode = false;
               GXT1P5 = 1;
               AV44File.Delete();
            }
            // Cursor 6 writes the dealer and SiiCode for the current key on every row. When no
            // result file existed, the SiiCode read from the row is written back unchanged.
            pr_default.execute(6, new Object[] {n69SiiUsrDealer, A69SiiUsrDealer, n596SiiCode, A596SiiCode, A1tbCountry, A14TipoDTE, A15Folio});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("DTESii");
            // Restores the country key saved before any call that receives A1tbCountry by ref.
            A1tbCountry = W1tbCountry;
            if ( GXT1P5 == 1 )
            {
               context.CommitDataStores("leexmlxsmsg",pr_default);
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Uploads the local file AV31Destino to the remote path AV26copia. It writes an ftp script
      /// (open, user, password, ascii, put, quit) and a batch file that runs ftp -s with that
      /// script, runs the batch, then deletes the script. AV102texto is overwritten with the put
      /// command.
      /// </summary>
      protected void UploadSmsgFile( )
      {
         returnInSub = false;
         AV52i = (short)(context.FileIOInstance.dfwopen("c:\\galnetra\\PutXmlSmsg.cfg", "", "", 0, ""));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("open "+StringUtil.Trim( AV73ParFTPServer), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt(StringUtil.Trim( AV74ParFTPUser), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt(StringUtil.Trim( AV70ParFTPPasswd), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("ascii", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV102texto = "put "+StringUtil.Trim( AV31Destino)+" "+StringUtil.Trim( AV26copia);
         AV52i = (short)(context.FileIOInstance.dfwptxt(AV102texto, 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("quit", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwclose());
         AV52i = (short)(context.FileIOInstance.dfwopen("c:\\galnetra\\PutXmlSmsg.Bat", "", "", 0, ""));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("ftp -s:c:\\galnetra\\PutXmlSmsg.cfg", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwclose());
         // Shell mode 1. The script file is deleted as soon as the call returns.
         AV52i = (short)(GXUtil.Shell( "c:\\galnetra\\PutXmlSmsg.bat", (short)(1), 0));
         AV128File.Source = "c:\\galnetra\\PutXmlSmsg.cfg";
         AV128File.Delete();
      }

      /// <summary>
      /// Parses one DTE XML in passes over IdDoc and Emisor, then Receptor, Totales, Detalle,
      /// Customfields and Referencia. The reader is closed and reopened between most passes because
      /// it only moves forward. Each pass starts at its element with ReadType and reads until the
      /// next node with the same name, which is its end, or until one of the stop names listed for
      /// that pass. Lines and references are inserted as they are read, and the header is upserted
      /// and committed at the end.
      /// </summary>
      protected void ReadXmlDocumentFields( )
      {
         returnInSub = false;
         // Must start empty. DownloadXmlFile leaves its ftp commands in this field, and
         // executePrivate treats any text left after this call as validation problems.
         AV102texto = "";
         AV109XmlReader.Open(AV31Destino);
         AV109XmlReader.ReadType( 1, "IdDoc");
         AV109XmlReader.Read();
         AV45FmaDias = "";
         // The loop ends on the next node named IdDoc, which is the element's closing tag.
         while ( StringUtil.StrCmp(AV109XmlReader.Name, "IdDoc") != 0 )
         {
            context.StatusMessage( AV109XmlReader.Name);
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "TipoDTE") == 0 )
            {
               AV104TipoDTE = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "NotaPedido") == 0 )
            {
               AV66NotaPedido = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "OrdenCompra") == 0 )
            {
               AV67OrdenCompra = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "Folio") == 0 )
            {
               AV46Folio = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "FchEmis") == 0 )
            {
               AV42fechaStr = StringUtil.Trim( AV109XmlReader.Value);
               // FchEmis is read as yyyy-mm-dd by position, using 1-based substrings 1..4, 6..7
               // and 9..10; text ending in -03-07 gives month 3, day 7. Other layouts are not
               // recognised.
               AV39FchEmis = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV42fechaStr, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV42fechaStr, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV42fechaStr, 9, 2), ".")));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "FmaDias") == 0 )
            {
               AV45FmaDias = StringUtil.Trim( AV109XmlReader.Value);
            }
            AV109XmlReader.Read();
         }
         AV119VendedorEms = "";
         AV109XmlReader.ReadType( 1, "Emisor");
         AV109XmlReader.Read();
         // The Emisor pass reuses the reader without reopening it, so it relies on Emisor coming
         // after IdDoc in the file.
         while ( StringUtil.StrCmp(AV109XmlReader.Name, "Emisor") != 0 )
         {
            context.StatusMessage( AV109XmlReader.Name);
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "RUTEmisor") == 0 )
            {
               AV84RUTEmisor = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "RznSoc") == 0 )
            {
               AV87RznSocEmis = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "GiroEmis") == 0 )
            {
               AV50GiroEmis = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "DirOrigen") == 0 )
            {
               AV35DirOrigen = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "Acteco") == 0 )
            {
               AV11ActEco = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "CmnaOrigen") == 0 )
            {
               AV21CmnaOrigen = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "CiudadOrigen") == 0 )
            {
               AV19CiudadOrigen = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "Vendedor") == 0 )
            {
               // The emitter's Vendedor is later used as the agent code in SaveActaEntrega and is
               // stored as VendedorEms.
               AV119VendedorEms = StringUtil.Trim( AV109XmlReader.Value);
            }
            AV109XmlReader.Read();
         }
         // The same folio-range lookup as in SyncDteStatus, here with the parsed type and folio;
         // the last match wins.
         AV95SistemaID = "";
         AV117sistemaDescripcion = "";
         AV55itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
         AV136GXV2 = 1;
         while ( AV136GXV2 <= AV90SdtFolios.Count )
         {
            AV55itemFolios = ((SdtSDTFolios_SDTFoliosItem)AV90SdtFolios.Item(AV136GXV2));
            if ( ( AV55itemFolios.gxTpr_Invoicesiglasii == AV104TipoDTE ) && ( AV55itemFolios.gxTpr_Folioinicial <= AV46Folio ) && ( AV55itemFolios.gxTpr_Foliofinal >= AV46Folio ) )
            {
               AV95SistemaID = AV55itemFolios.gxTpr_Sistemaid;
               AV117sistemaDescripcion = AV55itemFolios.gxTpr_Sistemadescripcion;
            }
            AV136GXV2 = (int)(AV136GXV2+1);
         }
         AV109XmlReader.Close();
         AV109XmlReader.Open(AV31Destino);
         AV109XmlReader.ReadType( 1, "Receptor");
         AV109XmlReader.Read();
         while ( StringUtil.StrCmp(AV109XmlReader.Name, "Receptor") != 0 )
         {
            context.StatusMessage( AV109XmlReader.Name);
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "RUTRecep") == 0 )
            {
               AV85RUTRecep = StringUtil.Trim( AV109XmlReader.Value);
               // A receiver RUT is flagged when it is empty, contains a dot or starts with 000:
               // '12.345.678-9' and '000123-4' are flagged, '12345678-9' is not. Each check in
               // this pass adds a line only when its element is present but empty; a missing
               // element adds nothing.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV85RUTRecep)) || ( StringUtil.StringSearch( AV85RUTRecep, ".", 1) > 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV85RUTRecep, 1, 3), "000") == 0 ) )
               {
                  AV102texto = AV102texto + "RUT con Problemas" + StringUtil.NewLine();
               }
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "RznSocRecep") == 0 )
            {
               AV88RznSocRecep = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "GiroRecep") == 0 )
            {
               AV113GiroRecep = StringUtil.Trim( AV109XmlReader.Value);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113GiroRecep)) )
               {
                  AV102texto = AV102texto + "Sin Giro" + StringUtil.NewLine();
               }
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "DirRecep") == 0 )
            {
               AV36DirRecep = StringUtil.Trim( AV109XmlReader.Value);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV36DirRecep)) )
               {
                  AV102texto = AV102texto + "Sin Direccion" + StringUtil.NewLine();
               }
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "CmnaRecep") == 0 )
            {
               AV22CmnaRecep = StringUtil.Trim( AV109XmlReader.Value);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22CmnaRecep)) )
               {
                  AV102texto = AV102texto + "Sin Comuna" + StringUtil.NewLine();
               }
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "CiudadRecep") == 0 )
            {
               AV20CiudadRecep = StringUtil.Trim( AV109XmlReader.Value);
            }
            AV109XmlReader.Read();
         }
         AV109XmlReader.Close();
         AV109XmlReader.Open(AV31Destino);
         AV63MntTotal = 0;
         AV62MntNeto = 0;
         AV57IVA = 0;
         AV115MntExe = 0;
         AV109XmlReader.ReadType( 1, "Totales");
         AV109XmlReader.Read();
         while ( StringUtil.StrCmp(AV109XmlReader.Name, "Totales") != 0 )
         {
            context.StatusMessage( AV109XmlReader.Name);
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "MntTotal") == 0 )
            {
               AV63MntTotal = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "MntNeto") == 0 )
            {
               AV62MntNeto = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "MntExe") == 0 )
            {
               AV115MntExe = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "TasaIVA") == 0 )
            {
               AV99TasaIVA = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "IVA") == 0 )
            {
               AV57IVA = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            AV109XmlReader.Read();
         }
         // Totals check: the total must equal net plus IVA plus exempt. 1000 + 190 + 0 = 1190
         // passes, while a total of 1200 adds 'Totales distintos'. TasaIVA is read but plays no
         // part in the check.
         if ( AV63MntTotal != AV62MntNeto + AV57IVA + AV115MntExe )
         {
            AV102texto = AV102texto + "Totales distintos" + StringUtil.NewLine();
         }
         // Reset before Detalle so that the chassis flag and vendor data of a previous file are
         // not carried over.
         AV18chassis = 0;
         AV43fgnr = "";
         AV10vendedor = "";
         AV86RutRecepCCS = "";
         AV89RznSocRecepCCS = "";
         AV109XmlReader.Close();
         AV109XmlReader.Open(AV31Destino);
         AV109XmlReader.ReadType( 1, "Detalle");
         AV109XmlReader.Read();
         AV93SignatureDTE = new SdtSignatureDTE(context);
         AV92SignatureDetalle = new SdtSignatureDetalle(context);
         // Detalle pass. It reads nodes until one of Documento, Customfields, Referencia, DTE or
         // SetDTE, so it covers every Detalle element in a row and fills AV92SignatureDetalle
         // field by field.
         while ( ( StringUtil.StrCmp(AV109XmlReader.Name, "Documento") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "Customfields") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "Referencia") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "DTE") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "SetDTE") != 0 ) )
         {
            context.StatusMessage( AV109XmlReader.Name);
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "NmbItem") == 0 )
            {
               AV92SignatureDetalle.gxTpr_Nmbitem = StringUtil.Trim( AV109XmlReader.Value);
               // A line named exactly Chassis marks the document as a chassis sale. The header
               // write then takes IndServicio and Vendedor from the chassis data.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV109XmlReader.Value), "Chassis") == 0 )
               {
                  AV18chassis = 1;
               }
            }
            // Inner loop up to the end of CdgItem. It copies TpoCodigo and VlrCodigo into
            // AV125CdgItems and adds that object to the line's code list after each step.
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "CdgItem") == 0 )
            {
               AV109XmlReader.Read();
               while ( StringUtil.StrCmp(AV109XmlReader.Name, "CdgItem") != 0 )
               {
                  if ( StringUtil.StrCmp(AV109XmlReader.Name, "TpoCodigo") == 0 )
                  {
                     AV125CdgItems.gxTpr_Tpocodigo = AV109XmlReader.Value;
                  }
                  if ( StringUtil.StrCmp(AV109XmlReader.Name, "VlrCodigo") == 0 )
                  {
                     AV125CdgItems.gxTpr_Vlrcodigo = AV109XmlReader.Value;
                  }
                  AV109XmlReader.Read();
                  AV92SignatureDetalle.gxTpr_Cdgitems.Add(AV125CdgItems, 0);
               }
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "DscItem") == 0 )
            {
               // A description containing Chassis has the 'Chassis: ' prefix removed; 'Chassis:
               // ABC123' gives ABC123. The result becomes AV43fgnr, and SaveActaEntrega then
               // updates that chassis's delivery record with the emitter's Vendedor as number, the
               // folio and the emission date. This depends on the Emisor pass having already read
               // Vendedor.
               if ( StringUtil.StringSearch( AV109XmlReader.Value, "Chassis", 1) > 0 )
               {
                  AV43fgnr = StringUtil.StringReplace( StringUtil.Trim( AV109XmlReader.Value), "Chassis: ", "");
                  AV92SignatureDetalle.gxTpr_Dscitem = StringUtil.Trim( AV43fgnr);
                  AV121Acta_CEDT_HDL = (int)(NumberUtil.Val( AV119VendedorEms, "."));
                  AV122Acta_CEDT_NroFactura = AV46Folio;
                  AV123Acta_CEDT_FchFactura = DateTimeUtil.ResetTime( AV39FchEmis);
                  SaveActaEntrega ();
                  if (returnInSub) return;
               }
               else
               {
                  AV92SignatureDetalle.gxTpr_Dscitem = StringUtil.Trim( AV109XmlReader.Value);
               }
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "QtyItem") == 0 )
            {
               AV92SignatureDetalle.gxTpr_Qtyitem = (int)(NumberUtil.Val( AV109XmlReader.Value, "."));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "PrcItem") == 0 )
            {
               AV92SignatureDetalle.gxTpr_Prcitem = (int)(NumberUtil.Round( NumberUtil.Val( AV109XmlReader.Value, "."), 0));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "MontoItem") == 0 )
            {
               AV92SignatureDetalle.gxTpr_Montoitem = (int)(NumberUtil.Round( NumberUtil.Val( AV109XmlReader.Value, "."), 0));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "UnmdItem") == 0 )
            {
               AV92SignatureDetalle.gxTpr_Unmditem = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "DescuentoPct") == 0 )
            {
               AV92SignatureDetalle.gxTpr_Descuentopct = (int)(NumberUtil.Val( AV109XmlReader.Value, "."));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "DescuentoMonto") == 0 )
            {
               AV92SignatureDetalle.gxTpr_Descuentomonto = (long)(NumberUtil.Val( AV109XmlReader.Value, "."));
            }
            // A node named Detalle here is the end of the current line. The finished line is
            // appended to the document and a new one is started; with the loop's own Read, two
            // nodes are stepped over.
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "Detalle") == 0 )
            {
               AV93SignatureDTE.gxTpr_Detalles.Add(AV92SignatureDetalle, 0);
               AV92SignatureDetalle = new SdtSignatureDetalle(context);
               AV109XmlReader.Read();
            }
            AV109XmlReader.Read();
         }
         AV92SignatureDetalle = new SdtSignatureDetalle(context);
         // Line numbers count only stored lines. Items with an empty NmbItem are skipped without
         // using a number, so the stored lines are numbered 1, 2, 3 in file order.
         AV64nmbOrden = 1;
         AV137GXV3 = 1;
         while ( AV137GXV3 <= AV93SignatureDTE.gxTpr_Detalles.Count )
         {
            AV92SignatureDetalle = ((SdtSignatureDetalle)AV93SignatureDTE.gxTpr_Detalles.Item(AV137GXV3));
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92SignatureDetalle.gxTpr_Nmbitem)) )
            {
               A1tbCountry = AV100tbcountry;
               A14TipoDTE = AV104TipoDTE;
               A15Folio = AV46Folio;
               A584NmbOrden = AV64nmbOrden;
               AV125CdgItems = new SdtSignatureCdgItem(context);
               AV138GXV4 = 1;
               // The item code is the VlrCodigo of the line's last code entry. AV126NmbItem is not
               // cleared between lines, so a line without code entries reuses the previous line's
               // value.
               while ( AV138GXV4 <= AV92SignatureDetalle.gxTpr_Cdgitems.Count )
               {
                  AV125CdgItems = ((SdtSignatureCdgItem)AV92SignatureDetalle.gxTpr_Cdgitems.Item(AV138GXV4));
                  AV126NmbItem = AV125CdgItems.gxTpr_Vlrcodigo;
                  AV138GXV4 = (int)(AV138GXV4+1);
               }
               A48NmbItem = AV126NmbItem;
               // Column mapping: the XML NmbItem goes to DscItem, and the XML DscItem (or the
               // chassis number) goes to DscItemAdic. IndExe is written as 0 for every line.
               A49DscItem = AV92SignatureDetalle.gxTpr_Nmbitem;
               n49DscItem = false;
               A821DscItemAdic = AV92SignatureDetalle.gxTpr_Dscitem;
               n821DscItemAdic = false;
               A50IndExe = 0;
               n50IndExe = false;
               A51QtyItem = AV92SignatureDetalle.gxTpr_Qtyitem;
               n51QtyItem = false;
               A52UnmdItem = AV92SignatureDetalle.gxTpr_Unmditem;
               n52UnmdItem = false;
               A53PrcItem = AV92SignatureDetalle.gxTpr_Prcitem;
               n53PrcItem = false;
               A54DescuentoPct = AV92SignatureDetalle.gxTpr_Descuentopct;
               n54DescuentoPct = false;
               A55DescuentoMonto = AV92SignatureDetalle.gxTpr_Descuentomonto;
               n55DescuentoMonto = false;
               A56MontoItem = AV92SignatureDetalle.gxTpr_Montoitem;
               n56MontoItem = false;
               AV64nmbOrden = (short)(AV64nmbOrden+1);
               // Insert through cursor 7. A failure only sets Gx_err and Gx_emsg, and the loop
               // goes on with the next line.
               pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem, n49DscItem, A49DscItem, n50IndExe, A50IndExe, n51QtyItem, A51QtyItem, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, n54DescuentoPct, A54DescuentoPct, n55DescuentoMonto, A55DescuentoMonto, n56MontoItem, A56MontoItem, n821DscItemAdic, A821DscItemAdic});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV137GXV3 = (int)(AV137GXV3+1);
         }
         AV109XmlReader.Close();
         AV9Customfields = "";
         // Customfields pass. It keeps the value of the last ADDTEXT node seen before a stop
         // element; with none, the field stays empty.
         AV109XmlReader.Open(AV31Destino);
         AV109XmlReader.ReadType( 1, "Customfields");
         AV109XmlReader.Read();
         while ( ( StringUtil.StrCmp(AV109XmlReader.Name, "Documento") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "Referencia") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "DTE") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "EnvioDTE") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "SetDTE") != 0 ) )
         {
            context.StatusMessage( AV109XmlReader.Name);
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "ADDTEXT") == 0 )
            {
               AV9Customfields = AV109XmlReader.Value;
            }
            AV109XmlReader.Read();
         }
         AV109XmlReader.Close();
         AV109XmlReader.Open(AV31Destino);
         // Needs AV85RUTRecep from the Receptor pass. It sets AV49forumAgente, which is used when
         // a new header is inserted.
         CheckForumAgente ();
         if (returnInSub) return;
         AV109XmlReader.ReadType( 1, "Referencia");
         AV109XmlReader.Read();
         // Reference fields are reset here and after each stored reference, so every Referencia
         // element starts from empty values.
         AV105TpoDocRef = 0;
         AV47FolioRef = "";
         AV40FchRef = DateTime.MinValue;
         AV25CodRef = 0;
         AV82RazonRef = "";
         while ( ( StringUtil.StrCmp(AV109XmlReader.Name, "Documento") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "Customfields") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "DTE") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "SetDTE") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "EnvioDTE") != 0 ) && ( StringUtil.StrCmp(AV109XmlReader.Name, "TED") != 0 ) )
         {
            context.StatusMessage( AV109XmlReader.Name);
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "TpoDocRef") == 0 )
            {
               AV105TpoDocRef = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "FolioRef") == 0 )
            {
               AV47FolioRef = StringUtil.Trim( AV109XmlReader.Value);
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "FchRef") == 0 )
            {
               AV42fechaStr = StringUtil.Trim( AV109XmlReader.Value);
               AV40FchRef = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV42fechaStr, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV42fechaStr, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV42fechaStr, 9, 2), ".")));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "CodRef") == 0 )
            {
               AV25CodRef = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV109XmlReader.Value), "."), 18, MidpointRounding.ToEven));
            }
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "RazonRef") == 0 )
            {
               AV82RazonRef = StringUtil.Trim( AV109XmlReader.Value);
            }
            AV109XmlReader.Read();
            // After each step the reader is checked for the end of a Referencia element, and only
            // then is the collected reference stored. A reference with TpoDocRef 0 is not stored;
            // for types 61 and 56 it adds 'Sin Referencia'.
            if ( StringUtil.StrCmp(AV109XmlReader.Name, "Referencia") == 0 )
            {
               if ( AV105TpoDocRef > 0 )
               {
                  context.StatusMessage( "Crea Referencia "+StringUtil.Str( (decimal)(AV46Folio), 10, 0));
                  A1tbCountry = AV100tbcountry;
                  A14TipoDTE = AV104TipoDTE;
                  A15Folio = AV46Folio;
                  A61TpoDocRef = AV105TpoDocRef;
                  A62FolioRef = AV47FolioRef;
                  A63FchRef = AV40FchRef;
                  n63FchRef = false;
                  A64CodRef = AV25CodRef;
                  n64CodRef = false;
                  A65RazonRef = AV82RazonRef;
                  n65RazonRef = false;
                  pr_default.execute(8, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef, n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
                  // When the insert reports status 1, an update of date, code and reason for the
                  // same key follows through cursor 9, so a reference already stored is
                  // overwritten with the file's values.
                  if ( (pr_default.getStatus(8) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     n65RazonRef = false;
                     n64CodRef = false;
                     n63FchRef = false;
                     pr_default.execute(9, new Object[] {n65RazonRef, AV82RazonRef, n64CodRef, AV25CodRef, n63FchRef, AV40FchRef, A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV105TpoDocRef = 0;
                  AV47FolioRef = "";
                  AV40FchRef = DateTime.MinValue;
                  AV25CodRef = 0;
                  AV82RazonRef = "";
               }
               else
               {
                  if ( ( AV104TipoDTE == 61 ) || ( AV104TipoDTE == 56 ) )
                  {
                     AV102texto = AV102texto + "Sin Referencia" + StringUtil.NewLine();
                  }
               }
            }
         }
         // AV47FolioRef is cleared after every stored reference, so this lookup runs only when a
         // FolioRef was read but not stored by the loop above.
         AV48FolioReff = (long)(NumberUtil.Val( AV47FolioRef, "."));
         if ( AV48FolioReff > 0 )
         {
            AV10vendedor = "";
            AV53IndServicio = 0;
            // Takes the vendor, service flag and emitter vendor from the first referenced document
            // found. AV105TpoDocRef at this point is whatever value the loop left.
            pr_default.execute(10, new Object[] {AV100tbcountry, AV105TpoDocRef, AV48FolioReff});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A30Vendedor = P001P12_A30Vendedor[0] ;
               n30Vendedor = P001P12_n30Vendedor[0] ;
               A19IndServicio = P001P12_A19IndServicio[0] ;
               n19IndServicio = P001P12_n19IndServicio[0] ;
               A15Folio = P001P12_A15Folio[0] ;
               A14TipoDTE = P001P12_A14TipoDTE[0] ;
               A1tbCountry = P001P12_A1tbCountry[0] ;
               A619VendedorEms = P001P12_A619VendedorEms[0] ;
               n619VendedorEms = P001P12_n619VendedorEms[0] ;
               AV10vendedor = A30Vendedor;
               AV53IndServicio = A19IndServicio;
               AV119VendedorEms = A619VendedorEms;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(10);
            context.CommitDataStores("leexmlxsmsg",pr_default);
         }
         AV109XmlReader.Close();
         // One specific receiver RUT is replaced by 999-7 before the header is written.
         if ( StringUtil.StrCmp(AV85RUTRecep, "PT504169777") == 0 )
         {
            AV85RUTRecep = "999-7";
         }
         AV118existe = 0;
         // Header upsert. Cursor 11 looks up the DTE by country, type and folio. If found, every
         // header field is overwritten with the parsed values and an event is logged with the
         // document's current state. Otherwise a new header is inserted further below in state IN,
         // with SiiCode and signature code 0.
         pr_default.execute(11, new Object[] {AV100tbcountry, AV104TipoDTE, AV46Folio});
         while ( (pr_default.getStatus(11) != 101) )
         {
            A15Folio = P001P13_A15Folio[0] ;
            A14TipoDTE = P001P13_A14TipoDTE[0] ;
            A1tbCountry = P001P13_A1tbCountry[0] ;
            A16FchEmis = P001P13_A16FchEmis[0] ;
            n16FchEmis = P001P13_n16FchEmis[0] ;
            A598FmaDias = P001P13_A598FmaDias[0] ;
            n598FmaDias = P001P13_n598FmaDias[0] ;
            A599NotaPedido = P001P13_A599NotaPedido[0] ;
            n599NotaPedido = P001P13_n599NotaPedido[0] ;
            A600OrdenCompra = P001P13_A600OrdenCompra[0] ;
            n600OrdenCompra = P001P13_n600OrdenCompra[0] ;
            A21RutEmisor = P001P13_A21RutEmisor[0] ;
            n21RutEmisor = P001P13_n21RutEmisor[0] ;
            A22RznSocEmis = P001P13_A22RznSocEmis[0] ;
            n22RznSocEmis = P001P13_n22RznSocEmis[0] ;
            A23GiroEmis = P001P13_A23GiroEmis[0] ;
            n23GiroEmis = P001P13_n23GiroEmis[0] ;
            A24ActEco = P001P13_A24ActEco[0] ;
            n24ActEco = P001P13_n24ActEco[0] ;
            A25DirOrigen = P001P13_A25DirOrigen[0] ;
            n25DirOrigen = P001P13_n25DirOrigen[0] ;
            A26CmnaOrigen = P001P13_A26CmnaOrigen[0] ;
            n26CmnaOrigen = P001P13_n26CmnaOrigen[0] ;
            A27CiudadOrigen = P001P13_A27CiudadOrigen[0] ;
            n27CiudadOrigen = P001P13_n27CiudadOrigen[0] ;
            A31RutRecep = P001P13_A31RutRecep[0] ;
            n31RutRecep = P001P13_n31RutRecep[0] ;
            A601RutRecepCCS = P001P13_A601RutRecepCCS[0] ;
            n601RutRecepCCS = P001P13_n601RutRecepCCS[0] ;
            A32RznSocRecep = P001P13_A32RznSocRecep[0] ;
            n32RznSocRecep = P001P13_n32RznSocRecep[0] ;
            A602RznSocRecepCCS = P001P13_A602RznSocRecepCCS[0] ;
            n602RznSocRecepCCS = P001P13_n602RznSocRecepCCS[0] ;
            A33GiroRecep = P001P13_A33GiroRecep[0] ;
            n33GiroRecep = P001P13_n33GiroRecep[0] ;
            A36DirRecep = P001P13_A36DirRecep[0] ;
            n36DirRecep = P001P13_n36DirRecep[0] ;
            A37CmnaRecep = P001P13_A37CmnaRecep[0] ;
            n37CmnaRecep = P001P13_n37CmnaRecep[0] ;
            A38CiudadRecep = P001P13_A38CiudadRecep[0] ;
            n38CiudadRecep = P001P13_n38CiudadRecep[0] ;
            A47MntTotal = P001P13_A47MntTotal[0] ;
            n47MntTotal = P001P13_n47MntTotal[0] ;
            A43MntNeto = P001P13_A43MntNeto[0] ;
            n43MntNeto = P001P13_n43MntNeto[0] ;
            A44MntExe = P001P13_A44MntExe[0] ;
            n44MntExe = P001P13_n44MntExe[0] ;
            A45TasaIVA = P001P13_A45TasaIVA[0] ;
            n45TasaIVA = P001P13_n45TasaIVA[0] ;
            A46IVA = P001P13_A46IVA[0] ;
            n46IVA = P001P13_n46IVA[0] ;
            A597Customfields = P001P13_A597Customfields[0] ;
            n597Customfields = P001P13_n597Customfields[0] ;
            A619VendedorEms = P001P13_A619VendedorEms[0] ;
            n619VendedorEms = P001P13_n619VendedorEms[0] ;
            A19IndServicio = P001P13_A19IndServicio[0] ;
            n19IndServicio = P001P13_n19IndServicio[0] ;
            A30Vendedor = P001P13_A30Vendedor[0] ;
            n30Vendedor = P001P13_n30Vendedor[0] ;
            A67SiiEstado = P001P13_A67SiiEstado[0] ;
            n67SiiEstado = P001P13_n67SiiEstado[0] ;
            AV118existe = 1;
            A16FchEmis = AV39FchEmis;
            n16FchEmis = false;
            A598FmaDias = AV45FmaDias;
            n598FmaDias = false;
            A599NotaPedido = AV66NotaPedido;
            n599NotaPedido = false;
            A600OrdenCompra = AV67OrdenCompra;
            n600OrdenCompra = false;
            A21RutEmisor = AV84RUTEmisor;
            n21RutEmisor = false;
            A22RznSocEmis = AV87RznSocEmis;
            n22RznSocEmis = false;
            A23GiroEmis = AV50GiroEmis;
            n23GiroEmis = false;
            A24ActEco = AV11ActEco;
            n24ActEco = false;
            A25DirOrigen = AV35DirOrigen;
            n25DirOrigen = false;
            A26CmnaOrigen = AV21CmnaOrigen;
            n26CmnaOrigen = false;
            A27CiudadOrigen = AV19CiudadOrigen;
            n27CiudadOrigen = false;
            A31RutRecep = AV85RUTRecep;
            n31RutRecep = false;
            A601RutRecepCCS = AV85RUTRecep;
            n601RutRecepCCS = false;
            A32RznSocRecep = AV88RznSocRecep;
            n32RznSocRecep = false;
            A602RznSocRecepCCS = AV89RznSocRecepCCS;
            n602RznSocRecepCCS = false;
            A33GiroRecep = AV113GiroRecep;
            n33GiroRecep = false;
            A36DirRecep = AV36DirRecep;
            n36DirRecep = false;
            A37CmnaRecep = AV22CmnaRecep;
            n37CmnaRecep = false;
            A38CiudadRecep = AV20CiudadRecep;
            n38CiudadRecep = false;
            A47MntTotal = AV63MntTotal;
            n47MntTotal = false;
            A43MntNeto = AV62MntNeto;
            n43MntNeto = false;
            A44MntExe = AV115MntExe;
            n44MntExe = false;
            A45TasaIVA = AV99TasaIVA;
            n45TasaIVA = false;
            A46IVA = AV57IVA;
            n46IVA = false;
            A597Customfields = AV9Customfields;
            n597Customfields = false;
            A619VendedorEms = AV119VendedorEms;
            n619VendedorEms = false;
            // Vendor rule. A chassis sale uses the chassis number with IndServicio 1. Otherwise a
            // vendor from the referenced document is used with IndServicio 1. Failing both, the
            // owning system id is used with IndServicio 0.
            if ( AV18chassis == 1 )
            {
               A19IndServicio = 1;
               n19IndServicio = false;
               A30Vendedor = StringUtil.Trim( AV43fgnr);
               n30Vendedor = false;
            }
            else
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10vendedor)) )
               {
                  A19IndServicio = 1;
                  n19IndServicio = false;
                  A30Vendedor = StringUtil.Trim( AV10vendedor);
                  n30Vendedor = false;
               }
               else
               {
                  A19IndServicio = 0;
                  n19IndServicio = false;
                  A30Vendedor = AV95SistemaID;
                  n30Vendedor = false;
               }
            }
            GXt_char3 = "Sistema";
            GXt_char2 = "Actualizacion Carga Sistema";
            // Logs the update event before the row is written. A67SiiEstado is passed as read, so
            // the state itself does not change here.
            new pcreaevento(context ).execute( ref  AV100tbcountry, ref  AV104TipoDTE, ref  AV46Folio, ref  A67SiiEstado, ref  GXt_char3, ref  GXt_char2) ;
            pr_default.execute(12, new Object[] {n16FchEmis, A16FchEmis, n598FmaDias, A598FmaDias, n599NotaPedido, A599NotaPedido, n600OrdenCompra, A600OrdenCompra, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n31RutRecep, A31RutRecep, n601RutRecepCCS, A601RutRecepCCS, n32RznSocRecep, A32RznSocRecep, n602RznSocRecepCCS, A602RznSocRecepCCS, n33GiroRecep, A33GiroRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n47MntTotal, A47MntTotal, n43MntNeto, A43MntNeto, n44MntExe, A44MntExe, n45TasaIVA, A45TasaIVA, n46IVA, A46IVA, n597Customfields, A597Customfields, n619VendedorEms, A619VendedorEms, n19IndServicio, A19IndServicio, n30Vendedor, A30Vendedor, A1tbCountry, A14TipoDTE, A15Folio});
            pr_default.close(12);
            dsDefault.SmartCacheProvider.SetUpdated("DTESii");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(11);
         // No existing header: the creation event is logged with state IN before the insert.
         if ( AV118existe == 0 )
         {
            GXt_char3 = "IN";
            GXt_char2 = "Sistema";
            GXt_char4 = "Carga XML al Sistema";
            new pcreaevento(context ).execute( ref  AV100tbcountry, ref  AV104TipoDTE, ref  AV46Folio, ref  GXt_char3, ref  GXt_char2, ref  GXt_char4) ;
            A1tbCountry = AV100tbcountry;
            A14TipoDTE = AV104TipoDTE;
            A15Folio = AV46Folio;
            A16FchEmis = AV39FchEmis;
            n16FchEmis = false;
            A598FmaDias = AV45FmaDias;
            n598FmaDias = false;
            A599NotaPedido = AV66NotaPedido;
            n599NotaPedido = false;
            A600OrdenCompra = AV67OrdenCompra;
            n600OrdenCompra = false;
            A21RutEmisor = AV84RUTEmisor;
            n21RutEmisor = false;
            A22RznSocEmis = AV87RznSocEmis;
            n22RznSocEmis = false;
            A23GiroEmis = AV50GiroEmis;
            n23GiroEmis = false;
            A24ActEco = AV11ActEco;
            n24ActEco = false;
            A25DirOrigen = AV35DirOrigen;
            n25DirOrigen = false;
            A26CmnaOrigen = AV21CmnaOrigen;
            n26CmnaOrigen = false;
            A27CiudadOrigen = AV19CiudadOrigen;
            n27CiudadOrigen = false;
            A31RutRecep = AV85RUTRecep;
            n31RutRecep = false;
            A601RutRecepCCS = AV86RutRecepCCS;
            n601RutRecepCCS = false;
            A47MntTotal = AV63MntTotal;
            n47MntTotal = false;
            A43MntNeto = AV62MntNeto;
            n43MntNeto = false;
            A44MntExe = AV115MntExe;
            n44MntExe = false;
            A45TasaIVA = AV99TasaIVA;
            n45TasaIVA = false;
            A46IVA = AV57IVA;
            n46IVA = false;
            A32RznSocRecep = AV88RznSocRecep;
            n32RznSocRecep = false;
            A602RznSocRecepCCS = AV89RznSocRecepCCS;
            n602RznSocRecepCCS = false;
            A33GiroRecep = AV113GiroRecep;
            n33GiroRecep = false;
            A36DirRecep = AV36DirRecep;
            n36DirRecep = false;
            A37CmnaRecep = AV22CmnaRecep;
            n37CmnaRecep = false;
            A38CiudadRecep = AV20CiudadRecep;
            n38CiudadRecep = false;
            A67SiiEstado = "IN";
            n67SiiEstado = false;
            A597Customfields = AV9Customfields;
            n597Customfields = false;
            A596SiiCode = 0;
            n596SiiCode = false;
            A610SiiCodeSignature = 0;
            n610SiiCodeSignature = false;
            A619VendedorEms = AV119VendedorEms;
            n619VendedorEms = false;
            // For a new header, IndServicio comes from AV49forumAgente in the chassis and
            // referenced-vendor cases, and FolioInterno is set to the folio. In the remaining case
            // both are 0 and Vendedor is the system id.
            if ( AV18chassis == 1 )
            {
               A19IndServicio = AV49forumAgente;
               n19IndServicio = false;
               A30Vendedor = StringUtil.Trim( AV43fgnr);
               n30Vendedor = false;
               A28FolioInterno = AV46Folio;
               n28FolioInterno = false;
            }
            else
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10vendedor)) )
               {
                  A19IndServicio = AV49forumAgente;
                  n19IndServicio = false;
                  A30Vendedor = StringUtil.Trim( AV10vendedor);
                  n30Vendedor = false;
                  A28FolioInterno = AV46Folio;
                  n28FolioInterno = false;
               }
               else
               {
                  A19IndServicio = 0;
                  n19IndServicio = false;
                  A30Vendedor = AV95SistemaID;
                  n30Vendedor = false;
                  A28FolioInterno = 0;
                  n28FolioInterno = false;
               }
            }
            pr_default.execute(13, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, n16FchEmis, A16FchEmis, n19IndServicio, A19IndServicio, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n30Vendedor, A30Vendedor, n31RutRecep, A31RutRecep, n32RznSocRecep, A32RznSocRecep, n33GiroRecep, A33GiroRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n43MntNeto, A43MntNeto, n44MntExe, A44MntExe, n45TasaIVA, A45TasaIVA, n46IVA, A46IVA, n47MntTotal, A47MntTotal, n67SiiEstado, A67SiiEstado, n598FmaDias, A598FmaDias, n599NotaPedido, A599NotaPedido, n600OrdenCompra, A600OrdenCompra, n601RutRecepCCS, A601RutRecepCCS, n602RznSocRecepCCS, A602RznSocRecepCCS, n596SiiCode, A596SiiCode, n597Customfields, A597Customfields, n610SiiCodeSignature, A610SiiCodeSignature, n619VendedorEms, A619VendedorEms});
            pr_default.close(13);
            dsDefault.SmartCacheProvider.SetUpdated("DTESii");
            if ( (pr_default.getStatus(13) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Commits header, lines and references together.
         context.CommitDataStores("leexmlxsmsg",pr_default);
      }

      /// <summary>
      /// Looks up agent rows for the receiver RUT in the Lanrabex store. The result is 1 as soon as
      /// any row has ForumAgente 1. Otherwise it is the value of the last row read, and 0 when
      /// there are no rows.
      /// </summary>
      protected void CheckForumAgente( )
      {
         returnInSub = false;
         AV49forumAgente = 0;
         // The country is also read into A1tbCountry, which overwrites the shared key field.
         pr_lanrabex.execute(0, new Object[] {AV85RUTRecep});
         while ( (pr_lanrabex.getStatus(0) != 101) )
         {
            A485RutAgenteRecep = P001P16_A485RutAgenteRecep[0] ;
            n485RutAgenteRecep = P001P16_n485RutAgenteRecep[0] ;
            A480ForumAgente = P001P16_A480ForumAgente[0] ;
            n480ForumAgente = P001P16_n480ForumAgente[0] ;
            A1tbCountry = P001P16_A1tbCountry[0] ;
            A478CODIGOAGENTE = P001P16_A478CODIGOAGENTE[0] ;
            AV49forumAgente = A480ForumAgente;
            if ( AV49forumAgente == 1 )
            {
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_lanrabex.readNext(0);
         }
         pr_lanrabex.close(0);
      }

      /// <summary>
      /// Lists the remote folder into LeeXmlSmsg.lst with an ftp script: open, user, password, an
      /// optional cd to the origin folder, then mls. The script runs through a batch file and is
      /// deleted afterwards. The list is then read line by line, and each name that matches a
      /// parameter pattern goes to cargaarchivossinprocesar with status 0 and no system, type or
      /// folio.
      /// </summary>
      protected void FetchFtpFileList( )
      {
         returnInSub = false;
         AV52i = (short)(context.FileIOInstance.dfwopen("c:\\galnetra\\LeeXmlSmsg.cfg", "", "", 0, ""));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("open "+StringUtil.Trim( AV73ParFTPServer), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt(StringUtil.Trim( AV74ParFTPUser), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt(StringUtil.Trim( AV70ParFTPPasswd), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110ParFTPRutaOrigen)) )
         {
            AV102texto = "cd "+StringUtil.Trim( AV110ParFTPRutaOrigen);
            AV52i = (short)(context.FileIOInstance.dfwptxt(AV102texto, 0));
            AV52i = (short)(context.FileIOInstance.dfwnext());
         }
         AV52i = (short)(context.FileIOInstance.dfwptxt("mls . c:\\galnetra\\LeeXmlSmsg.lst", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         // The y line answers ftp's confirmation before mls writes the local list file.
         AV52i = (short)(context.FileIOInstance.dfwptxt("y", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("quit", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwclose());
         AV52i = (short)(context.FileIOInstance.dfwopen("c:\\galnetra\\LeeXmlSmsg.Bat", "", "", 0, ""));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("ftp -s:c:\\galnetra\\LeeXmlSmsg.cfg", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwclose());
         AV52i = (short)(GXUtil.Shell( "c:\\galnetra\\LeeXmlSmsg.bat", (short)(1), 0));
         // Waits one second before the list file is opened.
         AV52i = (short)(GXUtil.Sleep( 1));
         AV128File.Source = "c:\\galnetra\\LeeXmlSmsg.cfg";
         AV128File.Delete();
         AV52i = (short)(context.FileIOInstance.dfropen("c:\\galnetra\\LeeXmlSmsg.lst", 200, "", "", ""));
         while ( context.FileIOInstance.dfrnext() == 0 )
         {
            // Each line is read up to 200 characters, then trimmed, and the './' prefix is
            // removed: './F1.XML' becomes 'F1.XML'.
            GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV65nombre, 200));
            AV52i = (short)(GXt_int1);
            AV65nombre = StringUtil.Trim( AV65nombre);
            AV65nombre = StringUtil.StringReplace( AV65nombre, "./", "");
            AV14ArchivoNombre = AV65nombre;
            // MatchProcessedArchive upper-cases AV14ArchivoNombre, so the name registered below is
            // in upper case.
            MatchProcessedArchive ();
            if (returnInSub) return;
            if ( AV16ArchivoProcesado == 1 )
            {
               GXt_int1 = 0;
               GXt_int5 = 0;
               GXt_int6 = 0;
               new cargaarchivossinprocesar(context ).execute( ref  AV100tbcountry, ref  AV14ArchivoNombre, ref  GXt_int1, ref  AV95SistemaID, ref  GXt_int5, ref  GXt_int6) ;
            }
            context.StatusMessage( AV14ArchivoNombre);
         }
         AV52i = (short)(context.FileIOInstance.dfrclose());
      }

      /// <summary>
      /// Downloads the current archive name from the origin folder to AV31Destino in ascii mode. In
      /// the same ftp session it creates a dated folder under the FTP path and renames the remote
      /// file into it. The script is deleted after a one-second pause.
      /// </summary>
      protected void DownloadXmlFile( )
      {
         returnInSub = false;
         // AV26copia is set here, and SyncDteStatus sets it again before every upload.
         AV26copia = StringUtil.Trim( AV71ParFTPRuta)+StringUtil.Trim( AV14ArchivoNombre);
         AV52i = (short)(context.FileIOInstance.dfwopen("c:\\galnetra\\GetXmlSmsg.cfg", "", "", 0, ""));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("open "+StringUtil.Trim( AV73ParFTPServer), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt(StringUtil.Trim( AV74ParFTPUser), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt(StringUtil.Trim( AV70ParFTPPasswd), 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("ascii", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110ParFTPRutaOrigen)) )
         {
            AV102texto = "cd "+StringUtil.Trim( AV110ParFTPRutaOrigen);
            AV52i = (short)(context.FileIOInstance.dfwptxt(AV102texto, 0));
            AV52i = (short)(context.FileIOInstance.dfwnext());
         }
         AV102texto = "get "+StringUtil.Trim( AV14ArchivoNombre)+" "+StringUtil.Trim( AV31Destino);
         AV52i = (short)(context.FileIOInstance.dfwptxt(AV102texto, 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         // The dated folder is <ParFTPRuta>/yyyy/mm/dd from AV41fecha with month and day
         // zero-padded; month 3, day 7 give /03/07 after the year. With operation S this date lies
         // 14 days back.
         AV83rutaCopia = StringUtil.Trim( AV71ParFTPRuta)+"/"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV41fecha)), 10, 0))+"/"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV41fecha)), 10, 0)), 2, "0")+"/"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV41fecha)), 10, 0)), 2, "0");
         AV102texto = "mk "+StringUtil.Trim( AV83rutaCopia);
         AV52i = (short)(context.FileIOInstance.dfwptxt(AV102texto, 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         // Moves the remote file into the dated folder after the get in the same script.
         AV102texto = "rename "+StringUtil.Trim( AV14ArchivoNombre)+" "+StringUtil.Trim( AV83rutaCopia)+"/"+StringUtil.Trim( AV14ArchivoNombre);
         AV52i = (short)(context.FileIOInstance.dfwptxt(AV102texto, 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("quit", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwclose());
         AV52i = (short)(context.FileIOInstance.dfwopen("c:\\galnetra\\GetXmlSmsg.Bat", "", "", 0, ""));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt("ftp -s:c:\\galnetra\\GetXmlSmsg.cfg", 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwclose());
         AV52i = (short)(GXUtil.Shell( "c:\\galnetra\\GetXmlSmsg.bat", (short)(1), 0));
         AV52i = (short)(GXUtil.Sleep( 1));
         AV128File.Source = "c:\\galnetra\\GetXmlSmsg.cfg";
         AV128File.Delete();
      }

      /// <summary>
      /// Writes AV102texto as the single line of CallSiiSmsg.Bat, runs it and waits one second. The
      /// caller then reads the tool's output from the process folder.
      /// </summary>
      protected void RunSiiSmsgCall( )
      {
         returnInSub = false;
         AV52i = (short)(context.FileIOInstance.dfwopen("c:\\galnetra\\CallSiiSmsg.Bat", "", "", 0, ""));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwptxt(AV102texto, 0));
         AV52i = (short)(context.FileIOInstance.dfwnext());
         AV52i = (short)(context.FileIOInstance.dfwclose());
         AV52i = (short)(GXUtil.Shell( "c:\\galnetra\\CallSiiSmsg.bat", (short)(1), 0));
         AV52i = (short)(GXUtil.Sleep( 1));
      }

      /// <summary>
      /// Checks the upper-cased AV14ArchivoNombre against every file-pattern row for the country
      /// and code. A row matches when the name contains both its upper-cased name part and
      /// extension; 'ABC_1.XML' matches name ABC with extension XML. All rows are scanned, so with
      /// several matches the last method wins, and AV16ArchivoProcesado stays 0 when none match.
      /// </summary>
      protected void MatchProcessedArchive( )
      {
         returnInSub = false;
         AV16ArchivoProcesado = 0;
         AV14ArchivoNombre = StringUtil.Upper( AV14ArchivoNombre);
         pr_default.execute(14, new Object[] {AV100tbcountry, AV68ParCodigo});
         while ( (pr_default.getStatus(14) != 101) )
         {
            A1tbCountry = P001P17_A1tbCountry[0] ;
            A2ParCodigo = P001P17_A2ParCodigo[0] ;
            A187ParNombreArchivo = P001P17_A187ParNombreArchivo[0] ;
            n187ParNombreArchivo = P001P17_n187ParNombreArchivo[0] ;
            A189ParExtensionArchivo = P001P17_A189ParExtensionArchivo[0] ;
            n189ParExtensionArchivo = P001P17_n189ParExtensionArchivo[0] ;
            A190ParMetodo = P001P17_A190ParMetodo[0] ;
            n190ParMetodo = P001P17_n190ParMetodo[0] ;
            A188ParLinea = P001P17_A188ParLinea[0] ;
            AV76ParNombreArchivo = StringUtil.Upper( A187ParNombreArchivo);
            AV69ParExtensionArchivo = StringUtil.Upper( A189ParExtensionArchivo);
            if ( ( StringUtil.StringSearch( AV14ArchivoNombre, StringUtil.Trim( AV76ParNombreArchivo), 1) > 0 ) && ( StringUtil.StringSearch( AV14ArchivoNombre, StringUtil.Trim( AV69ParExtensionArchivo), 1) > 0 ) )
            {
               AV16ArchivoProcesado = 1;
               AV75ParMetodo = StringUtil.Upper( A190ParMetodo);
            }
            pr_default.readNext(14);
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Called while parsing a chassis line. For types 33 and 34 with a chassis number, it updates
      /// that chassis's delivery record with invoice date, number and HDL, then clears those
      /// values. For every type except 61 and 56, it clears the CCS receiver fields and, when the
      /// emitter's Vendedor is set, fills them from the first matching agent of the country.
      /// </summary>
      protected void SaveActaEntrega( )
      {
         returnInSub = false;
         if ( ( ( AV104TipoDTE == 33 ) || ( AV104TipoDTE == 34 ) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV43fgnr)) )
         {
            n642Acta_Estado = false;
            n637Acta_CEDT_FchFactura = false;
            n636Acta_CEDT_NroFactura = false;
            n635Acta_CEDT_HDL = false;
            pr_appbravarex.execute(0, new Object[] {n637Acta_CEDT_FchFactura, AV123Acta_CEDT_FchFactura, n636Acta_CEDT_NroFactura, AV122Acta_CEDT_NroFactura, n635Acta_CEDT_HDL, AV121Acta_CEDT_HDL, AV43fgnr});
            pr_appbravarex.close(0);
            dsAppBravarex.SmartCacheProvider.SetUpdated("ACTAENTREGA");
            AV121Acta_CEDT_HDL = 0;
            AV122Acta_CEDT_NroFactura = 0;
            AV123Acta_CEDT_FchFactura = DateTime.MinValue;
         }
         if ( ( AV104TipoDTE != 61 ) && ( AV104TipoDTE != 56 ) )
         {
            AV89RznSocRecepCCS = "";
            AV86RutRecepCCS = "";
            AV111hdl = AV119VendedorEms;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111hdl)) )
            {
               // The Vendedor text is read as an integer agent code.
               AV8codigoAgente = (int)(NumberUtil.Val( AV111hdl, "."));
               pr_lanrabex.execute(1, new Object[] {AV100tbcountry, AV8codigoAgente});
               while ( (pr_lanrabex.getStatus(1) != 101) )
               {
                  A478CODIGOAGENTE = P001P19_A478CODIGOAGENTE[0] ;
                  A1tbCountry = P001P19_A1tbCountry[0] ;
                  A485RutAgenteRecep = P001P19_A485RutAgenteRecep[0] ;
                  n485RutAgenteRecep = P001P19_n485RutAgenteRecep[0] ;
                  A486RZAGENTE = P001P19_A486RZAGENTE[0] ;
                  n486RZAGENTE = P001P19_n486RZAGENTE[0] ;
                  AV86RutRecepCCS = A485RutAgenteRecep;
                  AV89RznSocRecepCCS = StringUtil.Trim( A486RZAGENTE);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_lanrabex.close(1);
            }
         }
      }

      /// <summary>
      /// Used by operation S. Selects archive rows by the date AV41fecha and the name pattern
      /// AV120sql, and calls pmarcaestadoarchivo with status 1 for each row's line number.
      /// </summary>
      protected void MarkArchiveStatus( )
      {
         returnInSub = false;
         pr_default.dynParam(15, new Object[]{ new Object[]{
                                               AV120sql ,
                                               A324ArchivoNombre ,
                                               A326ArchivoProcesado ,
                                               A322ArchivoFecha ,
                                               AV41fecha } ,
                                               new int[]{
                                               10, 2, 10, 8, 10, 8
                                               }
         });
         // The pattern is right-padded with % to 200 characters: '52_%' becomes '52_' followed by
         // 197 %, and an empty pattern becomes 200 %.
         lV120sql = StringUtil.PadR( StringUtil.RTrim( AV120sql), 200, "%");
         pr_default.execute(15, new Object[] {AV41fecha, lV120sql});
         while ( (pr_default.getStatus(15) != 101) )
         {
            A326ArchivoProcesado = P001P20_A326ArchivoProcesado[0] ;
            n326ArchivoProcesado = P001P20_n326ArchivoProcesado[0] ;
            A324ArchivoNombre = P001P20_A324ArchivoNombre[0] ;
            n324ArchivoNombre = P001P20_n324ArchivoNombre[0] ;
            A322ArchivoFecha = P001P20_A322ArchivoFecha[0] ;
            n322ArchivoFecha = P001P20_n322ArchivoFecha[0] ;
            A328ArchivosLinea = P001P20_A328ArchivosLinea[0] ;
            GXt_int5 = 1;
            new pmarcaestadoarchivo(context ).execute( ref  A328ArchivosLinea, ref  GXt_int5) ;
            pr_default.readNext(15);
         }
         pr_default.close(15);
      }

      /// <summary>
      /// Commits pending changes, closes connections only when this instance owns its context
      /// (IsMain), then exits through ExitApp. Every exit path of executePrivate goes through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("leexmlxsmsg",pr_default);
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
      /// Resets all working fields and creates the data-store providers. Each provider gets one
      /// buffer list per cursor, and the position in that list is the cursor number passed to
      /// execute. For pr_default, 0 is the parameter read, 1 the archive list, 3 the status pass,
      /// 10 the referenced-document read, 11 the header read, 14 the pattern read and 15 the
      /// archive marking; the empty entries belong to inserts and updates.
      /// </summary>
      public override void initialize( )
      {
         AV90SdtFolios = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas");
         AV41fecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV120sql = "";
         scmdbuf = "";
         P001P2_A1tbCountry = new string[] {""} ;
         P001P2_A2ParCodigo = new short[1] ;
         P001P2_A172ParRutaLectura = new string[] {""} ;
         P001P2_n172ParRutaLectura = new bool[] {false} ;
         P001P2_A3ParRutaProceso = new string[] {""} ;
         P001P2_n3ParRutaProceso = new bool[] {false} ;
         P001P2_A173ParFTPServer = new string[] {""} ;
         P001P2_n173ParFTPServer = new bool[] {false} ;
         P001P2_A174ParFTPUser = new string[] {""} ;
         P001P2_n174ParFTPUser = new bool[] {false} ;
         P001P2_A175ParFTPPasswd = new string[] {""} ;
         P001P2_n175ParFTPPasswd = new bool[] {false} ;
         P001P2_A587ParFTPRuta = new string[] {""} ;
         P001P2_n587ParFTPRuta = new bool[] {false} ;
         P001P2_A588ParFTPRutaDestino = new string[] {""} ;
         P001P2_n588ParFTPRutaDestino = new bool[] {false} ;
         P001P2_A589ParFTPRutaOrigen = new string[] {""} ;
         P001P2_n589ParFTPRutaOrigen = new bool[] {false} ;
         P001P2_A590ParRUTsmsg = new string[] {""} ;
         P001P2_n590ParRUTsmsg = new bool[] {false} ;
         P001P2_A595ParWsSigna = new short[1] ;
         P001P2_n595ParWsSigna = new bool[] {false} ;
         A1tbCountry = "";
         A172ParRutaLectura = "";
         A3ParRutaProceso = "";
         A173ParFTPServer = "";
         A174ParFTPUser = "";
         A175ParFTPPasswd = "";
         A587ParFTPRuta = "";
         A588ParFTPRutaDestino = "";
         A589ParFTPRutaOrigen = "";
         A590ParRUTsmsg = "";
         AV77ParRutaLectura = "";
         AV78ParRutaProceso = "";
         AV73ParFTPServer = "";
         AV74ParFTPUser = "";
         AV70ParFTPPasswd = "";
         AV71ParFTPRuta = "";
         AV72ParFTPRutaDestino = "";
         AV110ParFTPRutaOrigen = "";
         AV79ParRutSmsg = "";
         P001P3_A326ArchivoProcesado = new short[1] ;
         P001P3_n326ArchivoProcesado = new bool[] {false} ;
         P001P3_A321ArchivoCountry = new string[] {""} ;
         P001P3_n321ArchivoCountry = new bool[] {false} ;
         P001P3_A324ArchivoNombre = new string[] {""} ;
         P001P3_n324ArchivoNombre = new bool[] {false} ;
         P001P3_A328ArchivosLinea = new int[1] ;
         A321ArchivoCountry = "";
         A324ArchivoNombre = "";
         AV14ArchivoNombre = "";
         AV75ParMetodo = "";
         AV31Destino = "";
         AV44File = new GxFile(context.GetPhysicalPath( ));
         AV128File = new GxFile(context.GetPhysicalPath( ));
         AV95SistemaID = "";
         AV102texto = "";
         AV116tipo = "";
         A612DTEAvisoRazon = "";
         A614DTEAvisoSistema = "";
         AV117sistemaDescripcion = "";
         A615DTEAvisoTipo = "";
         Gx_emsg = "";
         AV112SiiEstado = "";
         A67SiiEstado = "";
         P001P5_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         P001P5_n16FchEmis = new bool[] {false} ;
         P001P5_A15Folio = new long[1] ;
         P001P5_A14TipoDTE = new short[1] ;
         P001P5_A1tbCountry = new string[] {""} ;
         P001P5_A67SiiEstado = new string[] {""} ;
         P001P5_n67SiiEstado = new bool[] {false} ;
         P001P5_A69SiiUsrDealer = new string[] {""} ;
         P001P5_n69SiiUsrDealer = new bool[] {false} ;
         P001P5_A31RutRecep = new string[] {""} ;
         P001P5_n31RutRecep = new bool[] {false} ;
         P001P5_A21RutEmisor = new string[] {""} ;
         P001P5_n21RutEmisor = new bool[] {false} ;
         P001P5_A47MntTotal = new long[1] ;
         P001P5_n47MntTotal = new bool[] {false} ;
         P001P5_A610SiiCodeSignature = new short[1] ;
         P001P5_n610SiiCodeSignature = new bool[] {false} ;
         P001P5_A596SiiCode = new short[1] ;
         P001P5_n596SiiCode = new bool[] {false} ;
         A16FchEmis = DateTime.MinValue;
         A69SiiUsrDealer = "";
         A31RutRecep = "";
         A21RutEmisor = "";
         W1tbCountry = "";
         AV55itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
         AV13ano = "";
         AV61mes = "";
         AV32dia = "";
         AV42fechaStr = "";
         Gx_time = "";
         AV65nombre = "";
         AV109XmlReader = new GXXMLReader( context.GetPhysicalPath( ));
         AV26copia = "";
         AV37dte = "";
         AV108ws_smsg = new WsSmsgClient(context);
         AV56ItemSmsg = new SdtSDTsmsg_SDTsmsgItem(context);
         AV91SdtSmsg = new GXBaseCollection<SdtSDTsmsg_SDTsmsgItem>( context, "SDTsmsgItem", "Finanzas");
         AV45FmaDias = "";
         AV66NotaPedido = "";
         AV67OrdenCompra = "";
         AV39FchEmis = DateTime.MinValue;
         AV119VendedorEms = "";
         AV84RUTEmisor = "";
         AV87RznSocEmis = "";
         AV50GiroEmis = "";
         AV35DirOrigen = "";
         AV21CmnaOrigen = "";
         AV19CiudadOrigen = "";
         AV85RUTRecep = "";
         AV88RznSocRecep = "";
         AV113GiroRecep = "";
         AV36DirRecep = "";
         AV22CmnaRecep = "";
         AV20CiudadRecep = "";
         AV43fgnr = "";
         AV10vendedor = "";
         AV86RutRecepCCS = "";
         AV89RznSocRecepCCS = "";
         AV93SignatureDTE = new SdtSignatureDTE(context);
         AV92SignatureDetalle = new SdtSignatureDetalle(context);
         AV125CdgItems = new SdtSignatureCdgItem(context);
         AV123Acta_CEDT_FchFactura = DateTime.MinValue;
         AV126NmbItem = "";
         A48NmbItem = "";
         A49DscItem = "";
         A821DscItemAdic = "";
         A52UnmdItem = "";
         AV9Customfields = "";
         AV47FolioRef = "";
         AV40FchRef = DateTime.MinValue;
         AV82RazonRef = "";
         A62FolioRef = "";
         A63FchRef = DateTime.MinValue;
         A65RazonRef = "";
         P001P12_A30Vendedor = new string[] {""} ;
         P001P12_n30Vendedor = new bool[] {false} ;
         P001P12_A19IndServicio = new short[1] ;
         P001P12_n19IndServicio = new bool[] {false} ;
         P001P12_A15Folio = new long[1] ;
         P001P12_A14TipoDTE = new short[1] ;
         P001P12_A1tbCountry = new string[] {""} ;
         P001P12_A619VendedorEms = new string[] {""} ;
         P001P12_n619VendedorEms = new bool[] {false} ;
         A30Vendedor = "";
         A619VendedorEms = "";
         P001P13_A15Folio = new long[1] ;
         P001P13_A14TipoDTE = new short[1] ;
         P001P13_A1tbCountry = new string[] {""} ;
         P001P13_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         P001P13_n16FchEmis = new bool[] {false} ;
         P001P13_A598FmaDias = new string[] {""} ;
         P001P13_n598FmaDias = new bool[] {false} ;
         P001P13_A599NotaPedido = new string[] {""} ;
         P001P13_n599NotaPedido = new bool[] {false} ;
         P001P13_A600OrdenCompra = new string[] {""} ;
         P001P13_n600OrdenCompra = new bool[] {false} ;
         P001P13_A21RutEmisor = new string[] {""} ;
         P001P13_n21RutEmisor = new bool[] {false} ;
         P001P13_A22RznSocEmis = new string[] {""} ;
         P001P13_n22RznSocEmis = new bool[] {false} ;
         P001P13_A23GiroEmis = new string[] {""} ;
         P001P13_n23GiroEmis = new bool[] {false} ;
         P001P13_A24ActEco = new int[1] ;
         P001P13_n24ActEco = new bool[] {false} ;
         P001P13_A25DirOrigen = new string[] {""} ;
         P001P13_n25DirOrigen = new bool[] {false} ;
         P001P13_A26CmnaOrigen = new string[] {""} ;
         P001P13_n26CmnaOrigen = new bool[] {false} ;
         P001P13_A27CiudadOrigen = new string[] {""} ;
         P001P13_n27CiudadOrigen = new bool[] {false} ;
         P001P13_A31RutRecep = new string[] {""} ;
         P001P13_n31RutRecep = new bool[] {false} ;
         P001P13_A601RutRecepCCS = new string[] {""} ;
         P001P13_n601RutRecepCCS = new bool[] {false} ;
         P001P13_A32RznSocRecep = new string[] {""} ;
         P001P13_n32RznSocRecep = new bool[] {false} ;
         P001P13_A602RznSocRecepCCS = new string[] {""} ;
         P001P13_n602RznSocRecepCCS = new bool[] {false} ;
         P001P13_A33GiroRecep = new string[] {""} ;
         P001P13_n33GiroRecep = new bool[] {false} ;
         P001P13_A36DirRecep = new string[] {""} ;
         P001P13_n36DirRecep = new bool[] {false} ;
         P001P13_A37CmnaRecep = new string[] {""} ;
         P001P13_n37CmnaRecep = new bool[] {false} ;
         P001P13_A38CiudadRecep = new string[] {""} ;
         P001P13_n38CiudadRecep = new bool[] {false} ;
         P001P13_A47MntTotal = new long[1] ;
         P001P13_n47MntTotal = new bool[] {false} ;
         P001P13_A43MntNeto = new long[1] ;
         P001P13_n43MntNeto = new bool[] {false} ;
         P001P13_A44MntExe = new long[1] ;
         P001P13_n44MntExe = new bool[] {false} ;
         P001P13_A45TasaIVA = new int[1] ;
         P001P13_n45TasaIVA = new bool[] {false} ;
         P001P13_A46IVA = new long[1] ;
         P001P13_n46IVA = new bool[] {false} ;
         P001P13_A597Customfields = new string[] {""} ;
         P001P13_n597Customfields = new bool[] {false} ;
         P001P13_A619VendedorEms = new string[] {""} ;
         P001P13_n619VendedorEms = new bool[] {false} ;
         P001P13_A19IndServicio = new short[1] ;
         P001P13_n19IndServicio = new bool[] {false} ;
         P001P13_A30Vendedor = new string[] {""} ;
         P001P13_n30Vendedor = new bool[] {false} ;
         P001P13_A67SiiEstado = new string[] {""} ;
         P001P13_n67SiiEstado = new bool[] {false} ;
         A598FmaDias = "";
         A599NotaPedido = "";
         A600OrdenCompra = "";
         A22RznSocEmis = "";
         A23GiroEmis = "";
         A25DirOrigen = "";
         A26CmnaOrigen = "";
         A27CiudadOrigen = "";
         A601RutRecepCCS = "";
         A32RznSocRecep = "";
         A602RznSocRecepCCS = "";
         A33GiroRecep = "";
         A36DirRecep = "";
         A37CmnaRecep = "";
         A38CiudadRecep = "";
         A597Customfields = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char4 = "";
         P001P16_A485RutAgenteRecep = new string[] {""} ;
         P001P16_n485RutAgenteRecep = new bool[] {false} ;
         P001P16_A480ForumAgente = new short[1] ;
         P001P16_n480ForumAgente = new bool[] {false} ;
         P001P16_A1tbCountry = new string[] {""} ;
         P001P16_A478CODIGOAGENTE = new int[1] ;
         A485RutAgenteRecep = "";
         AV83rutaCopia = "";
         P001P17_A1tbCountry = new string[] {""} ;
         P001P17_A2ParCodigo = new short[1] ;
         P001P17_A187ParNombreArchivo = new string[] {""} ;
         P001P17_n187ParNombreArchivo = new bool[] {false} ;
         P001P17_A189ParExtensionArchivo = new string[] {""} ;
         P001P17_n189ParExtensionArchivo = new bool[] {false} ;
         P001P17_A190ParMetodo = new string[] {""} ;
         P001P17_n190ParMetodo = new bool[] {false} ;
         P001P17_A188ParLinea = new short[1] ;
         A187ParNombreArchivo = "";
         A189ParExtensionArchivo = "";
         A190ParMetodo = "";
         AV76ParNombreArchivo = "";
         AV69ParExtensionArchivo = "";
         A637Acta_CEDT_FchFactura = DateTime.MinValue;
         AV111hdl = "";
         P001P19_A478CODIGOAGENTE = new int[1] ;
         P001P19_A1tbCountry = new string[] {""} ;
         P001P19_A485RutAgenteRecep = new string[] {""} ;
         P001P19_n485RutAgenteRecep = new bool[] {false} ;
         P001P19_A486RZAGENTE = new string[] {""} ;
         P001P19_n486RZAGENTE = new bool[] {false} ;
         A486RZAGENTE = "";
         lV120sql = "";
         A322ArchivoFecha = DateTime.MinValue;
         P001P20_A326ArchivoProcesado = new short[1] ;
         P001P20_n326ArchivoProcesado = new bool[] {false} ;
         P001P20_A324ArchivoNombre = new string[] {""} ;
         P001P20_n324ArchivoNombre = new bool[] {false} ;
         P001P20_A322ArchivoFecha = new DateTime[] {DateTime.MinValue} ;
         P001P20_n322ArchivoFecha = new bool[] {false} ;
         P001P20_A328ArchivosLinea = new int[1] ;
         // AppBravarex has a single update cursor, for the delivery record, so it needs no
         // buffers.
         pr_appbravarex = new GeneXus.Data.NTier.DataStoreProvider(context, new aleexmlxsmsg__appbravarex(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // Lanrabex cursor 0 is the agent-by-RUT read used by CheckForumAgente; cursor 1 is the
         // agent-by-code read used by SaveActaEntrega.
         pr_lanrabex = new GeneXus.Data.NTier.DataStoreProvider(context, new aleexmlxsmsg__lanrabex(),
            new Object[][] {
                new Object[] {
               P001P16_A485RutAgenteRecep, P001P16_n485RutAgenteRecep, P001P16_A480ForumAgente, P001P16_n480ForumAgente, P001P16_A1tbCountry, P001P16_A478CODIGOAGENTE
               }
               , new Object[] {
               P001P19_A478CODIGOAGENTE, P001P19_A1tbCountry, P001P19_A485RutAgenteRecep, P001P19_n485RutAgenteRecep, P001P19_A486RZAGENTE, P001P19_n486RZAGENTE
               }
            }
         );
         pr_usercore = new GeneXus.Data.NTier.DataStoreProvider(context, new aleexmlxsmsg__usercore(),
            new Object[][] {
            }
         );
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new aleexmlxsmsg__default(),
            new Object[][] {
                new Object[] {
               P001P2_A1tbCountry, P001P2_A2ParCodigo, P001P2_A172ParRutaLectura, P001P2_n172ParRutaLectura, P001P2_A3ParRutaProceso, P001P2_n3ParRutaProceso, P001P2_A173ParFTPServer, P001P2_n173ParFTPServer, P001P2_A174ParFTPUser, P001P2_n174ParFTPUser,
               P001P2_A175ParFTPPasswd, P001P2_n175ParFTPPasswd, P001P2_A587ParFTPRuta, P001P2_n587ParFTPRuta, P001P2_A588ParFTPRutaDestino, P001P2_n588ParFTPRutaDestino, P001P2_A589ParFTPRutaOrigen, P001P2_n589ParFTPRutaOrigen, P001P2_A590ParRUTsmsg, P001P2_n590ParRUTsmsg,
               P001P2_A595ParWsSigna, P001P2_n595ParWsSigna
               }
               , new Object[] {
               P001P3_A326ArchivoProcesado, P001P3_n326ArchivoProcesado, P001P3_A321ArchivoCountry, P001P3_n321ArchivoCountry, P001P3_A324ArchivoNombre, P001P3_n324ArchivoNombre, P001P3_A328ArchivosLinea
               }
               , new Object[] {
               }
               , new Object[] {
               P001P5_A16FchEmis, P001P5_n16FchEmis, P001P5_A15Folio, P001P5_A14TipoDTE, P001P5_A1tbCountry, P001P5_A67SiiEstado, P001P5_n67SiiEstado, P001P5_A69SiiUsrDealer, P001P5_n69SiiUsrDealer, P001P5_A31RutRecep,
               P001P5_n31RutRecep, P001P5_A21RutEmisor, P001P5_n21RutEmisor, P001P5_A47MntTotal, P001P5_n47MntTotal, P001P5_A610SiiCodeSignature, P001P5_n610SiiCodeSignature, P001P5_A596SiiCode, P001P5_n596SiiCode
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001P12_A30Vendedor, P001P12_n30Vendedor, P001P12_A19IndServicio, P001P12_n19IndServicio, P001P12_A15Folio, P001P12_A14TipoDTE, P001P12_A1tbCountry, P001P12_A619VendedorEms, P001P12_n619VendedorEms
               }
               , new Object[] {
               P001P13_A15Folio, P001P13_A14TipoDTE, P001P13_A1tbCountry, P001P13_A16FchEmis, P001P13_n16FchEmis, P001P13_A598FmaDias, P001P13_n598FmaDias, P001P13_A599NotaPedido, P001P13_n599NotaPedido, P001P13_A600OrdenCompra,
               P001P13_n600OrdenCompra, P001P13_A21RutEmisor, P001P13_n21RutEmisor, P001P13_A22RznSocEmis, P001P13_n22RznSocEmis, P001P13_A23GiroEmis, P001P13_n23GiroEmis, P001P13_A24ActEco, P001P13_n24ActEco, P001P13_A25DirOrigen,
               P001P13_n25DirOrigen, P001P13_A26CmnaOrigen, P001P13_n26CmnaOrigen, P001P13_A27CiudadOrigen, P001P13_n27CiudadOrigen, P001P13_A31RutRecep, P001P13_n31RutRecep, P001P13_A601RutRecepCCS, P001P13_n601RutRecepCCS, P001P13_A32RznSocRecep,
               P001P13_n32RznSocRecep, P001P13_A602RznSocRecepCCS, P001P13_n602RznSocRecepCCS, P001P13_A33GiroRecep, P001P13_n33GiroRecep, P001P13_A36DirRecep, P001P13_n36DirRecep, P001P13_A37CmnaRecep, P001P13_n37CmnaRecep, P001P13_A38CiudadRecep,
               P001P13_n38CiudadRecep, P001P13_A47MntTotal, P001P13_n47MntTotal, P001P13_A43MntNeto, P001P13_n43MntNeto, P001P13_A44MntExe, P001P13_n44MntExe, P001P13_A45TasaIVA, P001P13_n45TasaIVA, P001P13_A46IVA,
               P001P13_n46IVA, P001P13_A597Customfields, P001P13_n597Customfields, P001P13_A619VendedorEms, P001P13_n619VendedorEms, P001P13_A19IndServicio, P001P13_n19IndServicio, P001P13_A30Vendedor, P001P13_n30Vendedor, P001P13_A67SiiEstado,
               P001P13_n67SiiEstado
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P001P17_A1tbCountry, P001P17_A2ParCodigo, P001P17_A187ParNombreArchivo, P001P17_n187ParNombreArchivo, P001P17_A189ParExtensionArchivo, P001P17_n189ParExtensionArchivo, P001P17_A190ParMetodo, P001P17_n190ParMetodo, P001P17_A188ParLinea
               }
               , new Object[] {
               P001P20_A326ArchivoProcesado, P001P20_n326ArchivoProcesado, P001P20_A324ArchivoNombre, P001P20_n324ArchivoNombre, P001P20_A322ArchivoFecha, P001P20_n322ArchivoFecha, P001P20_A328ArchivosLinea
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Date and time are fixed once per run. Gx_date drives date comparisons and dated
         // folders, and Gx_time drives command timestamps and the 07:00:00 test.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Scratch for short ref arguments to called procedures and for the return of the list-file
      /// read.
      /// </summary>
      private short GXt_int1 ;
      private short AV68ParCodigo ;
      private short AV29CorreosCodigo ;
      private short A2ParCodigo ;
      private short A595ParWsSigna ;
      /// <summary>
      /// 1 enables the web-service call for PS documents with result code 6.
      /// </summary>
      private short AV107ws ;
      private short AV51hay ;
      private short A326ArchivoProcesado ;
      /// <summary>
      /// 1 when the last checked name matched a pattern row, otherwise 0.
      /// </summary>
      private short AV16ArchivoProcesado ;
      private short A14TipoDTE ;
      private short A611DTEAvisoID ;
      private short A613DTEAvisoCantidad ;
      private short AV104TipoDTE ;
      /// <summary>
      /// Passed to the status cursor and, when 1, forces the upload of code-4 results;
      /// executePrivate sets 2 before every pass.
      /// </summary>
      private short AV124GD ;
      /// <summary>
      /// 1 when the current status row read a result file, which triggers the commit after the row
      /// update.
      /// </summary>
      private short GXT1P5 ;
      private short A610SiiCodeSignature ;
      private short A596SiiCode ;
      /// <summary>
      /// Code read from the result file or returned by the service; 4, 5 and 6 select the branches
      /// in SyncDteStatus.
      /// </summary>
      private short AV23Code ;
      /// <summary>
      /// Receives the return values of file and shell calls; each call overwrites the previous
      /// value.
      /// </summary>
      private short AV52i ;
      /// <summary>
      /// W fields hold key values saved across calls and inserts that change the shared A fields.
      /// </summary>
      private short W14TipoDTE ;
      /// <summary>
      /// 1 when a line named Chassis was found in the current file.
      /// </summary>
      private short AV18chassis ;
      private short AV64nmbOrden ;
      private short A584NmbOrden ;
      private short A50IndExe ;
      private short AV105TpoDocRef ;
      private short AV25CodRef ;
      private short A61TpoDocRef ;
      private short A64CodRef ;
      private short AV53IndServicio ;
      private short A19IndServicio ;
      /// <summary>
      /// 1 when the parsed DTE already had a header row.
      /// </summary>
      private short AV118existe ;
      private short GXt_int5 ;
      /// <summary>
      /// Agent flag from CheckForumAgente, used as IndServicio for new headers.
      /// </summary>
      private short AV49forumAgente ;
      private short A480ForumAgente ;
      private short A188ParLinea ;
      private int A328ArchivosLinea ;
      private int AV134GXV1 ;
      private int AV11ActEco ;
      private int AV136GXV2 ;
      private int AV99TasaIVA ;
      private int AV121Acta_CEDT_HDL ;
      private int AV137GXV3 ;
      private int AV138GXV4 ;
      private int A54DescuentoPct ;
      private int A45TasaIVA ;
      private int AV8codigoAgente ;
      private int A24ActEco ;
      private int A478CODIGOAGENTE ;
      private long AV46Folio ;
      private long A15Folio ;
      private long A47MntTotal ;
      private long W15Folio ;
      private long AV63MntTotal ;
      private long AV62MntNeto ;
      private long AV57IVA ;
      private long AV115MntExe ;
      private long AV122Acta_CEDT_NroFactura ;
      private long A51QtyItem ;
      private long A53PrcItem ;
      private long A55DescuentoMonto ;
      private long A56MontoItem ;
      private long AV48FolioReff ;
      private long A43MntNeto ;
      private long A44MntExe ;
      private long A46IVA ;
      private long A28FolioInterno ;
      private long GXt_int6 ;
      private string AV100tbcountry ;
      private string AV127Op ;
      /// <summary>
      /// Name pattern for MarkArchiveStatus; lV120sql holds its padded form.
      /// </summary>
      private string AV120sql ;
      private string scmdbuf ;
      private string A1tbCountry ;
      private string A172ParRutaLectura ;
      private string A3ParRutaProceso ;
      private string A173ParFTPServer ;
      private string A174ParFTPUser ;
      private string A175ParFTPPasswd ;
      private string A587ParFTPRuta ;
      private string A588ParFTPRutaDestino ;
      private string A589ParFTPRutaOrigen ;
      private string A590ParRUTsmsg ;
      private string AV77ParRutaLectura ;
      private string AV78ParRutaProceso ;
      private string AV73ParFTPServer ;
      private string AV74ParFTPUser ;
      private string AV70ParFTPPasswd ;
      private string AV71ParFTPRuta ;
      private string AV72ParFTPRutaDestino ;
      private string AV110ParFTPRutaOrigen ;
      private string AV79ParRutSmsg ;
      private string A321ArchivoCountry ;
      private string A324ArchivoNombre ;
      private string AV14ArchivoNombre ;
      private string AV75ParMetodo ;
      /// <summary>
      /// Local path of the file being handled: the downloaded XML in executePrivate and the .txt
      /// result in SyncDteStatus. UploadSmsgFile uploads this path.
      /// </summary>
      private string AV31Destino ;
      private string AV95SistemaID ;
      private string AV116tipo ;
      private string A612DTEAvisoRazon ;
      private string A614DTEAvisoSistema ;
      private string AV117sistemaDescripcion ;
      private string A615DTEAvisoTipo ;
      private string Gx_emsg ;
      private string AV112SiiEstado ;
      private string A67SiiEstado ;
      private string A69SiiUsrDealer ;
      private string A31RutRecep ;
      private string A21RutEmisor ;
      private string W1tbCountry ;
      private string AV13ano ;
      private string AV61mes ;
      private string AV32dia ;
      private string AV42fechaStr ;
      private string Gx_time ;
      private string AV65nombre ;
      /// <summary>
      /// Remote path for uploads; DownloadXmlFile also sets it.
      /// </summary>
      private string AV26copia ;
      private string AV37dte ;
      private string AV45FmaDias ;
      private string AV66NotaPedido ;
      private string AV67OrdenCompra ;
      private string AV119VendedorEms ;
      private string AV84RUTEmisor ;
      private string AV87RznSocEmis ;
      private string AV50GiroEmis ;
      private string AV35DirOrigen ;
      private string AV21CmnaOrigen ;
      private string AV19CiudadOrigen ;
      private string AV85RUTRecep ;
      private string AV88RznSocRecep ;
      private string AV113GiroRecep ;
      private string AV36DirRecep ;
      private string AV22CmnaRecep ;
      private string AV20CiudadRecep ;
      private string AV43fgnr ;
      private string AV10vendedor ;
      private string AV86RutRecepCCS ;
      private string AV89RznSocRecepCCS ;
      private string AV126NmbItem ;
      private string A48NmbItem ;
      private string A49DscItem ;
      private string A52UnmdItem ;
      private string AV47FolioRef ;
      private string AV82RazonRef ;
      private string A62FolioRef ;
      private string A65RazonRef ;
      private string A30Vendedor ;
      private string A619VendedorEms ;
      private string A598FmaDias ;
      private string A599NotaPedido ;
      private string A600OrdenCompra ;
      private string A22RznSocEmis ;
      private string A23GiroEmis ;
      private string A25DirOrigen ;
      private string A26CmnaOrigen ;
      private string A27CiudadOrigen ;
      private string A601RutRecepCCS ;
      private string A32RznSocRecep ;
      private string A602RznSocRecepCCS ;
      private string A33GiroRecep ;
      private string A36DirRecep ;
      private string A37CmnaRecep ;
      private string A38CiudadRecep ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string A485RutAgenteRecep ;
      private string AV83rutaCopia ;
      private string A187ParNombreArchivo ;
      private string A189ParExtensionArchivo ;
      private string A190ParMetodo ;
      private string AV76ParNombreArchivo ;
      private string AV69ParExtensionArchivo ;
      private string AV111hdl ;
      private string A486RZAGENTE ;
      private string lV120sql ;
      private DateTime AV123Acta_CEDT_FchFactura ;
      private DateTime A637Acta_CEDT_FchFactura ;
      /// <summary>
      /// Archive date: today, or 14 days back with operation S.
      /// </summary>
      private DateTime AV41fecha ;
      private DateTime Gx_date ;
      private DateTime A16FchEmis ;
      private DateTime AV39FchEmis ;
      private DateTime AV40FchRef ;
      private DateTime A63FchRef ;
      private DateTime A322ArchivoFecha ;
      /// <summary>
      /// Set to false at the start of every subroutine. Callers test it afterwards and end the run
      /// through cleanup when it is true.
      /// </summary>
      private bool returnInSub ;
      private bool n172ParRutaLectura ;
      private bool n3ParRutaProceso ;
      private bool n173ParFTPServer ;
      private bool n174ParFTPUser ;
      private bool n175ParFTPPasswd ;
      private bool n587ParFTPRuta ;
      private bool n588ParFTPRutaDestino ;
      private bool n589ParFTPRutaOrigen ;
      private bool n590ParRUTsmsg ;
      private bool n595ParWsSigna ;
      private bool n326ArchivoProcesado ;
      private bool n321ArchivoCountry ;
      private bool n324ArchivoNombre ;
      private bool n612DTEAvisoRazon ;
      private bool n613DTEAvisoCantidad ;
      private bool n614DTEAvisoSistema ;
      private bool n615DTEAvisoTipo ;
      private bool n16FchEmis ;
      private bool n67SiiEstado ;
      private bool n69SiiUsrDealer ;
      private bool n31RutRecep ;
      private bool n21RutEmisor ;
      private bool n47MntTotal ;
      private bool n610SiiCodeSignature ;
      private bool n596SiiCode ;
      private bool n49DscItem ;
      private bool n821DscItemAdic ;
      private bool n50IndExe ;
      private bool n51QtyItem ;
      private bool n52UnmdItem ;
      private bool n53PrcItem ;
      private bool n54DescuentoPct ;
      private bool n55DescuentoMonto ;
      private bool n56MontoItem ;
      private bool n63FchRef ;
      private bool n64CodRef ;
      private bool n65RazonRef ;
      private bool n30Vendedor ;
      private bool n19IndServicio ;
      private bool n619VendedorEms ;
      private bool n598FmaDias ;
      private bool n599NotaPedido ;
      private bool n600OrdenCompra ;
      private bool n22RznSocEmis ;
      private bool n23GiroEmis ;
      private bool n24ActEco ;
      private bool n25DirOrigen ;
      private bool n26CmnaOrigen ;
      private bool n27CiudadOrigen ;
      private bool n601RutRecepCCS ;
      private bool n32RznSocRecep ;
      private bool n602RznSocRecepCCS ;
      private bool n33GiroRecep ;
      private bool n36DirRecep ;
      private bool n37CmnaRecep ;
      private bool n38CiudadRecep ;
      private bool n43MntNeto ;
      private bool n44MntExe ;
      private bool n45TasaIVA ;
      private bool n46IVA ;
      private bool n597Customfields ;
      private bool n28FolioInterno ;
      private bool n485RutAgenteRecep ;
      private bool n480ForumAgente ;
      private bool n187ParNombreArchivo ;
      private bool n189ParExtensionArchivo ;
      private bool n190ParMetodo ;
      private bool n642Acta_Estado ;
      private bool n637Acta_CEDT_FchFactura ;
      private bool n636Acta_CEDT_NroFactura ;
      private bool n635Acta_CEDT_HDL ;
      private bool n486RZAGENTE ;
      private bool n322ArchivoFecha ;
      /// <summary>
      /// Shared text buffer. Depending on the step it holds ftp commands, the tool's command line
      /// or validation messages, and each step sets it before use.
      /// </summary>
      private string AV102texto ;
      private string AV9Customfields ;
      private string A597Customfields ;
      private string A821DscItemAdic ;
      private WsSmsgClient AV108ws_smsg ;
      private GeneXus.Data.IGxDataStore dsAppBravarex ;
      private GeneXus.Data.IGxDataStore dsLanrabex ;
      private GeneXus.Data.IGxDataStore dsUserCore ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Field passed as the third argument by executeUdp.
      /// </summary>
      private string aP2_Op ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers filled by cursor 0 of pr_default; the parameter read copies index 0
      /// into the A fields.
      /// </summary>
      private string[] P001P2_A1tbCountry ;
      private short[] P001P2_A2ParCodigo ;
      private string[] P001P2_A172ParRutaLectura ;
      private bool[] P001P2_n172ParRutaLectura ;
      private string[] P001P2_A3ParRutaProceso ;
      private bool[] P001P2_n3ParRutaProceso ;
      private string[] P001P2_A173ParFTPServer ;
      private bool[] P001P2_n173ParFTPServer ;
      private string[] P001P2_A174ParFTPUser ;
      private bool[] P001P2_n174ParFTPUser ;
      private string[] P001P2_A175ParFTPPasswd ;
      private bool[] P001P2_n175ParFTPPasswd ;
      private string[] P001P2_A587ParFTPRuta ;
      private bool[] P001P2_n587ParFTPRuta ;
      private string[] P001P2_A588ParFTPRutaDestino ;
      private bool[] P001P2_n588ParFTPRutaDestino ;
      private string[] P001P2_A589ParFTPRutaOrigen ;
      private bool[] P001P2_n589ParFTPRutaOrigen ;
      private string[] P001P2_A590ParRUTsmsg ;
      private bool[] P001P2_n590ParRUTsmsg ;
      private short[] P001P2_A595ParWsSigna ;
      private bool[] P001P2_n595ParWsSigna ;
      private short[] P001P3_A326ArchivoProcesado ;
      private bool[] P001P3_n326ArchivoProcesado ;
      private string[] P001P3_A321ArchivoCountry ;
      private bool[] P001P3_n321ArchivoCountry ;
      private string[] P001P3_A324ArchivoNombre ;
      private bool[] P001P3_n324ArchivoNombre ;
      private int[] P001P3_A328ArchivosLinea ;
      private DateTime[] P001P5_A16FchEmis ;
      private bool[] P001P5_n16FchEmis ;
      private long[] P001P5_A15Folio ;
      private short[] P001P5_A14TipoDTE ;
      private string[] P001P5_A1tbCountry ;
      private string[] P001P5_A67SiiEstado ;
      private bool[] P001P5_n67SiiEstado ;
      private string[] P001P5_A69SiiUsrDealer ;
      private bool[] P001P5_n69SiiUsrDealer ;
      private string[] P001P5_A31RutRecep ;
      private bool[] P001P5_n31RutRecep ;
      private string[] P001P5_A21RutEmisor ;
      private bool[] P001P5_n21RutEmisor ;
      private long[] P001P5_A47MntTotal ;
      private bool[] P001P5_n47MntTotal ;
      private short[] P001P5_A610SiiCodeSignature ;
      private bool[] P001P5_n610SiiCodeSignature ;
      private short[] P001P5_A596SiiCode ;
      private bool[] P001P5_n596SiiCode ;
      private string[] P001P12_A30Vendedor ;
      private bool[] P001P12_n30Vendedor ;
      private short[] P001P12_A19IndServicio ;
      private bool[] P001P12_n19IndServicio ;
      private long[] P001P12_A15Folio ;
      private short[] P001P12_A14TipoDTE ;
      private string[] P001P12_A1tbCountry ;
      private string[] P001P12_A619VendedorEms ;
      private bool[] P001P12_n619VendedorEms ;
      private long[] P001P13_A15Folio ;
      private short[] P001P13_A14TipoDTE ;
      private string[] P001P13_A1tbCountry ;
      private DateTime[] P001P13_A16FchEmis ;
      private bool[] P001P13_n16FchEmis ;
      private string[] P001P13_A598FmaDias ;
      private bool[] P001P13_n598FmaDias ;
      private string[] P001P13_A599NotaPedido ;
      private bool[] P001P13_n599NotaPedido ;
      private string[] P001P13_A600OrdenCompra ;
      private bool[] P001P13_n600OrdenCompra ;
      private string[] P001P13_A21RutEmisor ;
      private bool[] P001P13_n21RutEmisor ;
      private string[] P001P13_A22RznSocEmis ;
      private bool[] P001P13_n22RznSocEmis ;
      private string[] P001P13_A23GiroEmis ;
      private bool[] P001P13_n23GiroEmis ;
      private int[] P001P13_A24ActEco ;
      private bool[] P001P13_n24ActEco ;
      private string[] P001P13_A25DirOrigen ;
      private bool[] P001P13_n25DirOrigen ;
      private string[] P001P13_A26CmnaOrigen ;
      private bool[] P001P13_n26CmnaOrigen ;
      private string[] P001P13_A27CiudadOrigen ;
      private bool[] P001P13_n27CiudadOrigen ;
      private string[] P001P13_A31RutRecep ;
      private bool[] P001P13_n31RutRecep ;
      private string[] P001P13_A601RutRecepCCS ;
      private bool[] P001P13_n601RutRecepCCS ;
      private string[] P001P13_A32RznSocRecep ;
      private bool[] P001P13_n32RznSocRecep ;
      private string[] P001P13_A602RznSocRecepCCS ;
      private bool[] P001P13_n602RznSocRecepCCS ;
      private string[] P001P13_A33GiroRecep ;
      private bool[] P001P13_n33GiroRecep ;
      private string[] P001P13_A36DirRecep ;
      private bool[] P001P13_n36DirRecep ;
      private string[] P001P13_A37CmnaRecep ;
      private bool[] P001P13_n37CmnaRecep ;
      private string[] P001P13_A38CiudadRecep ;
      private bool[] P001P13_n38CiudadRecep ;
      private long[] P001P13_A47MntTotal ;
      private bool[] P001P13_n47MntTotal ;
      private long[] P001P13_A43MntNeto ;
      private bool[] P001P13_n43MntNeto ;
      private long[] P001P13_A44MntExe ;
      private bool[] P001P13_n44MntExe ;
      private int[] P001P13_A45TasaIVA ;
      private bool[] P001P13_n45TasaIVA ;
      private long[] P001P13_A46IVA ;
      private bool[] P001P13_n46IVA ;
      private string[] P001P13_A597Customfields ;
      private bool[] P001P13_n597Customfields ;
      private string[] P001P13_A619VendedorEms ;
      private bool[] P001P13_n619VendedorEms ;
      private short[] P001P13_A19IndServicio ;
      private bool[] P001P13_n19IndServicio ;
      private string[] P001P13_A30Vendedor ;
      private bool[] P001P13_n30Vendedor ;
      private string[] P001P13_A67SiiEstado ;
      private bool[] P001P13_n67SiiEstado ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_lanrabex ;
      private string[] P001P16_A485RutAgenteRecep ;
      private bool[] P001P16_n485RutAgenteRecep ;
      private short[] P001P16_A480ForumAgente ;
      private bool[] P001P16_n480ForumAgente ;
      private string[] P001P16_A1tbCountry ;
      private int[] P001P16_A478CODIGOAGENTE ;
      private string[] P001P17_A1tbCountry ;
      private short[] P001P17_A2ParCodigo ;
      private string[] P001P17_A187ParNombreArchivo ;
      private bool[] P001P17_n187ParNombreArchivo ;
      private string[] P001P17_A189ParExtensionArchivo ;
      private bool[] P001P17_n189ParExtensionArchivo ;
      private string[] P001P17_A190ParMetodo ;
      private bool[] P001P17_n190ParMetodo ;
      private short[] P001P17_A188ParLinea ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_appbravarex ;
      private int[] P001P19_A478CODIGOAGENTE ;
      private string[] P001P19_A1tbCountry ;
      private string[] P001P19_A485RutAgenteRecep ;
      private bool[] P001P19_n485RutAgenteRecep ;
      private string[] P001P19_A486RZAGENTE ;
      private bool[] P001P19_n486RZAGENTE ;
      private short[] P001P20_A326ArchivoProcesado ;
      private bool[] P001P20_n326ArchivoProcesado ;
      private string[] P001P20_A324ArchivoNombre ;
      private bool[] P001P20_n324ArchivoNombre ;
      private DateTime[] P001P20_A322ArchivoFecha ;
      private bool[] P001P20_n322ArchivoFecha ;
      private int[] P001P20_A328ArchivosLinea ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_usercore ;
      /// <summary>
      /// A single reader reused for the result file and for every XML pass; each pass opens and
      /// closes it.
      /// </summary>
      private GXXMLReader AV109XmlReader ;
      /// <summary>
      /// Folio ranges of the country, loaded once per run.
      /// </summary>
      private GXBaseCollection<SdtSDTFolios_SDTFoliosItem> AV90SdtFolios ;
      private GXBaseCollection<SdtSDTsmsg_SDTsmsgItem> AV91SdtSmsg ;
      private GxFile AV44File ;
      private GxFile AV128File ;
      /// <summary>
      /// Collects the parsed lines of the current file before they are inserted.
      /// </summary>
      private SdtSignatureDTE AV93SignatureDTE ;
      private SdtSignatureDetalle AV92SignatureDetalle ;
      private SdtSignatureCdgItem AV125CdgItems ;
      private SdtSDTFolios_SDTFoliosItem AV55itemFolios ;
      private SdtSDTsmsg_SDTsmsgItem AV56ItemSmsg ;
   }

}
