/*
 * Builds an export tax document as an XML file on disk and records which required fields came out
 * blank. It reads the per-country process folder, then loads one export document by type and folio
 * into an in-memory document tree through S131, which calls S146 and S156 for port and brand
 * lookups. executePrivate then walks that tree section by section, setting the shared element name
 * and value fields before each call to S121. S121 either writes the element or, for blank or zero
 * values, consults per-field rules through S111 and may write a placeholder, raise the error flag
 * and store an error row. The file name, full path and error flag come back through the ref
 * parameters, and the name and path are also stored in the web session.
 */
using System;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
namespace GeneXus.Programs {
	/// <summary>
	/// All working values live in instance fields that executePrivate and the S-subroutines share.
	/// An instance therefore holds the state of one document run, and the subroutines depend on
	/// whatever executePrivate has set just before calling them.
	/// </summary>
	public class pexpcreadtesii : GXProcedure {
		/// <summary>
		/// Used when the procedure runs on its own: it builds a fresh context and loads its data
		/// stores. It sets IsMain to true, so cleanup also closes the database connections at the
		/// end.
		/// </summary>
		public pexpcreadtesii( )
		{
			context = new GxContext( );
			// Data stores must be loaded into the new context before GetDataStore can resolve the
			// four named stores below.
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Used when another program calls in with its own context. IsMain is false, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public pexpcreadtesii( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// tbcountry selects the parameter row and the per-field rules, and tipoDTE and Folio
		/// select the export document. SAPSIIXML, InvoiceError and nombre act as outputs:
		/// executePrivate overwrites them once the file name is built, unless it returns early from
		/// S131.
		/// </summary>
		public void execute( ref string aP0_tbcountry ,
							 ref short aP1_tipoDTE ,
							 ref long aP2_Folio ,
							 ref string aP3_SAPSIIXML ,
							 ref short aP4_InvoiceError ,
							 ref string aP5_nombre )
		{
			this.AV60tbcountry = aP0_tbcountry;
			this.AV61tipoDTE = aP1_tipoDTE;
			this.AV9Folio = aP2_Folio;
			this.AV52SAPSIIXML = aP3_SAPSIIXML;
			this.AV31InvoiceError = aP4_InvoiceError;
			this.AV42nombre = aP5_nombre;
			// initialize has to run first, because it creates the XML writer, the session handle,
			// the cursor buffers and pr_default that executePrivate reads.
			initialize();
			executePrivate();
			// Copies the results back after the run: the full XML path, the error flag (0 or 1)
			// and the bare file name.
			aP0_tbcountry=this.AV60tbcountry;
			aP1_tipoDTE=this.AV61tipoDTE;
			aP2_Folio=this.AV9Folio;
			aP3_SAPSIIXML=this.AV52SAPSIIXML;
			aP4_InvoiceError=this.AV31InvoiceError;
			aP5_nombre=this.AV42nombre;
		}

		/// <summary>
		/// Gives the same result as execute, with the generated file name as the return value
		/// instead of a sixth ref argument.
		/// </summary>
		public String executeUdp( ref string aP0_tbcountry ,
								  ref short aP1_tipoDTE ,
								  ref long aP2_Folio ,
								  ref string aP3_SAPSIIXML ,
								  ref short aP4_InvoiceError )
		{
			// The instance field aP5_nombre fills the sixth ref slot. Only the returned AV42nombre
			// carries the computed name out to the caller.
			execute(ref aP0_tbcountry, ref aP1_tipoDTE, ref aP2_Folio, ref aP3_SAPSIIXML, ref aP4_InvoiceError, ref aP5_nombre);
			return AV42nombre ;
		}

		/// <summary>
		/// Runs the document build on a separate, newly created instance through Submit instead of
		/// on this one.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry ,
								   ref short aP1_tipoDTE ,
								   ref long aP2_Folio ,
								   ref string aP3_SAPSIIXML ,
								   ref short aP4_InvoiceError ,
								   ref string aP5_nombre )
		{
			pexpcreadtesii objpexpcreadtesii;
			// The parameterless constructor gives the new instance its own context and
			// connections. Its IsMain is therefore true, and its own cleanup closes them.
			objpexpcreadtesii = new pexpcreadtesii();
			objpexpcreadtesii.AV60tbcountry = aP0_tbcountry;
			objpexpcreadtesii.AV61tipoDTE = aP1_tipoDTE;
			objpexpcreadtesii.AV9Folio = aP2_Folio;
			objpexpcreadtesii.AV52SAPSIIXML = aP3_SAPSIIXML;
			objpexpcreadtesii.AV31InvoiceError = aP4_InvoiceError;
			objpexpcreadtesii.AV42nombre = aP5_nombre;
			// Copies submit-related settings from the current context into the new instance's
			// context before it starts.
			objpexpcreadtesii.context.SetSubmitInitialConfig(context);
			objpexpcreadtesii.initialize();
			// Submit hands the new instance to executePrivateCatch as its state object, so all
			// work happens on that instance's fields.
			Submit( executePrivateCatch,objpexpcreadtesii);
			aP0_tbcountry=this.AV60tbcountry;
			aP1_tipoDTE=this.AV61tipoDTE;
			aP2_Folio=this.AV9Folio;
			aP3_SAPSIIXML=this.AV52SAPSIIXML;
			aP4_InvoiceError=this.AV31InvoiceError;
			aP5_nombre=this.AV42nombre;
		}

		/// <summary>
		/// Wraps executePrivate for submitted runs, so a failure is written to the event log before
		/// it propagates.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pexpcreadtesii)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs under the "Design" source, then rethrows so the exception still reaches
				// whatever runs the submitted work.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// The file is written in a fixed order: header sections, then one Detalle per line, then
		/// the optional global discount, then references. Each S121 call is followed by a
		/// returnInSub check, which ends the run through cleanup.
		/// </summary>
		void executePrivate( )
		{
			// A fresh tree replaces the one created in initialize, so S131 adds lines and
			// references to empty collections.
			AV56SignatureEnvioDTE = new SdtExpSignatureEnvioDTE(context) ;
			// S131 fills the tree from the database before any XML is written. If it sets
			// returnInSub, cleanup runs and no file is opened.
			S131 ();
			if (returnInSub) { cleanup(); return; }
			// Reads the parameter row for the country. Only the first row is used because the loop
			// breaks after one pass. If no row matches, the process path stays empty.
			pr_default.execute(0, new Object[] {AV60tbcountry});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1tbCountry = P00262_A1tbCountry[0] ;
				n1tbCountry = P00262_n1tbCountry[0] ;
				A2ParCodigo = P00262_A2ParCodigo[0] ;
				A3ParRutaProceso = P00262_A3ParRutaProceso[0] ;
				n3ParRutaProceso = P00262_n3ParRutaProceso[0] ;
				A316ParImpresora = P00262_A316ParImpresora[0] ;
				// The path is later concatenated directly in front of the file name with no
				// separator added, so the stored value must already end with any separator it
				// needs.
				AV44ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
				AV29impresora = A316ParImpresora;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(0);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV29impresora)) )
			{
				AV29impresora = "";
			}
			// Maps the document type code to the file name prefix. A code other than 110, 111 or
			// 112 leaves AV34InvoiceType at its initialized empty value, so the name starts with a
			// dot.
			if ( AV61tipoDTE == 110 )
			{
				AV34InvoiceType = "ExpInvoice";
			}
			else
			{
				if ( AV61tipoDTE == 112 )
				{
					AV34InvoiceType = "ExpCreditnote";
				}
				else
				{
					if ( AV61tipoDTE == 111 )
					{
						AV34InvoiceType = "ExpDebitnote";
					}
				}
			}
			// InvoiceError is reset here, so only a blank mandatory field found later by S121 can
			// turn it to 1.
			AV48precio = 0;
			AV31InvoiceError = 0;
			// The folio is printed with width 10 and no decimals, then trimmed. For example, 4521
			// becomes the text 4521.
			AV51SAPNumber = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Folio), 10, 0));
			// Example: type 110 with folio 4521 gives ExpInvoice.4521.SII.XML.
			AV42nombre = StringUtil.Trim( AV34InvoiceType) + "." + StringUtil.Trim( AV51SAPNumber) + ".SII.XML";
			// The session key URLSII gets the name under a Signature/ prefix, while TXTSII below
			// gets the full disk path.
			AV65websession.Set("URLSII", "Signature/" + StringUtil.Trim( AV42nombre));
			// The full output path is the process folder from the parameter row followed by the
			// file name.
			AV52SAPSIIXML = StringUtil.Trim( AV44ParRutaProceso) + AV42nombre;
			// The document type doubles as the rule-table key that S111 uses to look up per-field
			// requirements.
			AV33InvoiceSiglaSII = AV61tipoDTE;
			// Linea set to 1 means a blank mandatory field in the header sections is reported as
			// an error by S121. Lines are handled differently further down.
			AV38Linea = 1;
			AV65websession.Set("TXTSII", AV52SAPSIIXML);
			// Opens the output file at the computed path. The writer was created in initialize
			// relative to the application's physical path.
			AV64XMLWriter.Open( AV52SAPSIIXML);
			// The XML declaration uses the iso-8859-1 encoding.
			AV64XMLWriter.WriteStartDocument( "iso-8859-1", 0);
			// Nesting: DTE holds Documento, which holds Encabezado with the IdDoc, Emisor,
			// Receptor, Transporte/Aduana, Totales and OtraMoneda sections. Detalle, DscRcgGlobal
			// and Referencia follow inside Documento.
			AV64XMLWriter.WriteStartElement("DTE");
			AV64XMLWriter.WriteAttribute("version", "1.0");
			AV64XMLWriter.WriteStartElement("Documento");
			AV64XMLWriter.WriteStartElement("Encabezado");
			AV64XMLWriter.WriteStartElement("IdDoc");
			// Each field follows the same protocol: set the element name in AV16DTEName and its
			// text in AV11dato, then call S121, which decides whether and what to write.
			AV16DTEName = "TipoDTE";
			// A numeric field is turned into trimmed text of fixed width and no decimals. A value
			// of 0 becomes "0", which S121 treats as empty.
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodte), 3, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "Folio";
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Folio), 9, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "FchEmis";
			AV22FchEmis = AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis;
			// Builds a year-month-day date, with month and day zero-padded to two digits, so month
			// 3 and day 7 become 03 and 07. The year is printed untrimmed at width 10, and the
			// leading spaces are removed by the trim at the start of S121.
			AV11dato = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV22FchEmis)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV22FchEmis)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV22FchEmis)), 10, 0)), 2, "0");
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "MntBruto";
			// A two-decimal amount. A zero total prints as 0.00, which S121 reduces to 000 and
			// treats as empty.
			AV11dato = StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Mntbruto, 12, 2));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "TipoDespacho";
			// S131 sets TipoDespacho, IndTraslado and IndServicio to 0, so these three print as
			// "0" and always go through the rule lookup in S121.
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodespacho), 1, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "IndTraslado";
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indtraslado), 1, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "IndServicio";
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indservicio), 1, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "FmaPago";
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago), 2, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "TermPagoGlosa";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Termpagoglosa);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// Closes IdDoc before the Emisor section opens.
			AV64XMLWriter.WriteEndElement();
			AV64XMLWriter.WriteStartElement("Emisor");
			AV16DTEName = "RUTEmisor";
			// The Emisor values come from the document row (RUT, company name) and from the first
			// company row read in S131 (activity, giro, address).
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rutemisor);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "RznSoc";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "GiroEmis";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Giroemis);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "Acteco";
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Acteco), 9, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "DirOrigen";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Dirorigen);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CmnaOrigen";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cmnaorigen);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CiudadOrigen";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudadorigen);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "Vendedor";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Vendedor);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// S131 sets MontoenLetras, FolioInterno and Vendedor to empty strings, so whether
			// these elements appear depends only on the rule table.
			AV16DTEName = "MontoenLetras";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Montoenletras);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "FolioInterno";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Foliointerno);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV64XMLWriter.WriteEndElement();
			// The Receptor values mix fixed text set in S131 with the customer name, address and
			// currency name read from the document row.
			AV64XMLWriter.WriteStartElement("Receptor");
			AV16DTEName = "RUTRecep";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rutrecep);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "RznSocRecep";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "GiroRecep";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Girorecep);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "Contacto";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Contacto);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CorreoRecep";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Correorecep);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "DirRecep";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CmnaRecep";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cmnarecep);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CiudadRecep";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "TpoMoneda";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Tpomoneda);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV64XMLWriter.WriteEndElement();
			// Transporte wraps a single Aduana element, and every customs field below is written
			// inside Aduana.
			AV64XMLWriter.WriteStartElement("Transporte");
			AV64XMLWriter.WriteStartElement("Aduana");
			AV16DTEName = "CodModVenta";
			// The extra outer Trim has no further effect on the text. Codes 1 for sale mode and
			// sale clause come from fixed values in S131.
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codmodventa), 2, 0)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CodClauVenta";
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codclauventa), 2, 0)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "TotClauVenta";
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Totclauventa, 18, 2)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CodViaTransp";
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codviatransp), 2, 0)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "NombreTransp";
			AV11dato = StringUtil.Trim( StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Nombretransp));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CodPtoEmbarque";
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codptoembarque), 4, 0)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "IdAdicPtoEmb";
			AV11dato = StringUtil.Trim( StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Idadicptoemb));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CodPtoDesemb";
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codptodesemb), 4, 0)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "PesoBruto";
			// Weights are printed with two decimals, and any comma is replaced by a dot so the
			// decimal separator in the file is a dot. For example, 1250,50 becomes 1250.50.
			AV11dato = StringUtil.Trim( StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Pesobruto, 12, 2)), ",", "."));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "PesoNeto";
			AV11dato = StringUtil.Trim( StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Pesoneto, 12, 2)), ",", "."));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "Marcas";
			AV11dato = StringUtil.Trim( StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Marcas));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "MntFlete";
			// The freight amount is printed with four decimals, unlike the other amounts in this
			// section.
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Mntflete, 18, 4)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CodPaisRecep";
			// The country code comes from the port lookup in S146. It stays 0 when the destination
			// port has no row, and it then prints as "0" and is handled as empty.
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codpaisrecep), 3, 0)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "CodPaisDestin";
			AV11dato = StringUtil.Trim( StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codpaisdestin), 3, 0)));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// Closes Aduana, then Transporte on the next line.
			AV64XMLWriter.WriteEndElement();
			AV64XMLWriter.WriteEndElement();
			AV64XMLWriter.WriteStartElement("Totales");
			// Totals are written without a minus sign. After the replace, -150.00 becomes 150.00,
			// so negative amounts appear as their absolute value.
			AV16DTEName = "MntNeto";
			AV11dato = StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntneto, 12, 2));
			AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "MntExe";
			AV11dato = StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexe, 12, 2));
			AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "TasaIVA";
			AV11dato = StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tasaiva, 12, 2));
			AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "IVA";
			AV11dato = StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Iva, 12, 2));
			AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "MntTotal";
			AV11dato = StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal, 12, 2));
			AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "TpoMoneda";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tpomoneda);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV64XMLWriter.WriteEndElement();
			// OtraMoneda carries the total converted into the second currency, computed in S131
			// from the document total and exchange rate.
			AV64XMLWriter.WriteStartElement("OtraMoneda");
			AV16DTEName = "TpoMoneda";
			AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Otramoneda.gxTpr_Tpomoneda);
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "TpoCambio";
			AV11dato = StringUtil.Trim( StringUtil.Str( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Otramoneda.gxTpr_Tpocambio, 12, 2));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "MntExeOtrMnda";
			// The converted amounts are already rounded whole numbers, so they are printed with no
			// decimals.
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Otramoneda.gxTpr_Mntexeotrmnda), 12, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV16DTEName = "MntTotOtrMnda";
			AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Otramoneda.gxTpr_Mnttototrmnda), 12, 0));
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV64XMLWriter.WriteEndElement();
			// Closes Encabezado. The Detalle elements below are therefore direct children of
			// Documento.
			AV64XMLWriter.WriteEndElement();
			// This scan finds the first nonzero item price, which decides how blank mandatory
			// fields on lines are treated.
			AV48precio = 0;
			AV55SignatureDetalle = new SdtExpSignatureDetalle(context);
			AV76GXV1 = 1;
			while ( AV76GXV1 <= AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Count )
			{
				AV55SignatureDetalle = (SdtExpSignatureDetalle)((SdtExpSignatureDetalle)AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Item(AV76GXV1));
				// Only the first nonzero price is kept, because later items are checked only while
				// the running value is still zero. Prices 0, 150, 200 leave 150.
				if ( Convert.ToDecimal(0) == AV48precio )
				{
					AV48precio = AV55SignatureDetalle.gxTpr_Prcitem;
				}
				AV76GXV1 = (int)(AV76GXV1+1);
			}
			// If every line price is zero, Linea stays 1 and blank mandatory fields in the first
			// line count as errors. If any price is nonzero, Linea is 2, and S121 writes no
			// placeholder and records no error for those fields until the header flag is set
			// again.
			if ( Convert.ToDecimal(0) == AV48precio )
			{
				AV38Linea = 1;
			}
			else
			{
				AV38Linea = 2;
			}
			// Walks the references and leaves AV62TpoDocRef holding the type of the last one, or 0
			// when there are none.
			AV62TpoDocRef = 0;
			AV58SignatureReferencia = new SdtSignatureReferencia(context);
			AV77GXV2 = 1;
			while ( AV77GXV2 <= AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Count )
			{
				AV58SignatureReferencia = (SdtSignatureReferencia)((SdtSignatureReferencia)AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Item(AV77GXV2));
				AV62TpoDocRef = AV58SignatureReferencia.gxTpr_Tpodocref;
				AV77GXV2 = (int)(AV77GXV2+1);
			}
			// Writes one Detalle element per line, in collection order, with the item codes first,
			// then the item fields, then any foreign-currency blocks, and finally the discount and
			// line amount.
			AV55SignatureDetalle = new SdtExpSignatureDetalle(context);
			AV78GXV3 = 1;
			while ( AV78GXV3 <= AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Count )
			{
				AV55SignatureDetalle = (SdtExpSignatureDetalle)((SdtExpSignatureDetalle)AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Item(AV78GXV3));
				AV64XMLWriter.WriteStartElement("Detalle");
				AV79GXV4 = 1;
				while ( AV79GXV4 <= AV55SignatureDetalle.gxTpr_Cdgitems.Count )
				{
					AV54SignatureCdgItem = (SdtSignatureCdgItem)((SdtSignatureCdgItem)AV55SignatureDetalle.gxTpr_Cdgitems.Item(AV79GXV4));
					// A code entry is written only when its code type is nonblank. Lines built by
					// S131 each carry one entry with code type Interna.
					if ( StringUtil.Len( StringUtil.RTrim( AV54SignatureCdgItem.gxTpr_Tpocodigo)) > 0 )
					{
						AV64XMLWriter.WriteStartElement("CdgItem");
						AV16DTEName = "TpoCodigo";
						AV11dato = StringUtil.Trim( AV54SignatureCdgItem.gxTpr_Tpocodigo);
						S121 ();
						if (returnInSub) { cleanup(); return; }
						AV16DTEName = "VlrCodigo";
						AV11dato = StringUtil.Trim( AV54SignatureCdgItem.gxTpr_Vlrcodigo);
						S121 ();
						if (returnInSub) { cleanup(); return; }
						AV64XMLWriter.WriteEndElement();
					}
					AV79GXV4 = (int)(AV79GXV4+1);
				}
				// IndExe is written as the constant 1 for every line. Because it is never blank,
				// S121 writes it directly.
				AV16DTEName = "IndExe";
				AV11dato = "1";
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "NmbItem";
				AV11dato = StringUtil.Trim( AV55SignatureDetalle.gxTpr_Nmbitem);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "DscItem";
				AV11dato = StringUtil.Trim( AV55SignatureDetalle.gxTpr_Dscitem);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "QtyItem";
				// The quantity is printed with no decimals and no minus sign.
				AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV55SignatureDetalle.gxTpr_Qtyitem), 9, 0));
				AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "UnmdItem";
				AV11dato = StringUtil.Trim( AV55SignatureDetalle.gxTpr_Unmditem);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "PrcItem";
				// The unit price is printed with two decimals and its minus sign removed. A zero
				// price prints as 0.00, which S121 treats as empty.
				AV11dato = StringUtil.Trim( StringUtil.Str( AV55SignatureDetalle.gxTpr_Prcitem, 12, 2));
				AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
				S121 ();
				if (returnInSub) { cleanup(); return; }
				// From here to the end of the line, and for every later line, Linea is 2. Blank
				// mandatory fields in those positions are then only checked against the rule flags
				// that do not depend on Linea.
				AV38Linea = 2;
				AV80GXV5 = 1;
				// Writes a nested block for each foreign-currency price on the line, holding the
				// price, currency, conversion factor and converted line amount.
				while ( AV80GXV5 <= AV55SignatureDetalle.gxTpr_Otrmndas.Count )
				{
					AV57SignatureOtrMnda = (SdtSignatureOtrMnda)((SdtSignatureOtrMnda)AV55SignatureDetalle.gxTpr_Otrmndas.Item(AV80GXV5));
					// Entries whose foreign price is exactly zero are skipped entirely, so they
					// produce no element and no rule lookup.
					if ( ! (Convert.ToDecimal(0)==AV57SignatureOtrMnda.gxTpr_Prcotrmon) )
					{
						AV64XMLWriter.WriteStartElement("CdgItem");
						AV16DTEName = "PrcOtrMon";
						AV11dato = StringUtil.Trim( StringUtil.Str( AV57SignatureOtrMnda.gxTpr_Prcotrmon, 18, 2));
						S121 ();
						if (returnInSub) { cleanup(); return; }
						AV16DTEName = "Moneda";
						AV11dato = StringUtil.Trim( AV57SignatureOtrMnda.gxTpr_Moneda);
						S121 ();
						if (returnInSub) { cleanup(); return; }
						AV16DTEName = "FctConv";
						AV11dato = StringUtil.Trim( StringUtil.Str( AV57SignatureOtrMnda.gxTpr_Fctconv, 10, 2));
						S121 ();
						if (returnInSub) { cleanup(); return; }
						AV16DTEName = "MontoItemOtrMnda";
						AV11dato = StringUtil.Trim( StringUtil.Str( AV57SignatureOtrMnda.gxTpr_Montoitemotrmnda, 18, 2));
						S121 ();
						if (returnInSub) { cleanup(); return; }
						AV64XMLWriter.WriteEndElement();
					}
					AV80GXV5 = (int)(AV80GXV5+1);
				}
				// The discount percent is printed as a whole number and the amounts with two
				// decimals, all with the minus sign removed. S131 sets both discounts to 0, so
				// they go through the rule lookup.
				AV16DTEName = "DescuentoPct";
				AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV55SignatureDetalle.gxTpr_Descuentopct), 5, 0));
				AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "DescuentoMonto";
				AV11dato = StringUtil.Trim( StringUtil.Str( AV55SignatureDetalle.gxTpr_Descuentomonto, 12, 2));
				AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "MontoItem";
				// The line amount is the quantity times the unit price, computed in S131. For
				// example, 3 × 1500.00 prints as 4500.00.
				AV11dato = StringUtil.Trim( StringUtil.Str( AV55SignatureDetalle.gxTpr_Montoitem, 12, 2));
				AV11dato = StringUtil.StringReplace( AV11dato, "-", "");
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV38Linea = 2;
				AV64XMLWriter.WriteEndElement();
				AV78GXV3 = (int)(AV78GXV3+1);
			}
			// Linea returns to 1, so blank mandatory fields in the global discount and references
			// are reported as errors again.
			AV38Linea = 1;
			// The global discount block is written only when its value is nonzero. S131 sets it to
			// 0, so documents built by that routine never contain it.
			if ( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr != 0 )
			{
				AV64XMLWriter.WriteStartElement("DscRcgGlobal");
				AV16DTEName = "TpoMov";
				AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpomov);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "GlosaDR";
				AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Glosadr);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "TpoValor";
				AV11dato = StringUtil.Trim( AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpovalor);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "ValorDR";
				// The discount value is printed as a whole number of up to 18 digits.
				AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr), 18, 0));
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV64XMLWriter.WriteEndElement();
			}
			// Writes one Referencia element per entry added by S131 from the reference rows, in
			// the order they were read.
			AV58SignatureReferencia = new SdtSignatureReferencia(context);
			AV81GXV6 = 1;
			while ( AV81GXV6 <= AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Count )
			{
				AV58SignatureReferencia = (SdtSignatureReferencia)((SdtSignatureReferencia)AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Item(AV81GXV6));
				AV64XMLWriter.WriteStartElement("Referencia");
				AV16DTEName = "TpoDocRef";
				AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV58SignatureReferencia.gxTpr_Tpodocref), 3, 0));
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "FolioRef";
				AV11dato = StringUtil.Trim( AV58SignatureReferencia.gxTpr_Folioref);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "FchRef";
				AV23FchRef = AV58SignatureReferencia.gxTpr_Fchref;
				// The same year-month-day format as FchEmis. For example, month 11 and day 2
				// become 11 and 02.
				AV11dato = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV23FchRef)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV23FchRef)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV23FchRef)), 10, 0)), 2, "0");
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "CodRef";
				// S131 sets the reference code to 1 for every reference, so this prints 1.
				AV11dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV58SignatureReferencia.gxTpr_Codref), 2, 0));
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV16DTEName = "RazonRef";
				AV11dato = StringUtil.Trim( AV58SignatureReferencia.gxTpr_Razonref);
				S121 ();
				if (returnInSub) { cleanup(); return; }
				AV64XMLWriter.WriteEndElement();
				AV81GXV6 = (int)(AV81GXV6+1);
			}
			// Closes Documento, then DTE on the next line, before the file is closed.
			AV64XMLWriter.WriteEndElement();
			AV64XMLWriter.WriteEndElement();
			// The file is closed only on this normal path. Early returns go to cleanup with the
			// writer still open.
			AV64XMLWriter.Close();
			// cleanup commits any error rows stored during S121 and ends the program.
			cleanup();
		}

		/// <summary>
		/// Loads the rule for the current element name, country and document type into
		/// AV15DTEMandatorio, AV17DTEObligatorio and AV8DTEAceptaVacio.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			// The flags are reset before the lookup, so an element name with no rule row yields N,
			// N and 0, and S121 then writes nothing and records no error.
			AV15DTEMandatorio = "N";
			AV17DTEObligatorio = "N";
			AV8DTEAceptaVacio = 0;
			// The rule lookup is keyed by the country, the element name just set by the caller,
			// and the document type copied into AV33InvoiceSiglaSII.
			pr_default.execute(1, new Object[] {AV60tbcountry, AV16DTEName, AV33InvoiceSiglaSII});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A6DTEName = P00263_A6DTEName[0] ;
				A8DTESiglaEstado = P00263_A8DTESiglaEstado[0] ;
				n8DTESiglaEstado = P00263_n8DTESiglaEstado[0] ;
				A5InvoiceSiglaSII = P00263_A5InvoiceSiglaSII[0] ;
				A1tbCountry = P00263_A1tbCountry[0] ;
				n1tbCountry = P00263_n1tbCountry[0] ;
				A7DTEMandatorio = P00263_A7DTEMandatorio[0] ;
				n7DTEMandatorio = P00263_n7DTEMandatorio[0] ;
				A10DTEAceptaVacio = P00263_A10DTEAceptaVacio[0] ;
				n10DTEAceptaVacio = P00263_n10DTEAceptaVacio[0] ;
				A70DTEObligatorio = P00263_A70DTEObligatorio[0] ;
				n70DTEObligatorio = P00263_n70DTEObligatorio[0] ;
				A7DTEMandatorio = P00263_A7DTEMandatorio[0] ;
				n7DTEMandatorio = P00263_n7DTEMandatorio[0] ;
				A10DTEAceptaVacio = P00263_A10DTEAceptaVacio[0] ;
				n10DTEAceptaVacio = P00263_n10DTEAceptaVacio[0] ;
				// Only the first matching rule row is used, because the loop breaks after copying
				// one set of flags.
				OV8DTEAceptaVacio = AV8DTEAceptaVacio;
				OV17DTEObligatorio = AV17DTEObligatorio;
				AV15DTEMandatorio = A7DTEMandatorio;
				AV8DTEAceptaVacio = A10DTEAceptaVacio;
				AV17DTEObligatorio = A70DTEObligatorio;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Writes the element named in AV16DTEName with the text in AV11dato, or applies the field
		/// rules when that text counts as empty. It is the only place in this class that raises
		/// InvoiceError or stores error rows.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			// The trim here also removes the leading spaces that the untrimmed year in the date
			// fields carries.
			AV11dato = StringUtil.Trim( AV11dato);
			// Removes commas and dots so that a two-decimal zero can be recognised: 0.00 and 0,00
			// both become 000.
			AV71decimalstr = StringUtil.StringReplace( StringUtil.StringReplace( AV11dato, ",", ""), ".", "");
			// A value counts as present when it is nonblank, is not exactly "0", and does not
			// reduce to exactly "000". Thus 12.50 is written as-is, while "", "0" and "0.00" fall
			// to the rule check.
			if ( ( StringUtil.Len( StringUtil.RTrim( AV11dato)) > 0 ) && ( StringUtil.StrCmp(AV11dato, "0") != 0 ) && ( StringUtil.StrCmp(AV71decimalstr, "000") != 0 ) )
			{
				// The text is written trimmed, exactly as the caller formatted it.
				AV64XMLWriter.WriteElement(StringUtil.Trim( AV16DTEName), StringUtil.Trim( AV11dato));
			}
			else
			{
				// Only blank or zero values reach the rule lookup, so a field with a real value
				// never queries the rule table.
				S111 ();
				if (returnInSub) return;
				// The value S in the mandatory column enables the Linea-dependent check below.
				if ( StringUtil.StrCmp(AV15DTEMandatorio, "S") == 0 )
				{
					// When the rule accepts an empty value, the element is written with the blank
					// or zero text and no error is recorded.
					if ( AV8DTEAceptaVacio == 1 )
					{
						AV64XMLWriter.WriteElement(StringUtil.Trim( AV16DTEName), StringUtil.Trim( AV11dato));
					}
					else
					{
						// A mandatory field that does not accept an empty value is reported only
						// while Linea is 1. Inside lines that follow a nonzero price, the element
						// is skipped silently.
						if ( AV38Linea == 1 )
						{
							// A placeholder text replaces the missing value so the gap is visible
							// in the generated file.
							AV64XMLWriter.WriteElement(StringUtil.Trim( AV16DTEName), "ES MANDATORIO Y ESTA SIN VALOR");
							// Raises the error flag that execute returns in InvoiceError.
							AV31InvoiceError = 1;
							A1tbCountry = AV60tbcountry;
							n1tbCountry = false;
							A14TipoDTE = AV61tipoDTE;
							// The folio for the error row is parsed back from the trimmed folio
							// text built in executePrivate.
							A15Folio = (long)(NumberUtil.Val( AV51SAPNumber, "."));
							A6DTEName = StringUtil.Trim( AV16DTEName);
							A66DTESIIEstado = 0;
							n66DTESIIEstado = false;
							// Runs statement 2 with the country, type, folio, element name and a
							// status of 0 to store the error row, then closes it at once.
							pr_default.execute(2, new Object[] {n1tbCountry, A1tbCountry, A14TipoDTE, A15Folio, A6DTEName, n66DTESIIEstado, A66DTESIIEstado});
							pr_default.close(2);
							// Marks the DTESIIError entry in the smart cache as updated, so cached
							// reads of it are refreshed.
							dsDefault.SmartCacheProvider.SetUpdated("DTESIIError");
							// Status 1 from the statement sets the context error and the standard
							// no-update message. Any other status clears them.
							if ( (pr_default.getStatus(2) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
					}
				}
				// This check is independent of the mandatory one and of Linea. An element flagged
				// both ways gets a placeholder element and a stored row from each branch.
				if ( StringUtil.StrCmp(AV17DTEObligatorio, "S") == 0 )
				{
					// The same placeholder text is written here, and the error flag is raised,
					// wherever the element sits in the document.
					AV64XMLWriter.WriteElement(StringUtil.Trim( AV16DTEName), "ES MANDATORIO Y ESTA SIN VALOR");
					AV31InvoiceError = 1;
					A706ExpDTETipo = AV61tipoDTE;
					A705ExpDTEFolio = (long)(NumberUtil.Val( AV51SAPNumber, "."));
					A756ExpDTEName = StringUtil.Trim( AV16DTEName);
					A757ExpDTESiiEstado = 0;
					n757ExpDTESiiEstado = false;
					// Statement 3 stores an error row keyed only by type, folio and element name,
					// with a status of 0. The ExportacionError cache entry is then marked updated.
					pr_default.execute(3, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A756ExpDTEName, n757ExpDTESiiEstado, A757ExpDTESiiEstado});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("ExportacionError");
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
		}

		/// <summary>
		/// Reads the export document for tipoDTE and folio and copies it, together with company,
		/// port, brand, line and reference data, into AV56SignatureEnvioDTE. If no document row
		/// matches, the tree keeps its default empty and zero values.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			// The document is looked up by type and folio, and only the first row is processed
			// before the loop breaks.
			pr_default.execute(4, new Object[] {AV61tipoDTE, AV9Folio});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A698ClienteAcreedor = P00267_A698ClienteAcreedor[0] ;
				n698ClienteAcreedor = P00267_n698ClienteAcreedor[0] ;
				A403MonedaCodigo = P00267_A403MonedaCodigo[0] ;
				n403MonedaCodigo = P00267_n403MonedaCodigo[0] ;
				A212FPCodigo = P00267_A212FPCodigo[0] ;
				n212FPCodigo = P00267_n212FPCodigo[0] ;
				A705ExpDTEFolio = P00267_A705ExpDTEFolio[0] ;
				A706ExpDTETipo = P00267_A706ExpDTETipo[0] ;
				A704ExpDTEFecha = P00267_A704ExpDTEFecha[0] ;
				n704ExpDTEFecha = P00267_n704ExpDTEFecha[0] ;
				A214FPValorSII = P00267_A214FPValorSII[0] ;
				n214FPValorSII = P00267_n214FPValorSII[0] ;
				A213FPDescripcion = P00267_A213FPDescripcion[0] ;
				n213FPDescripcion = P00267_n213FPDescripcion[0] ;
				A752ExpRutEmisor = P00267_A752ExpRutEmisor[0] ;
				n752ExpRutEmisor = P00267_n752ExpRutEmisor[0] ;
				A753ExpRznSocEmis = P00267_A753ExpRznSocEmis[0] ;
				n753ExpRznSocEmis = P00267_n753ExpRznSocEmis[0] ;
				A701ClienteNombre = P00267_A701ClienteNombre[0] ;
				n701ClienteNombre = P00267_n701ClienteNombre[0] ;
				A699ClienteDireccion = P00267_A699ClienteDireccion[0] ;
				n699ClienteDireccion = P00267_n699ClienteDireccion[0] ;
				A742MonedaNombre = P00267_A742MonedaNombre[0] ;
				n742MonedaNombre = P00267_n742MonedaNombre[0] ;
				A719ExpPuertoOrigen = P00267_A719ExpPuertoOrigen[0] ;
				n719ExpPuertoOrigen = P00267_n719ExpPuertoOrigen[0] ;
				A718ExpPuertoDestino = P00267_A718ExpPuertoDestino[0] ;
				n718ExpPuertoDestino = P00267_n718ExpPuertoDestino[0] ;
				A707ExpFechaEmbarque = P00267_A707ExpFechaEmbarque[0] ;
				n707ExpFechaEmbarque = P00267_n707ExpFechaEmbarque[0] ;
				A729MTCodigo = P00267_A729MTCodigo[0] ;
				n729MTCodigo = P00267_n729MTCodigo[0] ;
				A715ExpNave = P00267_A715ExpNave[0] ;
				n715ExpNave = P00267_n715ExpNave[0] ;
				A716ExpPesoBruto = P00267_A716ExpPesoBruto[0] ;
				n716ExpPesoBruto = P00267_n716ExpPesoBruto[0] ;
				A717ExpPesoNeto = P00267_A717ExpPesoNeto[0] ;
				n717ExpPesoNeto = P00267_n717ExpPesoNeto[0] ;
				A714ExpMarca = P00267_A714ExpMarca[0] ;
				n714ExpMarca = P00267_n714ExpMarca[0] ;
				A787ExpTipoCambio = P00267_A787ExpTipoCambio[0] ;
				n787ExpTipoCambio = P00267_n787ExpTipoCambio[0] ;
				A724ExpTotal = P00267_A724ExpTotal[0] ;
				n724ExpTotal = P00267_n724ExpTotal[0] ;
				A701ClienteNombre = P00267_A701ClienteNombre[0] ;
				n701ClienteNombre = P00267_n701ClienteNombre[0] ;
				A699ClienteDireccion = P00267_A699ClienteDireccion[0] ;
				n699ClienteDireccion = P00267_n699ClienteDireccion[0] ;
				A742MonedaNombre = P00267_A742MonedaNombre[0] ;
				n742MonedaNombre = P00267_n742MonedaNombre[0] ;
				A214FPValorSII = P00267_A214FPValorSII[0] ;
				n214FPValorSII = P00267_n214FPValorSII[0] ;
				A213FPDescripcion = P00267_A213FPDescripcion[0] ;
				n213FPDescripcion = P00267_n213FPDescripcion[0] ;
				A724ExpTotal = P00267_A724ExpTotal[0] ;
				n724ExpTotal = P00267_n724ExpTotal[0] ;
				AV24fechaStr = StringUtil.Str( (decimal)(DateTimeUtil.Year( A704ExpDTEFecha)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A704ExpDTEFecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A704ExpDTEFecha)), 10, 0)), 2, "0");
				// The folio is narrowed from long to int when stored in the tree.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodte = A706ExpDTETipo;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Folio = (int)(A705ExpDTEFolio);
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis = A704ExpDTEFecha;
				// These indicators are fixed at 0, so in the XML they are controlled only by the
				// field rules.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodespacho = 0;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indtraslado = 0;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indservicio = 0;
				// The payment form code and description come from the payment-form columns read
				// with the document row.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago = A214FPValorSII;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Termpagoglosa = A213FPDescripcion;
				// The document total is used for MntBruto, TotClauVenta, MntExe and MntTotal.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Mntbruto = A724ExpTotal;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rutemisor = A752ExpRutEmisor;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc = A753ExpRznSocEmis;
				// Statement 5 takes no parameters, and only its first row supplies the issuer's
				// activity, giro and origin address.
				pr_default.execute(5);
				while ( (pr_default.getStatus(5) != 101) )
				{
					A94EmpCod = P00268_A94EmpCod[0] ;
					A1tbCountry = P00268_A1tbCountry[0] ;
					n1tbCountry = P00268_n1tbCountry[0] ;
					A105EmpGiro = P00268_A105EmpGiro[0] ;
					n105EmpGiro = P00268_n105EmpGiro[0] ;
					A109EmpActEconomica = P00268_A109EmpActEconomica[0] ;
					n109EmpActEconomica = P00268_n109EmpActEconomica[0] ;
					A106EmpDirOrigen = P00268_A106EmpDirOrigen[0] ;
					n106EmpDirOrigen = P00268_n106EmpDirOrigen[0] ;
					A107EmpCmnaOrigen = P00268_A107EmpCmnaOrigen[0] ;
					n107EmpCmnaOrigen = P00268_n107EmpCmnaOrigen[0] ;
					A108EmpCiuOrigen = P00268_A108EmpCiuOrigen[0] ;
					n108EmpCiuOrigen = P00268_n108EmpCiuOrigen[0] ;
					// A blank giro falls back to a fixed descriptive text.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A105EmpGiro)) )
					{
						AV19EmpGiro = "IMPORTACION,COMPRA, VENTA Y DISTRIBUCION DE VEHICULOS";
					}
					else
					{
						AV19EmpGiro = A105EmpGiro;
					}
					AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Giroemis = AV19EmpGiro;
					// A zero activity code falls back to the fixed code 501010.
					if ( 0 == A109EmpActEconomica )
					{
						AV18EmpActEconomica = 501010;
					}
					else
					{
						AV18EmpActEconomica = (int)(A109EmpActEconomica);
					}
					AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Acteco = AV18EmpActEconomica;
					// The origin address fields are trimmed before they go into the tree. They
					// stay empty when statement 5 returns no row.
					AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Dirorigen = StringUtil.Trim( A106EmpDirOrigen);
					AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cmnaorigen = StringUtil.Trim( A107EmpCmnaOrigen);
					AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudadorigen = StringUtil.Trim( A108EmpCiuOrigen);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.close(5);
				// These issuer fields are cleared, so in the XML they appear only if the rule
				// table accepts empty values or demands them.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Foliointerno = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Montoenletras = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Vendedor = "";
				// The receiver tax ID is a fixed constant, and the receiver's line of business is
				// the fixed text Extranjero.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rutrecep = "55555555-5";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep = StringUtil.Trim( A701ClienteNombre);
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Girorecep = "Extranjero";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Contacto = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Correorecep = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep = StringUtil.Trim( A699ClienteDireccion);
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cmnarecep = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Tpomoneda = StringUtil.Trim( A742MonedaNombre);
				// The sale clause and sale mode codes are fixed at 1.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codclauventa = 1;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codmodventa = 1;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codptoembarque = A719ExpPuertoOrigen;
				// S146 reads AV66puertoCodigo and returns the destination port's customs country
				// in AV67tbcountryAduana, which is then used for both country codes.
				AV66puertoCodigo = A718ExpPuertoDestino;
				S146 ();
				// If a subroutine signals a stop, the open document cursor is closed and the flag
				// is kept set, so executePrivate also stops.
				if (returnInSub) { pr_default.close(4); returnInSub = true; return; }
				// The shipment date is stored as text with slash separators in the additional
				// loading-port field.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Idadicptoemb = context.localUtil.DToC( A707ExpFechaEmbarque, 2, "/");
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codptodesemb = AV66puertoCodigo;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codpaisrecep = AV67tbcountryAduana;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codpaisdestin = AV67tbcountryAduana;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Codviatransp = A729MTCodigo;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Nombretransp = A715ExpNave;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Mntflete = 0;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Pesobruto = A716ExpPesoBruto;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Pesoneto = A717ExpPesoNeto;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Totclauventa = A724ExpTotal;
				// S156 maps the brand code to its name, and the name becomes the Marcas field. The
				// name stays empty if the code has no row.
				AV68tbFabrikat = A714ExpMarca;
				S156 ();
				if (returnInSub) { pr_default.close(4); returnInSub = true; return; }
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Marcas = AV69tbFabrikatName;
				// Net amount, VAT rate and VAT are fixed at 0, and the whole total is treated as
				// exempt.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntneto = 0;
				// MntExe and MntTotal both take the document total, so they are equal.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexe = A724ExpTotal;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tasaiva = 0;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Iva = 0;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal = A724ExpTotal;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tpomoneda = A742MonedaNombre;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Otramoneda.gxTpr_Tpomoneda = "PESO CL";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Otramoneda.gxTpr_Tpocambio = A787ExpTipoCambio;
				// The converted total is rounded to whole units. Example: 1234.50 × 850.25 =
				// 1049633.625, which rounds to 1049634.
				AV70total = (long)(NumberUtil.Round( A724ExpTotal*A787ExpTipoCambio, 0));
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Otramoneda.gxTpr_Mntexeotrmnda = AV70total;
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Otramoneda.gxTpr_Mnttototrmnda = AV70total;
				// The global discount is cleared and its value set to 0, so executePrivate skips
				// the DscRcgGlobal block.
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpomov = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Glosadr = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpovalor = "";
				AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr = 0;
				// Unlike the single-row reads, this loop uses readNext to turn every line row of
				// the document into a Detalle.
				pr_default.execute(6, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A709ExpLinCodigo = P00269_A709ExpLinCodigo[0] ;
					n709ExpLinCodigo = P00269_n709ExpLinCodigo[0] ;
					A710ExpLinDescripcion = P00269_A710ExpLinDescripcion[0] ;
					n710ExpLinDescripcion = P00269_n710ExpLinDescripcion[0] ;
					A712ExpLinPrecioUnitario = P00269_A712ExpLinPrecioUnitario[0] ;
					n712ExpLinPrecioUnitario = P00269_n712ExpLinPrecioUnitario[0] ;
					A708ExpLinCantidad = P00269_A708ExpLinCantidad[0] ;
					n708ExpLinCantidad = P00269_n708ExpLinCantidad[0] ;
					A711ExpLinNro = P00269_A711ExpLinNro[0] ;
					// The line subtotal is computed here as quantity times unit price, not read
					// from a column. Example: 3 × 1500.00 = 4500.00.
					A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*A712ExpLinPrecioUnitario;
					// A new detail and code object are created for each row, so every collection
					// entry is distinct.
					AV55SignatureDetalle = new SdtExpSignatureDetalle(context);
					AV72CdgItems = new SdtSignatureCdgItem(context);
					AV72CdgItems.gxTpr_Tpocodigo = "Interna";
					AV72CdgItems.gxTpr_Vlrcodigo = A709ExpLinCodigo;
					// Each line gets one code entry of type Interna whose value is the line code.
					AV55SignatureDetalle.gxTpr_Cdgitems.Add(AV72CdgItems, 0);
					AV55SignatureDetalle.gxTpr_Nmbitem = A710ExpLinDescripcion;
					AV55SignatureDetalle.gxTpr_Dscitem = "";
					AV55SignatureDetalle.gxTpr_Indexe = 0;
					AV55SignatureDetalle.gxTpr_Qtyitem = A708ExpLinCantidad;
					AV55SignatureDetalle.gxTpr_Unmditem = "";
					AV55SignatureDetalle.gxTpr_Prcitem = A712ExpLinPrecioUnitario;
					AV55SignatureDetalle.gxTpr_Descuentopct = 0;
					AV55SignatureDetalle.gxTpr_Descuentomonto = 0;
					AV55SignatureDetalle.gxTpr_Montoitem = A713ExpLinSubTotal;
					// Lines are appended in the order the cursor returns them, which is the order
					// of the Detalle elements in the file.
					AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Add(AV55SignatureDetalle, 0);
					pr_default.readNext(6);
				}
				pr_default.close(6);
				// Every reference row of the document becomes one Referencia entry, with its date,
				// type, folio and reason.
				pr_default.execute(7, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A720ExpRefFecha = P002610_A720ExpRefFecha[0] ;
					n720ExpRefFecha = P002610_n720ExpRefFecha[0] ;
					A723ExpRefTipo = P002610_A723ExpRefTipo[0] ;
					A721ExpRefFolio = P002610_A721ExpRefFolio[0] ;
					A722ExpRefRazon = P002610_A722ExpRefRazon[0] ;
					n722ExpRefRazon = P002610_n722ExpRefRazon[0] ;
					AV24fechaStr = StringUtil.Str( (decimal)(DateTimeUtil.Year( A720ExpRefFecha)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A720ExpRefFecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A720ExpRefFecha)), 10, 0)), 2, "0");
					AV58SignatureReferencia = new SdtSignatureReferencia(context);
					AV58SignatureReferencia.gxTpr_Tpodocref = A723ExpRefTipo;
					AV58SignatureReferencia.gxTpr_Folioref = A721ExpRefFolio;
					AV58SignatureReferencia.gxTpr_Fchref = A720ExpRefFecha;
					// The reference code is fixed at 1.
					AV58SignatureReferencia.gxTpr_Codref = 1;
					AV58SignatureReferencia.gxTpr_Razonref = A722ExpRefRazon;
					AV56SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Add(AV58SignatureReferencia, 0);
					pr_default.readNext(7);
				}
				pr_default.close(7);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			// Closed after the first document row, or after the early exit, so cursor 4 is
			// released in both cases.
			pr_default.close(4);
		}

		/// <summary>
		/// Finds the customs country code of the port in AV66puertoCodigo and stores it in
		/// AV67tbcountryAduana.
		/// </summary>
		protected void S146( )
		{
			returnInSub = false;
			// The value is reset first, so a port with no row leaves 0, which the XML step treats
			// as empty.
			AV67tbcountryAduana = 0;
			pr_default.execute(8, new Object[] {AV66puertoCodigo});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1tbCountry = P002611_A1tbCountry[0] ;
				n1tbCountry = P002611_n1tbCountry[0] ;
				A732PuertoCodigo = P002611_A732PuertoCodigo[0] ;
				A758tbCountryAduana = P002611_A758tbCountryAduana[0] ;
				n758tbCountryAduana = P002611_n758tbCountryAduana[0] ;
				A758tbCountryAduana = P002611_A758tbCountryAduana[0] ;
				n758tbCountryAduana = P002611_n758tbCountryAduana[0] ;
				// Only the first matching port row is used.
				AV67tbcountryAduana = A758tbCountryAduana;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Finds the brand name for the code in AV68tbFabrikat and stores it in AV69tbFabrikatName.
		/// </summary>
		protected void S156( )
		{
			returnInSub = false;
			// The name is cleared first, so an unknown brand code yields an empty Marcas field.
			AV69tbFabrikatName = "";
			pr_default.execute(9, new Object[] {AV68tbFabrikat});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A736tbFabrikat = P002612_A736tbFabrikat[0] ;
				A739tbFabrikatName = P002612_A739tbFabrikatName[0] ;
				n739tbFabrikatName = P002612_n739tbFabrikatName[0] ;
				AV69tbFabrikatName = A739tbFabrikatName;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				break;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Ends every run, normal or early: it commits, releases cursors, closes connections when
		/// this instance owns them, and exits.
		/// </summary>
		public override void cleanup( )
		{
			// The commit makes the error rows stored by S121 permanent. They are stored during the
			// run and committed only here.
			context.CommitDataStores("pexpcreadtesii",pr_default);
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections, so a caller's
			// shared context stays usable.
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
		/// Prepares every field before a run: the document tree, the session, the XML writer, and
		/// one-element buffers for each column that the cursors return.
		/// </summary>
		public override void initialize( )
		{
			// executePrivate replaces this tree with a new one before S131 fills it.
			AV56SignatureEnvioDTE = new SdtExpSignatureEnvioDTE(context);
			scmdbuf = "";
			// Each cursor writes its current row into element 0 of these arrays, and the loops
			// copy from there into the A-prefixed fields.
			P00262_A1tbCountry = new string[] {""} ;
			P00262_n1tbCountry = new bool[] {false} ;
			P00262_A2ParCodigo = new short[1] ;
			P00262_A3ParRutaProceso = new string[] {""} ;
			P00262_n3ParRutaProceso = new bool[] {false} ;
			P00262_A316ParImpresora = new string[] {""} ;
			A1tbCountry = "";
			A3ParRutaProceso = "";
			A316ParImpresora = "";
			AV44ParRutaProceso = "";
			AV29impresora = "";
			AV34InvoiceType = "";
			AV51SAPNumber = "";
			// The session receives the URLSII and TXTSII values set in executePrivate.
			AV65websession = context.GetSession();
			// The writer is created with the application's physical path, and the file itself is
			// opened later in executePrivate with the full computed path.
			AV64XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			AV16DTEName = "";
			AV11dato = "";
			AV22FchEmis = DateTime.MinValue;
			AV55SignatureDetalle = new SdtExpSignatureDetalle(context);
			AV58SignatureReferencia = new SdtSignatureReferencia(context);
			AV54SignatureCdgItem = new SdtSignatureCdgItem(context);
			AV57SignatureOtrMnda = new SdtSignatureOtrMnda(context);
			AV23FchRef = DateTime.MinValue;
			AV15DTEMandatorio = "";
			AV17DTEObligatorio = "N";
			AV8DTEAceptaVacio = 0;
			P00263_A6DTEName = new string[] {""} ;
			P00263_A8DTESiglaEstado = new short[1] ;
			P00263_n8DTESiglaEstado = new bool[] {false} ;
			P00263_A5InvoiceSiglaSII = new short[1] ;
			P00263_A1tbCountry = new string[] {""} ;
			P00263_n1tbCountry = new bool[] {false} ;
			P00263_A7DTEMandatorio = new string[] {""} ;
			P00263_n7DTEMandatorio = new bool[] {false} ;
			P00263_A10DTEAceptaVacio = new short[1] ;
			P00263_n10DTEAceptaVacio = new bool[] {false} ;
			P00263_A70DTEObligatorio = new string[] {""} ;
			P00263_n70DTEObligatorio = new bool[] {false} ;
			A6DTEName = "";
			A7DTEMandatorio = "";
			A70DTEObligatorio = "";
			OV17DTEObligatorio = "";
			AV71decimalstr = "";
			Gx_emsg = "";
			A756ExpDTEName = "";
			P00267_A698ClienteAcreedor = new string[] {""} ;
			P00267_n698ClienteAcreedor = new bool[] {false} ;
			P00267_A403MonedaCodigo = new string[] {""} ;
			P00267_n403MonedaCodigo = new bool[] {false} ;
			P00267_A212FPCodigo = new string[] {""} ;
			P00267_n212FPCodigo = new bool[] {false} ;
			P00267_A705ExpDTEFolio = new long[1] ;
			P00267_A706ExpDTETipo = new short[1] ;
			P00267_A704ExpDTEFecha = new DateTime[] {DateTime.MinValue} ;
			P00267_n704ExpDTEFecha = new bool[] {false} ;
			P00267_A214FPValorSII = new short[1] ;
			P00267_n214FPValorSII = new bool[] {false} ;
			P00267_A213FPDescripcion = new string[] {""} ;
			P00267_n213FPDescripcion = new bool[] {false} ;
			P00267_A752ExpRutEmisor = new string[] {""} ;
			P00267_n752ExpRutEmisor = new bool[] {false} ;
			P00267_A753ExpRznSocEmis = new string[] {""} ;
			P00267_n753ExpRznSocEmis = new bool[] {false} ;
			P00267_A701ClienteNombre = new string[] {""} ;
			P00267_n701ClienteNombre = new bool[] {false} ;
			P00267_A699ClienteDireccion = new string[] {""} ;
			P00267_n699ClienteDireccion = new bool[] {false} ;
			P00267_A742MonedaNombre = new string[] {""} ;
			P00267_n742MonedaNombre = new bool[] {false} ;
			P00267_A719ExpPuertoOrigen = new short[1] ;
			P00267_n719ExpPuertoOrigen = new bool[] {false} ;
			P00267_A718ExpPuertoDestino = new short[1] ;
			P00267_n718ExpPuertoDestino = new bool[] {false} ;
			P00267_A707ExpFechaEmbarque = new DateTime[] {DateTime.MinValue} ;
			P00267_n707ExpFechaEmbarque = new bool[] {false} ;
			P00267_A729MTCodigo = new short[1] ;
			P00267_n729MTCodigo = new bool[] {false} ;
			P00267_A715ExpNave = new string[] {""} ;
			P00267_n715ExpNave = new bool[] {false} ;
			P00267_A716ExpPesoBruto = new decimal[1] ;
			P00267_n716ExpPesoBruto = new bool[] {false} ;
			P00267_A717ExpPesoNeto = new decimal[1] ;
			P00267_n717ExpPesoNeto = new bool[] {false} ;
			P00267_A714ExpMarca = new string[] {""} ;
			P00267_n714ExpMarca = new bool[] {false} ;
			P00267_A787ExpTipoCambio = new decimal[1] ;
			P00267_n787ExpTipoCambio = new bool[] {false} ;
			P00267_A724ExpTotal = new decimal[1] ;
			P00267_n724ExpTotal = new bool[] {false} ;
			A698ClienteAcreedor = "";
			A403MonedaCodigo = "";
			A212FPCodigo = "";
			A704ExpDTEFecha = DateTime.MinValue;
			A213FPDescripcion = "";
			A752ExpRutEmisor = "";
			A753ExpRznSocEmis = "";
			A701ClienteNombre = "";
			A699ClienteDireccion = "";
			A742MonedaNombre = "";
			A707ExpFechaEmbarque = DateTime.MinValue;
			A715ExpNave = "";
			A714ExpMarca = "";
			AV24fechaStr = "";
			P00268_A94EmpCod = new short[1] ;
			P00268_A1tbCountry = new string[] {""} ;
			P00268_n1tbCountry = new bool[] {false} ;
			P00268_A105EmpGiro = new string[] {""} ;
			P00268_n105EmpGiro = new bool[] {false} ;
			P00268_A109EmpActEconomica = new int[1] ;
			P00268_n109EmpActEconomica = new bool[] {false} ;
			P00268_A106EmpDirOrigen = new string[] {""} ;
			P00268_n106EmpDirOrigen = new bool[] {false} ;
			P00268_A107EmpCmnaOrigen = new string[] {""} ;
			P00268_n107EmpCmnaOrigen = new bool[] {false} ;
			P00268_A108EmpCiuOrigen = new string[] {""} ;
			P00268_n108EmpCiuOrigen = new bool[] {false} ;
			A105EmpGiro = "";
			A106EmpDirOrigen = "";
			A107EmpCmnaOrigen = "";
			A108EmpCiuOrigen = "";
			AV19EmpGiro = "";
			AV10GiroEmis = "";
			AV68tbFabrikat = "";
			AV69tbFabrikatName = "";
			P00269_A706ExpDTETipo = new short[1] ;
			P00269_A705ExpDTEFolio = new long[1] ;
			P00269_A709ExpLinCodigo = new string[] {""} ;
			P00269_n709ExpLinCodigo = new bool[] {false} ;
			P00269_A710ExpLinDescripcion = new string[] {""} ;
			P00269_n710ExpLinDescripcion = new bool[] {false} ;
			P00269_A712ExpLinPrecioUnitario = new decimal[1] ;
			P00269_n712ExpLinPrecioUnitario = new bool[] {false} ;
			P00269_A708ExpLinCantidad = new int[1] ;
			P00269_n708ExpLinCantidad = new bool[] {false} ;
			P00269_A711ExpLinNro = new string[] {""} ;
			A709ExpLinCodigo = "";
			A710ExpLinDescripcion = "";
			A711ExpLinNro = "";
			AV72CdgItems = new SdtSignatureCdgItem(context);
			P002610_A706ExpDTETipo = new short[1] ;
			P002610_A705ExpDTEFolio = new long[1] ;
			P002610_A720ExpRefFecha = new DateTime[] {DateTime.MinValue} ;
			P002610_n720ExpRefFecha = new bool[] {false} ;
			P002610_A723ExpRefTipo = new short[1] ;
			P002610_A721ExpRefFolio = new string[] {""} ;
			P002610_A722ExpRefRazon = new string[] {""} ;
			P002610_n722ExpRefRazon = new bool[] {false} ;
			A720ExpRefFecha = DateTime.MinValue;
			A721ExpRefFolio = "";
			A722ExpRefRazon = "";
			P002611_A1tbCountry = new string[] {""} ;
			P002611_n1tbCountry = new bool[] {false} ;
			P002611_A732PuertoCodigo = new short[1] ;
			P002611_A758tbCountryAduana = new short[1] ;
			P002611_n758tbCountryAduana = new bool[] {false} ;
			P002612_A736tbFabrikat = new string[] {""} ;
			P002612_A739tbFabrikatName = new string[] {""} ;
			P002612_n739tbFabrikatName = new bool[] {false} ;
			A736tbFabrikat = "";
			A739tbFabrikatName = "";
			// Binds the buffer arrays to the statements by position: entry 0 is the parameter
			// read, 1 the rule lookup, 2 and 3 the two error writes (which return no columns), 4
			// the document, 5 the company, 6 the lines, 7 the references, 8 the port and 9 the
			// brand.
			pr_default = new DataStoreProvider(context, new pexpcreadtesii__default(),
				new Object[][] {
					new Object[] {
					P00262_A1tbCountry, P00262_A2ParCodigo, P00262_A3ParRutaProceso, P00262_n3ParRutaProceso, P00262_A316ParImpresora
					}
					, new Object[] {
					P00263_A6DTEName, P00263_A8DTESiglaEstado, P00263_n8DTESiglaEstado, P00263_A5InvoiceSiglaSII, P00263_A1tbCountry, P00263_A7DTEMandatorio, P00263_n7DTEMandatorio, P00263_A10DTEAceptaVacio, P00263_n10DTEAceptaVacio, P00263_A70DTEObligatorio,
					P00263_n70DTEObligatorio
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00267_A698ClienteAcreedor, P00267_n698ClienteAcreedor, P00267_A403MonedaCodigo, P00267_n403MonedaCodigo, P00267_A212FPCodigo, P00267_n212FPCodigo, P00267_A705ExpDTEFolio, P00267_A706ExpDTETipo, P00267_A704ExpDTEFecha, P00267_n704ExpDTEFecha,
					P00267_A214FPValorSII, P00267_n214FPValorSII, P00267_A213FPDescripcion, P00267_n213FPDescripcion, P00267_A752ExpRutEmisor, P00267_n752ExpRutEmisor, P00267_A753ExpRznSocEmis, P00267_n753ExpRznSocEmis, P00267_A701ClienteNombre, P00267_n701ClienteNombre,
					P00267_A699ClienteDireccion, P00267_n699ClienteDireccion, P00267_A742MonedaNombre, P00267_n742MonedaNombre, P00267_A719ExpPuertoOrigen, P00267_n719ExpPuertoOrigen, P00267_A718ExpPuertoDestino, P00267_n718ExpPuertoDestino, P00267_A707ExpFechaEmbarque, P00267_n707ExpFechaEmbarque,
					P00267_A729MTCodigo, P00267_n729MTCodigo, P00267_A715ExpNave, P00267_n715ExpNave, P00267_A716ExpPesoBruto, P00267_n716ExpPesoBruto, P00267_A717ExpPesoNeto, P00267_n717ExpPesoNeto, P00267_A714ExpMarca, P00267_n714ExpMarca,
					P00267_A787ExpTipoCambio, P00267_n787ExpTipoCambio, P00267_A724ExpTotal, P00267_n724ExpTotal
					}
					,
					new Object[] {
					P00268_A94EmpCod, P00268_A1tbCountry, P00268_A105EmpGiro, P00268_n105EmpGiro, P00268_A109EmpActEconomica, P00268_n109EmpActEconomica, P00268_A106EmpDirOrigen, P00268_n106EmpDirOrigen, P00268_A107EmpCmnaOrigen, P00268_n107EmpCmnaOrigen,
					P00268_A108EmpCiuOrigen, P00268_n108EmpCiuOrigen
					}
					,
					new Object[] {
					P00269_A706ExpDTETipo, P00269_A705ExpDTEFolio, P00269_A709ExpLinCodigo, P00269_n709ExpLinCodigo, P00269_A710ExpLinDescripcion, P00269_n710ExpLinDescripcion, P00269_A712ExpLinPrecioUnitario, P00269_n712ExpLinPrecioUnitario, P00269_A708ExpLinCantidad, P00269_n708ExpLinCantidad,
					P00269_A711ExpLinNro
					}
					,
					new Object[] {
					P002610_A706ExpDTETipo, P002610_A705ExpDTEFolio, P002610_A720ExpRefFecha, P002610_n720ExpRefFecha, P002610_A723ExpRefTipo, P002610_A721ExpRefFolio, P002610_A722ExpRefRazon, P002610_n722ExpRefRazon
					}
					,
					new Object[] {
					P002611_A1tbCountry, P002611_n1tbCountry, P002611_A732PuertoCodigo, P002611_A758tbCountryAduana, P002611_n758tbCountryAduana
					}
					,
					new Object[] {
					P002612_A736tbFabrikat, P002612_A739tbFabrikatName, P002612_n739tbFabrikatName
					}
				}
			);
			// Clears the context error code before the run begins.
			context.Gx_err = 0;
		}

		private short AV61tipoDTE ;
		/// <summary>
		/// Error flag returned to the caller. It is set to 0 in executePrivate and raised to 1 only
		/// by S121.
		/// </summary>
		private short AV31InvoiceError ;
		private short A2ParCodigo ;
		/// <summary>
		/// Document type copied from tipoDTE and used as the rule-table key in S111.
		/// </summary>
		private short AV33InvoiceSiglaSII ;
		/// <summary>
		/// Controls whether a blank mandatory field that does not accept empty values is reported
		/// in S121: 1 reports it, 2 skips it.
		/// </summary>
		private short AV38Linea ;
		private short AV62TpoDocRef ;
		private short AV8DTEAceptaVacio ;
		private short A8DTESiglaEstado ;
		private short A5InvoiceSiglaSII ;
		private short A10DTEAceptaVacio ;
		private short OV8DTEAceptaVacio ;
		private short A14TipoDTE ;
		private short A66DTESIIEstado ;
		private short A706ExpDTETipo ;
		private short A757ExpDTESiiEstado ;
		private short A214FPValorSII ;
		private short A719ExpPuertoOrigen ;
		private short A718ExpPuertoDestino ;
		private short A729MTCodigo ;
		private short A94EmpCod ;
		private short AV66puertoCodigo ;
		/// <summary>
		/// Customs country of the destination port, filled by S146 and 0 when the port is not
		/// found.
		/// </summary>
		private short AV67tbcountryAduana ;
		private short A723ExpRefTipo ;
		private short A732PuertoCodigo ;
		private short A758tbCountryAduana ;
		private int AV76GXV1 ;
		private int AV77GXV2 ;
		private int AV78GXV3 ;
		private int AV79GXV4 ;
		private int AV80GXV5 ;
		private int AV81GXV6 ;
		private int GX_INS8 ;
		private int GX_INS62 ;
		private int A109EmpActEconomica ;
		private int AV18EmpActEconomica ;
		private int A708ExpLinCantidad ;
		private long AV9Folio ;
		private long A15Folio ;
		private long A705ExpDTEFolio ;
		private long AV70total ;
		/// <summary>
		/// First nonzero line price found by the scan in executePrivate. It only decides the
		/// starting value of Linea for the lines.
		/// </summary>
		private decimal AV48precio ;
		private decimal A716ExpPesoBruto ;
		private decimal A717ExpPesoNeto ;
		private decimal A787ExpTipoCambio ;
		private decimal A724ExpTotal ;
		private decimal A712ExpLinPrecioUnitario ;
		private decimal A713ExpLinSubTotal ;
		private string AV60tbcountry ;
		private string AV52SAPSIIXML ;
		private string AV42nombre ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A3ParRutaProceso ;
		private string A316ParImpresora ;
		private string AV44ParRutaProceso ;
		private string AV29impresora ;
		private string AV34InvoiceType ;
		private string AV51SAPNumber ;
		/// <summary>
		/// Name of the element the next S121 call writes. It is also the key of the rule lookup and
		/// the element name in error rows.
		/// </summary>
		private string AV16DTEName ;
		/// <summary>
		/// Text of the element the next S121 call writes. S121 trims it before testing whether it
		/// is empty.
		/// </summary>
		private string AV11dato ;
		private string AV15DTEMandatorio ;
		private string AV17DTEObligatorio ;
		private string A6DTEName ;
		private string A7DTEMandatorio ;
		private string A70DTEObligatorio ;
		private string OV17DTEObligatorio ;
		/// <summary>
		/// Copy of the value with commas and dots removed, used only to recognise the text 000 as
		/// empty.
		/// </summary>
		private string AV71decimalstr ;
		private string Gx_emsg ;
		private string A756ExpDTEName ;
		private string A698ClienteAcreedor ;
		private string A403MonedaCodigo ;
		private string A212FPCodigo ;
		private string A213FPDescripcion ;
		private string A752ExpRutEmisor ;
		private string A753ExpRznSocEmis ;
		private string A701ClienteNombre ;
		private string A699ClienteDireccion ;
		private string A742MonedaNombre ;
		private string A715ExpNave ;
		private string A714ExpMarca ;
		private string AV24fechaStr ;
		private string A105EmpGiro ;
		private string A106EmpDirOrigen ;
		private string A107EmpCmnaOrigen ;
		private string A108EmpCiuOrigen ;
		private string AV19EmpGiro ;
		private string AV10GiroEmis ;
		private string AV68tbFabrikat ;
		private string AV69tbFabrikatName ;
		private string A709ExpLinCodigo ;
		private string A710ExpLinDescripcion ;
		private string A711ExpLinNro ;
		private string A721ExpRefFolio ;
		private string A722ExpRefRazon ;
		private string A736tbFabrikat ;
		private string A739tbFabrikatName ;
		private DateTime AV22FchEmis ;
		private DateTime AV23FchRef ;
		private DateTime A704ExpDTEFecha ;
		private DateTime A707ExpFechaEmbarque ;
		private DateTime A720ExpRefFecha ;
		/// <summary>
		/// Stop signal checked after each subroutine call. Every subroutine sets it to false on
		/// entry.
		/// </summary>
		private bool returnInSub ;
		private bool n1tbCountry ;
		private bool n3ParRutaProceso ;
		private bool n8DTESiglaEstado ;
		private bool n7DTEMandatorio ;
		private bool n10DTEAceptaVacio ;
		private bool n70DTEObligatorio ;
		private bool n66DTESIIEstado ;
		private bool n757ExpDTESiiEstado ;
		private bool n698ClienteAcreedor ;
		private bool n403MonedaCodigo ;
		private bool n212FPCodigo ;
		private bool n704ExpDTEFecha ;
		private bool n214FPValorSII ;
		private bool n213FPDescripcion ;
		private bool n752ExpRutEmisor ;
		private bool n753ExpRznSocEmis ;
		private bool n701ClienteNombre ;
		private bool n699ClienteDireccion ;
		private bool n742MonedaNombre ;
		private bool n719ExpPuertoOrigen ;
		private bool n718ExpPuertoDestino ;
		private bool n707ExpFechaEmbarque ;
		private bool n729MTCodigo ;
		private bool n715ExpNave ;
		private bool n716ExpPesoBruto ;
		private bool n717ExpPesoNeto ;
		private bool n714ExpMarca ;
		private bool n787ExpTipoCambio ;
		private bool n724ExpTotal ;
		private bool n105EmpGiro ;
		private bool n109EmpActEconomica ;
		private bool n106EmpDirOrigen ;
		private bool n107EmpCmnaOrigen ;
		private bool n108EmpCiuOrigen ;
		private bool n709ExpLinCodigo ;
		private bool n710ExpLinDescripcion ;
		private bool n712ExpLinPrecioUnitario ;
		private bool n708ExpLinCantidad ;
		private bool n720ExpRefFecha ;
		private bool n722ExpRefRazon ;
		private bool n758tbCountryAduana ;
		private bool n739tbFabrikatName ;
		/// <summary>
		/// Handles to the four named data stores resolved in the constructors. dsDefault is the one
		/// whose cache is marked after error writes.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsAppBravarex ;
		private GeneXus.Data.IGxDataStore dsLanrabex ;
		private GeneXus.Data.IGxDataStore dsUserCore ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private String aP0_tbcountry ;
		private short aP1_tipoDTE ;
		private long aP2_Folio ;
		private String aP3_SAPSIIXML ;
		private short aP4_InvoiceError ;
		private String aP5_nombre ;
		/// <summary>
		/// Runs the ten numbered statements and fills the bound buffer arrays. Created in
		/// initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers for the parameter read, bound positionally as entry 0 of the provider.
		/// </summary>
		private string[] P00262_A1tbCountry ;
		private bool[] P00262_n1tbCountry ;
		private short[] P00262_A2ParCodigo ;
		private string[] P00262_A3ParRutaProceso ;
		private bool[] P00262_n3ParRutaProceso ;
		private string[] P00262_A316ParImpresora ;
		private string[] P00263_A6DTEName ;
		private short[] P00263_A8DTESiglaEstado ;
		private bool[] P00263_n8DTESiglaEstado ;
		private short[] P00263_A5InvoiceSiglaSII ;
		private string[] P00263_A1tbCountry ;
		private bool[] P00263_n1tbCountry ;
		private string[] P00263_A7DTEMandatorio ;
		private bool[] P00263_n7DTEMandatorio ;
		private short[] P00263_A10DTEAceptaVacio ;
		private bool[] P00263_n10DTEAceptaVacio ;
		private string[] P00263_A70DTEObligatorio ;
		private bool[] P00263_n70DTEObligatorio ;
		private string[] P00267_A698ClienteAcreedor ;
		private bool[] P00267_n698ClienteAcreedor ;
		private string[] P00267_A403MonedaCodigo ;
		private bool[] P00267_n403MonedaCodigo ;
		private string[] P00267_A212FPCodigo ;
		private bool[] P00267_n212FPCodigo ;
		private long[] P00267_A705ExpDTEFolio ;
		private short[] P00267_A706ExpDTETipo ;
		private DateTime[] P00267_A704ExpDTEFecha ;
		private bool[] P00267_n704ExpDTEFecha ;
		private short[] P00267_A214FPValorSII ;
		private bool[] P00267_n214FPValorSII ;
		private string[] P00267_A213FPDescripcion ;
		private bool[] P00267_n213FPDescripcion ;
		private string[] P00267_A752ExpRutEmisor ;
		private bool[] P00267_n752ExpRutEmisor ;
		private string[] P00267_A753ExpRznSocEmis ;
		private bool[] P00267_n753ExpRznSocEmis ;
		private string[] P00267_A701ClienteNombre ;
		private bool[] P00267_n701ClienteNombre ;
		private string[] P00267_A699ClienteDireccion ;
		private bool[] P00267_n699ClienteDireccion ;
		private string[] P00267_A742MonedaNombre ;
		private bool[] P00267_n742MonedaNombre ;
		private short[] P00267_A719ExpPuertoOrigen ;
		private bool[] P00267_n719ExpPuertoOrigen ;
		private short[] P00267_A718ExpPuertoDestino ;
		private bool[] P00267_n718ExpPuertoDestino ;
		private DateTime[] P00267_A707ExpFechaEmbarque ;
		private bool[] P00267_n707ExpFechaEmbarque ;
		private short[] P00267_A729MTCodigo ;
		private bool[] P00267_n729MTCodigo ;
		private string[] P00267_A715ExpNave ;
		private bool[] P00267_n715ExpNave ;
		private decimal[] P00267_A716ExpPesoBruto ;
		private bool[] P00267_n716ExpPesoBruto ;
		private decimal[] P00267_A717ExpPesoNeto ;
		private bool[] P00267_n717ExpPesoNeto ;
		private string[] P00267_A714ExpMarca ;
		private bool[] P00267_n714ExpMarca ;
		private decimal[] P00267_A787ExpTipoCambio ;
		private bool[] P00267_n787ExpTipoCambio ;
		private decimal[] P00267_A724ExpTotal ;
		private bool[] P00267_n724ExpTotal ;
		private short[] P00268_A94EmpCod ;
		private string[] P00268_A1tbCountry ;
		private bool[] P00268_n1tbCountry ;
		private string[] P00268_A105EmpGiro ;
		private bool[] P00268_n105EmpGiro ;
		private int[] P00268_A109EmpActEconomica ;
		private bool[] P00268_n109EmpActEconomica ;
		private string[] P00268_A106EmpDirOrigen ;
		private bool[] P00268_n106EmpDirOrigen ;
		private string[] P00268_A107EmpCmnaOrigen ;
		private bool[] P00268_n107EmpCmnaOrigen ;
		private string[] P00268_A108EmpCiuOrigen ;
		private bool[] P00268_n108EmpCiuOrigen ;
		private short[] P00269_A706ExpDTETipo ;
		private long[] P00269_A705ExpDTEFolio ;
		private string[] P00269_A709ExpLinCodigo ;
		private bool[] P00269_n709ExpLinCodigo ;
		private string[] P00269_A710ExpLinDescripcion ;
		private bool[] P00269_n710ExpLinDescripcion ;
		private decimal[] P00269_A712ExpLinPrecioUnitario ;
		private bool[] P00269_n712ExpLinPrecioUnitario ;
		private int[] P00269_A708ExpLinCantidad ;
		private bool[] P00269_n708ExpLinCantidad ;
		private string[] P00269_A711ExpLinNro ;
		private short[] P002610_A706ExpDTETipo ;
		private long[] P002610_A705ExpDTEFolio ;
		private DateTime[] P002610_A720ExpRefFecha ;
		private bool[] P002610_n720ExpRefFecha ;
		private short[] P002610_A723ExpRefTipo ;
		private string[] P002610_A721ExpRefFolio ;
		private string[] P002610_A722ExpRefRazon ;
		private bool[] P002610_n722ExpRefRazon ;
		private string[] P002611_A1tbCountry ;
		private bool[] P002611_n1tbCountry ;
		private short[] P002611_A732PuertoCodigo ;
		private short[] P002611_A758tbCountryAduana ;
		private bool[] P002611_n758tbCountryAduana ;
		private string[] P002612_A736tbFabrikat ;
		private string[] P002612_A739tbFabrikatName ;
		private bool[] P002612_n739tbFabrikatName ;
		/// <summary>
		/// Writes the output XML file. It is opened in executePrivate and closed only at the end of
		/// a normal run.
		/// </summary>
		private GXXMLWriter AV64XMLWriter ;
		private IGxSession AV65websession ;
		private SdtSignatureCdgItem AV54SignatureCdgItem ;
		private SdtSignatureCdgItem AV72CdgItems ;
		private SdtExpSignatureDetalle AV55SignatureDetalle ;
		private SdtSignatureOtrMnda AV57SignatureOtrMnda ;
		/// <summary>
		/// In-memory document tree filled by S131 and read back field by field by executePrivate.
		/// </summary>
		private SdtExpSignatureEnvioDTE AV56SignatureEnvioDTE ;
		private SdtSignatureReferencia AV58SignatureReferencia ;
	}

}
