/*
 * Builds and reads back the rows of the reference grid (subfile 203) and writes the page head and
 * the opening form tag. AddRow1I55 advances the shared row counter nGXsfl_203_idx and renames the
 * row's controls through SubsflControlProps_20355. SendRow1I55 then emits four editable columns,
 * followed by hidden fields for the Z values, the record flags, the mode and the user. On
 * postback, ReadRow1I55 steps the same counter and reads those names back, so both directions rely
 * on the same four-digit suffix. ConfirmValues1I0 moves ZT_-prefixed post values onto the Z names
 * for grids 185 and 203 before rows are read.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class exportacioncredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Appends the current row suffix to the four control names. For example, sGXsfl_203_idx
		/// "0003" gives "EXPREFFOLIO_0003". It must run after the suffix changes and before a row
		/// is written or read, because these names key both the output and the cgiGet lookups.
		/// </summary>
		protected void SubsflControlProps_20355( )
		{
			dynExpRefTipo_Internalname = "EXPREFTIPO_"+sGXsfl_203_idx ;
			edtExpRefFolio_Internalname = "EXPREFFOLIO_"+sGXsfl_203_idx ;
			edtExpRefFecha_Internalname = "EXPREFFECHA_"+sGXsfl_203_idx ;
			edtExpRefRazon_Internalname = "EXPREFRAZON_"+sGXsfl_203_idx ;
		}

		/// <summary>
		/// Uses the same naming as SubsflControlProps_20355 but takes the suffix from
		/// sGXsfl_203_fel_idx, which leaves sGXsfl_203_idx untouched.
		/// </summary>
		protected void SubsflControlProps_fel_20355( )
		{
			dynExpRefTipo_Internalname = "EXPREFTIPO_"+sGXsfl_203_fel_idx ;
			edtExpRefFolio_Internalname = "EXPREFFOLIO_"+sGXsfl_203_fel_idx ;
			edtExpRefFecha_Internalname = "EXPREFFECHA_"+sGXsfl_203_fel_idx ;
			edtExpRefRazon_Internalname = "EXPREFRAZON_"+sGXsfl_203_fel_idx ;
		}

		protected void AddRow1I55( )
		{
			// Rows are numbered from 1: the counter starts at 0 and is incremented before use.
			nGXsfl_203_idx = (short)(nGXsfl_203_idx+1);
			// Pads to four characters, so 7 becomes "0007". This string is the suffix on every
			// field name in the row.
			sGXsfl_203_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_203_idx), 4, 0), 4, "0");
			// The names must be refreshed here so that SendRow1I55 writes the row's controls under
			// the new suffix.
			SubsflControlProps_20355( ) ;
			SendRow1I55( ) ;
		}

		protected void SendRow1I55( )
		{
			// Creates a fresh row object on each call. Columns and hidden fields are added to it,
			// and it is appended to the grid container at the end.
			Gridexportacion_referenciaRow = GXWebRow.GetNew(context);
			// A Backcolorstyle outside 0 to 3 matches no branch, so Backstyle, Backcolor and
			// Linesclass keep whatever values the previous row left.
			if ( subGridexportacion_referencia_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridexportacion_referencia_Backstyle = 0;
				// A class suffix is applied only when a base Class is set. With an empty Class,
				// Linesclass keeps its previous value.
				if ( StringUtil.StrCmp(subGridexportacion_referencia_Class, "") != 0 )
				{
					subGridexportacion_referencia_Linesclass = subGridexportacion_referencia_Class+"Odd";
				}
			}
			else if ( subGridexportacion_referencia_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridexportacion_referencia_Backstyle = 0;
				subGridexportacion_referencia_Backcolor = subGridexportacion_referencia_Allbackcolor;
				if ( StringUtil.StrCmp(subGridexportacion_referencia_Class, "") != 0 )
				{
					subGridexportacion_referencia_Linesclass = subGridexportacion_referencia_Class+"Uniform";
				}
			}
			else if ( subGridexportacion_referencia_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridexportacion_referencia_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridexportacion_referencia_Class, "") != 0 )
				{
					subGridexportacion_referencia_Linesclass = subGridexportacion_referencia_Class+"Odd";
				}
				subGridexportacion_referencia_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGridexportacion_referencia_Backcolorstyle == 3 )
			{
				/* Table style subfile background logic. */
				subGridexportacion_referencia_Backstyle = 1;
				// Alternates by row number: even rows get Backcolor 0 and the "Even" suffix, odd
				// rows get 0xF0F0F0 and "Odd". The first row (index 1) is odd and the second is
				// even.
				if ( ((int)((nGXsfl_203_idx) % (2))) == 0 )
				{
					subGridexportacion_referencia_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGridexportacion_referencia_Class, "") != 0 )
					{
						subGridexportacion_referencia_Linesclass = subGridexportacion_referencia_Class+"Even";
					}
				}
				else
				{
					subGridexportacion_referencia_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGridexportacion_referencia_Class, "") != 0 )
					{
						subGridexportacion_referencia_Linesclass = subGridexportacion_referencia_Class+"Odd";
					}
				}
			}
			// GXAEXPREFTIPO_html1I55 is called with AV9tbCountry before the type combobox is added
			// to the row.
			GXAEXPREFTIPO_html1I55( AV9tbCountry) ;
			// The client change hook sets this row's hidden nIsMod_55 field to 1. ReadRow1I55
			// reads that field back into nIsMod_55 on postback.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_55_" + sGXsfl_203_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 204,'',false,'"+sGXsfl_203_idx+"',203)\"";
			GXCCtl = "EXPREFTIPO_" + sGXsfl_203_idx ;
			dynExpRefTipo.Name = GXCCtl;
			dynExpRefTipo.WebTags = "";
			// The combobox value is A723ExpRefTipo formatted as an integer of up to 4 digits, then
			// trimmed.
			Gridexportacion_referenciaRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynExpRefTipo,(string)dynExpRefTipo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A723ExpRefTipo), 4, 0)),(short)1,(string)dynExpRefTipo_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,dynExpRefTipo.Enabled,(short)1,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,204);\""),(string)"",(bool)true,(short)1});
			dynExpRefTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A723ExpRefTipo), 4, 0));
			// Sends the combobox option list as JavaScript. The last argument is false while
			// bGXsfl_203_Refreshing is set.
			AssignProp("", false, dynExpRefTipo_Internalname, "Values", (string)(dynExpRefTipo.ToJavascriptSource()), !bGXsfl_203_Refreshing);
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_55_" + sGXsfl_203_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 205,'',false,'"+sGXsfl_203_idx+"',203)\"";
			ROClassString = "Attribute";
			Gridexportacion_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtExpRefFolio_Internalname,StringUtil.RTrim( A721ExpRefFolio),(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,205);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtExpRefFolio_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtExpRefFolio_Enabled,(short)1,(string)"text",(string)"",(short)60,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)203,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_55_" + sGXsfl_203_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 206,'',false,'"+sGXsfl_203_idx+"',203)\"";
			ROClassString = "Attribute";
			// Shows the date in the 99/99/9999 picture. The client validates it as DMY on change
			// and on blur, and ReadRow1I55 parses the posted text back with CToD mode 2.
			Gridexportacion_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtExpRefFecha_Internalname,context.localUtil.Format(A720ExpRefFecha, "99/99/9999"),context.localUtil.Format( A720ExpRefFecha, "99/99/9999"),(string)(TempTags+" onchange=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onchange(this, event)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);;gx.evt.onblur(this,206);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtExpRefFecha_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtExpRefFecha_Enabled,(short)0,(string)"text",(string)"",(short)64,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)203,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_55_" + sGXsfl_203_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 207,'',false,'"+sGXsfl_203_idx+"',203)\"";
			ROClassString = "Attribute";
			Gridexportacion_referenciaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtExpRefRazon_Internalname,StringUtil.RTrim( A722ExpRefRazon),(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,207);\""),(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtExpRefRazon_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtExpRefRazon_Enabled,(short)0,(string)"text",(string)"",(short)300,(string)"px",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)203,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
			// Opens the span in which this row's hidden fields are written.
			// ajax_sending_grid_row(null) below closes it.
			context.httpAjaxContext.ajax_sending_grid_row(Gridexportacion_referenciaRow);
			send_integrity_lvl_hashes1I55( ) ;
			// Z numbers are written with "," as the decimal separator, and ReadRow1I55 reads them
			// back with CToN(",", "."). The two formats must change together.
			GXCCtl = "Z723ExpRefTipo_" + sGXsfl_203_idx ;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z723ExpRefTipo), 4, 0, ",", "")));
			GXCCtl = "Z721ExpRefFolio_" + sGXsfl_203_idx ;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z721ExpRefFolio));
			GXCCtl = "Z720ExpRefFecha_" + sGXsfl_203_idx ;
			// Writes the Z date with DToC mode 0 and "/" as the separator. ReadRow1I55 reads it
			// back with CToD mode 0.
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z720ExpRefFecha, 0, "/"));
			GXCCtl = "Z722ExpRefRazon_" + sGXsfl_203_idx ;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z722ExpRefRazon));
			// The three record-state flags round-trip through the page. ReadRow1I55 restores
			// nRcdDeleted_55, nRcdExists_55 and nIsMod_55 from these same names.
			GXCCtl = "nRcdDeleted_55_" + sGXsfl_203_idx ;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_55), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_55_" + sGXsfl_203_idx ;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_55), 4, 0, ",", "")));
			GXCCtl = "nIsMod_55_" + sGXsfl_203_idx ;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_55), 4, 0, ",", "")));
			// Mode and user are written for every row, but ReadRow1I55 does not read them.
			GXCCtl = "vMODE_" + sGXsfl_203_idx ;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vEXPUSUARIO_" + sGXsfl_203_idx ;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7ExpUsuario));
			// Enabled states are written so that ReadRow1I55 can restore dynExpRefTipo.Enabled and
			// the three edt*_Enabled fields from the post.
			GxWebStd.gx_hidden_field( context, "EXPREFTIPO_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynExpRefTipo.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EXPREFFOLIO_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefFolio_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EXPREFFECHA_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefFecha_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EXPREFRAZON_"+sGXsfl_203_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtExpRefRazon_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after all its columns and hidden fields are
			// in place.
			Gridexportacion_referenciaContainer.AddRow(Gridexportacion_referenciaRow);
			sendsecurityrow_20355( ) ;
		}

		protected void ReadRow1I55( )
		{
			// Steps the same counter and suffix as AddRow1I55, so rows are read back in the order
			// they were sent. Names are rebuilt before any cgiGet.
			nGXsfl_203_idx = (short)(nGXsfl_203_idx+1);
			sGXsfl_203_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_203_idx), 4, 0), 4, "0");
			SubsflControlProps_20355( ) ;
			// Restores each column's Enabled value from the hidden fields that SendRow1I55 wrote
			// for this suffix.
			dynExpRefTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPREFTIPO_"+sGXsfl_203_idx+"Enabled"), ",", "."));
			edtExpRefFolio_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPREFFOLIO_"+sGXsfl_203_idx+"Enabled"), ",", "."));
			edtExpRefFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPREFFECHA_"+sGXsfl_203_idx+"Enabled"), ",", "."));
			edtExpRefRazon_Enabled = (int)(context.localUtil.CToN( cgiGet( "EXPREFRAZON_"+sGXsfl_203_idx+"Enabled"), ",", "."));
			dynExpRefTipo.Name = dynExpRefTipo_Internalname ;
			dynExpRefTipo.CurrentValue = cgiGet( dynExpRefTipo_Internalname);
			// Parses the posted combobox text with "." as the separator and narrows the result to
			// short.
			A723ExpRefTipo = (short)(NumberUtil.Val( cgiGet( dynExpRefTipo_Internalname), "."));
			A721ExpRefFolio = cgiGet( edtExpRefFolio_Internalname);
			// A VCDate result of 0 marks unparseable text. The code then queues a "Fecha" error on
			// this row's date control, moves focus there, sets AnyError and wbErr, and stores
			// DateTime.MinValue.
			if ( context.localUtil.VCDate( cgiGet( edtExpRefFecha_Internalname), 2) == 0 )
			{
				GXCCtl = "EXPREFFECHA_" + sGXsfl_203_idx ;
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtExpRefFecha_Internalname;
				wbErr = true;
				A720ExpRefFecha = DateTime.MinValue;
				n720ExpRefFecha = false;
			}
			else
			{
				A720ExpRefFecha = context.localUtil.CToD( cgiGet( edtExpRefFecha_Internalname), 2);
				n720ExpRefFecha = false;
			}
			// Derives the null flag from the value: MinValue, including the invalid-date case
			// above, counts as null, and any other date as not null.
			n720ExpRefFecha = (System.DateTime.MinValue==A720ExpRefFecha) ;
			A722ExpRefRazon = cgiGet( edtExpRefRazon_Internalname);
			n722ExpRefRazon = false;
			// Razon counts as null when it is empty or contains only trailing spaces.
			n722ExpRefRazon = (String.IsNullOrEmpty(StringUtil.RTrim( A722ExpRefRazon)) ? true : false);
			// Reads the Z values with the same separators and date mode that SendRow1I55 used to
			// write them.
			GXCCtl = "Z723ExpRefTipo_" + sGXsfl_203_idx ;
			Z723ExpRefTipo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z721ExpRefFolio_" + sGXsfl_203_idx ;
			Z721ExpRefFolio = cgiGet( GXCCtl);
			GXCCtl = "Z720ExpRefFecha_" + sGXsfl_203_idx ;
			Z720ExpRefFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			n720ExpRefFecha = (System.DateTime.MinValue==A720ExpRefFecha) ;
			GXCCtl = "Z722ExpRefRazon_" + sGXsfl_203_idx ;
			Z722ExpRefRazon = cgiGet( GXCCtl);
			n722ExpRefRazon = (String.IsNullOrEmpty(StringUtil.RTrim( A722ExpRefRazon)) ? true : false);
			GXCCtl = "nRcdDeleted_55_" + sGXsfl_203_idx ;
			nRcdDeleted_55 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_55_" + sGXsfl_203_idx ;
			nRcdExists_55 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_55_" + sGXsfl_203_idx ;
			nIsMod_55 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// Receives the row suffix as its argument.
			CheckSecurityRow1I203( sGXsfl_203_idx) ;
		}

		protected void sendsecurityrow_20355( )
		{
			// Decrypts the GX_SESSION_ID cookie with the server key and stores the result in
			// GXKey. CheckSecurityRow1I203 performs the same step when a row is read.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		protected void CheckSecurityRow1I203( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		protected void assign_properties_default( )
		{
			// Saves the current Enabled states of the ExpLinNro combobox, the folio edit and the
			// type combobox in the def* fields.
			defcmbExpLinNro_Enabled = cmbExpLinNro.Enabled ;
			defedtExpRefFolio_Enabled = edtExpRefFolio_Enabled ;
			defdynExpRefTipo_Enabled = dynExpRefTipo.Enabled ;
		}

		protected void ConfirmValues1I0( )
		{
			// For each of nRC_GXsfl_185 rows of grid 185, copies every ZT_ post value onto its Z
			// name and removes the ZT_ entry, so later Z reads see those values. With a count of 0
			// the loop body never runs; with a count of 2 it covers suffixes "0001" and "0002".
			nGXsfl_185_idx = 0;
			sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
			SubsflControlProps_18554( ) ;
			while ( nGXsfl_185_idx < nRC_GXsfl_185 )
			{
				nGXsfl_185_idx = (short)(nGXsfl_185_idx+1);
				sGXsfl_185_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_185_idx), 4, 0), 4, "0");
				SubsflControlProps_18554( ) ;
				ChangePostValue( "Z711ExpLinNro_"+sGXsfl_185_idx, cgiGet( "ZT_Z711ExpLinNro_"+sGXsfl_185_idx)) ;
				DeletePostValue( "ZT_Z711ExpLinNro_"+sGXsfl_185_idx);
				ChangePostValue( "Z709ExpLinCodigo_"+sGXsfl_185_idx, cgiGet( "ZT_Z709ExpLinCodigo_"+sGXsfl_185_idx)) ;
				DeletePostValue( "ZT_Z709ExpLinCodigo_"+sGXsfl_185_idx);
				ChangePostValue( "Z708ExpLinCantidad_"+sGXsfl_185_idx, cgiGet( "ZT_Z708ExpLinCantidad_"+sGXsfl_185_idx)) ;
				DeletePostValue( "ZT_Z708ExpLinCantidad_"+sGXsfl_185_idx);
				ChangePostValue( "Z710ExpLinDescripcion_"+sGXsfl_185_idx, cgiGet( "ZT_Z710ExpLinDescripcion_"+sGXsfl_185_idx)) ;
				DeletePostValue( "ZT_Z710ExpLinDescripcion_"+sGXsfl_185_idx);
				ChangePostValue( "Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx, cgiGet( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx)) ;
				DeletePostValue( "ZT_Z712ExpLinPrecioUnitario_"+sGXsfl_185_idx);
			}
			// Repeats the same move for the reference grid over nRC_GXsfl_203 rows, covering the
			// four Z fields that ReadRow1I55 reads.
			nGXsfl_203_idx = 0;
			sGXsfl_203_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_203_idx), 4, 0), 4, "0");
			SubsflControlProps_20355( ) ;
			while ( nGXsfl_203_idx < nRC_GXsfl_203 )
			{
				nGXsfl_203_idx = (short)(nGXsfl_203_idx+1);
				sGXsfl_203_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_203_idx), 4, 0), 4, "0");
				SubsflControlProps_20355( ) ;
				ChangePostValue( "Z723ExpRefTipo_"+sGXsfl_203_idx, cgiGet( "ZT_Z723ExpRefTipo_"+sGXsfl_203_idx)) ;
				DeletePostValue( "ZT_Z723ExpRefTipo_"+sGXsfl_203_idx);
				ChangePostValue( "Z721ExpRefFolio_"+sGXsfl_203_idx, cgiGet( "ZT_Z721ExpRefFolio_"+sGXsfl_203_idx)) ;
				DeletePostValue( "ZT_Z721ExpRefFolio_"+sGXsfl_203_idx);
				ChangePostValue( "Z720ExpRefFecha_"+sGXsfl_203_idx, cgiGet( "ZT_Z720ExpRefFecha_"+sGXsfl_203_idx)) ;
				DeletePostValue( "ZT_Z720ExpRefFecha_"+sGXsfl_203_idx);
				ChangePostValue( "Z722ExpRefRazon_"+sGXsfl_203_idx, cgiGet( "ZT_Z722ExpRefRazon_"+sGXsfl_203_idx)) ;
				DeletePostValue( "ZT_Z722ExpRefRazon_"+sGXsfl_203_idx);
			}
			/* Object property */
			ChangePostValue( "O713ExpLinSubTotal", cgiGet( "T713ExpLinSubTotal")) ;
			// T713ExpLinSubTotal has just been copied to O713ExpLinSubTotal; deleting it leaves
			// only the O name in the post.
			DeletePostValue( "T713ExpLinSubTotal");
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			// The page title comes from Form.Caption.
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is non-empty. Relative URLs on the page then
			// resolve against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only when the browser type is 1 or 5 and the version string is
			// exactly "7.0".
			if ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) )
			{
				if ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
				{
					context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
				}
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			// gxcfg.js is versioned with GetCacheInvalidationToken, while the other scripts use
			// the build number.
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
			// The body style always ends with opacity 0, whatever the form colors are.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background has non-blank text, and the
			// URL is passed through convertURL.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form action is exportacioncredito.aspx with ExpDTETipo (up to 3 digits),
			// ExpDTEFolio (up to 10 digits), Gx_mode and ExpUsuario, each trimmed and URL-encoded.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("exportacioncredito.aspx", new object[] {UrlEncode(StringUtil.LTrimStr((decimal)(A706ExpDTETipo),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(A705ExpDTEFolio),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV7ExpUsuario))}, new string[] {"ExpDTETipo","ExpDTEFolio","Gx_mode","ExpUsuario"}) + "\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// Emits a disabled, zero-height submit input inside the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			// toggleJsOutput records whether JavaScript output is enabled at the end of the
			// opening markup.
			toggleJsOutput = isJsOutputEnabled( );
		}
	}
}
