/*
 * Adds one item line to the DTESiiDetalle table for the document identified by country, document
 * type and folio, and numbers it after the document's current last line. execute copies the ref
 * arguments into AV fields, initialize builds the data store provider, and executePrivate runs the
 * steps. executePrivate reads the last line, inserts the new row, and updates the row with that
 * key when the insert reports status 1. cleanup then commits and, for an instance that owns its
 * context, closes the connections. Cursor indices 0, 1 and 2 are the select, insert and update
 * defined in creacabeceradtedetalle__default.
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
   public class creacabeceradtedetalle : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections this instance opened.
      /// </summary>
      public creacabeceradtedetalle()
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
      /// Used when called from another object: it shares the caller's context, and IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public creacabeceradtedetalle( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All ten arguments are ref. Their values are copied into AV fields before the run and
      /// copied back after it, so the caller sees any value the procedure changed. initialize must
      /// run before executePrivate because it creates pr_default and the result buffers.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_Folio ,
                           ref string aP3_usuario ,
                           ref string aP4_DscItem ,
                           ref string aP5_DscItemAdic ,
                           ref string aP6_UnmdItem ,
                           ref long aP7_QtyItem ,
                           ref long aP8_PrcItem ,
                           ref long aP9_MontoItem )
      {
         this.AV11tbCountry = aP0_tbCountry;
         this.AV12TipoDTE = aP1_TipoDTE;
         this.AV13Folio = aP2_Folio;
         this.AV8usuario = aP3_usuario;
         this.AV10DscItem = aP4_DscItem;
         this.AV19DscItemAdic = aP5_DscItemAdic;
         this.AV18UnmdItem = aP6_UnmdItem;
         this.AV14QtyItem = aP7_QtyItem;
         this.AV15PrcItem = aP8_PrcItem;
         this.AV16MontoItem = aP9_MontoItem;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV11tbCountry;
         aP1_TipoDTE=this.AV12TipoDTE;
         aP2_Folio=this.AV13Folio;
         aP3_usuario=this.AV8usuario;
         aP4_DscItem=this.AV10DscItem;
         aP5_DscItemAdic=this.AV19DscItemAdic;
         aP6_UnmdItem=this.AV18UnmdItem;
         aP7_QtyItem=this.AV14QtyItem;
         aP8_PrcItem=this.AV15PrcItem;
         aP9_MontoItem=this.AV16MontoItem;
      }

      /// <summary>
      /// Returns the item amount as the function result. The amount handed to execute is this
      /// instance's aP9_MontoItem field, not a caller argument, and the AV16MontoItem that execute
      /// fills from it is the value returned.
      /// </summary>
      public long executeUdp( ref string aP0_tbCountry ,
                              ref short aP1_TipoDTE ,
                              ref long aP2_Folio ,
                              ref string aP3_usuario ,
                              ref string aP4_DscItem ,
                              ref string aP5_DscItemAdic ,
                              ref string aP6_UnmdItem ,
                              ref long aP7_QtyItem ,
                              ref long aP8_PrcItem )
      {
         this.execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_usuario, ref aP4_DscItem, ref aP5_DscItemAdic, ref aP6_UnmdItem, ref aP7_QtyItem, ref aP8_PrcItem, ref aP9_MontoItem);
         return AV16MontoItem ;
      }

      /// <summary>
      /// Runs the procedure through Submit on a fresh instance that has its own context, configured
      /// from this one. The ref arguments are copied back from this instance's AV fields, not from
      /// the submitted instance, so they do not carry the submitted run's values.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_TipoDTE ,
                                 ref long aP2_Folio ,
                                 ref string aP3_usuario ,
                                 ref string aP4_DscItem ,
                                 ref string aP5_DscItemAdic ,
                                 ref string aP6_UnmdItem ,
                                 ref long aP7_QtyItem ,
                                 ref long aP8_PrcItem ,
                                 ref long aP9_MontoItem )
      {
         creacabeceradtedetalle objcreacabeceradtedetalle;
         objcreacabeceradtedetalle = new creacabeceradtedetalle();
         objcreacabeceradtedetalle.AV11tbCountry = aP0_tbCountry;
         objcreacabeceradtedetalle.AV12TipoDTE = aP1_TipoDTE;
         objcreacabeceradtedetalle.AV13Folio = aP2_Folio;
         objcreacabeceradtedetalle.AV8usuario = aP3_usuario;
         objcreacabeceradtedetalle.AV10DscItem = aP4_DscItem;
         objcreacabeceradtedetalle.AV19DscItemAdic = aP5_DscItemAdic;
         objcreacabeceradtedetalle.AV18UnmdItem = aP6_UnmdItem;
         objcreacabeceradtedetalle.AV14QtyItem = aP7_QtyItem;
         objcreacabeceradtedetalle.AV15PrcItem = aP8_PrcItem;
         objcreacabeceradtedetalle.AV16MontoItem = aP9_MontoItem;
         objcreacabeceradtedetalle.context.SetSubmitInitialConfig(context);
         objcreacabeceradtedetalle.initialize();
         Submit( executePrivateCatch,objcreacabeceradtedetalle);
         aP0_tbCountry=this.AV11tbCountry;
         aP1_TipoDTE=this.AV12TipoDTE;
         aP2_Folio=this.AV13Folio;
         aP3_usuario=this.AV8usuario;
         aP4_DscItem=this.AV10DscItem;
         aP5_DscItemAdic=this.AV19DscItemAdic;
         aP6_UnmdItem=this.AV18UnmdItem;
         aP7_QtyItem=this.AV14QtyItem;
         aP8_PrcItem=this.AV15PrcItem;
         aP9_MontoItem=this.AV16MontoItem;
      }

      /// <summary>
      /// Entry point handed to Submit, where stateInfo is the submitted instance. An exception is
      /// written to the event log and rethrown. cleanup is reached only at the end of
      /// executePrivate, so a failed run does not commit.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((creacabeceradtedetalle)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate()
      {
         // AV9NmbItem is empty after initialize, so the last line of the document is looked up
         // here by country, type and folio.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9NmbItem)) )
         {
            /* Using cursor P000U2 */
            pr_default.execute(0, new Object[] {AV11tbCountry, AV12TipoDTE, AV13Folio});
            // Reads at most one row, the one with the greatest line number for this document; status
            // 101 means no row, and the name then stays empty.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1tbCountry = P000U2_A1tbCountry[0];
               A14TipoDTE = P000U2_A14TipoDTE[0];
               A15Folio = P000U2_A15Folio[0];
               A48NmbItem = P000U2_A48NmbItem[0];
               A584NmbOrden = P000U2_A584NmbOrden[0];
               AV9NmbItem = A48NmbItem;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // The next line number is the numeric value of the last row's item name plus one,
            // taken from the name and not from the NmbOrden column. For example, a last name of
            // "07" gives 8.
            AV17Linea = (short)((NumberUtil.Val( AV9NmbItem, "."))+1);
            // Formats the number as text padded on the left with zeros to two characters: Str
            // gives "   8", Trim gives "8" and PadL gives "08".
            AV9NmbItem = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV17Linea), 4, 0)), 2, "0");
         }
         // Formats again after the branch, so the stored name is always derived from AV17Linea.
         AV9NmbItem = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV17Linea), 4, 0)), 2, "0");
         // The new row's key is country, type, folio, line number and item name. The number goes
         // to NmbOrden and its formatted text goes to NmbItem.
         A1tbCountry = AV11tbCountry;
         A14TipoDTE = AV12TipoDTE;
         A15Folio = AV13Folio;
         A584NmbOrden = AV17Linea;
         A48NmbItem = AV9NmbItem;
         A49DscItem = AV10DscItem;
         // Each n-flag set to false makes its paired nullable parameter send the value instead of
         // NULL.
         n49DscItem = false;
         A821DscItemAdic = AV19DscItemAdic;
         n821DscItemAdic = false;
         A51QtyItem = AV14QtyItem;
         n51QtyItem = false;
         // IndExe and both discount columns are written as 0 rather than left NULL.
         A50IndExe = 0;
         n50IndExe = false;
         A53PrcItem = AV15PrcItem;
         n53PrcItem = false;
         A54DescuentoPct = 0;
         n54DescuentoPct = false;
         A55DescuentoMonto = 0;
         n55DescuentoMonto = false;
         A56MontoItem = AV16MontoItem;
         n56MontoItem = false;
         A52UnmdItem = AV18UnmdItem;
         n52UnmdItem = false;
         /* Using cursor P000U3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem, n49DscItem, A49DscItem, n50IndExe, A50IndExe, n51QtyItem, A51QtyItem, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, n54DescuentoPct, A54DescuentoPct, n55DescuentoMonto, A55DescuentoMonto, n56MontoItem, A56MontoItem, n821DscItemAdic, A821DscItemAdic});
         pr_default.close(1);
         // Marks DTESiiDetalle as changed in the smart cache, so cached reads of that table are
         // not reused after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle") ;
         // Status 1 from the insert is taken as the key already existing. In that case the error
         // flag and the GXM_noupdate message are set, and the row with that full key is rewritten
         // from the inputs.
         if ( (pr_default.getStatus(1) == 1) )
         {
            // Gx_err stays 1 even after the update runs, so the caller can still tell that the
            // insert collided.
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            // The flags are reset so every nullable column in the update is written from the AV
            // inputs. IndExe and the discount columns are not part of this update and keep their
            // stored values.
            n52UnmdItem = false;
            n56MontoItem = false;
            n53PrcItem = false;
            n51QtyItem = false;
            n821DscItemAdic = false;
            n49DscItem = false;
            /* Using cursor P000U4 */
            pr_default.execute(2, new Object[] {n52UnmdItem, AV18UnmdItem, n56MontoItem, AV16MontoItem, n53PrcItem, AV15PrcItem, n51QtyItem, AV14QtyItem, n821DscItemAdic, AV19DscItemAdic, n49DscItem, AV10DscItem, A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle") ;
         }
         else
         {
            // A successful insert clears the error flag and the message.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the context's data stores under this procedure's name. With the shared-context
         // constructor, this is the caller's context.
         context.CommitDataStores( "creacabeceradtedetalle",pr_default);
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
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
      /// Creates the result buffers and the provider that binds them to cursor 0. Cursors 1 and 2
      /// are the insert and the update and return no columns, so their buffer lists are empty.
      /// Gx_err is reset to 0 for the run.
      /// </summary>
      public override void initialize( )
      {
         AV9NmbItem = "";
         scmdbuf = "";
         // One-element arrays: getResults writes the fetched row into index 0 of each, in the
         // order listed for cursor 0 below.
         P000U2_A1tbCountry = new string[] {""} ;
         P000U2_A14TipoDTE = new short[1] ;
         P000U2_A15Folio = new long[1] ;
         P000U2_A48NmbItem = new string[] {""} ;
         P000U2_A584NmbOrden = new short[1] ;
         A1tbCountry = "";
         A48NmbItem = "";
         A49DscItem = "";
         A821DscItemAdic = "";
         A52UnmdItem = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new creacabeceradtedetalle__default(),
            new Object[][] {
                new Object[] {
               P000U2_A1tbCountry, P000U2_A14TipoDTE, P000U2_A15Folio, P000U2_A48NmbItem, P000U2_A584NmbOrden
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12TipoDTE ;
      private short A14TipoDTE ;
      private short A584NmbOrden ;
      /// <summary>
      /// Line number for the new row: the last item name plus one, stored in NmbOrden and formatted
      /// into NmbItem.
      /// </summary>
      private short AV17Linea ;
      private short A50IndExe ;
      private int GX_INS68 ;
      private int A54DescuentoPct ;
      private long AV13Folio ;
      private long AV14QtyItem ;
      private long AV15PrcItem ;
      private long AV16MontoItem ;
      private long A15Folio ;
      private long A51QtyItem ;
      private long A53PrcItem ;
      private long A55DescuentoMonto ;
      private long A56MontoItem ;
      private string AV11tbCountry ;
      private string AV8usuario ;
      private string AV10DscItem ;
      private string AV18UnmdItem ;
      private string AV9NmbItem ;
      private string scmdbuf ;
      private string A1tbCountry ;
      private string A48NmbItem ;
      private string A49DscItem ;
      private string A52UnmdItem ;
      private string Gx_emsg ;
      /// <summary>
      /// Null indicators for the nullable insert and update parameters; false sends the value, not
      /// NULL.
      /// </summary>
      private bool n49DscItem ;
      private bool n821DscItemAdic ;
      private bool n51QtyItem ;
      private bool n50IndExe ;
      private bool n53PrcItem ;
      private bool n54DescuentoPct ;
      private bool n55DescuentoMonto ;
      private bool n56MontoItem ;
      private bool n52UnmdItem ;
      private string AV19DscItemAdic ;
      private string A821DscItemAdic ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      /// <summary>
      /// Its SmartCacheProvider is told when DTESiiDetalle changes. The other data stores are
      /// looked up in the constructors but not read elsewhere in this class.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Fields with parameter names. execute and executeSubmit use their own ref arguments
      /// instead, while executeUdp passes aP9_MontoItem as the amount.
      /// </summary>
      private string aP0_tbCountry ;
      private short aP1_TipoDTE ;
      private long aP2_Folio ;
      private string aP3_usuario ;
      private string aP4_DscItem ;
      private string aP5_DscItemAdic ;
      private string aP6_UnmdItem ;
      private long aP7_QtyItem ;
      private long aP8_PrcItem ;
      private long aP9_MontoItem ;
      private IDataStoreProvider pr_default ;
      private string[] P000U2_A1tbCountry ;
      private short[] P000U2_A14TipoDTE ;
      private long[] P000U2_A15Folio ;
      private string[] P000U2_A48NmbItem ;
      private short[] P000U2_A584NmbOrden ;
   }

}
