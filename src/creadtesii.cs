/*
 * Produces one document's XML file on disk and reports its path, its name and whether any required
 * field was empty. execute copies its ref arguments into fields, runs initialize and
 * executePrivate, and copies the fields back; the last three arguments are overwritten before they
 * are read, so they serve only as outputs. executePrivate first fills the AV43SignatureEnvioDTE
 * tree through S141, then reads the process folder, builds the file name and walks the tree in a
 * fixed element order. Each element passes through S121, which takes its name and value from the
 * shared fields AV12DTEName and AV10dato, so both are set just before each call. S121 calls S111
 * for the field's rule only when the value is empty, and cleanup commits the rows S121 inserts.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Builds the tax-authority XML of one local document (country, type, folio), as creadtesiigd
   /// builds a guide's: the document with its lines and references is loaded into the signature
   /// types (S141), then written element by element through S121, which writes a value, leaves an
   /// empty one out, or marks and logs (DTESIIError) an empty one that the field's rule
   /// (SdtTipoDTEDefinicion) requires. The file is written in the process folder of the country's
   /// first parameter set, named like the guides' ("Creditnote.1234.SII.XML").
   /// </summary>
   public class creadtesii : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates and owns its context, which is why
      /// IsMain is true and cleanup closes the connections.
      /// </summary>
      public creadtesii( )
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
      /// Used when another program calls this one: it shares the caller's context and leaves its
      /// connections open at cleanup.
      /// </summary>
      public creadtesii( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// On return SAPSIIXML holds the file's full path, InvoiceError 1 when a required field was
      /// empty (else 0), and nombre the file's name.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_tipoDTE ,
                           ref long aP2_Folio ,
                           ref string aP3_SAPSIIXML ,
                           ref short aP4_InvoiceError ,
                           ref string aP5_nombre )
      {
         this.AV47tbcountry = aP0_tbcountry;
         this.AV48tipoDTE = aP1_tipoDTE;
         this.AV9Folio = aP2_Folio;
         this.AV39SAPSIIXML = aP3_SAPSIIXML;
         this.AV21InvoiceError = aP4_InvoiceError;
         this.AV30nombre = aP5_nombre;
         initialize();
         // executePrivate ends by calling cleanup, so the values are copied back after the commit.
         executePrivate();
         aP0_tbcountry=this.AV47tbcountry;
         aP1_tipoDTE=this.AV48tipoDTE;
         aP2_Folio=this.AV9Folio;
         aP3_SAPSIIXML=this.AV39SAPSIIXML;
         aP4_InvoiceError=this.AV21InvoiceError;
         aP5_nombre=this.AV30nombre;
      }

      void executePrivate( )
      {
         // Each run starts from a new tree, which S141 then fills.
         AV43SignatureEnvioDTE = new SdtSignatureEnvioDTE(context);
         // S141 must run before any writing, because every element below takes its value from this
         // tree.
         S141 ();
         /* Using cursor P000Y2 */
         pr_default.execute(0, new Object[] {AV47tbcountry});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3ParRutaProceso = P000Y2_A3ParRutaProceso[0];
            AV32ParRutaProceso = StringUtil.Trim( A3ParRutaProceso);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // Each type code maps to the word that starts the file name. A code not listed leaves
         // AV24InvoiceType empty, so the name starts with a dot, as in ".1234.SII.XML".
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
         else if ( AV48tipoDTE == 46 )
         {
            AV24InvoiceType = "Compras";
         }
         AV21InvoiceError = 0;
         // Folio 1234 gives "1234", so type 33 produces the name "Invoice.1234.SII.XML".
         AV38SAPNumber = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Folio), 10, 0));
         AV30nombre = StringUtil.Trim( AV24InvoiceType) + "." + StringUtil.Trim( AV38SAPNumber) + ".SII.XML";
         // The folder and the name are joined with nothing between them, so the stored folder must
         // end with its separator.
         AV39SAPSIIXML = StringUtil.Trim( AV32ParRutaProceso) + AV30nombre;
         // The type code also serves as the key S111 uses to find each field's rule.
         AV23InvoiceSiglaSII = AV48tipoDTE;
         // Opens the file at the full path; the document declares the encoding iso-8859-1.
         AV50XMLWriter.Open( AV39SAPSIIXML);
         AV50XMLWriter.WriteStartDocument("iso-8859-1", 0);
         // The nesting is DTE, then Documento, then Encabezado holding IdDoc, Emisor, Receptor and
         // Totales; Detalle, DscRcgGlobal and Referencia follow inside Documento. Each
         // WriteEndElement below closes the innermost open element.
         AV50XMLWriter.WriteStartElement("DTE");
         AV50XMLWriter.WriteAttribute("version", "1.0");
         AV50XMLWriter.WriteStartElement("Documento");
         AV50XMLWriter.WriteStartElement("Encabezado");
         AV50XMLWriter.WriteStartElement("IdDoc");
         AV12DTEName = "TipoDTE";
         // Numbers become text with no decimals and are trimmed in S121; a zero becomes "0", which
         // S121 treats as empty.
         AV10dato = StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodte), 3, 0);
         S121 ();
         AV12DTEName = "Folio";
         AV10dato = StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Folio), 10, 0);
         S121 ();
         AV12DTEName = "FchEmis";
         // S151 turns the empty date into an empty string, so a missing date goes to the rule
         // check.
         AV10dato = S151( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis);
         S121 ();
         AV12DTEName = "IndServicio";
         AV10dato = StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indservicio), 1, 0);
         S121 ();
         AV12DTEName = "FmaPago";
         AV10dato = StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago), 1, 0);
         S121 ();
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.WriteStartElement("Emisor");
         AV12DTEName = "RUTEmisor";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rutemisor;
         S121 ();
         AV12DTEName = "RznSoc";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc;
         S121 ();
         AV12DTEName = "GiroEmis";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Giroemis;
         S121 ();
         AV12DTEName = "Acteco";
         AV10dato = StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Acteco), 6, 0);
         S121 ();
         AV12DTEName = "DirOrigen";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Dirorigen;
         S121 ();
         AV12DTEName = "CmnaOrigen";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cmnaorigen;
         S121 ();
         AV12DTEName = "CiudadOrigen";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudadorigen;
         S121 ();
         AV12DTEName = "Vendedor";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Vendedor;
         S121 ();
         AV12DTEName = "MontoenLetras";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Montoenletras;
         S121 ();
         AV12DTEName = "FolioInterno";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Foliointerno;
         S121 ();
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.WriteStartElement("Receptor");
         AV12DTEName = "RUTRecep";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rutrecep;
         S121 ();
         AV12DTEName = "RznSocRecep";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep;
         S121 ();
         AV12DTEName = "GiroRecep";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Girorecep;
         S121 ();
         AV12DTEName = "Contacto";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Contacto;
         S121 ();
         AV12DTEName = "CorreoRecep";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Correorecep;
         S121 ();
         AV12DTEName = "DirRecep";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep;
         S121 ();
         AV12DTEName = "CmnaRecep";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cmnarecep;
         S121 ();
         AV12DTEName = "CiudadRecep";
         AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep;
         S121 ();
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.WriteStartElement("Totales");
         // Amounts are written without decimals and without sign.
         AV12DTEName = "MntNeto";
         // A net amount of -15000 gives "-15000", padded to 18 places, and then "15000" once the
         // minus sign is removed.
         AV10dato = StringUtil.StringReplace( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntneto), 18, 0), "-", "");
         S121 ();
         AV12DTEName = "MntExe";
         AV10dato = StringUtil.StringReplace( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexe), 18, 0), "-", "");
         S121 ();
         AV12DTEName = "TasaIVA";
         // Two places and no decimals, so a rate of 19 gives "19".
         AV10dato = StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tasaiva), 2, 0);
         S121 ();
         AV12DTEName = "IVA";
         AV10dato = StringUtil.StringReplace( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Iva), 18, 0), "-", "");
         S121 ();
         AV12DTEName = "MntTotal";
         AV10dato = StringUtil.StringReplace( StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal), 18, 0), "-", "");
         S121 ();
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.WriteEndElement();
         // AV72GXV1 is both the loop index and the number written as NroLinDet, so lines are
         // numbered from 1 in the order S141 added them.
         AV72GXV1 = 1;
         while ( AV72GXV1 <= AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Count )
         {
            AV42SignatureDetalle = ((SdtSignatureDetalle)AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Item(AV72GXV1));
            AV50XMLWriter.WriteStartElement("Detalle");
            AV12DTEName = "NroLinDet";
            AV10dato = StringUtil.Str( (decimal)(AV72GXV1), 4, 0);
            S121 ();
            AV74GXV3 = 1;
            // Each line's codes are written before its other fields, as one TpoCodigo and
            // VlrCodigo pair per code.
            while ( AV74GXV3 <= AV42SignatureDetalle.gxTpr_Cdgitems.Count )
            {
               AV41SignatureCdgItem = ((SdtSignatureCdgItem)AV42SignatureDetalle.gxTpr_Cdgitems.Item(AV74GXV3));
               AV12DTEName = "TpoCodigo";
               AV10dato = AV41SignatureCdgItem.gxTpr_Tpocodigo;
               S121 ();
               AV12DTEName = "VlrCodigo";
               AV10dato = AV41SignatureCdgItem.gxTpr_Vlrcodigo;
               S121 ();
               AV74GXV3 = (int)(AV74GXV3+1);
            }
            AV12DTEName = "IndExe";
            AV10dato = StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Indexe), 1, 0);
            S121 ();
            AV12DTEName = "NmbItem";
            AV10dato = AV42SignatureDetalle.gxTpr_Nmbitem;
            S121 ();
            AV12DTEName = "DscItem";
            AV10dato = AV42SignatureDetalle.gxTpr_Dscitem;
            S121 ();
            AV12DTEName = "QtyItem";
            AV10dato = StringUtil.StringReplace( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Qtyitem), 18, 0), "-", "");
            S121 ();
            AV12DTEName = "UnmdItem";
            AV10dato = AV42SignatureDetalle.gxTpr_Unmditem;
            S121 ();
            AV12DTEName = "PrcItem";
            AV10dato = StringUtil.StringReplace( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Prcitem), 18, 0), "-", "");
            S121 ();
            AV12DTEName = "DescuentoPct";
            AV10dato = StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Descuentopct), 5, 0);
            S121 ();
            AV12DTEName = "DescuentoMonto";
            AV10dato = StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Descuentomonto), 18, 0);
            S121 ();
            AV12DTEName = "MontoItem";
            AV10dato = StringUtil.StringReplace( StringUtil.Str( (decimal)(AV42SignatureDetalle.gxTpr_Montoitem), 18, 0), "-", "");
            S121 ();
            AV50XMLWriter.WriteEndElement();
            AV72GXV1 = (int)(AV72GXV1+1);
         }
         // The global discount or surcharge only when it has a value.
         if ( AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr != 0 )
         {
            AV50XMLWriter.WriteStartElement("DscRcgGlobal");
            AV12DTEName = "TpoMov";
            AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpomov;
            S121 ();
            AV12DTEName = "GlosaDR";
            AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Glosadr;
            S121 ();
            AV12DTEName = "TpoValor";
            AV10dato = AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpovalor;
            S121 ();
            AV12DTEName = "ValorDR";
            AV10dato = StringUtil.Str( (decimal)(AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr), 18, 0);
            S121 ();
            AV50XMLWriter.WriteEndElement();
         }
         AV73GXV2 = 1;
         while ( AV73GXV2 <= AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Count )
         {
            AV45SignatureReferencia = ((SdtSignatureReferencia)AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Item(AV73GXV2));
            AV50XMLWriter.WriteStartElement("Referencia");
            AV12DTEName = "NroLinRef";
            // Reference numbers are padded to two digits: the first is "01" and the twelfth is
            // "12".
            AV10dato = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV73GXV2), 4, 0)), 2, "0");
            S121 ();
            AV12DTEName = "TpoDocRef";
            AV10dato = StringUtil.Str( (decimal)(AV45SignatureReferencia.gxTpr_Tpodocref), 3, 0);
            S121 ();
            AV12DTEName = "FolioRef";
            AV10dato = AV45SignatureReferencia.gxTpr_Folioref;
            S121 ();
            AV12DTEName = "FchRef";
            AV10dato = S151( AV45SignatureReferencia.gxTpr_Fchref);
            S121 ();
            AV12DTEName = "CodRef";
            AV10dato = StringUtil.Str( (decimal)(AV45SignatureReferencia.gxTpr_Codref), 2, 0);
            S121 ();
            AV12DTEName = "RazonRef";
            AV10dato = AV45SignatureReferencia.gxTpr_Razonref;
            S121 ();
            AV50XMLWriter.WriteEndElement();
            AV73GXV2 = (int)(AV73GXV2+1);
         }
         // These close Documento and DTE, and Close then finishes the file, so the file is written
         // even when InvoiceError is 1.
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.WriteEndElement();
         AV50XMLWriter.Close();
         this.cleanup();
      }

      /// <summary>
      /// The rule of the field AV12DTEName for the document's type; without one, an empty value is
      /// left out.
      /// </summary>
      protected void S111( )
      {
         // Reset on every call, so a field without a rule row does not inherit the previous
         // field's rule.
         returnInSub = false;
         AV11DTEMandatorio = "N";
         AV13DTEObligatorio = "N";
         AV8DTEAceptaVacio = 0;
         /* Using cursor P000Y3 */
         pr_default.execute(1, new Object[] {AV47tbcountry, AV12DTEName, AV23InvoiceSiglaSII});
         while ( (pr_default.getStatus(1) != 101) )
         {
            AV11DTEMandatorio = P000Y3_A7DTEMandatorio[0];
            AV8DTEAceptaVacio = P000Y3_A10DTEAceptaVacio[0];
            AV13DTEObligatorio = P000Y3_A70DTEObligatorio[0];
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Writes the element AV12DTEName with AV10dato. A value other than blank or "0" is written; an
      /// empty one as its rule says: written empty when mandatory and accepted empty, marked "ES
      /// MANDATORIO Y ESTA SIN VALOR" and logged as the document's error when mandatory or required
      /// (Obligatorio), left out otherwise.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         // Trimming first makes padded numbers such as "   0" compare equal to "0".
         AV10dato = StringUtil.Trim( AV10dato);
         // Both blank and "0" count as empty. An MntExe of 0 is left out when it has no rule,
         // written as "0" when mandatory and accepted empty, and marked as an error when only
         // mandatory or required.
         if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10dato)) ) && ( StringUtil.StrCmp(AV10dato, "0") != 0 ) )
         {
            AV50XMLWriter.WriteElement(StringUtil.Trim( AV12DTEName), AV10dato);
         }
         else
         {
            S111 ();
            if ( ( StringUtil.StrCmp(AV11DTEMandatorio, "S") == 0 ) && ( AV8DTEAceptaVacio == 1 ) )
            {
               // AV10dato is blank or "0" here, so that is what the element holds.
               AV50XMLWriter.WriteElement(StringUtil.Trim( AV12DTEName), AV10dato);
            }
            else if ( ( StringUtil.StrCmp(AV11DTEMandatorio, "S") == 0 ) || ( StringUtil.StrCmp(AV13DTEObligatorio, "S") == 0 ) )
            {
               AV50XMLWriter.WriteElement(StringUtil.Trim( AV12DTEName), "ES MANDATORIO Y ESTA SIN VALOR");
               AV21InvoiceError = 1;
               // The error row holds the document's keys and the trimmed element name. Because
               // n66DTESIIEstado is false, the status is stored as 0 rather than NULL.
               A1tbCountry = AV47tbcountry;
               A14TipoDTE = AV48tipoDTE;
               A15Folio = AV9Folio;
               A6DTEName = StringUtil.Trim( AV12DTEName);
               A66DTESIIEstado = 0;
               n66DTESIIEstado = false;
               /* Using cursor P000Y4 */
               pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A6DTEName, n66DTESIIEstado, A66DTESIIEstado});
               pr_default.close(2);
               // Marks DTESIIError as changed, so cached reads of that table are refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("DTESIIError");
               // The field's row may stand from an earlier run (status 1): it is kept.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  // The error is only recorded in Gx_err and Gx_emsg; S121 returns, and writing
                  // goes on with the next element.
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
      /// Loads the document's header, its lines and its references into the signature types. With no
      /// header row the tree stays empty and the file shows what the rules make of empty fields.
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         /* Using cursor P000Y5 */
         pr_default.execute(3, new Object[] {AV47tbcountry, AV48tipoDTE, AV9Folio});
         // Only the first header row is read. Lines and references are loaded inside it, so a
         // document with no header row gets neither.
         while ( (pr_default.getStatus(3) != 101) )
         {
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipodte = P000Y5_A14TipoDTE[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Folio = (int)(P000Y5_A15Folio[0]);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fchemis = P000Y5_A16FchEmis[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Indservicio = P000Y5_A19IndServicio[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Fmapago = P000Y5_A20FmaPago[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rutemisor = P000Y5_A21RutEmisor[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Rznsoc = P000Y5_A22RznSocEmis[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Giroemis = P000Y5_A23GiroEmis[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Acteco = P000Y5_A24ActEco[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Dirorigen = P000Y5_A25DirOrigen[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Cmnaorigen = P000Y5_A26CmnaOrigen[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Ciudadorigen = P000Y5_A27CiudadOrigen[0];
            // FolioInterno is stored as unpadded text, so 5678 becomes "5678"; a zero becomes "0"
            // and counts as empty when written.
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Foliointerno = StringUtil.Trim( StringUtil.Str( (decimal)(P000Y5_A28FolioInterno[0]), 10, 0));
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Montoenletras = P000Y5_A29MontoEnLetras[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Emisor.gxTpr_Vendedor = P000Y5_A30Vendedor[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rutrecep = P000Y5_A31RutRecep[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Rznsocrecep = P000Y5_A32RznSocRecep[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Girorecep = P000Y5_A33GiroRecep[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Contacto = P000Y5_A34Contacto[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Correorecep = P000Y5_A35CorreoRecep[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Dirrecep = P000Y5_A36DirRecep[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Cmnarecep = P000Y5_A37CmnaRecep[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Receptor.gxTpr_Ciudadrecep = P000Y5_A38CiudadRecep[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntneto = (int)(P000Y5_A43MntNeto[0]);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mntexe = P000Y5_A44MntExe[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Tasaiva = (short)(P000Y5_A45TasaIVA[0]);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Iva = (int)(P000Y5_A46IVA[0]);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado.gxTpr_Totales.gxTpr_Mnttotal = (int)(P000Y5_A47MntTotal[0]);
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpomov = P000Y5_A57TpoMov[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Glosadr = P000Y5_A58GlosaDR[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Tpovalor = P000Y5_A59TpoValor[0];
            AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Dscrcgglobal.gxTpr_Valordr = P000Y5_A60ValorDR[0];
            /* Using cursor P000Y6 */
            pr_default.execute(4, new Object[] {AV47tbcountry, AV48tipoDTE, AV9Folio});
            while ( (pr_default.getStatus(4) != 101) )
            {
               AV42SignatureDetalle = new SdtSignatureDetalle(context);
               AV42SignatureDetalle.gxTpr_Nmborden = P000Y6_A584NmbOrden[0];
               // As the guides' XML has them: the item's code (its name) is the internal code, its
               // description the item's name and its additional description the item's description.
               AV41SignatureCdgItem = new SdtSignatureCdgItem(context);
               AV41SignatureCdgItem.gxTpr_Tpocodigo = "Interna";
               // Only the first 35 characters of the item name are kept and then trimmed;
               // Substring counts from 1 here.
               AV41SignatureCdgItem.gxTpr_Vlrcodigo = StringUtil.Trim( StringUtil.Substring( P000Y6_A48NmbItem[0], 1, 35));
               AV42SignatureDetalle.gxTpr_Cdgitems.Add(AV41SignatureCdgItem, 0);
               AV42SignatureDetalle.gxTpr_Nmbitem = P000Y6_A49DscItem[0];
               AV42SignatureDetalle.gxTpr_Dscitem = P000Y6_A821DscItemAdic[0];
               AV42SignatureDetalle.gxTpr_Indexe = P000Y6_A50IndExe[0];
               AV42SignatureDetalle.gxTpr_Qtyitem = (int)(P000Y6_A51QtyItem[0]);
               AV42SignatureDetalle.gxTpr_Unmditem = P000Y6_A52UnmdItem[0];
               AV42SignatureDetalle.gxTpr_Prcitem = (int)(P000Y6_A53PrcItem[0]);
               AV42SignatureDetalle.gxTpr_Descuentopct = P000Y6_A54DescuentoPct[0];
               AV42SignatureDetalle.gxTpr_Descuentomonto = P000Y6_A55DescuentoMonto[0];
               AV42SignatureDetalle.gxTpr_Montoitem = (int)(P000Y6_A56MontoItem[0]);
               AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Detalles.Add(AV42SignatureDetalle, 0);
               // readNext moves to the next line; status 101 ends the loop, as in every read loop
               // in this class.
               pr_default.readNext(4);
            }
            pr_default.close(4);
            /* Using cursor P000Y7 */
            pr_default.execute(5, new Object[] {AV47tbcountry, AV48tipoDTE, AV9Folio});
            while ( (pr_default.getStatus(5) != 101) )
            {
               AV45SignatureReferencia = new SdtSignatureReferencia(context);
               // References are added in read order, and that order sets the NroLinRef values
               // written later.
               AV45SignatureReferencia.gxTpr_Fchref = P000Y7_A63FchRef[0];
               AV45SignatureReferencia.gxTpr_Tpodocref = P000Y7_A61TpoDocRef[0];
               AV45SignatureReferencia.gxTpr_Folioref = P000Y7_A62FolioRef[0];
               AV45SignatureReferencia.gxTpr_Codref = P000Y7_A64CodRef[0];
               AV45SignatureReferencia.gxTpr_Razonref = P000Y7_A65RazonRef[0];
               AV43SignatureEnvioDTE.gxTpr_Setdte.gxTpr_Dte.gxTpr_Referencias.Add(AV45SignatureReferencia, 0);
               pr_default.readNext(5);
            }
            pr_default.close(5);
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closing the header cursor after the break ends the header read whether or not a row was
         // found.
         pr_default.close(3);
      }

      /// <summary>
      /// A date as the XML writes it (2024-03-05); the empty date as an empty value.
      /// </summary>
      protected string S151( DateTime fecha )
      {
         // DateTime.MinValue is the empty date, the same value the date buffers start with.
         if ( DateTime.MinValue == fecha )
         {
            return "" ;
         }
         // The year is not padded, while the month and day are padded to two digits, so 7 becomes
         // "07".
         return StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( fecha)), 10, 0)) + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( fecha)), 10, 0)), 2, "0") + "-" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( fecha)), 10, 0)), 2, "0") ;
      }

      /// <summary>
      /// Commits the error rows, then closes the connections when this instance owns them.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "creadtesii",pr_default);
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
         // This tree is replaced at the start of executePrivate before S141 fills it.
         AV43SignatureEnvioDTE = new SdtSignatureEnvioDTE(context);
         AV42SignatureDetalle = new SdtSignatureDetalle(context);
         AV45SignatureReferencia = new SdtSignatureReferencia(context);
         AV41SignatureCdgItem = new SdtSignatureCdgItem(context);
         AV50XMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
         AV32ParRutaProceso = "";
         AV24InvoiceType = "";
         AV38SAPNumber = "";
         AV12DTEName = "";
         AV10dato = "";
         // "N" is the same value S111 resets to, so a field whose rule has not been read counts as
         // optional.
         AV11DTEMandatorio = "N";
         AV13DTEObligatorio = "N";
         A3ParRutaProceso = "";
         A1tbCountry = "";
         A6DTEName = "";
         Gx_emsg = "";
         // The one-element arrays are row buffers: each read puts the current row at index 0, and
         // the code copies from there.
         P000Y2_A3ParRutaProceso = new string[] {""} ;
         P000Y3_A7DTEMandatorio = new string[] {""} ;
         P000Y3_A10DTEAceptaVacio = new short[1] ;
         P000Y3_A70DTEObligatorio = new string[] {""} ;
         P000Y5_A14TipoDTE = new short[1] ;
         P000Y5_A15Folio = new long[1] ;
         P000Y5_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         P000Y5_A19IndServicio = new short[1] ;
         P000Y5_A20FmaPago = new short[1] ;
         P000Y5_A21RutEmisor = new string[] {""} ;
         P000Y5_A22RznSocEmis = new string[] {""} ;
         P000Y5_A23GiroEmis = new string[] {""} ;
         P000Y5_A24ActEco = new int[1] ;
         P000Y5_A25DirOrigen = new string[] {""} ;
         P000Y5_A26CmnaOrigen = new string[] {""} ;
         P000Y5_A27CiudadOrigen = new string[] {""} ;
         P000Y5_A28FolioInterno = new long[1] ;
         P000Y5_A29MontoEnLetras = new string[] {""} ;
         P000Y5_A30Vendedor = new string[] {""} ;
         P000Y5_A31RutRecep = new string[] {""} ;
         P000Y5_A32RznSocRecep = new string[] {""} ;
         P000Y5_A33GiroRecep = new string[] {""} ;
         P000Y5_A34Contacto = new string[] {""} ;
         P000Y5_A35CorreoRecep = new string[] {""} ;
         P000Y5_A36DirRecep = new string[] {""} ;
         P000Y5_A37CmnaRecep = new string[] {""} ;
         P000Y5_A38CiudadRecep = new string[] {""} ;
         P000Y5_A43MntNeto = new long[1] ;
         P000Y5_A44MntExe = new long[1] ;
         P000Y5_A45TasaIVA = new int[1] ;
         P000Y5_A46IVA = new long[1] ;
         P000Y5_A47MntTotal = new long[1] ;
         P000Y5_A57TpoMov = new string[] {""} ;
         P000Y5_A58GlosaDR = new string[] {""} ;
         P000Y5_A59TpoValor = new string[] {""} ;
         P000Y5_A60ValorDR = new long[1] ;
         P000Y6_A584NmbOrden = new short[1] ;
         P000Y6_A48NmbItem = new string[] {""} ;
         P000Y6_A49DscItem = new string[] {""} ;
         P000Y6_A821DscItemAdic = new string[] {""} ;
         P000Y6_A50IndExe = new short[1] ;
         P000Y6_A51QtyItem = new long[1] ;
         P000Y6_A52UnmdItem = new string[] {""} ;
         P000Y6_A53PrcItem = new long[1] ;
         P000Y6_A54DescuentoPct = new int[1] ;
         P000Y6_A55DescuentoMonto = new long[1] ;
         P000Y6_A56MontoItem = new long[1] ;
         P000Y7_A63FchRef = new DateTime[] {DateTime.MinValue} ;
         P000Y7_A61TpoDocRef = new short[1] ;
         P000Y7_A62FolioRef = new string[] {""} ;
         P000Y7_A64CodRef = new short[1] ;
         P000Y7_A65RazonRef = new string[] {""} ;
         // The groups follow cursor numbers 0 to 5 and list the buffers in the column order the
         // data-store helper fills. The third group is empty because cursor 2 is an insert and
         // returns no rows.
         pr_default = new DataStoreProvider(context, new creadtesii__default(),
            new Object[][] {
                new Object[] {
               P000Y2_A3ParRutaProceso
               }
               , new Object[] {
               P000Y3_A7DTEMandatorio, P000Y3_A10DTEAceptaVacio, P000Y3_A70DTEObligatorio
               }
               , new Object[] {
               }
               , new Object[] {
               P000Y5_A14TipoDTE, P000Y5_A15Folio, P000Y5_A16FchEmis, P000Y5_A19IndServicio, P000Y5_A20FmaPago, P000Y5_A21RutEmisor, P000Y5_A22RznSocEmis, P000Y5_A23GiroEmis, P000Y5_A24ActEco, P000Y5_A25DirOrigen,
               P000Y5_A26CmnaOrigen, P000Y5_A27CiudadOrigen, P000Y5_A28FolioInterno, P000Y5_A29MontoEnLetras, P000Y5_A30Vendedor, P000Y5_A31RutRecep, P000Y5_A32RznSocRecep, P000Y5_A33GiroRecep, P000Y5_A34Contacto, P000Y5_A35CorreoRecep,
               P000Y5_A36DirRecep, P000Y5_A37CmnaRecep, P000Y5_A38CiudadRecep, P000Y5_A43MntNeto, P000Y5_A44MntExe, P000Y5_A45TasaIVA, P000Y5_A46IVA, P000Y5_A47MntTotal, P000Y5_A57TpoMov, P000Y5_A58GlosaDR,
               P000Y5_A59TpoValor, P000Y5_A60ValorDR
               }
               , new Object[] {
               P000Y6_A584NmbOrden, P000Y6_A48NmbItem, P000Y6_A49DscItem, P000Y6_A821DscItemAdic, P000Y6_A50IndExe, P000Y6_A51QtyItem, P000Y6_A52UnmdItem, P000Y6_A53PrcItem, P000Y6_A54DescuentoPct, P000Y6_A55DescuentoMonto, P000Y6_A56MontoItem
               }
               , new Object[] {
               P000Y7_A63FchRef, P000Y7_A61TpoDocRef, P000Y7_A62FolioRef, P000Y7_A64CodRef, P000Y7_A65RazonRef
               }
            }
         );
         // Clears any error code left on a context shared with a caller.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The input type code, which also selects the file-name word.
      /// </summary>
      private short AV48tipoDTE ;
      /// <summary>
      /// 0 on return, or 1 once any required field was empty.
      /// </summary>
      private short AV21InvoiceError ;
      /// <summary>
      /// A copy of the type code, used as the rule lookup key in S111.
      /// </summary>
      private short AV23InvoiceSiglaSII ;
      /// <summary>
      /// 1 when the rule lets a mandatory field stay empty.
      /// </summary>
      private short AV8DTEAceptaVacio ;
      private short A14TipoDTE ;
      private short A66DTESIIEstado ;
      /// <summary>
      /// The loop indexes for lines, references and item codes, in that order.
      /// </summary>
      private int AV72GXV1 ;
      private int AV73GXV2 ;
      private int AV74GXV3 ;
      private long AV9Folio ;
      private long A15Folio ;
      private string AV47tbcountry ;
      private string AV39SAPSIIXML ;
      private string AV30nombre ;
      private string AV32ParRutaProceso ;
      private string AV24InvoiceType ;
      private string AV38SAPNumber ;
      /// <summary>
      /// The name of the element S121 writes next.
      /// </summary>
      private string AV12DTEName ;
      /// <summary>
      /// The value S121 writes next; S121 trims it in place.
      /// </summary>
      private string AV10dato ;
      /// <summary>
      /// "S" when the field's rule marks it mandatory.
      /// </summary>
      private string AV11DTEMandatorio ;
      private string AV13DTEObligatorio ;
      private string A3ParRutaProceso ;
      private string A1tbCountry ;
      private string A6DTEName ;
      private string Gx_emsg ;
      private bool returnInSub ;
      /// <summary>
      /// False means A66DTESIIEstado is stored as a value rather than NULL.
      /// </summary>
      private bool n66DTESIIEstado ;
      private GXXMLWriter AV50XMLWriter ;
      private SdtSignatureEnvioDTE AV43SignatureEnvioDTE ;
      private SdtSignatureDetalle AV42SignatureDetalle ;
      private SdtSignatureCdgItem AV41SignatureCdgItem ;
      private SdtSignatureReferencia AV45SignatureReferencia ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs this procedure's cursors by number, 0 to 5, with the buffers set up in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P000Y2_A3ParRutaProceso ;
      private string[] P000Y3_A7DTEMandatorio ;
      private short[] P000Y3_A10DTEAceptaVacio ;
      private string[] P000Y3_A70DTEObligatorio ;
      private short[] P000Y5_A14TipoDTE ;
      private long[] P000Y5_A15Folio ;
      private DateTime[] P000Y5_A16FchEmis ;
      private short[] P000Y5_A19IndServicio ;
      private short[] P000Y5_A20FmaPago ;
      private string[] P000Y5_A21RutEmisor ;
      private string[] P000Y5_A22RznSocEmis ;
      private string[] P000Y5_A23GiroEmis ;
      private int[] P000Y5_A24ActEco ;
      private string[] P000Y5_A25DirOrigen ;
      private string[] P000Y5_A26CmnaOrigen ;
      private string[] P000Y5_A27CiudadOrigen ;
      private long[] P000Y5_A28FolioInterno ;
      private string[] P000Y5_A29MontoEnLetras ;
      private string[] P000Y5_A30Vendedor ;
      private string[] P000Y5_A31RutRecep ;
      private string[] P000Y5_A32RznSocRecep ;
      private string[] P000Y5_A33GiroRecep ;
      private string[] P000Y5_A34Contacto ;
      private string[] P000Y5_A35CorreoRecep ;
      private string[] P000Y5_A36DirRecep ;
      private string[] P000Y5_A37CmnaRecep ;
      private string[] P000Y5_A38CiudadRecep ;
      private long[] P000Y5_A43MntNeto ;
      private long[] P000Y5_A44MntExe ;
      private int[] P000Y5_A45TasaIVA ;
      private long[] P000Y5_A46IVA ;
      private long[] P000Y5_A47MntTotal ;
      private string[] P000Y5_A57TpoMov ;
      private string[] P000Y5_A58GlosaDR ;
      private string[] P000Y5_A59TpoValor ;
      private long[] P000Y5_A60ValorDR ;
      private short[] P000Y6_A584NmbOrden ;
      private string[] P000Y6_A48NmbItem ;
      private string[] P000Y6_A49DscItem ;
      private string[] P000Y6_A821DscItemAdic ;
      private short[] P000Y6_A50IndExe ;
      private long[] P000Y6_A51QtyItem ;
      private string[] P000Y6_A52UnmdItem ;
      private long[] P000Y6_A53PrcItem ;
      private int[] P000Y6_A54DescuentoPct ;
      private long[] P000Y6_A55DescuentoMonto ;
      private long[] P000Y6_A56MontoItem ;
      private DateTime[] P000Y7_A63FchRef ;
      private short[] P000Y7_A61TpoDocRef ;
      private string[] P000Y7_A62FolioRef ;
      private short[] P000Y7_A64CodRef ;
      private string[] P000Y7_A65RazonRef ;
   }

}
