/*
 * Reads the country's PDF folder, then walks the group's chassis rows. For each guide folio it
 * looks up the kept PDF and collects the files that exist on disk. If any were collected, it joins
 * them with the PDF tools into one file and stores that file in SAPDocumentos, first by update and
 * then by insert when no row matched. All cursors run in order on one provider, with the per-guide
 * lookup opened and closed inside the chassis loop.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Joins the PDFs of a bulk group's guides again into the group's PDF: the signed PDF kept for
   /// each guide of the group (SAPDocumentos "Deliverynote", as copiapdfgd keeps it), in the order
   /// of the group's chassis, into "<type>_<group>.pdf" in the PDF folder of the country's
   /// parameters (code 1), kept as the group's document (SAPDocumentos "GDMasivas", the one
   /// masivogd's print action shows). A guide without a kept PDF is left out; when none has one,
   /// nothing is written. Called by masivogd's 'DoJuntaPDF' on a group in state EM.
   /// </summary>
   public class prejuntapdf : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context. IsMain is true, so cleanup closes the
      /// connections.
      /// </summary>
      public prejuntapdf( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public prejuntapdf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_GrupoFolio ,
                           ref string aP3_Usuario )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9TipoDTE = aP1_TipoDTE;
         this.AV10GrupoFolio = aP2_GrupoFolio;
         this.AV11Usuario = aP3_Usuario;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_TipoDTE=this.AV9TipoDTE;
         aP2_GrupoFolio=this.AV10GrupoFolio;
         aP3_Usuario=this.AV11Usuario;
      }

      private void executePrivate( )
      {
         // Stays empty if the country has no parameters row; the joined file name is then just the
         // type and group, with no folder.
         AV12ParRutaPDFGraba = "";
         /* Using cursor P001K2 */
         pr_default.execute(0, new Object[] {AV8tbCountry});
         if ( (pr_default.getStatus(0) != 101) )
         {
            // Trailing blanks are trimmed. The folder is later joined to the file name with no
            // separator added, so the stored path must end with one for the file to land inside
            // it.
            AV12ParRutaPDFGraba = StringUtil.Trim( P001K2_A145ParRutaPDFGraba[0]);
         }
         pr_default.close(0);
         /* Using cursor P001K3 */
         pr_default.execute(1, new Object[] {AV8tbCountry, AV9TipoDTE, AV10GrupoFolio});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A503NorreRexFolio = P001K3_A503NorreRexFolio[0];
            // Str to 10 digits pads on the left and Trim removes the padding, so folio 1234
            // becomes "1234", the form used as the document key below.
            AV13InvoiceNumber = StringUtil.Trim( StringUtil.Str( (decimal)(A503NorreRexFolio), 10, 0));
            AV14InvoiceType = "Deliverynote";
            /* Using cursor P001K4 */
            pr_default.execute(2, new Object[] {AV8tbCountry, AV14InvoiceType, AV13InvoiceNumber, AV13InvoiceNumber});
            // The folio text is passed as both InvoiceNumber and SAPNumber, so only a row where
            // the two match is found.
            if ( (pr_default.getStatus(2) != 101) )
            {
               AV15File.Source = P001K4_A154SAPSIGPDF[0];
               // A row with an empty PDF, or with a file missing on disk, adds nothing; that guide
               // is simply left out of the join.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( P001K4_A154SAPSIGPDF[0])) && AV15File.Exists() )
               {
                  AV16Files.Add(P001K4_A154SAPSIGPDF[0], 0);
               }
            }
            // The lookup cursor is closed on every pass so it can be reopened for the next guide
            // before readNext moves the chassis cursor.
            pr_default.close(2);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // When no file was collected, the procedure writes no file and touches no row.
         if ( AV16Files.Count > 0 )
         {
            AV13InvoiceNumber = StringUtil.Trim( StringUtil.Str( (decimal)(AV10GrupoFolio), 10, 0));
            // Example: folder F, TipoDTE 52 and group 7 give F + "52_7.pdf"; both numbers lose the
            // padding Str adds.
            AV17archivo = AV12ParRutaPDFGraba + StringUtil.Trim( StringUtil.Str( (decimal)(AV9TipoDTE), 3, 0)) + "_" + AV13InvoiceNumber + ".pdf";
            AV18res = AV19PDFTools.concatfiles(AV16Files, AV17archivo);
            AV15File.Source = AV17archivo;
            // An empty result from concatfiles, together with the file being present, is taken as
            // success. Any other outcome leaves SAPDocumentos untouched.
            if ( String.IsNullOrEmpty(AV18res) && AV15File.Exists() )
            {
               AV14InvoiceType = "GDMasivas";
               /* Using cursor P001K5 */
               pr_default.execute(3, new Object[] {false, AV17archivo, AV8tbCountry, AV14InvoiceType, AV13InvoiceNumber, AV13InvoiceNumber});
               // The update is tried first. Status 101 means no row matched, so Existe becomes 0
               // and the insert below creates the row.
               AV20Existe = (short)((pr_default.getStatus(3) != 101) ? 1 : 0);
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos") ;
               if ( AV20Existe == 0 )
               {
                  /* Using cursor P001K6 */
                  pr_default.execute(4, new Object[] {AV8tbCountry, AV14InvoiceType, AV13InvoiceNumber, AV13InvoiceNumber, false, (short)(2), false, AV17archivo});
                  // The insert keys the row by the group folio text as both InvoiceNumber and
                  // SAPNumber, sets SAPEstado to 2 and loads the joined file into SAPSIGPDF.
                  pr_default.close(4);
                  dsDefault.SmartCacheProvider.SetUpdated("SAPDocumentos") ;
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("prejuntapdf", pr_default);
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each result buffer is a one-element array that the provider overwrites with every row
         // it fetches.
         P001K2_A145ParRutaPDFGraba = new string[] {""} ;
         P001K3_A503NorreRexFolio = new long[1] ;
         P001K4_A154SAPSIGPDF = new string[] {""} ;
         AV12ParRutaPDFGraba = "";
         AV13InvoiceNumber = "";
         AV14InvoiceType = "";
         AV17archivo = "";
         AV18res = "";
         AV15File = new GxFile(context.GetPhysicalPath( ));
         AV16Files = new GxSimpleCollection<string>();
         AV19PDFTools = new SdtPDFTools(context);
         // The inner arrays list the buffers each cursor fills, in the index order executePrivate
         // uses. The last two are empty because the update and the insert return no columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.prejuntapdf__default(),
            new Object[][] {
                new Object[] {
               P001K2_A145ParRutaPDFGraba
               }
               , new Object[] {
               P001K3_A503NorreRexFolio
               }
               , new Object[] {
               P001K4_A154SAPSIGPDF
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9TipoDTE ;
      private short AV20Existe ;
      private long AV10GrupoFolio ;
      private long A503NorreRexFolio ;
      private string AV8tbCountry ;
      private string AV11Usuario ;
      private string AV12ParRutaPDFGraba ;
      private string AV13InvoiceNumber ;
      private string AV14InvoiceType ;
      private string AV17archivo ;
      private string AV18res ;
      private GxFile AV15File ;
      private GxSimpleCollection<string> AV16Files ;
      private SdtPDFTools AV19PDFTools ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P001K2_A145ParRutaPDFGraba ;
      private long[] P001K3_A503NorreRexFolio ;
      private string[] P001K4_A154SAPSIGPDF ;
   }

}
