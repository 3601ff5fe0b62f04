/*
 * Handles posted events for a web form that edits an export document header together with a grid
 * of detail lines. Process reads the posted event name and routes it to the currency check
 * (E121F2), the start routine (E111F2), enter or delete. CONFIRM_1F0 validates the header first
 * and then hands off to CONFIRM_1F54, which validates each grid row as an insert, update or
 * delete. Both confirm routines share Gx_mode, AnyError, IsConfirmed and the total fields, so the
 * header's mode is saved before the row pass and restored after it. ZM1F53 fills the Z old-value
 * copies of the header fields, and AfterTrn resets the form once a transaction has ended.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Security;
using System.Security.Principal;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class exportacionservicio : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void Process( )
		{
			// Only POST requests are dispatched; for any other method this routine does nothing.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// The event name, grid id and row id are read from posted form fields into
				// instance fields rather than locals.
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type and the rest is the name. For example,
					// "EENTER." gives type "E" and remainder "ENTER."; its last character is ".",
					// so sEvt becomes "ENTER".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Events of type "M" skip all dispatching and are not marked handled by this
					// method.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// Each recognised event sets wbHandled before its work runs; the
								// currency and start events also call dynload_actions first.
								if ( StringUtil.StrCmp(sEvt, "MONEDACODIGO.ISVALID") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E121F2 */
									E121F2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E111F2 */
									E111F2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									// Enter has an effect only when the form is not in display
									// mode; in display mode it is marked handled and nothing else
									// happens.
									if ( ! IsDsp() )
									{
										btn_enter( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
								{
									// The navigation and select events are marked handled but do
									// nothing else here.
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
									if ( ! IsDsp() )
									{
										btn_delete( ) ;
									}
								}
							}
							else
							{
								// For a name with no trailing dot, the last four characters become
								// the type and the rest the name. For example, remainder "ABC1234"
								// gives type "1234" and name "ABC". Neither value is used again in
								// this method.
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// Every non-"M" event reaches this line, so it is marked handled even when
						// its name matched none of the branches above.
						context.wbHandled = 1;
					}
				}
			}
		}

		protected void AfterTrn( )
		{
			// Runs only once a transaction has ended (trnEnded is 1). It shows the pending end
			// message with its code, clears the flag and reruns the standalone setup.
			if ( ( trnEnded == 1 ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode the fields are reinitialised and the standalone setup runs again,
				// so the form is ready for another new record.
				if ( IsIns( ) )
				{
					InitAll1F53( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The end message is cleared on every call, whether or not a transaction ended, so the
			// same text cannot be shown on a later call.
			endTrnMsgTxt = "";
		}

		public override String ToString( )
		{
			return "" ;
		}

		public GeneXus.Utils.GxContentInfo GetContentInfo( )
		{
			return null;
		}

		protected void disable_std_buttons( )
		{
			// The first block hides the delete, navigation and select buttons and their separators
			// in every mode. Each AssignProp sends the new visibility to the client as the string
			// "0".
			imgBtn_delete2_Visible = 0;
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
			// Display and delete modes hide the delete controls again. Display mode also hides the
			// enter controls, and both modes then disable the header attributes.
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
				DisableAttributes1F53( ) ;
			}
		}

		protected void set_caption( )
		{
			// A message is added only after a confirmation that raised no error. Delete mode asks
			// the user to confirm the deletion; any other mode shows the must-confirm message.
			if ( ( ( IsConfirmed == 1 ) ) && ( AnyError == 0 ) )
			{
				if ( IsDlt() )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
				}
				else
				{
					GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
				}
			}
		}

		protected void CONFIRM_1F0( )
		{
			// The header is checked before any line. In delete mode only the delete controls run;
			// otherwise the extended-table checks run and their cursors are closed.
			BeforeValidate1F53( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt() )
				{
					OnDeleteControls1F53( ) ;
				}
				else
				{
					CheckExtendedTable1F53( ) ;
					CloseExtendedTableCursors1F53( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// CONFIRM_1F54 sets Gx_mode to INS, UPD or DLT for each row, so the header mode is
				// saved here and restored afterwards.
				sMode53 = Gx_mode;
				CONFIRM_1F54( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode53;
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// IsConfirmed is set only when the header and every row pass. The mode is
					// restored in both cases, so a failed row still leaves the header mode intact.
					IsConfirmed = 1;
					AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
				}
				/* Restore parent mode. */
				Gx_mode = sMode53;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
		}

		protected void CONFIRM_1F54( )
		{
			// The current old total is saved here and put back at the end, so the per-row updates
			// to O724ExpTotal during this pass do not outlast it.
			s724ExpTotal = O724ExpTotal;
			n724ExpTotal = false;
			AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			nGXsfl_202_idx = 0;
			// Walks the posted grid rows from index 0 up to the row count nRC_GXsfl_202.
			// ReadRow1F54 loads each row's values and its existence, modification and deletion
			// flags.
			while ( nGXsfl_202_idx < nRC_GXsfl_202 )
			{
				ReadRow1F54( ) ;
				// A row that neither exists nor was modified is not validated, but its values are
				// still written back below.
				if ( ( nRcdExists_54 != 0 ) || ( nIsMod_54 != 0 ) )
				{
					GetKey1F54( ) ;
					// A new row that is not marked deleted is validated as an insert when its key
					// is not found. If the key already exists, a duplicate-key error is raised
					// instead.
					if ( ( nRcdExists_54 == 0 ) && ( nRcdDeleted_54 == 0 ) )
					{
						if ( RcdFound54 == 0 )
						{
							Gx_mode = "INS";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							BeforeValidate1F54( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1F54( ) ;
								CloseExtendedTableCursors1F54( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
									AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
								}
								// After the insert checks, the current total becomes the old
								// total, even when the checks raised an error.
								O724ExpTotal = A724ExpTotal;
								n724ExpTotal = false;
								AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
							}
						}
						else
						{
							// The error is tied to the line-number control of this row by
							// appending the row suffix sGXsfl_202_idx to the control name.
							GXCCtl = "EXPLINNRO_" + sGXsfl_202_idx;
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
							AnyError = 1;
							GX_FocusControl = cmbExpLinNro_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// For an existing row whose key is found, the deletion flag takes
						// priority: a deleted row is reloaded and checked as a delete, and
						// otherwise it is validated as an update only if it was modified.
						if ( RcdFound54 != 0 )
						{
							if ( nRcdDeleted_54 != 0 )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								getByPrimaryKey1F54( ) ;
								Load1F54( ) ;
								BeforeValidate1F54( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1F54( ) ;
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
									BeforeValidate1F54( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1F54( ) ;
										CloseExtendedTableCursors1F54( ) ;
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
							// The row's key was not found. Unless the user deleted the row, this
							// reports that the record was deleted elsewhere and stops
							// confirmation.
							if ( nRcdDeleted_54 == 0 )
							{
								GXCCtl = "EXPLINNRO_" + sGXsfl_202_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = cmbExpLinNro_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Every row, whatever the outcome, has its current values, old Z values and flags
				// written back into the post data under row-suffixed names, so the next request
				// reads the same grid state.
				ChangePostValue( cmbExpLinNro_Internalname, StringUtil.RTrim( A711ExpLinNro)) ;
				ChangePostValue( edtExpLinCodigo_Internalname, StringUtil.RTrim( A709ExpLinCodigo)) ;
				ChangePostValue( edtExpLinCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", ""))) ;
				ChangePostValue( edtExpLinDescripcion_Internalname, StringUtil.RTrim( A710ExpLinDescripcion)) ;
				ChangePostValue( edtExpLinPrecioUnitario_Internalname, StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", ""))) ;
				ChangePostValue( edtExpLinSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", ""))) ;
				ChangePostValue( "ZT_Z711ExpLinNro_"+sGXsfl_202_idx, StringUtil.RTrim( Z711ExpLinNro)) ;
				ChangePostValue( "ZT_Z709ExpLinCodigo_"+sGXsfl_202_idx, StringUtil.RTrim( Z709ExpLinCodigo)) ;
				ChangePostValue( "ZT_Z708ExpLinCantidad_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z710ExpLinDescripcion_"+sGXsfl_202_idx, StringUtil.RTrim( Z710ExpLinDescripcion)) ;
				ChangePostValue( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", ""))) ;
				ChangePostValue( "T713ExpLinSubTotal_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_54_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_54_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_54_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", ""))) ;
				// The enabled state of each cell is written back only for rows marked as modified.
				if ( nIsMod_54 != 0 )
				{
					ChangePostValue( "EXPLINNRO_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbExpLinNro.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINCODIGO_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCodigo_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINCANTIDAD_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinCantidad_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINDESCRIPCION_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinDescripcion_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINPRECIOUNITARIO_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinPrecioUnitario_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "EXPLINSUBTOTAL_"+sGXsfl_202_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpLinSubTotal_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Restores the old total saved at the start of the pass and sends the current total
			// back to the client.
			O724ExpTotal = s724ExpTotal;
			n724ExpTotal = false;
			AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
		}

		protected void ResetCaption1F0( )
		{
		}

		protected void E121F2( )
		{
			/* Moneda_Codigo_Isvalid Routine */
			returnInSub = false;
			// ptraemoneda receives the currency code and exchange rate by reference and may change
			// either; both are then sent back to the form.
			new ptraemoneda(context ).execute( ref  A403MonedaCodigo, ref  A787ExpTipoCambio) ;
			AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
			AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
			// The rate's null flag is true only when the rate is zero. For example, a rate of 0
			// sets it true, and 850.50 sets it false.
			n787ExpTipoCambio = (bool)(((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false));
		}

		protected void E111F2( )
		{
			/* Start Routine */
			returnInSub = false;
			// Access data is read from the "Acceso" session entry as XML. When it carries no user
			// code, the page redirects to login.aspx with an empty acceso parameter and disables
			// the form.
			AV8sdtAcceso.FromXml(AV9Websession.Get("Acceso"), null, "", "");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			// The rest of the routine still runs after a redirect, using whatever profile the
			// access data holds.
			AV10UsrPerfil = AV8sdtAcceso.gxTpr_Usrperfil;
			AssignAttri("", false, "AV10UsrPerfil", StringUtil.Str( (decimal)(AV10UsrPerfil), 1, 0));
			// The DTE date field starts disabled and is enabled only for profile 1.
			edtExpDTEFecha_Enabled = 0;
			AssignProp("", false, edtExpDTEFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFecha_Enabled), 5, 0), true);
			if ( AV10UsrPerfil == 1 )
			{
				edtExpDTEFecha_Enabled = 1;
				AssignProp("", false, edtExpDTEFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFecha_Enabled), 5, 0), true);
			}
			// Sets the mode label shown in the caption; a mode other than the four listed leaves
			// Gx_msg unchanged.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Gx_msg = "Ingreso";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				Gx_msg = "Actualización";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				Gx_msg = "Eliminar";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				Gx_msg = "Visualizar";
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			// The caption joins the session "TITULO" value and the mode label; for example, title
			// "T" in update mode gives "T > Actualización".
			lblTxtsoporte_Caption = AV9Websession.Get("TITULO")+" > "+Gx_msg;
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
		}

		protected void ZM1F53( short GX_JID )
		{
			// Job ids 34 and 0 fill the old values of the non-key header fields. Outside insert
			// mode they come from the first row returned by the T001F5 cursor; in insert mode they
			// come from the current values.
			if ( ( GX_JID == 34 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z755ExpUsuario = T001F5_A755ExpUsuario[0];
					Z703ExpDTEEstado = T001F5_A703ExpDTEEstado[0];
					Z745ExpDTEForma = T001F5_A745ExpDTEForma[0];
					Z752ExpRutEmisor = T001F5_A752ExpRutEmisor[0];
					Z753ExpRznSocEmis = T001F5_A753ExpRznSocEmis[0];
					Z787ExpTipoCambio = T001F5_A787ExpTipoCambio[0];
					Z704ExpDTEFecha = T001F5_A704ExpDTEFecha[0];
					Z707ExpFechaEmbarque = T001F5_A707ExpFechaEmbarque[0];
					Z715ExpNave = T001F5_A715ExpNave[0];
					Z714ExpMarca = T001F5_A714ExpMarca[0];
					Z717ExpPesoNeto = T001F5_A717ExpPesoNeto[0];
					Z716ExpPesoBruto = T001F5_A716ExpPesoBruto[0];
					Z719ExpPuertoOrigen = T001F5_A719ExpPuertoOrigen[0];
					Z718ExpPuertoDestino = T001F5_A718ExpPuertoDestino[0];
					Z725ExpVin = T001F5_A725ExpVin[0];
					Z754ExpTasaIVA = T001F5_A754ExpTasaIVA[0];
					Z698ClienteAcreedor = T001F5_A698ClienteAcreedor[0];
					Z729MTCodigo = T001F5_A729MTCodigo[0];
					Z403MonedaCodigo = T001F5_A403MonedaCodigo[0];
					Z212FPCodigo = T001F5_A212FPCodigo[0];
					Z776CuentaCodigo = T001F5_A776CuentaCodigo[0];
					Z779CuentaCecos = T001F5_A779CuentaCecos[0];
				}
				else
				{
					Z755ExpUsuario = A755ExpUsuario;
					Z703ExpDTEEstado = A703ExpDTEEstado;
					Z745ExpDTEForma = A745ExpDTEForma;
					Z752ExpRutEmisor = A752ExpRutEmisor;
					Z753ExpRznSocEmis = A753ExpRznSocEmis;
					Z787ExpTipoCambio = A787ExpTipoCambio;
					Z704ExpDTEFecha = A704ExpDTEFecha;
					Z707ExpFechaEmbarque = A707ExpFechaEmbarque;
					Z715ExpNave = A715ExpNave;
					Z714ExpMarca = A714ExpMarca;
					Z717ExpPesoNeto = A717ExpPesoNeto;
					Z716ExpPesoBruto = A716ExpPesoBruto;
					Z719ExpPuertoOrigen = A719ExpPuertoOrigen;
					Z718ExpPuertoDestino = A718ExpPuertoDestino;
					Z725ExpVin = A725ExpVin;
					Z754ExpTasaIVA = A754ExpTasaIVA;
					Z698ClienteAcreedor = A698ClienteAcreedor;
					Z729MTCodigo = A729MTCodigo;
					Z403MonedaCodigo = A403MonedaCodigo;
					Z212FPCodigo = A212FPCodigo;
					Z776CuentaCodigo = A776CuentaCodigo;
					Z779CuentaCecos = A779CuentaCecos;
				}
			}
			// Job id -34 copies every current value into its old copy. This includes the key
			// fields ExpDTETipo and ExpDTEFolio, the total, and the client and account name fields
			// that the other branch leaves out.
			if ( GX_JID == -34 )
			{
				Z706ExpDTETipo = A706ExpDTETipo;
				Z705ExpDTEFolio = A705ExpDTEFolio;
				Z755ExpUsuario = A755ExpUsuario;
				Z703ExpDTEEstado = A703ExpDTEEstado;
				Z745ExpDTEForma = A745ExpDTEForma;
				Z752ExpRutEmisor = A752ExpRutEmisor;
				Z753ExpRznSocEmis = A753ExpRznSocEmis;
				Z787ExpTipoCambio = A787ExpTipoCambio;
				Z704ExpDTEFecha = A704ExpDTEFecha;
				Z707ExpFechaEmbarque = A707ExpFechaEmbarque;
				Z715ExpNave = A715ExpNave;
				Z714ExpMarca = A714ExpMarca;
				Z717ExpPesoNeto = A717ExpPesoNeto;
				Z716ExpPesoBruto = A716ExpPesoBruto;
				Z719ExpPuertoOrigen = A719ExpPuertoOrigen;
				Z718ExpPuertoDestino = A718ExpPuertoDestino;
				Z725ExpVin = A725ExpVin;
				Z754ExpTasaIVA = A754ExpTasaIVA;
				Z698ClienteAcreedor = A698ClienteAcreedor;
				Z729MTCodigo = A729MTCodigo;
				Z403MonedaCodigo = A403MonedaCodigo;
				Z212FPCodigo = A212FPCodigo;
				Z776CuentaCodigo = A776CuentaCodigo;
				Z779CuentaCecos = A779CuentaCecos;
				Z724ExpTotal = A724ExpTotal;
				Z701ClienteNombre = A701ClienteNombre;
				Z699ClienteDireccion = A699ClienteDireccion;
				Z744ClientePais = A744ClientePais;
				Z778CuentaNombre = A778CuentaNombre;
			}
		}

	}
}
