/*
 * Deletes the one DTESiiDetalle row that matches five values (country, document type, folio, order
 * number and item name), then commits. Callers run it inline with execute, get the item name back
 * as a return value with executeUdp, or hand it to a new instance through executeSubmit. In every
 * path, initialize must build pr_default before executePrivate runs the single delete cursor
 * defined in peliminaitem__default. After the delete, executePrivate marks the table as changed in
 * the smart cache, and cleanup commits the data stores. cleanup closes connections only when the
 * instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class peliminaitem : GXProcedure
   {
      /// <summary>
      /// Builds its own GxContext and loads the data stores, so IsMain is true and cleanup will
      /// also close the connections.
      /// </summary>
      public peliminaitem( )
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
      /// Shares the caller's context, so IsMain is false and cleanup leaves the connections open
      /// for the caller to commit or reuse.
      /// </summary>
      public peliminaitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the ref arguments into fields, builds the provider and runs the delete. It then
      /// writes the fields back, and the delete leaves those fields as they were.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref short aP3_NmbOrden ,
                           ref string aP4_NmbItem )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV10TipoDTE = aP1_TipoDTE;
         this.AV11Folio = aP2_Folio;
         this.AV12NmbOrden = aP3_NmbOrden;
         this.AV8NmbItem = aP4_NmbItem;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV9tbCountry;
         aP1_TipoDTE=this.AV10TipoDTE;
         aP2_Folio=this.AV11Folio;
         aP3_NmbOrden=this.AV12NmbOrden;
         aP4_NmbItem=this.AV8NmbItem;
      }

      /// <summary>
      /// Runs execute and returns AV8NmbItem, so the item name comes back as the result rather than
      /// through a ref argument.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref short aP1_TipoDTE ,
                                ref long aP2_Folio ,
                                ref short aP3_NmbOrden )
      {
         execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_NmbOrden, ref aP4_NmbItem);
         return AV8NmbItem ;
      }

      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_TipoDTE ,
                                 ref long aP2_Folio ,
                                 ref short aP3_NmbOrden ,
                                 ref string aP4_NmbItem )
      {
         peliminaitem objpeliminaitem;
         objpeliminaitem = new peliminaitem();
         objpeliminaitem.AV9tbCountry = aP0_tbCountry;
         objpeliminaitem.AV10TipoDTE = aP1_TipoDTE;
         objpeliminaitem.AV11Folio = aP2_Folio;
         objpeliminaitem.AV12NmbOrden = aP3_NmbOrden;
         objpeliminaitem.AV8NmbItem = aP4_NmbItem;
         objpeliminaitem.context.SetSubmitInitialConfig(context);
         objpeliminaitem.initialize();
         // Submit passes the new instance to executePrivateCatch as stateInfo, so the delete runs
         // on that instance's own context and fields.
         Submit( executePrivateCatch,objpeliminaitem);
         aP0_tbCountry=this.AV9tbCountry;
         aP1_TipoDTE=this.AV10TipoDTE;
         aP2_Folio=this.AV11Folio;
         aP3_NmbOrden=this.AV12NmbOrden;
         aP4_NmbItem=this.AV8NmbItem;
      }

      /// <summary>
      /// Logs any exception from the submitted run under "Design", then rethrows it so the failure
      /// still reaches the caller of the work item.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((peliminaitem)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// The argument order must match the ParDef order in cursorDefinitions. The statement deletes
      /// only a row whose five columns all equal these values, and if no row matches, nothing is
      /// removed.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00172 */
         pr_default.execute(0, new Object[] {AV9tbCountry, AV10TipoDTE, AV11Folio, AV12NmbOrden, AV8NmbItem});
         pr_default.close(0);
         // Marks DTESiiDetalle as updated in the default store's smart cache, so cached reads of
         // that table are not reused after the delete.
         dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle") ;
         /* End optimized DELETE. */
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before the cursors are closed. The connections are then closed only for an
         // instance that owns its context.
         context.CommitDataStores( "peliminaitem", pr_default);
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
         // The provider gets one empty result buffer because the DELETE cursor returns no rows.
         pr_default = new DataStoreProvider(context, new peliminaitem__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10TipoDTE ;
      private short AV12NmbOrden ;
      private long AV11Folio ;
      private string AV9tbCountry ;
      private string AV8NmbItem ;
      private IDataStoreProvider pr_default ;
      private GeneXus.Data.IGxDataStore dsAppBravarex ;
      private GeneXus.Data.IGxDataStore dsLanrabex ;
      private GeneXus.Data.IGxDataStore dsUserCore ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private short aP1_TipoDTE ;
      private long aP2_Folio ;
      private short aP3_NmbOrden ;
      private string aP4_NmbItem ;
   }

   public class peliminaitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once on the first getCursors call and then shared by
    /// every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00172 ;
          // Country is NChar of length 3, Folio is a Decimal with 10 digits and no scale holding
          // the long argument, and the item name is NChar of length 80.
          prmP00172 = new Object[] {
          new ParDef("@AV9tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV10TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV11Folio",GXType.Decimal,10,0) ,
          new ParDef("@AV12NmbOrden",GXType.Int16,2,0) ,
          new ParDef("@AV8NmbItem",GXType.NChar,80,0)
          };
          def =  new CursorDef[] {
              new CursorDef("P00172", "DELETE FROM [DTESiiDetalle]  WHERE [tbCountry] = @AV9tbCountry and [TipoDTE] = @AV10TipoDTE and [Folio] = @AV11Folio and [NmbOrden] = @AV12NmbOrden and [NmbItem] = @AV8NmbItem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00172)
          };
       }
    }

    /// <summary>
    /// Left empty because the only cursor is a delete that yields no result columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public peliminaitem__default( )
    {
    }
 }

}
