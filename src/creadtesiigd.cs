/*
 * Builds an XML file for one document, chosen by country code, type number and folio, and records
 * a DTESIIError row for required fields that come out empty. execute copies its ref arguments into
 * fields. initialize creates the writer, the result buffers and pr_default. executePrivate then
 * calls S141 to load the header, item and reference rows into an SdtSignatureEnvioDTE tree, reads
 * the output path prefix from SdtPar, and writes DTE, Documento, Encabezado, Detalle, DscRcgGlobal
 * and Referencia in a fixed order. Each element goes through S121, which reads the shared fields
 * AV12DTEName and AV10dato, and consults S111 for the field's rule row when the value is blank or
 * "0". The file name, full path and error flag flow back through the ref parameters;
 * creadtesiigd__default supplies the SQL, parameters and column readers behind cursor numbers 0 to
 * 9.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose private fields carry all state between executePrivate and the subroutines
   /// S111, S121, S131 and S141, which take no arguments and return nothing. They communicate
   /// through fields such as AV12DTEName, AV10dato, AV28Linea and returnInSub, so the order in
   /// which executePrivate sets those fields before each call is part of the contract. execute
   /// calls initialize on every run, which rebuilds the buffers, the writer and the document tree,
   /// so fields filled by one run are replaced before the next run reads them.
   /// </summary>
   public class creadtesiigd : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own or through executeSubmit: it creates its own
      /// context, loads every configured data store and looks up the four named ones. It also sets
      /// IsMain to true, which makes cleanup close the connections at the end of the run.
      /// </summary>
      public creadtesiigd( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Only this constructor sets a theme; the constructor that receives a context keeps
         // whatever theme the caller's context already has.
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used when another program calls this one in process: the caller's context, and with it its
      /// connections and transaction, is shared. IsMain stays false, so cleanup commits this
      /// procedure's work but leaves the caller's connections open.
      /// </summary>
      public creadtesiigd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All six parameters are in-out. The country code, type number and folio are inputs and come
      /// back unchanged, because nothing in executePrivate assigns them. The path, error flag and
      /// file name passed in are overwritten during the run, so callers cannot use them to pass
      /// values in.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_tipoDTE ,
                           ref long aP2_Folio ,
                           ref string aP3_SAPSIIXML ,
                           ref short aP4_InvoiceError ,
                           ref string aP5_nombre )
      {
         // The inputs are copied into fields because the subroutines read them directly, for
         // example AV47tbcountry as the key of every cursor and AV48tipoDTE for the file prefix
         // and the IndExe choice.
         this.AV47tbcountry = aP0_tbcountry;
         this.AV48tipoDTE = aP1_tipoDTE;
         this.AV9Folio = aP2_Folio;
         this.AV39SAPSIIXML = aP3_SAPSIIXML;
         this.AV21InvoiceError = aP4_InvoiceError;
         this.AV30nombre = aP5_nombre;
         // initialize must run before executePrivate: it creates the XML writer, the one-element
         // result arrays and pr_default, which every cursor call below relies on.
         initialize();
         executePrivate();
         // The copy-back happens only after executePrivate returns normally; if it throws, the ref
         // arguments are never assigned and the caller keeps the values it passed in.
         aP0_tbcountry=this.AV47tbcountry;
         aP1_tipoDTE=this.AV48tipoDTE;
         aP2_Folio=this.AV9Folio;
         aP3_SAPSIIXML=this.AV39SAPSIIXML;
         aP4_InvoiceError=this.AV21InvoiceError;
         aP5_nombre=this.AV30nombre;
      }

      /// <summary>
      /// Function form of execute that returns the generated file name, taken from AV30nombre after
      /// the run, instead of handing it back through a sixth ref argument. For that slot it passes
      /// the class's own aP5_nombre field to execute.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry ,
                                ref short aP1_tipoDTE ,
                                ref long aP2_Folio ,
                                ref string aP3_SAPSIIXML ,
                                ref short aP4_InvoiceError )
      {
         execute(ref aP0_tbcountry, ref aP1_tipoDTE, ref aP2_Folio, ref aP3_SAPSIIXML, ref aP4_InvoiceError, ref aP5_nombre);
         return AV30nombre ;
      }

      /// <summary>
      /// Runs the work asynchronously on a fresh instance. The arguments are copied into that
      /// instance's fields, its context receives the caller's submit settings, initialize prepares
      /// it, and Submit hands executePrivateCatch that instance as the state object.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref short aP1_tipoDTE ,
                                 ref long aP2_Folio ,
                                 ref string aP3_SAPSIIXML ,
                                 ref short aP4_InvoiceError ,
                                 ref string aP5_nombre )
      {
         creadtesiigd objcreadtesiigd;
         objcreadtesiigd = new creadtesiigd();
         objcreadtesiigd.AV47tbcountry = aP0_tbcountry;
         objcreadtesiigd.AV48tipoDTE = aP1_tipoDTE;
         objcreadtesiigd.AV9Folio = aP2_Folio;
         objcreadtesiigd.AV39SAPSIIXML = aP3_SAPSIIXML;
         objcreadtesiigd.AV21InvoiceError = aP4_InvoiceError;
         objcreadtesiigd.AV30nombre = aP5_nombre;
         // The new instance built its own context in the parameterless constructor; this call
         // copies the caller's submit configuration into it before initialize runs.
         objcreadtesiigd.context.SetSubmitInitialConfig(context);
         objcreadtesiigd.initialize();
         Submit( executePrivateCatch,objcreadtesiigd);
         aP0_tbcountry=this.AV47tbcountry;
         aP1_tipoDTE=this.AV48tipoDTE;
         aP2_Folio=this.AV9Folio;
         aP3_SAPSIIXML=this.AV39SAPSIIXML;
         aP4_InvoiceError=this.AV21InvoiceError;
         aP5_nombre=this.AV30nombre;
      }

      /// <summary>
      /// Runs on the submitted instance passed as stateInfo. Any exception from executePrivate is
      /// written to the event log under "Design" and then rethrown, so the failure is logged and
      /// still reaches the submit machinery.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creadtesiigd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Writes the whole XML in one pass. Every field goes through the same steps: set the element
      /// name and text, call S121, and, if returnInSub is set, call cleanup and return at once.
      /// Groups are opened and closed here with WriteStartElement and WriteEndElement, because S121
      /// writes only single leaf elements into whichever group is currently open.
      /// </summary>
      void executePrivate( )
      {
         // A fresh tree for each run, because S141 adds to its Detalles and Referencias
         // collections; starting from the tree initialize built would work too, but this line
         // guarantees the collections start from the new object.
         AV43SignatureEnvioDTE = new SdtSignatureEnvioDTE(context);
         // S141 must run before any element is written, because every value written below is read
         // from the tree it fills. If no SdtDTESii row matches the inputs, nothing is copied into
         // the tree, and the file is still written from whatever the new tree holds.
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Cursor 0 reads the SdtPar rows for the country, ordered by Codigo. The loop runs until
         // getStatus reports 101, the end-of-data code, but it breaks after the first row, so only
         // the lowest Codigo is used.
         pr_default.execute(0, new Object[] {AV47tbcountry});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P000Z2_A1tbCountry[0];
            A2ParCodigo = P000Z2_A2ParCodigo[0];
            A3ParRutaProceso = P000Z2_A3ParRutaProceso[0];
            n3ParRutaProceso = P000Z2_n3ParRutaProceso[0];
            A316ParImpresora = P000Z2_A316ParImpresora[0];
            // The trimmed RutaProceso becomes the prefix of the output path. If the country has no
            // SdtPar row, it keeps the empty string set in initialize, and the path is just the
            // file name.
            AV32ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
            AV20impresora = A316ParImpresora;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20impresora)) )
         {
            AV20impresora = "";
         }
         // Maps the type number to the prefix of the file name, for example 33 to "Invoice", 52 to
         // "Deliverynote" and 61 to "Creditnote". Any other number leaves AV24InvoiceType as
         // initialize set it, empty on a fresh run, so the file name then starts with a dot, such
         // as ".1234.SII.XML".
         if ( AV48tipoDTE == 33 )
         {
            AV24InvoiceType = "Invoice";
         }
         else if ( AV48tipoDTE == 34 )
         {
            AV24InvoiceType = "Service";
         }
         else if ( AV48tipoDTE == 61 )
         {
            AV24InvoiceType = "Creditnote";
         }
         else if ( AV48tipoDTE == 52 )
         {
            AV24InvoiceType = "Deliverynote";
         }
         else if ( AV48tipoDTE == 56 )
         {
            AV24InvoiceType = "Debitnote";
         }
         else if ( AV48tipoDTE == 39 )
         {
            AV24InvoiceType = "Boletas";
         }
         // AV36precio is recomputed from the item prices further down. AV21InvoiceError starts at
         // 0 here, and only S121 raises it to 1, when it writes the error text.
         AV36precio = 0;
         AV21InvoiceError = 0;
         // The folio is formatted with up to 10 digits and trimmed, so folio 1234 gives "1234".
         // The same text is later parsed back into a number by S121 when it inserts error rows.
         AV38SAPNumber = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Folio), 10, 0));
         // Example: type 33 and folio 1234 give "Invoice.1234.SII.XML". The name is returned to
         // the caller through aP5_nombre.
         AV30nombre = StringUtil.Trim( AV24InvoiceType) + "." + StringUtil.Trim( AV38SAPNumber) + ".SII.XML";
         // Plain concatenation: no separator is inserted, so the stored RutaProceso has to end
         // with one for the file to land inside that folder.
         AV39SAPSIIXML = StringUtil.Trim( AV32ParRutaProceso) + AV30nombre;
         // AV23InvoiceSiglaSII keys the rule lookup in S111 and decides whether the Transporte
         // block is written.
         AV23InvoiceSiglaSII = AV48tipoDTE;
         // AV28Linea is read only by S121. While it is 1, an empty Mandatorio field that does not
         // accept empty values produces the error text and an error row; while it is 2, such a
         // field is silently skipped.
         AV28Linea = 1;
         AV50XMLWriter.Open( AV39SAPSIIXML);
         // The document declares iso-8859-1 encoding, and the root DTE element carries version
         // 1.0. Documento, Encabezado and IdDoc are opened here and closed further down in reverse
         // order.
         AV50XMLWriter.WriteStartDocument("iso-8859-1", 0);
         AV50XMLWriter.WriteStartElement("DTE");
         AV50XMLWriter.WriteAttribute("version", "1.0");
         AV50XMLWriter.WriteStartElement("Documento");
         AV50XMLWriter.WriteStartElement("Encabezado");
         AV50XMLWriter.WriteStartElement("IdDoc");
         // The element name is set before the value because S121 uses it twice: as the tag it
         // writes and as the DTEName that S111 looks up in the rule table.
         AV12DTEName = "TipoDTE";
         // The type number is formatted with width 2, so 33 gives "33". A zero type gives "0",
         // which S121 treats as missing and passes to the rule check.
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodte), 2, 0));
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "Folio";
         // The folio is formatted with width 9 from the int that S141 stored in the tree after
         // narrowing the long value.
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Folio), 9, 0));
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "FchEmis";
         AV62FchEmis = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis;
         // Builds a year-month-day string by hand. The month and day are zero-padded to two
         // digits, so month 3 and day 7 give "-03-07". The year is formatted with width 10 and not
         // trimmed here; S121 trims AV10dato before testing or writing it.
         AV10dato = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV62FchEmis)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV62FchEmis)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV62FchEmis)), 10, 0)), 2, "0");
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "TipoDespacho";
         // TipoDespacho, IndTraslado and IndServicio are each formatted with width 1; a zero in
         // any of them reaches S121 as "0" and goes to the rule check.
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodespacho), 1, 0));
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "IndTraslado";
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indtraslado), 1, 0));
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "FchSalida";
         AV66FchSalida = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchsalida;
         // FchSalida and FchLlegada use the same hand-built date format as FchEmis, read from the
         // values S141 copied from the header row.
         AV10dato = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV66FchSalida)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV66FchSalida)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV66FchSalida)), 10, 0)), 2, "0");
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "HraSalida";
         // HraSalida is already text in the tree, so it is only trimmed; a blank value reaches
         // S121 as empty and goes to the rule check.
         AV10dato = StringUtil.Trim( StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Hrasalida));
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "FchLlegada";
         AV67FchLlegada = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchllegada;
         AV10dato = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV67FchLlegada)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV67FchLlegada)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV67FchLlegada)), 10, 0)), 2, "0");
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "IndServicio";
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indservicio), 1, 0));
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // Closes IdDoc before Emisor opens. Every group opened in executePrivate has to be closed
         // here too, because S121 itself never opens or closes groups.
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.WriteStartElement("Emisor");
         AV12DTEName = "RUTEmisor";
         // The issuer fields are strings in the tree and are only trimmed. Each one that is blank
         // after trimming is looked up in the rule table by its element name, for example
         // "RUTEmisor".
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rutemisor);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "RznSoc";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "DirOrigen";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Dirorigen);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "CmnaOrigen";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cmnaorigen);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "CiudadOrigen";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudadorigen);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "Vendedor";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Vendedor);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // MontoenLetras and FolioInterno come from the MntEnLetras and FolioInterno columns of
         // the header row through S141; FolioInterno arrives here as text already.
         AV12DTEName = "MontoenLetras";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Montoenletras);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "FolioInterno";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Foliointerno);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV50XMLWriter.WriteEndElement();
         // Receptor follows Emisor inside Encabezado. Its first field, RUTRecep, gets an extra
         // S131 pass before S121 writes it.
         AV50XMLWriter.WriteStartElement("Receptor");
         AV12DTEName = "RUTRecep";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rutrecep);
         // S131 parses the part before the first hyphen into AV37Rut. It reads AV10dato but does
         // not change it, so RUTRecep is still written with its full text by the S121 call that
         // follows.
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The remaining receiver fields are trimmed strings handled the same way as the issuer
         // fields, each with its own rule lookup when blank.
         AV12DTEName = "RznSocRecep";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "GiroRecep";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Girorecep);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "Contacto";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Contacto);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "CorreoRecep";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Correorecep);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "DirRecep";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "CmnaRecep";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cmnarecep);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "CiudadRecep";
         AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep);
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV50XMLWriter.WriteEndElement();
         // Transporte is written only when the type is 52. For any other type, none of its fields
         // is written or checked against the rule table, so no error row can come from them.
         if ( AV23InvoiceSiglaSII == 52 )
         {
            AV50XMLWriter.WriteStartElement("Transporte");
            AV12DTEName = "Patente";
            // Patente holds the header's EmailDest column, which cursor 4 returns under the alias
            // Patente.
            AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Patente);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "PatenteCarro";
            AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Patentecarro);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "RUTTrans";
            AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Ruttrans);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "DirDest";
            // DirDest, CmnaDest and CiudadDest come from the header columns of the same names,
            // copied into the tree's Transporte part by S141.
            AV10dato = StringUtil.Trim( StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Dirdest));
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "CmnaDest";
            AV10dato = StringUtil.Trim( StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Cmnadest));
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "CiudadDest";
            AV10dato = StringUtil.Trim( StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Ciudaddest));
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // RUTChofer and NombreChofer are written only when RUTChofer is not blank, so a
            // document without a driver skips both elements and both rule checks; a blank
            // NombreChofer with a RUT present still goes through S121.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Chofer.gxTpr_Rutchofer)) )
            {
               AV12DTEName = "RUTChofer";
               AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Chofer.gxTpr_Rutchofer);
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
               AV12DTEName = "NombreChofer";
               AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Chofer.gxTpr_Nombrechofer);
               S121 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            // Closes Transporte inside the type-52 branch, matching the WriteStartElement that
            // opened it, so the nesting stays balanced for every type.
            AV50XMLWriter.WriteEndElement();
         }
         // In Totales, each numeric amount is formatted and then stripped of every "-", so a
         // negative amount is written as its absolute value; for example -500 becomes "500".
         AV50XMLWriter.WriteStartElement("Totales");
         AV12DTEName = "MntNeto";
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntneto), 9, 0));
         AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "MntExe";
         // MntExe is formatted with width 18, while MntNeto, IVA and MntTotal use width 9; S141
         // stores MntExe without the int narrowing it applies to those three.
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexe), 18, 0));
         AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "TasaIVA";
         // The rate is read from the tree, where S141 stored it as a short, and formatted with
         // width 2.
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tasaiva), 2, 0));
         AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
         // For type 52 the rate text is replaced by "19" when IVA is positive and differs from
         // MntTotal. For example, IVA 190 with total 1190 writes "19", while IVA 0 keeps the
         // stored rate, which is then often "0" and goes to the rule check.
         if ( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodte == 52 )
         {
            if ( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Iva != AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal && AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Iva > 0 )
            {
               AV10dato = "19";
            }
         }
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "IVA";
         // IVA and MntTotal below follow the same pattern: width 9, minus signs removed, and a
         // zero value treated as missing by S121.
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Iva), 9, 0));
         AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         AV12DTEName = "MntTotal";
         AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal), 9, 0));
         AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         // The first call closes Totales and the second closes Encabezado, so the Detalle elements
         // that follow are siblings of Encabezado inside Documento.
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.WriteEndElement();
         // First pass over the items: AV36precio ends up as the first non-zero PrcItem in
         // collection order. It stays 0 when every price is zero or when there are no items.
         AV36precio = 0;
         AV42SignatureDetalle = new SdtSignatureDetalle(context);
         AV72GXV1 = 1;
         while ( AV72GXV1 <= AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Count )
         {
            // The collection is indexed from 1 and its entries are cast back to
            // SdtSignatureDetalle, the type S141 adds.
            AV42SignatureDetalle = ((SdtSignatureDetalle)AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Item(AV72GXV1));
            if ( 0 == AV36precio )
            {
               AV36precio = AV42SignatureDetalle.gxTpr_Prcitem;
            }
            AV72GXV1 = (int)(AV72GXV1+1);
         }
         // Example: items priced 0 and 1500 give AV36precio 1500 and AV28Linea 2; all prices zero
         // give 1. This value only governs the first item's fields up to PrcItem, because the item
         // loop sets AV28Linea to 2 after writing PrcItem.
         if ( 0 == AV36precio )
         {
            AV28Linea = 1;
         }
         else
         {
            AV28Linea = 2;
         }
         // Second pre-pass: AV49TpoDocRef ends as the TpoDocRef of the last reference in
         // collection order, or 0 when there are no references. It feeds the IndExe choice for
         // every item.
         AV49TpoDocRef = 0;
         AV45SignatureReferencia = new SdtSignatureReferencia(context);
         AV73GXV2 = 1;
         while ( AV73GXV2 <= AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Count )
         {
            AV45SignatureReferencia = ((SdtSignatureReferencia)AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Item(AV73GXV2));
            AV49TpoDocRef = AV45SignatureReferencia.gxTpr_Tpodocref;
            AV73GXV2 = (int)(AV73GXV2+1);
         }
         AV42SignatureDetalle = new SdtSignatureDetalle(context);
         AV74GXV3 = 1;
         // Main item loop: one Detalle element per entry in Detalles, in collection order, which
         // is the order in which S141 added them from its cursors.
         while ( AV74GXV3 <= AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Count )
         {
            AV42SignatureDetalle = ((SdtSignatureDetalle)AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Item(AV74GXV3));
            AV50XMLWriter.WriteStartElement("Detalle");
            AV12DTEName = "NroLinDet";
            // NroLinDet is the Orden value S141 copied from the item row, formatted with width 2;
            // the merged CHASIS item carries 1 when a row with NmbItem "01" exists.
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Nmborden), 2, 0));
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV75GXV4 = 1;
            // A code pair is written only when its TpoCodigo is not blank. TpoCodigo and VlrCodigo
            // are written directly under Detalle, with no enclosing element of their own.
            while ( AV75GXV4 <= AV42SignatureDetalle.gxTpr_Cdgitems.Count )
            {
               AV41SignatureCdgItem = ((SdtSignatureCdgItem)AV42SignatureDetalle.gxTpr_Cdgitems.Item(AV75GXV4));
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41SignatureCdgItem.gxTpr_Tpocodigo)) )
               {
                  AV12DTEName = "TpoCodigo";
                  AV10dato = StringUtil.Trim( AV41SignatureCdgItem.gxTpr_Tpocodigo);
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV12DTEName = "VlrCodigo";
                  AV10dato = StringUtil.Trim( AV41SignatureCdgItem.gxTpr_Vlrcodigo);
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
               AV75GXV4 = (int)(AV75GXV4+1);
            }
            AV12DTEName = "IndExe";
            // IndExe is "1" when the document type is 34 or the last reference's type is 34, and
            // "0" otherwise. A "0" reaches S121 like a missing value, so it is written only if the
            // rule row lets it through.
            if ( ( AV48tipoDTE == 34 ) || ( AV49TpoDocRef == 34 ) )
            {
               AV10dato = "1";
            }
            else
            {
               AV10dato = "0";
            }
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "NmbItem";
            // NmbItem and DscItem come from the tree fields that S141 filled from the row's
            // DscItem and DscItemAdic columns, or from "CHASIS" and the joined descriptions on the
            // merged path.
            AV10dato = StringUtil.Trim( AV42SignatureDetalle.gxTpr_Nmbitem);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "DscItem";
            AV10dato = StringUtil.Trim( AV42SignatureDetalle.gxTpr_Dscitem);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "QtyItem";
            // QtyItem is formatted with width 9 and any minus sign removed; a quantity of 0 goes
            // to the rule check in S121.
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Qtyitem), 9, 0));
            AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "UnmdItem";
            AV10dato = StringUtil.Trim( AV42SignatureDetalle.gxTpr_Unmditem);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "PrcItem";
            // PrcItem uses width 9 with minus signs removed; this is the last field written while
            // AV28Linea still holds the value chosen before the loop.
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Prcitem), 9, 0));
            AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            // From here on AV28Linea is 2, so empty Mandatorio fields later in this item, and in
            // every later item, no longer produce the error text; Obligatorio fields still do,
            // because S121 checks them regardless of AV28Linea.
            AV28Linea = 2;
            AV76GXV5 = 1;
            // Each other-currency entry with a non-zero PrcOtrMon is wrapped in its own CdgItem
            // element holding four fields; entries whose price is zero are skipped entirely.
            while ( AV76GXV5 <= AV42SignatureDetalle.gxTpr_Otrmndas.Count )
            {
               AV44SignatureOtrMnda = ((SdtSignatureOtrMnda)AV42SignatureDetalle.gxTpr_Otrmndas.Item(AV76GXV5));
               if ( ! ( Convert.ToDecimal(0) == AV44SignatureOtrMnda.gxTpr_Prcotrmon ) )
               {
                  AV50XMLWriter.WriteStartElement("CdgItem");
                  AV12DTEName = "PrcOtrMon";
                  // These amounts keep two decimals and their sign, so 12.5 is written as "12.50";
                  // no "-" is removed here.
                  AV10dato = StringUtil.Trim( StringUtil.Str( AV44SignatureOtrMnda.gxTpr_Prcotrmon, 18, 2));
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV12DTEName = "Moneda";
                  AV10dato = StringUtil.Trim( AV44SignatureOtrMnda.gxTpr_Moneda);
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV12DTEName = "FctConv";
                  // FctConv keeps two decimals with width 10, and MontoItemOtrMnda two decimals
                  // with width 18.
                  AV10dato = StringUtil.Trim( StringUtil.Str( AV44SignatureOtrMnda.gxTpr_Fctconv, 10, 2));
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV12DTEName = "MontoItemOtrMnda";
                  AV10dato = StringUtil.Trim( StringUtil.Str( AV44SignatureOtrMnda.gxTpr_Montoitemotrmnda, 18, 2));
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  AV50XMLWriter.WriteEndElement();
               }
               AV76GXV5 = (int)(AV76GXV5+1);
            }
            AV12DTEName = "DescuentoPct";
            // DescuentoPct is formatted with width 5 and DescuentoMonto with width 18, each with
            // minus signs removed; a zero value in either goes to the rule check.
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Descuentopct), 5, 0));
            AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "DescuentoMonto";
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Descuentomonto), 18, 0));
            AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "MontoItem";
            // MontoItem uses width 9 with minus signs removed, the same format as the other item
            // amounts.
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Montoitem), 9, 0));
            AV10dato = StringUtil.StringReplace( AV10dato, "-", "");
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV28Linea = 2;
            // Closes this Detalle, so each item ends up in its own element before the loop moves
            // to the next entry.
            AV50XMLWriter.WriteEndElement();
            AV74GXV3 = (int)(AV74GXV3+1);
         }
         // Back to 1 for the global discount and the references, so empty Mandatorio fields in
         // those parts produce the error text and an error row again.
         AV28Linea = 1;
         // DscRcgGlobal is written only when ValorDR is non-zero; when it is, all four fields go
         // through S121 like any other field, including the rule check for blank ones.
         if ( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr != 0 )
         {
            AV50XMLWriter.WriteStartElement("DscRcgGlobal");
            AV12DTEName = "TpoMov";
            AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpomov);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "GlosaDR";
            AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Glosadr);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "TpoValor";
            AV10dato = StringUtil.Trim( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpovalor);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "ValorDR";
            // ValorDR is formatted with width 18 and keeps its sign, because no "-" is removed
            // here, unlike the totals.
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr), 18, 0));
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV50XMLWriter.WriteEndElement();
         }
         // NroLinRef counts the references written so far, starting at 1, and is zero-padded to
         // two digits, so the third reference gives "03".
         AV68NroLinRef = 0;
         AV45SignatureReferencia = new SdtSignatureReferencia(context);
         AV77GXV6 = 1;
         while ( AV77GXV6 <= AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Count )
         {
            AV45SignatureReferencia = ((SdtSignatureReferencia)AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Item(AV77GXV6));
            // One Referencia element per entry in Referencias, in the order S141 added them.
            AV50XMLWriter.WriteStartElement("Referencia");
            AV68NroLinRef = (short)(AV68NroLinRef+1);
            AV12DTEName = "NroLinRef";
            AV10dato = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV68NroLinRef), 4, 0)), 2, "0");
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "TpoDocRef";
            // TpoDocRef is formatted with width 3; FolioRef and RazonRef below are text and are
            // only trimmed.
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV45SignatureReferencia.gxTpr_Tpodocref), 3, 0));
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "FolioRef";
            AV10dato = StringUtil.Trim( AV45SignatureReferencia.gxTpr_Folioref);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "FchRef";
            AV61FchRef = AV45SignatureReferencia.gxTpr_Fchref;
            // FchRef uses the same hand-built year-month-day format as the header dates.
            AV10dato = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV61FchRef)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV61FchRef)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV61FchRef)), 10, 0)), 2, "0");
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "CodRef";
            // CodRef is formatted with width 2; a zero goes to the rule check like any other zero.
            AV10dato = StringUtil.Trim( StringUtil.Str( (decimal)(AV45SignatureReferencia.gxTpr_Codref), 2, 0));
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV12DTEName = "RazonRef";
            AV10dato = StringUtil.Trim( AV45SignatureReferencia.gxTpr_Razonref);
            S121 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV50XMLWriter.WriteEndElement();
            AV77GXV6 = (int)(AV77GXV6+1);
         }
         // These two calls close Documento and DTE, still open, before the file is closed.
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.WriteEndElement();
         // Close is reached only when no S121 call set returnInSub, because every early exit
         // returns before this point.
         AV50XMLWriter.Close();
         // cleanup commits the DTESIIError rows and SdtDTESii updates made during this run.
         this.cleanup();
      }

      /// <summary>
      /// Loads the rule row for the current field: cursor 1 matches the country, AV12DTEName and
      /// AV23InvoiceSiglaSII. The defaults are reset first, so a field with no rule row ends with
      /// Mandatorio "N", Obligatorio "N" and AceptaVacio 0, and S121 then writes nothing for an
      /// empty value.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV11DTEMandatorio = "N";
         AV13DTEObligatorio = "N";
         AV8DTEAceptaVacio = 0;
         /* Using cursor P000Z3 */
         pr_default.execute(1, new Object[] {AV47tbcountry, AV12DTEName, AV23InvoiceSiglaSII});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A6DTEName = P000Z3_A6DTEName[0];
            A8DTESiglaEstado = P000Z3_A8DTESiglaEstado[0];
            n8DTESiglaEstado = P000Z3_n8DTESiglaEstado[0];
            A5InvoiceSiglaSII = P000Z3_A5InvoiceSiglaSII[0];
            A1tbCountry = P000Z3_A1tbCountry[0];
            A7DTEMandatorio = P000Z3_A7DTEMandatorio[0];
            n7DTEMandatorio = P000Z3_n7DTEMandatorio[0];
            A10DTEAceptaVacio = P000Z3_A10DTEAceptaVacio[0];
            n10DTEAceptaVacio = P000Z3_n10DTEAceptaVacio[0];
            A70DTEObligatorio = P000Z3_A70DTEObligatorio[0];
            n70DTEObligatorio = P000Z3_n70DTEObligatorio[0];
            A7DTEMandatorio = P000Z3_A7DTEMandatorio[0];
            n7DTEMandatorio = P000Z3_n7DTEMandatorio[0];
            A10DTEAceptaVacio = P000Z3_A10DTEAceptaVacio[0];
            n10DTEAceptaVacio = P000Z3_n10DTEAceptaVacio[0];
            OV8DTEAceptaVacio = AV8DTEAceptaVacio;
            OV13DTEObligatorio = AV13DTEObligatorio;
            // S121 compares these flags with "S" exactly and AceptaVacio with 1, so any other
            // stored value, including lowercase "s", counts as not set.
            AV11DTEMandatorio = A7DTEMandatorio;
            AV8DTEAceptaVacio = A10DTEAceptaVacio;
            AV13DTEObligatorio = A70DTEObligatorio;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Writes one element from AV12DTEName and AV10dato. A value that is not blank and is not
      /// exactly "0" is written as it is. Otherwise the rule row from S111 decides between writing
      /// nothing, writing the empty element, or writing the error text and inserting a DTESIIError
      /// row.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         // Trimming first makes a value of only spaces count as empty, and turns padded numbers
         // into their bare text, so a zero formatted as "        0" becomes "0", the missing
         // marker.
         AV10dato = StringUtil.Trim( AV10dato);
         // Example: "" and "0" take the rule path, while "00" or "0.00" are written as values,
         // because only the exact string "0" counts as missing.
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10dato)) ) && ( StringUtil.StrCmp(AV10dato, "0") != 0 ) )
         {
            AV50XMLWriter.WriteElement(StringUtil.Trim( AV12DTEName), StringUtil.Trim( AV10dato));
         }
         else
         {
            S111 ();
            if (returnInSub) return;
            // With Mandatorio "S" and AceptaVacio 1, the element is written with its empty or "0"
            // text. With any other AceptaVacio, the error is raised only while AV28Linea is 1, so
            // an empty DscItem in a later item, for example, writes nothing.
            if ( StringUtil.StrCmp(AV11DTEMandatorio, "S") == 0 )
            {
               if ( AV8DTEAceptaVacio == 1 )
               {
                  AV50XMLWriter.WriteElement(StringUtil.Trim( AV12DTEName), StringUtil.Trim( AV10dato));
               }
               else
               {
                  if ( AV28Linea == 1 )
                  {
                     // The element carries a fixed error text instead of the value, and
                     // AV21InvoiceError becomes 1, which the caller receives through
                     // aP4_InvoiceError.
                     AV50XMLWriter.WriteElement(StringUtil.Trim( AV12DTEName), "ES MANDATORIO Y ESTA SIN VALOR");
                     AV21InvoiceError = 1;
                     A1tbCountry = AV47tbcountry;
                     A14TipoDTE = AV48tipoDTE;
                     // The folio is parsed back from AV38SAPNumber, so "1234" gives 1234 and the
                     // error row carries the same number as the file name.
                     A15Folio = (long)(NumberUtil.Val( AV38SAPNumber, "."));
                     A6DTEName = StringUtil.Trim( AV12DTEName);
                     A66DTESIIEstado = 0;
                     n66DTESIIEstado = false;
                     /* Using cursor P000Z4 */
                     pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A6DTEName, n66DTESIIEstado, A66DTESIIEstado});
                     pr_default.close(2);
                     // Flags DTESIIError as updated in the default data store's smart cache after
                     // the insert.
                     dsDefault.SmartCacheProvider.SetUpdated("DTESIIError");
                     // A status of 1 from the insert (the field's row already exists) sets Gx_err and
                     // a "no update" message in the context; processing continues either way.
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
            // Obligatorio is checked on its own, apart from Mandatorio and AV28Linea: when it is
            // "S", a blank or "0" value writes the error text, sets AV21InvoiceError to 1 and
            // inserts a row through cursor 3.
            if ( StringUtil.StrCmp(AV13DTEObligatorio, "S") == 0 )
            {
               AV50XMLWriter.WriteElement(StringUtil.Trim( AV12DTEName), "ES MANDATORIO Y ESTA SIN VALOR");
               AV21InvoiceError = 1;
               A1tbCountry = AV47tbcountry;
               A14TipoDTE = AV48tipoDTE;
               A15Folio = (long)(NumberUtil.Val( AV38SAPNumber, "."));
               A6DTEName = StringUtil.Trim( AV12DTEName);
               A66DTESIIEstado = 0;
               n66DTESIIEstado = false;
               /* Using cursor P000Z5 */
               pr_default.execute(3, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A6DTEName, n66DTESIIEstado, A66DTESIIEstado});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("DTESIIError");
               // Same status handling as the Mandatorio insert: status 1 sets Gx_err and the "no
               // update" message, any other status clears them.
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
      /// Extracts the number before the first hyphen of AV10dato into AV37Rut. For example, "123-4"
      /// gives hyphen position 4, PosFin 3, substring "123" and the value 123. A blank value skips
      /// the parse and leaves AV37Rut as it was.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV46TaxNumber = AV10dato;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TaxNumber)) )
         {
            AV35PosFin = (short)(StringUtil.StringSearch( AV46TaxNumber, "-", 1)-1);
            AV46TaxNumber = StringUtil.Substring( AV46TaxNumber, 1, AV35PosFin);
            AV37Rut = (long)(NumberUtil.Val( AV46TaxNumber, "."));
         }
      }

      /// <summary>
      /// Loads the header selected by country, type and folio into AV43SignatureEnvioDTE, then its
      /// items and references, and writes the GiroEmis and ActEco values back to the header row.
      /// Only the first header row is processed; when no row matches, nothing is copied, no items
      /// or references are loaded and no update runs.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         /* Using cursor P000Z6 */
         pr_default.execute(4, new Object[] {AV47tbcountry, AV48tipoDTE, AV9Folio});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A15Folio = P000Z6_A15Folio[0];
            A14TipoDTE = P000Z6_A14TipoDTE[0];
            A1tbCountry = P000Z6_A1tbCountry[0];
            A16FchEmis = P000Z6_A16FchEmis[0];
            n16FchEmis = P000Z6_n16FchEmis[0];
            A17TipoDespacho = P000Z6_A17TipoDespacho[0];
            n17TipoDespacho = P000Z6_n17TipoDespacho[0];
            A18IndTraslado = P000Z6_A18IndTraslado[0];
            n18IndTraslado = P000Z6_n18IndTraslado[0];
            A823FchSalida = P000Z6_A823FchSalida[0];
            n823FchSalida = P000Z6_n823FchSalida[0];
            A824HraSalida = P000Z6_A824HraSalida[0];
            n824HraSalida = P000Z6_n824HraSalida[0];
            A825FchLlegada = P000Z6_A825FchLlegada[0];
            n825FchLlegada = P000Z6_n825FchLlegada[0];
            A19IndServicio = P000Z6_A19IndServicio[0];
            n19IndServicio = P000Z6_n19IndServicio[0];
            A20FmaPago = P000Z6_A20FmaPago[0];
            n20FmaPago = P000Z6_n20FmaPago[0];
            A21RutEmisor = P000Z6_A21RutEmisor[0];
            n21RutEmisor = P000Z6_n21RutEmisor[0];
            A22RznSocEmis = P000Z6_A22RznSocEmis[0];
            n22RznSocEmis = P000Z6_n22RznSocEmis[0];
            A23GiroEmis = P000Z6_A23GiroEmis[0];
            n23GiroEmis = P000Z6_n23GiroEmis[0];
            A24ActEco = P000Z6_A24ActEco[0];
            n24ActEco = P000Z6_n24ActEco[0];
            A25DirOrigen = P000Z6_A25DirOrigen[0];
            n25DirOrigen = P000Z6_n25DirOrigen[0];
            A26CmnaOrigen = P000Z6_A26CmnaOrigen[0];
            n26CmnaOrigen = P000Z6_n26CmnaOrigen[0];
            A27CiudadOrigen = P000Z6_A27CiudadOrigen[0];
            n27CiudadOrigen = P000Z6_n27CiudadOrigen[0];
            A28FolioInterno = P000Z6_A28FolioInterno[0];
            n28FolioInterno = P000Z6_n28FolioInterno[0];
            A29MontoEnLetras = P000Z6_A29MontoEnLetras[0];
            n29MontoEnLetras = P000Z6_n29MontoEnLetras[0];
            A30Vendedor = P000Z6_A30Vendedor[0];
            n30Vendedor = P000Z6_n30Vendedor[0];
            A31RutRecep = P000Z6_A31RutRecep[0];
            n31RutRecep = P000Z6_n31RutRecep[0];
            A32RznSocRecep = P000Z6_A32RznSocRecep[0];
            n32RznSocRecep = P000Z6_n32RznSocRecep[0];
            A33GiroRecep = P000Z6_A33GiroRecep[0];
            n33GiroRecep = P000Z6_n33GiroRecep[0];
            A34Contacto = P000Z6_A34Contacto[0];
            n34Contacto = P000Z6_n34Contacto[0];
            A35CorreoRecep = P000Z6_A35CorreoRecep[0];
            n35CorreoRecep = P000Z6_n35CorreoRecep[0];
            A36DirRecep = P000Z6_A36DirRecep[0];
            n36DirRecep = P000Z6_n36DirRecep[0];
            A37CmnaRecep = P000Z6_A37CmnaRecep[0];
            n37CmnaRecep = P000Z6_n37CmnaRecep[0];
            A38CiudadRecep = P000Z6_A38CiudadRecep[0];
            n38CiudadRecep = P000Z6_n38CiudadRecep[0];
            A463DirDest = P000Z6_A463DirDest[0];
            n463DirDest = P000Z6_n463DirDest[0];
            A464CmnaDest = P000Z6_A464CmnaDest[0];
            n464CmnaDest = P000Z6_n464CmnaDest[0];
            A465CiudadDest = P000Z6_A465CiudadDest[0];
            n465CiudadDest = P000Z6_n465CiudadDest[0];
            A39Patente = P000Z6_A39Patente[0];
            n39Patente = P000Z6_n39Patente[0];
            A826PatenteCarro = P000Z6_A826PatenteCarro[0];
            n826PatenteCarro = P000Z6_n826PatenteCarro[0];
            A40RutTrans = P000Z6_A40RutTrans[0];
            n40RutTrans = P000Z6_n40RutTrans[0];
            A41RutChofer = P000Z6_A41RutChofer[0];
            n41RutChofer = P000Z6_n41RutChofer[0];
            A42NombreChofer = P000Z6_A42NombreChofer[0];
            n42NombreChofer = P000Z6_n42NombreChofer[0];
            A43MntNeto = P000Z6_A43MntNeto[0];
            n43MntNeto = P000Z6_n43MntNeto[0];
            A44MntExe = P000Z6_A44MntExe[0];
            n44MntExe = P000Z6_n44MntExe[0];
            A45TasaIVA = P000Z6_A45TasaIVA[0];
            n45TasaIVA = P000Z6_n45TasaIVA[0];
            A46IVA = P000Z6_A46IVA[0];
            n46IVA = P000Z6_n46IVA[0];
            A47MntTotal = P000Z6_A47MntTotal[0];
            n47MntTotal = P000Z6_n47MntTotal[0];
            A57TpoMov = P000Z6_A57TpoMov[0];
            n57TpoMov = P000Z6_n57TpoMov[0];
            A58GlosaDR = P000Z6_A58GlosaDR[0];
            n58GlosaDR = P000Z6_n58GlosaDR[0];
            A59TpoValor = P000Z6_A59TpoValor[0];
            n59TpoValor = P000Z6_n59TpoValor[0];
            A60ValorDR = P000Z6_A60ValorDR[0];
            n60ValorDR = P000Z6_n60ValorDR[0];
            A466GuiaChasis = P000Z6_A466GuiaChasis[0];
            n466GuiaChasis = P000Z6_n466GuiaChasis[0];
            AV16fechaStr = StringUtil.Str( (decimal)(DateTimeUtil.Year( A16FchEmis)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A16FchEmis)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A16FchEmis)), 10, 0)), 2, "0");
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodte = A14TipoDTE;
            // The folio is narrowed from long to int here, so a folio above Int32.MaxValue does
            // not fit in the tree field that the Folio element is written from.
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Folio = (int)(A15Folio);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis = A16FchEmis;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodespacho = A17TipoDespacho;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indtraslado = A18IndTraslado;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchsalida = A823FchSalida;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Hrasalida = A824HraSalida;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchllegada = A825FchLlegada;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indservicio = A19IndServicio;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago = A20FmaPago;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rutemisor = A21RutEmisor;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc = A22RznSocEmis;
            // A blank GiroEmis is replaced by a fixed text, and n23GiroEmis is cleared, so cursor
            // 9 stores it as a non-null value.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A23GiroEmis)) )
            {
               A23GiroEmis = "IMPORTACION,COMPRA, VENTA Y DISTRIBUCION DE VEHICULOS";
               n23GiroEmis = false;
            }
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Giroemis = A23GiroEmis;
            // An ActEco of 0 is replaced by 501010 in the same way; both values, defaulted or not,
            // are written back to SdtDTESii by cursor 9 at the end of this pass.
            if ( 0 == A24ActEco )
            {
               A24ActEco = 501010;
               n24ActEco = false;
            }
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Acteco = A24ActEco;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Dirorigen = A25DirOrigen;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cmnaorigen = A26CmnaOrigen;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudadorigen = A27CiudadOrigen;
            // FolioInterno becomes trimmed text, so 55 gives "55" and 0 gives "0", which S121
            // later treats as missing.
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Foliointerno = StringUtil.Trim( StringUtil.Str( (decimal)(A28FolioInterno), 10, 0));
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Montoenletras = A29MontoEnLetras;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Vendedor = A30Vendedor;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rutrecep = A31RutRecep;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep = A32RznSocRecep;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Girorecep = A33GiroRecep;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Contacto = A34Contacto;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Correorecep = A35CorreoRecep;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep = A36DirRecep;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cmnarecep = A37CmnaRecep;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep = A38CiudadRecep;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Dirdest = A463DirDest;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Cmnadest = A464CmnaDest;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Ciudaddest = A465CiudadDest;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Patente = A39Patente;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Patentecarro = A826PatenteCarro;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Ruttrans = A40RutTrans;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Chofer.gxTpr_Rutchofer = A41RutChofer;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Transporte.gxTpr_Chofer.gxTpr_Nombrechofer = A42NombreChofer;
            // MntNeto, IVA and MntTotal are narrowed from long to int and TasaIVA to short; MntExe
            // keeps its long value.
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntneto = (int)(A43MntNeto);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexe = A44MntExe;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tasaiva = (short)(A45TasaIVA);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Iva = (int)(A46IVA);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal = (int)(A47MntTotal);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpomov = A57TpoMov;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Glosadr = A58GlosaDR;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpovalor = A59TpoValor;
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr = A60ValorDR;
            // Items take one of two paths. With a blank GuiaChasis, each SdtDTESiiItem row becomes
            // its own Detalle; otherwise all rows are merged into a single Detalle named "CHASIS".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A466GuiaChasis)) )
            {
               /* Using cursor P000Z7 */
               pr_default.execute(5, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A584NmbOrden = P000Z7_A584NmbOrden[0];
                  A48NmbItem = P000Z7_A48NmbItem[0];
                  A49DscItem = P000Z7_A49DscItem[0];
                  n49DscItem = P000Z7_n49DscItem[0];
                  A821DscItemAdic = P000Z7_A821DscItemAdic[0];
                  n821DscItemAdic = P000Z7_n821DscItemAdic[0];
                  A50IndExe = P000Z7_A50IndExe[0];
                  n50IndExe = P000Z7_n50IndExe[0];
                  A51QtyItem = P000Z7_A51QtyItem[0];
                  n51QtyItem = P000Z7_n51QtyItem[0];
                  A52UnmdItem = P000Z7_A52UnmdItem[0];
                  n52UnmdItem = P000Z7_n52UnmdItem[0];
                  A53PrcItem = P000Z7_A53PrcItem[0];
                  n53PrcItem = P000Z7_n53PrcItem[0];
                  A54DescuentoPct = P000Z7_A54DescuentoPct[0];
                  n54DescuentoPct = P000Z7_n54DescuentoPct[0];
                  A55DescuentoMonto = P000Z7_A55DescuentoMonto[0];
                  n55DescuentoMonto = P000Z7_n55DescuentoMonto[0];
                  A56MontoItem = P000Z7_A56MontoItem[0];
                  n56MontoItem = P000Z7_n56MontoItem[0];
                  AV42SignatureDetalle = new SdtSignatureDetalle(context);
                  AV42SignatureDetalle.gxTpr_Nmborden = A584NmbOrden;
                  AV64CdgItems = new SdtSignatureCdgItem(context);
                  // Each item gets one code pair of type "Interna" whose value is the first 35
                  // characters of NmbItem, trimmed; a 40-character name is cut to 35.
                  AV64CdgItems.gxTpr_Tpocodigo = "Interna";
                  AV64CdgItems.gxTpr_Vlrcodigo = StringUtil.Trim( StringUtil.Substring( A48NmbItem, 1, 35));
                  AV42SignatureDetalle.gxTpr_Cdgitems.Add(AV64CdgItems, 0);
                  // The tree's NmbItem comes from the row's DscItem column and its DscItem from
                  // DscItemAdic, so the XML item name is the row's description text.
                  AV42SignatureDetalle.gxTpr_Nmbitem = A49DscItem;
                  AV42SignatureDetalle.gxTpr_Dscitem = A821DscItemAdic;
                  AV42SignatureDetalle.gxTpr_Indexe = A50IndExe;
                  AV42SignatureDetalle.gxTpr_Qtyitem = (int)(A51QtyItem);
                  AV42SignatureDetalle.gxTpr_Unmditem = A52UnmdItem;
                  // Quantity, price and amount are narrowed from long to int when stored; the
                  // discount amount keeps its long value.
                  AV42SignatureDetalle.gxTpr_Prcitem = (int)(A53PrcItem);
                  AV42SignatureDetalle.gxTpr_Descuentopct = A54DescuentoPct;
                  AV42SignatureDetalle.gxTpr_Descuentomonto = A55DescuentoMonto;
                  AV42SignatureDetalle.gxTpr_Montoitem = (int)(A56MontoItem);
                  AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Add(AV42SignatureDetalle, 0);
                  // readNext advances cursor 5 and refreshes the same buffers, so each pass of the
                  // loop reads the next row from index 0 of the P000Z7 arrays.
                  pr_default.readNext(5);
               }
               pr_default.close(5);
            }
            else
            {
               /* Using cursor P000Z8 */
               pr_default.execute(6, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A51QtyItem = P000Z8_A51QtyItem[0];
                  n51QtyItem = P000Z8_n51QtyItem[0];
                  A48NmbItem = P000Z8_A48NmbItem[0];
                  A584NmbOrden = P000Z8_A584NmbOrden[0];
                  AV60fin = A48NmbItem;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(6);
               // The merged item is named "CHASIS", and its description starts empty before the
               // rows are appended.
               AV51NmbItem = "CHASIS";
               AV52DscItem = "";
               /* Using cursor P000Z9 */
               pr_default.execute(7, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A48NmbItem = P000Z9_A48NmbItem[0];
                  A51QtyItem = P000Z9_A51QtyItem[0];
                  n51QtyItem = P000Z9_n51QtyItem[0];
                  A53PrcItem = P000Z9_A53PrcItem[0];
                  n53PrcItem = P000Z9_n53PrcItem[0];
                  A56MontoItem = P000Z9_A56MontoItem[0];
                  n56MontoItem = P000Z9_n56MontoItem[0];
                  A50IndExe = P000Z9_A50IndExe[0];
                  n50IndExe = P000Z9_n50IndExe[0];
                  A52UnmdItem = P000Z9_A52UnmdItem[0];
                  n52UnmdItem = P000Z9_n52UnmdItem[0];
                  A54DescuentoPct = P000Z9_A54DescuentoPct[0];
                  n54DescuentoPct = P000Z9_n54DescuentoPct[0];
                  A55DescuentoMonto = P000Z9_A55DescuentoMonto[0];
                  n55DescuentoMonto = P000Z9_n55DescuentoMonto[0];
                  A49DscItem = P000Z9_A49DscItem[0];
                  n49DscItem = P000Z9_n49DscItem[0];
                  A584NmbOrden = P000Z9_A584NmbOrden[0];
                  // If no row has NmbItem "01", these values keep whatever the fields already
                  // held, which is zero or empty on a fresh instance.
                  if ( StringUtil.StrCmp(A48NmbItem, "01") == 0 )
                  {
                     AV63NmbOrden = 1;
                     AV53QtyItem = A51QtyItem;
                     AV54PrcItem = A53PrcItem;
                     AV55MontoItem = A56MontoItem;
                     AV56IndExe = A50IndExe;
                     AV57UnmdItem = A52UnmdItem;
                     AV58DescuentoPct = A54DescuentoPct;
                     AV59DescuentoMonto = A55DescuentoMonto;
                  }
                  // Descriptions are joined with "; " except after the row whose NmbItem equals
                  // AV60fin; with rows A, B and C read in that order and C as the last, the result
                  // is "A; B; C".
                  if ( StringUtil.StrCmp(A48NmbItem, AV60fin) == 0 )
                  {
                     AV52DscItem = AV52DscItem + StringUtil.Trim( A49DscItem);
                  }
                  else
                  {
                     AV52DscItem = AV52DscItem + StringUtil.Trim( A49DscItem) + "; ";
                  }
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               // Only one Detalle is built on this path, after the cursor is closed, from the
               // values gathered above.
               AV42SignatureDetalle = new SdtSignatureDetalle(context);
               AV42SignatureDetalle.gxTpr_Nmborden = AV63NmbOrden;
               AV64CdgItems = new SdtSignatureCdgItem(context);
               AV64CdgItems.gxTpr_Tpocodigo = "Interna";
               // The code value is the fixed "CHASIS" text cut to 35 characters, so it stays
               // "CHASIS".
               AV64CdgItems.gxTpr_Vlrcodigo = StringUtil.Trim( StringUtil.Substring( AV51NmbItem, 1, 35));
               AV42SignatureDetalle.gxTpr_Cdgitems.Add(AV64CdgItems, 0);
               AV42SignatureDetalle.gxTpr_Nmbitem = AV51NmbItem;
               AV42SignatureDetalle.gxTpr_Dscitem = AV52DscItem;
               AV42SignatureDetalle.gxTpr_Indexe = AV56IndExe;
               AV42SignatureDetalle.gxTpr_Qtyitem = (int)(AV53QtyItem);
               AV42SignatureDetalle.gxTpr_Unmditem = AV57UnmdItem;
               AV42SignatureDetalle.gxTpr_Prcitem = (int)(AV54PrcItem);
               AV42SignatureDetalle.gxTpr_Descuentopct = AV58DescuentoPct;
               AV42SignatureDetalle.gxTpr_Descuentomonto = AV59DescuentoMonto;
               AV42SignatureDetalle.gxTpr_Montoitem = (int)(AV55MontoItem);
               AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Add(AV42SignatureDetalle, 0);
            }
            /* Using cursor P000Z10 */
            pr_default.execute(8, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A63FchRef = P000Z10_A63FchRef[0];
               n63FchRef = P000Z10_n63FchRef[0];
               A61TpoDocRef = P000Z10_A61TpoDocRef[0];
               A62FolioRef = P000Z10_A62FolioRef[0];
               A64CodRef = P000Z10_A64CodRef[0];
               n64CodRef = P000Z10_n64CodRef[0];
               A65RazonRef = P000Z10_A65RazonRef[0];
               n65RazonRef = P000Z10_n65RazonRef[0];
               AV16fechaStr = StringUtil.Str( (decimal)(DateTimeUtil.Year( A63FchRef)), 10, 0) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( A63FchRef)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( A63FchRef)), 10, 0)), 2, "0");
               AV45SignatureReferencia = new SdtSignatureReferencia(context);
               AV45SignatureReferencia.gxTpr_Tpodocref = A61TpoDocRef;
               AV45SignatureReferencia.gxTpr_Folioref = A62FolioRef;
               AV45SignatureReferencia.gxTpr_Fchref = A63FchRef;
               AV45SignatureReferencia.gxTpr_Codref = A64CodRef;
               AV45SignatureReferencia.gxTpr_Razonref = A65RazonRef;
               AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Add(AV45SignatureReferencia, 0);
               pr_default.readNext(8);
            }
            pr_default.close(8);
            /* Using cursor P000Z11 */
            pr_default.execute(9, new Object[] {n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, A1tbCountry, A14TipoDTE, A15Folio});
            pr_default.close(9);
            // Flags SdtDTESii as updated in the smart cache after the update.
            dsDefault.SmartCacheProvider.SetUpdated("DTESii");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Commits all data stores for this procedure, closes the connections only when this instance
      /// created its own context (IsMain), and ends through ExitApp. executePrivate calls it on the
      /// normal path and on every early return.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "creadtesiigd",pr_default);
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
      /// Resets the working fields, creates the XML writer on the context's physical path,
      /// allocates one-element result arrays for every cursor column, and builds pr_default.
      /// execute and executeSubmit both call it before executePrivate, so each run starts from
      /// these values.
      /// </summary>
      public override void initialize( )
      {
         AV43SignatureEnvioDTE = new SdtSignatureEnvioDTE(context);
         scmdbuf = "";
         P000Z2_A1tbCountry = new String[] {""} ;
         P000Z2_A2ParCodigo = new short[1] ;
         P000Z2_A3ParRutaProceso = new String[] {""} ;
         P000Z2_n3ParRutaProceso = new bool[] {false} ;
         P000Z2_A316ParImpresora = new String[] {""} ;
         A1tbCountry = "";
         A3ParRutaProceso = "";
         A316ParImpresora = "";
         AV32ParRutaProceso = "";
         AV20impresora = "";
         AV24InvoiceType = "";
         AV38SAPNumber = "";
         AV50XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV12DTEName = "";
         AV10dato = "";
         AV62FchEmis = DateTime.MinValue;
         AV66FchSalida = DateTime.MinValue;
         AV67FchLlegada = DateTime.MinValue;
         AV42SignatureDetalle = new SdtSignatureDetalle(context);
         AV45SignatureReferencia = new SdtSignatureReferencia(context);
         AV41SignatureCdgItem = new SdtSignatureCdgItem(context);
         AV44SignatureOtrMnda = new SdtSignatureOtrMnda(context);
         AV61FchRef = DateTime.MinValue;
         AV11DTEMandatorio = "";
         // AV13DTEObligatorio starts at "N" while AV11DTEMandatorio starts empty; S111 sets both
         // to "N" before every lookup anyway.
         AV13DTEObligatorio = "N";
         AV8DTEAceptaVacio = 0;
         P000Z3_A6DTEName = new String[] {""} ;
         P000Z3_A8DTESiglaEstado = new short[1] ;
         P000Z3_n8DTESiglaEstado = new bool[] {false} ;
         P000Z3_A5InvoiceSiglaSII = new short[1] ;
         P000Z3_A1tbCountry = new String[] {""} ;
         P000Z3_A7DTEMandatorio = new String[] {""} ;
         P000Z3_n7DTEMandatorio = new bool[] {false} ;
         P000Z3_A10DTEAceptaVacio = new short[1] ;
         P000Z3_n10DTEAceptaVacio = new bool[] {false} ;
         P000Z3_A70DTEObligatorio = new String[] {""} ;
         P000Z3_n70DTEObligatorio = new bool[] {false} ;
         A6DTEName = "";
         A7DTEMandatorio = "";
         A70DTEObligatorio = "";
         OV13DTEObligatorio = "";
         Gx_emsg = "";
         AV46TaxNumber = "";
         P000Z6_A15Folio = new long[1] ;
         P000Z6_A14TipoDTE = new short[1] ;
         P000Z6_A1tbCountry = new String[] {""} ;
         P000Z6_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         P000Z6_n16FchEmis = new bool[] {false} ;
         P000Z6_A17TipoDespacho = new short[1] ;
         P000Z6_n17TipoDespacho = new bool[] {false} ;
         P000Z6_A18IndTraslado = new short[1] ;
         P000Z6_n18IndTraslado = new bool[] {false} ;
         P000Z6_A823FchSalida = new DateTime[] {DateTime.MinValue} ;
         P000Z6_n823FchSalida = new bool[] {false} ;
         P000Z6_A824HraSalida = new String[] {""} ;
         P000Z6_n824HraSalida = new bool[] {false} ;
         P000Z6_A825FchLlegada = new DateTime[] {DateTime.MinValue} ;
         P000Z6_n825FchLlegada = new bool[] {false} ;
         P000Z6_A19IndServicio = new short[1] ;
         P000Z6_n19IndServicio = new bool[] {false} ;
         P000Z6_A20FmaPago = new short[1] ;
         P000Z6_n20FmaPago = new bool[] {false} ;
         P000Z6_A21RutEmisor = new String[] {""} ;
         P000Z6_n21RutEmisor = new bool[] {false} ;
         P000Z6_A22RznSocEmis = new String[] {""} ;
         P000Z6_n22RznSocEmis = new bool[] {false} ;
         P000Z6_A23GiroEmis = new String[] {""} ;
         P000Z6_n23GiroEmis = new bool[] {false} ;
         P000Z6_A24ActEco = new int[1] ;
         P000Z6_n24ActEco = new bool[] {false} ;
         P000Z6_A25DirOrigen = new String[] {""} ;
         P000Z6_n25DirOrigen = new bool[] {false} ;
         P000Z6_A26CmnaOrigen = new String[] {""} ;
         P000Z6_n26CmnaOrigen = new bool[] {false} ;
         P000Z6_A27CiudadOrigen = new String[] {""} ;
         P000Z6_n27CiudadOrigen = new bool[] {false} ;
         P000Z6_A28FolioInterno = new long[1] ;
         P000Z6_n28FolioInterno = new bool[] {false} ;
         P000Z6_A29MontoEnLetras = new String[] {""} ;
         P000Z6_n29MontoEnLetras = new bool[] {false} ;
         P000Z6_A30Vendedor = new String[] {""} ;
         P000Z6_n30Vendedor = new bool[] {false} ;
         P000Z6_A31RutRecep = new String[] {""} ;
         P000Z6_n31RutRecep = new bool[] {false} ;
         P000Z6_A32RznSocRecep = new String[] {""} ;
         P000Z6_n32RznSocRecep = new bool[] {false} ;
         P000Z6_A33GiroRecep = new String[] {""} ;
         P000Z6_n33GiroRecep = new bool[] {false} ;
         P000Z6_A34Contacto = new String[] {""} ;
         P000Z6_n34Contacto = new bool[] {false} ;
         P000Z6_A35CorreoRecep = new String[] {""} ;
         P000Z6_n35CorreoRecep = new bool[] {false} ;
         P000Z6_A36DirRecep = new String[] {""} ;
         P000Z6_n36DirRecep = new bool[] {false} ;
         P000Z6_A37CmnaRecep = new String[] {""} ;
         P000Z6_n37CmnaRecep = new bool[] {false} ;
         P000Z6_A38CiudadRecep = new String[] {""} ;
         P000Z6_n38CiudadRecep = new bool[] {false} ;
         P000Z6_A463DirDest = new String[] {""} ;
         P000Z6_n463DirDest = new bool[] {false} ;
         P000Z6_A464CmnaDest = new String[] {""} ;
         P000Z6_n464CmnaDest = new bool[] {false} ;
         P000Z6_A465CiudadDest = new String[] {""} ;
         P000Z6_n465CiudadDest = new bool[] {false} ;
         P000Z6_A39Patente = new String[] {""} ;
         P000Z6_n39Patente = new bool[] {false} ;
         P000Z6_A826PatenteCarro = new String[] {""} ;
         P000Z6_n826PatenteCarro = new bool[] {false} ;
         P000Z6_A40RutTrans = new String[] {""} ;
         P000Z6_n40RutTrans = new bool[] {false} ;
         P000Z6_A41RutChofer = new String[] {""} ;
         P000Z6_n41RutChofer = new bool[] {false} ;
         P000Z6_A42NombreChofer = new String[] {""} ;
         P000Z6_n42NombreChofer = new bool[] {false} ;
         P000Z6_A43MntNeto = new long[1] ;
         P000Z6_n43MntNeto = new bool[] {false} ;
         P000Z6_A44MntExe = new long[1] ;
         P000Z6_n44MntExe = new bool[] {false} ;
         P000Z6_A45TasaIVA = new int[1] ;
         P000Z6_n45TasaIVA = new bool[] {false} ;
         P000Z6_A46IVA = new long[1] ;
         P000Z6_n46IVA = new bool[] {false} ;
         P000Z6_A47MntTotal = new long[1] ;
         P000Z6_n47MntTotal = new bool[] {false} ;
         P000Z6_A57TpoMov = new String[] {""} ;
         P000Z6_n57TpoMov = new bool[] {false} ;
         P000Z6_A58GlosaDR = new String[] {""} ;
         P000Z6_n58GlosaDR = new bool[] {false} ;
         P000Z6_A59TpoValor = new String[] {""} ;
         P000Z6_n59TpoValor = new bool[] {false} ;
         P000Z6_A60ValorDR = new long[1] ;
         P000Z6_n60ValorDR = new bool[] {false} ;
         P000Z6_A466GuiaChasis = new String[] {""} ;
         P000Z6_n466GuiaChasis = new bool[] {false} ;
         A16FchEmis = DateTime.MinValue;
         A823FchSalida = DateTime.MinValue;
         A824HraSalida = "";
         A825FchLlegada = DateTime.MinValue;
         A21RutEmisor = "";
         A22RznSocEmis = "";
         A23GiroEmis = "";
         A25DirOrigen = "";
         A26CmnaOrigen = "";
         A27CiudadOrigen = "";
         A29MontoEnLetras = "";
         A30Vendedor = "";
         A31RutRecep = "";
         A32RznSocRecep = "";
         A33GiroRecep = "";
         A34Contacto = "";
         A35CorreoRecep = "";
         A36DirRecep = "";
         A37CmnaRecep = "";
         A38CiudadRecep = "";
         A463DirDest = "";
         A464CmnaDest = "";
         A465CiudadDest = "";
         A39Patente = "";
         A826PatenteCarro = "";
         A40RutTrans = "";
         A41RutChofer = "";
         A42NombreChofer = "";
         A57TpoMov = "";
         A58GlosaDR = "";
         A59TpoValor = "";
         A466GuiaChasis = "";
         AV16fechaStr = "";
         P000Z7_A1tbCountry = new String[] {""} ;
         P000Z7_A14TipoDTE = new short[1] ;
         P000Z7_A15Folio = new long[1] ;
         P000Z7_A584NmbOrden = new short[1] ;
         P000Z7_A48NmbItem = new String[] {""} ;
         P000Z7_A49DscItem = new String[] {""} ;
         P000Z7_n49DscItem = new bool[] {false} ;
         P000Z7_A821DscItemAdic = new String[] {""} ;
         P000Z7_n821DscItemAdic = new bool[] {false} ;
         P000Z7_A50IndExe = new short[1] ;
         P000Z7_n50IndExe = new bool[] {false} ;
         P000Z7_A51QtyItem = new long[1] ;
         P000Z7_n51QtyItem = new bool[] {false} ;
         P000Z7_A52UnmdItem = new String[] {""} ;
         P000Z7_n52UnmdItem = new bool[] {false} ;
         P000Z7_A53PrcItem = new long[1] ;
         P000Z7_n53PrcItem = new bool[] {false} ;
         P000Z7_A54DescuentoPct = new int[1] ;
         P000Z7_n54DescuentoPct = new bool[] {false} ;
         P000Z7_A55DescuentoMonto = new long[1] ;
         P000Z7_n55DescuentoMonto = new bool[] {false} ;
         P000Z7_A56MontoItem = new long[1] ;
         P000Z7_n56MontoItem = new bool[] {false} ;
         A48NmbItem = "";
         A49DscItem = "";
         A821DscItemAdic = "";
         A52UnmdItem = "";
         AV64CdgItems = new SdtSignatureCdgItem(context);
         P000Z8_A1tbCountry = new String[] {""} ;
         P000Z8_A14TipoDTE = new short[1] ;
         P000Z8_A15Folio = new long[1] ;
         P000Z8_A51QtyItem = new long[1] ;
         P000Z8_n51QtyItem = new bool[] {false} ;
         P000Z8_A48NmbItem = new String[] {""} ;
         P000Z8_A584NmbOrden = new short[1] ;
         AV60fin = "";
         AV51NmbItem = "";
         AV52DscItem = "";
         P000Z9_A1tbCountry = new String[] {""} ;
         P000Z9_A14TipoDTE = new short[1] ;
         P000Z9_A15Folio = new long[1] ;
         P000Z9_A48NmbItem = new String[] {""} ;
         P000Z9_A51QtyItem = new long[1] ;
         P000Z9_n51QtyItem = new bool[] {false} ;
         P000Z9_A53PrcItem = new long[1] ;
         P000Z9_n53PrcItem = new bool[] {false} ;
         P000Z9_A56MontoItem = new long[1] ;
         P000Z9_n56MontoItem = new bool[] {false} ;
         P000Z9_A50IndExe = new short[1] ;
         P000Z9_n50IndExe = new bool[] {false} ;
         P000Z9_A52UnmdItem = new String[] {""} ;
         P000Z9_n52UnmdItem = new bool[] {false} ;
         P000Z9_A54DescuentoPct = new int[1] ;
         P000Z9_n54DescuentoPct = new bool[] {false} ;
         P000Z9_A55DescuentoMonto = new long[1] ;
         P000Z9_n55DescuentoMonto = new bool[] {false} ;
         P000Z9_A49DscItem = new String[] {""} ;
         P000Z9_n49DscItem = new bool[] {false} ;
         P000Z9_A584NmbOrden = new short[1] ;
         AV57UnmdItem = "";
         P000Z10_A1tbCountry = new String[] {""} ;
         P000Z10_A14TipoDTE = new short[1] ;
         P000Z10_A15Folio = new long[1] ;
         P000Z10_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         P000Z10_n63FchRef = new bool[] {false} ;
         P000Z10_A61TpoDocRef = new short[1] ;
         P000Z10_A62FolioRef = new String[] {""} ;
         P000Z10_A64CodRef = new short[1] ;
         P000Z10_n64CodRef = new bool[] {false} ;
         P000Z10_A65RazonRef = new String[] {""} ;
         P000Z10_n65RazonRef = new bool[] {false} ;
         A63FchRef = DateTime.MinValue;
         A62FolioRef = "";
         A65RazonRef = "";
         // Each inner array lists, in slot order, the arrays that getResults fills for that
         // cursor, and the order of the groups follows cursor numbers 0 to 9. Groups 2, 3 and 9
         // are empty because those cursors return no rows.
         pr_default = new DataStoreProvider(context, new creadtesiigd__default(),
            new Object[][] {
                new Object[] {
               P000Z2_A1tbCountry, P000Z2_A2ParCodigo, P000Z2_A3ParRutaProceso, P000Z2_n3ParRutaProceso, P000Z2_A316ParImpresora
               }
               , new Object[] {
               P000Z3_A6DTEName, P000Z3_A8DTESiglaEstado, P000Z3_n8DTESiglaEstado, P000Z3_A5InvoiceSiglaSII, P000Z3_A1tbCountry, P000Z3_A7DTEMandatorio, P000Z3_n7DTEMandatorio, P000Z3_A10DTEAceptaVacio, P000Z3_n10DTEAceptaVacio, P000Z3_A70DTEObligatorio,
               P000Z3_n70DTEObligatorio
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000Z6_A15Folio, P000Z6_A14TipoDTE, P000Z6_A1tbCountry, P000Z6_A16FchEmis, P000Z6_n16FchEmis, P000Z6_A17TipoDespacho, P000Z6_n17TipoDespacho, P000Z6_A18IndTraslado, P000Z6_n18IndTraslado, P000Z6_A823FchSalida,
               P000Z6_n823FchSalida, P000Z6_A824HraSalida, P000Z6_n824HraSalida, P000Z6_A825FchLlegada, P000Z6_n825FchLlegada, P000Z6_A19IndServicio, P000Z6_n19IndServicio, P000Z6_A20FmaPago, P000Z6_n20FmaPago, P000Z6_A21RutEmisor,
               P000Z6_n21RutEmisor, P000Z6_A22RznSocEmis, P000Z6_n22RznSocEmis, P000Z6_A23GiroEmis, P000Z6_n23GiroEmis, P000Z6_A24ActEco, P000Z6_n24ActEco, P000Z6_A25DirOrigen, P000Z6_n25DirOrigen, P000Z6_A26CmnaOrigen,
               P000Z6_n26CmnaOrigen, P000Z6_A27CiudadOrigen, P000Z6_n27CiudadOrigen, P000Z6_A28FolioInterno, P000Z6_n28FolioInterno, P000Z6_A29MontoEnLetras, P000Z6_n29MontoEnLetras, P000Z6_A30Vendedor, P000Z6_n30Vendedor, P000Z6_A31RutRecep,
               P000Z6_n31RutRecep, P000Z6_A32RznSocRecep, P000Z6_n32RznSocRecep, P000Z6_A33GiroRecep, P000Z6_n33GiroRecep, P000Z6_A34Contacto, P000Z6_n34Contacto, P000Z6_A35CorreoRecep, P000Z6_n35CorreoRecep, P000Z6_A36DirRecep,
               P000Z6_n36DirRecep, P000Z6_A37CmnaRecep, P000Z6_n37CmnaRecep, P000Z6_A38CiudadRecep, P000Z6_n38CiudadRecep, P000Z6_A463DirDest, P000Z6_n463DirDest, P000Z6_A464CmnaDest, P000Z6_n464CmnaDest, P000Z6_A465CiudadDest,
               P000Z6_n465CiudadDest, P000Z6_A39Patente, P000Z6_n39Patente, P000Z6_A826PatenteCarro, P000Z6_n826PatenteCarro, P000Z6_A40RutTrans, P000Z6_n40RutTrans, P000Z6_A41RutChofer, P000Z6_n41RutChofer, P000Z6_A42NombreChofer,
               P000Z6_n42NombreChofer, P000Z6_A43MntNeto, P000Z6_n43MntNeto, P000Z6_A44MntExe, P000Z6_n44MntExe, P000Z6_A45TasaIVA, P000Z6_n45TasaIVA, P000Z6_A46IVA, P000Z6_n46IVA, P000Z6_A47MntTotal,
               P000Z6_n47MntTotal, P000Z6_A57TpoMov, P000Z6_n57TpoMov, P000Z6_A58GlosaDR, P000Z6_n58GlosaDR, P000Z6_A59TpoValor, P000Z6_n59TpoValor, P000Z6_A60ValorDR, P000Z6_n60ValorDR, P000Z6_A466GuiaChasis,
               P000Z6_n466GuiaChasis
               }
               , new Object[] {
               P000Z7_A1tbCountry, P000Z7_A14TipoDTE, P000Z7_A15Folio, P000Z7_A584NmbOrden, P000Z7_A48NmbItem, P000Z7_A49DscItem, P000Z7_n49DscItem, P000Z7_A821DscItemAdic, P000Z7_n821DscItemAdic, P000Z7_A50IndExe,
               P000Z7_n50IndExe, P000Z7_A51QtyItem, P000Z7_n51QtyItem, P000Z7_A52UnmdItem, P000Z7_n52UnmdItem, P000Z7_A53PrcItem, P000Z7_n53PrcItem, P000Z7_A54DescuentoPct, P000Z7_n54DescuentoPct, P000Z7_A55DescuentoMonto,
               P000Z7_n55DescuentoMonto, P000Z7_A56MontoItem, P000Z7_n56MontoItem
               }
               , new Object[] {
               P000Z8_A1tbCountry, P000Z8_A14TipoDTE, P000Z8_A15Folio, P000Z8_A51QtyItem, P000Z8_n51QtyItem, P000Z8_A48NmbItem, P000Z8_A584NmbOrden
               }
               , new Object[] {
               P000Z9_A1tbCountry, P000Z9_A14TipoDTE, P000Z9_A15Folio, P000Z9_A48NmbItem, P000Z9_A51QtyItem, P000Z9_n51QtyItem, P000Z9_A53PrcItem, P000Z9_n53PrcItem, P000Z9_A56MontoItem, P000Z9_n56MontoItem,
               P000Z9_A50IndExe, P000Z9_n50IndExe, P000Z9_A52UnmdItem, P000Z9_n52UnmdItem, P000Z9_A54DescuentoPct, P000Z9_n54DescuentoPct, P000Z9_A55DescuentoMonto, P000Z9_n55DescuentoMonto, P000Z9_A49DscItem, P000Z9_n49DscItem,
               P000Z9_A584NmbOrden
               }
               , new Object[] {
               P000Z10_A1tbCountry, P000Z10_A14TipoDTE, P000Z10_A15Folio, P000Z10_A63FchRef, P000Z10_n63FchRef, P000Z10_A61TpoDocRef, P000Z10_A62FolioRef, P000Z10_A64CodRef, P000Z10_n64CodRef, P000Z10_A65RazonRef,
               P000Z10_n65RazonRef
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code so a status left over from an earlier call does not carry
         // into this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Document type from the caller; it picks the file prefix, filters cursor 4 and, together
      /// with AV49TpoDocRef, decides IndExe.
      /// </summary>
      private short AV48tipoDTE ;
      /// <summary>
      /// 0 or 1; set to 1 by S121 each time it writes the error text, and returned through
      /// aP4_InvoiceError.
      /// </summary>
      private short AV21InvoiceError ;
      private short A2ParCodigo ;
      /// <summary>
      /// Copy of the type used as the rule key in cursor 1 and in the test for the Transporte
      /// block.
      /// </summary>
      private short AV23InvoiceSiglaSII ;
      /// <summary>
      /// 1 or 2; while it is 1, S121 raises errors for empty Mandatorio fields that do not accept
      /// empty values.
      /// </summary>
      private short AV28Linea ;
      /// <summary>
      /// TpoDocRef of the last reference in collection order, or 0 when there are no references.
      /// </summary>
      private short AV49TpoDocRef ;
      private short AV68NroLinRef ;
      /// <summary>
      /// Rule flag set by S111; the value 1 lets S121 write an empty Mandatorio field without
      /// raising an error.
      /// </summary>
      private short AV8DTEAceptaVacio ;
      private short A8DTESiglaEstado ;
      private short A5InvoiceSiglaSII ;
      private short A10DTEAceptaVacio ;
      private short OV8DTEAceptaVacio ;
      private short A14TipoDTE ;
      private short A66DTESIIEstado ;
      private short AV35PosFin ;
      private short A17TipoDespacho ;
      private short A18IndTraslado ;
      private short A19IndServicio ;
      private short A20FmaPago ;
      private short A584NmbOrden ;
      private short A50IndExe ;
      private short AV63NmbOrden ;
      private short AV56IndExe ;
      private short A61TpoDocRef ;
      private short A64CodRef ;
      /// <summary>
      /// First non-zero item price; only whether it is zero is used, to choose the starting
      /// AV28Linea.
      /// </summary>
      private int AV36precio ;
      /// <summary>
      /// 1-based loop indexes over the tree's collections, one for each loop in executePrivate.
      /// </summary>
      private int AV72GXV1 ;
      private int AV73GXV2 ;
      private int AV74GXV3 ;
      private int AV75GXV4 ;
      private int AV76GXV5 ;
      private int AV77GXV6 ;
      private int GX_INS8 ;
      private int A24ActEco ;
      private int A45TasaIVA ;
      private int A54DescuentoPct ;
      private int AV58DescuentoPct ;
      /// <summary>
      /// Folio from the caller; it filters cursor 4 and is formatted into AV38SAPNumber.
      /// </summary>
      private long AV9Folio ;
      private long A15Folio ;
      private long AV37Rut ;
      private long A28FolioInterno ;
      private long A43MntNeto ;
      private long A44MntExe ;
      private long A46IVA ;
      private long A47MntTotal ;
      private long A60ValorDR ;
      private long A51QtyItem ;
      private long A53PrcItem ;
      private long A55DescuentoMonto ;
      private long A56MontoItem ;
      private long AV53QtyItem ;
      private long AV54PrcItem ;
      private long AV55MontoItem ;
      private long AV59DescuentoMonto ;
      /// <summary>
      /// Country code passed as NChar 3 to every cursor that takes it; it is the first part of
      /// every key used here.
      /// </summary>
      private String AV47tbcountry ;
      /// <summary>
      /// Full output path, prefix plus file name, returned to the caller.
      /// </summary>
      private String AV39SAPSIIXML ;
      /// <summary>
      /// File name without the path; returned by execute and by executeUdp.
      /// </summary>
      private String AV30nombre ;
      private String scmdbuf ;
      private String A1tbCountry ;
      private String A3ParRutaProceso ;
      private String A316ParImpresora ;
      private String AV32ParRutaProceso ;
      private String AV20impresora ;
      private String AV24InvoiceType ;
      /// <summary>
      /// Folio as text; used in the file name and parsed back for error rows.
      /// </summary>
      private String AV38SAPNumber ;
      /// <summary>
      /// Element name that S121 writes and S111 looks up; it must be set before each S121 call.
      /// </summary>
      private String AV12DTEName ;
      /// <summary>
      /// Text of the current element; S121 trims it and treats blank or exactly "0" as missing.
      /// </summary>
      private String AV10dato ;
      /// <summary>
      /// Rule flags set by S111 and compared with "S" in S121.
      /// </summary>
      private String AV11DTEMandatorio ;
      private String AV13DTEObligatorio ;
      private String A6DTEName ;
      private String A7DTEMandatorio ;
      private String A70DTEObligatorio ;
      private String OV13DTEObligatorio ;
      private String Gx_emsg ;
      private String AV46TaxNumber ;
      private String A824HraSalida ;
      private String A21RutEmisor ;
      private String A22RznSocEmis ;
      private String A23GiroEmis ;
      private String A25DirOrigen ;
      private String A26CmnaOrigen ;
      private String A27CiudadOrigen ;
      private String A29MontoEnLetras ;
      private String A30Vendedor ;
      private String A31RutRecep ;
      private String A32RznSocRecep ;
      private String A33GiroRecep ;
      private String A34Contacto ;
      private String A35CorreoRecep ;
      private String A36DirRecep ;
      private String A37CmnaRecep ;
      private String A38CiudadRecep ;
      private String A463DirDest ;
      private String A464CmnaDest ;
      private String A465CiudadDest ;
      private String A39Patente ;
      private String A826PatenteCarro ;
      private String A40RutTrans ;
      private String A41RutChofer ;
      private String A42NombreChofer ;
      private String A57TpoMov ;
      private String A58GlosaDR ;
      private String A59TpoValor ;
      private String A466GuiaChasis ;
      private String AV16fechaStr ;
      private String A48NmbItem ;
      private String A49DscItem ;
      private String A52UnmdItem ;
      /// <summary>
      /// NmbItem of the item with the highest NmbOrden; after this row's description no separator
      /// is added.
      /// </summary>
      private String AV60fin ;
      private String AV51NmbItem ;
      /// <summary>
      /// Joined descriptions of every item row, written as the description of the merged CHASIS
      /// item.
      /// </summary>
      private String AV52DscItem ;
      private String AV57UnmdItem ;
      private String A62FolioRef ;
      private String A65RazonRef ;
      private DateTime AV62FchEmis ;
      private DateTime AV66FchSalida ;
      private DateTime AV67FchLlegada ;
      private DateTime AV61FchRef ;
      private DateTime A16FchEmis ;
      private DateTime A823FchSalida ;
      private DateTime A825FchLlegada ;
      private DateTime A63FchRef ;
      /// <summary>
      /// Cleared at the start of each subroutine; executePrivate tests it after each call and, if
      /// it is set, calls cleanup and returns.
      /// </summary>
      private bool returnInSub ;
      private bool n3ParRutaProceso ;
      private bool n8DTESiglaEstado ;
      private bool n7DTEMandatorio ;
      private bool n10DTEAceptaVacio ;
      private bool n70DTEObligatorio ;
      private bool n66DTESIIEstado ;
      private bool n16FchEmis ;
      private bool n17TipoDespacho ;
      private bool n18IndTraslado ;
      private bool n823FchSalida ;
      private bool n824HraSalida ;
      private bool n825FchLlegada ;
      private bool n19IndServicio ;
      private bool n20FmaPago ;
      private bool n21RutEmisor ;
      private bool n22RznSocEmis ;
      private bool n23GiroEmis ;
      private bool n24ActEco ;
      private bool n25DirOrigen ;
      private bool n26CmnaOrigen ;
      private bool n27CiudadOrigen ;
      private bool n28FolioInterno ;
      private bool n29MontoEnLetras ;
      private bool n30Vendedor ;
      private bool n31RutRecep ;
      private bool n32RznSocRecep ;
      private bool n33GiroRecep ;
      private bool n34Contacto ;
      private bool n35CorreoRecep ;
      private bool n36DirRecep ;
      private bool n37CmnaRecep ;
      private bool n38CiudadRecep ;
      private bool n463DirDest ;
      private bool n464CmnaDest ;
      private bool n465CiudadDest ;
      private bool n39Patente ;
      private bool n826PatenteCarro ;
      private bool n40RutTrans ;
      private bool n41RutChofer ;
      private bool n42NombreChofer ;
      private bool n43MntNeto ;
      private bool n44MntExe ;
      private bool n45TasaIVA ;
      private bool n46IVA ;
      private bool n47MntTotal ;
      private bool n57TpoMov ;
      private bool n58GlosaDR ;
      private bool n59TpoValor ;
      private bool n60ValorDR ;
      private bool n466GuiaChasis ;
      private bool n49DscItem ;
      private bool n821DscItemAdic ;
      private bool n50IndExe ;
      private bool n51QtyItem ;
      private bool n52UnmdItem ;
      private bool n53PrcItem ;
      private bool n54DescuentoPct ;
      private bool n55DescuentoMonto ;
      private bool n56MontoItem ;
      private bool n63FchRef ;
      private bool n64CodRef ;
      private bool n65RazonRef ;
      private String A821DscItemAdic ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private String aP0_tbcountry ;
      private short aP1_tipoDTE ;
      private long aP2_Folio ;
      private String aP3_SAPSIIXML ;
      private short aP4_InvoiceError ;
      private String aP5_nombre ;
      /// <summary>
      /// Runs cursors 0 to 9 defined in creadtesiigd__default; each execute(n) fills the buffers
      /// registered for slot n in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] P000Z2_A1tbCountry ;
      private short[] P000Z2_A2ParCodigo ;
      private String[] P000Z2_A3ParRutaProceso ;
      private bool[] P000Z2_n3ParRutaProceso ;
      private String[] P000Z2_A316ParImpresora ;
      private String[] P000Z3_A6DTEName ;
      private short[] P000Z3_A8DTESiglaEstado ;
      private bool[] P000Z3_n8DTESiglaEstado ;
      private short[] P000Z3_A5InvoiceSiglaSII ;
      private String[] P000Z3_A1tbCountry ;
      private String[] P000Z3_A7DTEMandatorio ;
      private bool[] P000Z3_n7DTEMandatorio ;
      private short[] P000Z3_A10DTEAceptaVacio ;
      private bool[] P000Z3_n10DTEAceptaVacio ;
      private String[] P000Z3_A70DTEObligatorio ;
      private bool[] P000Z3_n70DTEObligatorio ;
      private long[] P000Z6_A15Folio ;
      private short[] P000Z6_A14TipoDTE ;
      private String[] P000Z6_A1tbCountry ;
      private DateTime[] P000Z6_A16FchEmis ;
      private bool[] P000Z6_n16FchEmis ;
      private short[] P000Z6_A17TipoDespacho ;
      private bool[] P000Z6_n17TipoDespacho ;
      private short[] P000Z6_A18IndTraslado ;
      private bool[] P000Z6_n18IndTraslado ;
      private DateTime[] P000Z6_A823FchSalida ;
      private bool[] P000Z6_n823FchSalida ;
      private String[] P000Z6_A824HraSalida ;
      private bool[] P000Z6_n824HraSalida ;
      private DateTime[] P000Z6_A825FchLlegada ;
      private bool[] P000Z6_n825FchLlegada ;
      private short[] P000Z6_A19IndServicio ;
      private bool[] P000Z6_n19IndServicio ;
      private short[] P000Z6_A20FmaPago ;
      private bool[] P000Z6_n20FmaPago ;
      private String[] P000Z6_A21RutEmisor ;
      private bool[] P000Z6_n21RutEmisor ;
      private String[] P000Z6_A22RznSocEmis ;
      private bool[] P000Z6_n22RznSocEmis ;
      private String[] P000Z6_A23GiroEmis ;
      private bool[] P000Z6_n23GiroEmis ;
      private int[] P000Z6_A24ActEco ;
      private bool[] P000Z6_n24ActEco ;
      private String[] P000Z6_A25DirOrigen ;
      private bool[] P000Z6_n25DirOrigen ;
      private String[] P000Z6_A26CmnaOrigen ;
      private bool[] P000Z6_n26CmnaOrigen ;
      private String[] P000Z6_A27CiudadOrigen ;
      private bool[] P000Z6_n27CiudadOrigen ;
      private long[] P000Z6_A28FolioInterno ;
      private bool[] P000Z6_n28FolioInterno ;
      private String[] P000Z6_A29MontoEnLetras ;
      private bool[] P000Z6_n29MontoEnLetras ;
      private String[] P000Z6_A30Vendedor ;
      private bool[] P000Z6_n30Vendedor ;
      private String[] P000Z6_A31RutRecep ;
      private bool[] P000Z6_n31RutRecep ;
      private String[] P000Z6_A32RznSocRecep ;
      private bool[] P000Z6_n32RznSocRecep ;
      private String[] P000Z6_A33GiroRecep ;
      private bool[] P000Z6_n33GiroRecep ;
      private String[] P000Z6_A34Contacto ;
      private bool[] P000Z6_n34Contacto ;
      private String[] P000Z6_A35CorreoRecep ;
      private bool[] P000Z6_n35CorreoRecep ;
      private String[] P000Z6_A36DirRecep ;
      private bool[] P000Z6_n36DirRecep ;
      private String[] P000Z6_A37CmnaRecep ;
      private bool[] P000Z6_n37CmnaRecep ;
      private String[] P000Z6_A38CiudadRecep ;
      private bool[] P000Z6_n38CiudadRecep ;
      private String[] P000Z6_A463DirDest ;
      private bool[] P000Z6_n463DirDest ;
      private String[] P000Z6_A464CmnaDest ;
      private bool[] P000Z6_n464CmnaDest ;
      private String[] P000Z6_A465CiudadDest ;
      private bool[] P000Z6_n465CiudadDest ;
      private String[] P000Z6_A39Patente ;
      private bool[] P000Z6_n39Patente ;
      private String[] P000Z6_A826PatenteCarro ;
      private bool[] P000Z6_n826PatenteCarro ;
      private String[] P000Z6_A40RutTrans ;
      private bool[] P000Z6_n40RutTrans ;
      private String[] P000Z6_A41RutChofer ;
      private bool[] P000Z6_n41RutChofer ;
      private String[] P000Z6_A42NombreChofer ;
      private bool[] P000Z6_n42NombreChofer ;
      private long[] P000Z6_A43MntNeto ;
      private bool[] P000Z6_n43MntNeto ;
      private long[] P000Z6_A44MntExe ;
      private bool[] P000Z6_n44MntExe ;
      private int[] P000Z6_A45TasaIVA ;
      private bool[] P000Z6_n45TasaIVA ;
      private long[] P000Z6_A46IVA ;
      private bool[] P000Z6_n46IVA ;
      private long[] P000Z6_A47MntTotal ;
      private bool[] P000Z6_n47MntTotal ;
      private String[] P000Z6_A57TpoMov ;
      private bool[] P000Z6_n57TpoMov ;
      private String[] P000Z6_A58GlosaDR ;
      private bool[] P000Z6_n58GlosaDR ;
      private String[] P000Z6_A59TpoValor ;
      private bool[] P000Z6_n59TpoValor ;
      private long[] P000Z6_A60ValorDR ;
      private bool[] P000Z6_n60ValorDR ;
      private String[] P000Z6_A466GuiaChasis ;
      private bool[] P000Z6_n466GuiaChasis ;
      private String[] P000Z7_A1tbCountry ;
      private short[] P000Z7_A14TipoDTE ;
      private long[] P000Z7_A15Folio ;
      private short[] P000Z7_A584NmbOrden ;
      private String[] P000Z7_A48NmbItem ;
      private String[] P000Z7_A49DscItem ;
      private bool[] P000Z7_n49DscItem ;
      private String[] P000Z7_A821DscItemAdic ;
      private bool[] P000Z7_n821DscItemAdic ;
      private short[] P000Z7_A50IndExe ;
      private bool[] P000Z7_n50IndExe ;
      private long[] P000Z7_A51QtyItem ;
      private bool[] P000Z7_n51QtyItem ;
      private String[] P000Z7_A52UnmdItem ;
      private bool[] P000Z7_n52UnmdItem ;
      private long[] P000Z7_A53PrcItem ;
      private bool[] P000Z7_n53PrcItem ;
      private int[] P000Z7_A54DescuentoPct ;
      private bool[] P000Z7_n54DescuentoPct ;
      private long[] P000Z7_A55DescuentoMonto ;
      private bool[] P000Z7_n55DescuentoMonto ;
      private long[] P000Z7_A56MontoItem ;
      private bool[] P000Z7_n56MontoItem ;
      private String[] P000Z8_A1tbCountry ;
      private short[] P000Z8_A14TipoDTE ;
      private long[] P000Z8_A15Folio ;
      private long[] P000Z8_A51QtyItem ;
      private bool[] P000Z8_n51QtyItem ;
      private String[] P000Z8_A48NmbItem ;
      private short[] P000Z8_A584NmbOrden ;
      private String[] P000Z9_A1tbCountry ;
      private short[] P000Z9_A14TipoDTE ;
      private long[] P000Z9_A15Folio ;
      private String[] P000Z9_A48NmbItem ;
      private long[] P000Z9_A51QtyItem ;
      private bool[] P000Z9_n51QtyItem ;
      private long[] P000Z9_A53PrcItem ;
      private bool[] P000Z9_n53PrcItem ;
      private long[] P000Z9_A56MontoItem ;
      private bool[] P000Z9_n56MontoItem ;
      private short[] P000Z9_A50IndExe ;
      private bool[] P000Z9_n50IndExe ;
      private String[] P000Z9_A52UnmdItem ;
      private bool[] P000Z9_n52UnmdItem ;
      private int[] P000Z9_A54DescuentoPct ;
      private bool[] P000Z9_n54DescuentoPct ;
      private long[] P000Z9_A55DescuentoMonto ;
      private bool[] P000Z9_n55DescuentoMonto ;
      private String[] P000Z9_A49DscItem ;
      private bool[] P000Z9_n49DscItem ;
      private short[] P000Z9_A584NmbOrden ;
      private String[] P000Z10_A1tbCountry ;
      private short[] P000Z10_A14TipoDTE ;
      private long[] P000Z10_A15Folio ;
      private DateTime[] P000Z10_A63FchRef ;
      private bool[] P000Z10_n63FchRef ;
      private short[] P000Z10_A61TpoDocRef ;
      private String[] P000Z10_A62FolioRef ;
      private short[] P000Z10_A64CodRef ;
      private bool[] P000Z10_n64CodRef ;
      private String[] P000Z10_A65RazonRef ;
      private bool[] P000Z10_n65RazonRef ;
      /// <summary>
      /// The single writer for the whole run; S121 writes into whichever element executePrivate
      /// currently has open.
      /// </summary>
      private GeneXus.XML.GXXMLWriter AV50XMLWriter ;
      private SdtSignatureCdgItem AV41SignatureCdgItem ;
      private SdtSignatureCdgItem AV64CdgItems ;
      private SdtSignatureDetalle AV42SignatureDetalle ;
      private SdtSignatureOtrMnda AV44SignatureOtrMnda ;
      /// <summary>
      /// Document tree filled by S141 and read by executePrivate when writing the XML.
      /// </summary>
      private SdtSignatureEnvioDTE AV43SignatureEnvioDTE ;
      private SdtSignatureReferencia AV45SignatureReferencia ;
   }

   /// <summary>
   /// Holds the SQL text, parameter definitions and column readers for the ten cursors pr_default
   /// runs. The array index of each definition is the cursor number that executePrivate and the
   /// subroutines pass to pr_default.execute, so definitions cannot be reordered without
   /// renumbering those calls and the buffer groups in initialize.
   /// </summary>
   public class creadtesiigd__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor type must match its use: ForEach cursors for the SELECTs, Update cursors for
      /// the two INSERTs of error rows and the UPDATE at positions 2, 3 and 9.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills the static def array on first use; its index is the cursor number passed to
         // pr_default.execute.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once per process and shared by every instance of this
    /// helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000Z2;
          // Each ParDef gives a name, a type and a length. The values passed to pr_default.execute
          // are matched by position, so their order must follow these lists.
          prmP000Z2 = new Object[] {
          new ParDef("AV47tbcountry",GXType.NChar,3,0)
          };
          Object[] prmP000Z3;
          prmP000Z3 = new Object[] {
          new ParDef("AV47tbcountry",GXType.NChar,3,0) ,
          new ParDef("AV12DTEName",GXType.NChar,40,0) ,
          new ParDef("AV23InvoiceSiglaSII",GXType.Int16,4,0)
          };
          Object[] prmP000Z4;
          // Both inserts take the same six parameters, with the null flag for DTESIIEstado placed
          // just before its value.
          prmP000Z4 = new Object[] {
          new ParDef("A1tbCountry",GXType.NChar,3,0) ,
          new ParDef("A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("A15Folio",GXType.Int64,10,0) ,
          new ParDef("A6DTEName",GXType.NChar,40,0) ,
          new ParDef("n66DTESIIEstado",GXType.Boolean,4,0) ,
          new ParDef("A66DTESIIEstado",GXType.Int16,6,0)
          };
          Object[] prmP000Z5;
          prmP000Z5 = new Object[] {
          new ParDef("A1tbCountry",GXType.NChar,3,0) ,
          new ParDef("A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("A15Folio",GXType.Int64,10,0) ,
          new ParDef("A6DTEName",GXType.NChar,40,0) ,
          new ParDef("n66DTESIIEstado",GXType.Boolean,4,0) ,
          new ParDef("A66DTESIIEstado",GXType.Int16,6,0)
          };
          Object[] prmP000Z6;
          prmP000Z6 = new Object[] {
          new ParDef("AV47tbcountry",GXType.NChar,3,0) ,
          new ParDef("AV48tipoDTE",GXType.Int16,3,0) ,
          new ParDef("AV9Folio",GXType.Int64,10,0)
          };
          Object[] prmP000Z7;
          prmP000Z7 = new Object[] {
          new ParDef("A1tbCountry",GXType.NChar,3,0) ,
          new ParDef("A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("A15Folio",GXType.Int64,10,0)
          };
          Object[] prmP000Z8;
          prmP000Z8 = new Object[] {
          new ParDef("A1tbCountry",GXType.NChar,3,0) ,
          new ParDef("A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("A15Folio",GXType.Int64,10,0)
          };
          Object[] prmP000Z9;
          prmP000Z9 = new Object[] {
          new ParDef("A1tbCountry",GXType.NChar,3,0) ,
          new ParDef("A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("A15Folio",GXType.Int64,10,0)
          };
          Object[] prmP000Z10;
          prmP000Z10 = new Object[] {
          new ParDef("A1tbCountry",GXType.NChar,3,0) ,
          new ParDef("A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("A15Folio",GXType.Int64,10,0)
          };
          Object[] prmP000Z11;
          // For the update, each value comes after its null flag, in the same order as the object
          // array built in S141.
          prmP000Z11 = new Object[] {
          new ParDef("n23GiroEmis",GXType.Boolean,4,0) ,
          new ParDef("A23GiroEmis",GXType.NVarChar,100,0) ,
          new ParDef("n24ActEco",GXType.Boolean,4,0) ,
          new ParDef("A24ActEco",GXType.Int32,9,0) ,
          new ParDef("A1tbCountry",GXType.NChar,3,0) ,
          new ParDef("A14TipoDTE",GXType.Int16,3,0) ,
          new ParDef("A15Folio",GXType.Int64,10,0)
          };
          // Every SELECT reads WITH (NOLOCK). The header, item and reference queries filter on the
          // country, the TpoDte column and the folio, and rename several columns with AS to the
          // names the readers expect.
          def= new CursorDef[] {
              new CursorDef("P000Z2", "SELECT [tbCountry], [Codigo], [RutaProceso], [Impresora] FROM [AppBravarex].[SdtPar] WITH (NOLOCK) WHERE [tbCountry] = @AV47tbcountry ORDER BY [Codigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Z2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Z3", "SELECT [DTEName], [DTESiglaEstado], [InvoiceSiglaSII], [tbCountry], [DTEMandatorio], [DTEAceptaVacio], [DTEObligatorio] FROM [AppBravarex].[SdtTipoDTEDefinicion] WITH (NOLOCK) WHERE ([tbCountry] = @AV47tbcountry) AND ([DTEName] = ( @AV12DTEName)) AND ([InvoiceSiglaSII] = @AV23InvoiceSiglaSII) ORDER BY [tbCountry], [InvoiceSiglaSII] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Z3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Z4", "INSERT INTO [AppBravarex].[DTESIIError]([tbCountry], [TipoDTE], [Folio], [DTEName], [DTESIIEstado]) VALUES(@A1tbCountry, @A14TipoDTE, @A15Folio, @A6DTEName, @A66DTESIIEstado)", GxErrorMask.GX_NOMASK,prmP000Z4)
             ,new CursorDef("P000Z5", "INSERT INTO [AppBravarex].[DTESIIError]([tbCountry], [TipoDTE], [Folio], [DTEName], [DTESIIEstado]) VALUES(@A1tbCountry, @A14TipoDTE, @A15Folio, @A6DTEName, @A66DTESIIEstado)", GxErrorMask.GX_NOMASK,prmP000Z5)
             ,new CursorDef("P000Z6", "SELECT [Folio], [TpoDte] AS TipoDTE, [tbCountry], [FchEmis], [TipoDespacho], [IndTraslado], [FchSalida], [HraSalida], [FchLlegada], [IndSvc] AS IndServicio, [FmaPago], [RutEmisor], [RznSoc] AS RznSocEmis, [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MntEnLetras] AS MontoEnLetras, [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [DirDest], [CmnaDest], [CiudadDest], [EmailDest] AS Patente, [PatenteCarro], [RutTrans], [RutChofer], [NombreChofer], [MntNeto], [MntExe], [TasaIVA] AS TasaIVA, [IVA], [MntTotal], [TpoMov] AS TpoMov, [GlosaDR], [TpoValor] AS TpoValor, [ValorDR], [GuiaChasis] FROM [AppBravarex].[SdtDTESii] WITH (NOLOCK) WHERE [tbCountry] = @AV47tbcountry and [TpoDte] = @AV48tipoDTE and [Folio] = @AV9Folio ORDER BY [tbCountry], [TpoDte], [Folio] ",true, GxErrorMask.GX_NOMASK, true, this,prmP000Z6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P000Z7", "SELECT [tbCountry], [TpoDte] AS TipoDTE, [Folio], [Orden] AS NmbOrden, [NmbItem], [DscItem], [DscItemAdic], [IndExe], [QtyItem] AS QtyItem, [UnmdItem], [PrcItem] AS PrcItem, [DescuentoPct], [DescuentoMonto], [MontoItem] FROM [AppBravarex].[SdtDTESiiItem] WITH (NOLOCK) WHERE [tbCountry] = @A1tbCountry and [TpoDte] = @A14TipoDTE and [Folio] = @A15Folio ORDER BY [tbCountry], [TpoDte], [Folio] ",true, GxErrorMask.GX_NOMASK, true, this,prmP000Z7,100, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P000Z8", "SELECT TOP 1 [tbCountry], [TpoDte] AS TipoDTE, [Folio], [QtyItem] AS QtyItem, [NmbItem], [Orden] AS NmbOrden FROM [AppBravarex].[SdtDTESiiItem] WITH (NOLOCK) WHERE [tbCountry] = @A1tbCountry and [TpoDte] = @A14TipoDTE and [Folio] = @A15Folio ORDER BY [tbCountry], [TpoDte], [Folio], [NmbOrden] DESC ",true, GxErrorMask.GX_NOMASK, true, this,prmP000Z8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Z9", "SELECT [tbCountry], [TpoDte] AS TipoDTE, [Folio], [NmbItem], [QtyItem] AS QtyItem, [PrcItem] AS PrcItem, [MontoItem], [IndExe], [UnmdItem], [DescuentoPct], [DescuentoMonto], [DscItem], [Orden] AS NmbOrden FROM [AppBravarex].[SdtDTESiiItem] WITH (NOLOCK) WHERE [tbCountry] = @A1tbCountry and [TpoDte] = @A14TipoDTE and [Folio] = @A15Folio ORDER BY [tbCountry], [TpoDte], [Folio] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Z9,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000Z10", "SELECT [tbCountry], [TpoDte] AS TipoDTE, [Folio], [FchRef], [TpoDocRef], [FolioRef], [CodRef], [RazonRef] FROM [AppBravarex].[SdtDTESiiRefer] WITH (NOLOCK) WHERE [tbCountry] = @A1tbCountry and [TpoDte] = @A14TipoDTE and [Folio] = @A15Folio ORDER BY [tbCountry], [TpoDte], [Folio] ",true, GxErrorMask.GX_NOMASK, true, this,prmP000Z10,100, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P000Z11", "UPDATE [AppBravarex].[SdtDTESii] WITH (ROWLOCK) SET [GiroEmis]=@n23GiroEmis, [GiroEmis]=@A23GiroEmis, [ActEco]=@n24ActEco, [ActEco]=@A24ActEco  WHERE [tbCountry] = @A1tbCountry AND [TpoDte] = @A14TipoDTE AND [Folio] = @A15Folio ", GxErrorMask.GX_NOMASK,prmP000Z11)
          };
       }
    }

    /// <summary>
    /// Copies the current row of cursor n into its buffers by column position. The slot numbers
    /// must match the arrays registered in initialize, and each nullable column is followed by its
    /// wasNull slot. Cursors 2, 3 and 9 return no rows and have no case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // SdtPar row: RutaProceso is read with length 120 and followed by its null flag.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 120);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((String[]) buf[4])[0] = rslt.getString(4, 3);
                return;
             // Rule row: the three flags land in slots 5, 7 and 9, each followed by its null flag;
             // DTEMandatorio and DTEObligatorio are read as single characters.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((String[]) buf[4])[0] = rslt.getString(4, 3);
                ((String[]) buf[5])[0] = rslt.getString(5, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((String[]) buf[9])[0] = rslt.getString(7, 1);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                return;
             // Header row: 47 columns read into buffer slots 0 to 90, with each nullable column
             // followed by its null flag.
             case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((String[]) buf[11])[0] = rslt.getString(8, 10);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(9);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((short[]) buf[15])[0] = rslt.getShort(10);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((short[]) buf[17])[0] = rslt.getShort(11);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                ((String[]) buf[19])[0] = rslt.getString(12, 12);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                ((String[]) buf[21])[0] = rslt.getString(13, 120);
                ((bool[]) buf[22])[0] = rslt.wasNull();
                ((String[]) buf[23])[0] = rslt.getString(14, 100);
                ((bool[]) buf[24])[0] = rslt.wasNull();
                ((int[]) buf[25])[0] = rslt.getInt(15);
                ((bool[]) buf[26])[0] = rslt.wasNull();
                ((String[]) buf[27])[0] = rslt.getString(16, 90);
                ((bool[]) buf[28])[0] = rslt.wasNull();
                ((String[]) buf[29])[0] = rslt.getString(17, 80);
                ((bool[]) buf[30])[0] = rslt.wasNull();
                ((String[]) buf[31])[0] = rslt.getString(18, 80);
                ((bool[]) buf[32])[0] = rslt.wasNull();
                ((long[]) buf[33])[0] = rslt.getLong(19);
                ((bool[]) buf[34])[0] = rslt.wasNull();
                ((String[]) buf[35])[0] = rslt.getString(20, 350);
                ((bool[]) buf[36])[0] = rslt.wasNull();
                ((String[]) buf[37])[0] = rslt.getString(21, 45);
                ((bool[]) buf[38])[0] = rslt.wasNull();
                ((String[]) buf[39])[0] = rslt.getString(22, 12);
                ((bool[]) buf[40])[0] = rslt.wasNull();
                ((String[]) buf[41])[0] = rslt.getString(23, 120);
                ((bool[]) buf[42])[0] = rslt.wasNull();
                ((String[]) buf[43])[0] = rslt.getString(24, 114);
                ((bool[]) buf[44])[0] = rslt.wasNull();
                ((String[]) buf[45])[0] = rslt.getString(25, 80);
                ((bool[]) buf[46])[0] = rslt.wasNull();
                ((String[]) buf[47])[0] = rslt.getString(26, 16);
                ((bool[]) buf[48])[0] = rslt.wasNull();
                ((String[]) buf[49])[0] = rslt.getString(27, 80);
                ((bool[]) buf[50])[0] = rslt.wasNull();
                ((String[]) buf[51])[0] = rslt.getString(28, 20);
                ((bool[]) buf[52])[0] = rslt.wasNull();
                ((String[]) buf[53])[0] = rslt.getString(29, 80);
                ((bool[]) buf[54])[0] = rslt.wasNull();
                ((String[]) buf[55])[0] = rslt.getString(30, 70);
                ((bool[]) buf[56])[0] = rslt.wasNull();
                ((String[]) buf[57])[0] = rslt.getString(31, 80);
                ((bool[]) buf[58])[0] = rslt.wasNull();
                ((String[]) buf[59])[0] = rslt.getString(32, 7);
                ((bool[]) buf[60])[0] = rslt.wasNull();
                ((String[]) buf[61])[0] = rslt.getString(33, 7);
                ((bool[]) buf[62])[0] = rslt.wasNull();
                ((String[]) buf[63])[0] = rslt.getString(34, 12);
                ((bool[]) buf[64])[0] = rslt.wasNull();
                ((String[]) buf[65])[0] = rslt.getString(35, 12);
                ((bool[]) buf[66])[0] = rslt.wasNull();
                ((String[]) buf[67])[0] = rslt.getString(36, 100);
                ((bool[]) buf[68])[0] = rslt.wasNull();
                ((String[]) buf[69])[0] = rslt.getString(37, 100);
                ((bool[]) buf[70])[0] = rslt.wasNull();
                ((long[]) buf[71])[0] = rslt.getLong(38);
                ((bool[]) buf[72])[0] = rslt.wasNull();
                ((long[]) buf[73])[0] = rslt.getLong(39);
                ((bool[]) buf[74])[0] = rslt.wasNull();
                ((int[]) buf[75])[0] = rslt.getInt(40);
                ((bool[]) buf[76])[0] = rslt.wasNull();
                ((long[]) buf[77])[0] = rslt.getLong(41);
                ((bool[]) buf[78])[0] = rslt.wasNull();
                ((long[]) buf[79])[0] = rslt.getLong(42);
                ((bool[]) buf[80])[0] = rslt.wasNull();
                ((String[]) buf[81])[0] = rslt.getString(43, 5);
                ((bool[]) buf[82])[0] = rslt.wasNull();
                ((String[]) buf[83])[0] = rslt.getString(44, 100);
                ((bool[]) buf[84])[0] = rslt.wasNull();
                ((String[]) buf[85])[0] = rslt.getString(45, 5);
                ((bool[]) buf[86])[0] = rslt.wasNull();
                ((long[]) buf[87])[0] = rslt.getLong(46);
                ((bool[]) buf[88])[0] = rslt.wasNull();
                ((String[]) buf[89])[0] = rslt.getString(47, 20);
                ((bool[]) buf[90])[0] = rslt.wasNull();
                return;
             // Item row for the one-Detalle-per-row path; DscItem is read with length 1000 and
             // DscItemAdic with length 100.
             case 5 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 80);
                ((String[]) buf[5])[0] = rslt.getString(6, 1000);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((String[]) buf[7])[0] = rslt.getString(7, 100);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((short[]) buf[9])[0] = rslt.getShort(8);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((long[]) buf[11])[0] = rslt.getLong(9);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((String[]) buf[13])[0] = rslt.getString(10, 80);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((long[]) buf[15])[0] = rslt.getLong(11);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((int[]) buf[17])[0] = rslt.getInt(12);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                ((long[]) buf[19])[0] = rslt.getLong(13);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                ((long[]) buf[21])[0] = rslt.getLong(14);
                ((bool[]) buf[22])[0] = rslt.wasNull();
                return;
             // Only the row with the highest NmbOrden; its NmbItem is read with length 35.
             case 6 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((String[]) buf[5])[0] = rslt.getString(5, 35);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                return;
             // Item rows for the merged CHASIS path, read in the column order of cursor 7's
             // SELECT, which differs from cursor 5's.
             case 7 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 80);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((long[]) buf[6])[0] = rslt.getLong(6);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((long[]) buf[8])[0] = rslt.getLong(7);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((short[]) buf[10])[0] = rslt.getShort(8);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((String[]) buf[12])[0] = rslt.getString(9, 4);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                ((int[]) buf[14])[0] = rslt.getInt(10);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                ((long[]) buf[16])[0] = rslt.getLong(11);
                ((bool[]) buf[17])[0] = rslt.wasNull();
                ((String[]) buf[18])[0] = rslt.getString(12, 1000);
                ((bool[]) buf[19])[0] = rslt.wasNull();
                ((short[]) buf[20])[0] = rslt.getShort(13);
                return;
             // Reference row; FolioRef is read as text of length 10 and RazonRef as text of length
             // 90.
             case 8 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 10);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((String[]) buf[9])[0] = rslt.getString(8, 90);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                return;
       }
    }

 }

}
