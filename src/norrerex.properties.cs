/*
 * Sets up a web form's controls and two grids: one lists chassis tags with a folio and an OK flag,
 * the other lists events with id, user, date, time, state and reason. initialize_properties sets
 * the theme and calls init_default_properties, which gives each control field its page name. It
 * then sets the caption, enabled and visible flags, and grid styling. StartGridControl218 and
 * StartGridControl227 copy those grid settings, together with the current attribute values, into
 * the grid containers as text properties. The two newrow handlers answer grid requests: each
 * switches to insert mode, renders rows up to the requested count and returns its container as
 * JSON.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class norrerex : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Fills the chassis grid container with its grid-level settings and one column description
		/// per field. The AddColumnProperties calls run in the order tag, folio, OK flag, and that
		/// order fixes the column order inside the container.
		/// </summary>
		protected void StartGridControl218()
		{
			Gridnorrerex_chasisContainer.AddObjectProperty("GridName", "Gridnorrerex_chasis");
			Gridnorrerex_chasisContainer.AddObjectProperty("Header", subGridnorrerex_chasis_Header);
			Gridnorrerex_chasisContainer.AddObjectProperty("Class", "WorkWith");
			// NToC renders the number in a field four wide with no decimals, and LTrim strips the
			// leading padding, so the property receives "1" rather than a space-padded string.
			Gridnorrerex_chasisContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			// initialize_properties sets this style to 2, so the container receives "2"; the width
			// of 1 gives room for a single digit.
			Gridnorrerex_chasisContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerex_chasis_Backcolorstyle), 1, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddObjectProperty("CmpContext", "");
			Gridnorrerex_chasisContainer.AddObjectProperty("InMasterPage", "false");
			// GetNew is passed the Ajax flag and yields a fresh column object. The field is reused
			// as a scratch reference and is reassigned only after AddColumnProperties has been
			// given the previous column.
			Gridnorrerex_chasisColumn = GXWebColumn.GetNew(isAjaxCallMode());
			// The tag is text, so RTrim removes trailing spaces instead of formatting a number.
			Gridnorrerex_chasisColumn.AddObjectProperty("Value", StringUtil.RTrim( A354TagCHASIS));
			// The Enabled flag travels as text; initialize_properties sets it to 1 for this
			// column, which gives "1".
			Gridnorrerex_chasisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTagCHASIS_Enabled), 5, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddColumnProperties(Gridnorrerex_chasisColumn);
			Gridnorrerex_chasisColumn = GXWebColumn.GetNew(isAjaxCallMode());
			// The folio is formatted with up to ten digits and no decimals, so 12345 becomes
			// "12345" after the padding is trimmed.
			Gridnorrerex_chasisColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A503NorreRexFolio), 10, 0, ".", "")));
			Gridnorrerex_chasisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNorreRexFolio_Enabled), 5, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddColumnProperties(Gridnorrerex_chasisColumn);
			Gridnorrerex_chasisColumn = GXWebColumn.GetNew(isAjaxCallMode());
			// The OK flag is formatted one digit wide, so 0 or 1 arrives as "0" or "1".
			Gridnorrerex_chasisColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A502GrupoChasisOk), 1, 0, ".", "")));
			Gridnorrerex_chasisColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoChasisOk_Enabled), 5, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddColumnProperties(Gridnorrerex_chasisColumn);
			// The selection, hover and collapsing settings follow the columns.
			// initialize_properties sets Allowselection and Allowcollapsing to 0, so those arrive
			// as "0". The two colour values are formatted nine digits wide.
			Gridnorrerex_chasisContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerex_chasis_Selectedindex), 4, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerex_chasis_Allowselection), 1, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerex_chasis_Selectioncolor), 9, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerex_chasis_Allowhovering), 1, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerex_chasis_Hoveringcolor), 9, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerex_chasis_Allowcollapsing), 1, 0, ".", "")));
			Gridnorrerex_chasisContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerex_chasis_Collapsed), 1, 0, ".", "")));
		}

		/// <summary>
		/// Builds the events grid container in the same pattern, with six columns in the order id,
		/// user, date, time, state, reason.
		/// </summary>
		protected void StartGridControl227()
		{
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("GridName", "Gridnorrerexdummy_eventos");
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Header", subGridnorrerexdummy_eventos_Header);
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Class", "WorkWith");
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerexdummy_eventos_Backcolorstyle), 1, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("CmpContext", "");
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("InMasterPage", "false");
			Gridnorrerexdummy_eventosColumn = GXWebColumn.GetNew(isAjaxCallMode());
			// The event id is formatted four digits wide with no decimals, so 42 becomes "42".
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A491GrupoEventoId), 4, 0, ".", "")));
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoId_Enabled), 5, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddColumnProperties(Gridnorrerexdummy_eventosColumn);
			Gridnorrerexdummy_eventosColumn = GXWebColumn.GetNew(isAjaxCallMode());
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Value", StringUtil.RTrim( A493GrupoEventoUsuario));
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoUsuario_Enabled), 5, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddColumnProperties(Gridnorrerexdummy_eventosColumn);
			Gridnorrerexdummy_eventosColumn = GXWebColumn.GetNew(isAjaxCallMode());
			// The date goes through localUtil.Format with the picture "99/99/99", which gives
			// three two-digit groups separated by slashes rather than a full-year date.
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Value", context.localUtil.Format(A489GrupoEventoFecha, "99/99/99"));
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoFecha_Enabled), 5, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddColumnProperties(Gridnorrerexdummy_eventosColumn);
			Gridnorrerexdummy_eventosColumn = GXWebColumn.GetNew(isAjaxCallMode());
			// The hour is held as text and is only right-trimmed here; no time formatting is
			// applied.
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Value", StringUtil.RTrim( A490GrupoEventoHora));
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoHora_Enabled), 5, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddColumnProperties(Gridnorrerexdummy_eventosColumn);
			Gridnorrerexdummy_eventosColumn = GXWebColumn.GetNew(isAjaxCallMode());
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Value", StringUtil.RTrim( A488GrupoEventoEstado));
			// Unlike the other columns, the state column takes its Enabled value from the combo
			// box object itself, not from a separate integer field.
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbGrupoEventoEstado.Enabled), 5, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddColumnProperties(Gridnorrerexdummy_eventosColumn);
			Gridnorrerexdummy_eventosColumn = GXWebColumn.GetNew(isAjaxCallMode());
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Value", StringUtil.RTrim( A492GrupoEventoMotivo));
			// initialize_properties sets the reason column's Enabled flag to 0 while the other
			// event columns get 1, so this column arrives as "0" unless the flag changes before
			// this runs.
			Gridnorrerexdummy_eventosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtGrupoEventoMotivo_Enabled), 5, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddColumnProperties(Gridnorrerexdummy_eventosColumn);
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerexdummy_eventos_Selectedindex), 4, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerexdummy_eventos_Allowselection), 1, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerexdummy_eventos_Selectioncolor), 9, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerexdummy_eventos_Allowhovering), 1, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerexdummy_eventos_Hoveringcolor), 9, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerexdummy_eventos_Allowcollapsing), 1, 0, ".", "")));
			Gridnorrerexdummy_eventosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridnorrerexdummy_eventos_Collapsed), 1, 0, ".", "")));
		}

		/// <summary>
		/// Gives each control field the name it uses in the page. Renaming a string here changes
		/// the name under which that control is emitted, and any code that looks the control up by
		/// that name must change with it.
		/// </summary>
		protected void init_default_properties()
		{
			lblTxtsoporte_Internalname = "TXTSOPORTE";
			tblTable2_Internalname = "TABLE2";
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			divSection1_Internalname = "SECTION1";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
			edttbCountry_Internalname = "TBCOUNTRY";
			lblTextblocktipodte_Internalname = "TEXTBLOCKTIPODTE";
			cmbTipoDTE_Internalname = "TIPODTE";
			lblTextblockgrupofolio_Internalname = "TEXTBLOCKGRUPOFOLIO";
			edtGrupoFolio_Internalname = "GRUPOFOLIO";
			tblTable11_Internalname = "TABLE11";
			lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
			edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
			edtRZAGENTE_Internalname = "RZAGENTE";
			tblTable4_Internalname = "TABLE4";
			lblTextblockagentelocalid_Internalname = "TEXTBLOCKAGENTELOCALID";
			edtAgenteLocalId_Internalname = "AGENTELOCALID";
			edtAgenteDirDest_Internalname = "AGENTEDIRDEST";
			tblTable5_Internalname = "TABLE5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbGrupoTipoDespacho_Internalname = "GRUPOTIPODESPACHO";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbGrupoIndTraslado_Internalname = "GRUPOINDTRASLADO";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtGrupoPatente_Internalname = "GRUPOPATENTE";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtGrupoPatenteCarro_Internalname = "GRUPOPATENTECARRO";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtGrupoRutChofer_Internalname = "GRUPORUTCHOFER";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtGrupoNombreChofer_Internalname = "GRUPONOMBRECHOFER";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtGrupoFchSalida_Internalname = "GRUPOFCHSALIDA";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtGrupoHraSalida_Internalname = "GRUPOHRASALIDA";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtGrupoFchLlegada_Internalname = "GRUPOFCHLLEGADA";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			cmbGrupoIndServicio_Internalname = "GRUPOINDSERVICIO";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtGrupoRutTrans_Internalname = "GRUPORUTTRANS";
			tblTable15_Internalname = "TABLE15";
			lblTextblockgrupofecha_Internalname = "TEXTBLOCKGRUPOFECHA";
			edtGrupoFecha_Internalname = "GRUPOFECHA";
			lblTextblockgrupohora_Internalname = "TEXTBLOCKGRUPOHORA";
			edtGrupoHora_Internalname = "GRUPOHORA";
			tblTable7_Internalname = "TABLE7";
			lblTextblockusrcod_Internalname = "TEXTBLOCKUSRCOD";
			edtUsrCod_Internalname = "USRCOD";
			edtUsrName_Internalname = "USRNAME";
			tblTable6_Internalname = "TABLE6";
			lblTextblockgrupoestado_Internalname = "TEXTBLOCKGRUPOESTADO";
			cmbGrupoEstado_Internalname = "GRUPOESTADO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtGrupoLinea1_Internalname = "GRUPOLINEA1";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtGrupoLinea2_Internalname = "GRUPOLINEA2";
			tblTable8_Internalname = "TABLE8";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtGrupoLinea3_Internalname = "GRUPOLINEA3";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtGrupoLinea4_Internalname = "GRUPOLINEA4";
			tblTable12_Internalname = "TABLE12";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtGrupoLinea5_Internalname = "GRUPOLINEA5";
			lblTitlechasis2_Internalname = "TITLECHASIS2";
			tblTable3_Internalname = "TABLE3";
			edtTagCHASIS_Internalname = "TAGCHASIS";
			edtNorreRexFolio_Internalname = "NORREREXFOLIO";
			edtGrupoChasisOk_Internalname = "GRUPOCHASISOK";
			lblTitleeventos2_Internalname = "TITLEEVENTOS2";
			tblTable10_Internalname = "TABLE10";
			edtGrupoEventoId_Internalname = "GRUPOEVENTOID";
			edtGrupoEventoUsuario_Internalname = "GRUPOEVENTOUSUARIO";
			edtGrupoEventoFecha_Internalname = "GRUPOEVENTOFECHA";
			edtGrupoEventoHora_Internalname = "GRUPOEVENTOHORA";
			cmbGrupoEventoEstado_Internalname = "GRUPOEVENTOESTADO";
			edtGrupoEventoMotivo_Internalname = "GRUPOEVENTOMOTIVO";
			tblTable9_Internalname = "TABLE9";
			tblTable13_Internalname = "TABLE13";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			tblTable14_Internalname = "TABLE14";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable1_Internalname = "TABLE1";
			// The form's own name is set here with the other controls, through its Internalname
			// property.
			Form.Internalname = "FORM";
			// These upper-case grid names are separate from the mixed-case GridName values that
			// the StartGridControl methods place into the containers.
			subGridnorrerex_chasis_Internalname = "GRIDNORREREX_CHASIS";
			subGridnorrerexdummy_eventos_Internalname = "GRIDNORREREXDUMMY_EVENTOS";
		}

		/// <summary>
		/// Runs init_default_properties right after the theme is set, so names are in place before
		/// the flags and captions below are assigned. The values set here are the defaults that
		/// StartGridControl218 and StartGridControl227 later send.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Bravarex");
			init_default_properties();
			subGridnorrerexdummy_eventos_Allowcollapsing = 0;
			subGridnorrerexdummy_eventos_Allowselection = 0;
			subGridnorrerexdummy_eventos_Header = "";
			subGridnorrerex_chasis_Allowcollapsing = 0;
			subGridnorrerex_chasis_Allowselection = 0;
			subGridnorrerex_chasis_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			// Colours are RGB integers: 0x000000 is black text and 0xFFFFFF is a white background.
			Form.Textcolor = (int)(0x000000);
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Grupo GD";
			edtGrupoEventoMotivo_Jsonclick = "";
			cmbGrupoEventoEstado_Jsonclick = "";
			edtGrupoEventoHora_Jsonclick = "";
			edtGrupoEventoFecha_Jsonclick = "";
			edtGrupoEventoUsuario_Jsonclick = "";
			edtGrupoEventoId_Jsonclick = "";
			subGridnorrerexdummy_eventos_Class = "WorkWith";
			// Both grids get style 2 and class "WorkWith", which match what the StartGridControl
			// methods send.
			subGridnorrerexdummy_eventos_Backcolorstyle = 2;
			edtGrupoChasisOk_Jsonclick = "";
			edtNorreRexFolio_Jsonclick = "";
			edtTagCHASIS_Jsonclick = "";
			subGridnorrerex_chasis_Class = "WorkWith";
			subGridnorrerex_chasis_Backcolorstyle = 2;
			edtGrupoChasisOk_Enabled = 1;
			edtNorreRexFolio_Enabled = 1;
			edtTagCHASIS_Enabled = 1;
			// Among the event columns, only the reason starts disabled.
			edtGrupoEventoMotivo_Enabled = 0;
			cmbGrupoEventoEstado.Enabled = 1;
			edtGrupoEventoHora_Enabled = 1;
			edtGrupoEventoFecha_Enabled = 1;
			edtGrupoEventoUsuario_Enabled = 1;
			edtGrupoEventoId_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtGrupoLinea5_Jsonclick = "";
			edtGrupoLinea5_Enabled = 1;
			edtGrupoLinea4_Jsonclick = "";
			edtGrupoLinea4_Enabled = 1;
			edtGrupoLinea3_Jsonclick = "";
			edtGrupoLinea3_Enabled = 1;
			edtGrupoLinea2_Jsonclick = "";
			edtGrupoLinea2_Enabled = 1;
			edtGrupoLinea1_Jsonclick = "";
			edtGrupoLinea1_Enabled = 1;
			cmbGrupoEstado_Jsonclick = "";
			// The state combo, user name, destination address, agent name, folio, document-type
			// combo and country start disabled (0), while most neighbouring inputs start enabled
			// (1).
			cmbGrupoEstado.Enabled = 0;
			edtUsrName_Jsonclick = "";
			edtUsrName_Enabled = 0;
			edtUsrCod_Jsonclick = "";
			edtUsrCod_Enabled = 1;
			edtGrupoHora_Jsonclick = "";
			edtGrupoHora_Enabled = 1;
			edtGrupoFecha_Jsonclick = "";
			edtGrupoFecha_Enabled = 1;
			edtGrupoRutTrans_Jsonclick = "";
			edtGrupoRutTrans_Enabled = 1;
			cmbGrupoIndServicio_Jsonclick = "";
			cmbGrupoIndServicio.Enabled = 1;
			edtGrupoFchLlegada_Jsonclick = "";
			edtGrupoFchLlegada_Enabled = 1;
			edtGrupoHraSalida_Jsonclick = "";
			edtGrupoHraSalida_Enabled = 1;
			edtGrupoFchSalida_Jsonclick = "";
			edtGrupoFchSalida_Enabled = 1;
			edtGrupoNombreChofer_Jsonclick = "";
			edtGrupoNombreChofer_Enabled = 1;
			edtGrupoRutChofer_Jsonclick = "";
			edtGrupoRutChofer_Enabled = 1;
			edtGrupoPatenteCarro_Jsonclick = "";
			edtGrupoPatenteCarro_Enabled = 1;
			edtGrupoPatente_Jsonclick = "";
			edtGrupoPatente_Enabled = 1;
			cmbGrupoIndTraslado_Jsonclick = "";
			cmbGrupoIndTraslado.Enabled = 1;
			cmbGrupoTipoDespacho_Jsonclick = "";
			cmbGrupoTipoDespacho.Enabled = 1;
			edtAgenteDirDest_Jsonclick = "";
			edtAgenteDirDest_Enabled = 0;
			edtAgenteLocalId_Jsonclick = "";
			edtAgenteLocalId_Enabled = 1;
			edtRZAGENTE_Jsonclick = "";
			edtRZAGENTE_Enabled = 0;
			edtCODIGOAGENTE_Jsonclick = "";
			edtCODIGOAGENTE_Enabled = 1;
			edtGrupoFolio_Jsonclick = "";
			edtGrupoFolio_Enabled = 0;
			cmbTipoDTE_Jsonclick = "";
			cmbTipoDTE.Enabled = 0;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 0;
			// Every toolbar image and separator starts visible; delete2 and enter2 are the only
			// images that also get an Enabled flag here.
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			lblTxtsoporte_Caption = "Mantención Monedas";
			// The message list display mode is set last, after all control defaults.
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// The body is empty, yet both newrow loops call it once per rendered row, so anything
		/// added here would run for each row.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers a client request for new rows in the chassis grid. It renders them one by one
		/// into Gridnorrerex_chasisContainer.
		/// </summary>
		protected void gxnrGridnorrerex_chasis_newrow( )
		{
			// Response headers are set before any row is written into the container.
			GxWebStd.set_html_headers( context, 0, "", "");
			// Rows are built in insert mode, and AssignAttri registers that mode under the name
			// Gx_mode so the response carries it.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			// SubsflControlProps_21840 is called once before the loop and again after each index
			// step, so whatever it derives from the row index matches the row about to be sent.
			SubsflControlProps_21840( ) ;
			// Runs from the current index up to nRC_GXsfl_218 inclusive. For example, index 1 and
			// count 3 render rows 1, 2 and 3; an index already past the count renders none.
			while ( ( nGXsfl_218_idx <= nRC_GXsfl_218 ) )
			{
				// For each row, the shared standalone routines run first, then the row-specific
				// pair, before the controls are initialised and the row is sent.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0X40( ) ;
				standaloneModal0X40( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				SendRow0X40( ) ;
				// The index is kept as a short, so the cast is needed after the int addition.
				nGXsfl_218_idx = (short)(nGXsfl_218_idx+1);
				// The text index is the number left-padded with zeros to four characters, so 7
				// becomes "0007".
				sGXsfl_218_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_218_idx), 4, 0), 4, "0");
				SubsflControlProps_21840( ) ;
			}
			// The container is serialised only after every row has been added, and the JSON is
			// appended to the response.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridnorrerex_chasisContainer)) ;
		}

		/// <summary>
		/// Answers a request for new event-grid rows, mirroring the chassis handler but with the
		/// 227 counters and the 0X41 routines.
		/// </summary>
		protected void gxnrGridnorrerexdummy_eventos_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_22741( ) ;
			// Runs from the current index up to nRC_GXsfl_227 inclusive; no rows are rendered when
			// the index already exceeds the count.
			while ( ( nGXsfl_227_idx <= nRC_GXsfl_227 ) )
			{
				// Both the shared and the event-specific standalone routines run again for each
				// row, in the same order as in the chassis handler.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0X41( ) ;
				standaloneModal0X41( ) ;
				init_web_controls( ) ;
				dynload_actions( ) ;
				// The row is written into Gridnorrerexdummy_eventosContainer, which is what the
				// JSON reply below serializes.
				SendRow0X41( ) ;
				nGXsfl_227_idx = (short)(nGXsfl_227_idx+1);
				// The text index is zero-padded to four characters, so 12 becomes "0012", and it
				// is refreshed before SubsflControlProps_22741 runs again.
				sGXsfl_227_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_227_idx), 4, 0), 4, "0");
				SubsflControlProps_22741( ) ;
			}
			// The events container, with all rows just added, is turned into the JSON reply.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Gridnorrerexdummy_eventosContainer)) ;
		}
	}
}
