/*
 * Runs the procedure acsvarchivocompras, which is loaded by name at run time, with a country
 * string, a document type and a folio. Values the callee leaves in the argument array are copied
 * back into the caller's ref parameters. execute stores the inputs in fields, resets the error
 * code and calls executePrivate. cleanup closes connections only when the instance owns its
 * context, and executeSubmit hands a fresh copy of the procedure to Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class csvarchivocompras : GXProcedure
   {
      public csvarchivocompras( )
      {
         // A new context with freshly loaded data stores means this instance owns its connections,
         // which is why IsMain is true and cleanup will close them.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      public csvarchivocompras( IGxContext context )
      {
         // The caller's context is reused without calling LoadDataStores, and IsMain false keeps
         // cleanup from closing connections the caller still needs.
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio )
      {
         this.AV2tbcountry = aP0_tbcountry;
         this.AV3TipoDTE = aP1_TipoDTE;
         this.AV4Folio = aP2_Folio;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV2tbcountry;
         aP1_TipoDTE=this.AV3TipoDTE;
         aP2_Folio=this.AV4Folio;
      }

      public long executeUdp( ref string aP0_tbcountry ,
                              ref short aP1_TipoDTE )
      {
         // The third argument is the private field aP2_Folio, not a caller value, and the
         // resulting folio is returned rather than written back by reference.
         execute(ref aP0_tbcountry, ref aP1_TipoDTE, ref aP2_Folio);
         return AV4Folio ;
      }

      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref short aP1_TipoDTE ,
                                 ref long aP2_Folio )
      {
         csvarchivocompras objcsvarchivocompras;
         objcsvarchivocompras = new csvarchivocompras();
         objcsvarchivocompras.AV2tbcountry = aP0_tbcountry;
         objcsvarchivocompras.AV3TipoDTE = aP1_TipoDTE;
         objcsvarchivocompras.AV4Folio = aP2_Folio;
         // The submitted object builds its own context in its constructor, which is then
         // configured from this one before initialize runs.
         objcsvarchivocompras.context.SetSubmitInitialConfig(context);
         objcsvarchivocompras.initialize();
         Submit( executePrivateCatch, objcsvarchivocompras);
         // These values come from this instance's fields, not from the submitted object.
         aP0_tbcountry=this.AV2tbcountry;
         aP1_TipoDTE=this.AV3TipoDTE;
         aP2_Folio=this.AV4Folio;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((csvarchivocompras)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // A bare throw rethrows the same exception with its original stack trace after it is
            // logged under "Design".
            throw;
         }
      }

      void executePrivate()
      {
         args= new object[] {AV2tbcountry, AV3TipoDTE, AV4Folio};
         // The target class is resolved from its name at run time, and the callee may overwrite
         // elements of args to return results.
         GeneXus.Metadata.ClassLoader.Execute("acsvarchivocompras","GeneXus.Programs","acsvarchivocompras", new object[] {context}, "execute", args);
         // Results are read back only while the array still holds three elements, and each cast
         // fails if the callee stored a value of another type.
         if ( args!=null && args.Length==3 )
         {
            AV2tbcountry = (string)args[0] ;
            AV3TipoDTE = (short)args[1] ;
            AV4Folio = (long)args[2] ;
         }
         // cleanup is reached only on a normal return, because an exception from Execute leaves
         // this method before it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The error code on the shared context is cleared before each run so an earlier failure
         // does not carry over.
         context.Gx_err = 0;
      }

      short AV3TipoDTE ;
      long AV4Folio ;
      string AV2tbcountry ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private short aP1_TipoDTE ;
      private long aP2_Folio ;
      private Object[] args ;
   }

}
