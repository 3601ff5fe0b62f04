/*
 * Moves PDF files for one country from a reading folder into per-system destination folders,
 * tracks folio usage, and mails alerts. executePrivate reads the reading path from Parametros,
 * lists that folder and registers matching files through cargaarchivossinprocesar. It then walks
 * unprocessed Archivos rows, parses the document type and folio from each name, finds the folio
 * range in the collection from dpfoliosall, copies the file under a new name to the system's
 * SistemaPdfDestino and deletes the source. Ranges whose folio enters the critical band are
 * gathered per system and mailed through erpenviocorreos, and the ranges that were read are
 * written back to FoliosDocumentos. All SQL lives in acargapdfsistemas__default, whose cursor
 * indices and buffer layout must match the execute calls and the arrays set up in initialize.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Mail;

namespace GeneXus.Programs {
	/// <summary>
	/// Runs from the command line through Main, directly through execute, or in the background
	/// through executeSubmit; all entry points lead to executePrivate, which calls cleanup when it
	/// runs to the end.
	/// </summary>
	public class acargapdfsistemas : GXProcedure {
		/// <summary>
		/// Entry point for command-line runs: the configuration parses args first, and the result
		/// goes to executeCmdLine. Any exception is written to the event log and the console and
		/// becomes exit code 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs(ref args);
				return new acargapdfsistemas().executeCmdLine(args);
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		public int executeCmdLine(string[] args)
		{
			String aP0_Tbcountry ;
			// Only the first argument is used, as the country code; with no arguments an empty
			// string is passed and executePrivate replaces it with CL.
			if ( 0 < args.Length )
			{
				aP0_Tbcountry = (String) (args[0]);
			}
			else
			{
				aP0_Tbcountry = "";
			}
			this.execute(ref aP0_Tbcountry );
			// Returns the runtime exit code rather than a value computed here.
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores. IsMain true
		/// makes cleanup close the context's connections.
		/// </summary>
		public acargapdfsistemas( )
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
		/// Constructor for calls from other programs: shares the caller's context and, with IsMain
		/// false, leaves its connections open after cleanup.
		/// </summary>
		public acargapdfsistemas(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// The country is copied in and initialize runs before executePrivate, so the cursor
		/// buffers and collections exist. The country actually used, possibly defaulted, is copied
		/// back to the caller.
		/// </summary>
		public void execute( ref String aP0_tbcountry )
		{
			AV47tbcountry = aP0_tbcountry;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV47tbcountry;
		}

		/// <summary>
		/// Runs execute on the aP0_tbcountry field and returns the country the run used.
		/// </summary>
		public String executeUdp( )
		{
			this.execute(ref aP0_tbcountry);
			return AV47tbcountry ;
		}

		/// <summary>
		/// Prepares a fresh instance with this context's submit settings and hands it to Submit,
		/// with executePrivateCatch as the callback. The ref argument gets back this instance's
		/// AV47tbcountry, which the worker instance does not change.
		/// </summary>
		public void executeSubmit( ref String aP0_tbcountry )
		{
			acargapdfsistemas objacargapdfsistemas;
			objacargapdfsistemas = new acargapdfsistemas();
			objacargapdfsistemas.AV47tbcountry = aP0_tbcountry;
			objacargapdfsistemas.context.SetSubmitInitialConfig(context);
			objacargapdfsistemas.initialize();
			Submit( executePrivateCatch,objacargapdfsistemas);
			aP0_tbcountry=this.AV47tbcountry;
		}

		/// <summary>
		/// Callback for submitted runs: exceptions are logged and printed but not rethrown, so a
		/// failure ends only that run.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((acargapdfsistemas)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		void executePrivate( )
		{
			// A blank or whitespace-only country falls back to CL before any lookup.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV47tbcountry)) )
			{
				AV47tbcountry = "CL";
			}
			// Loads the folio ranges for the country; this collection is matched against file
			// names below and later written back.
			new GeneXus.Programs.dpfoliosall(context ).execute(  AV47tbcountry, out  AV41sdtFolios) ;
			// Parametros code 2 supplies both the reading path read here and the name pattern that
			// S111 checks.
			AV9ParCodigo = 2;
			/* Using cursor P000Q2 */
			pr_default.execute(0, new Object[] {AV47tbcountry, AV9ParCodigo});
			// Reads only the first matching row; the break skips readNext.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1tbCountry = P000Q2_A1tbCountry[0];
				A2ParCodigo = P000Q2_A2ParCodigo[0];
				A173ParFTPServer = P000Q2_A173ParFTPServer[0];
				n173ParFTPServer = P000Q2_n173ParFTPServer[0];
				A174ParFTPUser = P000Q2_A174ParFTPUser[0];
				n174ParFTPUser = P000Q2_n174ParFTPUser[0];
				A175ParFTPPasswd = P000Q2_A175ParFTPPasswd[0];
				n175ParFTPPasswd = P000Q2_n175ParFTPPasswd[0];
				A144ParRutaPDFLectura = P000Q2_A144ParRutaPDFLectura[0];
				n144ParRutaPDFLectura = P000Q2_n144ParRutaPDFLectura[0];
				AV34ParFTPServer = A173ParFTPServer;
				AV35ParFTPUser = A174ParFTPUser;
				AV33ParFTPPasswd = A175ParFTPPasswd;
				AV38ParRutaPDFLectura = A144ParRutaPDFLectura;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
				/* Using cursor P000Q2 */
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Lists the files in the reading folder; the item index runs from 1 to ItemCount.
			AV15DirectoryLectura.Source = AV38ParRutaPDFLectura;
			AV60GXV2 = 1;
			AV59GXV1 = AV15DirectoryLectura.GetFiles("");
			while ( ( AV60GXV2 <= AV59GXV1.ItemCount ) )
			{
				AV20File = ((GxFile)AV59GXV1.Item(AV60GXV2));
				// S111 uses this name to set AV11ArchivoProcesado and AV36ParMetodo.
				AV10ArchivoNombre = AV20File.GetName();
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					returnInSub = true;
					cleanup();
					if (true) return;
				}
				// A file is registered only when its name matches the Parametros pattern and the
				// method read there is PDF, compared without regard to case.
				if ( ( AV11ArchivoProcesado == 1 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV36ParMetodo), "PDF") == 0 ) )
				{
					// This first pass passes mode 0, and the copy step later passes 2. The system,
					// type and folio are passed by reference as they stand; at this point they
					// come from earlier work, not from this file's name.
					GXt_int1 = 0;
					new GeneXus.Programs.cargaarchivossinprocesar(context ).execute( ref  AV47tbcountry, ref  AV10ArchivoNombre, ref  GXt_int1, ref  AV43SistemaID, ref  AV26InvoiceSiglaSii, ref  AV23FolioUsado) ;
				}
				AV60GXV2 = (int)(AV60GXV2+1);
			}
			/* Using cursor P000Q3 */
			pr_default.execute(1, new Object[] {AV47tbcountry});
			// Walks the country's Archivos rows with ArchivoProcesado 0; S111 checks each name
			// again before anything is moved.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A326ArchivoProcesado = P000Q3_A326ArchivoProcesado[0];
				n326ArchivoProcesado = P000Q3_n326ArchivoProcesado[0];
				A321ArchivoCountry = P000Q3_A321ArchivoCountry[0];
				n321ArchivoCountry = P000Q3_n321ArchivoCountry[0];
				A324ArchivoNombre = P000Q3_A324ArchivoNombre[0];
				n324ArchivoNombre = P000Q3_n324ArchivoNombre[0];
				A328ArchivosLinea = P000Q3_A328ArchivosLinea[0];
				// The trimmed name feeds S111, the path and the folio parsing.
				AV10ArchivoNombre = StringUtil.Trim( A324ArchivoNombre);
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) pr_default.close(1);
					cleanup();
					if (true) return;
				}
				if ( ( AV11ArchivoProcesado == 1 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV36ParMetodo), "PDF") == 0 ) )
				{
					// The folder and the name are joined with no separator, so ParRutaPDFLectura
					// must end in one for the path to resolve.
					AV12ArchivoRuta = StringUtil.Trim( AV38ParRutaPDFLectura) + StringUtil.Trim( AV10ArchivoNombre);
					// AV20File is reused from the listing loop; resetting Source points it at this
					// row's file, which the copy and delete below then act on.
					AV20File.Source = StringUtil.Trim( AV12ArchivoRuta);
					// When a row's file is no longer in the folder, this code skips the row and
					// leaves it unchanged. Its ArchivoProcesado stays 0, so the next run selects
					// it again.
					if ( AV20File.Exists() )
					{
						if ( StringUtil.StrCmp(StringUtil.Upper( AV36ParMetodo), "PDF") == 0 )
						{
							// The name carries the document type in characters 1 to 2 and the
							// folio in characters 4 to 10, counting from 1. For 33_0001234.pdf
							// this gives type 33 and folio 1234.
							AV26InvoiceSiglaSii = (short)(NumberUtil.Val( StringUtil.Substring( AV10ArchivoNombre, 1, 2), "."));
							AV23FolioUsado = (long)(NumberUtil.Val( StringUtil.Substring( AV10ArchivoNombre, 4, 7), "."));
							// Cleared so that a file with no matching range leaves SistemaID
							// blank; such a file is neither copied nor added to any alert.
							AV43SistemaID = "";
							AV52itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
							AV62GXV3 = 1;
							// Scans every range. A range matches when its type equals the parsed
							// one and the folio lies between FolioInicial and FolioFinal
							// inclusive. If several match, the last one sets SistemaID and
							// FolioCritico.
							while ( ( AV62GXV3 <= AV41sdtFolios.Count ) )
							{
								AV52itemFolios = ((SdtSDTFolios_SDTFoliosItem)AV41sdtFolios.Item(AV62GXV3));
								AV54FolioFinal = AV52itemFolios.gxTpr_Foliofinal;
								AV53FolioInicial = AV52itemFolios.gxTpr_Folioinicial;
								if ( ( AV52itemFolios.gxTpr_Invoicesiglasii == AV26InvoiceSiglaSii ) && ( AV52itemFolios.gxTpr_Folioinicial <= AV23FolioUsado ) && ( AV52itemFolios.gxTpr_Foliofinal >= AV23FolioUsado ) )
								{
									AV43SistemaID = AV52itemFolios.gxTpr_Sistemaid;
									AV55FolioCritico = AV52itemFolios.gxTpr_Foliocritico;
									// Marks the range so the final loop writes it back; unmarked
									// ranges only get an unchanged status message.
									AV52itemFolios.gxTpr_Folioleido = 1;
									// FolioUsado only grows: a folio lower than the highest seen
									// leaves it as is and skips the alert check.
									if ( AV23FolioUsado > AV52itemFolios.gxTpr_Foliousado )
									{
										AV52itemFolios.gxTpr_Foliousado = AV23FolioUsado;
										// The alert band runs from just above FolioCritico up to
										// FolioCritico plus FolioTolerancia. With 900 and 50,
										// folios 901 to 950 are reported, while 900 and 951 are
										// not.
										if ( ( AV23FolioUsado > AV52itemFolios.gxTpr_Foliocritico ) && ( AV23FolioUsado <= AV52itemFolios.gxTpr_Foliocritico + AV52itemFolios.gxTpr_Foliotolerancia ) )
										{
											AV28ItemSistemas = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem(context);
											AV18existe = 0;
											AV63GXV4 = 1;
											// Looks for an entry already collected for this system
											// and, inside it, for the same type and range; a hit
											// only updates that entry's FolioUsado.
											while ( ( AV63GXV4 <= AV42SDTFoliosSMSG.Count ) )
											{
												AV28ItemSistemas = ((SdtSDTFoliosSMSG_SDTFoliosSMSGItem)AV42SDTFoliosSMSG.Item(AV63GXV4));
												if ( StringUtil.StrCmp(AV28ItemSistemas.gxTpr_Sistemaid, AV43SistemaID) == 0 )
												{
													AV27ItemFoliosSMSG = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem(context);
													AV64GXV5 = 1;
													while ( ( AV64GXV5 <= AV28ItemSistemas.gxTpr_Sistemas.Count ) )
													{
														AV27ItemFoliosSMSG = ((SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem)AV28ItemSistemas.gxTpr_Sistemas.Item(AV64GXV5));
														if ( (AV27ItemFoliosSMSG.gxTpr_Invoicesiglasii == AV26InvoiceSiglaSii ) && ( AV27ItemFoliosSMSG.gxTpr_Folioinicial == AV53FolioInicial ) && ( AV27ItemFoliosSMSG.gxTpr_Foliofinal == AV54FolioFinal ) )
														{
															AV27ItemFoliosSMSG.gxTpr_Foliousado = AV23FolioUsado;
															AV18existe = 1;
														}
														AV64GXV5 = (int)(AV64GXV5+1);
													}
												}
												AV63GXV4 = (int)(AV63GXV4+1);
											}
											// existe stays 0 unless both the system and the range
											// matched; in that case a new system entry holding
											// only this range is appended to the alert list.
											if ( AV18existe == 0 )
											{
												AV28ItemSistemas = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem(context);
												AV28ItemSistemas.gxTpr_Tbcountry = AV47tbcountry;
												AV28ItemSistemas.gxTpr_Sistemaid = AV43SistemaID;
												AV27ItemFoliosSMSG = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem(context);
												AV27ItemFoliosSMSG.gxTpr_Invoicesiglasii = AV26InvoiceSiglaSii;
												AV27ItemFoliosSMSG.gxTpr_Folioinicial = AV53FolioInicial;
												AV27ItemFoliosSMSG.gxTpr_Foliofinal = AV54FolioFinal;
												AV27ItemFoliosSMSG.gxTpr_Foliocritico = AV55FolioCritico;
												AV27ItemFoliosSMSG.gxTpr_Foliousado = AV23FolioUsado;
												AV28ItemSistemas.gxTpr_Sistemas.Add(AV27ItemFoliosSMSG, 0);
												AV42SDTFoliosSMSG.Add(AV28ItemSistemas, 0);
											}
										}
									}
									// FolioEmitidos counts the files seen in this run for the
									// range, starting from the value dpfoliosall returned. The
									// database update writes this figure over the stored one.
									AV52itemFolios.gxTpr_Folioemitidos = AV52itemFolios.gxTpr_Folioemitidos + 1;
								}
								AV62GXV3 = (int)(AV62GXV3+1);
							}
							// Everything past this point needs a system, so a file whose folio
							// fell in no range stays in the reading folder.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SistemaID)) )
							{
								AV44SistemaPDFDestino = "";
								/* Using cursor P000Q4 */
								pr_default.execute(2, new Object[] {AV47tbcountry, AV43SistemaID});
								// Takes SistemaPdfDestino from the first Sistemas row for the
								// country and system. With no row the destination stays blank and
								// the file is not copied.
								while ( (pr_default.getStatus(2) != 101) )
								{
									A110SistemaID = P000Q4_A110SistemaID[0];
									A1tbCountry = P000Q4_A1tbCountry[0];
									A309SistemaPdfDestino = P000Q4_A309SistemaPdfDestino[0];
									n309SistemaPdfDestino = P000Q4_n309SistemaPdfDestino[0];
									AV44SistemaPDFDestino = A309SistemaPdfDestino;
									/* Exit For each command. Update data (if necessary), close cursors & exit. */
									if (true) break;
									/* Using cursor P000Q4 */
									pr_default.readNext(2);
								}
								pr_default.close(2);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SistemaPDFDestino)) )
								{
									AV14Directory.Source = AV44SistemaPDFDestino;
									// The destination folder is created on demand.
									if ( ! AV14Directory.Exists() )
									{
										AV14Directory.Create();
									}
									// Builds the run date as the year followed by the month and
									// day, each zero-padded to two digits, from Gx_date.
									AV19fechaStr = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 10, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( Gx_date)), 10, 0)), 2, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 10, 0)), 2, "0");
									// Systems IBS and ETN get names of the form
									// type_folio_date.pdf, and every other system gets
									// pdf_SYSTEM_type_folio_date.pdf. The folio is padded to 7
									// digits, so type 33 and folio 1234 for IBS give 33_0001234_
									// followed by the date.
									if ( StringUtil.StrCmp(AV43SistemaID, "IBS") == 0 || StringUtil.StrCmp(AV43SistemaID, "ETN") == 0 )
									{
										AV32NombrePdf = StringUtil.Trim( StringUtil.Str( (decimal)(AV26InvoiceSiglaSii), 3, 0)) + "_" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV23FolioUsado), 10, 0)), 7, "0") + "_" + StringUtil.Trim( AV19fechaStr) + ".pdf";
									}
									else
									{
										AV32NombrePdf = "pdf_" + StringUtil.Trim( AV43SistemaID) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV26InvoiceSiglaSii), 3, 0)) + "_" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV23FolioUsado), 10, 0)), 7, "0") + "_" + StringUtil.Trim( AV19fechaStr) + ".pdf";
									}
									// The destination path is the folder plus the new name with no
									// separator added, so SistemaPdfDestino must end in one.
									AV44SistemaPDFDestino = StringUtil.Trim( AV44SistemaPDFDestino) + StringUtil.Trim( AV32NombrePdf);
									// The order is copy, then register with mode 2, then delete
									// the source. An exception before the delete leaves the
									// original in the reading folder.
									AV20File.Copy(AV44SistemaPDFDestino);
									GXt_int1 = 2;
									new GeneXus.Programs.cargaarchivossinprocesar(context ).execute( ref  AV47tbcountry, ref  AV10ArchivoNombre, ref  GXt_int1, ref  AV43SistemaID, ref  AV26InvoiceSiglaSii, ref  AV23FolioUsado) ;
									AV20File.Delete();
								}
							}
							// Reported for every existing PDF-method file, whether or not it was
							// copied.
							context.StatusMessage( "Procesado " + AV12ArchivoRuta);
						}
					}
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Mail code 2 is passed to erpenviocorreos for every alert message.
			AV8CorreosCodigo = 2;
			AV28ItemSistemas = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem(context);
			AV67GXV6 = 1;
			// Sends one message per collected system entry; only systems whose folios reached the
			// alert band appear here.
			while ( ( AV67GXV6 <= AV42SDTFoliosSMSG.Count ) )
			{
				AV28ItemSistemas = ((SdtSDTFoliosSMSG_SDTFoliosSMSGItem)AV42SDTFoliosSMSG.Item(AV67GXV6));
				AV43SistemaID = AV28ItemSistemas.gxTpr_Sistemaid;
				// The same message object serves every system, so it is cleared before each
				// system's recipients and body are set.
				AV29MailMsg.Clear();
				/* Using cursor P000Q5 */
				pr_default.execute(3, new Object[] {AV47tbcountry, AV43SistemaID});
				// Reads every SistemasCorreos row for the system. Blank addresses are skipped, and
				// any type other than TO, CC or BCC is ignored.
				while ( (pr_default.getStatus(3) != 101) )
				{
					A110SistemaID = P000Q5_A110SistemaID[0];
					A1tbCountry = P000Q5_A1tbCountry[0];
					A306SistemaMail = P000Q5_A306SistemaMail[0];
					n306SistemaMail = P000Q5_n306SistemaMail[0];
					A586SistemaTipo = P000Q5_A586SistemaTipo[0];
					n586SistemaTipo = P000Q5_n586SistemaTipo[0];
					A585SistemaLinea = P000Q5_A585SistemaLinea[0];
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A306SistemaMail)) )
					{
						AV30mailRecipient.Address = StringUtil.Trim( A306SistemaMail);
						AV30mailRecipient.Name = StringUtil.Trim( A306SistemaMail);
						if ( StringUtil.StrCmp(A586SistemaTipo, "TO") == 0 )
						{
							AV29MailMsg.To.Add(AV30mailRecipient);
						}
						else if ( StringUtil.StrCmp(A586SistemaTipo, "CC") == 0 )
						{
							AV29MailMsg.CC.Add(AV30mailRecipient);
						}
						else if ( StringUtil.StrCmp(A586SistemaTipo, "BCC") == 0 )
						{
							AV29MailMsg.BCC.Add(AV30mailRecipient);
						}
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// The body is rebuilt from empty: a header naming the system, then an HTML table
				// with one row per range giving the type and the initial, final, critical and used
				// folios.
				AV29MailMsg.HTMLText = "";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "<br><br>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "Sistema : " + StringUtil.Trim( AV43SistemaID) + "<br>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "Proceso : Copia PDF<br>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "<Table border=1 padding=0>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "<b><tr><td>Tipo Documento</td><td>Inical</td><td>Final</td><td>Critico</td><td>Usado</td></tr></b>";
				AV27ItemFoliosSMSG = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem(context);
				AV69GXV7 = 1;
				while ( ( AV69GXV7 <= AV28ItemSistemas.gxTpr_Sistemas.Count ) )
				{
					AV27ItemFoliosSMSG = ((SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem)AV28ItemSistemas.gxTpr_Sistemas.Item(AV69GXV7));
					AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "<tr>";
					AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "<td>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Invoicesiglasii), 3, 0)) + "</td><td>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Folioinicial), 10, 0)) + "</td><td>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Foliofinal), 10, 0)) + "</td><td>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Foliocritico), 10, 0)) + "</td><td>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Foliousado), 10, 0)) + "</td>";
					AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "</tr>";
					AV69GXV7 = (int)(AV69GXV7+1);
				}
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "</Table>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText + "<br>";
				// The values returned in AV70Op and AV17error are not read afterward; the loop
				// moves on to the next system either way.
				new GeneXus.Programs.erpenviocorreos(context ).execute( ref  AV47tbcountry, ref  AV8CorreosCodigo, ref  AV29MailMsg, ref  AV70Op, ref  AV17error) ;
				AV67GXV6 = (int)(AV67GXV6+1);
			}
			AV52itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
			AV71GXV8 = 1;
			// Writes back every range marked as read; the others only get a status message.
			while ( ( AV71GXV8 <= AV41sdtFolios.Count ) )
			{
				AV52itemFolios = ((SdtSDTFolios_SDTFoliosItem)AV41sdtFolios.Item(AV71GXV8));
				if ( AV52itemFolios.gxTpr_Folioleido == 1 )
				{
					/* Using cursor P000Q6 */
					pr_default.execute(4, new Object[] {AV52itemFolios.gxTpr_Tbcountry, AV52itemFolios.gxTpr_Sistemaid, AV52itemFolios.gxTpr_Invoicesiglasii, AV52itemFolios.gxTpr_Folioinicial, AV52itemFolios.gxTpr_Foliofinal});
					// The FOR UPDATE select locks the range row by its full key. Only the first
					// row is used, and the break after the update skips readNext.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A110SistemaID = P000Q6_A110SistemaID[0];
						A98FolioFinal = P000Q6_A98FolioFinal[0];
						A141FolioInicial = P000Q6_A141FolioInicial[0];
						A5InvoiceSiglaSII = P000Q6_A5InvoiceSiglaSII[0];
						A1tbCountry = P000Q6_A1tbCountry[0];
						A99FolioUsado = P000Q6_A99FolioUsado[0];
						n99FolioUsado = P000Q6_n99FolioUsado[0];
						A207FolioEmitidos = P000Q6_A207FolioEmitidos[0];
						n207FolioEmitidos = P000Q6_n207FolioEmitidos[0];
						// The stored FolioUsado is raised but never lowered. A stored 1200 with
						// 1234 seen becomes 1234, while a stored 1300 stays 1300.
						if ( A99FolioUsado < AV52itemFolios.gxTpr_Foliousado )
						{
							A99FolioUsado = AV52itemFolios.gxTpr_Foliousado;
							// Clearing the null flag makes the update write the value instead of
							// NULL.
							n99FolioUsado = false;
						}
						// FolioEmitidos is overwritten rather than added to, so it is correct only
						// if dpfoliosall loaded the current stored count.
						A207FolioEmitidos = AV52itemFolios.gxTpr_Folioemitidos;
						n207FolioEmitidos = false;
						context.StatusMessage( AV52itemFolios.gxTpr_Sistemaid + " " + StringUtil.Str( (decimal)(AV52itemFolios.gxTpr_Invoicesiglasii), 3, 0) + " Actualizado");
						/* Using cursor P000Q7 */
						pr_default.execute(5, new Object[] {n99FolioUsado, A99FolioUsado, n207FolioEmitidos, A207FolioEmitidos, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
						// The update cursor is closed right after it runs; SetUpdated then marks
						// FoliosDocumentos as changed for the smart cache.
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos");
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
						/* Using cursor P000Q6 */
						pr_default.readNext(4);
					}
					pr_default.close(4);
				}
				else
				{
					context.StatusMessage( AV52itemFolios.gxTpr_Sistemaid + " " + StringUtil.Str( (decimal)(AV52itemFolios.gxTpr_Invoicesiglasii), 3, 0) + " Sin Cambios");
				}
				AV71GXV8 = (int)(AV71GXV8+1);
			}
			// The FoliosDocumentos updates above are committed by this cleanup call.
			cleanup();
		}

		/// <summary>
		/// Checks the current file name against every Parametros code-2 row. A row matches when the
		/// name contains both its trimmed ParNombreArchivo and its trimmed ParExtensionArchivo,
		/// anywhere in the name. The last matching row sets ParMetodo. With no match,
		/// AV11ArchivoProcesado stays 0 and AV36ParMetodo keeps its previous value.
		/// </summary>
		protected void S111( )
		{
			/* 'VLIDARENCABEZADO' Routine */
			returnInSub = false;
			AV11ArchivoProcesado = 0;
			/* Using cursor P000Q8 */
			pr_default.execute(6, new Object[] {AV47tbcountry, AV9ParCodigo});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1tbCountry = P000Q8_A1tbCountry[0];
				A2ParCodigo = P000Q8_A2ParCodigo[0];
				A189ParExtensionArchivo = P000Q8_A189ParExtensionArchivo[0];
				n189ParExtensionArchivo = P000Q8_n189ParExtensionArchivo[0];
				A187ParNombreArchivo = P000Q8_A187ParNombreArchivo[0];
				n187ParNombreArchivo = P000Q8_n187ParNombreArchivo[0];
				A190ParMetodo = P000Q8_A190ParMetodo[0];
				n190ParMetodo = P000Q8_n190ParMetodo[0];
				A188ParLinea = P000Q8_A188ParLinea[0];
				if ( ( StringUtil.StringSearch( AV10ArchivoNombre, StringUtil.Trim( A187ParNombreArchivo), 1) > 0 ) && ( StringUtil.StringSearch( AV10ArchivoNombre, StringUtil.Trim( A189ParExtensionArchivo), 1) > 0 ) )
				{
					AV11ArchivoProcesado = 1;
					AV36ParMetodo = A190ParMetodo;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Commits under the name cargapdfsistemas, then closes connections only for standalone
		/// instances, so a caller's shared context stays usable, and ends with ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("cargapdfsistemas", pr_default);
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
		/// Must run before executePrivate. It creates the collections, the file objects and the
		/// one-element arrays that the cursors fill, then binds those arrays to pr_default in
		/// cursor order. Gx_date is fixed to today here, so one run stamps every copied name with
		/// the same date.
		/// </summary>
		public override void initialize( )
		{
			AV41sdtFolios = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas");
			scmdbuf = "";
			P000Q2_A1tbCountry = new string[] {""} ;
			P000Q2_A2ParCodigo = new short[1] ;
			P000Q2_A173ParFTPServer = new string[] {""} ;
			P000Q2_n173ParFTPServer = new bool[] {false} ;
			P000Q2_A174ParFTPUser = new string[] {""} ;
			P000Q2_n174ParFTPUser = new bool[] {false} ;
			P000Q2_A175ParFTPPasswd = new string[] {""} ;
			P000Q2_n175ParFTPPasswd = new bool[] {false} ;
			P000Q2_A144ParRutaPDFLectura = new string[] {""} ;
			P000Q2_n144ParRutaPDFLectura = new bool[] {false} ;
			A1tbCountry = "";
			A173ParFTPServer = "";
			A174ParFTPUser = "";
			A175ParFTPPasswd = "";
			A144ParRutaPDFLectura = "";
			AV34ParFTPServer = "";
			AV35ParFTPUser = "";
			AV33ParFTPPasswd = "";
			AV38ParRutaPDFLectura = "";
			AV15DirectoryLectura = new GxDirectory(context.GetPhysicalPath());
			AV59GXV1 = new GxFileCollection();
			AV20File = new GxFile(context.GetPhysicalPath());
			AV10ArchivoNombre = "";
			AV36ParMetodo = "";
			AV43SistemaID = "";
			P000Q3_A326ArchivoProcesado = new short[1] ;
			P000Q3_n326ArchivoProcesado = new bool[] {false} ;
			P000Q3_A321ArchivoCountry = new string[] {""} ;
			P000Q3_n321ArchivoCountry = new bool[] {false} ;
			P000Q3_A324ArchivoNombre = new string[] {""} ;
			P000Q3_n324ArchivoNombre = new bool[] {false} ;
			P000Q3_A328ArchivosLinea = new int[1] ;
			A321ArchivoCountry = "";
			A324ArchivoNombre = "";
			AV12ArchivoRuta = "";
			AV52itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
			AV28ItemSistemas = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem(context);
			AV42SDTFoliosSMSG = new GXBaseCollection<SdtSDTFoliosSMSG_SDTFoliosSMSGItem>( context, "SDTFoliosSMSGItem", "Finanzas");
			AV27ItemFoliosSMSG = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem(context);
			AV44SistemaPDFDestino = "";
			P000Q4_A110SistemaID = new string[] {""} ;
			P000Q4_A1tbCountry = new string[] {""} ;
			P000Q4_A309SistemaPdfDestino = new string[] {""} ;
			P000Q4_n309SistemaPdfDestino = new bool[] {false} ;
			A110SistemaID = "";
			A309SistemaPdfDestino = "";
			AV14Directory = new GxDirectory(context.GetPhysicalPath());
			AV19fechaStr = "";
			Gx_date = DateTime.MinValue;
			AV32NombrePdf = "";
			AV29MailMsg = new GeneXus.Mail.GXMailMessage();
			P000Q5_A110SistemaID = new string[] {""} ;
			P000Q5_A1tbCountry = new string[] {""} ;
			P000Q5_A306SistemaMail = new string[] {""} ;
			P000Q5_n306SistemaMail = new bool[] {false} ;
			P000Q5_A586SistemaTipo = new string[] {""} ;
			P000Q5_n586SistemaTipo = new bool[] {false} ;
			P000Q5_A585SistemaLinea = new short[1] ;
			A306SistemaMail = "";
			A586SistemaTipo = "";
			AV30mailRecipient = new GeneXus.Mail.GXMailRecipient();
			AV70Op = "";
			AV17error = "";
			P000Q6_A110SistemaID = new string[] {""} ;
			P000Q6_A98FolioFinal = new long[1] ;
			P000Q6_A141FolioInicial = new long[1] ;
			P000Q6_A5InvoiceSiglaSII = new short[1] ;
			P000Q6_A1tbCountry = new string[] {""} ;
			P000Q6_A99FolioUsado = new long[1] ;
			P000Q6_n99FolioUsado = new bool[] {false} ;
			P000Q6_A207FolioEmitidos = new long[1] ;
			P000Q6_n207FolioEmitidos = new bool[] {false} ;
			P000Q8_A1tbCountry = new string[] {""} ;
			P000Q8_A2ParCodigo = new short[1] ;
			P000Q8_A189ParExtensionArchivo = new string[] {""} ;
			P000Q8_n189ParExtensionArchivo = new bool[] {false} ;
			P000Q8_A187ParNombreArchivo = new string[] {""} ;
			P000Q8_n187ParNombreArchivo = new bool[] {false} ;
			P000Q8_A190ParMetodo = new string[] {""} ;
			P000Q8_n190ParMetodo = new bool[] {false} ;
			P000Q8_A188ParLinea = new short[1] ;
			A189ParExtensionArchivo = "";
			A187ParNombreArchivo = "";
			A190ParMetodo = "";
			// Each inner array lists the buffers for one cursor index, in the order getResults
			// fills them; index 5 is the update and has no result buffers.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.acargapdfsistemas__default(),
				new Object[][] {
					new Object[] {
						P000Q2_A1tbCountry, P000Q2_A2ParCodigo, P000Q2_A173ParFTPServer, P000Q2_n173ParFTPServer, P000Q2_A174ParFTPUser, P000Q2_n174ParFTPUser, P000Q2_A175ParFTPPasswd, P000Q2_n175ParFTPPasswd, P000Q2_A144ParRutaPDFLectura, P000Q2_n144ParRutaPDFLectura
					}
					, new Object[] {
						P000Q3_A326ArchivoProcesado, P000Q3_n326ArchivoProcesado, P000Q3_A321ArchivoCountry, P000Q3_n321ArchivoCountry, P000Q3_A324ArchivoNombre, P000Q3_n324ArchivoNombre, P000Q3_A328ArchivosLinea
					}
					, new Object[] {
						P000Q4_A110SistemaID, P000Q4_A1tbCountry, P000Q4_A309SistemaPdfDestino, P000Q4_n309SistemaPdfDestino
					}
					, new Object[] {
						P000Q5_A110SistemaID, P000Q5_A1tbCountry, P000Q5_A306SistemaMail, P000Q5_n306SistemaMail, P000Q5_A586SistemaTipo, P000Q5_n586SistemaTipo, P000Q5_A585SistemaLinea
					}
					, new Object[] {
						P000Q6_A110SistemaID, P000Q6_A98FolioFinal, P000Q6_A141FolioInicial, P000Q6_A5InvoiceSiglaSII, P000Q6_A1tbCountry, P000Q6_A99FolioUsado, P000Q6_n99FolioUsado, P000Q6_A207FolioEmitidos, P000Q6_n207FolioEmitidos
					}
					, new Object[] {
					}
					, new Object[] {
						P000Q8_A1tbCountry, P000Q8_A2ParCodigo, P000Q8_A189ParExtensionArchivo, P000Q8_n189ParExtensionArchivo, P000Q8_A187ParNombreArchivo, P000Q8_n187ParNombreArchivo, P000Q8_A190ParMetodo, P000Q8_n190ParMetodo, P000Q8_A188ParLinea
					}
				}
			);
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV9ParCodigo ;
		private short A2ParCodigo ;
		/// <summary>
		/// 1 when S111 found a Parametros pattern in the current name, else 0.
		/// </summary>
		private short AV11ArchivoProcesado ;
		private short AV26InvoiceSiglaSii ;
		private short A326ArchivoProcesado ;
		private short AV18existe ;
		private short GXt_int1 ;
		private short AV8CorreosCodigo ;
		private short A585SistemaLinea ;
		private short A5InvoiceSiglaSII ;
		private short A188ParLinea ;
		private int AV60GXV2 ;
		private int A328ArchivosLinea ;
		private int AV62GXV3 ;
		private int AV63GXV4 ;
		private int AV64GXV5 ;
		private int AV67GXV6 ;
		private int AV69GXV7 ;
		private int AV71GXV8 ;
		private long AV23FolioUsado ;
		private long AV54FolioFinal ;
		private long AV53FolioInicial ;
		private long AV55FolioCritico ;
		private long A98FolioFinal ;
		private long A141FolioInicial ;
		private long A99FolioUsado ;
		private long A207FolioEmitidos ;
		private String AV47tbcountry ;
		private String scmdbuf ;
		private String A1tbCountry ;
		private String A173ParFTPServer ;
		private String A174ParFTPUser ;
		private String A175ParFTPPasswd ;
		private String A144ParRutaPDFLectura ;
		private String AV34ParFTPServer ;
		private String AV35ParFTPUser ;
		private String AV33ParFTPPasswd ;
		private String AV38ParRutaPDFLectura ;
		private String AV10ArchivoNombre ;
		/// <summary>
		/// Method from the last matching Parametros row; only PDF leads to registering or copying.
		/// </summary>
		private String AV36ParMetodo ;
		private String AV43SistemaID ;
		private String A321ArchivoCountry ;
		private String A324ArchivoNombre ;
		private String AV12ArchivoRuta ;
		private String AV44SistemaPDFDestino ;
		private String A110SistemaID ;
		private String A309SistemaPdfDestino ;
		private String AV19fechaStr ;
		private String AV32NombrePdf ;
		private String A306SistemaMail ;
		private String A586SistemaTipo ;
		private String AV70Op ;
		private String A189ParExtensionArchivo ;
		private String A187ParNombreArchivo ;
		private String A190ParMetodo ;
		/// <summary>
		/// Run date used in the names of copied files.
		/// </summary>
		private DateTime Gx_date ;
		private bool n173ParFTPServer ;
		private bool n174ParFTPUser ;
		private bool n175ParFTPPasswd ;
		private bool n144ParRutaPDFLectura ;
		/// <summary>
		/// S111 sets this to false at the start of every call, and executePrivate checks it after
		/// each call.
		/// </summary>
		private bool returnInSub ;
		private bool n326ArchivoProcesado ;
		private bool n321ArchivoCountry ;
		private bool n324ArchivoNombre ;
		private bool n309SistemaPdfDestino ;
		private bool n306SistemaMail ;
		private bool n586SistemaTipo ;
		private bool n99FolioUsado ;
		private bool n207FolioEmitidos ;
		private bool n189ParExtensionArchivo ;
		private bool n187ParNombreArchivo ;
		private bool n190ParMetodo ;
		private String AV17error ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private String aP0_tbcountry ;
		/// <summary>
		/// Runs the cursors of acargapdfsistemas__default by index: 0 parameters, 1 pending files,
		/// 2 destination, 3 mail recipients, 4 and 5 folio read and update, 6 name pattern.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] P000Q2_A1tbCountry ;
		private short[] P000Q2_A2ParCodigo ;
		private String[] P000Q2_A173ParFTPServer ;
		private bool[] P000Q2_n173ParFTPServer ;
		private String[] P000Q2_A174ParFTPUser ;
		private bool[] P000Q2_n174ParFTPUser ;
		private String[] P000Q2_A175ParFTPPasswd ;
		private bool[] P000Q2_n175ParFTPPasswd ;
		private String[] P000Q2_A144ParRutaPDFLectura ;
		private bool[] P000Q2_n144ParRutaPDFLectura ;
		private short[] P000Q3_A326ArchivoProcesado ;
		private bool[] P000Q3_n326ArchivoProcesado ;
		private String[] P000Q3_A321ArchivoCountry ;
		private bool[] P000Q3_n321ArchivoCountry ;
		private String[] P000Q3_A324ArchivoNombre ;
		private bool[] P000Q3_n324ArchivoNombre ;
		private int[] P000Q3_A328ArchivosLinea ;
		private String[] P000Q4_A110SistemaID ;
		private String[] P000Q4_A1tbCountry ;
		private String[] P000Q4_A309SistemaPdfDestino ;
		private bool[] P000Q4_n309SistemaPdfDestino ;
		private String[] P000Q5_A110SistemaID ;
		private String[] P000Q5_A1tbCountry ;
		private String[] P000Q5_A306SistemaMail ;
		private bool[] P000Q5_n306SistemaMail ;
		private String[] P000Q5_A586SistemaTipo ;
		private bool[] P000Q5_n586SistemaTipo ;
		private short[] P000Q5_A585SistemaLinea ;
		private String[] P000Q6_A110SistemaID ;
		private long[] P000Q6_A98FolioFinal ;
		private long[] P000Q6_A141FolioInicial ;
		private short[] P000Q6_A5InvoiceSiglaSII ;
		private String[] P000Q6_A1tbCountry ;
		private long[] P000Q6_A99FolioUsado ;
		private bool[] P000Q6_n99FolioUsado ;
		private long[] P000Q6_A207FolioEmitidos ;
		private bool[] P000Q6_n207FolioEmitidos ;
		private String[] P000Q8_A1tbCountry ;
		private short[] P000Q8_A2ParCodigo ;
		private String[] P000Q8_A189ParExtensionArchivo ;
		private bool[] P000Q8_n189ParExtensionArchivo ;
		private String[] P000Q8_A187ParNombreArchivo ;
		private bool[] P000Q8_n187ParNombreArchivo ;
		private String[] P000Q8_A190ParMetodo ;
		private bool[] P000Q8_n190ParMetodo ;
		private short[] P000Q8_A188ParLinea ;
		private GeneXus.Mail.GXMailMessage AV29MailMsg ;
		private GeneXus.Mail.GXMailRecipient AV30mailRecipient ;
		/// <summary>
		/// Alert list: one entry per system, each holding the ranges whose folio entered the
		/// critical band.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtSDTFoliosSMSG_SDTFoliosSMSGItem> AV42SDTFoliosSMSG ;
		/// <summary>
		/// Folio ranges from dpfoliosall. FolioLeido, FolioUsado and FolioEmitidos change in memory
		/// before the final loop writes the read ranges back.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtSDTFolios_SDTFoliosItem> AV41sdtFolios ;
		/// <summary>
		/// Shared file handle: the listing loop sets it, and each Archivos row reassigns it before
		/// the copy and delete.
		/// </summary>
		private GxFile AV20File ;
		private GxDirectory AV15DirectoryLectura ;
		private GxDirectory AV14Directory ;
		private GxFileCollection AV59GXV1 ;
		private SdtSDTFoliosSMSG_SDTFoliosSMSGItem AV28ItemSistemas ;
		private SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem AV27ItemFoliosSMSG ;
		private SdtSDTFolios_SDTFoliosItem AV52itemFolios ;
	}

	/// <summary>
	/// Holds the SQL for the procedure. The cursor positions returned by getCursors are the indices
	/// passed to pr_default.execute, and getResults writes each column into the matching buffer
	/// array.
	/// </summary>
	public class acargapdfsistemas__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order fixes the indices, so moving an entry would send every execute call to
		/// the wrong statement. Only index 5 is an UpdateCursor.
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
				,new UpdateCursor(def[5])
				,new ForEachCursor(def[6])
			};
		}

		/// <summary>
		/// Built once and shared by all instances; cursorDefinitions fills it on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP000Q2 ;
				// Parameter lists follow the ? order in each statement. The country is 3-character
				// text, the system a varchar of up to 40, the type a 16-bit integer and the folios
				// 10-digit decimals.
				prmP000Q2 = new Object[] {
					new ParDef("AV47tbcountry",GXType.Char,3,0) ,
					new ParDef("AV9ParCodigo",GXType.Int16,4,0)
				};
				Object[] prmP000Q3 ;
				prmP000Q3 = new Object[] {
					new ParDef("AV47tbcountry",GXType.Char,3,0)
				};
				Object[] prmP000Q4 ;
				prmP000Q4 = new Object[] {
					new ParDef("AV47tbcountry",GXType.Char,3,0) ,
					new ParDef("AV43SistemaID",GXType.VarChar,40,0)
				};
				Object[] prmP000Q5 ;
				prmP000Q5 = new Object[] {
					new ParDef("AV47tbcountry",GXType.Char,3,0) ,
					new ParDef("AV43SistemaID",GXType.VarChar,40,0)
				};
				Object[] prmP000Q6 ;
				prmP000Q6 = new Object[] {
					new ParDef("Tbcountry",GXType.Char,3,0) ,
					new ParDef("Sistemaid",GXType.VarChar,40,0) ,
					new ParDef("Invoicesiglasii",GXType.Int16,4,0) ,
					new ParDef("Folioinicial",GXType.Decimal,10,0) ,
					new ParDef("Foliofinal",GXType.Decimal,10,0)
				};
				Object[] prmP000Q7 ;
				// The update takes the two new values first, each nullable, then the five key
				// columns, matching the SET and WHERE order. The execute call passes a null flag
				// before each nullable value.
				prmP000Q7 = new Object[] {
					new ParDef("FolioUsado",GXType.Decimal,10,0){Nullable=true} ,
					new ParDef("FolioEmitidos",GXType.Decimal,10,0){Nullable=true} ,
					new ParDef("tbCountry",GXType.Char,3,0) ,
					new ParDef("SistemaID",GXType.VarChar,40,0) ,
					new ParDef("InvoiceSiglaSII",GXType.Int16,4,0) ,
					new ParDef("FolioInicial",GXType.Decimal,10,0) ,
					new ParDef("FolioFinal",GXType.Decimal,10,0)
				};
				Object[] prmP000Q8 ;
				prmP000Q8 = new Object[] {
					new ParDef("AV47tbcountry",GXType.Char,3,0) ,
					new ParDef("AV9ParCodigo",GXType.Int16,4,0)
				};
				 // P000Q3 returns only files with ArchivoProcesado 0, and P000Q6 locks the folio
				 // row with FOR UPDATE until the transaction ends.
				 def = new CursorDef[] {
					 new CursorDef("P000Q2", "SELECT `tbCountry`, `ParCodigo`, `ParFTPServer`, `ParFTPUser`, `ParFTPPasswd`, `ParRutaPDFLectura` FROM Parametros WHERE `tbCountry` = ? and `ParCodigo` = ? ORDER BY `tbCountry`, `ParCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Q2,1,0,true,false )
					,new CursorDef("P000Q3", "SELECT `ArchivoProcesado`, `ArchivoCountry`, `ArchivoNombre`, `ArchivosLinea` FROM Archivos WHERE `ArchivoCountry` = ? and `ArchivoProcesado` = 0 ORDER BY `ArchivoCountry` DESC, `ArchivoProcesado` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Q3,1,0,true,false )
					,new CursorDef("P000Q4", "SELECT `SistemaID`, `tbCountry`, `SistemaPdfDestino` FROM Sistemas WHERE `tbCountry` = ? and `SistemaID` = ? ORDER BY `tbCountry`, `SistemaID` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Q4,1,0,true,false )
					,new CursorDef("P000Q5", "SELECT T1.`SistemaID`, T2.`tbCountry` AS tbCountry, T2.`SistemaMail`, T2.`SistemaTipo`, T2.`SistemaLinea` FROM (`Sistemas` T1 INNER JOIN `SistemasCorreos` T2 ON T2.`tbCountry` = T1.`tbCountry` AND T2.`SistemaID` = T1.`SistemaID`) WHERE T1.`tbCountry` = ? and T1.`SistemaID` = ? ORDER BY T1.`tbCountry`, T1.`SistemaID` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Q5,1,0,true,false )
					,new CursorDef("P000Q6", "SELECT `SistemaID`, `FolioFinal`, `FolioInicial`, `InvoiceSiglaSII`, `tbCountry`, `FolioUsado`, `FolioEmitidos` FROM FoliosDocumentos WHERE `tbCountry` = ? and `SistemaID` = ? and `InvoiceSiglaSII` = ? and `FolioInicial` = ? and `FolioFinal` = ? ORDER BY `tbCountry`, `SistemaID`, `InvoiceSiglaSII`, `FolioInicial`, `FolioFinal`  FOR UPDATE ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Q6,1,0,true,false )
					,new CursorDef("P000Q7", "UPDATE `FoliosDocumentos` SET `FolioUsado`=?, `FolioEmitidos`=?  WHERE `tbCountry` = ? AND `SistemaID` = ? AND `InvoiceSiglaSII` = ? AND `FolioInicial` = ? AND `FolioFinal` = ?", GxErrorMask.GX_NOMASK,prmP000Q7)
					,new CursorDef("P000Q8", "SELECT `tbCountry`, `ParCodigo`, `ParExtensionArchivo`, `ParNombreArchivo`, `ParMetodo`, `ParLinea` FROM Parametros WHERE `tbCountry` = ? and `ParCodigo` = ? ORDER BY `tbCountry`, `ParCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP000Q8,1,0,true,false )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer. Column numbers start at 1, each
		/// nullable column is followed by its wasNull flag, and country values are read with
		/// getString at length 3. Case 5 is absent because the update returns no rows.
		/// </summary>
		public void getResults( int cursor ,
												   IFieldGetter rslt ,
												   Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 3);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((int[]) buf[6])[0] = rslt.getInt(4);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					case 3 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((long[]) buf[5])[0] = rslt.getLong(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((long[]) buf[7])[0] = rslt.getLong(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getVarchar(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((short[]) buf[8])[0] = rslt.getShort(6);
						return;
			}
		}

	}
}
