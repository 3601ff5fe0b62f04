/*
 * Writes DTESii rows for the dtefinanzas handler by insert, update or delete. Each operation runs
 * a fixed chain of validation and hook methods that report failure through the shared AnyError
 * field, and every later step is guarded by a test of it. Before an update or delete,
 * CheckOptimisticConcurrency155 rereads the stored row through cursor 4 and compares it column by
 * column with the Z-prefixed values kept from the earlier read. Insert and update pass each column
 * to cursors 12 and 13 as a null flag (n…) followed by its value (A…). Delete first removes child
 * rows in two scan loops and then removes the row itself through cursor 14.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class dtefinanzas : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Compares the row stored under (A1tbCountry, A14TipoDTE, A15Folio) with the Z-values
		/// captured when the record was loaded. On a lock or any mismatch it posts one message and
		/// sets AnyError to 1, which every caller tests before writing. In insert mode it does
		/// nothing, because there is no earlier copy to compare.
		/// </summary>
		protected void CheckOptimisticConcurrency155( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T00156 */
				pr_default.execute(4, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				// Status 103 from cursor 4 is reported as a locked record, and the column
				// comparison is skipped.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESii"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc is reset here and then built up across the following ifs. Each
					// later condition begins with "Gx_longc ||", so once it is true the remaining
					// comparisons short-circuit. The grouping of about five columns per if gives
					// the same result as one long OR.
					Gx_longc = false;
					// Status 101 from cursor 4 also counts as a change, exactly like a differing
					// column. FchEmis goes through ResetTime on both sides, so only the date part
					// is compared and two values on the same day with different times still match.
					if ( (pr_default.getStatus(4) == 101) || ( Z43MntNeto != T00156_A43MntNeto[0] ) || ( Z45TasaIVA != T00156_A45TasaIVA[0] ) || ( Z46IVA != T00156_A46IVA[0] ) || ( Z47MntTotal != T00156_A47MntTotal[0] ) || ( DateTimeUtil.ResetTime ( Z16FchEmis ) != DateTimeUtil.ResetTime ( T00156_A16FchEmis[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z21RutEmisor, T00156_A21RutEmisor[0]) != 0 ) || ( StringUtil.StrCmp(Z22RznSocEmis, T00156_A22RznSocEmis[0]) != 0 ) || ( StringUtil.StrCmp(Z23GiroEmis, T00156_A23GiroEmis[0]) != 0 ) || ( Z24ActEco != T00156_A24ActEco[0] ) || ( StringUtil.StrCmp(Z25DirOrigen, T00156_A25DirOrigen[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z26CmnaOrigen, T00156_A26CmnaOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z27CiudadOrigen, T00156_A27CiudadOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z31RutRecep, T00156_A31RutRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z601RutRecepCCS, T00156_A601RutRecepCCS[0]) != 0 ) || ( StringUtil.StrCmp(Z32RznSocRecep, T00156_A32RznSocRecep[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z602RznSocRecepCCS, T00156_A602RznSocRecepCCS[0]) != 0 ) || ( StringUtil.StrCmp(Z33GiroRecep, T00156_A33GiroRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z34Contacto, T00156_A34Contacto[0]) != 0 ) || ( StringUtil.StrCmp(Z35CorreoRecep, T00156_A35CorreoRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z36DirRecep, T00156_A36DirRecep[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z37CmnaRecep, T00156_A37CmnaRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z38CiudadRecep, T00156_A38CiudadRecep[0]) != 0 ) || ( Z44MntExe != T00156_A44MntExe[0] ) || ( Z20FmaPago != T00156_A20FmaPago[0] ) || ( StringUtil.StrCmp(Z67SiiEstado, T00156_A67SiiEstado[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// SiiCodeSignature is the last column folded in. Entering this block means the
					// stored row no longer matches the loaded one. The blocks below log the old
					// and current value only for the columns that differ.
					if ( Gx_longc || ( Z610SiiCodeSignature != T00156_A610SiiCodeSignature[0] ) )
					{
						if ( Z43MntNeto != T00156_A43MntNeto[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"MntNeto");
							GXUtil.WriteLogRaw("Old: ",Z43MntNeto);
							GXUtil.WriteLogRaw("Current: ",T00156_A43MntNeto[0]);
						}
						if ( Z45TasaIVA != T00156_A45TasaIVA[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"TasaIVA");
							GXUtil.WriteLogRaw("Old: ",Z45TasaIVA);
							GXUtil.WriteLogRaw("Current: ",T00156_A45TasaIVA[0]);
						}
						if ( Z46IVA != T00156_A46IVA[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"IVA");
							GXUtil.WriteLogRaw("Old: ",Z46IVA);
							GXUtil.WriteLogRaw("Current: ",T00156_A46IVA[0]);
						}
						if ( Z47MntTotal != T00156_A47MntTotal[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"MntTotal");
							GXUtil.WriteLogRaw("Old: ",Z47MntTotal);
							GXUtil.WriteLogRaw("Current: ",T00156_A47MntTotal[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z16FchEmis ) != DateTimeUtil.ResetTime ( T00156_A16FchEmis[0] ) )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"FchEmis");
							GXUtil.WriteLogRaw("Old: ",Z16FchEmis);
							GXUtil.WriteLogRaw("Current: ",T00156_A16FchEmis[0]);
						}
						if ( StringUtil.StrCmp(Z21RutEmisor, T00156_A21RutEmisor[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"RutEmisor");
							GXUtil.WriteLogRaw("Old: ",Z21RutEmisor);
							GXUtil.WriteLogRaw("Current: ",T00156_A21RutEmisor[0]);
						}
						if ( StringUtil.StrCmp(Z22RznSocEmis, T00156_A22RznSocEmis[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"RznSocEmis");
							GXUtil.WriteLogRaw("Old: ",Z22RznSocEmis);
							GXUtil.WriteLogRaw("Current: ",T00156_A22RznSocEmis[0]);
						}
						if ( StringUtil.StrCmp(Z23GiroEmis, T00156_A23GiroEmis[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"GiroEmis");
							GXUtil.WriteLogRaw("Old: ",Z23GiroEmis);
							GXUtil.WriteLogRaw("Current: ",T00156_A23GiroEmis[0]);
						}
						if ( Z24ActEco != T00156_A24ActEco[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"ActEco");
							GXUtil.WriteLogRaw("Old: ",Z24ActEco);
							GXUtil.WriteLogRaw("Current: ",T00156_A24ActEco[0]);
						}
						if ( StringUtil.StrCmp(Z25DirOrigen, T00156_A25DirOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"DirOrigen");
							GXUtil.WriteLogRaw("Old: ",Z25DirOrigen);
							GXUtil.WriteLogRaw("Current: ",T00156_A25DirOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z26CmnaOrigen, T00156_A26CmnaOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"CmnaOrigen");
							GXUtil.WriteLogRaw("Old: ",Z26CmnaOrigen);
							GXUtil.WriteLogRaw("Current: ",T00156_A26CmnaOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z27CiudadOrigen, T00156_A27CiudadOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"CiudadOrigen");
							GXUtil.WriteLogRaw("Old: ",Z27CiudadOrigen);
							GXUtil.WriteLogRaw("Current: ",T00156_A27CiudadOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z31RutRecep, T00156_A31RutRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"RutRecep");
							GXUtil.WriteLogRaw("Old: ",Z31RutRecep);
							GXUtil.WriteLogRaw("Current: ",T00156_A31RutRecep[0]);
						}
						if ( StringUtil.StrCmp(Z601RutRecepCCS, T00156_A601RutRecepCCS[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"RutRecepCCS");
							GXUtil.WriteLogRaw("Old: ",Z601RutRecepCCS);
							GXUtil.WriteLogRaw("Current: ",T00156_A601RutRecepCCS[0]);
						}
						if ( StringUtil.StrCmp(Z32RznSocRecep, T00156_A32RznSocRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"RznSocRecep");
							GXUtil.WriteLogRaw("Old: ",Z32RznSocRecep);
							GXUtil.WriteLogRaw("Current: ",T00156_A32RznSocRecep[0]);
						}
						if ( StringUtil.StrCmp(Z602RznSocRecepCCS, T00156_A602RznSocRecepCCS[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"RznSocRecepCCS");
							GXUtil.WriteLogRaw("Old: ",Z602RznSocRecepCCS);
							GXUtil.WriteLogRaw("Current: ",T00156_A602RznSocRecepCCS[0]);
						}
						if ( StringUtil.StrCmp(Z33GiroRecep, T00156_A33GiroRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"GiroRecep");
							GXUtil.WriteLogRaw("Old: ",Z33GiroRecep);
							GXUtil.WriteLogRaw("Current: ",T00156_A33GiroRecep[0]);
						}
						if ( StringUtil.StrCmp(Z34Contacto, T00156_A34Contacto[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"Contacto");
							GXUtil.WriteLogRaw("Old: ",Z34Contacto);
							GXUtil.WriteLogRaw("Current: ",T00156_A34Contacto[0]);
						}
						if ( StringUtil.StrCmp(Z35CorreoRecep, T00156_A35CorreoRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"CorreoRecep");
							GXUtil.WriteLogRaw("Old: ",Z35CorreoRecep);
							GXUtil.WriteLogRaw("Current: ",T00156_A35CorreoRecep[0]);
						}
						if ( StringUtil.StrCmp(Z36DirRecep, T00156_A36DirRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"DirRecep");
							GXUtil.WriteLogRaw("Old: ",Z36DirRecep);
							GXUtil.WriteLogRaw("Current: ",T00156_A36DirRecep[0]);
						}
						if ( StringUtil.StrCmp(Z37CmnaRecep, T00156_A37CmnaRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"CmnaRecep");
							GXUtil.WriteLogRaw("Old: ",Z37CmnaRecep);
							GXUtil.WriteLogRaw("Current: ",T00156_A37CmnaRecep[0]);
						}
						if ( StringUtil.StrCmp(Z38CiudadRecep, T00156_A38CiudadRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"CiudadRecep");
							GXUtil.WriteLogRaw("Old: ",Z38CiudadRecep);
							GXUtil.WriteLogRaw("Current: ",T00156_A38CiudadRecep[0]);
						}
						if ( Z44MntExe != T00156_A44MntExe[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"MntExe");
							GXUtil.WriteLogRaw("Old: ",Z44MntExe);
							GXUtil.WriteLogRaw("Current: ",T00156_A44MntExe[0]);
						}
						if ( Z20FmaPago != T00156_A20FmaPago[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"FmaPago");
							GXUtil.WriteLogRaw("Old: ",Z20FmaPago);
							GXUtil.WriteLogRaw("Current: ",T00156_A20FmaPago[0]);
						}
						if ( StringUtil.StrCmp(Z67SiiEstado, T00156_A67SiiEstado[0]) != 0 )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"SiiEstado");
							GXUtil.WriteLogRaw("Old: ",Z67SiiEstado);
							GXUtil.WriteLogRaw("Current: ",T00156_A67SiiEstado[0]);
						}
						if ( Z610SiiCodeSignature != T00156_A610SiiCodeSignature[0] )
						{
							GXUtil.WriteLog("dtefinanzas:[seudo value changed for attri]"+"SiiCodeSignature");
							GXUtil.WriteLogRaw("Old: ",Z610SiiCodeSignature);
							GXUtil.WriteLogRaw("Current: ",T00156_A610SiiCodeSignature[0]);
						}
						// Only one "record was changed" message is posted, however many columns
						// differ. The return leaves before any write is attempted.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DTESii"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert steps in order: validate, check related tables, then confirm hooks. The
		/// row is written only while AnyError is still 0, and each hook can veto the write by
		/// setting it.
		/// </summary>
		protected void Insert155( )
		{
			BeforeValidate155( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable155( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM155( 0) ;
				// Called in insert mode as well, but its IsIns test makes it skip the comparison,
				// so here it does not block a new row.
				CheckOptimisticConcurrency155( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm155( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert155( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T00157 */
							pr_default.execute(12, new Object[] {A14TipoDTE, A15Folio, n43MntNeto, A43MntNeto, n45TasaIVA, A45TasaIVA, n46IVA, A46IVA, n47MntTotal, A47MntTotal, n16FchEmis, A16FchEmis, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n31RutRecep, A31RutRecep, n601RutRecepCCS, A601RutRecepCCS, n32RznSocRecep, A32RznSocRecep, n602RznSocRecepCCS, A602RznSocRecepCCS, n33GiroRecep, A33GiroRecep, n34Contacto, A34Contacto, n35CorreoRecep, A35CorreoRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n44MntExe, A44MntExe, n20FmaPago, A20FmaPago, n67SiiEstado, A67SiiEstado, n610SiiCodeSignature, A610SiiCodeSignature, A1tbCountry});
							// The cursor is closed before its status is read, and status 1 is
							// treated as a duplicate primary key.
							pr_default.close(12);
							// DTESii is marked updated in the smart cache right after the
							// statement, before the duplicate-key status is examined, so the mark
							// is set even when the insert is rejected.
							dsDefault.SmartCacheProvider.SetUpdated("DTESii");
							if ( (pr_default.getStatus(12) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Level processing runs only after the header row was written
									// without error. Only then is the "successfully added" text
									// stored in endTrnMsgTxt and endTrnMsgCod.
									ProcessLevel155( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption150( ) ;
									}
								}
							}
						}
						else
						{
							// This else pairs with the test that follows BeforeInsert155. A veto
							// from that hook therefore also adds a generic "unexpected" message on
							// top of whatever the hook posted.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Reached when the concurrency check or AfterConfirm155 fails. Load155 runs
					// after the failure.
					Load155( ) ;
				}
				// EndLevel155 runs after every attempt that passed validation, whether the write
				// succeeded or not.
				EndLevel155( ) ;
			}
			// Runs unconditionally, so cursors opened during CheckExtendedTable155 are closed even
			// when an early step set AnyError.
			CloseExtendedTableCursors155( ) ;
		}

		/// <summary>
		/// Follows the same sequence as Insert155 but has no ZM155 call and no reload on failure.
		/// Cursor 13 receives the data columns first and the three key columns last, in the order
		/// country, TipoDTE, Folio.
		/// </summary>
		protected void Update155( )
		{
			BeforeValidate155( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable155( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency155( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm155( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate155( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T00158 */
							pr_default.execute(13, new Object[] {n43MntNeto, A43MntNeto, n45TasaIVA, A45TasaIVA, n46IVA, A46IVA, n47MntTotal, A47MntTotal, n16FchEmis, A16FchEmis, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n31RutRecep, A31RutRecep, n601RutRecepCCS, A601RutRecepCCS, n32RznSocRecep, A32RznSocRecep, n602RznSocRecepCCS, A602RznSocRecepCCS, n33GiroRecep, A33GiroRecep, n34Contacto, A34Contacto, n35CorreoRecep, A35CorreoRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n44MntExe, A44MntExe, n20FmaPago, A20FmaPago, n67SiiEstado, A67SiiEstado, n610SiiCodeSignature, A610SiiCodeSignature, A1tbCountry, A14TipoDTE, A15Folio});
							pr_default.close(13);
							dsDefault.SmartCacheProvider.SetUpdated("DTESii");
							// Only status 103, a locked row, is turned into an error here. No
							// duplicate or not-found status is checked after the update.
							if ( (pr_default.getStatus(13) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESii"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate155 is empty, so the AnyError test after it sees only
							// the result of the lock check above.
							DeferredUpdate155( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel155( ) ;
									if ( AnyError == 0 )
									{
										if ( IsUpd( ) || IsDlt( ) )
										{
											if ( AnyError == 0 )
											{
												// nUserReturn is set to 1 only after a successful
												// write in update or delete mode.
												context.nUserReturn = 1;
											}
										}
									}
								}
							}
							else
							{
								// This else belongs to the test that follows DeferredUpdate155. A
								// lock error therefore posts both the lock message and a generic
								// "unexpected" message.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel155( ) ;
			}
			CloseExtendedTableCursors155( ) ;
		}

		protected void DeferredUpdate155( )
		{
		}

		/// <summary>
		/// Deletes the record through concurrency check, delete controls and confirm hooks, then
		/// removes child rows, then the row itself. Unlike insert and update, it does not call
		/// CheckExtendedTable155.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate155( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency155( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls155( ) ;
				// AfterConfirm155 runs even if OnDeleteControls155 just set AnyError, because
				// there is no test between the two calls. The next test then stops the deletion.
				AfterConfirm155( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete155( ) ;
					if ( AnyError == 0 )
					{
						// Before the child scan, TotalDetalle, MntNeto, MntTotal and IVA are reset
						// to their O-values, and each is pushed to the form as an 18-digit integer
						// string. Their null flags are cleared. The child deletions therefore
						// start from the last recorded totals.
						A139TotalDetalle = O139TotalDetalle;
						n139TotalDetalle = false;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
						A43MntNeto = O43MntNeto;
						n43MntNeto = false;
						AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
						A47MntTotal = O47MntTotal;
						n47MntTotal = false;
						AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
						A46IVA = O46IVA;
						n46IVA = false;
						AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
						// Each pass loads one child row by key, deletes it, advances the scan and
						// then copies the current A totals into the O fields. Whatever the
						// deletion left in the totals becomes the baseline for the next row. The
						// loop ends when RcdFound68 is 0.
						ScanStart1568( ) ;
						while ( RcdFound68 != 0 )
						{
							getByPrimaryKey1568( ) ;
							Delete1568( ) ;
							ScanNext1568( ) ;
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
						ScanEnd1568( ) ;
						// The second child scan deletes rows one by one without any total
						// bookkeeping, and it stops when RcdFound25 is 0.
						ScanStart1525( ) ;
						while ( RcdFound25 != 0 )
						{
							getByPrimaryKey1525( ) ;
							Delete1525( ) ;
							ScanNext1525( ) ;
						}
						ScanEnd1525( ) ;
						// The row is deleted through cursor 14 only if no child deletion set
						// AnyError. No status is read from cursor 14 after it runs.
						if ( AnyError == 0 )
						{
							/* Using cursor T00159 */
							pr_default.execute(14, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("DTESii");
							if ( AnyError == 0 )
							{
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
			// The mode is forced to DLT and shown on the form only while EndLevel155 runs, then
			// the saved mode is restored. This happens whether or not the deletion succeeded.
			sMode5 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel155( ) ;
			Gx_mode = sMode5;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

	}
}
