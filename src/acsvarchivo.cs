/*
 * Builds a semicolon-separated accounting file for one document, identified by a type and a folio,
 * and writes it into the HTTP response with a CSV file name. Requests arrive through webExecute,
 * which reads the request parameters, or through execute, executeUdp and executeSubmit, and all of
 * them end in executePrivate. executePrivate reads the document's header row with cursor 0. It may
 * replace much of that row with a parent document's values (S121, S131), reads tag data for the
 * vehicle from a second store (S111), and then writes either one line per active brand row plus a
 * counterpart line, or two fixed lines. Every value passes between these steps through instance
 * fields, so the subroutines must run after the header row is loaded and before any line is
 * written. The two helper classes hold the SQL, the parameter binding and the column unpacking for
 * each store's cursors.
 */
using System;
using System.Data;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Encryption;

namespace GeneXus.Programs {
	/// <summary>
	/// Each instance runs one export. Parameters land in the AV fields, initialize creates the
	/// response and the cursor buffers, and executePrivate fills the response. Implementing
	/// IRequiresSessionState gives the request access to session state while it runs.
	/// </summary>
	public class acsvarchivo : GXWebProcedure, System.Web.SessionState.IRequiresSessionState{
		/// <summary>
		/// HTTP entry point. It makes sure a session cookie exists, reads the document key and the
		/// file kind from the request, and runs the export only when no web error was recorded. It
		/// always finishes with cleanup, so cursors and connections are released whether or not the
		/// export ran.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Bravarex");
			initialize();
			// A missing or blank cookie gets a new one holding the encryption key, encrypted with
			// the server key. RTrim makes a value of only blanks count as missing.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			// Decrypting with the server key reverses the encryption applied when the cookie was
			// set, so GXKey ends up holding the encryption key.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// Request parameters are read only while nGotPars is zero; otherwise the fields keep
			// whatever was assigned before.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The first request parameter is the country code. S111 uses it later to filter
				// the tag lookup.
				gxfirstwebparm = GetFirstPar( "tbcountry");
				toggleJsOutput = isJsOutputEnabled( );
				if ( ! entryPointCalled )
				{
					AV25tbcountry = gxfirstwebparm;
					// When the first parameter is the literal viewer, type, folio and file kind
					// are not read from the request, and the query runs with whatever values those
					// fields already hold.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// Val parses the text with a period as decimal separator. The result is
						// cast to short for the type and to long for the folio, and a number
						// outside either range makes the decimal cast throw an OverflowException.
						AV36ExpDTETipo = (short)(NumberUtil.Val( GetPar( "ExpDTETipo"), "."));
						AV37ExpDTEFolio = (long)(NumberUtil.Val( GetPar( "ExpDTEFolio"), "."));
						AV41TbFabTipo = GetPar( "TbFabTipo");
					}
				}
			}
			// The export runs only while GxWebError is zero; cleanup runs either way.
			if ( GxWebError == 0 )
			{
				executePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone constructor. It creates its own context and loads the data stores, and IsMain
		/// set to true makes cleanup close the connections this instance opened.
		/// </summary>
		public acsvarchivo( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Constructor for calls from another program. It shares the caller's context and data
		/// stores, and IsMain set to false leaves the connections open for the caller.
		/// </summary>
		public acsvarchivo( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Direct call path. The four arguments are copied into the fields, the export runs, and
		/// the fields are copied back, so callers see any value the run changed. initialize must
		/// run before executePrivate because it creates the response object and the buffers the
		/// cursors write into.
		/// </summary>
		public void execute( ref String aP0_tbcountry ,
		                     ref short aP1_ExpDTETipo ,
		                     ref long aP2_ExpDTEFolio ,
		                     ref String aP3_TbFabTipo )
		{
			AV25tbcountry = aP0_tbcountry;
			this.AV36ExpDTETipo = aP1_ExpDTETipo;
			this.AV37ExpDTEFolio = aP2_ExpDTEFolio;
			this.AV41TbFabTipo = aP3_TbFabTipo;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV25tbcountry;
			aP1_ExpDTETipo=this.AV36ExpDTETipo;
			aP2_ExpDTEFolio=this.AV37ExpDTEFolio;
			aP3_TbFabTipo=this.AV41TbFabTipo;
		}

		/// <summary>
		/// Calls execute with the instance's own aP3_TbFabTipo field as the file-kind argument,
		/// then returns the file kind left in AV41TbFabTipo after the run.
		/// </summary>
		public String executeUdp( ref String aP0_tbcountry ,
		                          ref short aP1_ExpDTETipo ,
		                          ref long aP2_ExpDTEFolio )
		{
			execute(ref aP0_tbcountry, ref aP1_ExpDTETipo, ref aP2_ExpDTEFolio, ref aP3_TbFabTipo);
			return AV41TbFabTipo ;
		}

		/// <summary>
		/// Runs the export on a fresh instance handed to Submit. The arguments go into that
		/// instance, its context takes the submit settings from this one, and its initialize runs
		/// before submission. The ref arguments are then refreshed from this instance's fields, not
		/// from the submitted one.
		/// </summary>
		public void executeSubmit( ref String aP0_tbcountry ,
		                           ref short aP1_ExpDTETipo ,
		                           ref long aP2_ExpDTEFolio ,
		                           ref String aP3_TbFabTipo )
		{
			acsvarchivo objacsvarchivo;
			objacsvarchivo = new acsvarchivo();
			objacsvarchivo.AV25tbcountry = aP0_tbcountry;
			objacsvarchivo.AV36ExpDTETipo = aP1_ExpDTETipo;
			objacsvarchivo.AV37ExpDTEFolio = aP2_ExpDTEFolio;
			objacsvarchivo.AV41TbFabTipo = aP3_TbFabTipo;
			objacsvarchivo.context.SetSubmitInitialConfig(context);
			objacsvarchivo.initialize();
			Submit( executePrivateCatch, objacsvarchivo);
			aP0_tbcountry=this.AV25tbcountry;
			aP1_ExpDTETipo=this.AV36ExpDTETipo;
			aP2_ExpDTEFolio=this.AV37ExpDTEFolio;
			aP3_TbFabTipo=this.AV41TbFabTipo;
		}

		/// <summary>
		/// Callback given to Submit, where stateInfo is the instance prepared by executeSubmit. Any
		/// exception is written to the event log under the Design source and then rethrown with a
		/// bare throw, so the original stack trace is kept.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((acsvarchivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Produces the whole response. Headers go first, then the requested document's header row
		/// is read, parent and tag data are merged in, and one or more lines are written. Only the
		/// first header row is used. When the header query returns no row, the response holds the
		/// headers and an empty body.
		/// </summary>
		void executePrivate( )
		{
			// Headers are added only for non-Ajax requests. An Ajax call gets the body lines
			// without the spreadsheet content type or the file name.
			if ( ! context.isAjaxRequest( ) )
			{
				AV20response.AppendHeader("Content-Type", "application/vnd.ms-excel");
			}
			if ( StringUtil.StrCmp(AV41TbFabTipo, "I") == 0 )
			{
				AV15FileName = "Ingreso_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV36ExpDTETipo), 3, 0)) + "_Nro_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37ExpDTEFolio), 10, 0)) + ".csv";
			}
			else
			{
				AV15FileName = "Costo" + StringUtil.Trim( StringUtil.Str( (decimal)(AV36ExpDTETipo), 3, 0)) + "_Nro_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV37ExpDTEFolio), 10, 0)) + ".csv";
			}
			if ( ! context.isAjaxRequest( ) )
			{
				// inline asks the client to display the content rather than save it, while still
				// proposing the CSV name.
				AV20response.AppendHeader("Content-Disposition", "inline;filename=" + StringUtil.Trim( AV15FileName));
			}
			/* Using cursor P002A3 */
			pr_default.execute(0, new Object[] {AV36ExpDTETipo, AV37ExpDTEFolio});
			// Status 101 means the cursor has no current row. The inner join with the currency
			// table means that a header whose currency code has no match also yields no row, and
			// then nothing is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each column is copied from the one-element buffer that getResults fills for
				// cursor 0. The n-prefixed flags record whether the matching nullable column was
				// null.
				A403MonedaCodigo = P002A3_A403MonedaCodigo[0];
				n403MonedaCodigo = P002A3_n403MonedaCodigo[0];
				A736tbFabrikat = P002A3_A736tbFabrikat[0];
				n736tbFabrikat = P002A3_n736tbFabrikat[0];
				A705ExpDTEFolio = P002A3_A705ExpDTEFolio[0];
				A706ExpDTETipo = P002A3_A706ExpDTETipo[0];
				A703ExpDTEEstado = P002A3_A703ExpDTEEstado[0];
				n703ExpDTEEstado = P002A3_n703ExpDTEEstado[0];
				A725ExpVin = P002A3_A725ExpVin[0];
				n725ExpVin = P002A3_n725ExpVin[0];
				A788ExpCosto = P002A3_A788ExpCosto[0];
				n788ExpCosto = P002A3_n788ExpCosto[0];
				A789ExpCostoAdicional = P002A3_A789ExpCostoAdicional[0];
				n789ExpCostoAdicional = P002A3_n789ExpCostoAdicional[0];
				A698ClienteAcreedor = P002A3_A698ClienteAcreedor[0];
				n698ClienteAcreedor = P002A3_n698ClienteAcreedor[0];
				A727MonedaAbreviatura = P002A3_A727MonedaAbreviatura[0];
				n727MonedaAbreviatura = P002A3_n727MonedaAbreviatura[0];
				A714ExpMarca = P002A3_A714ExpMarca[0];
				n714ExpMarca = P002A3_n714ExpMarca[0];
				A745ExpDTEForma = P002A3_A745ExpDTEForma[0];
				n745ExpDTEForma = P002A3_n745ExpDTEForma[0];
				A787ExpTipoCambio = P002A3_A787ExpTipoCambio[0];
				n787ExpTipoCambio = P002A3_n787ExpTipoCambio[0];
				A779CuentaCecos = P002A3_A779CuentaCecos[0];
				n779CuentaCecos = P002A3_n779CuentaCecos[0];
				A776CuentaCodigo = P002A3_A776CuentaCodigo[0];
				n776CuentaCodigo = P002A3_n776CuentaCodigo[0];
				A781CuentaMovND = P002A3_A781CuentaMovND[0];
				n781CuentaMovND = P002A3_n781CuentaMovND[0];
				A782CuentaMovNC = P002A3_A782CuentaMovNC[0];
				n782CuentaMovNC = P002A3_n782CuentaMovNC[0];
				A780CuentaMovFAC = P002A3_A780CuentaMovFAC[0];
				n780CuentaMovFAC = P002A3_n780CuentaMovFAC[0];
				A784CuentaClaseND = P002A3_A784CuentaClaseND[0];
				n784CuentaClaseND = P002A3_n784CuentaClaseND[0];
				A785CuentaClaseNC = P002A3_A785CuentaClaseNC[0];
				n785CuentaClaseNC = P002A3_n785CuentaClaseNC[0];
				A783CuentaClaseFAC = P002A3_A783CuentaClaseFAC[0];
				n783CuentaClaseFAC = P002A3_n783CuentaClaseFAC[0];
				A763ClienteClaseFAC = P002A3_A763ClienteClaseFAC[0];
				n763ClienteClaseFAC = P002A3_n763ClienteClaseFAC[0];
				A765ClienteClaseNC = P002A3_A765ClienteClaseNC[0];
				n765ClienteClaseNC = P002A3_n765ClienteClaseNC[0];
				A764ClienteClaseND = P002A3_A764ClienteClaseND[0];
				n764ClienteClaseND = P002A3_n764ClienteClaseND[0];
				A760ClienteMovFac = P002A3_A760ClienteMovFac[0];
				n760ClienteMovFac = P002A3_n760ClienteMovFac[0];
				A762ClienteMovNC = P002A3_A762ClienteMovNC[0];
				n762ClienteMovNC = P002A3_n762ClienteMovNC[0];
				A761ClienteMovND = P002A3_A761ClienteMovND[0];
				n761ClienteMovND = P002A3_n761ClienteMovND[0];
				A704ExpDTEFecha = P002A3_A704ExpDTEFecha[0];
				n704ExpDTEFecha = P002A3_n704ExpDTEFecha[0];
				A724ExpTotal = P002A3_A724ExpTotal[0];
				n724ExpTotal = P002A3_n724ExpTotal[0];
				A727MonedaAbreviatura = P002A3_A727MonedaAbreviatura[0];
				n727MonedaAbreviatura = P002A3_n727MonedaAbreviatura[0];
				A724ExpTotal = P002A3_A724ExpTotal[0];
				n724ExpTotal = P002A3_n724ExpTotal[0];
				A763ClienteClaseFAC = P002A3_A763ClienteClaseFAC[0];
				n763ClienteClaseFAC = P002A3_n763ClienteClaseFAC[0];
				A765ClienteClaseNC = P002A3_A765ClienteClaseNC[0];
				n765ClienteClaseNC = P002A3_n765ClienteClaseNC[0];
				A764ClienteClaseND = P002A3_A764ClienteClaseND[0];
				n764ClienteClaseND = P002A3_n764ClienteClaseND[0];
				A760ClienteMovFac = P002A3_A760ClienteMovFac[0];
				n760ClienteMovFac = P002A3_n760ClienteMovFac[0];
				A762ClienteMovNC = P002A3_A762ClienteMovNC[0];
				n762ClienteMovNC = P002A3_n762ClienteMovNC[0];
				A761ClienteMovND = P002A3_A761ClienteMovND[0];
				n761ClienteMovND = P002A3_n761ClienteMovND[0];
				A736tbFabrikat = P002A3_A736tbFabrikat[0];
				n736tbFabrikat = P002A3_n736tbFabrikat[0];
				A781CuentaMovND = P002A3_A781CuentaMovND[0];
				n781CuentaMovND = P002A3_n781CuentaMovND[0];
				A782CuentaMovNC = P002A3_A782CuentaMovNC[0];
				n782CuentaMovNC = P002A3_n782CuentaMovNC[0];
				A780CuentaMovFAC = P002A3_A780CuentaMovFAC[0];
				n780CuentaMovFAC = P002A3_n780CuentaMovFAC[0];
				A784CuentaClaseND = P002A3_A784CuentaClaseND[0];
				n784CuentaClaseND = P002A3_n784CuentaClaseND[0];
				A785CuentaClaseNC = P002A3_A785CuentaClaseNC[0];
				n785CuentaClaseNC = P002A3_n785CuentaClaseNC[0];
				A783CuentaClaseFAC = P002A3_A783CuentaClaseFAC[0];
				n783CuentaClaseFAC = P002A3_n783CuentaClaseFAC[0];
				// The AV copies are the working values for the rest of the run. S121 can overwrite
				// many of them, and many A fields, with the parent document's values.
				AV74ExpVin = A725ExpVin;
				AV42ExpTotal = A724ExpTotal;
				AV67ExpCosto = A788ExpCosto;
				AV68ExpCostoAdicional = A789ExpCostoAdicional;
				AV57ClienteAcreedor = A698ClienteAcreedor;
				// AV69Acreedor starts as the creditor of the requested document. Brand rows reset
				// it from AV57ClienteAcreedor, which S121 may have refreshed.
				AV69Acreedor = A698ClienteAcreedor;
				AV70MonedaAbreviatura = A727MonedaAbreviatura;
				AV71ExpMarca = A714ExpMarca;
				AV78ExpDTEForma = A745ExpDTEForma;
				AV79ExpTipoCambio = A787ExpTipoCambio;
				AV76CuentaCecos = A779CuentaCecos;
				AV77CuentaCodigo = A776CuentaCodigo;
				// Account and cost center default to the header's values, and on the brand path
				// each brand row replaces them.
				AV86tbFabCuenta = AV77CuentaCodigo;
				AV87tbFabCecos = AV76CuentaCecos;
				AV80CuentaMovND = A781CuentaMovND;
				AV81CuentaMovNC = A782CuentaMovNC;
				AV82CuentaMovFAC = A780CuentaMovFAC;
				AV83CuentaClaseND = A784CuentaClaseND;
				AV84CuentaClaseNC = A785CuentaClaseNC;
				AV85CuentaClaseFAC = A783CuentaClaseFAC;
				AV88ClienteClaseFAC = A763ClienteClaseFAC;
				AV90ClienteClaseNC = A765ClienteClaseNC;
				AV91ClienteClaseND = A764ClienteClaseND;
				AV89ClienteMovFac = A760ClienteMovFac;
				AV93ClienteMovNC = A762ClienteMovNC;
				AV92ClienteMovND = A761ClienteMovND;
				// Only types 111 and 112 look for a parent document. Each reference row is handled
				// in turn and a later row overwrites what an earlier one loaded, so with several
				// references the last one wins.
				if ( ( AV36ExpDTETipo == 111 ) || ( AV36ExpDTETipo == 112 ) )
				{
					/* Using cursor P002A4 */
					pr_default.execute(1, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A723ExpRefTipo = P002A4_A723ExpRefTipo[0];
						A721ExpRefFolio = P002A4_A721ExpRefFolio[0];
						AV72ExpRefTipo = A723ExpRefTipo;
						AV73ExpRefFolio = A721ExpRefFolio;
						// A reference of type 110 is loaded directly by S121. Any other type goes
						// through S131, which follows references for at most five lookups to reach
						// a type 110 document.
						if ( A723ExpRefTipo == 110 )
						{
							/* Execute user subroutine: 'FBFACTURAPADRE' */
							S121 ();
							// When a subroutine asks to stop, the reference cursor is closed and
							// cleanup ends the run before anything more is written.
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								// Behaves as a plain return.
								if (true) return;
							}
						}
						else
						{
							/* Execute user subroutine: 'FBNOTAPADRE' */
							S131 ();
							if ( returnInSub )
							{
								pr_default.close(1);
								cleanup();
								if (true) return;
							}
						}
						// Moves to the next reference row of the requested document; the loop ends
						// at status 101.
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				// Default class and movement by document type: 110 takes the FAC columns, 112 the
				// NC columns and 111 the ND columns. Any other type leaves both values as they
				// were, which after initialize is empty.
				if ( AV36ExpDTETipo == 110 )
				{
					AV38tbFabClase = AV85CuentaClaseFAC;
					AV40tbFabMov = AV82CuentaMovFAC;
				}
				else
				{
					if ( AV36ExpDTETipo == 112 )
					{
						AV38tbFabClase = AV84CuentaClaseNC;
						AV40tbFabMov = AV81CuentaMovNC;
					}
					else
					{
						if ( AV36ExpDTETipo == 111 )
						{
							AV38tbFabClase = AV83CuentaClaseND;
							AV40tbFabMov = AV80CuentaMovND;
						}
					}
				}
				// The chassis comes from the VIN, which is the parent's when S121 ran. Model code
				// and group are cleared first, so a blank VIN, or a chassis with no tag row,
				// leaves both empty.
				AV60tagChasis = AV74ExpVin;
				AV51TagCodigoModelo = "";
				AV56tagGrupo = "";
				// Because of RTrim, a VIN made only of blanks counts as empty and skips the tag
				// lookup.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV60tagChasis)) )
				{
					/* Execute user subroutine: 'FBTAGS' */
					S111 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				// Tax code field: VX for kind C and MC for every other kind.
				if ( StringUtil.StrCmp(AV41TbFabTipo, "C") == 0 )
				{
					AV66impto = "VX";
				}
				else
				{
					AV66impto = "MC";
				}
				// Date field as six digits in day, month, year order. Day and month are printed
				// without decimals and left-padded with zeros to two characters, and the year
				// keeps its third and fourth digits. Day 7 and month 9 give 0709, followed by the
				// last two digits of the year. The date always comes from the requested document's
				// row, because S121's query does not include it.
				AV39fechaStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A704ExpDTEFecha)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A704ExpDTEFecha)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Substring( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( A704ExpDTEFecha)), 10, 0)), 3, 2), 2, "0");
				// Form M selects the brand path, which writes one line per matching brand row and,
				// for kind I, one counterpart line. Any other form takes the fixed path further
				// down, which writes only for kind I.
				if ( StringUtil.StrCmp(AV78ExpDTEForma, "M") == 0 )
				{
					/* Using cursor P002A5 */
					pr_default.execute(2, new Object[] {AV71ExpMarca, AV41TbFabTipo});
					// The query reads every active row (tbFabEstado = 1) for this brand and file
					// kind in ascending tbFabClaseOrden, and one brand line is written per row.
					// With no match, no brand line is written.
					while ( (pr_default.getStatus(2) != 101) )
					{
						// The brand row supplies class and movement for each document type, the
						// account, the cost center and the row's order. The order then picks the
						// amount and the optional fields below.
						A736tbFabrikat = P002A5_A736tbFabrikat[0];
						n736tbFabrikat = P002A5_n736tbFabrikat[0];
						A766TbFabTipo = P002A5_A766TbFabTipo[0];
						n766TbFabTipo = P002A5_n766TbFabTipo[0];
						A796tbFabEstado = P002A5_A796tbFabEstado[0];
						n796tbFabEstado = P002A5_n796tbFabEstado[0];
						A773tbFabClaseFAC = P002A5_A773tbFabClaseFAC[0];
						n773tbFabClaseFAC = P002A5_n773tbFabClaseFAC[0];
						A770tbFabMovFAC = P002A5_A770tbFabMovFAC[0];
						n770tbFabMovFAC = P002A5_n770tbFabMovFAC[0];
						A775tbFabClaseNC = P002A5_A775tbFabClaseNC[0];
						n775tbFabClaseNC = P002A5_n775tbFabClaseNC[0];
						A772tbFabMovNC = P002A5_A772tbFabMovNC[0];
						n772tbFabMovNC = P002A5_n772tbFabMovNC[0];
						A774tbFabClaseND = P002A5_A774tbFabClaseND[0];
						n774tbFabClaseND = P002A5_n774tbFabClaseND[0];
						A771tbFabMovND = P002A5_A771tbFabMovND[0];
						n771tbFabMovND = P002A5_n771tbFabMovND[0];
						A767tbFabCuenta = P002A5_A767tbFabCuenta[0];
						A769tbFabCecos = P002A5_A769tbFabCecos[0];
						n769tbFabCecos = P002A5_n769tbFabCecos[0];
						A795tbFabClaseOrden = P002A5_A795tbFabClaseOrden[0];
						n795tbFabClaseOrden = P002A5_n795tbFabClaseOrden[0];
						// The same type-to-column choice as for the header defaults, taken here
						// from the brand row. A type other than 110, 111 or 112 keeps the class
						// and movement set before.
						if ( AV36ExpDTETipo == 110 )
						{
							AV38tbFabClase = A773tbFabClaseFAC;
							AV40tbFabMov = A770tbFabMovFAC;
						}
						else
						{
							if ( AV36ExpDTETipo == 112 )
							{
								AV38tbFabClase = A775tbFabClaseNC;
								AV40tbFabMov = A772tbFabMovNC;
							}
							else
							{
								if ( AV36ExpDTETipo == 111 )
								{
									AV38tbFabClase = A774tbFabClaseND;
									AV40tbFabMov = A771tbFabMovND;
								}
							}
						}
						AV86tbFabCuenta = A767tbFabCuenta;
						AV87tbFabCecos = A769tbFabCecos;
						// Order 1 keeps the amount in AV42ExpTotal, which is the document total
						// unless an earlier row changed it, and fills the optional fields with the
						// brand, the tag group and fixed codes. The quantity text contains its own
						// semicolon, so both 1;UN and a bare ; add two columns and the line keeps
						// its width.
						if ( A795tbFabClaseOrden == 1 )
						{
							AV69Acreedor = AV57ClienteAcreedor;
							if ( StringUtil.StrCmp(AV41TbFabTipo, "I") == 0 )
							{
								AV58cantidad = "1;UN";
							}
							else
							{
								AV58cantidad = ";";
							}
							AV59tbFabrikat = A736tbFabrikat;
							AV61grupo = AV56tagGrupo;
							AV62pago = "K";
							AV63normal = "N";
							AV64asignacion = "79393";
							AV65sociedad = "2650";
						}
						else
						{
							// Order 2 switches the amount to the cost and clears the optional
							// fields. Here the quantity 1;UN goes to kind C instead of kind I.
							if ( A795tbFabClaseOrden == 2 )
							{
								AV42ExpTotal = AV67ExpCosto;
								AV69Acreedor = AV57ClienteAcreedor;
								if ( StringUtil.StrCmp(AV41TbFabTipo, "C") == 0 )
								{
									AV58cantidad = "1;UN";
								}
								else
								{
									AV58cantidad = ";";
								}
								AV59tbFabrikat = "";
								AV61grupo = "";
								AV62pago = "";
								AV63normal = "";
								AV64asignacion = "";
								AV65sociedad = "";
							}
							else
							{
								// Order 3 uses the additional cost. A row with any other order
								// changes none of these values, so it repeats the amount and
								// fields set by the row before it, or the initial ones when it is
								// the first row.
								if ( A795tbFabClaseOrden == 3 )
								{
									AV42ExpTotal = AV68ExpCostoAdicional;
									AV69Acreedor = AV57ClienteAcreedor;
									AV58cantidad = ";";
									AV59tbFabrikat = "";
									AV61grupo = "";
									AV62pago = "";
									AV63normal = "";
									AV64asignacion = "";
									AV65sociedad = "";
								}
							}
						}
						// The line is built piece by piece, with fields separated by semicolons, a
						// fixed first field, and a carriage return at the end.
						AV20response.AddString("2650;");
						AV20response.AddString(AV38tbFabClase);
						AV20response.AddString(";");
						// The same date string fills two consecutive fields.
						AV20response.AddString(AV39fechaStr);
						AV20response.AddString(";");
						AV20response.AddString(AV39fechaStr);
						AV20response.AddString(";");
						// The folio is printed without decimals or padding, for example 1234.
						// AV37ExpDTEFolio stays the requested folio even when the other values
						// came from a parent document.
						AV20response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(AV37ExpDTEFolio), 10, 0)));
						AV20response.AddString(";");
						AV20response.AddString(AV70MonedaAbreviatura);
						AV20response.AddString(";");
						// Kind C writes two empty fields here, while other kinds write the
						// exchange rate and a fixed text, so both branches add exactly two
						// columns.
						if ( StringUtil.StrCmp(AV41TbFabTipo, "C") == 0 )
						{
							AV20response.AddString(";");
							AV20response.AddString(";");
						}
						else
						{
							// The exchange rate is printed with two decimals, right-aligned in
							// eight characters, with the period replaced by a comma, so 950.5
							// becomes 950,50. The field is not trimmed, so the leading blanks
							// stay.
							AV20response.AddString(StringUtil.StringReplace( StringUtil.Str( AV79ExpTipoCambio, 8, 2), ".", ","));
							AV20response.AddString(";");
							AV20response.AddString("Ventas Exportacion");
							AV20response.AddString(";");
						}
						AV20response.AddString(AV40tbFabMov);
						AV20response.AddString(";");
						// The account is trimmed, which drops blank padding from the fixed-width
						// column.
						AV20response.AddString(StringUtil.Trim( AV86tbFabCuenta));
						AV20response.AddString(";");
						// The amount is printed with two decimals in twelve characters, with a
						// comma as decimal mark. For example, 1500.5 becomes 1500,50 with five
						// leading blanks, which are kept.
						AV20response.AddString(StringUtil.StringReplace( StringUtil.Str( AV42ExpTotal, 12, 2), ".", ","));
						AV20response.AddString(";");
						AV20response.AddString(AV66impto);
						AV20response.AddString(";");
						if ( ( StringUtil.StrCmp(AV41TbFabTipo, "C") == 0 ) || ( StringUtil.StrCmp(AV78ExpDTEForma, "M") == 0 ) )
						{
							// Text field: LD followed by the folio left-padded with zeros to ten
							// digits, so folio 1234 gives LD0000001234.
							Gx_msg = "LD" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV37ExpDTEFolio), 10, 0)), 10, "0");
						}
						else
						{
							Gx_msg = "Factura Rep Y Servicio";
						}
						AV20response.AddString(Gx_msg);
						// A fixed value sits between two separators, followed by the trimmed cost
						// center.
						AV20response.AddString(";79393;");
						AV20response.AddString(StringUtil.Trim( AV87tbFabCecos));
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						// This field takes A736tbFabrikat as loaded from the brand row, while the
						// later brand field uses AV59tbFabrikat, which only order 1 fills.
						AV20response.AddString(A736tbFabrikat);
						AV20response.AddString(";");
						AV20response.AddString(";");
						// Seven characters of the trimmed chassis starting at the tenth. For a
						// seventeen-character chassis these are characters ten to sixteen.
						AV20response.AddString(StringUtil.Substring( StringUtil.Trim( AV60tagChasis), 10, 7));
						AV20response.AddString(";");
						// The creditor is written only when the kind is not C and the form is not
						// M; otherwise the field stays empty.
						if ( ( StringUtil.StrCmp(AV41TbFabTipo, "C") == 0 ) || ( StringUtil.StrCmp(AV78ExpDTEForma, "M") == 0 ) )
						{
							AV20response.AddString("");
						}
						else
						{
							AV20response.AddString(AV57ClienteAcreedor);
						}
						AV20response.AddString(";");
						// Model field: MC followed by the tag model code, or MC alone when no tag
						// row was found.
						Gx_msg = "MC" + AV51TagCodigoModelo;
						AV20response.AddString(Gx_msg);
						AV20response.AddString(";");
						AV20response.AddString(AV56tagGrupo);
						AV20response.AddString(";");
						// The quantity adds two columns on its own and is followed by an empty
						// one.
						AV20response.AddString(AV58cantidad);
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(AV59tbFabrikat);
						AV20response.AddString(";");
						AV20response.AddString(AV61grupo);
						AV20response.AddString(";");
						AV20response.AddString(AV62pago);
						AV20response.AddString(";");
						AV20response.AddString(AV63normal);
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(AV64asignacion);
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						// The fixed value set by order 1, empty for other orders, closes the data
						// fields before the line end.
						AV20response.AddString(AV65sociedad);
						// Chr(13) ends the line with a carriage return and no line feed.
						AV20response.AddString(StringUtil.Chr( 13));
						// Moves to the next brand row; the loop ends at status 101 after the last
						// active row.
						pr_default.readNext(2);
					}
					pr_default.close(2);
					// For kind I, the brand lines are followed by one counterpart line. It uses
					// the client class and movement, chosen by type the same way as the account
					// columns.
					if ( StringUtil.StrCmp(AV41TbFabTipo, "I") == 0 )
					{
						if ( AV36ExpDTETipo == 110 )
						{
							AV38tbFabClase = AV88ClienteClaseFAC;
							AV40tbFabMov = AV89ClienteMovFac;
						}
						else
						{
							if ( AV36ExpDTETipo == 112 )
							{
								AV38tbFabClase = AV90ClienteClaseNC;
								AV40tbFabMov = AV93ClienteMovNC;
							}
							else
							{
								if ( AV36ExpDTETipo == 111 )
								{
									AV38tbFabClase = AV91ClienteClaseND;
									AV40tbFabMov = AV92ClienteMovND;
								}
							}
						}
						// Counterpart line: the same leading fields as the brand lines, always
						// with exchange rate and fixed text. After that come the creditor in the
						// account column, the amount, LD with the zero-padded folio, the fixed
						// value and a run of empty fields.
						AV20response.AddString("2650;");
						AV20response.AddString(AV38tbFabClase);
						AV20response.AddString(";");
						AV20response.AddString(AV39fechaStr);
						AV20response.AddString(";");
						AV20response.AddString(AV39fechaStr);
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(AV37ExpDTEFolio), 10, 0)));
						AV20response.AddString(";");
						AV20response.AddString(AV70MonedaAbreviatura);
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.StringReplace( StringUtil.Str( AV79ExpTipoCambio, 8, 2), ".", ","));
						AV20response.AddString(";");
						AV20response.AddString("Ventas Exportacion");
						AV20response.AddString(";");
						AV20response.AddString(AV40tbFabMov);
						AV20response.AddString(";");
						// The creditor here is AV69Acreedor, which the brand rows set from
						// AV57ClienteAcreedor. With no brand row it is still the requested
						// document's creditor.
						AV20response.AddString(StringUtil.Trim( AV69Acreedor));
						AV20response.AddString(";");
						// AV42ExpTotal holds whatever the last brand row read left there: the total,
						// the cost or the additional cost.
						AV20response.AddString(StringUtil.StringReplace( StringUtil.Str( AV42ExpTotal, 12, 2), ".", ","));
						AV20response.AddString(";");
						AV20response.AddString(AV66impto);
						AV20response.AddString(";");
						Gx_msg = "LD" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV37ExpDTEFolio), 10, 0)), 10, "0");
						AV20response.AddString(Gx_msg);
						AV20response.AddString(";");
						AV20response.AddString("79393");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString("");
						AV20response.AddString(StringUtil.Chr( 13));
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV41TbFabTipo, "I") == 0 )
					{
						// The first line uses the header's account class and movement, chosen by
						// type. After S121 these are the parent's values.
						if ( AV36ExpDTETipo == 110 )
						{
							AV38tbFabClase = AV85CuentaClaseFAC;
							AV40tbFabMov = AV82CuentaMovFAC;
						}
						else
						{
							if ( AV36ExpDTETipo == 112 )
							{
								AV38tbFabClase = AV84CuentaClaseNC;
								AV40tbFabMov = AV81CuentaMovNC;
							}
							else
							{
								if ( AV36ExpDTETipo == 111 )
								{
									AV38tbFabClase = AV83CuentaClaseND;
									AV40tbFabMov = AV80CuentaMovND;
								}
							}
						}
						// Account-side line: header account and cost center, the amount in
						// AV42ExpTotal, and fixed text in place of the LD number, followed by
						// empty fields.
						AV20response.AddString("2650;");
						AV20response.AddString(AV38tbFabClase);
						AV20response.AddString(";");
						AV20response.AddString(AV39fechaStr);
						AV20response.AddString(";");
						AV20response.AddString(AV39fechaStr);
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(AV37ExpDTEFolio), 10, 0)));
						AV20response.AddString(";");
						AV20response.AddString(AV70MonedaAbreviatura);
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.StringReplace( StringUtil.Str( AV79ExpTipoCambio, 8, 2), ".", ","));
						AV20response.AddString(";");
						AV20response.AddString("Ventas Exportacion");
						AV20response.AddString(";");
						AV20response.AddString(AV40tbFabMov);
						AV20response.AddString(";");
						// AV86tbFabCuenta holds the header's account here, because the brand rows,
						// the only other code that sets it, did not run on this path.
						AV20response.AddString(StringUtil.Trim( AV86tbFabCuenta));
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.StringReplace( StringUtil.Str( AV42ExpTotal, 12, 2), ".", ","));
						AV20response.AddString(";");
						AV20response.AddString(AV66impto);
						AV20response.AddString(";");
						Gx_msg = "Factura Rep Y Servicio";
						AV20response.AddString(Gx_msg);
						AV20response.AddString(";79393;");
						AV20response.AddString(StringUtil.Trim( AV87tbFabCecos));
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.Chr( 13));
						// The second line takes class and movement from the client columns of the
						// requested document's row, which S121 does not replace.
						if ( AV36ExpDTETipo == 110 )
						{
							AV38tbFabClase = A763ClienteClaseFAC;
							AV40tbFabMov = A760ClienteMovFac;
						}
						else
						{
							if ( AV36ExpDTETipo == 112 )
							{
								AV38tbFabClase = A765ClienteClaseNC;
								AV40tbFabMov = A762ClienteMovNC;
							}
							else
							{
								if ( AV36ExpDTETipo == 111 )
								{
									AV38tbFabClase = A764ClienteClaseND;
									AV40tbFabMov = A761ClienteMovND;
								}
							}
						}
						// Client-side line: the creditor in the account column and the same
						// amount. After the text it has only empty fields, with no fixed value and
						// no cost center.
						AV20response.AddString("2650;");
						AV20response.AddString(AV38tbFabClase);
						AV20response.AddString(";");
						AV20response.AddString(AV39fechaStr);
						AV20response.AddString(";");
						AV20response.AddString(AV39fechaStr);
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.Trim( StringUtil.Str( (decimal)(AV37ExpDTEFolio), 10, 0)));
						AV20response.AddString(";");
						AV20response.AddString(AV70MonedaAbreviatura);
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.StringReplace( StringUtil.Str( AV79ExpTipoCambio, 8, 2), ".", ","));
						AV20response.AddString(";");
						AV20response.AddString("Ventas Exportacion");
						AV20response.AddString(";");
						AV20response.AddString(AV40tbFabMov);
						AV20response.AddString(";");
						// On this path AV69Acreedor is the creditor read from the requested
						// document, because only the brand rows copy AV57ClienteAcreedor into it.
						AV20response.AddString(StringUtil.Trim( AV69Acreedor));
						AV20response.AddString(";");
						AV20response.AddString(StringUtil.StringReplace( StringUtil.Str( AV42ExpTotal, 12, 2), ".", ","));
						AV20response.AddString(";");
						AV20response.AddString(AV66impto);
						AV20response.AddString(";");
						Gx_msg = "Factura Rep Y Servicio";
						AV20response.AddString(Gx_msg);
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString(";");
						AV20response.AddString("");
						AV20response.AddString(StringUtil.Chr( 13));
					}
				}
				/* Only the first record is processed. */
				break;
			}
			// Closes the header cursor after the first row is handled, or right away when the
			// query returned none.
			pr_default.close(0);
			// If a redirect was requested during the run, the client is sent to wjLoc and the
			// pending location is cleared so it is not used again.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			// cleanup runs here too, so every direct caller ends with cursors released and, for a
			// standalone instance, connections closed.
			this.cleanup();
		}

		/// <summary>
		/// Reads tag data for the chassis in AV60tagChasis and the country in AV25tbcountry from
		/// the tag store. The query returns at most one row. When there is none, model code and
		/// group keep the empty values set by the caller.
		/// </summary>
		protected void S111( )
		{
			/* 'FBTAGS' Routine */
			returnInSub = false;
			// AV43existe becomes 1 only when a tag row is found.
			AV43existe = 0;
			/* Using cursor P002A6 */
			pr_lanrabex.execute(0, new Object[] {AV25tbcountry, AV60tagChasis});
			while ( (pr_lanrabex.getStatus(0) != 101) )
			{
				// Only the model code and the group are used further on.
				A1tbCountry = P002A6_A1tbCountry[0];
				A354TagCHASIS = P002A6_A354TagCHASIS[0];
				A356TagCodigoModelo = P002A6_A356TagCodigoModelo[0];
				n356TagCodigoModelo = P002A6_n356TagCodigoModelo[0];
				A797TagGrupo = P002A6_A797TagGrupo[0];
				n797TagGrupo = P002A6_n797TagGrupo[0];
				AV43existe = 1;
				AV51TagCodigoModelo = A356TagCodigoModelo;
				AV56tagGrupo = A797TagGrupo;
				/* Only the first record is processed. */
				break;
			}
			pr_lanrabex.close(0);
		}

		/// <summary>
		/// Loads the document with type AV72ExpRefTipo and folio AV73ExpRefFolio and overwrites the
		/// working values with its own: VIN, amounts, creditor, currency, brand, form, account,
		/// cost center and the account class and movement columns. Exchange rate, date and client
		/// columns are not part of its query, so those stay from the requested document. With no
		/// matching row nothing changes.
		/// </summary>
		protected void S121( )
		{
			/* 'FBFACTURAPADRE' Routine */
			returnInSub = false;
			// The reference folio is text. Val converts it with a period as decimal separator, and
			// the cast to long drops any fraction, so 12.7 would become 12.
			AV75Folio = (long)(NumberUtil.Val( AV73ExpRefFolio, "."));
			/* Using cursor P002A8 */
			pr_default.execute(3, new Object[] {AV72ExpRefTipo, AV75Folio});
			// Only the first row counts, because the loop breaks after one pass.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A403MonedaCodigo = P002A8_A403MonedaCodigo[0];
				n403MonedaCodigo = P002A8_n403MonedaCodigo[0];
				A705ExpDTEFolio = P002A8_A705ExpDTEFolio[0];
				A706ExpDTETipo = P002A8_A706ExpDTETipo[0];
				A703ExpDTEEstado = P002A8_A703ExpDTEEstado[0];
				n703ExpDTEEstado = P002A8_n703ExpDTEEstado[0];
				A725ExpVin = P002A8_A725ExpVin[0];
				n725ExpVin = P002A8_n725ExpVin[0];
				A788ExpCosto = P002A8_A788ExpCosto[0];
				n788ExpCosto = P002A8_n788ExpCosto[0];
				A789ExpCostoAdicional = P002A8_A789ExpCostoAdicional[0];
				n789ExpCostoAdicional = P002A8_n789ExpCostoAdicional[0];
				A698ClienteAcreedor = P002A8_A698ClienteAcreedor[0];
				n698ClienteAcreedor = P002A8_n698ClienteAcreedor[0];
				A727MonedaAbreviatura = P002A8_A727MonedaAbreviatura[0];
				n727MonedaAbreviatura = P002A8_n727MonedaAbreviatura[0];
				A714ExpMarca = P002A8_A714ExpMarca[0];
				n714ExpMarca = P002A8_n714ExpMarca[0];
				A745ExpDTEForma = P002A8_A745ExpDTEForma[0];
				n745ExpDTEForma = P002A8_n745ExpDTEForma[0];
				A779CuentaCecos = P002A8_A779CuentaCecos[0];
				n779CuentaCecos = P002A8_n779CuentaCecos[0];
				A776CuentaCodigo = P002A8_A776CuentaCodigo[0];
				n776CuentaCodigo = P002A8_n776CuentaCodigo[0];
				A781CuentaMovND = P002A8_A781CuentaMovND[0];
				n781CuentaMovND = P002A8_n781CuentaMovND[0];
				A782CuentaMovNC = P002A8_A782CuentaMovNC[0];
				n782CuentaMovNC = P002A8_n782CuentaMovNC[0];
				A780CuentaMovFAC = P002A8_A780CuentaMovFAC[0];
				n780CuentaMovFAC = P002A8_n780CuentaMovFAC[0];
				A784CuentaClaseND = P002A8_A784CuentaClaseND[0];
				n784CuentaClaseND = P002A8_n784CuentaClaseND[0];
				A785CuentaClaseNC = P002A8_A785CuentaClaseNC[0];
				n785CuentaClaseNC = P002A8_n785CuentaClaseNC[0];
				A783CuentaClaseFAC = P002A8_A783CuentaClaseFAC[0];
				n783CuentaClaseFAC = P002A8_n783CuentaClaseFAC[0];
				A724ExpTotal = P002A8_A724ExpTotal[0];
				n724ExpTotal = P002A8_n724ExpTotal[0];
				A727MonedaAbreviatura = P002A8_A727MonedaAbreviatura[0];
				n727MonedaAbreviatura = P002A8_n727MonedaAbreviatura[0];
				A724ExpTotal = P002A8_A724ExpTotal[0];
				n724ExpTotal = P002A8_n724ExpTotal[0];
				A781CuentaMovND = P002A8_A781CuentaMovND[0];
				n781CuentaMovND = P002A8_n781CuentaMovND[0];
				A782CuentaMovNC = P002A8_A782CuentaMovNC[0];
				n782CuentaMovNC = P002A8_n782CuentaMovNC[0];
				A780CuentaMovFAC = P002A8_A780CuentaMovFAC[0];
				n780CuentaMovFAC = P002A8_n780CuentaMovFAC[0];
				A784CuentaClaseND = P002A8_A784CuentaClaseND[0];
				n784CuentaClaseND = P002A8_n784CuentaClaseND[0];
				A785CuentaClaseNC = P002A8_A785CuentaClaseNC[0];
				n785CuentaClaseNC = P002A8_n785CuentaClaseNC[0];
				A783CuentaClaseFAC = P002A8_A783CuentaClaseFAC[0];
				n783CuentaClaseFAC = P002A8_n783CuentaClaseFAC[0];
				// The same working fields as the header load, except exchange rate and client
				// columns. AV69Acreedor is not refreshed here.
				AV74ExpVin = A725ExpVin;
				AV42ExpTotal = A724ExpTotal;
				AV67ExpCosto = A788ExpCosto;
				AV68ExpCostoAdicional = A789ExpCostoAdicional;
				AV57ClienteAcreedor = A698ClienteAcreedor;
				AV70MonedaAbreviatura = A727MonedaAbreviatura;
				AV71ExpMarca = A714ExpMarca;
				AV78ExpDTEForma = A745ExpDTEForma;
				AV76CuentaCecos = A779CuentaCecos;
				AV77CuentaCodigo = A776CuentaCodigo;
				AV86tbFabCuenta = AV77CuentaCodigo;
				AV87tbFabCecos = AV76CuentaCecos;
				AV80CuentaMovND = A781CuentaMovND;
				AV81CuentaMovNC = A782CuentaMovNC;
				AV82CuentaMovFAC = A780CuentaMovFAC;
				AV83CuentaClaseND = A784CuentaClaseND;
				AV84CuentaClaseNC = A785CuentaClaseNC;
				AV85CuentaClaseFAC = A783CuentaClaseFAC;
				/* Only the first record is processed. */
				break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Follows a chain of references from a non-110 reference toward a type 110 document, with
		/// at most five lookups, and then loads that document with S121. AV72ExpRefTipo and
		/// AV73ExpRefFolio carry the last reference found, and the fExp fields carry the key of the
		/// next document to look up.
		/// </summary>
		protected void S131( )
		{
			/* 'FBNOTAPADRE' Routine */
			returnInSub = false;
			// The starting key is saved before AV72ExpRefTipo is cleared, so the loop condition
			// depends only on what the lookups find.
			AV94fExpDTETipo = AV72ExpRefTipo;
			AV95fExpDTEFolio = (long)(NumberUtil.Val( AV73ExpRefFolio, "."));
			AV72ExpRefTipo = 0;
			AV96nro = 0;
			// Worked case: note 112/50 refers to 111/40, which refers to 110/30. The start key is
			// 111/40, and the first pass finds it. Its reference sets the type to 110 and the
			// folio to 30, so the loop stops after one lookup. A chain that does not reach 110
			// within five passes ends with AV72ExpRefTipo not 110, and no parent is loaded.
			while ( ((AV72ExpRefTipo!=110) && ( AV96nro < 5 )) )
			{
				AV96nro = (short)(AV96nro+1);
				/* Using cursor P002A9 */
				pr_default.execute(4, new Object[] {AV94fExpDTETipo, AV95fExpDTEFolio});
				// When the key is not found, the pass changes nothing, so the same lookup repeats
				// until the counter reaches five.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A705ExpDTEFolio = P002A9_A705ExpDTEFolio[0];
					A706ExpDTETipo = P002A9_A706ExpDTETipo[0];
					A703ExpDTEEstado = P002A9_A703ExpDTEEstado[0];
					n703ExpDTEEstado = P002A9_n703ExpDTEEstado[0];
					/* Using cursor P002A10 */
					pr_default.execute(5, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
					// All references of the found document are read, and the last one sets both
					// the result and the next key.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A723ExpRefTipo = P002A10_A723ExpRefTipo[0];
						A721ExpRefFolio = P002A10_A721ExpRefFolio[0];
						AV72ExpRefTipo = A723ExpRefTipo;
						AV73ExpRefFolio = A721ExpRefFolio;
						AV94fExpDTETipo = A723ExpRefTipo;
						// The next folio comes from the reference text, converted the same way as
						// in S121.
						AV95fExpDTEFolio = (long)(NumberUtil.Val( A721ExpRefFolio, "."));
						pr_default.readNext(5);
					}
					pr_default.close(5);
					/* Only the first record is processed. */
					break;
				}
				pr_default.close(4);
			}
			// Only a chain that ended on type 110 loads a parent; otherwise the working values
			// stay as the header set them.
			if ( AV72ExpRefTipo == 110 )
			{
				/* Execute user subroutine: 'FBFACTURAPADRE' */
				S121 ();
				if ( returnInSub )
				{
					return;
				}
			}
		}

		/// <summary>
		/// Ends a run: releases cursors, lets the base class clean up, closes connections only for
		/// a standalone instance, and calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Hook for closing cursors at exit. It has no body, since each cursor is closed where it
		/// is used.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working string to empty, creates the response bound to the context, and
		/// allocates the one-element arrays that the cursors fill row by row. The arrays must exist
		/// before the providers are built, because each provider receives them as the result
		/// buffers for its cursors.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV20response = new GxHttpResponse( context);
			AV15FileName = "";
			scmdbuf = "";
			P002A3_A403MonedaCodigo = new String[] {""} ;
			P002A3_n403MonedaCodigo = new bool[] {false} ;
			P002A3_A736tbFabrikat = new String[] {""} ;
			P002A3_n736tbFabrikat = new bool[] {false} ;
			P002A3_A705ExpDTEFolio = new long[1] ;
			P002A3_A706ExpDTETipo = new short[1] ;
			P002A3_A703ExpDTEEstado = new String[] {""} ;
			P002A3_n703ExpDTEEstado = new bool[] {false} ;
			P002A3_A725ExpVin = new String[] {""} ;
			P002A3_n725ExpVin = new bool[] {false} ;
			P002A3_A788ExpCosto = new decimal[1] ;
			P002A3_n788ExpCosto = new bool[] {false} ;
			P002A3_A789ExpCostoAdicional = new decimal[1] ;
			P002A3_n789ExpCostoAdicional = new bool[] {false} ;
			P002A3_A698ClienteAcreedor = new String[] {""} ;
			P002A3_n698ClienteAcreedor = new bool[] {false} ;
			P002A3_A727MonedaAbreviatura = new String[] {""} ;
			P002A3_n727MonedaAbreviatura = new bool[] {false} ;
			P002A3_A714ExpMarca = new String[] {""} ;
			P002A3_n714ExpMarca = new bool[] {false} ;
			P002A3_A745ExpDTEForma = new String[] {""} ;
			P002A3_n745ExpDTEForma = new bool[] {false} ;
			P002A3_A787ExpTipoCambio = new decimal[1] ;
			P002A3_n787ExpTipoCambio = new bool[] {false} ;
			P002A3_A779CuentaCecos = new String[] {""} ;
			P002A3_n779CuentaCecos = new bool[] {false} ;
			P002A3_A776CuentaCodigo = new String[] {""} ;
			P002A3_n776CuentaCodigo = new bool[] {false} ;
			P002A3_A781CuentaMovND = new String[] {""} ;
			P002A3_n781CuentaMovND = new bool[] {false} ;
			P002A3_A782CuentaMovNC = new String[] {""} ;
			P002A3_n782CuentaMovNC = new bool[] {false} ;
			P002A3_A780CuentaMovFAC = new String[] {""} ;
			P002A3_n780CuentaMovFAC = new bool[] {false} ;
			P002A3_A784CuentaClaseND = new String[] {""} ;
			P002A3_n784CuentaClaseND = new bool[] {false} ;
			P002A3_A785CuentaClaseNC = new String[] {""} ;
			P002A3_n785CuentaClaseNC = new bool[] {false} ;
			P002A3_A783CuentaClaseFAC = new String[] {""} ;
			P002A3_n783CuentaClaseFAC = new bool[] {false} ;
			P002A3_A763ClienteClaseFAC = new String[] {""} ;
			P002A3_n763ClienteClaseFAC = new bool[] {false} ;
			P002A3_A765ClienteClaseNC = new String[] {""} ;
			P002A3_n765ClienteClaseNC = new bool[] {false} ;
			P002A3_A764ClienteClaseND = new String[] {""} ;
			P002A3_n764ClienteClaseND = new bool[] {false} ;
			P002A3_A760ClienteMovFac = new String[] {""} ;
			P002A3_n760ClienteMovFac = new bool[] {false} ;
			P002A3_A762ClienteMovNC = new String[] {""} ;
			P002A3_n762ClienteMovNC = new bool[] {false} ;
			P002A3_A761ClienteMovND = new String[] {""} ;
			P002A3_n761ClienteMovND = new bool[] {false} ;
			// The date buffer holds DateTime.MinValue until a row is read.
			P002A3_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
			P002A3_n704ExpDTEFecha = new bool[] {false} ;
			P002A3_A724ExpTotal = new decimal[1] ;
			P002A3_n724ExpTotal = new bool[] {false} ;
			A403MonedaCodigo = "";
			A736tbFabrikat = "";
			A703ExpDTEEstado = "";
			A725ExpVin = "";
			A698ClienteAcreedor = "";
			A727MonedaAbreviatura = "";
			A714ExpMarca = "";
			A745ExpDTEForma = "";
			A779CuentaCecos = "";
			A776CuentaCodigo = "";
			A781CuentaMovND = "";
			A782CuentaMovNC = "";
			A780CuentaMovFAC = "";
			A784CuentaClaseND = "";
			A785CuentaClaseNC = "";
			A783CuentaClaseFAC = "";
			A763ClienteClaseFAC = "";
			A765ClienteClaseNC = "";
			A764ClienteClaseND = "";
			A760ClienteMovFac = "";
			A762ClienteMovNC = "";
			A761ClienteMovND = "";
			A704ExpDTEFecha = DateTime.MinValue;
			AV74ExpVin = "";
			AV57ClienteAcreedor = "";
			AV69Acreedor = "";
			AV70MonedaAbreviatura = "";
			AV71ExpMarca = "";
			AV78ExpDTEForma = "";
			AV76CuentaCecos = "";
			AV77CuentaCodigo = "";
			AV86tbFabCuenta = "";
			AV87tbFabCecos = "";
			AV80CuentaMovND = "";
			AV81CuentaMovNC = "";
			AV82CuentaMovFAC = "";
			AV83CuentaClaseND = "";
			AV84CuentaClaseNC = "";
			AV85CuentaClaseFAC = "";
			AV88ClienteClaseFAC = "";
			AV90ClienteClaseNC = "";
			AV91ClienteClaseND = "";
			AV89ClienteMovFac = "";
			AV93ClienteMovNC = "";
			AV92ClienteMovND = "";
			// Buffers for the reference cursor, where the reference folio is text.
			P002A4_A706ExpDTETipo = new short[1] ;
			P002A4_A705ExpDTEFolio = new long[1] ;
			P002A4_A723ExpRefTipo = new short[1] ;
			P002A4_A721ExpRefFolio = new String[] {""} ;
			A721ExpRefFolio = "";
			AV73ExpRefFolio = "";
			AV38tbFabClase = "";
			AV40tbFabMov = "";
			AV60tagChasis = "";
			AV51TagCodigoModelo = "";
			AV56tagGrupo = "";
			AV66impto = "";
			AV39fechaStr = "";
			P002A5_A736tbFabrikat = new String[] {""} ;
			P002A5_n736tbFabrikat = new bool[] {false} ;
			P002A5_A766TbFabTipo = new String[] {""} ;
			P002A5_n766TbFabTipo = new bool[] {false} ;
			P002A5_A796tbFabEstado = new short[1] ;
			P002A5_n796tbFabEstado = new bool[] {false} ;
			P002A5_A773tbFabClaseFAC = new String[] {""} ;
			P002A5_n773tbFabClaseFAC = new bool[] {false} ;
			P002A5_A770tbFabMovFAC = new String[] {""} ;
			P002A5_n770tbFabMovFAC = new bool[] {false} ;
			P002A5_A775tbFabClaseNC = new String[] {""} ;
			P002A5_n775tbFabClaseNC = new bool[] {false} ;
			P002A5_A772tbFabMovNC = new String[] {""} ;
			P002A5_n772tbFabMovNC = new bool[] {false} ;
			P002A5_A774tbFabClaseND = new String[] {""} ;
			P002A5_n774tbFabClaseND = new bool[] {false} ;
			P002A5_A771tbFabMovND = new String[] {""} ;
			P002A5_n771tbFabMovND = new bool[] {false} ;
			P002A5_A767tbFabCuenta = new String[] {""} ;
			P002A5_A769tbFabCecos = new String[] {""} ;
			P002A5_n769tbFabCecos = new bool[] {false} ;
			P002A5_A795tbFabClaseOrden = new short[1] ;
			P002A5_n795tbFabClaseOrden = new bool[] {false} ;
			A766TbFabTipo = "";
			A773tbFabClaseFAC = "";
			A770tbFabMovFAC = "";
			A775tbFabClaseNC = "";
			A772tbFabMovNC = "";
			A774tbFabClaseND = "";
			A771tbFabMovND = "";
			A767tbFabCuenta = "";
			A769tbFabCecos = "";
			AV58cantidad = "";
			AV59tbFabrikat = "";
			AV61grupo = "";
			AV62pago = "";
			AV63normal = "";
			AV64asignacion = "";
			AV65sociedad = "";
			Gx_msg = "";
			// Buffers for the single tag cursor.
			P002A6_A1tbCountry = new String[] {""} ;
			P002A6_A354TagCHASIS = new String[] {""} ;
			P002A6_A356TagCodigoModelo = new String[] {""} ;
			P002A6_n356TagCodigoModelo = new bool[] {false} ;
			P002A6_A797TagGrupo = new String[] {""} ;
			P002A6_n797TagGrupo = new bool[] {false} ;
			A1tbCountry = "";
			A354TagCHASIS = "";
			A356TagCodigoModelo = "";
			A797TagGrupo = "";
			// Buffers for the parent header read by S121.
			P002A8_A403MonedaCodigo = new String[] {""} ;
			P002A8_n403MonedaCodigo = new bool[] {false} ;
			P002A8_A705ExpDTEFolio = new long[1] ;
			P002A8_A706ExpDTETipo = new short[1] ;
			P002A8_A703ExpDTEEstado = new String[] {""} ;
			P002A8_n703ExpDTEEstado = new bool[] {false} ;
			P002A8_A725ExpVin = new String[] {""} ;
			P002A8_n725ExpVin = new bool[] {false} ;
			P002A8_A788ExpCosto = new decimal[1] ;
			P002A8_n788ExpCosto = new bool[] {false} ;
			P002A8_A789ExpCostoAdicional = new decimal[1] ;
			P002A8_n789ExpCostoAdicional = new bool[] {false} ;
			P002A8_A698ClienteAcreedor = new String[] {""} ;
			P002A8_n698ClienteAcreedor = new bool[] {false} ;
			P002A8_A727MonedaAbreviatura = new String[] {""} ;
			P002A8_n727MonedaAbreviatura = new bool[] {false} ;
			P002A8_A714ExpMarca = new String[] {""} ;
			P002A8_n714ExpMarca = new bool[] {false} ;
			P002A8_A745ExpDTEForma = new String[] {""} ;
			P002A8_n745ExpDTEForma = new bool[] {false} ;
			P002A8_A779CuentaCecos = new String[] {""} ;
			P002A8_n779CuentaCecos = new bool[] {false} ;
			P002A8_A776CuentaCodigo = new String[] {""} ;
			P002A8_n776CuentaCodigo = new bool[] {false} ;
			P002A8_A781CuentaMovND = new String[] {""} ;
			P002A8_n781CuentaMovND = new bool[] {false} ;
			P002A8_A782CuentaMovNC = new String[] {""} ;
			P002A8_n782CuentaMovNC = new bool[] {false} ;
			P002A8_A780CuentaMovFAC = new String[] {""} ;
			P002A8_n780CuentaMovFAC = new bool[] {false} ;
			P002A8_A784CuentaClaseND = new String[] {""} ;
			P002A8_n784CuentaClaseND = new bool[] {false} ;
			P002A8_A785CuentaClaseNC = new String[] {""} ;
			P002A8_n785CuentaClaseNC = new bool[] {false} ;
			P002A8_A783CuentaClaseFAC = new String[] {""} ;
			P002A8_n783CuentaClaseFAC = new bool[] {false} ;
			P002A8_A724ExpTotal = new decimal[1] ;
			P002A8_n724ExpTotal = new bool[] {false} ;
			// Buffers for S131's existence check and reference read.
			P002A9_A705ExpDTEFolio = new long[1] ;
			P002A9_A706ExpDTETipo = new short[1] ;
			P002A9_A703ExpDTEEstado = new String[] {""} ;
			P002A9_n703ExpDTEEstado = new bool[] {false} ;
			P002A10_A706ExpDTETipo = new short[1] ;
			P002A10_A705ExpDTEFolio = new long[1] ;
			P002A10_A723ExpRefTipo = new short[1] ;
			P002A10_A721ExpRefFolio = new String[] {""} ;
			// Provider for the default store. The outer array holds one buffer list per cursor, in
			// the order acsvarchivo__default defines them, and each position in a list must match
			// the buf index used in getResults. Adding a column means changing the SQL, getResults
			// and this list together.
			pr_default = new DataStoreProvider(context, new acsvarchivo__default(),
				new Object[][] {
					new Object[] {
					P002A3_A403MonedaCodigo, P002A3_n403MonedaCodigo, P002A3_A736tbFabrikat, P002A3_n736tbFabrikat, P002A3_A705ExpDTEFolio, P002A3_A706ExpDTETipo, P002A3_A703ExpDTEEstado, P002A3_n703ExpDTEEstado, P002A3_A725ExpVin, P002A3_n725ExpVin,
					P002A3_A788ExpCosto, P002A3_n788ExpCosto, P002A3_A789ExpCostoAdicional, P002A3_n789ExpCostoAdicional, P002A3_A698ClienteAcreedor, P002A3_n698ClienteAcreedor, P002A3_A727MonedaAbreviatura, P002A3_n727MonedaAbreviatura, P002A3_A714ExpMarca, P002A3_n714ExpMarca,
					P002A3_A745ExpDTEForma, P002A3_n745ExpDTEForma, P002A3_A787ExpTipoCambio, P002A3_n787ExpTipoCambio, P002A3_A779CuentaCecos, P002A3_n779CuentaCecos, P002A3_A776CuentaCodigo, P002A3_n776CuentaCodigo, P002A3_A781CuentaMovND, P002A3_n781CuentaMovND,
					P002A3_A782CuentaMovNC, P002A3_n782CuentaMovNC, P002A3_A780CuentaMovFAC, P002A3_n780CuentaMovFAC, P002A3_A784CuentaClaseND, P002A3_n784CuentaClaseND, P002A3_A785CuentaClaseNC, P002A3_n785CuentaClaseNC, P002A3_A783CuentaClaseFAC, P002A3_n783CuentaClaseFAC,
					P002A3_A763ClienteClaseFAC, P002A3_n763ClienteClaseFAC, P002A3_A765ClienteClaseNC, P002A3_n765ClienteClaseNC, P002A3_A764ClienteClaseND, P002A3_n764ClienteClaseND, P002A3_A760ClienteMovFac, P002A3_n760ClienteMovFac, P002A3_A762ClienteMovNC, P002A3_n762ClienteMovNC,
					P002A3_A761ClienteMovND, P002A3_n761ClienteMovND, P002A3_A704ExpDTEFecha, P002A3_n704ExpDTEFecha, P002A3_A724ExpTotal, P002A3_n724ExpTotal
					}
					, new Object[] {
					P002A4_A706ExpDTETipo, P002A4_A705ExpDTEFolio, P002A4_A723ExpRefTipo, P002A4_A721ExpRefFolio
					}
					, new Object[] {
					P002A5_A736tbFabrikat, P002A5_A766TbFabTipo, P002A5_n766TbFabTipo, P002A5_A796tbFabEstado, P002A5_n796tbFabEstado, P002A5_A773tbFabClaseFAC, P002A5_n773tbFabClaseFAC, P002A5_A770tbFabMovFAC, P002A5_n770tbFabMovFAC, P002A5_A775tbFabClaseNC,
					P002A5_n775tbFabClaseNC, P002A5_A772tbFabMovNC, P002A5_n772tbFabMovNC, P002A5_A774tbFabClaseND, P002A5_n774tbFabClaseND, P002A5_A771tbFabMovND, P002A5_n771tbFabMovND, P002A5_A767tbFabCuenta, P002A5_A769tbFabCecos, P002A5_n769tbFabCecos,
					P002A5_A795tbFabClaseOrden, P002A5_n795tbFabClaseOrden
					}
					, new Object[] {
					P002A8_A403MonedaCodigo, P002A8_n403MonedaCodigo, P002A8_A705ExpDTEFolio, P002A8_A706ExpDTETipo, P002A8_A703ExpDTEEstado, P002A8_n703ExpDTEEstado, P002A8_A725ExpVin, P002A8_n725ExpVin, P002A8_A788ExpCosto, P002A8_n788ExpCosto,
					P002A8_A789ExpCostoAdicional, P002A8_n789ExpCostoAdicional, P002A8_A698ClienteAcreedor, P002A8_n698ClienteAcreedor, P002A8_A727MonedaAbreviatura, P002A8_n727MonedaAbreviatura, P002A8_A714ExpMarca, P002A8_n714ExpMarca, P002A8_A745ExpDTEForma, P002A8_n745ExpDTEForma,
					P002A8_A779CuentaCecos, P002A8_n779CuentaCecos, P002A8_A776CuentaCodigo, P002A8_n776CuentaCodigo, P002A8_A781CuentaMovND, P002A8_n781CuentaMovND, P002A8_A782CuentaMovNC, P002A8_n782CuentaMovNC, P002A8_A780CuentaMovFAC, P002A8_n780CuentaMovFAC,
					P002A8_A784CuentaClaseND, P002A8_n784CuentaClaseND, P002A8_A785CuentaClaseNC, P002A8_n785CuentaClaseNC, P002A8_A783CuentaClaseFAC, P002A8_n783CuentaClaseFAC, P002A8_A724ExpTotal, P002A8_n724ExpTotal
					}
					, new Object[] {
					P002A9_A705ExpDTEFolio, P002A9_A706ExpDTETipo, P002A9_A703ExpDTEEstado, P002A9_n703ExpDTEEstado
					}
					, new Object[] {
					P002A10_A706ExpDTETipo, P002A10_A705ExpDTEFolio, P002A10_A723ExpRefTipo, P002A10_A721ExpRefFolio
					}
					}
				);
			// Provider for the tag store, with one buffer list for its single cursor.
			pr_lanrabex = new DataStoreProvider(context, new acsvarchivo__lanrabex(),
				new Object[][] {
					new Object[] {
					P002A6_A1tbCountry, P002A6_A354TagCHASIS, P002A6_A356TagCodigoModelo, P002A6_n356TagCodigoModelo, P002A6_A797TagGrupo, P002A6_n797TagGrupo
					}
				}
			);
			// Clears the context's error code, so a new run starts without an earlier error.
			context.Gx_err = 0;
		}

		private short gxcookieaux ;
		/// <summary>
		/// webExecute reads request parameters only while this is zero.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Requested document type. 110 selects the FAC columns, 111 the ND columns and 112 the NC
		/// columns, and only 111 and 112 look up a parent.
		/// </summary>
		private short AV36ExpDTETipo ;
		/// <summary>
		/// A non-zero value stops webExecute from running the export.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Key columns of the last row read; S121 and S131 overwrite them while walking to a
		/// parent.
		/// </summary>
		private short A706ExpDTETipo ;
		private short A723ExpRefTipo ;
		private short AV72ExpRefTipo ;
		private short A796tbFabEstado ;
		private short A795tbFabClaseOrden ;
		private short AV43existe ;
		private short AV94fExpDTETipo ;
		/// <summary>
		/// Lookup counter for S131, limited to five.
		/// </summary>
		private short AV96nro ;
		/// <summary>
		/// Requested folio, written to the output unchanged even when a parent document supplies
		/// the other values.
		/// </summary>
		private long AV37ExpDTEFolio ;
		private long A705ExpDTEFolio ;
		private long AV75Folio ;
		private long AV95fExpDTEFolio ;
		private decimal A788ExpCosto ;
		private decimal A789ExpCostoAdicional ;
		private decimal A787ExpTipoCambio ;
		private decimal A724ExpTotal ;
		/// <summary>
		/// Amount written on each line. It starts as the document total, and brand rows of order 2
		/// and 3 replace it with the cost or the additional cost.
		/// </summary>
		private decimal AV42ExpTotal ;
		private decimal AV67ExpCosto ;
		private decimal AV68ExpCostoAdicional ;
		private decimal AV79ExpTipoCambio ;
		private String GXKey ;
		private String gxfirstwebparm ;
		/// <summary>
		/// Country code from the first parameter; it filters the tag lookup.
		/// </summary>
		private String AV25tbcountry ;
		private String AV41TbFabTipo ;
		private String AV15FileName ;
		private String scmdbuf ;
		private String A403MonedaCodigo ;
		private String A736tbFabrikat ;
		private String A703ExpDTEEstado ;
		private String A725ExpVin ;
		private String A698ClienteAcreedor ;
		private String A727MonedaAbreviatura ;
		private String A714ExpMarca ;
		private String A745ExpDTEForma ;
		private String A779CuentaCecos ;
		private String A776CuentaCodigo ;
		private String A781CuentaMovND ;
		private String A782CuentaMovNC ;
		private String A780CuentaMovFAC ;
		private String A784CuentaClaseND ;
		private String A785CuentaClaseNC ;
		private String A783CuentaClaseFAC ;
		private String A763ClienteClaseFAC ;
		private String A765ClienteClaseNC ;
		private String A764ClienteClaseND ;
		private String A760ClienteMovFac ;
		private String A762ClienteMovNC ;
		private String A761ClienteMovND ;
		private String AV74ExpVin ;
		private String AV57ClienteAcreedor ;
		private String AV69Acreedor ;
		private String AV70MonedaAbreviatura ;
		private String AV71ExpMarca ;
		private String AV78ExpDTEForma ;
		private String AV76CuentaCecos ;
		private String AV77CuentaCodigo ;
		private String AV86tbFabCuenta ;
		private String AV87tbFabCecos ;
		private String AV80CuentaMovND ;
		private String AV81CuentaMovNC ;
		private String AV82CuentaMovFAC ;
		private String AV83CuentaClaseND ;
		private String AV84CuentaClaseNC ;
		private String AV85CuentaClaseFAC ;
		private String AV88ClienteClaseFAC ;
		private String AV90ClienteClaseNC ;
		private String AV91ClienteClaseND ;
		private String AV89ClienteMovFac ;
		private String AV93ClienteMovNC ;
		private String AV92ClienteMovND ;
		private String A721ExpRefFolio ;
		/// <summary>
		/// Reference folio kept as text and converted with Val where a number is needed.
		/// </summary>
		private String AV73ExpRefFolio ;
		/// <summary>
		/// Class for the line being written; each line's branch sets it before writing.
		/// </summary>
		private String AV38tbFabClase ;
		private String AV40tbFabMov ;
		/// <summary>
		/// Chassis used for the tag lookup and for the seven-character slice in brand lines.
		/// </summary>
		private String AV60tagChasis ;
		private String AV51TagCodigoModelo ;
		private String AV56tagGrupo ;
		private String AV66impto ;
		private String AV39fechaStr ;
		private String A766TbFabTipo ;
		private String A773tbFabClaseFAC ;
		private String A770tbFabMovFAC ;
		private String A775tbFabClaseNC ;
		private String A772tbFabMovNC ;
		private String A774tbFabClaseND ;
		private String A771tbFabMovND ;
		private String A767tbFabCuenta ;
		private String A769tbFabCecos ;
		/// <summary>
		/// Quantity text that contains its own semicolon, so it fills two columns.
		/// </summary>
		private String AV58cantidad ;
		private String AV59tbFabrikat ;
		private String AV61grupo ;
		private String AV62pago ;
		private String AV63normal ;
		private String AV64asignacion ;
		private String AV65sociedad ;
		/// <summary>
		/// Scratch text for the free-text and model fields of the line being written.
		/// </summary>
		private String Gx_msg ;
		private String A1tbCountry ;
		private String A354TagCHASIS ;
		private String A356TagCodigoModelo ;
		private String A797TagGrupo ;
		private DateTime A704ExpDTEFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool n403MonedaCodigo ;
		private bool n736tbFabrikat ;
		private bool n703ExpDTEEstado ;
		private bool n725ExpVin ;
		private bool n788ExpCosto ;
		private bool n789ExpCostoAdicional ;
		private bool n698ClienteAcreedor ;
		private bool n727MonedaAbreviatura ;
		private bool n714ExpMarca ;
		private bool n745ExpDTEForma ;
		private bool n787ExpTipoCambio ;
		private bool n779CuentaCecos ;
		private bool n776CuentaCodigo ;
		private bool n781CuentaMovND ;
		private bool n782CuentaMovNC ;
		private bool n780CuentaMovFAC ;
		private bool n784CuentaClaseND ;
		private bool n785CuentaClaseNC ;
		private bool n783CuentaClaseFAC ;
		private bool n763ClienteClaseFAC ;
		private bool n765ClienteClaseNC ;
		private bool n764ClienteClaseND ;
		private bool n760ClienteMovFac ;
		private bool n762ClienteMovNC ;
		private bool n761ClienteMovND ;
		private bool n704ExpDTEFecha ;
		private bool n724ExpTotal ;
		/// <summary>
		/// Set to false at the start of each subroutine. When it is true, the caller closes its
		/// cursor and returns through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n766TbFabTipo ;
		private bool n796tbFabEstado ;
		private bool n773tbFabClaseFAC ;
		private bool n770tbFabMovFAC ;
		private bool n775tbFabClaseNC ;
		private bool n772tbFabMovNC ;
		private bool n774tbFabClaseND ;
		private bool n771tbFabMovND ;
		private bool n769tbFabCecos ;
		private bool n795tbFabClaseOrden ;
		private bool n356TagCodigoModelo ;
		private bool n797TagGrupo ;
		private GeneXus.Data.IGxDataStore dsAppBravarex ;
		private GeneXus.Data.IGxDataStore dsLanrabex ;
		private GeneXus.Data.IGxDataStore dsUserCore ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private String aP0_tbcountry ;
		private short aP1_ExpDTETipo ;
		private long aP2_ExpDTEFolio ;
		private String aP3_TbFabTipo ;
		/// <summary>
		/// Provider for the default store; cursor indexes 0 to 5 follow the definitions in
		/// acsvarchivo__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that getResults fills for each row of cursor 0, each nullable column
		/// paired with a null flag.
		/// </summary>
		private String[] P002A3_A403MonedaCodigo ;
		private bool[] P002A3_n403MonedaCodigo ;
		private String[] P002A3_A736tbFabrikat ;
		private bool[] P002A3_n736tbFabrikat ;
		private long[] P002A3_A705ExpDTEFolio ;
		private short[] P002A3_A706ExpDTETipo ;
		private String[] P002A3_A703ExpDTEEstado ;
		private bool[] P002A3_n703ExpDTEEstado ;
		private String[] P002A3_A725ExpVin ;
		private bool[] P002A3_n725ExpVin ;
		private decimal[] P002A3_A788ExpCosto ;
		private bool[] P002A3_n788ExpCosto ;
		private decimal[] P002A3_A789ExpCostoAdicional ;
		private bool[] P002A3_n789ExpCostoAdicional ;
		private String[] P002A3_A698ClienteAcreedor ;
		private bool[] P002A3_n698ClienteAcreedor ;
		private String[] P002A3_A727MonedaAbreviatura ;
		private bool[] P002A3_n727MonedaAbreviatura ;
		private String[] P002A3_A714ExpMarca ;
		private bool[] P002A3_n714ExpMarca ;
		private String[] P002A3_A745ExpDTEForma ;
		private bool[] P002A3_n745ExpDTEForma ;
		private decimal[] P002A3_A787ExpTipoCambio ;
		private bool[] P002A3_n787ExpTipoCambio ;
		private String[] P002A3_A779CuentaCecos ;
		private bool[] P002A3_n779CuentaCecos ;
		private String[] P002A3_A776CuentaCodigo ;
		private bool[] P002A3_n776CuentaCodigo ;
		private String[] P002A3_A781CuentaMovND ;
		private bool[] P002A3_n781CuentaMovND ;
		private String[] P002A3_A782CuentaMovNC ;
		private bool[] P002A3_n782CuentaMovNC ;
		private String[] P002A3_A780CuentaMovFAC ;
		private bool[] P002A3_n780CuentaMovFAC ;
		private String[] P002A3_A784CuentaClaseND ;
		private bool[] P002A3_n784CuentaClaseND ;
		private String[] P002A3_A785CuentaClaseNC ;
		private bool[] P002A3_n785CuentaClaseNC ;
		private String[] P002A3_A783CuentaClaseFAC ;
		private bool[] P002A3_n783CuentaClaseFAC ;
		private String[] P002A3_A763ClienteClaseFAC ;
		private bool[] P002A3_n763ClienteClaseFAC ;
		private String[] P002A3_A765ClienteClaseNC ;
		private bool[] P002A3_n765ClienteClaseNC ;
		private String[] P002A3_A764ClienteClaseND ;
		private bool[] P002A3_n764ClienteClaseND ;
		private String[] P002A3_A760ClienteMovFac ;
		private bool[] P002A3_n760ClienteMovFac ;
		private String[] P002A3_A762ClienteMovNC ;
		private bool[] P002A3_n762ClienteMovNC ;
		private String[] P002A3_A761ClienteMovND ;
		private bool[] P002A3_n761ClienteMovND ;
		private DateTime[] P002A3_A704ExpDTEFecha ;
		private bool[] P002A3_n704ExpDTEFecha ;
		private decimal[] P002A3_A724ExpTotal ;
		private bool[] P002A3_n724ExpTotal ;
		private short[] P002A4_A706ExpDTETipo ;
		private long[] P002A4_A705ExpDTEFolio ;
		private short[] P002A4_A723ExpRefTipo ;
		private String[] P002A4_A721ExpRefFolio ;
		private String[] P002A5_A736tbFabrikat ;
		private bool[] P002A5_n736tbFabrikat ;
		private String[] P002A5_A766TbFabTipo ;
		private bool[] P002A5_n766TbFabTipo ;
		private short[] P002A5_A796tbFabEstado ;
		private bool[] P002A5_n796tbFabEstado ;
		private String[] P002A5_A773tbFabClaseFAC ;
		private bool[] P002A5_n773tbFabClaseFAC ;
		private String[] P002A5_A770tbFabMovFAC ;
		private bool[] P002A5_n770tbFabMovFAC ;
		private String[] P002A5_A775tbFabClaseNC ;
		private bool[] P002A5_n775tbFabClaseNC ;
		private String[] P002A5_A772tbFabMovNC ;
		private bool[] P002A5_n772tbFabMovNC ;
		private String[] P002A5_A774tbFabClaseND ;
		private bool[] P002A5_n774tbFabClaseND ;
		private String[] P002A5_A771tbFabMovND ;
		private bool[] P002A5_n771tbFabMovND ;
		private String[] P002A5_A767tbFabCuenta ;
		private String[] P002A5_A769tbFabCecos ;
		private bool[] P002A5_n769tbFabCecos ;
		private short[] P002A5_A795tbFabClaseOrden ;
		private bool[] P002A5_n795tbFabClaseOrden ;
		/// <summary>
		/// Provider for the tag store, whose only cursor has index 0.
		/// </summary>
		private IDataStoreProvider pr_lanrabex ;
		private String[] P002A6_A1tbCountry ;
		private String[] P002A6_A354TagCHASIS ;
		private String[] P002A6_A356TagCodigoModelo ;
		private bool[] P002A6_n356TagCodigoModelo ;
		private String[] P002A6_A797TagGrupo ;
		private bool[] P002A6_n797TagGrupo ;
		private String[] P002A8_A403MonedaCodigo ;
		private bool[] P002A8_n403MonedaCodigo ;
		private long[] P002A8_A705ExpDTEFolio ;
		private short[] P002A8_A706ExpDTETipo ;
		private String[] P002A8_A703ExpDTEEstado ;
		private bool[] P002A8_n703ExpDTEEstado ;
		private String[] P002A8_A725ExpVin ;
		private bool[] P002A8_n725ExpVin ;
		private decimal[] P002A8_A788ExpCosto ;
		private bool[] P002A8_n788ExpCosto ;
		private decimal[] P002A8_A789ExpCostoAdicional ;
		private bool[] P002A8_n789ExpCostoAdicional ;
		private String[] P002A8_A698ClienteAcreedor ;
		private bool[] P002A8_n698ClienteAcreedor ;
		private String[] P002A8_A727MonedaAbreviatura ;
		private bool[] P002A8_n727MonedaAbreviatura ;
		private String[] P002A8_A714ExpMarca ;
		private bool[] P002A8_n714ExpMarca ;
		private String[] P002A8_A745ExpDTEForma ;
		private bool[] P002A8_n745ExpDTEForma ;
		private String[] P002A8_A779CuentaCecos ;
		private bool[] P002A8_n779CuentaCecos ;
		private String[] P002A8_A776CuentaCodigo ;
		private bool[] P002A8_n776CuentaCodigo ;
		private String[] P002A8_A781CuentaMovND ;
		private bool[] P002A8_n781CuentaMovND ;
		private String[] P002A8_A782CuentaMovNC ;
		private bool[] P002A8_n782CuentaMovNC ;
		private String[] P002A8_A780CuentaMovFAC ;
		private bool[] P002A8_n780CuentaMovFAC ;
		private String[] P002A8_A784CuentaClaseND ;
		private bool[] P002A8_n784CuentaClaseND ;
		private String[] P002A8_A785CuentaClaseNC ;
		private bool[] P002A8_n785CuentaClaseNC ;
		private String[] P002A8_A783CuentaClaseFAC ;
		private bool[] P002A8_n783CuentaClaseFAC ;
		private decimal[] P002A8_A724ExpTotal ;
		private bool[] P002A8_n724ExpTotal ;
		private long[] P002A9_A705ExpDTEFolio ;
		private short[] P002A9_A706ExpDTETipo ;
		private String[] P002A9_A703ExpDTEEstado ;
		private bool[] P002A9_n703ExpDTEEstado ;
		private short[] P002A10_A706ExpDTETipo ;
		private long[] P002A10_A705ExpDTEFolio ;
		private short[] P002A10_A723ExpRefTipo ;
		private String[] P002A10_A721ExpRefFolio ;
		/// <summary>
		/// Response the lines are appended to, created in initialize from the context.
		/// </summary>
		private GxHttpResponse AV20response ;
	}

	/// <summary>
	/// Holds the SQL, parameter definitions, parameter binding and column unpacking for the six
	/// default-store cursors. pr_default addresses them by index 0 to 5, in the order getCursors
	/// returns them.
	/// </summary>
	public class acsvarchivo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds one cursor per definition, in definition order. That order is the index used by
		/// pr_default.execute, readNext and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances and built on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls reuse the definitions already built.
			if ( def == null )
			{
				// Each parameter entry gives the name and SQL type followed by size settings. The
				// entries follow the placeholder order and the SetParameter positions.
				Object[] prmP002A3 ;
				prmP002A3 = new Object[] {
				new Object[] {"@AV36ExpDTETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV37ExpDTEFolio",SqlDbType.BigInt,10,0}
				} ;
				Object[] prmP002A4 ;
				prmP002A4 = new Object[] {
				new Object[] {"@ExpDTETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@ExpDTEFolio",SqlDbType.BigInt,10,0}
				} ;
				Object[] prmP002A5 ;
				// Brand and file kind bind as fixed-length character parameters of width 50 and 3.
				prmP002A5 = new Object[] {
				new Object[] {"@AV71ExpMarca",SqlDbType.Char,50,0} ,
				new Object[] {"@AV41TbFabTipo",SqlDbType.Char,3,0}
				} ;
				Object[] prmP002A8 ;
				prmP002A8 = new Object[] {
				new Object[] {"@AV72ExpRefTipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV75Folio",SqlDbType.BigInt,10,0}
				} ;
				Object[] prmP002A9 ;
				prmP002A9 = new Object[] {
				new Object[] {"@AV94fExpDTETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV95fExpDTEFolio",SqlDbType.BigInt,10,0}
				} ;
				Object[] prmP002A10 ;
				prmP002A10 = new Object[] {
				new Object[] {"@ExpDTETipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@ExpDTEFolio",SqlDbType.BigInt,10,0}
				} ;
				 // Every query reads WITH (NOLOCK), so it can see rows that other transactions
				 // have not yet committed. The header queries join the currency table to get its
				 // abbreviation; the others read reference rows, brand rows or a bare existence
				 // check.
				 def = new CursorDef[] {
					 new CursorDef("P002A3", "SELECT T1.[MonedaCodigo], T1.[tbFabrikat], T1.[ExpDTEFolio], T1.[ExpDTETipo], T1.[ExpDTEEstado], T1.[ExpVin], T1.[ExpCosto], T1.[ExpCostoAdicional], T1.[ClienteAcreedor], T2.[MonedaAbreviatura], T1.[ExpMarca], T1.[ExpDTEForma], T1.[ExpTipoCambio], T1.[CuentaCecos], T1.[CuentaCodigo], T1.[CuentaMovND], T1.[CuentaMovNC], T1.[CuentaMovFAC], T1.[CuentaClaseND], T1.[CuentaClaseNC], T1.[CuentaClaseFAC], T1.[ClienteClaseFAC], T1.[ClienteClaseNC], T1.[ClienteClaseND], T1.[ClienteMovFac], T1.[ClienteMovNC], T1.[ClienteMovND], T1.[ExpDTEFecha], T1.[ExpTotal] FROM ([ExportacionesDTE] T1 WITH (NOLOCK) INNER JOIN [Monedas] T2 WITH (NOLOCK) ON T2.[MonedaCodigo] = T1.[MonedaCodigo]) WHERE T1.[ExpDTETipo] = @AV36ExpDTETipo and T1.[ExpDTEFolio] = @AV37ExpDTEFolio ORDER BY T1.[ExpDTETipo], T1.[ExpDTEFolio]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002A4", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio] FROM [ExportacionesDTERef] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A4,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002A5", "SELECT [tbFabrikat], [TbFabTipo], [tbFabEstado], [tbFabClaseFAC], [tbFabMovFAC], [tbFabClaseNC], [tbFabMovNC], [tbFabClaseND], [tbFabMovND], [tbFabCuenta], [tbFabCecos], [tbFabClaseOrden] FROM [TbFab] WITH (NOLOCK) WHERE [tbFabMarca] = @AV71ExpMarca and [TbFabTipo] = @AV41TbFabTipo and [tbFabEstado] = 1 ORDER BY [tbFabMarca], [TbFabTipo], [tbFabClaseOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A5,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002A8", "SELECT T1.[MonedaCodigo], T1.[ExpDTEFolio], T1.[ExpDTETipo], T1.[ExpDTEEstado], T1.[ExpVin], T1.[ExpCosto], T1.[ExpCostoAdicional], T1.[ClienteAcreedor], T2.[MonedaAbreviatura], T1.[ExpMarca], T1.[ExpDTEForma], T1.[CuentaCecos], T1.[CuentaCodigo], T1.[CuentaMovND], T1.[CuentaMovNC], T1.[CuentaMovFAC], T1.[CuentaClaseND], T1.[CuentaClaseNC], T1.[CuentaClaseFAC], T1.[ExpTotal] FROM ([ExportacionesDTE] T1 WITH (NOLOCK) INNER JOIN [Monedas] T2 WITH (NOLOCK) ON T2.[MonedaCodigo] = T1.[MonedaCodigo]) WHERE T1.[ExpDTETipo] = @AV72ExpRefTipo and T1.[ExpDTEFolio] = @AV75Folio ORDER BY T1.[ExpDTETipo], T1.[ExpDTEFolio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A8,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002A9", "SELECT [ExpDTEFolio], [ExpDTETipo], [ExpDTEEstado] FROM [ExportacionesDTE] WITH (NOLOCK) WHERE [ExpDTETipo] = @AV94fExpDTETipo and [ExpDTEFolio] = @AV95fExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P002A10", "SELECT [ExpDTETipo], [ExpDTEFolio], [ExpRefTipo], [ExpRefFolio] FROM [ExportacionesDTERef] WITH (NOLOCK) WHERE [ExpDTETipo] = @ExpDTETipo and [ExpDTEFolio] = @ExpDTEFolio ORDER BY [ExpDTETipo], [ExpDTEFolio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A10,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers given in initialize. Each column is read by its
		/// 1-based position, and wasNull right after a nullable column sets that column's flag.
		/// String reads pass a width: the VIN is read with 30 and the brand with 50.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 returns 29 columns into 56 buffer slots. Its 27 nullable columns
					// each take a value slot and a flag slot, while the folio and type key columns
					// have no flag.
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 2);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 6);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((long[]) buf[4])[0] = rslt.getLong(3);
						((short[]) buf[5])[0] = rslt.getShort(4);
						((String[]) buf[6])[0] = rslt.getString(5, 1);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((String[]) buf[8])[0] = rslt.getString(6, 30);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((decimal[]) buf[10])[0] = rslt.getDecimal(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((decimal[]) buf[12])[0] = rslt.getDecimal(8);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((String[]) buf[14])[0] = rslt.getString(9, 13);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((String[]) buf[16])[0] = rslt.getString(10, 3);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((String[]) buf[18])[0] = rslt.getString(11, 50);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((String[]) buf[20])[0] = rslt.getString(12, 1);
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						((decimal[]) buf[22])[0] = rslt.getDecimal(13);
						((bool[]) buf[23])[0] = rslt.wasNull(13);
						((String[]) buf[24])[0] = rslt.getString(14, 5);
						((bool[]) buf[25])[0] = rslt.wasNull(14);
						((String[]) buf[26])[0] = rslt.getString(15, 30);
						((bool[]) buf[27])[0] = rslt.wasNull(15);
						((String[]) buf[28])[0] = rslt.getString(16, 12);
						((bool[]) buf[29])[0] = rslt.wasNull(16);
						((String[]) buf[30])[0] = rslt.getString(17, 12);
						((bool[]) buf[31])[0] = rslt.wasNull(17);
						((String[]) buf[32])[0] = rslt.getString(18, 12);
						((bool[]) buf[33])[0] = rslt.wasNull(18);
						((String[]) buf[34])[0] = rslt.getString(19, 12);
						((bool[]) buf[35])[0] = rslt.wasNull(19);
						((String[]) buf[36])[0] = rslt.getString(20, 12);
						((bool[]) buf[37])[0] = rslt.wasNull(20);
						((String[]) buf[38])[0] = rslt.getString(21, 12);
						((bool[]) buf[39])[0] = rslt.wasNull(21);
						((String[]) buf[40])[0] = rslt.getString(22, 12);
						((bool[]) buf[41])[0] = rslt.wasNull(22);
						((String[]) buf[42])[0] = rslt.getString(23, 12);
						((bool[]) buf[43])[0] = rslt.wasNull(23);
						((String[]) buf[44])[0] = rslt.getString(24, 12);
						((bool[]) buf[45])[0] = rslt.wasNull(24);
						((String[]) buf[46])[0] = rslt.getString(25, 12);
						((bool[]) buf[47])[0] = rslt.wasNull(25);
						((String[]) buf[48])[0] = rslt.getString(26, 12);
						((bool[]) buf[49])[0] = rslt.wasNull(26);
						((String[]) buf[50])[0] = rslt.getString(27, 12);
						((bool[]) buf[51])[0] = rslt.wasNull(27);
						((DateTime[]) buf[52])[0] = rslt.getGXDateTime(28);
						((bool[]) buf[53])[0] = rslt.wasNull(28);
						((decimal[]) buf[54])[0] = rslt.getDecimal(29);
						((bool[]) buf[55])[0] = rslt.wasNull(29);
						return;
					// Reference rows: the key of the referring document, the reference type and
					// the reference folio as text.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((String[]) buf[3])[0] = rslt.getString(4, 20);
						return;
					// Brand rows: twelve columns into 22 slots. The brand code and the account
					// come without null flags.
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 6);
						((String[]) buf[1])[0] = rslt.getString(2, 3);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 6);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 3);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((String[]) buf[9])[0] = rslt.getString(6, 6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((String[]) buf[11])[0] = rslt.getString(7, 3);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((String[]) buf[13])[0] = rslt.getString(8, 6);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((String[]) buf[15])[0] = rslt.getString(9, 3);
						((bool[]) buf[16])[0] = rslt.wasNull(9);
						((String[]) buf[17])[0] = rslt.getString(10, 8);
						((String[]) buf[18])[0] = rslt.getString(11, 8);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((short[]) buf[20])[0] = rslt.getShort(12);
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						return;
					// Parent header: the columns of cursor 0 minus brand code, exchange rate, the
					// six client columns and the date, giving 20 columns in 38 slots.
					case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 2);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((String[]) buf[4])[0] = rslt.getString(4, 1);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((String[]) buf[6])[0] = rslt.getString(5, 30);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((decimal[]) buf[8])[0] = rslt.getDecimal(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((decimal[]) buf[10])[0] = rslt.getDecimal(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((String[]) buf[12])[0] = rslt.getString(8, 13);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((String[]) buf[14])[0] = rslt.getString(9, 3);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((String[]) buf[16])[0] = rslt.getString(10, 50);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((String[]) buf[18])[0] = rslt.getString(11, 1);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((String[]) buf[20])[0] = rslt.getString(12, 5);
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						((String[]) buf[22])[0] = rslt.getString(13, 30);
						((bool[]) buf[23])[0] = rslt.wasNull(13);
						((String[]) buf[24])[0] = rslt.getString(14, 12);
						((bool[]) buf[25])[0] = rslt.wasNull(14);
						((String[]) buf[26])[0] = rslt.getString(15, 12);
						((bool[]) buf[27])[0] = rslt.wasNull(15);
						((String[]) buf[28])[0] = rslt.getString(16, 12);
						((bool[]) buf[29])[0] = rslt.wasNull(16);
						((String[]) buf[30])[0] = rslt.getString(17, 12);
						((bool[]) buf[31])[0] = rslt.wasNull(17);
						((String[]) buf[32])[0] = rslt.getString(18, 12);
						((bool[]) buf[33])[0] = rslt.wasNull(18);
						((String[]) buf[34])[0] = rslt.getString(19, 12);
						((bool[]) buf[35])[0] = rslt.wasNull(19);
						((decimal[]) buf[36])[0] = rslt.getDecimal(20);
						((bool[]) buf[37])[0] = rslt.wasNull(20);
						return;
					// Existence check returning folio, type and state of the looked-up document.
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((String[]) buf[2])[0] = rslt.getString(3, 1);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					// The reference folio is read with width 20 here, as in cursor 1.
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((String[]) buf[3])[0] = rslt.getString(4, 20);
						return;
			}
		}

		/// <summary>
		/// Binds the values passed to execute, in order. The casts require the boxed values to be
		/// exactly short and long, or strings for cursor 2, and the callers meet this by passing
		/// short and long fields. A different boxed type would make the unboxing cast throw
		/// InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// Brand and file kind are bound as strings.
					case 2 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
					case 3 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 4 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 5 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
			}
		}

	}

	/// <summary>
	/// Cursor definitions for the Lanrabex store, which holds vehicle tags.
	/// </summary>
	public class acsvarchivo__lanrabex : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns the single tag cursor, which S111 uses as index 0.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002A6 ;
				prmP002A6 = new Object[] {
				new Object[] {"@AV25tbcountry",SqlDbType.Char,3,0} ,
				new Object[] {"@AV60tagChasis",SqlDbType.Char,30,0}
				} ;
				 // TOP 1 limits the result to one tag row for the country and chassis.
				 def = new CursorDef[] {
					 new CursorDef("P002A6", "SELECT TOP 1 [tbCountry], [TagCHASIS], [TagCodigoModelo], [TagGrupo] FROM [Tags] WITH (NOLOCK) WHERE [tbCountry] = @AV25tbcountry and [TagCHASIS] = @AV60tagChasis ORDER BY [tbCountry], [TagCHASIS] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002A6,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Reads country, chassis, model code and group; only the last two are nullable and carry
		/// flags.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((String[]) buf[1])[0] = rslt.getString(2, 30);
						((String[]) buf[2])[0] = rslt.getString(3, 6);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((String[]) buf[4])[0] = rslt.getString(4, 3);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						return;
			}
		}

		/// <summary>
		/// Country and chassis are bound as strings, matching the two Char parameters.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
			}
		}

	}

}
