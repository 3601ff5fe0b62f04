/*
 * Serves the sign-in form. INITWEB reads the acceso parameter and sets up the session cookie, and
 * DispatchEvents hands the request to Process. On a POST of the Enter event, E110B2 walks the
 * users with the typed code through cursor 0 of login__default and compares each stored password
 * with the typed one. It then fills the access record from the matching row and adds the access
 * type from cursor 1. The record goes into the session as XML, and the browser is sent to the URL
 * popped from the context's return stack, or shown a greeting when that stack is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The sign-in page that the pages send a user without an access record to
   /// (login.aspx?acceso). The user code and password are checked against the users (ERPUsuario);
   /// a match stores the user's access record as XML in the session entry "Acceso" and returns to
   /// the page that sent the user here. A wrong code or password leaves the session as it was.
   /// </summary>
   public class login : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used for a direct request: it loads the data stores into a fresh context and takes its
      /// Default store. IsMain true makes cleanup close the connections.
      /// </summary>
      public login( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Bravarex");
      }

      /// <summary>
      /// Used when hosted: it shares the caller's context and data stores, and IsMain false leaves
      /// their connections open.
      /// </summary>
      public login( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            // createObjects runs before initialize, and both run only while initialized is 0.
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // A nonzero GxWebError or an Ajax call skips the master page, so no HTML is rendered,
         // while cleanup still runs.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The acceso parameter is only kept so that GetSelfLink can rebuild this page's
            // address with it.
            gxfirstwebparm = GetFirstPar( "acceso");
            AV5acceso = gxfirstwebparm;
         }
         // When there is no GX_SESSION_ID cookie, one is created that holds the encryption key
         // encrypted with the server key. GXKey is then decrypted from the cookie with the server
         // key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override short ExecuteStartEvent( )
      {
         // Returns 1 for an Ajax call and 0 otherwise. This page has no Start user event to run.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Reads the posted user code and password and runs the posted event.
      /// </summary>
      protected void Process( )
      {
         // A GET only shows the form. The fields and the event name are read only from a POST.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            AV6UsrCod = cgiGet( edtavUsrcod_Internalname);
            AV7Password = cgiGet( edtavPassword_Internalname);
            sEvt = cgiGet( "_EventName");
            // This matches the event name that DrawControls gives the Ingresar button. Any other
            // posted event name does nothing.
            if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
            {
               context.wbHandled = 1;
               /* Execute user event: Enter */
               E110B2 ();
            }
         }
      }

      /// <summary>
      /// Enter: the user with this code and password gets the access record.
      /// </summary>
      protected void E110B2( )
      {
         /* Enter Routine */
         AV10Found = false;
         /* Using cursor H000B2 */
         pr_default.execute(0, new Object[] {AV6UsrCod});
         // Status 101 marks the end of cursor 0. One user code can have one row per country, and
         // every row whose password matches builds a new access record, so the last match in
         // country order is the one stored.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The stored value is compared with the typed password as it stands.
            if ( StringUtil.StrCmp(H000B2_A192UsrXPss[0], AV7Password) == 0 )
            {
               AV10Found = true;
               // A fresh record is made for each match, so no field carries over from an earlier
               // row.
               AV9sdtAcceso = new SdtSdtAcceso(context);
               AV9sdtAcceso.gxTpr_Tbcountry = StringUtil.RTrim( H000B2_A1tbCountry[0]);
               AV9sdtAcceso.gxTpr_Usrcod = StringUtil.RTrim( H000B2_A9UsrCod[0]);
               AV9sdtAcceso.gxTpr_Usrperfil = H000B2_A289UsrPerfil[0];
               AV9sdtAcceso.gxTpr_Usrtiponc = H000B2_A290UsrTipoNC[0];
               AV9sdtAcceso.gxTpr_Usrgdabiertas = H000B2_A347UsrGDAbiertas[0];
               /* Using cursor H000B3: the user's access type, that of the user's objects */
               pr_default.execute(1, new Object[] {H000B2_A1tbCountry[0], H000B2_A9UsrCod[0]});
               // When the user has no rows in the objects table, Tipoacccod is not set here.
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV9sdtAcceso.gxTpr_Tipoacccod = StringUtil.RTrim( H000B3_A76TipoAccCod[0]);
               }
               // Cursor 1 is closed after each match so that it can be run again with the next
               // row's keys.
               pr_default.close(1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( AV10Found )
         {
            // Set replaces any earlier Acceso value with the whole record serialized to XML.
            AV8WebSession.Set("Acceso", AV9sdtAcceso.ToXml(false, true, "", ""));
            // When the return stack is empty, the user stays on this page and sees a greeting with
            // the trimmed user code.
            AV11Url = context.PopReturnUrl( );
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Url)) )
            {
               CallWebObject(AV11Url);
            }
            else
            {
               GX_msglist.addItem("Bienvenido "+StringUtil.RTrim( AV9sdtAcceso.gxTpr_Usrcod));
            }
         }
         else
         {
            // The message is attached to the user code control, vUSRCOD, so it appears beside that
            // field.
            GX_msglist.addItem("Usuario o clave incorrectos.", 1, "vUSRCOD");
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
         MasterPageObj.master_styles();
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\"" + formatLink("login.aspx") +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body Form-fx");
         context.WriteHtmlText( ">") ;
         // No controls are drawn when gx_redirect reports a pending redirect.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            DrawControls( ) ;
         }
         context.WriteHtmlText( "</div>") ;
      }

      protected void DrawControls( )
      {
         context.WriteHtmlText( "<table class=\"Table\"><tbody><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusrcod_Internalname, "Usuario", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         // The typed user code is written back into its field after a failed attempt. The password
         // input below is written by hand with no value attribute, so the typed password is not
         // sent back.
         GxWebStd.gx_single_line_edit( context, edtavUsrcod_Internalname, StringUtil.RTrim( AV6UsrCod), 1, 30, "Attribute");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockpassword_Internalname, "Clave", 1, "TextBlock");
         context.WriteHtmlText( "</td><td>") ;
         context.WriteHtmlText( "<input type=\"password\" name=\""+edtavPassword_Internalname+"\" id=\""+edtavPassword_Internalname+"\" maxlength=\"100\" class=\"Attribute\"/>") ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Ingresar", "EENTER.", 1, 1, "BtnEnter");
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Rebuilds this page's address with the acceso value URL-encoded as its parameter.
         return formatLink("login.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5acceso))}, new string[] {"acceso"}) ;
      }

      public override String GetPgmname( )
      {
         return "Login" ;
      }

      public override String GetPgmdesc( )
      {
         return "Ingreso" ;
      }

      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Bravarex");
         lblTextblockusrcod_Internalname = "TEXTBLOCKUSRCOD";
         edtavUsrcod_Internalname = "vUSRCOD";
         lblTextblockpassword_Internalname = "TEXTBLOCKPASSWORD";
         edtavPassword_Internalname = "vPASSWORD";
         // These internal names are also the posted field names that Process reads with cgiGet, so
         // a change here must match there.
         bttBtn_enter_Internalname = "BTN_ENTER";
         Form.Internalname = "FORM";
         Form.Caption = "Ingreso";
      }

      public override void cleanup( )
      {
         pr_default.close(0);
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      public override void initialize( )
      {
         initialized = 1;
         gxfirstwebparm = "";
         GXKey = "";
         AV5acceso = "";
         AV6UsrCod = "";
         AV7Password = "";
         AV11Url = "";
         sEvt = "";
         Form = new GXWebForm();
         AV8WebSession = context.GetSession();
         AV9sdtAcceso = new SdtSdtAcceso(context);
         // Each buffer is a one-element array. The provider writes the current row into element 0,
         // in the order that login__default.getResults fills them.
         H000B2_A1tbCountry = new string[] {""} ;
         H000B2_A9UsrCod = new string[] {""} ;
         H000B2_A192UsrXPss = new string[] {""} ;
         H000B2_A289UsrPerfil = new short[1] ;
         H000B2_A290UsrTipoNC = new short[1] ;
         H000B2_A347UsrGDAbiertas = new short[1] ;
         H000B3_A76TipoAccCod = new string[] {""} ;
         // Buffer groups match cursors by position: the first group is cursor 0 (H000B2) and the
         // second is cursor 1 (H000B3).
         pr_default = new DataStoreProvider(context, new login__default(),
            new Object[][] {
                new Object[] {
               H000B2_A1tbCountry, H000B2_A9UsrCod, H000B2_A192UsrXPss, H000B2_A289UsrPerfil, H000B2_A290UsrTipoNC, H000B2_A347UsrGDAbiertas
               }
               , new Object[] {
               H000B3_A76TipoAccCod
               }
            }
         );
      }

      private short initialized ;
      private short nGotPars ;
      private short GxWebError ;
      private short gxcookieaux ;
      private short gxajaxcallmode ;
      private string gxfirstwebparm ;
      private string GXKey ;
      private string AV5acceso ;
      private string AV6UsrCod ;
      private string AV7Password ;
      private string AV11Url ;
      private string sEvt ;
      private string lblTextblockusrcod_Internalname ;
      private string edtavUsrcod_Internalname ;
      private string lblTextblockpassword_Internalname ;
      private string edtavPassword_Internalname ;
      private string bttBtn_enter_Internalname ;
      private bool entryPointCalled ;
      private bool AV10Found ;
      private GXWebForm Form ;
      private IGxSession AV8WebSession ;
      private SdtSdtAcceso AV9sdtAcceso ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H000B2_A1tbCountry ;
      private string[] H000B2_A9UsrCod ;
      private string[] H000B2_A192UsrXPss ;
      private short[] H000B2_A289UsrPerfil ;
      private short[] H000B2_A290UsrTipoNC ;
      private short[] H000B2_A347UsrGDAbiertas ;
      private string[] H000B3_A76TipoAccCod ;
   }

}
