using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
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
		/// Runs after a transaction to build the page title from the current mode. Only INS, UPD,
		/// DLT and DSP set a label. Any other mode leaves Gx_msg with whatever it held before.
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
			// The title is the session value "TITULO", then " > ", then the mode label, for
			// example "TITULO value > Actualización".
			lblTxtsoporte_Caption = AV9WebSession.Get("TITULO") + " > " + Gx_msg;
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
		}

		/// <summary>
		/// Fills the Z fields, which hold the values as they were before the user edited them. JID
		/// 4 or 0 copies from the T000F3 row, or from the screen values when inserting. JID -4
		/// copies every column, including the keys, after a full load.
		/// </summary>
		protected void ZM0F18( short GX_JID )
		{
			// When not inserting, these read index 0 of the T000F3 buffers, so the T000F3 cursor
			// must already have returned a row.
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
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
			// Called from Load0F18 after all A fields are set, so the snapshot matches the loaded
			// row.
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
		/// Runs regardless of mode. It resets Gx_BScreen to 0 so standaloneModal may apply the
		/// insert default, and it checks that the country exists.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			// Cursor 2 looks up A1tbCountry. Status 101 means no row, which raises a foreign key
			// error and sets AnyError.
			pr_default.execute(2, new Object[] {A1tbCountry});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Sets the enabled state and key values that depend on the mode. The key field EmpCod can
		/// be edited only while inserting.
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
			// In display mode the confirm button is disabled; in every other mode it is enabled.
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
			// Outside insert mode the key always comes from AV8EmpCod, overriding what is on
			// screen.
			if ( ! IsIns( ) )
			{
				A94EmpCod = AV8EmpCod;
				AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
			}
			else
			{
				// On insert, a zero EmpCod defaults to 20. This happens only when Gx_BScreen is 0.
				// CheckExtendedTable0F18 sets Gx_BScreen to 1 first, so a later validation pass
				// does not overwrite a key the user typed.
				if ( IsIns( ) && (0==A94EmpCod) && ( Gx_BScreen == 0 ) )
				{
					A94EmpCod = 20;
					AssignAttri("", false, "A94EmpCod", StringUtil.LTrimStr( (decimal)(A94EmpCod), 4, 0));
				}
			}
		}

		/// <summary>
		/// Loads the record for (A1tbCountry, A94EmpCod) through cursor 3. If no row is found,
		/// RcdFound18 and the A fields are left unchanged.
		/// </summary>
		protected void Load0F18( )
		{
			/* Using cursor T000F5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A94EmpCod});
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
				// Takes the old-value snapshot only after every field has been read.
				ZM0F18( -4) ;
			}
			pr_default.close(3);
			OnLoadActions0F18( ) ;
		}

		protected void OnLoadActions0F18( )
		{
		}

		/// <summary>
		/// Clears the dirty flag and marks the screen as already initialised before standaloneModal
		/// runs, so the default key of 20 is not applied.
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
		/// Checks only whether the key exists. It sets RcdFound18 to 1 or 0 and reads no fields.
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
		/// Reads by primary key. A row counts as found only when the country read back matches
		/// A1tbCountry.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000F3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A94EmpCod});
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000F3_A1tbCountry[0], A1tbCountry) == 0 ) )
			{
				// Snapshot taken before the A fields are overwritten with the row's values.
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
				// Remembers the loaded key so btn_enter and btn_delete can tell whether the user
				// changed it afterwards.
				Z1tbCountry = A1tbCountry;
				Z94EmpCod = A94EmpCod;
				// The mode is switched to DSP while loading and put back afterwards. Any early
				// exit between these steps would leave the page in display mode.
				sMode18 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0F18( ) ;
				// If the load raised an error, the record is treated as not found and the non-key
				// fields are cleared.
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
				// When nothing is found, the non-key fields are cleared and standaloneModal is
				// applied as in display mode, then the mode is restored.
				RcdFound18 = 0;
				InitializeNonKey0F18( ) ;
				sMode18 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode18;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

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
		/// Moves to the smallest EmpCod greater than the current one within the same country. If
		/// there is none, RcdFound18 is 0 and A94EmpCod is not changed.
		/// </summary>
		protected void move_next( )
		{
			RcdFound18 = 0;
			/* Using cursor T000F7 */
			pr_default.execute(5, new Object[] {A94EmpCod, A1tbCountry});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// Skips rows with a lower code. The loop stops at the end of the data or at a row
				// from another country.
				while ( (pr_default.getStatus(5) != 101) && ( T000F7_A94EmpCod[0] < A94EmpCod ) && ( StringUtil.StrCmp(T000F7_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					pr_default.readNext(5);
				}
				// Only a strictly greater code in the same country is accepted, so an equal code
				// never counts as the next record.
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
		/// Mirror of move_next: finds the largest EmpCod lower than the current one within the same
		/// country.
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
		/// Handles confirm. The action depends on the mode, on whether the key exists (RcdFound18)
		/// and on whether the key differs from the one loaded (Z fields).
		/// </summary>
		protected void btn_enter( )
		{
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
					// The key was changed after loading, so the update or delete is refused and
					// the loaded code is restored.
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
					// No record exists and the key differs from the loaded one, so the entry is
					// taken as a new record.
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
						// In update mode the unchanged key no longer exists, so the record is
						// reported as deleted instead of being inserted again.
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
			// The caller is signalled to return only when a data-changing mode finished without
			// error.
			if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the key on screen is still the one loaded. Otherwise it restores the
		/// loaded code and reports the key must be retrieved first.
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
	}
}
