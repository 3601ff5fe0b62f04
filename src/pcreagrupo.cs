/*
 * Takes the next folio for a country, system and document type, then records a group header and
 * one row per chassis under that folio. The system id comes from the Scparams row for the country.
 * The newest open range in FoliosDocumentos is advanced by one; if there is none, a new range is
 * inserted starting at 1. The resulting number keys the NorreRex header and each NorreRexChasis
 * row, and is finally passed to pcambiaestadodtemasivo with state "IN". All SQL lives in
 * pcreagrupo__default, whose cursor indexes 0 to 5 match the pr_default.execute calls. A run goes
 * execute or executeSubmit, then initialize, then executePrivate, then cleanup, which commits and
 * ends the procedure.
 */
using GeneXus;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// Inputs live in AV fields, and the row images written or read live in A fields with n-prefixed
   /// null flags. The P001G2_ and P001G3_ arrays are the read buffers that the data store provider
   /// fills. All of these are instance state shared between execute, initialize, executePrivate and
   /// cleanup.
   /// </summary>
   public class pcreagrupo : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores. IsMain = true makes
      /// cleanup close that context's connections at the end.
      /// </summary>
      public pcreagrupo( )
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
      /// Nested use: shares the caller's context. IsMain = false leaves the connections open in
      /// cleanup, and the commit there runs on the caller's data stores.
      /// </summary>
      public pcreagrupo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies all 22 arguments into fields, runs initialize and executePrivate, then copies every
      /// field back into its ref argument. executePrivate already ends with cleanup, so the commit
      /// has happened before the values are written back. The folio taken, AV10FolioUsado, is not
      /// among the arguments. If executePrivate throws, the copy-back lines never run and the
      /// caller's variables keep their original values.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref int aP2_CodigoAgente ,
                           ref string aP3_AgenteLocalId ,
                           ref GXBaseCollection<SdtSDTChasis_SDTChasisItem> aP4_sdtChasis ,
                           ref string aP5_usrCod ,
                           ref string aP6_Linea01 ,
                           ref string aP7_Linea02 ,
                           ref string aP8_Linea03 ,
                           ref string aP9_Linea04 ,
                           ref string aP10_Linea05 ,
                           ref short aP11_GrupoTipoDespacho ,
                           ref short aP12_GrupoIndTraslado ,
                           ref short aP13_GrupoIndServicio ,
                           ref string aP14_GrupoPatente ,
                           ref string aP15_GrupoPatenteCarro ,
                           ref string aP16_GrupoRutTrans ,
                           ref string aP17_GrupoRutChofer ,
                           ref string aP18_GrupoNombreChofer ,
                           ref DateTime aP19_GrupoFchSalida ,
                           ref string aP20_GrupoHraSalida ,
                           ref DateTime aP21_GrupoFchLlegada )
      {
         this.AV14tbCountry = aP0_tbCountry;
         this.AV15TipoDTE = aP1_TipoDTE;
         this.AV9CodigoAgente = aP2_CodigoAgente;
         this.AV8AgenteLocalId = aP3_AgenteLocalId;
         this.AV12sdtChasis = aP4_sdtChasis;
         this.AV16usrCod = aP5_usrCod;
         this.AV17Linea01 = aP6_Linea01;
         this.AV18Linea02 = aP7_Linea02;
         this.AV19Linea03 = aP8_Linea03;
         this.AV20Linea04 = aP9_Linea04;
         this.AV21Linea05 = aP10_Linea05;
         this.AV22GrupoTipoDespacho = aP11_GrupoTipoDespacho;
         this.AV30GrupoIndTraslado = aP12_GrupoIndTraslado;
         this.AV29GrupoIndServicio = aP13_GrupoIndServicio;
         this.AV28GrupoPatente = aP14_GrupoPatente;
         this.AV27GrupoPatenteCarro = aP15_GrupoPatenteCarro;
         this.AV26GrupoRutTrans = aP16_GrupoRutTrans;
         this.AV25GrupoRutChofer = aP17_GrupoRutChofer;
         this.AV24GrupoNombreChofer = aP18_GrupoNombreChofer;
         this.AV23GrupoFchSalida = aP19_GrupoFchSalida;
         this.AV31GrupoHraSalida = aP20_GrupoHraSalida;
         this.AV32GrupoFchLlegada = aP21_GrupoFchLlegada;
         // initialize must come before executePrivate. It builds pr_default with the read buffers
         // and captures the date and time that the header records.
         initialize();
         executePrivate();
         // executePrivate reassigns none of these fields itself. A value comes back changed only
         // if pcambiaestadodtemasivo, which receives several of them by ref, changes it.
         aP0_tbCountry=this.AV14tbCountry;
         aP1_TipoDTE=this.AV15TipoDTE;
         aP2_CodigoAgente=this.AV9CodigoAgente;
         aP3_AgenteLocalId=this.AV8AgenteLocalId;
         aP4_sdtChasis=this.AV12sdtChasis;
         aP5_usrCod=this.AV16usrCod;
         aP6_Linea01=this.AV17Linea01;
         aP7_Linea02=this.AV18Linea02;
         aP8_Linea03=this.AV19Linea03;
         aP9_Linea04=this.AV20Linea04;
         aP10_Linea05=this.AV21Linea05;
         aP11_GrupoTipoDespacho=this.AV22GrupoTipoDespacho;
         aP12_GrupoIndTraslado=this.AV30GrupoIndTraslado;
         aP13_GrupoIndServicio=this.AV29GrupoIndServicio;
         aP14_GrupoPatente=this.AV28GrupoPatente;
         aP15_GrupoPatenteCarro=this.AV27GrupoPatenteCarro;
         aP16_GrupoRutTrans=this.AV26GrupoRutTrans;
         aP17_GrupoRutChofer=this.AV25GrupoRutChofer;
         aP18_GrupoNombreChofer=this.AV24GrupoNombreChofer;
         aP19_GrupoFchSalida=this.AV23GrupoFchSalida;
         aP20_GrupoHraSalida=this.AV31GrupoHraSalida;
         aP21_GrupoFchLlegada=this.AV32GrupoFchLlegada;
      }

      /// <summary>
      /// Same run as execute, with 21 arguments; the arrival date is returned as the method's value
      /// instead of through a ref argument.
      /// </summary>
      public DateTime executeUdp( ref string aP0_tbCountry ,
                                  ref short aP1_TipoDTE ,
                                  ref int aP2_CodigoAgente ,
                                  ref string aP3_AgenteLocalId ,
                                  ref GXBaseCollection<SdtSDTChasis_SDTChasisItem> aP4_sdtChasis ,
                                  ref string aP5_usrCod ,
                                  ref string aP6_Linea01 ,
                                  ref string aP7_Linea02 ,
                                  ref string aP8_Linea03 ,
                                  ref string aP9_Linea04 ,
                                  ref string aP10_Linea05 ,
                                  ref short aP11_GrupoTipoDespacho ,
                                  ref short aP12_GrupoIndTraslado ,
                                  ref short aP13_GrupoIndServicio ,
                                  ref string aP14_GrupoPatente ,
                                  ref string aP15_GrupoPatenteCarro ,
                                  ref string aP16_GrupoRutTrans ,
                                  ref string aP17_GrupoRutChofer ,
                                  ref string aP18_GrupoNombreChofer ,
                                  ref DateTime aP19_GrupoFchSalida ,
                                  ref string aP20_GrupoHraSalida )
      {
         // The last argument is the instance field aP21_GrupoFchLlegada, not a parameter. On a
         // fresh instance it holds DateTime's default value, DateTime.MinValue, which then becomes
         // the header's GrupoFchLlegada. After the call, execute has written the arrival date back
         // into that field.
         execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_CodigoAgente, ref aP3_AgenteLocalId, ref aP4_sdtChasis, ref aP5_usrCod, ref aP6_Linea01, ref aP7_Linea02, ref aP8_Linea03, ref aP9_Linea04, ref aP10_Linea05, ref aP11_GrupoTipoDespacho, ref aP12_GrupoIndTraslado, ref aP13_GrupoIndServicio, ref aP14_GrupoPatente, ref aP15_GrupoPatenteCarro, ref aP16_GrupoRutTrans, ref aP17_GrupoRutChofer, ref aP18_GrupoNombreChofer, ref aP19_GrupoFchSalida, ref aP20_GrupoHraSalida, ref aP21_GrupoFchLlegada) ;
         // Returns the field that execute copied back, which holds the same value now stored in
         // aP21_GrupoFchLlegada.
         return AV32GrupoFchLlegada ;
      }

      /// <summary>
      /// Runs the procedure on a separate instance through Submit instead of on this one. The
      /// inputs are copied into that new instance, and this instance's own fields are left as they
      /// were.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_TipoDTE ,
                                 ref int aP2_CodigoAgente ,
                                 ref string aP3_AgenteLocalId ,
                                 ref GXBaseCollection<SdtSDTChasis_SDTChasisItem> aP4_sdtChasis ,
                                 ref string aP5_usrCod ,
                                 ref string aP6_Linea01 ,
                                 ref string aP7_Linea02 ,
                                 ref string aP8_Linea03 ,
                                 ref string aP9_Linea04 ,
                                 ref string aP10_Linea05 ,
                                 ref short aP11_GrupoTipoDespacho ,
                                 ref short aP12_GrupoIndTraslado ,
                                 ref short aP13_GrupoIndServicio ,
                                 ref string aP14_GrupoPatente ,
                                 ref string aP15_GrupoPatenteCarro ,
                                 ref string aP16_GrupoRutTrans ,
                                 ref string aP17_GrupoRutChofer ,
                                 ref string aP18_GrupoNombreChofer ,
                                 ref DateTime aP19_GrupoFchSalida ,
                                 ref string aP20_GrupoHraSalida ,
                                 ref DateTime aP21_GrupoFchLlegada )
      {
         pcreagrupo objpcreagrupo;
         // The parameterless constructor gives the copy its own context and sets IsMain. As a
         // result, the copy's cleanup closes the connections of that context.
         objpcreagrupo = new pcreagrupo();
         objpcreagrupo.AV14tbCountry = aP0_tbCountry;
         objpcreagrupo.AV15TipoDTE = aP1_TipoDTE;
         objpcreagrupo.AV9CodigoAgente = aP2_CodigoAgente;
         objpcreagrupo.AV8AgenteLocalId = aP3_AgenteLocalId;
         objpcreagrupo.AV12sdtChasis = aP4_sdtChasis;
         objpcreagrupo.AV16usrCod = aP5_usrCod;
         objpcreagrupo.AV17Linea01 = aP6_Linea01;
         objpcreagrupo.AV18Linea02 = aP7_Linea02;
         objpcreagrupo.AV19Linea03 = aP8_Linea03;
         objpcreagrupo.AV20Linea04 = aP9_Linea04;
         objpcreagrupo.AV21Linea05 = aP10_Linea05;
         objpcreagrupo.AV22GrupoTipoDespacho = aP11_GrupoTipoDespacho;
         objpcreagrupo.AV30GrupoIndTraslado = aP12_GrupoIndTraslado;
         objpcreagrupo.AV29GrupoIndServicio = aP13_GrupoIndServicio;
         objpcreagrupo.AV28GrupoPatente = aP14_GrupoPatente;
         objpcreagrupo.AV27GrupoPatenteCarro = aP15_GrupoPatenteCarro;
         objpcreagrupo.AV26GrupoRutTrans = aP16_GrupoRutTrans;
         objpcreagrupo.AV25GrupoRutChofer = aP17_GrupoRutChofer;
         objpcreagrupo.AV24GrupoNombreChofer = aP18_GrupoNombreChofer;
         objpcreagrupo.AV23GrupoFchSalida = aP19_GrupoFchSalida;
         objpcreagrupo.AV31GrupoHraSalida = aP20_GrupoHraSalida;
         objpcreagrupo.AV32GrupoFchLlegada = aP21_GrupoFchLlegada;
         // Prepares the copy's own context from this instance's context. It comes before
         // initialize, which builds the copy's provider on that context.
         objpcreagrupo.context.SetSubmitInitialConfig(context);
         objpcreagrupo.initialize();
         // Submit receives executePrivateCatch as the callback and the copy as its state object.
         // The copy, not this instance, runs executePrivate and its cleanup.
         Submit( executePrivateCatch,objpcreagrupo);
         // These writes read this instance's fields, which this method does not set. So they carry
         // neither the copy's inputs nor anything the submitted run produced.
         aP0_tbCountry=this.AV14tbCountry;
         aP1_TipoDTE=this.AV15TipoDTE;
         aP2_CodigoAgente=this.AV9CodigoAgente;
         aP3_AgenteLocalId=this.AV8AgenteLocalId;
         aP4_sdtChasis=this.AV12sdtChasis;
         aP5_usrCod=this.AV16usrCod;
         aP6_Linea01=this.AV17Linea01;
         aP7_Linea02=this.AV18Linea02;
         aP8_Linea03=this.AV19Linea03;
         aP9_Linea04=this.AV20Linea04;
         aP10_Linea05=this.AV21Linea05;
         aP11_GrupoTipoDespacho=this.AV22GrupoTipoDespacho;
         aP12_GrupoIndTraslado=this.AV30GrupoIndTraslado;
         aP13_GrupoIndServicio=this.AV29GrupoIndServicio;
         aP14_GrupoPatente=this.AV28GrupoPatente;
         aP15_GrupoPatenteCarro=this.AV27GrupoPatenteCarro;
         aP16_GrupoRutTrans=this.AV26GrupoRutTrans;
         aP17_GrupoRutChofer=this.AV25GrupoRutChofer;
         aP18_GrupoNombreChofer=this.AV24GrupoNombreChofer;
         aP19_GrupoFchSalida=this.AV23GrupoFchSalida;
         aP20_GrupoHraSalida=this.AV31GrupoHraSalida;
         aP21_GrupoFchLlegada=this.AV32GrupoFchLlegada;
      }

      /// <summary>
      /// Callback used by executeSubmit. The state object is the copy prepared there, and its
      /// executePrivate does the work.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcreagrupo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under "Design" and then rethrows it with throw;, which keeps the
            // original stack trace. In that case cleanup is not reached, so neither the commit nor
            // the connection close in cleanup runs.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// The steps run in a fixed order: system id, folio, header, chassis rows, state change,
      /// cleanup. Each later step uses AV13SistemaID or AV10FolioUsado set by an earlier one, so
      /// reordering breaks the keys.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P001G2 */
         pr_default.execute(0, new Object[] {AV14tbCountry});
         // Cursor 0 reads the Scparams row for AV14tbCountry. The loop stops when the cursor
         // reports status 101, and here also right after the first row, so only that row's
         // ParSistemaID is used. With no matching row, AV13SistemaID keeps the value initialize
         // gave it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P001G2_A1tbCountry[0];
            A2ParCodigo = P001G2_A2ParCodigo[0];
            A111ParSistemaID = P001G2_A111ParSistemaID[0];
            n111ParSistemaID = P001G2_n111ParSistemaID[0];
            AV13SistemaID = A111ParSistemaID;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         // 0 marks that no range has given a folio yet. The check after this loop relies on it to
         // decide whether a new range must be inserted.
         AV10FolioUsado = 0;
         /* Using cursor P001G3 */
         pr_default.execute(1, new Object[] {AV14tbCountry, AV13SistemaID, AV15TipoDTE});
         // Cursor 1 returns at most one range (TOP 1): same country, system and document type,
         // FolioEstado 0, FolioUsado below FolioFinal, ordered so the highest FolioInicial comes
         // first. A range whose FolioUsado equals FolioFinal no longer qualifies. In SQL a NULL
         // FolioUsado fails the < test, so such a row is also passed over.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A100FolioEstado = P001G3_A100FolioEstado[0];
            n100FolioEstado = P001G3_n100FolioEstado[0];
            A5InvoiceSiglaSII = P001G3_A5InvoiceSiglaSII[0];
            A110SistemaID = P001G3_A110SistemaID[0];
            A1tbCountry = P001G3_A1tbCountry[0];
            A99FolioUsado = P001G3_A99FolioUsado[0];
            n99FolioUsado = P001G3_n99FolioUsado[0];
            A141FolioInicial = P001G3_A141FolioInicial[0];
            A98FolioFinal = P001G3_A98FolioFinal[0];
            // Takes the next number in the range. Example: a range 1 to 500 with FolioUsado 41
            // gives folio 42, and the row is saved with FolioUsado 42. At FolioUsado 499 the run
            // takes 500, after which the range stops matching the query.
            AV10FolioUsado = (long)(A99FolioUsado+1);
            // The new value and its cleared null flag feed cursor 2. That update finds the row by
            // country, system, type, FolioInicial and FolioFinal, and also sets tbUserLog to
            // 'AUTO'.
            A99FolioUsado = AV10FolioUsado;
            n99FolioUsado = false;
            /* Using cursor P001G4 */
            pr_default.execute(2, new Object[] {n99FolioUsado, A99FolioUsado, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
            pr_default.close(2);
            // Flags FoliosDocumentos as updated for dsDefault's smart cache after each write to
            // that table; the same call follows the insert below.
            dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
            // Because of TOP 1 this read ends the loop, so at most one folio is taken per run.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // No open range matched, so a new one is opened and its first number is used. The new row
         // has FolioInicial 1, FolioFinal 99999999, FolioUsado 1 and FolioEstado 0.
         if ( 0 == AV10FolioUsado )
         {
            AV10FolioUsado = 1;
            A1tbCountry = AV14tbCountry;
            A110SistemaID = AV13SistemaID;
            // The document type is stored as InvoiceSiglaSII, the same column cursor 1 filters on.
            // With FolioUsado 1 below FolioFinal and FolioEstado 0, a later run for the same
            // country and system finds this range and continues at 2.
            A5InvoiceSiglaSII = AV15TipoDTE;
            A100FolioEstado = 0;
            n100FolioEstado = false;
            A99FolioUsado = AV10FolioUsado;
            n99FolioUsado = false;
            A98FolioFinal = 99999999;
            A141FolioInicial = 1;
            A509FolioEnvioSap = 0;
            n509FolioEnvioSap = false;
            A618FolioAviso = 1;
            n618FolioAviso = false;
            /* Using cursor P001G5 */
            pr_default.execute(3, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, n99FolioUsado, A99FolioUsado, n100FolioEstado, A100FolioEstado, n509FolioEnvioSap, A509FolioEnvioSap, n618FolioAviso, A618FolioAviso});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
            // A failed insert only sets Gx_err and the message. Unlike the header insert below,
            // the run goes on and uses folio 1 anyway.
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Builds the NorreRex header image from the inputs. Country, document type and folio are
         // its key columns, and every chassis row repeats them. Clearing each n-flag makes the
         // matching nullable parameter carry the value instead of NULL, even when that value is an
         // empty string.
         A1tbCountry = AV14tbCountry;
         A14TipoDTE = AV15TipoDTE;
         A499GrupoFolio = AV10FolioUsado;
         A478CODIGOAGENTE = AV9CodigoAgente;
         n478CODIGOAGENTE = false;
         A475AgenteLocalId = AV8AgenteLocalId;
         n475AgenteLocalId = false;
         // Gx_date and Gx_time were captured in initialize. So the header records when the run was
         // initialized, not the moment of this insert.
         A500GrupoFecha = Gx_date;
         n500GrupoFecha = false;
         A501GrupoHora = Gx_time;
         n501GrupoHora = false;
         A71UsrCod = AV16usrCod;
         n71UsrCod = false;
         // New groups start in state "IN", the same state later handed to pcambiaestadodtemasivo.
         A487GrupoEstado = "IN";
         n487GrupoEstado = false;
         A494GrupoLinea1 = AV17Linea01;
         n494GrupoLinea1 = false;
         A495GrupoLinea2 = AV18Linea02;
         n495GrupoLinea2 = false;
         A496GrupoLinea3 = AV19Linea03;
         n496GrupoLinea3 = false;
         A497GrupoLinea4 = AV20Linea04;
         n497GrupoLinea4 = false;
         A498GrupoLinea5 = AV21Linea05;
         n498GrupoLinea5 = false;
         A828GrupoTipoDespacho = AV22GrupoTipoDespacho;
         n828GrupoTipoDespacho = false;
         A829GrupoIndTraslado = AV30GrupoIndTraslado;
         n829GrupoIndTraslado = false;
         A830GrupoIndServicio = AV29GrupoIndServicio;
         n830GrupoIndServicio = false;
         A831GrupoPatente = AV28GrupoPatente;
         n831GrupoPatente = false;
         A832GrupoRutTrans = AV26GrupoRutTrans;
         n832GrupoRutTrans = false;
         A833GrupoRutChofer = AV25GrupoRutChofer;
         n833GrupoRutChofer = false;
         A834GrupoNombreChofer = AV24GrupoNombreChofer;
         n834GrupoNombreChofer = false;
         A835GrupoFchSalida = AV23GrupoFchSalida;
         n835GrupoFchSalida = false;
         A836GrupoHraSalida = AV31GrupoHraSalida;
         n836GrupoHraSalida = false;
         A837GrupoFchLlegada = AV32GrupoFchLlegada;
         n837GrupoFchLlegada = false;
         A838GrupoPatenteCarro = AV27GrupoPatenteCarro;
         n838GrupoPatenteCarro = false;
         /* Using cursor P001G6 */
         pr_default.execute(4, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId, n500GrupoFecha, A500GrupoFecha, n501GrupoHora, A501GrupoHora, n71UsrCod, A71UsrCod, n487GrupoEstado, A487GrupoEstado, n494GrupoLinea1, A494GrupoLinea1, n495GrupoLinea2, A495GrupoLinea2, n496GrupoLinea3, A496GrupoLinea3, n497GrupoLinea4, A497GrupoLinea4, n498GrupoLinea5, A498GrupoLinea5, n828GrupoTipoDespacho, A828GrupoTipoDespacho, n829GrupoIndTraslado, A829GrupoIndTraslado, n830GrupoIndServicio, A830GrupoIndServicio, n831GrupoPatente, A831GrupoPatente, n832GrupoRutTrans, A832GrupoRutTrans, n833GrupoRutChofer, A833GrupoRutChofer, n834GrupoNombreChofer, A834GrupoNombreChofer, n835GrupoFchSalida, A835GrupoFchSalida, n836GrupoHraSalida, A836GrupoHraSalida, n837GrupoFchLlegada, A837GrupoFchLlegada, n838GrupoPatenteCarro, A838GrupoPatenteCarro});
         pr_default.close(4);
         // The header insert is cursor 4. Its 47 values are the three key columns, then a null
         // flag and a value for each of the 22 nullable columns, in the order of prmP001G6.
         dsDefault.SmartCacheProvider.SetUpdated("NorreRex") ;
         // A failed header insert sets Gx_err and ends the run, so no chassis rows or state change
         // are written for a header that does not exist.
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            // cleanup commits, so a folio already advanced or inserted above stays taken even
            // though no header was written for it.
            cleanup();
            if (true) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV11itemChasis = new SdtSDTChasis_SDTChasisItem(context);
         // Positions run from 1 through Count inclusive. An empty collection writes no chassis
         // rows and goes straight to the state change. A null collection throws at Count, after
         // the folio and header have already been written.
         AV39GXV1 = 1;
         while ( AV39GXV1 <= AV12sdtChasis.Count )
         {
            AV11itemChasis = ((SdtSDTChasis_SDTChasisItem)AV12sdtChasis.Item(AV39GXV1));
            A1tbCountry = AV14tbCountry;
            A14TipoDTE = AV15TipoDTE;
            A499GrupoFolio = AV10FolioUsado;
            // Each chassis row reuses the header's three key values and adds the chassis tag,
            // which prmP001G7 declares as 17 characters.
            A354TagCHASIS = AV11itemChasis.gxTpr_Chasis;
            // The chassis row keeps the caller's Existe flag as GrupoChasisOk. NorreRexFolio starts
            // at 0 and stays at 0 in this code.
            A502GrupoChasisOk = AV11itemChasis.gxTpr_Existe;
            n502GrupoChasisOk = false;
            A503NorreRexFolio = 0;
            n503NorreRexFolio = false;
            /* Using cursor P001G7 */
            pr_default.execute(5, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio, A354TagCHASIS, n502GrupoChasisOk, A502GrupoChasisOk, n503NorreRexFolio, A503NorreRexFolio});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("NorreRexChasis") ;
            // Each insert's status overwrites Gx_err and Gx_emsg, and a failed row does not stop
            // the loop. So after the loop they reflect only the last chassis row. Example: with
            // three chassis where only the second fails, Gx_err ends at 0.
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV39GXV1 = (int)(AV39GXV1+1);
         }
         // ref arguments need variables, so the two literals pass through GXt_char1 and GXt_char2.
         GXt_char1 = "IN";
         GXt_char2 = "Crea GD Masivo";
         // Passes country, type, folio, target state "IN", user and the text "Crea GD Masivo", all
         // by ref. The callee is built on this same context, so it shares its data stores and
         // connections.
         new pcambiaestadodtemasivo(context ).execute( ref  AV14tbCountry, ref  AV15TipoDTE, ref  AV10FolioUsado, ref  GXt_char1, ref  AV16usrCod, ref  GXt_char2) ;
         cleanup();
      }

      /// <summary>
      /// Called on both normal exits of executePrivate. It commits the data stores under the name
      /// "pcreagrupo", closes connections only when this instance built its own context (IsMain),
      /// then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pcreagrupo",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has no body. Each cursor is already closed right after its use in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field the run reads, builds pr_default, and takes the run's date and time.
      /// execute and executeSubmit both call it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Single-element arrays. getResults writes the current row into index 0, and
         // executePrivate copies it out after each read.
         P001G2_A1tbCountry = new string[] {""} ;
         P001G2_A2ParCodigo = new short[1] ;
         P001G2_A111ParSistemaID = new string[] {""} ;
         P001G2_n111ParSistemaID = new bool[] {false} ;
         A1tbCountry = "";
         A111ParSistemaID = "";
         AV13SistemaID = "";
         P001G3_A100FolioEstado = new short[1] ;
         P001G3_n100FolioEstado = new bool[] {false} ;
         P001G3_A5InvoiceSiglaSII = new short[1] ;
         P001G3_A110SistemaID = new string[] {""} ;
         P001G3_A1tbCountry = new string[] {""} ;
         P001G3_A99FolioUsado = new long[1] ;
         P001G3_n99FolioUsado = new bool[] {false} ;
         P001G3_A141FolioInicial = new long[1] ;
         P001G3_A98FolioFinal = new long[1] ;
         A110SistemaID = "";
         Gx_emsg = "";
         A475AgenteLocalId = "";
         A500GrupoFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A501GrupoHora = "";
         Gx_time = "";
         A71UsrCod = "";
         A487GrupoEstado = "";
         A494GrupoLinea1 = "";
         A495GrupoLinea2 = "";
         A496GrupoLinea3 = "";
         A497GrupoLinea4 = "";
         A498GrupoLinea5 = "";
         A831GrupoPatente = "";
         A832GrupoRutTrans = "";
         A833GrupoRutChofer = "";
         A834GrupoNombreChofer = "";
         A835GrupoFchSalida = DateTime.MinValue;
         A836GrupoHraSalida = "";
         A837GrupoFchLlegada = DateTime.MinValue;
         A838GrupoPatenteCarro = "";
         AV11itemChasis = new SdtSDTChasis_SDTChasisItem(context);
         A354TagCHASIS = "";
         GXt_char1 = "";
         GXt_char2 = "";
         // The buffer groups follow the cursor order in pcreagrupo__default and the buf indexes in
         // getResults. Cursor 0 gets 4 arrays, cursor 1 gets 9, and each of the four write cursors
         // gets none.
         pr_default = new DataStoreProvider(context, new pcreagrupo__default(),
            new Object[][] {
                new Object[] {
               P001G2_A1tbCountry, P001G2_A2ParCodigo, P001G2_A111ParSistemaID, P001G2_n111ParSistemaID
               }
               , new Object[] {
               P001G3_A100FolioEstado, P001G3_n100FolioEstado, P001G3_A5InvoiceSiglaSII, P001G3_A110SistemaID, P001G3_A1tbCountry, P001G3_A99FolioUsado, P001G3_n99FolioUsado, P001G3_A141FolioInicial, P001G3_A98FolioFinal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // These values are later copied into GrupoFecha and GrupoHora of the header.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Clears any error left in the context, which may be shared with a caller, before the run
         // starts.
         context.Gx_err = 0;
      }

      private short AV15TipoDTE ;
      private short AV22GrupoTipoDespacho ;
      private short AV30GrupoIndTraslado ;
      private short AV29GrupoIndServicio ;
      private short A2ParCodigo ;
      private short A100FolioEstado ;
      private short A5InvoiceSiglaSII ;
      private short A509FolioEnvioSap ;
      private short A618FolioAviso ;
      private short A14TipoDTE ;
      private short A828GrupoTipoDespacho ;
      private short A829GrupoIndTraslado ;
      private short A830GrupoIndServicio ;
      private short A502GrupoChasisOk ;
      private int AV9CodigoAgente ;
      private int GX_INS20 ;
      private int GX_INS39 ;
      private int A478CODIGOAGENTE ;
      /// <summary>
      /// Current 1-based position while walking AV12sdtChasis.
      /// </summary>
      private int AV39GXV1 ;
      private int GX_INS40 ;
      /// <summary>
      /// The folio for this run. It stays 0 until a range supplies one, then serves as GrupoFolio
      /// for the header, every chassis row and the state change.
      /// </summary>
      private long AV10FolioUsado ;
      private long A99FolioUsado ;
      private long A141FolioInicial ;
      private long A98FolioFinal ;
      private long A499GrupoFolio ;
      private long A503NorreRexFolio ;
      private string AV14tbCountry ;
      private string AV8AgenteLocalId ;
      private string AV16usrCod ;
      private string AV17Linea01 ;
      private string AV18Linea02 ;
      private string AV19Linea03 ;
      private string AV20Linea04 ;
      private string AV21Linea05 ;
      private string AV28GrupoPatente ;
      private string AV27GrupoPatenteCarro ;
      private string AV26GrupoRutTrans ;
      private string AV25GrupoRutChofer ;
      private string AV24GrupoNombreChofer ;
      private string AV31GrupoHraSalida ;
      private string scmdbuf ;
      private string A1tbCountry ;
      private string A111ParSistemaID ;
      /// <summary>
      /// System id read from Scparams. It filters the folio ranges and becomes SistemaID of a newly
      /// inserted range.
      /// </summary>
      private string AV13SistemaID ;
      private string A110SistemaID ;
      private string Gx_emsg ;
      private string A475AgenteLocalId ;
      private string A501GrupoHora ;
      private string Gx_time ;
      private string A71UsrCod ;
      private string A487GrupoEstado ;
      private string A494GrupoLinea1 ;
      private string A495GrupoLinea2 ;
      private string A496GrupoLinea3 ;
      private string A497GrupoLinea4 ;
      private string A498GrupoLinea5 ;
      private string A831GrupoPatente ;
      private string A832GrupoRutTrans ;
      private string A833GrupoRutChofer ;
      private string A834GrupoNombreChofer ;
      private string A836GrupoHraSalida ;
      private string A838GrupoPatenteCarro ;
      private string A354TagCHASIS ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private DateTime AV23GrupoFchSalida ;
      private DateTime AV32GrupoFchLlegada ;
      private DateTime A500GrupoFecha ;
      private DateTime Gx_date ;
      private DateTime A835GrupoFchSalida ;
      private DateTime A837GrupoFchLlegada ;
      /// <summary>
      /// Each n-flag pairs with the like-named A field. For reads, getResults sets it from wasNull.
      /// For writes, false sends the A value in the nullable parameter.
      /// </summary>
      private bool n111ParSistemaID ;
      private bool n100FolioEstado ;
      private bool n99FolioUsado ;
      private bool n509FolioEnvioSap ;
      private bool n618FolioAviso ;
      private bool n478CODIGOAGENTE ;
      private bool n475AgenteLocalId ;
      private bool n500GrupoFecha ;
      private bool n501GrupoHora ;
      private bool n71UsrCod ;
      private bool n487GrupoEstado ;
      private bool n494GrupoLinea1 ;
      private bool n495GrupoLinea2 ;
      private bool n496GrupoLinea3 ;
      private bool n497GrupoLinea4 ;
      private bool n498GrupoLinea5 ;
      private bool n828GrupoTipoDespacho ;
      private bool n829GrupoIndTraslado ;
      private bool n830GrupoIndServicio ;
      private bool n831GrupoPatente ;
      private bool n832GrupoRutTrans ;
      private bool n833GrupoRutChofer ;
      private bool n834GrupoNombreChofer ;
      private bool n835GrupoFchSalida ;
      private bool n836GrupoHraSalida ;
      private bool n837GrupoFchLlegada ;
      private bool n838GrupoPatenteCarro ;
      private bool n502GrupoChasisOk ;
      private bool n503NorreRexFolio ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These fields share names with the parameters of execute and executeSubmit, which hide them
      /// inside those methods.
      /// </summary>
      private string aP0_tbCountry ;
      private short aP1_TipoDTE ;
      private int aP2_CodigoAgente ;
      private string aP3_AgenteLocalId ;
      private GXBaseCollection<SdtSDTChasis_SDTChasisItem> aP4_sdtChasis ;
      private string aP5_usrCod ;
      private string aP6_Linea01 ;
      private string aP7_Linea02 ;
      private string aP8_Linea03 ;
      private string aP9_Linea04 ;
      private string aP10_Linea05 ;
      private short aP11_GrupoTipoDespacho ;
      private short aP12_GrupoIndTraslado ;
      private short aP13_GrupoIndServicio ;
      private string aP14_GrupoPatente ;
      private string aP15_GrupoPatenteCarro ;
      private string aP16_GrupoRutTrans ;
      private string aP17_GrupoRutChofer ;
      private string aP18_GrupoNombreChofer ;
      private DateTime aP19_GrupoFchSalida ;
      private string aP20_GrupoHraSalida ;
      /// <summary>
      /// The only one of these fields the class reads. executeUdp passes it as the arrival-date
      /// argument, and execute writes the result back into it.
      /// </summary>
      private DateTime aP21_GrupoFchLlegada ;
      /// <summary>
      /// Runs the six cursors of pcreagrupo__default by index; it is created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Read buffers for cursor 0, registered in initialize in this order.
      /// </summary>
      private string[] P001G2_A1tbCountry ;
      private short[] P001G2_A2ParCodigo ;
      private string[] P001G2_A111ParSistemaID ;
      private bool[] P001G2_n111ParSistemaID ;
      /// <summary>
      /// Read buffers for cursor 1. Their order, including the two null flags, matches buf[0] to
      /// buf[8] in getResults.
      /// </summary>
      private short[] P001G3_A100FolioEstado ;
      private bool[] P001G3_n100FolioEstado ;
      private short[] P001G3_A5InvoiceSiglaSII ;
      private string[] P001G3_A110SistemaID ;
      private string[] P001G3_A1tbCountry ;
      private long[] P001G3_A99FolioUsado ;
      private bool[] P001G3_n99FolioUsado ;
      private long[] P001G3_A141FolioInicial ;
      private long[] P001G3_A98FolioFinal ;
      /// <summary>
      /// The caller's chassis collection. execute copies this reference back unchanged.
      /// </summary>
      private GXBaseCollection<SdtSDTChasis_SDTChasisItem> AV12sdtChasis ;
      private SdtSDTChasis_SDTChasisItem AV11itemChasis ;
   }

   /// <summary>
   /// Supplies the SQL, parameter lists and result reading for pr_default. The cursor index is the
   /// first argument of each pr_default.execute call in pcreagrupo.
   /// </summary>
   public class pcreagrupo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursors in def order: 0 and 1 read rows, and 2 to 5 only write. Moving an entry
      /// changes which SQL each index in executePrivate runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by all instances rather than rebuilt per instance.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // The first call builds def, and later calls reuse it.
       if ( def == null )
       {
          Object[] prmP001G2;
          // The parameter name must match the placeholder in the SQL. The NChar length of 2
          // matches the 2 characters getResults reads back for tbCountry.
          prmP001G2 = new Object[] {
          new ParDef("AV14tbCountry",GXType.NChar,2,0)
          };
          Object[] prmP001G3;
          prmP001G3 = new Object[] {
          new ParDef("AV14tbCountry",GXType.NChar,2,0) ,
          new ParDef("AV13SistemaID",GXType.Char,5,0) ,
          new ParDef("AV15TipoDTE",GXType.Int16,4,0)
          };
          Object[] prmP001G4;
          // A nullable parameter takes two values from the caller, the n-flag first and then the
          // value. So these six ParDefs, one of them nullable, match the seven values
          // executePrivate passes for cursor 2.
          prmP001G4 = new Object[] {
          new ParDef("@FolioUsado",GXType.Int64,8,0){Nullable=true} ,
          new ParDef("@tbCountry",GXType.NChar,2,0) ,
          new ParDef("@SistemaID",GXType.Char,5,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,4,0) ,
          new ParDef("@FolioInicial",GXType.Int64,8,0) ,
          new ParDef("@FolioFinal",GXType.Int64,8,0)
          };
          Object[] prmP001G5;
          // Nine parameters, four of them nullable, give the 13 values passed for cursor 3.
          prmP001G5 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,2,0) ,
          new ParDef("@SistemaID",GXType.Char,5,0) ,
          new ParDef("@InvoiceSiglaSII",GXType.Int16,4,0) ,
          new ParDef("@FolioInicial",GXType.Int64,8,0) ,
          new ParDef("@FolioFinal",GXType.Int64,8,0) ,
          new ParDef("@FolioUsado",GXType.Int64,8,0){Nullable=true} ,
          new ParDef("@FolioEstado",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@FolioEnvioSap",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@FolioAviso",GXType.Int16,4,0){Nullable=true}
          };
          Object[] prmP001G6;
          // Three key parameters plus 22 nullable ones give the 47 values passed for cursor 4, in
          // the same order as the INSERT column list.
          prmP001G6 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,2,0) ,
          new ParDef("@TipoDTE",GXType.Int16,4,0) ,
          new ParDef("@GrupoFolio",GXType.Int64,8,0) ,
          new ParDef("@CODIGOAGENTE",GXType.Int32,6,0){Nullable=true} ,
          new ParDef("@AgenteLocalId",GXType.NChar,100,0){Nullable=true} ,
          new ParDef("@GrupoFecha",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoHora",GXType.Char,8,0){Nullable=true} ,
          new ParDef("@UsrCod",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@GrupoEstado",GXType.Char,2,0){Nullable=true} ,
          new ParDef("@GrupoLinea1",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea2",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea3",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea4",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoLinea5",GXType.Char,60,0){Nullable=true} ,
          new ParDef("@GrupoTipoDespacho",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@GrupoIndTraslado",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@GrupoIndServicio",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@GrupoPatente",GXType.Char,15,0){Nullable=true} ,
          new ParDef("@GrupoRutTrans",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@GrupoRutChofer",GXType.Char,10,0){Nullable=true} ,
          new ParDef("@GrupoNombreChofer",GXType.Char,100,0){Nullable=true} ,
          new ParDef("@GrupoFchSalida",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoHraSalida",GXType.Char,5,0){Nullable=true} ,
          new ParDef("@GrupoFchLlegada",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@GrupoPatenteCarro",GXType.Char,15,0){Nullable=true}
          };
          Object[] prmP001G7;
          // Six parameters, two of them nullable, give the 8 values passed for cursor 5.
          prmP001G7 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,2,0) ,
          new ParDef("@TipoDTE",GXType.Int16,4,0) ,
          new ParDef("@GrupoFolio",GXType.Int64,8,0) ,
          new ParDef("@TagCHASIS",GXType.Char,17,0) ,
          new ParDef("@GrupoChasisOk",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@NorreRexFolio",GXType.Int64,8,0){Nullable=true}
          };
          // Both reads use WITH (UPDLOCK), so they take update locks on the rows they read. In
          // P001G3, TOP 1 with FolioInicial DESC picks the matching open range that starts
          // highest.
          def= new CursorDef[] {
              new CursorDef("P001G2", "SELECT [tbCountry], [ParCodigo], [ParSistemaID] FROM [Scparams] WITH (UPDLOCK) WHERE [tbCountry] = ( @AV14tbCountry) ORDER BY [tbCountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001G2,100, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001G3", "SELECT TOP 1 [FolioEstado], [InvoiceSiglaSII], [SistemaID], [tbCountry], [FolioUsado], [FolioInicial], [FolioFinal] FROM [FoliosDocumentos] WITH (UPDLOCK) WHERE ([tbCountry] = @AV14tbCountry) AND ([SistemaID] = @AV13SistemaID) AND ([InvoiceSiglaSII] = @AV15TipoDTE) AND (FolioUsado < FolioFinal) AND ([FolioEstado] = 0) ORDER BY [tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial] DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001G3,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P001G4", "UPDATE [FoliosDocumentos] SET [FolioUsado]=@FolioUsado, [tbUserLog]='AUTO'  WHERE [tbCountry] = @tbCountry AND [SistemaID] = @SistemaID AND [InvoiceSiglaSII] = @InvoiceSiglaSII AND [FolioInicial] = @FolioInicial AND [FolioFinal] = @FolioFinal", GxErrorMask.GX_NOMASK, prmP001G4)
             ,new CursorDef("P001G5", "INSERT INTO [FoliosDocumentos]([tbCountry], [SistemaID], [InvoiceSiglaSII], [FolioInicial], [FolioFinal], [FolioUsado], [FolioEstado], [FolioEnvioSap], [FolioAviso]) VALUES(@tbCountry, @SistemaID, @InvoiceSiglaSII, @FolioInicial, @FolioFinal, @FolioUsado, @FolioEstado, @FolioEnvioSap, @FolioAviso)", GxErrorMask.GX_NOMASK, prmP001G5)
             ,new CursorDef("P001G6", "INSERT INTO [NorreRex]([tbCountry], [TipoDTE], [GrupoFolio], [CODIGOAGENTE], [AgenteLocalId], [GrupoFecha], [GrupoHora], [UsrCod], [GrupoEstado], [GrupoLinea1], [GrupoLinea2], [GrupoLinea3], [GrupoLinea4], [GrupoLinea5], [GrupoTipoDespacho], [GrupoIndTraslado], [GrupoIndServicio], [GrupoPatente], [GrupoRutTrans], [GrupoRutChofer], [GrupoNombreChofer], [GrupoFchSalida], [GrupoHraSalida], [GrupoFchLlegada], [GrupoPatenteCarro]) VALUES(@tbCountry, @TipoDTE, @GrupoFolio, @CODIGOAGENTE, @AgenteLocalId, @GrupoFecha, @GrupoHora, @UsrCod, @GrupoEstado, @GrupoLinea1, @GrupoLinea2, @GrupoLinea3, @GrupoLinea4, @GrupoLinea5, @GrupoTipoDespacho, @GrupoIndTraslado, @GrupoIndServicio, @GrupoPatente, @GrupoRutTrans, @GrupoRutChofer, @GrupoNombreChofer, @GrupoFchSalida, @GrupoHraSalida, @GrupoFchLlegada, @GrupoPatenteCarro)", GxErrorMask.GX_NOMASK, prmP001G6)
             ,new CursorDef("P001G7", "INSERT INTO [NorreRexChasis]([tbCountry], [TipoDTE], [GrupoFolio], [TagCHASIS], [GrupoChasisOk], [NorreRexFolio]) VALUES(@tbCountry, @TipoDTE, @GrupoFolio, @TagCHASIS, @GrupoChasisOk, @NorreRexFolio)", GxErrorMask.GX_NOMASK, prmP001G7)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers of the given cursor; only cursors 0 and 1 return
    /// rows. Column positions follow each SELECT list, and each wasNull call comes right after the
    /// column it flags.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Scparams row: tbCountry is read as 2 characters and ParSistemaID as 5, matching the
             // ParDef sizes. buf[3] is the null flag of ParSistemaID.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 5);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                return;
             // FoliosDocumentos row: buf[1] flags FolioEstado and buf[6] flags FolioUsado. Apart
             // from those two flags, the buf order is the SELECT column order.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 5);
                ((string[]) buf[4])[0] = rslt.getString(4, 2);
                ((long[]) buf[5])[0] = rslt.getLong(5);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((long[]) buf[7])[0] = rslt.getLong(6);
                ((long[]) buf[8])[0] = rslt.getLong(7);
                return;
       }
    }

 }

}
