/*
 * Runs the save, delete and navigation side of a company form keyed by country and company code.
 * On each request standaloneStartup first reads the posted form or the URL keys and then lets
 * Process dispatch the posted event. Enter and delete go through btn_enter or btn_delete into
 * Insert0F18, Update0F18 or delete. Each of these runs the same chain of rule hooks and checks,
 * then a single statement on pr_default, and ends in EndLevel0F18, which commits or rolls back.
 * The A fields hold the form's current values, the n fields their null flags, and the Z fields the
 * values the row had when it was loaded, which CheckOptimisticConcurrency0F18 compares against a
 * fresh read. Gx_mode ("INS", "UPD", "DLT", "DSP") picks the branches, and once AnyError is 1
 * every later step that tests it is skipped.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class empresa : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Start event: picks a label from the mode and appends it to the session's "TITULO" value
		/// to build the caption. For example, with TITULO "Empresas" and mode "UPD" the caption
		/// reads "Empresas &gt; Actualización". A mode other than the four tested leaves Gx_msg
		/// unchanged, so the caption keeps the label from before.
		/// </summary>
		protected void E110F2( )
		{
			/* After Trn Routine */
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
			lblTxtsoporte_Caption = AV9WebSession.Get("TITULO") + " > " + Gx_msg;
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
		}

		/// <summary>
		/// Copies values into the Z snapshot fields. For JID 4 or 0 it copies only the ten columns
		/// that CheckOptimisticConcurrency0F18 compares, and JID -4 copies every column, keys
		/// included.
		/// </summary>
		protected void ZM0F18( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				// Outside insert, the snapshot comes from cursor T000F3's buffer, which is the row
				// getByPrimaryKey just read. In insert there is no stored row, so the snapshot is
				// the form's own values.
				if ( ! IsIns( ) )
				{
					Z102EmpNombre = T000F3_A102EmpNombre[0];
					Z103EmpRut = T000F3_A103EmpRut[0];
					Z101EmpDig = T000F3_A101EmpDig[0];
					Z293EmpLogoGral = T000F3_A293EmpLogoGral[0];
					Z205EmpEstado = T000F3_A205EmpEstado[0];
					Z105EmpGiro = T000F3_A105EmpGiro[0];
					Z106EmpDirOrigen = T000F3_A106EmpDirOrigen[0];
					Z107EmpCmnaOrigen = T000F3_A107EmpCmnaOrigen[0];
					Z108EmpCiuOrigen = T000F3_A108EmpCiuOrigen[0];
					Z109EmpActEconomica = T000F3_A109EmpActEconomica[0];
				}
				else
				{
					Z102EmpNombre = A102EmpNombre;
					Z103EmpRut = A103EmpRut;
					Z101EmpDig = A101EmpDig;
					Z293EmpLogoGral = A293EmpLogoGral;
					Z205EmpEstado = A205EmpEstado;
					Z105EmpGiro = A105EmpGiro;
					Z106EmpDirOrigen = A106EmpDirOrigen;
					Z107EmpCmnaOrigen = A107EmpCmnaOrigen;
					Z108EmpCiuOrigen = A108EmpCiuOrigen;
					Z109EmpActEconomica = A109EmpActEconomica;
				}
			}
			// Used after Load0F18 has filled the A fields. Z94EmpCod and Z1tbCountry are copied
			// here too; btn_enter and btn_delete compare them with the form to detect a changed
			// key.
			if ( GX_JID == -4 )
			{
				Z94EmpCod = A94EmpCod;
				Z102EmpNombre = A102EmpNombre;
				Z103EmpRut = A103EmpRut;
				Z101EmpDig = A101EmpDig;
				Z294EmpMemo = A294EmpMemo;
				Z296EmpSuc1 = A296EmpSuc1;
				Z301EmpSur2 = A301EmpSur2;
				Z302EmpSur3 = A302EmpSur3;
				Z297EmpSuc4 = A297EmpSuc4;
				Z298EmpSuc5 = A298EmpSuc5;
				Z299EmpSuc6 = A299EmpSuc6;
				Z300EmpSuc7 = A300EmpSuc7;
				Z293EmpLogoGral = A293EmpLogoGral;
				Z295EmpPieMail = A295EmpPieMail;
				Z205EmpEstado = A205EmpEstado;
				Z105EmpGiro = A105EmpGiro;
				Z106EmpDirOrigen = A106EmpDirOrigen;
				Z107EmpCmnaOrigen = A107EmpCmnaOrigen;
				Z108EmpCiuOrigen = A108EmpCiuOrigen;
				Z109EmpActEconomica = A109EmpActEconomica;
				Z1tbCountry = A1tbCountry;
			}
		}

		/// <summary>
		/// Rules that do not depend on the mode. It resets Gx_BScreen, disables the image delete
		/// button and checks with cursor 2 that A1tbCountry names an existing country. Status 101
		/// (no row) adds the foreign-key message and sets AnyError, which later blocks the load and
		/// the writes.
		/// </summary>
		protected void standaloneNotModal( )
		{
			// 0 lets standaloneModal apply the default company code. CheckExtendedTable0F18 sets
			// it to 1 so that validation does not apply the default again.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			pr_default.execute(2, new Object[] {A1tbCountry});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Mode-dependent setup: the code field is editable only in insert, and the confirm button
		/// is disabled in display mode. It also decides the key: outside insert the code comes from
		/// AV8EmpCod, and in insert an empty code gets a default.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsIns( ) )
			{
				edtEmpCod_Enabled = 0;
				AssignProp("", false, edtEmpCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpCod_Enabled), 5, 0), true);
			}
			else
			{
				edtEmpCod_Enabled = 1;
				AssignProp("", false, edtEmpCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpCod_Enabled), 5, 0), true);
			}
			if ( ! IsIns( ) )
			{
				edtEmpCod_Enabled = 0;
				AssignProp("", false, edtEmpCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpCod_Enabled), 5, 0), true);
			}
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
			if ( ! IsIns( ) )
			{
				// Outside insert, any code posted in the form is replaced by AV8EmpCod (read from
				// the hidden vEMPCOD field on a post). Every later read or write in that request
				// therefore uses this code.
				A94EmpCod = AV8EmpCod;
				AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
			}
			else
			{
				// Example: a fresh insert form with code 0 and Gx_BScreen 0 gets code 20. A
				// user-typed 35 is not 0 and is kept. During CheckExtendedTable0F18, Gx_BScreen is
				// 1, so a code cleared to 0 stays 0.
				if ( IsIns( ) && (0==A94EmpCod) && ( Gx_BScreen == 0 ) )
				{
					A94EmpCod = 20;
					AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
				}
			}
		}

		/// <summary>
		/// Reads the full row for the current country and code with cursor 3 (T000F5). It fills
		/// every A field and its null flag, sends each to the client, and then snapshots all of
		/// them into Z through ZM0F18(-4).
		/// </summary>
		protected void Load0F18( )
		{
			/* Using cursor T000F5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A94EmpCod});
			// Status 101 means no row. In that case the A fields and RcdFound18 keep whatever they
			// held before.
			if ( (pr_default.getStatus(3) != 101) )
			{
				RcdFound18 = 1;
				A102EmpNombre = T000F5_A102EmpNombre[0];
				n102EmpNombre = T000F5_n102EmpNombre[0];
				AssignAttri("", false, "A102EmpNombre", A102EmpNombre);
				A103EmpRut = T000F5_A103EmpRut[0];
				n103EmpRut = T000F5_n103EmpRut[0];
				AssignAttri("", false, "A103EmpRut", StringUtil.LTrimStr( (decimal)(A103EmpRut), 10, 0));
				A101EmpDig = T000F5_A101EmpDig[0];
				n101EmpDig = T000F5_n101EmpDig[0];
				AssignAttri("", false, "A101EmpDig", A101EmpDig);
				A294EmpMemo = T000F5_A294EmpMemo[0];
				n294EmpMemo = T000F5_n294EmpMemo[0];
				AssignAttri("", false, "A294EmpMemo", A294EmpMemo);
				A296EmpSuc1 = T000F5_A296EmpSuc1[0];
				n296EmpSuc1 = T000F5_n296EmpSuc1[0];
				AssignAttri("", false, "A296EmpSuc1", A296EmpSuc1);
				A301EmpSur2 = T000F5_A301EmpSur2[0];
				n301EmpSur2 = T000F5_n301EmpSur2[0];
				AssignAttri("", false, "A301EmpSur2", A301EmpSur2);
				A302EmpSur3 = T000F5_A302EmpSur3[0];
				n302EmpSur3 = T000F5_n302EmpSur3[0];
				AssignAttri("", false, "A302EmpSur3", A302EmpSur3);
				A297EmpSuc4 = T000F5_A297EmpSuc4[0];
				n297EmpSuc4 = T000F5_n297EmpSuc4[0];
				AssignAttri("", false, "A297EmpSuc4", A297EmpSuc4);
				A298EmpSuc5 = T000F5_A298EmpSuc5[0];
				n298EmpSuc5 = T000F5_n298EmpSuc5[0];
				AssignAttri("", false, "A298EmpSuc5", A298EmpSuc5);
				A299EmpSuc6 = T000F5_A299EmpSuc6[0];
				n299EmpSuc6 = T000F5_n299EmpSuc6[0];
				AssignAttri("", false, "A299EmpSuc6", A299EmpSuc6);
				A300EmpSuc7 = T000F5_A300EmpSuc7[0];
				n300EmpSuc7 = T000F5_n300EmpSuc7[0];
				AssignAttri("", false, "A300EmpSuc7", A300EmpSuc7);
				A293EmpLogoGral = T000F5_A293EmpLogoGral[0];
				n293EmpLogoGral = T000F5_n293EmpLogoGral[0];
				AssignAttri("", false, "A293EmpLogoGral", A293EmpLogoGral);
				A295EmpPieMail = T000F5_A295EmpPieMail[0];
				n295EmpPieMail = T000F5_n295EmpPieMail[0];
				AssignAttri("", false, "A295EmpPieMail", A295EmpPieMail);
				A205EmpEstado = T000F5_A205EmpEstado[0];
				n205EmpEstado = T000F5_n205EmpEstado[0];
				AssignAttri("", false, "A205EmpEstado", StringUtil.LTrimStr( (decimal)(A205EmpEstado), 4, 0));
				A105EmpGiro = T000F5_A105EmpGiro[0];
				n105EmpGiro = T000F5_n105EmpGiro[0];
				AssignAttri("", false, "A105EmpGiro", A105EmpGiro);
				A106EmpDirOrigen = T000F5_A106EmpDirOrigen[0];
				n106EmpDirOrigen = T000F5_n106EmpDirOrigen[0];
				AssignAttri("", false, "A106EmpDirOrigen", A106EmpDirOrigen);
				A107EmpCmnaOrigen = T000F5_A107EmpCmnaOrigen[0];
				n107EmpCmnaOrigen = T000F5_n107EmpCmnaOrigen[0];
				AssignAttri("", false, "A107EmpCmnaOrigen", A107EmpCmnaOrigen);
				A108EmpCiuOrigen = T000F5_A108EmpCiuOrigen[0];
				n108EmpCiuOrigen = T000F5_n108EmpCiuOrigen[0];
				AssignAttri("", false, "A108EmpCiuOrigen", A108EmpCiuOrigen);
				A109EmpActEconomica = T000F5_A109EmpActEconomica[0];
				n109EmpActEconomica = T000F5_n109EmpActEconomica[0];
				AssignAttri("", false, "A109EmpActEconomica", StringUtil.LTrimStr( (decimal)(A109EmpActEconomica), 8, 0));
				ZM0F18( -4) ;
			}
			pr_default.close(3);
			OnLoadActions0F18( ) ;
		}

		protected void OnLoadActions0F18( )
		{
		}

		/// <summary>
		/// Validation step used before insert and update. Setting Gx_BScreen to 1 before calling
		/// standaloneModal re-applies the mode rules without the default code of 20.
		/// </summary>
		protected void CheckExtendedTable0F18( )
		{
			nIsDirty_18 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors0F18( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Only tests whether a row exists for the current country and code (cursor 4) and sets
		/// RcdFound18 to 1 or 0. btn_enter uses this to choose between insert and update.
		/// </summary>
		protected void GetKey0F18( )
		{
			pr_default.execute(4, new Object[] {A1tbCountry, A94EmpCod});
			if ( (pr_default.getStatus(4) != 101) )
			{
				RcdFound18 = 1;
			}
			else
			{
				RcdFound18 = 0;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Reads the row for the current key with cursor 1 (T000F3). A row counts as found only if
		/// the status is not 101 and the returned country is exactly A1tbCountry.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000F3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A94EmpCod});
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000F3_A1tbCountry[0], A1tbCountry) == 0 ) )
			{
				// Runs before the A fields are overwritten, so in insert mode the snapshot takes
				// the values the form held before this read.
				ZM0F18( 4) ;
				RcdFound18 = 1;
				A94EmpCod = T000F3_A94EmpCod[0];
				AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
				A102EmpNombre = T000F3_A102EmpNombre[0];
				n102EmpNombre = T000F3_n102EmpNombre[0];
				AssignAttri("", false, "A102EmpNombre", A102EmpNombre);
				A103EmpRut = T000F3_A103EmpRut[0];
				n103EmpRut = T000F3_n103EmpRut[0];
				AssignAttri("", false, "A103EmpRut", StringUtil.LTrimStr( (decimal)(A103EmpRut), 10, 0));
				A101EmpDig = T000F3_A101EmpDig[0];
				n101EmpDig = T000F3_n101EmpDig[0];
				AssignAttri("", false, "A101EmpDig", A101EmpDig);
				A294EmpMemo = T000F3_A294EmpMemo[0];
				n294EmpMemo = T000F3_n294EmpMemo[0];
				AssignAttri("", false, "A294EmpMemo", A294EmpMemo);
				A296EmpSuc1 = T000F3_A296EmpSuc1[0];
				n296EmpSuc1 = T000F3_n296EmpSuc1[0];
				AssignAttri("", false, "A296EmpSuc1", A296EmpSuc1);
				A301EmpSur2 = T000F3_A301EmpSur2[0];
				n301EmpSur2 = T000F3_n301EmpSur2[0];
				AssignAttri("", false, "A301EmpSur2", A301EmpSur2);
				A302EmpSur3 = T000F3_A302EmpSur3[0];
				n302EmpSur3 = T000F3_n302EmpSur3[0];
				AssignAttri("", false, "A302EmpSur3", A302EmpSur3);
				A297EmpSuc4 = T000F3_A297EmpSuc4[0];
				n297EmpSuc4 = T000F3_n297EmpSuc4[0];
				AssignAttri("", false, "A297EmpSuc4", A297EmpSuc4);
				A298EmpSuc5 = T000F3_A298EmpSuc5[0];
				n298EmpSuc5 = T000F3_n298EmpSuc5[0];
				AssignAttri("", false, "A298EmpSuc5", A298EmpSuc5);
				A299EmpSuc6 = T000F3_A299EmpSuc6[0];
				n299EmpSuc6 = T000F3_n299EmpSuc6[0];
				AssignAttri("", false, "A299EmpSuc6", A299EmpSuc6);
				A300EmpSuc7 = T000F3_A300EmpSuc7[0];
				n300EmpSuc7 = T000F3_n300EmpSuc7[0];
				AssignAttri("", false, "A300EmpSuc7", A300EmpSuc7);
				A293EmpLogoGral = T000F3_A293EmpLogoGral[0];
				n293EmpLogoGral = T000F3_n293EmpLogoGral[0];
				AssignAttri("", false, "A293EmpLogoGral", A293EmpLogoGral);
				A295EmpPieMail = T000F3_A295EmpPieMail[0];
				n295EmpPieMail = T000F3_n295EmpPieMail[0];
				AssignAttri("", false, "A295EmpPieMail", A295EmpPieMail);
				A205EmpEstado = T000F3_A205EmpEstado[0];
				n205EmpEstado = T000F3_n205EmpEstado[0];
				AssignAttri("", false, "A205EmpEstado", StringUtil.LTrimStr( (decimal)(A205EmpEstado), 4, 0));
				A105EmpGiro = T000F3_A105EmpGiro[0];
				n105EmpGiro = T000F3_n105EmpGiro[0];
				AssignAttri("", false, "A105EmpGiro", A105EmpGiro);
				A106EmpDirOrigen = T000F3_A106EmpDirOrigen[0];
				n106EmpDirOrigen = T000F3_n106EmpDirOrigen[0];
				AssignAttri("", false, "A106EmpDirOrigen", A106EmpDirOrigen);
				A107EmpCmnaOrigen = T000F3_A107EmpCmnaOrigen[0];
				n107EmpCmnaOrigen = T000F3_n107EmpCmnaOrigen[0];
				AssignAttri("", false, "A107EmpCmnaOrigen", A107EmpCmnaOrigen);
				A108EmpCiuOrigen = T000F3_A108EmpCiuOrigen[0];
				n108EmpCiuOrigen = T000F3_n108EmpCiuOrigen[0];
				AssignAttri("", false, "A108EmpCiuOrigen", A108EmpCiuOrigen);
				A109EmpActEconomica = T000F3_A109EmpActEconomica[0];
				n109EmpActEconomica = T000F3_n109EmpActEconomica[0];
				AssignAttri("", false, "A109EmpActEconomica", StringUtil.LTrimStr( (decimal)(A109EmpActEconomica), 8, 0));
				Z1tbCountry = A1tbCountry;
				Z94EmpCod = A94EmpCod;
				// The mode is saved in sMode18 and forced to "DSP" while the row loads, then
				// restored. delete also saves into sMode18, so the two must not be nested.
				sMode18 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0F18( ) ;
				// Load0F18 does not set AnyError itself here. An error left by an earlier step,
				// such as the missing-country check, makes the record count as not found and
				// clears its non-key fields.
				if ( AnyError == 1 )
				{
					RcdFound18 = 0;
					InitializeNonKey0F18( ) ;
				}
				Gx_mode = sMode18;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound18 = 0;
				InitializeNonKey0F18( ) ;
				sMode18 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// Not found: in display mode, standaloneModal disables the code field and confirm
				// button and sets the code to AV8EmpCod.
				standaloneModal( ) ;
				Gx_mode = sMode18;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Looks up the key with GetKey0F18, then always reads the row through getByPrimaryKey,
		/// which sets RcdFound18 again.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0F18( ) ;
			if ( RcdFound18 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Moves to the next company code above A94EmpCod within the same country using cursor 5
		/// (T000F7). Rows with a lower code are skipped. The row reached is taken only if its code
		/// is greater and its country matches; otherwise RcdFound18 stays 0 and A94EmpCod is
		/// unchanged. Example: current code 20, cursor yields 10 then 25 → 10 is skipped and the
		/// code becomes 25.
		/// </summary>
		protected void move_next( )
		{
			RcdFound18 = 0;
			/* Using cursor T000F7 */
			pr_default.execute(5, new Object[] {A94EmpCod, A1tbCountry});
			if ( (pr_default.getStatus(5) != 101) )
			{
				while ( (pr_default.getStatus(5) != 101) && ( T000F7_A94EmpCod[0] < A94EmpCod ) && ( StringUtil.StrCmp(T000F7_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					pr_default.readNext(5);
				}
				if ( (pr_default.getStatus(5) != 101) && ( T000F7_A94EmpCod[0] > A94EmpCod ) && ( StringUtil.StrCmp(T000F7_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					A94EmpCod = T000F7_A94EmpCod[0];
					AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
					RcdFound18 = 1;
				}
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Mirror of move_next over cursor 6 (T000F8). It skips rows with a higher code and takes
		/// the first row of the same country whose code is lower than A94EmpCod.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound18 = 0;
			/* Using cursor T000F8 */
			pr_default.execute(6, new Object[] {A94EmpCod, A1tbCountry});
			if ( (pr_default.getStatus(6) != 101) )
			{
				while ( (pr_default.getStatus(6) != 101) && ( T000F8_A94EmpCod[0] > A94EmpCod ) && ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					pr_default.readNext(6);
				}
				if ( (pr_default.getStatus(6) != 101) && ( T000F8_A94EmpCod[0] < A94EmpCod ) && ( StringUtil.StrCmp(T000F8_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					A94EmpCod = T000F8_A94EmpCod[0];
					AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
					RcdFound18 = 1;
				}
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Confirm button. Insert mode always inserts. Otherwise the action depends on whether a
		/// row exists for the posted key (GetKey0F18) and whether that key still equals the loaded
		/// key in the Z fields. After any branch, AfterTrn runs, and a write in insert, update or
		/// delete mode without error sets nUserReturn to 1.
		/// </summary>
		protected void btn_enter( )
		{
			// Focus on the code field is cleared again if the insert fails.
			nKeyPressed = 1;
			GetKey0F18( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtEmpCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0F18( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound18 == 1 )
				{
					// A row exists, but under a key other than the one loaded. The code is put
					// back to Z94EmpCod and the update is refused with the "get before update"
					// message.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A94EmpCod != Z94EmpCod ) )
					{
						A94EmpCod = Z94EmpCod;
						AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						if ( IsDlt( ) )
						{
							delete( ) ;
							// AfterTrn runs here and again at the end of btn_enter. The first call
							// clears trnEnded and endTrnMsgTxt, so the second call shows nothing
							// twice.
							AfterTrn( ) ;
							GX_FocusControl = edtEmpCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							Update0F18( ) ;
							GX_FocusControl = edtEmpCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
				else
				{
					// No row for the posted key and the key was changed from the loaded one, so
					// the new key is inserted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A94EmpCod != Z94EmpCod ) )
					{
						/* Insert record */
						GX_FocusControl = edtEmpCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0F18( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// No row, the key is unchanged and the mode is "UPD": the loaded row no
						// longer exists, so the record-deleted message is shown instead of
						// inserting it again.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtEmpCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0F18( ) ;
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
			// Setting nUserReturn to 1 is the same step CANCEL takes in Process to return to the
			// caller. It happens here only after a write without error.
			if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Delete button: deletes only when country and code still equal the loaded key. Otherwise
		/// it restores the code and reports that the row must be read before deleting.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A94EmpCod != Z94EmpCod ) )
			{
				A94EmpCod = Z94EmpCod;
				AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtEmpCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Outside insert mode, the row as it stands now (read with cursor 0) must still hold the
		/// values that the form was loaded with (the Z fields), so an update or delete never
		/// overwrites what another user saved in between.
		/// </summary>
		protected void CheckOptimisticConcurrency0F18( )
		{
			// Insert mode skips the check because no stored row exists yet.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000F2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A94EmpCod});
				// Status 103 means the row is locked by another transaction; this is reported
				// separately from a change.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"empresa"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// A missing row (status 101) counts as changed too. Example: name loaded as
					// "A", since saved as "B" → StrCmp is not 0 → "was changed" message and
					// AnyError 1. The first five comparisons go into Gx_longc, which joins the
					// remaining five in the next test.
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z102EmpNombre, T000F2_A102EmpNombre[0]) != 0 ) || ( Z103EmpRut != T000F2_A103EmpRut[0] ) || ( StringUtil.StrCmp(Z101EmpDig, T000F2_A101EmpDig[0]) != 0 ) || ( StringUtil.StrCmp(Z293EmpLogoGral, T000F2_A293EmpLogoGral[0]) != 0 ) || ( Z205EmpEstado != T000F2_A205EmpEstado[0] ) )
					{
						Gx_longc = true;
					}
					else
					{
						Gx_longc = false;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z105EmpGiro, T000F2_A105EmpGiro[0]) != 0 ) || ( StringUtil.StrCmp(Z106EmpDirOrigen, T000F2_A106EmpDirOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z107EmpCmnaOrigen, T000F2_A107EmpCmnaOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z108EmpCiuOrigen, T000F2_A108EmpCiuOrigen[0]) != 0 ) || ( Z109EmpActEconomica != T000F2_A109EmpActEconomica[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"empresa"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// The rules, the extended checks and the insert of the company, each step only while no
		/// error stands; an existing key gives the duplicate-key message.
		/// </summary>
		protected void Insert0F18( )
		{
			BeforeValidate0F18( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0F18( ) ;
			}
			if ( AnyError == 0 )
			{
				// In insert mode this snapshot takes the A values, so the concurrency check that
				// follows has nothing to compare.
				ZM0F18( 0) ;
				CheckOptimisticConcurrency0F18( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0F18( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0F18( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000F9 */
							pr_default.execute(7, new Object[] {A1tbCountry, A94EmpCod, A102EmpNombre, A103EmpRut, A101EmpDig, A294EmpMemo, A296EmpSuc1, A301EmpSur2, A302EmpSur3, A297EmpSuc4, A298EmpSuc5, A299EmpSuc6, A300EmpSuc7, A293EmpLogoGral, A295EmpPieMail, A205EmpEstado, A105EmpGiro, A106EmpDirOrigen, A107EmpCmnaOrigen, A108EmpCiuOrigen, A109EmpActEconomica});
							pr_default.close(7);
							dsDefault.SmartCacheProvider.SetUpdated("empresa");
							// Status 1 from the insert statement is reported as a duplicate
							// primary key.
							if ( (pr_default.getStatus(7) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
								endTrnMsgCod = "SuccessfullyAdded";
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Reached only when the concurrency check failed, which needs a mode other
					// than insert (btn_enter calls Insert0F18 outside insert when the key
					// changed). The stored row is loaded back into the form.
					Load0F18( ) ;
				}
				// Runs on error as well, so the data stores are rolled back.
				EndLevel0F18( ) ;
			}
			CloseExtendedTableCursors0F18( ) ;
		}

		/// <summary>
		/// As insert, after the concurrency check; the statement sets every column of the row that
		/// has the company's code.
		/// </summary>
		protected void Update0F18( )
		{
			BeforeValidate0F18( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0F18( ) ;
			}
			if ( AnyError == 0 )
			{
				// The concurrency check runs right before the write, against the same key the
				// update statement uses.
				CheckOptimisticConcurrency0F18( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0F18( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0F18( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000F10 */
							pr_default.execute(8, new Object[] {A1tbCountry, A94EmpCod, A102EmpNombre, A103EmpRut, A101EmpDig, A294EmpMemo, A296EmpSuc1, A301EmpSur2, A302EmpSur3, A297EmpSuc4, A298EmpSuc5, A299EmpSuc6, A300EmpSuc7, A293EmpLogoGral, A295EmpPieMail, A205EmpEstado, A105EmpGiro, A106EmpDirOrigen, A107EmpCmnaOrigen, A108EmpCiuOrigen, A109EmpActEconomica});
							pr_default.close(8);
							dsDefault.SmartCacheProvider.SetUpdated("empresa");
							// Status 103 means the row was locked and is reported as such; the
							// rollback in EndLevel0F18 follows.
							if ( (pr_default.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"empresa"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( IsUpd( ) || IsDlt( ) )
								{
									/* Save values for previous() function. */
									context.nUserReturn = 1;
								}
							}
						}
					}
				}
				EndLevel0F18( ) ;
			}
			CloseExtendedTableCursors0F18( ) ;
		}

		/// <summary>
		/// Deletes the row for the current key after the concurrency check. There is no
		/// extended-table check and no cascading delete.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0F18( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0F18( ) ;
			}
			if ( AnyError == 0 )
			{
				// Outside insert this sets the key back to AV8EmpCod, so the delete statement uses
				// that code.
				standaloneModal( ) ;
				AfterConfirm0F18( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0F18( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000F11 */
						pr_default.execute(9, new Object[] {A1tbCountry, A94EmpCod});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("empresa");
						if ( AnyError == 0 )
						{
							if ( IsUpd( ) || IsDlt( ) )
							{
								/* Save values for previous() function. */
								context.nUserReturn = 1;
							}
						}
					}
				}
			}
			// EndLevel0F18 runs with the mode forced to "DLT", so its test closes cursor 0 even if
			// delete was called from another mode. The mode is then restored.
			sMode18 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0F18( ) ;
			Gx_mode = sMode18;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Commits the work when no error stands and marks the transaction ended, else rolls it back
		/// and keeps the user on the form.
		/// </summary>
		protected void EndLevel0F18( )
		{
			if ( ! ( IsIns( ) ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0F18( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				context.CommitDataStores("empresa",pr_default);
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				context.RollbackDataStores("empresa",pr_default);
			}
			// IsModified is cleared whether the work was committed or rolled back.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, the redirect target is cleared and no return to the caller happens, so
				// the form is shown again with its messages.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		protected void AfterConfirm0F18( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0F18( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0F18( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0F18( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0F18( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0F18( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes every field read-only, the state combo box included. disable_std_buttons calls it
		/// in display and delete modes.
		/// </summary>
		protected void DisableAttributes0F18( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtEmpCod_Enabled = 0;
			AssignProp("", false, edtEmpCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpCod_Enabled), 5, 0), true);
			edtEmpNombre_Enabled = 0;
			AssignProp("", false, edtEmpNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpNombre_Enabled), 5, 0), true);
			edtEmpRut_Enabled = 0;
			AssignProp("", false, edtEmpRut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpRut_Enabled), 5, 0), true);
			edtEmpDig_Enabled = 0;
			AssignProp("", false, edtEmpDig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpDig_Enabled), 5, 0), true);
			edtEmpMemo_Enabled = 0;
			AssignProp("", false, edtEmpMemo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpMemo_Enabled), 5, 0), true);
			edtEmpSuc1_Enabled = 0;
			AssignProp("", false, edtEmpSuc1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpSuc1_Enabled), 5, 0), true);
			edtEmpSur2_Enabled = 0;
			AssignProp("", false, edtEmpSur2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpSur2_Enabled), 5, 0), true);
			edtEmpSur3_Enabled = 0;
			AssignProp("", false, edtEmpSur3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpSur3_Enabled), 5, 0), true);
			edtEmpSuc4_Enabled = 0;
			AssignProp("", false, edtEmpSuc4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpSuc4_Enabled), 5, 0), true);
			edtEmpSuc5_Enabled = 0;
			AssignProp("", false, edtEmpSuc5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpSuc5_Enabled), 5, 0), true);
			edtEmpSuc6_Enabled = 0;
			AssignProp("", false, edtEmpSuc6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpSuc6_Enabled), 5, 0), true);
			edtEmpSuc7_Enabled = 0;
			AssignProp("", false, edtEmpSuc7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpSuc7_Enabled), 5, 0), true);
			edtEmpLogoGral_Enabled = 0;
			AssignProp("", false, edtEmpLogoGral_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpLogoGral_Enabled), 5, 0), true);
			edtEmpPieMail_Enabled = 0;
			AssignProp("", false, edtEmpPieMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpPieMail_Enabled), 5, 0), true);
			cmbEmpEstado.Enabled = 0;
			AssignProp("", false, cmbEmpEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEmpEstado.Enabled), 5, 0), true);
			edtEmpGiro_Enabled = 0;
			AssignProp("", false, edtEmpGiro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpGiro_Enabled), 5, 0), true);
			edtEmpDirOrigen_Enabled = 0;
			AssignProp("", false, edtEmpDirOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpDirOrigen_Enabled), 5, 0), true);
			edtEmpCmnaOrigen_Enabled = 0;
			AssignProp("", false, edtEmpCmnaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpCmnaOrigen_Enabled), 5, 0), true);
			edtEmpCiuOrigen_Enabled = 0;
			AssignProp("", false, edtEmpCiuOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpCiuOrigen_Enabled), 5, 0), true);
			edtEmpActEconomica_Enabled = 0;
			AssignProp("", false, edtEmpActEconomica_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEmpActEconomica_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Order matters: the server startup reads the posted values or the URL keys and sets the
		/// mode, the buttons are then shown for that mode, and only afterwards does Process run the
		/// posted event on those values.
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
		/// request instead loads the company that the URL names, outside insert mode.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E110F2 ();
			context.wbGlbDoneStart = 1;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z1tbCountry = cgiGet( "Z1tbCountry");
					Z94EmpCod = (short)(context.localUtil.CToN( cgiGet( "Z94EmpCod"), ",", "."));
					Z102EmpNombre = cgiGet( "Z102EmpNombre");
					Z103EmpRut = (long)(context.localUtil.CToN( cgiGet( "Z103EmpRut"), ",", "."));
					Z101EmpDig = cgiGet( "Z101EmpDig");
					Z293EmpLogoGral = cgiGet( "Z293EmpLogoGral");
					Z205EmpEstado = (short)(context.localUtil.CToN( cgiGet( "Z205EmpEstado"), ",", "."));
					Z105EmpGiro = cgiGet( "Z105EmpGiro");
					Z106EmpDirOrigen = cgiGet( "Z106EmpDirOrigen");
					Z107EmpCmnaOrigen = cgiGet( "Z107EmpCmnaOrigen");
					Z108EmpCiuOrigen = cgiGet( "Z108EmpCiuOrigen");
					Z109EmpActEconomica = (int)(context.localUtil.CToN( cgiGet( "Z109EmpActEconomica"), ",", "."));
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					AV8EmpCod = (short)(context.localUtil.CToN( cgiGet( "vEMPCOD"), ",", "."));
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					/* Read variables values. */
					A1tbCountry = cgiGet( edttbCountry_Internalname);
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					// The code must lie between 0 and 9999. Example: "12345" is above 9999, so the
					// bad-number message is shown, focus moves to the field and the code becomes
					// 0.
					if ( ( ( context.localUtil.CToN( cgiGet( edtEmpCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtEmpCod_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMPCOD");
						AnyError = 1;
						GX_FocusControl = edtEmpCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A94EmpCod = 0;
					}
					else
					{
						A94EmpCod = (short)(context.localUtil.CToN( cgiGet( edtEmpCod_Internalname), ",", "."));
					}
					AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
					A102EmpNombre = cgiGet( edtEmpNombre_Internalname);
					AssignAttri("", false, "A102EmpNombre", A102EmpNombre);
					// A text field that is blank after RTrim is stored as null.
					n102EmpNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A102EmpNombre)) ? true : false);
					// The tax-number field accepts 0 to 9999999999; outside that range it is set
					// to 0 with the bad-number message.
					if ( ( ( context.localUtil.CToN( cgiGet( edtEmpRut_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtEmpRut_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMPRUT");
						AnyError = 1;
						GX_FocusControl = edtEmpRut_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A103EmpRut = 0;
					}
					else
					{
						A103EmpRut = (long)(context.localUtil.CToN( cgiGet( edtEmpRut_Internalname), ",", "."));
					}
					AssignAttri("", false, "A103EmpRut", StringUtil.LTrimStr( (decimal)(A103EmpRut), 10, 0));
					// For numeric fields, 0 stands for null.
					n103EmpRut = ((0==A103EmpRut) ? true : false);
					A101EmpDig = cgiGet( edtEmpDig_Internalname);
					AssignAttri("", false, "A101EmpDig", A101EmpDig);
					n101EmpDig = (String.IsNullOrEmpty(StringUtil.RTrim( A101EmpDig)) ? true : false);
					A294EmpMemo = cgiGet( edtEmpMemo_Internalname);
					AssignAttri("", false, "A294EmpMemo", A294EmpMemo);
					n294EmpMemo = (String.IsNullOrEmpty(StringUtil.RTrim( A294EmpMemo)) ? true : false);
					A296EmpSuc1 = cgiGet( edtEmpSuc1_Internalname);
					AssignAttri("", false, "A296EmpSuc1", A296EmpSuc1);
					n296EmpSuc1 = (String.IsNullOrEmpty(StringUtil.RTrim( A296EmpSuc1)) ? true : false);
					A301EmpSur2 = cgiGet( edtEmpSur2_Internalname);
					AssignAttri("", false, "A301EmpSur2", A301EmpSur2);
					n301EmpSur2 = (String.IsNullOrEmpty(StringUtil.RTrim( A301EmpSur2)) ? true : false);
					A302EmpSur3 = cgiGet( edtEmpSur3_Internalname);
					AssignAttri("", false, "A302EmpSur3", A302EmpSur3);
					n302EmpSur3 = (String.IsNullOrEmpty(StringUtil.RTrim( A302EmpSur3)) ? true : false);
					A297EmpSuc4 = cgiGet( edtEmpSuc4_Internalname);
					AssignAttri("", false, "A297EmpSuc4", A297EmpSuc4);
					n297EmpSuc4 = (String.IsNullOrEmpty(StringUtil.RTrim( A297EmpSuc4)) ? true : false);
					A298EmpSuc5 = cgiGet( edtEmpSuc5_Internalname);
					AssignAttri("", false, "A298EmpSuc5", A298EmpSuc5);
					n298EmpSuc5 = (String.IsNullOrEmpty(StringUtil.RTrim( A298EmpSuc5)) ? true : false);
					A299EmpSuc6 = cgiGet( edtEmpSuc6_Internalname);
					AssignAttri("", false, "A299EmpSuc6", A299EmpSuc6);
					n299EmpSuc6 = (String.IsNullOrEmpty(StringUtil.RTrim( A299EmpSuc6)) ? true : false);
					A300EmpSuc7 = cgiGet( edtEmpSuc7_Internalname);
					AssignAttri("", false, "A300EmpSuc7", A300EmpSuc7);
					n300EmpSuc7 = (String.IsNullOrEmpty(StringUtil.RTrim( A300EmpSuc7)) ? true : false);
					A293EmpLogoGral = cgiGet( edtEmpLogoGral_Internalname);
					AssignAttri("", false, "A293EmpLogoGral", A293EmpLogoGral);
					n293EmpLogoGral = (String.IsNullOrEmpty(StringUtil.RTrim( A293EmpLogoGral)) ? true : false);
					A295EmpPieMail = cgiGet( edtEmpPieMail_Internalname);
					AssignAttri("", false, "A295EmpPieMail", A295EmpPieMail);
					n295EmpPieMail = (String.IsNullOrEmpty(StringUtil.RTrim( A295EmpPieMail)) ? true : false);
					cmbEmpEstado.Name = cmbEmpEstado_Internalname;
					cmbEmpEstado.CurrentValue = cgiGet( cmbEmpEstado_Internalname);
					// The state combo's value is never null.
					A205EmpEstado = (short)(NumberUtil.Val( cgiGet( cmbEmpEstado_Internalname), "."));
					n205EmpEstado = false;
					AssignAttri("", false, "A205EmpEstado", StringUtil.LTrimStr( (decimal)(A205EmpEstado), 4, 0));
					A105EmpGiro = cgiGet( edtEmpGiro_Internalname);
					AssignAttri("", false, "A105EmpGiro", A105EmpGiro);
					n105EmpGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A105EmpGiro)) ? true : false);
					A106EmpDirOrigen = cgiGet( edtEmpDirOrigen_Internalname);
					AssignAttri("", false, "A106EmpDirOrigen", A106EmpDirOrigen);
					n106EmpDirOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A106EmpDirOrigen)) ? true : false);
					A107EmpCmnaOrigen = cgiGet( edtEmpCmnaOrigen_Internalname);
					AssignAttri("", false, "A107EmpCmnaOrigen", A107EmpCmnaOrigen);
					n107EmpCmnaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A107EmpCmnaOrigen)) ? true : false);
					A108EmpCiuOrigen = cgiGet( edtEmpCiuOrigen_Internalname);
					AssignAttri("", false, "A108EmpCiuOrigen", A108EmpCiuOrigen);
					n108EmpCiuOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A108EmpCiuOrigen)) ? true : false);
					// The activity field accepts 0 to 99999999; outside that range it is set to 0
					// and flagged with the bad-number message.
					if ( ( ( context.localUtil.CToN( cgiGet( edtEmpActEconomica_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtEmpActEconomica_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EMPACTECONOMICA");
						AnyError = 1;
						GX_FocusControl = edtEmpActEconomica_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A109EmpActEconomica = 0;
					}
					else
					{
						A109EmpActEconomica = (int)(context.localUtil.CToN( cgiGet( edtEmpActEconomica_Internalname), ",", "."));
					}
					AssignAttri("", false, "A109EmpActEconomica", StringUtil.LTrimStr( (decimal)(A109EmpActEconomica), 8, 0));
					n109EmpActEconomica = ((0==A109EmpActEconomica) ? true : false);
					/* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					forbiddenHiddens.Add("hshsalt", "hshEmpresa");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					if ( ( ! ( ( A94EmpCod != Z94EmpCod ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// A failed check logs the values, answers 403 and stops before any mode
						// rule or event runs.
						GXUtil.WriteLogError("empresa:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
					forbiddenHiddens2 = new GXProperties();
					if ( IsUpd( ) || IsDlt( ) )
					{
						// In update and delete modes the second hash also covers the code
						// formatted as "ZZZ9", so the posted key must match the key the page was
						// sent with.
						forbiddenHiddens2.Add("EmpCod", context.localUtil.Format( (decimal)(A94EmpCod), "ZZZ9"));
					}
					hsh2 = cgiGet( "hsh2");
					if ( ( ! ( ( A94EmpCod != Z94EmpCod ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
					{
						GXUtil.WriteLogError("empresa:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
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
					standaloneNotModal( ) ;
				}
				else
				{
					// Request without a post. "viewer" opens the company named by the tbCountry
					// and EmpCod parameters read-only; any other request loads the company by key
					// unless in insert mode.
					standaloneNotModal( ) ;
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A94EmpCod = (short)(NumberUtil.Val( GetPar( "EmpCod"), "."));
						AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						standaloneModal( ) ;
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							// Outside insert, a key with no stored row gives the no-insert message
							// with focus on the country field.
							if ( RcdFound18 != 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
								AnyError = 1;
								GX_FocusControl = edttbCountry_Internalname;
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
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read hidden variables. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves the request without any event.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// Example: "EENTER." has type "E", leaving "ENTER."; its trailing "." marks a
					// standard event, so "ENTER" is run. Events of type "M" are skipped entirely.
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
									dynload_actions( ) ;
									/* Execute user event: Start */
									E110F2 ();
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
								else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) || ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) || ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) || ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) || ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
								{
									// Navigation events are marked handled but do nothing here.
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
									context.nUserReturn = 1;
								}
							}
						}
						// Every non-"M" event is marked handled, even one that matched no branch.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
		/// next company, its code back at 20.
		/// </summary>
		protected void AfterTrn( )
		{
			// trnEnded is set only by a commit in EndLevel0F18, so nothing here runs after a
			// failed write.
			if ( trnEnded == 1 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				// Rerunning the mode rules after the write restores the button and field states
				// for the current mode.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll0F18( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// Cleared on every call, so an old success message cannot appear after a later
			// request.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
		/// company read-only, and display mode has no confirm button either.
		/// </summary>
		protected void disable_std_buttons( )
		{
			// All the navigation, select and delete buttons are hidden here in every mode.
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
				DisableAttributes0F18( ) ;
			}
		}

		/// <summary>
		/// After a confirmed request with no error, queues the delete confirmation in delete mode
		/// and the must-confirm message in any other mode.
		/// </summary>
		protected void set_caption( )
		{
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
	}
}
