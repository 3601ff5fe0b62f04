/*
 * Builds one dispatch guide for each pending chassis of a single bulk group, then tries to close
 * the group. execute copies its four ref arguments into fields and initialize binds the cursor
 * buffers. executePrivate reads the group row once and resolves the receiver and destination once.
 * It then loops over the pending chassis: for each one it creates, fills, saves, links and commits
 * a guide. Every guide in a run shares the receiver, destination, group lines and group transport
 * fields, and a chassis left without a folio keeps the group from moving to CC.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Makes one dispatch guide (type 52) for each chassis of a bulk group (NorreRex) that is valid
   /// (GrupoChasisOk 1) and has no guide yet: its header through creacabeceradte (folio, issuer and
   /// the chassis' references), filled as the guide editor saves one with the group's agent as the
   /// receiver (its registered receiver data by ptraereceptor), the branch's address as the
   /// destination (ptraedestino), the group's transport data and its lines as the guide's lines;
   /// marked IN, with the group's folio in FolioGDMasivo and the guide's folio in the chassis row.
   /// Once every such chassis has its guide, the group moves to CC.
   /// Called by masivogd's main action on a group in state IN.
   /// </summary>
   public class pcreachasisgd : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and loads the data stores, and IsMain true
      /// makes cleanup close the connections it opened.
      /// </summary>
      public pcreachasisgd( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Nested entry for calls from another procedure: it shares the caller's context, and IsMain
      /// false leaves those connections open at cleanup.
      /// </summary>
      public pcreachasisgd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLanrabex = context.GetDataStore("Lanrabex");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The arguments are copied into fields so that executePrivate and the procedures it calls
      /// work on the fields; they are copied back afterwards, as ref parameters require.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_TipoDTE ,
                           ref long aP2_GrupoFolio ,
                           ref string aP3_Usuario )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9TipoDTE = aP1_TipoDTE;
         this.AV10GrupoFolio = aP2_GrupoFolio;
         this.AV11Usuario = aP3_Usuario;
         // initialize must run before executePrivate because it creates the result buffers and the
         // providers the cursors fill.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_TipoDTE=this.AV9TipoDTE;
         aP2_GrupoFolio=this.AV10GrupoFolio;
         aP3_Usuario=this.AV11Usuario;
      }

      private void executePrivate( )
      {
         /* Using cursor P001J2 */
         pr_default.execute(0, new Object[] {AV8tbCountry, AV9TipoDTE, AV10GrupoFolio});
         // Status 101 means the cursor found no row, so no such group exists: the run ends through
         // cleanup without touching any chassis or the group's state.
         if ( (pr_default.getStatus(0) == 101) )
         {
            pr_default.close(0);
            cleanup();
            return;
         }
         // Agent code and branch id are kept in fields because the receiver lookup, the
         // destination lookup and every guide use them after this cursor is closed.
         A478CODIGOAGENTE = P001J2_A478CODIGOAGENTE[0];
         A475AgenteLocalId = P001J2_A475AgenteLocalId[0];
         // Only group lines that still hold text after a right trim become guide lines; lines "A",
         // "", "C", "", "" give two items, and a group with no text gives guides without detail
         // lines.
         AV12Lineas.Clear();
         foreach ( string linea in new string[] {P001J2_A494GrupoLinea1[0], P001J2_A495GrupoLinea2[0], P001J2_A496GrupoLinea3[0], P001J2_A497GrupoLinea4[0], P001J2_A498GrupoLinea5[0]} )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( linea)) )
            {
               AV12Lineas.Add(StringUtil.RTrim( linea), 0);
            }
         }
         // Closing cursor 0 leaves its buffers filled, so the P001J2 arrays keep the group's
         // transport data, which the loop below reads for each guide.
         pr_default.close(0);
         /* The agent is the guides' receiver: its receiver RUT and name (Lanrabex), the rest from
            Receptor when the RUT is registered there. */
         AV13RutRecep = "";
         // With blank starting values, an agent missing from AGENTE gives a receiver with empty
         // fields; giro and contact are not read here, so only ptraereceptor can fill them.
         AV14RznSocRecep = "";
         AV15GiroRecep = "";
         AV16DirRecep = "";
         AV17CmnaRecep = "";
         AV18CiudadRecep = "";
         AV19Contacto = "";
         /* Using cursor P001J3 */
         pr_lanrabex.execute(0, new Object[] {AV8tbCountry, A478CODIGOAGENTE});
         // Any status other than 101 means the agent row was found, and its values are trimmed on
         // both sides.
         if ( (pr_lanrabex.getStatus(0) != 101) )
         {
            AV13RutRecep = StringUtil.Trim( P001J3_A485RutAgenteRecep[0]);
            AV14RznSocRecep = StringUtil.Trim( P001J3_A486RZAGENTE[0]);
            AV16DirRecep = StringUtil.Trim( P001J3_A484AgenteDireccion[0]);
            AV17CmnaRecep = StringUtil.Trim( P001J3_A483AgenteComuna[0]);
            AV18CiudadRecep = StringUtil.Trim( P001J3_A482AgenteCiudad[0]);
         }
         pr_lanrabex.close(0);
         // The constants go through temporaries because ptraereceptor takes every argument by ref;
         // the receiver fields are passed in so it can complete or replace them.
         GXt_char1 = "G";
         GXt_int2 = 0;
         new ptraereceptor(context ).execute( ref  AV8tbCountry, ref  AV13RutRecep, ref  AV14RznSocRecep, ref  AV15GiroRecep, ref  AV16DirRecep, ref  AV17CmnaRecep, ref  AV18CiudadRecep, ref  AV19Contacto, ref  GXt_char1, ref  GXt_int2) ;
         // The destination is looked up from the country, agent, receiver RUT and branch id, and
         // its three fields start blank so they stay blank if the lookup fills nothing.
         AV20DirDest = "";
         AV21CmnaDest = "";
         AV22CiudadDest = "";
         new ptraedestino(context ).execute( ref  AV8tbCountry, ref  A478CODIGOAGENTE, ref  AV13RutRecep, ref  A475AgenteLocalId, ref  AV20DirDest, ref  AV21CmnaDest, ref  AV22CiudadDest) ;
         // Stays 0 unless some chassis gets no folio; it is checked after the loop to decide
         // whether the group may move to CC.
         AV23Faltan = 0;
         /* Using cursor P001J4 */
         pr_default.execute(1, new Object[] {AV8tbCountry, AV9TipoDTE, AV10GrupoFolio});
         // P001J4 returns only valid chassis with no guide folio yet, so a rerun after a partial
         // run picks up just the chassis left over.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A354TagCHASIS = P001J4_A354TagCHASIS[0];
            AV24TipoGD = 52;
            // The folio is reset before each call, so a 0 after creacabeceradte means no header
            // was created for this chassis; the chassis tag goes along as the guide's reference.
            AV25Folio = 0;
            AV26GuiaChasis = StringUtil.RTrim( A354TagCHASIS);
            AV27UsrTipoNC = 0;
            new creacabeceradte(context ).execute( ref  AV8tbCountry, ref  AV24TipoGD, ref  AV25Folio, ref  AV11Usuario, ref  AV26GuiaChasis, ref  AV27UsrTipoNC) ;
            if ( 0 == AV25Folio )
            {
               /* No folio left for the guide: the chassis keeps waiting, the group stays IN. */
               AV23Faltan = 1;
               // readNext before continue is required, or the loop would read the same chassis
               // again.
               pr_default.readNext(1);
               continue;
            }
            // dpdte loads the new guide into the structure; it is then overwritten with the shared
            // receiver, destination, agent and transport values before grabacabeceradte saves it.
            new dpdte(context ).execute( AV8tbCountry, AV24TipoGD, AV25Folio, out  AV28sdtDTE) ;
            AV28sdtDTE.gxTpr_Rutrecep = AV13RutRecep;
            AV28sdtDTE.gxTpr_Rznsocrecep = AV14RznSocRecep;
            AV28sdtDTE.gxTpr_Girorecep = AV15GiroRecep;
            AV28sdtDTE.gxTpr_Dirrecep = AV16DirRecep;
            AV28sdtDTE.gxTpr_Cmnarecep = AV17CmnaRecep;
            AV28sdtDTE.gxTpr_Ciudadrecep = AV18CiudadRecep;
            AV28sdtDTE.gxTpr_Contacto = AV19Contacto;
            AV28sdtDTE.gxTpr_Dirdest = AV20DirDest;
            AV28sdtDTE.gxTpr_Cmnadest = AV21CmnaDest;
            AV28sdtDTE.gxTpr_Ciudaddest = AV22CiudadDest;
            AV28sdtDTE.gxTpr_Agentecodigo = A478CODIGOAGENTE;
            AV28sdtDTE.gxTpr_Agentelocal = StringUtil.RTrim( A475AgenteLocalId);
            // These come from the P001J2 buffers, which nothing refills after the group read, so
            // every guide of the group gets the same transport data.
            AV28sdtDTE.gxTpr_Tipodespacho = P001J2_A828GrupoTipoDespacho[0];
            AV28sdtDTE.gxTpr_Indtraslado = P001J2_A829GrupoIndTraslado[0];
            AV28sdtDTE.gxTpr_Indservicio = P001J2_A830GrupoIndServicio[0];
            AV28sdtDTE.gxTpr_Patente = StringUtil.RTrim( P001J2_A831GrupoPatente[0]);
            AV28sdtDTE.gxTpr_Ruttrans = StringUtil.RTrim( P001J2_A832GrupoRutTrans[0]);
            AV28sdtDTE.gxTpr_Rutchofer = StringUtil.RTrim( P001J2_A833GrupoRutChofer[0]);
            AV28sdtDTE.gxTpr_Nombrechofer = StringUtil.RTrim( P001J2_A834GrupoNombreChofer[0]);
            AV28sdtDTE.gxTpr_Fchsalida = P001J2_A835GrupoFchSalida[0];
            AV28sdtDTE.gxTpr_Hrasalida = StringUtil.RTrim( P001J2_A836GrupoHraSalida[0]);
            AV28sdtDTE.gxTpr_Fchllegada = P001J2_A837GrupoFchLlegada[0];
            AV28sdtDTE.gxTpr_Patentecarro = StringUtil.RTrim( P001J2_A838GrupoPatenteCarro[0]);
            new grabacabeceradte(context ).execute( ref  AV8tbCountry, ref  AV24TipoGD, ref  AV25Folio, ref  AV28sdtDTE) ;
            // Each group line becomes one detail line with quantity 1 and zero price and amount;
            // the item variables are reset per line because creacabeceradtedetalle takes them by
            // ref.
            foreach ( string linea in AV12Lineas )
            {
               AV29DscItem = linea;
               AV30DscItemAdic = "";
               AV31UnmdItem = "";
               AV32QtyItem = 1;
               AV33PrcItem = 0;
               AV34MontoItem = 0;
               new creacabeceradtedetalle(context ).execute( ref  AV8tbCountry, ref  AV24TipoGD, ref  AV25Folio, ref  AV11Usuario, ref  AV29DscItem, ref  AV30DscItemAdic, ref  AV31UnmdItem, ref  AV32QtyItem, ref  AV33PrcItem, ref  AV34MontoItem) ;
            }
            /* Using cursor P001J5 */
            pr_default.execute(2, new Object[] {(int)(AV10GrupoFolio), AV8tbCountry, AV24TipoGD, AV25Folio});
            pr_default.close(2);
            // The update above writes the group's folio into the new guide's FolioGDMasivo, and
            // marking DTESii as updated lets the smart cache drop stale reads of that table.
            dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
            GXt_char1 = "IN";
            // The guide is set to IN before the chassis link and the commit, so both changes land
            // in the same commit for this chassis.
            new cambiaestadodte(context ).execute( ref  AV8tbCountry, ref  AV24TipoGD, ref  AV25Folio, ref  GXt_char1, ref  AV11Usuario) ;
            /* Using cursor P001J6 */
            pr_default.execute(3, new Object[] {AV25Folio, AV8tbCountry, AV9TipoDTE, AV10GrupoFolio, A354TagCHASIS});
            pr_default.close(3);
            // The update above stores the guide's folio on the chassis row, which takes the row
            // out of P001J4's filter so later runs never give it a second guide.
            dsDefault.SmartCacheProvider.SetUpdated("NorreRexChasis") ;
            // Committing per chassis keeps the guides already made if a later chassis fails.
            context.CommitDataStores("pcreachasisgd", pr_default);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Faltan is also 0 when no chassis was pending, so a group whose chassis all have guides
         // moves to CC as well, with the reason text passed to pcambiaestadodtemasivo.
         if ( AV23Faltan == 0 )
         {
            GXt_char1 = "CC";
            GXt_char3 = "Crea GD x Chasis";
            new pcambiaestadodtemasivo(context ).execute( ref  AV8tbCountry, ref  AV9TipoDTE, ref  AV10GrupoFolio, ref  GXt_char1, ref  AV11Usuario, ref  GXt_char3) ;
         }
         cleanup();
      }

      /// <summary>
      /// Runs on both the early return and the normal end: it commits pending work on pr_default,
      /// closes connections only for a standalone run, and ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcreachasisgd", pr_default);
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer is a one-element array that the cursor helpers fill by position, in the order
      /// listed in the provider below; that order must match getResults.
      /// </summary>
      public override void initialize( )
      {
         P001J2_A478CODIGOAGENTE = new int[1] ;
         P001J2_A475AgenteLocalId = new string[] {""} ;
         P001J2_A494GrupoLinea1 = new string[] {""} ;
         P001J2_A495GrupoLinea2 = new string[] {""} ;
         P001J2_A496GrupoLinea3 = new string[] {""} ;
         P001J2_A497GrupoLinea4 = new string[] {""} ;
         P001J2_A498GrupoLinea5 = new string[] {""} ;
         P001J2_A828GrupoTipoDespacho = new short[1] ;
         P001J2_A829GrupoIndTraslado = new short[1] ;
         P001J2_A830GrupoIndServicio = new short[1] ;
         P001J2_A831GrupoPatente = new string[] {""} ;
         P001J2_A832GrupoRutTrans = new string[] {""} ;
         P001J2_A833GrupoRutChofer = new string[] {""} ;
         P001J2_A834GrupoNombreChofer = new string[] {""} ;
         P001J2_A835GrupoFchSalida = new DateTime[] {DateTime.MinValue} ;
         P001J2_A836GrupoHraSalida = new string[] {""} ;
         P001J2_A837GrupoFchLlegada = new DateTime[] {DateTime.MinValue} ;
         P001J2_A838GrupoPatenteCarro = new string[] {""} ;
         P001J3_A485RutAgenteRecep = new string[] {""} ;
         P001J3_A486RZAGENTE = new string[] {""} ;
         P001J3_A484AgenteDireccion = new string[] {""} ;
         P001J3_A483AgenteComuna = new string[] {""} ;
         P001J3_A482AgenteCiudad = new string[] {""} ;
         P001J4_A354TagCHASIS = new string[] {""} ;
         A475AgenteLocalId = "";
         A354TagCHASIS = "";
         AV12Lineas = new GxSimpleCollection<string>();
         AV28sdtDTE = new SdtsdtDTE(context);
         GXt_char1 = "";
         GXt_char3 = "";
         // The four entries line up with cursor indices 0 to 3 of pcreachasisgd__default, and the
         // two update cursors take empty buffer lists.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcreachasisgd__default(),
            new Object[][] {
                new Object[] {
               P001J2_A478CODIGOAGENTE, P001J2_A475AgenteLocalId, P001J2_A494GrupoLinea1, P001J2_A495GrupoLinea2, P001J2_A496GrupoLinea3, P001J2_A497GrupoLinea4, P001J2_A498GrupoLinea5, P001J2_A828GrupoTipoDespacho, P001J2_A829GrupoIndTraslado, P001J2_A830GrupoIndServicio,
               P001J2_A831GrupoPatente, P001J2_A832GrupoRutTrans, P001J2_A833GrupoRutChofer, P001J2_A834GrupoNombreChofer, P001J2_A835GrupoFchSalida, P001J2_A836GrupoHraSalida, P001J2_A837GrupoFchLlegada, P001J2_A838GrupoPatenteCarro
               }
               , new Object[] {
               P001J4_A354TagCHASIS
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The agent lookup runs against the Lanrabex store through its own provider, so it is
         // opened, read and closed separately from pr_default.
         pr_lanrabex = new DataStoreProvider(context, new GeneXus.Programs.pcreachasisgd__lanrabex(),
            new Object[][] {
                new Object[] {
               P001J3_A485RutAgenteRecep, P001J3_A486RZAGENTE, P001J3_A484AgenteDireccion, P001J3_A483AgenteComuna, P001J3_A482AgenteCiudad
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9TipoDTE ;
      private short AV23Faltan ;
      private short AV24TipoGD ;
      private short AV27UsrTipoNC ;
      private int A478CODIGOAGENTE ;
      private int GXt_int2 ;
      private long AV10GrupoFolio ;
      private long AV25Folio ;
      private long AV32QtyItem ;
      private long AV33PrcItem ;
      private long AV34MontoItem ;
      private string AV8tbCountry ;
      private string AV11Usuario ;
      private string AV13RutRecep ;
      private string AV14RznSocRecep ;
      private string AV15GiroRecep ;
      private string AV16DirRecep ;
      private string AV17CmnaRecep ;
      private string AV18CiudadRecep ;
      private string AV19Contacto ;
      private string AV20DirDest ;
      private string AV21CmnaDest ;
      private string AV22CiudadDest ;
      private string AV26GuiaChasis ;
      private string AV29DscItem ;
      private string AV30DscItemAdic ;
      private string AV31UnmdItem ;
      private string A475AgenteLocalId ;
      private string A354TagCHASIS ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      private GxSimpleCollection<string> AV12Lineas ;
      private SdtsdtDTE AV28sdtDTE ;
      private IGxDataStore dsLanrabex ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_lanrabex ;
      private int[] P001J2_A478CODIGOAGENTE ;
      private string[] P001J2_A475AgenteLocalId ;
      private string[] P001J2_A494GrupoLinea1 ;
      private string[] P001J2_A495GrupoLinea2 ;
      private string[] P001J2_A496GrupoLinea3 ;
      private string[] P001J2_A497GrupoLinea4 ;
      private string[] P001J2_A498GrupoLinea5 ;
      private short[] P001J2_A828GrupoTipoDespacho ;
      private short[] P001J2_A829GrupoIndTraslado ;
      private short[] P001J2_A830GrupoIndServicio ;
      private string[] P001J2_A831GrupoPatente ;
      private string[] P001J2_A832GrupoRutTrans ;
      private string[] P001J2_A833GrupoRutChofer ;
      private string[] P001J2_A834GrupoNombreChofer ;
      private DateTime[] P001J2_A835GrupoFchSalida ;
      private string[] P001J2_A836GrupoHraSalida ;
      private DateTime[] P001J2_A837GrupoFchLlegada ;
      private string[] P001J2_A838GrupoPatenteCarro ;
      private string[] P001J3_A485RutAgenteRecep ;
      private string[] P001J3_A486RZAGENTE ;
      private string[] P001J3_A484AgenteDireccion ;
      private string[] P001J3_A483AgenteComuna ;
      private string[] P001J3_A482AgenteCiudad ;
      private string[] P001J4_A354TagCHASIS ;
   }

}
