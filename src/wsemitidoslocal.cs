/*
 * Checks a caller's user and key against web-service credentials stored in a parameter row. On a
 * match it fetches one issued document in three formats from a remote document service and returns
 * them in an SdtSDTSalida. execute copies the ref arguments into fields, initialize sets up
 * buffers and the data-store provider, and executePrivate does the work and ends with cleanup.
 * executePrivate reads the parameter row through cursor 0, compares the credentials, then requests
 * the xml, pdfg and pdft forms in turn, each only after the previous one succeeded. Credential
 * mismatches and service error codes are reported through the output's Mensaje field.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
   public class wsemitidoslocal : GXProcedure
   {
      public wsemitidoslocal( )
      {
         // Owns a fresh context, loads its data stores and is main, so cleanup closes the
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsAppBravarex = this.context.GetDataStore("AppBravarex");
         dsLanrabex = this.context.GetDataStore("Lanrabex");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      public wsemitidoslocal( IGxContext context )
      {
         // Reuses the caller's context and its data stores; as a non-main instance it leaves
         // connections open at cleanup.
         this.context = context;
         IsMain = false;
         dsAppBravarex = context.GetDataStore("AppBravarex");
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_usuario ,
                           ref string aP1_password ,
                           ref short aP2_TipoDTE ,
                           ref long aP3_Folio ,
                           ref SdtSDTSalida aP4_sdtSalida )
      {
         // Inputs are copied into fields before initialize runs. initialize resets working fields
         // but none of these five, so they reach executePrivate intact.
         this.AV12usuario = aP0_usuario;
         this.AV29password = aP1_password;
         this.AV11TipoDTE = aP2_TipoDTE;
         this.AV8Folio = aP3_Folio;
         this.AV10sdtSalida = aP4_sdtSalida;
         initialize();
         executePrivate();
         // All five are written back, so the caller receives AV10sdtSalida as executePrivate
         // replaced or filled it.
         aP0_usuario=this.AV12usuario;
         aP1_password=this.AV29password;
         aP2_TipoDTE=this.AV11TipoDTE;
         aP3_Folio=this.AV8Folio;
         aP4_sdtSalida=this.AV10sdtSalida;
      }

      public SdtSDTSalida executeUdp( ref string aP0_usuario ,
                                      ref string aP1_password ,
                                      ref short aP2_TipoDTE ,
                                      ref long aP3_Folio )
      {
         execute(ref aP0_usuario, ref aP1_password, ref aP2_TipoDTE, ref aP3_Folio, ref aP4_sdtSalida);
         return AV10sdtSalida ;
      }

      public void executeSubmit( ref string aP0_usuario ,
                                 ref string aP1_password ,
                                 ref short aP2_TipoDTE ,
                                 ref long aP3_Folio ,
                                 ref SdtSDTSalida aP4_sdtSalida )
      {
         wsemitidoslocal objwsemitidoslocal;
         // Runs the work on a separate instance with its own context, configured from this one
         // through SetSubmitInitialConfig, and passes it to Submit with executePrivateCatch as the
         // callback.
         objwsemitidoslocal = new wsemitidoslocal();
         objwsemitidoslocal.AV12usuario = aP0_usuario;
         objwsemitidoslocal.AV29password = aP1_password;
         objwsemitidoslocal.AV11TipoDTE = aP2_TipoDTE;
         objwsemitidoslocal.AV8Folio = aP3_Folio;
         objwsemitidoslocal.AV10sdtSalida = aP4_sdtSalida;
         objwsemitidoslocal.context.SetSubmitInitialConfig(context);
         objwsemitidoslocal.initialize();
         Submit( executePrivateCatch,objwsemitidoslocal);
         aP0_usuario=this.AV12usuario;
         aP1_password=this.AV29password;
         aP2_TipoDTE=this.AV11TipoDTE;
         aP3_Folio=this.AV8Folio;
         aP4_sdtSalida=this.AV10sdtSalida;
      }

      protected void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wsemitidoslocal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure to the event log and rethrows it unchanged.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* GeneXus formulas */
         /* Using cursor P002W2 */
         AV15ParCodigo = 4;
         AV26tbCountry = "CL";
         // Cursor 0 is opened with country and parameter code as its two arguments. Both values
         // are fixed here, not taken from the caller.
         pr_default.execute(0, new Object[] {AV26tbCountry, AV15ParCodigo});
         // The loop ends when the status reaches 101, which it treats as the end of rows. The
         // break at its end means at most one row is read: the first one returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each row arrives in the one-element buffers registered in initialize and is read
            // from element 0; the n-prefixed flags carry the column null indicators.
            A2ParCodigo = P002W2_A2ParCodigo[0];
            A1tbCountry = P002W2_A1tbCountry[0];
            A798ParSignatureBase = P002W2_A798ParSignatureBase[0];
            n798ParSignatureBase = P002W2_n798ParSignatureBase[0];
            A149ParSignaturePassword = P002W2_A149ParSignaturePassword[0];
            n149ParSignaturePassword = P002W2_n149ParSignaturePassword[0];
            A799ParSignaturePort = P002W2_A799ParSignaturePort[0];
            n799ParSignaturePort = P002W2_n799ParSignaturePort[0];
            A801ParSignatureSeguridad = P002W2_A801ParSignatureSeguridad[0];
            n801ParSignatureSeguridad = P002W2_n801ParSignatureSeguridad[0];
            A802ParSignatureServer = P002W2_A802ParSignatureServer[0];
            n802ParSignatureServer = P002W2_n802ParSignatureServer[0];
            A147ParSignatureSuscriber = P002W2_A147ParSignatureSuscriber[0];
            n147ParSignatureSuscriber = P002W2_n147ParSignatureSuscriber[0];
            A148ParSignatureUserName = P002W2_A148ParSignatureUserName[0];
            n148ParSignatureUserName = P002W2_n148ParSignatureUserName[0];
            A804ParSignatureWSUser = P002W2_A804ParSignatureWSUser[0];
            n804ParSignatureWSUser = P002W2_n804ParSignatureWSUser[0];
            A803ParSignatureWSClave = P002W2_A803ParSignatureWSClave[0];
            n803ParSignatureWSClave = P002W2_n803ParSignatureWSClave[0];
            // The previous values of the settings are kept in the OV fields before the row
            // overwrites them.
            OV16ParSignatureBase = AV16ParSignatureBase;
            OV17ParSignaturePassword = AV17ParSignaturePassword;
            OV18ParSignaturePort = AV18ParSignaturePort;
            OV19ParSignatureSeguridad = AV19ParSignatureSeguridad;
            OV20ParSignatureServer = AV20ParSignatureServer;
            OV21ParSignatureSuscriber = AV21ParSignatureSuscriber;
            OV22ParSignatureUserName = AV22ParSignatureUserName;
            // Trimming strips surrounding spaces, so a stored value such as 'abc  ' is used as
            // 'abc'. Port and security are numeric and are copied as they are.
            AV16ParSignatureBase = StringUtil.Trim( A798ParSignatureBase);
            AV17ParSignaturePassword = StringUtil.Trim( A149ParSignaturePassword);
            AV18ParSignaturePort = A799ParSignaturePort;
            AV19ParSignatureSeguridad = A801ParSignatureSeguridad;
            AV20ParSignatureServer = StringUtil.Trim( A802ParSignatureServer);
            AV21ParSignatureSuscriber = StringUtil.Trim( A147ParSignatureSuscriber);
            AV22ParSignatureUserName = StringUtil.Trim( A148ParSignatureUserName);
            AV24ParSignatureWSUser = StringUtil.Trim( A804ParSignatureWSUser);
            AV23ParSignatureWSClave = StringUtil.Trim( A803ParSignatureWSClave);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes cursor 0 before any remote call is made.
         pr_default.close(0);
         // The double negation means the block runs only when the stored user equals usuario and
         // the stored key equals password. For example, a matching user with a wrong key makes the
         // inner OR true, so the else branch sets the error message.
         if ( ! ( ( StringUtil.StrCmp(AV24ParSignatureWSUser, AV12usuario) != 0 ) || ( StringUtil.StrCmp(AV23ParSignatureWSClave, AV29password) != 0 ) ) )
         {
            // A new output object replaces whatever the caller passed, so no field of the caller's
            // object survives a successful credential check.
            AV10sdtSalida = new SdtSDTSalida(context);
            // The type code is formatted as text of width 3 and then trimmed. For example, TipoDTE
            // 5 gives '  5' and then '5'.
            AV31TipoDteStr = StringUtil.Trim( StringUtil.Str( (decimal)(AV11TipoDTE), 3, 0));
            // The service endpoint comes from the parameter row, passed in this order: server,
            // port, base and security setting.
            AV30coreEmitidos.setLocation(AV20ParSignatureServer, AV18ParSignaturePort, AV16ParSignatureBase, AV19ParSignatureSeguridad);
            // Each recoverdocument call returns XML text that is parsed into
            // AV9sdtRecoverDocument. A Returnvalue of 0 is treated as success; any other value
            // sends the error description to Mensaje.
            AV27Texto = AV30coreEmitidos.recoverdocument(AV21ParSignatureSuscriber, AV22ParSignatureUserName, AV17ParSignaturePassword, AV31TipoDteStr, "", AV8Folio, "xml");
            AV9sdtRecoverDocument.FromXml(AV27Texto, null, "", "");
            if ( AV9sdtRecoverDocument.gxTpr_Returnvalue == 0 )
            {
               AV27Texto = AV9sdtRecoverDocument.gxTpr_Textdata;
               // For the xml format, line feeds and carriage returns are stripped first, and the
               // opening tag is removed only when a tab follows it directly. The PDF formats below
               // keep line breaks and strip the bare opening tag.
               AV27Texto = StringUtil.StringReplace( StringUtil.StringReplace( AV27Texto, StringUtil.Chr( 10), ""), StringUtil.Chr( 13), "");
               // Removal is literal and global: every occurrence of these wrappers is deleted,
               // including any inside the document text itself.
               AV27Texto = StringUtil.StringReplace( AV27Texto, "<TextData>\t", "");
               AV27Texto = StringUtil.StringReplace( AV27Texto, "</TextData>", "");
               AV27Texto = StringUtil.StringReplace( AV27Texto, "<TextData />", "");
               AV27Texto = StringUtil.StringReplace( AV27Texto, "<![CDATA[", "");
               AV27Texto = StringUtil.StringReplace( AV27Texto, "]]>", "");
               AV10sdtSalida.gxTpr_Xmltxt = AV27Texto;
               // Each new request is parsed into a fresh object rather than into the one holding
               // the previous response.
               AV9sdtRecoverDocument = new SdtSDTRecoverDocument(context);
               // Reuses the same subscriber, user, password, type and folio; only the format
               // argument changes.
               AV27Texto = AV30coreEmitidos.recoverdocument(AV21ParSignatureSuscriber, AV22ParSignatureUserName, AV17ParSignaturePassword, AV31TipoDteStr, "", AV8Folio, "pdfg");
               AV9sdtRecoverDocument.FromXml(AV27Texto, null, "", "");
               if ( AV9sdtRecoverDocument.gxTpr_Returnvalue == 0 )
               {
                  AV27Texto = AV9sdtRecoverDocument.gxTpr_Textdata;
                  AV27Texto = StringUtil.StringReplace( AV27Texto, "<TextData>", "");
                  AV27Texto = StringUtil.StringReplace( AV27Texto, "</TextData>", "");
                  AV27Texto = StringUtil.StringReplace( AV27Texto, "<TextData />", "");
                  AV27Texto = StringUtil.StringReplace( AV27Texto, "<![CDATA[", "");
                  AV27Texto = StringUtil.StringReplace( AV27Texto, "]]>", "");
                  // Reached only after the xml step succeeded, so a failure from here on still
                  // leaves Xmltxt set alongside the error message.
                  AV10sdtSalida.gxTpr_Pdfnor = AV27Texto;
                  AV9sdtRecoverDocument = new SdtSDTRecoverDocument(context);
                  AV27Texto = AV30coreEmitidos.recoverdocument(AV21ParSignatureSuscriber, AV22ParSignatureUserName, AV17ParSignaturePassword, AV31TipoDteStr, "", AV8Folio, "pdft");
                  AV9sdtRecoverDocument.FromXml(AV27Texto, null, "", "");
                  if ( AV9sdtRecoverDocument.gxTpr_Returnvalue == 0 )
                  {
                     AV27Texto = AV9sdtRecoverDocument.gxTpr_Textdata;
                     AV27Texto = StringUtil.StringReplace( AV27Texto, "<TextData>", "");
                     AV27Texto = StringUtil.StringReplace( AV27Texto, "</TextData>", "");
                     AV27Texto = StringUtil.StringReplace( AV27Texto, "<TextData />", "");
                     AV27Texto = StringUtil.StringReplace( AV27Texto, "<![CDATA[", "");
                     AV27Texto = StringUtil.StringReplace( AV27Texto, "]]>", "");
                     // All three document fields are filled only when every request returns 0.
                     AV10sdtSalida.gxTpr_Pdfced = AV27Texto;
                  }
                  else
                  {
                     // The first failing step stops the chain: its error description goes to
                     // Mensaje, and the later formats are not requested.
                     AV10sdtSalida.gxTpr_Mensaje = AV9sdtRecoverDocument.gxTpr_Error.gxTpr_Description;
                  }
               }
               else
               {
                  AV10sdtSalida.gxTpr_Mensaje = AV9sdtRecoverDocument.gxTpr_Error.gxTpr_Description;
               }
            }
            else
            {
               AV10sdtSalida.gxTpr_Mensaje = AV9sdtRecoverDocument.gxTpr_Error.gxTpr_Description;
            }
         }
         else
         {
            // On a credential mismatch the caller's object is kept if one was passed, so its
            // existing fields come back together with the message.
            if ( AV10sdtSalida == null )
            {
               AV10sdtSalida = new SdtSDTSalida(context);
            }
            AV10sdtSalida.gxTpr_Mensaje = "Usuario y/o Clave Erroneas";
         }
         // cleanup ends the run and closes connections only for a main instance.
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // The country is also set here, and executePrivate assigns the same value again before
         // opening the cursor.
         AV26tbCountry = "CL" ;
         scmdbuf = "" ;
         // One-element result buffers. Values are assigned by position, so their order in the
         // provider registration below must match the order in which the cursor's results are
         // written.
         P002W2_A2ParCodigo = new short[1] ;
         P002W2_A1tbCountry = new string[] {""} ;
         P002W2_A798ParSignatureBase = new string[] {""} ;
         P002W2_n798ParSignatureBase = new bool[] {false} ;
         P002W2_A149ParSignaturePassword = new string[] {""} ;
         P002W2_n149ParSignaturePassword = new bool[] {false} ;
         P002W2_A799ParSignaturePort = new int[1] ;
         P002W2_n799ParSignaturePort = new bool[] {false} ;
         P002W2_A801ParSignatureSeguridad = new short[1] ;
         P002W2_n801ParSignatureSeguridad = new bool[] {false} ;
         P002W2_A802ParSignatureServer = new string[] {""} ;
         P002W2_n802ParSignatureServer = new bool[] {false} ;
         P002W2_A147ParSignatureSuscriber = new string[] {""} ;
         P002W2_n147ParSignatureSuscriber = new bool[] {false} ;
         P002W2_A148ParSignatureUserName = new string[] {""} ;
         P002W2_n148ParSignatureUserName = new bool[] {false} ;
         P002W2_A804ParSignatureWSUser = new string[] {""} ;
         P002W2_n804ParSignatureWSUser = new bool[] {false} ;
         P002W2_A803ParSignatureWSClave = new string[] {""} ;
         P002W2_n803ParSignatureWSClave = new bool[] {false} ;
         A1tbCountry = "" ;
         A798ParSignatureBase = "" ;
         A149ParSignaturePassword = "" ;
         A802ParSignatureServer = "" ;
         A147ParSignatureSuscriber = "" ;
         A148ParSignatureUserName = "" ;
         A804ParSignatureWSUser = "" ;
         A803ParSignatureWSClave = "" ;
         OV16ParSignatureBase = "" ;
         AV16ParSignatureBase = "" ;
         OV17ParSignaturePassword = "" ;
         AV17ParSignaturePassword = "" ;
         AV18ParSignaturePort = 0 ;
         AV19ParSignatureSeguridad = 0 ;
         OV20ParSignatureServer = "" ;
         AV20ParSignatureServer = "" ;
         OV21ParSignatureSuscriber = "" ;
         AV21ParSignatureSuscriber = "" ;
         OV22ParSignatureUserName = "" ;
         AV22ParSignatureUserName = "" ;
         AV24ParSignatureWSUser = "" ;
         AV23ParSignatureWSClave = "" ;
         AV31TipoDteStr = "" ;
         AV27Texto = "" ;
         // The service client and response holder are created on each run, so every execute starts
         // with an unparsed response object.
         AV30coreEmitidos = new SdtCoreEmitidos(context);
         AV9sdtRecoverDocument = new SdtSDTRecoverDocument(context);
         // Registers the buffers above, in this order, as the result slots of cursor 0 for
         // pr_default.
         pr_default = new DataStoreProvider(context, new wsemitidoslocal__default(),
            new Object[][] {
                new Object[] {
               P002W2_A2ParCodigo, P002W2_A1tbCountry, P002W2_A798ParSignatureBase, P002W2_n798ParSignatureBase, P002W2_A149ParSignaturePassword, P002W2_n149ParSignaturePassword, P002W2_A799ParSignaturePort, P002W2_n799ParSignaturePort, P002W2_A801ParSignatureSeguridad, P002W2_n801ParSignatureSeguridad,
               P002W2_A802ParSignatureServer, P002W2_n802ParSignatureServer, P002W2_A147ParSignatureSuscriber, P002W2_n147ParSignatureSuscriber, P002W2_A148ParSignatureUserName, P002W2_n148ParSignatureUserName, P002W2_A804ParSignatureWSUser, P002W2_n804ParSignatureWSUser, P002W2_A803ParSignatureWSClave, P002W2_n803ParSignatureWSClave
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A798ParSignatureBase ;
      private string A149ParSignaturePassword ;
      private string A802ParSignatureServer ;
      private string A147ParSignatureSuscriber ;
      private string A148ParSignatureUserName ;
      private string A804ParSignatureWSUser ;
      private string A803ParSignatureWSClave ;
      /// <summary>
      /// Each OV field holds the value its AV setting had before the latest row overwrote it.
      /// </summary>
      private string OV16ParSignatureBase ;
      private string AV16ParSignatureBase ;
      private string OV17ParSignaturePassword ;
      private string AV17ParSignaturePassword ;
      private string OV20ParSignatureServer ;
      private string AV20ParSignatureServer ;
      private string OV21ParSignatureSuscriber ;
      private string AV21ParSignatureSuscriber ;
      private string OV22ParSignatureUserName ;
      private string AV22ParSignatureUserName ;
      private string AV24ParSignatureWSUser ;
      private string AV23ParSignatureWSClave ;
      private string AV31TipoDteStr ;
      private string AV27Texto ;
      private bool n798ParSignatureBase ;
      private bool n149ParSignaturePassword ;
      private bool n799ParSignaturePort ;
      private bool n801ParSignatureSeguridad ;
      private bool n802ParSignatureServer ;
      private bool n147ParSignatureSuscriber ;
      private bool n148ParSignatureUserName ;
      private bool n804ParSignatureWSUser ;
      private bool n803ParSignatureWSClave ;
      /// <summary>
      /// Document type code, sent to the service as trimmed text.
      /// </summary>
      private short AV11TipoDTE ;
      private short AV15ParCodigo ;
      private short A2ParCodigo ;
      private short A801ParSignatureSeguridad ;
      private short OV19ParSignatureSeguridad ;
      private short AV19ParSignatureSeguridad ;
      private int A799ParSignaturePort ;
      private int OV18ParSignaturePort ;
      private int AV18ParSignaturePort ;
      /// <summary>
      /// Document number, passed unchanged to each recoverdocument call.
      /// </summary>
      private long AV8Folio ;
      private string AV12usuario ;
      private string AV29password ;
      private string AV26tbCountry ;
      private string aP0_usuario ;
      private string aP1_password ;
      private string A1tbCountry ;
      private short aP2_TipoDTE ;
      private long aP3_Folio ;
      private SdtSDTSalida aP4_sdtSalida ;
      private SdtSDTRecoverDocument AV9sdtRecoverDocument ;
      private IDataStoreProvider pr_default ;
      private short[] P002W2_A2ParCodigo ;
      private string[] P002W2_A1tbCountry ;
      private string[] P002W2_A798ParSignatureBase ;
      private bool[] P002W2_n798ParSignatureBase ;
      private string[] P002W2_A149ParSignaturePassword ;
      private bool[] P002W2_n149ParSignaturePassword ;
      private int[] P002W2_A799ParSignaturePort ;
      private bool[] P002W2_n799ParSignaturePort ;
      private short[] P002W2_A801ParSignatureSeguridad ;
      private bool[] P002W2_n801ParSignatureSeguridad ;
      private string[] P002W2_A802ParSignatureServer ;
      private bool[] P002W2_n802ParSignatureServer ;
      private string[] P002W2_A147ParSignatureSuscriber ;
      private bool[] P002W2_n147ParSignatureSuscriber ;
      private string[] P002W2_A148ParSignatureUserName ;
      private bool[] P002W2_n148ParSignatureUserName ;
      private string[] P002W2_A804ParSignatureWSUser ;
      private bool[] P002W2_n804ParSignatureWSUser ;
      private string[] P002W2_A803ParSignatureWSClave ;
      private bool[] P002W2_n803ParSignatureWSClave ;
      private SdtCoreEmitidos AV30coreEmitidos ;
      private GeneXus.Data.IGxDataStore dsAppBravarex ;
      private GeneXus.Data.IGxDataStore dsLanrabex ;
      private GeneXus.Data.IGxDataStore dsUserCore ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Result returned to callers. It is replaced on the success path, and reused or created on a
      /// credential mismatch.
      /// </summary>
      private SdtSDTSalida AV10sdtSalida ;
   }

}
