/*
 * Drives the edit form for an account record keyed by the pair CuentaCodigo and CuentaCecos. It
 * reads the posted form or the URL key, loads and checks the record through numbered cursors on
 * pr_default, and sends the posted event to insert, update, delete or cancel. The A fields hold
 * screen values, the Z fields hold the values last read or posted back, and AV7/AV8 hold the key
 * the page was opened with. btn_enter and btn_delete compare A against Z to tell an edit of the
 * loaded record from a key change. standaloneStartup runs standaloneStartupServer first to fill
 * this state, then Process to act on it, while Gx_mode decides which fields and buttons are
 * active.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class cuentas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Copies current values into the old-value (Z) set that is later compared to detect changes.
		/// JID 11 or 0 takes them from cursor T001G3 when not inserting, and from the screen values
		/// when inserting. JID -11, used after a full load, also copies the key fields.
		/// </summary>
		protected void ZM1G64( short GX_JID )
		{
			// JID 11 comes from getByPrimaryKey just before it copies the row into the A fields.
			// The key fields are not copied here; getByPrimaryKey sets Z776/Z779 itself after the
			// copy.
			if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the row just fetched by cursor T001G3 is the baseline; index
				// 0 is the single buffered row.
				if ( ! IsIns( ) )
				{
					Z777CuentaTipo = T001G3_A777CuentaTipo[0];
					Z778CuentaNombre = T001G3_A778CuentaNombre[0];
					Z780CuentaMovFAC = T001G3_A780CuentaMovFAC[0];
					Z781CuentaMovND = T001G3_A781CuentaMovND[0];
					Z782CuentaMovNC = T001G3_A782CuentaMovNC[0];
					Z783CuentaClaseFAC = T001G3_A783CuentaClaseFAC[0];
					Z784CuentaClaseND = T001G3_A784CuentaClaseND[0];
					Z785CuentaClaseNC = T001G3_A785CuentaClaseNC[0];
					Z786CuentaEstado = T001G3_A786CuentaEstado[0];
					Z806CuentaMovCMP = T001G3_A806CuentaMovCMP[0];
					Z807CuentaClaseCMP = T001G3_A807CuentaClaseCMP[0];
					Z736tbFabrikat = T001G3_A736tbFabrikat[0];
				}
				else
				{
					// In insert mode there is no stored row, so the current A values become the
					// baseline. getByPrimaryKey calls this before overwriting the A fields, so
					// here they still hold the posted values.
					Z777CuentaTipo = A777CuentaTipo;
					Z778CuentaNombre = A778CuentaNombre;
					Z780CuentaMovFAC = A780CuentaMovFAC;
					Z781CuentaMovND = A781CuentaMovND;
					Z782CuentaMovNC = A782CuentaMovNC;
					Z783CuentaClaseFAC = A783CuentaClaseFAC;
					Z784CuentaClaseND = A784CuentaClaseND;
					Z785CuentaClaseNC = A785CuentaClaseNC;
					Z786CuentaEstado = A786CuentaEstado;
					Z806CuentaMovCMP = A806CuentaMovCMP;
					Z807CuentaClaseCMP = A807CuentaClaseCMP;
					Z736tbFabrikat = A736tbFabrikat;
				}
			}
			// Load1G64 calls this with -11 after moving the T001G5 row into the A fields, so the A
			// fields already hold the database values, and the keys are copied as well.
			if ( GX_JID == -11 )
			{
				Z776CuentaCodigo = A776CuentaCodigo;
				Z779CuentaCecos = A779CuentaCecos;
				Z777CuentaTipo = A777CuentaTipo;
				Z778CuentaNombre = A778CuentaNombre;
				Z780CuentaMovFAC = A780CuentaMovFAC;
				Z781CuentaMovND = A781CuentaMovND;
				Z782CuentaMovNC = A782CuentaMovNC;
				Z783CuentaClaseFAC = A783CuentaClaseFAC;
				Z784CuentaClaseND = A784CuentaClaseND;
				Z785CuentaClaseNC = A785CuentaClaseNC;
				Z786CuentaEstado = A786CuentaEstado;
				Z806CuentaMovCMP = A806CuentaMovCMP;
				Z807CuentaClaseCMP = A807CuentaClaseCMP;
				Z736tbFabrikat = A736tbFabrikat;
			}
		}

		/// <summary>
		/// Fills the brand list; the secondary delete button is always disabled.
		/// </summary>
		protected void standaloneNotModal( )
		{
			GXATBFABRIKAT_html1G64( ) ;
			// Enabled is kept as 0 or 1 and sent to the client as text; LTrimStr with 5 digits and
			// 0 decimals turns 0 into "0".
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Sets the field and button states that depend on Gx_mode. Outside insert mode the key
		/// fields are locked and are overwritten with AV7/AV8; display mode also disables the
		/// confirm image button.
		/// </summary>
		protected void standaloneModal( )
		{
			// The key pair can be typed only while inserting; in every other mode both key boxes
			// are disabled.
			if ( ! ( IsIns( ) ) )
			{
				edtCuentaCodigo_Enabled = 0;
				AssignProp("", false, edtCuentaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCodigo_Enabled), 5, 0), true);
			}
			else
			{
				edtCuentaCodigo_Enabled = 1;
				AssignProp("", false, edtCuentaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCodigo_Enabled), 5, 0), true);
			}
			if ( ! ( IsIns( ) ) )
			{
				edtCuentaCecos_Enabled = 0;
				AssignProp("", false, edtCuentaCecos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCecos_Enabled), 5, 0), true);
			}
			else
			{
				edtCuentaCecos_Enabled = 1;
				AssignProp("", false, edtCuentaCecos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCecos_Enabled), 5, 0), true);
			}
			if ( ! ( IsIns( ) ) )
			{
				edtCuentaCodigo_Enabled = 0;
				AssignProp("", false, edtCuentaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCodigo_Enabled), 5, 0), true);
			}
			if ( ! ( IsIns( ) ) )
			{
				edtCuentaCecos_Enabled = 0;
				AssignProp("", false, edtCuentaCecos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCecos_Enabled), 5, 0), true);
			}
			// Display mode is read-only, so the confirm image button is disabled there and enabled
			// in every other mode.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				imgBtn_enter2_Enabled = 0;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			else
			{
				imgBtn_enter2_Enabled = 1;
				AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
			}
			// Outside insert mode the key fields are replaced by AV8/AV7, which
			// standaloneStartupServer reads from vCUENTACECOS and vCUENTACODIGO on a post.
			// Whatever the form posted in the key boxes is discarded, and the n flags are cleared
			// so the keys count as not null.
			if ( ! ( IsIns( ) ) )
			{
				A779CuentaCecos = AV8CuentaCecos;
				n779CuentaCecos = false;
				AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
			}
			if ( ! ( IsIns( ) ) )
			{
				A776CuentaCodigo = AV7CuentaCodigo;
				n776CuentaCodigo = false;
				AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Reads the full row for the current key pair through cursor 3 (T001G5). When a row
		/// arrives it moves every non-key column and its null flag into the A fields and the
		/// screen, then snapshots them with ZM1G64(-11). RcdFound64 is set to 1 on a hit; on no row
		/// it is left as it was.
		/// </summary>
		protected void Load1G64( )
		{
			/* Using cursor T001G5 */
			pr_default.execute(3, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
			// The code treats status 101 as no row; any other status means a row is buffered at
			// index 0.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound64 = 1;
				A777CuentaTipo = T001G5_A777CuentaTipo[0];
				n777CuentaTipo = T001G5_n777CuentaTipo[0];
				AssignAttri("", false, "A777CuentaTipo", A777CuentaTipo);
				A778CuentaNombre = T001G5_A778CuentaNombre[0];
				n778CuentaNombre = T001G5_n778CuentaNombre[0];
				AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
				A780CuentaMovFAC = T001G5_A780CuentaMovFAC[0];
				n780CuentaMovFAC = T001G5_n780CuentaMovFAC[0];
				AssignAttri("", false, "A780CuentaMovFAC", A780CuentaMovFAC);
				A781CuentaMovND = T001G5_A781CuentaMovND[0];
				n781CuentaMovND = T001G5_n781CuentaMovND[0];
				AssignAttri("", false, "A781CuentaMovND", A781CuentaMovND);
				A782CuentaMovNC = T001G5_A782CuentaMovNC[0];
				n782CuentaMovNC = T001G5_n782CuentaMovNC[0];
				AssignAttri("", false, "A782CuentaMovNC", A782CuentaMovNC);
				A783CuentaClaseFAC = T001G5_A783CuentaClaseFAC[0];
				n783CuentaClaseFAC = T001G5_n783CuentaClaseFAC[0];
				AssignAttri("", false, "A783CuentaClaseFAC", A783CuentaClaseFAC);
				A784CuentaClaseND = T001G5_A784CuentaClaseND[0];
				n784CuentaClaseND = T001G5_n784CuentaClaseND[0];
				AssignAttri("", false, "A784CuentaClaseND", A784CuentaClaseND);
				A785CuentaClaseNC = T001G5_A785CuentaClaseNC[0];
				n785CuentaClaseNC = T001G5_n785CuentaClaseNC[0];
				AssignAttri("", false, "A785CuentaClaseNC", A785CuentaClaseNC);
				// CuentaEstado is taken from the row but not echoed with AssignAttri like the
				// other columns; on a post it comes back from the hidden CUENTAESTADO value, which
				// is part of the hsh check.
				A786CuentaEstado = T001G5_A786CuentaEstado[0];
				n786CuentaEstado = T001G5_n786CuentaEstado[0];
				A806CuentaMovCMP = T001G5_A806CuentaMovCMP[0];
				n806CuentaMovCMP = T001G5_n806CuentaMovCMP[0];
				AssignAttri("", false, "A806CuentaMovCMP", A806CuentaMovCMP);
				A807CuentaClaseCMP = T001G5_A807CuentaClaseCMP[0];
				n807CuentaClaseCMP = T001G5_n807CuentaClaseCMP[0];
				AssignAttri("", false, "A807CuentaClaseCMP", A807CuentaClaseCMP);
				A736tbFabrikat = T001G5_A736tbFabrikat[0];
				n736tbFabrikat = T001G5_n736tbFabrikat[0];
				AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
				ZM1G64( -11) ;
			}
			// Cursor 3 is closed whether or not a row came back, and OnLoadActions1G64 runs in
			// both cases.
			pr_default.close(3);
			OnLoadActions1G64( ) ;
		}

		protected void OnLoadActions1G64( )
		{
		}

		/// <summary>
		/// Validates rules that look beyond the typed text: a required name, an existing brand, and
		/// both key parts filled together. Each failure adds a message bound to a field, sets
		/// AnyError to 1 and moves focus. The checks continue after a failure, so one pass can
		/// collect several messages; focus ends on the last failed field.
		/// </summary>
		protected void CheckExtendedTable1G64( )
		{
			nIsDirty_64 = 0;
			// standaloneModal runs before the checks so the key fields and enablement match the
			// mode; outside insert mode this replaces the key pair with AV7/AV8 before it is
			// checked.
			Gx_BScreen = 1;
			standaloneModal( ) ;
			// RTrim makes a name of spaces count as empty; for example "   " fails with the Nombre
			// Cuenta message.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A778CuentaNombre))) )
			{
			}
			else
			{
				GX_msglist.addItem("Debe ingresar Nombre Cuenta", 1, "CUENTANOMBRE");
				AnyError = 1;
				GX_FocusControl = edtCuentaNombre_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T001G4 */
			pr_default.execute(2, new Object[] {n736tbFabrikat, A736tbFabrikat});
			// A blank brand is allowed. The not-found status raises an error only when
			// A736tbFabrikat has text after trimming, so "" passes while an unknown "XYZ" fails.
			if ( (pr_default.getStatus(2) == 101) )
			{
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A736tbFabrikat))) )
				{
					GX_msglist.addItem("No existe 'Marca Expo'.", "ForeignKeyNotFound", 1, "TBFABRIKAT");
					AnyError = 1;
					GX_FocusControl = dyntbFabrikat_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			pr_default.close(2);
			// The two key checks together require both parts or neither. Code empty with Cecos set
			// fails here, code set with Cecos empty fails below, and both empty passes both
			// checks.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( A779CuentaCecos)) )) )
			{
				GX_msglist.addItem("Debe ingresar Cuenta", 1, "CUENTACODIGO");
				AnyError = 1;
				GX_FocusControl = edtCuentaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A779CuentaCecos))) || String.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo)) )
			{
			}
			else
			{
				// This message is attached to CUENTACODIGO and focuses edtCuentaCodigo, the same
				// target as the check above.
				GX_msglist.addItem("Debe ingresar Cecos", 1, "CUENTACODIGO");
				AnyError = 1;
				GX_FocusControl = edtCuentaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Closes cursor 2, the brand lookup that CheckExtendedTable1G64 opens.
		/// </summary>
		protected void CloseExtendedTableCursors1G64( )
		{
			pr_default.close(2);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a lookup for one brand value. It runs the same existence check as
		/// CheckExtendedTable1G64 on cursor 4 and writes a short array as the response. The
		/// parameter hides the field of the same name, so the passed value is looked up while
		/// n736tbFabrikat still comes from the instance.
		/// </summary>
		protected void gxLoad_12( string A736tbFabrikat )
		{
			/* Using cursor T001G6 */
			pr_default.execute(4, new Object[] {n736tbFabrikat, A736tbFabrikat});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( A736tbFabrikat))) )
				{
					GX_msglist.addItem("No existe 'Marca Expo'.", "ForeignKeyNotFound", 1, "TBFABRIKAT");
					AnyError = 1;
					GX_FocusControl = dyntbFabrikat_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The body is built piece by piece: "[[" then "]" then an optional ",101" then "]". A
			// found brand gives [[]], a missing one gives [[],101], so the status sits in the
			// second element.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(4) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(4);
		}

		/// <summary>
		/// Checks only whether a row with the current key pair exists, through cursor 5, and sets
		/// RcdFound64 to 1 or 0. Unlike getByPrimaryKey it copies no columns, so the screen values
		/// stay as posted.
		/// </summary>
		protected void GetKey1G64( )
		{
			/* Using cursor T001G7 */
			pr_default.execute(5, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound64 = 1;
			}
			else
			{
				RcdFound64 = 0;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Loads the record for the current key pair through cursor 1 (T001G3). On a hit it
		/// snapshots the old values, copies every column into the A fields, sets the Z key and runs
		/// Load1G64 under display mode. On a miss it clears the non-key fields. In both cases
		/// Gx_mode is put back from sMode64 afterwards.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T001G3 */
			pr_default.execute(1, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// ZM1G64(11) has to run before the A fields are overwritten: in insert mode it
				// copies the A values, which are still the posted ones at this point.
				ZM1G64( 11) ;
				RcdFound64 = 1;
				A776CuentaCodigo = T001G3_A776CuentaCodigo[0];
				n776CuentaCodigo = T001G3_n776CuentaCodigo[0];
				AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
				A779CuentaCecos = T001G3_A779CuentaCecos[0];
				n779CuentaCecos = T001G3_n779CuentaCecos[0];
				AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
				A777CuentaTipo = T001G3_A777CuentaTipo[0];
				n777CuentaTipo = T001G3_n777CuentaTipo[0];
				AssignAttri("", false, "A777CuentaTipo", A777CuentaTipo);
				A778CuentaNombre = T001G3_A778CuentaNombre[0];
				n778CuentaNombre = T001G3_n778CuentaNombre[0];
				AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
				A780CuentaMovFAC = T001G3_A780CuentaMovFAC[0];
				n780CuentaMovFAC = T001G3_n780CuentaMovFAC[0];
				AssignAttri("", false, "A780CuentaMovFAC", A780CuentaMovFAC);
				A781CuentaMovND = T001G3_A781CuentaMovND[0];
				n781CuentaMovND = T001G3_n781CuentaMovND[0];
				AssignAttri("", false, "A781CuentaMovND", A781CuentaMovND);
				A782CuentaMovNC = T001G3_A782CuentaMovNC[0];
				n782CuentaMovNC = T001G3_n782CuentaMovNC[0];
				AssignAttri("", false, "A782CuentaMovNC", A782CuentaMovNC);
				A783CuentaClaseFAC = T001G3_A783CuentaClaseFAC[0];
				n783CuentaClaseFAC = T001G3_n783CuentaClaseFAC[0];
				AssignAttri("", false, "A783CuentaClaseFAC", A783CuentaClaseFAC);
				A784CuentaClaseND = T001G3_A784CuentaClaseND[0];
				n784CuentaClaseND = T001G3_n784CuentaClaseND[0];
				AssignAttri("", false, "A784CuentaClaseND", A784CuentaClaseND);
				A785CuentaClaseNC = T001G3_A785CuentaClaseNC[0];
				n785CuentaClaseNC = T001G3_n785CuentaClaseNC[0];
				AssignAttri("", false, "A785CuentaClaseNC", A785CuentaClaseNC);
				A786CuentaEstado = T001G3_A786CuentaEstado[0];
				n786CuentaEstado = T001G3_n786CuentaEstado[0];
				A806CuentaMovCMP = T001G3_A806CuentaMovCMP[0];
				n806CuentaMovCMP = T001G3_n806CuentaMovCMP[0];
				AssignAttri("", false, "A806CuentaMovCMP", A806CuentaMovCMP);
				A807CuentaClaseCMP = T001G3_A807CuentaClaseCMP[0];
				n807CuentaClaseCMP = T001G3_n807CuentaClaseCMP[0];
				AssignAttri("", false, "A807CuentaClaseCMP", A807CuentaClaseCMP);
				A736tbFabrikat = T001G3_A736tbFabrikat[0];
				n736tbFabrikat = T001G3_n736tbFabrikat[0];
				AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
				Z776CuentaCodigo = A776CuentaCodigo;
				Z779CuentaCecos = A779CuentaCecos;
				// Load1G64 runs with Gx_mode set to DSP, and the previous mode is put back from
				// sMode64 right after.
				sMode64 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// Load1G64 reads the row again through cursor 3 and calls ZM1G64(-11), which
				// resets the whole Z set, keys included, from the loaded values.
				Load1G64( ) ;
				// Any error raised during the load turns the hit into a miss: RcdFound64 becomes 0
				// and the non-key fields are reset.
				if ( AnyError == 1 )
				{
					RcdFound64 = 0;
					InitializeNonKey1G64( ) ;
				}
				Gx_mode = sMode64;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss standaloneModal runs with Gx_mode set to DSP, so the field states are
				// those of display mode, and then the saved mode is restored.
				RcdFound64 = 0;
				InitializeNonKey1G64( ) ;
				sMode64 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode64;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Used by the viewer path. GetKey1G64 sets RcdFound64 first, but getByPrimaryKey then sets
		/// it again, so the full load decides the final value.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1G64( ) ;
			if ( RcdFound64 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Finds the record whose key pair follows the current one, using cursor 6. The loop skips
		/// rows that sort before the current key; the next test accepts the row it stopped on only
		/// if it sorts strictly after, comparing CuentaCodigo first and CuentaCecos only on a tie.
		/// Example: with current ("B","5"), a row ("A","9") is skipped because "A" &lt; "B", and
		/// ("B","7") is accepted because the codes tie and "7" &gt; "5".
		/// </summary>
		protected void move_next( )
		{
			RcdFound64 = 0;
			/* Using cursor T001G8 */
			pr_default.execute(6, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
			if ( (pr_default.getStatus(6) != 101) )
			{
				// && binds tighter than ||, so the test reads: code less, or code equal and Cecos
				// less.
				while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001G8_A776CuentaCodigo[0], A776CuentaCodigo) < 0 ) || ( StringUtil.StrCmp(T001G8_A776CuentaCodigo[0], A776CuentaCodigo) == 0 ) && ( StringUtil.StrCmp(T001G8_A779CuentaCecos[0], A779CuentaCecos) < 0 ) ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001G8_A776CuentaCodigo[0], A776CuentaCodigo) > 0 ) || ( StringUtil.StrCmp(T001G8_A776CuentaCodigo[0], A776CuentaCodigo) == 0 ) && ( StringUtil.StrCmp(T001G8_A779CuentaCecos[0], A779CuentaCecos) > 0 ) ) )
				{
					// Only the key pair is moved into the A fields; the other A fields are
					// untouched here.
					A776CuentaCodigo = T001G8_A776CuentaCodigo[0];
					n776CuentaCodigo = T001G8_n776CuentaCodigo[0];
					AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
					A779CuentaCecos = T001G8_A779CuentaCecos[0];
					n779CuentaCecos = T001G8_n779CuentaCecos[0];
					AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
					RcdFound64 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Mirror of move_next on cursor 7. The loop skips rows that sort after the current key and
		/// the test accepts a row only if it sorts strictly before it, so a lower key is reached
		/// only when the rows come in descending order.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound64 = 0;
			/* Using cursor T001G9 */
			pr_default.execute(7, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001G9_A776CuentaCodigo[0], A776CuentaCodigo) > 0 ) || ( StringUtil.StrCmp(T001G9_A776CuentaCodigo[0], A776CuentaCodigo) == 0 ) && ( StringUtil.StrCmp(T001G9_A779CuentaCecos[0], A779CuentaCecos) > 0 ) ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001G9_A776CuentaCodigo[0], A776CuentaCodigo) < 0 ) || ( StringUtil.StrCmp(T001G9_A776CuentaCodigo[0], A776CuentaCodigo) == 0 ) && ( StringUtil.StrCmp(T001G9_A779CuentaCecos[0], A779CuentaCecos) < 0 ) ) )
				{
					A776CuentaCodigo = T001G9_A776CuentaCodigo[0];
					n776CuentaCodigo = T001G9_n776CuentaCodigo[0];
					AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
					A779CuentaCecos = T001G9_A779CuentaCecos[0];
					n779CuentaCecos = T001G9_n779CuentaCecos[0];
					AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
					RcdFound64 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Handles the confirm action. In insert mode it always inserts. Otherwise GetKey1G64 tells
		/// whether a row exists for the posted key, and the posted key is compared with the Z key
		/// the form was loaded with: row found with a changed key is refused, row found with the
		/// same key is updated or deleted, and no row with a changed key is inserted. No row with
		/// the same key is an error in update mode and an insert otherwise.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey1G64( ) ;
			if ( IsIns( )  )
			{
				/* Insert record */
				GX_FocusControl = edtCuentaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1G64( ) ;
				// On a failed insert the focus is cleared instead of staying on the code field.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound64 == 1 )
				{
					// A row exists for the posted key but it differs from the loaded key, so the
					// posted key names another account; the key is put back to the Z values and
					// the save is refused with GXM_getbeforeupd.
					if ( StringUtil.StrCmp(A776CuentaCodigo, Z776CuentaCodigo) != 0 || StringUtil.StrCmp(A779CuentaCecos, Z779CuentaCecos) != 0 )
					{
						A776CuentaCodigo = Z776CuentaCodigo;
						n776CuentaCodigo = false;
						AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
						A779CuentaCecos = Z779CuentaCecos;
						n779CuentaCecos = false;
						AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CUENTACODIGO");
						AnyError = 1;
						GX_FocusControl = edtCuentaCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						if ( IsDlt( ) )
						{
							// In delete mode the confirm action deletes. AfterTrn runs again at
							// the end of this method; by then this call has reset trnEnded, so the
							// second call only clears endTrnMsgTxt.
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtCuentaCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Update1G64( ) ;
							GX_FocusControl = edtCuentaCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row under the posted key and the key changed: the values are inserted as
					// a new record in any mode.
					if ( StringUtil.StrCmp(A776CuentaCodigo, Z776CuentaCodigo) != 0 || StringUtil.StrCmp(A779CuentaCecos, Z779CuentaCecos) != 0 )
					{
						GX_FocusControl = edtCuentaCodigo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert1G64( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Same key but no row in update mode means the record read earlier is
						// gone, so GXM_recdeleted is reported; in other modes the values are
						// inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CUENTACODIGO");
							AnyError = 1;
							GX_FocusControl = edtCuentaCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edtCuentaCodigo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1G64( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// nUserReturn is set to 1 only in a mode that writes and only when AnyError is still 0
			// after all the steps above.
			if ( ( IsIns( )  || IsUpd( )  || IsDlt( )  ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Handles the delete event. A posted key that differs from the Z key is reset to the Z
		/// values and refused with GXM_getbeforedlt, so only the loaded record can be deleted.
		/// Otherwise the record is deleted and AfterTrn shows the outcome.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A776CuentaCodigo, Z776CuentaCodigo) != 0 || StringUtil.StrCmp(A779CuentaCecos, Z779CuentaCecos) != 0 )
			{
				A776CuentaCodigo = Z776CuentaCodigo;
				n776CuentaCodigo = false;
				AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
				A779CuentaCecos = Z779CuentaCecos;
				n779CuentaCecos = false;
				AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CUENTACODIGO");
				AnyError = 1;
				GX_FocusControl = edtCuentaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtCuentaCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError != 0 )
			{
			}
		}

		/// <summary>
		/// The order matters: the server step fills the state from the request, the standard
		/// buttons and field states are then set for the mode, and only then does Process run the
		/// posted event against that state.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Runs the start event, then reads the posted form: the saved (Z) values, the hidden values and
		/// the fields, checks the hidden fields' hashes and runs the rules that need no mode. A plain
		/// request instead loads the account that the URL names, outside insert mode.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// E111G2 builds the caption from Gx_mode, which has not yet been read from the posted
			// Mode field at this point.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E111G2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			if ( AnyError == 0 )
			{
				// A POST rebuilds the whole state from the form; any other method loads the record
				// from the URL or the key fields instead.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z776CuentaCodigo = cgiGet( "Z776CuentaCodigo");
					Z779CuentaCecos = cgiGet( "Z779CuentaCecos");
					Z777CuentaTipo = cgiGet( "Z777CuentaTipo");
					Z778CuentaNombre = cgiGet( "Z778CuentaNombre");
					Z780CuentaMovFAC = cgiGet( "Z780CuentaMovFAC");
					Z781CuentaMovND = cgiGet( "Z781CuentaMovND");
					Z782CuentaMovNC = cgiGet( "Z782CuentaMovNC");
					Z783CuentaClaseFAC = cgiGet( "Z783CuentaClaseFAC");
					Z784CuentaClaseND = cgiGet( "Z784CuentaClaseND");
					Z785CuentaClaseNC = cgiGet( "Z785CuentaClaseNC");
					// Numeric hidden values are parsed by CToN with the given separators and cast
					// to short; for example "1" gives 1.
					Z786CuentaEstado = (short)(context.localUtil.CToN( cgiGet( "Z786CuentaEstado"), ",", "."));
					Z806CuentaMovCMP = cgiGet( "Z806CuentaMovCMP");
					Z807CuentaClaseCMP = cgiGet( "Z807CuentaClaseCMP");
					Z736tbFabrikat = cgiGet( "Z736tbFabrikat");
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					// AV7/AV8 are the key the page was opened with; standaloneModal copies them
					// over the key fields outside insert mode.
					AV7CuentaCodigo = cgiGet( "vCUENTACODIGO");
					AV8CuentaCecos = cgiGet( "vCUENTACECOS");
					A786CuentaEstado = (short)(context.localUtil.CToN( cgiGet( "CUENTAESTADO"), ",", "."));
					// A CuentaEstado of 0 is marked as null, so zero and a missing value are
					// stored the same way.
					n786CuentaEstado = ((0==A786CuentaEstado) ? true : false);
					/* Read variables values. */
					A776CuentaCodigo = cgiGet( edtCuentaCodigo_Internalname);
					n776CuentaCodigo = false;
					AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
					A778CuentaNombre = cgiGet( edtCuentaNombre_Internalname);
					n778CuentaNombre = false;
					AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
					n778CuentaNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A778CuentaNombre)) ? true : false);
					cmbCuentaTipo.Name = cmbCuentaTipo_Internalname;
					cmbCuentaTipo.CurrentValue = cgiGet( cmbCuentaTipo_Internalname);
					A777CuentaTipo = cgiGet( cmbCuentaTipo_Internalname);
					n777CuentaTipo = false;
					AssignAttri("", false, "A777CuentaTipo", A777CuentaTipo);
					n777CuentaTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A777CuentaTipo)) ? true : false);
					dyntbFabrikat.Name = dyntbFabrikat_Internalname;
					dyntbFabrikat.CurrentValue = cgiGet( dyntbFabrikat_Internalname);
					// The brand is upper-cased on read, so a posted "abc" is checked and stored as
					// "ABC".
					A736tbFabrikat = StringUtil.Upper( cgiGet( dyntbFabrikat_Internalname));
					n736tbFabrikat = false;
					AssignAttri("", false, "A736tbFabrikat", A736tbFabrikat);
					// The key fields keep their null flags false even when they are blank.
					A779CuentaCecos = cgiGet( edtCuentaCecos_Internalname);
					n779CuentaCecos = false;
					AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
					A780CuentaMovFAC = cgiGet( edtCuentaMovFAC_Internalname);
					n780CuentaMovFAC = false;
					AssignAttri("", false, "A780CuentaMovFAC", A780CuentaMovFAC);
					n780CuentaMovFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A780CuentaMovFAC)) ? true : false);
					A783CuentaClaseFAC = cgiGet( edtCuentaClaseFAC_Internalname);
					n783CuentaClaseFAC = false;
					AssignAttri("", false, "A783CuentaClaseFAC", A783CuentaClaseFAC);
					n783CuentaClaseFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A783CuentaClaseFAC)) ? true : false);
					A781CuentaMovND = cgiGet( edtCuentaMovND_Internalname);
					n781CuentaMovND = false;
					AssignAttri("", false, "A781CuentaMovND", A781CuentaMovND);
					n781CuentaMovND = (String.IsNullOrEmpty(StringUtil.RTrim( A781CuentaMovND)) ? true : false);
					A784CuentaClaseND = cgiGet( edtCuentaClaseND_Internalname);
					n784CuentaClaseND = false;
					AssignAttri("", false, "A784CuentaClaseND", A784CuentaClaseND);
					n784CuentaClaseND = (String.IsNullOrEmpty(StringUtil.RTrim( A784CuentaClaseND)) ? true : false);
					A782CuentaMovNC = cgiGet( edtCuentaMovNC_Internalname);
					n782CuentaMovNC = false;
					AssignAttri("", false, "A782CuentaMovNC", A782CuentaMovNC);
					n782CuentaMovNC = (String.IsNullOrEmpty(StringUtil.RTrim( A782CuentaMovNC)) ? true : false);
					A785CuentaClaseNC = cgiGet( edtCuentaClaseNC_Internalname);
					n785CuentaClaseNC = false;
					AssignAttri("", false, "A785CuentaClaseNC", A785CuentaClaseNC);
					n785CuentaClaseNC = (String.IsNullOrEmpty(StringUtil.RTrim( A785CuentaClaseNC)) ? true : false);
					A806CuentaMovCMP = cgiGet( edtCuentaMovCMP_Internalname);
					n806CuentaMovCMP = false;
					AssignAttri("", false, "A806CuentaMovCMP", A806CuentaMovCMP);
					n806CuentaMovCMP = (String.IsNullOrEmpty(StringUtil.RTrim( A806CuentaMovCMP)) ? true : false);
					A807CuentaClaseCMP = cgiGet( edtCuentaClaseCMP_Internalname);
					n807CuentaClaseCMP = false;
					AssignAttri("", false, "A807CuentaClaseCMP", A807CuentaClaseCMP);
					n807CuentaClaseCMP = (String.IsNullOrEmpty(StringUtil.RTrim( A807CuentaClaseCMP)) ? true : false);
					/* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshCuentas");
					// Gx_mode is trimmed after formatting with "@!", and CuentaEstado is formatted
					// with picture "9", so for example 1 becomes "1" in the hashed text.
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					forbiddenHiddens.Add("CuentaEstado", context.localUtil.Format( (decimal)(A786CuentaEstado), "9"));
					hsh = cgiGet( "hsh");
					// The check is skipped only when the posted key differs from the Z key outside
					// insert mode. With the same key, or in insert mode, a hash mismatch answers
					// 403. Example: UPD with the key changed from ("A","1") to ("B","1") skips it,
					// while INS always runs it.
					if ( ( ! ( ( StringUtil.StrCmp(A776CuentaCodigo, Z776CuentaCodigo) != 0 ) || ( StringUtil.StrCmp(A779CuentaCecos, Z779CuentaCecos) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// The 403 page is written directly, and GxWebError and AnyError are set
						// before returning, so standaloneNotModal does not run.
						GXUtil.WriteLogError("cuentas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// The second hash covers CuentaCodigo only outside insert mode; in insert mode
					// it is checked over an empty property set.
					forbiddenHiddens2 = new GXProperties();
					if ( ! IsIns( ) )
					{
						forbiddenHiddens2.Add("CuentaCodigo", StringUtil.RTrim( context.localUtil.Format( A776CuentaCodigo, "")));
					}
					hsh2 = cgiGet( "hsh2");
					if ( ( ! ( ( StringUtil.StrCmp(A776CuentaCodigo, Z776CuentaCodigo) != 0 ) || ( StringUtil.StrCmp(A779CuentaCecos, Z779CuentaCecos) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
					{
						GXUtil.WriteLogError("cuentas:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
						GxWebError = 1 ;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// standaloneNotModal runs only after both hash checks have passed.
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// The "viewer" first parameter opens the record read-only: the key comes from
					// the CuentaCodigo and CuentaCecos parameters, and the mode is DSP both before
					// and after the load.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A776CuentaCodigo = GetPar( "CuentaCodigo");
						n776CuentaCodigo = false;
						AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
						A779CuentaCecos = GetPar( "CuentaCecos");
						n779CuentaCecos = false;
						AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
						// After the load DSP is set again, so disable_std_buttons and
						// standaloneModal work in display mode.
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Outside insert mode standaloneModal has just copied AV7/AV8 into the key
						// fields, so getByPrimaryKey loads the record they name; not finding it
						// reports GXM_noinsert.
						standaloneModal( ) ;
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound64 != 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CUENTACODIGO");
								AnyError = 1;
								GX_FocusControl = edtCuentaCodigo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
		/// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
		/// </summary>
		protected void Process( )
		{
			// Example: _EventName "EENTER." has type "E"; the trailing "." marks a standard event,
			// leaving "ENTER". A first character "M" is ignored, and any other non-empty event
			// still sets wbHandled below.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read hidden variables. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									// START calls dynload_actions and runs the Start event again,
									// which rebuilds the caption from the current mode.
									dynload_actions( ) ;
									/* Execute user event: Start */
									E111G2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! IsDsp( ) )
									{
										/* Enter Routine */
										btn_enter( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									// Navigation and SELECT events are only marked handled;
									// move_next and move_previous are not called from this
									// dispatcher.
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
								{
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									if ( ! IsDsp( ) )
									{
										/* Delete Routine */
										btn_delete( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
								{
									context.wbHandled = 1;
									// Cancel writes nothing; nUserReturn = 1 is the same signal
									// btn_enter sets after a save without errors.
									context.nUserReturn = 1;
								}
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
		/// next account.
		/// </summary>
		protected void AfterTrn( )
		{
			// Called from btn_enter and btn_delete. It acts only when trnEnded is 1 and resets it,
			// so a repeated call only clears endTrnMsgTxt.
			if ( trnEnded == 1 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				// Both setup steps run again so field and button states match the mode after the
				// transaction; in insert mode they run once more after InitAll1G64 resets the
				// values.
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll1G64( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The message text is cleared on every call, even when trnEnded was 0.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
		/// account read-only, and display mode has no confirm button either.
		/// </summary>
		protected void disable_std_buttons( )
		{
			// Each Visible flag is set to 0 and sent to the client with AssignProp; every
			// separator is hidden along with its button.
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			imgBtn_first_Visible = 0;
			AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
			imgBtn_first_separator_Visible = 0;
			AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
			imgBtn_previous_Visible = 0;
			AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
			imgBtn_previous_separator_Visible = 0;
			AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
			imgBtn_next_Visible = 0;
			AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
			imgBtn_next_separator_Visible = 0;
			AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
			imgBtn_last_Visible = 0;
			AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
			imgBtn_last_separator_Visible = 0;
			AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
			imgBtn_select_Visible = 0;
			AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
			imgBtn_select_separator_Visible = 0;
			AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
			// In delete mode the confirm button stays visible, since btn_enter performs the delete
			// in that mode, while DisableAttributes1G64 locks the fields.
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
					imgBtn_enter2_separator_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes1G64( ) ;
			}
		}

		protected void set_caption( )
		{
			// With IsConfirmed at 1 and no error a prompt is queued; for example a post in delete
			// mode gets GXM_confdelete, and any other mode gets GXM_mustconfirm.
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// Start event: maps Gx_mode to a caption word and builds the title label from the TITULO
		/// session value. For example, with TITULO "Cuentas" and mode UPD the label reads "Cuentas
		/// &gt; Actualización". An unknown mode leaves Gx_msg as it was, so the label keeps the
		/// previous word.
		/// </summary>
		protected void E111G2( )
		{
			/* 'DoLoadMode' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Gx_msg = "Ingreso";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					Gx_msg = "Actualización";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						Gx_msg = "Eliminar";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							Gx_msg = "Visualizar";
							AssignAttri("", false, "Gx_msg", Gx_msg);
						}
					}
				}
			}
			lblTxtsoporte_Caption = AV10WebSession.Get("TITULO")+" > "+Gx_msg;
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
		}

	}

}
