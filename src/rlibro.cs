/*
 * Builds a landscape PDF that lists dispatch guides read through one filtered cursor. execute
 * copies its nine arguments into fields. executePrivate then opens the first page with S111 and
 * binds the filters: dynParam shapes the WHERE clause in rlibro__default, and execute supplies the
 * values. Each fetched row is written as one line through S121, and a fresh page starts after 32
 * lines. S111 and S121 share the current XGraphics, the row counter AV19Linea and the baseline
 * AV20y, so S111 must run before any S121 call. At the end the count and the sum are printed, the
 * file is saved and the document is released.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GeneXus.Programs
{
   /// <summary>
   /// The book of dispatch guides (type 52) that the list (guiasdedespacho) shows: the guides of
   /// the country from FchEmis on (up to FchEmisHasta when set), of one folio, state or receiver
   /// name (its beginning) when those are given, and of the dealer of the user's profile. It is
   /// written as a PDF to the file name the caller gives, with ".pdf" added, relative to the
   /// application's folder: one line a guide, then the count and the sum of the totals.
   /// </summary>
   public class rlibro : GXProcedure
   {
      public rlibro( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      public rlibro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All nine ref arguments come back as they went in, because executePrivate assigns none of
      /// the fields they are copied into.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref long aP1_Folio ,
                           ref string aP2_SiiEstado ,
                           ref DateTime aP3_FchEmis ,
                           ref DateTime aP4_FchEmisHasta ,
                           ref string aP5_RznSocRecep ,
                           ref string aP6_Usuario ,
                           ref short aP7_UsrPerfil ,
                           ref string aP8_cFilePdf )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9Folio = aP1_Folio;
         this.AV12SiiEstado = aP2_SiiEstado;
         this.AV10FchEmis = aP3_FchEmis;
         this.AV11FchEmisHasta = aP4_FchEmisHasta;
         this.AV13RznSocRecep = aP5_RznSocRecep;
         this.AV14Usuario = aP6_Usuario;
         this.AV15UsrPerfil = aP7_UsrPerfil;
         this.AV16cFilePdf = aP8_cFilePdf;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_Folio=this.AV9Folio;
         aP2_SiiEstado=this.AV12SiiEstado;
         aP3_FchEmis=this.AV10FchEmis;
         aP4_FchEmisHasta=this.AV11FchEmisHasta;
         aP5_RznSocRecep=this.AV13RznSocRecep;
         aP6_Usuario=this.AV14Usuario;
         aP7_UsrPerfil=this.AV15UsrPerfil;
         aP8_cFilePdf=this.AV16cFilePdf;
      }

      void executePrivate( )
      {
         // The first page must exist before the loop, because S121 draws through AV18Graphics,
         // which S111 creates.
         S111 ();
         /* Using cursor P003L2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{ AV9Folio, AV12SiiEstado, AV11FchEmisHasta, AV13RznSocRecep, AV15UsrPerfil } });
         // The receiver filter is a prefix: the name padded with '%' to the column's length.
         lV13RznSocRecep = StringUtil.PadR( StringUtil.RTrim( AV13RznSocRecep), 100, "%");
         // The parameter order here matches prmP003L2 in rlibro__default; values whose condition
         // conditional_P003L2 left out are flagged there.
         pr_default.execute(0, new Object[] {AV8tbCountry, AV10FchEmis, AV9Folio, AV12SiiEstado, AV11FchEmisHasta, lV13RznSocRecep});
         // Status 101 means the cursor has no more rows. An empty result skips the loop and still
         // prints the totals, as 'Guías: 0' and 'Total: 0', at y 144: AV20y stays at 120 from
         // S111, plus 24.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P003L2_A1tbCountry[0];
            A14TipoDTE = P003L2_A14TipoDTE[0];
            A15Folio = P003L2_A15Folio[0];
            A16FchEmis = P003L2_A16FchEmis[0];
            A31RutRecep = P003L2_A31RutRecep[0];
            A32RznSocRecep = P003L2_A32RznSocRecep[0];
            A67SiiEstado = P003L2_A67SiiEstado[0];
            A466GuiaChasis = P003L2_A466GuiaChasis[0];
            A47MntTotal = P003L2_A47MntTotal[0];
            A69SiiUsrDealer = P003L2_A69SiiUsrDealer[0];
            // Page break: rows are 14 points apart starting at y 134, so the 32nd row lands at 120
            // + 32*14 = 568, near the bottom of a landscape A4 page (595 points high). A 33rd row
            // first calls S111, which resets the counter to 0.
            if ( AV19Linea >= 32 )
            {
               S111 ();
            }
            AV19Linea = (short)(AV19Linea+1);
            // The counter is bumped before y is computed, so the first row of a page sits at 134,
            // just below the rule S111 draws at 124.
            AV20y = 120 + AV19Linea * 14;
            // Column x positions match the titles S111 writes: 40, 100, 170, 210, 300 and 560,
            // with the right edge at 800 for the amount.
            S121 (StringUtil.Trim( StringUtil.Str( (decimal)(A15Folio), 10, 0)), 40, false);
            S121 (context.localUtil.DToC( A16FchEmis, 4, "/"), 100, false);
            S121 (StringUtil.Trim( A67SiiEstado), 170, false);
            S121 (StringUtil.Trim( A31RutRecep), 210, false);
            // Only the first 45 characters of the trimmed name are printed; the chasis column
            // starts at x 560.
            S121 (StringUtil.Substring( StringUtil.Trim( A32RznSocRecep), 1, 45), 300, false);
            S121 (StringUtil.Trim( A466GuiaChasis), 560, false);
            // Amounts are right-aligned at 800, and trimming drops the picture's leading blanks,
            // so a zero amount prints as 0.
            S121 (StringUtil.Trim( context.localUtil.Format( A47MntTotal, "ZZZ,ZZZ,ZZZ,ZZ9")), 800, true);
            AV21Cantidad = (int)(AV21Cantidad+1);
            AV22Total = (long)(AV22Total+A47MntTotal);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Totals go 24 points below the last row: after 3 rows on a page the last is at 120 +
         // 3*14 = 162, so the totals are at 186.
         AV20y = AV20y + 24;
         S121 ("Guías: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV21Cantidad), 10, 0)), 40, false);
         S121 ("Total: " + StringUtil.Trim( context.localUtil.Format( AV22Total, "ZZZ,ZZZ,ZZZ,ZZ9")), 800, true);
         // Drawing on the last page is finished before the document is saved; the graphics of
         // earlier pages are disposed by S111 when it opens the next page.
         AV18Graphics.Dispose();
         // The name is relative to the application's physical path; for example 'out/libro ' is
         // trimmed and becomes out/libro.pdf under that folder.
         AV23File = new GxFile(context.GetPhysicalPath()) { Source = StringUtil.Trim( AV16cFilePdf) + ".pdf" };
         // Creates any missing folders of the target; it does nothing when they already exist.
         System.IO.Directory.CreateDirectory( System.IO.Path.GetDirectoryName( AV23File.GetAbsoluteName()));
         AV17Document.Save( AV23File.GetAbsoluteName());
         AV17Document.Dispose();
         cleanup();
      }

      /// <summary>
      /// Starts a page (A4, landscape) with the book's title, the filters and the column titles.
      /// </summary>
      protected void S111( )
      {
         // AV18Graphics is null on the first call; on later calls this closes the previous page's
         // graphics before the new page takes over.
         AV18Graphics?.Dispose();
         PdfPage page = AV17Document.AddPage();
         page.Orientation = PdfSharp.PageOrientation.Landscape;
         AV18Graphics = XGraphics.FromPdfPage( page);
         // Resets the per-page row counter that executePrivate checks against 32.
         AV19Linea = 0;
         AV18Graphics.DrawString("Libro de Guías de Despacho", AV25FontTitle, XBrushes.Black, 40, 50);
         AV20y = 72;
         // Echoes the filters and the user as passed, whether set or not, below the title at y 72.
         S121 ("Desde: " + context.localUtil.DToC( AV10FchEmis, 4, "/") + "   Hasta: " + context.localUtil.DToC( AV11FchEmisHasta, 4, "/") + "   Estado: " + StringUtil.Trim( AV12SiiEstado) + "   Cliente: " + StringUtil.Trim( AV13RznSocRecep) + "   Usuario: " + StringUtil.Trim( AV14Usuario), 40, false);
         AV20y = 120;
         S121 ("Folio", 40, false);
         S121 ("Fecha", 100, false);
         S121 ("Estado", 170, false);
         S121 ("RUT Receptor", 210, false);
         S121 ("Razón Social", 300, false);
         S121 ("Chasis", 560, false);
         S121 ("Total", 800, true);
         AV18Graphics.DrawLine(XPens.Black, 40, 124, 800, 124);
      }

      /// <summary>
      /// Writes a text at the line AV20y, from x, or ending at x when aligned right.
      /// </summary>
      protected void S121( string texto ,
                           double x ,
                           bool derecha )
      {
         if ( derecha )
         {
            // Right alignment: the text's measured width in AV24Font is subtracted, so a
            // 60-point-wide amount that ends at 800 starts at 740.
            x = x - AV18Graphics.MeasureString( texto, AV24Font).Width;
         }
         AV18Graphics.DrawString( texto, AV24Font, XBrushes.Black, x, AV20y);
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
         // PDFsharp finds no fonts of its own on this kind of machine: the fonts it ships stand in
         // for the one named.
         lock ( typeof(GlobalFontSettings) )
         {
            // The resolver is process-wide; the lock and the null test let only the first caller
            // install it, and they keep any resolver already set elsewhere.
            if ( GlobalFontSettings.FontResolver == null )
            {
               GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            }
         }
         AV17Document = new PdfDocument();
         // WinAnsi encoding covers the accented letters the titles use, such as í in Guías and ó
         // in Razón.
         AV24Font = new XFont("Arial", 8, XFontStyleEx.Regular, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
         AV25FontTitle = new XFont("Arial", 14, XFontStyleEx.Bold, new XPdfFontOptions(PdfFontEncoding.WinAnsi));
         lV13RznSocRecep = "";
         A1tbCountry = "";
         A16FchEmis = DateTime.MinValue;
         A31RutRecep = "";
         A32RznSocRecep = "";
         A67SiiEstado = "";
         A466GuiaChasis = "";
         A69SiiUsrDealer = "";
         P003L2_A1tbCountry = new string[] {""} ;
         P003L2_A14TipoDTE = new short[1] ;
         P003L2_A15Folio = new long[1] ;
         P003L2_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         P003L2_A31RutRecep = new string[] {""} ;
         P003L2_A32RznSocRecep = new string[] {""} ;
         P003L2_A67SiiEstado = new string[] {""} ;
         P003L2_A466GuiaChasis = new string[] {""} ;
         P003L2_A47MntTotal = new long[1] ;
         P003L2_A69SiiUsrDealer = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new rlibro__default(),
            new Object[][] {
                new Object[] {
               P003L2_A1tbCountry, P003L2_A14TipoDTE, P003L2_A15Folio, P003L2_A16FchEmis, P003L2_A31RutRecep, P003L2_A32RznSocRecep, P003L2_A67SiiEstado, P003L2_A466GuiaChasis, P003L2_A47MntTotal, P003L2_A69SiiUsrDealer
               }
            }
         );
         // Clears any error code left in the shared context before the run.
         context.Gx_err = 0;
      }

      private short AV15UsrPerfil ;
      private short A14TipoDTE ;
      private short AV19Linea ;
      private int AV21Cantidad ;
      private long AV9Folio ;
      private long A15Folio ;
      private long A47MntTotal ;
      private long AV22Total ;
      /// <summary>
      /// Current text baseline in points, shared by S111, S121 and the main loop.
      /// </summary>
      private double AV20y ;
      private string AV8tbCountry ;
      private string AV12SiiEstado ;
      private string AV13RznSocRecep ;
      private string AV14Usuario ;
      private string AV16cFilePdf ;
      private string lV13RznSocRecep ;
      private string A1tbCountry ;
      private string A31RutRecep ;
      private string A32RznSocRecep ;
      private string A67SiiEstado ;
      private string A466GuiaChasis ;
      private string A69SiiUsrDealer ;
      private DateTime AV10FchEmis ;
      private DateTime AV11FchEmisHasta ;
      private DateTime A16FchEmis ;
      private GxFile AV23File ;
      private PdfDocument AV17Document ;
      private XGraphics AV18Graphics ;
      private XFont AV24Font ;
      private XFont AV25FontTitle ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P003L2_A1tbCountry ;
      private short[] P003L2_A14TipoDTE ;
      private long[] P003L2_A15Folio ;
      private DateTime[] P003L2_A16FchEmis ;
      private string[] P003L2_A31RutRecep ;
      private string[] P003L2_A32RznSocRecep ;
      private string[] P003L2_A67SiiEstado ;
      private string[] P003L2_A466GuiaChasis ;
      private long[] P003L2_A47MntTotal ;
      private string[] P003L2_A69SiiUsrDealer ;
   }

}
