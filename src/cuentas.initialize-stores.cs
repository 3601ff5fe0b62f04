/*
 * Sets every field of the partial page class cuentas to a starting value and wires up four
 * DataStoreProviders. Strings start empty and collections start new. Each query result gets
 * one-element buffer arrays, one per column, with a bool array beside most of them. The buffers
 * are allocated first and then handed to the default-store provider, grouped by cursor. Because
 * arrays are references, whatever the provider writes into a group shows up through the matching
 * T001G* fields. The three other helper classes name their stores but define no cursors, so those
 * providers get empty buffer lists.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class cuentas : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run after context is available, because it reads the session from context further
      /// down. Any field added to the page and read before first use needs a starting value here,
      /// or it stays null.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "" ;
         // The wcpO fields, the Z fields and the A fields all start as empty strings rather than
         // null, so they are always safe to compare or concatenate before a record is loaded.
         wcpOAV7CuentaCodigo = "";
         wcpOAV8CuentaCecos = "";
         wcpOGx_mode = "";
         Z776CuentaCodigo = "";
         Z779CuentaCecos = "";
         Z777CuentaTipo = "";
         Z778CuentaNombre = "";
         Z780CuentaMovFAC = "";
         Z781CuentaMovND = "";
         Z782CuentaMovNC = "";
         Z783CuentaClaseFAC = "";
         Z784CuentaClaseND = "";
         Z785CuentaClaseNC = "";
         Z806CuentaMovCMP = "";
         Z807CuentaClaseCMP = "";
         Z736tbFabrikat = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A736tbFabrikat = "";
         GXKey = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form and the two GXProperties bags are the only page-level objects created here; the
         // rest of this early block is plain strings.
         Form = new GXWebForm();
         GX_FocusControl = "";
         A777CuentaTipo = "";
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
         lblTextblockcuentacodigo_Jsonclick = "";
         A776CuentaCodigo = "";
         A778CuentaNombre = "";
         lblTextblockcuentatipo_Jsonclick = "";
         lblTextblocktbfabrikat_Jsonclick = "";
         lblTextblockcuentacecos_Jsonclick = "";
         A779CuentaCecos = "";
         lblTextblockcuentamovfac2_Jsonclick = "";
         lblTextblockcuentamovfac3_Jsonclick = "";
         lblTextblockcuentamovfac_Jsonclick = "";
         A780CuentaMovFAC = "";
         A783CuentaClaseFAC = "";
         lblTextblockcuentamovnd_Jsonclick = "";
         A781CuentaMovND = "";
         A784CuentaClaseND = "";
         lblTextblockcuentamovnc_Jsonclick = "";
         A782CuentaMovNC = "";
         A785CuentaClaseNC = "";
         lblTextblockcuentamovnc2_Jsonclick = "";
         A806CuentaMovCMP = "";
         A807CuentaClaseCMP = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         // forbiddenHiddens pairs with hsh, and forbiddenHiddens2 with hsh2; each bag and its
         // companion string start empty together.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "";
         sMode64 = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Gx_msg = "";
         // This is the one field taken from live request state instead of a constant, which is why
         // initialize depends on context being set.
         AV10WebSession = context.GetSession();
         // Each cursor gets its own set of one-element arrays: an A array holds the column value
         // and the matching n array holds its bool flag, starting at false. A new set must be
         // allocated here before the provider below is built.
         T001G5_A776CuentaCodigo = new string[] {""} ;
         T001G5_n776CuentaCodigo = new bool[] {false} ;
         T001G5_A779CuentaCecos = new string[] {""} ;
         T001G5_n779CuentaCecos = new bool[] {false} ;
         T001G5_A777CuentaTipo = new string[] {""} ;
         T001G5_n777CuentaTipo = new bool[] {false} ;
         T001G5_A778CuentaNombre = new string[] {""} ;
         T001G5_n778CuentaNombre = new bool[] {false} ;
         T001G5_A780CuentaMovFAC = new string[] {""} ;
         T001G5_n780CuentaMovFAC = new bool[] {false} ;
         T001G5_A781CuentaMovND = new string[] {""} ;
         T001G5_n781CuentaMovND = new bool[] {false} ;
         T001G5_A782CuentaMovNC = new string[] {""} ;
         T001G5_n782CuentaMovNC = new bool[] {false} ;
         T001G5_A783CuentaClaseFAC = new string[] {""} ;
         T001G5_n783CuentaClaseFAC = new bool[] {false} ;
         T001G5_A784CuentaClaseND = new string[] {""} ;
         T001G5_n784CuentaClaseND = new bool[] {false} ;
         T001G5_A785CuentaClaseNC = new string[] {""} ;
         T001G5_n785CuentaClaseNC = new bool[] {false} ;
         // A new short[1] holds 0, so CuentaEstado reads as 0 until a row fills it.
         T001G5_A786CuentaEstado = new short[1] ;
         T001G5_n786CuentaEstado = new bool[] {false} ;
         T001G5_A806CuentaMovCMP = new string[] {""} ;
         T001G5_n806CuentaMovCMP = new bool[] {false} ;
         T001G5_A807CuentaClaseCMP = new string[] {""} ;
         T001G5_n807CuentaClaseCMP = new bool[] {false} ;
         T001G5_A736tbFabrikat = new string[] {""} ;
         T001G5_n736tbFabrikat = new bool[] {false} ;
         // T001G4 and T001G6 have a single column each, the tbFabrikat value with its flag, and
         // only the value array is passed to the provider.
         T001G4_A736tbFabrikat = new string[] {""} ;
         T001G4_n736tbFabrikat = new bool[] {false} ;
         T001G6_A736tbFabrikat = new string[] {""} ;
         T001G6_n736tbFabrikat = new bool[] {false} ;
         // T001G7, T001G8, T001G9 and T001G15 carry only the two-column CuentaCodigo/CuentaCecos
         // pair. Their flag arrays are allocated here but are not in the provider lists.
         T001G7_A776CuentaCodigo = new string[] {""} ;
         T001G7_n776CuentaCodigo = new bool[] {false} ;
         T001G7_A779CuentaCecos = new string[] {""} ;
         T001G7_n779CuentaCecos = new bool[] {false} ;
         T001G3_A776CuentaCodigo = new string[] {""} ;
         T001G3_n776CuentaCodigo = new bool[] {false} ;
         T001G3_A779CuentaCecos = new string[] {""} ;
         T001G3_n779CuentaCecos = new bool[] {false} ;
         T001G3_A777CuentaTipo = new string[] {""} ;
         T001G3_n777CuentaTipo = new bool[] {false} ;
         T001G3_A778CuentaNombre = new string[] {""} ;
         T001G3_n778CuentaNombre = new bool[] {false} ;
         T001G3_A780CuentaMovFAC = new string[] {""} ;
         T001G3_n780CuentaMovFAC = new bool[] {false} ;
         T001G3_A781CuentaMovND = new string[] {""} ;
         T001G3_n781CuentaMovND = new bool[] {false} ;
         T001G3_A782CuentaMovNC = new string[] {""} ;
         T001G3_n782CuentaMovNC = new bool[] {false} ;
         T001G3_A783CuentaClaseFAC = new string[] {""} ;
         T001G3_n783CuentaClaseFAC = new bool[] {false} ;
         T001G3_A784CuentaClaseND = new string[] {""} ;
         T001G3_n784CuentaClaseND = new bool[] {false} ;
         T001G3_A785CuentaClaseNC = new string[] {""} ;
         T001G3_n785CuentaClaseNC = new bool[] {false} ;
         T001G3_A786CuentaEstado = new short[1] ;
         T001G3_n786CuentaEstado = new bool[] {false} ;
         T001G3_A806CuentaMovCMP = new string[] {""} ;
         T001G3_n806CuentaMovCMP = new bool[] {false} ;
         T001G3_A807CuentaClaseCMP = new string[] {""} ;
         T001G3_n807CuentaClaseCMP = new bool[] {false} ;
         T001G3_A736tbFabrikat = new string[] {""} ;
         T001G3_n736tbFabrikat = new bool[] {false} ;
         T001G8_A776CuentaCodigo = new string[] {""} ;
         T001G8_n776CuentaCodigo = new bool[] {false} ;
         T001G8_A779CuentaCecos = new string[] {""} ;
         T001G8_n779CuentaCecos = new bool[] {false} ;
         T001G9_A776CuentaCodigo = new string[] {""} ;
         T001G9_n776CuentaCodigo = new bool[] {false} ;
         T001G9_A779CuentaCecos = new string[] {""} ;
         T001G9_n779CuentaCecos = new bool[] {false} ;
         T001G2_A776CuentaCodigo = new string[] {""} ;
         T001G2_n776CuentaCodigo = new bool[] {false} ;
         T001G2_A779CuentaCecos = new string[] {""} ;
         T001G2_n779CuentaCecos = new bool[] {false} ;
         T001G2_A777CuentaTipo = new string[] {""} ;
         T001G2_n777CuentaTipo = new bool[] {false} ;
         T001G2_A778CuentaNombre = new string[] {""} ;
         T001G2_n778CuentaNombre = new bool[] {false} ;
         T001G2_A780CuentaMovFAC = new string[] {""} ;
         T001G2_n780CuentaMovFAC = new bool[] {false} ;
         T001G2_A781CuentaMovND = new string[] {""} ;
         T001G2_n781CuentaMovND = new bool[] {false} ;
         T001G2_A782CuentaMovNC = new string[] {""} ;
         T001G2_n782CuentaMovNC = new bool[] {false} ;
         T001G2_A783CuentaClaseFAC = new string[] {""} ;
         T001G2_n783CuentaClaseFAC = new bool[] {false} ;
         T001G2_A784CuentaClaseND = new string[] {""} ;
         T001G2_n784CuentaClaseND = new bool[] {false} ;
         T001G2_A785CuentaClaseNC = new string[] {""} ;
         T001G2_n785CuentaClaseNC = new bool[] {false} ;
         T001G2_A786CuentaEstado = new short[1] ;
         T001G2_n786CuentaEstado = new bool[] {false} ;
         T001G2_A806CuentaMovCMP = new string[] {""} ;
         T001G2_n806CuentaMovCMP = new bool[] {false} ;
         T001G2_A807CuentaClaseCMP = new string[] {""} ;
         T001G2_n807CuentaClaseCMP = new bool[] {false} ;
         T001G2_A736tbFabrikat = new string[] {""} ;
         T001G2_n736tbFabrikat = new bool[] {false} ;
         // T001G13 and T001G14 allocate no flag arrays. Their long and short columns start at 0,
         // and the tbCountry string starts empty.
         T001G13_A706ExpDTETipo = new short[1] ;
         T001G13_A705ExpDTEFolio = new long[1] ;
         T001G14_A1tbCountry = new string[] {""} ;
         T001G14_A14TipoDTE = new short[1] ;
         T001G14_A15Folio = new long[1] ;
         T001G15_A776CuentaCodigo = new string[] {""} ;
         T001G15_n776CuentaCodigo = new bool[] {false} ;
         T001G15_A779CuentaCecos = new string[] {""} ;
         T001G15_n779CuentaCecos = new bool[] {false} ;
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         // T001G16 pairs tbFabrikat with tbFabrikatNameShort. In the provider list, only NameShort
         // is followed by its flag.
         T001G16_A736tbFabrikat = new string[] {""} ;
         T001G16_n736tbFabrikat = new bool[] {false} ;
         T001G16_A737tbFabrikatNameShort = new string[] {""} ;
         T001G16_n737tbFabrikatNameShort = new bool[] {false} ;
         T001G17_A736tbFabrikat = new string[] {""} ;
         T001G17_n736tbFabrikat = new bool[] {false} ;
         // APPBRAVAREX, LANRABEX and USERCORE get empty buffer lists, matching their helpers,
         // which define no cursors.
         this.pr_appbravarex = new DataStoreProvider(context, new cuentas__appbravarex(),
            new Object[][] {
            }
         );
         this.pr_lanrabex = new DataStoreProvider(context, new cuentas__lanrabex(),
            new Object[][] {
            }
         );
         this.pr_usercore = new DataStoreProvider(context, new cuentas__usercore(),
            new Object[][] {
            }
         );
         // The position of each inner array in this list is fixed. Position 0 holds T001G2 and 1
         // holds T001G3, then T001G4 through T001G9 fill positions 2 to 7. Positions 8 to 10 are
         // empty, and T001G13 to T001G17 fill positions 11 to 15, for 16 entries in all. Inside a
         // group, the two key columns come first without flags, and each later flag array directly
         // follows its value array. Adding or moving a column means changing both arrays in the
         // same place.
         this.pr_default = new DataStoreProvider(context, new cuentas__default(),
            new Object[][] {
                new Object[] {
               T001G2_A776CuentaCodigo, T001G2_A779CuentaCecos, T001G2_A777CuentaTipo, T001G2_n777CuentaTipo, T001G2_A778CuentaNombre, T001G2_n778CuentaNombre, T001G2_A780CuentaMovFAC, T001G2_n780CuentaMovFAC, T001G2_A781CuentaMovND, T001G2_n781CuentaMovND,
               T001G2_A782CuentaMovNC, T001G2_n782CuentaMovNC, T001G2_A783CuentaClaseFAC, T001G2_n783CuentaClaseFAC, T001G2_A784CuentaClaseND, T001G2_n784CuentaClaseND, T001G2_A785CuentaClaseNC, T001G2_n785CuentaClaseNC, T001G2_A786CuentaEstado, T001G2_n786CuentaEstado,
               T001G2_A806CuentaMovCMP, T001G2_n806CuentaMovCMP, T001G2_A807CuentaClaseCMP, T001G2_n807CuentaClaseCMP, T001G2_A736tbFabrikat, T001G2_n736tbFabrikat
               }
               , new Object[] {
               T001G3_A776CuentaCodigo, T001G3_A779CuentaCecos, T001G3_A777CuentaTipo, T001G3_n777CuentaTipo, T001G3_A778CuentaNombre, T001G3_n778CuentaNombre, T001G3_A780CuentaMovFAC, T001G3_n780CuentaMovFAC, T001G3_A781CuentaMovND, T001G3_n781CuentaMovND,
               T001G3_A782CuentaMovNC, T001G3_n782CuentaMovNC, T001G3_A783CuentaClaseFAC, T001G3_n783CuentaClaseFAC, T001G3_A784CuentaClaseND, T001G3_n784CuentaClaseND, T001G3_A785CuentaClaseNC, T001G3_n785CuentaClaseNC, T001G3_A786CuentaEstado, T001G3_n786CuentaEstado,
               T001G3_A806CuentaMovCMP, T001G3_n806CuentaMovCMP, T001G3_A807CuentaClaseCMP, T001G3_n807CuentaClaseCMP, T001G3_A736tbFabrikat, T001G3_n736tbFabrikat
               }
               , new Object[] {
               T001G4_A736tbFabrikat
               }
               , new Object[] {
               T001G5_A776CuentaCodigo, T001G5_A779CuentaCecos, T001G5_A777CuentaTipo, T001G5_n777CuentaTipo, T001G5_A778CuentaNombre, T001G5_n778CuentaNombre, T001G5_A780CuentaMovFAC, T001G5_n780CuentaMovFAC, T001G5_A781CuentaMovND, T001G5_n781CuentaMovND,
               T001G5_A782CuentaMovNC, T001G5_n782CuentaMovNC, T001G5_A783CuentaClaseFAC, T001G5_n783CuentaClaseFAC, T001G5_A784CuentaClaseND, T001G5_n784CuentaClaseND, T001G5_A785CuentaClaseNC, T001G5_n785CuentaClaseNC, T001G5_A786CuentaEstado, T001G5_n786CuentaEstado,
               T001G5_A806CuentaMovCMP, T001G5_n806CuentaMovCMP, T001G5_A807CuentaClaseCMP, T001G5_n807CuentaClaseCMP, T001G5_A736tbFabrikat, T001G5_n736tbFabrikat
               }
               , new Object[] {
               T001G6_A736tbFabrikat
               }
               , new Object[] {
               T001G7_A776CuentaCodigo, T001G7_A779CuentaCecos
               }
               , new Object[] {
               T001G8_A776CuentaCodigo, T001G8_A779CuentaCecos
               }
               , new Object[] {
               T001G9_A776CuentaCodigo, T001G9_A779CuentaCecos
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001G13_A706ExpDTETipo, T001G13_A705ExpDTEFolio
               }
               , new Object[] {
               T001G14_A1tbCountry, T001G14_A14TipoDTE, T001G14_A15Folio
               }
               , new Object[] {
               T001G15_A776CuentaCodigo, T001G15_A779CuentaCecos
               }
               , new Object[] {
               T001G16_A736tbFabrikat, T001G16_A737tbFabrikatNameShort, T001G16_n737tbFabrikatNameShort
               }
               , new Object[] {
               T001G17_A736tbFabrikat
               }
            }
         );
      }
   }

   /// <summary>
   /// Helper for the APPBRAVAREX store. It defines no cursors, so this page never reads from or
   /// writes to that store.
   /// </summary>
   public class cuentas__appbravarex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so one definitions array is shared by every instance of this helper; it is built
      /// once and stays empty.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Fills def if it is still null, then returns a new empty cursor array on every call, so
      /// callers can never index a cursor here.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         // The null check keeps the build to the first call; later calls leave the existing empty
         // array in place.
         if ( def == null )
         {
            def = (CursorDef[]) (new CursorDef[] {
            }
         ) ;
         }
      }

      /// <summary>
      /// With no cursors defined, there are no rows to copy into buf, so the body is empty.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This name identifies the store for the provider created with this helper in initialize.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "APPBRAVAREX";
      }

      public cuentas__appbravarex( )
      {
      }

      /// <summary>
      /// The interface member forwards straight to the base class setParameters with the same three
      /// arguments and adds no logic.
      /// </summary>
      void IDataStoreHelper.setParameters( int a ,
                                           IFieldSetter b ,
                                           object[] c ) => setParameters(a, b, c);
   }

   /// <summary>
   /// Helper for the LANRABEX store. Like the APPBRAVAREX helper, it has no cursors and no results.
   /// </summary>
   public class cuentas__lanrabex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Same shared static definitions array as in the APPBRAVAREX helper, also left empty.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns an empty cursor set on every call, after making sure def is built.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         // Builds def only on the first call that finds it null.
         if ( def == null )
         {
            def = (CursorDef[]) (new CursorDef[] {
            }
         ) ;
         }
      }

      /// <summary>
      /// No cursors, so nothing is ever copied into the result buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Store name used by the LANRABEX provider built in initialize.
         return "LANRABEX";
      }

      public cuentas__lanrabex( )
      {
      }

      /// <summary>
      /// Forwards to the base setParameters without changes.
      /// </summary>
      void IDataStoreHelper.setParameters( int a ,
                                           IFieldSetter b ,
                                           object[] c ) => setParameters(a, b, c);
   }

   /// <summary>
   /// Helper for the USERCORE store, with the same empty layout as the other two: no cursor
   /// definitions, no result copying, and only a store name of its own.
   /// </summary>
   public class cuentas__usercore : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// One static definitions array shared by all instances, and it stays empty.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Calls cursorDefinitions first so def is set, then returns an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         // The array is created only when def is still null, so repeat calls do no work.
         if ( def == null )
         {
            def = (CursorDef[]) (new CursorDef[] {
            }
         ) ;
         }
      }

      /// <summary>
      /// Empty because the store defines no cursors whose rows could fill buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Store name used by the USERCORE provider built in initialize.
         return "USERCORE";
      }

      public cuentas__usercore( )
      {
      }

      /// <summary>
      /// Explicit interface member that passes its arguments unchanged to the inherited
      /// setParameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int a ,
                                           IFieldSetter b ,
                                           object[] c ) => setParameters(a, b, c);
   }

}
