/*
 * Saves a signature structure rule, keyed by country (A1tbCountry) and name (A6DTEName), together
 * with its grid of document type rows, and draws the form that carries them. Insert022, Update022
 * and delete first check the rule and compare it with the values read before (Z*) under a lock.
 * They then write it through pr_default cursors and pass the posted rows to ProcessLevel022, which
 * sends each row to Insert023, Update023 or Delete023. AnyError is set to 1 by any failing check
 * and tested before each later step, and EndLevel022 commits or rolls back the rule and its rows
 * together on that flag. Gx_mode is shared, so it is saved and restored around the nested calls,
 * because standaloneModal023 and the lock checks act by mode; hidden fields written at render
 * carry the Z values and row flags to the next post.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class dtesignatureestructura : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Outside insert mode, the stored rule is read locked and compared with the values read
		/// before (Z); a rule gone or changed by someone else is not written.
		/// </summary>
		protected void CheckOptimisticConcurrency022( )
		{
			// Insert mode skips the comparison because no stored rule exists yet. The cursor 3
			// read opened here stays open, and EndLevel022 closes it under the same non-insert
			// condition.
			if ( ! IsIns( ) )
			{
				/* Using cursor T00025 */
				pr_default.execute(3, new Object[] {A1tbCountry, A6DTEName});
				// Status 103 from the locking read is reported as a lock held elsewhere, and the
				// values are then not compared at all.
				if ( (pr_default.getStatus(3) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"DTESignatureEstructura"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z89DTECabecera, T00025_A89DTECabecera[0]) != 0 ) || ( Z90DTERepite != T00025_A90DTERepite[0] ) || ( StringUtil.StrCmp(Z91DTEDescripcion, T00025_A91DTEDescripcion[0]) != 0 ) || ( Z92DTELargo != T00025_A92DTELargo[0] ) || ( Z93DTELinea != T00025_A93DTELinea[0] ) || ( StringUtil.StrCmp(Z7DTEMandatorio, T00025_A7DTEMandatorio[0]) != 0 ) || ( Z10DTEAceptaVacio != T00025_A10DTEAceptaVacio[0] ) )
				{
					// Status 101, or a difference in any of the seven compared fields, counts as a
					// change. A137DTEObservacion is written by the insert and update cursors but
					// is not among the compared fields.
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"DTESignatureEstructura"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Checks the rule's references first. If they fail, nothing is written and only the
		/// extended-table cursors are closed, so EndLevel022 neither commits nor rolls back on that
		/// path.
		/// </summary>
		protected void Insert022( )
		{
			CheckExtendedTable022( ) ;
			if ( AnyError == 0 )
			{
				ZM022( 0) ;
				CheckOptimisticConcurrency022( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor T000212 */
					pr_default.execute(10, new Object[] {A6DTEName, n89DTECabecera, A89DTECabecera, n90DTERepite, A90DTERepite, n91DTEDescripcion, A91DTEDescripcion, n137DTEObservacion, A137DTEObservacion, n92DTELargo, A92DTELargo, n93DTELinea, A93DTELinea, n7DTEMandatorio, A7DTEMandatorio, n10DTEAceptaVacio, A10DTEAceptaVacio, A1tbCountry});
					pr_default.close(10);
					// The table is marked as updated in the smart cache before the insert status
					// is tested, so this happens whether or not the insert took effect.
					dsDefault.SmartCacheProvider.SetUpdated("DTESignatureEstructura");
					// Status 1 from the insert is reported as a duplicate key, meaning a rule with
					// this country and name already exists; its rows are then not processed.
					if ( (pr_default.getStatus(10) == 1) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					if ( AnyError == 0 )
					{
						/* The document types' rows, once the rule stands. */
						ProcessLevel022( ) ;
						if ( AnyError == 0 )
						{
							// The success message and code are set, and ResetCaption020 runs, only
							// when the rule and every posted row were written without error.
							endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
							endTrnMsgCod = "SuccessfullyAdded";
							ResetCaption020( ) ;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load022 runs in place of the write.
					Load022( ) ;
				}
				// EndLevel022 decides commit or rollback from AnyError, so an error in any row
				// also undoes the rule insert made just above.
				EndLevel022( ) ;
			}
			CloseExtendedTableCursors022( ) ;
		}

		protected void Update022( )
		{
			CheckExtendedTable022( ) ;
			if ( AnyError == 0 )
			{
				// Unlike Insert022, no ZM022 call comes before this check, so the comparison uses
				// the Z values already held from the earlier read.
				CheckOptimisticConcurrency022( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor T000213 */
					pr_default.execute(11, new Object[] {n89DTECabecera, A89DTECabecera, n90DTERepite, A90DTERepite, n91DTEDescripcion, A91DTEDescripcion, n137DTEObservacion, A137DTEObservacion, n92DTELargo, A92DTELargo, n93DTELinea, A93DTELinea, n7DTEMandatorio, A7DTEMandatorio, n10DTEAceptaVacio, A10DTEAceptaVacio, A1tbCountry, A6DTEName});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("DTESignatureEstructura");
					// Status 103 from the update cursor is reported as a lock, and the rows are
					// then skipped.
					if ( (pr_default.getStatus(11) == 103) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"DTESignatureEstructura"}), "RecordIsLocked", 1, "");
						AnyError = 1;
					}
					if ( AnyError == 0 )
					{
						ProcessLevel022( ) ;
						if ( AnyError == 0 )
						{
							// nUserReturn is set to 1 only when the rule and all rows succeeded;
							// EndLevel022 puts it back to 0 on any error.
							context.nUserReturn = 1;
						}
					}
				}
				EndLevel022( ) ;
			}
			CloseExtendedTableCursors022( ) ;
		}

		/// <summary>
		/// A rule that a missing-field record (DTESIIError) names is not deleted; else its document
		/// types' rows go first, then the rule.
		/// </summary>
		protected void delete( )
		{
			CheckOptimisticConcurrency022( ) ;
			if ( AnyError == 0 )
			{
				OnDeleteControls022( ) ;
				if ( AnyError == 0 )
				{
					// Rows are removed before the rule. Each row is re-read by key so that
					// ZM023(4) refreshes its Z values from storage, and Delete023's lock check
					// then compares against those.
					ScanStart023( ) ;
					while ( RcdFound3 != 0 )
					{
						getByPrimaryKey023( ) ;
						Delete023( ) ;
						ScanNext023( ) ;
					}
					ScanEnd023( ) ;
					// If any row delete set AnyError, the rule is kept and EndLevel022 rolls back
					// the rows already deleted.
					if ( AnyError == 0 )
					{
						/* Using cursor T000214 */
						pr_default.execute(12, new Object[] {A1tbCountry, A6DTEName});
						pr_default.close(12);
						dsDefault.SmartCacheProvider.SetUpdated("DTESignatureEstructura");
						if ( AnyError == 0 )
						{
							context.nUserReturn = 1;
						}
					}
				}
			}
			// Gx_mode is forced to DLT while EndLevel022 closes cursors and settles the
			// transaction, then the caller's mode is put back.
			sMode2 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel022( ) ;
			Gx_mode = sMode2;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Blocks the delete when cursor 13 finds any DTESIIError record for this country and name.
		/// Only status 101, no such record, lets the delete go on.
		/// </summary>
		protected void OnDeleteControls022( )
		{
			// Errors from standaloneModal stop the check before the reference cursor is even
			// opened.
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000215 */
				pr_default.execute(13, new Object[] {A1tbCountry, A6DTEName});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[] {"DTESIIError"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				// The reference cursor is closed on both outcomes, whether the check passed or
				// failed.
				pr_default.close(13);
			}
		}

		/// <summary>
		/// Walks the posted rows of the grid: a new changed row is inserted, a stored row marked deleted
		/// is deleted, another stored row is updated. The values go back to the form for the next post.
		/// </summary>
		protected void ProcessNestedLevel023( )
		{
			// Rows are numbered from 1: ReadRow023 increments the index before reading, so rows 1
			// to nRC_GXsfl_103 are read. With a count of 0, nothing is read.
			nGXsfl_103_idx = 0;
			while ( nGXsfl_103_idx < nRC_GXsfl_103 )
			{
				ReadRow023( ) ;
				// A row that is neither stored nor edited, with both flags 0, is not written. Its
				// values are still posted back below.
				if ( ( nRcdExists_3 != 0 ) || ( nIsMod_3 != 0 ) )
				{
					standaloneNotModal023( ) ;
					// GetKey023 sets RcdFound3 by whether country, name and document type exist in
					// storage now. The branches below compare this with the flags that were
					// posted.
					GetKey023( ) ;
					// A row that is not stored and not marked deleted is inserted. A new row that
					// is marked deleted is never written.
					if ( ( nRcdExists_3 == 0 ) && ( nRcdDeleted_3 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert023( ) ;
					}
					else
					{
						if ( RcdFound3 != 0 )
						{
							// A stored row marked deleted is removed. A stored row that is still
							// found and not marked deleted is updated.
							if ( ( nRcdDeleted_3 != 0 ) && ( nRcdExists_3 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete023( ) ;
							}
							else
							{
								if ( nRcdExists_3 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update023( ) ;
								}
							}
						}
						else
						{
							// The row was stored when the form was sent but is gone now and is not
							// marked deleted. It is reported as deleted elsewhere, and focus moves
							// to its document type cell.
							if ( nRcdDeleted_3 == 0 )
							{
								GXCCtl = "INVOICESIGLASII_" + sGXsfl_103_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtInvoiceSiglaSII_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Each row's current values, its ZT_ copies of the Z values and its flags are
				// posted back even after an error. The ZT_ copies become the Z values only in
				// ConfirmValues020, after a commit.
				ChangePostValue( edtInvoiceSiglaSII_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ",", ""))) ;
				ChangePostValue( edtInvoiceSiglaDescripcion_Internalname, StringUtil.RTrim( A136InvoiceSiglaDescripcion)) ;
				ChangePostValue( cmbDTESiglaEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A8DTESiglaEstado), 1, 0))) ;
				ChangePostValue( cmbDTEObligatorio_Internalname, StringUtil.RTrim( A70DTEObligatorio)) ;
				ChangePostValue( "ZT_Z5InvoiceSiglaSII_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5InvoiceSiglaSII), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z8DTESiglaEstado_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8DTESiglaEstado), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z70DTEObligatorio_"+sGXsfl_103_idx, StringUtil.RTrim( Z70DTEObligatorio)) ;
				ChangePostValue( "nRcdDeleted_3_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_3), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_3_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_3), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_3_"+sGXsfl_103_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_3), 4, 0, ",", ""))) ;
			}
			// After the loop, the row fields and flags are cleared so the rule level does not see
			// the last row's values. A70DTEObligatorio gets its initial value back.
			InitAll023( ) ;
			nRcdExists_3 = 0;
			nIsMod_3 = 0;
			nRcdDeleted_3 = 0;
		}

		protected void ProcessLevel022( )
		{
			/* Save parent mode. */
			sMode2 = Gx_mode;
			// Rows switch Gx_mode to INS, UPD or DLT. The rule's mode, saved in sMode2 just
			// before, is restored after, so EndLevel022 and the caller act in the rule's mode.
			ProcessNestedLevel023( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode2;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Commits the rule with its rows when no error was found, else rolls all of it back.
		/// </summary>
		protected void EndLevel022( )
		{
			// Cursor 3 is opened by CheckOptimisticConcurrency022 only outside insert mode, so it
			// is closed under the same condition.
			if ( ! IsIns( ) )
			{
				pr_default.close(3);
			}
			// Cursors 4, 1 and 0 are closed in every mode. Cursor 1 is the row read of
			// getByPrimaryKey023 and cursor 0 is the row lock read.
			pr_default.close(4);
			pr_default.close(1);
			pr_default.close(0);
			if ( AnyError == 0 )
			{
				// ConfirmValues020 runs only after a commit, so the rows' Z values move forward
				// only when their data was saved.
				context.CommitDataStores("dtesignatureestructura",pr_default);
				ConfirmValues020( ) ;
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("dtesignatureestructura",pr_default);
			}
			// IsModified is cleared on both outcomes.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, wjLoc is emptied and nUserReturn is set to 0, undoing a success return
				// set earlier, as in Update022 or delete.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Makes every field of the rule read-only, the key fields included. Each flag is set in
		/// the control and also sent to the page through AssignProp as a number in text.
		/// </summary>
		protected void DisableAttributes022( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtDTEName_Enabled = 0;
			AssignProp("", false, edtDTEName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTEName_Enabled), 5, 0), true);
			cmbDTECabecera.Enabled = 0;
			AssignProp("", false, cmbDTECabecera_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDTECabecera.Enabled), 5, 0), true);
			edtDTERepite_Enabled = 0;
			AssignProp("", false, edtDTERepite_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTERepite_Enabled), 5, 0), true);
			edtDTEDescripcion_Enabled = 0;
			AssignProp("", false, edtDTEDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTEDescripcion_Enabled), 5, 0), true);
			edtDTEObservacion_Enabled = 0;
			AssignProp("", false, edtDTEObservacion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTEObservacion_Enabled), 5, 0), true);
			cmbDTEMandatorio.Enabled = 0;
			AssignProp("", false, cmbDTEMandatorio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDTEMandatorio.Enabled), 5, 0), true);
			edtDTELargo_Enabled = 0;
			AssignProp("", false, edtDTELargo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTELargo_Enabled), 5, 0), true);
			edtDTELinea_Enabled = 0;
			AssignProp("", false, edtDTELinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTELinea_Enabled), 5, 0), true);
			chkDTEAceptaVacio.Enabled = 0;
			AssignProp("", false, chkDTEAceptaVacio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDTEAceptaVacio.Enabled), 5, 0), true);
		}

		/// <summary>
		/// JID 4 or 0 takes the row's snapshot from cursor T00023 outside insert mode and from the row's
		/// values on insert; JID -4, after a load, copies the whole row with its keys.
		/// </summary>
		protected void ZM023( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z70DTEObligatorio = T00023_A70DTEObligatorio[0];
					Z8DTESiglaEstado = T00023_A8DTESiglaEstado[0];
				}
				else
				{
					Z70DTEObligatorio = A70DTEObligatorio;
					Z8DTESiglaEstado = A8DTESiglaEstado;
				}
			}
			// Only JID -4 sets the key Z values and Z136InvoiceSiglaDescripcion. JIDs 4 and 0
			// touch just the two fields the row lock check compares.
			if ( GX_JID == -4 )
			{
				Z1tbCountry = A1tbCountry;
				Z6DTEName = A6DTEName;
				Z5InvoiceSiglaSII = A5InvoiceSiglaSII;
				Z70DTEObligatorio = A70DTEObligatorio;
				Z8DTESiglaEstado = A8DTESiglaEstado;
				Z136InvoiceSiglaDescripcion = A136InvoiceSiglaDescripcion;
			}
		}

		protected void standaloneNotModal023( )
		{
		}

		/// <summary>
		/// The document type is a row's key: it is typed only while the row is new, which is not
		/// obligatorio ("N") unless told otherwise.
		/// </summary>
		protected void standaloneModal023( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtInvoiceSiglaSII_Enabled = 0;
			}
			else
			{
				edtInvoiceSiglaSII_Enabled = 1;
			}
			// The "N" default is applied only when the value is blank after a right trim and
			// Gx_BScreen is 0. CheckExtendedTable023 sets Gx_BScreen to 1 first, so validation
			// itself never fills the default in.
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A70DTEObligatorio)) && ( Gx_BScreen == 0 ) )
			{
				A70DTEObligatorio = "N";
				n70DTEObligatorio = false;
			}
		}

		/// <summary>
		/// Reads one row and its description by country, name and document type on cursor 15. On
		/// status 101, RcdFound3 is left as it was and no field changes.
		/// </summary>
		protected void Load023( )
		{
			/* Using cursor T000217 */
			pr_default.execute(15, new Object[] {A1tbCountry, A6DTEName, A5InvoiceSiglaSII});
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound3 = 1;
				A70DTEObligatorio = T000217_A70DTEObligatorio[0];
				n70DTEObligatorio = T000217_n70DTEObligatorio[0];
				A136InvoiceSiglaDescripcion = T000217_A136InvoiceSiglaDescripcion[0];
				n136InvoiceSiglaDescripcion = T000217_n136InvoiceSiglaDescripcion[0];
				A8DTESiglaEstado = T000217_A8DTESiglaEstado[0];
				n8DTESiglaEstado = T000217_n8DTESiglaEstado[0];
				ZM023( -4) ;
			}
			pr_default.close(15);
		}

		/// <summary>
		/// A row's document type must be one of the country's (SIICodigosDocumentos), whose
		/// description the row shows.
		/// </summary>
		protected void CheckExtendedTable023( )
		{
			// nIsDirty_3 starts at 0 for each check. Update023 then writes a row when either this
			// flag or nIsMod_3 is nonzero.
			nIsDirty_3 = 0;
			// Setting Gx_BScreen to 1 keeps standaloneModal023 from defaulting DTEObligatorio
			// during validation.
			Gx_BScreen = 1;
			standaloneModal023( ) ;
			/* Using cursor T000218 */
			pr_default.execute(16, new Object[] {A1tbCountry, A5InvoiceSiglaSII});
			// Status 101 from the lookup by country and document type attaches the error to that
			// row's cell through its suffixed name, e.g. INVOICESIGLASII_0003.
			if ( (pr_default.getStatus(16) == 101) )
			{
				GXCCtl = "INVOICESIGLASII_" + sGXsfl_103_idx;
				GX_msglist.addItem("No existe 'SIICodigos Documentos'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtInvoiceSiglaSII_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description shown in the row is taken from the lookup, not from what the form
			// posted.
			A136InvoiceSiglaDescripcion = T000218_A136InvoiceSiglaDescripcion[0];
			n136InvoiceSiglaDescripcion = T000218_n136InvoiceSiglaDescripcion[0];
			pr_default.close(16);
		}

		/// <summary>
		/// Closes the lookup cursor 16, the only cursor the row checks leave for this step.
		/// </summary>
		protected void CloseExtendedTableCursors023( )
		{
			pr_default.close(16);
		}

		/// <summary>
		/// Sets RcdFound3 to 1 when cursor 17 finds the row by its three key parts, and to 0
		/// otherwise. No fields are read into the row.
		/// </summary>
		protected void GetKey023( )
		{
			/* Using cursor T000219 */
			pr_default.execute(17, new Object[] {A1tbCountry, A6DTEName, A5InvoiceSiglaSII});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound3 = 1;
			}
			else
			{
				RcdFound3 = 0;
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Reads a row by key into the current fields and its Z values, then loads its description
		/// in display mode. A miss clears the non-key fields and applies the insert defaults
		/// instead.
		/// </summary>
		protected void getByPrimaryKey023( )
		{
			/* Using cursor T00023 */
			pr_default.execute(1, new Object[] {A1tbCountry, A6DTEName, A5InvoiceSiglaSII});
			// A hit also needs the returned country to equal A1tbCountry exactly under StrCmp.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T00023_A1tbCountry[0], A1tbCountry) == 0 ) )
			{
				// ZM023(4) runs while Gx_mode is still the caller's, so outside insert mode the Z
				// snapshot is taken from this cursor's row.
				ZM023( 4) ;
				RcdFound3 = 1;
				InitializeNonKey023( ) ;
				A5InvoiceSiglaSII = T00023_A5InvoiceSiglaSII[0];
				A70DTEObligatorio = T00023_A70DTEObligatorio[0];
				n70DTEObligatorio = T00023_n70DTEObligatorio[0];
				A8DTESiglaEstado = T00023_A8DTESiglaEstado[0];
				n8DTESiglaEstado = T00023_n8DTESiglaEstado[0];
				Z1tbCountry = A1tbCountry;
				Z6DTEName = A6DTEName;
				Z5InvoiceSiglaSII = A5InvoiceSiglaSII;
				sMode3 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load023( ) ;
				Gx_mode = sMode3;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound3 = 0;
				InitializeNonKey023( ) ;
				sMode3 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal023( ) ;
				Gx_mode = sMode3;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// Display and delete modes leave the row's cells read-only.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes023( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// This is the rule's lock check done per row on cursor 0. Status 103 is a lock; status
		/// 101, or a different DTEObligatorio or DTESiglaEstado, is a change.
		/// </summary>
		protected void CheckOptimisticConcurrency023( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00022 */
				pr_default.execute(0, new Object[] {A1tbCountry, A6DTEName, A5InvoiceSiglaSII});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"DTESignatureEstructuraInvoice"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z70DTEObligatorio, T00022_A70DTEObligatorio[0]) != 0 ) || ( Z8DTESiglaEstado != T00022_A8DTESiglaEstado[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[] {"DTESignatureEstructuraInvoice"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts one row after its document type lookup. Committing is left to the rule's
		/// EndLevel022.
		/// </summary>
		protected void Insert023( )
		{
			CheckExtendedTable023( ) ;
			if ( AnyError == 0 )
			{
				ZM023( 0) ;
				CheckOptimisticConcurrency023( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor T000220 */
					pr_default.execute(18, new Object[] {A6DTEName, n70DTEObligatorio, A70DTEObligatorio, n8DTESiglaEstado, A8DTESiglaEstado, A1tbCountry, A5InvoiceSiglaSII});
					pr_default.close(18);
					dsDefault.SmartCacheProvider.SetUpdated("DTESignatureEstructuraInvoice");
					// Status 1 from the row insert is reported as a duplicate key for this
					// country, name and document type.
					if ( (pr_default.getStatus(18) == 1) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is reloaded instead of
					// written.
					Load023( ) ;
				}
				// EndLevel023 only closes the row lock cursor and clears the return flag on error;
				// it neither commits nor rolls back.
				EndLevel023( ) ;
			}
			CloseExtendedTableCursors023( ) ;
		}

		protected void Update023( )
		{
			CheckExtendedTable023( ) ;
			// A row is written only when it was posted as modified or the check marked it dirty.
			// An unchanged stored row costs a lookup but no write.
			if ( ( nIsMod_3 != 0 ) || ( nIsDirty_3 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency023( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000221 */
						pr_default.execute(19, new Object[] {n70DTEObligatorio, A70DTEObligatorio, n8DTESiglaEstado, A8DTESiglaEstado, A1tbCountry, A6DTEName, A5InvoiceSiglaSII});
						pr_default.close(19);
						dsDefault.SmartCacheProvider.SetUpdated("DTESignatureEstructuraInvoice");
						if ( (pr_default.getStatus(19) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[] {"DTESignatureEstructuraInvoice"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						if ( AnyError == 0 )
						{
							// After the write, the row is read again by key, which refreshes its Z
							// values and description from storage.
							getByPrimaryKey023( ) ;
						}
					}
					EndLevel023( ) ;
				}
			}
			CloseExtendedTableCursors023( ) ;
		}

		protected void Delete023( )
		{
			// Delete mode is set first. The sMode3 save below therefore stores DLT, so Gx_mode is
			// still DLT when this method returns.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			CheckOptimisticConcurrency023( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000222 */
				pr_default.execute(20, new Object[] {A1tbCountry, A6DTEName, A5InvoiceSiglaSII});
				pr_default.close(20);
				dsDefault.SmartCacheProvider.SetUpdated("DTESignatureEstructuraInvoice");
			}
			sMode3 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel023( ) ;
			Gx_mode = sMode3;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Closes cursor 0 outside insert mode, the same condition under which
		/// CheckOptimisticConcurrency023 opened it.
		/// </summary>
		protected void EndLevel023( )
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
		/// Walks the document types of the current rule on cursor 22; RcdFound3 is 1 while a row was
		/// read. ScanEnd023 closes the cursor.
		/// </summary>
		public void ScanStart023( )
		{
			/* Using cursor T000224 */
			pr_default.execute(22, new Object[] {A1tbCountry, A6DTEName});
			RcdFound3 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound3 = 1;
				A5InvoiceSiglaSII = T000224_A5InvoiceSiglaSII[0];
			}
		}

		protected void ScanNext023( )
		{
			// Advances cursor 22, which ScanStart023 opened. Only A5InvoiceSiglaSII is read; the
			// rest comes from getByPrimaryKey023 during delete.
			pr_default.readNext(22);
			RcdFound3 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound3 = 1;
				A5InvoiceSiglaSII = T000224_A5InvoiceSiglaSII[0];
			}
		}

		protected void ScanEnd023( )
		{
			pr_default.close(22);
		}

		/// <summary>
		/// Only the enabled values change here; nothing is sent through AssignProp. The cells pick
		/// up these values when SendRow023 draws them.
		/// </summary>
		protected void DisableAttributes023( )
		{
			edtInvoiceSiglaSII_Enabled = 0;
			edtInvoiceSiglaDescripcion_Enabled = 0;
			cmbDTESiglaEstado.Enabled = 0;
			cmbDTEObligatorio.Enabled = 0;
		}

		/// <summary>
		/// Each grid control is named by its field and the row's suffix, e.g. "INVOICESIGLASII_0002".
		/// </summary>
		protected void SubsflControlProps_1033( )
		{
			edtInvoiceSiglaSII_Internalname = "INVOICESIGLASII_"+sGXsfl_103_idx;
			edtInvoiceSiglaDescripcion_Internalname = "INVOICESIGLADESCRIPCION_"+sGXsfl_103_idx;
			cmbDTESiglaEstado_Internalname = "DTESIGLAESTADO_"+sGXsfl_103_idx;
			cmbDTEObligatorio_Internalname = "DTEOBLIGATORIO_"+sGXsfl_103_idx;
		}

		protected void AddRow023( )
		{
			nGXsfl_103_idx++;
			// The row index is padded to four digits, e.g. 7 becomes "0007", and that suffix names
			// every cell and hidden field of the row.
			sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
			SubsflControlProps_1033( ) ;
			SendRow023( ) ;
		}

		/// <summary>
		/// Draws one grid row with its four cells, plus the hidden fields ReadRow023 reads on the
		/// next post: the Z values, the three flags and the enabled state of the document type
		/// cell.
		/// </summary>
		protected void SendRow023( )
		{
			Griddtesignatureestructura_invoiceRow = GXWebRow.GetNew(context);
			subGriddtesignatureestructura_invoice_Backstyle = 1;
			if ( StringUtil.StrCmp(subGriddtesignatureestructura_invoice_Class, "") != 0 )
			{
				subGriddtesignatureestructura_invoice_Linesclass = subGriddtesignatureestructura_invoice_Class+"Odd";
			}
			subGriddtesignatureestructura_invoice_Backcolor = (int)(0xFFFFFF);
			// Changing any cell runs client code that sets the row's nIsMod_3 hidden field to 1.
			// That is how ProcessNestedLevel023 learns a row was edited.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_3_" + sGXsfl_103_idx + "',1);\" ";
			ROClassString = "Attribute";
			// The document type cell shows its value with picture ZZ9 and takes
			// edtInvoiceSiglaSII_Enabled as its enabled state, so it can be edited only on new
			// rows.
			Griddtesignatureestructura_invoiceRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtInvoiceSiglaSII_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A5InvoiceSiglaSII), "ZZ9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtInvoiceSiglaSII_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtInvoiceSiglaSII_Enabled,(short)1,(string)"text",(string)"",(short)30,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,""});
			Griddtesignatureestructura_invoiceRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtInvoiceSiglaDescripcion_Internalname,StringUtil.RTrim( A136InvoiceSiglaDescripcion),(string)"",(string)"",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtInvoiceSiglaDescripcion_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtInvoiceSiglaDescripcion_Enabled,(short)0,(string)"text",(string)"",(short)300,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
			Griddtesignatureestructura_invoiceRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDTESiglaEstado,(string)cmbDTESiglaEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A8DTESiglaEstado), 1, 0)),(short)1,(string)cmbDTESiglaEstado_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,cmbDTESiglaEstado.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "),(string)"",(bool)true,(short)1});
			Griddtesignatureestructura_invoiceRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbDTEObligatorio,(string)cmbDTEObligatorio_Internalname,StringUtil.RTrim( A70DTEObligatorio),(short)1,(string)cmbDTEObligatorio_Jsonclick,(short)0,(string)"'',false,''",(string)"char",(string)"",(short)-1,cmbDTEObligatorio.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "),(string)"",(bool)true,(short)1});
			context.httpAjaxContext.ajax_sending_grid_row(Griddtesignatureestructura_invoiceRow);
			// These hidden names have no ZT_ prefix: they hold the values the next post's lock
			// check compares against.
			GXCCtl = "Z5InvoiceSiglaSII_" + sGXsfl_103_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5InvoiceSiglaSII), 3, 0, ",", "")));
			GXCCtl = "Z8DTESiglaEstado_" + sGXsfl_103_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8DTESiglaEstado), 1, 0, ",", "")));
			GXCCtl = "Z70DTEObligatorio_" + sGXsfl_103_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z70DTEObligatorio));
			GXCCtl = "nRcdDeleted_3_" + sGXsfl_103_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_3), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_3_" + sGXsfl_103_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_3), 4, 0, ",", "")));
			GXCCtl = "nIsMod_3_" + sGXsfl_103_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_3), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "INVOICESIGLASII_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtInvoiceSiglaSII_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Griddtesignatureestructura_invoiceContainer.AddRow(Griddtesignatureestructura_invoiceRow);
		}

		/// <summary>
		/// Reads the next posted row of the grid: its values, the values read before (Z) and its flags.
		/// </summary>
		protected void ReadRow023( )
		{
			nGXsfl_103_idx = (int)(nGXsfl_103_idx+1);
			sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
			SubsflControlProps_1033( ) ;
			// The cell's enabled state is read back from the hidden field that SendRow023 wrote.
			edtInvoiceSiglaSII_Enabled = (int)(context.localUtil.CToN( cgiGet( "INVOICESIGLASII_"+sGXsfl_103_idx+"Enabled"), ",", "."));
			// A document type below 0 or above 999, e.g. 1000, is reported as a bad number and the
			// field is set to 0. The posted text is parsed once for each bound.
			if ( ( ( context.localUtil.CToN( cgiGet( edtInvoiceSiglaSII_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtInvoiceSiglaSII_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
			{
				GXCCtl = "INVOICESIGLASII_" + sGXsfl_103_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtInvoiceSiglaSII_Internalname;
				wbErr = true;
				A5InvoiceSiglaSII = 0;
			}
			else
			{
				A5InvoiceSiglaSII = (short)(context.localUtil.CToN( cgiGet( edtInvoiceSiglaSII_Internalname), ",", "."));
			}
			A136InvoiceSiglaDescripcion = cgiGet( edtInvoiceSiglaDescripcion_Internalname);
			n136InvoiceSiglaDescripcion = false;
			cmbDTESiglaEstado.Name = cmbDTESiglaEstado_Internalname;
			cmbDTESiglaEstado.CurrentValue = cgiGet( cmbDTESiglaEstado_Internalname);
			// DTESiglaEstado is parsed with NumberUtil.Val using a point separator, unlike the
			// other numbers, which go through CToN.
			A8DTESiglaEstado = (short)(NumberUtil.Val( cgiGet( cmbDTESiglaEstado_Internalname), "."));
			n8DTESiglaEstado = false;
			cmbDTEObligatorio.Name = cmbDTEObligatorio_Internalname;
			cmbDTEObligatorio.CurrentValue = cgiGet( cmbDTEObligatorio_Internalname);
			A70DTEObligatorio = cgiGet( cmbDTEObligatorio_Internalname);
			n70DTEObligatorio = false;
			GXCCtl = "Z5InvoiceSiglaSII_" + sGXsfl_103_idx;
			Z5InvoiceSiglaSII = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z8DTESiglaEstado_" + sGXsfl_103_idx;
			Z8DTESiglaEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z70DTEObligatorio_" + sGXsfl_103_idx;
			Z70DTEObligatorio = cgiGet( GXCCtl);
			GXCCtl = "nRcdDeleted_3_" + sGXsfl_103_idx;
			nRcdDeleted_3 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_3_" + sGXsfl_103_idx;
			nRcdExists_3 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_3_" + sGXsfl_103_idx;
			nIsMod_3 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Each row starts from the default enabled state of the document type's column.
		/// </summary>
		protected void init_level_properties3( )
		{
			edtInvoiceSiglaSII_Enabled = defedtInvoiceSiglaSII_Enabled;
		}

		/// <summary>
		/// Saves the current enabled state as the default that init_level_properties3 puts back for
		/// each row.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtInvoiceSiglaSII_Enabled = edtInvoiceSiglaSII_Enabled;
		}

		/// <summary>
		/// After a commit, the rows' values read before (Z) become the values just saved.
		/// </summary>
		protected void ConfirmValues020( )
		{
			// For each row, a ZT_ value such as ZT_Z8DTESiglaEstado_0003 is copied to
			// Z8DTESiglaEstado_0003 and the ZT_ entry is removed.
			nGXsfl_103_idx = 0;
			while ( nGXsfl_103_idx < nRC_GXsfl_103 )
			{
				nGXsfl_103_idx = (int)(nGXsfl_103_idx+1);
				sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
				ChangePostValue( "Z5InvoiceSiglaSII_"+sGXsfl_103_idx, cgiGet( "ZT_Z5InvoiceSiglaSII_"+sGXsfl_103_idx)) ;
				DeletePostValue( "ZT_Z5InvoiceSiglaSII_"+sGXsfl_103_idx) ;
				ChangePostValue( "Z8DTESiglaEstado_"+sGXsfl_103_idx, cgiGet( "ZT_Z8DTESiglaEstado_"+sGXsfl_103_idx)) ;
				DeletePostValue( "ZT_Z8DTESiglaEstado_"+sGXsfl_103_idx) ;
				ChangePostValue( "Z70DTEObligatorio_"+sGXsfl_103_idx, cgiGet( "ZT_Z70DTEObligatorio_"+sGXsfl_103_idx)) ;
				DeletePostValue( "ZT_Z70DTEObligatorio_"+sGXsfl_103_idx) ;
			}
		}

		/// <summary>
		/// Describes the grid and its four columns in the same order in which SendRow023 draws the
		/// cells, with the current values and enabled states as the column defaults.
		/// </summary>
		protected void StartGridControl103( )
		{
			Griddtesignatureestructura_invoiceContainer.AddObjectProperty("GridName", "Griddtesignatureestructura_invoice");
			Griddtesignatureestructura_invoiceContainer.AddObjectProperty("Header", subGriddtesignatureestructura_invoice_Header);
			Griddtesignatureestructura_invoiceContainer.AddObjectProperty("Class", subGriddtesignatureestructura_invoice_Class);
			Griddtesignatureestructura_invoiceContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesignatureestructura_invoice_Backcolorstyle), 1, 0, ".", "")));
			Griddtesignatureestructura_invoiceContainer.AddObjectProperty("CmpContext", "");
			Griddtesignatureestructura_invoiceContainer.AddObjectProperty("InMasterPage", "false");
			Griddtesignatureestructura_invoiceColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesignatureestructura_invoiceColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
			Griddtesignatureestructura_invoiceColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtInvoiceSiglaSII_Enabled), 5, 0, ".", "")));
			Griddtesignatureestructura_invoiceContainer.AddColumnProperties(Griddtesignatureestructura_invoiceColumn);
			Griddtesignatureestructura_invoiceColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesignatureestructura_invoiceColumn.AddObjectProperty("Value", StringUtil.RTrim( A136InvoiceSiglaDescripcion));
			Griddtesignatureestructura_invoiceColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtInvoiceSiglaDescripcion_Enabled), 5, 0, ".", "")));
			Griddtesignatureestructura_invoiceContainer.AddColumnProperties(Griddtesignatureestructura_invoiceColumn);
			Griddtesignatureestructura_invoiceColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesignatureestructura_invoiceColumn.AddObjectProperty("Value", StringUtil.Trim( StringUtil.Str( (decimal)(A8DTESiglaEstado), 1, 0)));
			Griddtesignatureestructura_invoiceColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDTESiglaEstado.Enabled), 5, 0, ".", "")));
			Griddtesignatureestructura_invoiceContainer.AddColumnProperties(Griddtesignatureestructura_invoiceColumn);
			Griddtesignatureestructura_invoiceColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
			Griddtesignatureestructura_invoiceColumn.AddObjectProperty("Value", StringUtil.RTrim( A70DTEObligatorio));
			Griddtesignatureestructura_invoiceColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDTEObligatorio.Enabled), 5, 0, ".", "")));
			Griddtesignatureestructura_invoiceContainer.AddColumnProperties(Griddtesignatureestructura_invoiceColumn);
			Griddtesignatureestructura_invoiceContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesignatureestructura_invoice_Allowselection), 1, 0, ".", "")));
			Griddtesignatureestructura_invoiceContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesignatureestructura_invoice_Allowcollapsing), 1, 0, ".", "")));
		}

		/// <summary>
		/// Clears every non-key field of the rule with its value read before (Z).
		/// </summary>
		protected void InitializeNonKey022( )
		{
			// Each n* null flag is set to false along with its value, so a cleared field counts as
			// empty rather than null.
			A89DTECabecera = "";
			n89DTECabecera = false;
			AssignAttri("", false, "A89DTECabecera", A89DTECabecera);
			A90DTERepite = 0;
			n90DTERepite = false;
			AssignAttri("", false, "A90DTERepite", StringUtil.LTrimStr( (decimal)(A90DTERepite), 4, 0));
			A91DTEDescripcion = "";
			n91DTEDescripcion = false;
			AssignAttri("", false, "A91DTEDescripcion", A91DTEDescripcion);
			A137DTEObservacion = "";
			n137DTEObservacion = false;
			AssignAttri("", false, "A137DTEObservacion", A137DTEObservacion);
			A92DTELargo = 0;
			n92DTELargo = false;
			AssignAttri("", false, "A92DTELargo", StringUtil.LTrimStr( (decimal)(A92DTELargo), 4, 0));
			A93DTELinea = 0;
			n93DTELinea = false;
			AssignAttri("", false, "A93DTELinea", StringUtil.LTrimStr( (decimal)(A93DTELinea), 4, 0));
			A7DTEMandatorio = "";
			n7DTEMandatorio = false;
			AssignAttri("", false, "A7DTEMandatorio", A7DTEMandatorio);
			A10DTEAceptaVacio = 0;
			n10DTEAceptaVacio = false;
			AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
			Z89DTECabecera = "";
			Z90DTERepite = 0;
			Z91DTEDescripcion = "";
			Z92DTELargo = 0;
			Z93DTELinea = 0;
			Z7DTEMandatorio = "";
			Z10DTEAceptaVacio = 0;
		}

		/// <summary>
		/// Clears the name and all non-key fields, then gives DTEAceptaVacio its initial value
		/// i10DTEAceptaVacio. The country key is not touched.
		/// </summary>
		protected void InitAll022( )
		{
			A6DTEName = "";
			AssignAttri("", false, "A6DTEName", A6DTEName);
			InitializeNonKey022( ) ;
			A10DTEAceptaVacio = i10DTEAceptaVacio;
			n10DTEAceptaVacio = false;
			AssignAttri("", false, "A10DTEAceptaVacio", StringUtil.Str( (decimal)(A10DTEAceptaVacio), 1, 0));
		}

		/// <summary>
		/// Clears the row's description, state and obligatorio along with their Z values. The key
		/// fields are left unchanged.
		/// </summary>
		protected void InitializeNonKey023( )
		{
			A136InvoiceSiglaDescripcion = "";
			n136InvoiceSiglaDescripcion = false;
			A8DTESiglaEstado = 0;
			n8DTESiglaEstado = false;
			A70DTEObligatorio = "";
			n70DTEObligatorio = false;
			Z70DTEObligatorio = "";
			Z8DTESiglaEstado = 0;
		}

		/// <summary>
		/// Also clears the document type and gives obligatorio its initial value i70DTEObligatorio,
		/// after InitializeNonKey023 has emptied it.
		/// </summary>
		protected void InitAll023( )
		{
			A5InvoiceSiglaSII = 0;
			InitializeNonKey023( ) ;
			A70DTEObligatorio = i70DTEObligatorio;
			n70DTEObligatorio = false;
		}

		/// <summary>
		/// Posts the values read from the database (Z*) with the current ones, so the next request
		/// can tell what the user changed.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			GxWebStd.gx_hidden_field( context, "Z6DTEName", StringUtil.RTrim( Z6DTEName));
			GxWebStd.gx_hidden_field( context, "Z89DTECabecera", StringUtil.RTrim( Z89DTECabecera));
			GxWebStd.gx_hidden_field( context, "Z90DTERepite", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z90DTERepite), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z91DTEDescripcion", StringUtil.RTrim( Z91DTEDescripcion));
			GxWebStd.gx_hidden_field( context, "Z92DTELargo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z92DTELargo), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z93DTELinea", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z93DTELinea), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z7DTEMandatorio", StringUtil.RTrim( Z7DTEMandatorio));
			GxWebStd.gx_hidden_field( context, "Z10DTEAceptaVacio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z10DTEAceptaVacio), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// nRC_GXsfl_103 is written from nGXsfl_103_idx, the index of the last row handled, so
			// the next post's loops read exactly that many rows.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_103", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_103_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// vDTENAME carries AV7DTEName, the name used in the page link, separately from the
			// A6DTEName field.
			GxWebStd.gx_hidden_field( context, "vDTENAME", StringUtil.RTrim( AV7DTEName));
		}

		/// <summary>
		/// The hidden fields are written before the closing form tag so they post with the form;
		/// the page's scripts are added after it.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup, then returns 1 for an Ajax call and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is gx-ct-body plus the form class, or "Form" when that is blank, followed
			// by "-fx", e.g. "gx-ct-body Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// The link carries the country, the name from AV7DTEName and the mode as URL-encoded
		/// parameters, in that order.
		/// </summary>
		public override String GetSelfLink( )
		{
			return formatLink("dtesignatureestructura.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(AV7DTEName)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","DTEName","Gx_mode"}) ;
		}

		public override String GetPgmname( )
		{
			return "DTESignatureEstructura" ;
		}

		public override String GetPgmdesc( )
		{
			return "DTESignature Estructura" ;
		}

		/// <summary>
		/// Adds the theme stylesheet and each script in Form.Jscriptsrc, a list read from index 1
		/// up to its count, each with the cache token.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			for ( idxLst = 1 ;  idxLst <= Form.Jscriptsrc.Count ;  idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?"+GetCacheInvalidationToken( ), true, true);
			}
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("dtesignatureestructura.js", "?" + GetCacheInvalidationToken( ), false, true);
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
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
			define_styles();
			MasterPageObj.master_styles();
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml);
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ");
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent through opacity 0.
			bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this same page.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dtesignatureestructura.aspx") +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Posts hsh over the salt and the mode formatted with picture @!, and hsh2 over DTEName.
		/// Each is hashed with a key decrypted from the GX_SESSION_ID cookie using the server key.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshDTESignatureEstructura");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			forbiddenHiddens2 = new GXProperties();
			// Outside update and delete mode, hsh2 is computed over an empty property set.
			if ( IsUpd( ) || IsDlt( ) )
			{
				forbiddenHiddens2.Add("DTEName", StringUtil.RTrim( context.localUtil.Format( A6DTEName, "")));
			}
			GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
		}
	}
}
