/*
 * Runs one pass over the SMSG files for a country, with the country defaulting to "CL". It first
 * reads the path from parameter row 2 and registers matching files in the directory with state 1.
 * It then walks the stored file records and parses each matching file's XML signature message.
 * From that it updates the SII state, matches the document type and folio number against the folio
 * ranges loaded by dpfoliosall, and copies or deletes the file depending on the status code. The
 * folio list and the per-system alert list (AV40sdtFolios, AV41SDTFoliosSMSG) are fields shared
 * across these steps. They feed one HTML mail per system that passed its critical folio and, at
 * the end, an update of FolioUsado and FolioEmitidos in the database; initialize() must run before
 * executePrivate() because it builds those collections and the cursor buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public class acargasmsgsistemas : GXProcedure
	{
		/// <summary>
		/// Command-line entry: lets Config consume its own arguments, then runs the procedure on a
		/// standalone instance and returns the runtime exit code. Any exception is written to the
		/// event log and the console, and the process returns 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				Config.ParseArgs(ref args);
				return new acargasmsgsistemas().executeCmdLine(args);
			}
			catch(Exception exc)
			{
				GXUtil.SaveToEventLog("Design", exc);
				Console.WriteLine( exc.ToString() );
				return 1;
			}
		}

		/// <summary>
		/// The first argument is the country code; with no arguments an empty string is passed,
		/// which executePrivate turns into "CL".
		/// </summary>
		public int executeCmdLine( String[] args)
		{
			 String aP0_tbcountry = new String(' ', 0);

			if (0<args.Length) {
			aP0_tbcountry = (String) args[0];
			} else {
			aP0_tbcountry = "";
			}
			execute(ref aP0_tbcountry);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Shares the caller's context and its data stores. IsMain stays false, so cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public acargasmsgsistemas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Builds its own context and loads the data stores itself. IsMain is true, so cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public acargasmsgsistemas()
		{
			context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Synchronous entry. The ref parameter comes back holding the country actually used, so an
		/// empty input returns as "CL".
		/// </summary>
		public void execute( ref string aP0_tbcountry )
		{
			this.AV45tbcountry = aP0_tbcountry;
			initialize();
			executePrivate();
			aP0_tbcountry=this.AV45tbcountry;
		}

		/// <summary>
		/// Runs with the aP0_tbcountry field as input rather than a parameter and returns the
		/// country that was processed.
		/// </summary>
		public string executeUdp( )
		{
			this.execute(ref aP0_tbcountry);
			return AV45tbcountry;
		}

		/// <summary>
		/// Runs the work on a fresh standalone instance through Submit, after copying the country
		/// and the submit settings from this context. The ref parameter is then set from this
		/// instance's own AV45tbcountry, not from the submitted run.
		/// </summary>
		public void executeSubmit( ref string aP0_tbcountry )
		{
			acargasmsgsistemas objacargasmsgsistemas;
			objacargasmsgsistemas = new acargasmsgsistemas();
			objacargasmsgsistemas.AV45tbcountry = aP0_tbcountry;
			objacargasmsgsistemas.context.SetSubmitInitialConfig(context);
			objacargasmsgsistemas.initialize();
			Submit( executePrivateCatch,objacargasmsgsistemas);
			aP0_tbcountry=this.AV45tbcountry;
		}

		/// <summary>
		/// Body of the submitted work: exceptions are caught here and logged to the event log and
		/// the console, so they do not escape the submitted call.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((acargasmsgsistemas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine( e.ToString() );
			}
		}

		void executePrivate( )
		{
			// A null, empty or all-blank country falls back to "CL".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV45tbcountry)) )
			{
				AV45tbcountry = "CL";
			}
			// Loads the folio ranges for the country. These items are changed in memory by the
			// second pass (Folioleido, Foliousado, Folioemitidos) and written back in the last
			// loop.
			new dpfoliosall(context ).execute(  AV45tbcountry, out  AV40sdtFolios) ;
			// Parameter code 2 is shared with S111, which reads its file-name rules with the same
			// country and code.
			AV32ParCodigo = 2;
			/* Using cursor P000N2 */
			pr_default.execute(0, new Object[] {AV45tbcountry, AV32ParCodigo});
			// Only the first matching parameter row is used because of the break. With no row, the
			// path fields keep the empty strings set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1tbCountry = P000N2_A1tbCountry[0];
				A2ParCodigo = P000N2_A2ParCodigo[0];
				A173ParFTPServer = P000N2_A173ParFTPServer[0];
				n173ParFTPServer = P000N2_n173ParFTPServer[0];
				A174ParFTPUser = P000N2_A174ParFTPUser[0];
				n174ParFTPUser = P000N2_n174ParFTPUser[0];
				A175ParFTPPasswd = P000N2_A175ParFTPPasswd[0];
				n175ParFTPPasswd = P000N2_n175ParFTPPasswd[0];
				A182ParRutaSMSG = P000N2_A182ParRutaSMSG[0];
				n182ParRutaSMSG = P000N2_n182ParRutaSMSG[0];
				A3ParRutaProceso = P000N2_A3ParRutaProceso[0];
				n3ParRutaProceso = P000N2_n3ParRutaProceso[0];
				AV34ParFTPServer = A173ParFTPServer;
				AV35ParFTPUser = A174ParFTPUser;
				AV33ParFTPPasswd = A175ParFTPPasswd;
				// AV9ParRutaSMSG is the directory scanned here and the prefix for the file paths
				// built in the second pass.
				AV9ParRutaSMSG = A182ParRutaSMSG;
				AV38ParRutaProceso = A3ParRutaProceso;
				break;
			}
			pr_default.close(0);
			context.StatusMessage( "Lee Archivos");
			AV15DirectoryLectura.Source = AV9ParRutaSMSG;
			// GxFileCollection is walked 1-based, from 1 up to and including ItemCount.
			AV65GXV2 = 1;
			AV64GXV1 = AV15DirectoryLectura.GetFiles("");
			while ( AV65GXV2 <= AV64GXV1.ItemCount )
			{
				AV19File = AV64GXV1.Item(AV65GXV2);
				AV10ArchivoNombre = AV19File.GetName();
				// S111 sets AV11ArchivoProcesado and AV36ParMetodo from the current
				// AV10ArchivoNombre, so the name must be assigned first.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Only names that S111 matched and whose method is "SMSG", compared
				// case-insensitively, are registered; GXt_int1 carries state 1 by reference.
				if ( (AV11ArchivoProcesado==1) && (0==StringUtil.StrCmp(StringUtil.Upper( AV36ParMetodo), "SMSG")) )
				{
					context.StatusMessage( AV10ArchivoNombre);
					GXt_int1 = 0;
					new cargaarchivossinprocesar(context ).execute( ref  AV45tbcountry, ref  AV10ArchivoNombre, ref  GXt_int1, ref  AV42SistemaID, ref  AV25InvoiceSiglaSii, ref  AV22FolioUsado ) ;
				}
				AV65GXV2 = (int)(AV65GXV2+1);
			}
			context.StatusMessage( "Lee Base de datos");
			/* Using cursor P000N3 */
			pr_default.execute(1, new Object[] {AV45tbcountry});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A326ArchivoProcesado = P000N3_A326ArchivoProcesado[0];
				n326ArchivoProcesado = P000N3_n326ArchivoProcesado[0];
				A321ArchivoCountry = P000N3_A321ArchivoCountry[0];
				n321ArchivoCountry = P000N3_n321ArchivoCountry[0];
				A324ArchivoNombre = P000N3_A324ArchivoNombre[0];
				n324ArchivoNombre = P000N3_n324ArchivoNombre[0];
				A328ArchivosLinea = P000N3_A328ArchivosLinea[0];
				AV10ArchivoNombre = StringUtil.Trim( A324ArchivoNombre);
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(1);
					cleanup();
					return;
				}
				if ( (AV11ArchivoProcesado==1) && (0==StringUtil.StrCmp(StringUtil.Upper( AV36ParMetodo), "SMSG")) )
				{
					context.StatusMessage( "Procesa Copias");
					// The directory and the name are joined with no separator added, so the
					// configured path needs its trailing separator; for example "C:\smsg\" +
					// "f1.smsg" gives "C:\smsg\f1.smsg".
					AV12ArchivoRuta = StringUtil.Trim( AV9ParRutaSMSG)+StringUtil.Trim( AV10ArchivoNombre);
					AV19File.Source = StringUtil.Trim( AV12ArchivoRuta);
					context.StatusMessage( AV12ArchivoRuta);
					// Records whose file is no longer on disk are skipped without any state
					// change.
					if ( AV19File.Exists() )
					{
						if ( 0==StringUtil.StrCmp(StringUtil.Upper( AV36ParMetodo), "SMSG") )
						{
							AV60SDTSmsgSignatureMessage = new SdtSDTSmsgSignatureMessage(context);
							AV58html = "";
							// Each record is read with dfrnext and its text is taken with dfrgtxt
							// up to 200 characters. Each piece is trimmed and appended, so
							// whitespace at the ends of each piece is dropped before the XML is
							// parsed.
							AV24i = context.FileIOInstance.dfropen(AV12ArchivoRuta, 1024, "", "", "utf-8");
							while ( context.FileIOInstance.dfrnext( ) == 0 )
							{
								AV24i = context.FileIOInstance.dfrgtxt( out  AV46Texto, 200);
								AV58html += StringUtil.Trim( AV46Texto);
							}
							AV24i = context.FileIOInstance.dfrclose();
							// The document type, folio number and status code taken from the
							// parsed message drive every decision below.
							AV60SDTSmsgSignatureMessage.FromXml(AV58html, null, "", "");
							AV25InvoiceSiglaSii = AV60SDTSmsgSignatureMessage.gxTpr_Document.gxTpr_Type;
							AV22FolioUsado = AV60SDTSmsgSignatureMessage.gxTpr_Document.gxTpr_Number;
							AV53Code = AV60SDTSmsgSignatureMessage.gxTpr_Status.gxTpr_Code;
							// The literal goes through GXt_char2 because pcambiaestadosii takes
							// all its arguments by reference.
							GXt_char2 = "Sistema";
							new pcambiaestadosii(context ).execute( ref  AV45tbcountry, ref  AV25InvoiceSiglaSii, ref  AV22FolioUsado, ref  GXt_char2, ref  AV53Code) ;
							AV42SistemaID = "";
							// Every range whose type matches and whose bounds hold the folio is
							// updated; the loop does not stop at the first hit. For example, range
							// 100..200 matches folio 150, and AV42SistemaID ends as the last
							// matching range's system.
							AV26itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
							AV67GXV3 = 1;
							while ( AV67GXV3 <= AV40sdtFolios.Count )
							{
								AV26itemFolios = ((SdtSDTFolios_SDTFoliosItem)AV40sdtFolios.Item(AV67GXV3));
								AV52FolioFinal = AV26itemFolios.gxTpr_Foliofinal;
								AV51FolioInicial = AV26itemFolios.gxTpr_Folioinicial;
								if ( ( (AV26itemFolios.gxTpr_Invoicesiglasii==AV25InvoiceSiglaSii) && (AV51FolioInicial<=AV22FolioUsado) ) && (AV52FolioFinal>=AV22FolioUsado) )
								{
									AV42SistemaID = AV26itemFolios.gxTpr_Sistemaid;
									AV50FolioCritico = AV26itemFolios.gxTpr_Foliocritico;
									AV26itemFolios.gxTpr_Folioleido = 1;
									// The recorded used folio only moves upward. An older folio
									// still marks the range as read and counts as emitted, but it
									// cannot trigger an alert.
									if ( AV22FolioUsado>AV26itemFolios.gxTpr_Foliousado )
									{
										AV26itemFolios.gxTpr_Foliousado = AV22FolioUsado;
										// Alert window is above the critical folio and up to
										// critical plus tolerance. With critical 180 and tolerance
										// 10, folio 185 alerts, while 180 and 191 do not.
										if ( (AV22FolioUsado>AV50FolioCritico) && (AV22FolioUsado<=AV50FolioCritico+AV26itemFolios.gxTpr_Foliotolerancia) )
										{
											AV28ItemSistemas = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem(context);
											AV18existe = 0;
											AV68GXV4 = 1;
											// Looks up the system in the alert list and, inside
											// it, the range with the same type, start and end, and
											// refreshes its used folio. If the system exists but
											// that range does not, existe stays 0 and a further
											// entry for the same system is appended below.
											while ( AV68GXV4 <= AV41SDTFoliosSMSG.Count )
											{
												AV28ItemSistemas = ((SdtSDTFoliosSMSG_SDTFoliosSMSGItem)AV41SDTFoliosSMSG.Item(AV68GXV4));
												if ( 0==StringUtil.StrCmp(AV28ItemSistemas.gxTpr_Sistemaid, AV42SistemaID) )
												{
													AV27ItemFoliosSMSG = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem(context);
													AV69GXV5 = 1;
													while ( AV69GXV5 <= AV28ItemSistemas.gxTpr_Sistemas.Count )
													{
														AV27ItemFoliosSMSG = ((SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem)AV28ItemSistemas.gxTpr_Sistemas.Item(AV69GXV5));
														if ( ( (AV27ItemFoliosSMSG.gxTpr_Invoicesiglasii==AV25InvoiceSiglaSii) && (AV27ItemFoliosSMSG.gxTpr_Folioinicial==AV51FolioInicial) ) && (AV27ItemFoliosSMSG.gxTpr_Foliofinal==AV52FolioFinal) )
														{
															AV27ItemFoliosSMSG.gxTpr_Foliousado = AV22FolioUsado;
															AV18existe = 1;
														}
														AV69GXV5 = (int)(AV69GXV5+1);
													}
												}
												AV68GXV4 = (int)(AV68GXV4+1);
											}
											if ( 0==AV18existe )
											{
												AV28ItemSistemas = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem(context);
												AV28ItemSistemas.gxTpr_Tbcountry = AV45tbcountry;
												AV28ItemSistemas.gxTpr_Sistemaid = AV42SistemaID;
												AV27ItemFoliosSMSG = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem(context);
												AV27ItemFoliosSMSG.gxTpr_Invoicesiglasii = AV25InvoiceSiglaSii;
												AV27ItemFoliosSMSG.gxTpr_Folioinicial = AV51FolioInicial;
												AV27ItemFoliosSMSG.gxTpr_Foliofinal = AV52FolioFinal;
												AV27ItemFoliosSMSG.gxTpr_Foliocritico = AV50FolioCritico;
												AV27ItemFoliosSMSG.gxTpr_Foliousado = AV22FolioUsado;
												AV28ItemSistemas.gxTpr_Sistemas.Add(AV27ItemFoliosSMSG, 0);
												AV41SDTFoliosSMSG.Add(AV28ItemSistemas, 0);
											}
										}
									}
									// Emitted count rises by one for each processed file that
									// falls in the range, whatever its folio number.
									AV26itemFolios.gxTpr_Folioemitidos = AV26itemFolios.gxTpr_Folioemitidos+1;
								}
								AV67GXV3 = (int)(AV67GXV3+1);
							}
							context.StatusMessage( AV42SistemaID);
							context.StatusMessage( "Code "+StringUtil.Str( (decimal)(AV53Code), 4, 0));
							// Copying happens only when a range matched (system ID not blank) and
							// the status code is 4 or 5.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42SistemaID)) && ( (AV53Code==4) || (AV53Code==5) ) )
							{
								AV43SistemaRutaDestino = "";
								/* Using cursor P000N4 */
								pr_default.execute(2, new Object[] {AV45tbcountry, AV42SistemaID});
								while ( (pr_default.getStatus(2) != 101) )
								{
									A110SistemaID = P000N4_A110SistemaID[0];
									A1tbCountry = P000N4_A1tbCountry[0];
									A215SistemaRutaDestino = P000N4_A215SistemaRutaDestino[0];
									n215SistemaRutaDestino = P000N4_n215SistemaRutaDestino[0];
									AV43SistemaRutaDestino = A215SistemaRutaDestino;
									break;
								}
								pr_default.close(2);
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43SistemaRutaDestino)) )
								{
									AV14Directory.Source = AV43SistemaRutaDestino;
									if ( ! AV14Directory.Exists() )
									{
										// The destination directory is created on demand before
										// the copy.
										AV14Directory.Create();
									}
									// The name loses ".smsg" or ".SMSG" (only these two spellings)
									// and gets ".ok.smsg"; for example "f1.smsg" becomes
									// destination + "f1.ok.smsg", again with no separator added.
									AV43SistemaRutaDestino = StringUtil.Trim( AV43SistemaRutaDestino)+StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.Trim( AV10ArchivoNombre), ".smsg", ""), ".SMSG", "")+".ok.smsg";
									new pbuscafoliosmsg(context ).execute( ref  AV45tbcountry, ref  AV42SistemaID, ref  AV25InvoiceSiglaSii, ref  AV22FolioUsado, ref  AV55existesmsg) ;
									AV55existesmsg = 0;
									context.StatusMessage( AV43SistemaRutaDestino);
									if ( 0==AV55existesmsg )
									{
										// Copy, register the file with state 2, then delete the
										// source so later runs do not find it in the directory.
										AV19File.Copy(AV43SistemaRutaDestino);
										context.StatusMessage( "Copia "+StringUtil.Trim( AV43SistemaRutaDestino));
										GXt_int1 = 2;
										new cargaarchivossinprocesar(context ).execute( ref  AV45tbcountry, ref  AV10ArchivoNombre, ref  GXt_int1, ref  AV42SistemaID, ref  AV25InvoiceSiglaSii, ref  AV22FolioUsado ) ;
										AV19File.Delete();
									}
									else
									{
										GXt_int1 = 3;
										new cargaarchivossinprocesar(context ).execute( ref  AV45tbcountry, ref  AV10ArchivoNombre, ref  GXt_int1, ref  AV42SistemaID, ref  AV25InvoiceSiglaSii, ref  AV22FolioUsado ) ;
										AV19File.Delete();
									}
								}
								context.StatusMessage( "Aprobado "+AV10ArchivoNombre);
							}
							else
							{
								// When the status or system check fails, only document type 52 is
								// registered with state 2 and deleted; other files remain in
								// place.
								if ( AV25InvoiceSiglaSii==52 )
								{
									GXt_int1 = 2;
									new cargaarchivossinprocesar(context ).execute( ref  AV45tbcountry, ref  AV10ArchivoNombre, ref  GXt_int1, ref  AV42SistemaID, ref  AV25InvoiceSiglaSii, ref  AV22FolioUsado ) ;
									AV19File.Delete();
								}
							}
							context.StatusMessage( "Procesado "+AV12ArchivoRuta);
						}
					}
				}
				// Advances the file-record cursor; the inner cursors 2 and 5 are opened and closed
				// per record, so they do not disturb cursor 1.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// Mail code 2 is passed to erpenviocorreos with each system's message.
			AV8CorreosCodigo = 2;
			AV28ItemSistemas = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem(context);
			AV71GXV6 = 1;
			// One mail per system in the alert list, which holds only systems with a range inside
			// its alert window.
			while ( AV71GXV6 <= AV41SDTFoliosSMSG.Count )
			{
				AV28ItemSistemas = ((SdtSDTFoliosSMSG_SDTFoliosSMSGItem)AV41SDTFoliosSMSG.Item(AV71GXV6));
				AV42SistemaID = AV28ItemSistemas.gxTpr_Sistemaid;
				// The message object is reused for each system, so it is cleared before its
				// recipients are collected.
				AV29MailMsg.Clear();
				/* Using cursor P000N5 */
				pr_default.execute(3, new Object[] {AV45tbcountry, AV42SistemaID});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A110SistemaID = P000N5_A110SistemaID[0];
					A1tbCountry = P000N5_A1tbCountry[0];
					A306SistemaMail = P000N5_A306SistemaMail[0];
					n306SistemaMail = P000N5_n306SistemaMail[0];
					A586SistemaTipo = P000N5_A586SistemaTipo[0];
					n586SistemaTipo = P000N5_n586SistemaTipo[0];
					A585SistemaLinea = P000N5_A585SistemaLinea[0];
					// Blank addresses are skipped. The type selects To, CC or BCC by exact match,
					// and any other type adds no recipient.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A306SistemaMail)) )
					{
						AV30mailRecipient.Address = StringUtil.Trim( A306SistemaMail);
						AV30mailRecipient.Name = StringUtil.Trim( A306SistemaMail);
						if ( 0==StringUtil.StrCmp(A586SistemaTipo, "TO") )
						{
							AV29MailMsg.To.Add(AV30mailRecipient);
						}
						else
						{
							if ( 0==StringUtil.StrCmp(A586SistemaTipo, "CC") )
							{
								AV29MailMsg.CC.Add(AV30mailRecipient);
							}
							else
							{
								if ( 0==StringUtil.StrCmp(A586SistemaTipo, "BCC") )
								{
									AV29MailMsg.BCC.Add(AV30mailRecipient);
								}
							}
						}
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
				// The body is rebuilt from empty, with one table row per alerted range of this
				// system.
				AV29MailMsg.HTMLText = "";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"<br><br>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"Sistema : "+StringUtil.Trim( AV42SistemaID)+"<br>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"Proceso : Copia SMSG<br>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"<Table border=1 padding=0>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"<b><tr><td>Tipo Documento</td><td>Inical</td><td>Final</td><td>Critico</td><td>Usado</td></tr></b>";
				AV27ItemFoliosSMSG = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem(context);
				AV73GXV7 = 1;
				while ( AV73GXV7 <= AV28ItemSistemas.gxTpr_Sistemas.Count )
				{
					AV27ItemFoliosSMSG = ((SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem)AV28ItemSistemas.gxTpr_Sistemas.Item(AV73GXV7));
					AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"<tr>";
					// Numbers are formatted with Str (width 3 for the type, 10 for folios) and
					// then trimmed, so the cells carry no padding.
					AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"<td>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Invoicesiglasii), 3, 0))+"</td><td>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Folioinicial), 10, 0))+"</td><td>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Foliofinal), 10, 0))+"</td><td>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Foliocritico), 10, 0))+"</td><td>"+StringUtil.Trim( StringUtil.Str( (decimal)(AV27ItemFoliosSMSG.gxTpr_Foliousado), 10, 0))+"</td>";
					AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"</tr>";
					AV73GXV7 = (int)(AV73GXV7+1);
				}
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"</Table>";
				AV29MailMsg.HTMLText = AV29MailMsg.HTMLText+"<br>";
				// The country, code, message, AV74Op and AV17error are all passed by reference.
				new erpenviocorreos(context ).execute( ref  AV45tbcountry, ref  AV8CorreosCodigo, ref  AV29MailMsg, ref  AV74Op, ref  AV17error) ;
				AV71GXV6 = (int)(AV71GXV6+1);
			}
			// Write-back: only ranges marked as read in the second pass are updated.
			AV26itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
			AV75GXV8 = 1;
			while ( AV75GXV8 <= AV40sdtFolios.Count )
			{
				AV26itemFolios = ((SdtSDTFolios_SDTFoliosItem)AV40sdtFolios.Item(AV75GXV8));
				// Ranges never matched by a file keep Folioleido unchanged and are not written.
				if ( AV26itemFolios.gxTpr_Folioleido==1 )
				{
					/* Using cursor P000N6 */
					pr_default.execute(4, new Object[] {AV26itemFolios.gxTpr_Tbcountry, AV26itemFolios.gxTpr_Sistemaid, AV26itemFolios.gxTpr_Invoicesiglasii, AV26itemFolios.gxTpr_Folioinicial, AV26itemFolios.gxTpr_Foliofinal});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A110SistemaID = P000N6_A110SistemaID[0];
						A98FolioFinal = P000N6_A98FolioFinal[0];
						A141FolioInicial = P000N6_A141FolioInicial[0];
						A5InvoiceSiglaSII = P000N6_A5InvoiceSiglaSII[0];
						A1tbCountry = P000N6_A1tbCountry[0];
						A99FolioUsado = P000N6_A99FolioUsado[0];
						n99FolioUsado = P000N6_n99FolioUsado[0];
						A207FolioEmitidos = P000N6_A207FolioEmitidos[0];
						n207FolioEmitidos = P000N6_n207FolioEmitidos[0];
						// FolioUsado in the table is raised to the in-memory value but never
						// lowered, while FolioEmitidos is overwritten with the in-memory count.
						if ( A99FolioUsado<AV26itemFolios.gxTpr_Foliousado )
						{
							A99FolioUsado = AV26itemFolios.gxTpr_Foliousado;
							n99FolioUsado = false;
						}
						A207FolioEmitidos = AV26itemFolios.gxTpr_Folioemitidos;
						n207FolioEmitidos = false;
						// Cursor 5 is the update statement. The null flags are cleared so both
						// columns are stored as values, and the smart cache for FoliosDocumentos
						// is then marked stale.
						pr_default.execute(5, new Object[] {n99FolioUsado, A99FolioUsado, n207FolioEmitidos, A207FolioEmitidos, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
						break;
					}
					pr_default.close(4);
				}
				AV75GXV8 = (int)(AV75GXV8+1);
			}
			cleanup();
		}

		/// <summary>
		/// Classifies AV10ArchivoNombre against every parameter row for the country and code 2. A
		/// name matches when it contains both the trimmed name pattern and the trimmed extension,
		/// searched from position 1; for example "EnvioDTE_33.smsg" matches pattern "EnvioDTE" with
		/// ".smsg".
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			// The flag is reset each call, so a file that matches no row reads 0. When several
			// rows match, the last one sets AV36ParMetodo.
			AV11ArchivoProcesado = 0;
			/* Using cursor P000N8 */
			pr_default.execute(6, new Object[] {AV45tbcountry, AV32ParCodigo});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1tbCountry = P000N8_A1tbCountry[0];
				A2ParCodigo = P000N8_A2ParCodigo[0];
				A189ParExtensionArchivo = P000N8_A189ParExtensionArchivo[0];
				n189ParExtensionArchivo = P000N8_n189ParExtensionArchivo[0];
				A187ParNombreArchivo = P000N8_A187ParNombreArchivo[0];
				n187ParNombreArchivo = P000N8_n187ParNombreArchivo[0];
				A190ParMetodo = P000N8_A190ParMetodo[0];
				n190ParMetodo = P000N8_n190ParMetodo[0];
				A188ParLinea = P000N8_A188ParLinea[0];
				if ( (StringUtil.StringSearch( AV10ArchivoNombre, StringUtil.Trim( A187ParNombreArchivo), 1)>0) && (StringUtil.StringSearch( AV10ArchivoNombre, StringUtil.Trim( A189ParExtensionArchivo), 1)>0) )
				{
					AV11ArchivoProcesado = 1;
					AV36ParMetodo = A190ParMetodo;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Commits all data stores under this procedure's name and closes connections only when
		/// this instance owns the context; ExitApp runs in both cases.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("cargasmsgsistemas",pr_default);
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
		/// Creates the collections, the file and directory objects rooted at the physical path, and
		/// the one-element buffers each cursor fills. It must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV40sdtFolios = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas");
			scmdbuf = "";
			P000N2_A1tbCountry = new String[] {""} ;
			P000N2_A2ParCodigo = new short[1] ;
			P000N2_A173ParFTPServer = new String[] {""} ;
			P000N2_n173ParFTPServer = new bool[] {false} ;
			P000N2_A174ParFTPUser = new String[] {""} ;
			P000N2_n174ParFTPUser = new bool[] {false} ;
			P000N2_A175ParFTPPasswd = new String[] {""} ;
			P000N2_n175ParFTPPasswd = new bool[] {false} ;
			P000N2_A182ParRutaSMSG = new String[] {""} ;
			P000N2_n182ParRutaSMSG = new bool[] {false} ;
			P000N2_A3ParRutaProceso = new String[] {""} ;
			P000N2_n3ParRutaProceso = new bool[] {false} ;
			A1tbCountry = "";
			A173ParFTPServer = "";
			A174ParFTPUser = "";
			A175ParFTPPasswd = "";
			A182ParRutaSMSG = "";
			A3ParRutaProceso = "";
			AV34ParFTPServer = "";
			AV35ParFTPUser = "";
			AV33ParFTPPasswd = "";
			AV9ParRutaSMSG = "";
			AV38ParRutaProceso = "";
			// Directory and file objects are created here once and have their Source reassigned
			// for each path.
			AV15DirectoryLectura = new GxDirectory(context.GetPhysicalPath());
			AV64GXV1 = new GxFileCollection();
			AV19File = new GxFile(context.GetPhysicalPath());
			AV10ArchivoNombre = "";
			AV36ParMetodo = "";
			AV42SistemaID = "";
			P000N3_A326ArchivoProcesado = new short[1] ;
			P000N3_n326ArchivoProcesado = new bool[] {false} ;
			P000N3_A321ArchivoCountry = new String[] {""} ;
			P000N3_n321ArchivoCountry = new bool[] {false} ;
			P000N3_A324ArchivoNombre = new String[] {""} ;
			P000N3_n324ArchivoNombre = new bool[] {false} ;
			P000N3_A328ArchivosLinea = new int[1] ;
			A321ArchivoCountry = "";
			A324ArchivoNombre = "";
			AV12ArchivoRuta = "";
			AV60SDTSmsgSignatureMessage = new SdtSDTSmsgSignatureMessage(context);
			AV58html = "";
			AV46Texto = "";
			GXt_char2 = "";
			AV26itemFolios = new SdtSDTFolios_SDTFoliosItem(context);
			AV28ItemSistemas = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem(context);
			AV41SDTFoliosSMSG = new GXBaseCollection<SdtSDTFoliosSMSG_SDTFoliosSMSGItem>( context, "SDTFoliosSMSGItem", "Finanzas");
			AV27ItemFoliosSMSG = new SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem(context);
			AV43SistemaRutaDestino = "";
			P000N4_A110SistemaID = new String[] {""} ;
			P000N4_A1tbCountry = new String[] {""} ;
			P000N4_A215SistemaRutaDestino = new String[] {""} ;
			P000N4_n215SistemaRutaDestino = new bool[] {false} ;
			A110SistemaID = "";
			A215SistemaRutaDestino = "";
			AV14Directory = new GxDirectory(context.GetPhysicalPath());
			AV29MailMsg = new GeneXus.Mail.GXMailMessage();
			P000N5_A110SistemaID = new String[] {""} ;
			P000N5_A1tbCountry = new String[] {""} ;
			P000N5_A306SistemaMail = new String[] {""} ;
			P000N5_n306SistemaMail = new bool[] {false} ;
			P000N5_A586SistemaTipo = new String[] {""} ;
			P000N5_n586SistemaTipo = new bool[] {false} ;
			P000N5_A585SistemaLinea = new short[1] ;
			A306SistemaMail = "";
			A586SistemaTipo = "";
			AV30mailRecipient = new GeneXus.Mail.GXMailRecipient();
			AV74Op = "";
			AV17error = "";
			P000N6_A110SistemaID = new String[] {""} ;
			P000N6_A98FolioFinal = new long[1] ;
			P000N6_A141FolioInicial = new long[1] ;
			P000N6_A5InvoiceSiglaSII = new short[1] ;
			P000N6_A1tbCountry = new String[] {""} ;
			P000N6_A99FolioUsado = new long[1] ;
			P000N6_n99FolioUsado = new bool[] {false} ;
			P000N6_A207FolioEmitidos = new long[1] ;
			P000N6_n207FolioEmitidos = new bool[] {false} ;
			P000N8_A1tbCountry = new String[] {""} ;
			P000N8_A2ParCodigo = new short[1] ;
			P000N8_A189ParExtensionArchivo = new String[] {""} ;
			P000N8_n189ParExtensionArchivo = new bool[] {false} ;
			P000N8_A187ParNombreArchivo = new String[] {""} ;
			P000N8_n187ParNombreArchivo = new bool[] {false} ;
			P000N8_A190ParMetodo = new String[] {""} ;
			P000N8_n190ParMetodo = new bool[] {false} ;
			P000N8_A188ParLinea = new short[1] ;
			A189ParExtensionArchivo = "";
			A187ParNombreArchivo = "";
			A190ParMetodo = "";
			// The buffer groups are listed in cursor order 0 to 6, matching the numbers passed to
			// pr_default.execute. Slot 5 is the update and has no output buffers.
			pr_default = new DataStoreProvider(context, new acargasmsgsistemas__default(),
				new Object[][] {
					new Object[] {
					P000N2_A1tbCountry, P000N2_A2ParCodigo, P000N2_A173ParFTPServer, P000N2_n173ParFTPServer, P000N2_A174ParFTPUser, P000N2_n174ParFTPUser, P000N2_A175ParFTPPasswd, P000N2_n175ParFTPPasswd, P000N2_A182ParRutaSMSG, P000N2_n182ParRutaSMSG,
					P000N2_A3ParRutaProceso, P000N2_n3ParRutaProceso
					}
					, new Object[] {
					P000N3_A326ArchivoProcesado, P000N3_n326ArchivoProcesado, P000N3_A321ArchivoCountry, P000N3_n321ArchivoCountry, P000N3_A324ArchivoNombre, P000N3_n324ArchivoNombre, P000N3_A328ArchivosLinea
					}
					, new Object[] {
					P000N4_A110SistemaID, P000N4_A1tbCountry, P000N4_A215SistemaRutaDestino, P000N4_n215SistemaRutaDestino
					}
					, new Object[] {
					P000N5_A110SistemaID, P000N5_A1tbCountry, P000N5_A306SistemaMail, P000N5_n306SistemaMail, P000N5_A586SistemaTipo, P000N5_n586SistemaTipo, P000N5_A585SistemaLinea
					}
					, new Object[] {
					P000N6_A110SistemaID, P000N6_A98FolioFinal, P000N6_A141FolioInicial, P000N6_A5InvoiceSiglaSII, P000N6_A1tbCountry, P000N6_A99FolioUsado, P000N6_n99FolioUsado, P000N6_A207FolioEmitidos, P000N6_n207FolioEmitidos
					}
					, new Object[] {
					}
					, new Object[] {
					P000N8_A1tbCountry, P000N8_A2ParCodigo, P000N8_A189ParExtensionArchivo, P000N8_n189ParExtensionArchivo, P000N8_A187ParNombreArchivo, P000N8_n187ParNombreArchivo, P000N8_A190ParMetodo, P000N8_n190ParMetodo, P000N8_A188ParLinea
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV32ParCodigo ;
		private short A2ParCodigo ;
		/// <summary>
		/// Set to 1 by S111 when the current file name matches a parameter row, otherwise 0.
		/// </summary>
		private short AV11ArchivoProcesado ;
		private short AV25InvoiceSiglaSii ;
		private short A326ArchivoProcesado ;
		private short AV24i ;
		private short AV53Code ;
		private short AV18existe ;
		private short AV55existesmsg ;
		private short GXt_int1 ;
		private short AV8CorreosCodigo ;
		private short A585SistemaLinea ;
		private short A5InvoiceSiglaSII ;
		private short A188ParLinea ;
		private int AV65GXV2 ;
		private int A328ArchivosLinea ;
		private int AV67GXV3 ;
		private int AV68GXV4 ;
		private int AV69GXV5 ;
		private int AV71GXV6 ;
		private int AV73GXV7 ;
		private int AV75GXV8 ;
		private long AV22FolioUsado ;
		private long AV52FolioFinal ;
		private long AV51FolioInicial ;
		private long AV50FolioCritico ;
		private long A98FolioFinal ;
		private long A141FolioInicial ;
		private long A99FolioUsado ;
		private long A207FolioEmitidos ;
		private String AV45tbcountry ;
		private String scmdbuf ;
		private String A1tbCountry ;
		private String A173ParFTPServer ;
		private String A174ParFTPUser ;
		private String A175ParFTPPasswd ;
		private String A182ParRutaSMSG ;
		private String A3ParRutaProceso ;
		private String AV34ParFTPServer ;
		private String AV35ParFTPUser ;
		private String AV33ParFTPPasswd ;
		private String AV9ParRutaSMSG ;
		private String AV38ParRutaProceso ;
		private String AV10ArchivoNombre ;
		private String AV36ParMetodo ;
		private String AV42SistemaID ;
		private String A321ArchivoCountry ;
		private String A324ArchivoNombre ;
		private String AV12ArchivoRuta ;
		private String AV46Texto ;
		private String GXt_char2 ;
		private String AV43SistemaRutaDestino ;
		private String A110SistemaID ;
		private String A215SistemaRutaDestino ;
		private String A306SistemaMail ;
		private String A586SistemaTipo ;
		private String AV74Op ;
		private String A189ParExtensionArchivo ;
		private String A187ParNombreArchivo ;
		private String A190ParMetodo ;
		private bool n173ParFTPServer ;
		private bool n174ParFTPUser ;
		private bool n175ParFTPPasswd ;
		private bool n182ParRutaSMSG ;
		private bool n3ParRutaProceso ;
		/// <summary>
		/// Reset to false at the start of S111; executePrivate stops and cleans up if it is true
		/// after a call.
		/// </summary>
		private bool returnInSub ;
		private bool n326ArchivoProcesado ;
		private bool n321ArchivoCountry ;
		private bool n324ArchivoNombre ;
		private bool n215SistemaRutaDestino ;
		private bool n306SistemaMail ;
		private bool n586SistemaTipo ;
		private bool n99FolioUsado ;
		private bool n207FolioEmitidos ;
		private bool n189ParExtensionArchivo ;
		private bool n187ParNombreArchivo ;
		private bool n190ParMetodo ;
		private String AV58html ;
		private String AV17error ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Input field used only by executeUdp.
		/// </summary>
		private String aP0_tbcountry ;
		private IDataStoreProvider pr_default ;
		private String[] P000N2_A1tbCountry ;
		private short[] P000N2_A2ParCodigo ;
		private String[] P000N2_A173ParFTPServer ;
		private bool[] P000N2_n173ParFTPServer ;
		private String[] P000N2_A174ParFTPUser ;
		private bool[] P000N2_n174ParFTPUser ;
		private String[] P000N2_A175ParFTPPasswd ;
		private bool[] P000N2_n175ParFTPPasswd ;
		private String[] P000N2_A182ParRutaSMSG ;
		private bool[] P000N2_n182ParRutaSMSG ;
		private String[] P000N2_A3ParRutaProceso ;
		private bool[] P000N2_n3ParRutaProceso ;
		private short[] P000N3_A326ArchivoProcesado ;
		private bool[] P000N3_n326ArchivoProcesado ;
		private String[] P000N3_A321ArchivoCountry ;
		private bool[] P000N3_n321ArchivoCountry ;
		private String[] P000N3_A324ArchivoNombre ;
		private bool[] P000N3_n324ArchivoNombre ;
		private int[] P000N3_A328ArchivosLinea ;
		private String[] P000N4_A110SistemaID ;
		private String[] P000N4_A1tbCountry ;
		private String[] P000N4_A215SistemaRutaDestino ;
		private bool[] P000N4_n215SistemaRutaDestino ;
		private String[] P000N5_A110SistemaID ;
		private String[] P000N5_A1tbCountry ;
		private String[] P000N5_A306SistemaMail ;
		private bool[] P000N5_n306SistemaMail ;
		private String[] P000N5_A586SistemaTipo ;
		private bool[] P000N5_n586SistemaTipo ;
		private short[] P000N5_A585SistemaLinea ;
		private String[] P000N6_A110SistemaID ;
		private long[] P000N6_A98FolioFinal ;
		private long[] P000N6_A141FolioInicial ;
		private short[] P000N6_A5InvoiceSiglaSII ;
		private String[] P000N6_A1tbCountry ;
		private long[] P000N6_A99FolioUsado ;
		private bool[] P000N6_n99FolioUsado ;
		private long[] P000N6_A207FolioEmitidos ;
		private bool[] P000N6_n207FolioEmitidos ;
		private String[] P000N8_A1tbCountry ;
		private short[] P000N8_A2ParCodigo ;
		private String[] P000N8_A189ParExtensionArchivo ;
		private bool[] P000N8_n189ParExtensionArchivo ;
		private String[] P000N8_A187ParNombreArchivo ;
		private bool[] P000N8_n187ParNombreArchivo ;
		private String[] P000N8_A190ParMetodo ;
		private bool[] P000N8_n190ParMetodo ;
		private short[] P000N8_A188ParLinea ;
		private GeneXus.Mail.GXMailMessage AV29MailMsg ;
		private GeneXus.Mail.GXMailRecipient AV30mailRecipient ;
		/// <summary>
		/// Folio ranges for the country; the second pass changes their read flag, used folio and
		/// emitted count, and the final loop writes them back.
		/// </summary>
		private GXBaseCollection<SdtSDTFolios_SDTFoliosItem> AV40sdtFolios ;
		/// <summary>
		/// Per-system list of ranges that entered their alert window, built during the second pass
		/// and sent as mails.
		/// </summary>
		private GXBaseCollection<SdtSDTFoliosSMSG_SDTFoliosSMSGItem> AV41SDTFoliosSMSG ;
		private GxFile AV19File ;
		private GxDirectory AV15DirectoryLectura ;
		private GxDirectory AV14Directory ;
		private GxFileCollection AV64GXV1 ;
		private SdtSDTFolios_SDTFoliosItem AV26itemFolios ;
		private SdtSDTFoliosSMSG_SDTFoliosSMSGItem AV28ItemSistemas ;
		private SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem AV27ItemFoliosSMSG ;
		private SdtSDTSmsgSignatureMessage AV60SDTSmsgSignatureMessage ;
	}

}
