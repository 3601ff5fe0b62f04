/*
 * Creates a header row in the DTESii table for a country, document type and folio, then links it
 * to vehicle references and records an event. executePrivate does the work in order. It reads the
 * user's name and profile and the issuer's company and parameter data, then calls pfolio with the
 * folio by reference and commits. When the folio is nonzero, it inserts the header through cursor
 * 2, with values chosen from the document type and user profile. When a chassis is given, each
 * matching VinReferencia row gets a reference row and its guide field set to the new folio. Query
 * results arrive through one-element buffer arrays that initialize registers with pr_default, so
 * initialize must run before executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
/// <summary>
/// Every query buffer, column value and variable is an instance field, so one instance carries the
/// state of one run; executeSubmit builds a separate instance for a background run.
/// </summary>
public class creacabeceradte : GXProcedure
{
   /// <summary>
   /// Top-level constructor: it builds its own context and loads the data stores, and IsMain true
   /// makes cleanup close the connections when the run ends.
   /// </summary>
   public creacabeceradte( )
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
   /// Constructor for calls from other programs: it shares the caller's context, and IsMain false
   /// keeps cleanup from closing connections the caller still uses.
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
   /// Runs synchronously. The six inputs are copied to fields before initialize, which does not
   /// reset those fields, so they reach executePrivate intact. They are copied back afterwards, so
   /// callers see any change, such as the folio pfolio leaves in AV9Folio.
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
      aP0_tbCountry=this.AV11tbCountry;
      aP1_TipoDTE=this.AV10TipoDTE;
      aP2_Folio=this.AV9Folio;
      aP3_usuario=this.AV28usuario;
      aP4_GuiaChasis=this.AV30GuiaChasis;
      aP5_UsrTipoNC=this.AV49UsrTipoNC;
   }

   /// <summary>
   /// The sixth argument is the class field aP5_UsrTipoNC, not a caller value. It starts at 0,
   /// execute writes AV49UsrTipoNC back into it through the ref, and that same value is returned.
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
   /// Queues a run on a fresh top-level instance. The inputs are copied onto it, its context takes
   /// the caller's submit settings, and initialize runs before Submit so the cursor buffers exist
   /// when executePrivateCatch runs it.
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
   /// Background entry point for Submit: the state object is the queued instance, not this one.
   /// </summary>
   private void executePrivateCatch( Object stateInfo )
   {
      try
      {
         ((creacabeceradte)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Logs the failure under "Design" before rethrowing; the bare throw keeps the original
         // stack trace for whoever observes the background run.
         GXUtil.SaveToEventLog("Design", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      /* Using cursor P00072 */
      pr_default.execute(0, new Object[] {AV11tbCountry, AV28usuario});
      // Only the first matching user row is used, because the break leaves the loop without
      // readNext. With no row, the vendor stays empty and the profile stays 0, which later selects
      // dealer code "PCL".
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
         break;
      }
      pr_default.close(0);
      /* Using cursor P00073 */
      pr_default.execute(1, new Object[] {AV11tbCountry});
      // Every row for the country is read, and each one overwrites the AV fields, so the last
      // row's values win. With no rows, AV18EmpRut stays 0 and AV19EmpDig stays "", so the issuer
      // RUT becomes "0-".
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
         // This system ID from the parameter row is what pfolio receives next.
         AV8SistemaID = A111ParSistemaID;
         pr_default.readNext(1);
      }
      pr_default.close(1);
      // Country, system ID, type and folio go by reference. Everything after this works with
      // whatever folio pfolio leaves in AV9Folio.
      new pfolio(context ).execute( ref  AV11tbCountry, ref  AV8SistemaID, ref  AV10TipoDTE, ref  AV9Folio) ;
      // Committing here makes whatever pfolio wrote durable before the header insert; a later
      // failure in the insert does not undo it.
      context.CommitDataStores("creacabeceradte",pr_default);
      // A folio of 0 skips the header, references and event, but cleanup still runs and commits.
      if ( AV9Folio != 0 )
      {
         // Gx_date was set to today in initialize, so the emission date is the day initialize ran.
         AV26FchEmis = Gx_date;
         A1tbCountry = AV11tbCountry;
         A14TipoDTE = AV10TipoDTE;
         A15Folio = AV9Folio;
         A16FchEmis = AV26FchEmis;
         // Each n-flag set to false makes cursor 2 write the paired value instead of null. Every
         // flag in this block is false, so all these columns are written.
         n16FchEmis = false;
         // Type 52 gets TipoDespacho 2 and IndTraslado 5; every other type gets 0 for both.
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
         // Str pads the RUT to width 10 and Trim removes the padding before the check digit is
         // appended: RUT 12345678 with digit "9" gives "12345678-9".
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
         // The flag is false, so an empty string is stored rather than null.
         A29MontoEnLetras = "";
         n29MontoEnLetras = false;
         A30Vendedor = AV25Vendedor;
         n30Vendedor = false;
         // Initial status is "DI" for type 52 and "IN" for every other type.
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
         // Profiles 3 to 6 map to "PCL", "SCH", "EXA" and "EXB"; any other profile, including 0
         // when no user row was found, falls back to "PCL". For example, profile 4 gives "SCH" and
         // profile 7 gives "PCL".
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
         // Type 34 gets rate 0. Types 61 and 56 get 19 only when UsrTipoNC is 1 or 3; for example,
         // type 61 with UsrTipoNC 2 gets 0. All other types get 19.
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
         // Only type 46 carries a retention percentage of 19; all others carry 0.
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
         // Inserts the header keyed by country, type and folio. Arguments alternate null flag and
         // value in the cursor's column order, so a new column needs both entries in the matching
         // position.
         pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, n16FchEmis, A16FchEmis, n17TipoDespacho, A17TipoDespacho, n18IndTraslado, A18IndTraslado, n19IndServicio, A19IndServicio, n20FmaPago, A20FmaPago, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n29MontoEnLetras, A29MontoEnLetras, n30Vendedor, A30Vendedor, n33GiroRecep, A33GiroRecep, n45TasaIVA, A45TasaIVA, n67SiiEstado, A67SiiEstado, n68SiiUsrCross, A68SiiUsrCross, n69SiiUsrDealer, A69SiiUsrDealer, n466GuiaChasis, A466GuiaChasis, n610SiiCodeSignature, A610SiiCodeSignature, n810RetPorc, A810RetPorc});
         pr_default.close(2);
         // Marks DTESii as changed for the data store's smart cache, so cached reads of that table
         // are refetched.
         dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
         // Status 1 sets Gx_err to 1 and the GXM_noupdate message; the method continues to the
         // references and the event either way.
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
         // RTrim makes a chassis of only spaces count as empty, so "   " skips the vehicle lookup
         // entirely.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30GuiaChasis)) )
         {
            /* Using cursor P00075 */
            pr_default.execute(3, new Object[] {AV11tbCountry, AV30GuiaChasis});
            // Visits every VinReferencia row for this country and chassis. For each one, it writes
            // one reference row and updates that row's guide field.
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
               // Saves the row's own country, because A1tbCountry is overwritten for the reference
               // insert and must be restored before it serves as the update key.
               W1tbCountry = A1tbCountry;
               W1tbCountry = A1tbCountry;
               // The reference row belongs to the new document, so its key takes the new country,
               // type and folio. The referenced document's type, folio and date come from the
               // vehicle row.
               A1tbCountry = AV11tbCountry;
               A14TipoDTE = AV10TipoDTE;
               A15Folio = AV9Folio;
               A61TpoDocRef = A577VinTipoDte;
               A62FolioRef = A578VinFolio;
               A63FchRef = A579VinFecha;
               n63FchRef = false;
               // Code 0 and an empty reason are written with their flags false, so both are stored
               // as values rather than null.
               A64CodRef = 0;
               n64CodRef = false;
               A65RazonRef = "";
               n65RazonRef = false;
               // Inserts the reference row. Status 1 sets the same no-update error as the header
               // insert, and the loop goes on to the next vehicle row regardless.
               pr_default.execute(4, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef, n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia") ;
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
               // Restores the vehicle row's country so cursor 5 updates that exact row, keyed by
               // country, chassis, type and folio.
               A1tbCountry = W1tbCountry;
               // Records the new folio as the vehicle row's guide number.
               A581VinGuiaDespacho = AV9Folio;
               n581VinGuiaDespacho = false;
               pr_default.execute(5, new Object[] {n581VinGuiaDespacho, A581VinGuiaDespacho, A1tbCountry, A576VinChasis, A577VinTipoDte, A578VinFolio});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("VinReferencia") ;
               A1tbCountry = W1tbCountry;
               // Advances to the next vehicle row; the loop ends when the cursor reports status
               // 101.
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         // The event code and text are literals, but ref parameters need assignable variables, so
         // they go through temporaries.
         GXt_char1 = "DI";
         GXt_char2 = "Crea Documento";
         new pcreaevento(context ).execute( ref  AV11tbCountry, ref  AV10TipoDTE, ref  AV9Folio, ref  GXt_char1, ref  AV28usuario, ref  GXt_char2) ;
      }
      // Runs on both paths, including when the folio is 0, so the final commit and connection
      // handling always happen after a normal run.
      cleanup();
   }

   /// <summary>
   /// Ends a run: it closes cursors and commits all data stores. Connections close only for a
   /// top-level instance, then ExitApp runs.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      // This second commit makes the header, reference rows, vehicle updates and anything
      // pcreaevento wrote durable together.
      context.CommitDataStores("creacabeceradte",pr_default);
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
   /// Resets working fields and builds the providers. It leaves the six input fields untouched,
   /// which is why execute can set them before calling it.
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
      // These three providers are built with empty cursor tables, so no statement runs through
      // them here.
      pr_appbravarex = new DataStoreProvider(context, new GeneXus.Programs.creacabeceradte__appbravarex(),
         new Object[][] {
         }
      );
      pr_lanrabex = new DataStoreProvider(context, new GeneXus.Programs.creacabeceradte__lanrabex(),
         new Object[][] {
         }
      );
      pr_usercore = new DataStoreProvider(context, new GeneXus.Programs.creacabeceradte__usercore(),
         new Object[][] {
         }
      );
      // The outer array is indexed by cursor number, 0 to 5. Entries 2, 4 and 5 are empty because
      // the insert and the updates return no columns, while 0, 1 and 3 list the buffers each fetch
      // fills in column order.
      pr_default = new DataStoreProvider(context, new GeneXus.Programs.creacabeceradte__default(),
         new Object[][] {
             new Object[] {
            P00072_A71UsrCod, P00072_A1tbCountry, P00072_A72UsrName, P00072_n72UsrName, P00072_A79UsrPerfil, P00072_n79UsrPerfil
            }
            , new Object[] {
            P00073_A1tbCountry, P00073_A2ParCodigo, P00073_A105EmpGiro, P00073_n105EmpGiro, P00073_A106EmpDirOrigen, P00073_n106EmpDirOrigen, P00073_A107EmpCmnaOrigen, P00073_n107EmpCmnaOrigen, P00073_A108EmpCiuOrigen, P00073_n108EmpCiuOrigen,
            P00073_A109EmpActEconomica, P00073_n109EmpActEconomica, P00073_A103EmpRut, P00073_n103EmpRut, P00073_A101EmpDig, P00073_n101EmpDig, P00073_A102EmpNombre, P00073_n102EmpNombre, P00073_A111ParSistemaID, P00073_n111ParSistemaID,
            P00073_A94EmpCod
            }
            , new Object[] {
            }
            , new Object[] {
            P00075_A577VinTipoDte, P00075_A578VinFolio, P00075_A579VinFecha, P00075_n579VinFecha, P00075_A580VinEstado, P00075_n580VinEstado, P00075_A576VinChasis, P00075_A1tbCountry, P00075_A581VinGuiaDespacho, P00075_n581VinGuiaDespacho
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // Fixes the date used as the emission date for this run.
      Gx_date = DateTimeUtil.Today( context );
      Gx_date = DateTimeUtil.Today( context );
      context.Gx_err = 0;
   }

   /// <summary>
   /// Fields prefixed AV hold procedure variables, including the six parameters; fields prefixed A
   /// hold the column values read from or written by cursors.
   /// </summary>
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
   private long AV9Folio ;
   private long A103EmpRut ;
   private long AV18EmpRut ;
   private long A15Folio ;
   private long A28FolioInterno ;
   private long A581VinGuiaDespacho ;
   private string AV11tbCountry ;
   private string AV28usuario ;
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
   /// Null flags pair with the A field of the same number: true when read means the column was
   /// null, and false when written means the value is stored.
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
   private IGxDataStore dsAppBravarex ;
   private IGxDataStore dsLanrabex ;
   private IGxDataStore dsUserCore ;
   private IGxDataStore dsDefault ;
   private string aP0_tbCountry ;
   private short aP1_TipoDTE ;
   private long aP2_Folio ;
   private string aP3_usuario ;
   private string aP4_GuiaChasis ;
   private short aP5_UsrTipoNC ;
   /// <summary>
   /// The provider for the Default store, through which every cursor in executePrivate runs.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element buffers that the provider fills on each fetch; the loops copy element 0 into the
   /// matching A fields.
   /// </summary>
   private string[] P00072_A71UsrCod ;
   private string[] P00072_A1tbCountry ;
   private string[] P00072_A72UsrName ;
   private bool[] P00072_n72UsrName ;
   private short[] P00072_A79UsrPerfil ;
   private bool[] P00072_n79UsrPerfil ;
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
   private IDataStoreProvider pr_appbravarex ;
   private IDataStoreProvider pr_lanrabex ;
   private IDataStoreProvider pr_usercore ;
}

}
