using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class mantenedorfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected short subgrid1_previouspage( )
		{
			// Steps back one page only when a full page lies behind the current offset. With 10
			// per page, offset 10 becomes 0. From offset 0 to 9 the offset stays unchanged and 2
			// is returned.
			if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
			{
				GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			return 0 ;
		}

		protected short subgrid1_lastpage( )
		{
			GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
			if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
			{
				// When the count is an exact multiple of the page size, the last page is a full
				// page. Otherwise it holds only the remainder. With 10 per page, 30 records start
				// at 20, and 25 records also start at 20, since 25 - 5 = 20.
				if ( ((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))) == 0 )
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
				}
				else
				{
					GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((int)((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( )))));
				}
			}
			else
			{
				// All records fit on one page, so the last page is also the first.
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		protected int subgrid1_gotopage( int nPageNo )
		{
			if ( nPageNo > 0 )
			{
				// Page numbers are 1-based. With 10 per page, page 3 starts at record 20. Zero or
				// negative page numbers go to the first page.
				GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordsperpage( )*(nPageNo-1));
			}
			else
			{
				GRID1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		protected void before_start_formulas( )
		{
			context.Gx_err = 0;
			edtavNro_Enabled = 0;
			GXVvINVOICESIGLASII_html0G2( );
			fix_multi_value_controls( );
		}

		protected void STRUP0G0( )
		{
			before_start_formulas( );
			// wbGlbDoneStart stays 0 while the start event runs and is set to 1 once it has
			// finished.
			context.wbGlbDoneStart = 0;
			E130G2 ();
			context.wbGlbDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				ajax_req_read_hidden_sdt(cgiGet( "vGXUITOOLBAR"), AV5gxuiToolbar);
				nRC_GXsfl_43 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_43"), ",", "."));
				GRID1_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRID1_nFirstRecordOnPage"), ",", "."));
				GRID1_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRID1_nEOF"), ",", "."));
				Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
				Gxui_toolbar1_Buttonpressedid = cgiGet( "GXUI_TOOLBAR1_Buttonpressedid");
				cmbavSistemaid.Name = cmbavSistemaid_Internalname;
				cmbavSistemaid.CurrentValue = cgiGet( cmbavSistemaid_Internalname);
				AV17SistemaId = cgiGet( cmbavSistemaid_Internalname);
				AssignAttri("", false, "AV17SistemaId", AV17SistemaId);
				dynavInvoicesiglasii.Name = dynavInvoicesiglasii_Internalname;
				dynavInvoicesiglasii.CurrentValue = cgiGet( dynavInvoicesiglasii_Internalname);
				AV16InvoiceSiglasii = (short)(NumberUtil.Val( cgiGet( dynavInvoicesiglasii_Internalname), "."));
				AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
				cmbavSistemaestado.Name = cmbavSistemaestado_Internalname;
				cmbavSistemaestado.CurrentValue = cgiGet( cmbavSistemaestado_Internalname);
				AV18Sistemaestado = (short)(NumberUtil.Val( cgiGet( cmbavSistemaestado_Internalname), "."));
				AssignAttri("", false, "AV18Sistemaestado", StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0));
				nGXsfl_43_idx = (int)(context.localUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
				// The row number is left-padded to four digits, so 7 becomes "0007".
				sGXsfl_43_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_43_idx), 4, 0), 4, "0");
				SubsflControlProps_432( );
				// Grid row fields are read only when the post names a current row, so a row index
				// of 0 skips them.
				if ( nGXsfl_43_idx > 0 )
				{
					// A row number outside 0..9999 is not kept. The row gets a bad-number message,
					// focus moves to the field, wbErr is set, and the value becomes 0.
					if ( ( context.localUtil.CToN( cgiGet( edtavNro_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtavNro_Internalname), ",", ".") > 9999 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vNRO");
						GX_FocusControl = edtavNro_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV21Nro = 0;
					}
					else
					{
						AV21Nro = (short)(context.localUtil.CToN( cgiGet( edtavNro_Internalname), ",", "."));
					}
					A110SistemaID = cgiGet( edtSistemaID_Internalname);
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					dynInvoiceSiglaSII.Name = dynInvoiceSiglaSII_Internalname;
					dynInvoiceSiglaSII.CurrentValue = cgiGet( dynInvoiceSiglaSII_Internalname);
					A5InvoiceSiglaSII = (short)(NumberUtil.Val( cgiGet( dynInvoiceSiglaSII_Internalname), "."));
					AV27ImgEliminar = cgiGet( edtavImgeliminar_Internalname);
					A141FolioInicial = (long)(context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", "."));
					A98FolioFinal = (long)(context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", "."));
					A99FolioUsado = (long)(context.localUtil.CToN( cgiGet( edtFolioUsado_Internalname), ",", "."));
					n99FolioUsado = false;
					A593FolioFechaInicial = context.localUtil.CToD( cgiGet( edtFolioFechaInicial_Internalname), 2);
					n593FolioFechaInicial = false;
					A206FolioCritico = (long)(context.localUtil.CToN( cgiGet( edtFolioCritico_Internalname), ",", "."));
					n206FolioCritico = false;
					A210FolioTolerancia = (long)(context.localUtil.CToN( cgiGet( edtFolioTolerancia_Internalname), ",", "."));
					n210FolioTolerancia = false;
					A207FolioEmitidos = (long)(context.localUtil.CToN( cgiGet( edtFolioEmitidos_Internalname), ",", "."));
					n207FolioEmitidos = false;
					A208FolioAnulados = (long)(context.localUtil.CToN( cgiGet( edtFolioAnulados_Internalname), ",", "."));
					n208FolioAnulados = false;
					A211FolioFaltante = (long)(context.localUtil.CToN( cgiGet( edtFolioFaltante_Internalname), ",", "."));
					cmbFolioEstado.Name = cmbFolioEstado_Internalname;
					cmbFolioEstado.CurrentValue = cgiGet( cmbFolioEstado_Internalname);
					A100FolioEstado = (short)(NumberUtil.Val( cgiGet( cmbFolioEstado_Internalname), "."));
					n100FolioEstado = false;
					A603FolioCantidad = (short)(context.localUtil.CToN( cgiGet( edtFolioCantidad_Internalname), ",", "."));
					n603FolioCantidad = false;
					// A security error on the row ends the postback read before the session key
					// and filter checks run.
					CheckSecurityRow0G43( sGXsfl_43_idx);
					if ( GxWebError != 0 )
					{
						return  ;
					}
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				// If a filter posted now differs from the value held in its GXH_ hidden field,
				// paging restarts at the first record. The old offset belonged to a different
				// result set.
				if ( StringUtil.StrCmp(cgiGet( "GXH_vSISTEMAID"), AV17SistemaId) != 0 )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vINVOICESIGLASII"), ",", ".") != AV16InvoiceSiglasii )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
				if ( context.localUtil.CToN( cgiGet( "GXH_vSISTEMAESTADO"), ",", ".") != AV18Sistemaestado )
				{
					GRID1_nFirstRecordOnPage = 0;
				}
			}
			else
			{
				dynload_actions( );
			}
		}

		protected void GXStart( )
		{
			E130G2 ();
			if (returnInSub) return;
		}

		protected void E130G2( )
		{
			returnInSub = false;
			AV20sdtAcceso.FromXml(AV10WebSession.Get("Acceso"), null, "", "");
			// With no user code in the "Acceso" session value, the browser is sent to login and
			// the form is disabled.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20sdtAcceso.gxTpr_Usrcod)) )
			{
				CallWebObject(formatLink("login.aspx", new Object[] {UrlEncode(StringUtil.RTrim(""))}, new string[] {"acceso"}) );
				context.wjLocDisableFrm = 1;
			}
			AV24usuario = AV20sdtAcceso.gxTpr_Usrcod;
			AssignAttri("", false, "AV24usuario", AV24usuario);
			AV11tbCountry = AV20sdtAcceso.gxTpr_Tbcountry;
			AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
			AV26UsrPerfil = AV20sdtAcceso.gxTpr_Usrperfil;
			AV28TipoAccCod = AV20sdtAcceso.gxTpr_Tipoacccod;
			AssignAttri("", false, "AV28TipoAccCod", AV28TipoAccCod);
			new dpusuarioacceso(context ).execute(  AV11tbCountry,  AV24usuario,  AV28TipoAccCod, out  AV29SdtTipoAcceso) ;
			lblTxtsoporte_Caption = AV10WebSession.Get("TITULO");
			AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
			edtFolioCantidad_Visible = 0;
			// Agregar, Modificar and the FolioCantidad column appear only when AV35Op is "A".
			if ( StringUtil.StrCmp(AV35Op, "A") == 0 )
			{
				AddToolbarButton( "Agregar", "Agregar", "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a");
				AddToolbarButton( "Modificar", "Modificar", "7c63c2b9-483e-4035-b512-febf9186a274");
				edtFolioCantidad_Visible = 1;
			}
			AddToolbarButton( "ExcelFolios", "Folios", "96a795ad-779b-4bea-9ad9-51eda5dd16aa");
			AddToolbarButton( "Cerrar", "Cerrar", "213d0f08-9a7e-4b28-b09f-19b33ee60c91");
			AddToolbarButton( "pdfDoctos", "No Usados", "73b80611-e9bc-4d58-bde4-e296cada4eb1");
			AddToolbarButton( "trnDoctos", "Justificar", "2061cf2c-bd33-4433-a13e-34af954142e9");
			// Only profile 1 gets the automatic justify button.
			if ( AV26UsrPerfil == 1 )
			{
				AddToolbarButton( "PrcDoctos", "Justificar Aut", "2061cf2c-bd33-4433-a13e-34af954142e9");
			}
			AddToolbarButton( "ExcelDoctos", "Documentos", "96a795ad-779b-4bea-9ad9-51eda5dd16aa");
			AV18Sistemaestado = 0;
			AssignAttri("", false, "AV18Sistemaestado", StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0));
			cmbavSistemaid.removeAllItems();
			cmbavSistemaid.addItem("", "Todos", 0);
			pr_default.execute(3);
			// Rows are read until cursor 3 reports status 101, and then the cursor is closed.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A209SistemaEstado = H000G7_A209SistemaEstado[0];
				n209SistemaEstado = H000G7_n209SistemaEstado[0];
				A112SistemaDescripcion = H000G7_A112SistemaDescripcion[0];
				n112SistemaDescripcion = H000G7_n112SistemaDescripcion[0];
				A110SistemaID = H000G7_A110SistemaID[0];
				cmbavSistemaid.addItem(A110SistemaID, A112SistemaDescripcion, 0);
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// The filters are restored from the session keys SISTEMA, TIPO and ESTADO.
			AV17SistemaId = AV10WebSession.Get("SISTEMA");
			AssignAttri("", false, "AV17SistemaId", AV17SistemaId);
			AV16InvoiceSiglasii = (short)(NumberUtil.Val( AV10WebSession.Get("TIPO"), "."));
			AssignAttri("", false, "AV16InvoiceSiglasii", StringUtil.LTrimStr( (decimal)(AV16InvoiceSiglasii), 3, 0));
			AV18Sistemaestado = (short)(NumberUtil.Val( AV10WebSession.Get("ESTADO"), "."));
			AssignAttri("", false, "AV18Sistemaestado", StringUtil.Str( (decimal)(AV18Sistemaestado), 1, 0));
			edtavImgeliminar_Visible = 0;
			// S112 runs with this object code. The delete column is shown only if AV32puede is
			// then "S".
			AV34TipoAccObjCod = "BTN_DELFOLIO";
			AssignAttri("", false, "AV34TipoAccObjCod", AV34TipoAccObjCod);
			S112 ();
			// The flag stays set so that GXStart also stops.
			if ( returnInSub )
			{
				returnInSub = true;
				return;
			}
			if ( StringUtil.StrCmp(AV32puede, "S") == 0 )
			{
				edtavImgeliminar_Visible = 1;
			}
		}

		private void AddToolbarButton( string id, string text, string imageId )
		{
			// A new item per call keeps the buttons from sharing one instance. The item is sent to
			// the Ajax response after each property is set.
			AV9ToolBarDetalleItems = new SdtgxuiToolbarItem(context);
			AV9ToolBarDetalleItems.gxTpr_Id = id;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9ToolBarDetalleItems", AV9ToolBarDetalleItems);
			AV9ToolBarDetalleItems.gxTpr_Text = text;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9ToolBarDetalleItems", AV9ToolBarDetalleItems);
			AV9ToolBarDetalleItems.gxTpr_Type = "Button";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9ToolBarDetalleItems", AV9ToolBarDetalleItems);
			AV9ToolBarDetalleItems.gxTpr_Icon = context.convertURL( context.GetImagePath( imageId, "", context.GetTheme( )));
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV9ToolBarDetalleItems", AV9ToolBarDetalleItems);
			AV5gxuiToolbar.gxTpr_Buttons.Add(AV9ToolBarDetalleItems, 0);
		}
	}
}
