/*
 * Sets up the starting state of the trnfolios web transaction and closes some of its database
 * cursors. initialize empties the string fields, sets dates to DateTime.MinValue, and creates the
 * form, grid, session and data-store objects. It also allocates small result buffers for each
 * query and passes them, in a fixed order, to the pr_default data store. CloseOpenCursors closes
 * cursors by their position in that same list, so the list built in initialize and the numbers in
 * CloseOpenCursors must be changed together. Defaults for the key fields, FolioAviso,
 * FolioEnvioSap and the current date are assigned last.
 */
using System;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public partial class trnfolios : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes five pr_default cursors in the order 1, 3, 25, 26, 16. The other positions in the
		/// buffer list are not closed here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			// Each number is a position in the outer array given to pr_default in initialize: 1 is
			// the T00123 entry, 3 is T00125, 25 is T001231, 26 is T001233 and 16 is T001222.
			// Adding or removing an entry before one of these positions shifts it, and this method
			// would then close a different cursor.
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(25);
			pr_default.close(26);
			pr_default.close(16);
		}

		/// <summary>
		/// Assigns starting values to the fields. Strings become empty, dates become
		/// DateTime.MinValue, and reference fields such as Form, the grid objects, the session and
		/// the four data stores are created. Any field not set here keeps its default, so code that
		/// reads these objects relies on this method having run first.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// The wcpO copies of the request parameters start empty, including the tbCountry and
			// SistemaID keys, the mode and the user.
			wcpOA1tbCountry = "";
			wcpOA110SistemaID = "";
			wcpOGx_mode = "";
			wcpOAV12usuario = "";
			// The Z copies of the key and date fields start empty or at MinValue. The two key
			// fields are set to empty again at the end, after pr_default is built.
			Z1tbCountry = "";
			Z110SistemaID = "";
			// DateTime.MinValue is the starting date here, and it is also the value the date
			// result buffers below start with.
			Z593FolioFechaInicial = DateTime.MinValue;
			Z592FolioFechaFinal = DateTime.MinValue;
			Z605FolioNoFecha = DateTime.MinValue;
			Z607FolioNoUsuario = "";
			Z606FolioNoMotivo = "";
			scmdbuf = "";
			// gxfirstwebparm and its _bkp copy start as separate empty strings.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			lblTxtsoporte_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
			// Each toolbar image button has its own click string and a second string for its
			// separator. All of them start empty.
			imgBtn_first_Jsonclick = "";
			imgBtn_first_separator_Jsonclick = "";
			imgBtn_previous_Jsonclick = "";
			imgBtn_previous_separator_Jsonclick = "";
			imgBtn_next_Jsonclick = "";
			imgBtn_next_separator_Jsonclick = "";
			imgBtn_last_Jsonclick = "";
			imgBtn_last_separator_Jsonclick = "";
			imgBtn_select_Jsonclick = "";
			imgBtn_select_separator_Jsonclick = "";
			imgBtn_enter2_Jsonclick = "";
			imgBtn_enter2_separator_Jsonclick = "";
			imgBtn_cancel2_Jsonclick = "";
			imgBtn_cancel2_separator_Jsonclick = "";
			imgBtn_delete2_Jsonclick = "";
			imgBtn_delete2_separator_Jsonclick = "";
			lblTextblocktbcountry_Jsonclick = "";
			lblTextblocksistemaid_Jsonclick = "";
			lblTextblockinvoicesiglasii_Jsonclick = "";
			lblTextblockfolioinicial_Jsonclick = "";
			lblTextblockfoliofinal_Jsonclick = "";
			lblTextblockfoliofechainicial_Jsonclick = "";
			lblTextblockfoliofechafinal_Jsonclick = "";
			// The A copies of the two folio range dates start at MinValue, like their Z copies
			// above.
			A593FolioFechaInicial = DateTime.MinValue;
			A592FolioFechaFinal = DateTime.MinValue;
			lblTitlefoliono_Jsonclick = "";
			// The grid container is built with the request context. Its row object and column
			// object are created separately further down.
			Gridtrnfolios_folionoContainer = new GeneXus.WebControls.GXWebGrid( context);
			sMode49 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Gx_date holds MinValue only until the last line of this method, which replaces it
			// with today's date.
			Gx_date = DateTime.MinValue;
			A607FolioNoUsuario = "";
			// Takes the session from the request context. The class implements
			// IRequiresSessionState, so a session is available during the request.
			AV13WebSession = context.GetSession();
			// Result buffers: each array has exactly one element, so it holds one value at a time
			// for its column. Arrays with the same T-prefix belong to one entry of the pr_default
			// list. The order in which they are allocated here does not matter; what matters is
			// their order inside that list.
			T00127_A1tbCountry = new string[] {""} ;
			T00129_A603FolioCantidad = new short[1] ;
			// Each bool array paired with a value array starts false. In the pr_default list it
			// comes right after its value array.
			T00129_n603FolioCantidad = new bool[] {false} ;
			// The T001211 group holds the full set of folio-range columns plus FolioCantidad and
			// its flag. Its entry therefore has 27 buffers, against 25 for the T00124 and T00125
			// entries.
			T001211_A141FolioInicial = new long[1] ;
			T001211_A98FolioFinal = new long[1] ;
			T001211_A99FolioUsado = new long[1] ;
			T001211_n99FolioUsado = new bool[] {false} ;
			T001211_A206FolioCritico = new long[1] ;
			T001211_n206FolioCritico = new bool[] {false} ;
			T001211_A207FolioEmitidos = new long[1] ;
			T001211_n207FolioEmitidos = new bool[] {false} ;
			T001211_A208FolioAnulados = new long[1] ;
			T001211_n208FolioAnulados = new bool[] {false} ;
			T001211_A100FolioEstado = new short[1] ;
			T001211_n100FolioEstado = new bool[] {false} ;
			T001211_A210FolioTolerancia = new long[1] ;
			T001211_n210FolioTolerancia = new bool[] {false} ;
			T001211_A509FolioEnvioSap = new short[1] ;
			T001211_n509FolioEnvioSap = new bool[] {false} ;
			T001211_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
			T001211_n593FolioFechaInicial = new bool[] {false} ;
			T001211_A592FolioFechaFinal = new DateTime[] {DateTime.MinValue} ;
			T001211_n592FolioFechaFinal = new bool[] {false} ;
			T001211_A618FolioAviso = new short[1] ;
			T001211_n618FolioAviso = new bool[] {false} ;
			T001211_A1tbCountry = new string[] {""} ;
			T001211_A5InvoiceSiglaSII = new short[1] ;
			T001211_A110SistemaID = new string[] {""} ;
			T001211_A603FolioCantidad = new short[1] ;
			T001211_n603FolioCantidad = new bool[] {false} ;
			// Single-buffer groups such as T00126, T00127, T001212 and T001231 read only
			// tbCountry.
			T00126_A1tbCountry = new string[] {""} ;
			T001212_A1tbCountry = new string[] {""} ;
			T001214_A603FolioCantidad = new short[1] ;
			T001214_n603FolioCantidad = new bool[] {false} ;
			T001215_A1tbCountry = new string[] {""} ;
			T001215_A110SistemaID = new string[] {""} ;
			T001215_A5InvoiceSiglaSII = new short[1] ;
			T001215_A141FolioInicial = new long[1] ;
			T001215_A98FolioFinal = new long[1] ;
			T00125_A141FolioInicial = new long[1] ;
			T00125_A98FolioFinal = new long[1] ;
			T00125_A99FolioUsado = new long[1] ;
			T00125_n99FolioUsado = new bool[] {false} ;
			T00125_A206FolioCritico = new long[1] ;
			T00125_n206FolioCritico = new bool[] {false} ;
			T00125_A207FolioEmitidos = new long[1] ;
			T00125_n207FolioEmitidos = new bool[] {false} ;
			T00125_A208FolioAnulados = new long[1] ;
			T00125_n208FolioAnulados = new bool[] {false} ;
			T00125_A100FolioEstado = new short[1] ;
			T00125_n100FolioEstado = new bool[] {false} ;
			T00125_A210FolioTolerancia = new long[1] ;
			T00125_n210FolioTolerancia = new bool[] {false} ;
			T00125_A509FolioEnvioSap = new short[1] ;
			T00125_n509FolioEnvioSap = new bool[] {false} ;
			T00125_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
			T00125_n593FolioFechaInicial = new bool[] {false} ;
			T00125_A592FolioFechaFinal = new DateTime[] {DateTime.MinValue} ;
			T00125_n592FolioFechaFinal = new bool[] {false} ;
			T00125_A618FolioAviso = new short[1] ;
			T00125_n618FolioAviso = new bool[] {false} ;
			T00125_A1tbCountry = new string[] {""} ;
			T00125_A5InvoiceSiglaSII = new short[1] ;
			T00125_A110SistemaID = new string[] {""} ;
			T001216_A1tbCountry = new string[] {""} ;
			T001216_A110SistemaID = new string[] {""} ;
			T001216_A5InvoiceSiglaSII = new short[1] ;
			T001216_A141FolioInicial = new long[1] ;
			T001216_A98FolioFinal = new long[1] ;
			T001217_A1tbCountry = new string[] {""} ;
			T001217_A110SistemaID = new string[] {""} ;
			T001217_A5InvoiceSiglaSII = new short[1] ;
			T001217_A141FolioInicial = new long[1] ;
			T001217_A98FolioFinal = new long[1] ;
			T00124_A141FolioInicial = new long[1] ;
			T00124_A98FolioFinal = new long[1] ;
			T00124_A99FolioUsado = new long[1] ;
			T00124_n99FolioUsado = new bool[] {false} ;
			T00124_A206FolioCritico = new long[1] ;
			T00124_n206FolioCritico = new bool[] {false} ;
			T00124_A207FolioEmitidos = new long[1] ;
			T00124_n207FolioEmitidos = new bool[] {false} ;
			T00124_A208FolioAnulados = new long[1] ;
			T00124_n208FolioAnulados = new bool[] {false} ;
			T00124_A100FolioEstado = new short[1] ;
			T00124_n100FolioEstado = new bool[] {false} ;
			T00124_A210FolioTolerancia = new long[1] ;
			T00124_n210FolioTolerancia = new bool[] {false} ;
			T00124_A509FolioEnvioSap = new short[1] ;
			T00124_n509FolioEnvioSap = new bool[] {false} ;
			T00124_A593FolioFechaInicial = new DateTime[] {DateTime.MinValue} ;
			T00124_n593FolioFechaInicial = new bool[] {false} ;
			T00124_A592FolioFechaFinal = new DateTime[] {DateTime.MinValue} ;
			T00124_n592FolioFechaFinal = new bool[] {false} ;
			T00124_A618FolioAviso = new short[1] ;
			T00124_n618FolioAviso = new bool[] {false} ;
			T00124_A1tbCountry = new string[] {""} ;
			T00124_A5InvoiceSiglaSII = new short[1] ;
			T00124_A110SistemaID = new string[] {""} ;
			// T001222, like T00129, T001214 and T001233, reads only FolioCantidad and its null
			// flag.
			T001222_A603FolioCantidad = new short[1] ;
			T001222_n603FolioCantidad = new bool[] {false} ;
			T001223_A1tbCountry = new string[] {""} ;
			T001223_A110SistemaID = new string[] {""} ;
			T001223_A5InvoiceSiglaSII = new short[1] ;
			T001223_A141FolioInicial = new long[1] ;
			T001223_A98FolioFinal = new long[1] ;
			T001224_A1tbCountry = new string[] {""} ;
			T001224_A110SistemaID = new string[] {""} ;
			T001224_A5InvoiceSiglaSII = new short[1] ;
			T001224_A141FolioInicial = new long[1] ;
			T001224_A98FolioFinal = new long[1] ;
			// T001224 adds the FolioNo columns after the five shared ones: FolioNoUsado, then
			// FolioNoEstado, FolioNoFecha, FolioNoUsuario and FolioNoMotivo, each of the last four
			// with a null flag. T00122 and T00123 have the same 14-buffer shape.
			T001224_A594FolioNoUsado = new long[1] ;
			T001224_A604FolioNoEstado = new short[1] ;
			T001224_n604FolioNoEstado = new bool[] {false} ;
			T001224_A605FolioNoFecha = new DateTime[] {DateTime.MinValue} ;
			T001224_n605FolioNoFecha = new bool[] {false} ;
			T001224_A607FolioNoUsuario = new string[] {""} ;
			T001224_n607FolioNoUsuario = new bool[] {false} ;
			T001224_A606FolioNoMotivo = new string[] {""} ;
			T001224_n606FolioNoMotivo = new bool[] {false} ;
			T001225_A1tbCountry = new string[] {""} ;
			T001225_A110SistemaID = new string[] {""} ;
			T001225_A5InvoiceSiglaSII = new short[1] ;
			T001225_A141FolioInicial = new long[1] ;
			T001225_A98FolioFinal = new long[1] ;
			// T001225 and T001229 stop after FolioNoUsado, giving six buffers with no null flags.
			T001225_A594FolioNoUsado = new long[1] ;
			T00123_A1tbCountry = new string[] {""} ;
			T00123_A110SistemaID = new string[] {""} ;
			T00123_A5InvoiceSiglaSII = new short[1] ;
			T00123_A141FolioInicial = new long[1] ;
			T00123_A98FolioFinal = new long[1] ;
			T00123_A594FolioNoUsado = new long[1] ;
			T00123_A604FolioNoEstado = new short[1] ;
			T00123_n604FolioNoEstado = new bool[] {false} ;
			T00123_A605FolioNoFecha = new DateTime[] {DateTime.MinValue} ;
			T00123_n605FolioNoFecha = new bool[] {false} ;
			T00123_A607FolioNoUsuario = new string[] {""} ;
			T00123_n607FolioNoUsuario = new bool[] {false} ;
			T00123_A606FolioNoMotivo = new string[] {""} ;
			T00123_n606FolioNoMotivo = new bool[] {false} ;
			T00122_A1tbCountry = new string[] {""} ;
			T00122_A110SistemaID = new string[] {""} ;
			T00122_A5InvoiceSiglaSII = new short[1] ;
			T00122_A141FolioInicial = new long[1] ;
			T00122_A98FolioFinal = new long[1] ;
			T00122_A594FolioNoUsado = new long[1] ;
			T00122_A604FolioNoEstado = new short[1] ;
			T00122_n604FolioNoEstado = new bool[] {false} ;
			T00122_A605FolioNoFecha = new DateTime[] {DateTime.MinValue} ;
			T00122_n605FolioNoFecha = new bool[] {false} ;
			T00122_A607FolioNoUsuario = new string[] {""} ;
			T00122_n607FolioNoUsuario = new bool[] {false} ;
			T00122_A606FolioNoMotivo = new string[] {""} ;
			T00122_n606FolioNoMotivo = new bool[] {false} ;
			T001229_A1tbCountry = new string[] {""} ;
			T001229_A110SistemaID = new string[] {""} ;
			T001229_A5InvoiceSiglaSII = new short[1] ;
			T001229_A141FolioInicial = new long[1] ;
			T001229_A98FolioFinal = new long[1] ;
			T001229_A594FolioNoUsado = new long[1] ;
			// The row and column objects for the grid are created once here, separately from the
			// container made above.
			Gridtrnfolios_folionoRow = new GeneXus.WebControls.GXWebRow();
			subGridtrnfolios_foliono_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Gridtrnfolios_folionoColumn = new GeneXus.WebControls.GXWebColumn();
			// Two separate string collections are created empty. Nothing in this method fills
			// them.
			gxdynajaxctrlcodr = new GeneXus.Utils.GxStringCollection();
			gxdynajaxctrldescr = new GeneXus.Utils.GxStringCollection();
			gxwrpcisep = "";
			// forbiddenHiddens and forbiddenHiddens2 are separate property collections, each with
			// its own hash string, hsh and hsh2, starting empty.
			forbiddenHiddens = new GeneXus.Utils.GXProperties();
			hsh = "";
			// T001230 reads tbCountry, InvoiceSiglaSII, InvoiceSiglaDescripcion and
			// InvoiceSiglaEstado. The last two each have a null flag, for six buffers in all.
			T001230_A1tbCountry = new string[] {""} ;
			T001230_A5InvoiceSiglaSII = new short[1] ;
			T001230_A136InvoiceSiglaDescripcion = new string[] {""} ;
			T001230_n136InvoiceSiglaDescripcion = new bool[] {false} ;
			T001230_A88InvoiceSiglaEstado = new short[1] ;
			T001230_n88InvoiceSiglaEstado = new bool[] {false} ;
			forbiddenHiddens2 = new GeneXus.Utils.GXProperties();
			hsh2 = "";
			sMode20 = "";
			T001231_A1tbCountry = new string[] {""} ;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A606FolioNoMotivo = "";
			A605FolioNoFecha = DateTime.MinValue;
			T001233_A603FolioCantidad = new short[1] ;
			T001233_n603FolioCantidad = new bool[] {false} ;
			Gx_msg = "";
			// These three data stores are given empty buffer lists, so none of their cursors has
			// output arrays registered here.
			pr_appbravarex = new DataStoreProvider(context, new trnfolios__appbravarex(), new Object[][] {});
			pr_lanrabex = new DataStoreProvider(context, new trnfolios__lanrabex(), new Object[][] {});
			pr_usercore = new DataStoreProvider(context, new trnfolios__usercore(), new Object[][] {});
			// Positions in this outer array are the numbers CloseOpenCursors passes to close. Each
			// inner array lists its output buffers in a fixed order, with a null flag directly
			// after each value that can be null. The empty entries at positions 13 to 15 and 20 to
			// 22 still take up a position; removing one would shift T001222 away from 16 and
			// T001231 and T001233 away from 25 and 26.
			pr_default = new DataStoreProvider( context, new trnfolios__default(),
				new Object[][] {
					new Object[] {
					T00122_A1tbCountry, T00122_A110SistemaID, T00122_A5InvoiceSiglaSII, T00122_A141FolioInicial, T00122_A98FolioFinal, T00122_A594FolioNoUsado, T00122_A604FolioNoEstado, T00122_n604FolioNoEstado, T00122_A605FolioNoFecha, T00122_n605FolioNoFecha,
					T00122_A607FolioNoUsuario, T00122_n607FolioNoUsuario, T00122_A606FolioNoMotivo, T00122_n606FolioNoMotivo
					}
					, new Object[] {
					T00123_A1tbCountry, T00123_A110SistemaID, T00123_A5InvoiceSiglaSII, T00123_A141FolioInicial, T00123_A98FolioFinal, T00123_A594FolioNoUsado, T00123_A604FolioNoEstado, T00123_n604FolioNoEstado, T00123_A605FolioNoFecha, T00123_n605FolioNoFecha,
					T00123_A607FolioNoUsuario, T00123_n607FolioNoUsuario, T00123_A606FolioNoMotivo, T00123_n606FolioNoMotivo
					}
					, new Object[] {
					T00124_A141FolioInicial, T00124_A98FolioFinal, T00124_A99FolioUsado, T00124_n99FolioUsado, T00124_A206FolioCritico, T00124_n206FolioCritico, T00124_A207FolioEmitidos, T00124_n207FolioEmitidos, T00124_A208FolioAnulados, T00124_n208FolioAnulados,
					T00124_A100FolioEstado, T00124_n100FolioEstado, T00124_A210FolioTolerancia, T00124_n210FolioTolerancia, T00124_A509FolioEnvioSap, T00124_n509FolioEnvioSap, T00124_A593FolioFechaInicial, T00124_n593FolioFechaInicial, T00124_A592FolioFechaFinal, T00124_n592FolioFechaFinal,
					T00124_A618FolioAviso, T00124_n618FolioAviso, T00124_A1tbCountry, T00124_A5InvoiceSiglaSII, T00124_A110SistemaID
					}
					, new Object[] {
					T00125_A141FolioInicial, T00125_A98FolioFinal, T00125_A99FolioUsado, T00125_n99FolioUsado, T00125_A206FolioCritico, T00125_n206FolioCritico, T00125_A207FolioEmitidos, T00125_n207FolioEmitidos, T00125_A208FolioAnulados, T00125_n208FolioAnulados,
					T00125_A100FolioEstado, T00125_n100FolioEstado, T00125_A210FolioTolerancia, T00125_n210FolioTolerancia, T00125_A509FolioEnvioSap, T00125_n509FolioEnvioSap, T00125_A593FolioFechaInicial, T00125_n593FolioFechaInicial, T00125_A592FolioFechaFinal, T00125_n592FolioFechaFinal,
					T00125_A618FolioAviso, T00125_n618FolioAviso, T00125_A1tbCountry, T00125_A5InvoiceSiglaSII, T00125_A110SistemaID
					}
					, new Object[] {
					T00126_A1tbCountry
					}
					, new Object[] {
					T00127_A1tbCountry
					}
					, new Object[] {
					T00129_A603FolioCantidad, T00129_n603FolioCantidad
					}
					, new Object[] {
					T001211_A141FolioInicial, T001211_A98FolioFinal, T001211_A99FolioUsado, T001211_n99FolioUsado, T001211_A206FolioCritico, T001211_n206FolioCritico, T001211_A207FolioEmitidos, T001211_n207FolioEmitidos, T001211_A208FolioAnulados, T001211_n208FolioAnulados,
					T001211_A100FolioEstado, T001211_n100FolioEstado, T001211_A210FolioTolerancia, T001211_n210FolioTolerancia, T001211_A509FolioEnvioSap, T001211_n509FolioEnvioSap, T001211_A593FolioFechaInicial, T001211_n593FolioFechaInicial, T001211_A592FolioFechaFinal, T001211_n592FolioFechaFinal,
					T001211_A618FolioAviso, T001211_n618FolioAviso, T001211_A1tbCountry, T001211_A5InvoiceSiglaSII, T001211_A110SistemaID, T001211_A603FolioCantidad, T001211_n603FolioCantidad
					}
					, new Object[] {
					T001212_A1tbCountry
					}
					, new Object[] {
					T001214_A603FolioCantidad, T001214_n603FolioCantidad
					}
					, new Object[] {
					T001215_A1tbCountry, T001215_A110SistemaID, T001215_A5InvoiceSiglaSII, T001215_A141FolioInicial, T001215_A98FolioFinal
					}
					, new Object[] {
					T001216_A1tbCountry, T001216_A110SistemaID, T001216_A5InvoiceSiglaSII, T001216_A141FolioInicial, T001216_A98FolioFinal
					}
					, new Object[] {
					T001217_A1tbCountry, T001217_A110SistemaID, T001217_A5InvoiceSiglaSII, T001217_A141FolioInicial, T001217_A98FolioFinal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001222_A603FolioCantidad, T001222_n603FolioCantidad
					}
					, new Object[] {
					T001223_A1tbCountry, T001223_A110SistemaID, T001223_A5InvoiceSiglaSII, T001223_A141FolioInicial, T001223_A98FolioFinal
					}
					, new Object[] {
					T001224_A1tbCountry, T001224_A110SistemaID, T001224_A5InvoiceSiglaSII, T001224_A141FolioInicial, T001224_A98FolioFinal, T001224_A594FolioNoUsado, T001224_A604FolioNoEstado, T001224_n604FolioNoEstado, T001224_A605FolioNoFecha, T001224_n605FolioNoFecha,
					T001224_A607FolioNoUsuario, T001224_n607FolioNoUsuario, T001224_A606FolioNoMotivo, T001224_n606FolioNoMotivo
					}
					, new Object[] {
					T001225_A1tbCountry, T001225_A110SistemaID, T001225_A5InvoiceSiglaSII, T001225_A141FolioInicial, T001225_A98FolioFinal, T001225_A594FolioNoUsado
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001229_A1tbCountry, T001229_A110SistemaID, T001229_A5InvoiceSiglaSII, T001229_A141FolioInicial, T001229_A98FolioFinal, T001229_A594FolioNoUsado
					}
					, new Object[] {
					T001230_A1tbCountry, T001230_A5InvoiceSiglaSII, T001230_A136InvoiceSiglaDescripcion, T001230_n136InvoiceSiglaDescripcion, T001230_A88InvoiceSiglaEstado, T001230_n88InvoiceSiglaEstado
					}
					, new Object[] {
					T001231_A1tbCountry
					}
					, new Object[] {
					T001233_A603FolioCantidad, T001233_n603FolioCantidad
					}
				}
			);
			// After the data stores exist, the Z and A copies of SistemaID and tbCountry are set
			// to empty strings, so both key fields start empty when initialize returns.
			Z110SistemaID = "";
			A110SistemaID = "";
			Z1tbCountry = "";
			A1tbCountry = "";
			// FolioAviso starts at 1 in its Z, A and i copies, and FolioEnvioSap at 0 in its three
			// copies. Each of these fields has a single null flag shared by all three copies, and
			// that flag ends false, so the defaults are held as present values, not nulls.
			Z618FolioAviso = 1;
			n618FolioAviso = false;
			A618FolioAviso = 1;
			n618FolioAviso = false;
			i618FolioAviso = 1;
			n618FolioAviso = false;
			Z509FolioEnvioSap = 0;
			n509FolioEnvioSap = false;
			A509FolioEnvioSap = 0;
			n509FolioEnvioSap = false;
			i509FolioEnvioSap = 0;
			n509FolioEnvioSap = false;
			// Replaces the MinValue assigned earlier with today's date, taken from
			// DateTimeUtil.Today with the request context. After initialize returns, Gx_date holds
			// the current date rather than MinValue.
			Gx_date = DateTimeUtil.Today( context);
		}

	}
}
