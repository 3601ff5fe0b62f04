/*
 * Fetches per-folio PDF files by FTP for one country, document type and group folio, passes the
 * ones that arrived to a PDF tool with one group target file, and records that file. It first
 * reads path and FTP settings for the country. Then, for each row of the group, it writes an FTP
 * script and a batch file, runs the batch, and collects the downloaded files that exist. If the
 * group file exists afterwards, a SAPDocumentos row may be inserted and pcambiaestadodtemasivo is
 * called. Each group row is then passed to copiapdfgd. All steps share instance fields, so
 * initialize must run before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every execution path copies its arguments into the AV fields, calls initialize, then runs
	/// executePrivate.
	/// </summary>
	public class precuperapdfgd : GXProcedure
	{
		/// <summary>
		/// Input document type. It is used only as a cursor argument for cursors 1 and 4; file
		/// names use AV22InvoiceSiglaSII instead.
		/// </summary>
		private short AV40TipoDTE ;
		private short A2ParCodigo ;
		/// <summary>
		/// Prefix used in file names and passed to the called procedures. It is 52 for per-folio
		/// files, switches to 666 for the group record, and is reset to 52 in the last loop.
		/// </summary>
		private short AV22InvoiceSiglaSII ;
		private short A502GrupoChasisOk ;
		private short A14TipoDTE ;
		private short AV17I ;
		/// <summary>
		/// Stays 0 when cursor 2 returns status 101; the SAPDocumentos insert runs only in that
		/// case.
		/// </summary>
		private short AV46GXLvl98 ;
		private short A311SAPEstado ;
		private int GX_INS23 ;
		private long AV39grupoFolio ;
		private long A503NorreRexFolio ;
		private long A499GrupoFolio ;
		private string AV36tbCountry ;
		private string AV38usrCod ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A145ParRutaPDFGraba ;
		private string A144ParRutaPDFLectura ;
		private string A146ParRutaPDFURL ;
		private string A178ParFTPPdfServer ;
		private string A179ParFTPPdfUser ;
		private string A180ParFTPPdfPasswd ;
		private string A3ParRutaProceso ;
		private string AV30ParRutaPDFGraba ;
		private string AV31ParRutaPDFLectura ;
		private string AV32ParRutaPDFURL ;
		private string AV28ParFTPPdfServer ;
		private string AV29ParFTPPdfUser ;
		private string AV27ParFTPPdfPasswd ;
		private string AV33ParRutaProceso ;
		private string AV23InvoiceType ;
		private string AV41DTE ;
		private string A354TagCHASIS ;
		private string AV21InvoiceNumberSII ;
		private string AV20InvoiceNumber ;
		private string AV24nombre ;
		private string AV25nombreC ;
		private string AV16ftpArch ;
		private string AV37Texto ;
		private string AV8archivo ;
		private string AV35res ;
		private string A96InvoiceType ;
		private string A113InvoiceNumber ;
		private string A4SAPNumber ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		/// <summary>
		/// Each n-prefixed flag travels with the A field of the same name through cursor buffers
		/// and cursor parameters.
		/// </summary>
		private bool n145ParRutaPDFGraba ;
		private bool n144ParRutaPDFLectura ;
		private bool n146ParRutaPDFURL ;
		private bool n178ParFTPPdfServer ;
		private bool n179ParFTPPdfUser ;
		private bool n180ParFTPPdfPasswd ;
		private bool n3ParRutaProceso ;
		private bool n503NorreRexFolio ;
		private bool n502GrupoChasisOk ;
		private bool n154SAPSIGPDF ;
		private bool n311SAPEstado ;
		private string A154SAPSIGPDF ;
		private SdtPDFTools AV34PDFTools ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private short aP1_TipoDTE ;
		private long aP2_grupoFolio ;
		private string aP3_usrCod ;
		private IDataStoreProvider pr_default ;
		private short[] P001H2_A2ParCodigo ;
		private string[] P001H2_A1tbCountry ;
		private string[] P001H2_A145ParRutaPDFGraba ;
		private bool[] P001H2_n145ParRutaPDFGraba ;
		private string[] P001H2_A144ParRutaPDFLectura ;
		private bool[] P001H2_n144ParRutaPDFLectura ;
		private string[] P001H2_A146ParRutaPDFURL ;
		private bool[] P001H2_n146ParRutaPDFURL ;
		private string[] P001H2_A178ParFTPPdfServer ;
		private bool[] P001H2_n178ParFTPPdfServer ;
		private string[] P001H2_A179ParFTPPdfUser ;
		private bool[] P001H2_n179ParFTPPdfUser ;
		private string[] P001H2_A180ParFTPPdfPasswd ;
		private bool[] P001H2_n180ParFTPPdfPasswd ;
		private string[] P001H2_A3ParRutaProceso ;
		private bool[] P001H2_n3ParRutaProceso ;
		private long[] P001H3_A503NorreRexFolio ;
		private bool[] P001H3_n503NorreRexFolio ;
		private short[] P001H3_A502GrupoChasisOk ;
		private bool[] P001H3_n502GrupoChasisOk ;
		private long[] P001H3_A499GrupoFolio ;
		private short[] P001H3_A14TipoDTE ;
		private string[] P001H3_A1tbCountry ;
		private string[] P001H3_A354TagCHASIS ;
		private long[] P001H6_A503NorreRexFolio ;
		private bool[] P001H6_n503NorreRexFolio ;
		private short[] P001H6_A502GrupoChasisOk ;
		private bool[] P001H6_n502GrupoChasisOk ;
		private long[] P001H6_A499GrupoFolio ;
		private short[] P001H6_A14TipoDTE ;
		private string[] P001H6_A1tbCountry ;
		private string[] P001H6_A354TagCHASIS ;
		/// <summary>
		/// Full paths of downloaded PDFs that exist on disk, gathered across all rows of cursor 1
		/// in fetch order. This list is what concatfiles receives.
		/// </summary>
		private GxSimpleCollection<string> AV15Files ;
		/// <summary>
		/// One file handle is reused; its Source is reassigned before each Delete or Exists call.
		/// </summary>
		private GxFile AV14File ;

		/// <summary>
		/// Standalone entry point that creates its own context and loads the data stores. IsMain
		/// set to true makes cleanup close the connections.
		/// </summary>
		public precuperapdfgd( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Used when called from another program. It shares the caller's context, and IsMain false
		/// leaves the connections open in cleanup.
		/// </summary>
		public precuperapdfgd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// After the run, the ref arguments receive the field values. Country, group folio and user
		/// are themselves passed by ref to the called procedures, so they return whatever values
		/// those procedures leave.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_grupoFolio ,
                           ref string aP3_usrCod )
		{
			this.AV36tbCountry = aP0_tbCountry;
			this.AV40TipoDTE = aP1_TipoDTE;
			this.AV39grupoFolio = aP2_grupoFolio;
			this.AV38usrCod = aP3_usrCod;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV36tbCountry;
			aP1_TipoDTE=this.AV40TipoDTE;
			aP2_grupoFolio=this.AV39grupoFolio;
			aP3_usrCod=this.AV38usrCod;
		}

		/// <summary>
		/// Same run, but the user code comes from the aP3_usrCod field rather than from a caller
		/// argument. It returns AV38usrCod as it stands afterwards.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
                                  ref short aP1_TipoDTE ,
                                  ref long aP2_grupoFolio )
		{
			execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_grupoFolio, ref aP3_usrCod);
			return AV38usrCod ;
		}

		/// <summary>
		/// Runs on a new instance through Submit. That instance gets the inputs, this context's
		/// submit configuration and its own initialize before executePrivateCatch is handed to
		/// Submit.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
                                   ref short aP1_TipoDTE ,
                                   ref long aP2_grupoFolio ,
                                   ref string aP3_usrCod )
		{
			precuperapdfgd objprecuperapdfgd;
			objprecuperapdfgd = new precuperapdfgd();
			objprecuperapdfgd.AV36tbCountry = aP0_tbCountry;
			objprecuperapdfgd.AV40TipoDTE = aP1_TipoDTE;
			objprecuperapdfgd.AV39grupoFolio = aP2_grupoFolio;
			objprecuperapdfgd.AV38usrCod = aP3_usrCod;
			objprecuperapdfgd.context.SetSubmitInitialConfig(context);
			objprecuperapdfgd.initialize();
			Submit( executePrivateCatch,objprecuperapdfgd);
			aP0_tbCountry=this.AV36tbCountry;
			aP1_TipoDTE=this.AV40TipoDTE;
			aP2_grupoFolio=this.AV39grupoFolio;
			aP3_usrCod=this.AV38usrCod;
		}

		/// <summary>
		/// Submit callback. Any exception from executePrivate is saved to the event log under
		/// "Design" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((precuperapdfgd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P001H2 */
			pr_default.execute(0, new Object[] {AV36tbCountry});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2ParCodigo = P001H2_A2ParCodigo[0];
				A1tbCountry = P001H2_A1tbCountry[0];
				A145ParRutaPDFGraba = P001H2_A145ParRutaPDFGraba[0];
				n145ParRutaPDFGraba = P001H2_n145ParRutaPDFGraba[0];
				A144ParRutaPDFLectura = P001H2_A144ParRutaPDFLectura[0];
				n144ParRutaPDFLectura = P001H2_n144ParRutaPDFLectura[0];
				A146ParRutaPDFURL = P001H2_A146ParRutaPDFURL[0];
				n146ParRutaPDFURL = P001H2_n146ParRutaPDFURL[0];
				A178ParFTPPdfServer = P001H2_A178ParFTPPdfServer[0];
				n178ParFTPPdfServer = P001H2_n178ParFTPPdfServer[0];
				A179ParFTPPdfUser = P001H2_A179ParFTPPdfUser[0];
				n179ParFTPPdfUser = P001H2_n179ParFTPPdfUser[0];
				A180ParFTPPdfPasswd = P001H2_A180ParFTPPdfPasswd[0];
				n180ParFTPPdfPasswd = P001H2_n180ParFTPPdfPasswd[0];
				A3ParRutaProceso = P001H2_A3ParRutaProceso[0];
				n3ParRutaProceso = P001H2_n3ParRutaProceso[0];
				AV30ParRutaPDFGraba = StringUtil.Trim( A145ParRutaPDFGraba);
				AV31ParRutaPDFLectura = StringUtil.Trim( A144ParRutaPDFLectura);
				AV32ParRutaPDFURL = StringUtil.Trim( A146ParRutaPDFURL);
				AV28ParFTPPdfServer = StringUtil.Trim( A178ParFTPPdfServer);
				AV29ParFTPPdfUser = StringUtil.Trim( A179ParFTPPdfUser);
				AV27ParFTPPdfPasswd = StringUtil.Trim( A180ParFTPPdfPasswd);
				AV33ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Per-folio files use type "Deliverynote" and prefix 52; AV41DTE holds the prefix as
			// text, "52".
			AV23InvoiceType = "Deliverynote";
			AV22InvoiceSiglaSII = 52;
			AV41DTE = StringUtil.Trim( StringUtil.Str( (decimal)(AV22InvoiceSiglaSII), 3, 0));
			/* Using cursor P001H3 */
			pr_default.execute(1, new Object[] {AV36tbCountry, AV40TipoDTE, AV39grupoFolio});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A503NorreRexFolio = P001H3_A503NorreRexFolio[0];
				n503NorreRexFolio = P001H3_n503NorreRexFolio[0];
				A502GrupoChasisOk = P001H3_A502GrupoChasisOk[0];
				n502GrupoChasisOk = P001H3_n502GrupoChasisOk[0];
				A499GrupoFolio = P001H3_A499GrupoFolio[0];
				A14TipoDTE = P001H3_A14TipoDTE[0];
				A1tbCountry = P001H3_A1tbCountry[0];
				A354TagCHASIS = P001H3_A354TagCHASIS[0];
				// For folio 1234, Str pads to width 10 and Trim strips the padding, giving "1234".
				// AV24nombre then becomes "52_1234" and AV25nombreC becomes "52C_1234".
				AV21InvoiceNumberSII = StringUtil.Trim( StringUtil.Str( (decimal)(A503NorreRexFolio), 10, 0));
				AV20InvoiceNumber = AV21InvoiceNumberSII;
				AV24nombre = StringUtil.Trim( StringUtil.Str( (decimal)(AV22InvoiceSiglaSII), 3, 0)) + "_" + StringUtil.Trim( AV21InvoiceNumberSII);
				AV25nombreC = StringUtil.Trim( StringUtil.Str( (decimal)(AV22InvoiceSiglaSII), 3, 0)) + "C_" + StringUtil.Trim( AV21InvoiceNumberSII);
				// The script is written to the process folder as ParRutaProceso + "52_1234.cfg".
				// Its lines come in order: open server, user, password, binary, an optional cd,
				// two gets, quit.
				AV16ftpArch = StringUtil.Trim( AV33ParRutaProceso) + StringUtil.Trim( AV24nombre) + ".cfg";
				AV17I = (short)(context.FileIOInstance.dfwopen( AV16ftpArch, "", "", 0, ""));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV17I = (short)(context.FileIOInstance.dfwptxt( "open "+StringUtil.Trim( AV28ParFTPPdfServer), 0));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV17I = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV29ParFTPPdfUser), 0));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV17I = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV27ParFTPPdfPasswd), 0));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV17I = (short)(context.FileIOInstance.dfwptxt( "binary", 0));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				// The cd line is written only when the read path is not blank; otherwise the gets
				// use the server's current folder.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31ParRutaPDFLectura)) )
				{
					AV37Texto = "cd "+StringUtil.Trim( AV31ParRutaPDFLectura);
					AV17I = (short)(context.FileIOInstance.dfwptxt( AV37Texto, 0));
					AV17I = (short)(context.FileIOInstance.dfwnext());
				}
				// Each get names the remote file and a local target in the write folder, e.g. "get
				// 52_1234.pdf " + ParRutaPDFGraba + "52_1234.pdf".
				AV37Texto = "get "+StringUtil.Trim( AV24nombre)+".pdf "+StringUtil.Trim( AV30ParRutaPDFGraba)+StringUtil.Trim( AV24nombre)+".pdf";
				AV17I = (short)(context.FileIOInstance.dfwptxt( AV37Texto, 0));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV37Texto = "get "+StringUtil.Trim( AV25nombreC)+".pdf "+StringUtil.Trim( AV30ParRutaPDFGraba)+StringUtil.Trim( AV25nombreC)+".pdf";
				AV17I = (short)(context.FileIOInstance.dfwptxt( AV37Texto, 0));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV17I = (short)(context.FileIOInstance.dfwptxt( "quit", 0));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV17I = (short)(context.FileIOInstance.dfwclose());
				// The batch file has the script's base name and a single command, ftp -s: followed
				// by the script path, so running it feeds the script lines to ftp.
				AV16ftpArch = StringUtil.Trim( AV33ParRutaProceso) + StringUtil.Trim( AV24nombre) + ".bat";
				AV17I = (short)(context.FileIOInstance.dfwopen( AV16ftpArch, "", "", 0, ""));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV37Texto = "ftp -s:"+StringUtil.Trim( AV33ParRutaProceso)+StringUtil.Trim( AV24nombre)+".cfg";
				AV17I = (short)(context.FileIOInstance.dfwptxt( AV37Texto, 0));
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV17I = (short)(context.FileIOInstance.dfwnext());
				AV17I = (short)(context.FileIOInstance.dfwclose());
				// Sleep(1) pauses after the shell call, before the script is deleted and the
				// downloads are checked.
				AV17I = (short)(GXUtil.Shell( StringUtil.Trim( AV16ftpArch), (short)(1), (short)(0)));
				AV17I = (short)(GXUtil.Sleep((short)(1)));
				// Only the .cfg script is deleted here; AV16ftpArch still names the .bat file.
				AV14File.Source = StringUtil.Trim( AV33ParRutaProceso) + StringUtil.Trim( AV24nombre) + ".cfg";
				AV14File.Delete();
				// The name is rebuilt with ".pdf" so that AV8archivo matches the first get's local
				// target. A file that did not arrive is left out of AV15Files without any error.
				AV24nombre = StringUtil.Trim( StringUtil.Str( (decimal)(AV22InvoiceSiglaSII), 3, 0)) + "_" + StringUtil.Trim( AV21InvoiceNumberSII) + ".pdf";
				AV8archivo = StringUtil.Trim( AV30ParRutaPDFGraba) + StringUtil.Trim( AV24nombre);
				AV14File.Source = AV8archivo;
				if ( AV14File.Exists() )
				{
					AV15Files.Add(AV8archivo, 0);
				}
				// Same check for the C_ file, so each folio adds zero, one or two entries, with
				// the plain file before the C_ file.
				AV24nombre = StringUtil.Trim( StringUtil.Str( (decimal)(AV22InvoiceSiglaSII), 3, 0)) + "C_" + StringUtil.Trim( AV21InvoiceNumberSII) + ".pdf";
				AV8archivo = StringUtil.Trim( AV30ParRutaPDFGraba) + StringUtil.Trim( AV24nombre);
				AV14File.Source = AV8archivo;
				if ( AV14File.Exists() )
				{
					AV15Files.Add(AV8archivo, 0);
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The group file goes into the write folder, named from the group folio; group folio
			// 77 gives ParRutaPDFGraba + "666_77.pdf". AV15Files may be empty if no download
			// arrived.
			AV8archivo = StringUtil.Trim( AV30ParRutaPDFGraba) + "666_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV39grupoFolio), 10, 0)) + ".pdf";
			AV35res = AV34PDFTools.concatfiles(AV15Files, AV8archivo);
			// From here on, the document keys describe the group: type "GDMasivas", prefix 666,
			// and the group folio text, e.g. "77", as both invoice numbers.
			AV23InvoiceType = "GDMasivas";
			AV22InvoiceSiglaSII = 666;
			AV21InvoiceNumberSII = StringUtil.Trim( StringUtil.Str( (decimal)(AV39grupoFolio), 10, 0));
			AV20InvoiceNumber = AV21InvoiceNumberSII;
			AV14File.Source = AV8archivo;
			// The record step and the state change run only if the group file exists after
			// concatfiles.
			if ( AV14File.Exists() )
			{
				AV46GXLvl98 = 0;
				n154SAPSIGPDF = false;
				// Cursor 2 receives the path with its null flag plus the document keys. Any status
				// other than 101 sets AV46GXLvl98 to 1, and the insert is skipped.
				pr_default.execute(2, new Object[] {n154SAPSIGPDF, AV8archivo, AV36tbCountry, AV23InvoiceType, AV20InvoiceNumber, AV21InvoiceNumberSII});
				if ( (pr_default.getStatus(2) != 101) )
				{
					AV46GXLvl98 = 1;
				}
				pr_default.close(2);
				// Marks SAPDocumentos as changed in the smart cache, here and again after the
				// insert.
				dsDefault.SmartCacheProvider.SetUpdated( "SAPDocumentos" ) ;
				if ( AV46GXLvl98 == 0 )
				{
					/*
						INSERT RECORD ON TABLE SAPDocumentos

					*/
					A1tbCountry = AV36tbCountry;
					// The new row takes the group keys, SAPEstado 2 and the group file path. Both
					// null flags are cleared so that the values are stored.
					A96InvoiceType = AV23InvoiceType;
					A113InvoiceNumber = AV20InvoiceNumber;
					A4SAPNumber = AV21InvoiceNumberSII;
					A311SAPEstado = 2;
					n311SAPEstado = false;
					A154SAPSIGPDF = AV8archivo;
					n154SAPSIGPDF = false;
					pr_default.execute(3, new Object[] {A1tbCountry, A96InvoiceType, A113InvoiceNumber, A4SAPNumber, n311SAPEstado, A311SAPEstado, n154SAPSIGPDF, A154SAPSIGPDF});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated( "SAPDocumentos" ) ;
					// Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate
					// message; any other status resets both.
					if ( (pr_default.getStatus(3) == 1) )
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
				// pcambiaestadodtemasivo receives prefix 666, the group folio, "EM", the user and
				// "Emitido". The literals go through GXt_char temporaries because the parameters
				// are ref.
				GXt_char1 = "EM";
				GXt_char2 = "Emitido";
				new pcambiaestadodtemasivo(context ).execute( ref  AV36tbCountry, ref  AV22InvoiceSiglaSII, ref  AV39grupoFolio, ref  GXt_char1, ref  AV38usrCod, ref  GXt_char2) ;
			}
			/* Using cursor P001H6 */
			pr_default.execute(4, new Object[] {AV36tbCountry, AV40TipoDTE, AV39grupoFolio});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A503NorreRexFolio = P001H6_A503NorreRexFolio[0];
				n503NorreRexFolio = P001H6_n503NorreRexFolio[0];
				A502GrupoChasisOk = P001H6_A502GrupoChasisOk[0];
				n502GrupoChasisOk = P001H6_n502GrupoChasisOk[0];
				A499GrupoFolio = P001H6_A499GrupoFolio[0];
				A14TipoDTE = P001H6_A14TipoDTE[0];
				A1tbCountry = P001H6_A1tbCountry[0];
				A354TagCHASIS = P001H6_A354TagCHASIS[0];
				// Type and prefix are reset on every row because the group step switched them to
				// "GDMasivas" and 666, and copiapdfgd receives them by ref.
				AV23InvoiceType = "Deliverynote";
				AV22InvoiceSiglaSII = 52;
				AV41DTE = StringUtil.Trim( StringUtil.Str( (decimal)(AV22InvoiceSiglaSII), 3, 0));
				AV21InvoiceNumberSII = StringUtil.Trim( StringUtil.Str( (decimal)(A503NorreRexFolio), 10, 0));
				AV20InvoiceNumber = AV21InvoiceNumberSII;
				GXt_char2 = "EN";
				new copiapdfgd(context ).execute( ref  AV36tbCountry, ref  AV23InvoiceType, ref  AV20InvoiceNumber, ref  AV21InvoiceNumberSII, ref  AV22InvoiceSiglaSII, ref  AV38usrCod, ref  GXt_char2) ;
				pr_default.readNext(4);
			}
			pr_default.close(4);
			this.cleanup();
		}

		/// <summary>
		/// Commits the data stores under this procedure's name, closes connections only for a
		/// standalone run, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("precuperapdfgd", pr_default);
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
		/// Creates the cursor buffers, file handle, file list, PDF tool and pr_default, and empties
		/// the string fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P001H2_A2ParCodigo = new short[1] ;
			P001H2_A1tbCountry = new string[] {""} ;
			P001H2_A145ParRutaPDFGraba = new string[] {""} ;
			P001H2_n145ParRutaPDFGraba = new bool[] {false} ;
			P001H2_A144ParRutaPDFLectura = new string[] {""} ;
			P001H2_n144ParRutaPDFLectura = new bool[] {false} ;
			P001H2_A146ParRutaPDFURL = new string[] {""} ;
			P001H2_n146ParRutaPDFURL = new bool[] {false} ;
			P001H2_A178ParFTPPdfServer = new string[] {""} ;
			P001H2_n178ParFTPPdfServer = new bool[] {false} ;
			P001H2_A179ParFTPPdfUser = new string[] {""} ;
			P001H2_n179ParFTPPdfUser = new bool[] {false} ;
			P001H2_A180ParFTPPdfPasswd = new string[] {""} ;
			P001H2_n180ParFTPPdfPasswd = new bool[] {false} ;
			P001H2_A3ParRutaProceso = new string[] {""} ;
			P001H2_n3ParRutaProceso = new bool[] {false} ;
			A1tbCountry = "";
			A145ParRutaPDFGraba = "";
			A144ParRutaPDFLectura = "";
			A146ParRutaPDFURL = "";
			A178ParFTPPdfServer = "";
			A179ParFTPPdfUser = "";
			A180ParFTPPdfPasswd = "";
			A3ParRutaProceso = "";
			AV30ParRutaPDFGraba = "";
			AV31ParRutaPDFLectura = "";
			AV32ParRutaPDFURL = "";
			AV28ParFTPPdfServer = "";
			AV29ParFTPPdfUser = "";
			AV27ParFTPPdfPasswd = "";
			AV33ParRutaProceso = "";
			AV23InvoiceType = "";
			AV41DTE = "";
			P001H3_A503NorreRexFolio = new long[1] ;
			P001H3_n503NorreRexFolio = new bool[] {false} ;
			P001H3_A502GrupoChasisOk = new short[1] ;
			P001H3_n502GrupoChasisOk = new bool[] {false} ;
			P001H3_A499GrupoFolio = new long[1] ;
			P001H3_A14TipoDTE = new short[1] ;
			P001H3_A1tbCountry = new string[] {""} ;
			P001H3_A354TagCHASIS = new string[] {""} ;
			A354TagCHASIS = "";
			AV21InvoiceNumberSII = "";
			AV20InvoiceNumber = "";
			AV24nombre = "";
			AV25nombreC = "";
			AV16ftpArch = "";
			AV37Texto = "";
			AV8archivo = "";
			AV14File = new GxFile(context.GetPhysicalPath( ));
			AV15Files = new GxSimpleCollection<string>();
			AV35res = "";
			AV34PDFTools = new SdtPDFTools(context);
			A154SAPSIGPDF = "";
			A96InvoiceType = "";
			A113InvoiceNumber = "";
			A4SAPNumber = "";
			Gx_emsg = "";
			GXt_char1 = "";
			P001H6_A503NorreRexFolio = new long[1] ;
			P001H6_n503NorreRexFolio = new bool[] {false} ;
			P001H6_A502GrupoChasisOk = new short[1] ;
			P001H6_n502GrupoChasisOk = new bool[] {false} ;
			P001H6_A499GrupoFolio = new long[1] ;
			P001H6_A14TipoDTE = new short[1] ;
			P001H6_A1tbCountry = new string[] {""} ;
			P001H6_A354TagCHASIS = new string[] {""} ;
			GXt_char2 = "";
			// pr_default binds one buffer list to each cursor index from 0 to 4. executePrivate
			// reads each column from element [0] after execute or readNext. Indices 2 and 3 fetch
			// no columns.
			pr_default = new DataStoreProvider(context, new precuperapdfgd__default(),
				new Object[][] {
					new Object[] {
					P001H2_A2ParCodigo, P001H2_A1tbCountry, P001H2_A145ParRutaPDFGraba, P001H2_n145ParRutaPDFGraba, P001H2_A144ParRutaPDFLectura, P001H2_n144ParRutaPDFLectura, P001H2_A146ParRutaPDFURL, P001H2_n146ParRutaPDFURL, P001H2_A178ParFTPPdfServer, P001H2_n178ParFTPPdfServer,
					P001H2_A179ParFTPPdfUser, P001H2_n179ParFTPPdfUser, P001H2_A180ParFTPPdfPasswd, P001H2_n180ParFTPPdfPasswd, P001H2_A3ParRutaProceso, P001H2_n3ParRutaProceso
					}
					, new Object[] {
					P001H3_A503NorreRexFolio, P001H3_n503NorreRexFolio, P001H3_A502GrupoChasisOk, P001H3_n502GrupoChasisOk, P001H3_A499GrupoFolio, P001H3_A14TipoDTE, P001H3_A1tbCountry, P001H3_A354TagCHASIS
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P001H6_A503NorreRexFolio, P001H6_n503NorreRexFolio, P001H6_A502GrupoChasisOk, P001H6_n502GrupoChasisOk, P001H6_A499GrupoFolio, P001H6_A14TipoDTE, P001H6_A1tbCountry, P001H6_A354TagCHASIS
					}
				}
			);
			context.Gx_err = 0;
		}

	}

}
