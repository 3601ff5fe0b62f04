/*
 * Downloads an invoice PDF over FTP using the country's settings, saves it to a local folder,
 * records its path in the SAPDocumentos table and then calls cambiaestadodte. execute copies the
 * ref arguments into fields and calls initialize, which binds the fetch buffers. executePrivate
 * then reads the ERPParametros row and tries one date at a time, starting from the issue date and
 * ending at today. For each date it writes an ftp command script and a batch file, runs them, and
 * checks whether the PDF arrived. The first file found is recorded by updating or inserting its
 * SAPDocumentos row, and the loop stops. copiapdf__default holds the three SQL statements and maps
 * the select's columns into the buffers that initialize registers.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   /// <summary>
   /// The AV-prefixed fields carry the parameters and working values through one run. initialize
   /// rebuilds them and the data store provider, and cleanup ends the run with ExitApp.
   /// </summary>
   public class copiapdf : GXProcedure
   {
      /// <summary>
      /// Both constructors look up all four stores by name, but only dsDefault is used later, to
      /// flag SAPDocumentos as changed in the smart cache.
      /// </summary>
      IGxDataStore dsAppBravarex;
      IGxDataStore dsLanrabex;
      IGxDataStore dsUserCore;
      IGxDataStore dsDefault;
      /// <summary>
      /// Of these parameter-named fields, only aP7_InvoiceEstado is read. executeUdp passes it as
      /// the eighth ref argument, so it receives the final status.
      /// </summary>
      String aP0_tbCountry ;
      String aP1_InvoiceType ;
      String aP2_InvoiceNumber ;
      String aP3_InvoiceNumberSII ;
      short aP4_InvoiceSiglaSII ;
      DateTime aP5_FchEmis ;
      String aP6_usrcod ;
      String aP7_InvoiceEstado ;

      /// <summary>
      /// For calls from another program: it shares the caller's context, and IsMain stays false so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public copiapdf( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry: it builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public copiapdf( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = this.context.GetDataStore("AppBravarex");
         dsLanrabex = this.context.GetDataStore("Lanrabex");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Country, sigla, status and user are passed by ref to cambiaestadodte, so whatever that
      /// call leaves in them is what the caller gets back. Type, numbers and issue date return
      /// unchanged.
      /// </summary>
      public void execute( ref String aP0_tbCountry ,
                           ref String aP1_InvoiceType ,
                           ref String aP2_InvoiceNumber ,
                           ref String aP3_InvoiceNumberSII ,
                           ref short aP4_InvoiceSiglaSII ,
                           ref DateTime aP5_FchEmis ,
                           ref String aP6_usrcod ,
                           ref String aP7_InvoiceEstado )
      {
         this.AV30tbCountry = aP0_tbCountry;
         this.AV19InvoiceType = aP1_InvoiceType;
         this.AV16InvoiceNumber = aP2_InvoiceNumber;
         this.AV17InvoiceNumberSII = aP3_InvoiceNumberSII;
         this.AV18InvoiceSiglaSII = aP4_InvoiceSiglaSII;
         this.AV36FchEmis = aP5_FchEmis;
         this.AV41usrcod = aP6_usrcod;
         this.AV8InvoiceEstado = aP7_InvoiceEstado;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV30tbCountry;
         aP1_InvoiceType=this.AV19InvoiceType;
         aP2_InvoiceNumber=this.AV16InvoiceNumber;
         aP3_InvoiceNumberSII=this.AV17InvoiceNumberSII;
         aP4_InvoiceSiglaSII=this.AV18InvoiceSiglaSII;
         aP5_FchEmis=this.AV36FchEmis;
         aP6_usrcod=this.AV41usrcod;
         aP7_InvoiceEstado=this.AV8InvoiceEstado;
      }

      /// <summary>
      /// Same as execute but without the status argument. The eighth slot is the aP7_InvoiceEstado
      /// field, and the resulting AV8InvoiceEstado is returned.
      /// </summary>
      public String executeUdp( ref String aP0_tbCountry ,
                                ref String aP1_InvoiceType ,
                                ref String aP2_InvoiceNumber ,
                                ref String aP3_InvoiceNumberSII ,
                                ref short aP4_InvoiceSiglaSII ,
                                ref DateTime aP5_FchEmis ,
                                ref String aP6_usrcod )
      {
         execute(ref aP0_tbCountry, ref aP1_InvoiceType, ref aP2_InvoiceNumber, ref aP3_InvoiceNumberSII, ref aP4_InvoiceSiglaSII, ref aP5_FchEmis, ref aP6_usrcod, ref aP7_InvoiceEstado);
         return AV8InvoiceEstado ;
      }

      /// <summary>
      /// This runs on a new instance in the background. The ref arguments are copied back from the
      /// submitted instance, which holds them as they were passed (this instance holds none), so they
      /// do not reflect the result of the background run.
      /// </summary>
      public void executeSubmit( ref String aP0_tbCountry ,
                                 ref String aP1_InvoiceType ,
                                 ref String aP2_InvoiceNumber ,
                                 ref String aP3_InvoiceNumberSII ,
                                 ref short aP4_InvoiceSiglaSII ,
                                 ref DateTime aP5_FchEmis ,
                                 ref String aP6_usrcod ,
                                 ref String aP7_InvoiceEstado )
      {
         copiapdf objcopiapdf;
         objcopiapdf = new copiapdf();
         objcopiapdf.AV30tbCountry = aP0_tbCountry;
         objcopiapdf.AV19InvoiceType = aP1_InvoiceType;
         objcopiapdf.AV16InvoiceNumber = aP2_InvoiceNumber;
         objcopiapdf.AV17InvoiceNumberSII = aP3_InvoiceNumberSII;
         objcopiapdf.AV18InvoiceSiglaSII = aP4_InvoiceSiglaSII;
         objcopiapdf.AV36FchEmis = aP5_FchEmis;
         objcopiapdf.AV41usrcod = aP6_usrcod;
         objcopiapdf.AV8InvoiceEstado = aP7_InvoiceEstado;
         // The new instance's context takes the submitting context's initial configuration before
         // its own initialize runs.
         objcopiapdf.context.SetSubmitInitialConfig(context);
         objcopiapdf.initialize();
         // objcopiapdf is handed over as stateInfo, so executePrivate runs on that instance, not
         // on this one.
         Submit( executePrivateCatch,objcopiapdf);
         aP0_tbCountry=objcopiapdf.AV30tbCountry;
         aP1_InvoiceType=objcopiapdf.AV19InvoiceType;
         aP2_InvoiceNumber=objcopiapdf.AV16InvoiceNumber;
         aP3_InvoiceNumberSII=objcopiapdf.AV17InvoiceNumberSII;
         aP4_InvoiceSiglaSII=objcopiapdf.AV18InvoiceSiglaSII;
         aP5_FchEmis=objcopiapdf.AV36FchEmis;
         aP6_usrcod=objcopiapdf.AV41usrcod;
         aP7_InvoiceEstado=objcopiapdf.AV8InvoiceEstado;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed as state. Any exception is written to the event
      /// log under "Design" and rethrown unchanged.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((copiapdf)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Null becomes empty, the text is trimmed, and only letters, digits, '-' and '_' are kept.
      /// So " 12.345/A " gives "12345A". A value with none of these gives an empty string, leaving
      /// a name of just the sigla and "_". IsLetterOrDigit also accepts non-ASCII letters and
      /// digits.
      /// </summary>
      private static String SafeFileToken( String value )
      {
         System.Text.StringBuilder token = new System.Text.StringBuilder();
         foreach ( char c in StringUtil.Trim( value ?? "") )
         {
            if ( Char.IsLetterOrDigit( c) || ( c == '-' ) || ( c == '_' ) )
            {
               token.Append( c);
            }
         }
         return token.ToString();
      }

      /// <summary>
      /// Loads the settings, then loops once per candidate date until the local PDF exists, the
      /// date passes today, or 11 passes have run. Returning normally always ends in cleanup.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P000K2 */
         pr_default.execute(0, new Object[] {AV30tbCountry});
         // Status 101 means no row. The break keeps only the first row; if none matches, the AV
         // settings keep the empty strings from initialize, and the scripts are written with an
         // empty server and paths.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2ParCodigo = P000K2_A2ParCodigo[0];
            A1tbCountry = P000K2_A1tbCountry[0];
            A145ParRutaPDFGraba = P000K2_A145ParRutaPDFGraba[0];
            n145ParRutaPDFGraba = P000K2_n145ParRutaPDFGraba[0];
            A144ParRutaPDFLectura = P000K2_A144ParRutaPDFLectura[0];
            n144ParRutaPDFLectura = P000K2_n144ParRutaPDFLectura[0];
            A146ParRutaPDFURL = P000K2_A146ParRutaPDFURL[0];
            n146ParRutaPDFURL = P000K2_n146ParRutaPDFURL[0];
            A178ParFTPPdfServer = P000K2_A178ParFTPPdfServer[0];
            n178ParFTPPdfServer = P000K2_n178ParFTPPdfServer[0];
            A179ParFTPPdfUser = P000K2_A179ParFTPPdfUser[0];
            n179ParFTPPdfUser = P000K2_n179ParFTPPdfUser[0];
            A180ParFTPPdfPasswd = P000K2_A180ParFTPPdfPasswd[0];
            n180ParFTPPdfPasswd = P000K2_n180ParFTPPdfPasswd[0];
            A3ParRutaProceso = P000K2_A3ParRutaProceso[0];
            n3ParRutaProceso = P000K2_n3ParRutaProceso[0];
            // Trimmed copies are kept; every script line and file path below is built from these
            // AV values.
            AV25ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
            AV26ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
            AV27ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
            AV23ParFTPPdfServer = StringUtil.Trim( A178ParFTPPdfServer);
            AV24ParFTPPdfUser = StringUtil.Trim( A179ParFTPPdfUser);
            AV22ParFTPPdfPasswd = StringUtil.Trim( A180ParFTPPdfPasswd);
            AV28ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Cursor 0 is closed here whether or not a row was read.
         pr_default.close(0);
         // contador counts 0 to 10, so at most 11 dates are tried. With an issue date three days
         // before today, only four dates pass the date test. An issue date after today gives no
         // pass at all, and ok stays 0.
         AV37fecha = AV36FchEmis;
         AV42contador = 0;
         AV39fechaEmi = Gx_date;
         AV38ok = 0;
         // ResetTime on both sides makes the comparison ignore the time of day.
         while ( ( AV38ok == 0 ) && ( DateTimeUtil.ResetTime ( AV37fecha ) <= DateTimeUtil.ResetTime ( AV39fechaEmi ) ) && ( AV42contador <= 10 ) )
         {
            // Local base name: sigla 33 and SII number "1234" give "33_1234". Str pads to width 3,
            // and Trim removes the padding.
            AV20nombre = StringUtil.Trim( StringUtil.Str( (decimal)(AV18InvoiceSiglaSII), 3, 0)) + "_" + SafeFileToken( AV17InvoiceNumberSII);
            // Builds yyyyMMdd: month and day are left-padded to two digits, so month 3 and day 5
            // become "03" and "05".
            AV35fechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV37fecha)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV37fecha)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV37fecha)), 10, 0)), 2, "0");
            // Remote base name, e.g. "pdf_finanzas_33_1234_" followed by the yyyyMMdd string. Only
            // this part changes from pass to pass.
            AV21nombreC = "pdf_finanzas_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV18InvoiceSiglaSII), 3, 0)) + "_" + SafeFileToken( AV17InvoiceNumberSII) + "_" + StringUtil.Trim( AV35fechaStr);
            // This writes an ftp command script in the process folder. Each line written here is
            // read by ftp -s in this order: open, then user, then password, then binary mode, then
            // an optional cd, then get, then delete, then quit.
            AV12ftpArch = StringUtil.Trim( AV28ParRutaProceso) + StringUtil.Trim( AV20nombre) + ".cfg";
            // Paths are concatenated with no separator, so ParRutaProceso must end with one for
            // the .cfg and .bat to land inside that folder. The same holds for ParRutaPDFGraba
            // below.
            AV13I = context.FileIOInstance.dfwopen( AV12ftpArch, "", "", 0, "");
            AV13I = context.FileIOInstance.dfwnext();
            AV13I = context.FileIOInstance.dfwptxt( "open " + StringUtil.Trim( AV23ParFTPPdfServer), 0);
            AV13I = context.FileIOInstance.dfwnext();
            // These two lines follow open because ftp -s reads them as the answers to the login
            // prompts.
            AV13I = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV24ParFTPPdfUser), 0);
            AV13I = context.FileIOInstance.dfwnext();
            AV13I = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV22ParFTPPdfPasswd), 0);
            AV13I = context.FileIOInstance.dfwnext();
            AV13I = context.FileIOInstance.dfwptxt( "binary", 0);
            AV13I = context.FileIOInstance.dfwnext();
            // The cd line is written only when ParRutaPDFLectura is non-empty; otherwise get runs
            // in the login directory.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ParRutaPDFLectura)) )
            {
               AV31Texto = "cd " + StringUtil.Trim( AV26ParRutaPDFLectura);
               AV13I = context.FileIOInstance.dfwptxt( AV31Texto, 0);
               AV13I = context.FileIOInstance.dfwnext();
            }
            // The dated remote file is saved under the undated local name, e.g. into the graba
            // path as "33_1234.pdf". The Exists check below therefore doesn't depend on which date
            // matched.
            AV31Texto = "get " + StringUtil.Trim( AV21nombreC) + ".pdf " + StringUtil.Trim( AV25ParRutaPDFGraba) + StringUtil.Trim( AV20nombre) + ".pdf";
            AV13I = context.FileIOInstance.dfwptxt( AV31Texto, 0);
            AV13I = context.FileIOInstance.dfwnext();
            // delete removes the remote copy in the same ftp session, right after the get.
            AV31Texto = "delete " + StringUtil.Trim( AV21nombreC) + ".pdf";
            AV13I = context.FileIOInstance.dfwptxt( AV31Texto, 0);
            AV13I = context.FileIOInstance.dfwnext();
            AV13I = context.FileIOInstance.dfwptxt( "quit", 0);
            AV13I = context.FileIOInstance.dfwnext();
            AV13I = context.FileIOInstance.dfwclose();
            // AV12ftpArch is reused for the .bat, which holds one ftp -s command pointing at the
            // .cfg just closed.
            AV12ftpArch = StringUtil.Trim( AV28ParRutaProceso) + StringUtil.Trim( AV20nombre) + ".bat";
            AV13I = context.FileIOInstance.dfwopen( AV12ftpArch, "", "", 0, "");
            AV13I = context.FileIOInstance.dfwnext();
            AV31Texto = "ftp -s:" + StringUtil.Trim( AV28ParRutaProceso) + StringUtil.Trim( AV20nombre) + ".cfg";
            AV13I = context.FileIOInstance.dfwptxt( AV31Texto, 0);
            AV13I = context.FileIOInstance.dfwnext();
            AV13I = context.FileIOInstance.dfwnext();
            AV13I = context.FileIOInstance.dfwclose();
            // The batch runs and a one-second Sleep follows. If the PDF isn't on disk by the
            // Exists check, this date counts as a miss.
            AV13I = (short)(GXUtil.Shell( AV12ftpArch, 1, 0));
            AV13I = GXUtil.Sleep( 1);
            // The .cfg holding the login lines is deleted on each pass. The .bat keeps the same
            // undated name on every pass.
            AV10File.Source = StringUtil.Trim( AV28ParRutaProceso) + StringUtil.Trim( AV20nombre) + ".cfg";
            AV10File.Delete();
            // nombre now gains ".pdf", so AV9archivo is the full local path that get wrote to.
            AV20nombre = StringUtil.Trim( StringUtil.Str( (decimal)(AV18InvoiceSiglaSII), 3, 0)) + "_" + SafeFileToken( AV17InvoiceNumberSII) + ".pdf";
            AV9archivo = StringUtil.Trim( AV25ParRutaPDFGraba) + StringUtil.Trim( AV20nombre);
            AV10File.Source = AV9archivo;
            // Only a file present on disk counts as success; otherwise ok stays 0 and the next
            // date is tried.
            if ( AV10File.Exists() )
            {
               // 0 here means the UPDATE matched no row, which leads to the INSERT below.
               AV48GXLvl65 = 0;
               n154SAPSIGPDF = false;
               /* Using cursor P000K3 */
               pr_default.execute(1, new Object[] {n154SAPSIGPDF, AV9archivo, AV30tbCountry, AV19InvoiceType, AV16InvoiceNumber, AV17InvoiceNumberSII});
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV48GXLvl65 = 1;
               }
               pr_default.close(1);
               // Marks SAPDocumentos as changed in the smart cache so cached reads of that table
               // are refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos");
               if ( AV48GXLvl65 == 0 )
               {
                  // No row existed: the keys come from the parameters, SAPSIGPDF from the file
                  // path and SAPEstado is 2. The remaining columns take the fixed values written
                  // in the INSERT.
                  A1tbCountry = AV30tbCountry;
                  A96InvoiceType = AV19InvoiceType;
                  A113InvoiceNumber = AV16InvoiceNumber;
                  A4SAPNumber = AV17InvoiceNumberSII;
                  A311SAPEstado = 2;
                  n311SAPEstado = false;
                  A154SAPSIGPDF = AV9archivo;
                  n154SAPSIGPDF = false;
                  /* Using cursor P000K4 */
                  pr_default.execute(2, new Object[] {A1tbCountry, A96InvoiceType, A113InvoiceNumber, A4SAPNumber, n311SAPEstado, A311SAPEstado, n154SAPSIGPDF, A154SAPSIGPDF});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos");
                  // Status 1 means the insert was rejected. It is reported only through Gx_err and
                  // the GXM_noupdate message, and the run goes on.
                  if ( (pr_default.getStatus(2) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               // Folio is the numeric value of the raw SII number, with "." as the decimal mark,
               // cast to long: "1234" gives 1234. The file name used SafeFileToken instead, so the
               // two can differ for numbers with other characters.
               AV34FOLIO = (long)(NumberUtil.Val( AV17InvoiceNumberSII, "."));
               new cambiaestadodte(context ).execute( ref  AV30tbCountry, ref  AV18InvoiceSiglaSII, ref  AV34FOLIO, ref  AV8InvoiceEstado, ref  AV41usrcod) ;
               // Setting ok ends the loop after this pass, so at most one file is recorded per
               // run.
               AV38ok = 1;
            }
            // Counts every pass, found or not.
            AV42contador = (short)(AV42contador+1);
            // The date advances one day per pass: starting from the issue date d, the dates tried
            // are d, d+1, d+2, d+3 and so on, until today is passed.
            AV37fecha = DateTimeUtil.DAdd( AV37fecha, 1);
         }
         // Commits only here; an exception earlier in executePrivate skips this commit.
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Commits under the name "copiapdf" through pr_default. Connections are closed only when
      /// this instance built its own context, then ExitApp runs.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "copiapdf",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields and binds single-element arrays as cursor 0's fetch buffers.
      /// Cursors 1 and 2 get empty buffer lists because they return no rows. Sets Gx_date to today,
      /// the upper bound of the date loop.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000K2_A2ParCodigo = new short[1] ;
         P000K2_A1tbCountry = new String[] {""} ;
         P000K2_A145ParRutaPDFGraba = new String[] {""} ;
         P000K2_n145ParRutaPDFGraba = new bool[] {false} ;
         P000K2_A144ParRutaPDFLectura = new String[] {""} ;
         P000K2_n144ParRutaPDFLectura = new bool[] {false} ;
         P000K2_A146ParRutaPDFURL = new String[] {""} ;
         P000K2_n146ParRutaPDFURL = new bool[] {false} ;
         P000K2_A178ParFTPPdfServer = new String[] {""} ;
         P000K2_n178ParFTPPdfServer = new bool[] {false} ;
         P000K2_A179ParFTPPdfUser = new String[] {""} ;
         P000K2_n179ParFTPPdfUser = new bool[] {false} ;
         P000K2_A180ParFTPPdfPasswd = new String[] {""} ;
         P000K2_n180ParFTPPdfPasswd = new bool[] {false} ;
         P000K2_A3ParRutaProceso = new String[] {""} ;
         P000K2_n3ParRutaProceso = new bool[] {false} ;
         A1tbCountry = "";
         A145ParRutaPDFGraba = "";
         A144ParRutaPDFLectura = "";
         A146ParRutaPDFURL = "";
         A178ParFTPPdfServer = "";
         A179ParFTPPdfUser = "";
         A180ParFTPPdfPasswd = "";
         A3ParRutaProceso = "";
         AV25ParRutaPDFGraba = "";
         AV26ParRutaPDFLectura = "";
         AV27ParRutaPDFURL = "";
         AV23ParFTPPdfServer = "";
         AV24ParFTPPdfUser = "";
         AV22ParFTPPdfPasswd = "";
         AV28ParRutaProceso = "";
         AV37fecha = DateTime.MinValue;
         AV39fechaEmi = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV20nombre = "";
         AV35fechaStr = "";
         AV21nombreC = "";
         AV12ftpArch = "";
         AV31Texto = "";
         AV9archivo = "";
         AV10File = new GxFile(context.GetPhysicalPath());
         A154SAPSIGPDF = "";
         A96InvoiceType = "";
         A113InvoiceNumber = "";
         A4SAPNumber = "";
         Gx_emsg = "";
         // Buffer order must match getResults case 0: ParCodigo first, then each column value
         // followed by its null flag.
         pr_default = new DataStoreProvider(context, new copiapdf__default(),
            new Object[][] {
                new Object[] {
               P000K2_A2ParCodigo, P000K2_A1tbCountry, P000K2_A145ParRutaPDFGraba, P000K2_n145ParRutaPDFGraba, P000K2_A144ParRutaPDFLectura, P000K2_n144ParRutaPDFLectura, P000K2_A146ParRutaPDFURL, P000K2_n146ParRutaPDFURL, P000K2_A178ParFTPPdfServer, P000K2_n178ParFTPPdfServer,
               P000K2_A179ParFTPPdfUser, P000K2_n179ParFTPPdfUser, P000K2_A180ParFTPPdfPasswd, P000K2_n180ParFTPPdfPasswd, P000K2_A3ParRutaProceso, P000K2_n3ParRutaProceso
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV18InvoiceSiglaSII ;
      private short A2ParCodigo ;
      /// <summary>
      /// AV42contador and AV38ok are the date loop's pass counter and found flag.
      /// </summary>
      private short AV42contador ;
      private short AV38ok ;
      /// <summary>
      /// Receives the return code of each file, Shell and Sleep call; each one overwrites the last.
      /// </summary>
      private short AV13I ;
      private short AV48GXLvl65 ;
      private short A311SAPEstado ;
      private int GX_INS23 ;
      private long AV34FOLIO ;
      private String AV30tbCountry ;
      private String AV19InvoiceType ;
      private String AV16InvoiceNumber ;
      private String AV17InvoiceNumberSII ;
      private String AV41usrcod ;
      private String AV8InvoiceEstado ;
      private String scmdbuf ;
      private String A1tbCountry ;
      private String A145ParRutaPDFGraba ;
      private String A144ParRutaPDFLectura ;
      private String A146ParRutaPDFURL ;
      private String A178ParFTPPdfServer ;
      private String A179ParFTPPdfUser ;
      private String A180ParFTPPdfPasswd ;
      private String A3ParRutaProceso ;
      private String AV25ParRutaPDFGraba ;
      private String AV26ParRutaPDFLectura ;
      private String AV27ParRutaPDFURL ;
      private String AV23ParFTPPdfServer ;
      private String AV24ParFTPPdfUser ;
      private String AV22ParFTPPdfPasswd ;
      private String AV28ParRutaProceso ;
      private String AV20nombre ;
      private String AV35fechaStr ;
      private String AV21nombreC ;
      private String AV12ftpArch ;
      private String AV31Texto ;
      private String AV9archivo ;
      private String A96InvoiceType ;
      private String A113InvoiceNumber ;
      private String A4SAPNumber ;
      private String Gx_emsg ;
      private DateTime AV36FchEmis ;
      private DateTime AV37fecha ;
      private DateTime AV39fechaEmi ;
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
      private String A154SAPSIGPDF ;
      /// <summary>
      /// One GxFile serves both deleting the .cfg and checking the PDF; Source is reset before each
      /// use.
      /// </summary>
      private GxFile AV10File ;
      private IDataStoreProvider pr_default ;
      private short[] P000K2_A2ParCodigo ;
      private String[] P000K2_A1tbCountry ;
      private String[] P000K2_A145ParRutaPDFGraba ;
      private bool[] P000K2_n145ParRutaPDFGraba ;
      private String[] P000K2_A144ParRutaPDFLectura ;
      private bool[] P000K2_n144ParRutaPDFLectura ;
      private String[] P000K2_A146ParRutaPDFURL ;
      private bool[] P000K2_n146ParRutaPDFURL ;
      private String[] P000K2_A178ParFTPPdfServer ;
      private bool[] P000K2_n178ParFTPPdfServer ;
      private String[] P000K2_A179ParFTPPdfUser ;
      private bool[] P000K2_n179ParFTPPdfUser ;
      private String[] P000K2_A180ParFTPPdfPasswd ;
      private bool[] P000K2_n180ParFTPPdfPasswd ;
      private String[] P000K2_A3ParRutaProceso ;
      private bool[] P000K2_n3ParRutaProceso ;
   }

  /// <summary>
  /// Cursor index 0 is the ERPParametros select, 1 the SAPDocumentos update and 2 the insert,
  /// matching the numbers passed to pr_default.execute.
  /// </summary>
  public class copiapdf__default : DataStoreHelperBase, IDataStoreHelper
  {
     /// <summary>
     /// Static, so it is shared by all instances and filled on first use by cursorDefinitions.
     /// </summary>
     private static CursorDef[] def;

     /// <summary>
     /// Ensures the definitions exist, then wraps them in cursor objects in the same index order.
     /// </summary>
     public ICursor[] getCursors( )
     {
        cursorDefinitions();
        return new Cursor[] {
        new ForEachCursor(def[0])
       ,new UpdateCursor(def[1])
       ,new UpdateCursor(def[2])
     };
  }

  private void cursorDefinitions( )
  {
     // Definitions are built once per process; later calls reuse def.
     if ( def == null )
     {
        Object[] prmP000K2;
        prmP000K2 = new Object[] {
        new ParDef("@AV30tbCountry",GXType.NChar,3,0)
        };
        Object[] prmP000K3;
        // Order follows the placeholders: SAPSIGPDF first because it is in SET, then the four
        // WHERE keys. executePrivate passes six values because the nullable SAPSIGPDF is preceded
        // by its null flag.
        prmP000K3 = new Object[] {
        new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true} ,
        new ParDef("@AV30tbCountry",GXType.NChar,3,0) ,
        new ParDef("@AV19InvoiceType",GXType.NChar,20,0) ,
        new ParDef("@AV16InvoiceNumber",GXType.NChar,20,0) ,
        new ParDef("@AV17InvoiceNumberSII",GXType.NChar,20,0)
        };
        Object[] prmP000K4;
        // SAPEstado and SAPSIGPDF are nullable, so in executePrivate's array each is preceded by
        // its null flag, giving eight values for six parameters.
        prmP000K4 = new Object[] {
        new ParDef("@tbCountry",GXType.NChar,3,0) ,
        new ParDef("@InvoiceType",GXType.NChar,20,0) ,
        new ParDef("@InvoiceNumber",GXType.NChar,20,0) ,
        new ParDef("@SAPNumber",GXType.NChar,20,0) ,
        new ParDef("@SAPEstado",GXType.Int16,1,0){Nullable=true} ,
        new ParDef("@SAPSIGPDF",GXType.Blob,1024,0){Nullable=true,InDB=true}
        };
        // P000K2 reads without locks and only the ParCodigo 1 row. P000K3 and P000K4 return no
        // columns.
        def= new CursorDef[] {
            new CursorDef("P000K2", "SELECT [ParCodigo], [tbCountry], [ParRutaPDFGraba], [ParRutaPDFLectura], [ParRutaPDFURL], [ParFTPPdfServer], [ParFTPPdfUser], [ParFTPPdfPasswd], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV30tbCountry and [ParCodigo] = 1 ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000K2,1, GxCacheFrequency.OFF ,false,true )
           ,new CursorDef("P000K3", "UPDATE [SAPDocumentos] SET [SAPSIGPDF]=@SAPSIGPDF  WHERE [tbCountry] = @AV30tbCountry and [InvoiceType] = @AV19InvoiceType and [InvoiceNumber] = @AV16InvoiceNumber and [SAPNumber] = @AV17InvoiceNumberSII", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000K3)
           ,new CursorDef("P000K4", "INSERT INTO [SAPDocumentos]([tbCountry], [InvoiceType], [InvoiceNumber], [SAPNumber], [SAPEstado], [SAPSIGPDF], [SAPFecha], [SAPHora], [SAPMotivo], [SAPSIIXML], [SAPSIGXML]) VALUES(@tbCountry, @InvoiceType, @InvoiceNumber, @SAPNumber, @SAPEstado, @SAPSIGPDF, convert( DATETIME, '17530101', 112 ), '', '', '', CONVERT(varbinary(1), ''))", GxErrorMask.GX_NOMASK,prmP000K4)
        };
     }
  }

  /// <summary>
  /// Copies a fetched row into the buffers registered in initialize; only cursor 0 returns rows.
  /// The numbers 3, 150, 100 and 20 are the lengths read for each string column.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           case 0 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((String[]) buf[1])[0] = rslt.getString(2, 3);
              ((String[]) buf[2])[0] = rslt.getString(3, 150);
              ((bool[]) buf[3])[0] = rslt.wasNull(3);
              ((String[]) buf[4])[0] = rslt.getString(4, 150);
              ((bool[]) buf[5])[0] = rslt.wasNull(4);
              ((String[]) buf[6])[0] = rslt.getString(5, 150);
              ((bool[]) buf[7])[0] = rslt.wasNull(5);
              ((String[]) buf[8])[0] = rslt.getString(6, 100);
              ((bool[]) buf[9])[0] = rslt.wasNull(6);
              ((String[]) buf[10])[0] = rslt.getString(7, 20);
              ((bool[]) buf[11])[0] = rslt.wasNull(7);
              ((String[]) buf[12])[0] = rslt.getString(8, 20);
              ((bool[]) buf[13])[0] = rslt.wasNull(8);
              ((String[]) buf[14])[0] = rslt.getString(9, 150);
              ((bool[]) buf[15])[0] = rslt.wasNull(9);
              // Any other cursor number leaves the buffers untouched.
              return;
     }
  }

}

}
