/*
 * Reads the FTP parameters for a country and system, writes an ftp command script and a batch file
 * that runs it, executes the batch file and deletes the script. Cursor 0 gives the parameter code
 * and cursor 1 the paths and FTP fields under it; both loops keep only the first row. Both file
 * names are built from the process folder, TipoDTE and Folio, so the .bat line points at the .cfg
 * written just before it. The database is only read, so cleanup has no commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Sends an export document's XML file by FTP, as enviaxmlgd sends a guide's: the system's
	/// parameter code (3 when the system has none) names the country's FTP parameters; a command
	/// script and a batch file are written in the process folder and the batch file is run. The
	/// local file (SAPSIIXML) is put under its name (Nombre).
	/// </summary>
	public class pexpenviaxml : GXProcedure
	{
		/// <summary>
		/// Standalone use: a new context of its own, and IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public pexpenviaxml( )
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
		/// Called from another procedure: shares its context and leaves the connections open.
		/// </summary>
		public pexpenviaxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// All six arguments are copied in and back out; executePrivate assigns none of them.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref short aP1_TipoDTE ,
							 ref long aP2_Folio ,
							 ref string aP3_Nombre ,
							 ref string aP4_SAPSIIXML ,
							 ref string aP5_SistemaID )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9TipoDTE = aP1_TipoDTE;
			this.AV10Folio = aP2_Folio;
			this.AV11Nombre = aP3_Nombre;
			this.AV12SAPSIIXML = aP4_SAPSIIXML;
			this.AV13SistemaID = aP5_SistemaID;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV8tbCountry;
			aP1_TipoDTE=this.AV9TipoDTE;
			aP2_Folio=this.AV10Folio;
			aP3_Nombre=this.AV11Nombre;
			aP4_SAPSIIXML=this.AV12SAPSIIXML;
			aP5_SistemaID=this.AV13SistemaID;
		}

		void executePrivate( )
		{
			AV14ParCodigo = 3;
			/* Using cursor P00XE2 */
			pr_default.execute(0, new Object[] {AV8tbCountry, AV13SistemaID});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A608SistemaParametro = P00XE2_A608SistemaParametro[0];
				AV14ParCodigo = A608SistemaParametro;
				break;
			}
			pr_default.close(0);
			/* Using cursor P00XE3 */
			pr_default.execute(1, new Object[] {AV8tbCountry, AV14ParCodigo});
			// With no parameter row for that code, all five fields stay empty from initialize, so
			// the script opens no server and the file names start with EnviaXML_ with no folder.
			while ( (pr_default.getStatus(1) != 101) )
			{
				AV15ParRutaLectura = P00XE3_A172ParRutaLectura[0];
				AV16ParFTPServer = P00XE3_A173ParFTPServer[0];
				AV17ParFTPUser = P00XE3_A174ParFTPUser[0];
				AV18ParFTPPasswd = P00XE3_A175ParFTPPasswd[0];
				// ParRutaProceso is joined directly to the file name, so it must end in a path
				// separator.
				AV19ParRutaProceso = StringUtil.Trim( P00XE3_A3ParRutaProceso[0]);
				break;
			}
			pr_default.close(1);
			// Worked example: folder D:\proc\, TipoDTE 110 and Folio 1234 give Str "110" and "
			// 1234", trimmed, so D:\proc\EnviaXML_110_1234.cfg.
			AV20ftpArch = StringUtil.Trim( AV19ParRutaProceso) + "EnviaXML_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9TipoDTE), 3, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Folio), 10, 0)) + ".cfg";
			AV21I = context.FileIOInstance.dfwopen( AV20ftpArch, "", "", 0, "");
			AV21I = context.FileIOInstance.dfwnext();
			// Script order: open the server, then the user and password lines answer ftp's login
			// prompts, then ascii sets text transfer mode before the put.
			AV21I = context.FileIOInstance.dfwptxt( "open " + StringUtil.Trim( AV16ParFTPServer), 0);
			AV21I = context.FileIOInstance.dfwnext();
			AV21I = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV17ParFTPUser), 0);
			AV21I = context.FileIOInstance.dfwnext();
			AV21I = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV18ParFTPPasswd), 0);
			AV21I = context.FileIOInstance.dfwnext();
			AV21I = context.FileIOInstance.dfwptxt( "ascii", 0);
			AV21I = context.FileIOInstance.dfwnext();
			// A blank ParRutaLectura skips the cd, so the file is put into the login's starting
			// folder.
			if ( StringUtil.Len( StringUtil.RTrim( AV15ParRutaLectura)) > 0 )
			{
				AV22Texto = "cd " + StringUtil.Trim( AV15ParRutaLectura);
				AV21I = context.FileIOInstance.dfwptxt( AV22Texto, 0);
				AV21I = context.FileIOInstance.dfwnext();
			}
			// put takes the local file first and the remote name second.
			AV22Texto = "put " + StringUtil.Trim( AV12SAPSIIXML) + " " + StringUtil.Trim( AV11Nombre);
			AV21I = context.FileIOInstance.dfwptxt( AV22Texto, 0);
			AV21I = context.FileIOInstance.dfwnext();
			AV21I = context.FileIOInstance.dfwptxt( "quit", 0);
			AV21I = context.FileIOInstance.dfwnext();
			AV21I = context.FileIOInstance.dfwclose();
			AV20ftpArch = StringUtil.Trim( AV19ParRutaProceso) + "EnviaXML_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9TipoDTE), 3, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Folio), 10, 0)) + ".bat";
			AV21I = context.FileIOInstance.dfwopen( AV20ftpArch, "", "", 0, "");
			AV21I = context.FileIOInstance.dfwnext();
			// ftp -s: reads its commands from the .cfg script, under the same name built above.
			AV22Texto = "ftp -s:" + StringUtil.Trim( AV19ParRutaProceso) + "EnviaXML_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9TipoDTE), 3, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Folio), 10, 0)) + ".cfg";
			AV21I = context.FileIOInstance.dfwptxt( AV22Texto, 0);
			AV21I = context.FileIOInstance.dfwnext();
			AV21I = context.FileIOInstance.dfwnext();
			AV21I = context.FileIOInstance.dfwclose();
			// The batch file is run with Shell, and Sleep(1) comes before the delete; the .bat
			// file itself is left in the process folder.
			AV21I = (short)((GXUtil.Shell( AV20ftpArch, 1, 0)));
			AV21I = (short)((GXUtil.Sleep( 1)));
			// Same .cfg name as built for the script, rebuilt here for AV23File.
			AV23File.Source = StringUtil.Trim( AV19ParRutaProceso) + "EnviaXML_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9TipoDTE), 3, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10Folio), 10, 0)) + ".cfg";
			AV23File.Delete();
			cleanup();
		}

		public override void cleanup( )
		{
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
		/// Buffers match pexpenviaxml__default.getResults: one short for cursor 0 and five strings
		/// for cursor 1, in column order.
		/// </summary>
		public override void initialize( )
		{
			P00XE2_A608SistemaParametro = new short[1] ;
			P00XE3_A172ParRutaLectura = new string[] {""} ;
			P00XE3_A173ParFTPServer = new string[] {""} ;
			P00XE3_A174ParFTPUser = new string[] {""} ;
			P00XE3_A175ParFTPPasswd = new string[] {""} ;
			P00XE3_A3ParRutaProceso = new string[] {""} ;
			AV15ParRutaLectura = "";
			AV16ParFTPServer = "";
			AV17ParFTPUser = "";
			AV18ParFTPPasswd = "";
			AV19ParRutaProceso = "";
			AV20ftpArch = "";
			AV22Texto = "";
			// The GxFile is created on the application's physical path; Source is set to the
			// script's full name before Delete.
			AV23File = new GxFile(context.GetPhysicalPath());
			pr_default = new DataStoreProvider(context, new pexpenviaxml__default(),
				new Object[][] {
					new Object[] {
					P00XE2_A608SistemaParametro
					}
					, new Object[] {
					P00XE3_A172ParRutaLectura, P00XE3_A173ParFTPServer, P00XE3_A174ParFTPUser, P00XE3_A175ParFTPPasswd, P00XE3_A3ParRutaProceso
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9TipoDTE ;
		private short AV14ParCodigo ;
		private short A608SistemaParametro ;
		private short AV21I ;
		private long AV10Folio ;
		private string AV8tbCountry ;
		private string AV11Nombre ;
		private string AV12SAPSIIXML ;
		private string AV13SistemaID ;
		private string AV15ParRutaLectura ;
		private string AV16ParFTPServer ;
		private string AV17ParFTPUser ;
		private string AV18ParFTPPasswd ;
		private string AV19ParRutaProceso ;
		private string AV20ftpArch ;
		private string AV22Texto ;
		private GxFile AV23File ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00XE2_A608SistemaParametro ;
		private string[] P00XE3_A172ParRutaLectura ;
		private string[] P00XE3_A173ParFTPServer ;
		private string[] P00XE3_A174ParFTPUser ;
		private string[] P00XE3_A175ParFTPPasswd ;
		private string[] P00XE3_A3ParRutaProceso ;
	}

}
