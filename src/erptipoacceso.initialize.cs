/*
 * Resets every field of the erptipoacceso web form to a known starting value and builds its data
 * providers. Strings become empty, grid, form and property objects are created, and every one-slot
 * array that a database statement fills is allocated. The default provider gets one entry per
 * statement listing those arrays, so after a fetch the T000Bn_ fields hold the current row. Three
 * small helper classes name further stores but define no cursors, so their providers have nothing
 * to run. initialize has to finish before any provider or buffer is used, since all of them are
 * created here.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class erptipoacceso : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs once per instance before request handling. It gives later code non-null strings and
		/// objects, so it can append to or call them without null checks.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOA1tbCountry = "";
			wcpOAV9TipoAccCod = "";
			wcpOGx_mode = "";
			Z1tbCountry = "";
			Z76TipoAccCod = "";
			Z78TipoAccNom = "";
			Z74TipoAccTitle = "";
			Z75TipoAccSubTitle = "";
			Z197TipoAccObjCod = "";
			Z201TipoAccObjNom = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form, grid, row and column objects are created here rather than left null, so
			// rendering code can write into them straight away.
			Form = new GXWebForm();
			GX_FocusControl = "";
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
			lblTextblockwfusrcod_Jsonclick = "";
			A76TipoAccCod = "";
			lblTextblockwfusrname_Jsonclick = "";
			A78TipoAccNom = "";
			lblTextblockwfusremail_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			// The grid container is built with the shared context, so its rows are drawn for the
			// same request.
			Grid1Container = new GXWebGrid( context);
			sMode32 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			A74TipoAccTitle = "";
			A75TipoAccSubTitle = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			sMode31 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A197TipoAccObjCod = "";
			A201TipoAccObjNom = "";
			// The structured variable is bound to the same context as the rest of the class.
			AV7sdtacceso = new SdtSdtAcceso(context);
			// Reading the session works because the class implements IRequiresSessionState;
			// without that marker the request would carry no session state.
			AV8WebSession = context.GetSession();
			Gx_msg = "";
			// Each result buffer is a one-element array, because a fetch writes just the current
			// row into slot 0. A string buffer starts as "" so reading it before any fetch gives
			// an empty value, not null.
			T000B6_A1tbCountry = new string[] {""} ;
			T000B7_A76TipoAccCod = new string[] {""} ;
			T000B7_A78TipoAccNom = new string[] {""} ;
			// Each bool array marks whether the column beside it came back null. For example,
			// T000B7_n78TipoAccNom[0] says whether T000B7_A78TipoAccNom[0] holds a real value. The
			// flag starts false until a fetch sets it.
			T000B7_n78TipoAccNom = new bool[] {false} ;
			// A short[1] starts with its single slot at 0, which is what a numeric column reads as
			// before its first fetch.
			T000B7_A200TipoAccEst = new short[1] ;
			T000B7_n200TipoAccEst = new bool[] {false} ;
			T000B7_A199TipoAccUni = new short[1] ;
			T000B7_n199TipoAccUni = new bool[] {false} ;
			T000B7_A74TipoAccTitle = new string[] {""} ;
			T000B7_n74TipoAccTitle = new bool[] {false} ;
			T000B7_A75TipoAccSubTitle = new string[] {""} ;
			T000B7_n75TipoAccSubTitle = new bool[] {false} ;
			T000B7_A1tbCountry = new string[] {""} ;
			T000B8_A1tbCountry = new string[] {""} ;
			T000B8_A76TipoAccCod = new string[] {""} ;
			T000B5_A76TipoAccCod = new string[] {""} ;
			T000B5_A78TipoAccNom = new string[] {""} ;
			T000B5_n78TipoAccNom = new bool[] {false} ;
			T000B5_A200TipoAccEst = new short[1] ;
			T000B5_n200TipoAccEst = new bool[] {false} ;
			T000B5_A199TipoAccUni = new short[1] ;
			T000B5_n199TipoAccUni = new bool[] {false} ;
			T000B5_A74TipoAccTitle = new string[] {""} ;
			T000B5_n74TipoAccTitle = new bool[] {false} ;
			T000B5_A75TipoAccSubTitle = new string[] {""} ;
			T000B5_n75TipoAccSubTitle = new bool[] {false} ;
			T000B5_A1tbCountry = new string[] {""} ;
			T000B9_A1tbCountry = new string[] {""} ;
			T000B9_A76TipoAccCod = new string[] {""} ;
			T000B10_A1tbCountry = new string[] {""} ;
			T000B10_A76TipoAccCod = new string[] {""} ;
			T000B4_A76TipoAccCod = new string[] {""} ;
			T000B4_A78TipoAccNom = new string[] {""} ;
			T000B4_n78TipoAccNom = new bool[] {false} ;
			T000B4_A200TipoAccEst = new short[1] ;
			T000B4_n200TipoAccEst = new bool[] {false} ;
			T000B4_A199TipoAccUni = new short[1] ;
			T000B4_n199TipoAccUni = new bool[] {false} ;
			T000B4_A74TipoAccTitle = new string[] {""} ;
			T000B4_n74TipoAccTitle = new bool[] {false} ;
			T000B4_A75TipoAccSubTitle = new string[] {""} ;
			T000B4_n75TipoAccSubTitle = new bool[] {false} ;
			T000B4_A1tbCountry = new string[] {""} ;
			T000B14_A1tbCountry = new string[] {""} ;
			T000B14_A76TipoAccCod = new string[] {""} ;
			T000B15_A1tbCountry = new string[] {""} ;
			T000B15_A76TipoAccCod = new string[] {""} ;
			T000B15_A197TipoAccObjCod = new string[] {""} ;
			T000B15_A201TipoAccObjNom = new string[] {""} ;
			T000B15_n201TipoAccObjNom = new bool[] {false} ;
			T000B15_A203TipoAccObjEst = new short[1] ;
			T000B15_n203TipoAccObjEst = new bool[] {false} ;
			T000B15_A202TipoAccObjOrd = new short[1] ;
			T000B15_n202TipoAccObjOrd = new bool[] {false} ;
			T000B16_A1tbCountry = new string[] {""} ;
			T000B16_A76TipoAccCod = new string[] {""} ;
			T000B16_A197TipoAccObjCod = new string[] {""} ;
			T000B3_A1tbCountry = new string[] {""} ;
			T000B3_A76TipoAccCod = new string[] {""} ;
			T000B3_A197TipoAccObjCod = new string[] {""} ;
			T000B3_A201TipoAccObjNom = new string[] {""} ;
			T000B3_n201TipoAccObjNom = new bool[] {false} ;
			T000B3_A203TipoAccObjEst = new short[1] ;
			T000B3_n203TipoAccObjEst = new bool[] {false} ;
			T000B3_A202TipoAccObjOrd = new short[1] ;
			T000B3_n202TipoAccObjOrd = new bool[] {false} ;
			T000B2_A1tbCountry = new string[] {""} ;
			T000B2_A76TipoAccCod = new string[] {""} ;
			T000B2_A197TipoAccObjCod = new string[] {""} ;
			T000B2_A201TipoAccObjNom = new string[] {""} ;
			T000B2_n201TipoAccObjNom = new bool[] {false} ;
			T000B2_A203TipoAccObjEst = new short[1] ;
			T000B2_n203TipoAccObjEst = new bool[] {false} ;
			T000B2_A202TipoAccObjOrd = new short[1] ;
			T000B2_n202TipoAccObjOrd = new bool[] {false} ;
			T000B20_A1tbCountry = new string[] {""} ;
			T000B20_A71UsrCod = new string[] {""} ;
			T000B20_A76TipoAccCod = new string[] {""} ;
			T000B20_A197TipoAccObjCod = new string[] {""} ;
			T000B21_A1tbCountry = new string[] {""} ;
			T000B21_A76TipoAccCod = new string[] {""} ;
			T000B21_A197TipoAccObjCod = new string[] {""} ;
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Grid1Column = new GXWebColumn();
			// These three stores are paired with helpers that define no cursors, so each gets an
			// empty buffer table.
			pr_appbravarex = new DataStoreProvider(context, new erptipoacceso__appbravarex(), new Object[][]{});
			pr_lanrabex = new DataStoreProvider(context, new erptipoacceso__lanrabex(), new Object[][]{});
			pr_usercore = new DataStoreProvider(context, new erptipoacceso__usercore(), new Object[][]{});
			// The provider matches this table to statements by position. Entry 0 holds the T000B2
			// buffers, entry 1 the T000B3 ones, and so on through entry 19, which holds T000B21.
			// Inside an entry the buffers follow column order, so moving an array shifts every
			// value after it into the wrong field.
			this.pr_default = new DataStoreProvider(context, new erptipoacceso__default(),
				new Object[][] {
					new Object[] {
					T000B2_A1tbCountry, T000B2_A76TipoAccCod, T000B2_A197TipoAccObjCod, T000B2_A201TipoAccObjNom, T000B2_n201TipoAccObjNom, T000B2_A203TipoAccObjEst, T000B2_n203TipoAccObjEst, T000B2_A202TipoAccObjOrd, T000B2_n202TipoAccObjOrd
					}
					, new Object[] {
					T000B3_A1tbCountry, T000B3_A76TipoAccCod, T000B3_A197TipoAccObjCod, T000B3_A201TipoAccObjNom, T000B3_n201TipoAccObjNom, T000B3_A203TipoAccObjEst, T000B3_n203TipoAccObjEst, T000B3_A202TipoAccObjOrd, T000B3_n202TipoAccObjOrd
					}
					, new Object[] {
					T000B4_A76TipoAccCod, T000B4_A78TipoAccNom, T000B4_n78TipoAccNom, T000B4_A200TipoAccEst, T000B4_n200TipoAccEst, T000B4_A199TipoAccUni, T000B4_n199TipoAccUni, T000B4_A74TipoAccTitle, T000B4_n74TipoAccTitle, T000B4_A75TipoAccSubTitle,
					T000B4_n75TipoAccSubTitle, T000B4_A1tbCountry
					}
					, new Object[] {
					T000B5_A76TipoAccCod, T000B5_A78TipoAccNom, T000B5_n78TipoAccNom, T000B5_A200TipoAccEst, T000B5_n200TipoAccEst, T000B5_A199TipoAccUni, T000B5_n199TipoAccUni, T000B5_A74TipoAccTitle, T000B5_n74TipoAccTitle, T000B5_A75TipoAccSubTitle,
					T000B5_n75TipoAccSubTitle, T000B5_A1tbCountry
					}
					, new Object[] {
					T000B6_A1tbCountry
					}
					, new Object[] {
					T000B7_A76TipoAccCod, T000B7_A78TipoAccNom, T000B7_n78TipoAccNom, T000B7_A200TipoAccEst, T000B7_n200TipoAccEst, T000B7_A199TipoAccUni, T000B7_n199TipoAccUni, T000B7_A74TipoAccTitle, T000B7_n74TipoAccTitle, T000B7_A75TipoAccSubTitle,
					T000B7_n75TipoAccSubTitle, T000B7_A1tbCountry
					}
					, new Object[] {
					T000B8_A1tbCountry, T000B8_A76TipoAccCod
					}
					, new Object[] {
					T000B9_A1tbCountry, T000B9_A76TipoAccCod
					}
					, new Object[] {
					T000B10_A1tbCountry, T000B10_A76TipoAccCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000B14_A1tbCountry, T000B14_A76TipoAccCod
					}
					, new Object[] {
					T000B15_A1tbCountry, T000B15_A76TipoAccCod, T000B15_A197TipoAccObjCod, T000B15_A201TipoAccObjNom, T000B15_n201TipoAccObjNom, T000B15_A203TipoAccObjEst, T000B15_n203TipoAccObjEst, T000B15_A202TipoAccObjOrd, T000B15_n202TipoAccObjOrd
					}
					, new Object[] {
					T000B16_A1tbCountry, T000B16_A76TipoAccCod, T000B16_A197TipoAccObjCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000B20_A1tbCountry, T000B20_A71UsrCod, T000B20_A76TipoAccCod, T000B20_A197TipoAccObjCod
					}
					, new Object[] {
					T000B21_A1tbCountry, T000B21_A76TipoAccCod, T000B21_A197TipoAccObjCod
					}
				}
			);
			// After the provider exists, the country key and TipoAccUni are set again to their
			// starting values.
			Z1tbCountry = "";
			A1tbCountry = "";
			// Each of the Z, A and i copies of TipoAccUni starts at 0 with its null flag cleared.
			// So the field reads as present with value 0, not as null.
			Z199TipoAccUni = 0;
			n199TipoAccUni = false;
			A199TipoAccUni = 0;
			n199TipoAccUni = false;
			i199TipoAccUni = 0;
			n199TipoAccUni = false;
		}
	}

	/// <summary>
	/// Names the APPBRAVAREX store for the provider. It defines no cursors, so opening or fetching
	/// through it has nothing to run.
	/// </summary>
	public class erptipoacceso__appbravarex : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions runs first so the shared definition array is in place before any
		/// caller asks for cursors. Here both arrays are empty.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// This name tells the provider which store the helper's cursors address.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "APPBRAVAREX";
		}

		/// <summary>
		/// Because def is static, every instance shares one array. The null check in
		/// cursorDefinitions creates it on the first call only.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // With no definitions listed, the cursor list returned by getCursors stays empty.
				 def = new CursorDef[] {
			} ;
			}
		}

		/// <summary>
		/// No cursor exists whose columns could be copied into buf, so the body is empty and the
		/// buffers stay as they were.
		/// </summary>
		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
		}

	}

	/// <summary>
	/// Same empty shape as the APPBRAVAREX helper, for the LANRABEX store.
	/// </summary>
	public class erptipoacceso__lanrabex : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The same pattern applies: definitions are set first, then an empty cursor list is
		/// returned.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		public override string getDataStoreName( )
		{
			// This identifies the LANRABEX store to the provider.
			return "LANRABEX";
		}

		/// <summary>
		/// Like the other helpers, the static array is shared and built on the first call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			} ;
			}
		}

		/// <summary>
		/// With no cursors to read, nothing is written to the buffers.
		/// </summary>
		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
		}

	}

	/// <summary>
	/// Same empty shape as the APPBRAVAREX helper, for the USERCORE store.
	/// </summary>
	public class erptipoacceso__usercore : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The cursor list is empty here too, after the one-time definition step.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		public override string getDataStoreName( )
		{
			// This identifies the USERCORE store to the provider.
			return "USERCORE";
		}

		/// <summary>
		/// The static field is set on the first call to cursorDefinitions and then kept for every
		/// later instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			} ;
			}
		}

		/// <summary>
		/// No columns exist to copy, so a call leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
		}

	}

}
