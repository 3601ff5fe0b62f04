/*
 * Server-side handlers for the AJAX validation events of a web form that edits folio ranges, each
 * keyed by country and document type. Every handler reads the document type from the dynamic
 * combo, calls dynload_actions, lets the combo map the type to a value it accepts, and sends the
 * country, type and combo items back to the client. Valid_Foliofinal also checks, only when
 * inserting, whether the final folio already lies in another interval. InitializeDynEvents
 * declares which fields each event receives and returns, and must stay in step with what the
 * handlers read and assign. cleanup releases the output, the cursors and, for the main page, the
 * connections.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
namespace GeneXus.Programs {
	public partial class foliosdocumentos : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		
		#region Service_Events

		/// <summary>
		/// The existence check runs only in insert mode with a nonzero final folio: pvalidafolio
		/// takes country, final folio and type by ref and sets AV11existe. The error test repeats
		/// both conditions, so an AV11existe value sent by the client in update mode or with a zero
		/// folio never raises the error.
		/// </summary>
		public void Valid_Foliofinal( )
		{
			// The type is parsed from the combo's current text before pvalidafolio runs, because
			// that call takes it by ref as part of its key.
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			if ( ! (0==A98FolioFinal) && IsIns( ) )
			{
				new pvalidafolio(context ).execute( ref  A1tbCountry, ref  A98FolioFinal, ref  A5InvoiceSiglaSII, ref  AV11existe) ;
			}
			if ( ( AV11existe == 1 ) && ! (0==A98FolioFinal) && IsIns( ) )
			{
				// The message is attached to the FOLIOFINAL control, AnyError marks the validation
				// as failed, and focus moves to the final-folio edit so the user can correct it.
				GX_msglist.addItem("Folio Final ya Existe en Otro Intervalo", 1, "FOLIOFINAL");
				AnyError = 1;
				GX_FocusControl = edtFolioFinal_Internalname;
			}
			// This runs before the ItemCount test, so that test and getValidValue see the items as
			// this call leaves them.
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				// Round trip through the combo: type 33 is formatted with Str(…, 3, 0) as " 33",
				// trimmed to "33", passed to getValidValue, and whatever text it returns is parsed
				// back into the type. With an empty list the parsed value is kept unchanged.
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A1tbCountry", StringUtil.RTrim( A1tbCountry));
			// NToC pads to width 10 with no decimals, matching the ZZZZZZZZZ9 picture, and LTrim
			// removes the padding, so 1500 is sent as "1500".
			AssignAttri("", false, "A98FolioFinal", StringUtil.LTrim( StringUtil.NToC( (decimal)(A98FolioFinal), 10, 0, ".", "")));
			// Width 3 matches the ZZ9 picture declared for INVOICESIGLASII in the event metadata.
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
			// The selection is set from the same trimmed text used for validation, so the value
			// sent and the combo's selection agree.
			dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
			// The whole item list is sent as JavaScript source so the client rebuilds the combo
			// from the server's items.
			AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
			// The check result is returned with width 4, matching ZZZ9, so the client holds the
			// flag it will send back on the next call.
			AssignAttri("", false, "AV11existe", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11existe), 4, 0, ".", "")));
		}

		/// <summary>
		/// The client script's request for a dynamic list: the document types depend on the country,
		/// and are answered to their own call (gxajaxCallCrl_INVOICESIGLASII).
		/// </summary>
		protected void dyncall( string MethodName )
		{
		}

		/// <summary>
		/// The validations of the system, the used folio and the dates: as their event metadata says,
		/// each takes the document type from its list and gives it back, with the country, as one of
		/// the list's values.
		/// </summary>
		public void Valid_Sistemaid( )
		{
			// Same sequence as in Valid_Foliofinal without any folio check: parse the type,
			// reload, map it to a value from the list, then return country, type and items.
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A1tbCountry", StringUtil.RTrim( A1tbCountry));
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
			dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
			AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Repeats the combo round trip; nothing about the used folio itself is checked here.
		/// </summary>
		public void Valid_Foliousado( )
		{
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A1tbCountry", StringUtil.RTrim( A1tbCountry));
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
			dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
			AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Repeats the combo round trip; the assigned date is not examined here.
		/// </summary>
		public void Valid_Foliofechaasignado( )
		{
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A1tbCountry", StringUtil.RTrim( A1tbCountry));
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
			dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
			AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Repeats the combo round trip; the initial date is not examined here.
		/// </summary>
		public void Valid_Foliofechainicial( )
		{
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A1tbCountry", StringUtil.RTrim( A1tbCountry));
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
			dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
			AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Repeats the combo round trip; the final date is not examined here.
		/// </summary>
		public void Valid_Foliofechafinal( )
		{
			A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.CurrentValue, "."));
			dynload_actions( ) ;
			if ( dynInvoiceSiglaSII.ItemCount > 0 )
			{
				A5InvoiceSiglaSII = (short)(NumberUtil.Val( dynInvoiceSiglaSII.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0))), "."));
			}
			/*  Sending validation outputs */
			AssignAttri("", false, "A1tbCountry", StringUtil.RTrim( A1tbCountry));
			AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5InvoiceSiglaSII), 3, 0, ".", "")));
			dynInvoiceSiglaSII.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A5InvoiceSiglaSII), 3, 0));
			AssignProp("", false, dynInvoiceSiglaSII_Internalname, "Values", dynInvoiceSiglaSII.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Returning false means the framework does not serve this page with
		/// single-page-application support.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

		/// <summary>
		/// The string "Warn" is the setting this page reports to the framework for AJAX calls that
		/// arrive after the session has expired.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";

		}

		/// <summary>
		/// Each event is registered in two calls: the first opens a JSON object with the handler
		/// name and iparms, the second starts with a comma, adds oparms and closes the brace. The
		/// halves only form valid JSON in this order. Handler names must match the public method
		/// names, and each av name must match the member the handler reads or writes.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// The pic entries are the edit masks: "@!" for the upper-case country code and "ZZ9"
			// for the numeric document type.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
			setEventMetadata("VALID_SISTEMAID","{handler:'Valid_Sistemaid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_SISTEMAID",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
			setEventMetadata("VALID_INVOICESIGLASII","{handler:'Valid_Invoicesiglasii',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'cmbFolioEnvioSap'},{av:'A509FolioEnvioSap',fld:'FOLIOENVIOSAP',pic:'9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_INVOICESIGLASII",",oparms:[{av:'cmbFolioEnvioSap'},{av:'A509FolioEnvioSap',fld:'FOLIOENVIOSAP',pic:'9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
			setEventMetadata("VALID_FOLIOINICIAL","{handler:'Valid_Folioinicial',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A141FolioInicial',fld:'FOLIOINICIAL',pic:'ZZZZZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'A99FolioUsado',fld:'FOLIOUSADO',pic:'ZZZZZZZZZ9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_FOLIOINICIAL",",oparms:[{av:'A99FolioUsado',fld:'FOLIOUSADO',pic:'ZZZZZZZZZ9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
			// Only this event sends Gx_mode, which IsIns needs, and AV11existe as inputs, and it
			// returns both the final folio and AV11existe as outputs.
			setEventMetadata("VALID_FOLIOFINAL","{handler:'Valid_Foliofinal',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A98FolioFinal',fld:'FOLIOFINAL',pic:'ZZZZZZZZZ9'},{av:'AV11existe',fld:'vEXISTE',pic:'ZZZ9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_FOLIOFINAL",",oparms:[{av:'A98FolioFinal',fld:'FOLIOFINAL',pic:'ZZZZZZZZZ9'},{av:'AV11existe',fld:'vEXISTE',pic:'ZZZ9'},{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
			setEventMetadata("VALID_FOLIOUSADO","{handler:'Valid_Foliousado',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_FOLIOUSADO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
			setEventMetadata("VALID_FOLIOFECHAASIGNADO","{handler:'Valid_Foliofechaasignado',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_FOLIOFECHAASIGNADO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
			setEventMetadata("VALID_FOLIOFECHAINICIAL","{handler:'Valid_Foliofechainicial',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_FOLIOFECHAINICIAL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
			setEventMetadata("VALID_FOLIOFECHAFINAL","{handler:'Valid_Foliofechafinal',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]");
			setEventMetadata("VALID_FOLIOFECHAFINAL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynInvoiceSiglaSII'},{av:'A5InvoiceSiglaSII',fld:'INVOICESIGLASII',pic:'ZZ9'}]}");
		}

		/// <summary>
		/// Output is flushed before the cursors close. Connections are closed only when this object
		/// is the main program, so a caller that invoked it keeps its own connections open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Only the cursors numbered 1 and 15 of pr_default are closed here; a cursor left open
		/// under another number stays open after cleanup.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(15);
		}
		#endregion

	}
}
