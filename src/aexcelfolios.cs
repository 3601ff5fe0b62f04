/*
 * Streams a folio report as an HTML table sent with an Excel content type, so a spreadsheet
 * program opens it as a sheet. The input is a country code and an operation code. "F" lists each
 * folio range with its usage, critical level, state, tolerance, remaining count, SAP flag and a
 * date six months after assignment. Any other value lists, for each range with a positive
 * quantity, the unused numbers recorded against it. Web requests enter through webExecute, which
 * reads both values from the request, while in-process callers use execute, executeUdp or
 * executeSubmit; each route calls initialize to bind the one-row cursor buffers before
 * executePrivate reads the outer cursor (and, for the second listing, a nested cursor per range),
 * and cleanup then releases cursors and, for a top-level instance, connections.
 */
using System;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IRequiresSessionState so ASP.NET gives the request access to session state while
	/// the report is produced.
	/// </summary>
	public class aexcelfolios : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// HTTP entry point: makes sure a GX_SESSION_ID cookie exists, derives GXKey from it, reads
		/// the parameters only when none were set beforehand (nGotPars is zero), and builds the
		/// report only when GxWebError is still zero.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Bravarex");
			initialize();
			// A client with no session cookie gets one holding the encryption key encrypted with
			// the server key; the Decrypt64 call below reverses that with the same server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first request parameter is taken as the country code; when it equals
				// "viewer", Op is not read from the request.
				gxfirstwebparm = GetFirstPar( "tbcountry");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV25tbcountry = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV38Op = GetPar( "Op");
					}
				}
			}
			// If reading the parameters set an error, no report is written, but cleanup still
			// runs.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and IsMain
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public aexcelfolios( )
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
		/// Nested constructor: shares the caller's context and data stores; IsMain false leaves
		/// closing the connections to the owner of that context.
		/// </summary>
		public aexcelfolios( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous call: copies both ref arguments into fields, builds the report and copies
		/// the fields back; executePrivate only reads them, so callers get the same values back.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref string aP1_Op )
		{
			this.AV25tbcountry = aP0_tbcountry;
			this.AV38Op = aP1_Op;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV25tbcountry;
			aP1_Op=this.AV38Op;
		}

		/// <summary>
		/// Variant that hands Op back as the return value instead of through a second ref argument.
		/// </summary>
		public string executeUdp( ref string aP0_tbcountry )
		{
			execute(ref aP0_tbcountry, ref aP1_Op);
			return AV38Op ;
		}

		/// <summary>
		/// Asynchronous call: builds a fresh instance whose context takes this one's submit
		/// configuration, initializes it, and passes it to Submit, which runs executePrivateCatch
		/// with that instance as its state.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref string aP1_Op )
		{
			aexcelfolios objaexcelfolios;
			objaexcelfolios = new aexcelfolios();
			objaexcelfolios.AV25tbcountry = aP0_tbcountry;
			objaexcelfolios.AV38Op = aP1_Op;
			objaexcelfolios.context.SetSubmitInitialConfig(context);
			objaexcelfolios.initialize();
			Submit( executePrivateCatch,objaexcelfolios);
			aP0_tbcountry=this.AV25tbcountry;
			aP1_Op=this.AV38Op;
		}

		/// <summary>
		/// Runs on the submitted instance; any exception is written to the event log under "Design"
		/// and then rethrown, so the failure is both recorded and still passed on.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aexcelfolios)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Writes the whole response in order: headers, title table, column headers chosen by Op,
		/// one row per qualifying record, closing tags, then an optional redirect and cleanup. Op
		/// must equal "F" exactly; any other value, lowercase "f" included, produces the
		/// unused-number listing.
		/// </summary>
		private void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV38Op, "F") == 0 )
			{
				AV16InvoiceTypeFiltroTit = "LISTADO DE FOLIOS";
			}
			else
			{
				AV16InvoiceTypeFiltroTit = "LISTADO DE NO USADOS";
			}
			// Headers are added only for non-Ajax requests; an Ajax call receives the same markup
			// without the spreadsheet content type or file name.
			if (!context.isAjaxRequest( ))
			{
				AV20response.AppendHeader("Content-Type", "application/vnd.ms-excel");
			}
			// Random() is scaled by 10000, rounded to a whole number and left-padded with zeros to
			// five characters, e.g. 0.1234 gives 1234 and the name "Folios01234.xls".
			AV15FileName = "Folios" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( NumberUtil.Round( NumberUtil.Random( )*10000, 0), 10, 0)), 5, "0") + ".xls";
			if (!context.isAjaxRequest( ))
			{
				AV20response.AppendHeader("Content-Disposition", "inline;filename="+StringUtil.Trim( AV15FileName));
			}
			AV20response.AddString("<HTML>");
			AV20response.AddString("<HEAD><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">");
			AV20response.AddString("</HEAD>");
			AV20response.AddString("<BODY>");
			AV20response.AddString("<TABLE border=0>");
			AV20response.AddString("<TR>");
			// COLSPAN 14 matches the header row: seven common columns plus seven in either branch,
			// where the Motivo header spans three.
			AV20response.AddString("<TD COLSPAN=\"14\" ALIGN=\"center\"><h1>"+StringUtil.Trim( AV16InvoiceTypeFiltroTit)+"</h1></TD>");
			AV20response.AddString("</TR>");
			AV20response.AddString("</TABLE>");
			AV20response.AddString("<TABLE border=1>");
			AV20response.AddString("<TR>");
			AV20response.AddString("<TD BGCOLOR=99CFF7>Sistema</TD>");
			AV20response.AddString("<TD BGCOLOR=99CFF7>DTE</TD>");
			AV20response.AddString("<TD BGCOLOR=99CFF7>Inicial</TD>");
			AV20response.AddString("<TD BGCOLOR=99CFF7>Final</TD>");
			AV20response.AddString("<TD BGCOLOR=99CFF7>Ingreso</TD>");
			AV20response.AddString("<TD BGCOLOR=99CFF7>Desde</TD>");
			AV20response.AddString("<TD BGCOLOR=99CFF7>Hasta</TD>");
			// The header branch tests Op the same way as the row branch inside the loop, so both
			// must change together to keep the columns aligned.
			if ( StringUtil.StrCmp(AV38Op, "F") == 0 )
			{
				AV20response.AddString("<TD BGCOLOR=99CFF7>Usado</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>Critico</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>Estado</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>Tolerancia</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>Faltante</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>EnvioSAP</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>Caducidad</TD>");
			}
			else
			{
				AV20response.AddString("<TD BGCOLOR=99CFF7>NoUsado</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7 COLSPAN=\"3\">Motivo</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>Fecha</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>Usuario</TD>");
				AV20response.AddString("<TD BGCOLOR=99CFF7>Estado</TD>");
			}
			AV20response.AddString("</TR>");
			// Supplies Op, the country and the listed column values from which the provider
			// assembles the dynamic statement of cursor 0 (P001Q3) before execute runs it with the
			// country as its parameter.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV38Op ,
												 A100FolioEstado ,
												 A609InvoiceSiglaValidoSII ,
												 AV25tbcountry ,
												 A1tbCountry } ,
												 new int[]{
												 2, 10, 2, 10
												 }
			});
			/* Using cursor P001Q3 */
			pr_default.execute(0, new Object[] {AV25tbcountry});
			// Status 101 marks the end of the result set, so the loop ends after the last row
			// fetched by execute or readNext; an empty result leaves only the title and header
			// row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each value is copied out of the one-element buffers the provider fills for the
				// current row; the n-prefixed flags record nulls, but the output below does not
				// consult them.
				A5InvoiceSiglaSII = P001Q3_A5InvoiceSiglaSII[0];
				A110SistemaID = P001Q3_A110SistemaID[0];
				A1tbCountry = P001Q3_A1tbCountry[0];
				A112SistemaDescripcion = P001Q3_A112SistemaDescripcion[0];
				n112SistemaDescripcion = P001Q3_n112SistemaDescripcion[0];
				A333InvoiceSiglaDescShort = P001Q3_A333InvoiceSiglaDescShort[0];
				n333InvoiceSiglaDescShort = P001Q3_n333InvoiceSiglaDescShort[0];
				A141FolioInicial = P001Q3_A141FolioInicial[0];
				A616FolioFechaAsignado = P001Q3_A616FolioFechaAsignado[0];
				n616FolioFechaAsignado = P001Q3_n616FolioFechaAsignado[0];
				A593FolioFechaInicial = P001Q3_A593FolioFechaInicial[0];
				n593FolioFechaInicial = P001Q3_n593FolioFechaInicial[0];
				A592FolioFechaFinal = P001Q3_A592FolioFechaFinal[0];
				n592FolioFechaFinal = P001Q3_n592FolioFechaFinal[0];
				A100FolioEstado = P001Q3_A100FolioEstado[0];
				n100FolioEstado = P001Q3_n100FolioEstado[0];
				A609InvoiceSiglaValidoSII = P001Q3_A609InvoiceSiglaValidoSII[0];
				n609InvoiceSiglaValidoSII = P001Q3_n609InvoiceSiglaValidoSII[0];
				A206FolioCritico = P001Q3_A206FolioCritico[0];
				n206FolioCritico = P001Q3_n206FolioCritico[0];
				A210FolioTolerancia = P001Q3_A210FolioTolerancia[0];
				n210FolioTolerancia = P001Q3_n210FolioTolerancia[0];
				A509FolioEnvioSap = P001Q3_A509FolioEnvioSap[0];
				n509FolioEnvioSap = P001Q3_n509FolioEnvioSap[0];
				A603FolioCantidad = P001Q3_A603FolioCantidad[0];
				n603FolioCantidad = P001Q3_n603FolioCantidad[0];
				A99FolioUsado = P001Q3_A99FolioUsado[0];
				n99FolioUsado = P001Q3_n99FolioUsado[0];
				A98FolioFinal = P001Q3_A98FolioFinal[0];
				A333InvoiceSiglaDescShort = P001Q3_A333InvoiceSiglaDescShort[0];
				n333InvoiceSiglaDescShort = P001Q3_n333InvoiceSiglaDescShort[0];
				A609InvoiceSiglaValidoSII = P001Q3_A609InvoiceSiglaValidoSII[0];
				n609InvoiceSiglaValidoSII = P001Q3_n609InvoiceSiglaValidoSII[0];
				A112SistemaDescripcion = P001Q3_A112SistemaDescripcion[0];
				n112SistemaDescripcion = P001Q3_n112SistemaDescripcion[0];
				A603FolioCantidad = P001Q3_A603FolioCantidad[0];
				n603FolioCantidad = P001Q3_n603FolioCantidad[0];
				// Remaining count derived per row, e.g. FolioFinal 500 and FolioUsado 320 give
				// 180; it is computed in both modes but only printed for "F".
				A211FolioFaltante = (long)(A98FolioFinal-A99FolioUsado);
				// AV37puede gates output: in mode "F" every row qualifies, otherwise only ranges
				// whose FolioCantidad is above zero, so for the others the nested cursor never
				// runs.
				AV37puede = 0;
				if ( StringUtil.StrCmp(AV38Op, "F") == 0 )
				{
					AV37puede = 1;
				}
				else
				{
					if ( A603FolioCantidad > 0 )
					{
						AV37puede = 1;
					}
				}
				if ( AV37puede == 1 )
				{
					if ( StringUtil.StrCmp(AV38Op, "F") == 0 )
					{
						AV20response.AddString("<TR>");
						AV20response.AddString("<TD>");
						// Text columns are HTML-encoded so characters such as < or & in
						// descriptions do not break the table markup; numbers and dates are
						// written as formatted.
						AV20response.AddString(System.Web.HttpUtility.HtmlEncode(StringUtil.Trim( A112SistemaDescripcion)));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(System.Web.HttpUtility.HtmlEncode(StringUtil.Trim( A333InvoiceSiglaDescShort)));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(StringUtil.Str( (decimal)(A141FolioInicial), 10, 0));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(StringUtil.Str( (decimal)(A98FolioFinal), 10, 0));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						// Dates use the context's local date format with "/" as the separator.
						AV20response.AddString(context.localUtil.DToC( A616FolioFechaAsignado, 2, "/"));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(context.localUtil.DToC( A593FolioFechaInicial, 2, "/"));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(context.localUtil.DToC( A592FolioFechaFinal, 2, "/"));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(StringUtil.Str( (decimal)(A99FolioUsado), 10, 0));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(StringUtil.Str( (decimal)(A206FolioCritico), 10, 0));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						// State codes 0 to 3 map to labels; any other value leaves the cell empty.
						if ( A100FolioEstado == 0 )
						{
							AV20response.AddString("Activo");
						}
						else if ( A100FolioEstado == 1 )
						{
							AV20response.AddString("Bloqueado");
						}
						else if ( A100FolioEstado == 2 )
						{
							AV20response.AddString("Sin Uso");
						}
						else if ( A100FolioEstado == 3 )
						{
							AV20response.AddString("Cerrado");
						}
						else
						{
							AV20response.AddString("");
						}
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(StringUtil.Str( (decimal)(A210FolioTolerancia), 10, 0));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						AV20response.AddString(StringUtil.Str( (decimal)(A211FolioFaltante), 10, 0));
						AV20response.AddString("</TD>");
						AV20response.AddString("<TD>");
						// A stored 0 is shown as "Si" and any non-zero value as "No".
						if ( 0 == A509FolioEnvioSap )
						{
							AV20response.AddString("Si");
						}
						else
						{
							AV20response.AddString("No");
						}
						AV20response.AddString("</TD>");
						// Caducidad is the assignment date plus six months, e.g. an assignment on
						// 15/01 shows 15/07 of the same year.
						AV12Fecha = DateTimeUtil.AddMth( A616FolioFechaAsignado, 6);
						AV20response.AddString("<TD>");
						AV20response.AddString(context.localUtil.DToC( AV12Fecha, 2, "/"));
						AV20response.AddString("</TD>");
						AV20response.AddString("</TR>");
					}
					else
					{
						/* Using cursor P001Q4 */
						pr_default.execute(1, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A594FolioNoUsado = P001Q4_A594FolioNoUsado[0];
							A606FolioNoMotivo = P001Q4_A606FolioNoMotivo[0];
							n606FolioNoMotivo = P001Q4_n606FolioNoMotivo[0];
							A605FolioNoFecha = P001Q4_A605FolioNoFecha[0];
							n605FolioNoFecha = P001Q4_n605FolioNoFecha[0];
							A607FolioNoUsuario = P001Q4_A607FolioNoUsuario[0];
							n607FolioNoUsuario = P001Q4_n607FolioNoUsuario[0];
							A604FolioNoEstado = P001Q4_A604FolioNoEstado[0];
							n604FolioNoEstado = P001Q4_n604FolioNoEstado[0];
							// Each unused-number row is written with its own opening and closing
							// TR. Adding or removing cells here
							// must keep the count equal to the header's seven common columns plus
							// eight, counting Motivo as three.
							AV20response.AddString("<TR>");
							AV20response.AddString("<TD>");
							AV20response.AddString(System.Web.HttpUtility.HtmlEncode(StringUtil.Trim( A112SistemaDescripcion)));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(System.Web.HttpUtility.HtmlEncode(StringUtil.Trim( A333InvoiceSiglaDescShort)));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(StringUtil.Str( (decimal)(A141FolioInicial), 10, 0));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(StringUtil.Str( (decimal)(A98FolioFinal), 10, 0));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(context.localUtil.DToC( A616FolioFechaAsignado, 2, "/"));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(context.localUtil.DToC( A593FolioFechaInicial, 2, "/"));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(context.localUtil.DToC( A592FolioFechaFinal, 2, "/"));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(StringUtil.Str( (decimal)(A594FolioNoUsado), 10, 0));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD COLSPAN=\"3\">");
							// Motivo and Usuario are encoded without trimming, unlike the system
							// and DTE text above.
							AV20response.AddString(System.Web.HttpUtility.HtmlEncode(A606FolioNoMotivo));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(context.localUtil.DToC( A605FolioNoFecha, 2, "/"));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							AV20response.AddString(System.Web.HttpUtility.HtmlEncode(A607FolioNoUsuario));
							AV20response.AddString("</TD>");
							AV20response.AddString("<TD>");
							// Only state 1 reads "Justificado"; every other value, 0 included,
							// reads "Sin Justificar".
							if ( A604FolioNoEstado == 1 )
							{
								AV20response.AddString("Justificado");
							}
							else
							{
								AV20response.AddString("Sin Justificar");
							}
							AV20response.AddString("</TD>");
							AV36hay = 1;
							AV20response.AddString("</TR>");
							// Advances the nested cursor; it is closed after its loop so it can
							// run again for the next range.
							pr_default.readNext(1);
						}
						pr_default.close(1);
					}
				}
				// Moves the outer cursor on; it sits after both branches, so rows skipped by
				// AV37puede still advance.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Closes the data table; the title table was closed before the header row, so only
			// this one is still open.
			AV20response.AddString("</TABLE>");
			AV20response.AddString("</BODY>");
			AV20response.AddString("</HTML>");
			// A redirect requested through the context during the run is performed here, and the
			// stored location is cleared.
			if (context.WillRedirect( ))
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Releases cursors and base-class state, closes connections only when this instance owns
		/// its context (IsMain), then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Empty; each cursor is closed right after its loop in executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets strings and dates, creates the response writer and allocates a one-element buffer
		/// for each cursor column. Must run before executePrivate, since the response and the
		/// provider are created only here.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV16InvoiceTypeFiltroTit = "";
			AV20response = new GxHttpResponse( context);
			AV15FileName = "";
			scmdbuf = "";
			A1tbCountry = "";
			P001Q3_A5InvoiceSiglaSII = new short[1] ;
			P001Q3_A110SistemaID = new string[] {""} ;
			P001Q3_A1tbCountry = new string[] {""} ;
			P001Q3_A112SistemaDescripcion = new string[] {""} ;
			P001Q3_n112SistemaDescripcion = new bool[] {false} ;
			P001Q3_A333InvoiceSiglaDescShort = new string[] {""} ;
			P001Q3_n333InvoiceSiglaDescShort = new bool[] {false} ;
			P001Q3_A141FolioInicial = new long[1] ;
			P001Q3_A616FolioFechaAsignado = new DateTime[] {DateTime.MinValue} ;
			P001Q3_n616FolioFechaAsignado = new bool[] {false} ;
			P001Q3_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
			P001Q3_n593FolioFechaInicial = new bool[] {false} ;
			P001Q3_A592FolioFechaFinal = new DateTime[] {DateTime.MinValue} ;
			P001Q3_n592FolioFechaFinal = new bool[] {false} ;
			P001Q3_A100FolioEstado = new short[1] ;
			P001Q3_n100FolioEstado = new bool[] {false} ;
			P001Q3_A609InvoiceSiglaValidoSII = new short[1] ;
			P001Q3_n609InvoiceSiglaValidoSII = new bool[] {false} ;
			P001Q3_A206FolioCritico = new long[1] ;
			P001Q3_n206FolioCritico = new bool[] {false} ;
			P001Q3_A210FolioTolerancia = new long[1] ;
			P001Q3_n210FolioTolerancia = new bool[] {false} ;
			P001Q3_A509FolioEnvioSap = new short[1] ;
			P001Q3_n509FolioEnvioSap = new bool[] {false} ;
			P001Q3_A603FolioCantidad = new short[1] ;
			P001Q3_n603FolioCantidad = new bool[] {false} ;
			P001Q3_A99FolioUsado = new long[1] ;
			P001Q3_n99FolioUsado = new bool[] {false} ;
			P001Q3_A98FolioFinal = new long[1] ;
			A110SistemaID = "";
			A112SistemaDescripcion = "";
			A333InvoiceSiglaDescShort = "";
			A616FolioFechaAsignado = DateTime.MinValue;
			A593FolioFechaInicial = DateTime.MinValue;
			A592FolioFechaFinal = DateTime.MinValue;
			AV12Fecha = DateTime.MinValue;
			P001Q4_A1tbCountry = new string[] {""} ;
			P001Q4_A110SistemaID = new string[] {""} ;
			P001Q4_A5InvoiceSiglaSII = new short[1] ;
			P001Q4_A141FolioInicial = new long[1] ;
			P001Q4_A98FolioFinal = new long[1] ;
			P001Q4_A594FolioNoUsado = new long[1] ;
			P001Q4_A606FolioNoMotivo = new string[] {""} ;
			P001Q4_n606FolioNoMotivo = new bool[] {false} ;
			P001Q4_A605FolioNoFecha = new DateTime[] {DateTime.MinValue} ;
			P001Q4_n605FolioNoFecha = new bool[] {false} ;
			P001Q4_A607FolioNoUsuario = new string[] {""} ;
			P001Q4_n607FolioNoUsuario = new bool[] {false} ;
			P001Q4_A604FolioNoEstado = new short[1] ;
			P001Q4_n604FolioNoEstado = new bool[] {false} ;
			A606FolioNoMotivo = "";
			A605FolioNoFecha = DateTime.MinValue;
			A607FolioNoUsuario = "";
			// Buffers are grouped per cursor, index 0 for P001Q3 and index 1 for P001Q4, matching
			// the numbers passed to execute, getStatus, readNext and close; within a group their
			// order must stay aligned with the matching cursor's column list.
			pr_default = new DataStoreProvider(context, new aexcelfolios__default(),
				new Object[][] {
					new Object[] {
					P001Q3_A5InvoiceSiglaSII, P001Q3_A110SistemaID, P001Q3_A1tbCountry, P001Q3_A112SistemaDescripcion, P001Q3_n112SistemaDescripcion, P001Q3_A333InvoiceSiglaDescShort, P001Q3_n333InvoiceSiglaDescShort, P001Q3_A141FolioInicial, P001Q3_A616FolioFechaAsignado, P001Q3_n616FolioFechaAsignado,
					P001Q3_A593FolioFechaInicial, P001Q3_n593FolioFechaInicial, P001Q3_A592FolioFechaFinal, P001Q3_n592FolioFechaFinal, P001Q3_A100FolioEstado, P001Q3_n100FolioEstado, P001Q3_A609InvoiceSiglaValidoSII, P001Q3_n609InvoiceSiglaValidoSII, P001Q3_A206FolioCritico, P001Q3_n206FolioCritico,
					P001Q3_A210FolioTolerancia, P001Q3_n210FolioTolerancia, P001Q3_A509FolioEnvioSap, P001Q3_n509FolioEnvioSap, P001Q3_A603FolioCantidad, P001Q3_n603FolioCantidad, P001Q3_A99FolioUsado, P001Q3_n99FolioUsado, P001Q3_A98FolioFinal
					}
					, new Object[] {
					P001Q4_A1tbCountry, P001Q4_A110SistemaID, P001Q4_A5InvoiceSiglaSII, P001Q4_A141FolioInicial, P001Q4_A98FolioFinal, P001Q4_A594FolioNoUsado, P001Q4_A606FolioNoMotivo, P001Q4_n606FolioNoMotivo, P001Q4_A605FolioNoFecha, P001Q4_n605FolioNoFecha,
					P001Q4_A607FolioNoUsuario, P001Q4_n607FolioNoUsuario, P001Q4_A604FolioNoEstado, P001Q4_n604FolioNoEstado
					}
				}
			);
			// Clears the context error code so an earlier error does not carry into this run.
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		private short nGotPars ;
		private short GxWebError ;
		private short A100FolioEstado ;
		private short A609InvoiceSiglaValidoSII ;
		private short A5InvoiceSiglaSII ;
		private short A509FolioEnvioSap ;
		private short A603FolioCantidad ;
		/// <summary>
		/// 1 when the current outer row is to be written, reset to 0 for every row.
		/// </summary>
		private short AV37puede ;
		private short A604FolioNoEstado ;
		private short AV36hay ;
		private long A141FolioInicial ;
		private long A206FolioCritico ;
		private long A210FolioTolerancia ;
		private long A99FolioUsado ;
		private long A98FolioFinal ;
		/// <summary>
		/// Not read from the database; set per row as FolioFinal minus FolioUsado.
		/// </summary>
		private long A211FolioFaltante ;
		private long A594FolioNoUsado ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV25tbcountry ;
		private string AV38Op ;
		private string AV16InvoiceTypeFiltroTit ;
		private string AV15FileName ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A110SistemaID ;
		private string A112SistemaDescripcion ;
		private string A333InvoiceSiglaDescShort ;
		private string A606FolioNoMotivo ;
		private string A607FolioNoUsuario ;
		private DateTime A616FolioFechaAsignado ;
		private DateTime A593FolioFechaInicial ;
		private DateTime A592FolioFechaFinal ;
		private DateTime AV12Fecha ;
		private DateTime A605FolioNoFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n112SistemaDescripcion ;
		private bool n333InvoiceSiglaDescShort ;
		private bool n616FolioFechaAsignado ;
		private bool n593FolioFechaInicial ;
		private bool n592FolioFechaFinal ;
		private bool n100FolioEstado ;
		private bool n609InvoiceSiglaValidoSII ;
		private bool n206FolioCritico ;
		private bool n210FolioTolerancia ;
		private bool n509FolioEnvioSap ;
		private bool n603FolioCantidad ;
		private bool n99FolioUsado ;
		private bool n606FolioNoMotivo ;
		private bool n605FolioNoFecha ;
		private bool n607FolioNoUsuario ;
		private bool n604FolioNoEstado ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbcountry ;
		private string aP1_Op ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers: element 0 holds the current row's value after each execute or
		/// readNext on cursor 0.
		/// </summary>
		private short[] P001Q3_A5InvoiceSiglaSII ;
		private string[] P001Q3_A110SistemaID ;
		private string[] P001Q3_A1tbCountry ;
		private string[] P001Q3_A112SistemaDescripcion ;
		private bool[] P001Q3_n112SistemaDescripcion ;
		private string[] P001Q3_A333InvoiceSiglaDescShort ;
		private bool[] P001Q3_n333InvoiceSiglaDescShort ;
		private long[] P001Q3_A141FolioInicial ;
		private DateTime[] P001Q3_A616FolioFechaAsignado ;
		private bool[] P001Q3_n616FolioFechaAsignado ;
		private DateTime[] P001Q3_A593FolioFechaInicial ;
		private bool[] P001Q3_n593FolioFechaInicial ;
		private DateTime[] P001Q3_A592FolioFechaFinal ;
		private bool[] P001Q3_n592FolioFechaFinal ;
		private short[] P001Q3_A100FolioEstado ;
		private bool[] P001Q3_n100FolioEstado ;
		private short[] P001Q3_A609InvoiceSiglaValidoSII ;
		private bool[] P001Q3_n609InvoiceSiglaValidoSII ;
		private long[] P001Q3_A206FolioCritico ;
		private bool[] P001Q3_n206FolioCritico ;
		private long[] P001Q3_A210FolioTolerancia ;
		private bool[] P001Q3_n210FolioTolerancia ;
		private short[] P001Q3_A509FolioEnvioSap ;
		private bool[] P001Q3_n509FolioEnvioSap ;
		private short[] P001Q3_A603FolioCantidad ;
		private bool[] P001Q3_n603FolioCantidad ;
		private long[] P001Q3_A99FolioUsado ;
		private bool[] P001Q3_n99FolioUsado ;
		private long[] P001Q3_A98FolioFinal ;
		/// <summary>
		/// Buffers for cursor 1, filled the same way for each unused-number row of the current
		/// range.
		/// </summary>
		private string[] P001Q4_A1tbCountry ;
		private string[] P001Q4_A110SistemaID ;
		private short[] P001Q4_A5InvoiceSiglaSII ;
		private long[] P001Q4_A141FolioInicial ;
		private long[] P001Q4_A98FolioFinal ;
		private long[] P001Q4_A594FolioNoUsado ;
		private string[] P001Q4_A606FolioNoMotivo ;
		private bool[] P001Q4_n606FolioNoMotivo ;
		private DateTime[] P001Q4_A605FolioNoFecha ;
		private bool[] P001Q4_n605FolioNoFecha ;
		private string[] P001Q4_A607FolioNoUsuario ;
		private bool[] P001Q4_n607FolioNoUsuario ;
		private short[] P001Q4_A604FolioNoEstado ;
		private bool[] P001Q4_n604FolioNoEstado ;
		/// <summary>
		/// Response writer created in initialize; every header and all report markup go through it.
		/// </summary>
		private GxHttpResponse AV20response ;
	}

}
