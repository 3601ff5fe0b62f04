/*
 * Fetches the PDFs for one tax document by FTP and records where they were saved. It reads path
 * and FTP settings for the country from the first row of cursor 0 and makes sure the save and
 * process folders exist. It then writes an FTP script and a batch file that runs it, and shells
 * out to that batch file. The PDFs that arrive are checked on disk, and when the companion "C"
 * file is present the files are merged into one _OK.pdf. The resulting path is written to the
 * document row by update, or by insert when no row matched, and the document state is then set to
 * "EM" through cambiaestadodte.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// All working data lives in instance fields, so an instance handles one call at a time: execute
   /// copies the ref arguments into the AV fields, runs the procedure, and copies the fields back
   /// out.
   /// </summary>
   public class copiapdfgd : GXProcedure
   {
      short AV24InvoiceSiglaSII ;
      short AV19I ;
      short A2ParCodigo ;
      /// <summary>
      /// Flag set to 1 only when the "C" companion PDF exists on disk; it decides between merging
      /// and using the main PDF alone.
      /// </summary>
      short AV11c ;
      /// <summary>
      /// Flag set to 1 when the update cursor reports a matching document row; while it stays 0, a
      /// new row is inserted instead.
      /// </summary>
      short AV46GXLvl105 ;
      /// <summary>
      /// Receives the return codes of the file, sleep and shell calls; none of them is checked
      /// afterwards.
      /// </summary>
      short A311SAPEstado ;
      int GX_INS23 ;
      long AV8FOLIO ;
      string AV38tbCountry ;
      string AV25InvoiceType ;
      string AV22InvoiceNumber ;
      string AV23InvoiceNumberSII ;
      string AV41usrCod ;
      string AV9InvoiceEstado ;
      string scmdbuf ;
      string A1tbCountry ;
      string A145ParRutaPDFGraba ;
      string A144ParRutaPDFLectura ;
      string A146ParRutaPDFURL ;
      string A178ParFTPPdfServer ;
      string A179ParFTPPdfUser ;
      string A180ParFTPPdfPasswd ;
      string A3ParRutaProceso ;
      string AV32ParRutaPDFGraba ;
      string AV33ParRutaPDFLectura ;
      string AV34ParRutaPDFURL ;
      string AV30ParFTPPdfServer ;
      string AV31ParFTPPdfUser ;
      string AV29ParFTPPdfPasswd ;
      string AV35ParRutaProceso ;
      string AV26nombre ;
      string AV27nombreC ;
      string AV18ftpArch ;
      string AV39Texto ;
      string AV10archivo ;
      string AV37res ;
      string A96InvoiceType ;
      string A113InvoiceNumber ;
      string A4SAPNumber ;
      string Gx_emsg ;
      string GXt_char1 ;
      bool n145ParRutaPDFGraba ;
      bool n144ParRutaPDFLectura ;
      bool n146ParRutaPDFURL ;
      bool n178ParFTPPdfServer ;
      bool n179ParFTPPdfUser ;
      bool n180ParFTPPdfPasswd ;
      bool n3ParRutaProceso ;
      bool n154SAPSIGPDF ;
      bool n311SAPEstado ;
      string A154SAPSIGPDF ;
      SdtPDFTools AV36PDFTools ;
      IGxDataStore dsAppBravarex ;
      IGxDataStore dsLanrabex ;
      IGxDataStore dsUserCore ;
      IGxDataStore dsDefault ;
      string aP0_tbCountry ;
      string aP1_InvoiceType ;
      string aP2_InvoiceNumber ;
      string aP3_InvoiceNumberSII ;
      short aP4_InvoiceSiglaSII ;
      string aP5_usrCod ;
      string aP6_InvoiceEstado ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 fills for each fetched row; the n-prefixed arrays carry
      /// the null indicator of the column beside them.
      /// </summary>
      short[] P000Y2_A2ParCodigo ;
      string[] P000Y2_A1tbCountry ;
      string[] P000Y2_A145ParRutaPDFGraba ;
      bool[] P000Y2_n145ParRutaPDFGraba ;
      string[] P000Y2_A144ParRutaPDFLectura ;
      bool[] P000Y2_n144ParRutaPDFLectura ;
      string[] P000Y2_A146ParRutaPDFURL ;
      bool[] P000Y2_n146ParRutaPDFURL ;
      string[] P000Y2_A178ParFTPPdfServer ;
      bool[] P000Y2_n178ParFTPPdfServer ;
      string[] P000Y2_A179ParFTPPdfUser ;
      bool[] P000Y2_n179ParFTPPdfUser ;
      string[] P000Y2_A180ParFTPPdfPasswd ;
      bool[] P000Y2_n180ParFTPPdfPasswd ;
      string[] P000Y2_A3ParRutaProceso ;
      bool[] P000Y2_n3ParRutaProceso ;
      /// <summary>
      /// Paths of the downloaded PDFs that exist, in the order main file then "C" file; this order
      /// is the order passed to concatfiles.
      /// </summary>
      GxSimpleCollection<string> AV17Files ;
      GxFile AV16File ;
      GxDirectory AV42directory ;

      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, and IsMain set
      /// to true makes cleanup close the connections at the end.
      /// </summary>
      public copiapdfgd( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = this.context.GetDataStore("AppBravarex");
         dsLanrabex = this.context.GetDataStore("Lanrabex");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Nested entry point: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public copiapdfgd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_InvoiceType ,
                           ref string aP2_InvoiceNumber ,
                           ref string aP3_InvoiceNumberSII ,
                           ref short aP4_InvoiceSiglaSII ,
                           ref string aP5_usrCod ,
                           ref string aP6_InvoiceEstado )
      {
         this.AV38tbCountry = aP0_tbCountry;
         this.AV25InvoiceType = aP1_InvoiceType;
         this.AV22InvoiceNumber = aP2_InvoiceNumber;
         this.AV23InvoiceNumberSII = aP3_InvoiceNumberSII;
         this.AV24InvoiceSiglaSII = aP4_InvoiceSiglaSII;
         this.AV41usrCod = aP5_usrCod;
         this.AV9InvoiceEstado = aP6_InvoiceEstado;
         // initialize must run before executePrivate because it creates the file objects, the PDF
         // tool and the cursor provider that executePrivate uses.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV38tbCountry;
         aP1_InvoiceType=this.AV25InvoiceType;
         aP2_InvoiceNumber=this.AV22InvoiceNumber;
         aP3_InvoiceNumberSII=this.AV23InvoiceNumberSII;
         aP4_InvoiceSiglaSII=this.AV24InvoiceSiglaSII;
         aP5_usrCod=this.AV41usrCod;
         aP6_InvoiceEstado=this.AV9InvoiceEstado;
      }

      /// <summary>
      /// Passes the class field aP6_InvoiceEstado as the seventh argument and returns the state
      /// that execute leaves in AV9InvoiceEstado; executePrivate only reads that state and never
      /// changes it.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_InvoiceType ,
                                ref string aP2_InvoiceNumber ,
                                ref string aP3_InvoiceNumberSII ,
                                ref short aP4_InvoiceSiglaSII ,
                                ref string aP5_usrCod )
      {
         execute(ref aP0_tbCountry, ref aP1_InvoiceType, ref aP2_InvoiceNumber, ref aP3_InvoiceNumberSII, ref aP4_InvoiceSiglaSII, ref aP5_usrCod, ref aP6_InvoiceEstado);
         return AV9InvoiceEstado ;
      }

      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_InvoiceType ,
                                 ref string aP2_InvoiceNumber ,
                                 ref string aP3_InvoiceNumberSII ,
                                 ref short aP4_InvoiceSiglaSII ,
                                 ref string aP5_usrCod ,
                                 ref string aP6_InvoiceEstado )
      {
         copiapdfgd objcopiapdfgd;
         objcopiapdfgd = new copiapdfgd();
         objcopiapdfgd.AV38tbCountry = aP0_tbCountry;
         objcopiapdfgd.AV25InvoiceType = aP1_InvoiceType;
         objcopiapdfgd.AV22InvoiceNumber = aP2_InvoiceNumber;
         objcopiapdfgd.AV23InvoiceNumberSII = aP3_InvoiceNumberSII;
         objcopiapdfgd.AV24InvoiceSiglaSII = aP4_InvoiceSiglaSII;
         objcopiapdfgd.AV41usrCod = aP5_usrCod;
         objcopiapdfgd.AV9InvoiceEstado = aP6_InvoiceEstado;
         // The new instance takes the submit configuration from this context before it is
         // initialized and handed to Submit, which runs executePrivateCatch on it.
         objcopiapdfgd.context.SetSubmitInitialConfig(context);
         objcopiapdfgd.initialize();
         Submit( executePrivateCatch,objcopiapdfgd);
         // The values written back come from this instance's fields, not from the submitted copy.
         aP0_tbCountry=this.AV38tbCountry;
         aP1_InvoiceType=this.AV25InvoiceType;
         aP2_InvoiceNumber=this.AV22InvoiceNumber;
         aP3_InvoiceNumberSII=this.AV23InvoiceNumberSII;
         aP4_InvoiceSiglaSII=this.AV24InvoiceSiglaSII;
         aP5_usrCod=this.AV41usrCod;
         aP6_InvoiceEstado=this.AV9InvoiceEstado;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((copiapdfgd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under "Design" and then rethrown unchanged, so the failure
            // still reaches the caller.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // A state of exactly "IN" adds a 12-second pause before anything else runs; with any
         // other state the procedure starts at once.
         if ( StringUtil.StrCmp(AV9InvoiceEstado, "IN") == 0 )
         {
            AV19I = (short)(GXUtil.Sleep( 12 ));
         }
         /* Optimized group. */
         /* Using cursor P000Y2 */
         pr_default.execute(0, new Object[] {AV38tbCountry});
         // The loop stops at status 101, and the break after the first row means only one
         // parameter row is used; if none is found, every path and FTP value stays the empty
         // string set by initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2ParCodigo = P000Y2_A2ParCodigo[0] ;
            A1tbCountry = P000Y2_A1tbCountry[0] ;
            A145ParRutaPDFGraba = P000Y2_A145ParRutaPDFGraba[0] ;
            n145ParRutaPDFGraba = P000Y2_n145ParRutaPDFGraba[0] ;
            A144ParRutaPDFLectura = P000Y2_A144ParRutaPDFLectura[0] ;
            n144ParRutaPDFLectura = P000Y2_n144ParRutaPDFLectura[0] ;
            A146ParRutaPDFURL = P000Y2_A146ParRutaPDFURL[0] ;
            n146ParRutaPDFURL = P000Y2_n146ParRutaPDFURL[0] ;
            A178ParFTPPdfServer = P000Y2_A178ParFTPPdfServer[0] ;
            n178ParFTPPdfServer = P000Y2_n178ParFTPPdfServer[0] ;
            A179ParFTPPdfUser = P000Y2_A179ParFTPPdfUser[0] ;
            n179ParFTPPdfUser = P000Y2_n179ParFTPPdfUser[0] ;
            A180ParFTPPdfPasswd = P000Y2_A180ParFTPPdfPasswd[0] ;
            n180ParFTPPdfPasswd = P000Y2_n180ParFTPPdfPasswd[0] ;
            A3ParRutaProceso = P000Y2_A3ParRutaProceso[0] ;
            n3ParRutaProceso = P000Y2_n3ParRutaProceso[0] ;
            AV32ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
            AV33ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
            AV34ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
            AV30ParFTPPdfServer = StringUtil.Trim( A178ParFTPPdfServer);
            AV31ParFTPPdfUser = StringUtil.Trim( A179ParFTPPdfUser);
            AV29ParFTPPdfPasswd = StringUtil.Trim( A180ParFTPPdfPasswd);
            AV35ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
            break;
         }
         pr_default.close(0);
         // The save folder and the process folder are created when they are missing, so the
         // script, batch file and downloads below have a folder to be written to.
         AV42directory.Source = AV32ParRutaPDFGraba;
         if ( ! AV42directory.Exists() )
         {
            AV42directory.Create();
         }
         AV42directory.Source = AV35ParRutaProceso;
         if ( ! AV42directory.Exists() )
         {
            AV42directory.Create();
         }
         // An invoice number containing anything but digits ends the call here, and cleanup still
         // commits. The folders may already have been created by then, but no FTP files are
         // written.
         if ( ! EsFolioNumerico( AV23InvoiceNumberSII) )
         {
            cleanup();
            return;
         }
         // Example: sigla 33 and folio "12345" give the names "33_12345" and "33C_12345". Str pads
         // 33 to " 33", and Trim removes the padding.
         AV26nombre = StringUtil.Trim( StringUtil.Str( AV24InvoiceSiglaSII, 3, 0)) + "_" + StringUtil.Trim( AV23InvoiceNumberSII);
         AV27nombreC = StringUtil.Trim( StringUtil.Str( AV24InvoiceSiglaSII, 3, 0)) + "C_" + StringUtil.Trim( AV23InvoiceNumberSII);
         // The paths are joined with no separator, so each configured path must already end with
         // one. With process path "C:\proc\" the script is "C:\proc\33_12345.cfg".
         AV18ftpArch = StringUtil.Trim( AV35ParRutaProceso) + StringUtil.Trim( AV26nombre) + ".cfg";
         AV19I = this.context.FileIOInstance.dfwopen( (string)(AV18ftpArch), "", "", 0, "");
         AV19I = this.context.FileIOInstance.dfwnext();
         // The script lines are, in order: the open command, user name, password and binary mode.
         // The client reads the user and password lines as answers to its login prompts.
         AV19I = this.context.FileIOInstance.dfwptxt( "open " + StringUtil.Trim( AV30ParFTPPdfServer), 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV19I = this.context.FileIOInstance.dfwptxt( StringUtil.Trim( AV31ParFTPPdfUser), 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV19I = this.context.FileIOInstance.dfwptxt( StringUtil.Trim( AV29ParFTPPdfPasswd), 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV19I = this.context.FileIOInstance.dfwptxt( "binary", 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         // The remote "cd" line is written only when a read path is configured; otherwise the
         // files are fetched from the FTP login directory.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33ParRutaPDFLectura)) )
         {
            AV39Texto = "cd " + StringUtil.Trim( AV33ParRutaPDFLectura);
            AV19I = this.context.FileIOInstance.dfwptxt( AV39Texto, 0);
            AV19I = this.context.FileIOInstance.dfwnext();
         }
         // Each file is fetched into the save folder and then renamed on the server to .pdfx, so a
         // later run no longer finds it under its .pdf name.
         AV39Texto = "get " + StringUtil.Trim( AV26nombre) + ".pdf " + StringUtil.Trim( AV32ParRutaPDFGraba) + StringUtil.Trim( AV26nombre) + ".pdf";
         AV19I = this.context.FileIOInstance.dfwptxt( AV39Texto, 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV39Texto = "rename " + StringUtil.Trim( AV26nombre) + ".pdf " + StringUtil.Trim( AV26nombre) + ".pdfx";
         AV19I = this.context.FileIOInstance.dfwptxt( AV39Texto, 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV39Texto = "get " + StringUtil.Trim( AV27nombreC) + ".pdf " + StringUtil.Trim( AV32ParRutaPDFGraba) + StringUtil.Trim( AV27nombreC) + ".pdf";
         AV19I = this.context.FileIOInstance.dfwptxt( AV39Texto, 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV39Texto = "rename " + StringUtil.Trim( AV27nombreC) + ".pdf " + StringUtil.Trim( AV27nombreC) + ".pdfx";
         AV19I = this.context.FileIOInstance.dfwptxt( AV39Texto, 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV19I = this.context.FileIOInstance.dfwptxt( "quit", 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV19I = this.context.FileIOInstance.dfwclose();
         // The batch file reuses AV18ftpArch and gets the same base name as the script. Its only
         // command runs ftp -s with the script path, followed by an empty line.
         AV18ftpArch = StringUtil.Trim( AV35ParRutaProceso) + StringUtil.Trim( AV26nombre) + ".bat";
         AV19I = this.context.FileIOInstance.dfwopen( (string)(AV18ftpArch), "", "", 0, "");
         AV19I = this.context.FileIOInstance.dfwnext();
         AV39Texto = "ftp -s:" + StringUtil.Trim( AV35ParRutaProceso) + StringUtil.Trim( AV26nombre) + ".cfg";
         AV19I = this.context.FileIOInstance.dfwptxt( AV39Texto, 0);
         AV19I = this.context.FileIOInstance.dfwnext();
         AV19I = this.context.FileIOInstance.dfwnext();
         AV19I = this.context.FileIOInstance.dfwclose();
         // Runs the batch file, which drives the command-line ftp client with the script written
         // above, and waits for it to end (modal 1), so the downloads are done before the files
         // are checked; the one-second sleep follows.
         AV19I = (short)(GXUtil.Shell( AV18ftpArch, 1, 0));
         AV19I = (short)(GXUtil.Sleep( 1 ));
         // Only the .cfg script is deleted after the run; the batch file stays in the process
         // folder.
         AV16File.Source = StringUtil.Trim( AV35ParRutaProceso) + StringUtil.Trim( AV26nombre) + ".cfg";
         AV16File.Delete();
         AV26nombre = StringUtil.Trim( StringUtil.Str( AV24InvoiceSiglaSII, 3, 0)) + "_" + StringUtil.Trim( AV23InvoiceNumberSII) + ".pdf";
         AV10archivo = StringUtil.Trim( AV32ParRutaPDFGraba) + StringUtil.Trim( AV26nombre);
         AV16File.Source = AV10archivo;
         // A missing main PDF is not an error. It is simply left out of the list, and the checks
         // below decide what is stored.
         if ( AV16File.Exists() )
         {
            AV17Files.Add(AV10archivo, 0);
         }
         AV11c = 0;
         AV26nombre = StringUtil.Trim( StringUtil.Str( AV24InvoiceSiglaSII, 3, 0)) + "C_" + StringUtil.Trim( AV23InvoiceNumberSII) + ".pdf";
         AV10archivo = StringUtil.Trim( AV32ParRutaPDFGraba) + StringUtil.Trim( AV26nombre);
         AV16File.Source = AV10archivo;
         if ( AV16File.Exists() )
         {
            AV11c = 1;
            AV17Files.Add(AV10archivo, 0);
         }
         // When the "C" file exists, every listed file is merged into "33_12345_OK.pdf" in the
         // save folder. If only the "C" file arrived, the list holds that file alone. The result
         // string from concatfiles is not checked.
         if ( AV11c == 1 )
         {
            AV10archivo = StringUtil.Trim( AV32ParRutaPDFGraba) + StringUtil.Trim( StringUtil.Str( AV24InvoiceSiglaSII, 3, 0)) + "_" + StringUtil.Trim( AV23InvoiceNumberSII) + "_OK.pdf";
            AV37res = AV36PDFTools.concatfiles(AV17Files, AV10archivo);
         }
         else
         {
            // With no "C" file, the main PDF path is rebuilt and used as it is.
            AV26nombre = StringUtil.Trim( StringUtil.Str( AV24InvoiceSiglaSII, 3, 0)) + "_" + StringUtil.Trim( AV23InvoiceNumberSII) + ".pdf";
            AV10archivo = StringUtil.Trim( AV32ParRutaPDFGraba) + StringUtil.Trim( AV26nombre);
         }
         AV16File.Source = AV10archivo;
         // Nothing is stored and the state is not changed unless the chosen file is on disk, for
         // example when the merge failed or no PDF was downloaded.
         if ( AV16File.Exists() )
         {
            AV46GXLvl105 = 0;
            n154SAPSIGPDF = false;
            /* Using cursor P000Y3 */
            pr_default.execute(1, new Object[] {n154SAPSIGPDF, AV10archivo, AV38tbCountry, AV25InvoiceType, AV22InvoiceNumber, AV23InvoiceNumberSII});
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV46GXLvl105 = 1;
            }
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos") ;
            if ( AV46GXLvl105 == 0 )
            {
               // No row matched, so a new document row is inserted with the same keys, state 2 and
               // the PDF path.
               A1tbCountry = AV38tbCountry;
               A96InvoiceType = AV25InvoiceType;
               A113InvoiceNumber = AV22InvoiceNumber;
               A4SAPNumber = AV23InvoiceNumberSII;
               A311SAPEstado = 2;
               n311SAPEstado = false;
               A154SAPSIGPDF = AV10archivo;
               n154SAPSIGPDF = false;
               /* Using cursor P000Y4 */
               pr_default.execute(2, new Object[] {A1tbCountry, A96InvoiceType, A113InvoiceNumber, A4SAPNumber, n311SAPEstado, A311SAPEstado, n154SAPSIGPDF, A154SAPSIGPDF});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos") ;
               // An insert status of 1 sets the error flag and the "no update" message; any other
               // status clears them.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
            }
            // The folio is known to contain only digits at this point, so Val turns "00123" into
            // 123. A blank folio also gets here, since the digit check passes empty input.
            AV8FOLIO = (long)(NumberUtil.Val( AV23InvoiceNumberSII, "."));
            GXt_char1 = "EM";
            // The state code travels through GXt_char1 because execute takes every argument by
            // ref.
            new cambiaestadodte(context ).execute( ref  AV38tbCountry, ref  AV24InvoiceSiglaSII, ref  AV8FOLIO, ref  GXt_char1, ref  AV41usrCod) ;
         }
         cleanup();
      }

      /// <summary>
      /// Returns false on the first character outside 0 to 9. An empty or all-blank folio has no
      /// characters left after Trim, so it returns true.
      /// </summary>
      private static bool EsFolioNumerico( string folio )
      {
         foreach ( char ch in StringUtil.Trim( folio) )
         {
            if ( ch < '0' || ch > '9' )
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Runs on both the normal and the early return path: it commits the data stores and closes
      /// connections only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "copiapdfgd",pr_default);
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
      /// Resets every field to empty and builds fresh helpers, so each run starts from the same
      /// blank state.
      /// </summary>
      public override void initialize( )
      {
         A1tbCountry = "";
         scmdbuf = "";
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
         // The directory and file objects start at the application's physical path; their Source
         // is later set to absolute paths built from the parameter row.
         AV42directory = new GxDirectory(context.GetPhysicalPath());
         AV26nombre = "";
         AV27nombreC = "";
         AV18ftpArch = "";
         AV39Texto = "";
         AV10archivo = "";
         AV16File = new GxFile(context.GetPhysicalPath());
         AV17Files = new GxSimpleCollection<string>();
         AV37res = "";
         AV36PDFTools = new SdtPDFTools(context);
         A154SAPSIGPDF = "";
         A96InvoiceType = "";
         A113InvoiceNumber = "";
         A4SAPNumber = "";
         Gx_emsg = "";
         GXt_char1 = "";
         P000Y2_A2ParCodigo = new short[1] ;
         P000Y2_A1tbCountry = new string[] {""} ;
         P000Y2_A145ParRutaPDFGraba = new string[] {""} ;
         P000Y2_n145ParRutaPDFGraba = new bool[] {false} ;
         P000Y2_A144ParRutaPDFLectura = new string[] {""} ;
         P000Y2_n144ParRutaPDFLectura = new bool[] {false} ;
         P000Y2_A146ParRutaPDFURL = new string[] {""} ;
         P000Y2_n146ParRutaPDFURL = new bool[] {false} ;
         P000Y2_A178ParFTPPdfServer = new string[] {""} ;
         P000Y2_n178ParFTPPdfServer = new bool[] {false} ;
         P000Y2_A179ParFTPPdfUser = new string[] {""} ;
         P000Y2_n179ParFTPPdfUser = new bool[] {false} ;
         P000Y2_A180ParFTPPdfPasswd = new string[] {""} ;
         P000Y2_n180ParFTPPdfPasswd = new bool[] {false} ;
         P000Y2_A3ParRutaProceso = new string[] {""} ;
         P000Y2_n3ParRutaProceso = new bool[] {false} ;
         // Only cursor 0 gets output buffers; cursors 1 and 2 write data and return nothing, so
         // their entries are empty.
         pr_default = new DataStoreProvider(context, new copiapdfgd__default(),
            new Object[][] {
                new Object[] {
               P000Y2_A2ParCodigo, P000Y2_A1tbCountry, P000Y2_A145ParRutaPDFGraba, P000Y2_n145ParRutaPDFGraba, P000Y2_A144ParRutaPDFLectura, P000Y2_n144ParRutaPDFLectura, P000Y2_A146ParRutaPDFURL, P000Y2_n146ParRutaPDFURL, P000Y2_A178ParFTPPdfServer, P000Y2_n178ParFTPPdfServer,
               P000Y2_A179ParFTPPdfUser, P000Y2_n179ParFTPPdfUser, P000Y2_A180ParFTPPdfPasswd, P000Y2_n180ParFTPPdfPasswd, P000Y2_A3ParRutaProceso, P000Y2_n3ParRutaProceso
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

   }

}
