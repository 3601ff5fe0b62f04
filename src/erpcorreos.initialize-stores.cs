/*
 * Puts the erpcorreos page into a known starting state. Text fields, click-handler strings and key
 * copies become empty strings, and the form, the hidden-value property sets, the access object and
 * the session handle are created. One-element result buffers are then allocated for each query of
 * the default data store and handed to pr_default in cursor order, while three other stores get no
 * buffers. The method ends by giving the country key an empty value and the Estado field a
 * starting value of 1 in its Z, A and i copies. The three helper classes give those empty stores a
 * name and an empty cursor list.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	#pragma warning disable MA0048
   public partial class erpcorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and only assigns fields. Each call builds new arrays, property sets and
      /// providers, so calling it again returns the page to the same starting values instead of
      /// reusing objects from an earlier call.
      /// </summary>
      public override void initialize( )
      {
         // The wcp- and Z-prefixed copies start empty, like the A-prefixed working fields set
         // further down. After this method each Z value therefore equals its A counterpart, for
         // example Z159CorreosDescripcion and A159CorreosDescripcion are both empty.
         sPrefix = "" ;
         wcpOA1tbCountry = "" ;
         wcpOGx_mode = "" ;
         Z1tbCountry = "" ;
         Z159CorreosDescripcion = "" ;
         Z165CorreosServidor = "" ;
         Z166CorreosUser = "" ;
         Z161CorreosPassword = "" ;
         Z158CorreosDeName = "" ;
         Z157CorreosDeMail = "" ;
         Z162CorreosPath = "" ;
         Z167CorreosAsunto = "" ;
         scmdbuf = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         GXKey = "" ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         // A new form object on every call, so captions, scripts or styles added during an earlier
         // render do not carry over.
         Form = new GXWebForm();
         GX_FocusControl = "" ;
         sStyleString = "" ;
         // Every label and image button gets its own *_Jsonclick string, including the separator
         // images between the navigation buttons. All of them start empty.
         lblTxtsoporte_Jsonclick = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         sImgUrl = "" ;
         imgBtn_first_Jsonclick = "" ;
         imgBtn_first_separator_Jsonclick = "" ;
         imgBtn_previous_Jsonclick = "" ;
         imgBtn_previous_separator_Jsonclick = "" ;
         imgBtn_next_Jsonclick = "" ;
         imgBtn_next_separator_Jsonclick = "" ;
         imgBtn_last_Jsonclick = "" ;
         imgBtn_last_separator_Jsonclick = "" ;
         imgBtn_select_Jsonclick = "" ;
         imgBtn_select_separator_Jsonclick = "" ;
         imgBtn_enter2_Jsonclick = "" ;
         imgBtn_enter2_separator_Jsonclick = "" ;
         imgBtn_cancel2_Jsonclick = "" ;
         imgBtn_cancel2_separator_Jsonclick = "" ;
         imgBtn_delete2_Jsonclick = "" ;
         imgBtn_delete2_separator_Jsonclick = "" ;
         lblTextblocktbcountry_Jsonclick = "" ;
         lblTextblockcorreoscodigo_Jsonclick = "" ;
         lblTextblockcorreosdescripcion_Jsonclick = "" ;
         // The record's working text values are interleaved with the label strings. Only string
         // fields are set here; fields such as the port, authentication and security values are
         // not assigned in this method.
         A159CorreosDescripcion = "" ;
         lblTextblockcorreosservidor_Jsonclick = "" ;
         A165CorreosServidor = "" ;
         lblTextblockcorreosport_Jsonclick = "" ;
         lblTextblockcorreosuser_Jsonclick = "" ;
         A166CorreosUser = "" ;
         lblTextblockcorreospassword_Jsonclick = "" ;
         A161CorreosPassword = "" ;
         lblTextblockcorreosautentificacion_Jsonclick = "" ;
         lblTextblockcorreossecurity_Jsonclick = "" ;
         lblTextblockcorreosdename_Jsonclick = "" ;
         A158CorreosDeName = "" ;
         lblTextblockcorreosdemail_Jsonclick = "" ;
         A157CorreosDeMail = "" ;
         lblTextblockcorreosestado_Jsonclick = "" ;
         lblTextblock1_Jsonclick = "" ;
         A162CorreosPath = "" ;
         lblTextblock2_Jsonclick = "" ;
         A167CorreosAsunto = "" ;
         lblTextblock3_Jsonclick = "" ;
         A168CorreosBody = "" ;
         lblTextblock4_Jsonclick = "" ;
         A169CorreosPie = "" ;
         bttBtn_enter_Jsonclick = "" ;
         bttBtn_cancel_Jsonclick = "" ;
         bttBtn_delete_Jsonclick = "" ;
         // Two independent pairs of property set and hash string, each starting empty, so values
         // gathered in one pair never appear in the other.
         forbiddenHiddens = new GXProperties();
         hsh = "" ;
         forbiddenHiddens2 = new GXProperties();
         hsh2 = "" ;
         sMode9 = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         endTrnMsgTxt = "" ;
         endTrnMsgCod = "" ;
         // The access object is built with the page context, and the session handle is taken from
         // that same context, so both belong to the current request.
         AV9sdtacceso = new SdtSdtAcceso(context);
         AV10Websession = context.GetSession();
         Gx_msg = "" ;
         Z168CorreosBody = "" ;
         Z169CorreosPie = "" ;
         // Each T0008n_ buffer holds exactly one element, room for a single value per column.
         // Columns come as a value array followed by its n-prefixed bool array, and the bool
         // arrays start false.
         T00084_A1tbCountry = new string[] {""} ;
         // new short[1] and new int[1] start at zero. The string arrays are created with an empty
         // string, so no buffer slot starts out null.
         T00085_A156CorreosCodigo = new short[1] ;
         T00085_A159CorreosDescripcion = new string[] {""} ;
         T00085_n159CorreosDescripcion = new bool[] {false} ;
         T00085_A165CorreosServidor = new string[] {""} ;
         T00085_n165CorreosServidor = new bool[] {false} ;
         T00085_A163CorreosPort = new int[1] ;
         T00085_n163CorreosPort = new bool[] {false} ;
         T00085_A166CorreosUser = new string[] {""} ;
         T00085_n166CorreosUser = new bool[] {false} ;
         T00085_A161CorreosPassword = new string[] {""} ;
         T00085_n161CorreosPassword = new bool[] {false} ;
         T00085_A155CorreosAutentificacion = new short[1] ;
         T00085_n155CorreosAutentificacion = new bool[] {false} ;
         T00085_A164CorreosSecurity = new short[1] ;
         T00085_n164CorreosSecurity = new bool[] {false} ;
         T00085_A158CorreosDeName = new string[] {""} ;
         T00085_n158CorreosDeName = new bool[] {false} ;
         T00085_A157CorreosDeMail = new string[] {""} ;
         T00085_n157CorreosDeMail = new bool[] {false} ;
         T00085_A160CorreosEstado = new short[1] ;
         T00085_n160CorreosEstado = new bool[] {false} ;
         T00085_A162CorreosPath = new string[] {""} ;
         T00085_n162CorreosPath = new bool[] {false} ;
         T00085_A167CorreosAsunto = new string[] {""} ;
         T00085_n167CorreosAsunto = new bool[] {false} ;
         T00085_A168CorreosBody = new string[] {""} ;
         T00085_n168CorreosBody = new bool[] {false} ;
         T00085_A169CorreosPie = new string[] {""} ;
         T00085_n169CorreosPie = new bool[] {false} ;
         T00085_A1tbCountry = new string[] {""} ;
         // The T00086, T00087, T00088 and T000812 sets hold only the country and code columns, two
         // buffers each.
         T00086_A1tbCountry = new string[] {""} ;
         T00086_A156CorreosCodigo = new short[1] ;
         // T00083 and T00082 repeat the thirty-buffer layout of T00085 in the same column order:
         // code, fourteen value and flag pairs, then country.
         T00083_A156CorreosCodigo = new short[1] ;
         T00083_A159CorreosDescripcion = new string[] {""} ;
         T00083_n159CorreosDescripcion = new bool[] {false} ;
         T00083_A165CorreosServidor = new string[] {""} ;
         T00083_n165CorreosServidor = new bool[] {false} ;
         T00083_A163CorreosPort = new int[1] ;
         T00083_n163CorreosPort = new bool[] {false} ;
         T00083_A166CorreosUser = new string[] {""} ;
         T00083_n166CorreosUser = new bool[] {false} ;
         T00083_A161CorreosPassword = new string[] {""} ;
         T00083_n161CorreosPassword = new bool[] {false} ;
         T00083_A155CorreosAutentificacion = new short[1] ;
         T00083_n155CorreosAutentificacion = new bool[] {false} ;
         T00083_A164CorreosSecurity = new short[1] ;
         T00083_n164CorreosSecurity = new bool[] {false} ;
         T00083_A158CorreosDeName = new string[] {""} ;
         T00083_n158CorreosDeName = new bool[] {false} ;
         T00083_A157CorreosDeMail = new string[] {""} ;
         T00083_n157CorreosDeMail = new bool[] {false} ;
         T00083_A160CorreosEstado = new short[1] ;
         T00083_n160CorreosEstado = new bool[] {false} ;
         T00083_A162CorreosPath = new string[] {""} ;
         T00083_n162CorreosPath = new bool[] {false} ;
         T00083_A167CorreosAsunto = new string[] {""} ;
         T00083_n167CorreosAsunto = new bool[] {false} ;
         T00083_A168CorreosBody = new string[] {""} ;
         T00083_n168CorreosBody = new bool[] {false} ;
         T00083_A169CorreosPie = new string[] {""} ;
         T00083_n169CorreosPie = new bool[] {false} ;
         T00083_A1tbCountry = new string[] {""} ;
         T00087_A1tbCountry = new string[] {""} ;
         T00087_A156CorreosCodigo = new short[1] ;
         T00088_A1tbCountry = new string[] {""} ;
         T00088_A156CorreosCodigo = new short[1] ;
         T00082_A156CorreosCodigo = new short[1] ;
         T00082_A159CorreosDescripcion = new string[] {""} ;
         T00082_n159CorreosDescripcion = new bool[] {false} ;
         T00082_A165CorreosServidor = new string[] {""} ;
         T00082_n165CorreosServidor = new bool[] {false} ;
         T00082_A163CorreosPort = new int[1] ;
         T00082_n163CorreosPort = new bool[] {false} ;
         T00082_A166CorreosUser = new string[] {""} ;
         T00082_n166CorreosUser = new bool[] {false} ;
         T00082_A161CorreosPassword = new string[] {""} ;
         T00082_n161CorreosPassword = new bool[] {false} ;
         T00082_A155CorreosAutentificacion = new short[1] ;
         T00082_n155CorreosAutentificacion = new bool[] {false} ;
         T00082_A164CorreosSecurity = new short[1] ;
         T00082_n164CorreosSecurity = new bool[] {false} ;
         T00082_A158CorreosDeName = new string[] {""} ;
         T00082_n158CorreosDeName = new bool[] {false} ;
         T00082_A157CorreosDeMail = new string[] {""} ;
         T00082_n157CorreosDeMail = new bool[] {false} ;
         T00082_A160CorreosEstado = new short[1] ;
         T00082_n160CorreosEstado = new bool[] {false} ;
         T00082_A162CorreosPath = new string[] {""} ;
         T00082_n162CorreosPath = new bool[] {false} ;
         T00082_A167CorreosAsunto = new string[] {""} ;
         T00082_n167CorreosAsunto = new bool[] {false} ;
         T00082_A168CorreosBody = new string[] {""} ;
         T00082_n168CorreosBody = new bool[] {false} ;
         T00082_A169CorreosPie = new string[] {""} ;
         T00082_n169CorreosPie = new bool[] {false} ;
         T00082_A1tbCountry = new string[] {""} ;
         T000812_A1tbCountry = new string[] {""} ;
         T000812_A156CorreosCodigo = new short[1] ;
         // These page-level strings are reset before the providers are built, so no later
         // statement depends on them.
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         // The APPBRAVAREX, LANRABEX and USERCORE providers get an empty buffer list and their helpers
         // define no cursors, so no query ever runs through them from this page.
         this.pr_appbravarex = new DataStoreProvider(context, new erpcorreos__appbravarex(),
            new Object[][] {
            }
         );
         this.pr_lanrabex = new DataStoreProvider(context, new erpcorreos__lanrabex(),
            new Object[][] {
            }
         );
         this.pr_usercore = new DataStoreProvider(context, new erpcorreos__usercore(),
            new Object[][] {
            }
         );
         // pr_default receives eleven buffer sets listed by position, one per cursor of the
         // default helper. Index 0 is T00082, 1 is T00083, 2 is T00084, 3 is T00085, 4 to 6 are
         // T00086 to T00088, 7 to 9 have no buffers and 10 is T000812. Inserting or removing an
         // entry moves every later set to a different index. The buffers are allocated above, so
         // the provider receives these array objects rather than null references.
         this.pr_default = new DataStoreProvider(context, new erpcorreos__default(),
            new Object[][] {
                new Object[] {
               T00082_A156CorreosCodigo, T00082_A159CorreosDescripcion, T00082_n159CorreosDescripcion, T00082_A165CorreosServidor, T00082_n165CorreosServidor, T00082_A163CorreosPort, T00082_n163CorreosPort, T00082_A166CorreosUser, T00082_n166CorreosUser, T00082_A161CorreosPassword,
               T00082_n161CorreosPassword, T00082_A155CorreosAutentificacion, T00082_n155CorreosAutentificacion, T00082_A164CorreosSecurity, T00082_n164CorreosSecurity, T00082_A158CorreosDeName, T00082_n158CorreosDeName, T00082_A157CorreosDeMail, T00082_n157CorreosDeMail, T00082_A160CorreosEstado,
               T00082_n160CorreosEstado, T00082_A162CorreosPath, T00082_n162CorreosPath, T00082_A167CorreosAsunto, T00082_n167CorreosAsunto, T00082_A168CorreosBody, T00082_n168CorreosBody, T00082_A169CorreosPie, T00082_n169CorreosPie, T00082_A1tbCountry
               }
               , new Object[] {
               T00083_A156CorreosCodigo, T00083_A159CorreosDescripcion, T00083_n159CorreosDescripcion, T00083_A165CorreosServidor, T00083_n165CorreosServidor, T00083_A163CorreosPort, T00083_n163CorreosPort, T00083_A166CorreosUser, T00083_n166CorreosUser, T00083_A161CorreosPassword,
               T00083_n161CorreosPassword, T00083_A155CorreosAutentificacion, T00083_n155CorreosAutentificacion, T00083_A164CorreosSecurity, T00083_n164CorreosSecurity, T00083_A158CorreosDeName, T00083_n158CorreosDeName, T00083_A157CorreosDeMail, T00083_n157CorreosDeMail, T00083_A160CorreosEstado,
               T00083_n160CorreosEstado, T00083_A162CorreosPath, T00083_n162CorreosPath, T00083_A167CorreosAsunto, T00083_n167CorreosAsunto, T00083_A168CorreosBody, T00083_n168CorreosBody, T00083_A169CorreosPie, T00083_n169CorreosPie, T00083_A1tbCountry
               }
               , new Object[] {
               T00084_A1tbCountry
               }
               , new Object[] {
               T00085_A156CorreosCodigo, T00085_A159CorreosDescripcion, T00085_n159CorreosDescripcion, T00085_A165CorreosServidor, T00085_n165CorreosServidor, T00085_A163CorreosPort, T00085_n163CorreosPort, T00085_A166CorreosUser, T00085_n166CorreosUser, T00085_A161CorreosPassword,
               T00085_n161CorreosPassword, T00085_A155CorreosAutentificacion, T00085_n155CorreosAutentificacion, T00085_A164CorreosSecurity, T00085_n164CorreosSecurity, T00085_A158CorreosDeName, T00085_n158CorreosDeName, T00085_A157CorreosDeMail, T00085_n157CorreosDeMail, T00085_A160CorreosEstado,
               T00085_n160CorreosEstado, T00085_A162CorreosPath, T00085_n162CorreosPath, T00085_A167CorreosAsunto, T00085_n167CorreosAsunto, T00085_A168CorreosBody, T00085_n168CorreosBody, T00085_A169CorreosPie, T00085_n169CorreosPie, T00085_A1tbCountry
               }
               , new Object[] {
               T00086_A1tbCountry, T00086_A156CorreosCodigo
               }
               , new Object[] {
               T00087_A1tbCountry, T00087_A156CorreosCodigo
               }
               , new Object[] {
               T00088_A1tbCountry, T00088_A156CorreosCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T000812_A1tbCountry, T000812_A156CorreosCodigo
               }
            }
         );
         // The country key is set again after the providers exist, so these assignments are the
         // method's final values. Both the Z and A copies end up empty.
         Z1tbCountry = "";
         A1tbCountry = "";
         // Estado starts at 1 rather than the numeric default of 0 in its Z, A and i copies, and
         // each assignment clears n160CorreosEstado. Example: right after this call,
         // A160CorreosEstado is 1 and the flag is false.
         Z160CorreosEstado = 1;
         n160CorreosEstado = false;
         A160CorreosEstado = 1;
         n160CorreosEstado = false;
         i160CorreosEstado = 1;
         n160CorreosEstado = false;
      }

   }
   /// <summary>
   /// This helper only names the APPBRAVAREX data store. It has no cursors, so getCursors returns an
   /// empty array and getResults has nothing to read.
   /// </summary>
   public class erpcorreos__appbravarex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of this helper shares one definition array. It stays null until
      /// the first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def if it is still null, then returns a new empty Cursor array on every call. The
      /// contents of def are not used to build that array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         // The null check means the empty definition array is built once. Later calls find it
         // already set and skip the assignment.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Empty body. With no cursors there is no index to read, so neither rslt nor buf is touched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// The returned name is what sets this helper apart from the other two, whose code is
      /// otherwise identical.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "APPBRAVAREX";
      }

   }

   /// <summary>
   /// This helper only names the LANRABEX data store and defines no cursors, like the APPBRAVAREX
   /// helper.
   /// </summary>
   public class erpcorreos__lanrabex : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A separate static from the APPBRAVAREX helper, because statics belong to their own class.
      /// It is filled lazily in the same way.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Like the other helpers, it returns a fresh empty Cursor array whatever def contains.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// A no-op, since this store defines no cursors that could produce rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// This name is the only value by which pr_lanrabex's helper differs from the other empty
      /// helpers.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "LANRABEX";
      }

   }

   /// <summary>
   /// This helper only names the USERCORE data store and defines no cursors, like the APPBRAVAREX
   /// helper.
   /// </summary>
   public class erpcorreos__usercore : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Again a class-level static, separate from the two helpers above, and null until the first
      /// getCursors call.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      /// <summary>
      /// Assigns the empty definition array only on the first call. Repeated calls leave the
      /// existing array in place.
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
      /// Leaves buf unchanged for any cursor index passed in.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // The name returned for the store that pr_usercore is built on.
         return "USERCORE";
      }

   }

	#pragma warning restore MA0048
}
