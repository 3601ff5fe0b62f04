/*
 * Streams a semicolon-separated purchase export for one document, keyed by country code, document
 * type and folio, as a downloadable CSV response. Callers can enter in three ways: webExecute over
 * HTTP, with parameters read from the request; execute in-process, sharing the caller's context;
 * or executeSubmit, which hands a separate instance to Submit. All three end in executePrivate.
 * That method opens the header cursor, which joins the document header with account, bank and
 * creditor tables. For each joined row it looks up the first item description and writes two
 * lines, one for the account side and one for the creditor side. The nested helper class holds the
 * SQL, the parameter binding and the column reading for both cursors, and initialize must run
 * before executePrivate because it creates the response object and the cursor buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure usable both as a web handler and as a callable class. Implementing
	/// IRequiresSessionState makes ASP.NET give the handler read-write access to the request
	/// session.
	/// </summary>
	public class acsvarchivocompras : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// HTTP entry point. It sets the theme, allocates buffers, makes sure a session cookie
		/// exists, reads the three parameters from the request, and then runs the export.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Bravarex");
			initialize();
			// When the request carries no GX_SESSION_ID cookie, or only blanks, a new one is set.
			// It holds the encryption key encrypted with the server key, so later requests carry
			// it.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			// GXKey holds the key recovered by decrypting the cookie with the server key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// nGotPars is not assigned anywhere in this class, so it stays 0 and the request
			// parameters are parsed here.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first request parameter is read under the name tbcountry and becomes the
				// country code. When it equals "viewer", type and folio are not read and keep
				// their field defaults of 0.
				gxfirstwebparm = GetFirstPar( "tbcountry");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV54tbcountry = gxfirstwebparm;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// NumberUtil.Val parses with "." as the decimal separator, so "33" gives
						// 33. The explicit casts from decimal to short and long throw
						// OverflowException for values outside those ranges, for example a TipoDTE
						// of 40000.
						AV61TipoDTE = (short)(NumberUtil.Val( GetPar( "TipoDTE"), "."));
						AV42Folio = (long)(NumberUtil.Val( GetPar( "Folio"), "."));
					}
				}
			}
			// The export runs only while no web error code is set.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections this instance opened.
		/// </summary>
		public acsvarchivocompras( )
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
		/// Constructor for calls from another object. It reuses the caller's context and its data
		/// stores, and IsMain = false keeps cleanup from closing connections the caller still owns.
		/// </summary>
		public acsvarchivocompras( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// In-process call. It copies the arguments into the working fields, builds the buffers and
		/// runs the export, then writes the three fields back to the ref parameters.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref short aP1_TipoDTE ,
							 ref long aP2_Folio )
		{
			this.AV54tbcountry = aP0_tbcountry;
			this.AV61TipoDTE = aP1_TipoDTE;
			this.AV42Folio = aP2_Folio;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV54tbcountry;
			aP1_TipoDTE=this.AV61TipoDTE;
			aP2_Folio=this.AV42Folio;
		}

		/// <summary>
		/// The folio handed to execute is this instance's private aP2_Folio field. Because it is
		/// passed by ref, execute writes the final folio back into that field, and the same value
		/// is returned through AV42Folio.
		/// </summary>
		public long executeUdp( ref string aP0_tbcountry ,
								ref short aP1_TipoDTE )
		{
			execute(ref aP0_tbcountry, ref aP1_TipoDTE, ref aP2_Folio);
			return AV42Folio ;
		}

		/// <summary>
		/// Builds a fresh instance with its own context, gives it the arguments and this context's
		/// submit configuration, initializes it, and passes it to Submit with executePrivateCatch
		/// as the work item. The ref parameters are then set from this instance's fields, not from
		/// the submitted instance's fields.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref short aP1_TipoDTE ,
								   ref long aP2_Folio )
		{
			acsvarchivocompras objacsvarchivocompras;
			objacsvarchivocompras = new acsvarchivocompras();
			objacsvarchivocompras.AV54tbcountry = aP0_tbcountry;
			objacsvarchivocompras.AV61TipoDTE = aP1_TipoDTE;
			objacsvarchivocompras.AV42Folio = aP2_Folio;
			objacsvarchivocompras.context.SetSubmitInitialConfig(context);
			objacsvarchivocompras.initialize();
			Submit( executePrivateCatch,objacsvarchivocompras);
			aP0_tbcountry=this.AV54tbcountry;
			aP1_TipoDTE=this.AV61TipoDTE;
			aP2_Folio=this.AV42Folio;
		}

		/// <summary>
		/// Work item for Submit. It runs the export on the instance passed as state and logs any
		/// exception to the event log under "Design". The bare throw rethrows the exception with
		/// its original stack trace.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((acsvarchivocompras)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Core export. It writes the response headers, then writes two CSV lines for every row of
		/// the header cursor, with the description taken from the first item row.
		/// </summary>
		void executePrivate( )
		{
			/* Output device settings */
			if ( ! context.isAjaxRequest( ) )
			{
				// Headers are added only for non-Ajax requests. The content type is a spreadsheet
				// MIME type, so browsers hand the data to a spreadsheet handler.
				AV49response.AppendHeader("Content-Type", "application/vnd.ms-excel");
			}
			// Builds the file name from type and folio: TipoDTE 33 and Folio 1234 give
			// "Compras_33_Nro_1234.csv". Str pads to widths 3 and 10, and Trim removes that
			// padding.
			AV41FileName = "Compras_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV61TipoDTE), 3, 0)) + "_Nro_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV42Folio), 10, 0)) + ".csv";
			if ( ! context.isAjaxRequest( ) )
			{
				// Inline disposition with the file name built above, which is offered when the
				// response is saved.
				AV49response.AppendHeader("Content-Disposition", "inline;filename=" + StringUtil.Trim( AV41FileName));
			}
			/* Using cursor P002S2 */
			pr_default.execute(0, new Object[] {AV54tbcountry, AV61TipoDTE, AV42Folio});
			// Cursor 0 was opened with country, type and folio in the order setParameters binds
			// them. The loop runs until status 101, the end-of-data status, and readNext at the
			// bottom of the loop advances it. Because the joins are inner joins, a document with
			// no matching account, bank row or creditor yields no rows, and the body stays empty
			// apart from the headers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current row out of the one-element buffers that getResults fills.
				// Each nullable column comes with an n-prefixed flag set from wasNull.
				A15Folio = P002S2_A15Folio[0];
				A14TipoDTE = P002S2_A14TipoDTE[0];
				A1tbCountry = P002S2_A1tbCountry[0];
				A21RutEmisor = P002S2_A21RutEmisor[0];
				n21RutEmisor = P002S2_n21RutEmisor[0];
				A47MntTotal = P002S2_A47MntTotal[0];
				n47MntTotal = P002S2_n47MntTotal[0];
				A698ClienteAcreedor = P002S2_A698ClienteAcreedor[0];
				n698ClienteAcreedor = P002S2_n698ClienteAcreedor[0];
				A779CuentaCecos = P002S2_A779CuentaCecos[0];
				n779CuentaCecos = P002S2_n779CuentaCecos[0];
				A776CuentaCodigo = P002S2_A776CuentaCodigo[0];
				n776CuentaCodigo = P002S2_n776CuentaCodigo[0];
				A781CuentaMovND = P002S2_A781CuentaMovND[0];
				n781CuentaMovND = P002S2_n781CuentaMovND[0];
				A782CuentaMovNC = P002S2_A782CuentaMovNC[0];
				n782CuentaMovNC = P002S2_n782CuentaMovNC[0];
				A780CuentaMovFAC = P002S2_A780CuentaMovFAC[0];
				n780CuentaMovFAC = P002S2_n780CuentaMovFAC[0];
				A807CuentaClaseCMP = P002S2_A807CuentaClaseCMP[0];
				n807CuentaClaseCMP = P002S2_n807CuentaClaseCMP[0];
				A784CuentaClaseND = P002S2_A784CuentaClaseND[0];
				n784CuentaClaseND = P002S2_n784CuentaClaseND[0];
				A785CuentaClaseNC = P002S2_A785CuentaClaseNC[0];
				n785CuentaClaseNC = P002S2_n785CuentaClaseNC[0];
				A783CuentaClaseFAC = P002S2_A783CuentaClaseFAC[0];
				n783CuentaClaseFAC = P002S2_n783CuentaClaseFAC[0];
				A806CuentaMovCMP = P002S2_A806CuentaMovCMP[0];
				n806CuentaMovCMP = P002S2_n806CuentaMovCMP[0];
				A809ClienteClaseCMP = P002S2_A809ClienteClaseCMP[0];
				n809ClienteClaseCMP = P002S2_n809ClienteClaseCMP[0];
				A763ClienteClaseFAC = P002S2_A763ClienteClaseFAC[0];
				n763ClienteClaseFAC = P002S2_n763ClienteClaseFAC[0];
				A765ClienteClaseNC = P002S2_A765ClienteClaseNC[0];
				n765ClienteClaseNC = P002S2_n765ClienteClaseNC[0];
				A764ClienteClaseND = P002S2_A764ClienteClaseND[0];
				n764ClienteClaseND = P002S2_n764ClienteClaseND[0];
				A760ClienteMovFac = P002S2_A760ClienteMovFac[0];
				n760ClienteMovFac = P002S2_n760ClienteMovFac[0];
				A762ClienteMovNC = P002S2_A762ClienteMovNC[0];
				n762ClienteMovNC = P002S2_n762ClienteMovNC[0];
				A761ClienteMovND = P002S2_A761ClienteMovND[0];
				n761ClienteMovND = P002S2_n761ClienteMovND[0];
				A16FchEmis = P002S2_A16FchEmis[0];
				n16FchEmis = P002S2_n16FchEmis[0];
				A808ClienteMovCMP = P002S2_A808ClienteMovCMP[0];
				n808ClienteMovCMP = P002S2_n808ClienteMovCMP[0];
				A809ClienteClaseCMP = P002S2_A809ClienteClaseCMP[0];
				n809ClienteClaseCMP = P002S2_n809ClienteClaseCMP[0];
				A763ClienteClaseFAC = P002S2_A763ClienteClaseFAC[0];
				n763ClienteClaseFAC = P002S2_n763ClienteClaseFAC[0];
				A765ClienteClaseNC = P002S2_A765ClienteClaseNC[0];
				n765ClienteClaseNC = P002S2_n765ClienteClaseNC[0];
				A764ClienteClaseND = P002S2_A764ClienteClaseND[0];
				n764ClienteClaseND = P002S2_n764ClienteClaseND[0];
				A760ClienteMovFac = P002S2_A760ClienteMovFac[0];
				n760ClienteMovFac = P002S2_n760ClienteMovFac[0];
				A762ClienteMovNC = P002S2_A762ClienteMovNC[0];
				n762ClienteMovNC = P002S2_n762ClienteMovNC[0];
				A761ClienteMovND = P002S2_A761ClienteMovND[0];
				n761ClienteMovND = P002S2_n761ClienteMovND[0];
				A808ClienteMovCMP = P002S2_A808ClienteMovCMP[0];
				n808ClienteMovCMP = P002S2_n808ClienteMovCMP[0];
				A781CuentaMovND = P002S2_A781CuentaMovND[0];
				n781CuentaMovND = P002S2_n781CuentaMovND[0];
				A782CuentaMovNC = P002S2_A782CuentaMovNC[0];
				n782CuentaMovNC = P002S2_n782CuentaMovNC[0];
				A780CuentaMovFAC = P002S2_A780CuentaMovFAC[0];
				n780CuentaMovFAC = P002S2_n780CuentaMovFAC[0];
				A807CuentaClaseCMP = P002S2_A807CuentaClaseCMP[0];
				n807CuentaClaseCMP = P002S2_n807CuentaClaseCMP[0];
				A784CuentaClaseND = P002S2_A784CuentaClaseND[0];
				n784CuentaClaseND = P002S2_n784CuentaClaseND[0];
				A785CuentaClaseNC = P002S2_A785CuentaClaseNC[0];
				n785CuentaClaseNC = P002S2_n785CuentaClaseNC[0];
				A783CuentaClaseFAC = P002S2_A783CuentaClaseFAC[0];
				n783CuentaClaseFAC = P002S2_n783CuentaClaseFAC[0];
				A806CuentaMovCMP = P002S2_A806CuentaMovCMP[0];
				n806CuentaMovCMP = P002S2_n806CuentaMovCMP[0];
				// The amount comes from the header, while currency and exchange rate are fixed to
				// "CLP" and 1, so the rate column always reads "1,00".
				AV68MntTotal = A47MntTotal;
				AV45MonedaAbreviatura = "CLP";
				AV36ExpTipoCambio = 1;
				AV18ClienteAcreedor = A698ClienteAcreedor;
				// AV15Acreedor is the creditor code, written in the account column of the second
				// line.
				AV15Acreedor = A698ClienteAcreedor;
				AV19CuentaCecos = A779CuentaCecos;
				AV23CuentaCodigo = A776CuentaCodigo;
				// AV57tbFabCuenta takes the account code, written in the account column of the
				// first line.
				AV57tbFabCuenta = AV23CuentaCodigo;
				AV55tbFabCecos = AV19CuentaCecos;
				AV26CuentaMovND = A781CuentaMovND;
				AV25CuentaMovNC = A782CuentaMovNC;
				AV24CuentaMovFAC = A780CuentaMovFAC;
				AV63CuentaClaseCMP = A807CuentaClaseCMP;
				AV22CuentaClaseND = A784CuentaClaseND;
				AV21CuentaClaseNC = A785CuentaClaseNC;
				AV20CuentaClaseFAC = A783CuentaClaseFAC;
				AV62CuentaMovCMP = A806CuentaMovCMP;
				AV64ClienteClaseCMP = A809ClienteClaseCMP;
				AV8ClienteClaseFAC = A763ClienteClaseFAC;
				AV9ClienteClaseNC = A765ClienteClaseNC;
				AV10ClienteClaseND = A764ClienteClaseND;
				AV65ClienteMovCMP = A809ClienteClaseCMP;
				AV11ClienteMovFac = A760ClienteMovFac;
				AV12ClienteMovNC = A762ClienteMovNC;
				AV13ClienteMovND = A761ClienteMovND;
				AV56tbFabClase = A807CuentaClaseCMP;
				AV58tbFabMov = A806CuentaMovCMP;
				// AV44impto is a fixed literal written in the tax column of both lines.
				AV44impto = "VX";
				AV56tbFabClase = "BB";
				// Builds the issue date as day, month and two-digit year, each padded with zeros.
				// For 5 March 2024 this gives "05" + "03" + "24" = "050324", with the year taken
				// from position 3 of "2024" for two characters.
				AV38fechaStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A16FchEmis)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A16FchEmis)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Substring( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A16FchEmis)), 10, 0)), 3, 2), 2, "0");
				// The class and movement columns of the first line use the account's CMP values.
				// These assignments replace the earlier ones to the same variables.
				AV56tbFabClase = AV63CuentaClaseCMP;
				AV58tbFabMov = AV62CuentaMovCMP;
				// First line, account side: a fixed first column, class, issue date twice, folio,
				// currency and exchange rate. The rate goes through Str(1, 8, 2), giving "1.00",
				// and the "." becomes "," to make "1,00".
				AV49response.AddString("2650;");
				AV49response.AddString(StringUtil.Trim( AV56tbFabClase));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV38fechaStr));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV38fechaStr));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(AV42Folio), 10, 0)));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV45MonedaAbreviatura));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV36ExpTipoCambio, 8, 2), ".", ",")));
				AV49response.AddString(";");
				// Default description, kept when the document has no item row.
				AV67DscItem = "Linea de Compras";
				/* Using cursor P002S3 */
				pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				// Cursor 1 selects the TOP 1 item for this header row's keys, and the break leaves
				// after the first row. The description is therefore that item's DscItem, or the
				// default above when no item exists.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A53PrcItem = P002S3_A53PrcItem[0];
					n53PrcItem = P002S3_n53PrcItem[0];
					A49DscItem = P002S3_A49DscItem[0];
					n49DscItem = P002S3_n49DscItem[0];
					A584NmbOrden = P002S3_A584NmbOrden[0];
					A48NmbItem = P002S3_A48NmbItem[0];
					AV67DscItem = A49DscItem;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// Closing cursor 1 here lets it be reopened with the next header row's keys.
				pr_default.close(1);
				AV49response.AddString(StringUtil.Trim( AV67DscItem));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV58tbFabMov));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV57tbFabCuenta));
				AV49response.AddString(";");
				// The amount is formatted with 18 digits and no decimals, then trimmed, so 150000
				// is written as "150000".
				AV49response.AddString(StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( (decimal)(AV68MntTotal), 18, 0), ".", ",")));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV44impto));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV67DscItem));
				// After the description come a fixed text column and a run of empty columns. The
				// second line has the same number of separators but leaves that text column empty.
				AV49response.AddString(";FACTURA COMPRA;");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				// Chr(13) ends each line with a carriage return only, without a line feed.
				AV49response.AddString(StringUtil.Chr( 13));
				// Second line, creditor side. It uses the creditor's CMP class and movement and
				// writes the creditor code where the first line has the account code. The date,
				// folio, currency, rate, amount, tax and description columns are the same as in
				// the first line.
				AV56tbFabClase = A809ClienteClaseCMP;
				AV58tbFabMov = A808ClienteMovCMP;
				AV49response.AddString("2650;");
				AV49response.AddString(StringUtil.Trim( AV56tbFabClase));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV38fechaStr));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV38fechaStr));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(AV42Folio), 10, 0)));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV45MonedaAbreviatura));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( AV36ExpTipoCambio, 8, 2), ".", ",")));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV67DscItem));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV58tbFabMov));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV15Acreedor));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( StringUtil.StringReplace( StringUtil.Str( (decimal)(AV68MntTotal), 18, 0), ".", ",")));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV44impto));
				AV49response.AddString(";");
				AV49response.AddString(StringUtil.Trim( AV67DscItem));
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				AV49response.AddString(";");
				// Appending an empty string writes nothing; the carriage return that follows ends
				// the line.
				AV49response.AddString("");
				AV49response.AddString(StringUtil.Chr( 13));
				// Moves the header cursor to the next joined row, or to status 101 when no rows
				// remain.
				pr_default.readNext(0);
			}
			// Cursor 0 is closed once all header rows are written.
			pr_default.close(0);
			// If a redirect was requested during processing, it is issued to the stored location
			// and that location is cleared.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "" ;
			}
			// cleanup closes cursors and, for a standalone instance, the connections.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, runs the base cleanup, and closes connections only when this instance
		/// created its own context. It then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Empty, because executePrivate closes both cursors itself after using them.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets the working strings, creates the response bound to the context, and allocates
		/// one-element buffers for every cursor column. It then builds the data store provider
		/// around the helper. Each inner Object[] must list its buffers in the same order as the
		/// buf indexes in getResults; for example, buf[43] of cursor 0 must be the DateTime array.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV49response = new GxHttpResponse( context);
			AV41FileName = "";
			scmdbuf = "";
			P002S2_A15Folio = new long[1] ;
			P002S2_A14TipoDTE = new short[1] ;
			P002S2_A1tbCountry = new string[] {""} ;
			P002S2_A21RutEmisor = new string[] {""} ;
			P002S2_n21RutEmisor = new bool[] {false} ;
			P002S2_A47MntTotal = new long[1] ;
			P002S2_n47MntTotal = new bool[] {false} ;
			P002S2_A698ClienteAcreedor = new string[] {""} ;
			P002S2_n698ClienteAcreedor = new bool[] {false} ;
			P002S2_A779CuentaCecos = new string[] {""} ;
			P002S2_n779CuentaCecos = new bool[] {false} ;
			P002S2_A776CuentaCodigo = new string[] {""} ;
			P002S2_n776CuentaCodigo = new bool[] {false} ;
			P002S2_A781CuentaMovND = new string[] {""} ;
			P002S2_n781CuentaMovND = new bool[] {false} ;
			P002S2_A782CuentaMovNC = new string[] {""} ;
			P002S2_n782CuentaMovNC = new bool[] {false} ;
			P002S2_A780CuentaMovFAC = new string[] {""} ;
			P002S2_n780CuentaMovFAC = new bool[] {false} ;
			P002S2_A807CuentaClaseCMP = new string[] {""} ;
			P002S2_n807CuentaClaseCMP = new bool[] {false} ;
			P002S2_A784CuentaClaseND = new string[] {""} ;
			P002S2_n784CuentaClaseND = new bool[] {false} ;
			P002S2_A785CuentaClaseNC = new string[] {""} ;
			P002S2_n785CuentaClaseNC = new bool[] {false} ;
			P002S2_A783CuentaClaseFAC = new string[] {""} ;
			P002S2_n783CuentaClaseFAC = new bool[] {false} ;
			P002S2_A806CuentaMovCMP = new string[] {""} ;
			P002S2_n806CuentaMovCMP = new bool[] {false} ;
			P002S2_A809ClienteClaseCMP = new string[] {""} ;
			P002S2_n809ClienteClaseCMP = new bool[] {false} ;
			P002S2_A763ClienteClaseFAC = new string[] {""} ;
			P002S2_n763ClienteClaseFAC = new bool[] {false} ;
			P002S2_A765ClienteClaseNC = new string[] {""} ;
			P002S2_n765ClienteClaseNC = new bool[] {false} ;
			P002S2_A764ClienteClaseND = new string[] {""} ;
			P002S2_n764ClienteClaseND = new bool[] {false} ;
			P002S2_A760ClienteMovFac = new string[] {""} ;
			P002S2_n760ClienteMovFac = new bool[] {false} ;
			P002S2_A762ClienteMovNC = new string[] {""} ;
			P002S2_n762ClienteMovNC = new bool[] {false} ;
			P002S2_A761ClienteMovND = new string[] {""} ;
			P002S2_n761ClienteMovND = new bool[] {false} ;
			P002S2_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
			P002S2_n16FchEmis = new bool[] {false} ;
			P002S2_A808ClienteMovCMP = new string[] {""} ;
			P002S2_n808ClienteMovCMP = new bool[] {false} ;
			A1tbCountry = "";
			A21RutEmisor = "";
			A698ClienteAcreedor = "";
			A779CuentaCecos = "";
			A776CuentaCodigo = "";
			A781CuentaMovND = "";
			A782CuentaMovNC = "";
			A780CuentaMovFAC = "";
			A807CuentaClaseCMP = "";
			A784CuentaClaseND = "";
			A785CuentaClaseNC = "";
			A783CuentaClaseFAC = "";
			A806CuentaMovCMP = "";
			A809ClienteClaseCMP = "";
			A763ClienteClaseFAC = "";
			A765ClienteClaseNC = "";
			A764ClienteClaseND = "";
			A760ClienteMovFac = "";
			A762ClienteMovNC = "";
			A761ClienteMovND = "";
			A16FchEmis = DateTime.MinValue;
			A808ClienteMovCMP = "";
			AV45MonedaAbreviatura = "";
			AV18ClienteAcreedor = "";
			AV15Acreedor = "";
			AV19CuentaCecos = "";
			AV23CuentaCodigo = "";
			AV57tbFabCuenta = "";
			AV55tbFabCecos = "";
			AV26CuentaMovND = "";
			AV25CuentaMovNC = "";
			AV24CuentaMovFAC = "";
			AV63CuentaClaseCMP = "";
			AV22CuentaClaseND = "";
			AV21CuentaClaseNC = "";
			AV20CuentaClaseFAC = "";
			AV62CuentaMovCMP = "";
			AV64ClienteClaseCMP = "";
			AV8ClienteClaseFAC = "";
			AV9ClienteClaseNC = "";
			AV10ClienteClaseND = "";
			AV65ClienteMovCMP = "";
			AV11ClienteMovFac = "";
			AV12ClienteMovNC = "";
			AV13ClienteMovND = "";
			AV56tbFabClase = "";
			AV58tbFabMov = "";
			AV44impto = "";
			AV38fechaStr = "";
			AV67DscItem = "";
			P002S3_A1tbCountry = new string[] {""} ;
			P002S3_A14TipoDTE = new short[1] ;
			P002S3_A15Folio = new long[1] ;
			P002S3_A53PrcItem = new long[1] ;
			P002S3_n53PrcItem = new bool[] {false} ;
			P002S3_A49DscItem = new string[] {""} ;
			P002S3_n49DscItem = new bool[] {false} ;
			P002S3_A584NmbOrden = new short[1] ;
			P002S3_A48NmbItem = new string[] {""} ;
			A49DscItem = "";
			A48NmbItem = "";
			// Provider entry 0 holds the header cursor's buffers and entry 1 holds the item
			// cursor's buffers. These positions match the indexes passed to execute, readNext and
			// close.
			pr_default = new DataStoreProvider(context, new acsvarchivocompras__default(),
				new Object[][] {
					new Object[] {
					P002S2_A15Folio, P002S2_A14TipoDTE, P002S2_A1tbCountry, P002S2_A21RutEmisor, P002S2_n21RutEmisor, P002S2_A47MntTotal, P002S2_n47MntTotal, P002S2_A698ClienteAcreedor, P002S2_n698ClienteAcreedor, P002S2_A779CuentaCecos,
					P002S2_n779CuentaCecos, P002S2_A776CuentaCodigo, P002S2_n776CuentaCodigo, P002S2_A781CuentaMovND, P002S2_n781CuentaMovND, P002S2_A782CuentaMovNC, P002S2_n782CuentaMovNC, P002S2_A780CuentaMovFAC, P002S2_n780CuentaMovFAC, P002S2_A807CuentaClaseCMP,
					P002S2_n807CuentaClaseCMP, P002S2_A784CuentaClaseND, P002S2_n784CuentaClaseND, P002S2_A785CuentaClaseNC, P002S2_n785CuentaClaseNC, P002S2_A783CuentaClaseFAC, P002S2_n783CuentaClaseFAC, P002S2_A806CuentaMovCMP, P002S2_n806CuentaMovCMP, P002S2_A809ClienteClaseCMP,
					P002S2_n809ClienteClaseCMP, P002S2_A763ClienteClaseFAC, P002S2_n763ClienteClaseFAC, P002S2_A765ClienteClaseNC, P002S2_n765ClienteClaseNC, P002S2_A764ClienteClaseND, P002S2_n764ClienteClaseND, P002S2_A760ClienteMovFac, P002S2_n760ClienteMovFac, P002S2_A762ClienteMovNC,
					P002S2_n762ClienteMovNC, P002S2_A761ClienteMovND, P002S2_n761ClienteMovND, P002S2_A16FchEmis, P002S2_n16FchEmis, P002S2_A808ClienteMovCMP, P002S2_n808ClienteMovCMP
					}
					, new Object[] {
					P002S3_A1tbCountry, P002S3_A14TipoDTE, P002S3_A15Folio, P002S3_A53PrcItem, P002S3_n53PrcItem, P002S3_A49DscItem, P002S3_n49DscItem, P002S3_A584NmbOrden, P002S3_A48NmbItem
					}
				}
			);
			// Clears the context error code before any cursor runs.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Receives the return value of SetCookie when a session cookie is created.
		/// </summary>
		private short gxcookieaux ;
		private short nGotPars ;
		/// <summary>
		/// Document type parameter, bound as the second key of the header query.
		/// </summary>
		private short AV61TipoDTE ;
		private short GxWebError ;
		private short A14TipoDTE ;
		private short A584NmbOrden ;
		/// <summary>
		/// Folio parameter. It is bound as the third key and also written in the folio column of
		/// every line.
		/// </summary>
		private long AV42Folio ;
		private long A15Folio ;
		private long A47MntTotal ;
		private long AV68MntTotal ;
		private long A53PrcItem ;
		/// <summary>
		/// Exchange rate, set to 1 for each row and formatted with two decimals.
		/// </summary>
		private decimal AV36ExpTipoCambio ;
		private string GXKey ;
		private string gxfirstwebparm ;
		private string AV54tbcountry ;
		private string AV41FileName ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A21RutEmisor ;
		private string A698ClienteAcreedor ;
		private string A779CuentaCecos ;
		private string A776CuentaCodigo ;
		private string A781CuentaMovND ;
		private string A782CuentaMovNC ;
		private string A780CuentaMovFAC ;
		private string A807CuentaClaseCMP ;
		private string A784CuentaClaseND ;
		private string A785CuentaClaseNC ;
		private string A783CuentaClaseFAC ;
		private string A806CuentaMovCMP ;
		private string A809ClienteClaseCMP ;
		private string A763ClienteClaseFAC ;
		private string A765ClienteClaseNC ;
		private string A764ClienteClaseND ;
		private string A760ClienteMovFac ;
		private string A762ClienteMovNC ;
		private string A761ClienteMovND ;
		private string A808ClienteMovCMP ;
		private string AV45MonedaAbreviatura ;
		private string AV18ClienteAcreedor ;
		private string AV15Acreedor ;
		private string AV19CuentaCecos ;
		private string AV23CuentaCodigo ;
		private string AV57tbFabCuenta ;
		private string AV55tbFabCecos ;
		private string AV26CuentaMovND ;
		private string AV25CuentaMovNC ;
		private string AV24CuentaMovFAC ;
		private string AV63CuentaClaseCMP ;
		private string AV22CuentaClaseND ;
		private string AV21CuentaClaseNC ;
		private string AV20CuentaClaseFAC ;
		private string AV62CuentaMovCMP ;
		private string AV64ClienteClaseCMP ;
		private string AV8ClienteClaseFAC ;
		private string AV9ClienteClaseNC ;
		private string AV10ClienteClaseND ;
		private string AV65ClienteMovCMP ;
		private string AV11ClienteMovFac ;
		private string AV12ClienteMovNC ;
		private string AV13ClienteMovND ;
		private string AV56tbFabClase ;
		private string AV58tbFabMov ;
		private string AV44impto ;
		private string AV38fechaStr ;
		private string AV67DscItem ;
		private string A49DscItem ;
		private string A48NmbItem ;
		private DateTime A16FchEmis ;
		/// <summary>
		/// Set to false before parameters are read, so the branch that reads them runs.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n21RutEmisor ;
		private bool n47MntTotal ;
		private bool n698ClienteAcreedor ;
		private bool n779CuentaCecos ;
		private bool n776CuentaCodigo ;
		private bool n781CuentaMovND ;
		private bool n782CuentaMovNC ;
		private bool n780CuentaMovFAC ;
		private bool n807CuentaClaseCMP ;
		private bool n784CuentaClaseND ;
		private bool n785CuentaClaseNC ;
		private bool n783CuentaClaseFAC ;
		private bool n806CuentaMovCMP ;
		private bool n809ClienteClaseCMP ;
		private bool n763ClienteClaseFAC ;
		private bool n765ClienteClaseNC ;
		private bool n764ClienteClaseND ;
		private bool n760ClienteMovFac ;
		private bool n762ClienteMovNC ;
		private bool n761ClienteMovND ;
		private bool n16FchEmis ;
		private bool n808ClienteMovCMP ;
		private bool n53PrcItem ;
		private bool n49DscItem ;
		/// <summary>
		/// Data stores looked up from the context in both constructors.
		/// </summary>
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The ref parameters of execute are plain fields; only aP2_Folio is read, by executeUdp.
		/// </summary>
		private string aP0_tbcountry ;
		private short aP1_TipoDTE ;
		private long aP2_Folio ;
		/// <summary>
		/// Provider that runs both cursors and fills the buffer arrays below.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-slot buffers: getResults writes each column of the current row into element 0.
		/// </summary>
		private long[] P002S2_A15Folio ;
		private short[] P002S2_A14TipoDTE ;
		private string[] P002S2_A1tbCountry ;
		private string[] P002S2_A21RutEmisor ;
		private bool[] P002S2_n21RutEmisor ;
		private long[] P002S2_A47MntTotal ;
		private bool[] P002S2_n47MntTotal ;
		private string[] P002S2_A698ClienteAcreedor ;
		private bool[] P002S2_n698ClienteAcreedor ;
		private string[] P002S2_A779CuentaCecos ;
		private bool[] P002S2_n779CuentaCecos ;
		private string[] P002S2_A776CuentaCodigo ;
		private bool[] P002S2_n776CuentaCodigo ;
		private string[] P002S2_A781CuentaMovND ;
		private bool[] P002S2_n781CuentaMovND ;
		private string[] P002S2_A782CuentaMovNC ;
		private bool[] P002S2_n782CuentaMovNC ;
		private string[] P002S2_A780CuentaMovFAC ;
		private bool[] P002S2_n780CuentaMovFAC ;
		private string[] P002S2_A807CuentaClaseCMP ;
		private bool[] P002S2_n807CuentaClaseCMP ;
		private string[] P002S2_A784CuentaClaseND ;
		private bool[] P002S2_n784CuentaClaseND ;
		private string[] P002S2_A785CuentaClaseNC ;
		private bool[] P002S2_n785CuentaClaseNC ;
		private string[] P002S2_A783CuentaClaseFAC ;
		private bool[] P002S2_n783CuentaClaseFAC ;
		private string[] P002S2_A806CuentaMovCMP ;
		private bool[] P002S2_n806CuentaMovCMP ;
		private string[] P002S2_A809ClienteClaseCMP ;
		private bool[] P002S2_n809ClienteClaseCMP ;
		private string[] P002S2_A763ClienteClaseFAC ;
		private bool[] P002S2_n763ClienteClaseFAC ;
		private string[] P002S2_A765ClienteClaseNC ;
		private bool[] P002S2_n765ClienteClaseNC ;
		private string[] P002S2_A764ClienteClaseND ;
		private bool[] P002S2_n764ClienteClaseND ;
		private string[] P002S2_A760ClienteMovFac ;
		private bool[] P002S2_n760ClienteMovFac ;
		private string[] P002S2_A762ClienteMovNC ;
		private bool[] P002S2_n762ClienteMovNC ;
		private string[] P002S2_A761ClienteMovND ;
		private bool[] P002S2_n761ClienteMovND ;
		private DateTime[] P002S2_A16FchEmis ;
		private bool[] P002S2_n16FchEmis ;
		private string[] P002S2_A808ClienteMovCMP ;
		private bool[] P002S2_n808ClienteMovCMP ;
		private string[] P002S3_A1tbCountry ;
		private short[] P002S3_A14TipoDTE ;
		private long[] P002S3_A15Folio ;
		private long[] P002S3_A53PrcItem ;
		private bool[] P002S3_n53PrcItem ;
		private string[] P002S3_A49DscItem ;
		private bool[] P002S3_n49DscItem ;
		private short[] P002S3_A584NmbOrden ;
		private string[] P002S3_A48NmbItem ;
		/// <summary>
		/// Response the CSV is written to; initialize creates it for the current context.
		/// </summary>
		private GxHttpResponse AV49response ;
	}

	/// <summary>
	/// Describes the two cursors for the provider: their SQL, parameter definitions, binding and
	/// column reading. Cursor number 0 or 1 selects the case in each method.
	/// </summary>
	public class acsvarchivocompras__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each returned cursor sits at the index that executePrivate uses to run it: 0 for the
		/// header query, 1 for the item query.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and shared by every instance of
		/// the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002S2 ;
				// Parameter types in placeholder order: country as Char 10, type as Int16 with 3
				// digits, and folio as Int64 with 10 digits.
				prmP002S2 = new Object[] {
				new ParDef("AV54tbcountry",GXType.Char,10,0) ,
				new ParDef("AV61TipoDTE",GXType.Int16,3,0) ,
				new ParDef("AV42Folio",GXType.Int64,10,0)
				};
				Object[] prmP002S3 ;
				prmP002S3 = new Object[] {
				new ParDef("tbCountry",GXType.Char,10,0) ,
				new ParDef("TipoDTE",GXType.Int16,3,0) ,
				new ParDef("Folio",GXType.Int64,10,0)
				};
				 // The header query joins the account table on tb_Id, built by appending the
				 // account number converted to char(5) to the country. It limits the bank table to
				 // one fixed foreign-key name, and reads creditors from another database through a
				 // three-part name. The item query takes only the first row in key order.
				 def = new CursorDef[] {
				 new CursorDef("P002S2", "SELECT T1.Folio, T1.TipoDTE, T1.tbCountry, T1.RutEmisor, T1.MntTotal, T1.ClienteAcreedor, T2.CuentaCecos, T2.CuentaCodigo, T3.CuentaMovND, T3.CuentaMovNC, T3.CuentaMovFAC, T3.CuentaClaseCMP, T3.CuentaClaseND, T3.CuentaClaseNC, T3.CuentaClaseFAC, T3.CuentaMovCMP, T4.ClienteClaseCMP, T4.ClienteClaseFAC, T4.ClienteClaseNC, T4.ClienteClaseND, T4.ClienteMovFac, T4.ClienteMovNC, T4.ClienteMovND, T1.FchEmis, T4.ClienteMovCMP FROM (((Cw_DTCab T1 INNER JOIN Cw_CC T2 ON T2.tb_Id = (T1.tbCountry + convert(char(5), T1.Cuenta))) INNER JOIN Cw_BNC T3 ON T3.tbCountry = T1.tbCountry AND T3.NmbForeignKey = 'ADM_BancoCuenta' AND T3.BncCuenta = T1.Cuenta) INNER JOIN Lanrabex1.dbo.acreedores T4 ON T4.ClienteAcreedor = T1.ClienteAcreedor) WHERE T1.tbCountry = ( ?) and T1.TipoDTE = ( ?) and T1.Folio = ( ?) ORDER BY T1.Folio ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002S2, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P002S3", "SELECT TOP 1 tbCountry, TipoDTE, Folio, PrcItem, DscItem, NmbOrden, NmbItem FROM Cw_DTItems1 WHERE tbCountry = ( ?) and TipoDTE = ( ?) and Folio = ( ?) ORDER BY tbCountry, TipoDTE, Folio ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002S3, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies one result row into the buffers. Columns are numbered from 1 and buffers from 0,
		/// and strings are read with fixed lengths, such as 10, 15, 1, 16 or 80. A wasNull flag
		/// follows each column that can be null.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Header row: folio, type and country have no null flag; each of the other 22
					// columns is followed by its flag, filling buf[0] to buf[46].
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((string[]) buf[3])[0] = rslt.getString(4, 10);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 10);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7, 10);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((string[]) buf[11])[0] = rslt.getString(8, 15);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((string[]) buf[13])[0] = rslt.getString(9, 10);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((string[]) buf[15])[0] = rslt.getString(10, 10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((string[]) buf[17])[0] = rslt.getString(11, 10);
					((bool[]) buf[18])[0] = rslt.wasNull(11);
					((string[]) buf[19])[0] = rslt.getString(12, 10);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((string[]) buf[21])[0] = rslt.getString(13, 10);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((string[]) buf[23])[0] = rslt.getString(14, 10);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((string[]) buf[25])[0] = rslt.getString(15, 10);
					((bool[]) buf[26])[0] = rslt.wasNull(15);
					((string[]) buf[27])[0] = rslt.getString(16, 10);
					((bool[]) buf[28])[0] = rslt.wasNull(16);
					((string[]) buf[29])[0] = rslt.getString(17, 1);
					((bool[]) buf[30])[0] = rslt.wasNull(17);
					((string[]) buf[31])[0] = rslt.getString(18, 1);
					((bool[]) buf[32])[0] = rslt.wasNull(18);
					((string[]) buf[33])[0] = rslt.getString(19, 1);
					((bool[]) buf[34])[0] = rslt.wasNull(19);
					((string[]) buf[35])[0] = rslt.getString(20, 1);
					((bool[]) buf[36])[0] = rslt.wasNull(20);
					((string[]) buf[37])[0] = rslt.getString(21, 1);
					((bool[]) buf[38])[0] = rslt.wasNull(21);
					((string[]) buf[39])[0] = rslt.getString(22, 1);
					((bool[]) buf[40])[0] = rslt.wasNull(22);
					((string[]) buf[41])[0] = rslt.getString(23, 1);
					((bool[]) buf[42])[0] = rslt.wasNull(23);
					((DateTime[]) buf[43])[0] = rslt.getGXDate(24);
					((bool[]) buf[44])[0] = rslt.wasNull(24);
					((string[]) buf[45])[0] = rslt.getString(25, 16);
					((bool[]) buf[46])[0] = rslt.wasNull(25);
					return;
					// Item row: only price and description get null flags; order and item name are
					// read without flags.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 80);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((short[]) buf[7])[0] = rslt.getShort(6);
					((string[]) buf[8])[0] = rslt.getString(7, 80);
					return;
			}
		}

		/// <summary>
		/// Binds the three keys by position in the order country, type and folio. This order
		/// matches the placeholders of both SQL statements and the Object[] that executePrivate
		/// passes to execute.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					return;
			}
		}

	}

}
