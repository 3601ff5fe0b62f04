/*
 * Prepares the marcaexpo page object before use and declares three data-store helpers that define
 * no database cursors. The initialize method fills every string field with an empty string,
 * creates the form, grid, row, column and property objects, and gets the session from the context.
 * It then builds four DataStoreProvider objects. Only pr_default receives result buffers, given as
 * the one-element T001A* arrays in cursor order. Those same arrays are the fields that later reads
 * go through, so they must exist before the provider is built from them. The three helper classes
 * return no cursors and differ only in the data-store name they report.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class marcaexpo : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
        public override void initialize() {
            // Strings start as "" rather than null, so later concatenation, comparison and length
            // checks on them cannot throw a NullReferenceException.
            sPrefix = "";
            wcpOAV7tbFabrikat = "";
            wcpOGx_mode = "";
            // The Z-prefixed strings here and the A-prefixed ones further down share the same
            // suffixes, and both sets start out empty.
            Z736tbFabrikat = "";
            Z739tbFabrikatName = "";
            Z737tbFabrikatNameShort = "";
            Z767tbFabCuenta = "";
            Z766TbFabTipo = "";
            Z768tbFabCtaNombre = "";
            Z769tbFabCecos = "";
            Z770tbFabMovFAC = "";
            Z771tbFabMovND = "";
            Z772tbFabMovNC = "";
            Z773tbFabClaseFAC = "";
            Z774tbFabClaseND = "";
            Z775tbFabClaseNC = "";
            scmdbuf = "";
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            GXKey = "";
            PreviousTooltip = "";
            PreviousCaption = "";
            // A fresh GXWebForm for this instance. Any form settings made before initialize runs
            // do not carry over.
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
            lblTextblocktbfabrikat_Jsonclick = "";
            A736tbFabrikat = "";
            lblTextblocktbfabrikatname_Jsonclick = "";
            A739tbFabrikatName = "";
            lblTextblocktbfabrikatorder_Jsonclick = "";
            lblTextblocktbfabrikatnameshort_Jsonclick = "";
            A737tbFabrikatNameShort = "";
            lblTextblocktbfabrikatestado_Jsonclick = "";
            lblTitletipo_Jsonclick = "";
            // The grid container takes the current context, so it must be built after context is
            // available.
            Gridmarcaexpo_tipoContainer = new GXWebGrid( context);
            sMode67 = "";
            bttBtn_enter_Jsonclick = "";
            bttBtn_cancel_Jsonclick = "";
            bttBtn_delete_Jsonclick = "";
            // Each GXProperties object is paired with the hash string that follows it, and both
            // start empty.
            forbiddenHiddens = new GeneXus.Utils.GXProperties();
            hsh = "";
            forbiddenHiddens2 = new GeneXus.Utils.GXProperties();
            hsh2 = "";
            sMode57 = "";
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            endTrnMsgTxt = "";
            endTrnMsgCod = "";
            GXCCtl = "";
            A767tbFabCuenta = "";
            A766TbFabTipo = "";
            A768tbFabCtaNombre = "";
            A769tbFabCecos = "";
            A770tbFabMovFAC = "";
            A771tbFabMovND = "";
            A772tbFabMovNC = "";
            A773tbFabClaseFAC = "";
            A774tbFabClaseND = "";
            A775tbFabClaseNC = "";
            Gx_msg = "";
            // Keeps the session for this request in a field, so later code reads it through
            // AV8WebSession rather than calling GetSession again.
            AV8WebSession = context.GetSession();
            // Each result buffer is a one-element array, so a read writes at most one row into
            // slot 0. Each n-prefixed bool array beside a value array has the same single slot,
            // for that value's null flag.
            T001A6_A736tbFabrikat = new string[] {""} ;
            T001A6_n736tbFabrikat = new bool[] {false} ;
            T001A6_A739tbFabrikatName = new string[] {""} ;
            T001A6_n739tbFabrikatName = new bool[] {false} ;
            // new short[1] holds a single 0. The string buffers instead start with "" in their
            // slot.
            T001A6_A740tbFabrikatOrder = new short[1] ;
            T001A6_n740tbFabrikatOrder = new bool[] {false} ;
            T001A6_A737tbFabrikatNameShort = new string[] {""} ;
            T001A6_n737tbFabrikatNameShort = new bool[] {false} ;
            T001A6_A738tbFabrikatEstado = new short[1] ;
            T001A6_n738tbFabrikatEstado = new bool[] {false} ;
            T001A7_A736tbFabrikat = new string[] {""} ;
            T001A7_n736tbFabrikat = new bool[] {false} ;
            T001A5_A736tbFabrikat = new string[] {""} ;
            T001A5_n736tbFabrikat = new bool[] {false} ;
            T001A5_A739tbFabrikatName = new string[] {""} ;
            T001A5_n739tbFabrikatName = new bool[] {false} ;
            T001A5_A740tbFabrikatOrder = new short[1] ;
            T001A5_n740tbFabrikatOrder = new bool[] {false} ;
            T001A5_A737tbFabrikatNameShort = new string[] {""} ;
            T001A5_n737tbFabrikatNameShort = new bool[] {false} ;
            T001A5_A738tbFabrikatEstado = new short[1] ;
            T001A5_n738tbFabrikatEstado = new bool[] {false} ;
            T001A8_A736tbFabrikat = new string[] {""} ;
            T001A8_n736tbFabrikat = new bool[] {false} ;
            T001A9_A736tbFabrikat = new string[] {""} ;
            T001A9_n736tbFabrikat = new bool[] {false} ;
            T001A4_A736tbFabrikat = new string[] {""} ;
            T001A4_n736tbFabrikat = new bool[] {false} ;
            T001A4_A739tbFabrikatName = new string[] {""} ;
            T001A4_n739tbFabrikatName = new bool[] {false} ;
            T001A4_A740tbFabrikatOrder = new short[1] ;
            T001A4_n740tbFabrikatOrder = new bool[] {false} ;
            T001A4_A737tbFabrikatNameShort = new string[] {""} ;
            T001A4_n737tbFabrikatNameShort = new bool[] {false} ;
            T001A4_A738tbFabrikatEstado = new short[1] ;
            T001A4_n738tbFabrikatEstado = new bool[] {false} ;
            // Only two string buffers are created for T001A13, with no bool arrays alongside them.
            T001A13_A776CuentaCodigo = new string[] {""} ;
            T001A13_A779CuentaCecos = new string[] {""} ;
            T001A14_A736tbFabrikat = new string[] {""} ;
            T001A14_n736tbFabrikat = new bool[] {false} ;
            T001A15_A736tbFabrikat = new string[] {""} ;
            T001A15_n736tbFabrikat = new bool[] {false} ;
            T001A15_A767tbFabCuenta = new string[] {""} ;
            T001A15_A796tbFabEstado = new short[1] ;
            T001A15_n796tbFabEstado = new bool[] {false} ;
            T001A15_A766TbFabTipo = new string[] {""} ;
            T001A15_n766TbFabTipo = new bool[] {false} ;
            T001A15_A795tbFabClaseOrden = new short[1] ;
            T001A15_n795tbFabClaseOrden = new bool[] {false} ;
            T001A15_A768tbFabCtaNombre = new string[] {""} ;
            T001A15_n768tbFabCtaNombre = new bool[] {false} ;
            T001A15_A769tbFabCecos = new string[] {""} ;
            T001A15_n769tbFabCecos = new bool[] {false} ;
            T001A15_A770tbFabMovFAC = new string[] {""} ;
            T001A15_n770tbFabMovFAC = new bool[] {false} ;
            T001A15_A771tbFabMovND = new string[] {""} ;
            T001A15_n771tbFabMovND = new bool[] {false} ;
            T001A15_A772tbFabMovNC = new string[] {""} ;
            T001A15_n772tbFabMovNC = new bool[] {false} ;
            T001A15_A773tbFabClaseFAC = new string[] {""} ;
            T001A15_n773tbFabClaseFAC = new bool[] {false} ;
            T001A15_A774tbFabClaseND = new string[] {""} ;
            T001A15_n774tbFabClaseND = new bool[] {false} ;
            T001A15_A775tbFabClaseNC = new string[] {""} ;
            T001A15_n775tbFabClaseNC = new bool[] {false} ;
            T001A16_A736tbFabrikat = new string[] {""} ;
            T001A16_n736tbFabrikat = new bool[] {false} ;
            T001A16_A767tbFabCuenta = new string[] {""} ;
            T001A3_A736tbFabrikat = new string[] {""} ;
            T001A3_n736tbFabrikat = new bool[] {false} ;
            T001A3_A767tbFabCuenta = new string[] {""} ;
            T001A3_A796tbFabEstado = new short[1] ;
            T001A3_n796tbFabEstado = new bool[] {false} ;
            T001A3_A766TbFabTipo = new string[] {""} ;
            T001A3_n766TbFabTipo = new bool[] {false} ;
            T001A3_A795tbFabClaseOrden = new short[1] ;
            T001A3_n795tbFabClaseOrden = new bool[] {false} ;
            T001A3_A768tbFabCtaNombre = new string[] {""} ;
            T001A3_n768tbFabCtaNombre = new bool[] {false} ;
            T001A3_A769tbFabCecos = new string[] {""} ;
            T001A3_n769tbFabCecos = new bool[] {false} ;
            T001A3_A770tbFabMovFAC = new string[] {""} ;
            T001A3_n770tbFabMovFAC = new bool[] {false} ;
            T001A3_A771tbFabMovND = new string[] {""} ;
            T001A3_n771tbFabMovND = new bool[] {false} ;
            T001A3_A772tbFabMovNC = new string[] {""} ;
            T001A3_n772tbFabMovNC = new bool[] {false} ;
            T001A3_A773tbFabClaseFAC = new string[] {""} ;
            T001A3_n773tbFabClaseFAC = new bool[] {false} ;
            T001A3_A774tbFabClaseND = new string[] {""} ;
            T001A3_n774tbFabClaseND = new bool[] {false} ;
            T001A3_A775tbFabClaseNC = new string[] {""} ;
            T001A3_n775tbFabClaseNC = new bool[] {false} ;
            T001A2_A736tbFabrikat = new string[] {""} ;
            T001A2_n736tbFabrikat = new bool[] {false} ;
            T001A2_A767tbFabCuenta = new string[] {""} ;
            T001A2_A796tbFabEstado = new short[1] ;
            T001A2_n796tbFabEstado = new bool[] {false} ;
            T001A2_A766TbFabTipo = new string[] {""} ;
            T001A2_n766TbFabTipo = new bool[] {false} ;
            T001A2_A795tbFabClaseOrden = new short[1] ;
            T001A2_n795tbFabClaseOrden = new bool[] {false} ;
            T001A2_A768tbFabCtaNombre = new string[] {""} ;
            T001A2_n768tbFabCtaNombre = new bool[] {false} ;
            T001A2_A769tbFabCecos = new string[] {""} ;
            T001A2_n769tbFabCecos = new bool[] {false} ;
            T001A2_A770tbFabMovFAC = new string[] {""} ;
            T001A2_n770tbFabMovFAC = new bool[] {false} ;
            T001A2_A771tbFabMovND = new string[] {""} ;
            T001A2_n771tbFabMovND = new bool[] {false} ;
            T001A2_A772tbFabMovNC = new string[] {""} ;
            T001A2_n772tbFabMovNC = new bool[] {false} ;
            T001A2_A773tbFabClaseFAC = new string[] {""} ;
            T001A2_n773tbFabClaseFAC = new bool[] {false} ;
            T001A2_A774tbFabClaseND = new string[] {""} ;
            T001A2_n774tbFabClaseND = new bool[] {false} ;
            T001A2_A775tbFabClaseNC = new string[] {""} ;
            T001A2_n775tbFabClaseNC = new bool[] {false} ;
            T001A20_A736tbFabrikat = new string[] {""} ;
            T001A20_n736tbFabrikat = new bool[] {false} ;
            T001A20_A767tbFabCuenta = new string[] {""} ;
            // Row and column objects for the grid are created up front, so code that adds rows or
            // columns finds a non-null instance.
            Gridmarcaexpo_tipoRow = new GXWebRow();
            subGridmarcaexpo_tipo_Linesclass = "";
            ROClassString = "";
            sDynURL = "";
            FormProcess = "";
            bodyStyle = "";
            Gridmarcaexpo_tipoColumn = new GXWebColumn();
            // These three providers get an empty buffer list, which matches their helper classes
            // below, since none of those defines a cursor.
            pr_appbravarex = new DataStoreProvider(context, new marcaexpo__appbravarex(),new Object[][] {});
            pr_lanrabex = new DataStoreProvider(context, new marcaexpo__lanrabex(),new Object[][] {});
            pr_usercore = new DataStoreProvider(context, new marcaexpo__usercore(),new Object[][] {});
            // The outer array is positional: entry 0 holds the T001A2 buffers, entry 4 the T001A6
            // buffers, entry 7 T001A9, entry 11 T001A13, entry 13 T001A15 and entry 18 T001A20.
            // The empty arrays at positions 8–10 and 15–17 keep the later entries in their places.
            // Removing one would shift T001A13 from 11 to 10 and misalign every buffer after it.
            // Within each inner array a value is followed by its n-prefixed null flag where one is
            // listed. For example, T001A2_A796tbFabEstado is followed by T001A2_n796tbFabEstado.
            pr_default = new DataStoreProvider(context, new marcaexpo__default(),
                new Object[][] {
                    new Object[] {
                    T001A2_A736tbFabrikat, T001A2_A767tbFabCuenta, T001A2_A796tbFabEstado, T001A2_n796tbFabEstado, T001A2_A766TbFabTipo, T001A2_n766TbFabTipo, T001A2_A795tbFabClaseOrden, T001A2_n795tbFabClaseOrden, T001A2_A768tbFabCtaNombre, T001A2_n768tbFabCtaNombre,
                    T001A2_A769tbFabCecos, T001A2_n769tbFabCecos, T001A2_A770tbFabMovFAC, T001A2_n770tbFabMovFAC, T001A2_A771tbFabMovND, T001A2_n771tbFabMovND, T001A2_A772tbFabMovNC, T001A2_n772tbFabMovNC, T001A2_A773tbFabClaseFAC, T001A2_n773tbFabClaseFAC,
                    T001A2_A774tbFabClaseND, T001A2_n774tbFabClaseND, T001A2_A775tbFabClaseNC, T001A2_n775tbFabClaseNC
                    }
                    , new Object[] {
                    T001A3_A736tbFabrikat, T001A3_A767tbFabCuenta, T001A3_A796tbFabEstado, T001A3_n796tbFabEstado, T001A3_A766TbFabTipo, T001A3_n766TbFabTipo, T001A3_A795tbFabClaseOrden, T001A3_n795tbFabClaseOrden, T001A3_A768tbFabCtaNombre, T001A3_n768tbFabCtaNombre,
                    T001A3_A769tbFabCecos, T001A3_n769tbFabCecos, T001A3_A770tbFabMovFAC, T001A3_n770tbFabMovFAC, T001A3_A771tbFabMovND, T001A3_n771tbFabMovND, T001A3_A772tbFabMovNC, T001A3_n772tbFabMovNC, T001A3_A773tbFabClaseFAC, T001A3_n773tbFabClaseFAC,
                    T001A3_A774tbFabClaseND, T001A3_n774tbFabClaseND, T001A3_A775tbFabClaseNC, T001A3_n775tbFabClaseNC
                    }
                    , new Object[] {
                    T001A4_A736tbFabrikat, T001A4_A739tbFabrikatName, T001A4_n739tbFabrikatName, T001A4_A740tbFabrikatOrder, T001A4_n740tbFabrikatOrder, T001A4_A737tbFabrikatNameShort, T001A4_n737tbFabrikatNameShort, T001A4_A738tbFabrikatEstado, T001A4_n738tbFabrikatEstado
                    }
                    , new Object[] {
                    T001A5_A736tbFabrikat, T001A5_A739tbFabrikatName, T001A5_n739tbFabrikatName, T001A5_A740tbFabrikatOrder, T001A5_n740tbFabrikatOrder, T001A5_A737tbFabrikatNameShort, T001A5_n737tbFabrikatNameShort, T001A5_A738tbFabrikatEstado, T001A5_n738tbFabrikatEstado
                    }
                    , new Object[] {
                    T001A6_A736tbFabrikat, T001A6_A739tbFabrikatName, T001A6_n739tbFabrikatName, T001A6_A740tbFabrikatOrder, T001A6_n740tbFabrikatOrder, T001A6_A737tbFabrikatNameShort, T001A6_n737tbFabrikatNameShort, T001A6_A738tbFabrikatEstado, T001A6_n738tbFabrikatEstado
                    }
                    , new Object[] {
                    T001A7_A736tbFabrikat
                    }
                    , new Object[] {
                    T001A8_A736tbFabrikat
                    }
                    , new Object[] {
                    T001A9_A736tbFabrikat
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    T001A13_A776CuentaCodigo, T001A13_A779CuentaCecos
                    }
                    , new Object[] {
                    T001A14_A736tbFabrikat
                    }
                    , new Object[] {
                    T001A15_A736tbFabrikat, T001A15_A767tbFabCuenta, T001A15_A796tbFabEstado, T001A15_n796tbFabEstado, T001A15_A766TbFabTipo, T001A15_n766TbFabTipo, T001A15_A795tbFabClaseOrden, T001A15_n795tbFabClaseOrden, T001A15_A768tbFabCtaNombre, T001A15_n768tbFabCtaNombre,
                    T001A15_A769tbFabCecos, T001A15_n769tbFabCecos, T001A15_A770tbFabMovFAC, T001A15_n770tbFabMovFAC, T001A15_A771tbFabMovND, T001A15_n771tbFabMovND, T001A15_A772tbFabMovNC, T001A15_n772tbFabMovNC, T001A15_A773tbFabClaseFAC, T001A15_n773tbFabClaseFAC,
                    T001A15_A774tbFabClaseND, T001A15_n774tbFabClaseND, T001A15_A775tbFabClaseNC, T001A15_n775tbFabClaseNC
                    }
                    , new Object[] {
                    T001A16_A736tbFabrikat, T001A16_A767tbFabCuenta
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    T001A20_A736tbFabrikat, T001A20_A767tbFabCuenta
                    }
                }
            );
            // Numeric fields are set explicitly after the providers are built, so the Z, A and i
            // copies of each Estado value all start at 0.
            Z796tbFabEstado = 0;
            // One null flag is set after each of the three 796 copies, and the flag ends false.
            n796tbFabEstado = false;
            A796tbFabEstado = 0;
            n796tbFabEstado = false;
            i796tbFabEstado = 0;
            n796tbFabEstado = false;
            // The same reset is applied to the 738 set, leaving all three copies at 0 with
            // n738tbFabrikatEstado false.
            Z738tbFabrikatEstado = 0;
            n738tbFabrikatEstado = false;
            A738tbFabrikatEstado = 0;
            n738tbFabrikatEstado = false;
            i738tbFabrikatEstado = 0;
            n738tbFabrikatEstado = false;
        }
        /// <summary>
        /// These two counters are not touched by initialize, so they keep the default value of 0
        /// that C# gives to short fields.
        /// </summary>
        private short nRcdExists_70 ;
        private short nIsMod_70 ;
    }

    /// <summary>
    /// Reports the APPBRAVAREX store name but exposes no cursors, so pr_appbravarex has nothing to
    /// open or read.
    /// </summary>
    public class marcaexpo__appbravarex : DataStoreHelperBase, IDataStoreHelper
    {
       /// <summary>
       /// Because def is static, the first call on any instance creates it, and every later
       /// instance reuses that array.
       /// </summary>
       private static CursorDef[] def;

       /// <summary>
       /// Calls cursorDefinitions first so that def exists, then returns a new empty Cursor array
       /// on each call.
       /// </summary>
       public ICursor[] getCursors( )
       {
          cursorDefinitions();
          return new Cursor[] {
          };
       }

       /// <summary>
       /// The null check means the empty CursorDef array is built once per process, not once per
       /// call.
       /// </summary>
       private void cursorDefinitions( )
       {
          if ( def == null )
          {
             def = new CursorDef[] {
             };

          }
       }

       /// <summary>
       /// The body is empty because no cursor exists to fetch from, so buf is left unchanged.
       /// </summary>
       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
       }

       /// <summary>
       /// The returned name is the only thing that tells this helper apart from the other two.
       /// </summary>
       public override string getDataStoreName( )
       {
          return "APPBRAVAREX";
       }

    }

    /// <summary>
    /// Same empty shape as the helper above, for the LANRABEX store.
    /// </summary>
    public class marcaexpo__lanrabex : DataStoreHelperBase, IDataStoreHelper
    {
       /// <summary>
       /// Static and shared by every instance, just like the field in the APPBRAVAREX helper.
       /// </summary>
       private static CursorDef[] def;

       /// <summary>
       /// Always returns a new, empty Cursor array once def has been created.
       /// </summary>
       public ICursor[] getCursors( )
       {
          cursorDefinitions();
          return new Cursor[] {
          };
       }

       /// <summary>
       /// Only the first call assigns def; later calls find it non-null and do nothing.
       /// </summary>
       private void cursorDefinitions( )
       {
          if ( def == null )
          {
             def = new CursorDef[] {
             };

          }
       }

       /// <summary>
       /// With no cursors defined, no cursor number can match anything, and the method writes
       /// nothing.
       /// </summary>
       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
       }

       /// <summary>
       /// This string identifies the store that pr_lanrabex is bound to.
       /// </summary>
       public override string getDataStoreName( )
       {
          return "LANRABEX";
       }

    }

    /// <summary>
    /// Third helper with no cursors, reporting the USERCORE store for pr_usercore.
    /// </summary>
    public class marcaexpo__usercore : DataStoreHelperBase, IDataStoreHelper
    {
       /// <summary>
       /// A single empty definition array, shared across instances.
       /// </summary>
       private static CursorDef[] def;

       /// <summary>
       /// Builds def if needed and then returns an empty Cursor array.
       /// </summary>
       public ICursor[] getCursors( )
       {
          cursorDefinitions();
          return new Cursor[] {
          };
       }

       /// <summary>
       /// Lazy creation guarded by the null check. The array stays empty.
       /// </summary>
       private void cursorDefinitions( )
       {
          if ( def == null )
          {
             def = new CursorDef[] {
             };

          }
       }

       /// <summary>
       /// Leaves buf unchanged, since this helper has no result columns to copy.
       /// </summary>
       public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
       {
       }

       /// <summary>
       /// The name reported for the USERCORE data store.
       /// </summary>
       public override string getDataStoreName( )
       {
          return "USERCORE";
       }

    }

}
