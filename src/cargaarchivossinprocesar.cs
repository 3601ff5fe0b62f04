/*
 * Records a file by country and name in the processed-files table, or stamps the rows already
 * recorded for it, depending on the tipo argument. With tipo 0, cursor 0 is read with the country
 * and file name. Only when it returns no row does cursor 1 insert one, with processed state 0 and
 * today's date. With any other tipo, every row cursor 2 returns for the same pair is rewritten
 * through cursor 3 with a new processed state, today's date, and the caller's sistema, type and
 * number. initialize must run before executePrivate because it builds the cursor buffers and the
 * data store provider; cleanup then commits and closes.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public class cargaarchivossinprocesar : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores, and IsMain is set so
      /// cleanup also closes the connections this instance opened.
      /// </summary>
      public cargaarchivossinprocesar( )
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
      /// Nested use: runs on the caller's context, so IsMain stays false and cleanup leaves closing
      /// the connections to the caller.
      /// </summary>
      public cargaarchivossinprocesar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the arguments into fields, runs the work on this instance and copies the fields
      /// back; executePrivate never assigns any of these six fields, so every ref argument comes
      /// back with the value it went in with.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_ArchivoNombre ,
                           ref short aP2_tipo ,
                           ref string aP3_ArchivoSistema ,
                           ref short aP4_ArchivoType ,
                           ref long aP5_ArchivoNumber )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV8ArchivoNombre = aP1_ArchivoNombre;
         this.AV9tipo = aP2_tipo;
         this.AV12ArchivoSistema = aP3_ArchivoSistema;
         this.AV13ArchivoType = aP4_ArchivoType;
         this.AV14ArchivoNumber = aP5_ArchivoNumber;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV10tbcountry;
         aP1_ArchivoNombre=this.AV8ArchivoNombre;
         aP2_tipo=this.AV9tipo;
         aP3_ArchivoSistema=this.AV12ArchivoSistema;
         aP4_ArchivoType=this.AV13ArchivoType;
         aP5_ArchivoNumber=this.AV14ArchivoNumber;
      }

      public long executeUdp( ref string aP0_tbcountry ,
                              ref string aP1_ArchivoNombre ,
                              ref short aP2_tipo ,
                              ref string aP3_ArchivoSistema ,
                              ref short aP4_ArchivoType ,
                              long aP5_ArchivoNumber )
      {
         // The caller's number is written to the matched rows and returned.
         execute(ref aP0_tbcountry, ref aP1_ArchivoNombre, ref aP2_tipo, ref aP3_ArchivoSistema, ref aP4_ArchivoType, ref aP5_ArchivoNumber);
         return AV14ArchivoNumber ;
      }

      /// <summary>
      /// Runs the work on a new instance with its own context, configured from this one by
      /// SetSubmitInitialConfig, and hands it to Submit with executePrivateCatch as the callback;
      /// the arguments are copied onto that instance before initialize because executePrivate reads
      /// them from its fields.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_ArchivoNombre ,
                                 ref short aP2_tipo ,
                                 ref string aP3_ArchivoSistema ,
                                 ref short aP4_ArchivoType ,
                                 ref long aP5_ArchivoNumber )
      {
         cargaarchivossinprocesar objcargaarchivossinprocesar;
         objcargaarchivossinprocesar = new cargaarchivossinprocesar();
         objcargaarchivossinprocesar.AV10tbcountry = aP0_tbcountry;
         objcargaarchivossinprocesar.AV8ArchivoNombre = aP1_ArchivoNombre;
         objcargaarchivossinprocesar.AV9tipo = aP2_tipo;
         objcargaarchivossinprocesar.AV12ArchivoSistema = aP3_ArchivoSistema;
         objcargaarchivossinprocesar.AV13ArchivoType = aP4_ArchivoType;
         objcargaarchivossinprocesar.AV14ArchivoNumber = aP5_ArchivoNumber;
         objcargaarchivossinprocesar.context.SetSubmitInitialConfig(context);
         objcargaarchivossinprocesar.initialize();
         Submit( executePrivateCatch,objcargaarchivossinprocesar);
         aP0_tbcountry=this.AV10tbcountry;
         aP1_ArchivoNombre=this.AV8ArchivoNombre;
         aP2_tipo=this.AV9tipo;
         aP3_ArchivoSistema=this.AV12ArchivoSistema;
         aP4_ArchivoType=this.AV13ArchivoType;
         aP5_ArchivoNumber=this.AV14ArchivoNumber;
      }

      /// <summary>
      /// Submit callback: any exception from the submitted instance is written to the event log
      /// under "Design" and then rethrown, so it still reaches the caller of this method.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cargaarchivossinprocesar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // tipo 0 selects the register path; every other value, including negatives, selects the
         // update path.
         if ( AV9tipo == 0 )
         {
            // Reset before the read so it ends at 1 only if cursor 0 returned at least one row.
            AV11existe = 0;
            /* Using cursor P000M2 */
            pr_default.execute(0, new Object[] {AV10tbcountry, AV8ArchivoNombre});
            // Reads until the cursor reports status 101, the end-of-data status this loop stops
            // on; each readNext refills the one-element P000M2 buffers.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A324ArchivoNombre = P000M2_A324ArchivoNombre[0];
               n324ArchivoNombre = P000M2_n324ArchivoNombre[0];
               A321ArchivoCountry = P000M2_A321ArchivoCountry[0];
               n321ArchivoCountry = P000M2_n321ArchivoCountry[0];
               A328ArchivosLinea = P000M2_A328ArchivosLinea[0];
               AV11existe = 1;
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // The insert runs only when the read found nothing, so for a country and name that
            // cursor 0 already returns, tipo 0 writes no data.
            if ( AV11existe == 0 )
            {
               A324ArchivoNombre = AV8ArchivoNombre;
               n324ArchivoNombre = false;
               A326ArchivoProcesado = 0;
               n326ArchivoProcesado = false;
               A321ArchivoCountry = AV10tbcountry;
               n321ArchivoCountry = false;
               // Gx_date holds today's date, set in initialize; each value is paired with a false
               // null flag so its column is written as non-null.
               A322ArchivoFecha = Gx_date;
               n322ArchivoFecha = false;
               /* Using cursor P000M3 */
               pr_default.execute(1, new Object[] {n324ArchivoNombre, A324ArchivoNombre, n326ArchivoProcesado, A326ArchivoProcesado, n321ArchivoCountry, A321ArchivoCountry, n322ArchivoFecha, A322ArchivoFecha});
               // ArchivosLinea for the new row is taken from the output buffer the insert cursor
               // fills.
               A328ArchivosLinea = P000M3_A328ArchivosLinea[0];
               pr_default.close(1);
               // Marks ERPArchivosProcesados as updated in the default data store's smart cache,
               // so cached reads of that table are not reused after the write.
               dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
               // Status 1 from the insert cursor is reported as error 1 with the GXM_noupdate
               // message; any other status clears both the error and the message.
               if ( (pr_default.getStatus(1) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
         else
         {
            /* Using cursor P000M4 */
            pr_default.execute(2, new Object[] {AV10tbcountry, AV8ArchivoNombre});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A324ArchivoNombre = P000M4_A324ArchivoNombre[0];
               n324ArchivoNombre = P000M4_n324ArchivoNombre[0];
               A321ArchivoCountry = P000M4_A321ArchivoCountry[0];
               n321ArchivoCountry = P000M4_n321ArchivoCountry[0];
               A326ArchivoProcesado = P000M4_A326ArchivoProcesado[0];
               n326ArchivoProcesado = P000M4_n326ArchivoProcesado[0];
               A323ArchivoFechaProceso = P000M4_A323ArchivoFechaProceso[0];
               n323ArchivoFechaProceso = P000M4_n323ArchivoFechaProceso[0];
               A327ArchivoSistema = P000M4_A327ArchivoSistema[0];
               n327ArchivoSistema = P000M4_n327ArchivoSistema[0];
               A329ArchivoType = P000M4_A329ArchivoType[0];
               n329ArchivoType = P000M4_n329ArchivoType[0];
               A325ArchivoNumber = P000M4_A325ArchivoNumber[0];
               n325ArchivoNumber = P000M4_n325ArchivoNumber[0];
               A328ArchivosLinea = P000M4_A328ArchivosLinea[0];
               // A row read with processed state 0 becomes 2, and any other value, for example 1
               // or 2, becomes 3, so the update path never leaves a row at 0.
               if ( A326ArchivoProcesado == 0 )
               {
                  A326ArchivoProcesado = 2;
                  n326ArchivoProcesado = false;
               }
               else
               {
                  A326ArchivoProcesado = 3;
                  n326ArchivoProcesado = false;
               }
               // The values just read for date, sistema, type and number are replaced by today's
               // date and the caller's values; of the read columns, only the processed state
               // affects the result.
               A323ArchivoFechaProceso = Gx_date;
               n323ArchivoFechaProceso = false;
               A327ArchivoSistema = AV12ArchivoSistema;
               n327ArchivoSistema = false;
               A329ArchivoType = AV13ArchivoType;
               n329ArchivoType = false;
               A325ArchivoNumber = AV14ArchivoNumber;
               n325ArchivoNumber = false;
               // Each new value follows its null flag in the order the update cursor takes them,
               // with the row's ArchivosLinea last; the cache is flagged after every row written.
               pr_default.execute(3, new Object[] {n326ArchivoProcesado, A326ArchivoProcesado, n323ArchivoFechaProceso, A323ArchivoFechaProceso, n327ArchivoSistema, A327ArchivoSistema, n329ArchivoType, A329ArchivoType, n325ArchivoNumber, A325ArchivoNumber, A328ArchivosLinea});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits what both paths wrote through pr_default before the cursors and connections are
         // closed.
         context.CommitDataStores("cargaarchivossinprocesar",pr_default);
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
      /// Allocates a one-element buffer for each column a cursor returns, plus a null-flag array
      /// per nullable column, and sets Gx_date to today and the error code to 0; execute and
      /// executeSubmit both call it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000M2_A324ArchivoNombre = new string[] {""} ;
         P000M2_n324ArchivoNombre = new bool[] {false} ;
         P000M2_A321ArchivoCountry = new string[] {""} ;
         P000M2_n321ArchivoCountry = new bool[] {false} ;
         P000M2_A328ArchivosLinea = new int[1] ;
         A324ArchivoNombre = "";
         A321ArchivoCountry = "";
         A322ArchivoFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         P000M3_A328ArchivosLinea = new int[1] ;
         Gx_emsg = "";
         P000M4_A324ArchivoNombre = new string[] {""} ;
         P000M4_n324ArchivoNombre = new bool[] {false} ;
         P000M4_A321ArchivoCountry = new string[] {""} ;
         P000M4_n321ArchivoCountry = new bool[] {false} ;
         P000M4_A326ArchivoProcesado = new short[1] ;
         P000M4_n326ArchivoProcesado = new bool[] {false} ;
         P000M4_A323ArchivoFechaProceso = new DateTime[] {DateTime.MinValue} ;
         P000M4_n323ArchivoFechaProceso = new bool[] {false} ;
         P000M4_A327ArchivoSistema = new string[] {""} ;
         P000M4_n327ArchivoSistema = new bool[] {false} ;
         P000M4_A329ArchivoType = new short[1] ;
         P000M4_n329ArchivoType = new bool[] {false} ;
         P000M4_A325ArchivoNumber = new long[1] ;
         P000M4_n325ArchivoNumber = new bool[] {false} ;
         P000M4_A328ArchivosLinea = new int[1] ;
         A323ArchivoFechaProceso = DateTime.MinValue;
         A327ArchivoSistema = "";
         // The groups must follow the cursor numbers used in executePrivate: 0 reads, 1 inserts
         // and returns ArchivosLinea, 2 reads for update, and 3 updates with no output.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.cargaarchivossinprocesar__default(),
            new Object[][] {
                new Object[] {
               P000M2_A324ArchivoNombre, P000M2_n324ArchivoNombre, P000M2_A321ArchivoCountry, P000M2_n321ArchivoCountry, P000M2_A328ArchivosLinea
               }
               , new Object[] {
               P000M3_A328ArchivosLinea
               }
               , new Object[] {
               P000M4_A324ArchivoNombre, P000M4_n324ArchivoNombre, P000M4_A321ArchivoCountry, P000M4_n321ArchivoCountry, P000M4_A326ArchivoProcesado, P000M4_n326ArchivoProcesado, P000M4_A323ArchivoFechaProceso, P000M4_n323ArchivoFechaProceso, P000M4_A327ArchivoSistema, P000M4_n327ArchivoSistema,
               P000M4_A329ArchivoType, P000M4_n329ArchivoType, P000M4_A325ArchivoNumber, P000M4_n325ArchivoNumber, P000M4_A328ArchivosLinea
               }
               , new Object[] {
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 for the register path, any other value for the update path.
      /// </summary>
      private short AV9tipo ;
      private short AV13ArchivoType ;
      /// <summary>
      /// 1 once cursor 0 has returned a row, otherwise 0.
      /// </summary>
      private short AV11existe ;
      /// <summary>
      /// Processed state: 0 on insert, 2 or 3 after the update path.
      /// </summary>
      private short A326ArchivoProcesado ;
      private short A329ArchivoType ;
      private int A328ArchivosLinea ;
      private int GX_INS26 ;
      private long AV14ArchivoNumber ;
      private long A325ArchivoNumber ;
      private string AV10tbcountry ;
      private string AV8ArchivoNombre ;
      private string AV12ArchivoSistema ;
      private string scmdbuf ;
      private string A324ArchivoNombre ;
      private string A321ArchivoCountry ;
      private string Gx_emsg ;
      private string A327ArchivoSistema ;
      private DateTime A322ArchivoFecha ;
      private DateTime Gx_date ;
      private DateTime A323ArchivoFechaProceso ;
      /// <summary>
      /// Each n-prefixed flag is the null indicator for the A-prefixed column of the same name;
      /// false writes the value as non-null.
      /// </summary>
      private bool n324ArchivoNombre ;
      private bool n321ArchivoCountry ;
      private bool n326ArchivoProcesado ;
      private bool n322ArchivoFecha ;
      private bool n323ArchivoFechaProceso ;
      private bool n327ArchivoSistema ;
      private bool n329ArchivoType ;
      private bool n325ArchivoNumber ;
      private IGxDataStore dsAppBravarex ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_ArchivoNombre ;
      private short aP2_tipo ;
      private string aP3_ArchivoSistema ;
      private short aP4_ArchivoType ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Filled by the data store provider with the current row of cursor 0; the P000M3 and P000M4
      /// arrays below do the same for cursors 1 and 2.
      /// </summary>
      private string[] P000M2_A324ArchivoNombre ;
      private bool[] P000M2_n324ArchivoNombre ;
      private string[] P000M2_A321ArchivoCountry ;
      private bool[] P000M2_n321ArchivoCountry ;
      private int[] P000M2_A328ArchivosLinea ;
      private int[] P000M3_A328ArchivosLinea ;
      private string[] P000M4_A324ArchivoNombre ;
      private bool[] P000M4_n324ArchivoNombre ;
      private string[] P000M4_A321ArchivoCountry ;
      private bool[] P000M4_n321ArchivoCountry ;
      private short[] P000M4_A326ArchivoProcesado ;
      private bool[] P000M4_n326ArchivoProcesado ;
      private DateTime[] P000M4_A323ArchivoFechaProceso ;
      private bool[] P000M4_n323ArchivoFechaProceso ;
      private string[] P000M4_A327ArchivoSistema ;
      private bool[] P000M4_n327ArchivoSistema ;
      private short[] P000M4_A329ArchivoType ;
      private bool[] P000M4_n329ArchivoType ;
      private long[] P000M4_A325ArchivoNumber ;
      private bool[] P000M4_n325ArchivoNumber ;
      private int[] P000M4_A328ArchivosLinea ;
   }

}
