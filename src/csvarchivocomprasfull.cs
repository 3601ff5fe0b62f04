/*
 * Forwards six values to acsvarchivocomprasfull, a procedure located by name at run time: a
 * country string, a document type, a folio, an issue date, a recipient name and a status string.
 * Each value goes in through a ref parameter and is copied back if the callee leaves the
 * six-element argument array intact. The flow matches the shorter procedure: the constructors
 * decide who owns the context, execute stores the fields, resets the error code and calls
 * executePrivate, and cleanup closes connections only for an owning instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class csvarchivocomprasfull : GXProcedure
   {
      public csvarchivocomprasfull( )
      {
         // Without a supplied context, this instance creates and loads its own, and IsMain true
         // makes cleanup close those connections at the end.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      public csvarchivocomprasfull( IGxContext context )
      {
         // With a supplied context, no data stores are loaded here, and IsMain false leaves
         // connection closing to whoever owns the context.
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref DateTime aP3_FchEmis ,
                           ref string aP4_RznSocRecep ,
                           ref string aP5_SiiEstado )
      {
         this.AV2tbCountry = aP0_tbCountry;
         this.AV3TipoDTE = aP1_TipoDTE;
         this.AV4Folio = aP2_Folio;
         this.AV5FchEmis = aP3_FchEmis;
         this.AV6RznSocRecep = aP4_RznSocRecep;
         this.AV7SiiEstado = aP5_SiiEstado;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV2tbCountry;
         aP1_TipoDTE=this.AV3TipoDTE;
         aP2_Folio=this.AV4Folio;
         aP3_FchEmis=this.AV5FchEmis;
         aP4_RznSocRecep=this.AV6RznSocRecep;
         aP5_SiiEstado=this.AV7SiiEstado;
      }

      public string executeUdp( ref string aP0_tbCountry ,
                                ref short aP1_TipoDTE ,
                                ref long aP2_Folio ,
                                ref DateTime aP3_FchEmis ,
                                ref string aP4_RznSocRecep )
      {
         // The sixth argument is the private field aP5_SiiEstado rather than a caller value, and
         // the status string the callee produces is returned directly.
         execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_FchEmis, ref aP4_RznSocRecep, ref aP5_SiiEstado);
         return AV7SiiEstado ;
      }

      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_TipoDTE ,
                                 ref long aP2_Folio ,
                                 ref DateTime aP3_FchEmis ,
                                 ref string aP4_RznSocRecep ,
                                 ref string aP5_SiiEstado )
      {
         csvarchivocomprasfull objcsvarchivocomprasfull;
         objcsvarchivocomprasfull = new csvarchivocomprasfull();
         objcsvarchivocomprasfull.AV2tbCountry = aP0_tbCountry;
         objcsvarchivocomprasfull.AV3TipoDTE = aP1_TipoDTE;
         objcsvarchivocomprasfull.AV4Folio = aP2_Folio;
         objcsvarchivocomprasfull.AV5FchEmis = aP3_FchEmis;
         objcsvarchivocomprasfull.AV6RznSocRecep = aP4_RznSocRecep;
         objcsvarchivocomprasfull.AV7SiiEstado = aP5_SiiEstado;
         // The new instance starts from its own context, which takes its submit settings from this
         // one before initialize clears its error code.
         objcsvarchivocomprasfull.context.SetSubmitInitialConfig(context);
         objcsvarchivocomprasfull.initialize();
         Submit( executePrivateCatch, objcsvarchivocomprasfull);
         // The ref parameters receive this instance's field values, not those of the object handed
         // to Submit.
         aP0_tbCountry=this.AV2tbCountry;
         aP1_TipoDTE=this.AV3TipoDTE;
         aP2_Folio=this.AV4Folio;
         aP3_FchEmis=this.AV5FchEmis;
         aP4_RznSocRecep=this.AV6RznSocRecep;
         aP5_SiiEstado=this.AV7SiiEstado;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((csvarchivocomprasfull)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is logged under "Design" and rethrown unchanged, so the code that
            // invoked this delegate still sees the failure.
            throw;
         }
      }

      void executePrivate()
      {
         // Element order must match the callee's execute signature, because values are passed and
         // read back by position only.
         args= new object[] {AV2tbCountry, AV3TipoDTE, AV4Folio, AV5FchEmis, AV6RznSocRecep, AV7SiiEstado};
         GeneXus.Metadata.ClassLoader.Execute("acsvarchivocomprasfull","GeneXus.Programs","acsvarchivocomprasfull", new object[] {context}, "execute", args);
         // All six values are copied back only if the array length is still six, and the DateTime
         // cast at index 3 fails unless the callee stored a DateTime there.
         if ( args!=null && args.Length==6 )
         {
            AV2tbCountry = (string)args[0] ;
            AV3TipoDTE = (short)args[1] ;
            AV4Folio = (long)args[2] ;
            AV5FchEmis = (DateTime)args[3] ;
            AV6RznSocRecep = (string)args[4] ;
            AV7SiiEstado = (string)args[5] ;
         }
         // If Execute throws, control leaves before this call, so cleanup runs only after a
         // successful invocation.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only an instance that created its own context closes its connections, because a
            // borrowed context may still be in use by the caller.
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Gx_err is reset on the context so a previous run's error code does not appear as this
         // run's result.
         context.Gx_err = 0;
      }

      short AV3TipoDTE ;
      long AV4Folio ;
      string AV2tbCountry ;
      string AV6RznSocRecep ;
      string AV7SiiEstado ;
      DateTime AV5FchEmis ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private short aP1_TipoDTE ;
      private long aP2_Folio ;
      private DateTime aP3_FchEmis ;
      private string aP4_RznSocRecep ;
      private string aP5_SiiEstado ;
      private Object[] args ;
   }

}
