/*
 * Handles a request for a form that edits one folio range, keyed by country, SistemaID,
 * InvoiceSiglaSII, FolioInicial and FolioFinal. A request starts at UserMainFullajax or UserMain
 * and goes through standaloneStartup. standaloneStartupServer runs the Start event, then either
 * reads a POST back from hidden and visible fields or loads a record from GET parameters or the
 * database, and Process then dispatches the posted event. All steps share the class fields: A*
 * current values, Z* values as first sent, n* null flags, Gx_mode and AnyError. On a POST, two
 * hash checks against the session key can stop the request with a 403 before any record logic
 * runs. AfterTrn resets the form once a transaction has ended.
 */
using System;
using System.Drawing.Printing;
using System.Resources;
using System.Diagnostics;
using System.Timers;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.WebControls;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class trnfolios : GXDataArea, System.Web.SessionState.IRequiresSessionState
      {
         /// <summary>
         /// Ordinary entry point; all of the work is in standaloneStartup.
         /// </summary>
         protected void UserMain( )
         {
            standaloneStartup( ) ;
         }

         /// <summary>
         /// Runs environment and transaction setup before UserMain so the startup reads work on
         /// prepared fields. After that it draws the form and sends the hidden fields that close
         /// it, so UserMain's results are what gets rendered.
         /// </summary>
         protected void UserMainFullajax( )
         {
            INITENV( ) ;
            INITTRN( ) ;
            UserMain( ) ;
            Draw( ) ;
            SendCloseFormHiddens( ) ;
         }

         /// <summary>
         /// Order matters: values and mode are set server-side first, then buttons and enabled
         /// state are set from them, and only then is the posted event dispatched. Process still
         /// runs after standaloneStartupServer returns early on a 403; AnyError is 1 by then.
         /// </summary>
         protected void standaloneStartup( )
         {
            standaloneStartupServer( ) ;
            disable_std_buttons( ) ;
            enableDisable( ) ;
            Process( ) ;
         }

         protected void standaloneStartupServer( )
         {
            // wbGlbDoneStart is 0 while the Start event runs and 1 afterwards, so code running
            // inside Start can tell that startup has not finished.
            context.wbGlbDoneStart = 0;
            /* Execute user event: Start */
            E11122 ();
            context.wbGlbDoneStart = 1;
            assign_properties_default( ) ;
            // Nothing is read or loaded if the Start event or default property setup already
            // raised an error.
            if ( AnyError == 0 )
            {
               // A POST rebuilds state from what the page sent back. Any other method falls to the
               // GET branch, which loads the record from parameters and the database.
               if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
               {
                  /* Read saved values. */
                  Z1tbCountry = cgiGet( "Z1tbCountry");
                  // Z fields keep the values the page was first drawn with; the hash checks below
                  // compare the keys with them to see whether a key was changed. The (short) and
                  // (long) casts drop any fraction CToN returns.
                  Z110SistemaID = cgiGet( "Z110SistemaID");
                  Z5InvoiceSiglaSII = (short)(context.localUtil.CToN( cgiGet( "Z5InvoiceSiglaSII"), ",", "."));
                  Z141FolioInicial = (long)(context.localUtil.CToN( cgiGet( "Z141FolioInicial"), ",", "."));
                  Z98FolioFinal = (long)(context.localUtil.CToN( cgiGet( "Z98FolioFinal"), ",", "."));
                  Z99FolioUsado = (long)(context.localUtil.CToN( cgiGet( "Z99FolioUsado"), ",", "."));
                  n99FolioUsado = ((0==A99FolioUsado) ? true : false);
                  Z206FolioCritico = (long)(context.localUtil.CToN( cgiGet( "Z206FolioCritico"), ",", "."));
                  n206FolioCritico = ((0==A206FolioCritico) ? true : false);
                  Z207FolioEmitidos = (long)(context.localUtil.CToN( cgiGet( "Z207FolioEmitidos"), ",", "."));
                  n207FolioEmitidos = ((0==A207FolioEmitidos) ? true : false);
                  Z208FolioAnulados = (long)(context.localUtil.CToN( cgiGet( "Z208FolioAnulados"), ",", "."));
                  n208FolioAnulados = ((0==A208FolioAnulados) ? true : false);
                  Z100FolioEstado = (short)(context.localUtil.CToN( cgiGet( "Z100FolioEstado"), ",", "."));
                  Z210FolioTolerancia = (long)(context.localUtil.CToN( cgiGet( "Z210FolioTolerancia"), ",", "."));
                  n210FolioTolerancia = ((0==A210FolioTolerancia) ? true : false);
                  Z509FolioEnvioSap = (short)(context.localUtil.CToN( cgiGet( "Z509FolioEnvioSap"), ",", "."));
                  Z593FolioFechaInicial = context.localUtil.CToD( cgiGet( "Z593FolioFechaInicial"), 0);
                  n593FolioFechaInicial = ((DateTime.MinValue==A593FolioFechaInicial) ? true : false);
                  Z592FolioFechaFinal = context.localUtil.CToD( cgiGet( "Z592FolioFechaFinal"), 0);
                  n592FolioFechaFinal = ((DateTime.MinValue==A592FolioFechaFinal) ? true : false);
                  Z618FolioAviso = (short)(context.localUtil.CToN( cgiGet( "Z618FolioAviso"), ",", "."));
                  // These A fields are seeded from the Z hidden values, and each null flag is
                  // recomputed so that a zero counts as null. Each of them is read again further
                  // down from its own hidden field, and the later value wins.
                  A99FolioUsado = (long)(context.localUtil.CToN( cgiGet( "Z99FolioUsado"), ",", "."));
                  n99FolioUsado = false;
                  n99FolioUsado = ((0==A99FolioUsado) ? true : false);
                  A206FolioCritico = (long)(context.localUtil.CToN( cgiGet( "Z206FolioCritico"), ",", "."));
                  n206FolioCritico = false;
                  n206FolioCritico = ((0==A206FolioCritico) ? true : false);
                  A207FolioEmitidos = (long)(context.localUtil.CToN( cgiGet( "Z207FolioEmitidos"), ",", "."));
                  n207FolioEmitidos = false;
                  n207FolioEmitidos = ((0==A207FolioEmitidos) ? true : false);
                  A208FolioAnulados = (long)(context.localUtil.CToN( cgiGet( "Z208FolioAnulados"), ",", "."));
                  n208FolioAnulados = false;
                  n208FolioAnulados = ((0==A208FolioAnulados) ? true : false);
                  A100FolioEstado = (short)(context.localUtil.CToN( cgiGet( "Z100FolioEstado"), ",", "."));
                  n100FolioEstado = false;
                  A210FolioTolerancia = (long)(context.localUtil.CToN( cgiGet( "Z210FolioTolerancia"), ",", "."));
                  n210FolioTolerancia = false;
                  n210FolioTolerancia = ((0==A210FolioTolerancia) ? true : false);
                  A509FolioEnvioSap = (short)(context.localUtil.CToN( cgiGet( "Z509FolioEnvioSap"), ",", "."));
                  n509FolioEnvioSap = false;
                  A618FolioAviso = (short)(context.localUtil.CToN( cgiGet( "Z618FolioAviso"), ",", "."));
                  n618FolioAviso = false;
                  // O603FolioCantidad keeps the FolioCantidad value from the previous round trip,
                  // next to the current A603FolioCantidad read further down.
                  O603FolioCantidad = (short)(context.localUtil.CToN( cgiGet( "O603FolioCantidad"), ",", "."));
                  IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
                  IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
                  // Gx_mode comes back from the page; IsIns, IsUpd, IsDlt and IsDsp below test
                  // this value.
                  Gx_mode = cgiGet( "Mode");
                  nRC_GXsfl_95 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_95"), ",", "."));
                  A99FolioUsado = (long)(context.localUtil.CToN( cgiGet( "FOLIOUSADO"), ",", "."));
                  n99FolioUsado = ((0==A99FolioUsado) ? true : false);
                  A211FolioFaltante = (long)(context.localUtil.CToN( cgiGet( "FOLIOFALTANTE"), ",", "."));
                  // The AV key values are the ones the form was opened with. The GET branch copies
                  // them into the A keys in update or delete mode.
                  AV10InvoiceSiglaSII = (short)(context.localUtil.CToN( cgiGet( "vINVOICESIGLASII"), ",", "."));
                  AV8FolioInicial = (long)(context.localUtil.CToN( cgiGet( "vFOLIOINICIAL"), ",", "."));
                  AV7FolioFinal = (long)(context.localUtil.CToN( cgiGet( "vFOLIOFINAL"), ",", "."));
                  Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
                  A618FolioAviso = (short)(context.localUtil.CToN( cgiGet( "FOLIOAVISO"), ",", "."));
                  A509FolioEnvioSap = (short)(context.localUtil.CToN( cgiGet( "FOLIOENVIOSAP"), ",", "."));
                  A100FolioEstado = (short)(context.localUtil.CToN( cgiGet( "FOLIOESTADO"), ",", "."));
                  A206FolioCritico = (long)(context.localUtil.CToN( cgiGet( "FOLIOCRITICO"), ",", "."));
                  n206FolioCritico = ((0==A206FolioCritico) ? true : false);
                  A207FolioEmitidos = (long)(context.localUtil.CToN( cgiGet( "FOLIOEMITIDOS"), ",", "."));
                  n207FolioEmitidos = ((0==A207FolioEmitidos) ? true : false);
                  A208FolioAnulados = (long)(context.localUtil.CToN( cgiGet( "FOLIOANULADOS"), ",", "."));
                  n208FolioAnulados = ((0==A208FolioAnulados) ? true : false);
                  A210FolioTolerancia = (long)(context.localUtil.CToN( cgiGet( "FOLIOTOLERANCIA"), ",", "."));
                  n210FolioTolerancia = ((0==A210FolioTolerancia) ? true : false);
                  A603FolioCantidad = (short)(context.localUtil.CToN( cgiGet( "FOLIOCANTIDAD"), ",", "."));
                  // Gx_date is the date the page posted back in vTODAY, not the server clock at
                  // this moment.
                  Gx_date = context.localUtil.CToD( cgiGet( "vTODAY"), 0);
                  AV12usuario = cgiGet( "vUSUARIO");
                  A607FolioNoUsuario = cgiGet( "FOLIONOUSUARIO");
                  n607FolioNoUsuario = false;
                  // FolioNoUsuario counts as null when it is empty or only trailing blanks.
                  n607FolioNoUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A607FolioNoUsuario)) ? true : false);
                  // The country key is upper-cased before use, so "cl" and "CL" select the same
                  // record.
                  A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                  AssignAttri("", false, "A1tbCountry", A1tbCountry);
                  A110SistemaID = cgiGet( edtSistemaID_Internalname);
                  AssignAttri("", false, "A110SistemaID", A110SistemaID);
                  dynInvoiceSiglaSII.Name = dynInvoiceSiglaSII_Internalname;
                  dynInvoiceSiglaSII.CurrentValue = cgiGet( dynInvoiceSiglaSII_Internalname);
                  A5InvoiceSiglaSII = (short)(NumberUtil.Val( cgiGet( dynInvoiceSiglaSII_Internalname), "."));
                  AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                  // FolioInicial must fall between 0 and 9999999999, ten digits. For example
                  // "12345678901" is above the limit: GXM_badnum is added for FOLIOINICIAL,
                  // AnyError becomes 1, focus moves to the field and the value is set to 0. Values
                  // within range are stored after truncating to long.
                  if ( ( context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FOLIOINICIAL");
                     AnyError = 1;
                     GX_FocusControl = edtFolioInicial_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     A141FolioInicial = 0;
                     AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                  }
                  else
                  {
                     A141FolioInicial = (long)(context.localUtil.CToN( cgiGet( edtFolioInicial_Internalname), ",", "."));
                     AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                  }
                  // Same ten-digit range check for FolioFinal. A failure also sets AnyError, so
                  // later error checks see it.
                  if ( ( context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FOLIOFINAL");
                     AnyError = 1;
                     GX_FocusControl = edtFolioFinal_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     A98FolioFinal = 0;
                     AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                  }
                  else
                  {
                     A98FolioFinal = (long)(context.localUtil.CToN( cgiGet( edtFolioFinal_Internalname), ",", "."));
                     AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                  }
                  // Dates are parsed with format mode 2, and the null flag is cleared even if the
                  // field was empty. The echoed value uses the 99/99/9999 picture.
                  A593FolioFechaInicial = context.localUtil.CToD( cgiGet( edtFolioFechaInicial_Internalname), 2);
                  n593FolioFechaInicial = false;
                  AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
                  A592FolioFechaFinal = context.localUtil.CToD( cgiGet( edtFolioFechaFinal_Internalname), 2);
                  n592FolioFechaFinal = false;
                  AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
                  // GXKey is the session cookie decrypted with the server key, and both hash
                  // checks below use it. A missing or altered cookie gives a key that will not
                  // match.
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  // The entries gathered here, in this order and with these pictures, form the
                  // string that CheckEncryptedHash compares with hsh. Changing an entry, its order
                  // or its format changes the string that is checked. The salt entry is added
                  // first.
                  forbiddenHiddens = new GXProperties();
                  forbiddenHiddens.Add("hshsalt", "hsh"+"TrnFolios");
                  A593FolioFechaInicial = context.localUtil.CToD( cgiGet( edtFolioFechaInicial_Internalname), 2);
                  n593FolioFechaInicial = false;
                  AssignAttri("", false, "A593FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
                  // The date is added in the same 99/99/9999 picture used for display, so the
                  // checked string depends on that picture.
                  forbiddenHiddens.Add("FolioFechaInicial", context.localUtil.Format(A593FolioFechaInicial, "99/99/9999"));
                  A592FolioFechaFinal = context.localUtil.CToD( cgiGet( edtFolioFechaFinal_Internalname), 2);
                  n592FolioFechaFinal = false;
                  AssignAttri("", false, "A592FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
                  forbiddenHiddens.Add("FolioFechaFinal", context.localUtil.Format(A592FolioFechaFinal, "99/99/9999"));
                  forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
                  // Numeric entries use fixed pictures: ten-digit zero-suppressed for counters and
                  // one digit for FolioEstado, FolioEnvioSap and FolioAviso. A value such as 10 in
                  // FolioEstado would not fit its one-digit picture.
                  forbiddenHiddens.Add("FolioUsado", context.localUtil.Format( (decimal)(A99FolioUsado), "ZZZZZZZZZ9"));
                  forbiddenHiddens.Add("FolioCritico", context.localUtil.Format( (decimal)(A206FolioCritico), "ZZZZZZZZZ9"));
                  forbiddenHiddens.Add("FolioEmitidos", context.localUtil.Format( (decimal)(A207FolioEmitidos), "ZZZZZZZZZ9"));
                  forbiddenHiddens.Add("FolioAnulados", context.localUtil.Format( (decimal)(A208FolioAnulados), "ZZZZZZZZZ9"));
                  forbiddenHiddens.Add("FolioEstado", context.localUtil.Format( (decimal)(A100FolioEstado), "9"));
                  forbiddenHiddens.Add("FolioTolerancia", context.localUtil.Format( (decimal)(A210FolioTolerancia), "ZZZZZZZZZ9"));
                  forbiddenHiddens.Add("FolioEnvioSap", context.localUtil.Format( (decimal)(A509FolioEnvioSap), "9"));
                  forbiddenHiddens.Add("FolioAviso", context.localUtil.Format( (decimal)(A618FolioAviso), "9"));
                  hsh = cgiGet( "hsh");
                  // The check only applies when all three keys match their Z values, or when the
                  // mode is INS. For example, in UPD with FolioInicial 100 posted and
                  // Z141FolioInicial 100, plus equal siglas and finals, the check runs. If
                  // FolioInicial became 200, the check is skipped.
                  if ( ( ( ( A5InvoiceSiglaSII == Z5InvoiceSiglaSII ) && ( A141FolioInicial == Z141FolioInicial ) && ( A98FolioFinal == Z98FolioFinal ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
                  {
                     // On a mismatch, the posted values are logged as JSON, a bare 403 page is
                     // written, and AnyError is set. The method then returns before
                     // standaloneNotModal, so no record is loaded.
                     GXUtil.WriteLogError("trnfolios:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                     GxWebError = 1 ;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1;
                     return  ;
                  }
                  // The second set holds InvoiceSiglaSII only in update or delete mode. In INS it
                  // stays empty, and the empty set's string is what is compared with hsh2.
                  forbiddenHiddens2 = new GXProperties();
                  if ( IsUpd() || IsDlt() )
                  {
                     A5InvoiceSiglaSII = (short)(NumberUtil.Val( cgiGet( dynInvoiceSiglaSII_Internalname), "."));
                     AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                     forbiddenHiddens2.Add("InvoiceSiglaSII", context.localUtil.Format( (decimal)(A5InvoiceSiglaSII), "ZZ9"));
                  }
                  hsh2 = cgiGet( "hsh2");
                  // The key-unchanged-or-INS condition is the same one the first check uses; only
                  // the value set and the hash field differ.
                  if ( ( ( ( A5InvoiceSiglaSII == Z5InvoiceSiglaSII ) && ( A141FolioInicial == Z141FolioInicial ) && ( A98FolioFinal == Z98FolioFinal ) ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
                  {
                     GXUtil.WriteLogError("trnfolios:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                     GxWebError = 1 ;
                     context.HttpContext.Response.StatusDescription = 403.ToString();
                     context.HttpContext.Response.StatusCode = 403;
                     context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                     context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                     context.WriteHtmlText( "<p /><hr />") ;
                     GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                     AnyError = 1;
                     return  ;
                  }
                  // Reached only when both hash checks pass.
                  standaloneNotModal( ) ;
               }
               else
               {
                  standaloneNotModal( ) ;
                  // A first parameter of "viewer" opens the record read-only: the keys come from
                  // named request parameters and the mode is DSP.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
                  {
                     Gx_mode = "DSP";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     A1tbCountry = GetPar( "tbCountry");
                     AssignAttri("", false, "A1tbCountry", A1tbCountry);
                     A110SistemaID = GetPar( "SistemaID");
                     AssignAttri("", false, "A110SistemaID", A110SistemaID);
                     A5InvoiceSiglaSII = (short)(NumberUtil.Val( GetPar( "InvoiceSiglaSII"), "."));
                     AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                     A141FolioInicial = (long)(NumberUtil.Val( GetPar( "FolioInicial"), "."));
                     AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                     A98FolioFinal = (long)(NumberUtil.Val( GetPar( "FolioFinal"), "."));
                     AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                     getEqualNoModal( ) ;
                     // In update or delete mode the keys are replaced by the AV values the form
                     // was opened with. The mode is then forced back to DSP before buttons are
                     // disabled.
                     if ( IsUpd() || IsDlt() )
                     {
                        A5InvoiceSiglaSII = AV10InvoiceSiglaSII;
                        AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                     }
                     if ( IsUpd() || IsDlt() )
                     {
                        A141FolioInicial = AV8FolioInicial;
                        AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                     }
                     if ( IsUpd() || IsDlt() )
                     {
                        A98FolioFinal = AV7FolioFinal;
                        AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                     }
                     Gx_mode = "DSP";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     disable_std_buttons( ) ;
                     standaloneModal( ) ;
                  }
                  else
                  {
                     // In display mode, Gx_mode is switched to UPD for a moment so the IsUpd
                     // checks copy the AV keys into the A keys. sMode20 holds the real mode so it
                     // can be restored afterwards.
                     if ( IsDsp() )
                     {
                        sMode20 = Gx_mode;
                        Gx_mode = "UPD";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        if ( IsUpd() || IsDlt() )
                        {
                           A5InvoiceSiglaSII = AV10InvoiceSiglaSII;
                           AssignAttri("", false, "A5InvoiceSiglaSII", StringUtil.LTrimStr( (decimal)(A5InvoiceSiglaSII), 3, 0));
                        }
                        if ( IsUpd() || IsDlt() )
                        {
                           A141FolioInicial = AV8FolioInicial;
                           AssignAttri("", false, "A141FolioInicial", StringUtil.LTrimStr( (decimal)(A141FolioInicial), 10, 0));
                        }
                        if ( IsUpd() || IsDlt() )
                        {
                           A98FolioFinal = AV7FolioFinal;
                           AssignAttri("", false, "A98FolioFinal", StringUtil.LTrimStr( (decimal)(A98FolioFinal), 10, 0));
                        }
                        Gx_mode = sMode20;
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                     }
                     standaloneModal( ) ;
                     // Outside insert mode, the record must exist. When it is found in delete
                     // mode, CONFIRM_120 runs and, if it raised no error, focus moves to the Enter
                     // button. When it is not found, GXM_noinsert is reported on TBCOUNTRY and
                     // AnyError is set.
                     if ( ! ( IsIns( )  ) )
                     {
                        getByPrimaryKey( ) ;
                        if ( RcdFound20 == 1 )
                        {
                           if ( IsDlt() )
                           {
                              CONFIRM_120( ) ;
                              if ( AnyError == 0 )
                              {
                                 GX_FocusControl = bttBtn_enter_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                              }
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                           AnyError = 1;
                           GX_FocusControl = edttbCountry_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
               }
            }
         }

         /// <summary>
         /// Handles only POSTs that carry a non-empty _EventName. Its first character is the event
         /// type, and type "M" is left unhandled. For type "E", a trailing "." marks a standard
         /// event. For example, "EENTER." gives type "E", then "ENTER." ends in ".", leaving
         /// "ENTER", which calls btn_enter unless the form is in display mode.
         /// </summary>
         protected void Process( )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read Subfile selected row values. */
               /* Read hidden variables. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // START reloads dynamic actions before running the Start event again.
                           if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Start */
                              E11122 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! IsDsp() )
                              {
                                 /* Enter Routine */
                                 btn_enter( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                           {
                              // FIRST, PREVIOUS, NEXT, LAST and SELECT only mark the event as
                              // handled; no navigation happens here.
                              context.wbHandled = 1;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                           {
                              context.wbHandled = 1;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                           {
                              context.wbHandled = 1;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                           {
                              context.wbHandled = 1;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                           {
                              context.wbHandled = 1;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                           {
                              context.wbHandled = 1;
                              // In display mode both Enter and Delete are marked handled, but the
                              // routines are not called, so a read-only form cannot save or
                              // delete.
                              if ( ! IsDsp() )
                              {
                                 /* Delete Routine */
                                 btn_delete( ) ;
                              }
                           }
                        }
                        else
                        {
                           // Without the trailing ".", the last four characters are split off into
                           // sEvtType and the rest stays in sEvt. Nothing in this method reads
                           // them again.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        }
                     }
                     // Every event whose type is not "M" ends up marked as handled, including
                     // names that matched nothing above.
                     context.wbHandled = 1;
                  }
               }
            }
         }

         /// <summary>
         /// Acts only after a transaction has ended (trnEnded is 1). It shows the end message, if
         /// any, with its code, then clears the flag so a later call does nothing more. The
         /// standalone values are recomputed for the current mode.
         /// </summary>
         protected void AfterTrn( )
         {
            if ( trnEnded == 1 )
            {
               if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
               {
                  GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
               }
               trnEnded = 0;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
               // In insert mode the fields are cleared for the next record, and the standalone
               // values are recomputed again on the cleared state.
               if ( IsIns( ) )
               {
                  /* Clear variables for new insertion. */
                  InitAll1220( ) ;
                  standaloneNotModal( ) ;
                  standaloneModal( ) ;
               }
            }
            // The end message is cleared on every call, even when no transaction ended, so a
            // message set without trnEnded is never shown.
            endTrnMsgTxt = "";
         }

         /// <summary>
         /// Returns an empty string in place of a text form of the object.
         /// </summary>
         public override string ToString( )
         {
            return "" ;
         }

         /// <summary>
         /// Returns null, so no content info is given for this page.
         /// </summary>
         public GxContentInfo GetContentInfo( )
         {
            return null;
         }

      }

}
