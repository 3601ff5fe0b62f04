/*
 * Adds one detail line to the DTESiiDetalle table for the document identified by country, type and
 * folio, numbered one past the current last line. executePrivate reads the top line through cursor
 * P000U2 and derives the next number from it. It then inserts through P000U3, and when that insert
 * reports status 1 it sets error 1 and rewrites the descriptive and money columns through P000U4
 * with the same key. The creacabeceradtedetalle__default helper supplies the three SQL statements
 * and copies the read columns into the procedure's one-element buffers. The execute arguments are
 * copied into fields before initialize and copied back after the run, and cleanup commits and ends
 * the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GeneXus.Programs {
   /// <summary>
   /// Each call's inputs live in the AV fields, and the row being written lives in the A fields
   /// with their matching n flags. initialize must run before executePrivate, because it creates
   /// pr_default and the result buffers the cursors use.
   /// </summary>
   public class creacabeceradtedetalle : GXProcedure
   {
      /// <summary>
      /// Used for a standalone run: it builds its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close that context's connections.
      /// </summary>
      public creacabeceradtedetalle( )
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
      /// Used when called from another program: it shares the caller's context, and IsMain set to
      /// false keeps cleanup from closing the caller's connections.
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
      /// None of the ten AV fields tied to these arguments is assigned in executePrivate, so the
      /// ref values come back as they were passed in.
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
      /// The tenth argument is the class field aP9_MontoItem, and the returned value is
      /// AV16MontoItem as it stands after execute.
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
         execute(ref aP0_tbCountry, ref aP1_TipoDTE, ref aP2_Folio, ref aP3_usuario, ref aP4_DscItem, ref aP5_DscItemAdic, ref aP6_UnmdItem, ref aP7_QtyItem, ref aP8_PrcItem, ref aP9_MontoItem);
         return AV16MontoItem ;
      }

      /// <summary>
      /// Runs the work on a new instance through Submit. That instance gets its own context from
      /// the parameterless constructor, takes the submit configuration from this context and is
      /// initialized before it is handed to executePrivateCatch.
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
         // These copies read this instance's fields, not the fields of the submitted object.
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
      /// Wraps executePrivate for Submit: any exception is written to the event log under "Design"
      /// and rethrown unchanged.
      /// </summary>
      void executePrivateCatch( object stateInfo )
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

      void executePrivate( )
      {
         // initialize sets NmbItem to empty, so on each run through execute or executeSubmit this
         // branch looks up the last line before numbering the new one.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9NmbItem), "") == 0 )
         {
            /* Using cursor P000U2 */
            pr_default.execute(0, new Object[] {AV11tbCountry, AV12TipoDTE, AV13Folio});
            // The cursor is SELECT TOP 1 ordered by NmbOrden DESC, so only the row with the highest
            // line number for this country, type and folio is read.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The key columns and NmbOrden are copied as well, but only NmbItem feeds the next
               // number, and NmbOrden is overwritten before the insert.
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
            // The next line number is the numeric value of the last NmbItem text plus one, read
            // with "." as the decimal separator, so a last item of "07" gives 8.
            AV17Linea = ((short)(NumberUtil.Val( AV9NmbItem, ".")+1));
            // The number is left-padded with "0" to two characters, so 8 becomes "08" and 12 stays
            // "12".
            AV9NmbItem = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV17Linea), 4, 0)), 2, "0");
         }
         AV9NmbItem = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV17Linea), 4, 0)), 2, "0");
         // The row takes its key from the inputs and both NmbOrden and NmbItem from the derived
         // line number. IndExe, DescuentoPct and DescuentoMonto are fixed at zero, and each n flag
         // set to false marks its column as a value rather than NULL.
         A1tbCountry = AV11tbCountry;
         A14TipoDTE = AV12TipoDTE;
         A15Folio = AV13Folio;
         A584NmbOrden = AV17Linea;
         A48NmbItem = AV9NmbItem;
         A49DscItem = AV10DscItem;
         n49DscItem = false;
         A821DscItemAdic = AV19DscItemAdic;
         n821DscItemAdic = false;
         A51QtyItem = AV14QtyItem;
         n51QtyItem = false;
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
         // Marks DTESiiDetalle as changed for the smart cache after the insert attempt, whatever
         // its outcome.
         dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle") ;
         // Status 1 from the insert leads to the update path with Gx_err set to 1 and the
         // GXM_noupdate message. Nothing here resets either of them after the UPDATE runs.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Optimized UPDATE. */
            n52UnmdItem = false;
            n56MontoItem = false;
            n53PrcItem = false;
            n51QtyItem = false;
            n821DscItemAdic = false;
            n49DscItem = false;
            /* Using cursor P000U4 */
            pr_default.execute(2, new Object[] {n52UnmdItem, AV18UnmdItem, n56MontoItem, AV16MontoItem, n53PrcItem, AV15PrcItem, n51QtyItem, AV14QtyItem, n821DscItemAdic, AV19DscItemAdic, n49DscItem, AV10DscItem, A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
            pr_default.close(2);
            /* End optimized UPDATE. */
            dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle") ;
         }
         else
         {
            // Any other insert status counts as success: error 0 and an empty message.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before any connection is closed. When IsMain is false, only the commit
         // and ExitApp act on the shared context.
         context.CommitDataStores("creacabeceradtedetalle",pr_default);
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
      /// Resets the working strings and creates pr_default. Its first buffer list binds the five
      /// P000U2 arrays to cursor 0, and cursors 1 and 2 return no rows, so their lists are empty.
      /// </summary>
      public override void initialize( )
      {
         AV9NmbItem = "";
         scmdbuf = "";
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
         context.Gx_err = 0;
      }

      private short AV12TipoDTE ;
      private short A14TipoDTE ;
      private short A584NmbOrden ;
      /// <summary>
      /// Line number for the new row, written to NmbOrden and, zero-padded, to NmbItem.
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
      private String AV11tbCountry ;
      private String AV8usuario ;
      private String AV10DscItem ;
      private String AV18UnmdItem ;
      private String AV9NmbItem ;
      private String scmdbuf ;
      private String A1tbCountry ;
      private String A48NmbItem ;
      private String A49DscItem ;
      private String A52UnmdItem ;
      private String Gx_emsg ;
      private bool n49DscItem ;
      private bool n821DscItemAdic ;
      private bool n51QtyItem ;
      private bool n50IndExe ;
      private bool n53PrcItem ;
      private bool n54DescuentoPct ;
      private bool n55DescuentoMonto ;
      private bool n56MontoItem ;
      private bool n52UnmdItem ;
      private String AV19DscItemAdic ;
      private String A821DscItemAdic ;
      private IGxDataStore dsAppBravarex;
      private IGxDataStore dsLanrabex;
      private IGxDataStore dsUserCore;
      private IGxDataStore dsDefault;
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
      /// <summary>
      /// One-element buffers that getResults fills for the current P000U2 row, in the order of the
      /// SELECT columns.
      /// </summary>
      private String[] P000U2_A1tbCountry ;
      private short[] P000U2_A14TipoDTE ;
      private long[] P000U2_A15Folio ;
      private String[] P000U2_A48NmbItem ;
      private short[] P000U2_A584NmbOrden ;
   }

   /// <summary>
   /// Supplies the three statements that executePrivate uses by index: 0 reads the last line, 1
   /// inserts and 2 updates.
   /// </summary>
   public class creacabeceradtedetalle__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor order here fixes the indexes passed to pr_default.execute, getStatus and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// The field is static, so the definitions are built on the first getCursors call and shared
     /// by later instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP000U2;
         prmP000U2 = new Object[] {
         new ParDef("@AV11tbCountry",GXType.Char,3,0) ,
         new ParDef("@AV12TipoDTE",GXType.Int16,3,0) ,
         new ParDef("@AV13Folio",GXType.Int64,10,0)
         };
         Object[] prmP000U3;
         prmP000U3 = new Object[] {
         new ParDef("@tbCountry",GXType.Char,3,0) ,
         new ParDef("@TipoDTE",GXType.Int16,3,0) ,
         new ParDef("@Folio",GXType.Int64,10,0) ,
         new ParDef("@NmbOrden",GXType.Int16,2,0) ,
         new ParDef("@NmbItem",GXType.Char,80,0) ,
         new ParDef("@DscItem",GXType.Char,250,0){Nullable=true} ,
         new ParDef("@IndExe",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@QtyItem",GXType.Int64,18,0){Nullable=true} ,
         new ParDef("@UnmdItem",GXType.Char,4,0){Nullable=true} ,
         new ParDef("@PrcItem",GXType.Int64,18,0){Nullable=true} ,
         new ParDef("@DescuentoPct",GXType.Int32,5,0){Nullable=true} ,
         new ParDef("@DescuentoMonto",GXType.Int64,18,0){Nullable=true} ,
         new ParDef("@MontoItem",GXType.Int64,18,0){Nullable=true} ,
         new ParDef("@DscItemAdic",GXType.LongVarChar,1000,0){Nullable=true}
         };
         // The parameter order matches the UPDATE text: the six SET columns come first, then the
         // five key columns of the WHERE clause.
         Object[] prmP000U4;
         prmP000U4 = new Object[] {
         new ParDef("@UnmdItem",GXType.Char,4,0){Nullable=true} ,
         new ParDef("@MontoItem",GXType.Int64,18,0){Nullable=true} ,
         new ParDef("@PrcItem",GXType.Int64,18,0){Nullable=true} ,
         new ParDef("@QtyItem",GXType.Int64,18,0){Nullable=true} ,
         new ParDef("@DscItemAdic",GXType.LongVarChar,1000,0){Nullable=true} ,
         new ParDef("@DscItem",GXType.Char,250,0){Nullable=true} ,
         new ParDef("@tbCountry",GXType.Char,3,0) ,
         new ParDef("@TipoDTE",GXType.Int16,3,0) ,
         new ParDef("@Folio",GXType.Int64,10,0) ,
         new ParDef("@NmbOrden",GXType.Int16,2,0) ,
         new ParDef("@NmbItem",GXType.Char,80,0)
         };
         // P000U2 reads WITH (NOLOCK), so on SQL Server it can see rows that other transactions
         // have not yet committed.
         def = new CursorDef[] {
             new CursorDef("P000U2", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [NmbItem], [NmbOrden] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbCountry and [TipoDTE] = @AV12TipoDTE and [Folio] = @AV13Folio ORDER BY [tbCountry], [TipoDTE], [Folio], [NmbOrden] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000U2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P000U3", "INSERT INTO [DTESiiDetalle]([tbCountry], [TipoDTE], [Folio], [NmbOrden], [NmbItem], [DscItem], [IndExe], [QtyItem], [UnmdItem], [PrcItem], [DescuentoPct], [DescuentoMonto], [MontoItem], [DscItemAdic]) VALUES(@tbCountry, @TipoDTE, @Folio, @NmbOrden, @NmbItem, @DscItem, @IndExe, @QtyItem, @UnmdItem, @PrcItem, @DescuentoPct, @DescuentoMonto, @MontoItem, @DscItemAdic)", GxErrorMask.GX_NOMASK, prmP000U3)
            ,new CursorDef("P000U4", "UPDATE [DTESiiDetalle] SET [UnmdItem]=@UnmdItem, [MontoItem]=@MontoItem, [PrcItem]=@PrcItem, [QtyItem]=@QtyItem, [DscItemAdic]=@DscItemAdic, [DscItem]=@DscItem  WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio and [NmbOrden] = @NmbOrden and [NmbItem] = @NmbItem", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP000U4)
         };
       }
     }

     /// <summary>
     /// Only cursor 0 returns rows. Its five columns are read by position into the buffers in the
     /// order given to DataStoreProvider, with the string columns read at widths 3 and 80.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 80);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  break;
         }
     }

  }

}
