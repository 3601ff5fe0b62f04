/*
 * Writes a collection of message items to a text file as XML-formatted SignatureMessage blocks,
 * one block per item, but only when the file named by archivo does not exist yet. Each block
 * starts with its own XML declaration, so two items produce two complete documents one after
 * another in the same file. Item date, sender, receiver, type and number are trimmed and placed
 * into the text, while the group, status code and status description are fixed strings. Lines go
 * out one at a time through the context's delimited-file writer, opened before the loop over items
 * and closed after it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public class pgenerasmsg : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context with data stores loaded and IsMain set, so cleanup closes the
      /// connections.
      /// </summary>
      public pgenerasmsg( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);

         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Nested use on the caller's context; cleanup leaves its connections open.
      /// </summary>
      public pgenerasmsg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The collection is only read and archivo is never reassigned, so both ref arguments come
      /// back as passed.
      /// </summary>
      public void execute( ref string aP0_archivo ,
                           ref GXBaseCollection<SdtSDTsmsg_SDTsmsgItem> aP1_SdtSmsg )
      {
         this.AV9archivo = aP0_archivo;
         this.AV14SdtSmsg = aP1_SdtSmsg;
         initialize();
         executePrivate();
         aP0_archivo=this.AV9archivo;
         aP1_SdtSmsg=this.AV14SdtSmsg;
      }

      public GXBaseCollection<SdtSDTsmsg_SDTsmsgItem> executeUdp( ref string aP0_archivo )
      {
         // aP1_SdtSmsg is set to a new empty collection here, so the collection passed to
         // execute is not one supplied by the caller.
         aP1_SdtSmsg = new GXBaseCollection<SdtSDTsmsg_SDTsmsgItem>();
         execute(ref aP0_archivo, ref aP1_SdtSmsg);
         return AV14SdtSmsg ;
      }

      public void executeSubmit( ref string aP0_archivo ,
                                 ref GXBaseCollection<SdtSDTsmsg_SDTsmsgItem> aP1_SdtSmsg )
      {
         pgenerasmsg objpgenerasmsg;
         objpgenerasmsg = new pgenerasmsg();
         objpgenerasmsg.AV9archivo = aP0_archivo;
         objpgenerasmsg.AV14SdtSmsg = aP1_SdtSmsg;
         objpgenerasmsg.context.SetSubmitInitialConfig(context);
         objpgenerasmsg.initialize();
         // The work runs on a separate instance; the values copied back below come from the
         // submitted instance.
         Submit( executePrivateCatch,objpgenerasmsg);
         aP0_archivo=objpgenerasmsg.AV9archivo;
         aP1_SdtSmsg=objpgenerasmsg.AV14SdtSmsg;
      }

      /// <summary>
      /// Submit callback: logs any exception under "Design" in the event log, then rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgenerasmsg)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Every line is built by plain string concatenation, so item values are inserted exactly as
      /// trimmed.
      /// </summary>
      void executePrivate( )
      {
         // When the file already exists nothing is written and the collection is not read.
         file.Source = AV9archivo;
         if ( ! ( file.Exists() ) )
         {
            // Opened once for all items; with an empty collection the file is still opened and
            // closed but no line is written to it.
            AV10I = context.FileIOInstance.dfwopen( AV9archivo, "", "", 0, "");
            AV11ItemSmsg = new SdtSDTsmsg_SDTsmsgItem(context);
            AV19GXV1 = 1;
            // Collection positions are 1-based, so the index runs from 1 through Count.
            while ( AV19GXV1 <= AV14SdtSmsg.Count )
            {
               AV11ItemSmsg = ((SdtSDTsmsg_SDTsmsgItem)AV14SdtSmsg.Item(AV19GXV1));
               AV15texto = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>";
               // Each dfwptxt and dfwnext pair writes one line: the text goes into the current
               // record and dfwnext ends that record.
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               // The same Date value serves as the tstamp attribute and again in the Date,
               // TimeStamp and UpdateTStamp elements.
               AV15texto = "<SignatureMessage type=\"MSGSAS\" tstamp=\"" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Date) + "\">";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "  <Document Id=\"" + AV12nombre + "\">";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Sender>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Sender) + "</Sender>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Receiver>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Receiver) + "</Receiver>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Group>1</Group>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               // Number is also reused as the authorization Code and inside both TrackId elements
               // and both Comments.
               AV15texto = "    <Type>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Type) + "</Type>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Number>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Number) + "</Number>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Date>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Date) + "</Date>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "  </Document>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "  <StoreInfo>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <TimeStamp>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Date) + "</TimeStamp>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <UpdateTStamp>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Date) + "</UpdateTStamp>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <XmlFile></XmlFile>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <PdfFile></PdfFile>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Url></Url>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "  </StoreInfo>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "  <Authorization>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Code>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Number) + "</Code>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               // TrackId wraps the trimmed number in fixed digits: a number of 123 gives 9912300.
               AV15texto = "    <TrackId>99" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Number) + "00</TrackId>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Status>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "      <Code>4</Code>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "      <Description>Aprobado SII</Description>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "      <TimeStamp>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Date) + "</TimeStamp>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               // The T in the date is replaced by a space inside the comment, so a value written
               // as dateTtime appears as date time.
               AV15texto = "      <Comments>Número de atención: " + StringUtil.Trim( AV11ItemSmsg.gxTpr_Number) + " ( " + StringUtil.StringReplace( StringUtil.Trim( AV11ItemSmsg.gxTpr_Date), "T", " ") + ")</Comments>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    </Status>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "  </Authorization>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               // The top-level Status repeats the authorization status: same code, description,
               // date, TrackId and comment.
               AV15texto = "  <Status>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Code>4</Code>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Description>Aprobado SII</Description>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <TimeStamp>" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Date) + "</TimeStamp>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <TrackId>99" + StringUtil.Trim( AV11ItemSmsg.gxTpr_Number) + "00</TrackId>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "    <Comments>Número de atención: " + StringUtil.Trim( AV11ItemSmsg.gxTpr_Number) + " ( " + StringUtil.StringReplace( StringUtil.Trim( AV11ItemSmsg.gxTpr_Date), "T", " ") + ")</Comments>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "  </Status>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "  <Extensions />";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV15texto = "</SignatureMessage>";
               AV10I = context.FileIOInstance.dfwptxt( AV15texto, 0);
               AV10I = context.FileIOInstance.dfwnext();
               AV19GXV1 = (int)(AV19GXV1+1);
            }
            // Closed only after the loop, so every item's block ends up in the single file opened
            // above.
            AV10I = context.FileIOInstance.dfwclose( );
         }
         cleanup();
      }

      /// <summary>
      /// No commit here, since this procedure only writes a file.
      /// </summary>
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

      /// <summary>
      /// The GxFile is created with the application's physical path and is later given archivo as
      /// its source for the existence check.
      /// </summary>
      public override void initialize( )
      {
         file = new GxFile(context.GetPhysicalPath());
         AV11ItemSmsg = new SdtSDTsmsg_SDTsmsgItem(context);
         AV15texto = "";
         AV12nombre = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Status code returned by each file-writer call; every call overwrites it.
      /// </summary>
      private short AV10I ;
      /// <summary>
      /// 1-based position of the current item in the collection.
      /// </summary>
      private int AV19GXV1 ;
      private string AV9archivo ;
      /// <summary>
      /// Text of the line currently being written.
      /// </summary>
      private string AV15texto ;
      private string AV12nombre ;
      private string aP0_archivo ;
      private GXBaseCollection<SdtSDTsmsg_SDTsmsgItem> aP1_SdtSmsg ;
      private GXBaseCollection<SdtSDTsmsg_SDTsmsgItem> AV14SdtSmsg ;
      private GxFile file ;
      private SdtSDTsmsg_SDTsmsgItem AV11ItemSmsg ;
   }

}
