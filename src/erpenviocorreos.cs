/*
 * Loads one mail configuration row for a country and code and applies its sender, SMTP and
 * template fields to a caller-supplied mail message and a new SMTP session. It then logs in, sends
 * the message and logs out. Callers reach executePrivate through execute, executeUdp or
 * executeSubmit. Each of these first copies the arguments into the AV fields and runs initialize,
 * which allocates the one-element buffers and the provider that erpenviocorreos__default fills
 * from its query. Results come back through the same fields: Op stays empty on success and becomes
 * "S" with a numbered message in error when login, send or logout reports an error code.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class erpenviocorreos : GXProcedure
	{
		/// <summary>
		/// Standalone construction builds a fresh context and loads its data stores; IsMain true
		/// makes cleanup close that context's connections.
		/// </summary>
		public erpenviocorreos( )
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
		/// Used when called from another program: it shares the caller's context and, with IsMain
		/// false, leaves that context's connections open in cleanup.
		/// </summary>
		public erpenviocorreos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The ref arguments are copied into fields before the run and copied back after it, so the
		/// caller sees Op and error as set by executePrivate, and the message it passed in carries
		/// the sender, subject and wrapped body.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
		                     ref short aP1_CorreosCodigo ,
		                     ref GXMailMessage aP2_mailMsg ,
		                     ref string aP3_Op ,
		                     ref string aP4_error )
		{
			this.AV12tbCountry = aP0_tbCountry;
			this.AV11CorreosCodigo = aP1_CorreosCodigo;
			this.AV9mailMsg = aP2_mailMsg;
			this.AV13Op = aP3_Op;
			this.AV10error = aP4_error;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV12tbCountry;
			aP1_CorreosCodigo=this.AV11CorreosCodigo;
			aP2_mailMsg=this.AV9mailMsg;
			aP3_Op=this.AV13Op;
			aP4_error=this.AV10error;
		}

		/// <summary>
		/// Returns the error text directly: empty after a clean run, otherwise the numbered message
		/// from the failing step.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
		                          ref short aP1_CorreosCodigo ,
		                          ref GXMailMessage aP2_mailMsg ,
		                          ref string aP3_Op )
		{
			execute(ref aP0_tbCountry, ref aP1_CorreosCodigo, ref aP2_mailMsg, ref aP3_Op, ref aP4_error);
			return AV10error ;
		}

		/// <summary>
		/// Runs the send on a new instance with its own context, configured from this one, handing
		/// it to Submit with executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
		                           ref short aP1_CorreosCodigo ,
		                           ref GXMailMessage aP2_mailMsg ,
		                           ref string aP3_Op ,
		                           ref string aP4_error )
		{
			erpenviocorreos objerpenviocorreos;
			objerpenviocorreos = new erpenviocorreos();
			objerpenviocorreos.AV12tbCountry = aP0_tbCountry;
			objerpenviocorreos.AV11CorreosCodigo = aP1_CorreosCodigo;
			objerpenviocorreos.AV9mailMsg = aP2_mailMsg;
			objerpenviocorreos.AV13Op = aP3_Op;
			objerpenviocorreos.AV10error = aP4_error;
			objerpenviocorreos.context.SetSubmitInitialConfig(context);
			objerpenviocorreos.initialize();
			Submit( executePrivateCatch,objerpenviocorreos);
			aP0_tbCountry=this.AV12tbCountry;
			aP1_CorreosCodigo=this.AV11CorreosCodigo;
			aP2_mailMsg=this.AV9mailMsg;
			aP3_Op=this.AV13Op;
			aP4_error=this.AV10error;
		}

		/// <summary>
		/// Exceptions from the submitted run are written to the event log under "Design" and then
		/// rethrown, not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((erpenviocorreos)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Op and error are cleared first, so a value passed in by the caller is not returned
			// when every step succeeds.
			AV10error = "";
			AV13Op = "";
			// Cursor 0 binds tbCountry and then CorreosCodigo, the order setParameters expects.
			// When no row matches, the loop body never runs, and the message and session keep
			// their prior settings going into login.
			pr_default.execute(0, new Object[] {AV12tbCountry, AV11CorreosCodigo});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Index 0 is the only slot; the provider overwrites each one-element buffer with
				// the fetched row's columns.
				A156CorreosCodigo = P000C2_A156CorreosCodigo[0];
				A1tbCountry = P000C2_A1tbCountry[0];
				A157CorreosDeMail = P000C2_A157CorreosDeMail[0];
				n157CorreosDeMail = P000C2_n157CorreosDeMail[0];
				A158CorreosDeName = P000C2_A158CorreosDeName[0];
				n158CorreosDeName = P000C2_n158CorreosDeName[0];
				A164CorreosSecurity = P000C2_A164CorreosSecurity[0];
				n164CorreosSecurity = P000C2_n164CorreosSecurity[0];
				A155CorreosAutentificacion = P000C2_A155CorreosAutentificacion[0];
				n155CorreosAutentificacion = P000C2_n155CorreosAutentificacion[0];
				A166CorreosUser = P000C2_A166CorreosUser[0];
				n166CorreosUser = P000C2_n166CorreosUser[0];
				A161CorreosPassword = P000C2_A161CorreosPassword[0];
				n161CorreosPassword = P000C2_n161CorreosPassword[0];
				A165CorreosServidor = P000C2_A165CorreosServidor[0];
				n165CorreosServidor = P000C2_n165CorreosServidor[0];
				A163CorreosPort = P000C2_A163CorreosPort[0];
				n163CorreosPort = P000C2_n163CorreosPort[0];
				A167CorreosAsunto = P000C2_A167CorreosAsunto[0];
				n167CorreosAsunto = P000C2_n167CorreosAsunto[0];
				A169CorreosPie = P000C2_A169CorreosPie[0];
				n169CorreosPie = P000C2_n169CorreosPie[0];
				A168CorreosBody = P000C2_A168CorreosBody[0];
				n168CorreosBody = P000C2_n168CorreosBody[0];
				// The same trimmed address and name go on the message's From and on the session's
				// Sender.
				AV9mailMsg.From.Address = StringUtil.Trim( A157CorreosDeMail);
				AV9mailMsg.From.Name = StringUtil.Trim( A158CorreosDeName);
				AV8mailSmtpSession.Sender.Address = StringUtil.Trim( A157CorreosDeMail);
				AV8mailSmtpSession.Sender.Name = StringUtil.Trim( A158CorreosDeName);
				AV8mailSmtpSession.Secure = A164CorreosSecurity;
				// Credentials are applied only when the flag equals 1; any other value leaves the
				// session's authentication, user and password as they were.
				if ( A155CorreosAutentificacion == 1 )
				{
					AV8mailSmtpSession.Authentication = A155CorreosAutentificacion;
					AV8mailSmtpSession.UserName = StringUtil.Trim( A166CorreosUser);
					AV8mailSmtpSession.Password = StringUtil.Trim( A161CorreosPassword);
				}
				AV8mailSmtpSession.Host = StringUtil.Trim( A165CorreosServidor);
				// A stored port of 0 or less keeps the session's own port setting.
				if ( A163CorreosPort > 0 )
				{
					AV8mailSmtpSession.Port = A163CorreosPort;
				}
				AV9mailMsg.Subject = A167CorreosAsunto;
				// The stored body and footer wrap whatever HTML the caller placed in the message.
				// With body "<p>A</p>", caller text "<p>B</p>" and footer "<p>C</p>", the result
				// is "<p>A</p><p>B</p><p>C</p>".
				AV9mailMsg.HTMLText = A168CorreosBody + AV9mailMsg.HTMLText + A169CorreosPie;
				// Only the first fetched row is applied.
				break;
			}
			// The read cursor is closed before any network work starts.
			pr_default.close(0);
			AV8mailSmtpSession.Login();
			// Any positive ErrCode stops the run. The code is rendered by StringUtil.Str with
			// length 10 and 2 decimals and is followed by the session's error description.
			if ( AV8mailSmtpSession.ErrCode > 0 )
			{
				AV13Op = "S";
				AV10error = "(1) Mail Login Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
				this.cleanup();
				return;
			}
			// Send is reached only after login reported no error code.
			AV8mailSmtpSession.Send(AV9mailMsg);
			if ( AV8mailSmtpSession.ErrCode > 0 )
			{
				AV13Op = "S";
				AV10error = "(2) Mail Send Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
				this.cleanup();
				return;
			}
			AV8mailSmtpSession.Logout();
			// A logout failure is reported, but there are no steps left to skip, so it falls
			// through to the same cleanup call.
			if ( AV8mailSmtpSession.ErrCode > 0 )
			{
				AV13Op = "S";
				AV10error = "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
			}
			this.cleanup();
		}

		/// <summary>
		/// Closes connections only when IsMain is set, then calls ExitApp.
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
		/// Must run before executePrivate, because it creates the SMTP session rooted at the
		/// physical path and the provider for cursor 0.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P000C2_A156CorreosCodigo = new short[1] ;
			P000C2_A1tbCountry = new string[] {""} ;
			P000C2_A157CorreosDeMail = new string[] {""} ;
			P000C2_n157CorreosDeMail = new bool[] {false} ;
			P000C2_A158CorreosDeName = new string[] {""} ;
			P000C2_n158CorreosDeName = new bool[] {false} ;
			P000C2_A164CorreosSecurity = new short[1] ;
			P000C2_n164CorreosSecurity = new bool[] {false} ;
			P000C2_A155CorreosAutentificacion = new short[1] ;
			P000C2_n155CorreosAutentificacion = new bool[] {false} ;
			P000C2_A166CorreosUser = new string[] {""} ;
			P000C2_n166CorreosUser = new bool[] {false} ;
			P000C2_A161CorreosPassword = new string[] {""} ;
			P000C2_n161CorreosPassword = new bool[] {false} ;
			P000C2_A165CorreosServidor = new string[] {""} ;
			P000C2_n165CorreosServidor = new bool[] {false} ;
			P000C2_A163CorreosPort = new int[1] ;
			P000C2_n163CorreosPort = new bool[] {false} ;
			P000C2_A167CorreosAsunto = new string[] {""} ;
			P000C2_n167CorreosAsunto = new bool[] {false} ;
			P000C2_A169CorreosPie = new string[] {""} ;
			P000C2_n169CorreosPie = new bool[] {false} ;
			P000C2_A168CorreosBody = new string[] {""} ;
			P000C2_n168CorreosBody = new bool[] {false} ;
			A1tbCountry = "";
			A157CorreosDeMail = "";
			A158CorreosDeName = "";
			A166CorreosUser = "";
			A161CorreosPassword = "";
			A165CorreosServidor = "";
			A167CorreosAsunto = "";
			A169CorreosPie = "";
			A168CorreosBody = "";
			AV8mailSmtpSession = new GXSMTPSession(context.GetPhysicalPath());
			// The buffer order in this array is the index order that getResults writes to. After
			// the two key columns, each value sits at an even position and its null flag at the
			// next odd one.
			pr_default = new DataStoreProvider(context, new erpenviocorreos__default(),
			   new Object[][] {
			       new Object[] {
			      P000C2_A156CorreosCodigo, P000C2_A1tbCountry, P000C2_A157CorreosDeMail, P000C2_n157CorreosDeMail, P000C2_A158CorreosDeName, P000C2_n158CorreosDeName, P000C2_A164CorreosSecurity, P000C2_n164CorreosSecurity, P000C2_A155CorreosAutentificacion, P000C2_n155CorreosAutentificacion,
			      P000C2_A166CorreosUser, P000C2_n166CorreosUser, P000C2_A161CorreosPassword, P000C2_n161CorreosPassword, P000C2_A165CorreosServidor, P000C2_n165CorreosServidor, P000C2_A163CorreosPort, P000C2_n163CorreosPort, P000C2_A167CorreosAsunto, P000C2_n167CorreosAsunto,
			      P000C2_A169CorreosPie, P000C2_n169CorreosPie, P000C2_A168CorreosBody, P000C2_n168CorreosBody
			      }
			   }
			);
			// Resets the context error code for this run.
			context.Gx_err = 0;
		}

		private short AV11CorreosCodigo ;
		private short A156CorreosCodigo ;
		private short A164CorreosSecurity ;
		private short A155CorreosAutentificacion ;
		private int A163CorreosPort ;
		private string AV12tbCountry ;
		private string AV13Op ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A157CorreosDeMail ;
		private string A158CorreosDeName ;
		private string A166CorreosUser ;
		private string A161CorreosPassword ;
		private string A165CorreosServidor ;
		private string A167CorreosAsunto ;
		/// <summary>
		/// Each n-prefixed flag records whether the matching column came back NULL.
		/// </summary>
		private bool n157CorreosDeMail ;
		private bool n158CorreosDeName ;
		private bool n164CorreosSecurity ;
		private bool n155CorreosAutentificacion ;
		private bool n166CorreosUser ;
		private bool n161CorreosPassword ;
		private bool n165CorreosServidor ;
		private bool n163CorreosPort ;
		private bool n167CorreosAsunto ;
		private bool n169CorreosPie ;
		private bool n168CorreosBody ;
		private string AV10error ;
		private string A169CorreosPie ;
		private string A168CorreosBody ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private short aP1_CorreosCodigo ;
		private GXMailMessage aP2_mailMsg ;
		private string aP3_Op ;
		private string aP4_error ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// These one-element arrays are handed by reference to pr_default, which fills them per
		/// row; assigning new arrays after initialize would leave the provider writing to the old
		/// ones.
		/// </summary>
		private short[] P000C2_A156CorreosCodigo ;
		private string[] P000C2_A1tbCountry ;
		private string[] P000C2_A157CorreosDeMail ;
		private bool[] P000C2_n157CorreosDeMail ;
		private string[] P000C2_A158CorreosDeName ;
		private bool[] P000C2_n158CorreosDeName ;
		private short[] P000C2_A164CorreosSecurity ;
		private bool[] P000C2_n164CorreosSecurity ;
		private short[] P000C2_A155CorreosAutentificacion ;
		private bool[] P000C2_n155CorreosAutentificacion ;
		private string[] P000C2_A166CorreosUser ;
		private bool[] P000C2_n166CorreosUser ;
		private string[] P000C2_A161CorreosPassword ;
		private bool[] P000C2_n161CorreosPassword ;
		private string[] P000C2_A165CorreosServidor ;
		private bool[] P000C2_n165CorreosServidor ;
		private int[] P000C2_A163CorreosPort ;
		private bool[] P000C2_n163CorreosPort ;
		private string[] P000C2_A167CorreosAsunto ;
		private bool[] P000C2_n167CorreosAsunto ;
		private string[] P000C2_A169CorreosPie ;
		private bool[] P000C2_n169CorreosPie ;
		private string[] P000C2_A168CorreosBody ;
		private bool[] P000C2_n168CorreosBody ;
		private GXMailMessage AV9mailMsg ;
		private GXSMTPSession AV8mailSmtpSession ;
	}
}
