/*
 * Changes the stored state of one DTESii row, found by country, document type and folio, and then
 * records an event that explains the change. execute copies its ref arguments into fields and
 * calls initialize, which builds the cursor buffers and today's date. It then calls
 * executePrivate, which reads the row with a locking select, rewrites its columns according to the
 * requested state, issues the update and calls pcreaevento. cleanup then commits the data stores
 * and closes connections when this object is the main program. executeSubmit runs the same work on
 * a fresh instance through Submit.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class cambiaestadodte : GXProcedure {
		/// <summary>
		/// AV fields hold the procedure's parameters and the event text. A fields hold the current
		/// row's column values. Each n field is the null flag of the A field with the same name;
		/// when it is true, the update writes NULL for that column.
		/// </summary>
		private short AV8TipoDTE ;
		private short A14TipoDTE ;
		private short A610SiiCodeSignature ;
		private int A45TasaIVA ;
		private int A505FolioGDMasivo ;
		private long AV11Folio ;
		private long A15Folio ;
		private long A43MntNeto ;
		private long A44MntExe ;
		private long A47MntTotal ;
		private string AV10tbCountry ;
		private string AV9SiiEstado ;
		private string AV14usrCod ;
		private string scmdbuf ;
		private string A1tbCountry ;
		private string A466GuiaChasis ;
		private string A68SiiUsrCross ;
		private string A30Vendedor ;
		private string A31RutRecep ;
		private string A32RznSocRecep ;
		private string A33GiroRecep ;
		private string A34Contacto ;
		private string A35CorreoRecep ;
		private string A36DirRecep ;
		private string A37CmnaRecep ;
		private string A38CiudadRecep ;
		private string A39Patente ;
		private string A40RutTrans ;
		private string A41RutChofer ;
		private string A42NombreChofer ;
		private string A463DirDest ;
		private string A464CmnaDest ;
		private string A465CiudadDest ;
		private string A67SiiEstado ;
		private string AV15DTEEventoMotivo ;
		private DateTime A16FchEmis ;
		private DateTime Gx_date ;
		private bool n466GuiaChasis ;
		private bool n68SiiUsrCross ;
		private bool n16FchEmis ;
		private bool n30Vendedor ;
		private bool n31RutRecep ;
		private bool n32RznSocRecep ;
		private bool n33GiroRecep ;
		private bool n34Contacto ;
		private bool n35CorreoRecep ;
		private bool n36DirRecep ;
		private bool n37CmnaRecep ;
		private bool n38CiudadRecep ;
		private bool n39Patente ;
		private bool n40RutTrans ;
		private bool n41RutChofer ;
		private bool n42NombreChofer ;
		private bool n43MntNeto ;
		private bool n44MntExe ;
		private bool n45TasaIVA ;
		private bool n47MntTotal ;
		private bool n463DirDest ;
		private bool n464CmnaDest ;
		private bool n465CiudadDest ;
		private bool n67SiiEstado ;
		private bool n505FolioGDMasivo ;
		private bool n610SiiCodeSignature ;
		/// <summary>
		/// dsDefault is the store whose SmartCacheProvider is told which tables the run changed.
		/// </summary>
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private short aP1_TipoDTE ;
		private long aP2_Folio ;
		private string aP3_SiiEstado ;
		private string aP4_usrCod ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the data store fills for each fetched row. Their order must
		/// match the buffer array built in initialize and the indexes used by getResults in
		/// cambiaestadodte__default.
		/// </summary>
		private long[] P00082_A15Folio ;
		private short[] P00082_A14TipoDTE ;
		private string[] P00082_A1tbCountry ;
		private string[] P00082_A466GuiaChasis ;
		private bool[] P00082_n466GuiaChasis ;
		private string[] P00082_A68SiiUsrCross ;
		private bool[] P00082_n68SiiUsrCross ;
		private DateTime[] P00082_A16FchEmis ;
		private bool[] P00082_n16FchEmis ;
		private string[] P00082_A30Vendedor ;
		private bool[] P00082_n30Vendedor ;
		private string[] P00082_A31RutRecep ;
		private bool[] P00082_n31RutRecep ;
		private string[] P00082_A32RznSocRecep ;
		private bool[] P00082_n32RznSocRecep ;
		private string[] P00082_A33GiroRecep ;
		private bool[] P00082_n33GiroRecep ;
		private string[] P00082_A34Contacto ;
		private bool[] P00082_n34Contacto ;
		private string[] P00082_A35CorreoRecep ;
		private bool[] P00082_n35CorreoRecep ;
		private string[] P00082_A36DirRecep ;
		private bool[] P00082_n36DirRecep ;
		private string[] P00082_A37CmnaRecep ;
		private bool[] P00082_n37CmnaRecep ;
		private string[] P00082_A38CiudadRecep ;
		private bool[] P00082_n38CiudadRecep ;
		private string[] P00082_A39Patente ;
		private bool[] P00082_n39Patente ;
		private string[] P00082_A40RutTrans ;
		private bool[] P00082_n40RutTrans ;
		private string[] P00082_A41RutChofer ;
		private bool[] P00082_n41RutChofer ;
		private string[] P00082_A42NombreChofer ;
		private bool[] P00082_n42NombreChofer ;
		private long[] P00082_A43MntNeto ;
		private bool[] P00082_n43MntNeto ;
		private long[] P00082_A44MntExe ;
		private bool[] P00082_n44MntExe ;
		private int[] P00082_A45TasaIVA ;
		private bool[] P00082_n45TasaIVA ;
		private long[] P00082_A47MntTotal ;
		private bool[] P00082_n47MntTotal ;
		private string[] P00082_A463DirDest ;
		private bool[] P00082_n463DirDest ;
		private string[] P00082_A464CmnaDest ;
		private bool[] P00082_n464CmnaDest ;
		private string[] P00082_A465CiudadDest ;
		private bool[] P00082_n465CiudadDest ;
		private string[] P00082_A67SiiEstado ;
		private bool[] P00082_n67SiiEstado ;
		private int[] P00082_A505FolioGDMasivo ;
		private bool[] P00082_n505FolioGDMasivo ;
		private short[] P00082_A610SiiCodeSignature ;
		private bool[] P00082_n610SiiCodeSignature ;

		/// <summary>
		/// Creates its own context and loads the data stores. IsMain is set to true so that cleanup
		/// also closes the connections.
		/// </summary>
		public cambiaestadodte( )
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
		/// Used when another program calls this one with its own context. IsMain stays false so
		/// that cleanup leaves the caller's connections open.
		/// </summary>
		public cambiaestadodte( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, runs the procedure, then copies the fields back
		/// through the ref parameters. Because pcreaevento also receives these fields by ref, any
		/// value it changes reaches the caller.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref short aP1_TipoDTE ,
							 ref long aP2_Folio ,
							 ref string aP3_SiiEstado ,
							 ref string aP4_usrCod )
		{
			this.AV10tbCountry = aP0_tbCountry;
			this.AV8TipoDTE = aP1_TipoDTE;
			this.AV11Folio = aP2_Folio;
			this.AV9SiiEstado = aP3_SiiEstado;
			this.AV14usrCod = aP4_usrCod;
			// initialize has to run before executePrivate because it creates pr_default and sets
			// Gx_date, which the "LP" and "DI" branches write as the emission date.
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV10tbCountry;
			aP1_TipoDTE=this.AV8TipoDTE;
			aP2_Folio=this.AV11Folio;
			aP3_SiiEstado=this.AV9SiiEstado;
			aP4_usrCod=this.AV14usrCod;
		}

		/// <summary>
		/// Forwards the aP4_usrCod field as the fifth argument and returns the user code as it
		/// stands after the run.
		/// </summary>
		public string executeUdp( ref string aP0_tbCountry ,
								  ref short aP1_TipoDTE ,
								  ref long aP2_Folio ,
								  ref string aP3_SiiEstado )
		{
			execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_SiiEstado, ref aP4_usrCod);
			return AV14usrCod ;
		}

		/// <summary>
		/// Prepares a new instance with the same parameters and the submit configuration of this
		/// context, then hands it to Submit with executePrivateCatch as the callback. The values
		/// copied back afterwards come from this instance's fields.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref short aP1_TipoDTE ,
								   ref long aP2_Folio ,
								   ref string aP3_SiiEstado ,
								   ref string aP4_usrCod )
		{
			cambiaestadodte objcambiaestadodte;
			objcambiaestadodte = new cambiaestadodte();
			objcambiaestadodte.AV10tbCountry = aP0_tbCountry;
			objcambiaestadodte.AV8TipoDTE = aP1_TipoDTE;
			objcambiaestadodte.AV11Folio = aP2_Folio;
			objcambiaestadodte.AV9SiiEstado = aP3_SiiEstado;
			objcambiaestadodte.AV14usrCod = aP4_usrCod;
			objcambiaestadodte.context.SetSubmitInitialConfig(context);
			objcambiaestadodte.initialize();
			Submit( executePrivateCatch,objcambiaestadodte);
			aP0_tbCountry=this.AV10tbCountry;
			aP1_TipoDTE=this.AV8TipoDTE;
			aP2_Folio=this.AV11Folio;
			aP3_SiiEstado=this.AV9SiiEstado;
			aP4_usrCod=this.AV14usrCod;
		}

		/// <summary>
		/// Callback for Submit. Any exception is written to the event log under "Design" and then
		/// rethrown, so the failure is not swallowed.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cambiaestadodte)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		/// <summary>
		/// Opens cursor 0 with the three key parameters. The loop runs while the cursor reports a
		/// row and status 101 ends it. When no row matches, no update is made, but pcreaevento is
		/// still called with the motive left at its empty initial value.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00082 */
			pr_default.execute(0, new Object[] {AV10tbCountry, AV8TipoDTE, AV11Folio});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// All columns are loaded first so that the update, which always writes every
				// column, stores unchanged values for the columns a branch does not touch.
				A15Folio = P00082_A15Folio[0];
				A14TipoDTE = P00082_A14TipoDTE[0];
				A1tbCountry = P00082_A1tbCountry[0];
				A466GuiaChasis = P00082_A466GuiaChasis[0];
				n466GuiaChasis = P00082_n466GuiaChasis[0];
				A68SiiUsrCross = P00082_A68SiiUsrCross[0];
				n68SiiUsrCross = P00082_n68SiiUsrCross[0];
				A16FchEmis = P00082_A16FchEmis[0];
				n16FchEmis = P00082_n16FchEmis[0];
				A30Vendedor = P00082_A30Vendedor[0];
				n30Vendedor = P00082_n30Vendedor[0];
				A31RutRecep = P00082_A31RutRecep[0];
				n31RutRecep = P00082_n31RutRecep[0];
				A32RznSocRecep = P00082_A32RznSocRecep[0];
				n32RznSocRecep = P00082_n32RznSocRecep[0];
				A33GiroRecep = P00082_A33GiroRecep[0];
				n33GiroRecep = P00082_n33GiroRecep[0];
				A34Contacto = P00082_A34Contacto[0];
				n34Contacto = P00082_n34Contacto[0];
				A35CorreoRecep = P00082_A35CorreoRecep[0];
				n35CorreoRecep = P00082_n35CorreoRecep[0];
				A36DirRecep = P00082_A36DirRecep[0];
				n36DirRecep = P00082_n36DirRecep[0];
				A37CmnaRecep = P00082_A37CmnaRecep[0];
				n37CmnaRecep = P00082_n37CmnaRecep[0];
				A38CiudadRecep = P00082_A38CiudadRecep[0];
				n38CiudadRecep = P00082_n38CiudadRecep[0];
				A39Patente = P00082_A39Patente[0];
				n39Patente = P00082_n39Patente[0];
				A40RutTrans = P00082_A40RutTrans[0];
				n40RutTrans = P00082_n40RutTrans[0];
				A41RutChofer = P00082_A41RutChofer[0];
				n41RutChofer = P00082_n41RutChofer[0];
				A42NombreChofer = P00082_A42NombreChofer[0];
				n42NombreChofer = P00082_n42NombreChofer[0];
				A43MntNeto = P00082_A43MntNeto[0];
				n43MntNeto = P00082_n43MntNeto[0];
				A44MntExe = P00082_A44MntExe[0];
				n44MntExe = P00082_n44MntExe[0];
				A45TasaIVA = P00082_A45TasaIVA[0];
				n45TasaIVA = P00082_n45TasaIVA[0];
				A47MntTotal = P00082_A47MntTotal[0];
				n47MntTotal = P00082_n47MntTotal[0];
				A463DirDest = P00082_A463DirDest[0];
				n463DirDest = P00082_n463DirDest[0];
				A464CmnaDest = P00082_A464CmnaDest[0];
				n464CmnaDest = P00082_n464CmnaDest[0];
				A465CiudadDest = P00082_A465CiudadDest[0];
				n465CiudadDest = P00082_n465CiudadDest[0];
				A67SiiEstado = P00082_A67SiiEstado[0];
				n67SiiEstado = P00082_n67SiiEstado[0];
				A505FolioGDMasivo = P00082_A505FolioGDMasivo[0];
				n505FolioGDMasivo = P00082_n505FolioGDMasivo[0];
				A610SiiCodeSignature = P00082_A610SiiCodeSignature[0];
				n610SiiCodeSignature = P00082_n610SiiCodeSignature[0];
				// Requested state "LP" blanks the receiver, transport, destination and amount
				// columns, sets the emission date to today and the state to "DI", and deletes the
				// row's detail and reference rows. The null flags are set to false, so empty
				// strings and zeros are stored rather than NULL.
				if ( StringUtil.StrCmp(AV9SiiEstado, "LP") == 0 )
				{
					A466GuiaChasis = "";
					n466GuiaChasis = false;
					A68SiiUsrCross = "";
					n68SiiUsrCross = false;
					A16FchEmis = Gx_date;
					n16FchEmis = false;
					A30Vendedor = "";
					n30Vendedor = false;
					A31RutRecep = "";
					n31RutRecep = false;
					A32RznSocRecep = "";
					n32RznSocRecep = false;
					A33GiroRecep = "";
					n33GiroRecep = false;
					A34Contacto = "";
					n34Contacto = false;
					A35CorreoRecep = "";
					n35CorreoRecep = false;
					A36DirRecep = "";
					n36DirRecep = false;
					A37CmnaRecep = "";
					n37CmnaRecep = false;
					A38CiudadRecep = "";
					n38CiudadRecep = false;
					A39Patente = "";
					n39Patente = false;
					A40RutTrans = "";
					n40RutTrans = false;
					A41RutChofer = "";
					n41RutChofer = false;
					A42NombreChofer = "";
					n42NombreChofer = false;
					A43MntNeto = 0;
					n43MntNeto = false;
					A44MntExe = 0;
					n44MntExe = false;
					// Document type 34 gets a rate of 0 and every other type gets 19. For example,
					// AV8TipoDTE = 33 writes 19. The parameter equals the row's TipoDTE because
					// the select filtered on it.
					if ( AV8TipoDTE == 34 )
					{
						A45TasaIVA = 0;
						n45TasaIVA = false;
					}
					else
					{
						A45TasaIVA = 19;
						n45TasaIVA = false;
					}
					A47MntTotal = 0;
					n47MntTotal = false;
					A463DirDest = "";
					n463DirDest = false;
					A464CmnaDest = "";
					n464CmnaDest = false;
					A465CiudadDest = "";
					n465CiudadDest = false;
					A67SiiEstado = "DI";
					n67SiiEstado = false;
					A505FolioGDMasivo = 0;
					n505FolioGDMasivo = false;
					/* Using cursor P00083 */
					pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle") ;
					/* Using cursor P00084 */
					pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia") ;
					AV15DTEEventoMotivo = "Limpia GD y Liberada";
				}
				else if ( ( StringUtil.StrCmp(AV9SiiEstado, "DI") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A68SiiUsrCross)) )
				{
					A68SiiUsrCross = AV14usrCod;
					n68SiiUsrCross = false;
					A16FchEmis = Gx_date;
					n16FchEmis = false;
					AV15DTEEventoMotivo = "Reutiliza GD Liberada";
				}
				else
				{
					// Any other request stores the requested state as given. "IN" also resets
					// SiiCodeSignature to 0. For the request "IN" the motive becomes "Asigna
					// Estado IN".
					A67SiiEstado = AV9SiiEstado;
					n67SiiEstado = false;
					if ( StringUtil.StrCmp(AV9SiiEstado, "IN") == 0 )
					{
						A610SiiCodeSignature = 0;
						n610SiiCodeSignature = false;
					}
					AV15DTEEventoMotivo = "Asigna Estado " + StringUtil.Trim( AV9SiiEstado);
				}
				/* Using cursor P00085 */
				pr_default.execute(3, new Object[] {n466GuiaChasis, A466GuiaChasis, n68SiiUsrCross, A68SiiUsrCross, n16FchEmis, A16FchEmis, n30Vendedor, A30Vendedor, n31RutRecep, A31RutRecep, n32RznSocRecep, A32RznSocRecep, n33GiroRecep, A33GiroRecep, n34Contacto, A34Contacto, n35CorreoRecep, A35CorreoRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n39Patente, A39Patente, n40RutTrans, A40RutTrans, n41RutChofer, A41RutChofer, n42NombreChofer, A42NombreChofer, n43MntNeto, A43MntNeto, n44MntExe, A44MntExe, n45TasaIVA, A45TasaIVA, n47MntTotal, A47MntTotal, n463DirDest, A463DirDest, n464CmnaDest, A464CmnaDest, n465CiudadDest, A465CiudadDest, n67SiiEstado, A67SiiEstado, n505FolioGDMasivo, A505FolioGDMasivo, n610SiiCodeSignature, A610SiiCodeSignature, A1tbCountry, A14TipoDTE, A15Folio});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
				// Only the first fetched row is processed.
				break;
			}
			// Closed whether or not a row was found.
			pr_default.close(0);
			// The event is created before cleanup, so its writes are part of the same commit that
			// cleanup issues on the shared context.
			new GeneXus.Programs.pcreaevento(context ).execute( ref  AV10tbCountry, ref  AV8TipoDTE, ref  AV11Folio, ref  AV9SiiEstado, ref  AV14usrCod, ref  AV15DTEEventoMotivo);
			cleanup();
		}

		/// <summary>
		/// Commits the work under this procedure's name, closes connections only when running as
		/// main, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "cambiaestadodte",pr_default);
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
		/// Resets every field to its empty value and allocates one-element buffers for cursor 0. It
		/// then builds pr_default with the cursor helper. Only cursor 0 gets output buffers,
		/// because cursors 1 to 3 are deletes and an update that return no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00082_A15Folio = new long[1] ;
			P00082_A14TipoDTE = new short[1] ;
			P00082_A1tbCountry = new string[] {""} ;
			P00082_A466GuiaChasis = new string[] {""} ;
			P00082_n466GuiaChasis = new bool[] {false} ;
			P00082_A68SiiUsrCross = new string[] {""} ;
			P00082_n68SiiUsrCross = new bool[] {false} ;
			P00082_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
			P00082_n16FchEmis = new bool[] {false} ;
			P00082_A30Vendedor = new string[] {""} ;
			P00082_n30Vendedor = new bool[] {false} ;
			P00082_A31RutRecep = new string[] {""} ;
			P00082_n31RutRecep = new bool[] {false} ;
			P00082_A32RznSocRecep = new string[] {""} ;
			P00082_n32RznSocRecep = new bool[] {false} ;
			P00082_A33GiroRecep = new string[] {""} ;
			P00082_n33GiroRecep = new bool[] {false} ;
			P00082_A34Contacto = new string[] {""} ;
			P00082_n34Contacto = new bool[] {false} ;
			P00082_A35CorreoRecep = new string[] {""} ;
			P00082_n35CorreoRecep = new bool[] {false} ;
			P00082_A36DirRecep = new string[] {""} ;
			P00082_n36DirRecep = new bool[] {false} ;
			P00082_A37CmnaRecep = new string[] {""} ;
			P00082_n37CmnaRecep = new bool[] {false} ;
			P00082_A38CiudadRecep = new string[] {""} ;
			P00082_n38CiudadRecep = new bool[] {false} ;
			P00082_A39Patente = new string[] {""} ;
			P00082_n39Patente = new bool[] {false} ;
			P00082_A40RutTrans = new string[] {""} ;
			P00082_n40RutTrans = new bool[] {false} ;
			P00082_A41RutChofer = new string[] {""} ;
			P00082_n41RutChofer = new bool[] {false} ;
			P00082_A42NombreChofer = new string[] {""} ;
			P00082_n42NombreChofer = new bool[] {false} ;
			P00082_A43MntNeto = new long[1] ;
			P00082_n43MntNeto = new bool[] {false} ;
			P00082_A44MntExe = new long[1] ;
			P00082_n44MntExe = new bool[] {false} ;
			P00082_A45TasaIVA = new int[1] ;
			P00082_n45TasaIVA = new bool[] {false} ;
			P00082_A47MntTotal = new long[1] ;
			P00082_n47MntTotal = new bool[] {false} ;
			P00082_A463DirDest = new string[] {""} ;
			P00082_n463DirDest = new bool[] {false} ;
			P00082_A464CmnaDest = new string[] {""} ;
			P00082_n464CmnaDest = new bool[] {false} ;
			P00082_A465CiudadDest = new string[] {""} ;
			P00082_n465CiudadDest = new bool[] {false} ;
			P00082_A67SiiEstado = new string[] {""} ;
			P00082_n67SiiEstado = new bool[] {false} ;
			P00082_A505FolioGDMasivo = new int[1] ;
			P00082_n505FolioGDMasivo = new bool[] {false} ;
			P00082_A610SiiCodeSignature = new short[1] ;
			P00082_n610SiiCodeSignature = new bool[] {false} ;
			A1tbCountry = "";
			A466GuiaChasis = "";
			A68SiiUsrCross = "";
			A16FchEmis = DateTime.MinValue;
			A30Vendedor = "";
			A31RutRecep = "";
			A32RznSocRecep = "";
			A33GiroRecep = "";
			A34Contacto = "";
			A35CorreoRecep = "";
			A36DirRecep = "";
			A37CmnaRecep = "";
			A38CiudadRecep = "";
			A39Patente = "";
			A40RutTrans = "";
			A41RutChofer = "";
			A42NombreChofer = "";
			A463DirDest = "";
			A464CmnaDest = "";
			A465CiudadDest = "";
			A67SiiEstado = "";
			Gx_date = DateTime.MinValue;
			AV15DTEEventoMotivo = "";
			pr_default = new DataStoreProvider(context, new cambiaestadodte__default(),
				new Object[][] {
					new Object[] {
					P00082_A15Folio, P00082_A14TipoDTE, P00082_A1tbCountry, P00082_A466GuiaChasis, P00082_n466GuiaChasis, P00082_A68SiiUsrCross, P00082_n68SiiUsrCross, P00082_A16FchEmis, P00082_n16FchEmis, P00082_A30Vendedor,
					P00082_n30Vendedor, P00082_A31RutRecep, P00082_n31RutRecep, P00082_A32RznSocRecep, P00082_n32RznSocRecep, P00082_A33GiroRecep, P00082_n33GiroRecep, P00082_A34Contacto, P00082_n34Contacto, P00082_A35CorreoRecep,
					P00082_n35CorreoRecep, P00082_A36DirRecep, P00082_n36DirRecep, P00082_A37CmnaRecep, P00082_n37CmnaRecep, P00082_A38CiudadRecep, P00082_n38CiudadRecep, P00082_A39Patente, P00082_n39Patente, P00082_A40RutTrans,
					P00082_n40RutTrans, P00082_A41RutChofer, P00082_n41RutChofer, P00082_A42NombreChofer, P00082_n42NombreChofer, P00082_A43MntNeto, P00082_n43MntNeto, P00082_A44MntExe, P00082_n44MntExe, P00082_A45TasaIVA,
					P00082_n45TasaIVA, P00082_A47MntTotal, P00082_n47MntTotal, P00082_A463DirDest, P00082_n463DirDest, P00082_A464CmnaDest, P00082_n464CmnaDest, P00082_A465CiudadDest, P00082_n465CiudadDest, P00082_A67SiiEstado,
					P00082_n67SiiEstado, P00082_A505FolioGDMasivo, P00082_n505FolioGDMasivo, P00082_A610SiiCodeSignature, P00082_n610SiiCodeSignature
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Today's date comes from the context and is assigned twice with the same result.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			// Clears the context's error code before any cursor runs.
			context.Gx_err = 0;
		}

	}

}
