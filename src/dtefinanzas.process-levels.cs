using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class dtefinanzas : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs standaloneModal first and only queries when AnyError is still 0. Each of the three
		/// reference checks sets AnyError = 1 on its own and does not stop the others. One pass can
		/// therefore queue up to three CannotDeleteReferencedRecord messages.
		/// </summary>
		protected void OnDeleteControls155( )
		{
			standaloneModal( ) ;
			if ( ( AnyError == 0 ) )
			{
				// Cursor 15 reads the stored detail total for the key; the code treats status 101
				// as no row. With no row, the total falls back to 0, marked not-null, and the
				// client is updated.
				pr_default.execute(15, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				if ( (pr_default.getStatus(15) != 101) )
				{
					A139TotalDetalle = T001521_A139TotalDetalle[0] ;
					n139TotalDetalle = T001521_n139TotalDetalle[0] ;
				}
				else
				{
					A139TotalDetalle = 0 ;
					n139TotalDetalle = false ;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				}
				// Cursor 15 is also closed again in both branches of EndLevel155.
				pr_default.close(15);
			}
			if ( ( AnyError == 0 ) )
			{
				// Cursors 16, 17 and 18 are only existence tests for the same three-part key.
				// Finding any row is enough to block the delete.
				pr_default.execute(16, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Avisos DTE"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(16);
				pr_default.execute(17, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Eventos de DTE"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(17);
				pr_default.execute(18, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTESIIError"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1 ;
				}
				pr_default.close(18);
			}
		}

		/// <summary>
		/// Applies every posted row of grid 169 to the database, one row at a time. The O* totals
		/// are copied into s* first, so they can be put back if any row fails. The loop body itself
		/// never changes nGXsfl_169_idx, so the loop only ends if ReadRow1568 advances it.
		/// </summary>
		protected void ProcessNestedLevel1568( )
		{
			s139TotalDetalle = O139TotalDetalle ;
			n139TotalDetalle = false ;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			s43MntNeto = O43MntNeto ;
			n43MntNeto = false ;
			AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			s47MntTotal = O47MntTotal ;
			n47MntTotal = false ;
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			s46IVA = O46IVA ;
			n46IVA = false ;
			AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			nGXsfl_169_idx = 0 ;
			while ( nGXsfl_169_idx < nRC_GXsfl_169 )
			{
				ReadRow1568( ) ;
				// A row that neither exists in storage nor was edited gets no database work. Its
				// values are still posted back below.
				if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
				{
					standaloneNotModal1568( ) ;
					GetKey1568( ) ;
					// The row flags choose the action. For example, nRcdExists_68 = 0 and
					// nRcdDeleted_68 = 0 gives INS. Exists = 1 and deleted = 1 with RcdFound68 set
					// gives DLT. Exists = 1 and deleted = 0 with the key found gives UPD. A new
					// row the user also deleted (0/1) whose key is not found does nothing.
					if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1568( ) ;
					}
					else
					{
						if ( RcdFound68 != 0 )
						{
							if ( ( nRcdDeleted_68 != 0 ) && ( nRcdExists_68 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1568( ) ;
							}
							else
							{
								if ( nRcdExists_68 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1568( ) ;
								}
							}
						}
						else
						{
							// The row was expected but GetKey1568 did not find its key. If the
							// user had marked it deleted there is nothing left to do. Otherwise
							// the error is tied to that row's NMBORDEN control and focus moves
							// there.
							if ( nRcdDeleted_68 == 0 )
							{
								GXCCtl = "NMBORDEN_" + sGXsfl_169_idx ;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1 ;
								GX_FocusControl = edtNmbOrden_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
					// The current totals become the new originals after each processed row. The
					// next row's insert, update or delete then starts from amounts that already
					// include this row's effect.
					O139TotalDetalle = A139TotalDetalle ;
					n139TotalDetalle = false ;
					AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
					O43MntNeto = A43MntNeto ;
					n43MntNeto = false ;
					AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
					O47MntTotal = A47MntTotal ;
					n47MntTotal = false ;
					AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
					O46IVA = A46IVA ;
					n46IVA = false ;
					AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				}
				// Posts the row's current values, its old Z values and its three state flags back
				// under index-suffixed names. The next round trip then rebuilds the same row
				// state.
				ChangePostValue( edtNmbOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ",", ""))) ;
				ChangePostValue( edtNmbItem_Internalname, StringUtil.RTrim( A48NmbItem)) ;
				ChangePostValue( edtDscItem_Internalname, StringUtil.RTrim( A49DscItem)) ;
				ChangePostValue( edtDscItemAdic_Internalname, A821DscItemAdic) ;
				ChangePostValue( edtQtyItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A51QtyItem), 18, 0, ",", ""))) ;
				ChangePostValue( edtPrcItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A53PrcItem), 23, 0, ",", ""))) ;
				ChangePostValue( edtMontoItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A56MontoItem), 23, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z584NmbOrden_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z48NmbItem_"+sGXsfl_169_idx, StringUtil.RTrim( Z48NmbItem)) ;
				ChangePostValue( "ZT_Z56MontoItem_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z56MontoItem), 18, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z49DscItem_"+sGXsfl_169_idx, StringUtil.RTrim( Z49DscItem)) ;
				ChangePostValue( "ZT_Z821DscItemAdic_"+sGXsfl_169_idx, Z821DscItemAdic) ;
				ChangePostValue( "ZT_Z50IndExe_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z51QtyItem_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z51QtyItem), 18, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z52UnmdItem_"+sGXsfl_169_idx, StringUtil.RTrim( Z52UnmdItem)) ;
				ChangePostValue( "ZT_Z53PrcItem_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z53PrcItem), 18, 0, ",", ""))) ;
				ChangePostValue( "T56MontoItem_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O56MontoItem), 18, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_68_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_68_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_68_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", ""))) ;
				// Enabled states are posted only for rows the user modified.
				if ( nIsMod_68 != 0 )
				{
					ChangePostValue( "NMBORDEN_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbOrden_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "NMBITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtNmbItem_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DSCITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItem_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "DSCITEMADIC_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDscItemAdic_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "QTYITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtQtyItem_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "PRCITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPrcItem_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "MONTOITEM_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtMontoItem_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll1568( ) ;
			// On any error, the originals snapshotted before the loop are restored. This discards
			// the per-row accumulation done in the loop.
			if ( AnyError != 0 )
			{
				O139TotalDetalle = s139TotalDetalle ;
				n139TotalDetalle = false ;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				O43MntNeto = s43MntNeto ;
				n43MntNeto = false ;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				O47MntTotal = s47MntTotal ;
				n47MntTotal = false ;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				O46IVA = s46IVA ;
				n46IVA = false ;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			}
			// Clears the shared row flags so they do not leak into the next call or level.
			nRcdExists_68 = 0 ;
			nIsMod_68 = 0 ;
			nRcdDeleted_68 = 0 ;
		}

		/// <summary>
		/// Same insert/update/delete loop as the item grid, but for grid 217. No totals are tracked
		/// here, so there is no snapshot or restore step. Ending the loop again depends on
		/// ReadRow1525 moving nGXsfl_217_idx forward.
		/// </summary>
		protected void ProcessNestedLevel1525( )
		{
			nGXsfl_217_idx = 0 ;
			while ( nGXsfl_217_idx < nRC_GXsfl_217 )
			{
				ReadRow1525( ) ;
				if ( ( nRcdExists_25 != 0 ) || ( nIsMod_25 != 0 ) )
				{
					standaloneNotModal1525( ) ;
					GetKey1525( ) ;
					if ( ( nRcdExists_25 == 0 ) && ( nRcdDeleted_25 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1525( ) ;
					}
					else
					{
						// A missing key for a row not marked deleted is reported against that
						// row's TPODOCREF control.
						if ( RcdFound25 != 0 )
						{
							if ( ( nRcdDeleted_25 != 0 ) && ( nRcdExists_25 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1525( ) ;
							}
							else
							{
								if ( nRcdExists_25 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1525( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_25 == 0 )
							{
								GXCCtl = "TPODOCREF_" + sGXsfl_217_idx ;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1 ;
								GX_FocusControl = edtTpoDocRef_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				ChangePostValue( edtTpoDocRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ",", ""))) ;
				ChangePostValue( edtFolioRef_Internalname, StringUtil.RTrim( A62FolioRef)) ;
				// The displayed date uses the 99/99/9999 picture, while the Z copy below is posted
				// through DToC with "/" separators.
				ChangePostValue( edtFchRef_Internalname, context.localUtil.Format(A63FchRef, "99/99/9999")) ;
				ChangePostValue( cmbCodRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", ""))) ;
				ChangePostValue( edtRazonRef_Internalname, StringUtil.RTrim( A65RazonRef)) ;
				ChangePostValue( "ZT_Z61TpoDocRef_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z62FolioRef_"+sGXsfl_217_idx, StringUtil.RTrim( Z62FolioRef)) ;
				ChangePostValue( "ZT_Z63FchRef_"+sGXsfl_217_idx, context.localUtil.DToC( Z63FchRef, 0, "/")) ;
				ChangePostValue( "ZT_Z64CodRef_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z65RazonRef_"+sGXsfl_217_idx, StringUtil.RTrim( Z65RazonRef)) ;
				ChangePostValue( "nRcdDeleted_25_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_25_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_25_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", ""))) ;
				if ( nIsMod_25 != 0 )
				{
					ChangePostValue( "TPODOCREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpoDocRef_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "FOLIOREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "FCHREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CODREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "RAZONREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll1525( ) ;
			nRcdExists_25 = 0 ;
			nIsMod_25 = 0 ;
			nRcdDeleted_25 = 0 ;
		}

		/// <summary>
		/// Nested rows overwrite Gx_mode with INS, DLT or UPD, so the header mode is saved here and
		/// restored after both grids. Items run before references, and an error in either grid
		/// restores the item-total originals once more. Cursor 19 then writes the net, total and
		/// IVA amounts with their null flags, even when AnyError is set. EndLevel155 then decides
		/// whether that write is committed or rolled back.
		/// </summary>
		protected void ProcessLevel155( )
		{
			/* Save parent mode. */
			sMode5 = Gx_mode;
			ProcessNestedLevel1568( ) ;
			ProcessNestedLevel1525( ) ;
			if ( AnyError != 0 )
			{
				O139TotalDetalle = s139TotalDetalle ;
				n139TotalDetalle = false ;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				O43MntNeto = s43MntNeto ;
				n43MntNeto = false ;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				O47MntTotal = s47MntTotal ;
				n47MntTotal = false ;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				O46IVA = s46IVA ;
				n46IVA = false ;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			}
			/* Restore parent mode. */
			Gx_mode = sMode5;
			AssignAttri("", false, "Gx_mode", Gx_mode);
			pr_default.execute(19, new Object[] {n43MntNeto, A43MntNeto, n47MntTotal, A47MntTotal, n46IVA, A46IVA, A1tbCountry, A14TipoDTE, A15Folio});
			pr_default.close(19);
			// Flags the DTESii table as updated in the smart cache provider after the header
			// write.
			dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
		}

		/// <summary>
		/// Ends the transaction level. Cursor 4 is closed first, and the other open cursors (0–3,
		/// 5, 15) are closed on both outcomes before the commit or rollback. BeforeComplete155 runs
		/// only while there is no error, and it is currently empty.
		/// </summary>
		protected void EndLevel155( )
		{
			pr_default.close(4);
			if ( ( AnyError == 0 ) )
			{
				BeforeComplete155( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				pr_default.close(5);
				pr_default.close(3);
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(15);
				// ConfirmValues150 runs only if the commit itself left AnyError at 0. trnEnded is
				// set only on this success branch.
				context.CommitDataStores("dtefinanzas",pr_default);
				if ( ( AnyError == 0 ) )
				{
					ConfirmValues150( ) ;
				}
				trnEnded = 1 ;
			}
			else
			{
				pr_default.close(5);
				pr_default.close(3);
				pr_default.close(2);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(15);
				context.RollbackDataStores("dtefinanzas",pr_default);
			}
			// IsModified is reset on both outcomes.
			IsModified = 0 ;
			// On error, context.wjLoc is cleared and nUserReturn is set to 0 for this request.
			if ( ( AnyError != 0 ) )
			{
				context.wjLoc = "";
				context.nUserReturn = (short)(0);
			}
		}

		/// <summary>
		/// Opens cursor 20 and loads the first row's key into A1tbCountry, A14TipoDTE and A15Folio.
		/// RcdFound5 is 1 when a row was read and 0 otherwise. Callers loop ScanNext155 while
		/// RcdFound5 is 1 and must call ScanEnd155 to close the cursor.
		/// </summary>
		public void ScanStart155( )
		{
			/* Using cursor T001526 */
			pr_default.execute(20);
			RcdFound5 = 0 ;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound5 = 1 ;
				A1tbCountry = T001526_A1tbCountry[0] ;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A14TipoDTE = T001526_A14TipoDTE[0] ;
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
				A15Folio = T001526_A15Folio[0] ;
				AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
			}
		}

		/// <summary>
		/// Reads the next row of the cursor ScanStart155 opened. It reports end of data the same
		/// way, with RcdFound5 = 0 and the last key left in place.
		/// </summary>
		protected void ScanNext155( )
		{
			/* Scan next routine */
			pr_default.readNext(20);
			RcdFound5 = 0 ;
			if ( (pr_default.getStatus(20) != 101) )
			{
				RcdFound5 = 1 ;
				A1tbCountry = T001526_A1tbCountry[0] ;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A14TipoDTE = T001526_A14TipoDTE[0] ;
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
				A15Folio = T001526_A15Folio[0] ;
				AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
			}
		}

		protected void ScanEnd155( )
		{
			pr_default.close(20);
		}

		/// <summary>
		/// Calls pcreaevento with the key, SII state, the user value and a fixed text. Every
		/// argument is passed by ref, so any of them may come back changed. That is why all five
		/// fields are pushed to the client afterwards.
		/// </summary>
		protected void AfterConfirm155( )
		{
			/* After Confirm Rules */
			GXt_char1 = "Actualizado por Finanzas";
			new pcreaevento(context ).execute( ref  A1tbCountry, ref  A14TipoDTE, ref  A15Folio, ref  A67SiiEstado, ref  AV16usrCross, ref  GXt_char1) ;
			AssignAttri("", false, "A1tbCountry", A1tbCountry);
			AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
			AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
			AssignAttri("", false, "A67SiiEstado", A67SiiEstado);
			AssignAttri("", false, "AV16usrCross", AV16usrCross);
		}

		/// <summary>
		/// BeforeInsert155, BeforeUpdate155, BeforeDelete155, BeforeComplete155 and
		/// BeforeValidate155 have empty bodies, so calling them changes nothing.
		/// </summary>
		protected void BeforeInsert155( )
		{
		}

		protected void BeforeUpdate155( )
		{
		}

		protected void BeforeDelete155( )
		{
		}

		protected void BeforeComplete155( )
		{
		}

		protected void BeforeValidate155( )
		{
		}

		/// <summary>
		/// Makes the listed header fields read-only by setting each *_Enabled to 0. Each change is
		/// sent to the client as the control's Enabled property. A field added to the header stays
		/// editable unless it is added here too.
		/// </summary>
		protected void DisableAttributes155( )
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
			edtTipoDTE_Enabled = 0;
			AssignProp("", false, edtTipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTipoDTE_Enabled), 5, 0), true);
			edtFolio_Enabled = 0;
			AssignProp("", false, edtFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFolio_Enabled), 5, 0), true);
			edtFchEmis_Enabled = 0;
			AssignProp("", false, edtFchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFchEmis_Enabled), 5, 0), true);
			edtRznSocRecep_Enabled = 0;
			AssignProp("", false, edtRznSocRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRznSocRecep_Enabled), 5, 0), true);
			edtDirRecep_Enabled = 0;
			AssignProp("", false, edtDirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDirRecep_Enabled), 5, 0), true);
			edtCmnaRecep_Enabled = 0;
			AssignProp("", false, edtCmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCmnaRecep_Enabled), 5, 0), true);
			edtCiudadRecep_Enabled = 0;
			AssignProp("", false, edtCiudadRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCiudadRecep_Enabled), 5, 0), true);
			edtRutRecep_Enabled = 0;
			AssignProp("", false, edtRutRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRutRecep_Enabled), 5, 0), true);
			edtContacto_Enabled = 0;
			AssignProp("", false, edtContacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtContacto_Enabled), 5, 0), true);
			edtGiroRecep_Enabled = 0;
			AssignProp("", false, edtGiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtGiroRecep_Enabled), 5, 0), true);
			edtMntNeto_Enabled = 0;
			AssignProp("", false, edtMntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntNeto_Enabled), 5, 0), true);
			edtMntExe_Enabled = 0;
			AssignProp("", false, edtMntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntExe_Enabled), 5, 0), true);
			edtTasaIVA_Enabled = 0;
			AssignProp("", false, edtTasaIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTasaIVA_Enabled), 5, 0), true);
			edtIVA_Enabled = 0;
			AssignProp("", false, edtIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtIVA_Enabled), 5, 0), true);
			edtMntTotal_Enabled = 0;
			AssignProp("", false, edtMntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMntTotal_Enabled), 5, 0), true);
		}

	}
}
