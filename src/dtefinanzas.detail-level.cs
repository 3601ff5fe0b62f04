/*
 * Keeps the item-detail level of the dtefinanzas document in step, and adds load, key and
 * validation helpers for its reference level. Insert1568, Update1568 and Delete1568 each follow a
 * fixed chain. CheckExtendedTable1568 (or OnDeleteControls1568) calls standaloneModal1568 to
 * recompute the item amount and the document totals. CheckOptimisticConcurrency1568 then compares
 * the Z snapshot with the stored row, and a numbered pr_default cursor writes the row.
 * EndLevel1568 closes the cursor left open by the concurrency read. All these methods share
 * fields: A holds current values, Z the values as loaded, O the old amounts used for total deltas,
 * and n the null flags. RcdFound68, RcdFound25, AnyError and Gx_mode are shared as well.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class dtefinanzas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// forced load initialization rows
		/// </summary>
		/// <param name="GX_JID"/> 
		protected void ZM1568( short GX_JID )
		{
			// Job 61 or 0 fills the Z snapshot of non-key fields. Outside insert mode it copies
			// the row just fetched into the T00155 buffers; in insert mode it copies the current A
			// values. That snapshot is what CheckOptimisticConcurrency1568 later compares against
			// the database.
			if ( ( GX_JID == 61 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					 Z56MontoItem = T00155_A56MontoItem[0];
					 Z49DscItem = T00155_A49DscItem[0];
					 Z821DscItemAdic = T00155_A821DscItemAdic[0];
					 Z50IndExe = T00155_A50IndExe[0];
					 Z51QtyItem = T00155_A51QtyItem[0];
					 Z52UnmdItem = T00155_A52UnmdItem[0];
					 Z53PrcItem = T00155_A53PrcItem[0];
				}
				else
				{
					 Z56MontoItem = A56MontoItem;
					 Z49DscItem = A49DscItem;
					 Z821DscItemAdic = A821DscItemAdic;
					 Z50IndExe = A50IndExe;
					 Z51QtyItem = A51QtyItem;
					 Z52UnmdItem = A52UnmdItem;
					 Z53PrcItem = A53PrcItem;
				}
			}
			// Job -61, called after Load1568, snapshots every field, keys included, from the
			// current A values.
			if ( GX_JID == -61 )
			{
				 Z14TipoDTE = A14TipoDTE;
				 Z15Folio = A15Folio;
				 Z584NmbOrden = A584NmbOrden;
				 Z48NmbItem = A48NmbItem;
				 Z56MontoItem = A56MontoItem;
				 Z49DscItem = A49DscItem;
				 Z821DscItemAdic = A821DscItemAdic;
				 Z50IndExe = A50IndExe;
				 Z51QtyItem = A51QtyItem;
				 Z52UnmdItem = A52UnmdItem;
				 Z53PrcItem = A53PrcItem;
				 Z1tbCountry = A1tbCountry;
			}
		}

		protected void standaloneNotModal1568( )
		{
			// The item columns and the three document totals are computed, so they are never
			// editable here. Only the totals are pushed to the client through AssignProp; the
			// repeated pairs leave the same disabled state.
			edtNmbItem_Enabled = 0;
			edtDscItem_Enabled = 0;
			edtQtyItem_Enabled = 0;
			edtPrcItem_Enabled = 0;
			edtMontoItem_Enabled = 0;
			edtMntNeto_Enabled = 0;
			AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtMntNeto_Enabled = 0;
			AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
		}

		protected void standaloneModal1568( )
		{
			// The line amount is quantity times price cast to long, so any fraction is dropped.
			// Example: 3 × 1500 gives 4500.
			A56MontoItem = (long)(A51QtyItem*A53PrcItem);
			n56MontoItem = false;
			// NmbOrden is part of the key, so it is editable only when Gx_mode is INS.
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				edtNmbOrden_Enabled = 0;
			}
			else
			{
				edtNmbOrden_Enabled = 1;
			}
			if ( IsIns() )
			{
				// The document total is adjusted by the change in this line's amount, not summed
				// again. Insert adds the new amount, update adds the new and subtracts the old
				// O56MontoItem, and delete subtracts the old. Example: an O139 of 10000, an old
				// amount of 4500 and a new amount of 6000 give 11500 on update.
				A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem);
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			}
			else
			{
				if ( IsUpd() )
				{
					A139TotalDetalle = (long)(O139TotalDetalle+A56MontoItem-O56MontoItem);
					n139TotalDetalle = false;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				}
				else
				{
					if ( IsDlt() )
					{
						A139TotalDetalle = (long)(O139TotalDetalle-O56MontoItem);
						n139TotalDetalle = false;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
					}
				}
			}
			// The net, tax and total amounts are recomputed only on insert or update. In delete or
			// display mode they keep their current values, and the zero-total check below sees
			// those values.
			if ( IsUpd() || IsIns() )
			{
				A43MntNeto = A139TotalDetalle;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			}
			// When AV8TipoDte is 33, A46IVA is 19% of the net amount, rounded to whole units; for
			// any other type it is 0. Example: a net of 11500 gives 2185.
			if ( ( AV8TipoDte == 33 ) && ( IsUpd() || IsIns() ) )
			{
				A46IVA = (long)(NumberUtil.Round( A43MntNeto*0.19m, 0));
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			}
			else if ( ! ( AV8TipoDte == 33 ) && ( IsUpd() || IsIns() ) )
			{
				A46IVA = (long)(0);
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			}
			if ( ( AV8TipoDte == 33 ) && ( IsUpd() || IsIns() ) )
			{
				// The total is the detail sum plus the same rounded 19% term. Example: 11500 +
				// 2185 gives 13685; without type 33 it is 11500.
				A47MntTotal = (long)(A139TotalDetalle+NumberUtil.Round( A43MntNeto*0.19m, 0));
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			}
			else if ( ! ( AV8TipoDte == 33 ) && ( IsUpd() || IsIns() ) )
			{
				A47MntTotal = (long)(A139TotalDetalle);
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			}
			// A zero total is rejected unless A14TipoDTE is 52. The error focuses the TipoDTE
			// control and sets AnyError, which stops the write chain.
			if ( ( 0 == A47MntTotal ) && ( A14TipoDTE != 52 ) )
			{
				GX_msglist.addItem("ERROR: Debe Ingresar Total", 1, "TIPODTE");
				AnyError = 1;
				GX_FocusControl = edtTipoDTE_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void Load1568( )
		{
			/* Using cursor T001527 */
			pr_default.execute(21, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			// Cursor status 101 means no row was found. In that case RcdFound68 keeps its prior
			// value and the A fields are left untouched.
			if ( (pr_default.getStatus(21) != 101) )
			{
				RcdFound68 = 1;
				A56MontoItem = T001527_A56MontoItem[0];
				n56MontoItem = T001527_n56MontoItem[0];
				A49DscItem = T001527_A49DscItem[0];
				n49DscItem = T001527_n49DscItem[0];
				A821DscItemAdic = T001527_A821DscItemAdic[0];
				n821DscItemAdic = T001527_n821DscItemAdic[0];
				A50IndExe = T001527_A50IndExe[0];
				n50IndExe = T001527_n50IndExe[0];
				A51QtyItem = T001527_A51QtyItem[0];
				n51QtyItem = T001527_n51QtyItem[0];
				A52UnmdItem = T001527_A52UnmdItem[0];
				n52UnmdItem = T001527_n52UnmdItem[0];
				A53PrcItem = T001527_A53PrcItem[0];
				n53PrcItem = T001527_n53PrcItem[0];
				// The snapshot is taken after the fetched values are copied into A, so Z matches
				// what was just read.
				ZM1568( -61) ;
			}
			pr_default.close(21);
			OnLoadActions1568( ) ;
		}

		protected void OnLoadActions1568( )
		{
		}

		protected void CheckExtendedTable1568( )
		{
			// Runs the modal calculations before the line-number check, so totals are current even
			// when validation fails. The error control name appends the current grid row index
			// sGXsfl_169_idx to NMBORDEN_.
			nIsDirty_68 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal1568( ) ;
			if ( 0 == A584NmbOrden )
			{
				GXCCtl = "NMBORDEN_" + sGXsfl_169_idx;
				GX_msglist.addItem("ERROR: Debe Ingresar Linea", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtNmbOrden_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors1568( )
		{
		}

		protected void enableDisable1568( )
		{
		}

		protected void GetKey1568( )
		{
			/* Using cursor T001528 */
			pr_default.execute(22, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			// Only tests whether the full five-part key exists and sets RcdFound68 to 1 or 0; no
			// fields are copied.
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound68 = 1;
			}
			else
			{
				RcdFound68 = 0;
			}
			pr_default.close(22);
		}

		protected void getByPrimaryKey1568( )
		{
			/* Using cursor T00155 */
			pr_default.execute(3, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			if ( (pr_default.getStatus(3) != 101) )
			{
				// ZM1568(61) runs before the buffers are copied, so it takes the Z values straight
				// from the fetched T00155 row.
				ZM1568( 61) ;
				RcdFound68 = 1;
				InitializeNonKey1568( ) ;
				A584NmbOrden = T00155_A584NmbOrden[0];
				A48NmbItem = T00155_A48NmbItem[0];
				A56MontoItem = T00155_A56MontoItem[0];
				n56MontoItem = T00155_n56MontoItem[0];
				A49DscItem = T00155_A49DscItem[0];
				n49DscItem = T00155_n49DscItem[0];
				A821DscItemAdic = T00155_A821DscItemAdic[0];
				n821DscItemAdic = T00155_n821DscItemAdic[0];
				A50IndExe = T00155_A50IndExe[0];
				n50IndExe = T00155_n50IndExe[0];
				A51QtyItem = T00155_A51QtyItem[0];
				n51QtyItem = T00155_n51QtyItem[0];
				A52UnmdItem = T00155_A52UnmdItem[0];
				n52UnmdItem = T00155_n52UnmdItem[0];
				A53PrcItem = T00155_A53PrcItem[0];
				n53PrcItem = T00155_n53PrcItem[0];
				// Keeps the stored amount as O56MontoItem so that a later update or delete can
				// apply the difference to A139TotalDetalle.
				O56MontoItem = A56MontoItem;
				n56MontoItem = false;
				Z1tbCountry = A1tbCountry;
				Z14TipoDTE = A14TipoDTE;
				Z15Folio = A15Folio;
				Z584NmbOrden = A584NmbOrden;
				Z48NmbItem = A48NmbItem;
				// Load1568 runs in DSP mode and re-reads the row through cursor 21 before the
				// previous mode is restored. Any mode check inside it therefore treats the row as
				// display-only.
				sMode68 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1568( ) ;
				Gx_mode = sMode68;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// With no stored row, non-key fields are cleared and the modal calculations run in
				// DSP mode. Only the line amount and the NmbOrden enable flag are affected, since
				// the total branches need insert, update or delete.
				RcdFound68 = 0;
				InitializeNonKey1568( ) ;
				sMode68 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1568( ) ;
				Gx_mode = sMode68;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes1568( ) ;
			}
			pr_default.close(3);
		}

		protected void CheckOptimisticConcurrency1568( )
		{
			// Inserts have no stored row to compare with. Cursor 2 is left open here and is closed
			// by EndLevel1568.
			if ( ! IsIns( ) )
			{
				/* Using cursor T00154 */
				pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
				// Status 103 means the row is locked by another session.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiDetalle"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// A missing row (status 101), or any non-key field that differs from the Z
					// snapshot, counts as a change. The check is split over two conditions, and
					// each differing field is logged with its old and current value before the
					// "was changed" error is raised.
					if ( (pr_default.getStatus(2) == 101) || ( Z56MontoItem != T00154_A56MontoItem[0] ) || ( StringUtil.StrCmp(Z49DscItem, T00154_A49DscItem[0]) != 0 ) || ( StringUtil.StrCmp(Z821DscItemAdic, T00154_A821DscItemAdic[0]) != 0 ) || ( Z50IndExe != T00154_A50IndExe[0] ) || ( Z51QtyItem != T00154_A51QtyItem[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z52UnmdItem, T00154_A52UnmdItem[0]) != 0 ) || ( Z53PrcItem != T00154_A53PrcItem[0] ) )
					{
						if ( Z56MontoItem != T00154_A56MontoItem[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"MontoItem");
							GXUtil.WriteLogRaw("Old: ",Z56MontoItem);
							GXUtil.WriteLogRaw("Current: ",T00154_A56MontoItem[0]);
						}
						if ( StringUtil.StrCmp(Z49DscItem, T00154_A49DscItem[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"DscItem");
							GXUtil.WriteLogRaw("Old: ",Z49DscItem);
							GXUtil.WriteLogRaw("Current: ",T00154_A49DscItem[0]);
						}
						if ( StringUtil.StrCmp(Z821DscItemAdic, T00154_A821DscItemAdic[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"DscItemAdic");
							GXUtil.WriteLogRaw("Old: ",Z821DscItemAdic);
							GXUtil.WriteLogRaw("Current: ",T00154_A821DscItemAdic[0]);
						}
						if ( Z50IndExe != T00154_A50IndExe[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"IndExe");
							GXUtil.WriteLogRaw("Old: ",Z50IndExe);
							GXUtil.WriteLogRaw("Current: ",T00154_A50IndExe[0]);
						}
						if ( Z51QtyItem != T00154_A51QtyItem[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"QtyItem");
							GXUtil.WriteLogRaw("Old: ",Z51QtyItem);
							GXUtil.WriteLogRaw("Current: ",T00154_A51QtyItem[0]);
						}
						if ( StringUtil.StrCmp(Z52UnmdItem, T00154_A52UnmdItem[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"UnmdItem");
							GXUtil.WriteLogRaw("Old: ",Z52UnmdItem);
							GXUtil.WriteLogRaw("Current: ",T00154_A52UnmdItem[0]);
						}
						if ( Z53PrcItem != T00154_A53PrcItem[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"PrcItem");
							GXUtil.WriteLogRaw("Old: ",Z53PrcItem);
							GXUtil.WriteLogRaw("Current: ",T00154_A53PrcItem[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DTESiiDetalle"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		protected void Insert1568( )
		{
			BeforeValidate1568( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1568( ) ;
			}
			if ( AnyError == 0 )
			{
				// Job 0 snapshots the current values as Z, because an insert has no loaded row.
				ZM1568( 0) ;
				CheckOptimisticConcurrency1568( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1568( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1568( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001529 */
							pr_default.execute(23, new Object[] {A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem, n56MontoItem, A56MontoItem, n49DscItem, A49DscItem, n821DscItemAdic, A821DscItemAdic, n50IndExe, A50IndExe, n51QtyItem, A51QtyItem, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, A1tbCountry});
							pr_default.close(23);
							dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(23) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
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
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the row is reloaded so the form shows the
					// stored values.
					Load1568( ) ;
				}
				EndLevel1568( ) ;
			}
			CloseExtendedTableCursors1568( ) ;
		}

		protected void Update1568( )
		{
			BeforeValidate1568( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1568( ) ;
			}
			// The row is written only when nIsMod_68 or nIsDirty_68 is set. CheckExtendedTable1568
			// resets nIsDirty_68 to 0 just before this test.
			if ( ( nIsMod_68 != 0 ) || ( nIsDirty_68 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1568( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1568( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1568( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T001530 */
								pr_default.execute(24, new Object[] {n56MontoItem, A56MontoItem, n49DscItem, A49DscItem, n821DscItemAdic, A821DscItemAdic, n50IndExe, A50IndExe, n51QtyItem, A51QtyItem, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
								pr_default.close(24);
								dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
								if ( (pr_default.getStatus(24) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiDetalle"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1568( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// Reloading by key after a successful update refreshes the
										// Z snapshot and O56MontoItem for the next change.
										getByPrimaryKey1568( ) ;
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
					EndLevel1568( ) ;
				}
			}
			CloseExtendedTableCursors1568( ) ;
		}

		protected void DeferredUpdate1568( )
		{
		}

		protected void Delete1568( )
		{
			// Forcing DLT mode makes standaloneModal1568, reached through OnDeleteControls1568,
			// subtract the old amount from the document total.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1568( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1568( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1568( ) ;
				AfterConfirm1568( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1568( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001531 */
						pr_default.execute(25, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
						pr_default.close(25);
						dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel1568 runs in DLT mode so that it closes the cursor opened by the concurrency
			// check.
			sMode68 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1568( ) ;
			Gx_mode = sMode68;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls1568( )
		{
			standaloneModal1568( ) ;
		}

		protected void EndLevel1568( )
		{
			// Cursor 2 is opened only by the concurrency read, which never runs in insert mode.
			if ( ! IsIns() )
			{
				pr_default.close(2);
			}
			// On error, context.wjLoc is cleared and context.nUserReturn is reset.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		public void ScanStart1568( )
		{
			/* Using cursor T001532 */
			pr_default.execute(26, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
			// Walks the lines of one document, chosen by country, TipoDTE and Folio, copying only
			// NmbOrden and NmbItem. Call ScanNext1568 until RcdFound68 is 0, then call ScanEnd1568
			// to close cursor 26.
			RcdFound68 = 0;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound68 = 1;
				A584NmbOrden = T001532_A584NmbOrden[0];
				A48NmbItem = T001532_A48NmbItem[0];
			}
		}

		protected void ScanNext1568( )
		{
			pr_default.readNext(26);
			RcdFound68 = 0;
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound68 = 1;
				A584NmbOrden = T001532_A584NmbOrden[0];
				A48NmbItem = T001532_A48NmbItem[0];
			}
		}

		protected void ScanEnd1568( )
		{
			pr_default.close(26);
		}

		protected void AfterConfirm1568( )
		{
		}

		protected void BeforeInsert1568( )
		{
		}

		protected void BeforeUpdate1568( )
		{
		}

		protected void BeforeDelete1568( )
		{
		}

		protected void BeforeComplete1568( )
		{
		}

		protected void BeforeValidate1568( )
		{
		}

		protected void DisableAttributes1568( )
		{
			// Used in display and delete modes. Unlike the not-modal setup, it also locks NmbOrden
			// and DscItemAdic.
			edtNmbOrden_Enabled = 0;
			edtNmbItem_Enabled = 0;
			edtDscItem_Enabled = 0;
			edtDscItemAdic_Enabled = 0;
			edtQtyItem_Enabled = 0;
			edtPrcItem_Enabled = 0;
			edtMontoItem_Enabled = 0;
		}

		protected void send_integrity_lvl_hashes1568( )
		{
		}

		/// <summary>
		/// forced load initialization rows
		/// </summary>
		/// <param name="GX_JID"/> 
		protected void ZM1525( short GX_JID )
		{
			// Same snapshot scheme as ZM1568, for the reference fields FchRef, CodRef and
			// RazonRef. Outside insert mode they come from the T00153 buffers.
			if ( ( GX_JID == 62 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( )  )
				{
					 Z63FchRef = T00153_A63FchRef[0];
					 Z64CodRef = T00153_A64CodRef[0];
					 Z65RazonRef = T00153_A65RazonRef[0];
				}
				else
				{
					 Z63FchRef = A63FchRef;
					 Z64CodRef = A64CodRef;
					 Z65RazonRef = A65RazonRef;
				}
			}
			// Job -62 snapshots every reference field, including the key parts TpoDocRef and
			// FolioRef.
			if ( GX_JID == -62 )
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

		protected void standaloneNotModal1525( )
		{
		}

		protected void standaloneModal1525( )
		{
			// TpoDocRef and FolioRef are key parts of the reference row, so they are editable only
			// in INS mode.
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				edtTpoDocRef_Enabled = 0;
			}
			else
			{
				edtTpoDocRef_Enabled = 1;
			}
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				edtFolioRef_Enabled = 0;
			}
			else
			{
				edtFolioRef_Enabled = 1;
			}
		}

		protected void Load1525( )
		{
			/* Using cursor T001533 */
			pr_default.execute(27, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
			// Loads the non-key reference fields and their null flags, then snapshots them with
			// job -62. Status 101 leaves the fields unchanged.
			if ( (pr_default.getStatus(27) != 101) )
			{
				RcdFound25 = 1;
				A63FchRef = T001533_A63FchRef[0];
				n63FchRef = T001533_n63FchRef[0];
				A64CodRef = T001533_A64CodRef[0];
				n64CodRef = T001533_n64CodRef[0];
				A65RazonRef = T001533_A65RazonRef[0];
				n65RazonRef = T001533_n65RazonRef[0];
				ZM1525( -62) ;
			}
			pr_default.close(27);
			OnLoadActions1525( ) ;
		}

		protected void OnLoadActions1525( )
		{
		}

		protected void CheckExtendedTable1525( )
		{
			nIsDirty_25 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal1525( ) ;
			// The reference date may be empty (DateTime.MinValue) or any day from 1753-01-01
			// onward, with the time of day ignored. For example, 1752-12-31 is rejected as out of
			// range. The error control name appends the grid row index sGXsfl_217_idx to FCHREF_.
			if ( ! ( ( DateTime.MinValue == A63FchRef ) || ( DateTimeUtil.ResetTime ( A63FchRef ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GXCCtl = "FCHREF_" + sGXsfl_217_idx;
				GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtFchRef_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors1525( )
		{
		}

		protected void enableDisable1525( )
		{
		}

		protected void GetKey1525( )
		{
			/* Using cursor T001534 */
			pr_default.execute(28, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A61TpoDocRef, A62FolioRef});
			// Tests existence of the full reference key and sets RcdFound25 to 1 or 0 without
			// copying any fields.
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound25 = 1;
			}
			else
			{
				RcdFound25 = 0;
			}
			pr_default.close(28);
		}
	}
}
