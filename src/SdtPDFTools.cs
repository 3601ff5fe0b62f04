using System;
using GeneXus.Application;
using GeneXus.Utils;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace GeneXus.Programs
{
   /// <summary>
   /// PDF tools of the signed-PDF fetch (copiapdfgd, precuperapdfgd), on PDFsharp. File names are
   /// taken as the procedures' file objects take them: relative to the application's folder.
   /// </summary>
   public class SdtPDFTools
   {
      IGxContext context ;

      public SdtPDFTools( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// Joins the PDFs of the list, in its order, into the output file. Returns "" when the file
      /// was written, else why not (a file that can't be read, or no pages), and then writes none.
      /// </summary>
      public string concatfiles( GxSimpleCollection<string> files ,
                                 string outputFile )
      {
         try
         {
            using ( PdfDocument output = new PdfDocument() )
            {
               foreach ( string name in files )
               {
                  using ( PdfDocument input = PdfReader.Open( FullName( name), PdfDocumentOpenMode.Import) )
                  {
                     foreach ( PdfPage page in input.Pages )
                     {
                        output.AddPage( page);
                     }
                  }
               }
               if ( output.PageCount == 0 )
               {
                  return "No pages to join" ;
               }
               output.Save( FullName( outputFile));
            }
            return "" ;
         }
         catch ( Exception e ) when ( e is System.IO.IOException || e is InvalidOperationException || e is PdfReaderException || e is UnauthorizedAccessException )
         {
            return e.Message ;
         }
      }

      string FullName( string name )
      {
         return new GxFile(context.GetPhysicalPath()) { Source = name }.GetAbsoluteName() ;
      }

   }

}
