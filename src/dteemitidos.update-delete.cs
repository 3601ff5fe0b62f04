/*
 * Applies the update and delete paths of a transaction over one DTE header row, keyed by
 * tbCountry, TipoDTE and Folio, plus its two nested grid levels: items (grid 213) and references
 * (grid 275). Update135 and delete() run a chain of steps, each gated by the shared AnyError flag,
 * so the first error skips every later write. Update writes the header through cursor 15, then
 * ProcessLevel135 applies per-row inserts, updates and deletes and rewrites MntTotal. Delete first
 * refuses if referencing rows exist, then removes item rows, reference rows and finally the
 * header. EndLevel135 closes cursors and commits or rolls back, depending on AnyError.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class dteemitidos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs validation, the extended-table check, optimistic concurrency, the confirm hook and
		/// the write in that order, and continues only while AnyError is 0. EndLevel135 is reached
		/// only if the extended check passed. CloseExtendedTableCursors135 runs in every case.
		/// </summary>
		protected void Update135( )
		{
			/* After Trn Routine Control Section */
			BeforeValidate135( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable135( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Update start of transaction tables. */
				CheckOptimisticConcurrency135( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm135( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate135( ) ;
						if ( AnyError == 0 )
						{
							// Parameters are positional: each nullable column is sent as its null
							// flag followed by its value, and the three key columns come last. The
							// array order must match cursor 15's parameter list.
							pr_default.execute(15, new Object[] {n67SiiEstado, A67SiiEstado, n45TasaIVA, A45TasaIVA, n46IVA, A46IVA, n47MntTotal, A47MntTotal, n16FchEmis, A16FchEmis, n17TipoDespacho, A17TipoDespacho, n18IndTraslado, A18IndTraslado, n19IndServicio, A19IndServicio, n20FmaPago, A20FmaPago, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n29MontoEnLetras, A29MontoEnLetras, n30Vendedor, A30Vendedor, n31RutRecep, A31RutRecep, n32RznSocRecep, A32RznSocRecep, n33GiroRecep, A33GiroRecep, n34Contacto, A34Contacto, n35CorreoRecep, A35CorreoRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n39Patente, A39Patente, n40RutTrans, A40RutTrans, n41RutChofer, A41RutChofer, n42NombreChofer, A42NombreChofer, n43MntNeto, A43MntNeto, n44MntExe, A44MntExe, n69SiiUsrDealer, A69SiiUsrDealer, n610SiiCodeSignature, A610SiiCodeSignature, n68SiiUsrCross, A68SiiUsrCross, A1tbCountry, A14TipoDTE, A15Folio});
							pr_default.close(15);
							dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
							// Status 103 is reported as a lock on DTESii ("RecordIsLocked"), and
							// the update is treated as failed.
							if ( (pr_default.getStatus(15) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESii"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate135 has no body, so the branch below depends on the
							// lock check. A lock error also reaches the else branch and adds a
							// second, generic GXM_unexp message.
							DeferredUpdate135( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Start of After( level) rules */
									ProcessLevel135( ) ;
									if ( AnyError == 0 )
									{
										/* Execute 'After Trn' event if defined. */
										if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
										{
											if ( AnyError == 0 )
											{
												// Success marker for the context. EndLevel135 resets
												// it to 0 if AnyError is set by then.
												context.nUserReturn = 1;
											}
										}
									}
									/* End of After( level) rules */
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
				// Commits or rolls back everything written above, so it must come after all writes
				// of this update.
				EndLevel135( ) ;
			}
			CloseExtendedTableCursors135( ) ;
		}

		/// <summary>
		/// Has no body. Update135 calls it between the header write and its final error check.
		/// </summary>
		protected void DeferredUpdate135( )
		{
		}

		/// <summary>
		/// The steps run in a fixed order: the referencing-table checks run before any row is
		/// removed, then item rows, then reference rows, and the header is removed last.
		/// EndLevel135 runs whatever the outcome, with Gx_mode forced to DLT.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate135( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency135( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls135( ) ;
				AfterConfirm135( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete135( ) ;
					if ( AnyError == 0 )
					{
						// Starts the item loop from the old total. After each Delete1368,
						// O139TotalDetalle is set to the current A139TotalDetalle, so the
						// old/current pair stays in step row by row.
						A139TotalDetalle = O139TotalDetalle;
						n139TotalDetalle = false;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
						// Deletes every item row of this header. The loop ends once RcdFound68 is
						// 0 after ScanNext1368.
						ScanStart1368( ) ;
						while ( RcdFound68 != 0 )
						{
							getByPrimaryKey1368( ) ;
							Delete1368( ) ;
							ScanNext1368( ) ;
							O139TotalDetalle = A139TotalDetalle;
							n139TotalDetalle = false;
							AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
						}
						ScanEnd1368( ) ;
						// Deletes every reference row of this header in the same scan/delete
						// pattern. No running total is kept for this level.
						ScanStart1325( ) ;
						while ( RcdFound25 != 0 )
						{
							getByPrimaryKey1325( ) ;
							Delete1325( ) ;
							ScanNext1325( ) ;
						}
						ScanEnd1325( ) ;
						// The header is deleted only if no child delete has set AnyError.
						if ( AnyError == 0 )
						{
							/* No cascading delete specified. */
							/* Delete Transaction components. */
							pr_default.execute(16, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
							pr_default.close(16);
							dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Execute 'After Trn' event if defined. */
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
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel135 sees DLT mode, and the caller's mode is then restored and pushed back to
			// the form. sMode5 is shared with ProcessLevel135, which saves into it as well.
			sMode5 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel135( ) ;
			Gx_mode = sMode5;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Loads the item total (cursor 17) and the user alias (cursor 18), then checks three
		/// referencing tables by the header key. Status 101 means no row was found. Any other
		/// status means a referencing row exists, which adds a GXM_del message and sets AnyError.
		/// </summary>
		protected void OnDeleteControls135( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001323 */
				pr_default.execute(17, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				if ( (pr_default.getStatus(17) != 101) )
				{
					A139TotalDetalle = T001323_A139TotalDetalle[0];
					n139TotalDetalle = T001323_n139TotalDetalle[0];
				}
				else
				{
					// With no row found, the total defaults to 0 and is flagged as not null.
					A139TotalDetalle = 0;
					n139TotalDetalle = false;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				}
				pr_default.close(17);
				/* Using cursor T001324 */
				pr_default.execute(18, new Object[] {A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
				A506SiiUsrALias = T001324_A506SiiUsrALias[0];
				n506SiiUsrALias = T001324_n506SiiUsrALias[0];
				pr_default.close(18);
			}
			if ( AnyError == 0 )
			{
				// Each check still runs after an earlier one has failed, so the user gets one
				// message per referencing table. For example, if both events and errors exist for
				// the DTE, two messages are added.
				pr_default.execute(19, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Avisos DTE"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				pr_default.execute(20, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Eventos de DTE"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				pr_default.execute(21, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTESIIError"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
			}
		}

		/// <summary>
		/// Walks the posted rows of the item grid, decides per row whether to insert, delete or
		/// update, and writes each row's values and flags back into the post data. s139TotalDetalle
		/// keeps the starting old total so it can be restored if any row fails.
		/// </summary>
		protected void ProcessNestedLevel1368( )
		{
			s139TotalDetalle = O139TotalDetalle;
			n139TotalDetalle = false;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			nGXsfl_213_idx = 0;
			// nRC_GXsfl_213 is the number of posted grid rows. ReadRow1368 loads the current row's
			// values and its three state flags.
			while ( nGXsfl_213_idx < nRC_GXsfl_213 )
			{
				ReadRow1368( ) ;
				// A row that neither exists in the table nor was edited is not written. Its values
				// are only echoed back below.
				if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
				{
					standaloneNotModal1368( ) ;
					GetKey1368( ) ;
					// Decision by flags. Not existing and not deleted leads to insert. Found,
					// deleted and existing leads to delete. Found and existing leads to update. A
					// row that is new and marked deleted does nothing.
					if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1368( ) ;
					}
					else
					{
						if ( RcdFound68 != 0 )
						{
							if ( ( nRcdDeleted_68 != 0 ) && ( nRcdExists_68 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1368( ) ;
							}
							else
							{
								if ( nRcdExists_68 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1368( ) ;
								}
							}
						}
						else
						{
							// The row was expected to exist, but GetKey1368 did not find it. The
							// error is attached to this row's NMBORDEN control, and focus moves to
							// the order field.
							if ( nRcdDeleted_68 == 0 )
							{
								GXCCtl = "NMBORDEN_" + sGXsfl_213_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtNmbOrden_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
					// After each processed row, the old total catches up with the current one, so
					// the next row starts from it.
					O139TotalDetalle = A139TotalDetalle;
					n139TotalDetalle = false;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				}
				ChangePostValue(edtNmbOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ",", "")));
				ChangePostValue(edtNmbItem_Internalname, StringUtil.RTrim( A48NmbItem));
				ChangePostValue(edtDscItem_Internalname, StringUtil.RTrim( A49DscItem));
				ChangePostValue(edtDscItemAdic_Internalname, A821DscItemAdic);
				ChangePostValue(edtQtyItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ",", "")));
				ChangePostValue(edtPrcItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A53PrcItem, 23, 0, ",", "")));
				ChangePostValue(edtDescuentoPct_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A54DescuentoPct), 5, 0, ",", "")));
				ChangePostValue(edtDescuentoMonto_Internalname, StringUtil.LTrim( StringUtil.NToC( A55DescuentoMonto, 23, 0, ",", "")));
				ChangePostValue(edtMontoItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A56MontoItem, 23, 0, ",", "")));
				// The ZT_ fields carry each row's original Z values, and the three flags are
				// posted back per row. The next round trip then sees the same row state.
				ChangePostValue("ZT_"+"Z584NmbOrden_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", "")));
				ChangePostValue("ZT_"+"Z48NmbItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z48NmbItem));
				ChangePostValue("ZT_"+"Z56MontoItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( Z56MontoItem, 18, 0, ",", "")));
				ChangePostValue("ZT_"+"Z49DscItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z49DscItem));
				ChangePostValue("ZT_"+"Z821DscItemAdic_"+sGXsfl_213_idx, Z821DscItemAdic);
				ChangePostValue("ZT_"+"Z50IndExe_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", "")));
				ChangePostValue("ZT_"+"Z51QtyItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", "")));
				ChangePostValue("ZT_"+"Z52UnmdItem_"+sGXsfl_213_idx, StringUtil.RTrim( Z52UnmdItem));
				ChangePostValue("ZT_"+"Z53PrcItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( Z53PrcItem, 18, 0, ",", "")));
				ChangePostValue("ZT_"+"Z54DescuentoPct_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z54DescuentoPct), 5, 0, ",", "")));
				ChangePostValue("ZT_"+"Z55DescuentoMonto_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( Z55DescuentoMonto, 18, 0, ",", "")));
				ChangePostValue("T56MontoItem_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( O56MontoItem, 18, 0, ",", "")));
				ChangePostValue("nRcdDeleted_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", "")));
				ChangePostValue("nIsMod_68_"+sGXsfl_213_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", "")));
				// Per-cell enabled states are echoed only for rows marked as modified.
				if ( nIsMod_68 != 0 )
				{
					ChangePostValue("NMBORDEN_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", "")));
					ChangePostValue("NMBITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", "")));
					ChangePostValue("DSCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", "")));
					ChangePostValue("DSCITEMADIC_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", "")));
					ChangePostValue("QTYITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", "")));
					ChangePostValue("PRCITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", "")));
					ChangePostValue("DESCUENTOPCT_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoPct_Enabled), 5, 0, ".", "")));
					ChangePostValue("DESCUENTOMONTO_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDescuentoMonto_Enabled), 5, 0, ".", "")));
					ChangePostValue("MONTOITEM_"+sGXsfl_213_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", "")));
				}
			}
			/* End of After( lvl Itemdte) */
			InitAll1368( ) ;
			// If any row failed, the old total goes back to the value saved on entry.
			if ( AnyError != 0 )
			{
				O139TotalDetalle = s139TotalDetalle;
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			}
			// Clears the row flags so they do not carry over into a later pass.
			nRcdExists_68 = 0;
			nIsMod_68 = 0;
			nRcdDeleted_68 = 0;
		}

		/// <summary>
		/// Same row-by-row insert/update/delete logic as the item level, over the reference grid
		/// (275), without a running total.
		/// </summary>
		protected void ProcessNestedLevel1325( )
		{
			nGXsfl_275_idx = 0;
			while ( nGXsfl_275_idx < nRC_GXsfl_275 )
			{
				ReadRow1325( ) ;
				if ( ( nRcdExists_25 != 0 ) || ( nIsMod_25 != 0 ) )
				{
					standaloneNotModal1325( ) ;
					GetKey1325( ) ;
					// Same decision table as the item grid. A row that was expected but is missing
					// reports its error on this row's TPODOCREF control.
					if ( ( nRcdExists_25 == 0 ) && ( nRcdDeleted_25 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1325( ) ;
					}
					else
					{
						if ( RcdFound25 != 0 )
						{
							if ( ( nRcdDeleted_25 != 0 ) && ( nRcdExists_25 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1325( ) ;
							}
							else
							{
								if ( nRcdExists_25 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1325( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_25 == 0 )
							{
								GXCCtl = "TPODOCREF_" + sGXsfl_275_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = dynTpoDocRef_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				ChangePostValue(dynTpoDocRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ".", "")));
				ChangePostValue(edtFolioRef_Internalname, StringUtil.RTrim( A62FolioRef));
				// The displayed date uses the "99/99/9999" picture, while the Z copy below is
				// formatted with DToC and a "/" separator.
				ChangePostValue(edtFchRef_Internalname, context.localUtil.Format(A63FchRef, "99/99/9999"));
				ChangePostValue(cmbCodRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", "")));
				ChangePostValue(edtRazonRef_Internalname, StringUtil.RTrim( A65RazonRef));
				ChangePostValue("ZT_"+"Z61TpoDocRef_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", "")));
				ChangePostValue("ZT_"+"Z62FolioRef_"+sGXsfl_275_idx, StringUtil.RTrim( Z62FolioRef));
				ChangePostValue("ZT_"+"Z63FchRef_"+sGXsfl_275_idx, context.localUtil.DToC( Z63FchRef, 0, "/"));
				ChangePostValue("ZT_"+"Z64CodRef_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", "")));
				ChangePostValue("ZT_"+"Z65RazonRef_"+sGXsfl_275_idx, StringUtil.RTrim( Z65RazonRef));
				ChangePostValue("nRcdDeleted_25_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_25_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", "")));
				ChangePostValue("nIsMod_25_"+sGXsfl_275_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", "")));
				if ( nIsMod_25 != 0 )
				{
					ChangePostValue("TPODOCREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynTpoDocRef.Enabled), 5, 0, ".", "")));
					ChangePostValue("FOLIOREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", "")));
					ChangePostValue("FCHREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", "")));
					ChangePostValue("CODREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", "")));
					ChangePostValue("RAZONREF_"+sGXsfl_275_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", "")));
				}
			}
			/* End of After( lvl Referencia) */
			InitAll1325( ) ;
			nRcdExists_25 = 0;
			nIsMod_25 = 0;
			nRcdDeleted_25 = 0;
		}

		/// <summary>
		/// Items are processed before references. Cursor 22 then writes MntTotal on the header even
		/// if a grid row failed; in that case EndLevel135, called afterwards by Update135, rolls
		/// the write back.
		/// </summary>
		protected void ProcessLevel135( )
		{
			/* Save parent mode. */
			sMode5 = Gx_mode;
			// Nested levels set Gx_mode to INS, UPD or DLT per row, which is why the parent mode
			// was saved just above and is restored afterwards.
			ProcessNestedLevel1368( ) ;
			ProcessNestedLevel1325( ) ;
			if ( AnyError != 0 )
			{
				O139TotalDetalle = s139TotalDetalle;
				n139TotalDetalle = false;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			}
			/* Restore parent mode. */
			Gx_mode = sMode5;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			pr_default.execute(22, new Object[] {n47MntTotal, A47MntTotal, A1tbCountry, A14TipoDTE, A15Folio});
			pr_default.close(22);
			dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
		}

		/// <summary>
		/// Cursor 4 is closed first. The same cursor set is then closed on both branches before the
		/// "dteemitidos" data stores are committed or rolled back. ConfirmValues130 and trnEnded =
		/// 1 happen only on the commit branch.
		/// </summary>
		protected void EndLevel135( )
		{
			pr_default.close(4);
			if ( AnyError == 0 )
			{
				BeforeComplete135( ) ;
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
				context.CommitDataStores( "dteemitidos",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues130( ) ;
				}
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
				context.RollbackDataStores( "dteemitidos",pr_default);
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, the redirect location is cleared and nUserReturn is zeroed, undoing
				// any success marker set earlier.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 23, filtered only by TipoDTE and Folio, and reads tbCountry from the
		/// current row. Callers use ScanStart135, then ScanNext135 while RcdFound5 is 1, then
		/// ScanEnd135 to close the cursor.
		/// </summary>
		public void ScanStart135( )
		{
			/* Using cursor T001329 */
			pr_default.execute(23, new Object[] {A14TipoDTE, A15Folio});
			RcdFound5 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound5 = 1;
				A1tbCountry = T001329_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
		}

		protected void ScanNext135( )
		{
			// Status 101 after readNext means no further row, which leaves RcdFound5 at 0 and ends
			// the caller's loop.
			pr_default.readNext(23);
			RcdFound5 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound5 = 1;
				A1tbCountry = T001329_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
		}

		protected void ScanEnd135( )
		{
			pr_default.close(23);
		}

		/// <summary>
		/// Runs on both the update and the delete path. It calls pcreaevento with the key,
		/// SiiEstado, AV14usrCross and a fixed text. All arguments are passed by ref, so each may
		/// come back changed, which is why every one is pushed back to the form afterwards.
		/// </summary>
		protected void AfterConfirm135( )
		{
			// A string literal cannot be passed by ref, so the fixed text goes through this
			// temporary variable.
			GXt_char1 = "Actualizado por Finanzas";
			new pcreaevento(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  A67SiiEstado, ref  AV14usrCross, ref  GXt_char1) ;
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
			AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
			AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
			AssignAttri("", false, "AV14usrCross", AV14usrCross);
		}

		/// <summary>
		/// These hooks have no body, so the AnyError checks that follow them in the callers see the
		/// value unchanged.
		/// </summary>
		protected void BeforeInsert135( )
		{
		}

		protected void BeforeUpdate135( )
		{
		}

		protected void BeforeDelete135( )
		{
		}

		protected void BeforeComplete135( )
		{
		}

		protected void BeforeValidate135( )
		{
		}

	}
}
