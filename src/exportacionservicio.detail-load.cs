/*
 * Handles the detail lines of an export document form and keeps the header total in step with
 * them. ProcessLevel1F53 runs ProcessNestedLevel1F54, which reads each posted grid row, picks
 * insert, update or delete from the row flags, and posts the row's values back. EndLevel1F53 then
 * commits or rolls back depending on AnyError. Loading a line fills the A* fields from a cursor,
 * and ZM1F54 snapshots them into Z* fields that CheckOptimisticConcurrency1F54 later compares
 * against a fresh read. The methods share AnyError, Gx_mode, the per-row flags, and the
 * O724ExpTotal/s724ExpTotal pair that lets a failed pass restore the running total.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class exportacionservicio : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Walks every grid row in order, from index 0 to nRC_GXsfl_202 - 1, applying one database
		/// action per row and adding each row's effect to the header total.
		/// </summary>
		protected void ProcessNestedLevel1F54( )
		{
			// Keeps the starting total in s724ExpTotal so it can be put back into O724ExpTotal if
			// any row raises an error.
			s724ExpTotal = O724ExpTotal;
			n724ExpTotal = false;
			AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			nGXsfl_202_idx = 0;
			while ( nGXsfl_202_idx < nRC_GXsfl_202 )
			{
				ReadRow1F54( ) ;
				// Rows that neither exist nor were modified get no database action, but their
				// values are still posted back below.
				if ( ( nRcdExists_54 != 0 ) || ( nIsMod_54 != 0 ) )
				{
					standaloneNotModal1F54( ) ;
					GetKey1F54( ) ;
					// The row flags choose the action. A new row that is not marked deleted is
					// inserted. A found row that is marked deleted and existed is deleted. A found
					// existing row is updated. A row not found in the table and not marked deleted
					// raises a record-deleted error on that row's line-number control. A row that
					// was never stored and is marked deleted (exists 0, deleted 1) is not found,
					// so it falls through with no action and no error.
					if ( ( nRcdExists_54 == 0 ) && ( nRcdDeleted_54 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert1F54( ) ;
					}
					else
					{
						if ( RcdFound54 != 0 )
						{
							if ( ( nRcdDeleted_54 != 0 ) && ( nRcdExists_54 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete1F54( ) ;
							}
							else
							{
								if ( nRcdExists_54 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update1F54( ) ;
								}
							}
						}
						else
						{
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
					// Advances O724ExpTotal to this row's result. The next row's total is computed
					// from O724ExpTotal (see CheckExtendedTable1F54), so the rows add up
					// cumulatively.
					O724ExpTotal = A724ExpTotal;
					n724ExpTotal = false;
					AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
				}
				// Echoes the row's current values into the post data under each control's internal
				// name, so a redisplay shows what was processed.
				ChangePostValue( cmbExpLinNro_Internalname, StringUtil.RTrim( A711ExpLinNro)) ;
				ChangePostValue( edtExpLinCodigo_Internalname, StringUtil.RTrim( A709ExpLinCodigo)) ;
				ChangePostValue( edtExpLinCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A708ExpLinCantidad), 6, 0, ",", ""))) ;
				ChangePostValue( edtExpLinDescripcion_Internalname, StringUtil.RTrim( A710ExpLinDescripcion)) ;
				ChangePostValue( edtExpLinPrecioUnitario_Internalname, StringUtil.LTrim( StringUtil.NToC( A712ExpLinPrecioUnitario, 14, 2, ",", ""))) ;
				ChangePostValue( edtExpLinSubTotal_Internalname, StringUtil.LTrim( StringUtil.NToC( A713ExpLinSubTotal, 14, 2, ",", ""))) ;
				// Hidden post values, suffixed with the row index, carry the Z* originals and the
				// row flags across the round trip. The subtotal goes under a T prefix taken from
				// O713ExpLinSubTotal.
				ChangePostValue( "ZT_Z711ExpLinNro_"+sGXsfl_202_idx, StringUtil.RTrim( Z711ExpLinNro)) ;
				ChangePostValue( "ZT_Z709ExpLinCodigo_"+sGXsfl_202_idx, StringUtil.RTrim( Z709ExpLinCodigo)) ;
				ChangePostValue( "ZT_Z708ExpLinCantidad_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z708ExpLinCantidad), 6, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z710ExpLinDescripcion_"+sGXsfl_202_idx, StringUtil.RTrim( Z710ExpLinDescripcion)) ;
				ChangePostValue( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( Z712ExpLinPrecioUnitario, 12, 2, ",", ""))) ;
				ChangePostValue( "T713ExpLinSubTotal_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( O713ExpLinSubTotal, 12, 2, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_54_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_54), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_54_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_54), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_54_"+sGXsfl_202_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_54), 4, 0, ",", ""))) ;
				// Per-control Enabled states are posted only for rows marked modified.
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
			InitAll1F54( ) ;
			// On any row error the running total falls back to its value from before the loop,
			// discarding the partial sums.
			if ( AnyError != 0 )
			{
				O724ExpTotal = s724ExpTotal;
				n724ExpTotal = false;
				AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			}
			// Clears the row flags so values from the last row do not carry into a later call.
			nRcdExists_54 = 0;
			nIsMod_54 = 0;
			nRcdDeleted_54 = 0;
		}

		/// <summary>
		/// Runs the detail pass for the current header. The header mode is saved first because each
		/// row overwrites Gx_mode with INS, UPD or DLT.
		/// </summary>
		protected void ProcessLevel1F53( )
		{
         /* Save parent mode. */
         sMode53 = Gx_mode;
         ProcessNestedLevel1F54( ) ;
         // On error the total baseline is restored again from s724ExpTotal, which
         // ProcessNestedLevel1F54 set.
         if ( AnyError != 0 )
         {
            O724ExpTotal = s724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         /* Restore parent mode. */
         Gx_mode = sMode53;
         AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Finishes the transaction by closing cursors 3, 1, 0, 22 and 23, then committing when
		/// AnyError is 0 or rolling back otherwise.
		/// </summary>
		protected void EndLevel1F53( )
		{
         // Cursor 2 is closed only outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1F53( ) ;
         }
         // AnyError is tested again after BeforeComplete1F53 rather than reusing the earlier
         // result.
         if ( AnyError == 0 )
         {
            /* After commit event */
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(22);
            pr_default.close(23);
            context.CommitDataStores( "exportacionservicio",pr_default);
            if ( AnyError == 0 )
            {
               /* After Confirm Rules */
               ConfirmValues1F0( ) ;
            }
            // A zero A787ExpTipoCambio adds an error and returns early. This leaves trnEnded unset
            // and skips the IsModified reset and the return-location clearing below.
            if (System.Convert.ToDecimal(0)==A787ExpTipoCambio)
            {
               GX_msglist.addItem("ERROR: Debe ingresar Tipo Cambio", 1, "");
               AnyError = 1;
               return  ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(3);
            pr_default.close(1);
            pr_default.close(0);
            pr_default.close(22);
            pr_default.close(23);
            context.RollbackDataStores("exportacionservicio",pr_default);
         }
         IsModified = 0;
         // On error, wjLoc is emptied and nUserReturn is zeroed.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
		}

		/// <summary>
		/// Opens cursor 27 for the header key A706ExpDTETipo/A705ExpDTEFolio and sets RcdFound53 to
		/// 1 when a row is available. Call ScanNext1F53 to advance and ScanEnd1F53 to close.
		/// </summary>
		public void ScanStart1F53( )
		{
         /* Scan By routine */
         pr_default.execute(27, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         RcdFound53 = 0;
         // A status of 101 is treated as no row, here and in every cursor check in this file.
         if ( pr_default.getStatus(27) != 101 )
         {
            RcdFound53 = 1;
         }
		}

		/// <summary>
		/// Reads the next row from cursor 27 and resets RcdFound53, so a loop can stop once it
		/// returns 0.
		/// </summary>
		protected void ScanNext1F53( )
		{
         /* Scan next routine */
         pr_default.readNext(27);
         RcdFound53 = 0;
         if ( pr_default.getStatus(27) != 101 )
         {
            RcdFound53 = 1;
         }
		}

		protected void ScanEnd1F53( )
		{
         pr_default.close(27);
		}

		/// <summary>
		/// These lifecycle methods have empty bodies, so calls to them change nothing.
		/// </summary>
		protected void AfterConfirm1F53( )
		{
		}

		protected void BeforeInsert1F53( )
		{
		}

		protected void BeforeUpdate1F53( )
		{
		}

		protected void BeforeDelete1F53( )
		{
		}

		protected void BeforeComplete1F53( )
		{
		}

		protected void BeforeValidate1F53( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on every header control and pushes each change to the client with
		/// AssignProp.
		/// </summary>
		protected void DisableAttributes1F53( )
		{
			edtExpRznSocEmis_Enabled = 0;
			AssignProp("", false, edtExpRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRznSocEmis_Enabled), 5, 0), true);
			// Dynamic and combo controls keep Enabled on the control object, while edit fields use
			// separate _Enabled fields.
			dynClienteAcreedor.Enabled = 0;
			AssignProp("", false, dynClienteAcreedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynClienteAcreedor.Enabled), 5, 0), true);
			edtClienteDireccion_Enabled = 0;
			AssignProp("", false, edtClienteDireccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteDireccion_Enabled), 5, 0), true);
			dynExpMarca.Enabled = 0;
			AssignProp("", false, dynExpMarca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpMarca.Enabled), 5, 0), true);
			edtExpRutEmisor_Enabled = 0;
			AssignProp("", false, edtExpRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRutEmisor_Enabled), 5, 0), true);
			cmbExpDTETipo.Enabled = 0;
			AssignProp("", false, cmbExpDTETipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbExpDTETipo.Enabled), 5, 0), true);
			edtExpDTEFolio_Enabled = 0;
			AssignProp("", false, edtExpDTEFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFolio_Enabled), 5, 0), true);
			edtExpDTEFecha_Enabled = 0;
			AssignProp("", false, edtExpDTEFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFecha_Enabled), 5, 0), true);
			dynMTCodigo.Enabled = 0;
			AssignProp("", false, dynMTCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMTCodigo.Enabled), 5, 0), true);
			edtExpNave_Enabled = 0;
			AssignProp("", false, edtExpNave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpNave_Enabled), 5, 0), true);
			dynMonedaCodigo.Enabled = 0;
			AssignProp("", false, dynMonedaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynMonedaCodigo.Enabled), 5, 0), true);
			dynExpPuertoOrigen.Enabled = 0;
			AssignProp("", false, dynExpPuertoOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpPuertoOrigen.Enabled), 5, 0), true);
			edtExpPesoNeto_Enabled = 0;
			AssignProp("", false, edtExpPesoNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpPesoNeto_Enabled), 5, 0), true);
			dynFPCodigo.Enabled = 0;
			AssignProp("", false, dynFPCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynFPCodigo.Enabled), 5, 0), true);
			edtExpFechaEmbarque_Enabled = 0;
			AssignProp("", false, edtExpFechaEmbarque_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpFechaEmbarque_Enabled), 5, 0), true);
			edtExpTipoCambio_Enabled = 0;
			AssignProp("", false, edtExpTipoCambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTipoCambio_Enabled), 5, 0), true);
			dynExpPuertoDestino.Enabled = 0;
			AssignProp("", false, dynExpPuertoDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynExpPuertoDestino.Enabled), 5, 0), true);
			edtExpPesoBruto_Enabled = 0;
			AssignProp("", false, edtExpPesoBruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpPesoBruto_Enabled), 5, 0), true);
			edtCuentaCodigo_Enabled = 0;
			AssignProp("", false, edtCuentaCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCodigo_Enabled), 5, 0), true);
			edtCuentaNombre_Enabled = 0;
			AssignProp("", false, edtCuentaNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaNombre_Enabled), 5, 0), true);
			edtCuentaCecos_Enabled = 0;
			AssignProp("", false, edtCuentaCecos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCuentaCecos_Enabled), 5, 0), true);
			edtExpTotal_Enabled = 0;
			AssignProp("", false, edtExpTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTotal_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Snapshots a line's field values into Z* fields for later comparison. With GX_JID 41 or
		/// 0, outside insert mode, the non-key fields come from the cursor 1 buffer; in insert mode
		/// they come from the current A* values. With -41, the key and all non-key fields are
		/// copied from the current A* values, as Load1F54 does after a read.
		/// </summary>
		protected void ZM1F54( short GX_JID )
		{
			if ( ( GX_JID == 41 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns() )
				{
					Z709ExpLinCodigo = T001F3_A709ExpLinCodigo[0];
					Z708ExpLinCantidad = T001F3_A708ExpLinCantidad[0];
					Z710ExpLinDescripcion = T001F3_A710ExpLinDescripcion[0];
					Z712ExpLinPrecioUnitario = T001F3_A712ExpLinPrecioUnitario[0];
				}
				else
				{
					Z709ExpLinCodigo = A709ExpLinCodigo;
					Z708ExpLinCantidad = A708ExpLinCantidad;
					Z710ExpLinDescripcion = A710ExpLinDescripcion;
					Z712ExpLinPrecioUnitario = A712ExpLinPrecioUnitario;
				}
			}
			if ( GX_JID == -41 )
			{
				Z706ExpDTETipo = A706ExpDTETipo;
				Z705ExpDTEFolio = A705ExpDTEFolio;
				Z711ExpLinNro = A711ExpLinNro;
				Z709ExpLinCodigo = A709ExpLinCodigo;
				Z708ExpLinCantidad = A708ExpLinCantidad;
				Z710ExpLinDescripcion = A710ExpLinDescripcion;
				Z712ExpLinPrecioUnitario = A712ExpLinPrecioUnitario;
			}
		}

		protected void standaloneNotModal1F54( )
		{
		}

		/// <summary>
		/// The line number is editable only in insert mode, because A711ExpLinNro is one of the
		/// three key values passed to the line cursors.
		/// </summary>
		protected void standaloneModal1F54( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				cmbExpLinNro.Enabled = 0;
			}
			else
			{
				cmbExpLinNro.Enabled = 1;
			}
		}

		/// <summary>
		/// Reads the line from cursor 28 by its full key and, if found, fills the values and null
		/// flags, then snapshots them with ZM1F54(-41). OnLoadActions1F54 runs whether or not a row
		/// was found.
		/// </summary>
		protected void Load1F54( )
		{
			/* Using cursor T001F32 */
			pr_default.execute(28, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
			if ( (pr_default.getStatus(28) != 101) )
			{
				RcdFound54 = 1;
				A709ExpLinCodigo = T001F32_A709ExpLinCodigo[0];
				n709ExpLinCodigo = T001F32_n709ExpLinCodigo[0];
				A708ExpLinCantidad = T001F32_A708ExpLinCantidad[0];
				n708ExpLinCantidad = T001F32_n708ExpLinCantidad[0];
				A710ExpLinDescripcion = T001F32_A710ExpLinDescripcion[0];
				n710ExpLinDescripcion = T001F32_n710ExpLinDescripcion[0];
				A712ExpLinPrecioUnitario = T001F32_A712ExpLinPrecioUnitario[0];
				n712ExpLinPrecioUnitario = T001F32_n712ExpLinPrecioUnitario[0];
				ZM1F54( -41) ;
			}
			pr_default.close(28);
			OnLoadActions1F54( ) ;
		}

		/// <summary>
		/// Derives the subtotal as quantity times unit price (3 × 10.50 = 31.50) and adjusts the
		/// total by mode. Because O713ExpLinSubTotal is set equal to the new subtotal first, from
		/// O724ExpTotal 100 the result is 131.50 for insert, 100 for update, and 68.50 for delete.
		/// </summary>
		protected void OnLoadActions1F54( )
		{
			A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*A712ExpLinPrecioUnitario;
			O713ExpLinSubTotal = A713ExpLinSubTotal;
			if ( IsIns( )  )
			{
				A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal);
				n724ExpTotal = false;
				AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			}
			else
			{
				if ( IsUpd( )  )
				{
					A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal);
					n724ExpTotal = false;
					AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
				}
				else
				{
					if ( IsDlt( )  )
					{
						A724ExpTotal = (decimal)(O724ExpTotal-O713ExpLinSubTotal);
						n724ExpTotal = false;
						AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
					}
				}
			}
		}

		/// <summary>
		/// Validates one line and recalculates the total from O724ExpTotal. The subtotal is
		/// recomputed, but O713ExpLinSubTotal is not refreshed here, so an update subtracts the
		/// previously stored subtotal. For example, with total 200, old subtotal 50 and new 4 × 15
		/// = 60, the new total is 210.
		/// </summary>
		protected void CheckExtendedTable1F54( )
		{
			nIsDirty_54 = 0;
			Gx_BScreen = 1;
			standaloneModal1F54( ) ;
			nIsDirty_54 = 1;
			A713ExpLinSubTotal = (decimal)(A708ExpLinCantidad)*A712ExpLinPrecioUnitario;
			if ( IsIns( )  )
			{
				nIsDirty_54 = 1;
				A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal);
				n724ExpTotal = false;
				AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
			}
			else
			{
				if ( IsUpd( )  )
				{
					nIsDirty_54 = 1;
					A724ExpTotal = (decimal)(O724ExpTotal+A713ExpLinSubTotal-O713ExpLinSubTotal);
					n724ExpTotal = false;
					AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
				}
				else
				{
					if ( IsDlt( )  )
					{
						nIsDirty_54 = 1;
						A724ExpTotal = (decimal)(O724ExpTotal-O713ExpLinSubTotal);
						n724ExpTotal = false;
						AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
					}
				}
			}
			// Runs after the adjustment. Deleting a line whose subtotal equals the whole total
			// yields zero and raises this error.
			if (System.Convert.ToDecimal(0)==A724ExpTotal)
			{
				GX_msglist.addItem("ERROR: Monto Total no puede ser cero", 1, "");
				AnyError = 1;
			}
			// RTrim makes a description of only spaces count as empty. The error is bound to this
			// row's description control through the row-index suffix.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A710ExpLinDescripcion)) )
			{
				GXCCtl = "EXPLINDESCRIPCION_" + sGXsfl_202_idx;
				GX_msglist.addItem("ERROR: Debe Ingresar Descripción Linea", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtExpLinDescripcion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CloseExtendedTableCursors1F54( )
		{
		}

		protected void enableDisable1F54( )
		{
		}

		/// <summary>
		/// Existence check only: cursor 29 is run with the full line key to set RcdFound54, then
		/// closed without reading any fields.
		/// </summary>
		protected void GetKey1F54( )
		{
			pr_default.execute(29, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound54 = 1;
			}
			else
			{
				RcdFound54 = 0;
			}
			pr_default.close(29);
		}

		/// <summary>
		/// Loads a line by key from cursor 1. It counts as found only if the status is not 101 and
		/// the returned header key matches the current header.
		/// </summary>
		protected void getByPrimaryKey1F54( )
		{
			/* Using cursor T001F3 */
			pr_default.execute(1, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
			if ( (pr_default.getStatus(1) != 101) && ( T001F3_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001F3_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
			{
				// The originals are snapshotted from the cursor buffer before the A* fields are
				// overwritten.
				ZM1F54( 41) ;
				RcdFound54 = 1;
				InitializeNonKey1F54( ) ;
				A711ExpLinNro = T001F3_A711ExpLinNro[0];
				A709ExpLinCodigo = T001F3_A709ExpLinCodigo[0];
				n709ExpLinCodigo = T001F3_n709ExpLinCodigo[0];
				A708ExpLinCantidad = T001F3_A708ExpLinCantidad[0];
				n708ExpLinCantidad = T001F3_n708ExpLinCantidad[0];
				A710ExpLinDescripcion = T001F3_A710ExpLinDescripcion[0];
				n710ExpLinDescripcion = T001F3_n710ExpLinDescripcion[0];
				A712ExpLinPrecioUnitario = T001F3_A712ExpLinPrecioUnitario[0];
				n712ExpLinPrecioUnitario = T001F3_n712ExpLinPrecioUnitario[0];
				Z706ExpDTETipo = A706ExpDTETipo;
				Z705ExpDTEFolio = A705ExpDTEFolio;
				Z711ExpLinNro = A711ExpLinNro;
				// Load1F54 runs with Gx_mode set to DSP, and the caller's mode is restored
				// afterwards.
				sMode54 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1F54( ) ;
				Gx_mode = sMode54;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are cleared and the line-number
				// enablement is applied as for display mode.
				RcdFound54 = 0;
				InitializeNonKey1F54( ) ;
				sMode54 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1F54( ) ;
				Gx_mode = sMode54;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// A stored line's fields are disabled in display and delete modes.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1F54( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside insert mode, rereads the line with cursor 0 before it is written. Status 103
		/// reports the row as locked. Status 101, meaning the row is gone, or any non-key field
		/// differing from its Z* snapshot reports it as changed. Each differing field is logged
		/// with its old and current values, and AnyError is set.
		/// </summary>
		protected void CheckOptimisticConcurrency1F54( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T001F2 */
				pr_default.execute(0, new Object[] {A706ExpDTETipo, A705ExpDTEFolio, A711ExpLinNro});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ExportacionDetalle"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					/* Optimistic failed. */
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z709ExpLinCodigo, T001F2_A709ExpLinCodigo[0]) != 0 ) || ( Z708ExpLinCantidad != T001F2_A708ExpLinCantidad[0] ) || ( StringUtil.StrCmp(Z710ExpLinDescripcion, T001F2_A710ExpLinDescripcion[0]) != 0 ) || ( Z712ExpLinPrecioUnitario != T001F2_A712ExpLinPrecioUnitario[0] ) )
					{
						if ( StringUtil.StrCmp(Z709ExpLinCodigo, T001F2_A709ExpLinCodigo[0]) != 0 )
						{
							GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpLinCodigo");
							GXUtil.WriteLogRaw("Old: ",Z709ExpLinCodigo);
							GXUtil.WriteLogRaw("Current: ",T001F2_A709ExpLinCodigo[0]);
						}
						if ( Z708ExpLinCantidad != T001F2_A708ExpLinCantidad[0] )
						{
							GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpLinCantidad");
							GXUtil.WriteLogRaw("Old: ",Z708ExpLinCantidad);
							GXUtil.WriteLogRaw("Current: ",T001F2_A708ExpLinCantidad[0]);
						}
						if ( StringUtil.StrCmp(Z710ExpLinDescripcion, T001F2_A710ExpLinDescripcion[0]) != 0 )
						{
							GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpLinDescripcion");
							GXUtil.WriteLogRaw("Old: ",Z710ExpLinDescripcion);
							GXUtil.WriteLogRaw("Current: ",T001F2_A710ExpLinDescripcion[0]);
						}
						if ( Z712ExpLinPrecioUnitario != T001F2_A712ExpLinPrecioUnitario[0] )
						{
							GXUtil.WriteLog("exportacionservicio:[seudo value changed for attri]"+"ExpLinPrecioUnitario");
							GXUtil.WriteLogRaw("Old: ",Z712ExpLinPrecioUnitario);
							GXUtil.WriteLogRaw("Current: ",T001F2_A712ExpLinPrecioUnitario[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ExportacionDetalle"}), "RecordWasChanged", 1, "");
						AnyError = 1;
						return  ;
					}
				}
			}
		}
	}
}
