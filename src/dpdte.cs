/*
 * Loads one DTE for a country, document type and folio into a new SdtsdtDTE and hands it back
 * through the out parameter of execute. execute stores the three keys and calls initialize, which
 * builds the one-element read buffers and the data-store provider. executePrivate then opens
 * cursor 0 of dpdte__default for the header. Only when a header row exists does it open cursors 1
 * and 2 with the same keys, for the lines and the references. On each fetched row the provider
 * fills that cursor's buffers, and the loops copy element [0] into the document before reading on;
 * cleanup runs inside executePrivate, before execute sets the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The DTE of a country, type and folio as the dispatch-guide page edits it: its DTESii header,
   /// its DTESiiDetalle lines in their order (counted in TotalLineas, their amounts summed in
   /// TotalDetalle) and its DTESiiReferencia references, numbered from 1. A folio not on file gives
   /// an empty document.
   /// </summary>
   public class dpdte : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and loads its data stores, and sets IsMain so
      /// that cleanup closes the connections this instance opened.
      /// </summary>
      public dpdte( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used from another program: takes the caller's context and leaves IsMain false, so cleanup
      /// does not close the caller's connections.
      /// </summary>
      public dpdte( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The three keys are passed to every cursor in this order: country, type, folio, matching
      /// the parameter definitions in dpdte__default. initialize has to run before executePrivate,
      /// because it creates pr_default and the buffers the cursors write into.
      /// </summary>
      public void execute( string aP0_tbCountry ,
                           short aP1_TipoDTE ,
                           long aP2_Folio ,
                           out SdtsdtDTE aP3_Gxm2rootcol )
      {
         this.AV5tbCountry = aP0_tbCountry;
         this.AV6TipoDTE = aP1_TipoDTE;
         this.AV7Folio = aP2_Folio;
         this.Gxm2rootcol = new SdtsdtDTE( context) ;
         initialize();
         executePrivate();
         aP3_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// A getStatus of 101 marks that the cursor has no current row. Each while loop therefore
      /// stops after its last row, and the header loop is not entered at all when the folio is not
      /// on file.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P001H2 */
         pr_default.execute(0, new Object[] {AV5tbCountry, AV6TipoDTE, AV7Folio});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each assignment reads element [0] of a buffer that getResults case 0 filled from the
            // current row. Each buffer must sit at the same position in the provider's array in
            // initialize as the column index getResults writes it from.
            Gxm2rootcol.gxTpr_Fchemis = P001H2_A16FchEmis[0];
            Gxm2rootcol.gxTpr_Tipodespacho = P001H2_A17TipoDespacho[0];
            Gxm2rootcol.gxTpr_Indtraslado = P001H2_A18IndTraslado[0];
            Gxm2rootcol.gxTpr_Indservicio = P001H2_A19IndServicio[0];
            Gxm2rootcol.gxTpr_Fmapago = P001H2_A20FmaPago[0];
            Gxm2rootcol.gxTpr_Rutemisor = P001H2_A21RutEmisor[0];
            Gxm2rootcol.gxTpr_Rznsocemis = P001H2_A22RznSocEmis[0];
            Gxm2rootcol.gxTpr_Giroemis = P001H2_A23GiroEmis[0];
            Gxm2rootcol.gxTpr_Acteco = P001H2_A24ActEco[0];
            Gxm2rootcol.gxTpr_Dirorigen = P001H2_A25DirOrigen[0];
            Gxm2rootcol.gxTpr_Cmnaorigen = P001H2_A26CmnaOrigen[0];
            Gxm2rootcol.gxTpr_Ciudadorigen = P001H2_A27CiudadOrigen[0];
            Gxm2rootcol.gxTpr_Foliointerno = P001H2_A28FolioInterno[0];
            Gxm2rootcol.gxTpr_Montoenletras = P001H2_A29MontoEnLetras[0];
            Gxm2rootcol.gxTpr_Vendedor = P001H2_A30Vendedor[0];
            Gxm2rootcol.gxTpr_Rutrecep = P001H2_A31RutRecep[0];
            Gxm2rootcol.gxTpr_Rznsocrecep = P001H2_A32RznSocRecep[0];
            Gxm2rootcol.gxTpr_Girorecep = P001H2_A33GiroRecep[0];
            Gxm2rootcol.gxTpr_Contacto = P001H2_A34Contacto[0];
            Gxm2rootcol.gxTpr_Correorecep = P001H2_A35CorreoRecep[0];
            Gxm2rootcol.gxTpr_Dirrecep = P001H2_A36DirRecep[0];
            Gxm2rootcol.gxTpr_Cmnarecep = P001H2_A37CmnaRecep[0];
            Gxm2rootcol.gxTpr_Ciudadrecep = P001H2_A38CiudadRecep[0];
            Gxm2rootcol.gxTpr_Patente = P001H2_A39Patente[0];
            Gxm2rootcol.gxTpr_Ruttrans = P001H2_A40RutTrans[0];
            Gxm2rootcol.gxTpr_Rutchofer = P001H2_A41RutChofer[0];
            Gxm2rootcol.gxTpr_Nombrechofer = P001H2_A42NombreChofer[0];
            Gxm2rootcol.gxTpr_Mntneto = P001H2_A43MntNeto[0];
            Gxm2rootcol.gxTpr_Mntexe = P001H2_A44MntExe[0];
            Gxm2rootcol.gxTpr_Tasaiva = P001H2_A45TasaIVA[0];
            Gxm2rootcol.gxTpr_Iva = P001H2_A46IVA[0];
            Gxm2rootcol.gxTpr_Mnttotal = P001H2_A47MntTotal[0];
            Gxm2rootcol.gxTpr_Siiestado = P001H2_A67SiiEstado[0];
            Gxm2rootcol.gxTpr_Siiusrcross = P001H2_A68SiiUsrCross[0];
            Gxm2rootcol.gxTpr_Siiusrdealer = P001H2_A69SiiUsrDealer[0];
            Gxm2rootcol.gxTpr_Dirdest = P001H2_A463DirDest[0];
            Gxm2rootcol.gxTpr_Cmnadest = P001H2_A464CmnaDest[0];
            Gxm2rootcol.gxTpr_Ciudaddest = P001H2_A465CiudadDest[0];
            Gxm2rootcol.gxTpr_Guiachasis = P001H2_A466GuiaChasis[0];
            Gxm2rootcol.gxTpr_Agentecodigo = P001H2_A506AgenteCodigo[0];
            Gxm2rootcol.gxTpr_Agentelocal = P001H2_A507AgenteLocal[0];
            Gxm2rootcol.gxTpr_Patentecarro = P001H2_A566PatenteCarro[0];
            Gxm2rootcol.gxTpr_Fchsalida = P001H2_A567FchSalida[0];
            Gxm2rootcol.gxTpr_Hrasalida = P001H2_A568HraSalida[0];
            Gxm2rootcol.gxTpr_Fchllegada = P001H2_A569FchLlegada[0];
            /* Using cursor P001H3 */
            pr_default.execute(1, new Object[] {AV5tbCountry, AV6TipoDTE, AV7Folio});
            // Runs only inside the header loop, so lines are read only for a DTE whose header was
            // found. The rows come ordered by NmbOrden and then NmbItem.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // One new item per row; it is added to the Item collection with index 0 and then
               // filled from the row's buffers.
               Gxm3sdtdte_item = new SdtsdtDTE_ItemItem(context);
               Gxm2rootcol.gxTpr_Item.Add(Gxm3sdtdte_item, 0);
               Gxm3sdtdte_item.gxTpr_Nmborden = P001H3_A48NmbOrden[0];
               Gxm3sdtdte_item.gxTpr_Nmbitem = P001H3_A49NmbItem[0];
               Gxm3sdtdte_item.gxTpr_Dscitem = P001H3_A50DscItem[0];
               Gxm3sdtdte_item.gxTpr_Dscitemadic = P001H3_A51DscItemAdic[0];
               Gxm3sdtdte_item.gxTpr_Unmditem = P001H3_A52UnmdItem[0];
               Gxm3sdtdte_item.gxTpr_Qtyitem = P001H3_A53QtyItem[0];
               Gxm3sdtdte_item.gxTpr_Prcitem = P001H3_A54PrcItem[0];
               Gxm3sdtdte_item.gxTpr_Montoitem = P001H3_A55MontoItem[0];
               // Counts and sums the lines on top of whatever the new SdtsdtDTE starts with: two
               // lines with MontoItem 1000 and 2500 raise TotalLineas by 2 and TotalDetalle by
               // 3500. Past 32767 lines the short cast wraps, since C# casts are unchecked by
               // default.
               Gxm2rootcol.gxTpr_Totallineas = (short)(Gxm2rootcol.gxTpr_Totallineas+1);
               Gxm2rootcol.gxTpr_Totaldetalle = (long)(Gxm2rootcol.gxTpr_Totaldetalle+P001H3_A55MontoItem[0]);
               pr_default.readNext(1);
            }
            // Cursor 1 is closed before cursor 2 is opened on the same pr_default.
            pr_default.close(1);
            /* Using cursor P001H4 */
            pr_default.execute(2, new Object[] {AV5tbCountry, AV6TipoDTE, AV7Folio});
            while ( (pr_default.getStatus(2) != 101) )
            {
               Gxm4sdtdte_referencia = new SdtsdtDTE_ReferenciaItem(context);
               Gxm2rootcol.gxTpr_Referencia.Add(Gxm4sdtdte_referencia, 0);
               // LineaRef takes the collection's count right after the Add. The first reference
               // read gets 1 and the second gets 2, following the query's order by TpoDocRef then
               // FolioRef.
               Gxm4sdtdte_referencia.gxTpr_Linearef = (short)(Gxm2rootcol.gxTpr_Referencia.Count);
               Gxm4sdtdte_referencia.gxTpr_Tpodocref = P001H4_A56TpoDocRef[0];
               Gxm4sdtdte_referencia.gxTpr_Folioref = P001H4_A57FolioRef[0];
               Gxm4sdtdte_referencia.gxTpr_Fchref = P001H4_A58FchRef[0];
               Gxm4sdtdte_referencia.gxTpr_Codref = P001H4_A59CodRef[0];
               Gxm4sdtdte_referencia.gxTpr_Razonref = P001H4_A60RazonRef[0];
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Reached both after the break and when no header row exists, so cursor 0 is closed on
         // either path before cleanup.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has no body here, because the cursors are closed in executePrivate.
      /// Connections are closed only for a stand-alone instance.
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
      /// The buffers in the order that dpdte__default.getResults fills them, each cursor's own.
      /// </summary>
      public override void initialize( )
      {
         // Date buffers start at DateTime.MinValue and string buffers at empty until a fetch
         // overwrites them.
         P001H2_A16FchEmis = new DateTime[] {DateTime.MinValue} ;
         P001H2_A17TipoDespacho = new short[1] ;
         P001H2_A18IndTraslado = new short[1] ;
         P001H2_A19IndServicio = new short[1] ;
         P001H2_A20FmaPago = new short[1] ;
         P001H2_A21RutEmisor = new string[] {""} ;
         P001H2_A22RznSocEmis = new string[] {""} ;
         P001H2_A23GiroEmis = new string[] {""} ;
         P001H2_A24ActEco = new int[1] ;
         P001H2_A25DirOrigen = new string[] {""} ;
         P001H2_A26CmnaOrigen = new string[] {""} ;
         P001H2_A27CiudadOrigen = new string[] {""} ;
         P001H2_A28FolioInterno = new long[1] ;
         P001H2_A29MontoEnLetras = new string[] {""} ;
         P001H2_A30Vendedor = new string[] {""} ;
         P001H2_A31RutRecep = new string[] {""} ;
         P001H2_A32RznSocRecep = new string[] {""} ;
         P001H2_A33GiroRecep = new string[] {""} ;
         P001H2_A34Contacto = new string[] {""} ;
         P001H2_A35CorreoRecep = new string[] {""} ;
         P001H2_A36DirRecep = new string[] {""} ;
         P001H2_A37CmnaRecep = new string[] {""} ;
         P001H2_A38CiudadRecep = new string[] {""} ;
         P001H2_A39Patente = new string[] {""} ;
         P001H2_A40RutTrans = new string[] {""} ;
         P001H2_A41RutChofer = new string[] {""} ;
         P001H2_A42NombreChofer = new string[] {""} ;
         P001H2_A43MntNeto = new long[1] ;
         P001H2_A44MntExe = new long[1] ;
         P001H2_A45TasaIVA = new int[1] ;
         P001H2_A46IVA = new long[1] ;
         P001H2_A47MntTotal = new long[1] ;
         P001H2_A67SiiEstado = new string[] {""} ;
         P001H2_A68SiiUsrCross = new string[] {""} ;
         P001H2_A69SiiUsrDealer = new string[] {""} ;
         P001H2_A463DirDest = new string[] {""} ;
         P001H2_A464CmnaDest = new string[] {""} ;
         P001H2_A465CiudadDest = new string[] {""} ;
         P001H2_A466GuiaChasis = new string[] {""} ;
         P001H2_A506AgenteCodigo = new int[1] ;
         P001H2_A507AgenteLocal = new string[] {""} ;
         P001H2_A566PatenteCarro = new string[] {""} ;
         P001H2_A567FchSalida = new DateTime[] {DateTime.MinValue} ;
         P001H2_A568HraSalida = new string[] {""} ;
         P001H2_A569FchLlegada = new DateTime[] {DateTime.MinValue} ;
         P001H3_A48NmbOrden = new short[1] ;
         P001H3_A49NmbItem = new string[] {""} ;
         P001H3_A50DscItem = new string[] {""} ;
         P001H3_A51DscItemAdic = new string[] {""} ;
         P001H3_A52UnmdItem = new string[] {""} ;
         P001H3_A53QtyItem = new long[1] ;
         P001H3_A54PrcItem = new long[1] ;
         P001H3_A55MontoItem = new long[1] ;
         P001H4_A56TpoDocRef = new short[1] ;
         P001H4_A57FolioRef = new string[] {""} ;
         P001H4_A58FchRef = new DateTime[] {DateTime.MinValue} ;
         P001H4_A59CodRef = new short[1] ;
         P001H4_A60RazonRef = new string[] {""} ;
         // The outer array is indexed by cursor number: 0 header, 1 lines, 2 references. Each
         // inner array is indexed by the buf position that getResults writes; for example,
         // P001H2_A45TasaIVA sits at position 29 and receives column 30 of the header query.
         // Moving a buffer here without matching getResults sends values into the wrong fields or
         // fails the array casts there.
         pr_default = new DataStoreProvider(context, new dpdte__default(),
            new Object[][] {
                new Object[] {
               P001H2_A16FchEmis, P001H2_A17TipoDespacho, P001H2_A18IndTraslado, P001H2_A19IndServicio, P001H2_A20FmaPago, P001H2_A21RutEmisor, P001H2_A22RznSocEmis, P001H2_A23GiroEmis, P001H2_A24ActEco, P001H2_A25DirOrigen,
               P001H2_A26CmnaOrigen, P001H2_A27CiudadOrigen, P001H2_A28FolioInterno, P001H2_A29MontoEnLetras, P001H2_A30Vendedor, P001H2_A31RutRecep, P001H2_A32RznSocRecep, P001H2_A33GiroRecep, P001H2_A34Contacto, P001H2_A35CorreoRecep, P001H2_A36DirRecep,
               P001H2_A37CmnaRecep, P001H2_A38CiudadRecep, P001H2_A39Patente, P001H2_A40RutTrans, P001H2_A41RutChofer, P001H2_A42NombreChofer, P001H2_A43MntNeto, P001H2_A44MntExe, P001H2_A45TasaIVA, P001H2_A46IVA,
               P001H2_A47MntTotal, P001H2_A67SiiEstado, P001H2_A68SiiUsrCross, P001H2_A69SiiUsrDealer, P001H2_A463DirDest, P001H2_A464CmnaDest, P001H2_A465CiudadDest, P001H2_A466GuiaChasis, P001H2_A506AgenteCodigo, P001H2_A507AgenteLocal,
               P001H2_A566PatenteCarro, P001H2_A567FchSalida, P001H2_A568HraSalida, P001H2_A569FchLlegada
               }
               , new Object[] {
               P001H3_A48NmbOrden, P001H3_A49NmbItem, P001H3_A50DscItem, P001H3_A51DscItemAdic, P001H3_A52UnmdItem, P001H3_A53QtyItem, P001H3_A54PrcItem, P001H3_A55MontoItem
               }
               , new Object[] {
               P001H4_A56TpoDocRef, P001H4_A57FolioRef, P001H4_A58FchRef, P001H4_A59CodRef, P001H4_A60RazonRef
               }
            }
         );
         /* Formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Keys copied from execute's arguments and passed unchanged to all three cursors.
      /// </summary>
      private short AV6TipoDTE ;
      private long AV7Folio ;
      private string AV5tbCountry ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize; it executes, advances and closes the three cursors by index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers the provider fills in place; the loops in executePrivate read only
      /// element [0], which holds the current row.
      /// </summary>
      private DateTime[] P001H2_A16FchEmis ;
      private short[] P001H2_A17TipoDespacho ;
      private short[] P001H2_A18IndTraslado ;
      private short[] P001H2_A19IndServicio ;
      private short[] P001H2_A20FmaPago ;
      private string[] P001H2_A21RutEmisor ;
      private string[] P001H2_A22RznSocEmis ;
      private string[] P001H2_A23GiroEmis ;
      private int[] P001H2_A24ActEco ;
      private string[] P001H2_A25DirOrigen ;
      private string[] P001H2_A26CmnaOrigen ;
      private string[] P001H2_A27CiudadOrigen ;
      private long[] P001H2_A28FolioInterno ;
      private string[] P001H2_A29MontoEnLetras ;
      private string[] P001H2_A30Vendedor ;
      private string[] P001H2_A31RutRecep ;
      private string[] P001H2_A32RznSocRecep ;
      private string[] P001H2_A33GiroRecep ;
      private string[] P001H2_A34Contacto ;
      private string[] P001H2_A35CorreoRecep ;
      private string[] P001H2_A36DirRecep ;
      private string[] P001H2_A37CmnaRecep ;
      private string[] P001H2_A38CiudadRecep ;
      private string[] P001H2_A39Patente ;
      private string[] P001H2_A40RutTrans ;
      private string[] P001H2_A41RutChofer ;
      private string[] P001H2_A42NombreChofer ;
      private long[] P001H2_A43MntNeto ;
      private long[] P001H2_A44MntExe ;
      private int[] P001H2_A45TasaIVA ;
      private long[] P001H2_A46IVA ;
      private long[] P001H2_A47MntTotal ;
      private string[] P001H2_A67SiiEstado ;
      private string[] P001H2_A68SiiUsrCross ;
      private string[] P001H2_A69SiiUsrDealer ;
      private string[] P001H2_A463DirDest ;
      private string[] P001H2_A464CmnaDest ;
      private string[] P001H2_A465CiudadDest ;
      private string[] P001H2_A466GuiaChasis ;
      private int[] P001H2_A506AgenteCodigo ;
      private string[] P001H2_A507AgenteLocal ;
      private string[] P001H2_A566PatenteCarro ;
      private DateTime[] P001H2_A567FchSalida ;
      private string[] P001H2_A568HraSalida ;
      private DateTime[] P001H2_A569FchLlegada ;
      private short[] P001H3_A48NmbOrden ;
      private string[] P001H3_A49NmbItem ;
      private string[] P001H3_A50DscItem ;
      private string[] P001H3_A51DscItemAdic ;
      private string[] P001H3_A52UnmdItem ;
      private long[] P001H3_A53QtyItem ;
      private long[] P001H3_A54PrcItem ;
      private long[] P001H3_A55MontoItem ;
      private short[] P001H4_A56TpoDocRef ;
      private string[] P001H4_A57FolioRef ;
      private DateTime[] P001H4_A58FchRef ;
      private short[] P001H4_A59CodRef ;
      private string[] P001H4_A60RazonRef ;
      /// <summary>
      /// The document that is built and returned, created anew on every execute call.
      /// </summary>
      private SdtsdtDTE Gxm2rootcol ;
      /// <summary>
      /// The detail line being filled, replaced on each row of cursor 1; the field below does the
      /// same for references on cursor 2.
      /// </summary>
      private SdtsdtDTE_ItemItem Gxm3sdtdte_item ;
      private SdtsdtDTE_ReferenciaItem Gxm4sdtdte_referencia ;
   }

}
