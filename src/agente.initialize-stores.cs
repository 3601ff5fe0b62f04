/*
 * Sets up the starting state of the agente page and defines one of its data store helpers.
 * initialize() gives the string fields an empty start value, creates the web form, the branch grid
 * with its row and column objects, and takes the session from the context. It then allocates small
 * result buffers for each query, T000U2 to T000U27, and hands them, grouped per query, to four
 * DataStoreProviders that the class uses for data access. pr_appbravarex and pr_usercore get no
 * buffers at all; agente__appbravarex, at the end, is the statement-free helper behind the first
 * of them. The buffers are created before the providers, so that every array placed in a
 * provider's list is a real object and not null.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Procedure;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Replaces the field values with fresh empty ones, so later string work starts from ""
		/// rather than null. The only order it depends on is that each T000U buffer is assigned
		/// above the provider list that holds it; moving a buffer assignment below its provider
		/// would put null into that list.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOA1tbCountry = "";
			wcpOGx_mode = "";
			// Z and A fields with the same number, such as Z486RZAGENTE and A486RZAGENTE, both
			// start as "" here, so the pair begins equal.
			Z1tbCountry = "";
			Z486RZAGENTE = "";
			Z485RutAgenteRecep = "";
			Z476AgenteTelefono = "";
			Z468AgenteCiudad = "";
			Z471AgenteComuna = "";
			Z473AgenteDireccion = "";
			Z475AgenteLocalId = "";
			Z472AgenteDirDest = "";
			Z470AgenteCmnaDest = "";
			Z469AgenteCiudadDest = "";
			Z477AgenteTelefonoDest = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Each call replaces Form with a new GXWebForm, so no form state from an earlier call
			// survives initialize.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			// The Jsonclick strings for labels and navigation buttons start as "" rather than
			// null; nothing here gives any of them a script.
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
			lblTextblockcodigoagente2_Jsonclick = "";
			lblTextblockcodigoagente_Jsonclick = "";
			lblTextblockrzagente_Jsonclick = "";
			A486RZAGENTE = "";
			lblTextblockrutagenterecep_Jsonclick = "";
			A485RutAgenteRecep = "";
			lblTextblockgdagente_Jsonclick = "";
			lblTextblockagentetelefono_Jsonclick = "";
			A476AgenteTelefono = "";
			lblTextblockagenteciudad_Jsonclick = "";
			A468AgenteCiudad = "";
			lblTextblockagentecomuna_Jsonclick = "";
			A471AgenteComuna = "";
			lblTextblockagentedireccion_Jsonclick = "";
			A473AgenteDireccion = "";
			lblTextblockgirocodigo_Jsonclick = "";
			lblTitlelocal_Jsonclick = "";
			// The grid container is built on the same context as the providers; its row and column
			// objects are created further down.
			Gridagente_localContainer = new GeneXus.WebControls.GXWebGrid( context);
			sMode43 = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			// Both GXProperties collections and their hsh strings start empty.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			forbiddenHiddens2 = new GXProperties();
			hsh2 = "";
			sMode42 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A475AgenteLocalId = "";
			A472AgenteDirDest = "";
			A470AgenteCmnaDest = "";
			A469AgenteCiudadDest = "";
			A477AgenteTelefonoDest = "";
			Gx_msg = "";
			// The session comes from the request context; the class implements
			// IRequiresSessionState, which ASP.NET needs before it will expose session state to
			// the handler.
			AV8WebSession = context.GetSession();
			// Each result buffer is a one-element array, so a query writes one value per column
			// into it. String buffers start as {""}, numeric ones as a single 0, and the matching
			// n arrays, which act as null flags, start false.
			T000U6_A1tbCountry = new string[] {""} ;
			// new int[1] starts the same as {0}: one element holding zero.
			T000U8_A478CODIGOAGENTE = new int[1] ;
			T000U8_n478CODIGOAGENTE = new bool[] {false} ;
			T000U8_A486RZAGENTE = new string[] {""} ;
			T000U8_n486RZAGENTE = new bool[] {false} ;
			T000U8_A484RUTAGENTE = new long[1] ;
			T000U8_n484RUTAGENTE = new bool[] {false} ;
			T000U8_A480ForumAgente = new short[1] ;
			T000U8_n480ForumAgente = new bool[] {false} ;
			T000U8_A485RutAgenteRecep = new string[] {""} ;
			T000U8_n485RutAgenteRecep = new bool[] {false} ;
			T000U8_A479DMRAgente = new short[1] ;
			T000U8_n479DMRAgente = new bool[] {false} ;
			T000U8_A481GDAgente = new short[1] ;
			T000U8_n481GDAgente = new bool[] {false} ;
			T000U8_A476AgenteTelefono = new string[] {""} ;
			T000U8_n476AgenteTelefono = new bool[] {false} ;
			T000U8_A468AgenteCiudad = new string[] {""} ;
			T000U8_n468AgenteCiudad = new bool[] {false} ;
			T000U8_A471AgenteComuna = new string[] {""} ;
			T000U8_n471AgenteComuna = new bool[] {false} ;
			T000U8_A473AgenteDireccion = new string[] {""} ;
			T000U8_n473AgenteDireccion = new bool[] {false} ;
			// tbCountry never gets an n flag in any query here, while most of the other columns
			// do.
			T000U8_A1tbCountry = new string[] {""} ;
			T000U8_A482GiroCodigo = new short[1] ;
			T000U8_n482GiroCodigo = new bool[] {false} ;
			// T000U7 and T000U9 read only GiroCodigo. Their n flags are allocated, but the
			// provider entries for these two queries bind only the value array.
			T000U7_A482GiroCodigo = new short[1] ;
			T000U7_n482GiroCodigo = new bool[] {false} ;
			T000U9_A482GiroCodigo = new short[1] ;
			T000U9_n482GiroCodigo = new bool[] {false} ;
			// T000U10, T000U11, T000U12 and T000U17 read only the key pair tbCountry and
			// CODIGOAGENTE; their provider entries bind just those two arrays, not the n flag.
			T000U10_A1tbCountry = new string[] {""} ;
			T000U10_A478CODIGOAGENTE = new int[1] ;
			T000U10_n478CODIGOAGENTE = new bool[] {false} ;
			T000U5_A478CODIGOAGENTE = new int[1] ;
			T000U5_n478CODIGOAGENTE = new bool[] {false} ;
			T000U5_A486RZAGENTE = new string[] {""} ;
			T000U5_n486RZAGENTE = new bool[] {false} ;
			T000U5_A484RUTAGENTE = new long[1] ;
			T000U5_n484RUTAGENTE = new bool[] {false} ;
			T000U5_A480ForumAgente = new short[1] ;
			T000U5_n480ForumAgente = new bool[] {false} ;
			T000U5_A485RutAgenteRecep = new string[] {""} ;
			T000U5_n485RutAgenteRecep = new bool[] {false} ;
			T000U5_A479DMRAgente = new short[1] ;
			T000U5_n479DMRAgente = new bool[] {false} ;
			T000U5_A481GDAgente = new short[1] ;
			T000U5_n481GDAgente = new bool[] {false} ;
			T000U5_A476AgenteTelefono = new string[] {""} ;
			T000U5_n476AgenteTelefono = new bool[] {false} ;
			T000U5_A468AgenteCiudad = new string[] {""} ;
			T000U5_n468AgenteCiudad = new bool[] {false} ;
			T000U5_A471AgenteComuna = new string[] {""} ;
			T000U5_n471AgenteComuna = new bool[] {false} ;
			T000U5_A473AgenteDireccion = new string[] {""} ;
			T000U5_n473AgenteDireccion = new bool[] {false} ;
			T000U5_A1tbCountry = new string[] {""} ;
			T000U5_A482GiroCodigo = new short[1] ;
			T000U5_n482GiroCodigo = new bool[] {false} ;
			T000U11_A1tbCountry = new string[] {""} ;
			T000U11_A478CODIGOAGENTE = new int[1] ;
			T000U11_n478CODIGOAGENTE = new bool[] {false} ;
			T000U12_A1tbCountry = new string[] {""} ;
			T000U12_A478CODIGOAGENTE = new int[1] ;
			T000U12_n478CODIGOAGENTE = new bool[] {false} ;
			T000U4_A478CODIGOAGENTE = new int[1] ;
			T000U4_n478CODIGOAGENTE = new bool[] {false} ;
			T000U4_A486RZAGENTE = new string[] {""} ;
			T000U4_n486RZAGENTE = new bool[] {false} ;
			T000U4_A484RUTAGENTE = new long[1] ;
			T000U4_n484RUTAGENTE = new bool[] {false} ;
			T000U4_A480ForumAgente = new short[1] ;
			T000U4_n480ForumAgente = new bool[] {false} ;
			T000U4_A485RutAgenteRecep = new string[] {""} ;
			T000U4_n485RutAgenteRecep = new bool[] {false} ;
			T000U4_A479DMRAgente = new short[1] ;
			T000U4_n479DMRAgente = new bool[] {false} ;
			T000U4_A481GDAgente = new short[1] ;
			T000U4_n481GDAgente = new bool[] {false} ;
			T000U4_A476AgenteTelefono = new string[] {""} ;
			T000U4_n476AgenteTelefono = new bool[] {false} ;
			T000U4_A468AgenteCiudad = new string[] {""} ;
			T000U4_n468AgenteCiudad = new bool[] {false} ;
			T000U4_A471AgenteComuna = new string[] {""} ;
			T000U4_n471AgenteComuna = new bool[] {false} ;
			T000U4_A473AgenteDireccion = new string[] {""} ;
			T000U4_n473AgenteDireccion = new bool[] {false} ;
			T000U4_A1tbCountry = new string[] {""} ;
			T000U4_A482GiroCodigo = new short[1] ;
			T000U4_n482GiroCodigo = new bool[] {false} ;
			T000U16_A1tbCountry = new string[] {""} ;
			// TipoDTE and GrupoFolio are read only through pr_default, never through pr_lanrabex.
			T000U16_A14TipoDTE = new short[1] ;
			T000U16_A499GrupoFolio = new long[1] ;
			T000U17_A1tbCountry = new string[] {""} ;
			T000U17_A478CODIGOAGENTE = new int[1] ;
			T000U17_n478CODIGOAGENTE = new bool[] {false} ;
			T000U18_A1tbCountry = new string[] {""} ;
			T000U18_A478CODIGOAGENTE = new int[1] ;
			T000U18_n478CODIGOAGENTE = new bool[] {false} ;
			// T000U18 reads branch rows. The key is tbCountry, CODIGOAGENTE and AgenteLocalId,
			// followed by four nullable columns, each with its own flag.
			T000U18_A475AgenteLocalId = new string[] {""} ;
			T000U18_n475AgenteLocalId = new bool[] {false} ;
			T000U18_A472AgenteDirDest = new string[] {""} ;
			T000U18_n472AgenteDirDest = new bool[] {false} ;
			T000U18_A470AgenteCmnaDest = new string[] {""} ;
			T000U18_n470AgenteCmnaDest = new bool[] {false} ;
			T000U18_A469AgenteCiudadDest = new string[] {""} ;
			T000U18_n469AgenteCiudadDest = new bool[] {false} ;
			T000U18_A477AgenteTelefonoDest = new string[] {""} ;
			T000U18_n477AgenteTelefonoDest = new bool[] {false} ;
			T000U19_A1tbCountry = new string[] {""} ;
			T000U19_A478CODIGOAGENTE = new int[1] ;
			T000U19_n478CODIGOAGENTE = new bool[] {false} ;
			T000U19_A475AgenteLocalId = new string[] {""} ;
			T000U19_n475AgenteLocalId = new bool[] {false} ;
			T000U3_A1tbCountry = new string[] {""} ;
			T000U3_A478CODIGOAGENTE = new int[1] ;
			T000U3_n478CODIGOAGENTE = new bool[] {false} ;
			T000U3_A475AgenteLocalId = new string[] {""} ;
			T000U3_n475AgenteLocalId = new bool[] {false} ;
			T000U3_A472AgenteDirDest = new string[] {""} ;
			T000U3_n472AgenteDirDest = new bool[] {false} ;
			T000U3_A470AgenteCmnaDest = new string[] {""} ;
			T000U3_n470AgenteCmnaDest = new bool[] {false} ;
			T000U3_A469AgenteCiudadDest = new string[] {""} ;
			T000U3_n469AgenteCiudadDest = new bool[] {false} ;
			T000U3_A477AgenteTelefonoDest = new string[] {""} ;
			T000U3_n477AgenteTelefonoDest = new bool[] {false} ;
			T000U2_A1tbCountry = new string[] {""} ;
			T000U2_A478CODIGOAGENTE = new int[1] ;
			T000U2_n478CODIGOAGENTE = new bool[] {false} ;
			T000U2_A475AgenteLocalId = new string[] {""} ;
			T000U2_n475AgenteLocalId = new bool[] {false} ;
			T000U2_A472AgenteDirDest = new string[] {""} ;
			T000U2_n472AgenteDirDest = new bool[] {false} ;
			T000U2_A470AgenteCmnaDest = new string[] {""} ;
			T000U2_n470AgenteCmnaDest = new bool[] {false} ;
			T000U2_A469AgenteCiudadDest = new string[] {""} ;
			T000U2_n469AgenteCiudadDest = new bool[] {false} ;
			T000U2_A477AgenteTelefonoDest = new string[] {""} ;
			T000U2_n477AgenteTelefonoDest = new bool[] {false} ;
			// T000U23 has the same three columns and types as T000U16, with no null flags.
			T000U23_A1tbCountry = new string[] {""} ;
			T000U23_A14TipoDTE = new short[1] ;
			T000U23_A499GrupoFolio = new long[1] ;
			T000U24_A1tbCountry = new string[] {""} ;
			T000U24_A478CODIGOAGENTE = new int[1] ;
			T000U24_n478CODIGOAGENTE = new bool[] {false} ;
			T000U24_A475AgenteLocalId = new string[] {""} ;
			T000U24_n475AgenteLocalId = new bool[] {false} ;
			// The grid row and column objects start empty, like the container created above.
			Gridagente_localRow = new GXWebRow();
			subGridagente_local_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Gridagente_localColumn = new GXWebColumn();
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			// T000U25 and T000U26 share one shape: GiroCodigo plus GiroDescripcion and its null
			// flag, which makes three bound slots each.
			T000U25_A482GiroCodigo = new short[1] ;
			T000U25_n482GiroCodigo = new bool[] {false} ;
			T000U25_A483GiroDescripcion = new string[] {""} ;
			T000U25_n483GiroDescripcion = new bool[] {false} ;
			T000U26_A482GiroCodigo = new short[1] ;
			T000U26_n482GiroCodigo = new bool[] {false} ;
			T000U26_A483GiroDescripcion = new string[] {""} ;
			T000U26_n483GiroDescripcion = new bool[] {false} ;
			T000U27_A482GiroCodigo = new short[1] ;
			T000U27_n482GiroCodigo = new bool[] {false} ;
			// This provider is built with an empty buffer list, which matches its helper:
			// agente__appbravarex defines no cursors and so returns no results.
			pr_appbravarex = new GeneXus.Data.NTier.DataStoreProvider(context, new agente__appbravarex(),
				 new Object[][] {
				}
			);
			// Holds 23 inner arrays in a fixed order, and each one lists the buffers of one query
			// in its column order, with a null flag placed right after the value it belongs to.
			// Six of the entries are empty because they bind no result columns. For example, the
			// T000U2 entry has 3 key arrays plus 4 nullable columns times 2 arrays, which gives 11
			// slots. The T000U4 entry has 1 + 10×2 + 1 + 2 = 24 slots. Adding, removing or
			// reordering an entry moves every entry after it.
			pr_lanrabex = new GeneXus.Data.NTier.DataStoreProvider(context, new agente__lanrabex(),
				 new Object[][] {
					new Object[] {
					T000U2_A1tbCountry, T000U2_A478CODIGOAGENTE, T000U2_A475AgenteLocalId, T000U2_A472AgenteDirDest, T000U2_n472AgenteDirDest, T000U2_A470AgenteCmnaDest, T000U2_n470AgenteCmnaDest, T000U2_A469AgenteCiudadDest, T000U2_n469AgenteCiudadDest, T000U2_A477AgenteTelefonoDest,
					T000U2_n477AgenteTelefonoDest
					}
					, new Object[] {
					T000U3_A1tbCountry, T000U3_A478CODIGOAGENTE, T000U3_A475AgenteLocalId, T000U3_A472AgenteDirDest, T000U3_n472AgenteDirDest, T000U3_A470AgenteCmnaDest, T000U3_n470AgenteCmnaDest, T000U3_A469AgenteCiudadDest, T000U3_n469AgenteCiudadDest, T000U3_A477AgenteTelefonoDest,
					T000U3_n477AgenteTelefonoDest
					}
					, new Object[] {
					T000U4_A478CODIGOAGENTE, T000U4_A486RZAGENTE, T000U4_n486RZAGENTE, T000U4_A484RUTAGENTE, T000U4_n484RUTAGENTE, T000U4_A480ForumAgente, T000U4_n480ForumAgente, T000U4_A485RutAgenteRecep, T000U4_n485RutAgenteRecep, T000U4_A479DMRAgente,
					T000U4_n479DMRAgente, T000U4_A481GDAgente, T000U4_n481GDAgente, T000U4_A476AgenteTelefono, T000U4_n476AgenteTelefono, T000U4_A468AgenteCiudad, T000U4_n468AgenteCiudad, T000U4_A471AgenteComuna, T000U4_n471AgenteComuna, T000U4_A473AgenteDireccion,
					T000U4_n473AgenteDireccion, T000U4_A1tbCountry, T000U4_A482GiroCodigo, T000U4_n482GiroCodigo
					}
					, new Object[] {
					T000U5_A478CODIGOAGENTE, T000U5_A486RZAGENTE, T000U5_n486RZAGENTE, T000U5_A484RUTAGENTE, T000U5_n484RUTAGENTE, T000U5_A480ForumAgente, T000U5_n480ForumAgente, T000U5_A485RutAgenteRecep, T000U5_n485RutAgenteRecep, T000U5_A479DMRAgente,
					T000U5_n479DMRAgente, T000U5_A481GDAgente, T000U5_n481GDAgente, T000U5_A476AgenteTelefono, T000U5_n476AgenteTelefono, T000U5_A468AgenteCiudad, T000U5_n468AgenteCiudad, T000U5_A471AgenteComuna, T000U5_n471AgenteComuna, T000U5_A473AgenteDireccion,
					T000U5_n473AgenteDireccion, T000U5_A1tbCountry, T000U5_A482GiroCodigo, T000U5_n482GiroCodigo
					}
					, new Object[] {
					T000U7_A482GiroCodigo
					}
					, new Object[] {
					T000U8_A478CODIGOAGENTE, T000U8_A486RZAGENTE, T000U8_n486RZAGENTE, T000U8_A484RUTAGENTE, T000U8_n484RUTAGENTE, T000U8_A480ForumAgente, T000U8_n480ForumAgente, T000U8_A485RutAgenteRecep, T000U8_n485RutAgenteRecep, T000U8_A479DMRAgente,
					T000U8_n479DMRAgente, T000U8_A481GDAgente, T000U8_n481GDAgente, T000U8_A476AgenteTelefono, T000U8_n476AgenteTelefono, T000U8_A468AgenteCiudad, T000U8_n468AgenteCiudad, T000U8_A471AgenteComuna, T000U8_n471AgenteComuna, T000U8_A473AgenteDireccion,
					T000U8_n473AgenteDireccion, T000U8_A1tbCountry, T000U8_A482GiroCodigo, T000U8_n482GiroCodigo
					}
					, new Object[] {
					T000U9_A482GiroCodigo
					}
					, new Object[] {
					T000U10_A1tbCountry, T000U10_A478CODIGOAGENTE
					}
					, new Object[] {
					T000U11_A1tbCountry, T000U11_A478CODIGOAGENTE
					}
					, new Object[] {
					T000U12_A1tbCountry, T000U12_A478CODIGOAGENTE
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000U17_A1tbCountry, T000U17_A478CODIGOAGENTE
					}
					, new Object[] {
					T000U18_A1tbCountry, T000U18_A478CODIGOAGENTE, T000U18_A475AgenteLocalId, T000U18_A472AgenteDirDest, T000U18_n472AgenteDirDest, T000U18_A470AgenteCmnaDest, T000U18_n470AgenteCmnaDest, T000U18_A469AgenteCiudadDest, T000U18_n469AgenteCiudadDest, T000U18_A477AgenteTelefonoDest,
					T000U18_n477AgenteTelefonoDest
					}
					, new Object[] {
					T000U19_A1tbCountry, T000U19_A478CODIGOAGENTE, T000U19_A475AgenteLocalId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000U24_A1tbCountry, T000U24_A478CODIGOAGENTE, T000U24_A475AgenteLocalId
					}
					, new Object[] {
					T000U25_A482GiroCodigo, T000U25_A483GiroDescripcion, T000U25_n483GiroDescripcion
					}
					, new Object[] {
					T000U26_A482GiroCodigo, T000U26_A483GiroDescripcion, T000U26_n483GiroDescripcion
					}
					, new Object[] {
					T000U27_A482GiroCodigo
					}
				}
			);
			// Like pr_appbravarex, this provider gets an empty buffer list.
			pr_usercore = new GeneXus.Data.NTier.DataStoreProvider(context, new agente__usercore(),
				 new Object[][] {
				}
			);
			// The country, TipoDTE and GrupoFolio reads run against this store, separate from the
			// agent and branch data in pr_lanrabex.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new agente__default(),
				 new Object[][] {
					new Object[] {
					T000U6_A1tbCountry
					}
					, new Object[] {
					T000U16_A1tbCountry, T000U16_A14TipoDTE, T000U16_A499GrupoFolio
					}
					, new Object[] {
					T000U23_A1tbCountry, T000U23_A14TipoDTE, T000U23_A499GrupoFolio
					}
				}
			);
			// Z1tbCountry is set to "" a second time here, and A1tbCountry gets its start value
			// only at this point, after all providers are built.
			Z1tbCountry = "";
			A1tbCountry = "";
		}

	}
	/// <summary>
	/// Data store helper with no statements: it exists so pr_appbravarex has a helper to open, and
	/// every cursor lookup against it finds nothing.
	/// </summary>
	public class agente__appbravarex : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions so that def exists, then returns an empty cursor array; a caller
		/// that walks the result finds nothing to open.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Because def is static, it is shared by every agente__appbravarex instance and is built
		/// only once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call creates the empty CursorDef array; later calls see def is
			// non-null and leave it unchanged.
			if ( def == null )
			   def = new CursorDef[] {
			 };
		}

		/// <summary>
		/// The body is empty because there are no cursors, so there are no columns to copy into
		/// buf, whatever cursor number is passed.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Returns the fixed store name "APPBRAVAREX" that identifies this helper's data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "APPBRAVAREX";
		}

		/// <summary>
		/// The explicit interface member forwards its three arguments unchanged to the
		/// setParameters inherited from DataStoreHelperBase, because this class declares no other
		/// setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			setParameters( cursor ,
						   stmt ,
						   parms );
		}

	}

}
