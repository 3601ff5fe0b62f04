/*
 * Sends one email over SMTP using sender, server and login settings from a database row chosen by
 * country and mail code. execute copies its ref arguments into fields, initialize creates the
 * cursor buffers and the SMTP session, and executePrivate copies the first row the cursor yields
 * into the message sender and session, then logs in, sends and logs out. Any failure leaves text
 * in AV10error, which execute copies back to the caller. executeSubmit runs the same work on a new
 * instance through Submit, and cleanup closes connections only when the instance created its own
 * context.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class enviocorreoxml : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup will close that context's
		/// connections.
		/// </summary>
		public enviocorreoxml( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public enviocorreoxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before executePrivate because it creates the SMTP session and the
		/// cursor buffers that executePrivate reads. All four ref arguments are written back
		/// afterwards, so the caller gets the error text in aP3_error.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref short aP1_CorreosCodigo ,
							 ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
							 ref string aP3_error )
		{
			this.AV12tbCountry = aP0_tbCountry;
			this.AV11CorreosCodigo = aP1_CorreosCodigo;
			this.AV9mailMsg = aP2_mailMsg;
			this.AV10error = aP3_error;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV12tbCountry;
			aP1_CorreosCodigo=this.AV11CorreosCodigo;
			aP2_mailMsg=this.AV9mailMsg;
			aP3_error=this.AV10error;
		}

		/// <summary>
		/// Passes the aP3_error field as the fourth argument and returns AV10error, the same text
		/// execute wrote back into it.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref short aP1_CorreosCodigo ,
								  ref GeneXus.Mail.GXMailMessage aP2_mailMsg )
		{
			execute(ref aP0_tbCountry, ref aP1_CorreosCodigo, ref aP2_mailMsg, ref aP3_error);
			return AV10error ;
		}

		public void executeSubmit( ref string aP0_tbCountry ,
								   ref short aP1_CorreosCodigo ,
								   ref GeneXus.Mail.GXMailMessage aP2_mailMsg ,
								   ref string aP3_error )
		{
			enviocorreoxml objenviocorreoxml;
			objenviocorreoxml = new enviocorreoxml();
			objenviocorreoxml.AV12tbCountry = aP0_tbCountry;
			objenviocorreoxml.AV11CorreosCodigo = aP1_CorreosCodigo;
			objenviocorreoxml.AV9mailMsg = aP2_mailMsg;
			objenviocorreoxml.AV10error = aP3_error;
			// The new instance has its own context, which takes its submit settings from this
			// instance's context.
			objenviocorreoxml.context.SetSubmitInitialConfig(context);
			objenviocorreoxml.initialize();
			// Submit runs executePrivateCatch with the new instance as its state object.
			Submit( executePrivateCatch,objenviocorreoxml);
			aP0_tbCountry=this.AV12tbCountry;
			aP1_CorreosCodigo=this.AV11CorreosCodigo;
			aP2_mailMsg=this.AV9mailMsg;
			aP3_error=this.AV10error;
		}

		void executePrivateCatch( object stateInfo )
		{
			// Logs the exception under "Design" and rethrows it, so the failure still reaches
			// whoever runs the submitted work.
			try
			{
				((enviocorreoxml)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Cleared first so that an empty string after the run means every mail step succeeded.
			AV10error = "";
			/* Using cursor P001V2 */
			pr_default.execute(0, new Object[] {AV12tbCountry, AV11CorreosCodigo});
			// A status of 101 means no row. In that case the loop body never runs and Login still
			// goes ahead with the session as initialize created it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156CorreosCodigo = P001V2_A156CorreosCodigo[0];
				A1tbCountry = P001V2_A1tbCountry[0];
				A157CorreosDeMail = P001V2_A157CorreosDeMail[0];
				n157CorreosDeMail = P001V2_n157CorreosDeMail[0];
				A158CorreosDeName = P001V2_A158CorreosDeName[0];
				n158CorreosDeName = P001V2_n158CorreosDeName[0];
				A164CorreosSecurity = P001V2_A164CorreosSecurity[0];
				n164CorreosSecurity = P001V2_n164CorreosSecurity[0];
				A155CorreosAutentificacion = P001V2_A155CorreosAutentificacion[0];
				n155CorreosAutentificacion = P001V2_n155CorreosAutentificacion[0];
				A166CorreosUser = P001V2_A166CorreosUser[0];
				n166CorreosUser = P001V2_n166CorreosUser[0];
				A161CorreosPassword = P001V2_A161CorreosPassword[0];
				n161CorreosPassword = P001V2_n161CorreosPassword[0];
				A165CorreosServidor = P001V2_A165CorreosServidor[0];
				n165CorreosServidor = P001V2_n165CorreosServidor[0];
				A163CorreosPort = P001V2_A163CorreosPort[0];
				n163CorreosPort = P001V2_n163CorreosPort[0];
				// Values are trimmed because the columns may come back padded. The same address
				// and name go to both the message sender and the session sender.
				AV9mailMsg.From.Address = StringUtil.Trim( A157CorreosDeMail);
				AV9mailMsg.From.Name = StringUtil.Trim( A158CorreosDeName);
				AV8mailSmtpSession.Sender.Address = StringUtil.Trim( A157CorreosDeMail);
				AV8mailSmtpSession.Sender.Name = StringUtil.Trim( A158CorreosDeName);
				AV8mailSmtpSession.Secure = A164CorreosSecurity;
				// Credentials are applied only when the flag is exactly 1. With 0 or any other
				// value the session's authentication, user and password stay as created.
				if ( A155CorreosAutentificacion == 1 )
				{
					AV8mailSmtpSession.Authentication = A155CorreosAutentificacion;
					AV8mailSmtpSession.UserName = StringUtil.Trim( A166CorreosUser);
					AV8mailSmtpSession.Password = StringUtil.Trim( A161CorreosPassword);
				}
				AV8mailSmtpSession.Host = StringUtil.Trim( A165CorreosServidor);
				// Only a positive port replaces the session's port. For example, a stored 0 keeps
				// the session's own port setting.
				if ( A163CorreosPort > 0 )
				{
					AV8mailSmtpSession.Port = A163CorreosPort;
				}
				context.StatusMessage( "Correo ");
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before any network work starts.
			pr_default.close(0);
			AV8mailSmtpSession.Login();
			// Each step checks ErrCode > 0. The prefixes (1), (2) and (3) tell login, send and
			// logout failures apart, and the code is formatted with Str at length 10 with 2
			// decimals.
			if ( AV8mailSmtpSession.ErrCode > 0 )
			{
				AV10error = "(1) Mail Login Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
				// cleanup also calls ExitApp, so nothing after a failed login runs.
				cleanup();
			}
			else
			{
				context.StatusMessage( "Login ");
				AV8mailSmtpSession.Send(AV9mailMsg);
				if ( AV8mailSmtpSession.ErrCode > 0 )
				{
					AV10error = "(2) Mail Send Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
					cleanup();
				}
				else
				{
					context.StatusMessage( "Send ");
					// Logout runs only after a successful send. A logout error is recorded, but
					// cleanup runs on both outcomes.
					AV8mailSmtpSession.Logout();
					if ( AV8mailSmtpSession.ErrCode > 0 )
					{
						AV10error = "(3) Mail Logout Error: " + StringUtil.Str( (decimal)(AV8mailSmtpSession.ErrCode), 10, 2) + "  " + AV8mailSmtpSession.ErrDescription;
					}
					else
					{
						context.StatusMessage( "Logout ");
					}
					cleanup();
				}
			}
		}

		/// <summary>
		/// Connections are closed only for an instance that owns its context, so a context shared
		/// with a caller stays usable.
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

		public override void initialize( )
		{
			// Each buffer holds one element and is overwritten on every fetch.
			scmdbuf = "";
			P001V2_A156CorreosCodigo = new short[1] ;
			P001V2_A1tbCountry = new string[] {""} ;
			P001V2_A157CorreosDeMail = new string[] {""} ;
			P001V2_n157CorreosDeMail = new bool[] {false} ;
			P001V2_A158CorreosDeName = new string[] {""} ;
			P001V2_n158CorreosDeName = new bool[] {false} ;
			P001V2_A164CorreosSecurity = new short[1] ;
			P001V2_n164CorreosSecurity = new bool[] {false} ;
			P001V2_A155CorreosAutentificacion = new short[1] ;
			P001V2_n155CorreosAutentificacion = new bool[] {false} ;
			P001V2_A166CorreosUser = new string[] {""} ;
			P001V2_n166CorreosUser = new bool[] {false} ;
			P001V2_A161CorreosPassword = new string[] {""} ;
			P001V2_n161CorreosPassword = new bool[] {false} ;
			P001V2_A165CorreosServidor = new string[] {""} ;
			P001V2_n165CorreosServidor = new bool[] {false} ;
			P001V2_A163CorreosPort = new int[1] ;
			P001V2_n163CorreosPort = new bool[] {false} ;
			A1tbCountry = "";
			A157CorreosDeMail = "";
			A158CorreosDeName = "";
			A166CorreosUser = "";
			A161CorreosPassword = "";
			A165CorreosServidor = "";
			AV8mailSmtpSession = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
			// The order of this array must match the cursor's column order, with each nullable
			// column followed by its null flag. A mismatch would put values into the wrong fields.
			pr_default = new DataStoreProvider(context, new enviocorreoxml__default(),
				new Object[][] {
					new Object[] {
					P001V2_A156CorreosCodigo, P001V2_A1tbCountry, P001V2_A157CorreosDeMail, P001V2_n157CorreosDeMail, P001V2_A158CorreosDeName, P001V2_n158CorreosDeName, P001V2_A164CorreosSecurity, P001V2_n164CorreosSecurity, P001V2_A155CorreosAutentificacion, P001V2_n155CorreosAutentificacion,
					P001V2_A166CorreosUser, P001V2_n166CorreosUser, P001V2_A161CorreosPassword, P001V2_n161CorreosPassword, P001V2_A165CorreosServidor, P001V2_n165CorreosServidor, P001V2_A163CorreosPort, P001V2_n163CorreosPort
					}
				}
			);
			// Resets the shared context's error code before the procedure runs.
			context.Gx_err = 0;
		}

		private short AV11CorreosCodigo ;
		/// <summary>
		/// A-prefixed fields hold the current row's columns and n-prefixed fields mark which of
		/// them came back null. AV-prefixed fields carry the caller's arguments and the mail
		/// objects.
		/// </summary>
		private short A156CorreosCodigo ;
		private short A164CorreosSecurity ;
		private short A155CorreosAutentificacion ;
		private int A163CorreosPort ;
		private string AV12tbCountry ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A157CorreosDeMail ;
		private string A158CorreosDeName ;
		private string A166CorreosUser ;
		private string A161CorreosPassword ;
		private string A165CorreosServidor ;
		private bool n157CorreosDeMail ;
		private bool n158CorreosDeName ;
		private bool n164CorreosSecurity ;
		private bool n155CorreosAutentificacion ;
		private bool n166CorreosUser ;
		private bool n161CorreosPassword ;
		private bool n165CorreosServidor ;
		private bool n163CorreosPort ;
		private string AV10error ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// aP3_error serves only as the fourth argument executeUdp passes to execute.
		/// </summary>
		private string aP0_tbCountry ;
		private short aP1_CorreosCodigo ;
		private GeneXus.Mail.GXMailMessage aP2_mailMsg ;
		private string aP3_error ;
		private IDataStoreProvider pr_default ;
		private short[] P001V2_A156CorreosCodigo ;
		private string[] P001V2_A1tbCountry ;
		private string[] P001V2_A157CorreosDeMail ;
		private bool[] P001V2_n157CorreosDeMail ;
		private string[] P001V2_A158CorreosDeName ;
		private bool[] P001V2_n158CorreosDeName ;
		private short[] P001V2_A164CorreosSecurity ;
		private bool[] P001V2_n164CorreosSecurity ;
		private short[] P001V2_A155CorreosAutentificacion ;
		private bool[] P001V2_n155CorreosAutentificacion ;
		private string[] P001V2_A166CorreosUser ;
		private bool[] P001V2_n166CorreosUser ;
		private string[] P001V2_A161CorreosPassword ;
		private bool[] P001V2_n161CorreosPassword ;
		private string[] P001V2_A165CorreosServidor ;
		private bool[] P001V2_n165CorreosServidor ;
		private int[] P001V2_A163CorreosPort ;
		private bool[] P001V2_n163CorreosPort ;
		private GeneXus.Mail.GXMailMessage AV9mailMsg ;
		private GeneXus.Mail.GXSMTPSession AV8mailSmtpSession ;
	}

}
