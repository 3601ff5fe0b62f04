/*
 * Handles the server side of a web form for export records keyed by ExpDTETipo and ExpDTEFolio:
 * foreign-key lookups, key checks, loading a row, stepping to other keys, the Enter and Delete
 * buttons, and a check that the stored row still matches what was loaded. Every database access
 * goes through numbered pr_default cursors, and each method closes its cursor after reading the
 * status. Status 101 is the not-found case and 103 the locked case. Results pass between methods
 * through shared fields: RcdFound53 (row found), AnyError (error raised), Gx_mode (current mode),
 * the A fields (current values), the Z fields (values as loaded) and O724ExpTotal.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs
{
	public partial class exportacioncredito : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Checks that a currency code exists using cursor 14, which is given the null flag
		/// n403MonedaCodigo along with the code. It writes a small bracketed reply for the client:
		/// "[[]]" when the row exists, or "[[],101]" when cursor 14 returns status 101.
		/// </summary>
		protected void gxLoad_39( string A403MonedaCodigo )
		{
			pr_default.execute(14, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
			if ( (pr_default.getStatus(14) == 101) )
			{
				// A blank or all-space code gets no error, because RTrim turns "   " into an empty
				// string. The reply still carries 101 if cursor 14 found no row.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
				{
					// On an error this queues the message under the MONEDACODIGO field, sets
					// AnyError and moves focus to the currency control.
					GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
					AnyError = 1;
					GX_FocusControl = dynMonedaCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			// The status is read a second time when building the reply, so cursor 14 must stay
			// open until the close call below.
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(14) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(14);
		}

		/// <summary>
		/// Does the same check as gxLoad_39 for the payment-form code, using cursor 15. A missing
		/// non-blank code raises ForeignKeyNotFound, and the reply gets ",101" appended whenever
		/// the row is missing.
		/// </summary>
		protected void gxLoad_40( string A212FPCodigo )
		{
			pr_default.execute(15, new Object[] {n212FPCodigo, A212FPCodigo});
			if ( (pr_default.getStatus(15) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
				{
					GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
					AnyError = 1;
					GX_FocusControl = dynFPCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(15) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]");
			pr_default.close(15);
		}

		/// <summary>
		/// Tests only whether a row with the current two-part key exists. RcdFound53 becomes 1 for
		/// any status other than 101, and no column values are copied.
		/// </summary>
		protected void GetKey1I53( )
		{
			pr_default.execute(16, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound53 = 1;
			}
			else
			{
				RcdFound53 = 0;
			}
			pr_default.close(16);
		}

		protected void getByPrimaryKey( )
		{
			/* Using cursor T001I7 */
			pr_default.execute(5, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
			// A row counts as found only if both key parts it returns equal the current A key. A
			// row with a different key is handled like a missing one.
			if ( (pr_default.getStatus(5) != 101) && ( T001I7_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001I7_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
			{
				ZM1I53( 36) ;
				RcdFound53 = 1;
				// Copies each column and its null flag into the A and n fields. Fields shown on
				// the form are also sent to the client: numbers go through LTrimStr with a length
				// and decimal count (8,2 for amounts and weights, 4,0 for the origin port) and
				// dates use the format "99/99/9999". ExpUsuario, ExpDTEEstado, ExpVin and
				// ExpTasaIVA are copied but not sent.
				A755ExpUsuario = T001I7_A755ExpUsuario[0];
				n755ExpUsuario = T001I7_n755ExpUsuario[0];
				A703ExpDTEEstado = T001I7_A703ExpDTEEstado[0];
				n703ExpDTEEstado = T001I7_n703ExpDTEEstado[0];
				A745ExpDTEForma = T001I7_A745ExpDTEForma[0];
				n745ExpDTEForma = T001I7_n745ExpDTEForma[0];
				AssignAttri("", false, "A745ExpDTEForma", A745ExpDTEForma);
				A752ExpRutEmisor = T001I7_A752ExpRutEmisor[0];
				n752ExpRutEmisor = T001I7_n752ExpRutEmisor[0];
				AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
				A753ExpRznSocEmis = T001I7_A753ExpRznSocEmis[0];
				n753ExpRznSocEmis = T001I7_n753ExpRznSocEmis[0];
				AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
				A787ExpTipoCambio = T001I7_A787ExpTipoCambio[0];
				n787ExpTipoCambio = T001I7_n787ExpTipoCambio[0];
				AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
				A704ExpDTEFecha = T001I7_A704ExpDTEFecha[0];
				n704ExpDTEFecha = T001I7_n704ExpDTEFecha[0];
				AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
				A707ExpFechaEmbarque = T001I7_A707ExpFechaEmbarque[0];
				n707ExpFechaEmbarque = T001I7_n707ExpFechaEmbarque[0];
				AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
				A715ExpNave = T001I7_A715ExpNave[0];
				n715ExpNave = T001I7_n715ExpNave[0];
				AssignAttri("", false, "A715ExpNave", A715ExpNave);
				A714ExpMarca = T001I7_A714ExpMarca[0];
				n714ExpMarca = T001I7_n714ExpMarca[0];
				AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
				A717ExpPesoNeto = T001I7_A717ExpPesoNeto[0];
				n717ExpPesoNeto = T001I7_n717ExpPesoNeto[0];
				AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
				A716ExpPesoBruto = T001I7_A716ExpPesoBruto[0];
				n716ExpPesoBruto = T001I7_n716ExpPesoBruto[0];
				AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
				A719ExpPuertoOrigen = T001I7_A719ExpPuertoOrigen[0];
				n719ExpPuertoOrigen = T001I7_n719ExpPuertoOrigen[0];
				AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
				A718ExpPuertoDestino = T001I7_A718ExpPuertoDestino[0];
				n718ExpPuertoDestino = T001I7_n718ExpPuertoDestino[0];
				AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
				A725ExpVin = T001I7_A725ExpVin[0];
				n725ExpVin = T001I7_n725ExpVin[0];
				A754ExpTasaIVA = T001I7_A754ExpTasaIVA[0];
				n754ExpTasaIVA = T001I7_n754ExpTasaIVA[0];
				A698ClienteAcreedor = T001I7_A698ClienteAcreedor[0];
				n698ClienteAcreedor = T001I7_n698ClienteAcreedor[0];
				AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
				A729MTCodigo = T001I7_A729MTCodigo[0];
				n729MTCodigo = T001I7_n729MTCodigo[0];
				AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
				A403MonedaCodigo = T001I7_A403MonedaCodigo[0];
				n403MonedaCodigo = T001I7_n403MonedaCodigo[0];
				AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
				A212FPCodigo = T001I7_A212FPCodigo[0];
				n212FPCodigo = T001I7_n212FPCodigo[0];
				AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
				// The Z key snapshot records which key was loaded. btn_enter and btn_delete
				// compare the A key against it to tell whether the user typed a different key
				// after loading.
				Z706ExpDTETipo = A706ExpDTETipo;
				Z705ExpDTEFolio = A705ExpDTEFolio;
				// The mode is set to DSP only while Load1I53 runs, then the saved mode is
				// restored. If Load1I53 sets AnyError, the row is treated as not found and its
				// non-key fields are cleared.
				sMode53 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1I53( ) ;
				if ( AnyError == 1 )
				{
					RcdFound53 = 0;
					InitializeNonKey1I53( ) ;
				}
				Gx_mode = sMode53;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are cleared and standaloneModal runs
				// under the same temporary DSP mode before the saved mode is restored.
				RcdFound53 = 0;
				InitializeNonKey1I53( ) ;
				sMode53 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal( ) ;
				Gx_mode = sMode53;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Both branches on RcdFound53 are empty, so the GetKey1I53 result is replaced:
		/// getByPrimaryKey sets RcdFound53 again on its own.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1I53( ) ;
			if ( RcdFound53 == 0 )
			{
			}
			else
			{
			}
			getByPrimaryKey( ) ;
		}

		protected void move_next( )
		{
			// Skips every row that still carries the current key. RcdFound53 becomes 1 if a row is
			// reached after the loop, and that row's key becomes the current key.
			RcdFound53 = 0;
			/* Using cursor T001I21 */
			pr_default.execute(17, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
			if ( (pr_default.getStatus(17) != 101) )
			{
				while ( (pr_default.getStatus(17) != 101) && ( T001I21_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001I21_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
				{
					pr_default.readNext(17);
				}
				if ( (pr_default.getStatus(17) != 101) )
				{
					// Only the two key fields are moved to the new row here, and no other columns
					// are loaded.
					A706ExpDTETipo = T001I21_A706ExpDTETipo[0];
					A705ExpDTEFolio = T001I21_A705ExpDTEFolio[0];
					RcdFound53 = 1;
				}
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Uses the same skip-then-take steps as move_next, but on cursor 18. The direction comes
		/// entirely from what cursor 18 returns.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound53 = 0;
			/* Using cursor T001I22 */
			pr_default.execute(18, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
			if ( (pr_default.getStatus(18) != 101) )
			{
				while ( (pr_default.getStatus(18) != 101) && ( T001I22_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001I22_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
				{
					pr_default.readNext(18);
				}
				if ( (pr_default.getStatus(18) != 101) )
				{
					A706ExpDTETipo = T001I22_A706ExpDTETipo[0];
					A705ExpDTEFolio = T001I22_A705ExpDTEFolio[0];
					RcdFound53 = 1;
				}
			}
			pr_default.close(18);
		}

		protected void btn_enter( )
		{
			// GetKey1I53 refreshes RcdFound53 from the database, so the branches below act on the
			// stored state rather than on whatever was loaded earlier.
			nKeyPressed = 1;
			GetKey1I53( ) ;
			// In insert mode the total is reset from O724ExpTotal and marked not null, then sent
			// as a 12,2 figure before Insert1I53 runs. If Insert1I53 raises an error, focus is
			// cleared.
			if ( IsIns( )  )
			{
				A724ExpTotal = O724ExpTotal;
				n724ExpTotal = false;
				AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
				GX_FocusControl = dynClienteAcreedor_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert1I53( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound53 == 1 )
				{
					// The row exists, but the key on screen differs from the one loaded. For
					// example, a user who loaded folio 100 and then typed 101 gets
					// GXM_getbeforeupd instead of an update to 101.
					if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EXPDTETIPO");
						AnyError = 1;
						GX_FocusControl = cmbExpDTETipo_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						A724ExpTotal = O724ExpTotal;
						n724ExpTotal = false;
						AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = dynClienteAcreedor_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						A724ExpTotal = O724ExpTotal;
						n724ExpTotal = false;
						AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
						/* Update record */
						Update1I53( ) ;
						GX_FocusControl = dynClienteAcreedor_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// No row has the typed key and that key differs from the loaded one, so it is
					// treated as a new record and inserted.
					if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
					{
						A724ExpTotal = O724ExpTotal;
						n724ExpTotal = false;
						AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
						GX_FocusControl = dynClienteAcreedor_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert1I53( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// The key is unchanged but its row is gone, so an update in progress means
						// the record was deleted after it was loaded (GXM_recdeleted). In any
						// other mode the record is inserted.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EXPDTETIPO");
							AnyError = 1;
							GX_FocusControl = cmbExpDTETipo_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							A724ExpTotal = O724ExpTotal;
							n724ExpTotal = false;
							AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
							GX_FocusControl = dynClienteAcreedor_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert1I53( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			// AfterTrn runs on every path here. On the delete path it has already run once above.
			AfterTrn( ) ;
			// nUserReturn is set only when the mode is insert, update or delete and no step raised
			// an error.
			if ( IsIns( ) || IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		protected void btn_delete( )
		{
			// Deleting is allowed only for the key that was loaded. A changed key gets
			// GXM_getbeforedlt, and nothing is deleted.
			if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "EXPDTETIPO");
				AnyError = 1;
				GX_FocusControl = cmbExpDTETipo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// The total is reset from O724ExpTotal and sent to the client before delete and
				// AfterTrn run, the same as on the delete path of btn_enter.
				A724ExpTotal = O724ExpTotal;
				n724ExpTotal = false;
				AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = dynClienteAcreedor_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
			}
		}

		protected void CheckOptimisticConcurrency1I53( )
		{
			// Runs only for update and delete. Cursor 4 reads the stored row again, and status 103
			// means the row is locked, which raises RecordIsLocked.
			if ( ! IsIns( ) )
			{
				/* Using cursor T001I6 */
				pr_default.execute(4, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Exportacion"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc gathers the result over three groups of fields. Once one group sets
					// it, the later groups are skipped. The last test ORs it with the final group,
					// so any difference between a Z value as loaded and the stored value, or a
					// missing row (status 101), leads to the error branch.
					Gx_longc = false;
					if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z755ExpUsuario, T001I6_A755ExpUsuario[0]) != 0 ) || ( StringUtil.StrCmp(Z703ExpDTEEstado, T001I6_A703ExpDTEEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z745ExpDTEForma, T001I6_A745ExpDTEForma[0]) != 0 ) || ( StringUtil.StrCmp(Z752ExpRutEmisor, T001I6_A752ExpRutEmisor[0]) != 0 ) || ( StringUtil.StrCmp(Z753ExpRznSocEmis, T001I6_A753ExpRznSocEmis[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Dates are compared after ResetTime, so only the day counts: two values on
					// the same date with different times are treated as equal.
					if ( ! Gx_longc && ( ( Z787ExpTipoCambio != T001I6_A787ExpTipoCambio[0] ) || ( DateTimeUtil.ResetTime( Z704ExpDTEFecha ) != DateTimeUtil.ResetTime( T001I6_A704ExpDTEFecha[0] ) ) || ( DateTimeUtil.ResetTime( Z707ExpFechaEmbarque ) != DateTimeUtil.ResetTime( T001I6_A707ExpFechaEmbarque[0] ) ) || ( StringUtil.StrCmp(Z715ExpNave, T001I6_A715ExpNave[0]) != 0 ) || ( StringUtil.StrCmp(Z714ExpMarca, T001I6_A714ExpMarca[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( ! Gx_longc && ( ( Z717ExpPesoNeto != T001I6_A717ExpPesoNeto[0] ) || ( Z716ExpPesoBruto != T001I6_A716ExpPesoBruto[0] ) || ( Z719ExpPuertoOrigen != T001I6_A719ExpPuertoOrigen[0] ) || ( Z718ExpPuertoDestino != T001I6_A718ExpPuertoDestino[0] ) || ( StringUtil.StrCmp(Z725ExpVin, T001I6_A725ExpVin[0]) != 0 ) ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( ( Z754ExpTasaIVA != T001I6_A754ExpTasaIVA[0] ) || ( StringUtil.StrCmp(Z698ClienteAcreedor, T001I6_A698ClienteAcreedor[0]) != 0 ) || ( Z729MTCodigo != T001I6_A729MTCodigo[0] ) || ( StringUtil.StrCmp(Z403MonedaCodigo, T001I6_A403MonedaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z212FPCodigo, T001I6_A212FPCodigo[0]) != 0 ) ) )
					{
						// Before raising the error, each field whose stored value differs is
						// logged with its old and current value. For example, with Z715ExpNave "A"
						// and a stored value "B", only the ExpNave lines are written, and then
						// GXM_waschg follows.
						if ( StringUtil.StrCmp(Z755ExpUsuario, T001I6_A755ExpUsuario[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpUsuario");
							GXUtil.WriteLogRaw("Old: ",Z755ExpUsuario);
							GXUtil.WriteLogRaw("Current: ",T001I6_A755ExpUsuario[0]);
						}
						if ( StringUtil.StrCmp(Z703ExpDTEEstado, T001I6_A703ExpDTEEstado[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpDTEEstado");
							GXUtil.WriteLogRaw("Old: ",Z703ExpDTEEstado);
							GXUtil.WriteLogRaw("Current: ",T001I6_A703ExpDTEEstado[0]);
						}
						if ( StringUtil.StrCmp(Z745ExpDTEForma, T001I6_A745ExpDTEForma[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpDTEForma");
							GXUtil.WriteLogRaw("Old: ",Z745ExpDTEForma);
							GXUtil.WriteLogRaw("Current: ",T001I6_A745ExpDTEForma[0]);
						}
						if ( StringUtil.StrCmp(Z752ExpRutEmisor, T001I6_A752ExpRutEmisor[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpRutEmisor");
							GXUtil.WriteLogRaw("Old: ",Z752ExpRutEmisor);
							GXUtil.WriteLogRaw("Current: ",T001I6_A752ExpRutEmisor[0]);
						}
						if ( StringUtil.StrCmp(Z753ExpRznSocEmis, T001I6_A753ExpRznSocEmis[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpRznSocEmis");
							GXUtil.WriteLogRaw("Old: ",Z753ExpRznSocEmis);
							GXUtil.WriteLogRaw("Current: ",T001I6_A753ExpRznSocEmis[0]);
						}
						if ( Z787ExpTipoCambio != T001I6_A787ExpTipoCambio[0] )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpTipoCambio");
							GXUtil.WriteLogRaw("Old: ",Z787ExpTipoCambio);
							GXUtil.WriteLogRaw("Current: ",T001I6_A787ExpTipoCambio[0]);
						}
						if ( DateTimeUtil.ResetTime( Z704ExpDTEFecha ) != DateTimeUtil.ResetTime( T001I6_A704ExpDTEFecha[0] ) )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpDTEFecha");
							GXUtil.WriteLogRaw("Old: ",Z704ExpDTEFecha);
							GXUtil.WriteLogRaw("Current: ",T001I6_A704ExpDTEFecha[0]);
						}
						if ( DateTimeUtil.ResetTime( Z707ExpFechaEmbarque ) != DateTimeUtil.ResetTime( T001I6_A707ExpFechaEmbarque[0] ) )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpFechaEmbarque");
							GXUtil.WriteLogRaw("Old: ",Z707ExpFechaEmbarque);
							GXUtil.WriteLogRaw("Current: ",T001I6_A707ExpFechaEmbarque[0]);
						}
						if ( StringUtil.StrCmp(Z715ExpNave, T001I6_A715ExpNave[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpNave");
							GXUtil.WriteLogRaw("Old: ",Z715ExpNave);
							GXUtil.WriteLogRaw("Current: ",T001I6_A715ExpNave[0]);
						}
						if ( StringUtil.StrCmp(Z714ExpMarca, T001I6_A714ExpMarca[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpMarca");
							GXUtil.WriteLogRaw("Old: ",Z714ExpMarca);
							GXUtil.WriteLogRaw("Current: ",T001I6_A714ExpMarca[0]);
						}
						if ( Z717ExpPesoNeto != T001I6_A717ExpPesoNeto[0] )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpPesoNeto");
							GXUtil.WriteLogRaw("Old: ",Z717ExpPesoNeto);
							GXUtil.WriteLogRaw("Current: ",T001I6_A717ExpPesoNeto[0]);
						}
						if ( Z716ExpPesoBruto != T001I6_A716ExpPesoBruto[0] )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpPesoBruto");
							GXUtil.WriteLogRaw("Old: ",Z716ExpPesoBruto);
							GXUtil.WriteLogRaw("Current: ",T001I6_A716ExpPesoBruto[0]);
						}
						if ( Z719ExpPuertoOrigen != T001I6_A719ExpPuertoOrigen[0] )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpPuertoOrigen");
							GXUtil.WriteLogRaw("Old: ",Z719ExpPuertoOrigen);
							GXUtil.WriteLogRaw("Current: ",T001I6_A719ExpPuertoOrigen[0]);
						}
						if ( Z718ExpPuertoDestino != T001I6_A718ExpPuertoDestino[0] )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpPuertoDestino");
							GXUtil.WriteLogRaw("Old: ",Z718ExpPuertoDestino);
							GXUtil.WriteLogRaw("Current: ",T001I6_A718ExpPuertoDestino[0]);
						}
						if ( StringUtil.StrCmp(Z725ExpVin, T001I6_A725ExpVin[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpVin");
							GXUtil.WriteLogRaw("Old: ",Z725ExpVin);
							GXUtil.WriteLogRaw("Current: ",T001I6_A725ExpVin[0]);
						}
						if ( Z754ExpTasaIVA != T001I6_A754ExpTasaIVA[0] )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ExpTasaIVA");
							GXUtil.WriteLogRaw("Old: ",Z754ExpTasaIVA);
							GXUtil.WriteLogRaw("Current: ",T001I6_A754ExpTasaIVA[0]);
						}
						if ( StringUtil.StrCmp(Z698ClienteAcreedor, T001I6_A698ClienteAcreedor[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]ClienteAcreedor");
							GXUtil.WriteLogRaw("Old: ",Z698ClienteAcreedor);
							GXUtil.WriteLogRaw("Current: ",T001I6_A698ClienteAcreedor[0]);
						}
						if ( Z729MTCodigo != T001I6_A729MTCodigo[0] )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]MTCodigo");
							GXUtil.WriteLogRaw("Old: ",Z729MTCodigo);
							GXUtil.WriteLogRaw("Current: ",T001I6_A729MTCodigo[0]);
						}
						if ( StringUtil.StrCmp(Z403MonedaCodigo, T001I6_A403MonedaCodigo[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]MonedaCodigo");
							GXUtil.WriteLogRaw("Old: ",Z403MonedaCodigo);
							GXUtil.WriteLogRaw("Current: ",T001I6_A403MonedaCodigo[0]);
						}
						if ( StringUtil.StrCmp(Z212FPCodigo, T001I6_A212FPCodigo[0]) != 0 )
						{
							GXUtil.WriteLog("exportacioncredito:[seudo value changed for attri]FPCodigo");
							GXUtil.WriteLogRaw("Old: ",Z212FPCodigo);
							GXUtil.WriteLogRaw("Current: ",T001I6_A212FPCodigo[0]);
						}
						// After the logging, the RecordWasChanged message is queued and AnyError
						// is set.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Exportacion"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

	}
}
