/*
 * Saves NorreRex header records, keyed by country, TipoDTE and GrupoFolio, through insert, update
 * and delete paths that share the AnyError flag, so each step runs only if every earlier step left
 * it at zero. Before an update or delete, CheckOptimisticConcurrency0X39 re-reads the stored row
 * and compares it with the Z-prefixed values held in the class. The three write paths each mark
 * the NorreRex smart cache updated, and on full success they set context.nUserReturn. The delete
 * path first removes child rows at two levels and reloads related agent and user descriptions
 * before removing the header.
 */
using System;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs
{
	public partial class norrerex : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Rejects the save if the stored row no longer matches the Z-prefixed snapshot, and either
		/// reports a lock or logs every field that differs before setting AnyError.
		/// </summary>
		protected void CheckOptimisticConcurrency0X39( )
		{
			// In insert mode there is no stored row to compare against, so the method returns
			// without touching AnyError.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000X7, parms: Country, TipoDTE, GrupoFolio */
				pr_default.execute(4, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
				// Cursor status 103 is the case the code reports as RecordIsLocked; no field
				// comparison happens then.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"NorreRex"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc records whether a difference has been found yet. The comparisons
					// are split into chained blocks, and each later block is skipped once the flag
					// is true.
					Gx_longc = false;
					// A cursor status of 101 counts as a mismatch, just as a differing field does.
					// Dates go through ResetTime, so only the calendar day counts: a stored 10:00
					// and a current 15:30 on the same day compare equal.
					if ( (pr_default.getStatus(4) == 101) || ( DateTimeUtil.ResetTime ( Z500GrupoFecha ) != DateTimeUtil.ResetTime ( T000X7_A500GrupoFecha[0] ) ) || ( StringUtil.StrCmp(Z501GrupoHora, T000X7_A501GrupoHora[0]) != 0 ) || ( StringUtil.StrCmp(Z487GrupoEstado, T000X7_A487GrupoEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z494GrupoLinea1, T000X7_A494GrupoLinea1[0]) != 0 ) || ( StringUtil.StrCmp(Z495GrupoLinea2, T000X7_A495GrupoLinea2[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z496GrupoLinea3, T000X7_A496GrupoLinea3[0]) != 0 ) || ( StringUtil.StrCmp(Z497GrupoLinea4, T000X7_A497GrupoLinea4[0]) != 0 ) || ( StringUtil.StrCmp(Z498GrupoLinea5, T000X7_A498GrupoLinea5[0]) != 0 ) || ( Z828GrupoTipoDespacho != T000X7_A828GrupoTipoDespacho[0] ) || ( Z829GrupoIndTraslado != T000X7_A829GrupoIndTraslado[0] ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( Z830GrupoIndServicio != T000X7_A830GrupoIndServicio[0] ) || ( StringUtil.StrCmp(Z831GrupoPatente, T000X7_A831GrupoPatente[0]) != 0 ) || ( StringUtil.StrCmp(Z832GrupoRutTrans, T000X7_A832GrupoRutTrans[0]) != 0 ) || ( StringUtil.StrCmp(Z833GrupoRutChofer, T000X7_A833GrupoRutChofer[0]) != 0 ) || ( StringUtil.StrCmp(Z834GrupoNombreChofer, T000X7_A834GrupoNombreChofer[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( DateTimeUtil.ResetTime ( Z835GrupoFchSalida ) != DateTimeUtil.ResetTime ( T000X7_A835GrupoFchSalida[0] ) ) || ( StringUtil.StrCmp(Z836GrupoHraSalida, T000X7_A836GrupoHraSalida[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z837GrupoFchLlegada ) != DateTimeUtil.ResetTime ( T000X7_A837GrupoFchLlegada[0] ) ) || ( StringUtil.StrCmp(Z838GrupoPatenteCarro, T000X7_A838GrupoPatenteCarro[0]) != 0 ) || ( StringUtil.StrCmp(Z71UsrCod, T000X7_A71UsrCod[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					// The two agent fields are checked here instead of in a Gx_longc block, so any
					// one of the 24 compared fields reaches the logging branch.
					if ( Gx_longc || ( ( Z478CODIGOAGENTE != T000X7_A478CODIGOAGENTE[0] ) || ( StringUtil.StrCmp(Z475AgenteLocalId, T000X7_A475AgenteLocalId[0]) != 0 ) ) )
					{
						// Each field is re-checked on its own, so the log names only the
						// attributes that actually differ, with the old snapshot value first and
						// the freshly read value second.
						if ( DateTimeUtil.ResetTime ( Z500GrupoFecha ) != DateTimeUtil.ResetTime ( T000X7_A500GrupoFecha[0] ) )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoFecha");
							GXUtil.WriteLogRaw("Old: ",Z500GrupoFecha);
							GXUtil.WriteLogRaw("Current: ",T000X7_A500GrupoFecha[0]);
						}
						if ( StringUtil.StrCmp(Z501GrupoHora, T000X7_A501GrupoHora[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoHora");
							GXUtil.WriteLogRaw("Old: ",Z501GrupoHora);
							GXUtil.WriteLogRaw("Current: ",T000X7_A501GrupoHora[0]);
						}
						if ( StringUtil.StrCmp(Z487GrupoEstado, T000X7_A487GrupoEstado[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoEstado");
							GXUtil.WriteLogRaw("Old: ",Z487GrupoEstado);
							GXUtil.WriteLogRaw("Current: ",T000X7_A487GrupoEstado[0]);
						}
						if ( StringUtil.StrCmp(Z494GrupoLinea1, T000X7_A494GrupoLinea1[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoLinea1");
							GXUtil.WriteLogRaw("Old: ",Z494GrupoLinea1);
							GXUtil.WriteLogRaw("Current: ",T000X7_A494GrupoLinea1[0]);
						}
						if ( StringUtil.StrCmp(Z495GrupoLinea2, T000X7_A495GrupoLinea2[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoLinea2");
							GXUtil.WriteLogRaw("Old: ",Z495GrupoLinea2);
							GXUtil.WriteLogRaw("Current: ",T000X7_A495GrupoLinea2[0]);
						}
						if ( StringUtil.StrCmp(Z496GrupoLinea3, T000X7_A496GrupoLinea3[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoLinea3");
							GXUtil.WriteLogRaw("Old: ",Z496GrupoLinea3);
							GXUtil.WriteLogRaw("Current: ",T000X7_A496GrupoLinea3[0]);
						}
						if ( StringUtil.StrCmp(Z497GrupoLinea4, T000X7_A497GrupoLinea4[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoLinea4");
							GXUtil.WriteLogRaw("Old: ",Z497GrupoLinea4);
							GXUtil.WriteLogRaw("Current: ",T000X7_A497GrupoLinea4[0]);
						}
						if ( StringUtil.StrCmp(Z498GrupoLinea5, T000X7_A498GrupoLinea5[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoLinea5");
							GXUtil.WriteLogRaw("Old: ",Z498GrupoLinea5);
							GXUtil.WriteLogRaw("Current: ",T000X7_A498GrupoLinea5[0]);
						}
						if ( Z828GrupoTipoDespacho != T000X7_A828GrupoTipoDespacho[0] )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoTipoDespacho");
							GXUtil.WriteLogRaw("Old: ",Z828GrupoTipoDespacho);
							GXUtil.WriteLogRaw("Current: ",T000X7_A828GrupoTipoDespacho[0]);
						}
						if ( Z829GrupoIndTraslado != T000X7_A829GrupoIndTraslado[0] )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoIndTraslado");
							GXUtil.WriteLogRaw("Old: ",Z829GrupoIndTraslado);
							GXUtil.WriteLogRaw("Current: ",T000X7_A829GrupoIndTraslado[0]);
						}
						if ( Z830GrupoIndServicio != T000X7_A830GrupoIndServicio[0] )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoIndServicio");
							GXUtil.WriteLogRaw("Old: ",Z830GrupoIndServicio);
							GXUtil.WriteLogRaw("Current: ",T000X7_A830GrupoIndServicio[0]);
						}
						if ( StringUtil.StrCmp(Z831GrupoPatente, T000X7_A831GrupoPatente[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoPatente");
							GXUtil.WriteLogRaw("Old: ",Z831GrupoPatente);
							GXUtil.WriteLogRaw("Current: ",T000X7_A831GrupoPatente[0]);
						}
						if ( StringUtil.StrCmp(Z832GrupoRutTrans, T000X7_A832GrupoRutTrans[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoRutTrans");
							GXUtil.WriteLogRaw("Old: ",Z832GrupoRutTrans);
							GXUtil.WriteLogRaw("Current: ",T000X7_A832GrupoRutTrans[0]);
						}
						if ( StringUtil.StrCmp(Z833GrupoRutChofer, T000X7_A833GrupoRutChofer[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoRutChofer");
							GXUtil.WriteLogRaw("Old: ",Z833GrupoRutChofer);
							GXUtil.WriteLogRaw("Current: ",T000X7_A833GrupoRutChofer[0]);
						}
						if ( StringUtil.StrCmp(Z834GrupoNombreChofer, T000X7_A834GrupoNombreChofer[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoNombreChofer");
							GXUtil.WriteLogRaw("Old: ",Z834GrupoNombreChofer);
							GXUtil.WriteLogRaw("Current: ",T000X7_A834GrupoNombreChofer[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z835GrupoFchSalida ) != DateTimeUtil.ResetTime ( T000X7_A835GrupoFchSalida[0] ) )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoFchSalida");
							GXUtil.WriteLogRaw("Old: ",Z835GrupoFchSalida);
							GXUtil.WriteLogRaw("Current: ",T000X7_A835GrupoFchSalida[0]);
						}
						if ( StringUtil.StrCmp(Z836GrupoHraSalida, T000X7_A836GrupoHraSalida[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoHraSalida");
							GXUtil.WriteLogRaw("Old: ",Z836GrupoHraSalida);
							GXUtil.WriteLogRaw("Current: ",T000X7_A836GrupoHraSalida[0]);
						}
						if ( DateTimeUtil.ResetTime ( Z837GrupoFchLlegada ) != DateTimeUtil.ResetTime ( T000X7_A837GrupoFchLlegada[0] ) )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoFchLlegada");
							GXUtil.WriteLogRaw("Old: ",Z837GrupoFchLlegada);
							GXUtil.WriteLogRaw("Current: ",T000X7_A837GrupoFchLlegada[0]);
						}
						if ( StringUtil.StrCmp(Z838GrupoPatenteCarro, T000X7_A838GrupoPatenteCarro[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"GrupoPatenteCarro");
							GXUtil.WriteLogRaw("Old: ",Z838GrupoPatenteCarro);
							GXUtil.WriteLogRaw("Current: ",T000X7_A838GrupoPatenteCarro[0]);
						}
						if ( StringUtil.StrCmp(Z71UsrCod, T000X7_A71UsrCod[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"UsrCod");
							GXUtil.WriteLogRaw("Old: ",Z71UsrCod);
							GXUtil.WriteLogRaw("Current: ",T000X7_A71UsrCod[0]);
						}
						if ( Z478CODIGOAGENTE != T000X7_A478CODIGOAGENTE[0] )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"CODIGOAGENTE");
							GXUtil.WriteLogRaw("Old: ",Z478CODIGOAGENTE);
							GXUtil.WriteLogRaw("Current: ",T000X7_A478CODIGOAGENTE[0]);
						}
						if ( StringUtil.StrCmp(Z475AgenteLocalId, T000X7_A475AgenteLocalId[0]) != 0 )
						{
							GXUtil.WriteLog("norrerex:[seudo value changed for attri]"+"AgenteLocalId");
							GXUtil.WriteLogRaw("Old: ",Z475AgenteLocalId);
							GXUtil.WriteLogRaw("Current: ",T000X7_A475AgenteLocalId[0]);
						}
						// The row counts as changed by someone else. AnyError makes the caller
						// skip the write, and the early return ends the check.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"NorreRex"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}

		/// <summary>
		/// Runs validation, the extended-table check, the concurrency check and the before-insert
		/// hook in order, and writes the row only if AnyError is still zero after all of them.
		/// </summary>
		protected void Insert0X39( )
		{
			BeforeValidate0X39( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0X39( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0X39( 0) ;
				// Because the concurrency check returns at once in insert mode, the Load0X39
				// branch below is reached only if something else set AnyError.
				CheckOptimisticConcurrency0X39( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0X39( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0X39( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000X14 */
							pr_default.execute(14, new Object[] {A14TipoDTE, A499GrupoFolio, n500GrupoFecha, A500GrupoFecha, n501GrupoHora, A501GrupoHora, n487GrupoEstado, A487GrupoEstado, n494GrupoLinea1, A494GrupoLinea1, n495GrupoLinea2, A495GrupoLinea2, n496GrupoLinea3, A496GrupoLinea3, n497GrupoLinea4, A497GrupoLinea4, n498GrupoLinea5, A498GrupoLinea5, n828GrupoTipoDespacho, A828GrupoTipoDespacho, n829GrupoIndTraslado, A829GrupoIndTraslado, n830GrupoIndServicio, A830GrupoIndServicio, n831GrupoPatente, A831GrupoPatente, n832GrupoRutTrans, A832GrupoRutTrans, n833GrupoRutChofer, A833GrupoRutChofer, n834GrupoNombreChofer, A834GrupoNombreChofer, n835GrupoFchSalida, A835GrupoFchSalida, n836GrupoHraSalida, A836GrupoHraSalida, n837GrupoFchLlegada, A837GrupoFchLlegada, n838GrupoPatenteCarro, A838GrupoPatenteCarro, A1tbCountry, n71UsrCod, A71UsrCod, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
							pr_default.close(14);
							// The cache for NorreRex is marked stale right after the write, whether
							// or not the write succeeded.
							dsDefault.SmartCacheProvider.SetUpdated("NorreRex");
							// Status 1 after the insert is the case reported as
							// DuplicatePrimaryKey.
							if ( (pr_default.getStatus(14) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Lower-level processing runs only after the header row was
									// written without error, and a successful pass sets
									// nUserReturn.
									ProcessLevel0X39( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
										if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
										{
											if ( AnyError == 0 )
											{
												context.nUserReturn = 1;
											}
										}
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
				else
				{
					Load0X39( ) ;
				}
				// EndLevel0X39 runs whether or not the insert succeeded, but only when validation
				// passed.
				EndLevel0X39( ) ;
			}
			// Extended-table cursors are closed on every path, including when validation failed
			// early.
			CloseExtendedTableCursors0X39( ) ;
		}

		/// <summary>
		/// Follows the same sequence as Insert0X39, but with BeforeUpdate0X39 and cursor 15. Here
		/// the key fields come last, after every nullable pair.
		/// </summary>
		protected void Update0X39( )
		{
			BeforeValidate0X39( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0X39( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0X39( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0X39( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0X39( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000X15 */
							pr_default.execute(15, new Object[] {n500GrupoFecha, A500GrupoFecha, n501GrupoHora, A501GrupoHora, n487GrupoEstado, A487GrupoEstado, n494GrupoLinea1, A494GrupoLinea1, n495GrupoLinea2, A495GrupoLinea2, n496GrupoLinea3, A496GrupoLinea3, n497GrupoLinea4, A497GrupoLinea4, n498GrupoLinea5, A498GrupoLinea5, n828GrupoTipoDespacho, A828GrupoTipoDespacho, n829GrupoIndTraslado, A829GrupoIndTraslado, n830GrupoIndServicio, A830GrupoIndServicio, n831GrupoPatente, A831GrupoPatente, n832GrupoRutTrans, A832GrupoRutTrans, n833GrupoRutChofer, A833GrupoRutChofer, n834GrupoNombreChofer, A834GrupoNombreChofer, n835GrupoFchSalida, A835GrupoFchSalida, n836GrupoHraSalida, A836GrupoHraSalida, n837GrupoFchLlegada, A837GrupoFchLlegada, n838GrupoPatenteCarro, A838GrupoPatenteCarro, n71UsrCod, A71UsrCod, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId, A1tbCountry, A14TipoDTE, A499GrupoFolio});
							pr_default.close(15);
							dsDefault.SmartCacheProvider.SetUpdated("NorreRex");
							// Unlike insert, the update is checked for status 103, which is
							// reported as a lock, and not for a duplicate key.
							if ( (pr_default.getStatus(15) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"NorreRex"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate0X39 has an empty body, so AnyError after this call is
							// whatever the lock check left.
							DeferredUpdate0X39( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel0X39( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
										if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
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
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0X39( ) ;
			}
			CloseExtendedTableCursors0X39( ) ;
		}

		/// <summary>
		/// Its body is empty.
		/// </summary>
		protected void DeferredUpdate0X39( )
		{
		}

		/// <summary>
		/// Deletes the header after validation and the concurrency check, removing the 0X41 child
		/// rows first and then the 0X40 rows, with the header delete issued last through cursor 16.
		/// </summary>
		protected void delete( )
		{
			BeforeValidate0X39( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0X39( ) ;
			}
			if ( AnyError == 0 )
			{
				// The related descriptions are reloaded and AfterConfirm0X39 runs with no AnyError
				// check between them; only the next step checks the flag.
				OnDeleteControls0X39( ) ;
				AfterConfirm0X39( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0X39( ) ;
					if ( AnyError == 0 )
					{
						// Each record found by the scan is loaded by primary key, deleted, and
						// then the scan advances, until RcdFound41 becomes zero.
						ScanStart0X41( ) ;
						while ( RcdFound41 != 0 )
						{
							getByPrimaryKey0X41( ) ;
							Delete0X41( ) ;
							ScanNext0X41( ) ;
						}
						ScanEnd0X41( ) ;
						// GrupoCantidad is restored from its O-prefixed copy before the 0X40
						// children are deleted. Its null flag is cleared, and the value is sent to
						// the page as text with up to 4 digits and no decimals.
						A504GrupoCantidad = O504GrupoCantidad;
						n504GrupoCantidad = false;
						AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
						ScanStart0X40( ) ;
						while ( RcdFound40 != 0 )
						{
							getByPrimaryKey0X40( ) ;
							Delete0X40( ) ;
							ScanNext0X40( ) ;
							// After each 0X40 deletion, the current GrupoCantidad is copied back
							// into O504GrupoCantidad and republished, so the O-value follows every
							// step of the loop.
							O504GrupoCantidad = A504GrupoCantidad;
							n504GrupoCantidad = false;
							AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
						}
						ScanEnd0X40( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000X16 */
							pr_default.execute(16, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
							pr_default.close(16);
							// The NorreRex cache is marked stale as soon as the header delete has
							// been issued.
							dsDefault.SmartCacheProvider.SetUpdated("NorreRex");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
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
			// Gx_mode is switched to DLT only for the EndLevel0X39 call and then restored, and
			// AssignAttri pushes both values to the page. This happens even when an earlier step
			// failed.
			sMode39 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0X39( ) ;
			Gx_mode = sMode39;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Recomputes the mode-dependent values through standaloneModal, then fetches the agent
		/// name, the agent destination address and the user name so they are current for the
		/// delete.
		/// </summary>
		protected void OnDeleteControls0X39( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000X26 */
				pr_lanrabex.execute(5, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE});
				// The value and its null flag are copied from the first row of each cursor's
				// buffer, without checking the cursor status.
				A486RZAGENTE = T000X26_A486RZAGENTE[0];
				n486RZAGENTE = T000X26_n486RZAGENTE[0];
				AssignAttri("", false, "A486RZAGENTE", A486RZAGENTE);
				pr_lanrabex.close(5);
				/* Using cursor T000X27 */
				pr_lanrabex.execute(6, new Object[] {A1tbCountry, n478CODIGOAGENTE, A478CODIGOAGENTE, n475AgenteLocalId, A475AgenteLocalId});
				A472AgenteDirDest = T000X27_A472AgenteDirDest[0];
				n472AgenteDirDest = T000X27_n472AgenteDirDest[0];
				AssignAttri("", false, "A472AgenteDirDest", A472AgenteDirDest);
				pr_lanrabex.close(6);
				/* Using cursor T000X28 */
				pr_default.execute(17, new Object[] {A1tbCountry, n71UsrCod, A71UsrCod});
				A72UsrName = T000X28_A72UsrName[0];
				n72UsrName = T000X28_n72UsrName[0];
				AssignAttri("", false, "A72UsrName", A72UsrName);
				pr_default.close(17);
			}
		}

	}
}
