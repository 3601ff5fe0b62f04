/*
 * Handles the posted events and the confirmation step of a transaction form that has a header
 * record and two grids, 169 and 217. Process reads the posted event name and sends START, ENTER
 * and DELETE to their handlers. CONFIRM_150 checks the header first, then walks every posted row
 * of grid 169 and then grid 217, choosing insert, update or delete for each row from its hidden
 * flags. The row loops overwrite the shared Gx_mode, so CONFIRM_150 saves it beforehand and
 * restores it afterwards. AfterTrn clears the form once a transaction has ended, and
 * disable_std_buttons hides controls to suit the current mode.
 */
using GeneXus.Http;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Decodes the posted event name. For "EENTER.", the first character "E" is split off as
		/// the type, leaving "ENTER."; the trailing "." is then removed, giving "ENTER", which is
		/// matched below.
		/// </summary>
		protected void Process( )
		{
			// Only POST requests are dispatched; on any other method this method does nothing.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name skips all parsing and leaves wbHandled untouched.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvt, "START") == 0 )
							{
								context.wbHandled = 1;
								// START runs dynload_actions before E11152, and that order is
								// kept.
								dynload_actions( ) ;
								E11152 ();
							}
							else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								context.wbHandled = 1;
								// ENTER and DELETE are marked handled but do nothing in display
								// mode, so a display-only form can't save or delete.
								if ( ! IsDsp( ) )
								{
									btn_enter( ) ;
								}
							}
							else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
							{
								// FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked handled;
								// this method runs no code for them.
								context.wbHandled = 1;
							}
							else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
							{
								context.wbHandled = 1;
							}
							else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
							{
								context.wbHandled = 1;
							}
							else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
							{
								context.wbHandled = 1;
							}
							else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
							{
								context.wbHandled = 1;
							}
							else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
							{
								context.wbHandled = 1;
								if ( ! IsDsp( ) )
								{
									btn_delete( ) ;
								}
							}
						}
						else
						{
							// An "E" event that doesn't end in "." has its last four characters
							// split off into sEvtType; nothing in this method dispatches on that
							// split.
							sEvtType = StringUtil.Right( sEvt, 4);
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
						}
					}
					// Any non-empty event is marked handled here, including names that matched no
					// branch.
					context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Runs its reset only once per finished transaction, because trnEnded is cleared straight
		/// away. The end message is queued only when it isn't blank after right-trimming.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) ) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode the fields are reinitialised by InitAll155, and the standalone
				// steps run again so the cleared form gets its defaults for the next record.
				if ( IsIns( )  )
				{
					InitAll155( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The end message is cleared on every call, whether or not a transaction ended, so a
			// stale message is never shown later.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			// Returns an empty string, not a description of the object.
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			// Always returns null; no content info is supplied for this handler.
			return (GeneXus.Utils.GxContentInfo)(null) ;
		}

		/// <summary>
		/// Each control is hidden in two steps: the field is set to 0, then AssignProp sends the
		/// "Visible" property to the client as text ("0", written with width 5 and no decimals).
		/// The delete, navigation and select buttons and their separators are hidden in every mode.
		/// </summary>
		protected  void  disable_std_buttons( )
		{
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			imgBtn_first_Visible = 0;
			AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
			imgBtn_first_separator_Visible = 0;
			AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
			imgBtn_previous_Visible = 0;
			AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
			imgBtn_previous_separator_Visible = 0;
			AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
			imgBtn_next_Visible = 0;
			AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
			imgBtn_next_separator_Visible = 0;
			AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
			imgBtn_last_Visible = 0;
			AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
			imgBtn_last_separator_Visible = 0;
			AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
			imgBtn_select_Visible = 0;
			AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
			imgBtn_select_separator_Visible = 0;
			AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
			// Display and delete modes also disable the attributes through DisableAttributes155.
			// The enter buttons stay visible in delete mode and are hidden only in display mode.
			if ( IsDsp( ) || IsDlt( ) )
			{
				imgBtn_delete2_Visible = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
				imgBtn_delete2_separator_Visible = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
				if ( IsDsp( ) )
				{
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
					imgBtn_enter2_separator_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes155( ) ;
			}
		}

		/// <summary>
		/// Queues a message only after a confirmation with no errors: the confirm-delete text in
		/// delete mode, the must-confirm text in any other mode.
		/// </summary>
		protected void set_caption( )
		{
			if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
			{
				if ( IsDlt( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		/// <summary>
		/// The header is checked first. In delete mode OnDeleteControls155 runs; otherwise
		/// CheckExtendedTable155 runs, followed by closing its cursors. The grids are processed
		/// only if the header produced no error.
		/// </summary>
		protected void CONFIRM_150( )
		{
			BeforeValidate155( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls155( ) ;
				}
				else
				{
					CheckExtendedTable155( ) ;
					CloseExtendedTableCursors155( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// sMode5 holds the header mode because both row loops set Gx_mode to INS, UPD or
				// DLT for each row.
				sMode5 = Gx_mode;
				CONFIRM_1568( ) ;
				if ( AnyError == 0 )
				{
					// Grid 217 is checked only if grid 169 left AnyError at 0, so a failure in 169
					// hides any errors that 217 would report.
					CONFIRM_1525( ) ;
					if ( AnyError == 0 )
					{
						Gx_mode = sMode5;
						AssignAttri("", false, "Gx_mode", Gx_mode);
						IsConfirmed = 1;
						AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
					}
				}
				// The header mode is restored whether or not a grid failed, so later steps see the
				// header's mode rather than the last row's.
				Gx_mode = sMode5;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// Checks each posted row of grid 217. The loop never increments nGXsfl_217_idx itself, so
		/// it ends only if the calls inside advance the index. An error doesn't stop the loop, so
		/// every row is checked and all errors are reported in one round trip.
		/// </summary>
		protected void CONFIRM_1525( )
		{
			nGXsfl_217_idx = 0;
			while ( nGXsfl_217_idx < nRC_GXsfl_217 )
			{
				ReadRow1525( ) ;
				// Rows that neither exist nor were modified, such as untouched blank lines, are
				// skipped entirely.
				if ( ( nRcdExists_25 != 0 ) || ( nIsMod_25 != 0 ) )
				{
					GetKey1525( ) ;
					// A row flagged as neither existing nor deleted counts as new. If GetKey1525
					// finds no record with its key, the row is validated as an insert; if it finds
					// one, the row is rejected as a duplicate key.
					if ( ( nRcdExists_25 == 0 ) && ( nRcdDeleted_25 == 0 ) )
					{
						if ( RcdFound25 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1525( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1525( ) ;
								CloseExtendedTableCursors1525( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The error is attached to the TPODOCREF control of this row, using
							// the row suffix, so the client can mark the right cell.
							GXCCtl = "TPODOCREF_" + sGXsfl_217_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtTpoDocRef_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// A row flagged as existing or deleted is handled by what the key lookup
						// found. Found and deleted means a delete; found and modified means an
						// update; found but neither means no action.
						if ( RcdFound25 != 0 )
						{
							if ( nRcdDeleted_25 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// Before the delete checks run, the stored record is reloaded by
								// its key, so those checks see the database values and not the
								// posted ones.
								getByPrimaryKey1525( ) ;
								Load1525( ) ;
								BeforeValidate1525( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1525( ) ;
								}
							}
							else
							{
								if ( nIsMod_25 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1525( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1525( ) ;
										CloseExtendedTableCursors1525( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
									}
								}
							}
						}
						else
						{
							// If no record is found, a row not flagged as deleted raises the
							// record-deleted error. A row already flagged as deleted is ignored
							// without a message.
							if ( nRcdDeleted_25 == 0 )
							{
								GXCCtl = "TPODOCREF_" + sGXsfl_217_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtTpoDocRef_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's current values back into the posted data under the row's
				// control names, so the next round trip sees them. Numbers are formatted without
				// decimals at the given widths, and the date uses the "99/99/9999" format.
				ChangePostValue( edtTpoDocRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A61TpoDocRef), 3, 0, ",", ""))) ;
				ChangePostValue( edtFolioRef_Internalname, StringUtil.RTrim( A62FolioRef)) ;
				ChangePostValue( edtFchRef_Internalname, context.localUtil.Format(A63FchRef, "99/99/9999")) ;
				ChangePostValue( cmbCodRef_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A64CodRef), 1, 0, ".", ""))) ;
				ChangePostValue( edtRazonRef_Internalname, StringUtil.RTrim( A65RazonRef)) ;
				// The ZT_ fields carry the row's Z values and the flags under names ending in the
				// row suffix. The date here goes through DToC with "/" rather than the display
				// format.
				ChangePostValue( "ZT_Z61TpoDocRef_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z61TpoDocRef), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z62FolioRef_"+sGXsfl_217_idx, StringUtil.RTrim( Z62FolioRef)) ;
				ChangePostValue( "ZT_Z63FchRef_"+sGXsfl_217_idx, context.localUtil.DToC( Z63FchRef, 0, "/")) ;
				ChangePostValue( "ZT_Z64CodRef_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z64CodRef), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z65RazonRef_"+sGXsfl_217_idx, StringUtil.RTrim( Z65RazonRef)) ;
				ChangePostValue( "nRcdDeleted_25_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_25), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_25_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_25), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_25_"+sGXsfl_217_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_25), 4, 0, ",", ""))) ;
				// The per-cell Enabled states are posted only for modified rows.
				if ( nIsMod_25 != 0 )
				{
					ChangePostValue( "TPODOCREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTpoDocRef_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "FOLIOREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFolioRef_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "FCHREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFchRef_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CODREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCodRef.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "RAZONREF_"+sGXsfl_217_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRazonRef_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		/// <summary>
		/// Works like CONFIRM_1525 for grid 169 and also keeps the four O totals in step. They are
		/// saved into the s variables on entry and put back on exit, so the loop changes them only
		/// while it runs. For example, if O43MntNeto is 100 on entry and A43MntNeto reads 150 after
		/// the first row and 180 after the second, O43MntNeto goes 100, 150, 180 during the loop
		/// and returns to 100 at the end.
		/// </summary>
		protected void CONFIRM_1568( )
		{
			s139TotalDetalle = O139TotalDetalle;
			// Each n flag is set to false, marking its total as not null. Each AssignAttri sends
			// the A value to the client as text, with width 18 and no decimals.
			n139TotalDetalle = false;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			s43MntNeto = O43MntNeto;
			n43MntNeto = false;
			AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			s47MntTotal = O47MntTotal;
			n47MntTotal = false;
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			s46IVA = O46IVA;
			n46IVA = false;
			AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
			nGXsfl_169_idx = 0;
			while ( nGXsfl_169_idx < nRC_GXsfl_169 )
			{
				ReadRow1568( ) ;
				if ( ( nRcdExists_68 != 0 ) || ( nIsMod_68 != 0 ) )
				{
					GetKey1568( ) ;
					if ( ( nRcdExists_68 == 0 ) && ( nRcdDeleted_68 == 0 ) )
					{
						if ( RcdFound68 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1568( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1568( ) ;
								CloseExtendedTableCursors1568( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
								// After an insert, the O totals take the current A values whenever
								// BeforeValidate1568 passed, whether or not the extended check
								// then failed. This lets the next row start from the running
								// totals.
								O139TotalDetalle = A139TotalDetalle;
								n139TotalDetalle = false;
								AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
								O43MntNeto = A43MntNeto;
								n43MntNeto = false;
								AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
								O47MntTotal = A47MntTotal;
								n47MntTotal = false;
								AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
								O46IVA = A46IVA;
								n46IVA = false;
								AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
							}
						}
						else
						{
							// Duplicate-key and record-deleted errors here are attached to this
							// row's NMBORDEN control, and focus moves to that column.
							GXCCtl = "NMBORDEN_" + sGXsfl_169_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = edtNmbOrden_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound68 != 0 )
						{
							if ( nRcdDeleted_68 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey1568( ) ;
								Load1568( ) ;
								BeforeValidate1568( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1568( ) ;
									// After a delete, the O totals pick up the A values only when
									// BeforeValidate1568 passed; they are copied after
									// OnDeleteControls1568 has run.
									O139TotalDetalle = A139TotalDetalle;
									n139TotalDetalle = false;
									AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
									O43MntNeto = A43MntNeto;
									n43MntNeto = false;
									AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
									O47MntTotal = A47MntTotal;
									n47MntTotal = false;
									AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
									O46IVA = A46IVA;
									n46IVA = false;
									AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
								}
							}
							else
							{
								if ( nIsMod_68 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1568( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1568( ) ;
										CloseExtendedTableCursors1568( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
										// After an update, the O totals are copied even if the
										// extended check failed, as long as BeforeValidate1568
										// passed.
										O139TotalDetalle = A139TotalDetalle;
										n139TotalDetalle = false;
										AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
										O43MntNeto = A43MntNeto;
										n43MntNeto = false;
										AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
										O47MntTotal = A47MntTotal;
										n47MntTotal = false;
										AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
										O46IVA = A46IVA;
										n46IVA = false;
										AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
									}
								}
							}
						}
						else
						{
							if ( nRcdDeleted_68 == 0 )
							{
								GXCCtl = "NMBORDEN_" + sGXsfl_169_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtNmbOrden_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's values, Z values and flags back into the posted data under the
				// row suffix. The amount and price fields use widths 23 or 18 with no decimals.
				ChangePostValue( edtNmbOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A584NmbOrden), 2, 0, ",", ""))) ;
				ChangePostValue( edtNmbItem_Internalname, StringUtil.RTrim( A48NmbItem)) ;
				ChangePostValue( edtDscItem_Internalname, StringUtil.RTrim( A49DscItem)) ;
				ChangePostValue( edtDscItemAdic_Internalname, A821DscItemAdic) ;
				ChangePostValue( edtQtyItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A51QtyItem, 18, 0, ",", ""))) ;
				ChangePostValue( edtPrcItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A53PrcItem, 23, 0, ",", ""))) ;
				ChangePostValue( edtMontoItem_Internalname, StringUtil.LTrim( StringUtil.NToC( A56MontoItem, 23, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z584NmbOrden_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z584NmbOrden), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z48NmbItem_"+sGXsfl_169_idx, StringUtil.RTrim( Z48NmbItem)) ;
				ChangePostValue( "ZT_Z56MontoItem_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( Z56MontoItem, 18, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z49DscItem_"+sGXsfl_169_idx, StringUtil.RTrim( Z49DscItem)) ;
				ChangePostValue( "ZT_Z821DscItemAdic_"+sGXsfl_169_idx, Z821DscItemAdic) ;
				ChangePostValue( "ZT_Z50IndExe_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z50IndExe), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z51QtyItem_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( Z51QtyItem, 18, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z52UnmdItem_"+sGXsfl_169_idx, StringUtil.RTrim( Z52UnmdItem)) ;
				ChangePostValue( "ZT_Z53PrcItem_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( Z53PrcItem, 18, 0, ",", ""))) ;
				// T56MontoItem carries O56MontoItem, not the row's A or Z value.
				ChangePostValue( "T56MontoItem_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( O56MontoItem, 18, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_68_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_68), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_68_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_68), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_68_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_68), 4, 0, ",", ""))) ;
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
			// Puts back the O totals saved on entry, so the running values from the loop don't
			// remain in the O fields after this method.
			O139TotalDetalle = s139TotalDetalle;
			n139TotalDetalle = false;
			AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
			O43MntNeto = s43MntNeto;
			n43MntNeto = false;
			AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
			O47MntTotal = s47MntTotal;
			n47MntTotal = false;
			AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
			O46IVA = s46IVA;
			n46IVA = false;
			AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
		}

		/// <summary>
		/// Has an empty body; calling it changes nothing.
		/// </summary>
		protected void ResetCaption150( )
		{
		}
	}
}
