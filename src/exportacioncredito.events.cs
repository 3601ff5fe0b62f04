/*
 * Handles the events and confirmation pass of a web transaction form that edits a credit or debit
 * document header with two grids: item lines (grid 185) and references (grid 203). CONFIRM_1I0
 * validates the header first, then each line row, then each reference row. While it walks the rows
 * it rewrites the shared Gx_mode for each row (INS, UPD or DLT) and sets AnyError and IsConfirmed,
 * then puts the header mode back at the end. E111I2 reads the session login data when the form
 * starts and sets which fields are enabled and the captions. E121I2 fills the currency and
 * exchange rate when the reference type is clicked. AfterTrn resets the form once a transaction
 * has ended.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Web.SessionState;
	using GeneXus.Utils;
	using GeneXus.Http;
	using GeneXus.Application;
	/// <summary>
	/// exportacioncredito
	/// </summary>
	public partial class exportacioncredito : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Does its work only when trnEnded is 1. It shows the end message if the message is not
		/// blank, clears the flag and reapplies the standalone rules. In insert mode it also resets
		/// every field so the form is ready for the next record. endTrnMsgTxt is cleared in every
		/// case, so a leftover message cannot appear on a later pass.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				// The flag is cleared before the form is reinitialised, so this block runs once
				// for each finished transaction.
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( )  )
				{
					// The standalone routines run again after InitAll1I53 so that their settings
					// apply to the cleared values.
					InitAll1I53( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			// Returns null, so callers get no content info from this form.
			return (GxContentInfo)(null) ;
		}

		/// <summary>
		/// Hides the delete, first, previous, next, last and select buttons and their separators.
		/// Each Visible value is also sent to the client through AssignProp. In display or delete
		/// mode it then disables the header attributes through DisableAttributes1I53, and in
		/// display mode it also hides the enter buttons.
		/// </summary>
		protected void disable_std_buttons( )
		{
			imgBtn_delete2_Visible = 0;
			// The visibility value is sent as trimmed text with length 5 and no decimals, so 0 is
			// sent as "0".
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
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
			if ( IsDsp() || IsDlt() )
			{
				imgBtn_delete2_Visible = 0;
				AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
				imgBtn_delete2_separator_Visible = 0;
				AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
				bttBtn_delete_Visible = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
				if ( IsDsp() )
				{
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
					imgBtn_enter2_separator_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes1I53( ) ;
			}
		}

		/// <summary>
		/// Adds a message only after a confirmation with no errors: the delete-confirmation text in
		/// delete mode, otherwise the must-confirm text.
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
		/// Header checks come first: delete mode runs the delete controls, and any other mode runs
		/// the extended-table checks. The grids are confirmed only if the header passes. The
		/// references grid runs only after the lines grid passes, and IsConfirmed becomes 1 only
		/// when all three pass.
		/// </summary>
		protected void CONFIRM_1I0( )
		{
			BeforeValidate1I53( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1I53( ) ;
				}
				else
				{
					CheckExtendedTable1I53( ) ;
					// Closes the cursors right after the check so that any the check opened are
					// released before the grids are processed.
					CloseExtendedTableCursors1I53( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// The header mode is saved here because the grid confirmations overwrite Gx_mode
				// for each row.
				sMode53 = Gx_mode ;
				CONFIRM_1I54( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_1I55( ) ;
					if ( AnyError == 0 )
					{
						Gx_mode = sMode53;
						AssignAttri("", false, "Gx_mode", Gx_mode);
						IsConfirmed = 1;
						AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
					}
				}
				// The saved mode is restored even when a grid reported an error, so the header is
				// never left in the mode of the last row.
				Gx_mode = sMode53;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		/// <summary>
		/// Walks every row of the references grid, from index 0 up to the posted row count
		/// nRC_GXsfl_203. ReadRow1I55 loads each row's current values, old Z values and flags. Rows
		/// that neither exist nor were modified skip validation, but their values are still posted
		/// back.
		/// </summary>
		protected void CONFIRM_1I55( )
		{
			nGXsfl_203_idx = 0;
			while ( nGXsfl_203_idx < nRC_GXsfl_203 )
			{
				ReadRow1I55( ) ;
				// New rows that are not flagged deleted are inserted, or get a duplicate-key error
				// if GetKey finds the key. For existing rows found in storage, a row flagged
				// deleted is deleted and a modified row is updated. An existing, unflagged row
				// that is not found gets a record-deleted error. An existing row that is flagged
				// deleted and not found is ignored.
				if ( ( nRcdExists_55 != 0 ) || ( nIsMod_55 != 0 ) )
				{
					GetKey1I55( ) ;
					if ( ( nRcdExists_55 == 0 ) && ( nRcdDeleted_55 == 0 ) )
					{
						if ( RcdFound55 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1I55( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1I55( ) ;
								CloseExtendedTableCursors1I55( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
							}
						}
						else
						{
							// The error is tied to this row's type control by adding the row
							// suffix to the column name, and focus moves to that column.
							GXCCtl = "EXPREFTIPO_" + sGXsfl_203_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = dynExpRefTipo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound55 != 0 )
						{
							if ( nRcdDeleted_55 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								// Example: a row with nRcdExists 1, nRcdDeleted 1 and RcdFound 1
								// takes this path. The stored row is reloaded by key before the
								// delete controls run.
								getByPrimaryKey1I55( ) ;
								Load1I55( ) ;
								BeforeValidate1I55( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1I55( ) ;
								}
							}
							else
							{
								if ( nIsMod_55 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1I55( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1I55( ) ;
										CloseExtendedTableCursors1I55( ) ;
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
							if ( nRcdDeleted_55 == 0 )
							{
								GXCCtl = "EXPREFTIPO_" + sGXsfl_203_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = dynExpRefTipo_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// After each row, the current values, old Z values and flags are written back to
				// the post values so the next request sees the same row state. Visible dates use
				// the "99/99/9999" picture, and the hidden old date uses DToC with "/".
				ChangePostValue( dynExpRefTipo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A723ExpRefTipo), 4, 0, ".", ""))) ;
				ChangePostValue( edtExpRefFolio_Internalname, StringUtil.RTrim( A721ExpRefFolio)) ;
				ChangePostValue( edtExpRefFecha_Internalname, context.localUtil.Format(A720ExpRefFecha, "99/99/9999")) ;
				ChangePostValue( edtExpRefRazon_Internalname, StringUtil.RTrim( A722ExpRefRazon)) ;
				ChangePostValue( "ZT_Z723ExpRefTipo_"+sGXsfl_203_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z723ExpRefTipo), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z721ExpRefFolio_"+sGXsfl_203_idx, StringUtil.RTrim( Z721ExpRefFolio)) ;
				ChangePostValue( "ZT_Z720ExpRefFecha_"+sGXsfl_203_idx, context.localUtil.DToC( Z720ExpRefFecha, 0, "/")) ;
				ChangePostValue( "ZT_Z722ExpRefRazon_"+sGXsfl_203_idx, StringUtil.RTrim( Z722ExpRefRazon)) ;
				ChangePostValue( "nRcdDeleted_55_"+sGXsfl_203_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_55), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_55_"+sGXsfl_203_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_55), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_55_"+sGXsfl_203_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_55), 4, 0, ",", ""))) ;
				// Enabled states are posted only for rows that were modified.
				if ( nIsMod_55 != 0 )
				{
					ChangePostValue( "EXPREFTIPO_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynExpRefTipo.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPREFFOLIO_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefFolio_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPREFFECHA_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefFecha_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPREFRAZON_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefRazon_Enabled), 5, 0, ".", ""))) ;
				}
			}
		}

		/// <summary>
		/// Applies the same per-row decision rules as the references grid to the item-lines grid,
		/// and also tracks the document total. The starting O724ExpTotal is saved in s724ExpTotal
		/// and put back at the end, so the confirmation pass leaves that value as it was before the
		/// loop.
		/// </summary>
		protected void CONFIRM_1I54( )
		{
			s724ExpTotal = O724ExpTotal;
			n724ExpTotal = false;
			AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			nGXsfl_185_idx = 0;
			while ( nGXsfl_185_idx < nRC_GXsfl_185 )
			{
				ReadRow1I54( ) ;
				if ( ( nRcdExists_54 != 0 ) || ( nIsMod_54 != 0 ) )
				{
					GetKey1I54( ) ;
					if ( ( nRcdExists_54 == 0 ) && ( nRcdDeleted_54 == 0 ) )
					{
						if ( RcdFound54 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1I54( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1I54( ) ;
								CloseExtendedTableCursors1I54( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
								// Runs whenever BeforeValidate passes, even if the extended check
								// then fails. It copies the current total into O724ExpTotal so the
								// next row starts from it. Example: O 100 and A 150 after this row
								// gives O 150.
								O724ExpTotal = A724ExpTotal;
								n724ExpTotal = false;
								AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
							}
						}
						else
						{
							// A duplicate key on a new line is reported against this row's
							// line-number combo.
							GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = cmbExpLinNro_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound54 != 0 )
						{
							if ( nRcdDeleted_54 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey1I54( ) ;
								Load1I54( ) ;
								BeforeValidate1I54( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1I54( ) ;
									O724ExpTotal = A724ExpTotal;
									n724ExpTotal = false;
									AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
								}
							}
							else
							{
								if ( nIsMod_54 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									BeforeValidate1I54( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1I54( ) ;
										CloseExtendedTableCursors1I54( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
											AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
										}
										O724ExpTotal = A724ExpTotal;
										n724ExpTotal = false;
										AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
									}
								}
							}
						}
						else
						{
							if ( nRcdDeleted_54 == 0 )
							{
								GXCCtl = "EXPLINNRO_" + sGXsfl_185_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = cmbExpLinNro_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				ChangePostValue( cmbExpLinNro_Internalname, StringUtil.RTrim( A711ExpLinNro)) ;
				ChangePostValue( edtExpLinCodigo_Internalname, StringUtil.RTrim( A709ExpLinCodigo)) ;
				ChangePostValue( edtExpLinCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", ""))) ;
				ChangePostValue( edtExpLinDescripcion_Internalname, StringUtil.RTrim( A710ExpLinDescripcion)) ;
				ChangePostValue( edtExpLinPrecioUnitario_Internalname, StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", ""))) ;
				ChangePostValue( edtExpLinSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z711ExpLinNro_"+sGXsfl_185_idx, StringUtil.RTrim( Z711ExpLinNro)) ;
				ChangePostValue( "ZT_Z709ExpLinCodigo_"+sGXsfl_185_idx, StringUtil.RTrim( Z709ExpLinCodigo)) ;
				ChangePostValue( "ZT_Z708ExpLinCantidad_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z710ExpLinDescripcion_"+sGXsfl_185_idx, StringUtil.RTrim( Z710ExpLinDescripcion)) ;
				ChangePostValue( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", ""))) ;
				// The old subtotal is posted under a T-prefixed name taken from
				// O713ExpLinSubTotal, with length 12. The visible subtotal above uses length 14.
				ChangePostValue( "T713ExpLinSubTotal_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_54_"+sGXsfl_185_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", ""))) ;
				if ( nIsMod_54 != 0 )
				{
					ChangePostValue( "EXPLINNRO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINCODIGO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINCANTIDAD_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINDESCRIPCION_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINPRECIOUNITARIO_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINSUBTOTAL_"+sGXsfl_185_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Puts back the total saved before the loop, whatever the rows changed.
			O724ExpTotal = s724ExpTotal;
			n724ExpTotal = false;
			AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
		}

		protected void ResetCaption1I0( )
		{
		}

		/// <summary>
		/// Start routine: rebuilds the access data from the session key "Acceso". If the user code
		/// is blank, it redirects to login.aspx with an empty acceso parameter and disables the
		/// form. The routine does not return there, so the steps below still run.
		/// </summary>
		protected void E111I2( )
		{
			/* Start Routine */
			returnInSub = false;
			AV10sdtAcceso.FromXml(AV11Websession.Get("Acceso"), null, "", "");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			AV12UsrPerfil = AV10sdtAcceso.gxTpr_Usrperfil;
			AssignAttri("", false, "AV12UsrPerfil", StringUtil.Str( (decimal)(AV12UsrPerfil), 1, 0));
			// The DTE date field is disabled by default and enabled only for profile 1.
			edtExpDTEFecha_Enabled = 0;
			AssignProp("", false, edtExpDTEFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFecha_Enabled), 5, 0), true);
			if ( AV12UsrPerfil == 1 )
			{
				edtExpDTEFecha_Enabled = 1;
				AssignProp("", false, edtExpDTEFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFecha_Enabled), 5, 0), true);
			}
			AV9tbCountry = "CL";
			AssignAttri("", false, "AV9tbCountry", AV9tbCountry);
			// Only the value 112 selects the credit-note caption; any other value gets the
			// debit-note caption.
			if ( A706ExpDTETipo == 112 )
			{
				grpGroupdata_Caption = "Nota de Crédito";
				AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
			}
			else
			{
				grpGroupdata_Caption = "Nota de Débito";
				AssignProp("", false, grpGroupdata_Internalname, "Caption", grpGroupdata_Caption, true);
			}
			// Picks a label for each of the four modes; any other mode leaves Gx_msg unchanged.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Gx_msg = "Ingreso";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					Gx_msg = "Actualización";
					AssignAttri("", false, "Gx_msg", Gx_msg);
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						Gx_msg = "Eliminar";
						AssignAttri("", false, "Gx_msg", Gx_msg);
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
						{
							Gx_msg = "Visualizar";
							AssignAttri("", false, "Gx_msg", Gx_msg);
						}
					}
				}
			}
			// Example: TITULO "Exportación" in UPD mode gives "Exportación > Actualización".
			lblTxtsoporte_Caption = AV11Websession.Get("TITULO") + " > " + Gx_msg;
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
		}

		/// <summary>
		/// When the reference type is clicked, ptraemoneda fills the currency code and exchange
		/// rate by reference, and both are pushed to the client.
		/// </summary>
		protected void E121I2( )
		{
			/* Expreftipo_Click Routine */
			returnInSub = false;
			new ptraemoneda(context ).execute( ref  A403MonedaCodigo, ref  A787ExpTipoCambio) ;
			AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
			AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
			// The null flag is true only when the rate is 0. Example: 0 gives true and 850.5 gives
			// false.
			n787ExpTipoCambio = ((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false);
		}

	}

}
