/*
 * Writes account rows keyed by the CuentaCodigo and CuentaCecos pair, and renders the opening of
 * their web form. Insert1G64, Update1G64 and delete follow one pattern. Each runs the validation
 * hooks and compares the stored row with the Z values in CheckOptimisticConcurrency1G64. It then
 * executes its write cursor, marks Cuentas updated in the smart cache, and finishes in
 * EndLevel1G64, which commits or rolls back. The shared AnyError flag guards the steps, so a
 * failure skips the later writes while messages collect in GX_msglist. Cursor 13 drives a key scan
 * through ScanStart1G64, ScanNext1G64 and ScanEnd1G64, and the rendering methods write the page
 * head, the form tag and the hashed hidden fields.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data.NTier;
	public partial class cuentas : GXDataArea, System.Web.SessionState.IRequiresSessionState	{
		#region gxep
		/// <summary>
		/// Re-reads the row through cursor 0 by its key pair and sets AnyError = 1 if it is locked,
		/// missing, or differs from the Z values in any of the twelve non-key columns.
		/// </summary>
		protected void CheckOptimisticConcurrency1G64 ()
		{
			// In insert mode there is no stored row to compare, so the method returns here and
			// cursor 0 stays unopened; EndLevel1G64 closes cursor 0 only outside insert mode to
			// match.
			if (IsIns()) return;
			pr_default.execute(0, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
			// Status 103 is reported as a locked row, and the check stops without comparing any
			// columns.
			if ( pr_default.getStatus(0) == 103 )
			{
				GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"Cuentas"}), "RecordIsLocked", 1, "");
				AnyError = 1;
				return;
			}
			// Gx_longc accumulates over three conditions that together cover the twelve non-key
			// columns. A fetch status of 101, meaning no row came back, also counts as changed, so
			// a row that no longer exists gets the same RecordWasChanged message as an edited one.
			Gx_longc = false;
			if (((pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z777CuentaTipo, T001G2_A777CuentaTipo[0]) != 0 ) || ( StringUtil.StrCmp(Z778CuentaNombre, T001G2_A778CuentaNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z780CuentaMovFAC, T001G2_A780CuentaMovFAC[0]) != 0 ) || ( StringUtil.StrCmp(Z781CuentaMovND, T001G2_A781CuentaMovND[0]) != 0 ) || ( StringUtil.StrCmp(Z782CuentaMovNC, T001G2_A782CuentaMovNC[0]) != 0 )))
			{
				Gx_longc = true;
			}
			if ((Gx_longc || ( StringUtil.StrCmp(Z783CuentaClaseFAC, T001G2_A783CuentaClaseFAC[0]) != 0 ) || ( StringUtil.StrCmp(Z784CuentaClaseND, T001G2_A784CuentaClaseND[0]) != 0 ) || ( StringUtil.StrCmp(Z785CuentaClaseNC, T001G2_A785CuentaClaseNC[0]) != 0 ) || ( Z786CuentaEstado != T001G2_A786CuentaEstado[0] ) || ( StringUtil.StrCmp(Z806CuentaMovCMP, T001G2_A806CuentaMovCMP[0]) != 0 )))
			{
				Gx_longc = true;
			}
			if ((Gx_longc || ( StringUtil.StrCmp(Z807CuentaClaseCMP, T001G2_A807CuentaClaseCMP[0]) != 0 ) || ( StringUtil.StrCmp(Z736tbFabrikat, T001G2_A736tbFabrikat[0]) != 0 )))
			{
				// Each differing column is logged with its old Z value and its current stored
				// value, so the log names every changed column, not just the first.
				if ( StringUtil.StrCmp(Z777CuentaTipo, T001G2_A777CuentaTipo[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaTipo");
					GXUtil.WriteLogRaw("Old: ",Z777CuentaTipo);
					GXUtil.WriteLogRaw("Current: ",T001G2_A777CuentaTipo[0]);
				}
				if ( StringUtil.StrCmp(Z778CuentaNombre, T001G2_A778CuentaNombre[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaNombre");
					GXUtil.WriteLogRaw("Old: ",Z778CuentaNombre);
					GXUtil.WriteLogRaw("Current: ",T001G2_A778CuentaNombre[0]);
				}
				if ( StringUtil.StrCmp(Z780CuentaMovFAC, T001G2_A780CuentaMovFAC[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaMovFAC");
					GXUtil.WriteLogRaw("Old: ",Z780CuentaMovFAC);
					GXUtil.WriteLogRaw("Current: ",T001G2_A780CuentaMovFAC[0]);
				}
				if ( StringUtil.StrCmp(Z781CuentaMovND, T001G2_A781CuentaMovND[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaMovND");
					GXUtil.WriteLogRaw("Old: ",Z781CuentaMovND);
					GXUtil.WriteLogRaw("Current: ",T001G2_A781CuentaMovND[0]);
				}
				if ( StringUtil.StrCmp(Z782CuentaMovNC, T001G2_A782CuentaMovNC[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaMovNC");
					GXUtil.WriteLogRaw("Old: ",Z782CuentaMovNC);
					GXUtil.WriteLogRaw("Current: ",T001G2_A782CuentaMovNC[0]);
				}
				if ( StringUtil.StrCmp(Z783CuentaClaseFAC, T001G2_A783CuentaClaseFAC[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaClaseFAC");
					GXUtil.WriteLogRaw("Old: ",Z783CuentaClaseFAC);
					GXUtil.WriteLogRaw("Current: ",T001G2_A783CuentaClaseFAC[0]);
				}
				if ( StringUtil.StrCmp(Z784CuentaClaseND, T001G2_A784CuentaClaseND[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaClaseND");
					GXUtil.WriteLogRaw("Old: ",Z784CuentaClaseND);
					GXUtil.WriteLogRaw("Current: ",T001G2_A784CuentaClaseND[0]);
				}
				if ( StringUtil.StrCmp(Z785CuentaClaseNC, T001G2_A785CuentaClaseNC[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaClaseNC");
					GXUtil.WriteLogRaw("Old: ",Z785CuentaClaseNC);
					GXUtil.WriteLogRaw("Current: ",T001G2_A785CuentaClaseNC[0]);
				}
				if ( Z786CuentaEstado != T001G2_A786CuentaEstado[0] )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaEstado");
					GXUtil.WriteLogRaw("Old: ",Z786CuentaEstado);
					GXUtil.WriteLogRaw("Current: ",T001G2_A786CuentaEstado[0]);
				}
				if ( StringUtil.StrCmp(Z806CuentaMovCMP, T001G2_A806CuentaMovCMP[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaMovCMP");
					GXUtil.WriteLogRaw("Old: ",Z806CuentaMovCMP);
					GXUtil.WriteLogRaw("Current: ",T001G2_A806CuentaMovCMP[0]);
				}
				if ( StringUtil.StrCmp(Z807CuentaClaseCMP, T001G2_A807CuentaClaseCMP[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"CuentaClaseCMP");
					GXUtil.WriteLogRaw("Old: ",Z807CuentaClaseCMP);
					GXUtil.WriteLogRaw("Current: ",T001G2_A807CuentaClaseCMP[0]);
				}
				if ( StringUtil.StrCmp(Z736tbFabrikat, T001G2_A736tbFabrikat[0]) != 0 )
				{
					GXUtil.WriteLog("cuentas:[seudo value changed for attri]"+"tbFabrikat");
					GXUtil.WriteLogRaw("Old: ",Z736tbFabrikat);
					GXUtil.WriteLogRaw("Current: ",T001G2_A736tbFabrikat[0]);
				}
				// Only one RecordWasChanged message is added however many columns differ. The
				// callers see AnyError = 1 and skip their write.
				GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"Cuentas"}), "RecordWasChanged", 1, "");
				AnyError = 1;
				return;
			}
		}

		protected void Insert1G64( )
		{
			// The validation hooks run in order, and CheckExtendedTable1G64 is skipped once
			// BeforeValidate1G64 has set AnyError.
			BeforeValidate1G64( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1G64( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Execute Create rules if available */
				ZM1G64( 0) ;
				// When the mode is insert, this returns at once without touching the database.
				CheckOptimisticConcurrency1G64( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1G64( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeInsert1G64( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 8 receives every column as a null-flag and value pair, with
							// the two key columns first.
							pr_default.execute(8, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos, n777CuentaTipo, A777CuentaTipo, n778CuentaNombre, A778CuentaNombre, n780CuentaMovFAC, A780CuentaMovFAC, n781CuentaMovND, A781CuentaMovND, n782CuentaMovNC, A782CuentaMovNC, n783CuentaClaseFAC, A783CuentaClaseFAC, n784CuentaClaseND, A784CuentaClaseND, n785CuentaClaseNC, A785CuentaClaseNC, n786CuentaEstado, A786CuentaEstado, n806CuentaMovCMP, A806CuentaMovCMP, n807CuentaClaseCMP, A807CuentaClaseCMP, n736tbFabrikat, A736tbFabrikat});
							pr_default.close(8);
							// The smart cache entry for Cuentas is marked before the status is
							// checked, so it is marked even when the insert failed.
							dsDefault.SmartCacheProvider.SetUpdated("Cuentas");
							// Status 1 is reported as a duplicate primary key, meaning a row with
							// the same CuentaCodigo and CuentaCecos already exists.
							if ( (pr_default.getStatus(8) == 1) )
							{
								GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( Insert) rules */
								/* End of After( Insert) rules */
								if ( AnyError == 0 )
								{
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											// nUserReturn = 1 records a completed write in any of
											// the three modes, and EndLevel1G64 resets it to 0 if
											// an error turns up later.
											context.nUserReturn = 1;
										}
									}
								}
							}
						}
						else
						{
							// An error raised inside BeforeInsert1G64 is reported as an unexpected
							// error.
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load1G64 runs instead of the write.
					Load1G64( ) ;
				}
				// EndLevel1G64 commits or rolls back according to AnyError, so it runs on every
				// path past validation.
				EndLevel1G64( ) ;
			}
			// Cursors opened by the extended-table check are closed on every path, including a
			// validation failure.
			CloseExtendedTableCursors1G64( ) ;
		}

		protected void Update1G64( )
		{
			BeforeValidate1G64( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1G64( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1G64( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1G64( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeUpdate1G64( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 9 receives the twelve non-key column pairs first and the
							// CuentaCodigo and CuentaCecos pairs last.
							pr_default.execute(9, new Object[] {n777CuentaTipo, A777CuentaTipo, n778CuentaNombre, A778CuentaNombre, n780CuentaMovFAC, A780CuentaMovFAC, n781CuentaMovND, A781CuentaMovND, n782CuentaMovNC, A782CuentaMovNC, n783CuentaClaseFAC, A783CuentaClaseFAC, n784CuentaClaseND, A784CuentaClaseND, n785CuentaClaseNC, A785CuentaClaseNC, n786CuentaEstado, A786CuentaEstado, n806CuentaMovCMP, A806CuentaMovCMP, n807CuentaClaseCMP, A807CuentaClaseCMP, n736tbFabrikat, A736tbFabrikat, n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
							pr_default.close(9);
							dsDefault.SmartCacheProvider.SetUpdated("Cuentas");
							// Status 103 after the update is reported as a locked row; AnyError is
							// set, but DeferredUpdate1G64 still runs.
							if ( (pr_default.getStatus(9) == 103) )
							{
								GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"Cuentas"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate1G64 has an empty body, so this call leaves AnyError
							// and the row unchanged.
							DeferredUpdate1G64( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( Update) rules */
								/* End of After( Update) rules */
								if ( AnyError == 0 )
								{
									if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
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
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				// Commit or rollback happens here for every update that passed validation,
				// whatever the later steps decided.
				EndLevel1G64( ) ;
			}
			CloseExtendedTableCursors1G64( ) ;
		}

		/// <summary>
		/// Empty hook that Update1G64 calls between the update statement and its success check.
		/// </summary>
		protected void DeferredUpdate1G64( )
		{
		}

		protected void delete( )
		{
			BeforeValidate1G64( ) ;
			if ( AnyError == 0 )
			{
				// Unlike insert and update, delete skips CheckExtendedTable1G64 and goes straight
				// to the concurrency check.
				CheckOptimisticConcurrency1G64( ) ;
			}
			if ( AnyError == 0 )
			{
				// The reference checks run before AfterConfirm1G64, and AfterConfirm1G64 runs even
				// if they set AnyError, but the delete statement does not.
				OnDeleteControls1G64( ) ;
				AfterConfirm1G64( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete1G64( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 10 receives only the key pair; no column values are passed.
						pr_default.execute(10, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
						pr_default.close(10);
						dsDefault.SmartCacheProvider.SetUpdated("Cuentas");
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
							if ( AnyError == 0 )
							{
								if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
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
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is switched to DLT for EndLevel1G64 and then restored, and each change is
			// pushed to the client with AssignAttri. This runs on every path, so a failed delete
			// still reaches the rollback.
			sMode64 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1G64( ) ;
			Gx_mode = sMode64;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Blocks deletion while dependent rows exist. Cursors 11 and 12 look up Exportacion and
		/// DTESii rows by the same key pair, and any status other than 101 (no row) sets AnyError.
		/// </summary>
		protected void OnDeleteControls1G64( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(11, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
				// Both lookups run even after the first one fails, so a row referenced from both
				// places produces two messages.
				if ( (pr_default.getStatus(11) != 101) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new   object[]  {"Exportacion"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(11);
				pr_default.execute(12, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
				if ( (pr_default.getStatus(12) != 101) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_del", new   object[]  {"DTESii"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(12);
			}
		}

		/// <summary>
		/// Ends a write by committing the data stores when AnyError is 0 and rolling them back
		/// otherwise, and clears IsModified in both cases.
		/// </summary>
		protected void EndLevel1G64( )
		{
			// Cursor 0 is open only when CheckOptimisticConcurrency1G64 ran outside insert mode.
			if ( ! IsIns() )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				// An error set in BeforeComplete1G64 sends the flow to the rollback branch.
				BeforeComplete1G64( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(1);
				context.CommitDataStores("cuentas",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues1G0( ) ;
				}
				// trnEnded is set only on the commit path, and ConfirmValues1G0 runs only if the
				// commit left AnyError at 0.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(1);
				context.RollbackDataStores("cuentas",pr_default);
			}
			IsModified = 0;
			// On failure, wjLoc is emptied and nUserReturn goes back to 0, undoing the success
			// flag set by the write methods.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 13 and copies the key pair of its first row, with null flags, into the A
		/// fields. RcdFound64 is 1 when a row came back and 0 when the status was 101.
		/// </summary>
		public void ScanStart1G64( )
		{
			pr_default.execute(13);
			RcdFound64 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound64 = 1;
				A776CuentaCodigo = T001G15_A776CuentaCodigo[0];
				n776CuentaCodigo = T001G15_n776CuentaCodigo[0];
				AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
				A779CuentaCecos = T001G15_A779CuentaCecos[0];
				n779CuentaCecos = T001G15_n779CuentaCecos[0];
				AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
			}
		}

		/// <summary>
		/// Advances cursor 13, which must have been opened by ScanStart1G64. When no row is left,
		/// RcdFound64 drops to 0 and the key fields keep the last row read.
		/// </summary>
		protected void ScanNext1G64( )
		{
			pr_default.readNext(13);
			RcdFound64 = 0;
			if ( (pr_default.getStatus(13) != 101) )
			{
				RcdFound64 = 1;
				A776CuentaCodigo = T001G15_A776CuentaCodigo[0];
				n776CuentaCodigo = T001G15_n776CuentaCodigo[0];
				AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
				A779CuentaCecos = T001G15_A779CuentaCecos[0];
				n779CuentaCecos = T001G15_n779CuentaCecos[0];
				AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
			}
		}

		/// <summary>
		/// Closes cursor 13 to end a scan begun with ScanStart1G64.
		/// </summary>
		protected void ScanEnd1G64( )
		{
			pr_default.close(13);
		}

		/// <summary>
		/// Empty rule hook that all three write methods call after the concurrency check, so an
		/// error set here stops the write.
		/// </summary>
		protected void AfterConfirm1G64( )
		{
			/* After Confirm Rules */
		}

		/// <summary>
		/// Empty hook that Insert1G64 calls just before cursor 8; an AnyError set here is reported
		/// as an unexpected error.
		/// </summary>
		protected void BeforeInsert1G64( )
		{
			/* Before Insert Rules */
		}

		/// <summary>
		/// Empty hook that Update1G64 calls just before cursor 9.
		/// </summary>
		protected void BeforeUpdate1G64( )
		{
			/* Before Update Rules */
		}

		/// <summary>
		/// Empty hook that delete calls just before cursor 10.
		/// </summary>
		protected void BeforeDelete1G64( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Empty hook that EndLevel1G64 calls before committing; an error set here turns the commit
		/// into a rollback.
		/// </summary>
		protected void BeforeComplete1G64( )
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Empty hook that runs first in every write, before any cursor executes.
		/// </summary>
		protected void BeforeValidate1G64( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes the form read-only by setting Enabled to 0 on thirteen input controls and sending
		/// each state to the client. LTrimStr formats 0 with no decimals, so the value sent is "0".
		/// CuentaEstado is not among these controls.
		/// </summary>
		protected void DisableAttributes1G64( )
		{
			edtCuentaCodigo_Enabled = 0;
			AssignProp("", false, edtCuentaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCodigo_Enabled), 5, 0), true);
			edtCuentaNombre_Enabled = 0;
			AssignProp("", false, edtCuentaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaNombre_Enabled), 5, 0), true);
			cmbCuentaTipo.Enabled = 0;
			AssignProp("", false, cmbCuentaTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCuentaTipo.Enabled), 5, 0), true);
			dyntbFabrikat.Enabled = 0;
			AssignProp("", false, dyntbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dyntbFabrikat.Enabled), 5, 0), true);
			edtCuentaCecos_Enabled = 0;
			AssignProp("", false, edtCuentaCecos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCecos_Enabled), 5, 0), true);
			edtCuentaMovFAC_Enabled = 0;
			AssignProp("", false, edtCuentaMovFAC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaMovFAC_Enabled), 5, 0), true);
			edtCuentaClaseFAC_Enabled = 0;
			AssignProp("", false, edtCuentaClaseFAC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaClaseFAC_Enabled), 5, 0), true);
			edtCuentaMovND_Enabled = 0;
			AssignProp("", false, edtCuentaMovND_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaMovND_Enabled), 5, 0), true);
			edtCuentaClaseND_Enabled = 0;
			AssignProp("", false, edtCuentaClaseND_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaClaseND_Enabled), 5, 0), true);
			edtCuentaMovNC_Enabled = 0;
			AssignProp("", false, edtCuentaMovNC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaMovNC_Enabled), 5, 0), true);
			edtCuentaClaseNC_Enabled = 0;
			AssignProp("", false, edtCuentaClaseNC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaClaseNC_Enabled), 5, 0), true);
			edtCuentaMovCMP_Enabled = 0;
			AssignProp("", false, edtCuentaMovCMP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaMovCMP_Enabled), 5, 0), true);
			edtCuentaClaseCMP_Enabled = 0;
			AssignProp("", false, edtCuentaClaseCMP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaClaseCMP_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes1G64( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		/// <summary>
		/// Empty; EndLevel1G64 calls it only after a commit that left AnyError at 0.
		/// </summary>
		protected void ConfirmValues1G0( )
		{
		}

		#endregion
		#region GXD

		public override void RenderHtmlHeaders(  )
		{
			GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta,Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only for browser type 1 or 5 that reports version "7.0". The other
			// scripts always load, with a build number or cache token appended as a query string.
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"" ;
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";" ;
			// The body starts fully transparent, set through both the -moz-opacity and opacity
			// properties.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				// A background image is added only when Form.Background is not blank after
				// right-trimming.
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to cuentas.aspx with AV7CuentaCodigo, AV8CuentaCecos and the
			// current Gx_mode as parameters, each right-trimmed and then URL-encoded.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("cuentas.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7CuentaCodigo)),UrlEncode(StringUtil.RTrim(AV8CuentaCecos)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"CuentaCodigo","CuentaCecos","Gx_mode"}) +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// GXKey is the GX_SESSION_ID cookie decrypted with the server key, and it keys both
			// hashes written below.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshCuentas");
			// The hsh list holds a fixed salt, the mode formatted with picture "@!", and
			// CuentaEstado formatted as a single digit.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("CuentaEstado", context.localUtil.Format( (decimal)(A786CuentaEstado), "9"));
			GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			// The hashed property values are also written to the log in JSON form.
			GXUtil.WriteLogInfo("cuentas:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
			forbiddenHiddens2 = new GXProperties();
			// CuentaCodigo goes into hsh2 only outside insert mode; in insert mode hsh2 hashes an
			// empty list.
			if ( ! IsIns( ) )
			{
				forbiddenHiddens2.Add("CuentaCodigo", StringUtil.RTrim( context.localUtil.Format( A776CuentaCodigo, "")));
			}
			GxWebStd.gx_hidden_field(context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
			GXUtil.WriteLogInfo("cuentas:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
		}

		#endregion
	}
}
