/*
 * Runs the header level of the access-type form: one ERPTipoAcceso row per country and TipoAccCod.
 * Records are read by key and stepped through with next and previous, and the form inserts,
 * updates and (when allowed) deletes them. Each write path chains validation, an
 * optimistic-concurrency check against the Z snapshot and the SQL cursor, and every step runs only
 * while AnyError is still 0. The Z fields hold the values as last read from the database, while
 * the A fields hold what the form now shows. RcdFound31 and Gx_mode are shared by all methods, and
 * reads switch Gx_mode to DSP temporarily, restoring it afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class erptipoacceso : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Takes the Z snapshot that CheckOptimisticConcurrency0B31 later compares with the stored
		/// row.
		/// </summary>
		protected void ZM0B31( short GX_JID )
		{
			// JID 6 comes from getByPrimaryKey, after cursor 3 has filled the T000B5 buffers. JID
			// 0 comes from Insert0B31.
			if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode, the snapshot comes from the row just read.
				if ( ! IsIns( ) )
				{
					Z78TipoAccNom = T000B5_A78TipoAccNom[0];
					Z200TipoAccEst = T000B5_A200TipoAccEst[0];
					Z199TipoAccUni = T000B5_A199TipoAccUni[0];
					Z74TipoAccTitle = T000B5_A74TipoAccTitle[0];
					Z75TipoAccSubTitle = T000B5_A75TipoAccSubTitle[0];
				}
				else
				{
					// In insert mode there is no stored row, so the snapshot equals the entered
					// values.
					Z78TipoAccNom = A78TipoAccNom;
					Z200TipoAccEst = A200TipoAccEst;
					Z199TipoAccUni = A199TipoAccUni;
					Z74TipoAccTitle = A74TipoAccTitle;
					Z75TipoAccSubTitle = A75TipoAccSubTitle;
				}
			}
			// JID -6 comes from Load0B31. It also copies the key columns, which getByPrimaryKey
			// otherwise sets itself.
			if ( GX_JID == -6 )
			{
				Z76TipoAccCod = A76TipoAccCod;
				Z78TipoAccNom = A78TipoAccNom;
				Z200TipoAccEst = A200TipoAccEst;
				Z199TipoAccUni = A199TipoAccUni;
				Z74TipoAccTitle = A74TipoAccTitle;
				Z75TipoAccSubTitle = A75TipoAccSubTitle;
				Z1tbCountry = A1tbCountry;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 so that standaloneModal may apply its defaults, and disables the
		/// delete button. It then uses cursor 4 to check that A1tbCountry exists; status 101 means
		/// no row was found.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			imgBtn_delete2_Enabled = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
			pr_default.execute(4, new Object[] {A1tbCountry});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
				AnyError = 1;
			}
			// The country check cursor is closed whether or not the row was found.
			pr_default.close(4);
		}

		/// <summary>
		/// Sets up controls and defaults that depend on Gx_mode. It runs from
		/// CheckExtendedTable0B31, from OnDeleteControls0B31 and on a getByPrimaryKey miss.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsIns( ) )
			{
				// The key field can be edited only while inserting, so an existing record's key is
				// never edited in place.
				edtTipoAccCod_Enabled = 0;
				AssignProp("", false, edtTipoAccCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccCod_Enabled), 5, 0), true);
			}
			else
			{
				edtTipoAccCod_Enabled = 1;
				AssignProp("", false, edtTipoAccCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccCod_Enabled), 5, 0), true);
			}
			// When the mode is delete, this raises an error. delete() reaches here through
			// OnDeleteControls0B31, and the resulting AnyError stops it before cursor 11 runs.
			if ( IsDlt( ) )
			{
				GX_msglist.addItem("No se Permite Eliminar", 1, "");
				AnyError = 1;
			}
			if ( ! IsIns( ) )
			{
				edtTipoAccCod_Enabled = 0;
				AssignProp("", false, edtTipoAccCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoAccCod_Enabled), 5, 0), true);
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
			// In every mode except insert, the key shown is replaced by AV9TipoAccCod.
			if ( ! ( IsIns( ) ) )
			{
				A76TipoAccCod = AV9TipoAccCod;
				AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
			}
			// Gx_BScreen is 1 when called from CheckExtendedTable0B31, so this default applies
			// only on the screen pass. It clears the null flag, so a new record stores 0 rather
			// than null.
			if ( ( IsIns( ) && (0==A199TipoAccUni) ) && ( Gx_BScreen == 0 ) )
			{
				A199TipoAccUni = 0;
				n199TipoAccUni = false;
				AssignAttri("", false, "A199TipoAccUni", StringUtil.Str( (decimal)(A199TipoAccUni), 1, 0));
			}
		}

		/// <summary>
		/// Loads the non-key fields with cursor 5 and, on a hit, re-snapshots them through
		/// ZM0B31(-6). On a miss, RcdFound31 and the fields keep their previous values.
		/// </summary>
		protected void Load0B31( )
		{
			/* Using cursor T000B7 */
			pr_default.execute(5, new Object[] {A1tbCountry, A76TipoAccCod});
			if ( (pr_default.getStatus(5) != 101) )
			{
				RcdFound31 = 1;
				A78TipoAccNom = T000B7_A78TipoAccNom[0];
				n78TipoAccNom = T000B7_n78TipoAccNom[0];
				AssignAttri("", false, "A78TipoAccNom", A78TipoAccNom);
				A200TipoAccEst = T000B7_A200TipoAccEst[0];
				n200TipoAccEst = T000B7_n200TipoAccEst[0];
				AssignAttri("", false, "A200TipoAccEst", StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0));
				A199TipoAccUni = T000B7_A199TipoAccUni[0];
				n199TipoAccUni = T000B7_n199TipoAccUni[0];
				AssignAttri("", false, "A199TipoAccUni", StringUtil.Str( (decimal)(A199TipoAccUni), 1, 0));
				A74TipoAccTitle = T000B7_A74TipoAccTitle[0];
				n74TipoAccTitle = T000B7_n74TipoAccTitle[0];
				A75TipoAccSubTitle = T000B7_A75TipoAccSubTitle[0];
				n75TipoAccSubTitle = T000B7_n75TipoAccSubTitle[0];
				ZM0B31( -6) ;
			}
			pr_default.close(5);
			OnLoadActions0B31( ) ;
		}

		protected void OnLoadActions0B31( )
		{
		}

		/// <summary>
		/// Sets Gx_BScreen to 1 before calling standaloneModal, so the insert default for
		/// A199TipoAccUni is skipped during validation.
		/// </summary>
		protected void CheckExtendedTable0B31( )
		{
			nIsDirty_31 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
		}

		protected void CloseExtendedTableCursors0B31( )
		{
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Sets RcdFound31 from whether cursor 6 finds the current country and code. btn_enter
		/// relies on it to choose between insert and update.
		/// </summary>
		protected void GetKey0B31( )
		{
			/* Using cursor T000B8 */
			pr_default.execute(6, new Object[] {A1tbCountry, A76TipoAccCod});
			if ( (pr_default.getStatus(6) != 101) )
			{
				RcdFound31 = 1;
			}
			else
			{
				RcdFound31 = 0;
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Reads the record for the current key with cursor 3. A hit also requires the returned
		/// country to equal A1tbCountry.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor T000B5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A76TipoAccCod});
			if ( ( (pr_default.getStatus(3) != 101) ) && ( StringUtil.StrCmp(T000B5_A1tbCountry[0], A1tbCountry) == 0 ) )
			{
				// The snapshot is taken before the A fields are overwritten, but it reads from the
				// same T000B5 buffers, so Z and A end up equal.
				ZM0B31( 6) ;
				RcdFound31 = 1;
				A76TipoAccCod = T000B5_A76TipoAccCod[0];
				AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
				A78TipoAccNom = T000B5_A78TipoAccNom[0];
				n78TipoAccNom = T000B5_n78TipoAccNom[0];
				AssignAttri("", false, "A78TipoAccNom", A78TipoAccNom);
				A200TipoAccEst = T000B5_A200TipoAccEst[0];
				n200TipoAccEst = T000B5_n200TipoAccEst[0];
				AssignAttri("", false, "A200TipoAccEst", StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0));
				A199TipoAccUni = T000B5_A199TipoAccUni[0];
				n199TipoAccUni = T000B5_n199TipoAccUni[0];
				AssignAttri("", false, "A199TipoAccUni", StringUtil.Str( (decimal)(A199TipoAccUni), 1, 0));
				A74TipoAccTitle = T000B5_A74TipoAccTitle[0];
				n74TipoAccTitle = T000B5_n74TipoAccTitle[0];
				A75TipoAccSubTitle = T000B5_A75TipoAccSubTitle[0];
				n75TipoAccSubTitle = T000B5_n75TipoAccSubTitle[0];
				Z1tbCountry = A1tbCountry;
				Z76TipoAccCod = A76TipoAccCod;
				// Load runs in DSP mode, and the caller's mode is restored afterwards from
				// sMode31.
				sMode31 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0B31( ) ;
				// An error raised during the load turns the hit into a miss and clears the non-key
				// fields.
				if ( AnyError == 1 )
				{
					RcdFound31 = 0;
					InitializeNonKey0B31( ) ;
				}
				Gx_mode = sMode31;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the non-key fields are cleared and the mode-dependent setup still
				// runs in DSP mode.
				RcdFound31 = 0;
				InitializeNonKey0B31( ) ;
				sMode31 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode31;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Checks existence first, then loads the record.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey0B31( ) ;
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Steps to the next code within the same country. The loop skips rows whose code sorts
		/// below the current one, then moves only to a strictly greater code. With current "B" and
		/// rows "C","D", the first row passes and the key becomes "C"; if no greater code is found,
		/// RcdFound31 stays 0 and the key is unchanged.
		/// </summary>
		protected void move_next( )
		{
			RcdFound31 = 0;
			/* Using cursor T000B9 */
			pr_default.execute(7, new Object[] {A76TipoAccCod, A1tbCountry});
			if ( (pr_default.getStatus(7) != 101) )
			{
				while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000B9_A76TipoAccCod[0], A76TipoAccCod) < 0 ) ) && ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					pr_default.readNext(7);
				}
				if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000B9_A76TipoAccCod[0], A76TipoAccCod) > 0 ) ) && ( StringUtil.StrCmp(T000B9_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					A76TipoAccCod = T000B9_A76TipoAccCod[0];
					AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
					RcdFound31 = 1;
				}
			}
			pr_default.close(7);
		}

		/// <summary>
		/// The mirror of move_next: it skips codes above the current one and moves only to a
		/// strictly smaller code in the same country.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound31 = 0;
			/* Using cursor T000B10 */
			pr_default.execute(8, new Object[] {A76TipoAccCod, A1tbCountry});
			if ( (pr_default.getStatus(8) != 101) )
			{
				while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000B10_A76TipoAccCod[0], A76TipoAccCod) > 0 ) ) && ( StringUtil.StrCmp(T000B10_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					pr_default.readNext(8);
				}
				if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000B10_A76TipoAccCod[0], A76TipoAccCod) < 0 ) ) && ( StringUtil.StrCmp(T000B10_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					A76TipoAccCod = T000B10_A76TipoAccCod[0];
					AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
					RcdFound31 = 1;
				}
			}
			pr_default.close(8);
		}

		/// <summary>
		/// Handles the confirm button. GetKey0B31 runs first, so RcdFound31 reflects the database
		/// before choosing insert, update or delete.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0B31( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtTipoAccCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0B31( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound31 == 1 )
				{
					// A key that differs from the snapshot means the record was not re-read after
					// the key was edited. The code is reset and nothing is written.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A76TipoAccCod, Z76TipoAccCod) != 0 ) )
					{
						A76TipoAccCod = Z76TipoAccCod;
						AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
						/* Object data has been changed */
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TIPOACCCOD");
						AnyError = 1;
						GX_FocusControl = edtTipoAccCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtTipoAccCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0B31( ) ;
						GX_FocusControl = edtTipoAccCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The record is not found and the key was changed, so the new key is inserted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A76TipoAccCod, Z76TipoAccCod) != 0 ) )
					{
						/* Insert record */
						GX_FocusControl = edtTipoAccCod_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0B31( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The record is not found but the key is unchanged. In update mode this
						// means the record was deleted after it was read.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TIPOACCCOD");
							AnyError = 1;
							GX_FocusControl = edtTipoAccCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtTipoAccCod_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0B31( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Return is signalled only when the mode is insert, update or delete and no step
			// raised an error.
			AfterTrn( ) ;
			if ( ( IsIns( ) || IsUpd( ) ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes only when the key still equals the snapshot; otherwise it restores the code and
		/// reports that the record must be read first.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A76TipoAccCod, Z76TipoAccCod) != 0 ) )
			{
				A76TipoAccCod = Z76TipoAccCod;
				AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
				/* Object data has been changed */
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TIPOACCCOD");
				AnyError = 1;
				GX_FocusControl = edtTipoAccCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtTipoAccCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Re-reads the row with cursor 2 and compares it with the Z snapshot. Insert skips this,
		/// since there is no stored row to compare.
		/// </summary>
		protected void CheckOptimisticConcurrency0B31( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000B4 */
				pr_default.execute(2, new Object[] {A1tbCountry, A76TipoAccCod});
				// Status 103 means the row is locked by someone else.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ERPTipoAcceso"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z78TipoAccNom, T000B4_A78TipoAccNom[0]) != 0 ) || ( Z200TipoAccEst != T000B4_A200TipoAccEst[0] ) || ( Z199TipoAccUni != T000B4_A199TipoAccUni[0] ) || ( StringUtil.StrCmp(Z74TipoAccTitle, T000B4_A74TipoAccTitle[0]) != 0 ) || ( StringUtil.StrCmp(Z75TipoAccSubTitle, T000B4_A75TipoAccSubTitle[0]) != 0 ) )
				{
					if ( StringUtil.StrCmp(Z78TipoAccNom, T000B4_A78TipoAccNom[0]) != 0 )
					{
						GXUtil.WriteLog("erptipoacceso:[seudo value changed for attri]"+"TipoAccNom");
						GXUtil.WriteLogRaw("Old: ",Z78TipoAccNom);
						GXUtil.WriteLogRaw("Current: ",T000B4_A78TipoAccNom[0]);
					}
					if ( Z200TipoAccEst != T000B4_A200TipoAccEst[0] )
					{
						GXUtil.WriteLog("erptipoacceso:[seudo value changed for attri]"+"TipoAccEst");
						GXUtil.WriteLogRaw("Old: ",Z200TipoAccEst);
						GXUtil.WriteLogRaw("Current: ",T000B4_A200TipoAccEst[0]);
					}
					if ( Z199TipoAccUni != T000B4_A199TipoAccUni[0] )
					{
						GXUtil.WriteLog("erptipoacceso:[seudo value changed for attri]"+"TipoAccUni");
						GXUtil.WriteLogRaw("Old: ",Z199TipoAccUni);
						GXUtil.WriteLogRaw("Current: ",T000B4_A199TipoAccUni[0]);
					}
					if ( StringUtil.StrCmp(Z74TipoAccTitle, T000B4_A74TipoAccTitle[0]) != 0 )
					{
						GXUtil.WriteLog("erptipoacceso:[seudo value changed for attri]"+"TipoAccTitle");
						GXUtil.WriteLogRaw("Old: ",Z74TipoAccTitle);
						GXUtil.WriteLogRaw("Current: ",T000B4_A74TipoAccTitle[0]);
					}
					if ( StringUtil.StrCmp(Z75TipoAccSubTitle, T000B4_A75TipoAccSubTitle[0]) != 0 )
					{
						GXUtil.WriteLog("erptipoacceso:[seudo value changed for attri]"+"TipoAccSubTitle");
						GXUtil.WriteLogRaw("Old: ",Z75TipoAccSubTitle);
						GXUtil.WriteLogRaw("Current: ",T000B4_A75TipoAccSubTitle[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"ERPTipoAcceso"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Runs validation, the extended check, the snapshot, the concurrency check and the
		/// before-insert hooks in order. Each step runs only if none before it raised an error.
		/// </summary>
		protected void Insert0B31( )
		{
			BeforeValidate0B31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0B31( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0B31(0) in insert mode copies the entered values into the snapshot.
				ZM0B31( 0) ;
				CheckOptimisticConcurrency0B31( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0B31( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0B31( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000B11 */
							pr_default.execute(9, new Object[] {A76TipoAccCod, n78TipoAccNom, A78TipoAccNom, n200TipoAccEst, A200TipoAccEst, n199TipoAccUni, A199TipoAccUni, n74TipoAccTitle, A74TipoAccTitle, n75TipoAccSubTitle, A75TipoAccSubTitle, A1tbCountry});
							pr_default.close(9);
							// Flags ERPTipoAcceso as changed in the store's smart cache.
							dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAcceso");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(9) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0B31( ) ;
									if ( ( IsIns( ) || IsUpd( ) ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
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
					// When the concurrency check fails, the stored row is reloaded into the form.
					Load0B31( ) ;
				}
				EndLevel0B31( ) ;
			}
			CloseExtendedTableCursors0B31( ) ;
		}

		/// <summary>
		/// Follows the same chain as insert but takes no new snapshot, so the concurrency check
		/// compares against the values from the last read.
		/// </summary>
		protected void Update0B31( )
		{
			BeforeValidate0B31( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0B31( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0B31( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0B31( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0B31( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000B12 */
							pr_default.execute(10, new Object[] {n78TipoAccNom, A78TipoAccNom, n200TipoAccEst, A200TipoAccEst, n199TipoAccUni, A199TipoAccUni, n74TipoAccTitle, A74TipoAccTitle, n75TipoAccSubTitle, A75TipoAccSubTitle, A1tbCountry, A76TipoAccCod});
							pr_default.close(10);
							dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAcceso");
							// Status 103 from the update means the row was locked.
							if ( (pr_default.getStatus(10) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"ERPTipoAcceso"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0B31( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0B31( ) ;
									if ( ( IsIns( ) || IsUpd( ) ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0B31( ) ;
			}
			CloseExtendedTableCursors0B31( ) ;
		}

		protected void DeferredUpdate0B31( )
		{
		}

		/// <summary>
		/// Runs the concurrency check before OnDeleteControls0B31, so even a delete that is refused
		/// there first confirms the row is unchanged.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0B31( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0B31( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0B31( ) ;
				AfterConfirm0B31( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0B31( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000B13 */
						pr_default.execute(11, new Object[] {A1tbCountry, A76TipoAccCod});
						pr_default.close(11);
						dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAcceso");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								if ( ( IsIns( ) || IsUpd( ) ) || IsDlt( ) )
								{
									if ( AnyError == 0 )
									{
										context.nUserReturn = 1;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The mode is DLT only while EndLevel0B31 runs, and the previous mode is then
			// restored.
			sMode31 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0B31( ) ;
			Gx_mode = sMode31;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Reuses standaloneModal, whose delete-mode check refuses the deletion.
		/// </summary>
		protected void OnDeleteControls0B31( )
		{
			standaloneModal( ) ;
		}
	}
}
