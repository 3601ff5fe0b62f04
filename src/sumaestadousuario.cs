/*
 * Runs one of two single-value queries, chosen by whether AV13Op is blank, and returns that value
 * through the ref argument aP4_suma. A blank Op uses cursor 0 with country, document type, state
 * and user as parameters; any other Op uses cursor 1 with the same values minus the country. The
 * value is read from a one-element buffer that initialize registers with the provider, so
 * initialize must run before executePrivate. Op itself is passed back unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class sumaestadousuario : GXProcedure
   {
      /// <summary>
      /// Owns its context, so IsMain is true and cleanup closes the connections.
      /// </summary>
      public sumaestadousuario()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open.
      /// </summary>
      public sumaestadousuario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All arguments are ref and are copied back after the run, though executePrivate changes
      /// only aP4_suma.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_SiiUsrCross ,
                           ref string aP2_SiiEstado ,
                           ref short aP3_TipoDTE ,
                           ref short aP4_suma ,
                           ref string aP5_Op )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV9SiiUsrCross = aP1_SiiUsrCross;
         this.AV8SiiEstado = aP2_SiiEstado;
         this.AV12TipoDTE = aP3_TipoDTE;
         this.AV10suma = aP4_suma;
         this.AV13Op = aP5_Op;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_SiiUsrCross=this.AV9SiiUsrCross;
         aP2_SiiEstado=this.AV8SiiEstado;
         aP3_TipoDTE=this.AV12TipoDTE;
         aP4_suma=this.AV10suma;
         aP5_Op=this.AV13Op;
      }

      /// <summary>
      /// Op is not a parameter here. This instance's aP5_Op field is passed in its place, and its
      /// value after the run is returned.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry ,
                                ref string aP1_SiiUsrCross ,
                                ref string aP2_SiiEstado ,
                                ref short aP3_TipoDTE ,
                                ref short aP4_suma )
      {
         this.execute(ref aP0_tbcountry, ref aP1_SiiUsrCross, ref aP2_SiiEstado, ref aP3_TipoDTE, ref aP4_suma, ref aP5_Op);
         return AV13Op ;
      }

      /// <summary>
      /// Runs a new instance with its own context through Submit. The ref arguments are copied back
      /// from this instance's fields, so aP4_suma does not receive the submitted run's result.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_SiiUsrCross ,
                                 ref string aP2_SiiEstado ,
                                 ref short aP3_TipoDTE ,
                                 ref short aP4_suma ,
                                 ref string aP5_Op )
      {
         sumaestadousuario objsumaestadousuario;
         objsumaestadousuario = new sumaestadousuario();
         objsumaestadousuario.AV11tbcountry = aP0_tbcountry;
         objsumaestadousuario.AV9SiiUsrCross = aP1_SiiUsrCross;
         objsumaestadousuario.AV8SiiEstado = aP2_SiiEstado;
         objsumaestadousuario.AV12TipoDTE = aP3_TipoDTE;
         objsumaestadousuario.AV10suma = aP4_suma;
         objsumaestadousuario.AV13Op = aP5_Op;
         objsumaestadousuario.context.SetSubmitInitialConfig(context);
         objsumaestadousuario.initialize();
         Submit( executePrivateCatch,objsumaestadousuario);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_SiiUsrCross=this.AV9SiiUsrCross;
         aP2_SiiEstado=this.AV8SiiEstado;
         aP3_TipoDTE=this.AV12TipoDTE;
         aP4_suma=this.AV10suma;
         aP5_Op=this.AV13Op;
      }

      /// <summary>
      /// Logs any exception from the submitted run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((sumaestadousuario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate()
      {
         // Only whether Op is blank after trimming matters; any non-blank text selects the second
         // query.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Op)) )
         {
            // suma is reset first, so the incoming value is discarded. An input of 5 with a
            // fetched 3 gives 3.
            AV10suma = 0;
            /* Using cursor P000J2 */
            pr_default.execute(0, new Object[] {AV11tbcountry, AV12TipoDTE, AV8SiiEstado, AV9SiiUsrCross});
            // Takes the value the provider wrote into the cursor 0 buffer, closes the cursor, then
            // adds the value to the zeroed sum.
            cV10suma = P000J2_AV10suma[0];
            pr_default.close(0);
            AV10suma = (short)(AV10suma+cV10suma);
         }
         else
         {
            AV10suma = 0;
            /* Using cursor P000J3 */
            pr_default.execute(1, new Object[] {AV12TipoDTE, AV8SiiEstado, AV9SiiUsrCross});
            cV10suma = P000J3_AV10suma[0];
            pr_default.close(1);
            AV10suma = (short)(AV10suma+cV10suma);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // No commit is issued here; only the connections of a self-owned context are closed.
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
      /// Allocates the one-element result buffers and registers P000J2's buffer for cursor 0 and
      /// P000J3's buffer for cursor 1.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000J2_AV10suma = new short[1] ;
         P000J3_AV10suma = new short[1] ;
         pr_default = new DataStoreProvider(context, new sumaestadousuario__default(),
            new Object[][] {
                new Object[] {
               P000J2_AV10suma
               }
               , new Object[] {
               P000J3_AV10suma
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12TipoDTE ;
      private short AV10suma ;
      /// <summary>
      /// Holds the fetched value before it is added to AV10suma.
      /// </summary>
      private short cV10suma ;
      private string AV11tbcountry ;
      private string AV9SiiUsrCross ;
      private string AV8SiiEstado ;
      private string AV13Op ;
      private string scmdbuf ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Fields with parameter names; only aP5_Op is read, by executeUdp.
      /// </summary>
      private string aP0_tbcountry ;
      private string aP1_SiiUsrCross ;
      private string aP2_SiiEstado ;
      private short aP3_TipoDTE ;
      private short aP4_suma ;
      private string aP5_Op ;
      private IDataStoreProvider pr_default ;
      private short[] P000J2_AV10suma ;
      private short[] P000J3_AV10suma ;
   }

}
