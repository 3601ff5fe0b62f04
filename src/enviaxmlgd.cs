/*
 * Builds a Windows ftp script and a batch file that runs it, so that one local file is uploaded
 * with the FTP settings of a country and system. executePrivate first reads the system row to
 * choose a parameter code, which stays 3 when no row matches. It then reads the parameter row for
 * that country and code to get the server, user, password, remote folder and work folder. It
 * writes the .cfg script and the .bat file into the work folder, runs the batch file through the
 * shell, and then deletes both files. The helper class at the end defines the two SQL cursors and
 * copies their columns into the one-element arrays that initialize registers with the provider, so
 * the order in both places must stay in step.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Every public entry point calls initialize before executePrivate, because initialize creates
	/// the row buffers and the data store provider that the two cursors use.
	/// </summary>
	public class enviaxmlgd : GXProcedure {
		public override void initialize( )
		{
			scmdbuf = "";
			// Each P00162 and P00163 array holds one element: the provider writes the current row
			// into index 0, and executePrivate reads it from there.
			P00162_A110SistemaID = new string[] {""} ;
			P00162_A1tbCountry = new string[] {""} ;
			P00162_A608SistemaParametro = new short[1] ;
			P00162_n608SistemaParametro = new bool[] {false} ;
			A110SistemaID = "";
			A1tbCountry = "";
			P00163_A2ParCodigo = new short[1] ;
			P00163_A1tbCountry = new string[] {""} ;
			P00163_A172ParRutaLectura = new string[] {""} ;
			P00163_n172ParRutaLectura = new bool[] {false} ;
			P00163_A173ParFTPServer = new string[] {""} ;
			P00163_n173ParFTPServer = new bool[] {false} ;
			P00163_A174ParFTPUser = new string[] {""} ;
			P00163_n174ParFTPUser = new bool[] {false} ;
			P00163_A175ParFTPPasswd = new string[] {""} ;
			P00163_n175ParFTPPasswd = new bool[] {false} ;
			P00163_A3ParRutaProceso = new string[] {""} ;
			P00163_n3ParRutaProceso = new bool[] {false} ;
			A172ParRutaLectura = "";
			A173ParFTPServer = "";
			A174ParFTPUser = "";
			A175ParFTPPasswd = "";
			A3ParRutaProceso = "";
			// These values start empty, so when no parameter row matches, the script is still
			// written, with blank server, user and password lines and bare file names.
			AV33ParRutaLectura = "";
			AV34ParFTPServer = "";
			AV35ParFTPUser = "";
			AV36ParFTPPasswd = "";
			AV27ParRutaProceso = "";
			AV11ftpArch = "";
			AV30Texto = "";
			AV41File = new GxFile(context.GetPhysicalPath());
			// The inner arrays follow cursor order, and the position of each element is the buf
			// index that getResults fills; for example, element 2 of the second group receives
			// ParRutaLectura from column 3.
			pr_default = new DataStoreProvider(context, new enviaxmlgd__default(),
				new Object[][] {
					new Object[] {
					P00162_A110SistemaID, P00162_A1tbCountry, P00162_A608SistemaParametro, P00162_n608SistemaParametro
					}
					, new Object[] {
					P00163_A2ParCodigo, P00163_A1tbCountry, P00163_A172ParRutaLectura, P00163_n172ParRutaLectura, P00163_A173ParFTPServer, P00163_n173ParFTPServer, P00163_A174ParFTPUser, P00163_n174ParFTPUser, P00163_A175ParFTPPasswd, P00163_n175ParFTPPasswd,
					P00163_A3ParRutaProceso, P00163_n3ParRutaProceso
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Standalone use creates its own context, and IsMain is true, so cleanup closes the
		/// connections.
		/// </summary>
		public enviaxmlgd( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Runs inside the caller's context, and IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public enviaxmlgd( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = this.context.GetDataStore("AppBravarex");
			dsLanrabex = this.context.GetDataStore("Lanrabex");
			dsUserCore = this.context.GetDataStore("UserCore");
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the ref arguments into fields, runs the procedure and copies the fields back;
		/// executePrivate assigns none of them, so the caller gets its own values back.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_nombre ,
							 ref string aP2_nombreC ,
							 ref short aP3_TipoDTE ,
							 ref long aP4_folio ,
							 ref string aP5_sistemaid )
		{
			this.AV29tbCountry = aP0_tbCountry;
			this.AV19nombre = aP1_nombre;
			this.AV20nombreC = aP2_nombreC;
			this.AV38TipoDTE = aP3_TipoDTE;
			this.AV37folio = aP4_folio;
			this.AV39sistemaid = aP5_sistemaid;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV29tbCountry;
			aP1_nombre=this.AV19nombre;
			aP2_nombreC=this.AV20nombreC;
			aP3_TipoDTE=this.AV38TipoDTE;
			aP4_folio=this.AV37folio;
			aP5_sistemaid=this.AV39sistemaid;
		}

		/// <summary>
		/// Same as execute without the system ID argument, and it returns the system ID field after
		/// the run.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref string aP1_nombre ,
								  ref string aP2_nombreC ,
								  ref short aP3_TipoDTE ,
								  ref long aP4_folio )
		{
			execute(ref aP0_tbCountry, ref aP1_nombre, ref aP2_nombreC, ref aP3_TipoDTE, ref aP4_folio, ref aP5_sistemaid);
			return AV39sistemaid ;
		}

		/// <summary>
		/// Runs the work on a new instance with its own context, seeded from this one by
		/// SetSubmitInitialConfig and started by Submit with executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_nombre ,
								   ref string aP2_nombreC ,
								   ref short aP3_TipoDTE ,
								   ref long aP4_folio ,
								   ref string aP5_sistemaid )
		{
			enviaxmlgd objenviaxmlgd;
			objenviaxmlgd = new enviaxmlgd();
			objenviaxmlgd.AV29tbCountry = aP0_tbCountry;
			objenviaxmlgd.AV19nombre = aP1_nombre;
			objenviaxmlgd.AV20nombreC = aP2_nombreC;
			objenviaxmlgd.AV38TipoDTE = aP3_TipoDTE;
			objenviaxmlgd.AV37folio = aP4_folio;
			objenviaxmlgd.AV39sistemaid = aP5_sistemaid;
			objenviaxmlgd.context.SetSubmitInitialConfig(context);
			objenviaxmlgd.initialize();
			Submit( executePrivateCatch,objenviaxmlgd);
			aP0_tbCountry=this.AV29tbCountry;
			aP1_nombre=this.AV19nombre;
			aP2_nombreC=this.AV20nombreC;
			aP3_TipoDTE=this.AV38TipoDTE;
			aP4_folio=this.AV37folio;
			aP5_sistemaid=this.AV39sistemaid;
		}

		/// <summary>
		/// Writes the exception to the event log and rethrows it with a bare throw, which keeps the
		/// original stack trace.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((enviaxmlgd)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// This default parameter code is used when the system query returns no row.
			AV40ParCodigo = 3;
			/* Using cursor P00162 */
			pr_default.execute(0, new Object[] {AV29tbCountry, AV39sistemaid});
			// The break means only the first row is used, even though the loop stops only when
			// getStatus returns 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A110SistemaID = P00162_A110SistemaID[0];
				A1tbCountry = P00162_A1tbCountry[0];
				A608SistemaParametro = P00162_A608SistemaParametro[0];
				n608SistemaParametro = P00162_n608SistemaParametro[0];
				// The system's parameter code replaces the default, and the null flag read with it
				// is not checked here.
				AV40ParCodigo = A608SistemaParametro;
				break;
			}
			pr_default.close(0);
			/* Using cursor P00163 */
			pr_default.execute(1, new Object[] {AV29tbCountry, AV40ParCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2ParCodigo = P00163_A2ParCodigo[0];
				A1tbCountry = P00163_A1tbCountry[0];
				A172ParRutaLectura = P00163_A172ParRutaLectura[0];
				n172ParRutaLectura = P00163_n172ParRutaLectura[0];
				A173ParFTPServer = P00163_A173ParFTPServer[0];
				n173ParFTPServer = P00163_n173ParFTPServer[0];
				A174ParFTPUser = P00163_A174ParFTPUser[0];
				n174ParFTPUser = P00163_n174ParFTPUser[0];
				A175ParFTPPasswd = P00163_A175ParFTPPasswd[0];
				n175ParFTPPasswd = P00163_n175ParFTPPasswd[0];
				A3ParRutaProceso = P00163_A3ParRutaProceso[0];
				n3ParRutaProceso = P00163_n3ParRutaProceso[0];
				AV33ParRutaLectura = A172ParRutaLectura;
				AV34ParFTPServer = A173ParFTPServer;
				AV35ParFTPUser = A174ParFTPUser;
				AV36ParFTPPasswd = A175ParFTPPasswd;
				// Only the work folder is trimmed here; the other values are trimmed when they are
				// written.
				AV27ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
				break;
			}
			pr_default.close(1);
			// With work folder C:\proc\, TipoDTE 33 and folio 1234, Str gives " 33" and "
			// 1234", which trim to 33 and 1234, so the script is C:\proc\EnviaXML_33_1234.cfg. The
			// folder is joined with no separator, so it must end with one.
			AV11ftpArch = StringUtil.Trim( AV27ParRutaProceso) + "EnviaXML_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV38TipoDTE), 3, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37folio), 10, 0)) + ".cfg";
			AV12I = context.FileIOInstance.dfwopen( AV11ftpArch, "", "", 0, "");
			AV12I = context.FileIOInstance.dfwnext();
			// The script lines are open with the server, then the user and the password on lines
			// of their own, followed by ascii mode, an optional cd, one put and quit.
			AV12I = context.FileIOInstance.dfwptxt( "open " + StringUtil.Trim( AV34ParFTPServer), 0);
			AV12I = context.FileIOInstance.dfwnext();
			AV12I = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV35ParFTPUser), 0);
			AV12I = context.FileIOInstance.dfwnext();
			AV12I = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV36ParFTPPasswd), 0);
			AV12I = context.FileIOInstance.dfwnext();
			AV12I = context.FileIOInstance.dfwptxt( "ascii", 0);
			AV12I = context.FileIOInstance.dfwnext();
			// The cd line is written only when the remote folder is not blank after trailing
			// spaces are removed.
			if ( StringUtil.Len( StringUtil.RTrim( AV33ParRutaLectura)) > 0 )
			{
				AV30Texto = "cd " + StringUtil.Trim( AV33ParRutaLectura);
				AV12I = context.FileIOInstance.dfwptxt( AV30Texto, 0);
				AV12I = context.FileIOInstance.dfwnext();
			}
			// The ftp put command takes the local file first and then the remote name.
			// QuitaControles removes control characters, so a CR or LF inside a name cannot start
			// another script command.
			AV30Texto = "put " + QuitaControles( StringUtil.Trim( AV20nombreC)) + " " + QuitaControles( StringUtil.Trim( AV19nombre));
			AV12I = context.FileIOInstance.dfwptxt( AV30Texto, 0);
			AV12I = context.FileIOInstance.dfwnext();
			// quit ends the ftp session, so the ftp process and then the batch file can finish.
			AV12I = context.FileIOInstance.dfwptxt( "quit", 0);
			AV12I = context.FileIOInstance.dfwnext();
			AV12I = context.FileIOInstance.dfwclose();
			// Reuses AV11ftpArch for the batch file with the same base name, so the shell call and
			// the first delete below both refer to the .bat file.
			AV11ftpArch = StringUtil.Trim( AV27ParRutaProceso) + "EnviaXML_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV38TipoDTE), 3, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37folio), 10, 0)) + ".bat";
			AV12I = context.FileIOInstance.dfwopen( AV11ftpArch, "", "", 0, "");
			AV12I = context.FileIOInstance.dfwnext();
			// The -s: option makes ftp read its commands from the script, whose name is rebuilt
			// here from the same parts.
			AV30Texto = "ftp -s:" + StringUtil.Trim( AV27ParRutaProceso) + "EnviaXML_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV38TipoDTE), 3, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37folio), 10, 0)) + ".cfg";
			AV12I = context.FileIOInstance.dfwptxt( AV30Texto, 0);
			AV12I = context.FileIOInstance.dfwnext();
			AV12I = context.FileIOInstance.dfwnext();
			AV12I = context.FileIOInstance.dfwclose();
			// The batch file, which is the last name held in AV11ftpArch, is run through the
			// shell, which waits for it to end. The one-unit sleep follows it; then the batch file
			// and the script, which holds the FTP password, are deleted before cleanup.
			AV12I = (short)((GXUtil.Shell( AV11ftpArch, 1, 0)));
			AV12I = (short)((GXUtil.Sleep( 1)));
			AV41File.Source = AV11ftpArch;
			AV41File.Delete();
			// The .cfg name is rebuilt because AV11ftpArch now holds the .bat name.
			AV41File.Source = StringUtil.Trim( AV27ParRutaProceso) + "EnviaXML_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV38TipoDTE), 3, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37folio), 10, 0)) + ".cfg";
			AV41File.Delete();
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, and then
		/// calls ExitApp.
		/// </summary>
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
		/// Drops every character for which char.IsControl is true; for example, "a\r\nb.xml"
		/// becomes "ab.xml" and a null argument gives an empty string.
		/// </summary>
		private static string QuitaControles( string texto )
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach ( char c in (texto ?? "") )
			{
				if ( ! char.IsControl( c) )
				{
					sb.Append( c);
				}
			}
			return sb.ToString();
		}

		private short AV38TipoDTE ;
		/// <summary>
		/// Parameter code for the second query, either 3 or the value read from the system row.
		/// </summary>
		private short AV40ParCodigo ;
		private short A608SistemaParametro ;
		private short A2ParCodigo ;
		private short AV12I ;
		private long AV37folio ;
		private string AV29tbCountry ;
		private string AV19nombre ;
		private string AV20nombreC ;
		private string AV39sistemaid ;
		private string scmdbuf ;
		private string A110SistemaID ;
		private string A1tbCountry ;
		private string A172ParRutaLectura ;
		private string A173ParFTPServer ;
		private string A174ParFTPUser ;
		private string A175ParFTPPasswd ;
		private string A3ParRutaProceso ;
		private string AV33ParRutaLectura ;
		private string AV34ParFTPServer ;
		private string AV35ParFTPUser ;
		private string AV36ParFTPPasswd ;
		private string AV27ParRutaProceso ;
		/// <summary>
		/// Holds the .cfg name first and then the .bat name.
		/// </summary>
		private string AV11ftpArch ;
		private string AV30Texto ;
		private GxFile AV41File ;
		private bool n608SistemaParametro ;
		private bool n172ParRutaLectura ;
		private bool n173ParFTPServer ;
		private bool n174ParFTPUser ;
		private bool n175ParFTPPasswd ;
		private bool n3ParRutaProceso ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_nombre ;
		private string aP2_nombreC ;
		private short aP3_TipoDTE ;
		private long aP4_folio ;
		private string aP5_sistemaid ;
		/// <summary>
		/// Provider that runs both cursors and fills the P00162 and P00163 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P00162_A110SistemaID ;
		private string[] P00162_A1tbCountry ;
		private short[] P00162_A608SistemaParametro ;
		private bool[] P00162_n608SistemaParametro ;
		private short[] P00163_A2ParCodigo ;
		private string[] P00163_A1tbCountry ;
		private string[] P00163_A172ParRutaLectura ;
		private bool[] P00163_n172ParRutaLectura ;
		private string[] P00163_A173ParFTPServer ;
		private bool[] P00163_n173ParFTPServer ;
		private string[] P00163_A174ParFTPUser ;
		private bool[] P00163_n174ParFTPUser ;
		private string[] P00163_A175ParFTPPasswd ;
		private bool[] P00163_n175ParFTPPasswd ;
		private string[] P00163_A3ParRutaProceso ;
		private bool[] P00163_n3ParRutaProceso ;
	}

	/// <summary>
	/// Supplies the cursor definitions and the column mapping for the provider. Cursor index 0 is
	/// the system query and index 1 is the parameter query, which matches the numbers passed to
	/// pr_default.execute.
	/// </summary>
	public class enviaxmlgd__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is shared by every instance and built only once, on the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Both queries read with NOLOCK and filter on the country (NChar of length 3);
				 // the first also filters on the system ID (NChar of length 10), and the second on
				 // the parameter code (Int16).
				 def = new CursorDef[] {
					 new CursorDef("P00162", "SELECT [SistemaID], [tbCountry], [SistemaParametro] FROM [ERPSistemasLanrabex] WITH (NOLOCK) WHERE [tbCountry] = @AV29tbCountry and [SistemaID] = @AV39sistemaid ORDER BY [tbCountry], [SistemaID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV29tbCountry",GXType.NChar,3,0) ,new ParDef("@AV39sistemaid",GXType.NChar,10,0)}, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00163", "SELECT [ParCodigo], [tbCountry], [ParRutaLectura], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParRutaProceso] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV29tbCountry and [ParCodigo] = @AV40ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV29tbCountry",GXType.NChar,3,0) ,new ParDef("@AV40ParCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into index 0 of each buffer and records a null flag for each
		/// nullable column; the cursor number selects the mapping.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// The string lengths here are 3, 150, 100, 20, 20 and 150, one per column
					// read.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 150);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 100);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 20);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 20);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getString(7, 150);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						return;
			}
		}

		/// <summary>
		/// Parameter binding is left to the base class, which uses the ParDef lists above.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] buf )
		{
			base.setParameters(cursor, stmt, buf);
		}

	}

}
