/*
 * Two data-access classes live here. aexceldoctos__default supplies three SQL Server cursors:
 * cursor 0 lists DTESii documents for a country from a start date and folio, with extra filters
 * added only when their inputs are set; cursor 1 fetches at most one DTESiiReferencia row whose
 * TpoDocRef is below 800; cursor 2 lists the DTESiiDetalle lines of one document. Its getResults
 * copies each fetched row into the caller's one-element buffers. dpfoliosall runs cursor 0 of
 * dpfoliosall__default for one country and turns each row into an SDTFoliosItem with a computed
 * missing-folio count. It returns those items as a collection, and the country and collection must
 * be set before initialize binds the buffers that executePrivate reads.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Maps cursor numbers 0 to 2 to their SQL text, parameter lists and result columns; the data
   /// store provider asks it for statements and hands it each fetched row.
   /// </summary>
   public class aexceldoctos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the shared definitions on first use; the wrappers are new on every call but
         // point at the same static CursorDef entries, so positions 0 to 2 here must match the
         // switch cases below.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Shared by every instance; null until the first getCursors call, then filled once and reused
    /// as is.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001U3;
          // Parameters for the reference lookup, in the order its @ placeholders appear: country,
          // document type, folio.
          prmP001U3 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Int64,10,0)
          };
          Object[] prmP001U4;
          // Same key triple for the detail query, so one document's country, type and folio select
          // all of its lines.
          prmP001U4 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@Folio",GXType.Int64,10,0)
          };
          Object[] prmP001U2;
          // Full parameter list for the dynamic query; positions matter because conditional_P001U2
          // flags positions 3 to 6 when their filters are left out, so reordering these entries
          // breaks that link.
          prmP001U2 = new Object[] {
          new ParDef("@AV29tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV12Fecha",GXType.Date,8,0) ,
          new ParDef("@AV45Folio",GXType.Int64,10,0) ,
          new ParDef("@AV30TipoDTE",GXType.Int16,3,0) ,
          new ParDef("@AV14FechaTer",GXType.Date,8,0) ,
          new ParDef("@AV46vFolio",GXType.Int64,10,0) ,
          new ParDef("@lV44RutRecep",GXType.NChar,12,0)
          };
          // Cursor 0 carries the text scmdbuf instead of SQL because its statement comes from
          // getDynamicStatement; cursor 1 uses TOP 1 with ORDER BY on the key, so only the first
          // matching reference row below type 800 is returned.
          def= new CursorDef[] {
              new CursorDef("P001U2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001U2, 100,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P001U3", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio], [TpoDocRef], [FechaRef], [FolioRef], [FchRef] FROM [DTESiiReferencia] WITH (NOLOCK) WHERE ([tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio) AND ([TpoDocRef] < 800) ORDER BY [tbCountry], [TipoDTE], [Folio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001U3, 1,GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P001U4", "SELECT [tbCountry], [TipoDTE], [Folio], [NmbItem], [DscItem], [DscItemAdic], [NmbOrden] FROM [DTESiiDetalle] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [TipoDTE] = @TipoDTE and [Folio] = @Folio ORDER BY [tbCountry], [TipoDTE], [Folio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP001U4, 100,GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// dynConstraints arrives in the fixed order the call below unpacks; a value of the wrong type
    /// in any slot throws InvalidCastException at its cast.
    /// </summary>
    public override Object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object[] dynConstraints )
    {
       switch ( cursor )
       {
             case 0 :
                   // Slots 0 to 12 are cast one by one to match conditional_P001U2's parameter
                   // order.
                   return conditional_P001U2( context ,
                                              (short)dynConstraints[0] ,
                                              (short)dynConstraints[1] ,
                                              (DateTime)dynConstraints[2] ,
                                              (long)dynConstraints[3] ,
                                              (String)dynConstraints[4] ,
                                              (DateTime)dynConstraints[5] ,
                                              (long)dynConstraints[6] ,
                                              (String)dynConstraints[7] ,
                                              (long)dynConstraints[8] ,
                                              (String)dynConstraints[9] ,
                                              (String)dynConstraints[10] ,
                                              (DateTime)dynConstraints[11] ,
                                              (String)dynConstraints[12] );
       }
       // Cursors 1 and 2 have fixed SQL, so any other number falls through to the base class.
       return base.getDynamicStatement(cursor, context, dynConstraints);
    }

    /// <summary>
    /// Copies the current row of the given cursor into the caller's buffers: each buf slot is a
    /// one-element array, and a bool slot right after a nullable column records whether that column
    /// was NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads the 15 columns in SELECT order, with Folio (column 2) as a long in buf[1] and
             // TipoDTE (column 3) as a short in buf[2]. From SiiUsrDealer (column 4) on every
             // column also gets a null flag, so buf indexes run ahead, e.g. FchEmis, column 6,
             // lands in buf[7] with its flag in buf[8].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 10);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getString(5, 12);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((String[]) buf[9])[0] = rslt.getString(7, 12);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((String[]) buf[11])[0] = rslt.getString(8, 100);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((String[]) buf[13])[0] = rslt.getString(9, 2);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((short[]) buf[15])[0] = rslt.getShort(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((short[]) buf[17])[0] = rslt.getShort(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((long[]) buf[19])[0] = rslt.getLong(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((long[]) buf[21])[0] = rslt.getLong(13);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                ((long[]) buf[23])[0] = rslt.getLong(14);
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                ((long[]) buf[25])[0] = rslt.getLong(15);
                ((bool[]) buf[26])[0] = rslt.wasNull(15);
                return;
             // Reference row: the key columns and TpoDocRef have no null flags, while FechaRef and
             // FchRef each get one; FolioRef is read as a 20-character string.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 20);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                return;
             // Detail row: NmbItem is read at 80 characters and DscItem at 250, DscItemAdic as
             // varchar with no length, and NmbOrden last as a short without a null flag.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 80);
                ((String[]) buf[4])[0] = rslt.getString(5, 250);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getVarchar(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                return;
       }
    }

    /// <summary>
    /// Builds cursor 0's SQL at run time. Country, start date, start folio, the document type list
    /// and the SiiUsrDealer exclusions are applied on every call; type, end date, end folio and
    /// RutRecep filters are added only when their argument is set, and each skipped one marks its
    /// parameter slot in dynConstraints.
    /// </summary>
    protected Object[] conditional_P001U2( IGxContext context ,
                                           short A14TipoDTE ,
                                           short AV30TipoDTE ,
                                           DateTime AV14FechaTer ,
                                           long AV46vFolio ,
                                           String AV44RutRecep ,
                                           DateTime A16FchEmis ,
                                           long A15Folio ,
                                           String A31RutRecep ,
                                           long AV45Folio ,
                                           String A69SiiUsrDealer ,
                                           String AV29tbcountry ,
                                           DateTime AV12Fecha ,
                                           String A1tbCountry )
    {
       StringBuilder sWhereString = new StringBuilder();
       String scmdbuf;
       // Seven slots, one per entry in prmP001U2; 0 means the parameter is used, 1 means its
       // placeholder was left out of the SQL. Slots 0 to 2 stay 0 because their conditions are
       // added unconditionally.
       short[] dynConstraints = new short[7];
       scmdbuf = "SELECT [tbCountry], [Folio], [TipoDTE], [SiiUsrDealer], [RutRecep], [FchEmis], [RutEmisor], [RznSocEmis], [SiiEstado], [SiiCode], [SiiCodeSignature], [MntNeto], [MntExe], [IVA], [MntTotal] FROM [DTESii] WITH (NOLOCK)";
       // Each AddWhere call appends one condition to sWhereString.
       AddWhere(sWhereString, "([tbCountry] = @AV29tbcountry and [FchEmis] >= @AV12Fecha)");
       AddWhere(sWhereString, "([Folio] >= @AV45Folio)");
       AddWhere(sWhereString, "([TipoDTE] IN (33,34,39,52,56,61))");
       AddWhere(sWhereString, "([SiiUsrDealer] <> 'PCL' and [SiiUsrDealer] <> 'SCH' and [SiiUsrDealer] <> 'EXA' and [SiiUsrDealer] <> 'EXB')");
       // A type of 0 means no single-type filter: AV30TipoDTE = 0 keeps all six listed types and
       // sets slot 3, while AV30TipoDTE = 33 adds the equality test and narrows the result to that
       // type.
       if ( ! (0==AV30TipoDTE) )
       {
          AddWhere(sWhereString, "([TipoDTE] = @AV30TipoDTE)");
       }
       else
       {
          dynConstraints[3] = (short)(1) ;
       }
       // DateTime.MinValue is treated as an empty end date, leaving the range open upward from
       // AV12Fecha and setting slot 4.
       if ( ! ( ( AV14FechaTer == DateTime.MinValue) ) )
       {
          AddWhere(sWhereString, "([FchEmis] <= @AV14FechaTer)");
       }
       else
       {
          dynConstraints[4] = (short)(1) ;
       }
       // Folio 0 means no upper bound, e.g. AV45Folio = 100 and AV46vFolio = 0 return every folio
       // from 100 up and set slot 5.
       if ( ! (0==AV46vFolio) )
       {
          AddWhere(sWhereString, "([Folio] <= @AV46vFolio)");
       }
       else
       {
          dynConstraints[5] = (short)(1) ;
       }
       // A RutRecep that is empty or only trailing spaces adds no filter and sets slot 6.
       // Otherwise both the column and the parameter are trimmed and upper-cased and wrapped in %,
       // so a value of abc matches any RutRecep containing ABC. The placeholder is @lV44RutRecep,
       // whose value is bound apart from the AV44RutRecep used for this test.
       if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44RutRecep)) )
       {
          AddWhere(sWhereString, "(RTRIM(LTRIM(UPPER([RutRecep]))) like '%' + RTRIM(LTRIM(UPPER(@lV44RutRecep))) + '%')");
       }
       else
       {
          dynConstraints[6] = (short)(1) ;
       }
       scmdbuf = scmdbuf + sWhereString;
       // ORDER BY must follow the WHERE text, so it is appended last.
       scmdbuf = scmdbuf + " ORDER BY [tbCountry], [FchEmis]";
       // Returns the SQL text and the flags as a pair that the caller reads by position.
       return new Object[] { scmdbuf, dynConstraints } ;
    }

 }

 /// <summary>
 /// Procedure that lists folio ranges for one country as SDTFoliosItem entries.
 /// </summary>
 public class dpfoliosall : GXProcedure
 {
    /// <summary>
    /// Standalone constructor: creates its own context and loads the data stores, so IsMain is true
    /// and cleanup later closes the connections this context opened.
    /// </summary>
    public dpfoliosall( )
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
    /// Used when called from another program: shares the caller's context, so IsMain stays false
    /// and cleanup leaves the caller's connections open.
    /// </summary>
    public dpfoliosall( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsAppBravarex = context.GetDataStore("AppBravarex");
       dsLanrabex = context.GetDataStore("Lanrabex");
       dsUserCore = context.GetDataStore("UserCore");
       dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// Sets the country and an empty collection, binds the buffers in initialize and fills the
    /// collection in executePrivate before handing it back. initialize must run first because
    /// executePrivate reads the buffers it creates.
    /// </summary>
    public void execute( String aP0_tbCountry ,
                         out GXBaseCollection<SdtSDTFolios_SDTFoliosItem> aP1_Gxm2rootcol )
    {
       this.A1tbCountry = aP0_tbCountry;
       this.Gxm2rootcol = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas") ;
       initialize();
       executePrivate();
       aP1_Gxm2rootcol=this.Gxm2rootcol;
    }

    /// <summary>
    /// Returns the collection directly instead of through an out parameter; the out value lands in
    /// the aP1_Gxm2rootcol field.
    /// </summary>
    public GXBaseCollection<SdtSDTFolios_SDTFoliosItem> executeUdp( String aP0_tbCountry )
    {
       execute(aP0_tbCountry, out aP1_Gxm2rootcol);
       return Gxm2rootcol ;
    }

    /// <summary>
    /// Runs the work on a fresh instance through Submit, after copying the caller's submit settings
    /// into it; the country and collection are placed on that instance before its initialize, as in
    /// execute.
    /// </summary>
    public void executeSubmit( String aP0_tbCountry ,
                               out GXBaseCollection<SdtSDTFolios_SDTFoliosItem> aP1_Gxm2rootcol )
    {
       dpfoliosall objdpfoliosall;
       objdpfoliosall = new dpfoliosall();
       objdpfoliosall.A1tbCountry = aP0_tbCountry;
       objdpfoliosall.Gxm2rootcol = new GXBaseCollection<SdtSDTFolios_SDTFoliosItem>( context, "SDTFoliosItem", "Finanzas") ;
       objdpfoliosall.context.SetSubmitInitialConfig(context);
       objdpfoliosall.initialize();
       Submit( executePrivateCatch,objdpfoliosall);
       aP1_Gxm2rootcol=this.Gxm2rootcol;
    }

    /// <summary>
    /// Logs any failure under Design to the event log, then rethrows with the original stack trace
    /// so the failure still propagates.
    /// </summary>
    private void executePrivateCatch( Object stateInfo )
    {
       try
       {
          ((dpfoliosall)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          GXUtil.SaveToEventLog("Design", e);
          throw ;
       }
    }

    /// <summary>
    /// Cursor 0 opens with the country as its only argument. Each pass copies the buffer values
    /// into fields and builds one item, and readNext then refills the buffers; the loop stops when
    /// the status reads 101.
    /// </summary>
    void executePrivate( )
    {
       /* Using cursor P00092 */
       pr_default.execute(0, new Object[] {A1tbCountry});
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
          // Missing folios are the final folio minus the used folio, e.g. FolioFinal 5000 and
          // FolioUsado 4200 give 800; the null flag n99FolioUsado plays no part here.
          A211FolioFaltante = (long)(A98FolioFinal-A99FolioUsado);
          Gxm1sdtfolios = new SdtSDTFolios_SDTFoliosItem(context);
          // Each row adds one new item, so the collection gets one entry per row, in cursor order.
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
          // FolioLeido is set to 0 for every item; no cursor column feeds it.
          Gxm1sdtfolios.gxTpr_Folioleido = 0;
          pr_default.readNext(0);
       }
       // Closes cursor 0 before cleanup; CloseOpenCursors has no body of its own.
       pr_default.close(0);
       cleanup();
    }

    /// <summary>
    /// Closes connections only for the standalone instance, then calls ExitApp.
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
    /// Allocates the one-element buffers that cursor 0 writes each row into and hands them to the
    /// provider in the order of its result columns. The n-prefixed bool arrays receive the null
    /// flags; changing the order or count misaligns every later column.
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
       pr_default = new DataStoreProvider(context, new dpfoliosall__default(),
          new Object[][] {
              new Object[] {
             P00092_A1tbCountry, P00092_A110SistemaID, P00092_A112SistemaDescripcion, P00092_n112SistemaDescripcion, P00092_A5InvoiceSiglaSII, P00092_A141FolioInicial, P00092_A206FolioCritico, P00092_n206FolioCritico, P00092_A207FolioEmitidos, P00092_n207FolioEmitidos,
             P00092_A208FolioAnulados, P00092_n208FolioAnulados, P00092_A100FolioEstado, P00092_n100FolioEstado, P00092_A210FolioTolerancia, P00092_n210FolioTolerancia, P00092_A99FolioUsado, P00092_n99FolioUsado, P00092_A98FolioFinal
             }
          }
       );
       // Clears the error code so the run starts at 0.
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
    /// <summary>
    /// Derived per row in executePrivate, not read from the cursor.
    /// </summary>
    private long A211FolioFaltante ;
    /// <summary>
    /// Country key set by execute or executeSubmit and bound as cursor 0's only parameter.
    /// </summary>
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
    /// <summary>
    /// Provider for dpfoliosall__default; created in initialize, so it is null before then.
    /// </summary>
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
    /// <summary>
    /// Receives the out argument only in executeUdp.
    /// </summary>
    private GXBaseCollection<SdtSDTFolios_SDTFoliosItem> aP1_Gxm2rootcol ;
    /// <summary>
    /// Result collection, created by execute or executeSubmit before initialize and filled by
    /// executePrivate.
    /// </summary>
    private GXBaseCollection<SdtSDTFolios_SDTFoliosItem> Gxm2rootcol ;
    private SdtSDTFolios_SDTFoliosItem Gxm1sdtfolios ;
 }

}
