/*
 * Validates and stores two child levels of a credit-note form: item rows in DTESiiDetalle (the
 * 0O68 methods) and reference rows in DTESiiReferencia (the 0O25 methods). Insert, update and
 * delete each run the same chain: validate hooks, extended-table checks, an optimistic-concurrency
 * check, confirm hooks, then one numbered cursor on pr_default. Each step after the first runs
 * only while the shared AnyError flag is still 0. After each write the table is flagged as updated
 * in the smart cache, and the cursor status is read to report a duplicate key or a lock. Gx_mode
 * is shared state that several methods switch and then restore, and EndLevel closes the
 * concurrency cursor and clears the pending redirect when an error was raised.
 */
#pragma warning disable 162
namespace GeneXus.Programs
{
	using System;
	using System.Web.UI;
	using GeneXus.Http;
	using GeneXus.Utils;
	using GeneXus.Procedure;
	using GeneXus.Application;
	using GeneXus.Http.Server;
	public partial class dtenotacredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Inserts the current item row. If the concurrency check fails, the row is loaded through
		/// Load0O68 instead of being written. EndLevel0O68 runs once the extended-table check
		/// passes, even when a later step fails.
		/// </summary>
		protected void Insert0O68( )
		{
			BeforeValidate0O68( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0O68( ) ;
				if ( AnyError == 0 )
				{
					ZM0O68( 0) ;
					CheckOptimisticConcurrency0O68( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0O68( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0O68( ) ;
							if ( AnyError == 0 )
							{
								// Key columns come first, then each optional column as its
								// n-prefixed null flag followed by its value, and tbCountry last.
								pr_default.execute(26, new Object[] {A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem, n51QtyItem, A51QtyItem, n56MontoItem, A56MontoItem, n49DscItem, A49DscItem, n821DscItemAdic, A821DscItemAdic, n50IndExe, A50IndExe, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, n54DescuentoPct, A54DescuentoPct, n55DescuentoMonto, A55DescuentoMonto, A1tbCountry});
								// The status is read after the close; status 1 from this insert
								// cursor is reported as a duplicate primary key.
								pr_default.close(26);
								// Flagged as updated whether or not the insert hit a duplicate
								// key.
								dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
								if ( (pr_default.getStatus(26) == 1) )
								{
									context.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
									}
								}
							}
							else
							{
								// Reached only when a before-insert rule set AnyError; it adds a
								// generic unexpected-error message.
								context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					else
					{
						Load0O68( ) ;
					}
					EndLevel0O68( ) ;
				}
			}
			// Runs on every path, including when validation failed at the first step.
			CloseExtendedTableCursors0O68( ) ;
		}

		/// <summary>
		/// Runs the extended-table check even for unchanged rows, but writes only when nIsMod_68 or
		/// nIsDirty_68 is set. After a clean write the row is read again by primary key, so the
		/// form holds what was stored.
		/// </summary>
		protected void Update0O68( )
		{
			BeforeValidate0O68( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0O68( ) ;
			}
			if ( ( nIsMod_68 != 0 ) || ( nIsDirty_68 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0O68( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0O68( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0O68( ) ;
							if ( AnyError == 0 )
							{
								// Non-key null-flag/value pairs come first and the key columns
								// last, the reverse of the insert cursor's order.
								pr_default.execute(27, new Object[] {n51QtyItem, A51QtyItem, n56MontoItem, A56MontoItem, n49DscItem, A49DscItem, n821DscItemAdic, A821DscItemAdic, n50IndExe, A50IndExe, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, n54DescuentoPct, A54DescuentoPct, n55DescuentoMonto, A55DescuentoMonto, A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
								pr_default.close(27);
								dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
								// Status 103 is reported as RecordIsLocked.
								if ( (pr_default.getStatus(27) == 103) )
								{
									context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiDetalle"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								// Empty hook, still called between the write and the error check.
								DeferredUpdate0O68( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										getByPrimaryKey0O68( ) ;
									}
								}
								else
								{
									// Reached after a lock on status 103, so a locked row produces
									// both the lock message and this unexpected-error message.
									context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0O68( ) ;
				}
			}
			CloseExtendedTableCursors0O68( ) ;
		}

		protected void DeferredUpdate0O68( )
		{
		}

		/// <summary>
		/// Forces delete mode first, so the concurrency check and the delete formulas run as a
		/// delete. Cursor 28 then removes the row by tbCountry followed by the four key columns.
		/// </summary>
		protected void Delete0O68( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0O68( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0O68( ) ;
			}
			if ( AnyError == 0 )
			{
				// Recomputes the document totals before the row is removed.
				OnDeleteControls0O68( ) ;
				AfterConfirm0O68( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0O68( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						pr_default.execute(28, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
						pr_default.close(28);
						dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
						if ( AnyError == 0 )
						{
						}
						else
						{
							context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// sMode68 captures the mode that was already set to DLT at the start, so the restore
			// below leaves Gx_mode as DLT.
			sMode68 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0O68( ) ;
			Gx_mode = sMode68;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Keeps TotalDetalle in step with the item being saved, using O139TotalDetalle and
		/// O56MontoItem as the base. Example with O139TotalDetalle 1000, O56MontoItem 200 and
		/// A56MontoItem 350: insert gives 1350, update gives 1000+350-200 = 1150, delete gives 800.
		/// MntNeto is copied from the total only on insert or update, so a delete leaves MntNeto
		/// unchanged.
		/// </summary>
		protected void OnDeleteControls0O68( )
		{
			standaloneModal0O68( ) ;
			if ( AnyError == 0 )
			{
				/* Delete mode formulas */
				if ( ( IsIns( ) ) )
				{
					// Cast to long and pushed to the client as an 18-digit, zero-decimal string.
					A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem);
					n139TotalDetalle = false;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				}
				else
				{
					if ( ( IsUpd( ) ) )
					{
						A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem-O56MontoItem);
						n139TotalDetalle = false;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
					}
					else
					{
						if ( IsDlt( ) )
						{
							A139TotalDetalle = (long)(O139TotalDetalle-O56MontoItem);
							n139TotalDetalle = false;
							AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
						}
					}
				}
				if ( ( IsUpd( ) ) || ( IsIns( ) ) )
				{
					A43MntNeto = A139TotalDetalle;
					n43MntNeto = false;
					AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				}
			}
		}

		/// <summary>
		/// Closes cursor 2 except in insert mode. On error it clears wjLoc and nUserReturn, so no
		/// redirect or return follows a failed operation.
		/// </summary>
		protected void EndLevel0O68( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 29 over every item of the parent document (tbCountry, TipoDTE, Folio).
		/// RcdFound68 becomes 1 and the item key fields are loaded only when a row exists.
		/// ScanNext0O68 advances the same cursor and ScanEnd0O68 closes it.
		/// </summary>
		public void ScanStart0O68( )
		{
			/* Using cursor T000O35 */
			pr_default.execute(29, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			RcdFound68 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound68 = 1;
				A584NmbOrden = T000O35_A584NmbOrden[0];
				A48NmbItem = T000O35_A48NmbItem[0];
			}
			/* Load Subordinate Levels */
		}

		protected void ScanNext0O68( )
		{
			// Sets RcdFound68 back to 0 before the check, so it stays 0 when the cursor is
			// exhausted.
			pr_default.readNext(29);
			RcdFound68 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound68 = 1;
				A584NmbOrden = T000O35_A584NmbOrden[0];
				A48NmbItem = T000O35_A48NmbItem[0];
			}
		}

		protected void ScanEnd0O68( )
		{
			pr_default.close(29);
		}

		/// <summary>
		/// Empty rule hook; the insert, update and delete chains still call it at fixed points, so
		/// rules added here run in that order.
		/// </summary>
		protected void AfterConfirm0O68( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0O68( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0O68( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0O68( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0O68( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0O68( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes every item field read-only.
		/// </summary>
		protected void DisableAttributes0O68( )
		{
			edtNmbOrden_Enabled = 0;
			edtNmbItem_Enabled = 0;
			edtDscItem_Enabled = 0;
			edtDscItemAdic_Enabled = 0;
			edtQtyItem_Enabled = 0;
			edtPrcItem_Enabled = 0;
			edtDescuentoPct_Enabled = 0;
			edtDescuentoMonto_Enabled = 0;
			edtMontoItem_Enabled = 0;
		}

		protected void send_integrity_lvl_hashes0O68( )
		{
		}

		/// <summary>
		/// Snapshots the reference's old values into the Z fields that
		/// CheckOptimisticConcurrency0O25 compares against. With 50 or 0 it copies only the non-key
		/// columns: from the T000O3 row outside insert mode, and from the current A values in
		/// insert mode. With -50 it copies every column, keys included, from the current values.
		/// </summary>
		protected void ZM0O25( short GX_JID )
		{
			if ( ( GX_JID == 50 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z63FchRef = T000O3_A63FchRef[0];
					Z64CodRef = T000O3_A64CodRef[0];
					Z65RazonRef = T000O3_A65RazonRef[0];
				}
				else
				{
					Z63FchRef = A63FchRef;
					Z64CodRef = A64CodRef;
					Z65RazonRef = A65RazonRef;
				}
			}
			if ( GX_JID == -50 )
			{
				Z14TipoDTE = A14TipoDTE;
				Z15Folio = A15Folio;
				Z61TpoDocRef = A61TpoDocRef;
				Z62FolioRef = A62FolioRef;
				Z63FchRef = A63FchRef;
				Z64CodRef = A64CodRef;
				Z65RazonRef = A65RazonRef;
				Z1tbCountry = A1tbCountry;
			}
		}

		protected void standaloneNotModal0O25( )
		{
		}

		/// <summary>
		/// The reference key fields TpoDocRef and FolioRef can be edited only in INS mode, so an
		/// existing reference cannot change its key.
		/// </summary>
		protected void standaloneModal0O25( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				cmbTpoDocRef.Enabled = 0;
			}
			else
			{
				cmbTpoDocRef.Enabled = 1;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtFolioRef_Enabled = 0;
			}
			else
			{
				edtFolioRef_Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the non-key columns and their null flags through cursor 30, then snapshots them
		/// with ZM0O25(-50). When no row is found, RcdFound25 is left as it was.
		/// </summary>
		protected void Load0O25( )
		{
			/* Using cursor T000O36 */
			pr_default.execute(30, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound25 = 1;
				A63FchRef = T000O36_A63FchRef[0];
				n63FchRef = T000O36_n63FchRef[0];
				A64CodRef = T000O36_A64CodRef[0];
				n64CodRef = T000O36_n64CodRef[0];
				A65RazonRef = T000O36_A65RazonRef[0];
				n65RazonRef = T000O36_n65RazonRef[0];
				ZM0O25( -50) ;
			}
			pr_default.close(30);
			OnLoadActions0O25( ) ;
		}

		protected void OnLoadActions0O25( )
		{
		}

		/// <summary>
		/// Resets nIsDirty_25, then checks the reference rules. An error does not stop the later
		/// checks, so several messages can pile up. Each message is bound to a control named with
		/// the grid row suffix sGXsfl_269_idx.
		/// </summary>
		protected void CheckExtendedTable0O25( )
		{
			nIsDirty_25 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0O25( ) ;
			// For type 61 a user whose AV20UsrPerfil is 3 may only use CodRef 2. Example: TipoDTE
			// 61, profile 3, CodRef 1 makes the inner condition false and raises the error. Users
			// with any other profile pass.
			if ( A14TipoDTE == 61 )
			{
				if ( ! ( ( A64CodRef == 2 ) || ( AV20UsrPerfil != 3 ) ) )
				{
					GXCCtl = "CODREF_" + sGXsfl_269_idx;
					GX_msglist.addItem("ERROR: Solo Corrige Texto", 1, GXCCtl);
					AnyError = 1;
					GX_FocusControl = cmbCodRef_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// Same rule for type 56, where profile 3 may only use CodRef 1.
			if ( A14TipoDTE == 56 )
			{
				if ( ! ( ( A64CodRef == 1 ) || ( AV20UsrPerfil != 3 ) ) )
				{
					GXCCtl = "CODREF_" + sGXsfl_269_idx;
					GX_msglist.addItem("ERROR: Solo Anula", 1, GXCCtl);
					AnyError = 1;
					GX_FocusControl = cmbCodRef_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// A nonzero TpoDocRef requires a date; DateTime.MinValue counts as no date.
			if ( ! ( ( DateTime.MinValue != A63FchRef ) || ( 0 == A61TpoDocRef ) ) )
			{
				GXCCtl = "TPODOCREF_" + sGXsfl_269_idx;
				GX_msglist.addItem("ERROR: Debe Fecha Referencia", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = cmbTpoDocRef_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// A nonzero TpoDocRef also requires a FolioRef that is not blank after right-trimming.
			if ( ! ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( A62FolioRef)) ) || ( 0 == A61TpoDocRef ) ) )
			{
				GXCCtl = "TPODOCREF_" + sGXsfl_269_idx;
				GX_msglist.addItem("ERROR: Debe Folio Referencia", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = cmbTpoDocRef_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The reverse rule: a date or folio without a reference type is rejected.
			if ( ( ( DateTime.MinValue != A63FchRef ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( A62FolioRef)) ) ) && ( 0 == A61TpoDocRef ) )
			{
				GXCCtl = "TPODOCREF_" + sGXsfl_269_idx;
				GX_msglist.addItem("ERROR: Debe Referencia", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = cmbTpoDocRef_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// An empty date is allowed; any other date must fall on or after 1753-01-01, compared
			// by day only.
			if ( ! ( ( DateTime.MinValue == A63FchRef ) || ( DateTimeUtil.ResetTime ( A63FchRef ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) )) )
			{
				GXCCtl = "FCHREF_" + sGXsfl_269_idx;
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtFchRef_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors0O25( )
		{
		}

		protected void enableDisable0O25( )
		{
		}

		/// <summary>
		/// Checks whether the full reference key exists through cursor 31 and only sets RcdFound25
		/// to 1 or 0.
		/// </summary>
		protected void GetKey0O25( )
		{
			/* Using cursor T000O37 */
			pr_default.execute(31, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound25 = 1;
			}
			else
			{
				RcdFound25 = 0;
			}
			pr_default.close(31);
		}

		/// <summary>
		/// Counts as found only when cursor 1 returns a row whose Folio and tbCountry equal the
		/// current ones. It then snapshots the old values, copies the row and records the key in
		/// the Z fields. Gx_mode is switched to DSP around Load0O25 and restored afterwards. When
		/// no row is found, the non-key fields are cleared and the key fields are disabled by
		/// standaloneModal0O25 running in DSP mode.
		/// </summary>
		protected void getByPrimaryKey0O25( )
		{
			/* Using cursor T000O3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
			if ( (pr_default.getStatus(1) != 101) && ( T000O3_A15Folio[0] == A15Folio ) && ( StringUtil.StrCmp(T000O3_A1tbCountry[0], A1tbCountry) == 0 ) )
			{
				ZM0O25( 50) ;
				RcdFound25 = 1;
				InitializeNonKey0O25( ) ;
				A61TpoDocRef = T000O3_A61TpoDocRef[0];
				A62FolioRef = T000O3_A62FolioRef[0];
				A63FchRef = T000O3_A63FchRef[0];
				n63FchRef = T000O3_n63FchRef[0];
				A64CodRef = T000O3_A64CodRef[0];
				n64CodRef = T000O3_n64CodRef[0];
				A65RazonRef = T000O3_A65RazonRef[0];
				n65RazonRef = T000O3_n65RazonRef[0];
				Z1tbCountry = A1tbCountry;
				Z14TipoDTE = A14TipoDTE;
				Z15Folio = A15Folio;
				Z61TpoDocRef = A61TpoDocRef;
				Z62FolioRef = A62FolioRef;
				sMode25 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0O25( ) ;
				Gx_mode = sMode25;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound25 = 0;
				InitializeNonKey0O25( ) ;
				sMode25 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0O25( ) ;
				Gx_mode = sMode25;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode every reference field is locked.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0O25( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped on insert. Cursor 0 is left open here, and EndLevel0O25 closes it outside insert
		/// mode.
		/// </summary>
		protected void CheckOptimisticConcurrency0O25( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000O2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
				// Equivalent to the status being 103, which is reported as a lock.
				if ( ! (pr_default.getStatus(0) != 103) )
				{
					context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiReferencia"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Fails when the row is gone (status 101) or when FchRef (day part only),
					// CodRef or RazonRef differs from the Z snapshot. Example: Z64CodRef 1 with a
					// stored value of 3 logs CodRef with old 1 and current 3, then reports
					// RecordWasChanged.
					if ( (pr_default.getStatus(0) == 101) || ! ( ( DateTimeUtil.ResetTime ( Z63FchRef ) == DateTimeUtil.ResetTime ( T000O2_A63FchRef[0] ) ) && ( Z64CodRef == T000O2_A64CodRef[0] ) ) || ( StringUtil.StrCmp(Z65RazonRef, T000O2_A65RazonRef[0]) != 0 ) )
					{
						if ( DateTimeUtil.ResetTime ( Z63FchRef ) != DateTimeUtil.ResetTime ( T000O2_A63FchRef[0] ) )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"FchRef");
							GXUtil.WriteLogRaw("Old: ",Z63FchRef);
							GXUtil.WriteLogRaw("Current: ",T000O2_A63FchRef[0]);
						}
						if ( Z64CodRef != T000O2_A64CodRef[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"CodRef");
							GXUtil.WriteLogRaw("Old: ",Z64CodRef);
							GXUtil.WriteLogRaw("Current: ",T000O2_A64CodRef[0]);
						}
						if ( StringUtil.StrCmp(Z65RazonRef, T000O2_A65RazonRef[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"RazonRef");
							GXUtil.WriteLogRaw("Old: ",Z65RazonRef);
							GXUtil.WriteLogRaw("Current: ",T000O2_A65RazonRef[0]);
						}
						context.GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DTESiiReferencia"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						// Returns right after the change error; no further step in this method
						// follows.
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Same chain as Insert0O68. In insert mode, ZM0O25(0) takes the Z snapshot from the
		/// current values.
		/// </summary>
		protected void Insert0O25( )
		{
			BeforeValidate0O25( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0O25( ) ;
				if ( AnyError == 0 )
				{
					ZM0O25( 0) ;
					CheckOptimisticConcurrency0O25( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0O25( ) ;
						if ( AnyError == 0 )
						{
							BeforeInsert0O25( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000O38 */
								pr_default.execute(32, new Object[] {A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef, n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef, A1tbCountry});
								pr_default.close(32);
								dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
								if ( (pr_default.getStatus(32) == 1) )
								{
									context.GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
									AnyError = 1;
								}
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
									}
								}
							}
							else
							{
								context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					else
					{
						Load0O25( ) ;
					}
					EndLevel0O25( ) ;
				}
			}
			CloseExtendedTableCursors0O25( ) ;
		}

		/// <summary>
		/// Same shape as Update0O68: the write happens only for a modified or dirty row, and a
		/// successful write is followed by a re-read through getByPrimaryKey0O25.
		/// </summary>
		protected void Update0O25( )
		{
			BeforeValidate0O25( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0O25( ) ;
			}
			if ( ( nIsMod_25 != 0 ) || ( nIsDirty_25 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency0O25( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm0O25( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate0O25( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T000O39 */
								pr_default.execute(33, new Object[] {n63FchRef, A63FchRef, n64CodRef, A64CodRef, n65RazonRef, A65RazonRef, A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
								pr_default.close(33);
								dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
								if ( (pr_default.getStatus(33) == 103) )
								{
									context.GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiReferencia"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate0O25( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										getByPrimaryKey0O25( ) ;
									}
								}
								else
								{
									// Also reached after a lock, adding a second message next to
									// the lock message.
									context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel0O25( ) ;
				}
			}
			CloseExtendedTableCursors0O25( ) ;
		}

		protected void DeferredUpdate0O25( )
		{
		}

		/// <summary>
		/// Same sequence as Delete0O68, except that OnDeleteControls0O25 only reapplies the
		/// mode-based enabling, because references carry no totals.
		/// </summary>
		protected void Delete0O25( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0O25( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0O25( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0O25( ) ;
				AfterConfirm0O25( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0O25( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						/* Using cursor T000O40 */
						pr_default.execute(34, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
						pr_default.close(34);
						dsDefault.SmartCacheProvider.SetUpdated("DTESiiReferencia");
						if ( AnyError == 0 )
						{
						}
						else
						{
							context.GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// sMode25 already holds DLT here, so Gx_mode stays DLT after the restore.
			sMode25 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0O25( ) ;
			Gx_mode = sMode25;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0O25( )
		{
			standaloneModal0O25( ) ;
		}

		protected void EndLevel0O25( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 35 over all references of the parent document and loads each key pair.
		/// ScanNext0O25 and ScanEnd0O25 share the same cursor.
		/// </summary>
		public void ScanStart0O25( )
		{
			/* Using cursor T000O41 */
			pr_default.execute(35, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			RcdFound25 = 0;
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound25 = 1;
				A61TpoDocRef = T000O41_A61TpoDocRef[0];
				A62FolioRef = T000O41_A62FolioRef[0];
			}
		}

		protected void ScanNext0O25( )
		{
			pr_default.readNext(35);
			RcdFound25 = 0;
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound25 = 1;
				A61TpoDocRef = T000O41_A61TpoDocRef[0];
				A62FolioRef = T000O41_A62FolioRef[0];
			}
		}

		protected void ScanEnd0O25( )
		{
			pr_default.close(35);
		}

		protected void AfterConfirm0O25( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0O25( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0O25( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0O25( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0O25( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0O25( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Makes every reference field read-only.
		/// </summary>
		protected void DisableAttributes0O25( )
		{
			cmbTpoDocRef.Enabled = 0;
			edtFolioRef_Enabled = 0;
			edtFchRef_Enabled = 0;
			cmbCodRef.Enabled = 0;
			edtRazonRef_Enabled = 0;
		}

		protected void send_integrity_lvl_hashes0O25( )
		{
		}

		protected void send_integrity_lvl_hashes0O5( )
		{
		}

		/// <summary>
		/// Builds the item grid control names by appending the row suffix. If sGXsfl_213_idx is
		/// "0001", the item name control becomes NMBITEM_0001.
		/// </summary>
		protected void SubsflControlProps_21368( )
		{
			edtNmbOrden_Internalname = "NMBORDEN_"+sGXsfl_213_idx;
			edtNmbItem_Internalname = "NMBITEM_"+sGXsfl_213_idx;
			edtDscItem_Internalname = "DSCITEM_"+sGXsfl_213_idx;
			edtDscItemAdic_Internalname = "DSCITEMADIC_"+sGXsfl_213_idx;
			edtQtyItem_Internalname = "QTYITEM_"+sGXsfl_213_idx;
			edtPrcItem_Internalname = "PRCITEM_"+sGXsfl_213_idx;
			edtDescuentoPct_Internalname = "DESCUENTOPCT_"+sGXsfl_213_idx;
			edtDescuentoMonto_Internalname = "DESCUENTOMONTO_"+sGXsfl_213_idx;
			edtMontoItem_Internalname = "MONTOITEM_"+sGXsfl_213_idx;
		}
	}
}
