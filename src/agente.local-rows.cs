using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
   public partial class agente : GXDataArea, IRequiresSessionState
   {
      protected void SendRow0U43( )
      {
         Gridagente_localRow = GXWebRow.GetNew(context);
         if ( subGridagente_local_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridagente_local_Backstyle = 0;
            // The lines class changes only when the grid has a class. With an empty class it keeps
            // whatever value it held before.
            if ( StringUtil.StrCmp(subGridagente_local_Class, "") != 0 )
            {
               subGridagente_local_Linesclass = subGridagente_local_Class+"Odd";
            }
         }
         else if ( subGridagente_local_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridagente_local_Backstyle = 0;
            subGridagente_local_Backcolor = subGridagente_local_Allbackcolor;
            if ( StringUtil.StrCmp(subGridagente_local_Class, "") != 0 )
            {
               subGridagente_local_Linesclass = subGridagente_local_Class+"Uniform";
            }
         }
         else if ( subGridagente_local_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridagente_local_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridagente_local_Class, "") != 0 )
            {
               subGridagente_local_Linesclass = subGridagente_local_Class+"Odd";
            }
            subGridagente_local_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridagente_local_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridagente_local_Backstyle = 1;
            // Report style alternates by row index. Even rows such as 2 get color 0x0 and the
            // "Even" class. Odd rows get 0xFFFFFF and "Odd".
            if ( ((int)((nGXsfl_103_idx) % (2))) == 0 )
            {
               subGridagente_local_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridagente_local_Class, "") != 0 )
               {
                  subGridagente_local_Linesclass = subGridagente_local_Class+"Even";
               }
            }
            else
            {
               subGridagente_local_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridagente_local_Class, "") != 0 )
               {
                  subGridagente_local_Linesclass = subGridagente_local_Class+"Odd";
               }
            }
         }
         // The data-gxoch1 handler sets nIsMod_43_<row> to 1 when the cell changes. That is how
         // the row-modified flag written further down gets raised on the client. The number passed
         // to onfocus (104 to 108) is repeated in the same cell's onblur, so the two must be
         // changed together.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_103_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 104,'',false,'"+sGXsfl_103_idx+"',103)\"";
         ROClassString = "Attribute";
         Gridagente_localRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtAgenteLocalId_Internalname,(String)StringUtil.RTrim( A475AgenteLocalId),StringUtil.RTrim( context.localUtil.Format( A475AgenteLocalId, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,104);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteLocalId_Jsonclick,(short)0,(String)"Attribute",(String)"",ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteLocalId_Enabled,(short)1,(String)"text",(String)"",(short)60,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_103_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 105,'',false,'"+sGXsfl_103_idx+"',103)\"";
         ROClassString = "Attribute";
         Gridagente_localRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtAgenteDirDest_Internalname,(String)StringUtil.RTrim( A472AgenteDirDest),StringUtil.RTrim( context.localUtil.Format( A472AgenteDirDest, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,105);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteDirDest_Jsonclick,(short)0,(String)"Attribute",(String)"",ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteDirDest_Enabled,(short)0,(String)"text",(String)"",(short)400,(String)"px",(short)17,(String)"px",(short)70,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_103_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 106,'',false,'"+sGXsfl_103_idx+"',103)\"";
         ROClassString = "Attribute";
         Gridagente_localRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtAgenteCmnaDest_Internalname,(String)StringUtil.RTrim( A470AgenteCmnaDest),StringUtil.RTrim( context.localUtil.Format( A470AgenteCmnaDest, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,106);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteCmnaDest_Jsonclick,(short)0,(String)"Attribute",(String)"",ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteCmnaDest_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_103_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 107,'',false,'"+sGXsfl_103_idx+"',103)\"";
         ROClassString = "Attribute";
         Gridagente_localRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtAgenteCiudadDest_Internalname,(String)StringUtil.RTrim( A469AgenteCiudadDest),StringUtil.RTrim( context.localUtil.Format( A469AgenteCiudadDest, "@!")),(String)TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,107);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteCiudadDest_Jsonclick,(short)0,(String)"Attribute",(String)"",ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteCiudadDest_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_43_" + sGXsfl_103_idx + "',1);\" " + " onfocus=\"gx.evt.onfocus(this, 108,'',false,'"+sGXsfl_103_idx+"',103)\"";
         ROClassString = "Attribute";
         Gridagente_localRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtAgenteTelefonoDest_Internalname,(String)StringUtil.RTrim( A477AgenteTelefonoDest),(String)"",(String)TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,108);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtAgenteTelefonoDest_Jsonclick,(short)0,(String)"Attribute",(String)"",ROClassString,(String)"",(String)"",(short)-1,(int)edtAgenteTelefonoDest_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)103,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,""});
         // The hidden fields written between this call and the call with null at the end are sent
         // while this row is the current Ajax grid row. Any new per-row hidden field belongs
         // inside that window.
         context.httpAjaxContext.ajax_sending_grid_row(Gridagente_localRow);
         send_integrity_lvl_hashes0U43( ) ;
         // The Z fields carry the values the row had when it was sent. ReadRow0U43 reads them back
         // under the same names, so each name and suffix here must match there.
         GXCCtl = "Z475AgenteLocalId_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z475AgenteLocalId));
         GXCCtl = "Z472AgenteDirDest_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z472AgenteDirDest));
         GXCCtl = "Z470AgenteCmnaDest_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z470AgenteCmnaDest));
         GXCCtl = "Z469AgenteCiudadDest_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z469AgenteCiudadDest));
         GXCCtl = "Z477AgenteTelefonoDest_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z477AgenteTelefonoDest));
         // The deleted, exists and modified flags go out with four digits and no decimals.
         // ReadRow0U43 parses them back as shorts.
         GXCCtl = "nRcdDeleted_43_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_43), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_43_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_43), 4, 0, ",", "")));
         GXCCtl = "nIsMod_43_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_43), 4, 0, ",", "")));
         GXCCtl = "vCODIGOAGENTE_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CODIGOAGENTE), 9, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_103_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "AGENTELOCALID_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTEDIRDEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTECMNADEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCmnaDest_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTECIUDADDEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCiudadDest_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "AGENTETELEFONODEST_"+sGXsfl_103_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteTelefonoDest_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridagente_localContainer.AddRow(Gridagente_localRow);
         sendsecurityrow_10343( ) ;
      }

      protected void ReadRow0U43( )
      {
         // The index is advanced before any field is read, so each call reads the row after the
         // current one. ConfirmValues0U0 starts from 0, which makes the first row 1 ("0001").
         nGXsfl_103_idx = (short)(nGXsfl_103_idx+1);
         // The row suffix is the index zero-padded to four digits, so row 7 becomes "0007". Every
         // per-row field name is built from it. This must give the same suffix that SendRow0U43
         // used for the same row, or the cgiGet calls below read empty values.
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_10343( ) ;
         edtAgenteLocalId_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTELOCALID_"+sGXsfl_103_idx+"Enabled"), ",", "."));
         edtAgenteDirDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTEDIRDEST_"+sGXsfl_103_idx+"Enabled"), ",", "."));
         edtAgenteCmnaDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTECMNADEST_"+sGXsfl_103_idx+"Enabled"), ",", "."));
         edtAgenteCiudadDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTECIUDADDEST_"+sGXsfl_103_idx+"Enabled"), ",", "."));
         edtAgenteTelefonoDest_Enabled = (int)(context.localUtil.CToN( cgiGet( "AGENTETELEFONODEST_"+sGXsfl_103_idx+"Enabled"), ",", "."));
         // Upper-casing on the server matches the toUpperCase in the onchange and onblur handlers,
         // so the value is upper case even if that script never ran. The phone field below has no
         // such handlers and is not upper-cased.
         A475AgenteLocalId = StringUtil.Upper( cgiGet( edtAgenteLocalId_Internalname));
         // For AgenteLocalId the null flag stays false even when the posted text is empty.
         n475AgenteLocalId = false;
         A472AgenteDirDest = StringUtil.Upper( cgiGet( edtAgenteDirDest_Internalname));
         n472AgenteDirDest = false;
         // The flag is cleared and then set only when the trimmed text is empty. A blank or
         // all-space field is therefore stored as null, not as an empty string.
         n472AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A472AgenteDirDest)) ? true : false);
         A470AgenteCmnaDest = StringUtil.Upper( cgiGet( edtAgenteCmnaDest_Internalname));
         n470AgenteCmnaDest = false;
         n470AgenteCmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A470AgenteCmnaDest)) ? true : false);
         A469AgenteCiudadDest = StringUtil.Upper( cgiGet( edtAgenteCiudadDest_Internalname));
         n469AgenteCiudadDest = false;
         n469AgenteCiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A469AgenteCiudadDest)) ? true : false);
         A477AgenteTelefonoDest = cgiGet( edtAgenteTelefonoDest_Internalname);
         n477AgenteTelefonoDest = false;
         n477AgenteTelefonoDest = (String.IsNullOrEmpty(StringUtil.RTrim( A477AgenteTelefonoDest)) ? true : false);
         GXCCtl = "Z475AgenteLocalId_" + sGXsfl_103_idx;
         Z475AgenteLocalId = cgiGet( GXCCtl);
         GXCCtl = "Z472AgenteDirDest_" + sGXsfl_103_idx;
         Z472AgenteDirDest = cgiGet( GXCCtl);
         // This recomputes the flag from the A value read above, not from the Z value just read.
         // The result is the same as the earlier assignment.
         n472AgenteDirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A472AgenteDirDest)) ? true : false);
         GXCCtl = "Z470AgenteCmnaDest_" + sGXsfl_103_idx;
         Z470AgenteCmnaDest = cgiGet( GXCCtl);
         n470AgenteCmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A470AgenteCmnaDest)) ? true : false);
         GXCCtl = "Z469AgenteCiudadDest_" + sGXsfl_103_idx;
         Z469AgenteCiudadDest = cgiGet( GXCCtl);
         n469AgenteCiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A469AgenteCiudadDest)) ? true : false);
         GXCCtl = "Z477AgenteTelefonoDest_" + sGXsfl_103_idx;
         Z477AgenteTelefonoDest = cgiGet( GXCCtl);
         n477AgenteTelefonoDest = (String.IsNullOrEmpty(StringUtil.RTrim( A477AgenteTelefonoDest)) ? true : false);
         GXCCtl = "nRcdDeleted_43_" + sGXsfl_103_idx;
         nRcdDeleted_43 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_43_" + sGXsfl_103_idx;
         nRcdExists_43 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_43_" + sGXsfl_103_idx;
         nIsMod_43 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         CheckSecurityRow0U103( sGXsfl_103_idx) ;
      }

      protected void sendsecurityrow_10343( )
      {
         // This only refreshes GXKey from the GX_SESSION_ID cookie, decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         /* End function sendsecurityrow_10343 */
      }

      protected void CheckSecurityRow0U103( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// This stores the current enabled state of AgenteLocalId as its default.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtAgenteLocalId_Enabled = edtAgenteLocalId_Enabled;
      }

      protected void ConfirmValues0U0( )
      {
         // Starting at 0 means the loop walks rows 1 through nRC_GXsfl_103. When that count is 0,
         // no post values are touched.
         nGXsfl_103_idx = 0;
         sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
         SubsflControlProps_10343( ) ;
         while ( nGXsfl_103_idx < nRC_GXsfl_103 )
         {
            nGXsfl_103_idx = (short)(nGXsfl_103_idx+1);
            sGXsfl_103_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_103_idx), 4, 0), 4, "0");
            SubsflControlProps_10343( ) ;
            // Each ZT_ value replaces the matching Z value in the posted data, and the ZT_ entry
            // is then removed. Later reads of the Z names therefore see what was posted under ZT_.
            ChangePostValue( "Z475AgenteLocalId_"+sGXsfl_103_idx, cgiGet( "ZT_Z475AgenteLocalId_"+sGXsfl_103_idx)) ;
            DeletePostValue( "ZT_Z475AgenteLocalId_"+sGXsfl_103_idx) ;
            ChangePostValue( "Z472AgenteDirDest_"+sGXsfl_103_idx, cgiGet( "ZT_Z472AgenteDirDest_"+sGXsfl_103_idx)) ;
            DeletePostValue( "ZT_Z472AgenteDirDest_"+sGXsfl_103_idx) ;
            ChangePostValue( "Z470AgenteCmnaDest_"+sGXsfl_103_idx, cgiGet( "ZT_Z470AgenteCmnaDest_"+sGXsfl_103_idx)) ;
            DeletePostValue( "ZT_Z470AgenteCmnaDest_"+sGXsfl_103_idx) ;
            ChangePostValue( "Z469AgenteCiudadDest_"+sGXsfl_103_idx, cgiGet( "ZT_Z469AgenteCiudadDest_"+sGXsfl_103_idx)) ;
            DeletePostValue( "ZT_Z469AgenteCiudadDest_"+sGXsfl_103_idx) ;
            ChangePostValue( "Z477AgenteTelefonoDest_"+sGXsfl_103_idx, cgiGet( "ZT_Z477AgenteTelefonoDest_"+sGXsfl_103_idx)) ;
            DeletePostValue( "ZT_Z477AgenteTelefonoDest_"+sGXsfl_103_idx) ;
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is not empty. When it is written, relative
         // URLs on the page resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         MasterPageObj.master_styles();
         // The match is on the exact version string "7.0", so any other version of these browser
         // types does not get json2.js.
         if ( ( (context.GetBrowserType() == 1) || (context.GetBrowserType() == 5) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            // The build number goes into the query string, so the script URL changes whenever that
            // number changes. gxcfg.js uses the cache invalidation token for the same purpose.
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2048160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2048160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ");
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body is rendered fully transparent. Nothing in this method makes it visible again.
         bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'");
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form always posts back to agente.aspx, with browser autocomplete turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("agente.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The hash covers the string of all these entries, so their names, their order and the
         // picture used to format each value all change the result.
         forbiddenHiddens.Add("hshsalt", "hshAGENTE");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("RUTAGENTE", context.localUtil.Format( (decimal)(A484RUTAGENTE), "ZZZZZZZZZ9"));
         forbiddenHiddens.Add("ForumAgente", context.localUtil.Format( (decimal)(A480ForumAgente), "ZZZ9"));
         forbiddenHiddens.Add("DMRAgente", context.localUtil.Format( (decimal)(A479DMRAgente), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("agente:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
         forbiddenHiddens2 = new GXProperties();
         // CODIGOAGENTE is hashed only in update or delete mode. In insert mode hsh2 is computed
         // over an empty property set.
         if ( IsUpd() || IsDlt() )
         {
            forbiddenHiddens2.Add("CODIGOAGENTE", context.localUtil.Format( (decimal)(A478CODIGOAGENTE), "ZZZZZZZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
         GXUtil.WriteLogInfo("agente:[ SendCondSecurityCheck value for]"+forbiddenHiddens2.ToJSonString());
      }
   }
}
