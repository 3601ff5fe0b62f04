/*
 * Returns, as a collection of SdtTipoAccesoItem, the object codes a user holds for one access type
 * in one country. execute starts a fresh collection and calls initialize, which builds the buffer
 * and the provider. executePrivate then adds one item per row of cursor 0 of
 * dpusuarioacceso__default and calls cleanup. executeUdp wraps execute for callers that want the
 * collection as a return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Data provider of a user's access: the objects of the user's access type that the user is given
   /// (ERPUsuarioAccesoObjetos), each one still among the objects the access type keeps
   /// (ERPTipoAccesoObjetos), in the type's order.
   /// </summary>
   public class dpusuarioacceso : GXProcedure
   {
      /// <summary>
      /// Stand-alone instance: builds its own context and sets IsMain, so cleanup closes its
      /// connections.
      /// </summary>
      public dpusuarioacceso( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so the caller's connections stay
      /// open.
      /// </summary>
      public dpusuarioacceso( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( String aP0_tbCountry ,
                           String aP1_usuario ,
                           String aP2_TipoAccCod ,
                           out GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> aP3_Gxm2rootcol )
      {
         this.AV5tbCountry = aP0_tbCountry;
         this.AV6usuario = aP1_usuario;
         this.AV7TipoAccCod = aP2_TipoAccCod;
         this.Gxm2rootcol = new GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem>( context, "SdtTipoAccesoItem", "Finanzas") ;
         initialize();
         executePrivate();
         aP3_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// execute writes its out parameter into the aP3_Gxm2rootcol field and also keeps
      /// Gxm2rootcol. Both refer to the same collection, which is what this method returns.
      /// </summary>
      public GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> executeUdp( String aP0_tbCountry ,
                                                                            String aP1_usuario ,
                                                                            String aP2_TipoAccCod )
      {
         execute(aP0_tbCountry, aP1_usuario, aP2_TipoAccCod, out aP3_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// When no row matches, the collection stays empty; otherwise each row adds one item, in the
      /// query's order.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P001S2 */
         pr_default.execute(0, new Object[] {AV5tbCountry, AV6usuario, AV7TipoAccCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A197TipoAccObjCod = P001S2_A197TipoAccObjCod[0];
            Gxm1sdttipoacceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
            Gxm2rootcol.Add(Gxm1sdttipoacceso, 0);
            // The code arrives fixed-width from getString(1, 30), so RTrim strips the padding: a
            // six-character code comes back padded to 30 characters and is stored with its six.
            Gxm1sdttipoacceso.gxTpr_Tipoaccobjcod = StringUtil.RTrim( A197TipoAccObjCod);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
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
         // One-element buffer the provider fills per row. The placeholder item created here is
         // never added to the collection; each row builds its own item.
         P001S2_A197TipoAccObjCod = new String[] {""} ;
         A197TipoAccObjCod = "";
         Gxm1sdttipoacceso = new SdtSdtTipoAcceso_SdtTipoAccesoItem(context);
         pr_default = new DataStoreProvider(context, new dpusuarioacceso__default(),
            new Object[][] {
                new Object[] {
               P001S2_A197TipoAccObjCod
               }
            }
         );
         context.Gx_err = 0;
      }

      private String AV5tbCountry ;
      private String AV6usuario ;
      private String AV7TipoAccCod ;
      private String A197TipoAccObjCod ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P001S2_A197TipoAccObjCod ;
      private GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> aP3_Gxm2rootcol ;
      private GXBaseCollection<SdtSdtTipoAcceso_SdtTipoAccesoItem> Gxm2rootcol ;
      private SdtSdtTipoAcceso_SdtTipoAccesoItem Gxm1sdttipoacceso ;
   }
}
