/*
 * Drives a web form that edits one access type and the grid of its permitted objects, in insert,
 * update, delete or display mode as held in Gx_mode. On each request, standaloneStartup runs the
 * start event, which builds the caption from the session's TITULO value and a mode label. It then
 * reads the posted values, checks the hidden fields' hashes against the session key and answers
 * 403 on a mismatch. A plain request instead loads the record named in the URL. Then the standard
 * buttons are hidden by mode and Process dispatches the posted event. DrawControls renders the
 * fields and grid from the shared A-prefixed attribute fields, and several methods swap Gx_mode
 * for a while and then restore it.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class erptipoacceso : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// The view: the caption, the standard buttons, the access type's fields with their labels, the
		/// grid of permitted objects (the rows read back on an error, else the stored ones, then blank
		/// rows to add more outside display and delete modes) and the confirm and cancel buttons.
		/// </summary>
		protected void DrawControls( )
		{
			// Shows lblTxtsoporte_Caption, which is the default from initialize_properties until
			// E110B2 replaces it with the session title and mode label.
			GxWebStd.gx_label_ctrl( context, lblTxtsoporte_Internalname, lblTxtsoporte_Caption, 1, "TextBlockTitle");
			context.WriteHtmlText( "<div id=\""+tblTabletoolbar_Internalname+"\">") ;
			// The Visible argument comes from flags that disable_std_buttons sets to 0, so these
			// navigation buttons are drawn with visibility off.
			GxWebStd.gx_button_ctrl( context, imgBtn_first_Internalname, "|<", "EFIRST.", imgBtn_first_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_previous_Internalname, "<", "EPREVIOUS.", imgBtn_previous_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_next_Internalname, ">", "ENEXT.", imgBtn_next_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_last_Internalname, ">|", "ELAST.", imgBtn_last_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_select_Internalname, "Seleccionar", "ESELECT.", imgBtn_select_Visible, 1, "ImageHandCenter");
			// Confirm and delete also pass their Enabled flags, while the other toolbar buttons
			// pass a fixed 1.
			GxWebStd.gx_button_ctrl( context, imgBtn_enter2_Internalname, "Confirmar", "EENTER.", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_cancel2_Internalname, "Cancelar", "ECANCEL.", imgBtn_cancel2_Visible, 1, "ImageHandCenter");
			GxWebStd.gx_button_ctrl( context, imgBtn_delete2_Internalname, "Eliminar", "EDELETE.", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "ImageHandCenter");
			context.WriteHtmlText( "</div>") ;
			context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"Table\"><tbody>") ;
			context.WriteHtmlText( "<tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockwfusrcod_Internalname, "Código", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// RTrim drops trailing padding from the code before it is shown in a field 20 wide.
			GxWebStd.gx_single_line_edit( context, edtTipoAccCod_Internalname, StringUtil.RTrim( A76TipoAccCod), edtTipoAccCod_Enabled, 20, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockwfusrname_Internalname, "Nombre", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			GxWebStd.gx_single_line_edit( context, edtTipoAccNom_Internalname, StringUtil.RTrim( A78TipoAccNom), edtTipoAccNom_Enabled, 40, "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblockwfusremail_Internalname, "Estado", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The status is shown as one-digit text, for example 1 becomes "1", which matches the
			// "0" and "1" items that init_web_controls adds.
			GxWebStd.gx_combobox_ctrl1( context, cmbTipoAccEst, StringUtil.Trim( StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0)), "Attribute");
			context.WriteHtmlText( "</td></tr><tr><td>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tipo Acc Uni", 1, "TextBlock");
			context.WriteHtmlText( "</td><td>") ;
			// The unit value is written as a single digit; a post outside 0 to 9 is rejected in
			// standaloneStartupServer.
			GxWebStd.gx_single_line_edit( context, edtTipoAccUni_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A199TipoAccUni), 1, 0, ",", "")), edtTipoAccUni_Enabled, 1, "Attribute");
			context.WriteHtmlText( "</td></tr>") ;
			context.WriteHtmlText( "</tbody></table>") ;
			GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Objetos", 1, "TextBlockTitle");
			/* Grid of permitted objects */
			StartGridControl76( ) ;
			nGXsfl_76_idx = 0;
			// After a POST with an error, the grid is rebuilt from the nRC_GXsfl_76 posted rows
			// rather than from the database, so the user's edits reappear.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( AnyError != 0 ) )
			{
				/* The posted rows, as the user left them. */
				sMode32 = Gx_mode;
				// Each ReadRow0B32 call reads one posted row and advances nGXsfl_76_idx.
				while ( nGXsfl_76_idx < nRC_GXsfl_76 )
				{
					ReadRow0B32( ) ;
					// Rows not yet stored (nRcdExists_32 == 0) are drawn in insert mode; the
					// others keep the form's mode, saved in sMode32.
					Gx_mode = ( ( nRcdExists_32 == 0 ) ? "INS" : sMode32);
					standaloneModal0B32( ) ;
					SendRow0B32( ) ;
				}
				// Restores the form mode after the per-row switches.
				Gx_mode = sMode32;
			}
			else
			{
				/* The stored objects of the access type. */
				ScanStart0B32( ) ;
				// ScanStart0B32 and ScanNext0B32 set RcdFound32; the loop adds one row for each
				// stored object until it is 0.
				while ( RcdFound32 != 0 )
				{
					init_level_properties32( ) ;
					standaloneModal0B32( ) ;
					getByPrimaryKey0B32( ) ;
					// Marks each loaded row as existing, unmodified and not deleted, as the rows
					// read from the database.
					nRcdExists_32 = 1;
					nIsMod_32 = 0;
					nRcdDeleted_32 = 0;
					AddRow0B32( ) ;
					ScanNext0B32( ) ;
				}
				ScanEnd0B32( ) ;
				// Asks for five blank rows after the stored ones; on the error path the count
				// keeps whatever value it already had.
				nBlankRcdCount32 = 5;
			}
			// Display and delete modes get no blank rows, because nothing can be added in them.
			if ( ! IsDsp( ) && ! IsDlt( ) )
			{
				/* Blank rows to add objects. */
				sMode32 = Gx_mode;
				// Blank rows are built in insert mode, and the form mode is put back at the end.
				Gx_mode = "INS";
				InitAll0B32( ) ;
				init_level_properties32( ) ;
				nRcdExists_32 = 0;
				nIsMod_32 = 0;
				nRcdDeleted_32 = 0;
				// Adds the user's extra blank rows to the base count, e.g. nBlankRcdUsr32 = 2 and
				// nBlankRcdCount32 = 5 give 7 blank rows.
				nBlankRcdCount32 = (short)(nBlankRcdUsr32+nBlankRcdCount32);
				while ( nBlankRcdCount32 > 0 )
				{
					standaloneNotModal0B32( ) ;
					standaloneModal0B32( ) ;
					AddRow0B32( ) ;
					// Counts down, so the loop adds exactly the total computed above.
					nBlankRcdCount32 = (short)(nBlankRcdCount32-1);
				}
				Gx_mode = sMode32;
			}
			// The header has four columns: the object's code, name, order and status.
			context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\"><thead><tr><th>Objeto</th><th>Nombre</th><th>Orden</th><th>Estado</th></tr></thead><tbody>") ;
			// Writes at once all the rows collected in Grid1Container while the loops above ran.
			context.WriteHtmlText( Grid1Container.ToHtmlRows()) ;
			context.WriteHtmlText( "</tbody></table>") ;
			context.WriteHtmlText( "<div id=\""+tblTable4_Internalname+"\">") ;
			// Bottom confirm and cancel buttons; bttBtn_enter_Visible is 0 in display mode.
			GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, 1, "BtnEnter");
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", "ECANCEL.", bttBtn_cancel_Visible, 1, "BtnCancel");
			context.WriteHtmlText( "</div>") ;
		}

		/// <summary>
		/// The start event: the caption is the session's TITULO value and a label for the mode.
		/// </summary>
		protected void E110B2( )
		{
			/* 'DoLoadMode' Routine */
			returnInSub = false;
			// Picks the mode label; a mode other than the four codes leaves Gx_msg as it was.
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
			// For example, a TITULO of "Seguridad" in UPD mode gives "Seguridad > Actualización".
			lblTxtsoporte_Caption = AV8WebSession.Get("TITULO")+" > "+Gx_msg;
			// Sends the new caption to the client control as well as keeping it for DrawControls.
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
		}

		/// <summary>
		/// Order matters: the server step reads Gx_mode from the post first, because
		/// disable_std_buttons and enableDisable depend on the mode, and Process dispatches the
		/// event last.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Runs the start event, then reads the posted form: the saved (Z) values, the hidden values and
		/// the fields, checks the hidden fields' hashes and runs the rules that need no mode. A plain
		/// request instead loads the access type that the URL names, outside insert mode.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 only while the Start event runs, then set to 1.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E110B2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// An error already raised, for example during start, skips reading the request
			// entirely.
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z1tbCountry = cgiGet( "Z1tbCountry");
					Z76TipoAccCod = cgiGet( "Z76TipoAccCod");
					Z78TipoAccNom = cgiGet( "Z78TipoAccNom");
					Z200TipoAccEst = (short)(context.localUtil.CToN( cgiGet( "Z200TipoAccEst"), ",", "."));
					Z199TipoAccUni = (short)(context.localUtil.CToN( cgiGet( "Z199TipoAccUni"), ",", "."));
					Z74TipoAccTitle = cgiGet( "Z74TipoAccTitle");
					Z75TipoAccSubTitle = cgiGet( "Z75TipoAccSubTitle");
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// The mode comes from the post; the first hash check below covers it, so it
					// cannot be changed unnoticed.
					Gx_mode = cgiGet( "Mode");
					nRC_GXsfl_76 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_76"), ",", "."));
					AV9TipoAccCod = cgiGet( "vTIPOACCCOD");
					A74TipoAccTitle = cgiGet( "TIPOACCTITLE");
					// An empty or blank title sets its null flag, and the same holds for the
					// subtitle.
					n74TipoAccTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A74TipoAccTitle)) ? true : false);
					A75TipoAccSubTitle = cgiGet( "TIPOACCSUBTITLE");
					n75TipoAccSubTitle = (String.IsNullOrEmpty(StringUtil.RTrim( A75TipoAccSubTitle)) ? true : false);
					/* Read variables values. */
					A76TipoAccCod = cgiGet( edtTipoAccCod_Internalname);
					AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
					A78TipoAccNom = cgiGet( edtTipoAccNom_Internalname);
					// The null flag is first cleared, then recomputed from the trimmed name just
					// below.
					n78TipoAccNom = false;
					AssignAttri("", false, "A78TipoAccNom", A78TipoAccNom);
					n78TipoAccNom = (String.IsNullOrEmpty(StringUtil.RTrim( A78TipoAccNom)) ? true : false);
					cmbTipoAccEst.Name = cmbTipoAccEst_Internalname;
					cmbTipoAccEst.CurrentValue = cgiGet( cmbTipoAccEst_Internalname);
					A200TipoAccEst = (short)(NumberUtil.Val( cgiGet( cmbTipoAccEst_Internalname), "."));
					n200TipoAccEst = false;
					AssignAttri("", false, "A200TipoAccEst", StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0));
					// Outside 0 to 9, e.g. "12", the field is flagged as a bad number and given
					// focus, and A199TipoAccUni becomes 0.
					if ( ( ( context.localUtil.CToN( cgiGet( edtTipoAccUni_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTipoAccUni_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TIPOACCUNI");
						AnyError = 1;
						GX_FocusControl = edtTipoAccUni_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A199TipoAccUni = 0;
						n199TipoAccUni = false;
						AssignAttri("", false, "A199TipoAccUni", StringUtil.Str( (decimal)(A199TipoAccUni), 1, 0));
					}
					else
					{
						A199TipoAccUni = (short)(context.localUtil.CToN( cgiGet( edtTipoAccUni_Internalname), ",", "."));
						n199TipoAccUni = false;
						AssignAttri("", false, "A199TipoAccUni", StringUtil.Str( (decimal)(A199TipoAccUni), 1, 0));
					}
					/* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					// The salt names this page, which ties the hash to this form.
					forbiddenHiddens.Add("hshsalt", "hshERPTipoAcceso");
					// Each value is formatted and trimmed exactly as when the hash was made; here
					// the mode is upper-cased with "@!".
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					forbiddenHiddens.Add("TipoAccTitle", StringUtil.RTrim( context.localUtil.Format( A74TipoAccTitle, "")));
					forbiddenHiddens.Add("TipoAccSubTitle", StringUtil.RTrim( context.localUtil.Format( A75TipoAccSubTitle, "")));
					hsh = cgiGet( "hsh");
					// The check runs when the key is unchanged or in insert mode; a changed key
					// outside insert mode skips it.
					if ( ( ! ( StringUtil.StrCmp(A76TipoAccCod, Z76TipoAccCod) != 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						// On a mismatch it logs, answers 403 and returns before any rule runs.
						GXUtil.WriteLogError("erptipoacceso:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					forbiddenHiddens2 = new GXProperties();
					// The key joins the second hash only in update or delete mode, so in insert
					// mode an empty property list is hashed.
					if ( IsUpd( ) || IsDlt( ) )
					{
						forbiddenHiddens2.Add("TipoAccCod", StringUtil.RTrim( context.localUtil.Format( A76TipoAccCod, "")));
					}
					hsh2 = cgiGet( "hsh2");
					if ( ( ! ( StringUtil.StrCmp(A76TipoAccCod, Z76TipoAccCod) != 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
					{
						GXUtil.WriteLogError("erptipoacceso:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						AnyError = 1;
						return  ;
					}
					// Runs only after both hash checks have passed.
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// A "viewer" first parameter opens the record read-only, keyed by the
					// tbCountry and TipoAccCod URL parameters.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A76TipoAccCod = GetPar( "TipoAccCod");
						AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
						getEqualNoModal( ) ;
						// Mode is set to DSP again after the load, so the page stays in display
						// mode.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						// Hides the buttons and disables the fields for display mode.
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						/* Display mode takes the key from the page's parameter as update mode does. */
						if ( IsDsp( ) )
						{
							sMode31 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							standaloneModal( ) ;
							Gx_mode = sMode31;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Outside insert mode the record is read by key; if RcdFound31 is not 1,
						// an error is raised on the code field.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound31 != 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TIPOACCCOD");
								AnyError = 1;
								GX_FocusControl = edtTipoAccCod_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
		/// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
		/// </summary>
		protected void Process( )
		{
			// Only posts carry an event; a plain request runs none.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Subfile selected row values. */
				/* Read hidden variables. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type and the rest is the name: "EENTER."
					// gives type "E" and then, once the trailing "." is cut, "ENTER".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// "M" events are not dispatched here.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									/* Execute user event: Start */
									E110B2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! IsDsp( ) )
									{
										/* Enter Routine */
										btn_enter( ) ;
									}
								}
								else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) || ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) || ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) || ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) || ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
								{
									// Navigation and select events are accepted but do nothing,
									// and their buttons are hidden anyway.
									context.wbHandled = 1;
								}
								else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
								{
									context.wbHandled = 1;
									if ( ! IsDsp( ) )
									{
										/* Delete Routine */
										btn_delete( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
								{
									context.wbHandled = 1;
									// nUserReturn = 1 asks to go back to the caller without
									// saving.
									context.nUserReturn = 1;
								}
							}
							else
							{
								// A name without a trailing "." has its last four characters moved
								// into sEvtType.
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// Any non-"M" event, even one not recognised, is marked handled.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
		/// next access type.
		/// </summary>
		protected void AfterTrn( )
		{
			// trnEnded is raised when a transaction has finished; it is reset below so its message
			// is shown once.
			if ( trnEnded == 1 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					// Shows the end message with its code when it is not blank.
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode the form is cleared and the rules rerun, so the next access type
				// starts from defaults.
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll0B31( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The message text is cleared whether or not a transaction ended.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
		/// access type read-only, and display mode has no confirm button either.
		/// </summary>
		protected void disable_std_buttons( )
		{
			// Each flag is set and then pushed to the client as text, e.g. 0 becomes "0".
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
			// Delete mode keeps its confirm button so the deletion can be confirmed, but its
			// fields are disabled like display mode's.
			if ( IsDsp( ) || IsDlt( ) )
			{
				if ( IsDsp( ) )
				{
					imgBtn_enter2_Visible = 0;
					AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
					imgBtn_enter2_separator_Visible = 0;
					AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
					bttBtn_enter_Visible = 0;
					AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
				}
				DisableAttributes0B31( ) ;
			}
		}

		protected void set_caption( )
		{
			// Once a post is confirmed without errors, delete mode gets the confirm-delete message
			// and other modes the must-confirm message.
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
		/// The page has no list filled on the client's request: no method answers.
		/// </summary>
		protected void dyncall( string MethodName )
		{
		}

		/// <summary>
		/// The status combo boxes: the access type's and, named by the row's suffix, each object's.
		/// </summary>
		protected void init_web_controls( )
		{
			// Both status combos offer "0" Activo and "1" Bloqueado.
			cmbTipoAccEst.Name = "TIPOACCEST";
			cmbTipoAccEst.WebTags = "";
			cmbTipoAccEst.addItem("0", "Activo", 0);
			cmbTipoAccEst.addItem("1", "Bloqueado", 0);
			if ( cmbTipoAccEst.ItemCount > 0 )
			{
				// The current status is passed through getValidValue against these items and then
				// pushed to the client.
				A200TipoAccEst = (short)(NumberUtil.Val( cmbTipoAccEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0))), "."));
				n200TipoAccEst = false;
				AssignAttri("", false, "A200TipoAccEst", StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0));
			}
			// The object combo's name carries the current row suffix, e.g. suffix 0003 gives
			// TIPOACCOBJEST_0003.
			GXCCtl = "TIPOACCOBJEST_" + sGXsfl_76_idx;
			cmbTipoAccObjEst.Name = GXCCtl;
			cmbTipoAccObjEst.WebTags = "";
			cmbTipoAccObjEst.addItem("0", "Activo", 0);
			cmbTipoAccObjEst.addItem("1", "Bloqueado", 0);
			if ( cmbTipoAccObjEst.ItemCount > 0 )
			{
				// The object status is set with its null flag cleared but, unlike the form's
				// status, is not pushed with AssignAttri.
				A203TipoAccObjEst = (short)(NumberUtil.Val( cmbTipoAccObjEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A203TipoAccObjEst), 1, 0))), "."));
				n203TipoAccObjEst = false;
			}
		}

		/// <summary>
		/// These four predicates compare Gx_mode with INS, DLT, UPD and DSP; they are the only
		/// tests of the mode in the methods shown.
		/// </summary>
		protected bool IsIns( )
		{
			return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
		}

		protected bool IsDlt( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
		}

		protected bool IsUpd( )
		{
			return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
		}

		protected bool IsDsp( )
		{
			return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
		}

		/// <summary>
		/// These names are the HTML ids and also the post field names that cgiGet reads back, e.g.
		/// TIPOACCCOD.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTxtsoporte_Internalname = "TXTSOPORTE";
			tblTable2_Internalname = "TABLE2";
			imgBtn_first_Internalname = "BTN_FIRST";
			imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
			imgBtn_previous_Internalname = "BTN_PREVIOUS";
			imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
			imgBtn_next_Internalname = "BTN_NEXT";
			imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
			imgBtn_last_Internalname = "BTN_LAST";
			imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
			imgBtn_select_Internalname = "BTN_SELECT";
			imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
			imgBtn_enter2_Internalname = "BTN_ENTER2";
			imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
			imgBtn_cancel2_Internalname = "BTN_CANCEL2";
			imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
			imgBtn_delete2_Internalname = "BTN_DELETE2";
			imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
			divSection1_Internalname = "SECTION1";
			tblTabletoolbar_Internalname = "TABLETOOLBAR";
			lblTextblockwfusrcod_Internalname = "TEXTBLOCKWFUSRCOD";
			edtTipoAccCod_Internalname = "TIPOACCCOD";
			lblTextblockwfusrname_Internalname = "TEXTBLOCKWFUSRNAME";
			edtTipoAccNom_Internalname = "TIPOACCNOM";
			lblTextblockwfusremail_Internalname = "TEXTBLOCKWFUSREMAIL";
			cmbTipoAccEst_Internalname = "TIPOACCEST";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtTipoAccUni_Internalname = "TIPOACCUNI";
			tblTable4_Internalname = "TABLE4";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			// Grid column names; each row's controls combine them with the row suffix.
			edtTipoAccObjCod_Internalname = "TIPOACCOBJCOD";
			edtTipoAccObjNom_Internalname = "TIPOACCOBJNOM";
			edtTipoAccObjOrd_Internalname = "TIPOACCOBJORD";
			cmbTipoAccObjEst_Internalname = "TIPOACCOBJEST";
			tblTable3_Internalname = "TABLE3";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			grpGroupdata_Internalname = "GROUPDATA";
			tblTablemain_Internalname = "TABLEMAIN";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		public override void initialize_properties( )
		{
			context.SetDefaultTheme("Bravarex");
			// Names are set first because the properties below refer to the controls.
			init_default_properties( ) ;
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Header = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// Background is white (0xFFFFFF).
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Tipo Acceso Usuario";
			cmbTipoAccObjEst_Jsonclick = "";
			edtTipoAccObjOrd_Jsonclick = "";
			edtTipoAccObjNom_Jsonclick = "";
			edtTipoAccObjCod_Jsonclick = "";
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 2;
			// Every control starts enabled and visible; disable_std_buttons and
			// DisableAttributes0B31 turn them off by mode afterwards.
			cmbTipoAccObjEst.Enabled = 1;
			edtTipoAccObjOrd_Enabled = 1;
			edtTipoAccObjNom_Enabled = 1;
			edtTipoAccObjCod_Enabled = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_enter_Visible = 1;
			edtTipoAccUni_Jsonclick = "";
			edtTipoAccUni_Enabled = 1;
			cmbTipoAccEst_Jsonclick = "";
			cmbTipoAccEst.Enabled = 1;
			edtTipoAccNom_Jsonclick = "";
			edtTipoAccNom_Enabled = 1;
			edtTipoAccCod_Jsonclick = "";
			edtTipoAccCod_Enabled = 1;
			imgBtn_delete2_separator_Visible = 1;
			imgBtn_delete2_Enabled = 1;
			imgBtn_delete2_Visible = 1;
			imgBtn_cancel2_separator_Visible = 1;
			imgBtn_cancel2_Visible = 1;
			imgBtn_enter2_separator_Visible = 1;
			imgBtn_enter2_Enabled = 1;
			imgBtn_enter2_Visible = 1;
			imgBtn_select_separator_Visible = 1;
			imgBtn_select_Visible = 1;
			imgBtn_last_separator_Visible = 1;
			imgBtn_last_Visible = 1;
			imgBtn_next_separator_Visible = 1;
			imgBtn_next_Visible = 1;
			imgBtn_previous_separator_Visible = 1;
			imgBtn_previous_Visible = 1;
			imgBtn_first_separator_Visible = 1;
			imgBtn_first_Visible = 1;
			lblTxtsoporte_Caption = "Tipo Acceso Usuario";
			// Sets the display mode for the page's messages.
			context.GX_msglist.DisplayMode = 1;
		}

		public override void cleanup( )
		{
			// Flushes the output, then closes the open cursors; connections are closed only when
			// this page is the main program.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursors 1 and 3 of pr_default, the ones this form leaves open.
			pr_default.close(1);
			pr_default.close(3);
		}
	}
}
