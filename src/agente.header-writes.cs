/*
 * Saves an agent record, keyed by tbCountry and CODIGOAGENTE, together with the rows of its nested
 * grid (level 43). Insert0U42, Update0U42 and delete follow the same guarded chain: validation, an
 * optimistic concurrency check against the Z-prefixed original values, empty hooks, the write
 * cursor, then the nested rows, and last EndLevel0U42 to commit or roll back. Every step runs only
 * while the shared AnyError flag is 0, so the first failure skips the rest of the chain and leads
 * to a rollback. Gx_mode is shared with the nested level, so it is saved before the grid rows are
 * processed and restored after.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web.Security;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class agente : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Does nothing when inserting. Otherwise it re-reads the stored row through cursor 2 and
		/// compares eleven non-key columns with the Z-prefixed copies taken at load time. A missing
		/// row (status 101) or any difference sets AnyError with RecordWasChanged. This cursor is
		/// left open here and is closed by EndLevel0U42 when the mode is not insert.
		/// </summary>
		protected void CheckOptimisticConcurrency0U42( )
		{
			if (!( IsIns( ) ))
			{
				/* Using cursor T000U4 */
				pr_lanrabex.execute(2, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
				// The code reports status 103 as RecordIsLocked, and no column comparison is made
				// in that case.
				if ( (pr_lanrabex.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"AGENTE"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries a positive result from one condition into the next, so each
					// later test needs only one extra check. Five columns are tested here, five in
					// the next condition and GiroCodigo in the last.
					Gx_longc = false;
					if ( (pr_lanrabex.getStatus(2) == 101) || ( StringUtil.StrCmp(Z486RZAGENTE, T000U4_A486RZAGENTE[0]) != 0 ) || ( Z484RUTAGENTE != T000U4_A484RUTAGENTE[0] ) || ( Z480ForumAgente != T000U4_A480ForumAgente[0] ) || ( StringUtil.StrCmp(Z485RutAgenteRecep, T000U4_A485RutAgenteRecep[0]) != 0 ) || ( Z479DMRAgente != T000U4_A479DMRAgente[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z481GDAgente != T000U4_A481GDAgente[0] ) || ( StringUtil.StrCmp(Z476AgenteTelefono, T000U4_A476AgenteTelefono[0]) != 0 ) || ( StringUtil.StrCmp(Z468AgenteCiudad, T000U4_A468AgenteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z471AgenteComuna, T000U4_A471AgenteComuna[0]) != 0 ) || ( StringUtil.StrCmp(Z473AgenteDireccion, T000U4_A473AgenteDireccion[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Example: if only AgenteCiudad differs, Gx_longc turns true at the second
					// test, only the AgenteCiudad block below writes its old and current values to
					// the log, and then RecordWasChanged is raised.
					if ( Gx_longc || ( Z482GiroCodigo != T000U4_A482GiroCodigo[0] ) )
					{
						if ( StringUtil.StrCmp(Z486RZAGENTE, T000U4_A486RZAGENTE[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"RZAGENTE");
							GXUtil.WriteLogRaw("Old: ",Z486RZAGENTE);
							GXUtil.WriteLogRaw("Current: ",T000U4_A486RZAGENTE[0]);
						}
						if ( Z484RUTAGENTE != T000U4_A484RUTAGENTE[0] )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"RUTAGENTE");
							GXUtil.WriteLogRaw("Old: ",Z484RUTAGENTE);
							GXUtil.WriteLogRaw("Current: ",T000U4_A484RUTAGENTE[0]);
						}
						if ( Z480ForumAgente != T000U4_A480ForumAgente[0] )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"ForumAgente");
							GXUtil.WriteLogRaw("Old: ",Z480ForumAgente);
							GXUtil.WriteLogRaw("Current: ",T000U4_A480ForumAgente[0]);
						}
						if ( StringUtil.StrCmp(Z485RutAgenteRecep, T000U4_A485RutAgenteRecep[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"RutAgenteRecep");
							GXUtil.WriteLogRaw("Old: ",Z485RutAgenteRecep);
							GXUtil.WriteLogRaw("Current: ",T000U4_A485RutAgenteRecep[0]);
						}
						if ( Z479DMRAgente != T000U4_A479DMRAgente[0] )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"DMRAgente");
							GXUtil.WriteLogRaw("Old: ",Z479DMRAgente);
							GXUtil.WriteLogRaw("Current: ",T000U4_A479DMRAgente[0]);
						}
						if ( Z481GDAgente != T000U4_A481GDAgente[0] )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"GDAgente");
							GXUtil.WriteLogRaw("Old: ",Z481GDAgente);
							GXUtil.WriteLogRaw("Current: ",T000U4_A481GDAgente[0]);
						}
						if ( StringUtil.StrCmp(Z476AgenteTelefono, T000U4_A476AgenteTelefono[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteTelefono");
							GXUtil.WriteLogRaw("Old: ",Z476AgenteTelefono);
							GXUtil.WriteLogRaw("Current: ",T000U4_A476AgenteTelefono[0]);
						}
						if ( StringUtil.StrCmp(Z468AgenteCiudad, T000U4_A468AgenteCiudad[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteCiudad");
							GXUtil.WriteLogRaw("Old: ",Z468AgenteCiudad);
							GXUtil.WriteLogRaw("Current: ",T000U4_A468AgenteCiudad[0]);
						}
						if ( StringUtil.StrCmp(Z471AgenteComuna, T000U4_A471AgenteComuna[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteComuna");
							GXUtil.WriteLogRaw("Old: ",Z471AgenteComuna);
							GXUtil.WriteLogRaw("Current: ",T000U4_A471AgenteComuna[0]);
						}
						if ( StringUtil.StrCmp(Z473AgenteDireccion, T000U4_A473AgenteDireccion[0]) != 0 )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteDireccion");
							GXUtil.WriteLogRaw("Old: ",Z473AgenteDireccion);
							GXUtil.WriteLogRaw("Current: ",T000U4_A473AgenteDireccion[0]);
						}
						if ( Z482GiroCodigo != T000U4_A482GiroCodigo[0] )
						{
							GXUtil.WriteLog("agente:[seudo value changed for attri]"+"GiroCodigo");
							GXUtil.WriteLogRaw("Old: ",Z482GiroCodigo);
							GXUtil.WriteLogRaw("Current: ",T000U4_A482GiroCodigo[0]);
						}
						// Returning with AnyError set makes the caller skip the write, and
						// EndLevel0U42 rolls back.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"AGENTE"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Each step runs only while AnyError is still 0. Cursor 10 inserts the parent row, passing
		/// each nullable column as a null flag followed by its value. Nested grid rows are saved
		/// only after the parent row is written. When the concurrency check fails, Load0U42 runs
		/// instead of the write.
		/// </summary>
		protected void Insert0U42( )
		{
			BeforeValidate0U42( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0U42( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0U42( 0) ;
				CheckOptimisticConcurrency0U42( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0U42( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0U42( ) ;
						if ( AnyError == 0 )
						{
							pr_lanrabex.execute(10, new Object[] {n478CODIGOAGENTE, A478CODIGOAGENTE, n486RZAGENTE, A486RZAGENTE, n484RUTAGENTE, A484RUTAGENTE, n480ForumAgente, A480ForumAgente, n485RutAgenteRecep, A485RutAgenteRecep, n479DMRAgente, A479DMRAgente, n481GDAgente, A481GDAgente, n476AgenteTelefono, A476AgenteTelefono, n468AgenteCiudad, A468AgenteCiudad, n471AgenteComuna, A471AgenteComuna, n473AgenteDireccion, A473AgenteDireccion, A1tbCountry, n482GiroCodigo, A482GiroCodigo});
							pr_lanrabex.close(10);
							// The cache is marked updated before the status is checked, so it is
							// marked even when the insert reports a duplicate key.
							dsLanrabex.SmartCacheProvider.SetUpdated("AGENTE");
							// The code reports status 1 from the insert cursor as
							// DuplicatePrimaryKey.
							if ( (pr_lanrabex.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									// Child rows are processed only after the parent insert
									// succeeded, so they are written under an existing parent key.
									ProcessLevel0U42( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										// The success text and code are kept in fields for use
										// after the transaction ends.
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption0U0( ) ;
									}
								}
							}
						}
						else
						{
							// Reached when AnyError is set after BeforeInsert0U42.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0U42( ) ;
				}
				// EndLevel0U42 commits or rolls back depending on AnyError, so it runs whether or
				// not the steps above failed.
				EndLevel0U42( ) ;
			}
			// This sits outside the validation guard, so these cursors close even when
			// BeforeValidate0U42 or CheckExtendedTable0U42 failed.
			CloseExtendedTableCursors0U42( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert0U42. Cursor 11 takes the non-key columns first and the
		/// key last. A status of 103 is reported as RecordIsLocked. After the parent row, the
		/// nested rows are processed, and nUserReturn is set to 1 only in update or delete mode
		/// when no error occurred.
		/// </summary>
		protected void Update0U42( )
		{
			BeforeValidate0U42( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0U42( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0U42( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0U42( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0U42( ) ;
						if ( AnyError == 0 )
						{
							pr_lanrabex.execute(11, new Object[] {n486RZAGENTE, A486RZAGENTE, n484RUTAGENTE, A484RUTAGENTE, n480ForumAgente, A480ForumAgente, n485RutAgenteRecep, A485RutAgenteRecep, n479DMRAgente, A479DMRAgente, n481GDAgente, A481GDAgente, n476AgenteTelefono, A476AgenteTelefono, n468AgenteCiudad, A468AgenteCiudad, n471AgenteComuna, A471AgenteComuna, n473AgenteDireccion, A473AgenteDireccion, n482GiroCodigo, A482GiroCodigo, A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
							pr_lanrabex.close(11);
							// As in Insert0U42, the cache is marked before the lock status is
							// examined.
							dsLanrabex.SmartCacheProvider.SetUpdated("AGENTE");
							if ( (pr_lanrabex.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"AGENTE"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// Runs even after a lock error and has no body.
							DeferredUpdate0U42( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									if ( AnyError == 0 )
									{
										ProcessLevel0U42( ) ;
										if ( AnyError == 0 )
										{
											if ( IsUpd( ) || IsDlt( ) )
											{
												if ( AnyError == 0 )
												{
													/* Save values for previous() function. */
													context.nUserReturn = 1;
												}
											}
										}
									}
								}
							}
							else
							{
								// This else pairs with the AnyError test after DeferredUpdate0U42,
								// so a lock error from the update produces both RecordIsLocked and
								// the unexpected-error message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0U42( ) ;
			}
			CloseExtendedTableCursors0U42( ) ;
		}

		protected void DeferredUpdate0U42( )
		{
		}

		/// <summary>
		/// Deletes the record. First come the concurrency check and the reference check in
		/// OnDeleteControls0U42, then every child row of level 43, and only then the parent row
		/// through cursor 12. A failure in any child delete leaves the parent row in place and
		/// leads to a rollback.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0U42( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0U42( ) ;
			}
			if ( AnyError == 0 )
			{
				// AfterConfirm0U42 runs even when the reference check failed, and the guard on the
				// next test stops the chain.
				OnDeleteControls0U42( ) ;
				AfterConfirm0U42( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0U42( ) ;
					if ( AnyError == 0 )
					{
						// ScanStart0U43 positions on the first child, getByPrimaryKey0U43 loads
						// it, Delete0U43 removes it and ScanNext0U43 advances, until RcdFound43
						// becomes 0.
						ScanStart0U43( ) ;
						while ( RcdFound43 != 0 )
						{
							getByPrimaryKey0U43( ) ;
							Delete0U43( ) ;
							ScanNext0U43( ) ;
						}
						ScanEnd0U43( ) ;
						if ( AnyError == 0 )
						{
							pr_lanrabex.execute(12, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
							pr_lanrabex.close(12);
							dsLanrabex.SmartCacheProvider.SetUpdated("AGENTE");
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									if ( IsUpd( ) || IsDlt( ) )
									{
										if ( AnyError == 0 )
										{
											/* Save values for previous() function. */
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								// Pairs with the AnyError test right after the parent delete.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// Gx_mode is forced to DLT for EndLevel0U42 whatever the outcome, so it closes cursor
			// 2, which the concurrency check opened; the previous mode is then restored and sent
			// to the client again.
			sMode42 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0U42( ) ;
			Gx_mode = sMode42;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Looks up, through cursor 1 of pr_default, any record that refers to this agent's key. A
		/// found row (status not 101) blocks the delete with CannotDeleteReferencedRecord, naming
		/// Grupo GD. The lookup is skipped when standaloneModal has already set AnyError, and the
		/// cursor is closed either way.
		/// </summary>
		protected void OnDeleteControls0U42( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Delete mode formulas */
				pr_default.execute(1, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
				if ( (pr_default.getStatus(1) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {"Grupo GD"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(1);
			}
		}

		/// <summary>
		/// Handles the posted grid rows, counted by nRC_GXsfl_103. A row is skipped unless it
		/// existed or was modified. A row that is neither existing nor deleted is inserted. A row
		/// found by GetKey0U43 is deleted when it is both marked deleted and existing, and updated
		/// when it exists. A row that is not found is an error unless it is marked deleted.
		/// Example: nRcdExists_43 = 1, nRcdDeleted_43 = 1 with the row found gives mode DLT and
		/// Delete0U43.
		/// </summary>
		protected void ProcessNestedLevel0U43( )
		{
			nGXsfl_103_idx = 0;
			while ( nGXsfl_103_idx < nRC_GXsfl_103 )
			{
				ReadRow0U43( ) ;
				if ( ( nRcdExists_43 != 0 ) || ( nIsMod_43 != 0 ) )
				{
					standaloneNotModal0U43( ) ;
					GetKey0U43( ) ;
					if ( ( nRcdExists_43 == 0 ) && ( nRcdDeleted_43 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0U43( ) ;
					}
					else
					{
						if ( RcdFound43 != 0 )
						{
							if ( ( nRcdDeleted_43 != 0 ) && ( nRcdExists_43 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0U43( ) ;
							}
							else
							{
								if ( nRcdExists_43 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0U43( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_43 == 0 )
							{
								// The error and the focus point at this row's AgenteLocalId
								// control through the row suffix.
								GXCCtl = "AGENTELOCALID_" + sGXsfl_103_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtAgenteLocalId_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// For every row, processed or skipped, the current values, the Z originals and the
				// flags are written back into the posted values under the row's suffix, so later
				// reads of the form see the state after processing.
				ChangePostValue( edtAgenteLocalId_Internalname, StringUtil.RTrim( A475AgenteLocalId)) ;
				ChangePostValue( edtAgenteDirDest_Internalname, StringUtil.RTrim( A472AgenteDirDest)) ;
				ChangePostValue( edtAgenteCmnaDest_Internalname, StringUtil.RTrim( A470AgenteCmnaDest)) ;
				ChangePostValue( edtAgenteCiudadDest_Internalname, StringUtil.RTrim( A469AgenteCiudadDest)) ;
				ChangePostValue( edtAgenteTelefonoDest_Internalname, StringUtil.RTrim( A477AgenteTelefonoDest)) ;
				ChangePostValue( "ZT_Z475AgenteLocalId_"+sGXsfl_103_idx, StringUtil.RTrim( Z475AgenteLocalId)) ;
				ChangePostValue( "ZT_Z472AgenteDirDest_"+sGXsfl_103_idx, StringUtil.RTrim( Z472AgenteDirDest)) ;
				ChangePostValue( "ZT_Z470AgenteCmnaDest_"+sGXsfl_103_idx, StringUtil.RTrim( Z470AgenteCmnaDest)) ;
				ChangePostValue( "ZT_Z469AgenteCiudadDest_"+sGXsfl_103_idx, StringUtil.RTrim( Z469AgenteCiudadDest)) ;
				ChangePostValue( "ZT_Z477AgenteTelefonoDest_"+sGXsfl_103_idx, StringUtil.RTrim( Z477AgenteTelefonoDest)) ;
				// The flags are formatted with up to 4 digits and a comma group separator; the
				// enabled states below use 5 digits and '.'.
				ChangePostValue( "nRcdDeleted_43_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_43), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_43_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_43), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_43_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_43), 4, 0, ",", ""))) ;
				// Enabled states are posted only for rows that were modified.
				if ( nIsMod_43 != 0 )
				{
					ChangePostValue( "AGENTELOCALID_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "AGENTEDIRDEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "AGENTECMNADEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCmnaDest_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "AGENTECIUDADDEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCiudadDest_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "AGENTETELEFONODEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// After the loop, the row buffer and the three flags are reset so the next pass starts
			// from an empty row.
			InitAll0U43( ) ;
			nRcdExists_43 = 0;
			nIsMod_43 = 0;
			nRcdDeleted_43 = 0;
		}

		/// <summary>
		/// The nested loop sets Gx_mode per row to INS, UPD or DLT. Restoring the parent mode
		/// afterwards keeps IsUpd()/IsDlt() in Update0U42 and the IsIns() test in EndLevel0U42 tied
		/// to the parent operation.
		/// </summary>
		protected void ProcessLevel0U42( )
		{
			/* Save parent mode. */
			sMode42 = Gx_mode;
			ProcessNestedLevel0U43( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode42;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Closes cursor 2 when not inserting, because the concurrency check opened it. Cursors 3,
		/// 1 and 0 close on both paths. With no error, pr_default is committed, ConfirmValues0U0
		/// runs and trnEnded becomes 1; otherwise the data stores are rolled back. On error, wjLoc
		/// and nUserReturn are cleared.
		/// </summary>
		protected void EndLevel0U42( )
		{
			if ( ! ( IsIns( ) ) )
			{
				pr_lanrabex.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0U42( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_lanrabex.close(3);
				pr_lanrabex.close(1);
				pr_lanrabex.close(0);
				context.CommitDataStores("agente",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues0U0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_lanrabex.close(3);
				pr_lanrabex.close(1);
				pr_lanrabex.close(0);
				context.RollbackDataStores("agente",pr_default);
			}
			// IsModified is cleared on success and on failure alike.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 13 filtered only by tbCountry and loads the first CODIGOAGENTE. RcdFound42
		/// is 1 when a row was read and 0 otherwise. Callers loop with ScanNext0U42 while
		/// RcdFound42 is not 0 and finish with ScanEnd0U42. Each loaded key is sent to the client,
		/// formatted to 9 digits.
		/// </summary>
		public void ScanStart0U42( )
		{
			/* Using cursor T000U17 */
			pr_lanrabex.execute(13, new Object[] {A1tbCountry});
			RcdFound42 = 0;
			if ( (pr_lanrabex.getStatus(13) != 101) )
			{
				RcdFound42 = 1;
				A478CODIGOAGENTE = T000U17_A478CODIGOAGENTE[0];
				n478CODIGOAGENTE = T000U17_n478CODIGOAGENTE[0];
				AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
			}
		}

		/// <summary>
		/// Reads from the same cursor 13, so ScanStart0U42 must have opened it first.
		/// </summary>
		protected void ScanNext0U42( )
		{
			pr_lanrabex.readNext(13);
			RcdFound42 = 0;
			if ( (pr_lanrabex.getStatus(13) != 101) )
			{
				RcdFound42 = 1;
				A478CODIGOAGENTE = T000U17_A478CODIGOAGENTE[0];
				n478CODIGOAGENTE = T000U17_n478CODIGOAGENTE[0];
				AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
			}
		}

		protected void ScanEnd0U42( )
		{
			pr_lanrabex.close(13);
		}

		/// <summary>
		/// This hook and the five below it are empty. Each is called at a fixed point of the save
		/// chain, right before an AnyError test, so code added to one can stop the chain by setting
		/// AnyError.
		/// </summary>
		protected void AfterConfirm0U42( )
		{
		}

		protected void BeforeInsert0U42( )
		{
		}

		protected void BeforeUpdate0U42( )
		{
		}

		protected void BeforeDelete0U42( )
		{
		}

		protected void BeforeComplete0U42( )
		{
		}

		protected void BeforeValidate0U42( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on each parent-level control and pushes that property to the client.
		/// The grid column controls are not changed here.
		/// </summary>
		protected void DisableAttributes0U42( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCODIGOAGENTE_Enabled = 0;
			AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			edtRZAGENTE_Enabled = 0;
			AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
			edtRutAgenteRecep_Enabled = 0;
			AssignProp("", false, edtRutAgenteRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutAgenteRecep_Enabled), 5, 0), true);
			cmbGDAgente.Enabled = 0;
			AssignProp("", false, cmbGDAgente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbGDAgente.Enabled), 5, 0), true);
			edtAgenteTelefono_Enabled = 0;
			AssignProp("", false, edtAgenteTelefono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteTelefono_Enabled), 5, 0), true);
			edtAgenteCiudad_Enabled = 0;
			AssignProp("", false, edtAgenteCiudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteCiudad_Enabled), 5, 0), true);
			edtAgenteComuna_Enabled = 0;
			AssignProp("", false, edtAgenteComuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteComuna_Enabled), 5, 0), true);
			edtAgenteDireccion_Enabled = 0;
			AssignProp("", false, edtAgenteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAgenteDireccion_Enabled), 5, 0), true);
			dynGiroCodigo.Enabled = 0;
			AssignProp("", false, dynGiroCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynGiroCodigo.Enabled), 5, 0), true);
		}

		/// <summary>
		/// Fills the Z (original) values of the grid row. For GX_JID 7 or 0, the values come from
		/// the T000U3 buffer when not inserting and from the current values when inserting. For -7,
		/// used by Load0U43 after a read, every current value is copied, key parts included.
		/// </summary>
		protected void ZM0U43( short GX_JID )
		{
			if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z472AgenteDirDest = T000U3_A472AgenteDirDest[0];
					Z470AgenteCmnaDest = T000U3_A470AgenteCmnaDest[0];
					Z469AgenteCiudadDest = T000U3_A469AgenteCiudadDest[0];
					Z477AgenteTelefonoDest = T000U3_A477AgenteTelefonoDest[0];
				}
				else
				{
					Z472AgenteDirDest = A472AgenteDirDest;
					Z470AgenteCmnaDest = A470AgenteCmnaDest;
					Z469AgenteCiudadDest = A469AgenteCiudadDest;
					Z477AgenteTelefonoDest = A477AgenteTelefonoDest;
				}
			}
			if ( GX_JID == -7 )
			{
				Z1tbCountry = A1tbCountry;
				Z478CODIGOAGENTE = A478CODIGOAGENTE;
				Z475AgenteLocalId = A475AgenteLocalId;
				Z472AgenteDirDest = A472AgenteDirDest;
				Z470AgenteCmnaDest = A470AgenteCmnaDest;
				Z469AgenteCiudadDest = A469AgenteCiudadDest;
				Z477AgenteTelefonoDest = A477AgenteTelefonoDest;
			}
		}

		protected void standaloneNotModal0U43( )
		{
		}

		/// <summary>
		/// AgenteLocalId is editable only in INS mode; together with tbCountry and CODIGOAGENTE it
		/// forms the lookup key that Load0U43 passes to cursor 14.
		/// </summary>
		protected void standaloneModal0U43( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtAgenteLocalId_Enabled = 0;
			}
			else
			{
				edtAgenteLocalId_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the row by its three key parts and copies four columns with their null flags, then
		/// snapshots the originals through ZM0U43(-7). RcdFound43 is set only on a hit and is left
		/// as it was on a miss. OnLoadActions0U43 runs in both cases.
		/// </summary>
		protected void Load0U43( )
		{
			/* Using cursor T000U18 */
			pr_lanrabex.execute(14, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
			if ( (pr_lanrabex.getStatus(14) != 101) )
			{
				RcdFound43 = 1;
				A472AgenteDirDest = T000U18_A472AgenteDirDest[0];
				n472AgenteDirDest = T000U18_n472AgenteDirDest[0];
				A470AgenteCmnaDest = T000U18_A470AgenteCmnaDest[0];
				n470AgenteCmnaDest = T000U18_n470AgenteCmnaDest[0];
				A469AgenteCiudadDest = T000U18_A469AgenteCiudadDest[0];
				n469AgenteCiudadDest = T000U18_n469AgenteCiudadDest[0];
				A477AgenteTelefonoDest = T000U18_A477AgenteTelefonoDest[0];
				n477AgenteTelefonoDest = T000U18_n477AgenteTelefonoDest[0];
				ZM0U43( -7) ;
			}
			pr_lanrabex.close(14);
			OnLoadActions0U43( ) ;
		}

		protected void OnLoadActions0U43( )
		{
		}

		/// <summary>
		/// Marks the row as not dirty, sets Gx_BScreen to 1 and applies the mode-dependent enabled
		/// state of AgenteLocalId.
		/// </summary>
		protected void CheckExtendedTable0U43( )
		{
			nIsDirty_43 = 0;
			Gx_BScreen = 1;
			standaloneModal0U43( ) ;
		}

		protected void CloseExtendedTableCursors0U43( )
		{
		}

		protected void enableDisable0U43( )
		{
		}
	}

}
