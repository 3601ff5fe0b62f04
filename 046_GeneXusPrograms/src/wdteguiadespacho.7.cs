using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class wdteguiadespacho : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Writes the opening of the reference grid: the table start and title row when wrapped, or
		/// the container and column properties when not. Either way, rows are added afterwards by
		/// the caller, not here.
		/// </summary>
		protected void StartGridControl404( )
		{
			// GetWrapped() == 1 means this method writes the HTML directly. Any other value only
			// fills the container's properties, which are serialized later. The two branches must
			// describe the same columns in the same order.
			if ( Griddtesii_referenciaContainer.GetWrapped() == 1 )
			{
				// The div id and data-gxgridid value 404 name this grid on the client. They must
				// match the number in the method name and in the container's other output.
				context.WriteHtmlText( "<div id=\""+"Griddtesii_referenciaContainerDivS"+"\" data-gxgridid=\"404\">") ;
				sStyleString = "";
				// The trailing 1, 1 are cellpadding and cellspacing. They are written again as
				// properties in the non-wrapped branch, so keep both places equal.
				GxWebStd.gx_table_start( context, subGriddtesii_referencia_Internalname, subGriddtesii_referencia_Internalname, "", "WorkWith", 0, "", "", 1, 1, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Backcolorstyle picks the title class suffix. 0 gives "Title" with no title back
				// style. 1 gives "UniformTitle" and copies Allbackcolor into the title color. Any
				// other value gives "Title" with back style 1.
				if ( subGriddtesii_referencia_Backcolorstyle == 0 )
				{
					subGriddtesii_referencia_Titlebackstyle = 0;
					// Linesclass is only reassigned when Class is non-empty. With an empty Class
					// it keeps whatever value it already had.
					if ( StringUtil.Len( subGriddtesii_referencia_Class) > 0 )
					{
						subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Title";
					}
				}
				else
				{
					subGriddtesii_referencia_Titlebackstyle = 1;
					if ( subGriddtesii_referencia_Backcolorstyle == 1 )
					{
						subGriddtesii_referencia_Titlebackcolor = subGriddtesii_referencia_Allbackcolor;
						if ( StringUtil.Len( subGriddtesii_referencia_Class) > 0 )
						{
							subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGriddtesii_referencia_Class) > 0 )
						{
							subGriddtesii_referencia_Linesclass = subGriddtesii_referencia_Class+"Title";
						}
					}
				}
				// The first header belongs to the image column. It is hidden with display:none
				// whenever edtavImgref_Visible is 0, so the header stays in step with the hidden
				// cells.
				context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+((edtavImgref_Visible==0) ? "display:none;" : "")+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The header for the line-number column is always hidden. The cell is still
				// written so the header count matches the seven columns added in the Ajax branch.
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(34), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\"display:none;"+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The visible header widths are 250, 110, 80, 120 and 100 pixels. LTrimStr with 4
				// digits fits any width up to 9999.
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(250), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Referencia") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(110), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Folio") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Fecha") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(120), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Código") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subGriddtesii_referencia_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:6.0pt; font-weight:normal; font-style:normal; color:#8AC7DA;"+"\""+" >") ;
				context.SendWebValue( "Razón") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches because the client looks the grid up by this
				// name. It must stay "Griddtesii_referencia" in each branch.
				Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
			}
			else
			{
				Griddtesii_referenciaContainer.AddObjectProperty("GridName", "Griddtesii_referencia");
				Griddtesii_referenciaContainer.AddObjectProperty("Header", subGriddtesii_referencia_Header);
				Griddtesii_referenciaContainer.AddObjectProperty("Class", "WorkWith");
				// NToC(value, length, decimals, ...) formats a number as text with no decimals,
				// and LTrim drops the left padding. For example, 1 with length 4 becomes "   1",
				// which trims to "1". The same pattern serves every numeric property below.
				Griddtesii_referenciaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Backcolorstyle), 1, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGriddtesii_referencia_Titlefont));
				Griddtesii_referenciaContainer.AddObjectProperty("Titleforecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Titleforecolor), 9, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("CmpContext", "");
				Griddtesii_referenciaContainer.AddObjectProperty("InMasterPage", "false");
				// A new column object is taken for each column. The order of AddColumnProperties
				// calls fixes the column order, so it must follow the header order of the wrapped
				// branch.
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// convertURL turns the image path into a URL the browser can load.
				Griddtesii_referenciaColumn.AddObjectProperty("Value", context.convertURL( AV36ImgRef));
				Griddtesii_referenciaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgref_Visible), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV42LineaRef), 4, 0, ".", "")));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinearef_Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// TpoDocRef has no visible header of its own in the wrapped branch. Its value uses
				// 3 digits while LineaRef uses 4.
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77TpoDocRef), 3, 0, ".", "")));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynavTpodocref.Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( AV31FolioRef));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFolioref_Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The date is sent as text in the "99/99/9999" picture, so the client receives a
				// two-two-four-digit date string rather than a date value.
				Griddtesii_referenciaColumn.AddObjectProperty("Value", context.localUtil.Format(AV25FchRef, "99/99/9999"));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFchref_Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// CodRef is formatted with length 1, so it is expected to be a single digit. A
				// wider value would not fit that picture.
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV13CodRef), 1, 0, ".", "")));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCodref.Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				Griddtesii_referenciaColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_referenciaColumn.AddObjectProperty("Value", StringUtil.RTrim( AV58RazonRef));
				Griddtesii_referenciaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRazonref_Enabled), 5, 0, ".", "")));
				Griddtesii_referenciaContainer.AddColumnProperties(Griddtesii_referenciaColumn);
				// The selection, hover and collapse settings come after the columns. They are 0/1
				// flags or color numbers formatted with up to 9 digits.
				Griddtesii_referenciaContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectedindex), 4, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowselection), 1, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Selectioncolor), 9, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowhovering), 1, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Hoveringcolor), 9, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Allowcollapsing), 1, 0, ".", "")));
				Griddtesii_referenciaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_referencia_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Same pattern as StartGridControl404 for the item-line grid. The differences are
		/// cellspacing 2, 7pt unstyled titles, the Backcolorodd property and no Titleforecolor.
		/// </summary>
		protected void StartGridControl295( )
		{
			if ( Griddtesii_detalleContainer.GetWrapped() == 1 )
			{
				// The id value 295 ties this markup to the item grid on the client. It must match
				// the method name.
				context.WriteHtmlText( "<div id=\""+"Griddtesii_detalleContainerDivS"+"\" data-gxgridid=\"295\">") ;
				sStyleString = "";
				// This grid uses cellspacing 2, while the reference grid uses 1. The Cellspacing
				// property in the other branch repeats the 2.
				GxWebStd.gx_table_start( context, subGriddtesii_detalle_Internalname, subGriddtesii_detalle_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				if ( subGriddtesii_detalle_Backcolorstyle == 0 )
				{
					subGriddtesii_detalle_Titlebackstyle = 0;
					if ( StringUtil.Len( subGriddtesii_detalle_Class) > 0 )
					{
						subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Title";
					}
				}
				else
				{
					subGriddtesii_detalle_Titlebackstyle = 1;
					if ( subGriddtesii_detalle_Backcolorstyle == 1 )
					{
						subGriddtesii_detalle_Titlebackcolor = subGriddtesii_detalle_Allbackcolor;
						if ( StringUtil.Len( subGriddtesii_detalle_Class) > 0 )
						{
							subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGriddtesii_detalle_Class) > 0 )
						{
							subGriddtesii_detalle_Linesclass = subGriddtesii_detalle_Class+"Title";
						}
					}
				}
				// The delete-image header is 36px wide and is hidden when edtavImgdelete_Visible
				// is 0.
				context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrimStr( (decimal)(36), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+((edtavImgdelete_Visible==0) ? "display:none;" : "")+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Only the "#" header has a caption. The remaining item-column headers are written
				// with empty text.
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(22), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "#") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The 200px header is always hidden. It keeps the header count at nine, matching
				// the nine columns added in the other branch.
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"display:none;"+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(210), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(360), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"left\" "+" width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(60), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"right\" "+" width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px"+" class=\""+subGriddtesii_detalle_Linesclass+"\""+" style=\""+"font-family:'Arial'; font-size:7.0pt; font-weight:normal; font-style:normal;"+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
			}
			else
			{
				Griddtesii_detalleContainer.AddObjectProperty("GridName", "Griddtesii_detalle");
				Griddtesii_detalleContainer.AddObjectProperty("Header", subGriddtesii_detalle_Header);
				Griddtesii_detalleContainer.AddObjectProperty("Class", "WorkWith");
				Griddtesii_detalleContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorstyle), 1, 0, ".", "")));
				// Backcolorodd is sent only for this grid. Titleforecolor is not sent here, unlike
				// the reference grid.
				Griddtesii_detalleContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Backcolorodd), 9, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGriddtesii_detalle_Titlefont));
				Griddtesii_detalleContainer.AddObjectProperty("CmpContext", "");
				Griddtesii_detalleContainer.AddObjectProperty("InMasterPage", "false");
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", context.convertURL( AV35ImgDelete));
				Griddtesii_detalleColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImgdelete_Visible), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The row number is formatted with 2 digits.
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94NmbOrden), 2, 0, ".", "")));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNmborden_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( AV50NmbItem));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNmbitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( AV22DscItem));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDscitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// DscItemAdic is passed without RTrim, unlike the other text values, so any
				// trailing spaces reach the client unchanged.
				Griddtesii_detalleColumn.AddObjectProperty("Value", AV96DscItemAdic);
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDscitemadic_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.RTrim( AV78UnmdItem));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUnmditem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The quantity is formatted with 18 digits and no decimals, and the price and
				// amount with 23. Digits past the decimal point are not carried by these strings.
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56QtyItem), 18, 0, ".", "")));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavQtyitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV54PrcItem), 23, 0, ".", "")));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrcitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				Griddtesii_detalleColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47MontoItem), 23, 0, ".", "")));
				Griddtesii_detalleColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMontoitem_Enabled), 5, 0, ".", "")));
				Griddtesii_detalleContainer.AddColumnProperties(Griddtesii_detalleColumn);
				Griddtesii_detalleContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Selectedindex), 4, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowselection), 1, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Selectioncolor), 9, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowhovering), 1, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Hoveringcolor), 9, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Allowcollapsing), 1, 0, ".", "")));
				Griddtesii_detalleContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriddtesii_detalle_Collapsed), 1, 0, ".", "")));
			}
		}
	}
}
