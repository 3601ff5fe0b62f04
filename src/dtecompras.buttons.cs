/*
 * Handles the Enter and Delete button actions of a data-area form for one record keyed by
 * tbCountry, TipoDTE and Folio. btn_enter looks up the key, then picks insert, update or delete
 * from the current mode, from RcdFound5 and from whether the key fields still match their
 * Z-prefixed copies. Before each write, the six totals are reset from their O-prefixed copies and
 * sent to the client with AssignAttri. Failures are reported through GX_msglist and AnyError
 * rather than exceptions. btn_delete applies the same key-match check before deleting.
 */
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class dtecompras : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs GetKey1K5 first, so the branches below work on the state left by that lookup. It
		/// then ends every path with AfterTrn and, for update or delete without error, sets
		/// nUserReturn.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			// Called before any branch, so RcdFound5 in the non-insert branch is read only after
			// this lookup.
			GetKey1K5( ) ;
			// In insert mode the record is inserted without consulting RcdFound5 or the Z key
			// copies.
			if ( IsIns( ) )
			{
				/* Insert modifications for 'In Insert' mode */
				A139TotalDetalle = O139TotalDetalle;
				// LTrimStr renders the number with length 18 and 0 decimals, left-trimmed, so 1500
				// is sent as "1500".
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				A340TotalLineas = O340TotalLineas;
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
				A43MntNeto = O43MntNeto;
				// Each nullable total has its n-flag cleared together with the value copy.
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				A46IVA = O46IVA;
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				A811RetMonto = O811RetMonto;
				n811RetMonto = false;
				AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
				A47MntTotal = O47MntTotal;
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				// Focus goes to the tbCountry field before the insert; if the insert reports an
				// error it is cleared again below.
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				/* Insert record */
				Insert1K5( ) ;
				// Insert1K5 reports failure only through AnyError, so this check is the only way
				// to react to a failed insert here.
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				// A record exists for the looked-up key, so the choice is between rejecting,
				// deleting or updating.
				if ( RcdFound5 == 1 )
				{
					// If any key field differs from its Z copy, the key on screen no longer
					// matches the record. The Z key is put back and a CandidateKeyNotFound message
					// is raised instead of writing.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A14TipoDTE = Z14TipoDTE;
						AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
						A15Folio = Z15Folio;
						AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						/* Insert modifications for 'Delete' mode */
						A139TotalDetalle = O139TotalDetalle;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
						A340TotalLineas = O340TotalLineas;
						AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
						A43MntNeto = O43MntNeto;
						n43MntNeto = false;
						AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
						A46IVA = O46IVA;
						n46IVA = false;
						AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
						A811RetMonto = O811RetMonto;
						n811RetMonto = false;
						AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
						A47MntTotal = O47MntTotal;
						n47MntTotal = false;
						AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
						// In this path AfterTrn runs here and again after the branches, so it runs
						// twice for a delete.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Neither key change nor delete mode applies, so the found record is
						// updated.
						A139TotalDetalle = O139TotalDetalle;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
						A340TotalLineas = O340TotalLineas;
						AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
						A43MntNeto = O43MntNeto;
						n43MntNeto = false;
						AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
						A46IVA = O46IVA;
						n46IVA = false;
						AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
						A811RetMonto = O811RetMonto;
						n811RetMonto = false;
						AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
						A47MntTotal = O47MntTotal;
						n47MntTotal = false;
						AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
						/* Update record */
						Update1K5( ) ;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No record was found. A key that differs from its Z copy is treated as a new
					// record and inserted.
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
					{
						A139TotalDetalle = O139TotalDetalle;
						AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
						A340TotalLineas = O340TotalLineas;
						AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
						A43MntNeto = O43MntNeto;
						n43MntNeto = false;
						AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
						A46IVA = O46IVA;
						n46IVA = false;
						AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
						A811RetMonto = O811RetMonto;
						n811RetMonto = false;
						AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
						A47MntTotal = O47MntTotal;
						n47MntTotal = false;
						AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert1K5( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but no record was found. In UPD mode this is
						// reported as deleted rather than silently inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// In any mode other than UPD, a missing record with an unchanged key
							// is inserted.
							A139TotalDetalle = O139TotalDetalle;
							AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
							A340TotalLineas = O340TotalLineas;
							AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
							A43MntNeto = O43MntNeto;
							n43MntNeto = false;
							AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
							A46IVA = O46IVA;
							n46IVA = false;
							AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
							A811RetMonto = O811RetMonto;
							n811RetMonto = false;
							AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
							A47MntTotal = O47MntTotal;
							n47MntTotal = false;
							AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							/* Insert record */
							Insert1K5( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// Runs on every path, including those that set AnyError.
			AfterTrn( ) ;
			// Only update and delete set nUserReturn, and only with AnyError 0. For example, a
			// delete with AnyError 0 sets it to 1, while any insert leaves it untouched.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		/// <summary>
		/// Deletes the current record, but only when the key on screen still matches the Z copy.
		/// </summary>
		protected void btn_delete( )
		{
			// A changed key puts the Z key back and raises a GXM_getbeforedlt message, so no
			// record is deleted.
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A15Folio != Z15Folio ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A14TipoDTE = Z14TipoDTE;
				AssignAttri("", false, "A14TipoDTE", StringUtil.LTrimStr( (decimal)(A14TipoDTE), 3, 0));
				A15Folio = Z15Folio;
				AssignAttri("", false, "A15Folio", StringUtil.LTrimStr( (decimal)(A15Folio), 10, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// Totals are reset from their O copies before the delete, as in btn_enter.
				A139TotalDetalle = O139TotalDetalle;
				AssignAttri("", false, "A139TotalDetalle", StringUtil.LTrimStr( (decimal)(A139TotalDetalle), 18, 0));
				A340TotalLineas = O340TotalLineas;
				AssignAttri("", false, "A340TotalLineas", StringUtil.LTrimStr( (decimal)(A340TotalLineas), 4, 0));
				A43MntNeto = O43MntNeto;
				n43MntNeto = false;
				AssignAttri("", false, "A43MntNeto", StringUtil.LTrimStr( (decimal)(A43MntNeto), 18, 0));
				A46IVA = O46IVA;
				n46IVA = false;
				AssignAttri("", false, "A46IVA", StringUtil.LTrimStr( (decimal)(A46IVA), 18, 0));
				A811RetMonto = O811RetMonto;
				n811RetMonto = false;
				AssignAttri("", false, "A811RetMonto", StringUtil.LTrimStr( (decimal)(A811RetMonto), 18, 0));
				A47MntTotal = O47MntTotal;
				n47MntTotal = false;
				AssignAttri("", false, "A47MntTotal", StringUtil.LTrimStr( (decimal)(A47MntTotal), 18, 0));
				/* Delete record */
				delete( ) ;
				// Unlike btn_enter, AfterTrn runs only in this branch. A rejected delete never
				// reaches it.
				AfterTrn( ) ;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
	}
}
