/*
 * Closes out folio ranges for the tbCountry value passed in. It makes four cursor passes over
 * range rows, and each pass looks up issued documents folio by folio through S111, then writes
 * dates, state or unused-folio rows back. The first pass stamps start and end dates from the
 * documents at a range's first and last folio, counts gaps among the first eleven folios, records
 * every gap when there are at most four, and sets state 3. The second and fourth passes refill
 * only the start date, falling back to the next folio and then to today. The third pass records
 * gaps up to FolioUsado when five or more of the first eleven are missing. S111 returns its result
 * through the AV13existe and AV12FchEmis fields after each pass loads AV8Folio, AV11TipoDTE and
 * AV15SistemaID, and initialize must run before executePrivate because it builds pr_default.
 */
namespace GeneXus.Programs {
using System;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Programs;

/// <summary>
/// All run state lives in instance fields, including the cursor buffers and the S111 results, so
/// one instance serves one run; executeSubmit builds a fresh instance rather than reusing this one.
/// </summary>
public class pcerrarfolios : GXProcedure
{
   /// <summary>
   /// Standalone entry: creates and owns its own context, loads the data stores and sets IsMain so
   /// cleanup later closes the connections as well as committing.
   /// </summary>
   public pcerrarfolios( )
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
   /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup commits through
   /// that context but leaves the caller's connections open.
   /// </summary>
   public pcerrarfolios( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsAppBravarex = context.GetDataStore("AppBravarex");
      dsLanrabex = context.GetDataStore("Lanrabex");
      dsUserCore = context.GetDataStore("UserCore");
      dsDefault = context.GetDataStore("Default");
   }

   /// <summary>
   /// Synchronous run: stores the key, binds cursors and buffers in initialize, runs all four
   /// passes, then copies AV10tbCountry back into the caller's reference.
   /// </summary>
   public void execute( ref string aP0_tbCountry )
   {
      this.AV10tbCountry = aP0_tbCountry;
      initialize();
      executePrivate();
      aP0_tbCountry=this.AV10tbCountry;
   }

   /// <summary>
   /// Calls execute with the aP0_tbCountry field as the argument and returns AV10tbCountry as it
   /// stands afterwards.
   /// </summary>
   public string executeUdp( )
   {
      execute(ref aP0_tbCountry);
      return AV10tbCountry ;
   }

   /// <summary>
   /// Prepares a separate instance with its own context, copies the submit configuration from this
   /// context, binds its cursors, and hands it to Submit with executePrivateCatch as the callback;
   /// the reference is then set from this instance's AV10tbCountry, not the submitted one's.
   /// </summary>
   public void executeSubmit( ref string aP0_tbCountry )
   {
      pcerrarfolios objpcerrarfolios;
      objpcerrarfolios = new pcerrarfolios();
      objpcerrarfolios.AV10tbCountry = aP0_tbCountry;
      objpcerrarfolios.context.SetSubmitInitialConfig(context);
      objpcerrarfolios.initialize();
      Submit( executePrivateCatch, objpcerrarfolios);
      aP0_tbCountry=this.AV10tbCountry;
   }

   /// <summary>
   /// Callback for Submit: runs the passes on the instance carried in stateInfo; any exception is
   /// written to the event log under "Design" and rethrown with its original stack.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pcerrarfolios)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Design", e);
         throw;
      }
   }

   /// <summary>
   /// Statement indices passed to pr_default follow the order of the Object[][] table built in
   /// initialize: 0, 3, 5, 7 and 9 read rows into the P001R buffers, and the others only write.
   /// </summary>
   void executePrivate( )
   {
      /* Using cursor P001R2 */
      pr_default.execute(0, new Object[] {AV10tbCountry});
      // Status 101 marks the end of the cursor; each row's columns are copied from the one-element
      // buffers into the A fields before they are used.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A98FolioFinal = P001R2_A98FolioFinal[0];
         A141FolioInicial = P001R2_A141FolioInicial[0];
         A5InvoiceSiglaSII = P001R2_A5InvoiceSiglaSII[0];
         A110SistemaID = P001R2_A110SistemaID[0];
         A1tbCountry = P001R2_A1tbCountry[0];
         A609InvoiceSiglaValidoSII = P001R2_A609InvoiceSiglaValidoSII[0];
         n609InvoiceSiglaValidoSII = P001R2_n609InvoiceSiglaValidoSII[0];
         A99FolioUsado = P001R2_A99FolioUsado[0];
         n99FolioUsado = P001R2_n99FolioUsado[0];
         A100FolioEstado = P001R2_A100FolioEstado[0];
         n100FolioEstado = P001R2_n100FolioEstado[0];
         A206FolioCritico = P001R2_A206FolioCritico[0];
         n206FolioCritico = P001R2_n206FolioCritico[0];
         A593FolioFechaInicial = P001R2_A593FolioFechaInicial[0];
         n593FolioFechaInicial = P001R2_n593FolioFechaInicial[0];
         A592FolioFechaFinal = P001R2_A592FolioFechaFinal[0];
         n592FolioFechaFinal = P001R2_n592FolioFechaFinal[0];
         A609InvoiceSiglaValidoSII = P001R2_A609InvoiceSiglaValidoSII[0];
         n609InvoiceSiglaValidoSII = P001R2_n609InvoiceSiglaValidoSII[0];
         // S111 overwrites A1tbCountry with the document's value, so the range's value is saved
         // here and put back before readNext.
         W1tbCountry = A1tbCountry;
         AV15SistemaID = A110SistemaID;
         // S111 filters by AV10tbCountry, AV11TipoDTE and AV8Folio, so the range's document type
         // becomes the lookup type.
         AV11TipoDTE = (short)(A5InvoiceSiglaSII);
         AV8Folio = A141FolioInicial;
         // Looks up the document issued with the range's first folio; its emission date becomes
         // FolioFechaInicial.
         S111 ();
         // If S111 sets returnInSub, the open cursor is closed and cleanup commits and exits
         // before returning; the same exit guards every S111 call below.
         if ( returnInSub )
         {
            pr_default.close(0);
            this.cleanup();
            if (true) return;
         }
         if ( AV13existe == 1 )
         {
            A593FolioFechaInicial = AV12FchEmis;
            n593FolioFechaInicial = false;
         }
         else
         {
            // With no document for the first folio, 2001-01-01 is written instead of leaving the
            // date empty, and the flag is cleared so the date is sent as a value.
            A593FolioFechaInicial = context.localUtil.YMDToD( 2001, 1, 1);
            n593FolioFechaInicial = false;
         }
         // The same lookup for the range's last folio fills FolioFechaFinal, with the same
         // 2001-01-01 fallback.
         AV8Folio = A98FolioFinal;
         S111 ();
         if ( returnInSub )
         {
            pr_default.close(0);
            this.cleanup();
            if (true) return;
         }
         if ( AV13existe == 1 )
         {
            A592FolioFechaFinal = AV12FchEmis;
            n592FolioFechaFinal = false;
         }
         else
         {
            A592FolioFechaFinal = context.localUtil.YMDToD( 2001, 1, 1);
            n592FolioFechaFinal = false;
         }
         // Counts folios without a document in the window FolioInicial to FolioInicial+10
         // inclusive, eleven folios; e.g. a range starting at 500 checks 500 through 510, and for
         // a range shorter than eleven folios the window runs past FolioFinal.
         AV14contador = 0;
         AV8Folio = A141FolioInicial;
         while ( AV8Folio <= A141FolioInicial+10 )
         {
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(0);
               this.cleanup();
               if (true) return;
            }
            if ( 0 == AV13existe )
            {
               AV14contador = (short)(AV14contador+1);
            }
            AV8Folio = (long)(AV8Folio+1);
         }
         // At most four gaps in the window means the whole range is scanned and every folio
         // without a document gets a row; e.g. 3 gaps out of 11 qualifies, while 5 gaps skips the
         // scan and the range only gets its dates and state.
         if ( ( AV14contador <= 4 ) )
         {
            AV8Folio = A141FolioInicial;
            while ( AV8Folio <= A98FolioFinal )
            {
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               if ( 0 == AV13existe )
               {
                  // Key fields are saved in the W fields and restored after the write, so the
                  // range key stays intact for the state update after the loop.
                  W1tbCountry = A1tbCountry;
                  W110SistemaID = A110SistemaID;
                  W5InvoiceSiglaSII = A5InvoiceSiglaSII;
                  W141FolioInicial = A141FolioInicial;
                  W98FolioFinal = A98FolioFinal;
                  // The gap row is keyed by the range key plus the missing folio number.
                  A594FolioNoUsado = AV8Folio;
                  pr_default.execute(1, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado});
                  pr_default.close(1);
                  // Marks the FoliosDocumentosFolioNo table as updated in the data store's smart
                  // cache provider after the write.
                  dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentosFolioNo") ;
                  // Status 1 from the write is reported through Gx_err = 1 and the GXM_noupdate
                  // message; the scan continues with the next folio either way, and only the last
                  // write's outcome remains in Gx_err.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1tbCountry = W1tbCountry;
                  A110SistemaID = W110SistemaID;
                  A5InvoiceSiglaSII = W5InvoiceSiglaSII;
                  A141FolioInicial = W141FolioInicial;
                  A98FolioFinal = W98FolioFinal;
               }
               AV8Folio = (long)(AV8Folio+1);
            }
         }
         // State 3 is set for every row read by this cursor, whether or not gaps were recorded,
         // and is written with both dates under the full range key.
         A100FolioEstado = 3;
         n100FolioEstado = false;
         pr_default.execute(2, new Object[] {n100FolioEstado, A100FolioEstado, n593FolioFechaInicial, A593FolioFechaInicial, n592FolioFechaFinal, A592FolioFechaFinal, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
         // Restores the value saved before the S111 calls so A1tbCountry matches the range row
         // again before the next fetch.
         A1tbCountry = W1tbCountry;
         pr_default.readNext(0);
      }
      pr_default.close(0);
      /* Using cursor P001R5 */
      pr_default.execute(3, new Object[] {AV10tbCountry});
      // Second pass: only the start date is recomputed. A missing first folio falls back to the
      // next folio's emission date, then to today's date, instead of the fixed date used in the
      // first pass.
      while ( (pr_default.getStatus(3) != 101) )
      {
         A1tbCountry = P001R5_A1tbCountry[0];
         A100FolioEstado = P001R5_A100FolioEstado[0];
         n100FolioEstado = P001R5_n100FolioEstado[0];
         A609InvoiceSiglaValidoSII = P001R5_A609InvoiceSiglaValidoSII[0];
         n609InvoiceSiglaValidoSII = P001R5_n609InvoiceSiglaValidoSII[0];
         A593FolioFechaInicial = P001R5_A593FolioFechaInicial[0];
         n593FolioFechaInicial = P001R5_n593FolioFechaInicial[0];
         A206FolioCritico = P001R5_A206FolioCritico[0];
         n206FolioCritico = P001R5_n206FolioCritico[0];
         A110SistemaID = P001R5_A110SistemaID[0];
         A5InvoiceSiglaSII = P001R5_A5InvoiceSiglaSII[0];
         A141FolioInicial = P001R5_A141FolioInicial[0];
         A98FolioFinal = P001R5_A98FolioFinal[0];
         A609InvoiceSiglaValidoSII = P001R5_A609InvoiceSiglaValidoSII[0];
         n609InvoiceSiglaValidoSII = P001R5_n609InvoiceSiglaValidoSII[0];
         AV15SistemaID = A110SistemaID;
         AV11TipoDTE = (short)(A5InvoiceSiglaSII);
         AV8Folio = A141FolioInicial;
         S111 ();
         if ( returnInSub )
         {
            pr_default.close(3);
            this.cleanup();
            if (true) return;
         }
         if ( AV13existe == 1 )
         {
            A593FolioFechaInicial = AV12FchEmis;
            n593FolioFechaInicial = false;
         }
         else
         {
            // Fallback lookup at FolioInicial+1; e.g. for range 500..600 with no document at 500,
            // the emission date of folio 501 is used if that document exists.
            AV8Folio = (long)(AV8Folio+1);
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               this.cleanup();
               if (true) return;
            }
            if ( AV13existe == 1 )
            {
               A593FolioFechaInicial = AV12FchEmis;
               n593FolioFechaInicial = false;
            }
            else
            {
               // Gx_date holds today's date, set in initialize when the run starts.
               A593FolioFechaInicial = Gx_date;
               n593FolioFechaInicial = false;
            }
         }
         // Writes only the start date back under the range key; state and end date are left as
         // read.
         pr_default.execute(4, new Object[] {n593FolioFechaInicial, A593FolioFechaInicial, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
         pr_default.readNext(3);
      }
      pr_default.close(3);
      /* Using cursor P001R7 */
      pr_default.execute(5, new Object[] {AV10tbCountry});
      // Third pass: no dates or state are written. Rows get gap records only in the opposite case
      // to the first pass's test, and only up to FolioUsado instead of FolioFinal.
      while ( (pr_default.getStatus(5) != 101) )
      {
         A98FolioFinal = P001R7_A98FolioFinal[0];
         A141FolioInicial = P001R7_A141FolioInicial[0];
         A5InvoiceSiglaSII = P001R7_A5InvoiceSiglaSII[0];
         A110SistemaID = P001R7_A110SistemaID[0];
         A1tbCountry = P001R7_A1tbCountry[0];
         A609InvoiceSiglaValidoSII = P001R7_A609InvoiceSiglaValidoSII[0];
         n609InvoiceSiglaValidoSII = P001R7_n609InvoiceSiglaValidoSII[0];
         A99FolioUsado = P001R7_A99FolioUsado[0];
         n99FolioUsado = P001R7_n99FolioUsado[0];
         A100FolioEstado = P001R7_A100FolioEstado[0];
         n100FolioEstado = P001R7_n100FolioEstado[0];
         A206FolioCritico = P001R7_A206FolioCritico[0];
         n206FolioCritico = P001R7_n206FolioCritico[0];
         A609InvoiceSiglaValidoSII = P001R7_A609InvoiceSiglaValidoSII[0];
         n609InvoiceSiglaValidoSII = P001R7_n609InvoiceSiglaValidoSII[0];
         W1tbCountry = A1tbCountry;
         AV15SistemaID = A110SistemaID;
         AV11TipoDTE = (short)(A5InvoiceSiglaSII);
         AV8Folio = A141FolioInicial;
         AV14contador = 0;
         AV8Folio = A141FolioInicial;
         while ( AV8Folio <= A141FolioInicial+10 )
         {
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(5);
               this.cleanup();
               if (true) return;
            }
            if ( 0 == AV13existe )
            {
               AV14contador = (short)(AV14contador+1);
            }
            AV8Folio = (long)(AV8Folio+1);
         }
         // e.g. FolioInicial 500 and FolioUsado 520: when at least 5 of 500..510 lack a document,
         // every gap in 500..520 is recorded and folios after 520 are not scanned. If FolioUsado
         // is below FolioInicial, nothing is recorded.
         if ( ( AV14contador >= 5 ) )
         {
            AV8Folio = A141FolioInicial;
            while ( AV8Folio <= A99FolioUsado )
            {
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  this.cleanup();
                  if (true) return;
               }
               if ( 0 == AV13existe )
               {
                  W1tbCountry = A1tbCountry;
                  W110SistemaID = A110SistemaID;
                  W5InvoiceSiglaSII = A5InvoiceSiglaSII;
                  W141FolioInicial = A141FolioInicial;
                  W98FolioFinal = A98FolioFinal;
                  A594FolioNoUsado = AV8Folio;
                  pr_default.execute(6, new Object[] {A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal, A594FolioNoUsado});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentosFolioNo") ;
                  if ( (pr_default.getStatus(6) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1tbCountry = W1tbCountry;
                  A110SistemaID = W110SistemaID;
                  A5InvoiceSiglaSII = W5InvoiceSiglaSII;
                  A141FolioInicial = W141FolioInicial;
                  A98FolioFinal = W98FolioFinal;
               }
               AV8Folio = (long)(AV8Folio+1);
            }
         }
         A1tbCountry = W1tbCountry;
         pr_default.readNext(5);
      }
      pr_default.close(5);
      /* Using cursor P001R9 */
      pr_default.execute(7, new Object[] {AV10tbCountry});
      // Fourth pass: repeats the second pass's start-date rule over the rows of cursor 7 and
      // writes them with statement 8.
      while ( (pr_default.getStatus(7) != 101) )
      {
         A1tbCountry = P001R9_A1tbCountry[0];
         A100FolioEstado = P001R9_A100FolioEstado[0];
         n100FolioEstado = P001R9_n100FolioEstado[0];
         A609InvoiceSiglaValidoSII = P001R9_A609InvoiceSiglaValidoSII[0];
         n609InvoiceSiglaValidoSII = P001R9_n609InvoiceSiglaValidoSII[0];
         A593FolioFechaInicial = P001R9_A593FolioFechaInicial[0];
         n593FolioFechaInicial = P001R9_n593FolioFechaInicial[0];
         A206FolioCritico = P001R9_A206FolioCritico[0];
         n206FolioCritico = P001R9_n206FolioCritico[0];
         A110SistemaID = P001R9_A110SistemaID[0];
         A5InvoiceSiglaSII = P001R9_A5InvoiceSiglaSII[0];
         A141FolioInicial = P001R9_A141FolioInicial[0];
         A98FolioFinal = P001R9_A98FolioFinal[0];
         A609InvoiceSiglaValidoSII = P001R9_A609InvoiceSiglaValidoSII[0];
         n609InvoiceSiglaValidoSII = P001R9_n609InvoiceSiglaValidoSII[0];
         AV15SistemaID = A110SistemaID;
         AV11TipoDTE = (short)(A5InvoiceSiglaSII);
         AV8Folio = A141FolioInicial;
         S111 ();
         if ( returnInSub )
         {
            pr_default.close(7);
            this.cleanup();
            if (true) return;
         }
         if ( AV13existe == 1 )
         {
            A593FolioFechaInicial = AV12FchEmis;
            n593FolioFechaInicial = false;
         }
         else
         {
            AV8Folio = (long)(AV8Folio+1);
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(7);
               this.cleanup();
               if (true) return;
            }
            if ( AV13existe == 1 )
            {
               A593FolioFechaInicial = AV12FchEmis;
               n593FolioFechaInicial = false;
            }
            else
            {
               A593FolioFechaInicial = Gx_date;
               n593FolioFechaInicial = false;
            }
         }
         pr_default.execute(8, new Object[] {n593FolioFechaInicial, A593FolioFechaInicial, A1tbCountry, A110SistemaID, A5InvoiceSiglaSII, A141FolioInicial, A98FolioFinal});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("FoliosDocumentos") ;
         pr_default.readNext(7);
      }
      pr_default.close(7);
      // Commits all writes from the four passes in one commit and exits; with IsMain set,
      // connections are closed too.
      this.cleanup();
   }

   /// <summary>
   /// Looks up the document for AV10tbCountry, AV11TipoDTE and AV8Folio. When a row is found,
   /// AV13existe is set to 1 and AV12FchEmis holds its emission date; otherwise they stay 0 and
   /// DateTime.MinValue, reset on every call so an earlier lookup does not carry over.
   /// </summary>
   protected void S111( )
   {
      returnInSub = false;
      AV13existe = 0;
      AV12FchEmis = DateTime.MinValue;
      /* Using cursor P001R11 */
      pr_default.execute(9, new Object[] {AV10tbCountry, AV11TipoDTE, AV8Folio});
      while ( (pr_default.getStatus(9) != 101) )
      {
         A15Folio = P001R11_A15Folio[0];
         A14TipoDTE = P001R11_A14TipoDTE[0];
         A1tbCountry = P001R11_A1tbCountry[0];
         A16FchEmis = P001R11_A16FchEmis[0];
         n16FchEmis = P001R11_n16FchEmis[0];
         A69SiiUsrDealer = P001R11_A69SiiUsrDealer[0];
         n69SiiUsrDealer = P001R11_n69SiiUsrDealer[0];
         // A null emission date still counts as found: AV13existe becomes 1, and the caller copies
         // whatever date value the buffer holds.
         AV12FchEmis = A16FchEmis;
         AV13existe = 1;
         // A blank or all-space SiiUsrDealer is filled with the current range's SistemaID.
         // Statement 10 runs for every found document, writing the existing value back when it is
         // not blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A69SiiUsrDealer)) )
         {
            A69SiiUsrDealer = AV15SistemaID;
            n69SiiUsrDealer = false;
         }
         pr_default.execute(10, new Object[] {n69SiiUsrDealer, A69SiiUsrDealer, A1tbCountry, A14TipoDTE, A15Folio});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
         // Stops after the first row, so further matches for the same key are ignored and the
         // lookup cursor is closed below.
         if (true) break;
      }
      pr_default.close(9);
   }

   /// <summary>
   /// Commits the data stores under this procedure's name, then closes connections only when this
   /// instance created its own context, and ends through ExitApp.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores("pcerrarfolios",pr_default);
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
   /// Allocates the one-element buffers that pr_default fills on each fetch and builds pr_default.
   /// The Object[][] entries are in statement order 0 to 10, with empty arrays for statements that
   /// only write.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P001R2_A98FolioFinal = new long[1] ;
      P001R2_A141FolioInicial = new long[1] ;
      P001R2_A5InvoiceSiglaSII = new short[1] ;
      P001R2_A110SistemaID = new string[] {""} ;
      P001R2_A1tbCountry = new string[] {""} ;
      P001R2_A609InvoiceSiglaValidoSII = new short[1] ;
      P001R2_n609InvoiceSiglaValidoSII = new bool[] {false} ;
      P001R2_A99FolioUsado = new long[1] ;
      P001R2_n99FolioUsado = new bool[] {false} ;
      P001R2_A100FolioEstado = new short[1] ;
      P001R2_n100FolioEstado = new bool[] {false} ;
      P001R2_A206FolioCritico = new long[1] ;
      P001R2_n206FolioCritico = new bool[] {false} ;
      P001R2_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
      P001R2_n593FolioFechaInicial = new bool[] {false} ;
      P001R2_A592FolioFechaFinal = new DateTime[] {DateTime.MinValue} ;
      P001R2_n592FolioFechaFinal = new bool[] {false} ;
      A110SistemaID = "";
      A1tbCountry = "";
      A593FolioFechaInicial = DateTime.MinValue;
      A592FolioFechaFinal = DateTime.MinValue;
      W1tbCountry = "";
      AV15SistemaID = "";
      AV12FchEmis = DateTime.MinValue;
      W110SistemaID = "";
      Gx_emsg = "";
      P001R5_A1tbCountry = new string[] {""} ;
      P001R5_A100FolioEstado = new short[1] ;
      P001R5_n100FolioEstado = new bool[] {false} ;
      P001R5_A609InvoiceSiglaValidoSII = new short[1] ;
      P001R5_n609InvoiceSiglaValidoSII = new bool[] {false} ;
      P001R5_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
      P001R5_n593FolioFechaInicial = new bool[] {false} ;
      P001R5_A206FolioCritico = new long[1] ;
      P001R5_n206FolioCritico = new bool[] {false} ;
      P001R5_A110SistemaID = new string[] {""} ;
      P001R5_A5InvoiceSiglaSII = new short[1] ;
      P001R5_A141FolioInicial = new long[1] ;
      P001R5_A98FolioFinal = new long[1] ;
      Gx_date = DateTime.MinValue;
      P001R7_A98FolioFinal = new long[1] ;
      P001R7_A141FolioInicial = new long[1] ;
      P001R7_A5InvoiceSiglaSII = new short[1] ;
      P001R7_A110SistemaID = new string[] {""} ;
      P001R7_A1tbCountry = new string[] {""} ;
      P001R7_A609InvoiceSiglaValidoSII = new short[1] ;
      P001R7_n609InvoiceSiglaValidoSII = new bool[] {false} ;
      P001R7_A99FolioUsado = new long[1] ;
      P001R7_n99FolioUsado = new bool[] {false} ;
      P001R7_A100FolioEstado = new short[1] ;
      P001R7_n100FolioEstado = new bool[] {false} ;
      P001R7_A206FolioCritico = new long[1] ;
      P001R7_n206FolioCritico = new bool[] {false} ;
      P001R9_A1tbCountry = new string[] {""} ;
      P001R9_A100FolioEstado = new short[1] ;
      P001R9_n100FolioEstado = new bool[] {false} ;
      P001R9_A609InvoiceSiglaValidoSII = new short[1] ;
      P001R9_n609InvoiceSiglaValidoSII = new bool[] {false} ;
      P001R9_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
      P001R9_n593FolioFechaInicial = new bool[] {false} ;
      P001R9_A206FolioCritico = new long[1] ;
      P001R9_n206FolioCritico = new bool[] {false} ;
      P001R9_A110SistemaID = new string[] {""} ;
      P001R9_A5InvoiceSiglaSII = new short[1] ;
      P001R9_A141FolioInicial = new long[1] ;
      P001R9_A98FolioFinal = new long[1] ;
      P001R11_A15Folio = new long[1] ;
      P001R11_A14TipoDTE = new short[1] ;
      P001R11_A1tbCountry = new string[] {""} ;
      P001R11_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
      P001R11_n16FchEmis = new bool[] {false} ;
      P001R11_A69SiiUsrDealer = new string[] {""} ;
      P001R11_n69SiiUsrDealer = new bool[] {false} ;
      A16FchEmis = DateTime.MinValue;
      A69SiiUsrDealer = "";
      // The provider keeps references to these exact arrays, so the row-copy code in
      // executePrivate and S111 reads whatever the latest fetch placed there; replacing an array
      // after this point would leave it reading a stale one.
      pr_default = new DataStoreProvider(context, new pcerrarfolios__default(),
         new Object[][] {
             new Object[] {
            P001R2_A98FolioFinal, P001R2_A141FolioInicial, P001R2_A5InvoiceSiglaSII, P001R2_A110SistemaID, P001R2_A1tbCountry, P001R2_A609InvoiceSiglaValidoSII, P001R2_n609InvoiceSiglaValidoSII, P001R2_A99FolioUsado, P001R2_n99FolioUsado, P001R2_A100FolioEstado,
            P001R2_n100FolioEstado, P001R2_A206FolioCritico, P001R2_n206FolioCritico, P001R2_A593FolioFechaInicial, P001R2_n593FolioFechaInicial, P001R2_A592FolioFechaFinal, P001R2_n592FolioFechaFinal
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P001R5_A1tbCountry, P001R5_A100FolioEstado, P001R5_n100FolioEstado, P001R5_A609InvoiceSiglaValidoSII, P001R5_n609InvoiceSiglaValidoSII, P001R5_A593FolioFechaInicial, P001R5_n593FolioFechaInicial, P001R5_A206FolioCritico, P001R5_n206FolioCritico, P001R5_A110SistemaID,
            P001R5_A5InvoiceSiglaSII, P001R5_A141FolioInicial, P001R5_A98FolioFinal
            }
            , new Object[] {
            }
            , new Object[] {
            P001R7_A98FolioFinal, P001R7_A141FolioInicial, P001R7_A5InvoiceSiglaSII, P001R7_A110SistemaID, P001R7_A1tbCountry, P001R7_A609InvoiceSiglaValidoSII, P001R7_n609InvoiceSiglaValidoSII, P001R7_A99FolioUsado, P001R7_n99FolioUsado, P001R7_A100FolioEstado,
            P001R7_n100FolioEstado, P001R7_A206FolioCritico, P001R7_n206FolioCritico
            }
            , new Object[] {
            }
            , new Object[] {
            P001R9_A1tbCountry, P001R9_A100FolioEstado, P001R9_n100FolioEstado, P001R9_A609InvoiceSiglaValidoSII, P001R9_n609InvoiceSiglaValidoSII, P001R9_A593FolioFechaInicial, P001R9_n593FolioFechaInicial, P001R9_A206FolioCritico, P001R9_n206FolioCritico, P001R9_A110SistemaID,
            P001R9_A5InvoiceSiglaSII, P001R9_A141FolioInicial, P001R9_A98FolioFinal
            }
            , new Object[] {
            }
            , new Object[] {
            P001R11_A15Folio, P001R11_A14TipoDTE, P001R11_A1tbCountry, P001R11_A16FchEmis, P001R11_n16FchEmis, P001R11_A69SiiUsrDealer, P001R11_n69SiiUsrDealer
            }
            , new Object[] {
            }
         }
      );
      // Today's date from the context, used as the last start-date fallback in the second and
      // fourth passes.
      Gx_date = DateTimeUtil.Today( context);
      Gx_date = DateTimeUtil.Today( context);
      context.Gx_err = 0;
   }

   private short A5InvoiceSiglaSII ;
   private short A609InvoiceSiglaValidoSII ;
   private short A100FolioEstado ;
   private short AV11TipoDTE ;
   /// <summary>
   /// 1 when the latest S111 lookup found a document, 0 otherwise.
   /// </summary>
   private short AV13existe ;
   /// <summary>
   /// Gap count within the eleven-folio window, from 0 to 11; compared with 4 in the first pass and
   /// with 5 in the third.
   /// </summary>
   private short AV14contador ;
   /// <summary>
   /// The W fields hold key values across a gap write or an S111 call so they can be restored
   /// afterwards.
   /// </summary>
   private short W5InvoiceSiglaSII ;
   private short A14TipoDTE ;
   private int GX_INS49 ;
   private long A98FolioFinal ;
   private long A141FolioInicial ;
   private long A99FolioUsado ;
   private long A206FolioCritico ;
   /// <summary>
   /// Folio currently looked up by S111; it also serves as the loop counter in the window and gap
   /// scans.
   /// </summary>
   private long AV8Folio ;
   private long W141FolioInicial ;
   private long W98FolioFinal ;
   private long A594FolioNoUsado ;
   private long A15Folio ;
   private string AV10tbCountry ;
   private string scmdbuf ;
   private string A110SistemaID ;
   private string A1tbCountry ;
   private string W1tbCountry ;
   private string AV15SistemaID ;
   private string W110SistemaID ;
   private string Gx_emsg ;
   private string A69SiiUsrDealer ;
   private DateTime A593FolioFechaInicial ;
   private DateTime A592FolioFechaFinal ;
   private DateTime AV12FchEmis ;
   private DateTime Gx_date ;
   private DateTime A16FchEmis ;
   /// <summary>
   /// The n flags are paired with the same-named value fields and passed ahead of them to the write
   /// statements; the code clears a flag whenever it assigns a value that is about to be written.
   /// </summary>
   private bool n609InvoiceSiglaValidoSII ;
   private bool n99FolioUsado ;
   private bool n100FolioEstado ;
   private bool n206FolioCritico ;
   private bool n593FolioFechaInicial ;
   private bool n592FolioFechaFinal ;
   /// <summary>
   /// Checked after every S111 call; when true, the current cursor is closed and cleanup runs
   /// before returning.
   /// </summary>
   private bool returnInSub ;
   private bool n16FchEmis ;
   private bool n69SiiUsrDealer ;
   private IGxDataStore dsAppBravarex ;
   private IGxDataStore dsLanrabex ;
   private IGxDataStore dsUserCore ;
   private IGxDataStore dsDefault ;
   private string aP0_tbCountry ;
   /// <summary>
   /// Built in initialize; every cursor read and every write in this class goes through it.
   /// </summary>
   private IDataStoreProvider pr_default ;
   /// <summary>
   /// One-element buffers, refilled by pr_default on each fetch of the cursor named in their prefix
   /// and copied into the A fields at the top of each loop.
   /// </summary>
   private long[] P001R2_A98FolioFinal ;
   private long[] P001R2_A141FolioInicial ;
   private short[] P001R2_A5InvoiceSiglaSII ;
   private string[] P001R2_A110SistemaID ;
   private string[] P001R2_A1tbCountry ;
   private short[] P001R2_A609InvoiceSiglaValidoSII ;
   private bool[] P001R2_n609InvoiceSiglaValidoSII ;
   private long[] P001R2_A99FolioUsado ;
   private bool[] P001R2_n99FolioUsado ;
   private short[] P001R2_A100FolioEstado ;
   private bool[] P001R2_n100FolioEstado ;
   private long[] P001R2_A206FolioCritico ;
   private bool[] P001R2_n206FolioCritico ;
   private DateTime[] P001R2_A593FolioFechaInicial ;
   private bool[] P001R2_n593FolioFechaInicial ;
   private DateTime[] P001R2_A592FolioFechaFinal ;
   private bool[] P001R2_n592FolioFechaFinal ;
   private string[] P001R5_A1tbCountry ;
   private short[] P001R5_A100FolioEstado ;
   private bool[] P001R5_n100FolioEstado ;
   private short[] P001R5_A609InvoiceSiglaValidoSII ;
   private bool[] P001R5_n609InvoiceSiglaValidoSII ;
   private DateTime[] P001R5_A593FolioFechaInicial ;
   private bool[] P001R5_n593FolioFechaInicial ;
   private long[] P001R5_A206FolioCritico ;
   private bool[] P001R5_n206FolioCritico ;
   private string[] P001R5_A110SistemaID ;
   private short[] P001R5_A5InvoiceSiglaSII ;
   private long[] P001R5_A141FolioInicial ;
   private long[] P001R5_A98FolioFinal ;
   private long[] P001R7_A98FolioFinal ;
   private long[] P001R7_A141FolioInicial ;
   private short[] P001R7_A5InvoiceSiglaSII ;
   private string[] P001R7_A110SistemaID ;
   private string[] P001R7_A1tbCountry ;
   private short[] P001R7_A609InvoiceSiglaValidoSII ;
   private bool[] P001R7_n609InvoiceSiglaValidoSII ;
   private long[] P001R7_A99FolioUsado ;
   private bool[] P001R7_n99FolioUsado ;
   private short[] P001R7_A100FolioEstado ;
   private bool[] P001R7_n100FolioEstado ;
   private long[] P001R7_A206FolioCritico ;
   private bool[] P001R7_n206FolioCritico ;
   private string[] P001R9_A1tbCountry ;
   private short[] P001R9_A100FolioEstado ;
   private bool[] P001R9_n100FolioEstado ;
   private short[] P001R9_A609InvoiceSiglaValidoSII ;
   private bool[] P001R9_n609InvoiceSiglaValidoSII ;
   private DateTime[] P001R9_A593FolioFechaInicial ;
   private bool[] P001R9_n593FolioFechaInicial ;
   private long[] P001R9_A206FolioCritico ;
   private bool[] P001R9_n206FolioCritico ;
   private string[] P001R9_A110SistemaID ;
   private short[] P001R9_A5InvoiceSiglaSII ;
   private long[] P001R9_A141FolioInicial ;
   private long[] P001R9_A98FolioFinal ;
   private long[] P001R11_A15Folio ;
   private short[] P001R11_A14TipoDTE ;
   private string[] P001R11_A1tbCountry ;
   private DateTime[] P001R11_A16FchEmis ;
   private bool[] P001R11_n16FchEmis ;
   private string[] P001R11_A69SiiUsrDealer ;
   private bool[] P001R11_n69SiiUsrDealer ;
}

}
