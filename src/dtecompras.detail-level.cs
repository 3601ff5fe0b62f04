/*
 * Manages the detail lines of the DTESiiDetalle table for the dtecompras form. Each line is keyed
 * by A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden and A48NmbItem, and is reached through
 * numbered cursors on pr_default. Whenever a line is loaded, validated or deleted, the line
 * amounts and the header totals (A340TotalLineas, A139TotalDetalle, A43MntNeto, A46IVA,
 * A811RetMonto, A47MntTotal) are rebuilt from the O-prefixed values the form already holds,
 * adjusted for the current mode. The Insert, Update and Delete routines chain their steps on the
 * shared AnyError flag. Z-prefixed copies kept by getByPrimaryKey1K68 let
 * CheckOptimisticConcurrency1K68 detect rows changed by others, and EndLevel1K68 closes the cursor
 * that the check leaves open.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System;
using System.Data.Common;
using System.Web.SessionState;
using GeneXus.Data;
using System;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads the non-key columns of one line by its full five-part key. OnLoadActions1K68 runs
		/// afterwards whether or not a row was found, so the derived totals are always recomputed.
		/// </summary>
		protected void Load1K68( )
		{
			/* Using cursor T001K34 */
			pr_default.execute(28, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			// Any status other than 101 is treated as a row found. RcdFound68 is only set here,
			// never cleared.
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound68 = 1;
				A56MontoItem = T001K34_A56MontoItem[0];
				n56MontoItem = T001K34_n56MontoItem[0];
				A49DscItem = T001K34_A49DscItem[0];
				n49DscItem = T001K34_n49DscItem[0];
				A821DscItemAdic = T001K34_A821DscItemAdic[0];
				n821DscItemAdic = T001K34_n821DscItemAdic[0];
				A50IndExe = T001K34_A50IndExe[0];
				n50IndExe = T001K34_n50IndExe[0];
				A51QtyItem = T001K34_A51QtyItem[0];
				n51QtyItem = T001K34_n51QtyItem[0];
				A52UnmdItem = T001K34_A52UnmdItem[0];
				n52UnmdItem = T001K34_n52UnmdItem[0];
				A53PrcItem = T001K34_A53PrcItem[0];
				n53PrcItem = T001K34_n53PrcItem[0];
				A54DescuentoPct = T001K34_A54DescuentoPct[0];
				n54DescuentoPct = T001K34_n54DescuentoPct[0];
				A55DescuentoMonto = T001K34_A55DescuentoMonto[0];
				n55DescuentoMonto = T001K34_n55DescuentoMonto[0];
				// Called with a negative argument after the load, unlike the positive 77 used
				// before loading in getByPrimaryKey1K68.
				ZM1K68( -77) ;
			}
			pr_default.close(28);
			// Runs even on a miss, so the totals use whatever line values the fields still hold.
			OnLoadActions1K68( ) ;
		}

		/// <summary>
		/// Derives the line amounts and moves the header totals by the effect of this line. Each
		/// total starts from its O value so it is not applied twice. In any mode other than insert,
		/// update or delete, no branch runs and the header total fields keep their current values.
		/// </summary>
		protected void OnLoadActions1K68( )
		{
			if ( IsIns( )  )
			{
				// Insert counts one more line, update leaves the count, delete removes one.
				// Example: O340TotalLineas 5 gives 6, 5 or 4.
				A340TotalLineas = (short)(O340TotalLineas+1);
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
			}
			else if ( IsUpd( )  )
			{
				A340TotalLineas = O340TotalLineas;
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
			}
			else if ( IsDlt( )  )
			{
				A340TotalLineas = (short)(O340TotalLineas-1);
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
			}
			// A813MontoItemLinea is net of the discount amount, but A56MontoItem below is not.
			// Example: qty 3, price 100, discount 50 gives 250 and 300.
			A813MontoItemLinea = (decimal)(A51QtyItem*A53PrcItem-A55DescuentoMonto);
			AssignAttri("", false, "A813MontoItemLinea", StringUtil.LTrimStr( A813MontoItemLinea, 18, 0));
			A56MontoItem = (decimal)(A51QtyItem*A53PrcItem);
			n56MontoItem = false;
			if ( IsIns( )  )
			{
				// Update swaps the old line amount for the new one. Example: O139TotalDetalle 1000
				// with O56MontoItem 300 and a new A56MontoItem 500 gives 1200, and delete gives
				// 700.
				A139TotalDetalle = O139TotalDetalle+A56MontoItem;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
			}
			else if ( IsUpd( )  )
			{
				A139TotalDetalle = O139TotalDetalle+A56MontoItem-O56MontoItem;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
			}
			else if ( IsDlt( )  )
			{
				A139TotalDetalle = O139TotalDetalle-O56MontoItem;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
			}
			A43MntNeto = A139TotalDetalle;
			n43MntNeto = false;
			AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( A43MntNeto, 18, 0));
			// A46IVA is a percentage of the net amount rounded to a whole number. Example: net
			// 1200 at A45TasaIVA 19 gives 228.
			A46IVA = (long)(NumberUtil.Round(((decimal)(A43MntNeto)*A45TasaIVA)/ (decimal)(100), 0));
			n46IVA = false;
			AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			// A810RetPorc is applied as a percentage and rounded. Example: net 1200 at 10 gives
			// 120.
			A811RetMonto = (long)(NumberUtil.Round((decimal)(A43MntNeto)*(A810RetPorc/ (decimal)(100)), 0));
			n811RetMonto = false;
			AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
			// A44MntExe is added after retention, so it takes no A46IVA and no retention. Example:
			// 1200 + 228 - 120 + 0 = 1308.
			A47MntTotal = A43MntNeto+A46IVA-A811RetMonto+A44MntExe;
			n47MntTotal = false;
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( A47MntTotal, 18, 0));
		}

		/// <summary>
		/// Validation pass for one grid row. It repeats the derivations of OnLoadActions1K68 and
		/// marks the row dirty. Every check only queues a message and sets AnyError, so all failing
		/// checks are reported together rather than stopping at the first.
		/// </summary>
		protected void CheckExtendedTable1K68( )
		{
			nIsDirty_68 = 0;
			// Gx_BScreen is set to 1 and published before standaloneModal1K68 runs.
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal1K68( ) ;
			if ( IsIns( )  )
			{
				nIsDirty_68 = 1;
				A340TotalLineas = (short)(O340TotalLineas+1);
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
			}
			else if ( IsUpd( )  )
			{
				nIsDirty_68 = 1;
				A340TotalLineas = O340TotalLineas;
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
			}
			else if ( IsDlt( )  )
			{
				nIsDirty_68 = 1;
				A340TotalLineas = (short)(O340TotalLineas-1);
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
			}
			// Checked after the count is adjusted for this line. Example: inserting when
			// O340TotalLineas is 20 gives 21 and fails.
			if ( ! ( A340TotalLineas <= 20 ) )
			{
				GX_msglist.addItem("No Puede exceder mas de 20 Lineas", 1, "");
				AnyError = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A48NmbItem)) )
			{
				// The message is attached to the control of the current grid row, named from the
				// row suffix sGXsfl_201_idx.
				GXCCtl = "NMBITEM_" + sGXsfl_201_idx;
				GX_msglist.addItem("ERROR: Debe Ingresar Codigo Linea", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtNmbItem_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) )
			{
				GXCCtl = "DSCITEM_" + sGXsfl_201_idx;
				GX_msglist.addItem("ERROR: Debe Ingresar Descripcion Linea", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtDscItem_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Applies even when the description is present, limiting it to 80 characters.
			if ( ! ( StringUtil.Len( A49DscItem) <= 80 ) )
			{
				GXCCtl = "DSCITEM_" + sGXsfl_201_idx;
				GX_msglist.addItem("ERROR: tope de caracteres 80, para descripción del items", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtDscItem_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// From here nIsDirty_68 is set unconditionally, so after this method runs Update1K68
			// always takes its write path, whatever nIsMod_68 holds.
			nIsDirty_68 = 1;
			A813MontoItemLinea = (decimal)(A51QtyItem*A53PrcItem-A55DescuentoMonto);
			AssignAttri("", false, "A813MontoItemLinea", StringUtil.LTrimStr( A813MontoItemLinea, 18, 0));
			nIsDirty_68 = 1;
			A56MontoItem = (decimal)(A51QtyItem*A53PrcItem);
			n56MontoItem = false;
			if ( IsIns( )  )
			{
				nIsDirty_68 = 1;
				A139TotalDetalle = O139TotalDetalle+A56MontoItem;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
			}
			else if ( IsUpd( )  )
			{
				nIsDirty_68 = 1;
				A139TotalDetalle = O139TotalDetalle+A56MontoItem-O56MontoItem;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
			}
			else if ( IsDlt( )  )
			{
				nIsDirty_68 = 1;
				A139TotalDetalle = O139TotalDetalle-O56MontoItem;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
			}
			nIsDirty_68 = 1;
			A43MntNeto = A139TotalDetalle;
			n43MntNeto = false;
			AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( A43MntNeto, 18, 0));
			nIsDirty_68 = 1;
			A46IVA = (long)(NumberUtil.Round(((decimal)(A43MntNeto)*A45TasaIVA)/ (decimal)(100), 0));
			n46IVA = false;
			AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			nIsDirty_68 = 1;
			A811RetMonto = (long)(NumberUtil.Round((decimal)(A43MntNeto)*(A810RetPorc/ (decimal)(100)), 0));
			n811RetMonto = false;
			AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
			nIsDirty_68 = 1;
			A47MntTotal = A43MntNeto+A46IVA-A811RetMonto+A44MntExe;
			n47MntTotal = false;
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( A47MntTotal, 18, 0));
		}

		protected void CloseExtendedTableCursors1K68( )
		{
		}

		protected void enableDisable1K68( )
		{
		}

		/// <summary>
		/// Checks only whether a row with the current key exists, setting RcdFound68 to 1 or 0
		/// without loading any columns.
		/// </summary>
		protected void GetKey1K68( )
		{
			pr_default.execute(29, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound68 = 1;
			}
			else
			{
				RcdFound68 = 0;
			}
			pr_default.close(29);
		}

		/// <summary>
		/// Loads a line by key into the A fields. It then copies the stored values into the Z
		/// fields for the concurrency check and into O56MontoItem, so later total adjustments
		/// subtract the stored amount.
		/// </summary>
		protected void getByPrimaryKey1K68( )
		{
			/* Using cursor T001K3 */
			pr_default.execute(1, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
			if ( (pr_default.getStatus(1) != 101) )
			{
				// Called before the columns are read, while the fields still hold their previous
				// values.
				ZM1K68( 77) ;
				RcdFound68 = 1;
				InitializeNonKey1K68( ) ;
				A584NmbOrden = T001K3_A584NmbOrden[0];
				A48NmbItem = T001K3_A48NmbItem[0];
				A56MontoItem = T001K3_A56MontoItem[0];
				n56MontoItem = T001K3_n56MontoItem[0];
				A49DscItem = T001K3_A49DscItem[0];
				n49DscItem = T001K3_n49DscItem[0];
				A821DscItemAdic = T001K3_A821DscItemAdic[0];
				n821DscItemAdic = T001K3_n821DscItemAdic[0];
				A50IndExe = T001K3_A50IndExe[0];
				n50IndExe = T001K3_n50IndExe[0];
				A51QtyItem = T001K3_A51QtyItem[0];
				n51QtyItem = T001K3_n51QtyItem[0];
				A52UnmdItem = T001K3_A52UnmdItem[0];
				n52UnmdItem = T001K3_n52UnmdItem[0];
				A53PrcItem = T001K3_A53PrcItem[0];
				n53PrcItem = T001K3_n53PrcItem[0];
				A54DescuentoPct = T001K3_A54DescuentoPct[0];
				n54DescuentoPct = T001K3_n54DescuentoPct[0];
				A55DescuentoMonto = T001K3_A55DescuentoMonto[0];
				n55DescuentoMonto = T001K3_n55DescuentoMonto[0];
				O56MontoItem = A56MontoItem;
				n56MontoItem = false;
				Z1tbCountry = A1tbCountry;
				Z14TipoDTE = A14TipoDTE;
				Z15Folio = A15Folio;
				Z584NmbOrden = A584NmbOrden;
				Z48NmbItem = A48NmbItem;
				// The mode is switched to display around the load and then restored, so the
				// derivations in OnLoadActions1K68 run as display rather than as the caller's
				// insert, update or delete.
				sMode68 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1K68( ) ;
				Gx_mode = sMode68;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the non-key fields are reset and the standalone rules run, also in
				// display mode.
				RcdFound68 = 0;
				InitializeNonKey1K68( ) ;
				sMode68 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1K68( ) ;
				Gx_mode = sMode68;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display and delete modes the row's attributes are made read-only.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1K68( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Re-reads the stored row and compares it with the Z copies taken at load. It is skipped
		/// for inserts because there is no prior row. Cursor 0 is not closed here; EndLevel1K68
		/// closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency1K68( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001K2 */
				pr_default.execute(0, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
				// Status 103 is reported as the row being locked.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiDetalle"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The comparison is split across two conditions joined through Gx_longc. A 101
					// status (row no longer present) also counts as changed.
					if ( (pr_default.getStatus(0) == 101) || ( Z56MontoItem != T001K2_A56MontoItem[0] ) || ( StringUtil.StrCmp(Z49DscItem, T001K2_A49DscItem[0]) != 0 ) || ( StringUtil.StrCmp(Z821DscItemAdic, T001K2_A821DscItemAdic[0]) != 0 ) || ( Z50IndExe != T001K2_A50IndExe[0] ) || ( Z51QtyItem != T001K2_A51QtyItem[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z52UnmdItem, T001K2_A52UnmdItem[0]) != 0 ) || ( Z53PrcItem != T001K2_A53PrcItem[0] ) || ( Z54DescuentoPct != T001K2_A54DescuentoPct[0] ) || ( Z55DescuentoMonto != T001K2_A55DescuentoMonto[0] ) )
					{
						// Each differing column is logged with its old and current value before
						// the single RecordWasChanged error.
						if ( Z56MontoItem != T001K2_A56MontoItem[0] )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"MontoItem");
							GXUtil.WriteLogRaw("Old: ",Z56MontoItem);
							GXUtil.WriteLogRaw("Current: ",T001K2_A56MontoItem[0]);
						}
						if ( StringUtil.StrCmp(Z49DscItem, T001K2_A49DscItem[0]) != 0 )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"DscItem");
							GXUtil.WriteLogRaw("Old: ",Z49DscItem);
							GXUtil.WriteLogRaw("Current: ",T001K2_A49DscItem[0]);
						}
						if ( StringUtil.StrCmp(Z821DscItemAdic, T001K2_A821DscItemAdic[0]) != 0 )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"DscItemAdic");
							GXUtil.WriteLogRaw("Old: ",Z821DscItemAdic);
							GXUtil.WriteLogRaw("Current: ",T001K2_A821DscItemAdic[0]);
						}
						if ( Z50IndExe != T001K2_A50IndExe[0] )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"IndExe");
							GXUtil.WriteLogRaw("Old: ",Z50IndExe);
							GXUtil.WriteLogRaw("Current: ",T001K2_A50IndExe[0]);
						}
						if ( Z51QtyItem != T001K2_A51QtyItem[0] )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"QtyItem");
							GXUtil.WriteLogRaw("Old: ",Z51QtyItem);
							GXUtil.WriteLogRaw("Current: ",T001K2_A51QtyItem[0]);
						}
						if ( StringUtil.StrCmp(Z52UnmdItem, T001K2_A52UnmdItem[0]) != 0 )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"UnmdItem");
							GXUtil.WriteLogRaw("Old: ",Z52UnmdItem);
							GXUtil.WriteLogRaw("Current: ",T001K2_A52UnmdItem[0]);
						}
						if ( Z53PrcItem != T001K2_A53PrcItem[0] )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"PrcItem");
							GXUtil.WriteLogRaw("Old: ",Z53PrcItem);
							GXUtil.WriteLogRaw("Current: ",T001K2_A53PrcItem[0]);
						}
						if ( Z54DescuentoPct != T001K2_A54DescuentoPct[0] )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"DescuentoPct");
							GXUtil.WriteLogRaw("Old: ",Z54DescuentoPct);
							GXUtil.WriteLogRaw("Current: ",T001K2_A54DescuentoPct[0]);
						}
						if ( Z55DescuentoMonto != T001K2_A55DescuentoMonto[0] )
						{
							GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"DescuentoMonto");
							GXUtil.WriteLogRaw("Old: ",Z55DescuentoMonto);
							GXUtil.WriteLogRaw("Current: ",T001K2_A55DescuentoMonto[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DTESiiDetalle"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Insert chain: validate, check the extended rules, check concurrency, confirm, run the
		/// pre-insert step, then write. Each step runs only while AnyError is still 0.
		/// </summary>
		protected void Insert1K68( )
		{
			BeforeValidate1K68( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1K68( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM1K68(0) is called before the concurrency check.
				ZM1K68( 0) ;
				CheckOptimisticConcurrency1K68( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1K68( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1K68( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 30 inserts the row. Each nullable column is passed as its n
							// null flag followed by its value, and A1tbCountry comes last.
							pr_default.execute(30, new Object[] {A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem, n56MontoItem, A56MontoItem, n49DscItem, A49DscItem, n821DscItemAdic, A821DscItemAdic, n50IndExe, A50IndExe, n51QtyItem, A51QtyItem, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, n54DescuentoPct, A54DescuentoPct, n55DescuentoMonto, A55DescuentoMonto, A1tbCountry});
							pr_default.close(30);
							// The table is marked updated in the cache before the status is
							// checked, so this happens even when the insert fails.
							dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
							// Status 1 is reported as a duplicate primary key.
							if ( (pr_default.getStatus(30) == 1) )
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
					// Reached when a check after validation failed; the row is reloaded from the
					// database.
					Load1K68( ) ;
				}
				EndLevel1K68( ) ;
			}
			CloseExtendedTableCursors1K68( ) ;
		}

		/// <summary>
		/// Writes only when the row was modified or marked dirty, and runs EndLevel1K68 only inside
		/// that path. After a successful write it reloads the row, which refreshes the Z and O
		/// copies.
		/// </summary>
		protected void Update1K68( )
		{
			BeforeValidate1K68( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1K68( ) ;
			}
			if ( ( nIsMod_68 != 0 ) || ( nIsDirty_68 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1K68( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1K68( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1K68( ) ;
							if ( AnyError == 0 )
							{
								// Cursor 31 updates the non-key columns, with the five key fields
								// as the trailing arguments.
								pr_default.execute(31, new Object[] {n56MontoItem, A56MontoItem, n49DscItem, A49DscItem, n821DscItemAdic, A821DscItemAdic, n50IndExe, A50IndExe, n51QtyItem, A51QtyItem, n52UnmdItem, A52UnmdItem, n53PrcItem, A53PrcItem, n54DescuentoPct, A54DescuentoPct, n55DescuentoMonto, A55DescuentoMonto, A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
								pr_default.close(31);
								dsDefault.SmartCacheProvider.SetUpdated("DTESiiDetalle");
								// A 103 status after the update is reported as a lock conflict.
								if ( (pr_default.getStatus(31) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESiiDetalle"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1K68( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// The reload resets O56MontoItem to the stored amount, so
										// a second update of the same row adjusts totals from the
										// new amount.
										getByPrimaryKey1K68( ) ;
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
					EndLevel1K68( ) ;
				}
			}
			CloseExtendedTableCursors1K68( ) ;
		}

		/// <summary>
		/// Empty; Update1K68 calls it after the write.
		/// </summary>
		protected void DeferredUpdate1K68( )
		{
		}

		/// <summary>
		/// Deletes the current line in DLT mode. It skips CheckExtendedTable1K68, so none of the
		/// row validations apply, but OnDeleteControls1K68 still moves the header totals.
		/// </summary>
		protected void Delete1K68( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1K68( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1K68( ) ;
			}
			if ( AnyError == 0 )
			{
				// Runs before AfterConfirm1K68, so the header totals already reflect the removal.
				OnDeleteControls1K68( ) ;
				AfterConfirm1K68( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1K68( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 32 deletes by the full five-part key. No status is checked after
						// it.
						pr_default.execute(32, new Object[] {A1tbCountry, A14TipoDTE, A15Folio, A584NmbOrden, A48NmbItem});
						pr_default.close(32);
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
			// EndLevel1K68 runs in DLT mode, so it closes cursor 0, and the mode saved just before
			// is restored afterwards.
			sMode68 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1K68( ) ;
			Gx_mode = sMode68;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Applies the delete-time rules to the header totals. For example, with O139TotalDetalle
		/// 1200 and O56MontoItem 500 in DLT mode, the total becomes 700 and the line count drops by
		/// one. A813MontoItemLinea is recomputed last here, unlike in the other two derivation
		/// passes.
		/// </summary>
		protected void OnDeleteControls1K68( )
		{
			standaloneModal1K68( ) ;
			// The totals are changed only if standaloneModal1K68 left AnyError at 0.
			if ( AnyError == 0 )
			{
				if ( IsIns( )  )
				{
					A340TotalLineas = (short)(O340TotalLineas+1);
					AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
				}
				else if ( IsUpd( )  )
				{
					A340TotalLineas = O340TotalLineas;
					AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
				}
				else if ( IsDlt( )  )
				{
					A340TotalLineas = (short)(O340TotalLineas-1);
					AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
				}
				if ( IsIns( )  )
				{
					A139TotalDetalle = O139TotalDetalle+A56MontoItem;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
				}
				else if ( IsUpd( )  )
				{
					A139TotalDetalle = O139TotalDetalle+A56MontoItem-O56MontoItem;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
				}
				else if ( IsDlt( )  )
				{
					A139TotalDetalle = O139TotalDetalle-O56MontoItem;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( A139TotalDetalle, 18, 0));
				}
				A43MntNeto = A139TotalDetalle;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( A43MntNeto, 18, 0));
				A46IVA = (long)(NumberUtil.Round(((decimal)(A43MntNeto)*A45TasaIVA)/ (decimal)(100), 0));
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				A811RetMonto = (long)(NumberUtil.Round((decimal)(A43MntNeto)*(A810RetPorc/ (decimal)(100)), 0));
				n811RetMonto = false;
				AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
				A47MntTotal = A43MntNeto+A46IVA-A811RetMonto+A44MntExe;
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( A47MntTotal, 18, 0));
				A813MontoItemLinea = (decimal)(A51QtyItem*A53PrcItem-A55DescuentoMonto);
				AssignAttri("", false, "A813MontoItemLinea", StringUtil.LTrimStr( A813MontoItemLinea, 18, 0));
			}
		}

		/// <summary>
		/// Ends a write. It closes cursor 0 for every non-insert mode and, when any step failed,
		/// sets context.wjLoc to empty and context.nUserReturn to 0.
		/// </summary>
		protected void EndLevel1K68( )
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

	}

}
