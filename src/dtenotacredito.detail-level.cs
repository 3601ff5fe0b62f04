/*
 * Handles the detail-line level of a record whose header is keyed by tbCountry and Folio, with
 * each line also keyed by TipoDTE, NmbOrden and NmbItem. Lines are loaded through pr_default
 * cursors into the A fields, which are then snapshotted into the Z fields, while O56MontoItem and
 * O139TotalDetalle keep the pre-edit amounts. Validation recomputes each line amount and moves
 * TotalDetalle by the difference, and that total feeds the net amount, IVA and MntTotal. Before a
 * non-insert write, CheckOptimisticConcurrency0O68 compares the Z snapshot with a fresh read, and
 * EndLevel0O5 closes the cursors and commits or rolls back depending on AnyError.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class dtenotacredito : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Ends the transaction for this level. Cursor 4 is closed whatever the outcome, and the
		/// other cursors are closed on both branches before the data stores are committed or rolled
		/// back.
		/// </summary>
		protected void EndLevel0O5()
		{
			// Closed before the AnyError checks, so it is released on both the commit and the
			// rollback path.
			pr_default.close(4);
			if (AnyError == 0)
			{
				BeforeComplete0O5();
			}
			if ( AnyError == 0 )
			{
				pr_default.close(5);
				pr_default.close(3);
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(18);
				pr_default.close(17);
				// Runs only when no error was raised, including none from BeforeComplete0O5.
				context.CommitDataStores("dtenotacredito",pr_default);
				// AnyError is checked again after the commit, so ConfirmValues0O0 runs only while
				// it is still zero.
				if (AnyError == 0)
				{
					ConfirmValues0O0();
				}
				// Marks the transaction as finished, but only on the commit path.
				trnEnded = 1;
			}
			else
			{
				pr_default.close(5);
				pr_default.close(3);
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(18);
				pr_default.close(17);
				context.RollbackDataStores("dtenotacredito",pr_default);
			}
			// Reset on both paths, so the form no longer counts as modified after either a commit
			// or a rollback.
			IsModified = 0;
			// On failure, the pending redirect location and the user-return flag are cleared,
			// which keeps the user on this page with the error messages.
			if (AnyError != 0)
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens the first of three scan steps. Call ScanStart0O5, then call ScanNext0O5 while
		/// RcdFound5 is 1, then call ScanEnd0O5 to close cursor 23. The rows are selected by the
		/// current tbCountry and Folio.
		/// </summary>
		public void ScanStart0O5( )
		{
			/* Using cursor T000O29 */
			pr_default.execute(23, new Object[] {A1tbCountry, A15Folio});
			// Cleared first so that a status of 101 leaves it at 0, which is what ends the
			// caller's loop.
			RcdFound5 = 0;
			if ( pr_default.getStatus(23) != 101 )
			{
				RcdFound5 = 1;
				A14TipoDTE = T000O29_A14TipoDTE[0];
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
			}
		}

		/// <summary>
		/// Advances cursor 23 and loads the next row's TipoDTE, or sets RcdFound5 to 0 when the
		/// read returns status 101.
		/// </summary>
		protected void ScanNext0O5( )
		{
			pr_default.readNext(23);
			RcdFound5 = 0;
			if ( pr_default.getStatus(23) != 101 )
			{
				RcdFound5 = 1;
				A14TipoDTE = T000O29_A14TipoDTE[0];
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
			}
		}

		protected void ScanEnd0O5( )
		{
			pr_default.close(23);
		}

		protected void AfterConfirm0O5( )
		{
		}

		protected void BeforeInsert0O5( )
		{
		}

		protected void BeforeUpdate0O5( )
		{
		}

		protected void BeforeDelete0O5( )
		{
		}

		protected void BeforeComplete0O5( )
		{
		}

		protected void BeforeValidate0O5( )
		{
		}

		/// <summary>
		/// Sets the Enabled value of each header control listed here to 0. AssignProp pushes each
		/// new value to the client as well as setting the local field.
		/// </summary>
		protected void DisableAttributes0O5( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtRznSocEmis_Enabled = 0;
			AssignProp("", false, edtRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocEmis_Enabled), 5, 0), true);
			edtGiroEmis_Enabled = 0;
			AssignProp("", false, edtGiroEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroEmis_Enabled), 5, 0), true);
			edtDirOrigen_Enabled = 0;
			AssignProp("", false, edtDirOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirOrigen_Enabled), 5, 0), true);
			edtCmnaOrigen_Enabled = 0;
			AssignProp("", false, edtCmnaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaOrigen_Enabled), 5, 0), true);
			edtCiudadOrigen_Enabled = 0;
			AssignProp("", false, edtCiudadOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadOrigen_Enabled), 5, 0), true);
			edtRutEmisor_Enabled = 0;
			AssignProp("", false, edtRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutEmisor_Enabled), 5, 0), true);
			cmbTipoDTE.Enabled = 0;
			AssignProp("", false, cmbTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTipoDTE.Enabled), 5, 0), true);
			edtFolio_Enabled = 0;
			AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
			edtFchEmis_Enabled = 0;
			AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
			edtFolioInterno_Enabled = 0;
			AssignProp("", false, edtFolioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolioInterno_Enabled), 5, 0), true);
			edtRutRecep_Enabled = 0;
			AssignProp("", false, edtRutRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutRecep_Enabled), 5, 0), true);
			edtRznSocRecep_Enabled = 0;
			AssignProp("", false, edtRznSocRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocRecep_Enabled), 5, 0), true);
			edtDirRecep_Enabled = 0;
			AssignProp("", false, edtDirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirRecep_Enabled), 5, 0), true);
			edtCmnaRecep_Enabled = 0;
			AssignProp("", false, edtCmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaRecep_Enabled), 5, 0), true);
			edtCiudadRecep_Enabled = 0;
			AssignProp("", false, edtCiudadRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadRecep_Enabled), 5, 0), true);
			edtVendedor_Enabled = 0;
			AssignProp("", false, edtVendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtVendedor_Enabled), 5, 0), true);
			edtContacto_Enabled = 0;
			AssignProp("", false, edtContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtContacto_Enabled), 5, 0), true);
			edtGiroRecep_Enabled = 0;
			AssignProp("", false, edtGiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroRecep_Enabled), 5, 0), true);
			cmbFmaPago.Enabled = 0;
			AssignProp("", false, cmbFmaPago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFmaPago.Enabled), 5, 0), true);
			edtMntNeto_Enabled = 0;
			AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
			edtMntExe_Enabled = 0;
			AssignProp("", false, edtMntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntExe_Enabled), 5, 0), true);
			cmbTasaIVA.Enabled = 0;
			AssignProp("", false, cmbTasaIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTasaIVA.Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Snapshots values into the Z fields, which later serve as the old values for the
		/// concurrency check. GX_JID 49 or 0 covers only the non-key fields, while -49 also covers
		/// the key fields.
		/// </summary>
		protected void ZM0O68( short GX_JID )
		{
			if ( ( GX_JID == 49 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode, the snapshot is taken from the row buffer of cursor 3
				// (T000O5). In insert mode there is no stored row, so the current A values are
				// used.
				if ( ! IsIns( )  )
				{
					Z51QtyItem = T000O5_A51QtyItem[0];
					Z56MontoItem = T000O5_A56MontoItem[0];
					Z49DscItem = T000O5_A49DscItem[0];
					Z821DscItemAdic = T000O5_A821DscItemAdic[0];
					Z50IndExe = T000O5_A50IndExe[0];
					Z52UnmdItem = T000O5_A52UnmdItem[0];
					Z53PrcItem = T000O5_A53PrcItem[0];
					Z54DescuentoPct = T000O5_A54DescuentoPct[0];
					Z55DescuentoMonto = T000O5_A55DescuentoMonto[0];
				}
				else
				{
					Z51QtyItem = A51QtyItem;
					Z56MontoItem = A56MontoItem;
					Z49DscItem = A49DscItem;
					Z821DscItemAdic = A821DscItemAdic;
					Z50IndExe = A50IndExe;
					Z52UnmdItem = A52UnmdItem;
					Z53PrcItem = A53PrcItem;
					Z54DescuentoPct = A54DescuentoPct;
					Z55DescuentoMonto = A55DescuentoMonto;
				}
			}
			// Used by Load0O68 after it reads a row, so the key parts and the loaded values become
			// the baseline together.
			if ( GX_JID == -49 )
			{
				Z14TipoDTE = A14TipoDTE;
				Z15Folio = A15Folio;
				Z584NmbOrden = A584NmbOrden;
				Z48NmbItem = A48NmbItem;
				Z51QtyItem = A51QtyItem;
				Z56MontoItem = A56MontoItem;
				Z49DscItem = A49DscItem;
				Z821DscItemAdic = A821DscItemAdic;
				Z50IndExe = A50IndExe;
				Z52UnmdItem = A52UnmdItem;
				Z53PrcItem = A53PrcItem;
				Z54DescuentoPct = A54DescuentoPct;
				Z55DescuentoMonto = A55DescuentoMonto;
				Z1tbCountry = A1tbCountry;
			}
		}

		/// <summary>
		/// Recomputes header IVA and MntTotal from the running line total and validates the total.
		/// These steps do not depend on the mode.
		/// </summary>
		protected void standaloneNotModal0O68( )
		{
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
			// IVA is TotalDetalle times TasaIVA divided by 100, rounded to zero decimals. For
			// example, 10000 × 19 / 100 gives 1900.
			A46IVA = (long)(NumberUtil.Round( (decimal)(A139TotalDetalle*A45TasaIVA)/ (decimal)(100), 0));
			n46IVA = false;
			AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			// Total is TotalDetalle plus the same rounded IVA plus MntExe. Continuing the example
			// with MntExe 500: 10000 + 1900 + 500 = 12400.
			A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( (decimal)(A139TotalDetalle*A45TasaIVA)/ (decimal)(100), 0)+A44MntExe);
			n47MntTotal = false;
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			// A zero total is rejected unless TipoDTE is 52, 61 or 56. The check adds a message
			// but does not stop the later steps.
			if (!( A47MntTotal != 0 ) && ( A14TipoDTE != 52 ) && ( A14TipoDTE != 61 ) && ( A14TipoDTE != 56 ) )
			{
				GX_msglist.addItem("ERROR: Monto Total no puede ser cero", 1, "");
				AnyError = 1;
			}
			// When AV20UsrPerfil is 3, a non-zero total is rejected unless TipoDTE is 56.
			if ( ( A47MntTotal != 0 ) && ( AV20UsrPerfil == 3 ) && ( A14TipoDTE != 56 ) )
			{
				GX_msglist.addItem("ERROR: Monto Total debe ser Cero", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Applies defaults and editability that depend on the mode and the document type.
		/// </summary>
		protected void standaloneModal0O68( )
		{
			// When TipoDTE is 56, the quantity is forced to 1 and marked non-null.
			if (!( A14TipoDTE != 56 ) )
			{
				A51QtyItem = 1;
				n51QtyItem = false;
			}
			// NmbOrden and NmbItem are key parts of the line, so they can be edited only while
			// inserting.
			if (!( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				edtNmbOrden_Enabled = 1;
			}
			else
			{
				edtNmbOrden_Enabled = 0;
			}
			if (!( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				edtNmbItem_Enabled = 1;
			}
			else
			{
				edtNmbItem_Enabled = 0;
			}
		}

		/// <summary>
		/// Reads the line by its full five-part key through cursor 24 and copies each value along
		/// with its null flag.
		/// </summary>
		protected void Load0O68( )
		{
			/* Using cursor T000O30 */
			pr_default.execute(24, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound68 = 1;
				A51QtyItem = T000O30_A51QtyItem[0];
				n51QtyItem = T000O30_n51QtyItem[0];
				A56MontoItem = T000O30_A56MontoItem[0];
				n56MontoItem = T000O30_n56MontoItem[0];
				A49DscItem = T000O30_A49DscItem[0];
				n49DscItem = T000O30_n49DscItem[0];
				A821DscItemAdic = T000O30_A821DscItemAdic[0];
				n821DscItemAdic = T000O30_n821DscItemAdic[0];
				A50IndExe = T000O30_A50IndExe[0];
				n50IndExe = T000O30_n50IndExe[0];
				A52UnmdItem = T000O30_A52UnmdItem[0];
				n52UnmdItem = T000O30_n52UnmdItem[0];
				A53PrcItem = T000O30_A53PrcItem[0];
				n53PrcItem = T000O30_n53PrcItem[0];
				A54DescuentoPct = T000O30_A54DescuentoPct[0];
				n54DescuentoPct = T000O30_n54DescuentoPct[0];
				A55DescuentoMonto = T000O30_A55DescuentoMonto[0];
				n55DescuentoMonto = T000O30_n55DescuentoMonto[0];
				// The snapshot is taken only when a row was found. Otherwise the Z fields keep
				// their earlier values.
				ZM0O68( -49) ;
			}
			// The cursor is closed before the derived values are computed, and OnLoadActions0O68
			// runs whether or not a row was found.
			pr_default.close(24);
			OnLoadActions0O68( ) ;
		}

		protected void OnLoadActions0O68( )
		{
			// The line amount is quantity times price minus the discount amount, and the cast to
			// long drops any fraction. For example, 3 × 1500 − 200 = 4300.
			A56MontoItem = (long)(A51QtyItem*A53PrcItem-A55DescuentoMonto);
			n56MontoItem = false;
			if ( IsIns( )  )
			{
				// On insert, the new line amount is added to the previous total. For example,
				// 10000 + 4300 = 14300.
				A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem);
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			}
			else
			{
				if ( IsUpd( )  )
				{
					// On update, the old amount is replaced by the new one. For example, 10000 −
					// 4000 + 4300 = 10300.
					A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem-O56MontoItem);
					n139TotalDetalle = false;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				}
				else
				{
					if ( IsDlt( )  )
					{
						// On delete, the old amount is removed. For example, 10000 − 4000 = 6000.
						A139TotalDetalle = (long)(O139TotalDetalle-O56MontoItem);
						n139TotalDetalle = false;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
					}
				}
			}
			// MntNeto follows the line total on insert and update. On delete it is left unchanged
			// here.
			if ( IsUpd( )  || IsIns( )  )
			{
				A43MntNeto = A139TotalDetalle;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			}
		}

		/// <summary>
		/// Validates one grid row and recomputes the same amounts as OnLoadActions0O68. Every check
		/// runs even after one has failed, so a single pass can add several messages.
		/// </summary>
		protected void CheckExtendedTable0O68( )
		{
			nIsDirty_68 = 0;
			// Set, and pushed to the client, before standaloneModal0O68 runs.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0O68( ) ;
			// Each error is tied to a control ID suffixed with the current grid row index, so the
			// message points to the right row, and focus moves to the field in error.
			if ( ( 0 == A584NmbOrden ) )
			{
				GXCCtl = "NMBORDEN_" + sGXsfl_213_idx;
				GX_msglist.addItem("ERROR: Debe Ingresar Linea", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtNmbOrden_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// A description that is empty or made only of trailing spaces is rejected.
			if (!( ! String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) ) )
			{
				GXCCtl = "DSCITEM_" + sGXsfl_213_idx;
				GX_msglist.addItem("ERROR: Debe Ingresar Descripcion Linea", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtDscItem_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Length is limited to 80, measured with StringUtil.Len on the value as stored.
			if (!( StringUtil.Len( A49DscItem) <= 80 ) )
			{
				GXCCtl = "DSCITEM_" + sGXsfl_213_idx;
				GX_msglist.addItem("ERROR: tope de caracteres 80, para descripción del items", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtDscItem_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Marks the row as dirty because the derived amounts below are about to be
			// recalculated.
			nIsDirty_68 = 1;
			A56MontoItem = (long)(A51QtyItem*A53PrcItem-A55DescuentoMonto);
			n56MontoItem = false;
			if ( IsIns( )  )
			{
				nIsDirty_68 = 1;
				A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem);
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			}
			else
			{
				if ( IsUpd( )  )
				{
					nIsDirty_68 = 1;
					A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem-O56MontoItem);
					n139TotalDetalle = false;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				}
				else
				{
					if ( IsDlt( )  )
					{
						nIsDirty_68 = 1;
						A139TotalDetalle = (long)(O139TotalDetalle-O56MontoItem);
						n139TotalDetalle = false;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
					}
				}
			}
			if ( IsUpd( )  || IsIns( )  )
			{
				nIsDirty_68 = 1;
				A43MntNeto = A139TotalDetalle;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			}
		}

		protected void CloseExtendedTableCursors0O68( )
		{
		}

		protected void enableDisable0O68( )
		{
		}

		/// <summary>
		/// Checks only whether a line with the full five-part key exists, by setting RcdFound68
		/// through cursor 25. No values are loaded.
		/// </summary>
		protected void GetKey0O68( )
		{
			/* Using cursor T000O31 */
			pr_default.execute(25, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound68 = 1;
			}
			else
			{
				RcdFound68 = 0;
			}
			pr_default.close(25);
		}

		/// <summary>
		/// Fetches a line by its full key through cursor 3 and fills the A fields, the Z key
		/// snapshot and the O56MontoItem baseline.
		/// </summary>
		protected void getByPrimaryKey0O68( )
		{
			/* Using cursor T000O5 */
			pr_default.execute(3, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			// Besides a status other than 101, the returned Folio and tbCountry must equal the
			// current ones for the row to count as a match.
			if ( (pr_default.getStatus(3) != 101) && ( T000O5_A15Folio[0] == A15Folio ) && ( StringUtil.StrCmp(T000O5_A1tbCountry[0], A1tbCountry) == 0 ) )
			{
				// Called before the A fields are overwritten, so outside insert mode the snapshot
				// comes from the cursor buffer.
				ZM0O68( 49) ;
				RcdFound68 = 1;
				InitializeNonKey0O68( ) ;
				A584NmbOrden = T000O5_A584NmbOrden[0];
				A48NmbItem = T000O5_A48NmbItem[0];
				A51QtyItem = T000O5_A51QtyItem[0];
				n51QtyItem = T000O5_n51QtyItem[0];
				A56MontoItem = T000O5_A56MontoItem[0];
				n56MontoItem = T000O5_n56MontoItem[0];
				A49DscItem = T000O5_A49DscItem[0];
				n49DscItem = T000O5_n49DscItem[0];
				A821DscItemAdic = T000O5_A821DscItemAdic[0];
				n821DscItemAdic = T000O5_n821DscItemAdic[0];
				A50IndExe = T000O5_A50IndExe[0];
				n50IndExe = T000O5_n50IndExe[0];
				A52UnmdItem = T000O5_A52UnmdItem[0];
				n52UnmdItem = T000O5_n52UnmdItem[0];
				A53PrcItem = T000O5_A53PrcItem[0];
				n53PrcItem = T000O5_n53PrcItem[0];
				A54DescuentoPct = T000O5_A54DescuentoPct[0];
				n54DescuentoPct = T000O5_n54DescuentoPct[0];
				A55DescuentoMonto = T000O5_A55DescuentoMonto[0];
				n55DescuentoMonto = T000O5_n55DescuentoMonto[0];
				// Keeps the stored amount as the old value that OnLoadActions0O68 and
				// CheckExtendedTable0O68 subtract on update or delete.
				O56MontoItem = A56MontoItem;
				n56MontoItem = false;
				Z1tbCountry = A1tbCountry;
				Z14TipoDTE = A14TipoDTE;
				Z15Folio = A15Folio;
				Z584NmbOrden = A584NmbOrden;
				Z48NmbItem = A48NmbItem;
				// Load0O68 runs with Gx_mode set to DSP, and the caller's mode is restored
				// afterwards from sMode68. The not-found branch saves and restores the mode in the
				// same way around standaloneModal0O68.
				sMode68 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load0O68( ) ;
				Gx_mode = sMode68;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound68 = 0;
				InitializeNonKey0O68( ) ;
				sMode68 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0O68( ) ;
				Gx_mode = sMode68;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode the line's fields are made read-only.
			if ( IsDsp( )  || IsDlt( ) )
			{
				DisableAttributes0O68( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Skipped on insert. Otherwise the stored row is re-read through cursor 2 and compared
		/// with the Z snapshot taken when the row was loaded.
		/// </summary>
		protected void CheckOptimisticConcurrency0O68( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000O4 */
				pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
				// Status 103 is reported as a locked record and sets AnyError.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"DTESiiDetalle"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc is set when the row is gone, which is status 101, or when any of
					// the first five fields differ. The remaining four fields are compared in the
					// next condition.
					if ( (pr_default.getStatus(2) == 101) || ( Z51QtyItem != T000O4_A51QtyItem[0] ) || ( Z56MontoItem != T000O4_A56MontoItem[0] ) || ( StringUtil.StrCmp(Z49DscItem, T000O4_A49DscItem[0]) != 0 ) || ( StringUtil.StrCmp(Z821DscItemAdic, T000O4_A821DscItemAdic[0]) != 0 ) || ( Z50IndExe != T000O4_A50IndExe[0] ) )
					{
						Gx_longc = true;
					}
					// Nothing is done only when none of the nine fields changed. Otherwise each
					// changed field is logged with its old and current value.
					if (!Gx_longc && ( StringUtil.StrCmp(Z52UnmdItem, T000O4_A52UnmdItem[0]) == 0 ) && ( Z53PrcItem == T000O4_A53PrcItem[0] ) && ( Z54DescuentoPct == T000O4_A54DescuentoPct[0] ) && ( Z55DescuentoMonto == T000O4_A55DescuentoMonto[0] ) )
					{
					}
					else
					{
						if ( Z51QtyItem != T000O4_A51QtyItem[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"QtyItem");
							GXUtil.WriteLogRaw("Old: ",Z51QtyItem);
							GXUtil.WriteLogRaw("Current: ",T000O4_A51QtyItem[0]);
						}
						if ( Z56MontoItem != T000O4_A56MontoItem[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"MontoItem");
							GXUtil.WriteLogRaw("Old: ",Z56MontoItem);
							GXUtil.WriteLogRaw("Current: ",T000O4_A56MontoItem[0]);
						}
						if ( StringUtil.StrCmp(Z49DscItem, T000O4_A49DscItem[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"DscItem");
							GXUtil.WriteLogRaw("Old: ",Z49DscItem);
							GXUtil.WriteLogRaw("Current: ",T000O4_A49DscItem[0]);
						}
						if ( StringUtil.StrCmp(Z821DscItemAdic, T000O4_A821DscItemAdic[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"DscItemAdic");
							GXUtil.WriteLogRaw("Old: ",Z821DscItemAdic);
							GXUtil.WriteLogRaw("Current: ",T000O4_A821DscItemAdic[0]);
						}
						if ( Z50IndExe != T000O4_A50IndExe[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"IndExe");
							GXUtil.WriteLogRaw("Old: ",Z50IndExe);
							GXUtil.WriteLogRaw("Current: ",T000O4_A50IndExe[0]);
						}
						if ( StringUtil.StrCmp(Z52UnmdItem, T000O4_A52UnmdItem[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"UnmdItem");
							GXUtil.WriteLogRaw("Old: ",Z52UnmdItem);
							GXUtil.WriteLogRaw("Current: ",T000O4_A52UnmdItem[0]);
						}
						if ( Z53PrcItem != T000O4_A53PrcItem[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"PrcItem");
							GXUtil.WriteLogRaw("Old: ",Z53PrcItem);
							GXUtil.WriteLogRaw("Current: ",T000O4_A53PrcItem[0]);
						}
						if ( Z54DescuentoPct != T000O4_A54DescuentoPct[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"DescuentoPct");
							GXUtil.WriteLogRaw("Old: ",Z54DescuentoPct);
							GXUtil.WriteLogRaw("Current: ",T000O4_A54DescuentoPct[0]);
						}
						if ( Z55DescuentoMonto != T000O4_A55DescuentoMonto[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"DescuentoMonto");
							GXUtil.WriteLogRaw("Old: ",Z55DescuentoMonto);
							GXUtil.WriteLogRaw("Current: ",T000O4_A55DescuentoMonto[0]);
						}
						// One "record was changed" message is added after all the differences are
						// logged, and AnyError is set so the write is stopped.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"DTESiiDetalle"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

	}
}
