/*
 * Fetches the signed PDF copy of an electronic tax document by FTP and records where it was saved.
 * It first reads the country's path and FTP settings from the ERPParametros row with code 6. It
 * then writes an FTP command script and a batch file that runs it, launches the batch, and checks
 * whether the PDF arrived in the save folder. It retries under a date cap, at most eleven times.
 * On success it updates or inserts the SAPDocumentos row and calls pexpcambiaestadodte.
 * pexpcopiapdf__default holds the SQL for the read, update and insert cursors and maps the read's
 * columns into the procedure's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pexpcopiapdf : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context, loads the data stores and marks itself
      /// as main. cleanup then closes the connections when the run ends.
      /// </summary>
      public pexpcopiapdf( )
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
      /// Nested entry point: it reuses the caller's context, and IsMain stays false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pexpcopiapdf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the eight ref arguments into fields, runs the procedure synchronously, then writes
      /// the fields back. Only AV9InvoiceEstado can change in the body, through the ref call to
      /// pexpcambiaestadodte, so callers read the final state from aP7_InvoiceEstado.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_InvoiceType ,
                           ref string aP2_InvoiceNumber ,
                           ref string aP3_InvoiceNumberSII ,
                           ref short aP4_InvoiceSiglaSII ,
                           ref DateTime aP5_FchEmis ,
                           ref string aP6_usrcod ,
                           ref string aP7_InvoiceEstado )
      {
         this.AV38tbCountry = aP0_tbCountry;
         this.AV25InvoiceType = aP1_InvoiceType;
         this.AV22InvoiceNumber = aP2_InvoiceNumber;
         this.AV23InvoiceNumberSII = aP3_InvoiceNumberSII;
         this.AV24InvoiceSiglaSII = aP4_InvoiceSiglaSII;
         this.AV12FchEmis = aP5_FchEmis;
         this.AV40usrcod = aP6_usrcod;
         this.AV9InvoiceEstado = aP7_InvoiceEstado;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV38tbCountry;
         aP1_InvoiceType=this.AV25InvoiceType;
         aP2_InvoiceNumber=this.AV22InvoiceNumber;
         aP3_InvoiceNumberSII=this.AV23InvoiceNumberSII;
         aP4_InvoiceSiglaSII=this.AV24InvoiceSiglaSII;
         aP5_FchEmis=this.AV12FchEmis;
         aP6_usrcod=this.AV40usrcod;
         aP7_InvoiceEstado=this.AV9InvoiceEstado;
      }

      /// <summary>
      /// Function form of execute. The private field aP7_InvoiceEstado is passed as the eighth
      /// argument, and the state left in AV9InvoiceEstado becomes the return value.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_InvoiceType ,
                                ref string aP2_InvoiceNumber ,
                                ref string aP3_InvoiceNumberSII ,
                                ref short aP4_InvoiceSiglaSII ,
                                ref DateTime aP5_FchEmis ,
                                ref string aP6_usrcod )
      {
         execute(ref aP0_tbCountry, ref aP1_InvoiceType, ref aP2_InvoiceNumber, ref aP3_InvoiceNumberSII, ref aP4_InvoiceSiglaSII, ref aP5_FchEmis, ref aP6_usrcod, ref aP7_InvoiceEstado);
         return AV9InvoiceEstado ;
      }

      /// <summary>
      /// Queues the work on a new instance, which gets its own copies of the arguments. Its context
      /// takes the submit configuration before initialize builds the data store provider.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_InvoiceType ,
                                 ref string aP2_InvoiceNumber ,
                                 ref string aP3_InvoiceNumberSII ,
                                 ref short aP4_InvoiceSiglaSII ,
                                 ref DateTime aP5_FchEmis ,
                                 ref string aP6_usrcod ,
                                 ref string aP7_InvoiceEstado )
      {
         pexpcopiapdf objpexpcopiapdf;
         objpexpcopiapdf = new pexpcopiapdf();
         objpexpcopiapdf.AV38tbCountry = aP0_tbCountry;
         objpexpcopiapdf.AV25InvoiceType = aP1_InvoiceType;
         objpexpcopiapdf.AV22InvoiceNumber = aP2_InvoiceNumber;
         objpexpcopiapdf.AV23InvoiceNumberSII = aP3_InvoiceNumberSII;
         objpexpcopiapdf.AV24InvoiceSiglaSII = aP4_InvoiceSiglaSII;
         objpexpcopiapdf.AV12FchEmis = aP5_FchEmis;
         objpexpcopiapdf.AV40usrcod = aP6_usrcod;
         objpexpcopiapdf.AV9InvoiceEstado = aP7_InvoiceEstado;
         objpexpcopiapdf.context.SetSubmitInitialConfig(context);
         objpexpcopiapdf.initialize();
         // Submit hands executePrivateCatch the new instance as its state object, so the body runs
         // on that instance and not on this one.
         Submit( executePrivateCatch,objpexpcopiapdf);
         aP0_tbCountry=this.AV38tbCountry;
         aP1_InvoiceType=this.AV25InvoiceType;
         aP2_InvoiceNumber=this.AV22InvoiceNumber;
         aP3_InvoiceNumberSII=this.AV23InvoiceNumberSII;
         aP4_InvoiceSiglaSII=this.AV24InvoiceSiglaSII;
         aP5_FchEmis=this.AV12FchEmis;
         aP6_usrcod=this.AV40usrcod;
         aP7_InvoiceEstado=this.AV9InvoiceEstado;
      }

      /// <summary>
      /// Background wrapper: it logs any exception to the event log under "Design", then rethrows
      /// it so the failure is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pexpcopiapdf stateInfoCast = (pexpcopiapdf)(stateInfo);
            stateInfoCast.executePrivate();
         }
         catch (Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00252 */
         pr_default.execute(0, new Object[] {AV38tbCountry});
         // Cursor 0 reads ERPParametros for the country with ParCodigo 6. The break at the end
         // means only the first row is used. If no row exists, the AV path and FTP variables keep
         // the empty strings set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2ParCodigo = P00252_A2ParCodigo[0];
            A1tbCountry = P00252_A1tbCountry[0];
            A145ParRutaPDFGraba = P00252_A145ParRutaPDFGraba[0];
            n145ParRutaPDFGraba = P00252_n145ParRutaPDFGraba[0];
            A144ParRutaPDFLectura = P00252_A144ParRutaPDFLectura[0];
            n144ParRutaPDFLectura = P00252_n144ParRutaPDFLectura[0];
            A146ParRutaPDFURL = P00252_A146ParRutaPDFURL[0];
            n146ParRutaPDFURL = P00252_n146ParRutaPDFURL[0];
            A178ParFTPPdfServer = P00252_A178ParFTPPdfServer[0];
            n178ParFTPPdfServer = P00252_n178ParFTPPdfServer[0];
            A179ParFTPPdfUser = P00252_A179ParFTPPdfUser[0];
            n179ParFTPPdfUser = P00252_n179ParFTPPdfUser[0];
            A180ParFTPPdfPasswd = P00252_A180ParFTPPdfPasswd[0];
            n180ParFTPPdfPasswd = P00252_n180ParFTPPdfPasswd[0];
            A3ParRutaProceso = P00252_A3ParRutaProceso[0];
            n3ParRutaProceso = P00252_n3ParRutaProceso[0];
            // Each setting is trimmed here because later steps join these values into paths and
            // FTP commands.
            AV32ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
            AV33ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
            AV34ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
            AV30ParFTPPdfServer = StringUtil.Trim( A178ParFTPPdfServer);
            AV31ParFTPPdfUser = StringUtil.Trim( A179ParFTPPdfUser);
            AV29ParFTPPdfPasswd = StringUtil.Trim( A180ParFTPPdfPasswd);
            AV35ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
            break;
         }
         // The parameter cursor is closed before the retry loop, which reuses pr_default for the
         // update and insert.
         pr_default.close(0);
         // AV13fecha starts at the issue date and caps retries against today's date (Gx_date);
         // AV41contador counts attempts and AV28ok becomes 1 once the PDF is found.
         AV13fecha = AV12FchEmis;
         AV41contador = 0;
         AV14fechaEmi = Gx_date;
         AV28ok = 0;
         // The loop stops once the PDF is found, when the SII folio is not all digits, when the
         // checked date passes today, or after the attempt with counter 10. If the folio fails the
         // check, nothing is fetched and the state stays as passed in.
         while ( ( AV28ok == 0 ) && IsFolioText( AV23InvoiceNumberSII) && ( DateTimeUtil.ResetTime(AV13fecha) <= DateTimeUtil.ResetTime( AV14fechaEmi) ) && ! ( AV41contador > 10 ) )
         {
            // File base name is the type code, then an underscore, then the folio. For example,
            // type 33 and folio "1234" give "33_1234". The loop date does not enter this name.
            AV26nombre = StringUtil.Trim( StringUtil.Str( (decimal)(AV24InvoiceSiglaSII), 3, 0)) + "_" + StringUtil.Trim( AV23InvoiceNumberSII);
            AV15fechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13fecha)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13fecha)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13fecha)), 10, 0)), 2, "0");
            AV27nombreC = StringUtil.Trim( StringUtil.Str( (decimal)(AV24InvoiceSiglaSII), 3, 0)) + "_" + StringUtil.Trim( AV23InvoiceNumberSII);
            // The FTP script goes to the process folder as <name>.cfg. Its lines are open server,
            // user, password, binary, an optional cd, get, and quit, each ended by dfwnext.
            AV18ftpArch = StringUtil.Trim( AV35ParRutaProceso) + StringUtil.Trim( AV26nombre) + ".cfg";
            AV19I = (short)(context.FileIOInstance.dfwopen(AV18ftpArch, "", "", 0, ""));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV19I = (short)(context.FileIOInstance.dfwptxt("open "+StringUtil.Trim( AV30ParFTPPdfServer), 0));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV19I = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV31ParFTPPdfUser), 0));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV19I = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV29ParFTPPdfPasswd), 0));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV19I = (short)(context.FileIOInstance.dfwptxt( "binary", 0));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            // The cd line is written only when a read folder is configured; otherwise get works in
            // the FTP login directory.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33ParRutaPDFLectura)) )
            {
               AV39Texto = "cd "+StringUtil.Trim( AV33ParRutaPDFLectura);
               AV19I = (short)(context.FileIOInstance.dfwptxt( AV39Texto, 0));
               AV19I = (short)(context.FileIOInstance.dfwnext());
            }
            // Remote "33_1234.pdf" is downloaded to the save folder under the same name, which is
            // the path checked below.
            AV39Texto = "get " + StringUtil.Trim( AV27nombreC) + ".pdf " + StringUtil.Trim( AV32ParRutaPDFGraba) + StringUtil.Trim( AV26nombre) + ".pdf";
            AV19I = (short)(context.FileIOInstance.dfwptxt( AV39Texto, 0));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV19I = (short)(context.FileIOInstance.dfwptxt( "quit", 0));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV19I = (short)(context.FileIOInstance.dfwclose());
            // The batch file holds a single line that runs ftp with the script via -s, so the
            // transfer needs no interactive input.
            AV18ftpArch = StringUtil.Trim( AV35ParRutaProceso) + StringUtil.Trim( AV26nombre) + ".bat";
            AV19I = (short)(context.FileIOInstance.dfwopen(AV18ftpArch, "", "", 0, ""));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV39Texto = "ftp -s:"+StringUtil.Trim( AV35ParRutaProceso) + StringUtil.Trim( AV26nombre) + ".cfg";
            AV19I = (short)(context.FileIOInstance.dfwptxt( AV39Texto, 0));
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV19I = (short)(context.FileIOInstance.dfwnext());
            AV19I = (short)(context.FileIOInstance.dfwclose());
            // The batch is run through GXUtil.Shell, and a one-second sleep follows before
            // checking for the file. After that, the .cfg script is deleted.
            AV19I = (short)(GXUtil.Shell( AV18ftpArch, 1, 0));
            AV19I = (short)(GXUtil.Sleep( 1));
            AV16File.Source = StringUtil.Trim( AV35ParRutaProceso) + StringUtil.Trim( AV26nombre) + ".cfg";
            AV16File.Delete();
            AV26nombre = StringUtil.Trim( StringUtil.Str( (decimal)(AV24InvoiceSiglaSII), 3, 0)) + "_" + StringUtil.Trim( AV23InvoiceNumberSII) + ".pdf";
            AV10archivo = StringUtil.Trim( AV32ParRutaPDFGraba) + StringUtil.Trim( AV26nombre);
            AV16File.Source = AV10archivo;
            // Success is judged only by the PDF's presence in the save folder, not by any FTP
            // return code.
            if ( AV16File.Exists() )
            {
               AV46GXLvl63 = 0;
               n154SAPSIGPDF = false;
               /* Using cursor P00253 */
               pr_default.execute(1, new Object[] {n154SAPSIGPDF, AV10archivo, AV38tbCountry, AV25InvoiceType, AV22InvoiceNumber, AV23InvoiceNumberSII});
               // The update stores the PDF path on the document row. Status 101, the same status
               // that ends the read loop, means no row matched, so GXLvl63 stays 0 and an insert
               // follows.
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV46GXLvl63 = 1;
               }
               pr_default.close(1);
               // The SAPDocumentos table is marked as changed in the smart cache so later cached
               // reads see the new path.
               dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos") ;
               if ( AV46GXLvl63 == 0 )
               {
                  A1tbCountry = AV38tbCountry;
                  A96InvoiceType = AV25InvoiceType;
                  A113InvoiceNumber = AV22InvoiceNumber;
                  A4SAPNumber = AV23InvoiceNumberSII;
                  // A new row gets SAPEstado 2 and the PDF path; the insert SQL fills the other
                  // columns with fixed defaults.
                  A311SAPEstado = 2;
                  n311SAPEstado = false;
                  A154SAPSIGPDF = AV10archivo;
                  n154SAPSIGPDF = false;
                  /* Using cursor P00254 */
                  pr_default.execute(2, new Object[] {A1tbCountry, A96InvoiceType, A113InvoiceNumber, A4SAPNumber, n311SAPEstado, A311SAPEstado, n154SAPSIGPDF, A154SAPSIGPDF});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos") ;
                  // Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message. Any
                  // other status clears the error.
                  if ( (pr_default.getStatus(2) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               // IsFolioText has already passed, so the folio holds only digits. For example,
               // "001234" becomes 1234 before it goes to the state-change procedure.
               AV8FOLIO = (long)(NumberUtil.Val( AV23InvoiceNumberSII, "."));
               // The type code, folio, state and user are passed by ref, so InvoiceEstado may come
               // back changed and is returned to the caller.
               new pexpcambiaestadodte(context ).execute( ref  AV24InvoiceSiglaSII, ref  AV8FOLIO, ref  AV9InvoiceEstado, ref  AV40usrcod) ;
               AV28ok = 1;
            }
            // The counter goes up before the date step, so the date moves by a growing amount.
            // From issue date D, attempts check D, D+1, D+3, D+6 and so on, and an issue date of
            // today allows one attempt only.
            AV41contador = (short)(AV41contador+1);
            AV13fecha = DateTimeUtil.DAdd( AV13fecha, (int)(AV41contador));
         }
         cleanup();
      }

      /// <summary>
      /// Returns true only for text that is non-empty after trimming and made up of the ASCII
      /// digits 0 to 9. For example, " 00123 " passes, while "12A", "-5" and a blank string fail.
      /// </summary>
      private static bool IsFolioText( string value )
      {
         string s = StringUtil.Trim( value);
         if ( String.IsNullOrEmpty( s) )
         {
            return false;
         }
         foreach ( char c in s )
         {
            if ( ( c < '0' ) || ( c > '9' ) )
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Commits the data stores under this procedure's name. Connections are closed only when this
      /// instance owns its context (IsMain), and ExitApp ends the call.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pexpcopiapdf",pr_default);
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
      /// Sets every field to a non-null default before executePrivate runs. Both execute and
      /// executeSubmit call it before the body.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each P00252 array has one element that getResults overwrites per row. The n-arrays
         // record whether the matching column was NULL.
         P00252_A2ParCodigo = new short[1] ;
         P00252_A1tbCountry = new string[] {""} ;
         P00252_A145ParRutaPDFGraba = new string[] {""} ;
         P00252_n145ParRutaPDFGraba = new bool[] {false} ;
         P00252_A144ParRutaPDFLectura = new string[] {""} ;
         P00252_n144ParRutaPDFLectura = new bool[] {false} ;
         P00252_A146ParRutaPDFURL = new string[] {""} ;
         P00252_n146ParRutaPDFURL = new bool[] {false} ;
         P00252_A178ParFTPPdfServer = new string[] {""} ;
         P00252_n178ParFTPPdfServer = new bool[] {false} ;
         P00252_A179ParFTPPdfUser = new string[] {""} ;
         P00252_n179ParFTPPdfUser = new bool[] {false} ;
         P00252_A180ParFTPPdfPasswd = new string[] {""} ;
         P00252_n180ParFTPPdfPasswd = new bool[] {false} ;
         P00252_A3ParRutaProceso = new string[] {""} ;
         P00252_n3ParRutaProceso = new bool[] {false} ;
         A1tbCountry = "";
         A145ParRutaPDFGraba = "";
         A144ParRutaPDFLectura = "";
         A146ParRutaPDFURL = "";
         A178ParFTPPdfServer = "";
         A179ParFTPPdfUser = "";
         A180ParFTPPdfPasswd = "";
         A3ParRutaProceso = "";
         AV32ParRutaPDFGraba = "";
         AV33ParRutaPDFLectura = "";
         AV34ParRutaPDFURL = "";
         AV30ParFTPPdfServer = "";
         AV31ParFTPPdfUser = "";
         AV29ParFTPPdfPasswd = "";
         AV35ParRutaProceso = "";
         AV13fecha = DateTime.MinValue;
         AV14fechaEmi = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV26nombre = "";
         AV15fechaStr = "";
         AV27nombreC = "";
         AV18ftpArch = "";
         AV39Texto = "";
         AV10archivo = "";
         AV16File = new GxFile(context.GetPhysicalPath());
         A154SAPSIGPDF = "";
         A96InvoiceType = "";
         A113InvoiceNumber = "";
         A4SAPNumber = "";
         Gx_emsg = "";
         // The provider gets one buffer set per cursor. Only the select has result columns, so the
         // update and insert buffer sets are empty.
         pr_default = new DataStoreProvider(context, new pexpcopiapdf__default(),
            new Object[][] {
                new Object[] {
               P00252_A2ParCodigo, P00252_A1tbCountry, P00252_A145ParRutaPDFGraba, P00252_n145ParRutaPDFGraba, P00252_A144ParRutaPDFLectura, P00252_n144ParRutaPDFLectura, P00252_A146ParRutaPDFURL, P00252_n146ParRutaPDFURL, P00252_A178ParFTPPdfServer, P00252_n178ParFTPPdfServer,
               P00252_A179ParFTPPdfUser, P00252_n179ParFTPPdfUser, P00252_A180ParFTPPdfPasswd, P00252_n180ParFTPPdfPasswd, P00252_A3ParRutaProceso, P00252_n3ParRutaProceso
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_date is set to the context's current date and is the upper bound for the retry date.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV24InvoiceSiglaSII ;
      private short A2ParCodigo ;
      /// <summary>
      /// Attempt counter; it also sets the size of each date step in the retry loop.
      /// </summary>
      private short AV41contador ;
      /// <summary>
      /// Set to 1 when the downloaded PDF is found; it ends the retry loop.
      /// </summary>
      private short AV28ok ;
      private short AV19I ;
      /// <summary>
      /// Set to 1 when the update matched a row, which skips the insert.
      /// </summary>
      private short AV46GXLvl63 ;
      private short A311SAPEstado ;
      private int GX_INS23 ;
      private long AV8FOLIO ;
      private string AV38tbCountry ;
      private string AV25InvoiceType ;
      private string AV22InvoiceNumber ;
      private string AV23InvoiceNumberSII ;
      private string AV40usrcod ;
      private string AV9InvoiceEstado ;
      private string scmdbuf ;
      private string A1tbCountry ;
      private string A145ParRutaPDFGraba ;
      private string A144ParRutaPDFLectura ;
      private string A146ParRutaPDFURL ;
      private string A178ParFTPPdfServer ;
      private string A179ParFTPPdfUser ;
      private string A180ParFTPPdfPasswd ;
      private string A3ParRutaProceso ;
      private string AV32ParRutaPDFGraba ;
      private string AV33ParRutaPDFLectura ;
      private string AV34ParRutaPDFURL ;
      private string AV30ParFTPPdfServer ;
      private string AV31ParFTPPdfUser ;
      private string AV29ParFTPPdfPasswd ;
      private string AV35ParRutaProceso ;
      private string AV26nombre ;
      private string AV15fechaStr ;
      private string AV27nombreC ;
      private string AV18ftpArch ;
      private string AV39Texto ;
      private string AV10archivo ;
      private string A96InvoiceType ;
      private string A113InvoiceNumber ;
      private string A4SAPNumber ;
      private string Gx_emsg ;
      private DateTime AV12FchEmis ;
      private DateTime AV13fecha ;
      private DateTime AV14fechaEmi ;
      private DateTime Gx_date ;
      private bool n145ParRutaPDFGraba ;
      private bool n144ParRutaPDFLectura ;
      private bool n146ParRutaPDFURL ;
      private bool n178ParFTPPdfServer ;
      private bool n179ParFTPPdfUser ;
      private bool n180ParFTPPdfPasswd ;
      private bool n3ParRutaProceso ;
      private bool n154SAPSIGPDF ;
      private bool n311SAPEstado ;
      private string A154SAPSIGPDF ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_InvoiceType ;
      private string aP2_InvoiceNumber ;
      private string aP3_InvoiceNumberSII ;
      private short aP4_InvoiceSiglaSII ;
      private DateTime aP5_FchEmis ;
      private string aP6_usrcod ;
      private string aP7_InvoiceEstado ;
      private IDataStoreProvider pr_default ;
      private short[] P00252_A2ParCodigo ;
      private string[] P00252_A1tbCountry ;
      private string[] P00252_A145ParRutaPDFGraba ;
      private bool[] P00252_n145ParRutaPDFGraba ;
      private string[] P00252_A144ParRutaPDFLectura ;
      private bool[] P00252_n144ParRutaPDFLectura ;
      private string[] P00252_A146ParRutaPDFURL ;
      private bool[] P00252_n146ParRutaPDFURL ;
      private string[] P00252_A178ParFTPPdfServer ;
      private bool[] P00252_n178ParFTPPdfServer ;
      private string[] P00252_A179ParFTPPdfUser ;
      private bool[] P00252_n179ParFTPPdfUser ;
      private string[] P00252_A180ParFTPPdfPasswd ;
      private bool[] P00252_n180ParFTPPdfPasswd ;
      private string[] P00252_A3ParRutaProceso ;
      private bool[] P00252_n3ParRutaProceso ;
      private GxFile AV16File ;
   }

   /// <summary>
   /// Data store helper for pexpcopiapdf: it supplies the three cursors in the index order
   /// executePrivate uses. Index 0 is the parameter select, 1 is the path update and 2 is the
   /// document insert.
   /// </summary>
   public class pexpcopiapdf__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built before the cursor objects so each cursor gets its CursorDef
         // by index.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

   /// <summary>
   /// Static, so the definitions are shared by all instances and built only on first use.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
            if ( def == null )
            {
                    Object[] prmP00252;
                    prmP00252 = new Object[] {
                    new ParDef("@AV38tbCountry",GXType.NChar,3,0)
                    };
                    Object[] prmP00253;
                    prmP00253 = new Object[] {
                    new ParDef("@SAPSIGPDF",GXType.Char,1024,0){Nullable=true,InDB=true} ,
                    new ParDef("@AV38tbCountry",GXType.NChar,3,0) ,
                    new ParDef("@AV25InvoiceType",GXType.NChar,20,0) ,
                    new ParDef("@AV22InvoiceNumber",GXType.NChar,20,0) ,
                    new ParDef("@AV23InvoiceNumberSII",GXType.NChar,20,0)
                    };
                    Object[] prmP00254;
                    prmP00254 = new Object[] {
                    new ParDef("@tbCountry",GXType.NChar,3,0) ,
                    new ParDef("@InvoiceType",GXType.NChar,20,0) ,
                    new ParDef("@InvoiceNumber",GXType.NChar,20,0) ,
                    new ParDef("@SAPNumber",GXType.NChar,20,0) ,
                    new ParDef("@SAPEstado",GXType.Int16,1,0){Nullable=true} ,
                    new ParDef("@SAPSIGPDF",GXType.Char,1024,0){Nullable=true,InDB=true}
                    };
                    // Parameter lists follow the order of the Object arrays passed to
                    // pr_default.execute, and each select column width matches the length read in
                    // getResults. The insert fills the remaining columns with a constant date and
                    // empty values.
                    def= new CursorDef[] {
                        new CursorDef("P00252", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV38tbCountry and [ParCodigo] = 6 ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00252,1, GxCacheFrequency.OFF ,false,true )
                       ,new CursorDef("P00253", "UPDATE [SAPDocumentos] SET [SAPSIGPDF]=@SAPSIGPDF  WHERE [tbCountry] = @AV38tbCountry and [InvoiceType] = @AV25InvoiceType and [InvoiceNumber] = @AV22InvoiceNumber and [SAPNumber] = @AV23InvoiceNumberSII", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00253)
                       ,new CursorDef("P00254", "INSERT INTO [SAPDocumentos]([tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber], [SAPEstado], [SAPSIGPDF], [SAPFecha], [SAPHora], [SAPMotivo], [SAPSIIXML], [SAPSIGXML]) VALUES(@tbCountry, @InvoiceType, @InvoiceNumber, @SAPNumber, @SAPEstado, @SAPSIGPDF, convert( DATETIME, '17530101', 112 ), '', '', '', CONVERT(varbinary(1), ''))", GxErrorMask.GX_NOMASK, prmP00254)
                     };
             }
   }

   /// <summary>
   /// Copies the current row of a select cursor into the caller's buffers. Only cursor 0 returns
   /// rows, so no other case is handled.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns 1 to 9 map to buffers in select order. Each nullable text column also sets
            // its wasNull flag in the next buffer slot, and text lengths are 3, 150, 100 or 20 to
            // match the column widths.
            case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 150);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 150);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 150);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 150);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
      }
   }

}

}
