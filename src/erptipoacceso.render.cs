/*
 * Renders and reads back a web form for an access type and its grid of object rows. SendRow0B32
 * writes one row's editable controls, plus hidden fields for the values read before (Z*) and the
 * row flags, all named with the four-digit row suffix sGXsfl_76_idx. ReadRow0B32 advances that
 * same suffix and reads those names back, so the field names written on one request must match
 * what is read on the next. ConfirmValues0B0 and gxnrGrid1_newrow loop over rows bounded by
 * nRC_GXsfl_76, which SendCloseFormHiddens posts from the last row index. RenderHtmlOpenForm,
 * RenderHtmlContent and RenderHtmlCloseForm write the page in that order, and the close step adds
 * the hidden fields and integrity hashes before the closing form tag.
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
		/// Builds one grid row from the current A* values and the current row suffix. The caller
		/// must set nGXsfl_76_idx, sGXsfl_76_idx and call SubsflControlProps_7632 first, as
		/// gxnrGrid1_newrow does, or the controls and hidden fields get another row's names.
		/// </summary>
		protected void SendRow0B32( )
		{
			Grid1Row = GXWebRow.GetNew(context);
			subGrid1_Backstyle = 1;
			// The row gets the "Odd" class only when a grid class is set; with an empty class,
			// Linesclass keeps whatever value it already held.
			if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
			{
				subGrid1_Linesclass = subGrid1_Class+"Odd";
			}
			subGrid1_Backcolor = (int)(0xFFFFFF);
			// Any change in one of the row's controls sets that row's nIsMod_32 field to 1 on the
			// client, and ReadRow0B32 reads that field back into nIsMod_32.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_32_" + sGXsfl_76_idx + "',1);\" ";
			ROClassString = "Attribute";
			// Columns are added in the order code, name, order, state, which is the same order
			// StartGridControl76 uses for its column descriptors.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTipoAccObjCod_Internalname,StringUtil.RTrim( A197TipoAccObjCod),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtTipoAccObjCod_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtTipoAccObjCod_Enabled,(short)1,(string)"text",(string)"",(short)200,(string)"px",(short)17,(string)"px",(short)30,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTipoAccObjNom_Internalname,StringUtil.RTrim( A201TipoAccObjNom),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtTipoAccObjNom_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtTipoAccObjNom_Enabled,(short)0,(string)"text",(string)"",(short)400,(string)"px",(short)17,(string)"px",(short)60,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,""});
			// The order column posts the plain number but shows it with picture Z9, so a value of
			// 5 is displayed as "5" after the left trim.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTipoAccObjOrd_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A202TipoAccObjOrd), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A202TipoAccObjOrd), "Z9")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" ",(string)"'',false,''",(string)"",(string)"",(string)"",(string)"",(string)edtTipoAccObjOrd_Jsonclick,(short)0,(string)"Attribute",(string)"",ROClassString,(string)"",(string)"",(short)-1,(int)edtTipoAccObjOrd_Enabled,(short)0,(string)"text",(string)"",(short)20,(string)"px",(short)17,(string)"px",(short)2,(short)0,(short)0,(short)76,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,""});
			// The state combobox value is the number written as one digit, for example 1 becomes
			// "1".
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbTipoAccObjEst,(string)cmbTipoAccObjEst_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A203TipoAccObjEst), 1, 0)),(short)1,(string)cmbTipoAccObjEst_Jsonclick,(short)0,(string)"'',false,''",(string)"int",(string)"",(short)-1,cmbTipoAccObjEst.Enabled,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "),(string)"",(bool)true,(short)1});
			// The hidden fields written between this call and the later call with null belong to
			// this row.
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			// The original values go back to the page under row-suffixed names, so ReadRow0B32 can
			// read them into the Z* fields on the next post.
			GXCCtl = "Z197TipoAccObjCod_" + sGXsfl_76_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z197TipoAccObjCod));
			GXCCtl = "Z201TipoAccObjNom_" + sGXsfl_76_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z201TipoAccObjNom));
			GXCCtl = "Z203TipoAccObjEst_" + sGXsfl_76_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z203TipoAccObjEst), 1, 0, ",", "")));
			GXCCtl = "Z202TipoAccObjOrd_" + sGXsfl_76_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z202TipoAccObjOrd), 2, 0, ",", "")));
			// The deleted, exists and modified flags make a round trip with the row, each written
			// with up to four digits.
			GXCCtl = "nRcdDeleted_32_" + sGXsfl_76_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_32), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_32_" + sGXsfl_76_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_32), 4, 0, ",", "")));
			GXCCtl = "nIsMod_32_" + sGXsfl_76_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_32), 4, 0, ",", "")));
			// Each column's enabled state is posted per row, and ReadRow0B32 restores it before
			// reading the row's values.
			GxWebStd.gx_hidden_field( context, "TIPOACCOBJCOD_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjCod_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TIPOACCOBJNOM_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjNom_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TIPOACCOBJORD_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjOrd_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TIPOACCOBJEST_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTipoAccObjEst.Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after all of its hidden fields have been
			// written.
			Grid1Container.AddRow(Grid1Row);
		}

		/// <summary>
		/// Reads the next posted row of the grid: its values, the values read before (Z) and its flags.
		/// </summary>
		protected void ReadRow0B32( )
		{
			// The index is incremented before anything is read, so callers start it at 0 before
			// the first row. For example, index 1 becomes the suffix "0001".
			nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
			sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
			// This is called after every suffix change, as in gxnrGrid1_newrow, before the row's
			// controls are read by their internal names.
			SubsflControlProps_7632( ) ;
			edtTipoAccObjCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "TIPOACCOBJCOD_"+sGXsfl_76_idx+"Enabled"), ",", "."));
			edtTipoAccObjNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "TIPOACCOBJNOM_"+sGXsfl_76_idx+"Enabled"), ",", "."));
			edtTipoAccObjOrd_Enabled = (int)(context.localUtil.CToN( cgiGet( "TIPOACCOBJORD_"+sGXsfl_76_idx+"Enabled"), ",", "."));
			cmbTipoAccObjEst.Enabled = (int)(context.localUtil.CToN( cgiGet( "TIPOACCOBJEST_"+sGXsfl_76_idx+"Enabled"), ",", "."));
			A197TipoAccObjCod = cgiGet( edtTipoAccObjCod_Internalname);
			A201TipoAccObjNom = cgiGet( edtTipoAccObjNom_Internalname);
			// A blank or empty name marks the field as null.
			n201TipoAccObjNom = (String.IsNullOrEmpty(StringUtil.RTrim( A201TipoAccObjNom)) ? true : false);
			// Values outside 0 to 99 are rejected. For example, "150" or "-1" adds the GXM_badnum
			// message to this row's order control, sets AnyError, moves the focus there and stores
			// 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtTipoAccObjOrd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtTipoAccObjOrd_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
			{
				GXCCtl = "TIPOACCOBJORD_" + sGXsfl_76_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtTipoAccObjOrd_Internalname;
				wbErr = true;
				A202TipoAccObjOrd = 0;
			}
			else
			{
				A202TipoAccObjOrd = (short)(context.localUtil.CToN( cgiGet( edtTipoAccObjOrd_Internalname), ",", "."));
			}
			// The order field is never null after a read, even when the value was rejected.
			n202TipoAccObjOrd = false;
			cmbTipoAccObjEst.Name = cmbTipoAccObjEst_Internalname;
			cmbTipoAccObjEst.CurrentValue = cgiGet( cmbTipoAccObjEst_Internalname);
			// The state is parsed from the combobox value with "." as the separator, and no range
			// check is applied here.
			A203TipoAccObjEst = (short)(NumberUtil.Val( cgiGet( cmbTipoAccObjEst_Internalname), "."));
			n203TipoAccObjEst = false;
			// The Z* names match the ones SendRow0B32 wrote for the same suffix.
			GXCCtl = "Z197TipoAccObjCod_" + sGXsfl_76_idx;
			Z197TipoAccObjCod = cgiGet( GXCCtl);
			GXCCtl = "Z201TipoAccObjNom_" + sGXsfl_76_idx;
			Z201TipoAccObjNom = cgiGet( GXCCtl);
			GXCCtl = "Z203TipoAccObjEst_" + sGXsfl_76_idx;
			Z203TipoAccObjEst = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z202TipoAccObjOrd_" + sGXsfl_76_idx;
			Z202TipoAccObjOrd = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdDeleted_32_" + sGXsfl_76_idx;
			nRcdDeleted_32 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_32_" + sGXsfl_76_idx;
			nRcdExists_32 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_32_" + sGXsfl_76_idx;
			nIsMod_32 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Each row starts from the default enabled state of the object's code column.
		/// </summary>
		protected void init_level_properties32( )
		{
			// This undoes any per-row change to the code column's enabled state. It relies on
			// assign_properties_default having stored the default first.
			edtTipoAccObjCod_Enabled = defedtTipoAccObjCod_Enabled;
		}

		protected void assign_properties_default( )
		{
			// Saves the code column's current enabled state as the default that
			// init_level_properties32 restores for each row.
			defedtTipoAccObjCod_Enabled = edtTipoAccObjCod_Enabled;
		}

		/// <summary>
		/// After a commit, the rows' values read before (Z) become the values just saved.
		/// </summary>
		protected void ConfirmValues0B0( )
		{
			// Rows are numbered from 1 to nRC_GXsfl_76. For example, a count of 3 processes the
			// suffixes 0001, 0002 and 0003, and a count of 0 processes none.
			nGXsfl_76_idx = 0;
			while ( nGXsfl_76_idx < nRC_GXsfl_76 )
			{
				nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
				sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
				ChangePostValue( "Z197TipoAccObjCod_"+sGXsfl_76_idx, cgiGet( "ZT_Z197TipoAccObjCod_"+sGXsfl_76_idx)) ;
				// The ZT_ value is removed once it has been copied into its Z field.
				DeletePostValue( "ZT_Z197TipoAccObjCod_"+sGXsfl_76_idx) ;
				ChangePostValue( "Z201TipoAccObjNom_"+sGXsfl_76_idx, cgiGet( "ZT_Z201TipoAccObjNom_"+sGXsfl_76_idx)) ;
				DeletePostValue( "ZT_Z201TipoAccObjNom_"+sGXsfl_76_idx) ;
				ChangePostValue( "Z203TipoAccObjEst_"+sGXsfl_76_idx, cgiGet( "ZT_Z203TipoAccObjEst_"+sGXsfl_76_idx)) ;
				DeletePostValue( "ZT_Z203TipoAccObjEst_"+sGXsfl_76_idx) ;
				ChangePostValue( "Z202TipoAccObjOrd_"+sGXsfl_76_idx, cgiGet( "ZT_Z202TipoAccObjOrd_"+sGXsfl_76_idx)) ;
				DeletePostValue( "ZT_Z202TipoAccObjOrd_"+sGXsfl_76_idx) ;
			}
		}

		/// <summary>
		/// Describes the grid for the client: container properties first, then one column
		/// descriptor per column, each with the current A* value and enabled state.
		/// </summary>
		protected void StartGridControl76( )
		{
			Grid1Container.AddObjectProperty("GridName", "Grid1");
			Grid1Container.AddObjectProperty("Header", subGrid1_Header);
			Grid1Container.AddObjectProperty("Class", subGrid1_Class);
			Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("CmpContext", "");
			Grid1Container.AddObjectProperty("InMasterPage", "false");
			// A new column object is created for each column. The descriptors must stay in the
			// same order as the columns that SendRow0B32 adds.
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A197TipoAccObjCod));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjCod_Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A201TipoAccObjNom));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjNom_Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			// Unlike SendRow0B32, which uses ",", this value is formatted with "." as the
			// separator.
			Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A202TipoAccObjOrd), 2, 0, ".", "")));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjOrd_Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
			Grid1Column.AddObjectProperty("Value", StringUtil.Trim( StringUtil.Str( (decimal)(A203TipoAccObjEst), 1, 0)));
			Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTipoAccObjEst.Enabled), 5, 0, ".", "")));
			Grid1Container.AddColumnProperties(Grid1Column);
			Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
			Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
		}

		/// <summary>
		/// Clears every non-key field of the access type with its value read before (Z).
		/// </summary>
		protected void InitializeNonKey0B31( )
		{
			A78TipoAccNom = "";
			// The flag is set to false and then recomputed from the blank name, so it ends as true
			// because the name is empty.
			n78TipoAccNom = false;
			AssignAttri("", false, "A78TipoAccNom", A78TipoAccNom);
			n78TipoAccNom = (String.IsNullOrEmpty(StringUtil.RTrim( A78TipoAccNom)) ? true : false);
			A200TipoAccEst = 0;
			n200TipoAccEst = false;
			AssignAttri("", false, "A200TipoAccEst", StringUtil.Str( (decimal)(A200TipoAccEst), 1, 0));
			A199TipoAccUni = 0;
			n199TipoAccUni = false;
			AssignAttri("", false, "A199TipoAccUni", StringUtil.Str( (decimal)(A199TipoAccUni), 1, 0));
			// Title and subtitle are marked null directly and are not sent to the client through
			// AssignAttri.
			A74TipoAccTitle = "";
			n74TipoAccTitle = true;
			A75TipoAccSubTitle = "";
			n75TipoAccSubTitle = true;
			Z78TipoAccNom = "";
			Z200TipoAccEst = 0;
			Z199TipoAccUni = 0;
			Z74TipoAccTitle = "";
			Z75TipoAccSubTitle = "";
		}

		/// <summary>
		/// The key is cleared before the other fields; a new access type starts from the default of
		/// TipoAccUni.
		/// </summary>
		protected void InitAll0B31( )
		{
			A76TipoAccCod = "";
			AssignAttri("", false, "A76TipoAccCod", A76TipoAccCod);
			InitializeNonKey0B31( ) ;
			// The default in i199TipoAccUni replaces the 0 that InitializeNonKey0B31 stored, and
			// the field is marked not null.
			A199TipoAccUni = i199TipoAccUni;
			n199TipoAccUni = false;
			AssignAttri("", false, "A199TipoAccUni", StringUtil.Str( (decimal)(A199TipoAccUni), 1, 0));
		}

		/// <summary>
		/// Resets a grid row's non-key fields to empty or 0 with their null flags false, and clears
		/// their Z* originals. The row key is left to InitAll0B32.
		/// </summary>
		protected void InitializeNonKey0B32( )
		{
			A201TipoAccObjNom = "";
			n201TipoAccObjNom = false;
			A203TipoAccObjEst = 0;
			n203TipoAccObjEst = false;
			A202TipoAccObjOrd = 0;
			n202TipoAccObjOrd = false;
			Z201TipoAccObjNom = "";
			Z203TipoAccObjEst = 0;
			Z202TipoAccObjOrd = 0;
		}

		protected void InitAll0B32( )
		{
			A197TipoAccObjCod = "";
			InitializeNonKey0B32( ) ;
		}

		/// <summary>
		/// Posts the values read from the database (Z*) with the current ones, so the next request
		/// can tell what the user changed, and the access type's values that the form does not show.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			GxWebStd.gx_hidden_field( context, "Z1tbCountry", StringUtil.RTrim( Z1tbCountry));
			GxWebStd.gx_hidden_field( context, "Z76TipoAccCod", StringUtil.RTrim( Z76TipoAccCod));
			GxWebStd.gx_hidden_field( context, "Z78TipoAccNom", StringUtil.RTrim( Z78TipoAccNom));
			GxWebStd.gx_hidden_field( context, "Z200TipoAccEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z200TipoAccEst), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z199TipoAccUni", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z199TipoAccUni), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z74TipoAccTitle", StringUtil.RTrim( Z74TipoAccTitle));
			GxWebStd.gx_hidden_field( context, "Z75TipoAccSubTitle", StringUtil.RTrim( Z75TipoAccSubTitle));
			// The confirmation and modification states and the mode make the round trip as hidden
			// fields.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// Posted as nRC_GXsfl_76, the name of the count that bounds the loops in
			// ConfirmValues0B0 and gxnrGrid1_newrow. Its value is the row index current when the
			// form closes.
			GxWebStd.gx_hidden_field( context, "nRC_GXsfl_76", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_76_idx), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vTIPOACCCOD", StringUtil.RTrim( AV9TipoAccCod));
			// Title and subtitle are posted here and are also covered by the hsh hash from
			// send_integrity_footer_hashes, together with the mode.
			GxWebStd.gx_hidden_field( context, "TIPOACCTITLE", StringUtil.RTrim( A74TipoAccTitle));
			GxWebStd.gx_hidden_field( context, "TIPOACCSUBTITLE", StringUtil.RTrim( A75TipoAccSubTitle));
		}

		/// <summary>
		/// The close sequence writes the hidden fields, the focus control, the AJAX key, the
		/// security token, the components, the server commands and the state, then the closing form
		/// tag. The page scripts come after the form.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs standaloneStartup and returns 1 for an AJAX call, 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			standaloneStartup( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// With a blank Form.Class the body class is "gx-ct-body Form-fx". A class of "Card"
			// gives "gx-ct-body Card-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// This matches the data-HasEnter="true" attribute that RenderHtmlOpenForm writes on
			// the body.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Builds the same link as the form action: country, access type code and mode, each
			// right-trimmed and URL-encoded.
			return formatLink("erptipoacceso.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(AV9TipoAccCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","TipoAccCod","Gx_mode"}) ;
		}

		public override String GetPgmname( )
		{
			return "ERPTipoAcceso" ;
		}

		public override String GetPgmdesc( )
		{
			return "Tipo Acceso Usuario" ;
		}

		/// <summary>
		/// Adds the theme stylesheet and each script listed in Form.Jscriptsrc, walked by 1-based
		/// index. Each one carries the cache invalidation token as its query string.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			for ( idxLst = 1 ;  idxLst <= Form.Jscriptsrc.Count ;  idxLst++ )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?"+GetCacheInvalidationToken( ), true, true);
			}
		}

		protected void include_jscripts( )
		{
			// Called from RenderHtmlCloseForm after the closing form tag.
			context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("erptipoacceso.js", "?" + GetCacheInvalidationToken( ), false, true);
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		/// <summary>
		/// The form posts back to the page with its parameters: the country is no field of the form.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is not empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles();
			MasterPageObj.master_styles();
			// These two scripts are versioned by build number, while the others use the cache
			// invalidation token.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml);
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ");
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background is not blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("erptipoacceso.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)),UrlEncode(StringUtil.RTrim(AV9TipoAccCod)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","TipoAccCod","Gx_mode"}) +"\">") ;
			// The event name, grid and row fields are written empty on every render.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// The hash key is the GX_SESSION_ID cookie decrypted with the server key, so each hash
			// depends on the session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshERPTipoAcceso");
			// The hsh hash covers a fixed salt, the mode formatted with picture @!, and the title
			// and subtitle, the same values that SendCloseFormHiddens posts in plain form.
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("TipoAccTitle", StringUtil.RTrim( context.localUtil.Format( A74TipoAccTitle, "")));
			forbiddenHiddens.Add("TipoAccSubTitle", StringUtil.RTrim( context.localUtil.Format( A75TipoAccSubTitle, "")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
			forbiddenHiddens2 = new GXProperties();
			// The access type code is added to hsh2 only in update or delete mode. In insert mode
			// hsh2 is the hash of an empty property set.
			if ( IsUpd( ) || IsDlt( ) )
			{
				forbiddenHiddens2.Add("TipoAccCod", StringUtil.RTrim( context.localUtil.Format( A76TipoAccCod, "")));
			}
			GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
		}

		/// <summary>
		/// Renders grid rows for an AJAX "new row" request, in insert mode, from the current index
		/// through the posted row count.
		/// </summary>
		protected void gxnrGrid1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// New rows are always rendered in insert mode, whatever mode the form is in.
			Gx_mode = "INS";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			SubsflControlProps_7632( ) ;
			// The bound is inclusive. For example, starting at index 2 with a count of 4 renders
			// the rows 0002, 0003 and 0004, and a start above the count renders nothing.
			while ( nGXsfl_76_idx <= nRC_GXsfl_76 )
			{
				// Each row re-runs the standalone steps and control setup before it is sent, so
				// every row starts from the same defaults.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0B32( ) ;
				standaloneModal0B32( ) ;
				init_web_controls( ) ;
				SendRow0B32( ) ;
				nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
				sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
				SubsflControlProps_7632( ) ;
			}
			// The response is the grid container as JSON, not HTML.
			AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
		}
	}
}
