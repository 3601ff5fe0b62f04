/*
 * Reads one posted row of grid 201 back into its current (A), old (Z) and original (O) fields,
 * null flags and row-state counters, then checks that row's integrity hash and answers 403 when it
 * does not match. sendsecurityrow_20168 builds the same property bag when a row is rendered and
 * CheckSecurityRow1K201 rebuilds it on post, so names, order and formats must stay identical in
 * both. ConfirmValues1K0 moves ZT_-prefixed hidden values into the Z keys for every row,
 * RenderHtmlOpenForm writes the page head and form opening, and send_integrity_footer_hashes emits
 * the form-level hsh and hsh2 fields. These methods share instance state such as nGXsfl_201_idx,
 * sGXsfl_201_idx, GXKey and forbiddenHiddens.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using System;
using System.Web;

namespace GeneXus.Programs {
    public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Advances the shared row index before reading, so the caller must leave nGXsfl_201_idx on
        /// the previous row (0 before the first row). Every posted key read here is the field name
        /// plus the row suffix.
        /// </summary>
        protected void ReadRow1K68( )
        {
            nGXsfl_201_idx = (int)(nGXsfl_201_idx+1);
            // Builds the four-character row suffix used in every control name, e.g. index 7 gives
            // "7" and is left-padded with "0" to "0007".
            sGXsfl_201_idx = StringUtil.PadL( StringUtil.LTrimStr( ((decimal)(nGXsfl_201_idx)), 4, 0), 4, "0");
            // Called after the suffix changes and before the reads below that use the row's
            // *_Internalname fields.
            SubsflControlProps_20168( ) ;
            // The Enabled state of each cell is posted back in a hidden field named control +
            // suffix + "Enabled" and parsed as a number.
            cmbNmbOrden.Enabled = (int)(context.localUtil.CToN( cgiGet( "NMBORDEN_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            edtNmbItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "NMBITEM_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            edtDscItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "DSCITEM_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            edtDscItemAdic_Enabled = (int)(context.localUtil.CToN( cgiGet( "DSCITEMADIC_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            edtQtyItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "QTYITEM_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            edtPrcItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "PRCITEM_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            edtDescuentoPct_Enabled = (int)(context.localUtil.CToN( cgiGet( "DESCUENTOPCT_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            edtDescuentoMonto_Enabled = (int)(context.localUtil.CToN( cgiGet( "DESCUENTOMONTO_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            edtMontoItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "MONTOITEM_"+sGXsfl_201_idx+"Enabled"), ",", "."));
            cmbNmbOrden.Name = cmbNmbOrden_Internalname ;
            cmbNmbOrden.CurrentValue = cgiGet( cmbNmbOrden_Internalname);
            // The combo's posted text is parsed with "." as the separator and narrowed to short.
            A584NmbOrden = (short)(NumberUtil.Val( cgiGet( cmbNmbOrden_Internalname), "."));
            A48NmbItem = cgiGet( edtNmbItem_Internalname);
            A49DscItem = cgiGet( edtDscItem_Internalname);
            n49DscItem = false;
            // An empty or all-blank description marks the field as null, so "   " sets n49DscItem
            // to true; the false assignment just above is overwritten.
            n49DscItem = (String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) ? true : false);
            A821DscItemAdic = cgiGet( edtDscItemAdic_Internalname);
            n821DscItemAdic = false;
            n821DscItemAdic = (String.IsNullOrEmpty(StringUtil.RTrim( A821DscItemAdic)) ? true : false);
            // A quantity below 0 or above 999999999999999999 queues the GXM_badnum message on the
            // row-suffixed control, raises AnyError, moves focus there and stores 0 instead of the
            // posted text.
            if ( ( context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GXCCtl = "QTYITEM_" + sGXsfl_201_idx ;
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = edtQtyItem_Internalname ;
               wbErr = true ;
               A51QtyItem = 0 ;
               n51QtyItem = false;
            }
            else
            {
               // In range, the parsed value is truncated to long.
               A51QtyItem = (long)(context.localUtil.CToN( cgiGet( edtQtyItem_Internalname), ",", "."));
               n51QtyItem = false;
            }
            // Zero counts as null whichever branch ran, so a rejected entry such as "-3" ends as
            // A51QtyItem 0 with n51QtyItem true.
            n51QtyItem = ((0==A51QtyItem) ? true : false);
            // Same range check and error handling as the quantity, applied to the price.
            if ( ( context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) )
            {
               GXCCtl = "PRCITEM_" + sGXsfl_201_idx ;
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = edtPrcItem_Internalname ;
               wbErr = true ;
               A53PrcItem = 0 ;
               n53PrcItem = false;
            }
            else
            {
               A53PrcItem = (long)(context.localUtil.CToN( cgiGet( edtPrcItem_Internalname), ",", "."));
               n53PrcItem = false;
            }
            n53PrcItem = ((0==A53PrcItem) ? true : false);
            // Discount percent, discount amount and line total are read without a range check; the
            // two discount values are what the row hash protects.
            A54DescuentoPct = (int)(context.localUtil.CToN( cgiGet( edtDescuentoPct_Internalname), ",", "."));
            n54DescuentoPct = false;
            A55DescuentoMonto = (long)(context.localUtil.CToN( cgiGet( edtDescuentoMonto_Internalname), ",", "."));
            n55DescuentoMonto = false;
            A56MontoItem = (long)(context.localUtil.CToN( cgiGet( edtMontoItem_Internalname), ",", "."));
            n56MontoItem = false;
            // Z fields hold the values the row had when it was sent; CheckSecurityRow1K201
            // compares the key pair NmbOrden/NmbItem against them.
            GXCCtl = "Z584NmbOrden_" + sGXsfl_201_idx ;
            Z584NmbOrden = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            GXCCtl = "Z48NmbItem_" + sGXsfl_201_idx ;
            Z48NmbItem = cgiGet( GXCCtl);
            GXCCtl = "Z56MontoItem_" + sGXsfl_201_idx ;
            Z56MontoItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            n56MontoItem = ((0==A56MontoItem) ? true : false);
            GXCCtl = "Z49DscItem_" + sGXsfl_201_idx ;
            Z49DscItem = cgiGet( GXCCtl);
            n49DscItem = (String.IsNullOrEmpty(StringUtil.RTrim( A49DscItem)) ? true : false);
            GXCCtl = "Z821DscItemAdic_" + sGXsfl_201_idx ;
            Z821DscItemAdic = cgiGet( GXCCtl);
            n821DscItemAdic = (String.IsNullOrEmpty(StringUtil.RTrim( A821DscItemAdic)) ? true : false);
            GXCCtl = "Z50IndExe_" + sGXsfl_201_idx ;
            Z50IndExe = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            // A50IndExe is not read until further below, so this flag uses the value already in
            // the field and is recomputed once A50IndExe is loaded.
            n50IndExe = ((0==A50IndExe) ? true : false);
            GXCCtl = "Z51QtyItem_" + sGXsfl_201_idx ;
            Z51QtyItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            n51QtyItem = ((0==A51QtyItem) ? true : false);
            GXCCtl = "Z52UnmdItem_" + sGXsfl_201_idx ;
            Z52UnmdItem = cgiGet( GXCCtl);
            n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
            GXCCtl = "Z53PrcItem_" + sGXsfl_201_idx ;
            Z53PrcItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            n53PrcItem = ((0==A53PrcItem) ? true : false);
            GXCCtl = "Z54DescuentoPct_" + sGXsfl_201_idx ;
            Z54DescuentoPct = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            n54DescuentoPct = ((0==A54DescuentoPct) ? true : false);
            GXCCtl = "Z55DescuentoMonto_" + sGXsfl_201_idx ;
            Z55DescuentoMonto = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            n55DescuentoMonto = ((0==A55DescuentoMonto) ? true : false);
            // IndExe and UnmdItem take their current values from the same Z hidden fields, so
            // after this block A and Z agree for both.
            GXCCtl = "Z50IndExe_" + sGXsfl_201_idx ;
            A50IndExe = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            n50IndExe = false;
            n50IndExe = ((0==A50IndExe) ? true : false);
            GXCCtl = "Z52UnmdItem_" + sGXsfl_201_idx ;
            A52UnmdItem = cgiGet( GXCCtl);
            n52UnmdItem = false;
            n52UnmdItem = (String.IsNullOrEmpty(StringUtil.RTrim( A52UnmdItem)) ? true : false);
            // O56MontoItem keeps the line total as originally loaded, separate from the Z value.
            GXCCtl = "O56MontoItem_" + sGXsfl_201_idx ;
            O56MontoItem = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            n56MontoItem = ((0==A56MontoItem) ? true : false);
            // Per-row state counters for deleted, existing and modified rows, each parsed to short
            // from its own suffixed hidden field.
            GXCCtl = "nRcdDeleted_68_" + sGXsfl_201_idx ;
            nRcdDeleted_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            GXCCtl = "nRcdExists_68_" + sGXsfl_201_idx ;
            nRcdExists_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            GXCCtl = "nIsMod_68_" + sGXsfl_201_idx ;
            nIsMod_68 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            // Runs last because it needs both the A and the Z key values and the discount values
            // loaded above.
            CheckSecurityRow1K201( sGXsfl_201_idx) ;
        }

        /// <summary>
        /// Writes the per-row integrity hash when a row is rendered. GXKey is the GX_SESSION_ID
        /// cookie decrypted with the server key, so the hash only validates within the same
        /// session.
        /// </summary>
        protected void sendsecurityrow_20168( )
        {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            forbiddenHiddens = new GXProperties();
            // The salt carries the row suffix, so a hash made for row 0001 cannot validate row
            // 0002.
            forbiddenHiddens.Add("hshsalt", "hsh"+"_201_"+sGXsfl_201_idx+"DTECompras");
            // Only the two discount fields are hashed; any change to their property name, order or
            // picture must be mirrored in CheckSecurityRow1K201.
            forbiddenHiddens.Add("DescuentoPct", context.localUtil.Format( (decimal)(A54DescuentoPct), "ZZZZ9"));
            forbiddenHiddens.Add("DescuentoMonto", context.localUtil.Format( (decimal)(A55DescuentoMonto), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
            // Stored in a hidden field such as hsh_201_0003, which CheckSecurityRow1K201 reads
            // back.
            GxWebStd.gx_hidden_field( context, "hsh"+"_201_"+sGXsfl_201_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
            GXUtil.WriteLogInfo("dtecompras:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
        }

        /// <summary>
        /// Rebuilds the bag from the values just read and compares it with the posted hash. Because
        /// &amp;&amp; binds tighter than ||, the hash is checked when the key pair is unchanged or
        /// when nRcdExists_68 is 1; a new row whose key differs from Z and whose exists flag is 0
        /// skips the check.
        /// </summary>
        protected void CheckSecurityRow1K201( string sGXChecksfl_idx )
        {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            forbiddenHiddens = new GXProperties();
            // Salt and formats must match sendsecurityrow_20168 character for character or every
            // row fails.
            forbiddenHiddens.Add("hshsalt", "hsh"+"_201_"+sGXChecksfl_idx+"DTECompras");
            forbiddenHiddens.Add("DescuentoPct", context.localUtil.Format( (decimal)(A54DescuentoPct), "ZZZZ9"));
            forbiddenHiddens.Add("DescuentoMonto", context.localUtil.Format( (decimal)(A55DescuentoMonto), "ZZZ,ZZZ,ZZZ,ZZZ,ZZZ,ZZ9"));
            hsh = cgiGet( "hsh"+"_201_"+sGXChecksfl_idx);
            if ( ( ( A584NmbOrden == Z584NmbOrden ) && ( StringUtil.StrCmp(A48NmbItem, Z48NmbItem) == 0 ) || ( nRcdExists_68 == 1 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey))
            {
               GXUtil.WriteLogError("dtecompras:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               // Sets the error flags and writes a minimal 403 page but does not return or throw,
               // so callers have to test GxWebError or AnyError afterwards.
               GxWebError = 1;
               context.HttpContext.Response.StatusDescription = 403.ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1;
            }
      }

        /// <summary>
        /// Remembers the current Enabled state of five controls in the def* fields; the
        /// description, quantity and price cells are not among them.
        /// </summary>
        protected void assign_properties_default( )
        {
            defedtMontoItem_Enabled = edtMontoItem_Enabled;
            defedtDescuentoMonto_Enabled = edtDescuentoMonto_Enabled;
            defedtDescuentoPct_Enabled = edtDescuentoPct_Enabled;
            defedtNmbItem_Enabled = edtNmbItem_Enabled;
            defcmbNmbOrden_Enabled = cmbNmbOrden.Enabled;
        }

        /// <summary>
        /// For rows 1 through nRC_GXsfl_201, copies each ZT_-prefixed hidden value into the
        /// matching Z key and then deletes the ZT_ key. With a count of 0 the loop does nothing,
        /// but the O56MontoItem step below still runs.
        /// </summary>
        protected void ConfirmValues1K0( )
        {
            // Resets the shared index to 0 (suffix "0000"); the loop increments before use, and
            // the index is left equal to nRC_GXsfl_201 afterwards.
            nGXsfl_201_idx = 0;
            sGXsfl_201_idx = StringUtil.PadL( StringUtil.LTrimStr( ((decimal)(nGXsfl_201_idx)), 4, 0), 4, "0");
            SubsflControlProps_20168( ) ;
            while ( nGXsfl_201_idx < nRC_GXsfl_201 )
            {
               nGXsfl_201_idx = (int)(nGXsfl_201_idx+1);
               sGXsfl_201_idx = StringUtil.PadL( StringUtil.LTrimStr( ((decimal)(nGXsfl_201_idx)), 4, 0), 4, "0");
               SubsflControlProps_20168( ) ;
               ChangePostValue( "Z584NmbOrden_"+sGXsfl_201_idx, cgiGet( "ZT_Z584NmbOrden_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z584NmbOrden_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z48NmbItem_"+sGXsfl_201_idx, cgiGet( "ZT_Z48NmbItem_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z48NmbItem_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z56MontoItem_"+sGXsfl_201_idx, cgiGet( "ZT_Z56MontoItem_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z56MontoItem_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z49DscItem_"+sGXsfl_201_idx, cgiGet( "ZT_Z49DscItem_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z49DscItem_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z821DscItemAdic_"+sGXsfl_201_idx, cgiGet( "ZT_Z821DscItemAdic_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z821DscItemAdic_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z50IndExe_"+sGXsfl_201_idx, cgiGet( "ZT_Z50IndExe_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z50IndExe_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z51QtyItem_"+sGXsfl_201_idx, cgiGet( "ZT_Z51QtyItem_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z51QtyItem_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z52UnmdItem_"+sGXsfl_201_idx, cgiGet( "ZT_Z52UnmdItem_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z52UnmdItem_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z53PrcItem_"+sGXsfl_201_idx, cgiGet( "ZT_Z53PrcItem_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z53PrcItem_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z54DescuentoPct_"+sGXsfl_201_idx, cgiGet( "ZT_Z54DescuentoPct_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z54DescuentoPct_"+sGXsfl_201_idx) ;
               ChangePostValue( "Z55DescuentoMonto_"+sGXsfl_201_idx, cgiGet( "ZT_Z55DescuentoMonto_"+sGXsfl_201_idx)) ;
               DeletePostValue( "ZT_Z55DescuentoMonto_"+sGXsfl_201_idx) ;
            }
            /* Load saved values for technically associated attributes to allow recognizing changes. */
            ChangePostValue( "O56MontoItem", cgiGet( "T56MontoItem")) ;
            // Removes the T key after its value has been moved into O56MontoItem.
            DeletePostValue( "T56MontoItem") ;
         }

        /// <summary>
        /// Writes the standard HTML headers with the form's meta and meta-equiv entries.
        /// </summary>
        public override void RenderHtmlHeaders( )
        {
            GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
         }

        /// <summary>
        /// Emits the page title, an optional base href, styles and scripts, then opens the body and
        /// the main post form.
        /// </summary>
        public override void RenderHtmlOpenForm( )
        {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlTextNl( "</title>") ;
            // The BASE tag is written only when sDynURL is not empty.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            MasterPageObj.master_styles();
            // json2.js is added only when the browser type is 1 or 5 and the version string is
            // exactly "7.0".
            if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
            {
               // The build number appended as a query string changes the URL between builds, so
               // cached copies are not reused.
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2048160), false, true);
            }
            context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
            // gxcfg.js uses the cache invalidation token instead of the build number.
            context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2048160), false, true);
            context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2048160), false, true);
            context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2048160), false, true);
            context.WriteHtmlText( Form.Headerrawhtml) ;
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"" ;
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
            // The body starts fully transparent; the opacity declarations are appended after the
            // colours.
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
            // A background image is added only when Form.Background is not blank after
            // right-trimming.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
            {
               bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to dtecompras.aspx with seven URL-encoded parameters; numeric
            // ones are written as trimmed digits of fixed maximum width, e.g. Folio with up to 10
            // digits and usrPerfil with 1.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("dtecompras.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV18tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV8TipoDte),3,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7Folio),10,0)),UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV21usrCod)),UrlEncode(StringUtil.LTrimStr((decimal)(AV20usrPerfil),1,0)),UrlEncode(StringUtil.LTrimStr((decimal)(AV24donde),4,0))}, new string[] {"tbCountry","TipoDte","Folio","Gx_mode","usrCod","usrPerfil","donde"}) + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "") ;
            GxWebStd.gx_hidden_field( context, "_EventGridId", "") ;
            GxWebStd.gx_hidden_field( context, "_EventRowId", "") ;
            // A disabled, zero-height submit input is placed inside the form ahead of its content.
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
            // Caches whether JavaScript output is enabled for the rest of the rendering.
            toggleJsOutput = isJsOutputEnabled( );
         }

        /// <summary>
        /// Emits the form-level integrity hashes: hsh covers the header fields with the fixed salt
        /// "hshDTECompras", and hsh2 covers fields hashed only in some modes. Both use the
        /// session-bound GXKey, like the row hashes.
        /// </summary>
        protected void send_integrity_footer_hashes( )
        {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshDTECompras");
            forbiddenHiddens.Add("RznSocEmis", StringUtil.RTrim( context.localUtil.Format( A22RznSocEmis, "")));
            forbiddenHiddens.Add("GiroEmis", StringUtil.RTrim( context.localUtil.Format( A23GiroEmis, "")));
            forbiddenHiddens.Add("DirOrigen", StringUtil.RTrim( context.localUtil.Format( A25DirOrigen, "")));
            forbiddenHiddens.Add("CmnaOrigen", StringUtil.RTrim( context.localUtil.Format( A26CmnaOrigen, "")));
            forbiddenHiddens.Add("CiudadOrigen", StringUtil.RTrim( context.localUtil.Format( A27CiudadOrigen, "")));
            forbiddenHiddens.Add("RutEmisor", StringUtil.RTrim( context.localUtil.Format( A21RutEmisor, "")));
            // Numeric fields are hashed in their display picture, so the picture is part of the
            // hashed text and must match on the checking side.
            forbiddenHiddens.Add("Folio", context.localUtil.Format( (decimal)(A15Folio), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("SiiUsrCross", StringUtil.RTrim( context.localUtil.Format( A68SiiUsrCross, "@!")));
            forbiddenHiddens.Add("TipoDespacho", context.localUtil.Format( (decimal)(A17TipoDespacho), "9"));
            forbiddenHiddens.Add("IndServicio", context.localUtil.Format( (decimal)(A19IndServicio), "9"));
            forbiddenHiddens.Add("ActEco", context.localUtil.Format( (decimal)(A24ActEco), "ZZZZZ9"));
            forbiddenHiddens.Add("FolioInterno", context.localUtil.Format( (decimal)(A28FolioInterno), "ZZZZZZZZZ9"));
            forbiddenHiddens.Add("MontoEnLetras", StringUtil.RTrim( context.localUtil.Format( A29MontoEnLetras, "")));
            forbiddenHiddens.Add("CorreoRecep", StringUtil.RTrim( context.localUtil.Format( A35CorreoRecep, "")));
            forbiddenHiddens.Add("Patente", StringUtil.RTrim( context.localUtil.Format( A39Patente, "")));
            forbiddenHiddens.Add("RutTrans", StringUtil.RTrim( context.localUtil.Format( A40RutTrans, "")));
            forbiddenHiddens.Add("RutChofer", StringUtil.RTrim( context.localUtil.Format( A41RutChofer, "")));
            forbiddenHiddens.Add("NombreChofer", StringUtil.RTrim( context.localUtil.Format( A42NombreChofer, "")));
            forbiddenHiddens.Add("SiiEstado", StringUtil.RTrim( context.localUtil.Format( A67SiiEstado, "")));
            forbiddenHiddens.Add("SiiUsrDealer", StringUtil.RTrim( context.localUtil.Format( A69SiiUsrDealer, "")));
            // The emission date is hashed in the "99/99/9999" picture.
            forbiddenHiddens.Add("FechaEmision", context.localUtil.Format(A339FechaEmision, "99/99/9999"));
            forbiddenHiddens.Add("DirDest", StringUtil.RTrim( context.localUtil.Format( A463DirDest, "")));
            forbiddenHiddens.Add("CmnaDest", StringUtil.RTrim( context.localUtil.Format( A464CmnaDest, "")));
            forbiddenHiddens.Add("CiudadDest", StringUtil.RTrim( context.localUtil.Format( A465CiudadDest, "")));
            forbiddenHiddens.Add("GuiaChasis", StringUtil.RTrim( context.localUtil.Format( A466GuiaChasis, "")));
            forbiddenHiddens.Add("FolioGDMasivo", context.localUtil.Format( (decimal)(A505FolioGDMasivo), "ZZZZZZZ9"));
            forbiddenHiddens.Add("SiiCodeSignature", context.localUtil.Format( (decimal)(A610SiiCodeSignature), "Z9"));
            GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
            GXUtil.WriteLogInfo("dtecompras:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
            forbiddenHiddens2 = new GXProperties();
            // TipoDTE enters hsh2 only in update or delete mode; in other modes hsh2 is still
            // written, as the hash of an empty bag.
            if ( IsUpd( ) || IsDlt( ) )
            {
               forbiddenHiddens2.Add("TipoDTE", context.localUtil.Format( (decimal)(A14TipoDTE), "ZZ9"));
            }
            GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
            GXUtil.WriteLogInfo("dtecompras:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
         }
   }
}
