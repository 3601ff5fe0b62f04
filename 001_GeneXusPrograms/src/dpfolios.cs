using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
 /// <summary>
 /// Data provider: the folio ranges of a country with their systems, one item per range.
 /// </summary>
 public class dpfolios : GXProcedure
 {
    /// <summary>
    /// A standalone instance owns its context, so cleanup closes its connections.
    /// </summary>
    public dpfolios( )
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
    /// An instance built on a caller's context leaves the connections open for that caller.
    /// </summary>
    public dpfolios( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsAppBravarex = context.GetDataStore("AppBravarex");
       dsLanrabex = context.GetDataStore("Lanrabex");
       dsUserCore = context.GetDataStore("UserCore");
       dsDefault = context.GetDataStore("Default");
    }

    public void execute( String aP0_tbCountry ,
                         out GXBaseCollection<SdtSDTFolios_SDTFoliosItem> aP1_Gxm2rootcol )
    {
       this.A1tbCountry = aP0_tbCountry;
       this.Gxm2rootcol = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas") ;
       initialize();
       executePrivate();
       aP1_Gxm2rootcol=this.Gxm2rootcol;
    }

    public GXBaseCollection<SdtSDTFolios_SDTFoliosItem> executeUdp( String aP0_tbCountry )
    {
       execute(aP0_tbCountry, out aP1_Gxm2rootcol);
       return Gxm2rootcol ;
    }

    public void executeSubmit( String aP0_tbCountry ,
                               out GXBaseCollection<SdtSDTFolios_SDTFoliosItem> aP1_Gxm2rootcol )
    {
       dpfolios objdpfolios;
       objdpfolios = new dpfolios();
       objdpfolios.A1tbCountry = aP0_tbCountry;
       objdpfolios.Gxm2rootcol = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas") ;
       objdpfolios.context.SetSubmitInitialConfig(context);
       objdpfolios.initialize();
       Submit( executePrivateCatch,objdpfolios);
       aP1_Gxm2rootcol=this.Gxm2rootcol;
    }

    /// <summary>
    /// Failures are written to the event log under "Design" and then rethrown, so the caller still
    /// sees the exception.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((dpfolios)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Design", e);
          throw ;
       }
    }

    void executePrivate( )
    {
       /* Using cursor P00092 */
       pr_default.execute(0, new Object[] {A1tbCountry});
       // A status of 101 from the provider means no more rows. Zero rows give an empty collection,
       // not null.
       while ( (pr_default.getStatus(0) != 101) )
       {
          A110SistemaID = P00092_A110SistemaID[0];
          A112SistemaDescripcion = P00092_A112SistemaDescripcion[0];
          n112SistemaDescripcion = P00092_n112SistemaDescripcion[0];
          A5InvoiceSiglaSII = P00092_A5InvoiceSiglaSII[0];
          A141FolioInicial = P00092_A141FolioInicial[0];
          A206FolioCritico = P00092_A206FolioCritico[0];
          n206FolioCritico = P00092_n206FolioCritico[0];
          A207FolioEmitidos = P00092_A207FolioEmitidos[0];
          n207FolioEmitidos = P00092_n207FolioEmitidos[0];
          A208FolioAnulados = P00092_A208FolioAnulados[0];
          n208FolioAnulados = P00092_n208FolioAnulados[0];
          A100FolioEstado = P00092_A100FolioEstado[0];
          n100FolioEstado = P00092_n100FolioEstado[0];
          A210FolioTolerancia = P00092_A210FolioTolerancia[0];
          n210FolioTolerancia = P00092_n210FolioTolerancia[0];
          A99FolioUsado = P00092_A99FolioUsado[0];
          n99FolioUsado = P00092_n99FolioUsado[0];
          A98FolioFinal = P00092_A98FolioFinal[0];
          A112SistemaDescripcion = P00092_A112SistemaDescripcion[0];
          n112SistemaDescripcion = P00092_n112SistemaDescripcion[0];
          // Remaining numbers are the final number minus the last used one. For example, with
          // final 1000 and used 940 this gives 60. A null FolioUsado arrives as 0, which makes the
          // whole range count as remaining.
          A211FolioFaltante = (long)(A98FolioFinal-A99FolioUsado);
          Gxm1sdtfolios = new SdtSDTFolios_SDTFoliosItem(context);
          Gxm2rootcol.Add(Gxm1sdtfolios, 0);
          Gxm1sdtfolios.gxTpr_Tbcountry = A1tbCountry;
          Gxm1sdtfolios.gxTpr_Sistemaid = A110SistemaID;
          Gxm1sdtfolios.gxTpr_Sistemadescripcion = A112SistemaDescripcion;
          Gxm1sdtfolios.gxTpr_Invoicesiglasii = A5InvoiceSiglaSII;
          Gxm1sdtfolios.gxTpr_Folioinicial = A141FolioInicial;
          Gxm1sdtfolios.gxTpr_Foliofinal = A98FolioFinal;
          Gxm1sdtfolios.gxTpr_Foliousado = A99FolioUsado;
          Gxm1sdtfolios.gxTpr_Foliocritico = A206FolioCritico;
          Gxm1sdtfolios.gxTpr_Folioemitidos = A207FolioEmitidos;
          Gxm1sdtfolios.gxTpr_Folioanulados = A208FolioAnulados;
          Gxm1sdtfolios.gxTpr_Folioestado = A100FolioEstado;
          Gxm1sdtfolios.gxTpr_Foliotolerancia = A210FolioTolerancia;
          Gxm1sdtfolios.gxTpr_Foliofaltante = A211FolioFaltante;
          // Always 0 here. Nothing in this procedure reads a value for it.
          Gxm1sdtfolios.gxTpr_Folioleido = 0;
          pr_default.readNext(0);
       }
       pr_default.close(0);
       cleanup();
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

    /// <summary>
    /// Creates the row buffers before the provider is built. Their order in the array passed to
    /// DataStoreProvider is the buffer order the cursor fills, so reordering them shifts every
    /// column.
    /// </summary>
    public override void initialize( )
    {
       scmdbuf = "";
       P00092_A1tbCountry = new String[] {""} ;
       P00092_A110SistemaID = new String[] {""} ;
       P00092_A112SistemaDescripcion = new String[] {""} ;
       P00092_n112SistemaDescripcion = new bool[] {false} ;
       P00092_A5InvoiceSiglaSII = new short[1] ;
       P00092_A141FolioInicial = new long[1] ;
       P00092_A206FolioCritico = new long[1] ;
       P00092_n206FolioCritico = new bool[] {false} ;
       P00092_A207FolioEmitidos = new long[1] ;
       P00092_n207FolioEmitidos = new bool[] {false} ;
       P00092_A208FolioAnulados = new long[1] ;
       P00092_n208FolioAnulados = new bool[] {false} ;
       P00092_A100FolioEstado = new short[1] ;
       P00092_n100FolioEstado = new bool[] {false} ;
       P00092_A210FolioTolerancia = new long[1] ;
       P00092_n210FolioTolerancia = new bool[] {false} ;
       P00092_A99FolioUsado = new long[1] ;
       P00092_n99FolioUsado = new bool[] {false} ;
       P00092_A98FolioFinal = new long[1] ;
       A110SistemaID = "";
       A112SistemaDescripcion = "";
       Gxm1sdtfolios = new SdtSDTFolios_SDTFoliosItem(context);
       pr_default = new DataStoreProvider(context, new dpfolios__default(),
          new Object[][] {
              new Object[] {
             P00092_A1tbCountry, P00092_A110SistemaID, P00092_A112SistemaDescripcion, P00092_n112SistemaDescripcion, P00092_A5InvoiceSiglaSII, P00092_A141FolioInicial, P00092_A206FolioCritico, P00092_n206FolioCritico, P00092_A207FolioEmitidos, P00092_n207FolioEmitidos,
             P00092_A208FolioAnulados, P00092_n208FolioAnulados, P00092_A100FolioEstado, P00092_n100FolioEstado, P00092_A210FolioTolerancia, P00092_n210FolioTolerancia, P00092_A99FolioUsado, P00092_n99FolioUsado, P00092_A98FolioFinal
             }
          }
       );
       // Clears any error left on a shared context so that this run starts from a clean error
       // state.
       context.Gx_err = 0;
    }

    private String scmdbuf ;
    private short A5InvoiceSiglaSII ;
    private short A100FolioEstado ;
    private long A141FolioInicial ;
    private long A206FolioCritico ;
    private long A207FolioEmitidos ;
    private long A208FolioAnulados ;
    private long A210FolioTolerancia ;
    private long A99FolioUsado ;
    private long A98FolioFinal ;
    private long A211FolioFaltante ;
    private String A1tbCountry ;
    private String A110SistemaID ;
    private String A112SistemaDescripcion ;
    private bool n112SistemaDescripcion ;
    private bool n206FolioCritico ;
    private bool n207FolioEmitidos ;
    private bool n208FolioAnulados ;
    private bool n100FolioEstado ;
    private bool n210FolioTolerancia ;
    private bool n99FolioUsado ;
    private IGxDataStore dsAppBravarex ;
    private IGxDataStore dsLanrabex ;
    private IGxDataStore dsUserCore ;
    private IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private String[] P00092_A1tbCountry ;
    private String[] P00092_A110SistemaID ;
    private String[] P00092_A112SistemaDescripcion ;
    private bool[] P00092_n112SistemaDescripcion ;
    private short[] P00092_A5InvoiceSiglaSII ;
    private long[] P00092_A141FolioInicial ;
    private long[] P00092_A206FolioCritico ;
    private bool[] P00092_n206FolioCritico ;
    private long[] P00092_A207FolioEmitidos ;
    private bool[] P00092_n207FolioEmitidos ;
    private long[] P00092_A208FolioAnulados ;
    private bool[] P00092_n208FolioAnulados ;
    private short[] P00092_A100FolioEstado ;
    private bool[] P00092_n100FolioEstado ;
    private long[] P00092_A210FolioTolerancia ;
    private bool[] P00092_n210FolioTolerancia ;
    private long[] P00092_A99FolioUsado ;
    private bool[] P00092_n99FolioUsado ;
    private long[] P00092_A98FolioFinal ;
    private GXBaseCollection<SdtSDTFolios_SDTFoliosItem> aP1_Gxm2rootcol ;
    private GXBaseCollection<SdtSDTFolios_SDTFoliosItem> Gxm2rootcol ;
    private SdtSDTFolios_SDTFoliosItem Gxm1sdtfolios ;
 }

}
