/*
 * Creates a document header record and returns the resulting folio through its ref parameters. The
 * user's name and profile are read for the given country, and company data is read from a
 * parameter row. A folio is then obtained from pfolio and committed. Only when the folio is
 * nonzero does it insert a DTESii row with derived defaults, link any rows found for the given
 * chassis value through DTESiiReference and VinReferencia, and log an event through pcreaevento.
 * Every database step goes through pr_default, whose cursor indexes 0 to 5 must match the buffer
 * order registered in initialize, so initialize has to run before executePrivate.
 */
using System;
using GeneXus.Application;
using System.Data;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class creacabeceradte : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads every data store, so IsMain is true
		/// and cleanup will also close the connections.
		/// </summary>
		public creacabeceradte( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Bravarex");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and its open connections; IsMain is false so
		/// cleanup leaves those connections open for the caller.
		/// </summary>
		public creacabeceradte( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// All six arguments are in/out. Inputs are copied into AV fields, and initialize must run
		/// before executePrivate because it creates pr_default and sets Gx_date. The fields are
		/// then copied back so callers see values changed during the run, such as the folio
		/// assigned by pfolio.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref short aP1_TipoDTE ,
							 ref long aP2_Folio ,
							 ref string aP3_usuario ,
							 ref string aP4_GuiaChasis ,
							 ref short aP5_UsrTipoNC )
		{
			this.AV11tbCountry = aP0_tbCountry;
			this.AV10TipoDTE = aP1_TipoDTE;
			this.AV9Folio = aP2_Folio;
			this.AV28usuario = aP3_usuario;
			this.AV30GuiaChasis = aP4_GuiaChasis;
			this.AV49UsrTipoNC = aP5_UsrTipoNC;
			initialize();
			executePrivate();
			// AV9Folio is passed by ref to pfolio, so aP2_Folio can come back different from what
			// the caller sent, including 0 when no header was written.
			aP0_tbCountry=this.AV11tbCountry;
			aP1_TipoDTE=this.AV10TipoDTE;
			aP2_Folio=this.AV9Folio;
			aP3_usuario=this.AV28usuario;
			aP4_GuiaChasis=this.AV30GuiaChasis;
			aP5_UsrTipoNC=this.AV49UsrTipoNC;
		}

		/// <summary>
		/// Passes the instance field aP5_UsrTipoNC as the sixth argument rather than a caller
		/// value, and returns AV49UsrTipoNC as it stands after the run.
		/// </summary>
		public short executeUdp( ref string aP0_tbCountry ,
								 ref short aP1_TipoDTE ,
								 ref long aP2_Folio ,
								 ref string aP3_usuario ,
								 ref string aP4_GuiaChasis )
		{
			execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_usuario, ref aP4_GuiaChasis, ref aP5_UsrTipoNC);
			return AV49UsrTipoNC ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance handed to Submit. The ref parameters afterwards
		/// receive this instance's own fields, not values produced by the submitted run.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref short aP1_TipoDTE ,
								   ref long aP2_Folio ,
								   ref string aP3_usuario ,
								   ref string aP4_GuiaChasis ,
								   ref short aP5_UsrTipoNC )
		{
			creacabeceradte objcreacabeceradte;
			objcreacabeceradte = new creacabeceradte();
			objcreacabeceradte.AV11tbCountry = aP0_tbCountry;
			objcreacabeceradte.AV10TipoDTE = aP1_TipoDTE;
			objcreacabeceradte.AV9Folio = aP2_Folio;
			objcreacabeceradte.AV28usuario = aP3_usuario;
			objcreacabeceradte.AV30GuiaChasis = aP4_GuiaChasis;
			objcreacabeceradte.AV49UsrTipoNC = aP5_UsrTipoNC;
			// Carries the caller's context settings over to the new instance before it
			// initializes, since the parameterless constructor built a separate context.
			objcreacabeceradte.context.SetSubmitInitialConfig(context);
			objcreacabeceradte.initialize();
			Submit( executePrivateCatch,objcreacabeceradte);
			aP0_tbCountry=this.AV11tbCountry;
			aP1_TipoDTE=this.AV10TipoDTE;
			aP2_Folio=this.AV9Folio;
			aP3_usuario=this.AV28usuario;
			aP4_GuiaChasis=this.AV30GuiaChasis;
			aP5_UsrTipoNC=this.AV49UsrTipoNC;
		}

		/// <summary>
		/// Body used by Submit. stateInfo must be a creacabeceradte, and a failure is written to
		/// the event log and then rethrown, so it still reaches whoever observes the submitted
		/// work.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((creacabeceradte)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Main flow. First the user lookup (cursor 0), then the company parameters (cursor 1),
		/// then pfolio and a commit. After that, only for a nonzero folio, the header insert (2),
		/// the chassis references (3 to 5) and the event. It finishes with cleanup.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00072 */
			pr_default.execute(0, new Object[] {AV11tbCountry, AV28usuario});
			// Status 101 ends the loop. The unconditional break means at most one user row is
			// read. With no row, AV25Vendedor stays empty and AV31usrperfil stays 0, which later
			// maps to dealer "PCL".
			while ( (pr_default.getStatus(0) != 101) )
			{
				A71UsrCod = P00072_A71UsrCod[0];
				A1tbCountry = P00072_A1tbCountry[0];
				A72UsrName = P00072_A72UsrName[0];
				n72UsrName = P00072_n72UsrName[0];
				A79UsrPerfil = P00072_A79UsrPerfil[0];
				n79UsrPerfil = P00072_n79UsrPerfil[0];
				AV25Vendedor = A72UsrName;
				AV31usrperfil = A79UsrPerfil;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00073 */
			pr_default.execute(1, new Object[] {AV11tbCountry});
			// Unlike the user lookup, this loop reads every matching row with readNext, so the AV
			// company fields end up holding the last row's values. With no rows they keep the
			// empty or zero values set in initialize.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1tbCountry = P00073_A1tbCountry[0];
				A2ParCodigo = P00073_A2ParCodigo[0];
				A105EmpGiro = P00073_A105EmpGiro[0];
				n105EmpGiro = P00073_n105EmpGiro[0];
				A106EmpDirOrigen = P00073_A106EmpDirOrigen[0];
				n106EmpDirOrigen = P00073_n106EmpDirOrigen[0];
				A107EmpCmnaOrigen = P00073_A107EmpCmnaOrigen[0];
				n107EmpCmnaOrigen = P00073_n107EmpCmnaOrigen[0];
				A108EmpCiuOrigen = P00073_A108EmpCiuOrigen[0];
				n108EmpCiuOrigen = P00073_n108EmpCiuOrigen[0];
				A109EmpActEconomica = P00073_A109EmpActEconomica[0];
				n109EmpActEconomica = P00073_n109EmpActEconomica[0];
				A103EmpRut = P00073_A103EmpRut[0];
				n103EmpRut = P00073_n103EmpRut[0];
				A101EmpDig = P00073_A101EmpDig[0];
				n101EmpDig = P00073_n101EmpDig[0];
				A102EmpNombre = P00073_A102EmpNombre[0];
				n102EmpNombre = P00073_n102EmpNombre[0];
				A111ParSistemaID = P00073_A111ParSistemaID[0];
				n111ParSistemaID = P00073_n111ParSistemaID[0];
				A94EmpCod = P00073_A94EmpCod[0];
				A2ParCodigo = P00073_A2ParCodigo[0];
				A111ParSistemaID = P00073_A111ParSistemaID[0];
				n111ParSistemaID = P00073_n111ParSistemaID[0];
				AV13EmpGiro = A105EmpGiro;
				AV14EmpDirOrigen = A106EmpDirOrigen;
				AV15EmpCmnaOrigen = A107EmpCmnaOrigen;
				AV16EmpCiuOrigen = A108EmpCiuOrigen;
				AV17EmpActEconomica = A109EmpActEconomica;
				AV18EmpRut = A103EmpRut;
				AV19EmpDig = A101EmpDig;
				AV20EmpNombre = A102EmpNombre;
				AV8SistemaID = A111ParSistemaID;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// AV8SistemaID comes from the parameter loop above, so that loop must run first. The
			// folio is passed by ref and may be replaced here.
			new pfolio(context ).execute(  ref AV11tbCountry,  ref AV8SistemaID,  ref AV10TipoDTE,  ref AV9Folio) ;
			// Commits the context's pending work before any insert, so whatever was written up to
			// this point is committed regardless of what happens to the header insert below.
			context.CommitDataStores( "creacabeceradte", pr_default);
			// A zero folio skips the header, the references and the event entirely, and the
			// procedure goes straight to cleanup.
			if ( 0L != AV9Folio )
			{
				/*
					INSERT RECORD ON TABLE DTESii

				*/
				AV26FchEmis = Gx_date;
				A1tbCountry = AV11tbCountry;
				A14TipoDTE = AV10TipoDTE;
				A15Folio = AV9Folio;
				A16FchEmis = AV26FchEmis;
				n16FchEmis = false;
				// Type 52 gets dispatch type 2 and transfer indicator 5, and every other type gets
				// 0 for both. The same test later picks status "DI" for 52 and "IN" otherwise.
				if ( AV10TipoDTE == 52 )
				{
					A17TipoDespacho = 2;
					n17TipoDespacho = false;
					A18IndTraslado = 5;
					n18IndTraslado = false;
				}
				else
				{
					A17TipoDespacho = 0;
					n17TipoDespacho = false;
					A18IndTraslado = 0;
					n18IndTraslado = false;
				}
				A19IndServicio = 0;
				n19IndServicio = false;
				A20FmaPago = 1;
				n20FmaPago = false;
				// Builds the issuer id from the numeric RUT and the check digit. For example,
				// 12345678 with digit "K" is formatted to width 10, trimmed, joined with a dash
				// and gives "12345678-K".
				A21RutEmisor = StringUtil.Trim( StringUtil.Str( (decimal)(AV18EmpRut), 10, 0)) + "-" + StringUtil.Trim( AV19EmpDig);
				n21RutEmisor = false;
				A22RznSocEmis = AV20EmpNombre;
				n22RznSocEmis = false;
				A23GiroEmis = AV13EmpGiro;
				n23GiroEmis = false;
				A24ActEco = AV17EmpActEconomica;
				n24ActEco = false;
				A25DirOrigen = AV14EmpDirOrigen;
				n25DirOrigen = false;
				A26CmnaOrigen = AV15EmpCmnaOrigen;
				n26CmnaOrigen = false;
				A27CiudadOrigen = AV16EmpCiuOrigen;
				n27CiudadOrigen = false;
				A28FolioInterno = AV9Folio;
				n28FolioInterno = false;
				A29MontoEnLetras = "";
				n29MontoEnLetras = false;
				A30Vendedor = AV25Vendedor;
				n30Vendedor = false;
				if ( AV10TipoDTE == 52 )
				{
					A67SiiEstado = "DI";
					n67SiiEstado = false;
				}
				else
				{
					A67SiiEstado = "IN";
					n67SiiEstado = false;
				}
				A68SiiUsrCross = AV28usuario;
				n68SiiUsrCross = false;
				A33GiroRecep = AV22parGiro;
				n33GiroRecep = false;
				A466GuiaChasis = AV30GuiaChasis;
				n466GuiaChasis = false;
				// Profile 3 and the fallback both give "PCL", 4 gives "SCH", 5 gives "EXA" and 6
				// gives "EXB". The fallback also covers 0 when the user lookup found no row.
				if ( AV31usrperfil == 3 )
				{
					A69SiiUsrDealer = "PCL";
					n69SiiUsrDealer = false;
				}
				else if ( AV31usrperfil == 4 )
				{
					A69SiiUsrDealer = "SCH";
					n69SiiUsrDealer = false;
				}
				else if ( AV31usrperfil == 5 )
				{
					A69SiiUsrDealer = "EXA";
					n69SiiUsrDealer = false;
				}
				else if ( AV31usrperfil == 6 )
				{
					A69SiiUsrDealer = "EXB";
					n69SiiUsrDealer = false;
				}
				else
				{
					A69SiiUsrDealer = "PCL";
					n69SiiUsrDealer = false;
				}
				// Rate selection by type. 34 gives 0. 61 or 56 give 19 only when AV49UsrTipoNC is
				// 1 or 3, and 0 otherwise, so type 61 with UsrTipoNC 2 gets 0. Every other type
				// gets 19.
				if ( AV10TipoDTE == 34 )
				{
					A45TasaIVA = 0;
					n45TasaIVA = false;
				}
				else if ( ( AV10TipoDTE == 61 ) || ( AV10TipoDTE == 56 ) )
				{
					if ( ( AV49UsrTipoNC == 1 ) || ( AV49UsrTipoNC == 3 ) )
					{
						A45TasaIVA = 19;
						n45TasaIVA = false;
					}
					else
					{
						A45TasaIVA = 0;
						n45TasaIVA = false;
					}
				}
				else
				{
					A45TasaIVA = 19;
					n45TasaIVA = false;
				}
				// Only type 46 gets a retention percentage of 19; every other type gets 0.
				if ( AV10TipoDTE == 46 )
				{
					A810RetPorc = 19;
					n810RetPorc = false;
				}
				else
				{
					A810RetPorc = 0;
					n810RetPorc = false;
				}
				A610SiiCodeSignature = 4;
				n610SiiCodeSignature = false;
				/* Using cursor P00074 */
				pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, n16FchEmis, A16FchEmis, n17TipoDespacho, A17TipoDespacho, n18IndTraslado, A18IndTraslado, n19IndServicio, A19IndServicio, n20FmaPago, A20FmaPago, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n29MontoEnLetras, A29MontoEnLetras, n30Vendedor, A30Vendedor, n33GiroRecep, A33GiroRecep, n45TasaIVA, A45TasaIVA, n67SiiEstado, A67SiiEstado, n68SiiUsrCross, A68SiiUsrCross, n69SiiUsrDealer, A69SiiUsrDealer, n466GuiaChasis, A466GuiaChasis, n610SiiCodeSignature, A610SiiCodeSignature, n810RetPorc, A810RetPorc});
				pr_default.close(2);
				// Flags DTESii as updated in the default data store's smart cache, right after the
				// insert.
				dsDefault.SmartCacheProvider.SetUpdated("DTESii");
				// Status 1 from the insert cursor is reported as error 1 with the GXM_noupdate
				// message, and any other status clears the error. The procedure continues in both
				// cases.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// RTrim turns a value made only of spaces into an empty string, so a blank chassis
				// skips the reference step just like an empty one.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30GuiaChasis)) )
				{
					/* Using cursor P00075 */
					pr_default.execute(3, new Object[] {AV11tbCountry, AV30GuiaChasis});
					// Each row returned for this country and chassis produces one DTESiiReference
					// row under the new header and one update of that same row.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A577VinTipoDte = P00075_A577VinTipoDte[0];
						A578VinFolio = P00075_A578VinFolio[0];
						A579VinFecha = P00075_A579VinFecha[0];
						n579VinFecha = P00075_n579VinFecha[0];
						A580VinEstado = P00075_A580VinEstado[0];
						n580VinEstado = P00075_n580VinEstado[0];
						A576VinChasis = P00075_A576VinChasis[0];
						A1tbCountry = P00075_A1tbCountry[0];
						A581VinGuiaDespacho = P00075_A581VinGuiaDespacho[0];
						n581VinGuiaDespacho = P00075_n581VinGuiaDespacho[0];
						// The row's own country is saved here because A1tbCountry is overwritten
						// for the reference insert. It is restored before the update, which uses
						// it as part of the key.
						W1tbCountry = A1tbCountry;
						A1tbCountry = AV11tbCountry;
						A14TipoDTE = AV10TipoDTE;
						A15Folio = AV9Folio;
						// The reference takes the document type, folio and date from the row just
						// read. Code and reason are fixed to 0 and an empty string.
						A61TpoDocRef = A577VinTipoDte;
						A62FolioRef = A578VinFolio;
						A63FchRef = A579VinFecha;
						n63FchRef = false;
						A64CodRef = 0;
						n64CodRef = false;
						A65RazonRef = "";
						n65RazonRef = false;
						/*
							INSERT RECORD ON TABLE DTESiiReferencia

						*/
						/* Using cursor P00076 */
						pr_default.execute(4, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef, n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
						// Same status handling as the header insert: status 1 sets error 1, and
						// any other status clears it, without stopping the loop.
						if ( (pr_default.getStatus(4) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A1tbCountry = W1tbCountry;
						// Stamps the new folio onto the row that was read. The update at cursor 5
						// locates it by country, chassis, document type and folio.
						A581VinGuiaDespacho = AV9Folio;
						n581VinGuiaDespacho = false;
						/* Using cursor P00077 */
						pr_default.execute(5, new Object[] {n581VinGuiaDespacho, A581VinGuiaDespacho, A1tbCountry, A576VinChasis, A577VinTipoDte, A578VinFolio});
						pr_default.close(5);
						dsDefault.SmartCacheProvider.SetUpdated("VinReferencia");
						A1tbCountry = W1tbCountry;
						pr_default.readNext(3);
					}
					pr_default.close(3);
				}
				// pcreaevento takes its arguments by ref, so the literal event values go through
				// temporary fields.
				GXt_char1 = "DI";
				GXt_char2 = "Crea Documento";
				new pcreaevento(context ).execute(  ref AV11tbCountry,  ref AV10TipoDTE,  ref AV9Folio,  ref GXt_char1,  ref AV28usuario,  ref GXt_char2) ;
			}
			// cleanup runs at the end of every executePrivate call, so both the direct and the
			// submitted paths commit and close here.
			cleanup();
		}

		/// <summary>
		/// Commits again, closes cursors, closes connections only when this instance created its
		/// own context, and then exits.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "creacabeceradte", pr_default);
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
		/// Resets all working fields and allocates one-element buffers that the providers fill per
		/// row. It also registers them with pr_default and captures today's date. It must run
		/// before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00072_A71UsrCod = new string[] {""} ;
			P00072_A1tbCountry = new string[] {""} ;
			P00072_A72UsrName = new string[] {""} ;
			P00072_n72UsrName = new bool[] {false} ;
			P00072_A79UsrPerfil = new short[1] ;
			P00072_n79UsrPerfil = new bool[] {false} ;
			A71UsrCod = "";
			A1tbCountry = "";
			A72UsrName = "";
			AV25Vendedor = "";
			P00073_A1tbCountry = new string[] {""} ;
			P00073_A2ParCodigo = new short[1] ;
			P00073_A105EmpGiro = new string[] {""} ;
			P00073_n105EmpGiro = new bool[] {false} ;
			P00073_A106EmpDirOrigen = new string[] {""} ;
			P00073_n106EmpDirOrigen = new bool[] {false} ;
			P00073_A107EmpCmnaOrigen = new string[] {""} ;
			P00073_n107EmpCmnaOrigen = new bool[] {false} ;
			P00073_A108EmpCiuOrigen = new string[] {""} ;
			P00073_n108EmpCiuOrigen = new bool[] {false} ;
			P00073_A109EmpActEconomica = new int[1] ;
			P00073_n109EmpActEconomica = new bool[] {false} ;
			P00073_A103EmpRut = new long[1] ;
			P00073_n103EmpRut = new bool[] {false} ;
			P00073_A101EmpDig = new string[] {""} ;
			P00073_n101EmpDig = new bool[] {false} ;
			P00073_A102EmpNombre = new string[] {""} ;
			P00073_n102EmpNombre = new bool[] {false} ;
			P00073_A111ParSistemaID = new string[] {""} ;
			P00073_n111ParSistemaID = new bool[] {false} ;
			P00073_A94EmpCod = new short[1] ;
			A105EmpGiro = "";
			A106EmpDirOrigen = "";
			A107EmpCmnaOrigen = "";
			A108EmpCiuOrigen = "";
			A101EmpDig = "";
			A102EmpNombre = "";
			A111ParSistemaID = "";
			AV13EmpGiro = "";
			AV14EmpDirOrigen = "";
			AV15EmpCmnaOrigen = "";
			AV16EmpCiuOrigen = "";
			AV19EmpDig = "";
			AV20EmpNombre = "";
			AV8SistemaID = "";
			AV26FchEmis = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			A16FchEmis = DateTime.MinValue;
			A21RutEmisor = "";
			A22RznSocEmis = "";
			A23GiroEmis = "";
			A25DirOrigen = "";
			A26CmnaOrigen = "";
			A27CiudadOrigen = "";
			A29MontoEnLetras = "";
			A30Vendedor = "";
			A67SiiEstado = "";
			A68SiiUsrCross = "";
			A33GiroRecep = "";
			AV22parGiro = "";
			A466GuiaChasis = "";
			A69SiiUsrDealer = "";
			Gx_emsg = "";
			P00075_A577VinTipoDte = new short[1] ;
			P00075_A578VinFolio = new string[] {""} ;
			P00075_A579VinFecha = new DateTime[] {DateTime.MinValue} ;
			P00075_n579VinFecha = new bool[] {false} ;
			P00075_A580VinEstado = new short[1] ;
			P00075_n580VinEstado = new bool[] {false} ;
			P00075_A576VinChasis = new string[] {""} ;
			P00075_A1tbCountry = new string[] {""} ;
			P00075_A581VinGuiaDespacho = new long[1] ;
			P00075_n581VinGuiaDespacho = new bool[] {false} ;
			A578VinFolio = "";
			A579VinFecha = DateTime.MinValue;
			A576VinChasis = "";
			W1tbCountry = "";
			A62FolioRef = "";
			A63FchRef = DateTime.MinValue;
			A65RazonRef = "";
			GXt_char1 = "";
			GXt_char2 = "";
			pr_appbravarex = new GeneXus.Data.NTier.DataStoreProvider(context, new creacabeceradte__appbravarex(),
				new Object[][] {
				}
			);
			pr_lanrabex = new GeneXus.Data.NTier.DataStoreProvider(context, new creacabeceradte__lanrabex(),
				new Object[][] {
				}
			);
			pr_usercore = new GeneXus.Data.NTier.DataStoreProvider(context, new creacabeceradte__usercore(),
				new Object[][] {
				}
			);
			// The registration order defines the cursor indexes used in executePrivate. Index 0
			// fills the P00072 buffers, 1 fills P00073 and 3 fills P00075. Indexes 2, 4 and 5 are
			// inserts and updates with no output buffers.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new creacabeceradte__default(),
				new Object[][] {
					new Object[] {
					P00072_A71UsrCod, P00072_A1tbCountry, P00072_A72UsrName, P00072_n72UsrName, P00072_A79UsrPerfil, P00072_n79UsrPerfil
					}
					,
					new Object[] {
					P00073_A1tbCountry, P00073_A2ParCodigo, P00073_A105EmpGiro, P00073_n105EmpGiro, P00073_A106EmpDirOrigen, P00073_n106EmpDirOrigen, P00073_A107EmpCmnaOrigen, P00073_n107EmpCmnaOrigen, P00073_A108EmpCiuOrigen, P00073_n108EmpCiuOrigen,
					P00073_A109EmpActEconomica, P00073_n109EmpActEconomica, P00073_A103EmpRut, P00073_n103EmpRut, P00073_A101EmpDig, P00073_n101EmpDig, P00073_A102EmpNombre, P00073_n102EmpNombre, P00073_A111ParSistemaID, P00073_n111ParSistemaID,
					P00073_A94EmpCod
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00075_A577VinTipoDte, P00075_A578VinFolio, P00075_A579VinFecha, P00075_n579VinFecha, P00075_A580VinEstado, P00075_n580VinEstado, P00075_A576VinChasis, P00075_A1tbCountry, P00075_A581VinGuiaDespacho, P00075_n581VinGuiaDespacho
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
				}
			);
			// Gx_date is taken from the context's notion of today and later becomes the issue date
			// of the header.
			Gx_date = GeneXus.Utils.DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = GeneXus.Utils.DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV10TipoDTE ;
		private short AV49UsrTipoNC ;
		private short A79UsrPerfil ;
		private short AV31usrperfil ;
		private short A2ParCodigo ;
		private short A94EmpCod ;
		private short A14TipoDTE ;
		private short A17TipoDespacho ;
		private short A18IndTraslado ;
		private short A19IndServicio ;
		private short A20FmaPago ;
		private short A810RetPorc ;
		private short A610SiiCodeSignature ;
		private short A577VinTipoDte ;
		private short A580VinEstado ;
		private short A61TpoDocRef ;
		private short A64CodRef ;
		private int A109EmpActEconomica ;
		private int AV17EmpActEconomica ;
		private int GX_INS5 ;
		private int A24ActEco ;
		private int A45TasaIVA ;
		private int GX_INS25 ;
		/// <summary>
		/// Folio in and out of the procedure. pfolio may change it, and 0 after that call means no
		/// header, references or event are written.
		/// </summary>
		private long AV9Folio ;
		private long A103EmpRut ;
		private long AV18EmpRut ;
		private long A15Folio ;
		private long A28FolioInterno ;
		private long A581VinGuiaDespacho ;
		/// <summary>
		/// Country passed in by the caller. It filters every query and forms part of every inserted
		/// key.
		/// </summary>
		private string AV11tbCountry ;
		private string AV28usuario ;
		/// <summary>
		/// Chassis value passed in. When it is not blank it selects the rows that are referenced
		/// and stamped with the new folio.
		/// </summary>
		private string AV30GuiaChasis ;
		private string scmdbuf ;
		private string A71UsrCod ;
		private string A1tbCountry ;
		private string A72UsrName ;
		private string AV25Vendedor ;
		private string A105EmpGiro ;
		private string A106EmpDirOrigen ;
		private string A107EmpCmnaOrigen ;
		private string A108EmpCiuOrigen ;
		private string A101EmpDig ;
		private string A102EmpNombre ;
		private string A111ParSistemaID ;
		private string AV13EmpGiro ;
		private string AV14EmpDirOrigen ;
		private string AV15EmpCmnaOrigen ;
		private string AV16EmpCiuOrigen ;
		private string AV19EmpDig ;
		private string AV20EmpNombre ;
		private string AV8SistemaID ;
		private string A21RutEmisor ;
		private string A22RznSocEmis ;
		private string A23GiroEmis ;
		private string A25DirOrigen ;
		private string A26CmnaOrigen ;
		private string A27CiudadOrigen ;
		private string A29MontoEnLetras ;
		private string A30Vendedor ;
		private string A67SiiEstado ;
		private string A68SiiUsrCross ;
		private string A33GiroRecep ;
		private string AV22parGiro ;
		private string A466GuiaChasis ;
		private string A69SiiUsrDealer ;
		private string Gx_emsg ;
		private string A578VinFolio ;
		private string A576VinChasis ;
		/// <summary>
		/// Holds the country of the row currently being read while A1tbCountry temporarily carries
		/// the input country for the reference insert.
		/// </summary>
		private string W1tbCountry ;
		private string A62FolioRef ;
		private string A65RazonRef ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private DateTime AV26FchEmis ;
		private DateTime Gx_date ;
		private DateTime A16FchEmis ;
		private DateTime A579VinFecha ;
		private DateTime A63FchRef ;
		/// <summary>
		/// Null indicators that pair with the A field of the same name. The reads fill them from
		/// the cursor, and the writes pass them just before each value. This procedure sets them
		/// all to false before inserting.
		/// </summary>
		private bool n72UsrName ;
		private bool n79UsrPerfil ;
		private bool n105EmpGiro ;
		private bool n106EmpDirOrigen ;
		private bool n107EmpCmnaOrigen ;
		private bool n108EmpCiuOrigen ;
		private bool n109EmpActEconomica ;
		private bool n103EmpRut ;
		private bool n101EmpDig ;
		private bool n102EmpNombre ;
		private bool n111ParSistemaID ;
		private bool n16FchEmis ;
		private bool n17TipoDespacho ;
		private bool n18IndTraslado ;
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
		private bool n67SiiEstado ;
		private bool n68SiiUsrCross ;
		private bool n33GiroRecep ;
		private bool n466GuiaChasis ;
		private bool n69SiiUsrDealer ;
		private bool n45TasaIVA ;
		private bool n810RetPorc ;
		private bool n610SiiCodeSignature ;
		private bool n579VinFecha ;
		private bool n580VinEstado ;
		private bool n581VinGuiaDespacho ;
		private bool n63FchRef ;
		private bool n64CodRef ;
		private bool n65RazonRef ;
		/// <summary>
		/// Data stores fetched by name from the context in both constructors. Only dsDefault is
		/// used afterwards, to flag smart cache updates.
		/// </summary>
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Parameter-named fields. Only aP5_UsrTipoNC is read, by executeUdp, as the sixth
		/// argument.
		/// </summary>
		private string aP0_tbCountry ;
		private short aP1_TipoDTE ;
		private long aP2_Folio ;
		private string aP3_usuario ;
		private string aP4_GuiaChasis ;
		private short aP5_UsrTipoNC ;
		/// <summary>
		/// Provider for every cursor this procedure executes. It is created in initialize, so it is
		/// null until initialize has run.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers for cursor 0. The provider overwrites index 0 on each row, and
		/// the loop copies them into A fields.
		/// </summary>
		private string[] P00072_A71UsrCod ;
		private string[] P00072_A1tbCountry ;
		private string[] P00072_A72UsrName ;
		private bool[] P00072_n72UsrName ;
		private short[] P00072_A79UsrPerfil ;
		private bool[] P00072_n79UsrPerfil ;
		/// <summary>
		/// Single-element buffers for cursor 1. They are refilled on every readNext, so only the
		/// last row's values survive in the AV fields.
		/// </summary>
		private string[] P00073_A1tbCountry ;
		private short[] P00073_A2ParCodigo ;
		private string[] P00073_A105EmpGiro ;
		private bool[] P00073_n105EmpGiro ;
		private string[] P00073_A106EmpDirOrigen ;
		private bool[] P00073_n106EmpDirOrigen ;
		private string[] P00073_A107EmpCmnaOrigen ;
		private bool[] P00073_n107EmpCmnaOrigen ;
		private string[] P00073_A108EmpCiuOrigen ;
		private bool[] P00073_n108EmpCiuOrigen ;
		private int[] P00073_A109EmpActEconomica ;
		private bool[] P00073_n109EmpActEconomica ;
		private long[] P00073_A103EmpRut ;
		private bool[] P00073_n103EmpRut ;
		private string[] P00073_A101EmpDig ;
		private bool[] P00073_n101EmpDig ;
		private string[] P00073_A102EmpNombre ;
		private bool[] P00073_n102EmpNombre ;
		private string[] P00073_A111ParSistemaID ;
		private bool[] P00073_n111ParSistemaID ;
		private short[] P00073_A94EmpCod ;
		/// <summary>
		/// Single-element buffers for cursor 3. They supply the key of each row and the date used
		/// for the reference.
		/// </summary>
		private short[] P00075_A577VinTipoDte ;
		private string[] P00075_A578VinFolio ;
		private DateTime[] P00075_A579VinFecha ;
		private bool[] P00075_n579VinFecha ;
		private short[] P00075_A580VinEstado ;
		private bool[] P00075_n580VinEstado ;
		private string[] P00075_A576VinChasis ;
		private string[] P00075_A1tbCountry ;
		private long[] P00075_A581VinGuiaDespacho ;
		private bool[] P00075_n581VinGuiaDespacho ;
		/// <summary>
		/// Providers built in initialize with no cursors registered. No step in this procedure
		/// executes through them.
		/// </summary>
		private IDataStoreProvider pr_appbravarex;
		private IDataStoreProvider pr_lanrabex;
		private IDataStoreProvider pr_usercore;
	}
}
