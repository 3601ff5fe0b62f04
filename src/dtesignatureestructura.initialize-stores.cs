/*
 * Prepares a transaction form's working state and its data access. `initialize` sets every string
 * field to an empty string, creates the web form, grid, session and hidden-field property objects,
 * and builds one single-element result buffer per column that a statement returns. These buffers
 * go to the `pr_default` provider grouped per statement, one slot for each statement in order. The
 * three other helper classes define no cursors, so their providers get no buffers and only supply
 * a data store name. The last steps set the starting values for DTEObligatorio and DTEAceptaVacio.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description: dtesignatureestructura
	/// </summary>
	public partial class dtesignatureestructura : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Has to run before the form reads or renders any field. C# leaves string fields null by
		/// default, so each one is set to an empty string here, including the Z and A copies of the
		/// same column.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOA1tbCountry = "";
			wcpOAV7DTEName = "";
			wcpOGx_mode = "";
			Z1tbCountry = "";
			Z6DTEName = "";
			Z89DTECabecera = "";
			Z91DTEDescripcion = "";
			Z7DTEMandatorio = "";
			Z70DTEObligatorio = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form, the grid container and the grid's row and column objects are created once
			// here; later code reuses them instead of creating new ones.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A89DTECabecera = "";
			A7DTEMandatorio = "";
			sStyleString = "";
			lblTxtsoporte_Jsonclick = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			sImgUrl = "";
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
			lblTextblockdtename_Jsonclick = "";
			A6DTEName = "";
			lblTextblockdtecabecera_Jsonclick = "";
			lblTextblockdterepite_Jsonclick = "";
			lblTextblockdtedescripcion_Jsonclick = "";
			A91DTEDescripcion = "";
			lblTextblockdteobservacion_Jsonclick = "";
			A137DTEObservacion = "";
			lblTextblockdtemandatorio_Jsonclick = "";
			lblTextblockdtelargo_Jsonclick = "";
			lblTextblockdtelinea_Jsonclick = "";
			lblTextblockdteaceptavacio_Jsonclick = "";
			lblTitleinvoice_Jsonclick = "";
			// The grid container is built with the current context, so initialize needs that
			// context to be set before it is called.
			Griddtesignatureestructura_invoiceContainer = new GXWebGrid( context);
			sMode3 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Each GXProperties object pairs with the hash string set after it: forbiddenHiddens
			// with hsh, and forbiddenHiddens2 with hsh2.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			sMode2 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A136InvoiceSiglaDescripcion = "";
			A70DTEObligatorio = "";
			Gx_msg = "";
			// The session comes from the current context, which is another reason initialize needs
			// a context already in place.
			AV8WebSession = context.GetSession();
			Z137DTEObservacion = "";
			// Every buffer array holds exactly one element, so it has room for one row's value.
			// Each n-prefixed bool array sits right after its value array in the provider slots
			// below and starts at false.
			T00027_A1tbCountry = new string[] {""} ;
			T00028_A6DTEName = new string[] {""} ;
			T00028_A89DTECabecera = new string[] {""} ;
			T00028_n89DTECabecera = new bool[] {false} ;
			// A new short[1] starts with its single element at 0, so numeric buffers need no
			// explicit initializer.
			T00028_A90DTERepite = new short[1] ;
			T00028_n90DTERepite = new bool[] {false} ;
			T00028_A91DTEDescripcion = new string[] {""} ;
			T00028_n91DTEDescripcion = new bool[] {false} ;
			T00028_A137DTEObservacion = new string[] {""} ;
			T00028_n137DTEObservacion = new bool[] {false} ;
			T00028_A92DTELargo = new short[1] ;
			T00028_n92DTELargo = new bool[] {false} ;
			T00028_A93DTELinea = new short[1] ;
			T00028_n93DTELinea = new bool[] {false} ;
			T00028_A7DTEMandatorio = new string[] {""} ;
			T00028_n7DTEMandatorio = new bool[] {false} ;
			T00028_A10DTEAceptaVacio = new short[1] ;
			T00028_n10DTEAceptaVacio = new bool[] {false} ;
			T00028_A1tbCountry = new string[] {""} ;
			T00029_A1tbCountry = new string[] {""} ;
			T00029_A6DTEName = new string[] {""} ;
			T00026_A6DTEName = new string[] {""} ;
			T00026_A89DTECabecera = new string[] {""} ;
			T00026_n89DTECabecera = new bool[] {false} ;
			T00026_A90DTERepite = new short[1] ;
			T00026_n90DTERepite = new bool[] {false} ;
			T00026_A91DTEDescripcion = new string[] {""} ;
			T00026_n91DTEDescripcion = new bool[] {false} ;
			T00026_A137DTEObservacion = new string[] {""} ;
			T00026_n137DTEObservacion = new bool[] {false} ;
			T00026_A92DTELargo = new short[1] ;
			T00026_n92DTELargo = new bool[] {false} ;
			T00026_A93DTELinea = new short[1] ;
			T00026_n93DTELinea = new bool[] {false} ;
			T00026_A7DTEMandatorio = new string[] {""} ;
			T00026_n7DTEMandatorio = new bool[] {false} ;
			T00026_A10DTEAceptaVacio = new short[1] ;
			T00026_n10DTEAceptaVacio = new bool[] {false} ;
			T00026_A1tbCountry = new string[] {""} ;
			T000210_A1tbCountry = new string[] {""} ;
			T000210_A6DTEName = new string[] {""} ;
			T000211_A1tbCountry = new string[] {""} ;
			T000211_A6DTEName = new string[] {""} ;
			T00025_A6DTEName = new string[] {""} ;
			T00025_A89DTECabecera = new string[] {""} ;
			T00025_n89DTECabecera = new bool[] {false} ;
			T00025_A90DTERepite = new short[1] ;
			T00025_n90DTERepite = new bool[] {false} ;
			T00025_A91DTEDescripcion = new string[] {""} ;
			T00025_n91DTEDescripcion = new bool[] {false} ;
			T00025_A137DTEObservacion = new string[] {""} ;
			T00025_n137DTEObservacion = new bool[] {false} ;
			T00025_A92DTELargo = new short[1] ;
			T00025_n92DTELargo = new bool[] {false} ;
			T00025_A93DTELinea = new short[1] ;
			T00025_n93DTELinea = new bool[] {false} ;
			T00025_A7DTEMandatorio = new string[] {""} ;
			T00025_n7DTEMandatorio = new bool[] {false} ;
			T00025_A10DTEAceptaVacio = new short[1] ;
			T00025_n10DTEAceptaVacio = new bool[] {false} ;
			T00025_A1tbCountry = new string[] {""} ;
			T000215_A1tbCountry = new string[] {""} ;
			// TipoDTE gets a short buffer and Folio a long buffer. These types must match what the
			// helper writes into them for that statement.
			T000215_A14TipoDTE = new short[1] ;
			T000215_A15Folio = new long[1] ;
			T000215_A6DTEName = new string[] {""} ;
			T000216_A1tbCountry = new string[] {""} ;
			T000216_A6DTEName = new string[] {""} ;
			Z136InvoiceSiglaDescripcion = "";
			T000217_A6DTEName = new string[] {""} ;
			T000217_A70DTEObligatorio = new string[] {""} ;
			T000217_n70DTEObligatorio = new bool[] {false} ;
			T000217_A136InvoiceSiglaDescripcion = new string[] {""} ;
			T000217_n136InvoiceSiglaDescripcion = new bool[] {false} ;
			T000217_A8DTESiglaEstado = new short[1] ;
			T000217_n8DTESiglaEstado = new bool[] {false} ;
			T000217_A1tbCountry = new string[] {""} ;
			T000217_A5InvoiceSiglaSII = new short[1] ;
			T00024_A136InvoiceSiglaDescripcion = new string[] {""} ;
			T00024_n136InvoiceSiglaDescripcion = new bool[] {false} ;
			T000218_A136InvoiceSiglaDescripcion = new string[] {""} ;
			T000218_n136InvoiceSiglaDescripcion = new bool[] {false} ;
			T000219_A1tbCountry = new string[] {""} ;
			T000219_A6DTEName = new string[] {""} ;
			T000219_A5InvoiceSiglaSII = new short[1] ;
			T00023_A6DTEName = new string[] {""} ;
			T00023_A70DTEObligatorio = new string[] {""} ;
			T00023_n70DTEObligatorio = new bool[] {false} ;
			T00023_A8DTESiglaEstado = new short[1] ;
			T00023_n8DTESiglaEstado = new bool[] {false} ;
			T00023_A1tbCountry = new string[] {""} ;
			T00023_A5InvoiceSiglaSII = new short[1] ;
			T00022_A6DTEName = new string[] {""} ;
			T00022_A70DTEObligatorio = new string[] {""} ;
			T00022_n70DTEObligatorio = new bool[] {false} ;
			T00022_A8DTESiglaEstado = new short[1] ;
			T00022_n8DTESiglaEstado = new bool[] {false} ;
			T00022_A1tbCountry = new string[] {""} ;
			T00022_A5InvoiceSiglaSII = new short[1] ;
			T000223_A136InvoiceSiglaDescripcion = new string[] {""} ;
			T000223_n136InvoiceSiglaDescripcion = new bool[] {false} ;
			T000224_A1tbCountry = new string[] {""} ;
			T000224_A6DTEName = new string[] {""} ;
			T000224_A5InvoiceSiglaSII = new short[1] ;
			Griddtesignatureestructura_invoiceRow = new GXWebRow();
			subGriddtesignatureestructura_invoice_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i70DTEObligatorio = "";
			Griddtesignatureestructura_invoiceColumn = new GXWebColumn();
			// The appbravarex, lanrabex and usercore providers get an empty buffer list because
			// their helper classes define no cursors.
			pr_appbravarex = new DataStoreProvider(context, new dtesignatureestructura__appbravarex(),
				 new Object[][]			{
				}
			);
			pr_lanrabex = new DataStoreProvider(context, new dtesignatureestructura__lanrabex(),
				 new Object[][]			{
				}
			);
			pr_usercore = new DataStoreProvider(context, new dtesignatureestructura__usercore(),
				 new Object[][]			{
				}
			);
			// Slots are matched by position: slot 0 holds T00022's seven buffers and slot 5 holds
			// only T00027_A1tbCountry. In general a buffer named T0002N sits in slot N-2, so
			// T000215 is in slot 13 and T000224 is in slot 22, which is the last of 23 slots.
			// Slots 10 to 12 and 18 to 20 have no buffers. Adding or removing a slot shifts every
			// later statement onto the wrong buffers.
			pr_default = new DataStoreProvider(context, new dtesignatureestructura__default(),
				new Object[][] {
					new Object[] {
					T00022_A6DTEName, T00022_A70DTEObligatorio, T00022_n70DTEObligatorio, T00022_A8DTESiglaEstado, T00022_n8DTESiglaEstado, T00022_A1tbCountry, T00022_A5InvoiceSiglaSII
					}
					, new Object[] {
					T00023_A6DTEName, T00023_A70DTEObligatorio, T00023_n70DTEObligatorio, T00023_A8DTESiglaEstado, T00023_n8DTESiglaEstado, T00023_A1tbCountry, T00023_A5InvoiceSiglaSII
					}
					, new Object[] {
					T00024_A136InvoiceSiglaDescripcion, T00024_n136InvoiceSiglaDescripcion
					}
					, new Object[] {
					T00025_A6DTEName, T00025_A89DTECabecera, T00025_n89DTECabecera, T00025_A90DTERepite, T00025_n90DTERepite, T00025_A91DTEDescripcion, T00025_n91DTEDescripcion, T00025_A137DTEObservacion, T00025_n137DTEObservacion, T00025_A92DTELargo, 
					T00025_n92DTELargo, T00025_A93DTELinea, T00025_n93DTELinea, T00025_A7DTEMandatorio, T00025_n7DTEMandatorio, T00025_A10DTEAceptaVacio, T00025_n10DTEAceptaVacio, T00025_A1tbCountry
					}
					, new Object[] {
					T00026_A6DTEName, T00026_A89DTECabecera, T00026_n89DTECabecera, T00026_A90DTERepite, T00026_n90DTERepite, T00026_A91DTEDescripcion, T00026_n91DTEDescripcion, T00026_A137DTEObservacion, T00026_n137DTEObservacion, T00026_A92DTELargo, 
					T00026_n92DTELargo, T00026_A93DTELinea, T00026_n93DTELinea, T00026_A7DTEMandatorio, T00026_n7DTEMandatorio, T00026_A10DTEAceptaVacio, T00026_n10DTEAceptaVacio, T00026_A1tbCountry
					}
					, new Object[] {
					T00027_A1tbCountry
					}
					, new Object[] {
					T00028_A6DTEName, T00028_A89DTECabecera, T00028_n89DTECabecera, T00028_A90DTERepite, T00028_n90DTERepite, T00028_A91DTEDescripcion, T00028_n91DTEDescripcion, T00028_A137DTEObservacion, T00028_n137DTEObservacion, T00028_A92DTELargo, 
					T00028_n92DTELargo, T00028_A93DTELinea, T00028_n93DTELinea, T00028_A7DTEMandatorio, T00028_n7DTEMandatorio, T00028_A10DTEAceptaVacio, T00028_n10DTEAceptaVacio, T00028_A1tbCountry
					}
					, new Object[] {
					T00029_A1tbCountry, T00029_A6DTEName
					}
					, new Object[] {
					T000210_A1tbCountry, T000210_A6DTEName
					}
					, new Object[] {
					T000211_A1tbCountry, T000211_A6DTEName
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000215_A1tbCountry, T000215_A14TipoDTE, T000215_A15Folio, T000215_A6DTEName
					}
					, new Object[] {
					T000216_A1tbCountry, T000216_A6DTEName
					}
					, new Object[] {
					T000217_A6DTEName, T000217_A70DTEObligatorio, T000217_n70DTEObligatorio, T000217_A136InvoiceSiglaDescripcion, T000217_n136InvoiceSiglaDescripcion, T000217_A8DTESiglaEstado, T000217_n8DTESiglaEstado, T000217_A1tbCountry, T000217_A5InvoiceSiglaSII
					}
					, new Object[] {
					T000218_A136InvoiceSiglaDescripcion, T000218_n136InvoiceSiglaDescripcion
					}
					, new Object[] {
					T000219_A1tbCountry, T000219_A6DTEName, T000219_A5InvoiceSiglaSII
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000223_A136InvoiceSiglaDescripcion, T000223_n136InvoiceSiglaDescripcion
					}
					, new Object[] {
					T000224_A1tbCountry, T000224_A6DTEName, T000224_A5InvoiceSiglaSII
					}
				}
			);
			// These defaults are applied after the providers exist. Both the Z and the A copy of
			// the country key start as an empty string.
			Z1tbCountry = "";
			A1tbCountry = "";
			// DTEObligatorio starts as "N" in its Z, A and i copies. The shared n70 flag is
			// written three times and ends as false.
			Z70DTEObligatorio = "N";
			n70DTEObligatorio = false;
			A70DTEObligatorio = "N";
			n70DTEObligatorio = false;
			i70DTEObligatorio = "N";
			n70DTEObligatorio = false;
			// DTEAceptaVacio starts at 0 in its Z, A and i copies, and the shared n10 flag ends as
			// false.
			Z10DTEAceptaVacio = 0;
			n10DTEAceptaVacio = false;
			A10DTEAceptaVacio = 0;
			n10DTEAceptaVacio = false;
			i10DTEAceptaVacio = 0;
			n10DTEAceptaVacio = false;
		}

	}

	/// <summary>
	/// Data store helper for APPBRAVAREX. It has no cursor definitions, so any provider built on it
	/// has nothing to open or read.
	/// </summary>
	public class dtesignatureestructura__appbravarex : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Makes sure the static definition table exists, then returns an empty cursor array no
		/// matter what the table holds.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// This table is static, so it is shared by every instance of this helper class. The first
		/// call to cursorDefinitions fills it and later calls find it non-null and leave it alone.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		/// <summary>
		/// The body is empty, so no cursor number writes anything into buf.
		/// </summary>
		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
		}

		/// <summary>
		/// The provider uses this name to pick the data store connection for the helper.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "APPBRAVAREX";
		}
	}

	/// <summary>
	/// Same shape as the APPBRAVAREX helper: no cursors, an empty result step, and the name
	/// LANRABEX.
	/// </summary>
	public class dtesignatureestructura__lanrabex : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// This static table is separate from the APPBRAVAREX one even though it has the same name,
		/// because each class owns its own static field.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		/// <summary>
		/// No cursor exists for this store, so there is nothing to copy and the method does
		/// nothing.
		/// </summary>
		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "LANRABEX";
		}
	}

	/// <summary>
	/// Same shape again, for the USERCORE store. It returns an empty cursor array and reads no
	/// results.
	/// </summary>
	public class dtesignatureestructura__usercore : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// The table is built empty once, on the first call, and is shared by all instances of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		/// <summary>
		/// Leaves buf untouched for every cursor number.
		/// </summary>
		public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
		{
		}

		/// <summary>
		/// The only thing this helper adds to its provider is the data store name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "USERCORE";
		}
	}

}
