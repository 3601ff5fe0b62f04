/*
 * Edits one system row, keyed by country and system ID, together with its grid of lines, through a
 * posted web form. standaloneStartupServer runs first: it reads the posted current (A), loaded (Z)
 * and hidden values and checks the hidden-field hashes. Process then maps the posted event to
 * btn_enter or btn_delete, which choose insert, update or delete from the mode and from whether
 * the posted key still matches the loaded one. Each path runs the rule hooks, the concurrency
 * check against the Z values, the database command and the line pass, and EndLevel0J22 then
 * commits or rolls back. AnyError, Gx_mode and RcdFound22 carry state between these steps.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class erpsistemasvcom : GeneXus.Http.GXDataArea ,
								   System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Handles the confirm button. Insert mode inserts directly. A found row is refused if the
		/// posted key differs from the loaded key; with an unchanged key it is deleted or updated
		/// by mode. A missing row is inserted unless the mode is update or delete.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// The branches below read RcdFound22 after this lookup of the posted key.
			GetKey0J22( ) ;
			if ( IsIns( )  )
			{
				GX_FocusControl = edtSistemaID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0J22( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound22 == 1 )
				{
					// A posted key that differs from the Z key means the form no longer matches
					// the loaded row, so the key is put back and the action refused. E.g. loading
					// country AR with ID S1 and posting ID S2 takes this branch.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A110SistemaID = Z110SistemaID;
						AssignAttri("", false, "A110SistemaID", A110SistemaID);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						// AfterTrn runs here and again at the end of the method. The second call
						// finds trnEnded already reset, so the end message is added only once.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtSistemaID_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0J22( ) ;
						GX_FocusControl = edtSistemaID_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row exists for the posted key and the key was changed, so the row is
					// inserted whatever the current mode is.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) )
					{
						GX_FocusControl = edtSistemaID_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0J22( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// In update or delete mode a missing record means it was deleted after it was
						// loaded.
						if ( ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) || IsDlt( ) )
						{
							/* Record not found */
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// The key is unchanged and no row was found, in a mode other than
							// update or delete, so a new row is inserted.
							GX_FocusControl = edtSistemaID_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0J22( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Shows the end message once the commit in EndLevel0J22 has set trnEnded. In insert
			// mode it also clears the form for the next row.
			AfterTrn( ) ;
			// Taken together, these two conditions set nUserReturn only after an update or delete
			// that raised no error.
			if ( IsUpd( ) || IsDlt( ) && ( AnyError == 0 ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the loaded row only when the posted key still equals the loaded Z key. Otherwise
		/// the key is put back, the read-before-delete message is raised and focus moves to
		/// country.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A110SistemaID = Z110SistemaID;
				AssignAttri("", false, "A110SistemaID", A110SistemaID);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtSistemaID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		/// <summary>
		/// Runs the whole request in order: read and verify the posted values, hide the standard
		/// buttons for the mode, apply enabled states, then dispatch the posted event. Process
		/// depends on the mode and values that standaloneStartupServer has set.
		/// </summary>
		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// Runs the start event (the signed-in user and the header's lock), then reads the posted form:
		/// the saved (Z) values, the hidden values and the fields, checks the hidden fields' hashes and
		/// runs the rules that need no mode. A plain request instead loads the system that the URL
		/// names, outside insert mode.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// wbGlbDoneStart is 0 while the start event runs and 1 after it.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E110J2 ();
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// An error raised by the start event skips both reading the form and loading the row.
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					/* Read saved values. */
					Z1tbCountry = cgiGet( "Z1tbCountry");
					// The Z values hold the row as it was when the page was built. The key pair is
					// compared with the posted key, and the other columns are compared with the
					// database in CheckOptimisticConcurrency0J22.
					Z110SistemaID = cgiGet( "Z110SistemaID");
					Z112SistemaDescripcion = cgiGet( "Z112SistemaDescripcion");
					Z304SistemaRutaOrigen = cgiGet( "Z304SistemaRutaOrigen");
					Z215SistemaRutaDestino = cgiGet( "Z215SistemaRutaDestino");
					Z305SistemaRutaProceso = cgiGet( "Z305SistemaRutaProceso");
					// Saved numbers are parsed with CToN and cast to short before they are
					// compared with the short columns read back from the database.
					Z209SistemaEstado = (short)(context.localUtil.CToN( cgiGet( "Z209SistemaEstado"), ",", "."));
					Z608SistemaParametro = (short)(context.localUtil.CToN( cgiGet( "Z608SistemaParametro"), ",", "."));
					Z822SistemaEmitidos = (short)(context.localUtil.CToN( cgiGet( "Z822SistemaEmitidos"), ",", "."));
					Z308SistemaPdfOrigen = cgiGet( "Z308SistemaPdfOrigen");
					Z309SistemaPdfDestino = cgiGet( "Z309SistemaPdfDestino");
					Z310SistemaPdfProceso = cgiGet( "Z310SistemaPdfProceso");
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// The posted Mode decides the insert, update, delete or display path for the
					// rest of the request. It is also part of the first hashed set below.
					Gx_mode = cgiGet( "Mode");
					// This is the number of posted grid rows that ProcessNestedLevel0J48 walks.
					nRC_GXsfl_124 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_124"), ",", "."));
					AV9tbCountry = cgiGet( "vTBCOUNTRY");
					AV8SistemaId = cgiGet( "vSISTEMAID");
					/* Read variables values. */
					A1tbCountry = cgiGet( edttbCountry_Internalname);
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A110SistemaID = cgiGet( edtSistemaID_Internalname);
					AssignAttri("", false, "A110SistemaID", A110SistemaID);
					A112SistemaDescripcion = cgiGet( edtSistemaDescripcion_Internalname);
					// Each nullable text field is first marked non-null, then marked null if it is
					// empty after trailing blanks are trimmed. A field posted as three spaces
					// therefore gives n112SistemaDescripcion = true and is stored as null.
					n112SistemaDescripcion = false;
					AssignAttri("", false, "A112SistemaDescripcion", A112SistemaDescripcion);
					n112SistemaDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A112SistemaDescripcion)) ? true : false);
					A304SistemaRutaOrigen = cgiGet( edtSistemaRutaOrigen_Internalname);
					n304SistemaRutaOrigen = false;
					AssignAttri("", false, "A304SistemaRutaOrigen", A304SistemaRutaOrigen);
					n304SistemaRutaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A304SistemaRutaOrigen)) ? true : false);
					A308SistemaPdfOrigen = cgiGet( edtSistemaPdfOrigen_Internalname);
					n308SistemaPdfOrigen = false;
					AssignAttri("", false, "A308SistemaPdfOrigen", A308SistemaPdfOrigen);
					n308SistemaPdfOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A308SistemaPdfOrigen)) ? true : false);
					A215SistemaRutaDestino = cgiGet( edtSistemaRutaDestino_Internalname);
					n215SistemaRutaDestino = false;
					AssignAttri("", false, "A215SistemaRutaDestino", A215SistemaRutaDestino);
					n215SistemaRutaDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A215SistemaRutaDestino)) ? true : false);
					A309SistemaPdfDestino = cgiGet( edtSistemaPdfDestino_Internalname);
					n309SistemaPdfDestino = false;
					AssignAttri("", false, "A309SistemaPdfDestino", A309SistemaPdfDestino);
					n309SistemaPdfDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A309SistemaPdfDestino)) ? true : false);
					A305SistemaRutaProceso = cgiGet( edtSistemaRutaProceso_Internalname);
					n305SistemaRutaProceso = false;
					AssignAttri("", false, "A305SistemaRutaProceso", A305SistemaRutaProceso);
					n305SistemaRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A305SistemaRutaProceso)) ? true : false);
					A310SistemaPdfProceso = cgiGet( edtSistemaPdfProceso_Internalname);
					n310SistemaPdfProceso = false;
					AssignAttri("", false, "A310SistemaPdfProceso", A310SistemaPdfProceso);
					n310SistemaPdfProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A310SistemaPdfProceso)) ? true : false);
					cmbSistemaEstado.Name = cmbSistemaEstado_Internalname;
					cmbSistemaEstado.CurrentValue = cgiGet( cmbSistemaEstado_Internalname);
					A209SistemaEstado = (short)(NumberUtil.Val( cgiGet( cmbSistemaEstado_Internalname), "."));
					// SistemaEstado stays non-null even when it is 0, unlike SistemaParametro just
					// below.
					n209SistemaEstado = false;
					AssignAttri("", false, "A209SistemaEstado", StringUtil.Str( (decimal)(A209SistemaEstado), 1, 0));
					dynSistemaParametro.Name = dynSistemaParametro_Internalname;
					dynSistemaParametro.CurrentValue = cgiGet( dynSistemaParametro_Internalname);
					A608SistemaParametro = (short)(NumberUtil.Val( cgiGet( dynSistemaParametro_Internalname), "."));
					n608SistemaParametro = false;
					AssignAttri("", false, "A608SistemaParametro", StringUtil.Str( (decimal)(A608SistemaParametro), 1, 0));
					// A parameter of 0 is stored as null.
					n608SistemaParametro = ((0==A608SistemaParametro) ? true : false);
					// The checkbox counts as ticked only when it posts exactly "1". Any other
					// value, including a missing field, gives 0.
					A822SistemaEmitidos = (short)(((StringUtil.StrCmp(cgiGet( chkSistemaEmitidos_Internalname), "1")==0) ? 1 : 0));
					n822SistemaEmitidos = false;
					AssignAttri("", false, "A822SistemaEmitidos", StringUtil.Str( (decimal)(A822SistemaEmitidos), 1, 0));
					/* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					// The first hashed set is the fixed salt plus the formatted mode. Its names
					// and pictures must match those used when the page was sent, or every post
					// fails the check.
					forbiddenHiddens.Add("hshsalt", "hshERPSistemasvcom");
					forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
					hsh = cgiGet( "hsh");
					// The check runs unless the posted key differs from the loaded key outside
					// insert mode. E.g. an update post with an unchanged key is checked, and a
					// mismatch writes a 403 page and stops startup.
					if ( ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						GXUtil.WriteLogError("erpsistemasvcom:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
						GxWebError = 1;
						context.HttpContext.Response.StatusDescription = 403.ToString();
						context.HttpContext.Response.StatusCode = 403;
						context.WriteHtmlText( "<title>403 Forbidden</title>") ;
						context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
						context.WriteHtmlText( "<p /><hr />") ;
						GXUtil.WriteLog("send_http_error_code " + 403.ToString());
						// AnyError stays 1, so the insert, update and delete paths skip their
						// database commands for this request.
						AnyError = 1;
						return  ;
					}
					// In update or delete mode the second hash also covers the system ID. In other
					// modes it is computed over an empty set.
					forbiddenHiddens2 = new GXProperties();
					if ( IsUpd( ) || IsDlt( ) )
					{
						forbiddenHiddens2.Add("SistemaID", StringUtil.RTrim( context.localUtil.Format( A110SistemaID, "@!")));
					}
					hsh2 = cgiGet( "hsh2");
					if ( ( ! ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( StringUtil.StrCmp(A110SistemaID, Z110SistemaID) != 0 ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
					{
						GXUtil.WriteLogError("erpsistemasvcom:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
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
					standaloneNotModal( ) ;
				}
				else
				{
					standaloneNotModal( ) ;
					// A viewer request loads the row named by the tbCountry and SistemaID
					// parameters in display mode. The mode is set again after the load, before the
					// buttons are disabled.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A110SistemaID = GetPar( "SistemaID");
						AssignAttri("", false, "A110SistemaID", A110SistemaID);
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons( ) ;
						standaloneModal( ) ;
					}
					else
					{
						/* Display mode takes the key from the page's parameter as update mode does. */
						if ( IsDsp( ) )
						{
							// The mode is saved in sMode22 and switched to update for one
							// standaloneModal call, then restored. standaloneModal then runs a
							// second time under the real mode.
							sMode22 = Gx_mode;
							Gx_mode = "UPD";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							standaloneModal( ) ;
							Gx_mode = sMode22;
							AssignAttri("", false, "Gx_mode", Gx_mode);
						}
						standaloneModal( ) ;
						// Outside insert mode the row is read by its key. If the row is missing,
						// the GXM_noinsert message is shown with focus on country.
						if ( ! IsIns( ) )
						{
							getByPrimaryKey( ) ;
							if ( RcdFound22 != 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
								AnyError = 1;
								GX_FocusControl = edttbCountry_Internalname;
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
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read Subfile selected row values. */
				/* Read hidden variables. */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// An empty event name leaves the request without any handled event.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event kind. M events are skipped, and E events
					// that end in "." are standard events. E.g. "EENTER." gives kind E, then
					// "ENTER." and finally ENTER.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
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
									dynload_actions( ) ;
									/* Execute user event: Start */
									E110J2 ();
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
									// Navigation events are accepted and do nothing;
									// disable_std_buttons hides their buttons.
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
									context.nUserReturn = 1;
								}
							}
							else
							{
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// Every event other than an M event is marked handled, including names
						// that none of the branches above recognise.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
		/// next system.
		/// </summary>
		protected void AfterTrn( )
		{
			// EndLevel0J22 sets trnEnded after a commit. Resetting it here makes the message and
			// the form reset happen once per commit.
			if ( trnEnded == 1 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				// The rules run again after the commit. In insert mode they run once more after
				// InitAll0J22 clears the fields, so they see the cleared values.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll0J22( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			// The end message is cleared even when no transaction ended, so a later AfterTrn
			// cannot show a stale one.
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
		/// system read-only, and display mode has no confirm button either.
		/// </summary>
		protected void disable_std_buttons( )
		{
			imgBtn_delete2_Visible = 0;
			// Each visibility flag is also sent to the client with AssignProp, so the page follows
			// the server value.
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
				// Display and delete modes also disable the input fields.
				DisableAttributes0J22( ) ;
			}
		}

		/// <summary>
		/// After a confirmed pass without errors, a message asks for confirmation: the delete
		/// message in delete mode, the general one otherwise.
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
		/// Outside insert mode, reads the row again and compares it with the saved Z values. Status
		/// 103 is reported as a locked row. Status 101, which the scan code treats as no row, or
		/// any differing non-key column refuses the change with GXM_waschg.
		/// </summary>
		protected void CheckOptimisticConcurrency0J22( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.execute(2, new Object[] {A1tbCountry, A110SistemaID});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPSistemasLanrabex"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// Gx_longc holds the result of the first group of comparisons, and the second
					// condition adds the remaining columns.
					if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z112SistemaDescripcion, T000J4_A112SistemaDescripcion[0]) != 0 ) || ( StringUtil.StrCmp(Z304SistemaRutaOrigen, T000J4_A304SistemaRutaOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z215SistemaRutaDestino, T000J4_A215SistemaRutaDestino[0]) != 0 ) || ( StringUtil.StrCmp(Z305SistemaRutaProceso, T000J4_A305SistemaRutaProceso[0]) != 0 ) || ( Z209SistemaEstado != T000J4_A209SistemaEstado[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z608SistemaParametro != T000J4_A608SistemaParametro[0] ) || ( Z822SistemaEmitidos != T000J4_A822SistemaEmitidos[0] ) || ( StringUtil.StrCmp(Z308SistemaPdfOrigen, T000J4_A308SistemaPdfOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z309SistemaPdfDestino, T000J4_A309SistemaPdfDestino[0]) != 0 ) || ( StringUtil.StrCmp(Z310SistemaPdfProceso, T000J4_A310SistemaPdfProceso[0]) != 0 ) )
					{
						// Each differing column is logged with its old and current value before
						// the change is refused, so the log lists all of them.
						if ( StringUtil.StrCmp(Z112SistemaDescripcion, T000J4_A112SistemaDescripcion[0]) != 0 )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaDescripcion");
							GXUtil.WriteLogRaw("Old: ",Z112SistemaDescripcion);
							GXUtil.WriteLogRaw("Current: ",T000J4_A112SistemaDescripcion[0]);
						}
						if ( StringUtil.StrCmp(Z304SistemaRutaOrigen, T000J4_A304SistemaRutaOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaRutaOrigen");
							GXUtil.WriteLogRaw("Old: ",Z304SistemaRutaOrigen);
							GXUtil.WriteLogRaw("Current: ",T000J4_A304SistemaRutaOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z215SistemaRutaDestino, T000J4_A215SistemaRutaDestino[0]) != 0 )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaRutaDestino");
							GXUtil.WriteLogRaw("Old: ",Z215SistemaRutaDestino);
							GXUtil.WriteLogRaw("Current: ",T000J4_A215SistemaRutaDestino[0]);
						}
						if ( StringUtil.StrCmp(Z305SistemaRutaProceso, T000J4_A305SistemaRutaProceso[0]) != 0 )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaRutaProceso");
							GXUtil.WriteLogRaw("Old: ",Z305SistemaRutaProceso);
							GXUtil.WriteLogRaw("Current: ",T000J4_A305SistemaRutaProceso[0]);
						}
						if ( Z209SistemaEstado != T000J4_A209SistemaEstado[0] )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaEstado");
							GXUtil.WriteLogRaw("Old: ",Z209SistemaEstado);
							GXUtil.WriteLogRaw("Current: ",T000J4_A209SistemaEstado[0]);
						}
						if ( Z608SistemaParametro != T000J4_A608SistemaParametro[0] )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaParametro");
							GXUtil.WriteLogRaw("Old: ",Z608SistemaParametro);
							GXUtil.WriteLogRaw("Current: ",T000J4_A608SistemaParametro[0]);
						}
						if ( Z822SistemaEmitidos != T000J4_A822SistemaEmitidos[0] )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaEmitidos");
							GXUtil.WriteLogRaw("Old: ",Z822SistemaEmitidos);
							GXUtil.WriteLogRaw("Current: ",T000J4_A822SistemaEmitidos[0]);
						}
						if ( StringUtil.StrCmp(Z308SistemaPdfOrigen, T000J4_A308SistemaPdfOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaPdfOrigen");
							GXUtil.WriteLogRaw("Old: ",Z308SistemaPdfOrigen);
							GXUtil.WriteLogRaw("Current: ",T000J4_A308SistemaPdfOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z309SistemaPdfDestino, T000J4_A309SistemaPdfDestino[0]) != 0 )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaPdfDestino");
							GXUtil.WriteLogRaw("Old: ",Z309SistemaPdfDestino);
							GXUtil.WriteLogRaw("Current: ",T000J4_A309SistemaPdfDestino[0]);
						}
						if ( StringUtil.StrCmp(Z310SistemaPdfProceso, T000J4_A310SistemaPdfProceso[0]) != 0 )
						{
							GXUtil.WriteLog("erpsistemasvcom:[seudo value changed for attri]"+"SistemaPdfProceso");
							GXUtil.WriteLogRaw("Old: ",Z310SistemaPdfProceso);
							GXUtil.WriteLogRaw("Current: ",T000J4_A310SistemaPdfProceso[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPSistemasLanrabex"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert: validation hook, extended-table checks, ZM0J22(0), the concurrency
		/// check and the insert command, then the line pass. The success message is queued for
		/// AfterTrn. EndLevel0J22 commits or rolls back once the checks have passed, and the
		/// extended-table cursors are closed in every case.
		/// </summary>
		protected void Insert0J22( )
		{
			BeforeValidate0J22( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J22( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0J22( 0) ;
				CheckOptimisticConcurrency0J22( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J22( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0J22( ) ;
						if ( AnyError == 0 )
						{
							// Each nullable value is preceded by its null flag, and the country
							// comes last.
							pr_default.execute(10, new Object[] {A110SistemaID, n112SistemaDescripcion, A112SistemaDescripcion, n304SistemaRutaOrigen, A304SistemaRutaOrigen, n215SistemaRutaDestino, A215SistemaRutaDestino, n305SistemaRutaProceso, A305SistemaRutaProceso, n209SistemaEstado, A209SistemaEstado, n608SistemaParametro, A608SistemaParametro, n822SistemaEmitidos, A822SistemaEmitidos, n308SistemaPdfOrigen, A308SistemaPdfOrigen, n309SistemaPdfDestino, A309SistemaPdfDestino, n310SistemaPdfProceso, A310SistemaPdfProceso, A1tbCountry});
							pr_default.close(10);
							// The cache entry is marked as updated before the status is read, so a
							// failed insert marks it as well.
							dsDefault.SmartCacheProvider.SetUpdated("ERPSistemasLanrabex");
							// Status 1 is reported as a duplicate key.
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
								if ( AnyError == 0 )
								{
									ProcessLevel0J22( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption0J0( ) ;
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert0J22 leaves an error.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// A failed concurrency check calls Load0J22 instead of inserting. The level is
					// still ended, and EndLevel0J22 rolls back because AnyError is set.
					Load0J22( ) ;
				}
				EndLevel0J22( ) ;
			}
			CloseExtendedTableCursors0J22( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert0J22, without ZM0J22. The update command takes the key
		/// pair as its last arguments. A successful update also runs the line pass and sets
		/// nUserReturn.
		/// </summary>
		protected void Update0J22( )
		{
			BeforeValidate0J22( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0J22( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J22( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0J22( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0J22( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(11, new Object[] {n112SistemaDescripcion, A112SistemaDescripcion, n304SistemaRutaOrigen, A304SistemaRutaOrigen, n215SistemaRutaDestino, A215SistemaRutaDestino, n305SistemaRutaProceso, A305SistemaRutaProceso, n209SistemaEstado, A209SistemaEstado, n608SistemaParametro, A608SistemaParametro, n822SistemaEmitidos, A822SistemaEmitidos, n308SistemaPdfOrigen, A308SistemaPdfOrigen, n309SistemaPdfDestino, A309SistemaPdfDestino, n310SistemaPdfProceso, A310SistemaPdfProceso, A1tbCountry, A110SistemaID});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("ERPSistemasLanrabex");
							// Status 103 is reported as a locked row.
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPSistemasLanrabex"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0J22( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									ProcessLevel0J22( ) ;
									if ( AnyError == 0 )
									{
										if ( IsUpd( ) || IsDlt( ) )
										{
											if ( AnyError == 0 )
											{
												context.nUserReturn = 1;
											}
										}
									}
								}
							}
							else
							{
								// Reached when the update ended with an error such as the lock
								// above, so this message is added as well.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0J22( ) ;
			}
			CloseExtendedTableCursors0J22( ) ;
		}

		/// <summary>
		/// Has no statements; Update0J22 calls it between the update command and its error check.
		/// </summary>
		protected void DeferredUpdate0J22( )
		{
		}

		/// <summary>
		/// Deletes the row: validation hook, concurrency check, a check that no referencing rows
		/// exist, each line the 0J48 scan returns, then the row itself. EndLevel0J22 runs in every
		/// case.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0J22( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0J22( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0J22( ) ;
				AfterConfirm0J22( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0J22( ) ;
					if ( AnyError == 0 )
					{
						// Each line found by the scan is read by its key and deleted before the
						// parent row. The loop ends when RcdFound48 is 0 after ScanNext0J48.
						ScanStart0J48( ) ;
						while ( RcdFound48 != 0 )
						{
							getByPrimaryKey0J48( ) ;
							Delete0J48( ) ;
							ScanNext0J48( ) ;
						}
						ScanEnd0J48( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(12, new Object[] {A1tbCountry, A110SistemaID});
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("ERPSistemasLanrabex");
							if ( AnyError == 0 )
							{
								/* Start of After( delete) rules */
								/* End of After( delete) rules */
								if ( AnyError == 0 )
								{
									if ( IsUpd( ) || IsDlt( ) )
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
			// EndLevel0J22 runs in delete mode even after a failed step, and then rolls back. The
			// caller's mode is restored afterwards.
			sMode22 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0J22( ) ;
			Gx_mode = sMode22;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refuses the delete when cursor 13 returns any row for this country and system ID, and
		/// reports it as a referenced record. Status 101 means no such row exists.
		/// </summary>
		protected void OnDeleteControls0J22( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Delete mode formulas */
				pr_default.execute(13, new Object[] {A1tbCountry, A110SistemaID});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Folios Documentos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
			}
		}

		/// <summary>
		/// Walks the posted grid rows until nGXsfl_124_idx reaches nRC_GXsfl_124, so ReadRow0J48
		/// must advance the index. Rows that neither exist nor were modified are skipped. A new row
		/// that is not marked deleted is inserted, a found row marked deleted is deleted, and
		/// another found existing row is updated.
		/// </summary>
		protected void ProcessNestedLevel0J48( )
		{
			nGXsfl_124_idx = 0;
			while ( nGXsfl_124_idx < nRC_GXsfl_124 )
			{
				ReadRow0J48( ) ;
				if ( ( nRcdExists_48 != 0 ) || ( nIsMod_48 != 0 ) )
				{
					standaloneNotModal0J48( ) ;
					GetKey0J48( ) ;
					// E.g. a row added in the grid has nRcdExists_48 = 0 and nRcdDeleted_48 = 0,
					// so it is inserted.
					if ( ( nRcdExists_48 == 0 ) && ( nRcdDeleted_48 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0J48( ) ;
					}
					else
					{
						if ( RcdFound48 != 0 )
						{
							if ( ( nRcdDeleted_48 != 0 ) && ( nRcdExists_48 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0J48( ) ;
							}
							else
							{
								if ( nRcdExists_48 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0J48( ) ;
								}
							}
						}
						else
						{
							// An existing row that is gone from the database raises GXM_recdeleted
							// on its line control, unless the user had marked it deleted.
							if ( nRcdDeleted_48 == 0 )
							{
								GXCCtl = "SISTEMALINEA_" + sGXsfl_124_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtSistemaLinea_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Values and flags are written back for every row read, including skipped ones, so
				// a redisplay keeps the grid as posted.
				ChangePostValue( edtSistemaLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A585SistemaLinea), 2, 0, ",", "")));
				ChangePostValue( cmbSistemaTipo_Internalname, StringUtil.RTrim( A586SistemaTipo));
				ChangePostValue( edtSistemaMail_Internalname, StringUtil.RTrim( A306SistemaMail));
				ChangePostValue( "ZT_Z585SistemaLinea_"+sGXsfl_124_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z585SistemaLinea), 2, 0, ",", "")));
				ChangePostValue( "ZT_Z586SistemaTipo_"+sGXsfl_124_idx, StringUtil.RTrim( Z586SistemaTipo));
				ChangePostValue( "ZT_Z306SistemaMail_"+sGXsfl_124_idx, StringUtil.RTrim( Z306SistemaMail));
				ChangePostValue( "nRcdDeleted_48_"+sGXsfl_124_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_48), 4, 0, ",", "")));
				ChangePostValue( "nRcdExists_48_"+sGXsfl_124_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_48), 4, 0, ",", "")));
				ChangePostValue( "nIsMod_48_"+sGXsfl_124_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_48), 4, 0, ",", "")));
				// Enabled states are written back only for modified rows.
				if ( nIsMod_48 != 0 )
				{
					ChangePostValue( "SISTEMALINEA_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSistemaLinea_Enabled), 5, 0, ".", "")));
					ChangePostValue( "SISTEMATIPO_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSistemaTipo.Enabled), 5, 0, ".", "")));
					ChangePostValue( "SISTEMAMAIL_"+sGXsfl_124_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSistemaMail_Enabled), 5, 0, ".", "")));
				}
			}
			// After the last row the line fields and the three row flags are cleared, so no values
			// carry over into the next pass.
			InitAll0J48( ) ;
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
			}
			nRcdExists_48 = 0;
			nIsMod_48 = 0;
			nRcdDeleted_48 = 0;
		}

		/// <summary>
		/// The line pass sets Gx_mode for each line. The row's own mode is saved in sMode22
		/// beforehand and restored afterwards for the caller.
		/// </summary>
		protected void ProcessLevel0J22( )
		{
			/* Save parent mode. */
			sMode22 = Gx_mode;
			ProcessNestedLevel0J48( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode22;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Ends the unit of work. Outside insert mode it first closes the re-read cursor. Without
		/// errors it commits and sets trnEnded for AfterTrn; with an error it rolls back and clears
		/// wjLoc and nUserReturn so the page does not return to the caller.
		/// </summary>
		protected void EndLevel0J22( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0J22( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.CommitDataStores("erpsistemasvcom",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues0J0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.RollbackDataStores("erpsistemasvcom",pr_default);
			}
			// IsModified is reset whether the work was committed or rolled back.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 14 and copies the first row's key into the A fields. RcdFound22 is 1 when a
		/// row came back and 0 on status 101. ScanNext0J22 moves on and ScanEnd0J22 closes the
		/// cursor.
		/// </summary>
		public void ScanStart0J22( )
		{
			/* Scan By routine */
			pr_default.execute(14);
			RcdFound22 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound22 = 1;
				A1tbCountry = T000J16_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A110SistemaID = T000J16_A110SistemaID[0];
				AssignAttri("", false, "A110SistemaID", A110SistemaID);
			}
		}

		/// <summary>
		/// Reads the next row the same way. On status 101 RcdFound22 becomes 0 and the A key fields
		/// keep their last values.
		/// </summary>
		protected void ScanNext0J22( )
		{
			/* Scan next routine */
			pr_default.readNext(14);
			RcdFound22 = 0;
			if ( (pr_default.getStatus(14) != 101) )
			{
				RcdFound22 = 1;
				A1tbCountry = T000J16_A1tbCountry[0];
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A110SistemaID = T000J16_A110SistemaID[0];
				AssignAttri("", false, "A110SistemaID", A110SistemaID);
			}
		}

		protected void ScanEnd0J22( )
		{
			pr_default.close(14);
		}

		/// <summary>
		/// Has no rules. Insert0J22, Update0J22 and delete() call it after the concurrency check.
		/// </summary>
		protected void AfterConfirm0J22( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0J22( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0J22( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0J22( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Has no rules. EndLevel0J22 calls it just before the commit, only when no error was
		/// raised.
		/// </summary>
		protected void BeforeComplete0J22( )
		{
			/* Before Complete Rules */
		}

		/// <summary>
		/// Has no rules. It is the first step that Insert0J22, Update0J22 and delete() run.
		/// </summary>
		protected void BeforeValidate0J22( )
		{
			/* Before Validate Rules */
		}
	}
}
