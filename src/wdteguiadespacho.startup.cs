/*
 * Runs the Start event of a web form and, on a POST, reads every posted field back into the page's
 * AV variables. Dates are checked with VCDate and numbers with explicit ranges; each bad value
 * adds a message, moves focus to its control, sets wbErr and resets the variable to
 * DateTime.MinValue or 0. After that, a set of read-only values is collected with a salt entry and
 * checked against the posted hash "hsh", using a key decrypted from the GX_SESSION_ID cookie. A
 * failed check answers with 403. A request that is not a POST only calls dynload_actions, and
 * GXStart runs the Start event alone.
 */
using System;

using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using System.Web.UI;
using GeneXus.Procedure;
using System.Security.Cryptography;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
   public partial class wdteguiadespacho : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
         #region Workwith
         /// <summary>
         /// Start phase for this page. It runs before_start_formulas, then the Start event E171C2
         /// with wbGlbDoneStart held at 0. Only then, if the request is a POST, does it read and
         /// validate the posted fields and check the hash over the read-only ones. The POST branch
         /// reads values only after the Start event, so posted data replaces any value the event
         /// assigned to the same variables.
         /// </summary>
         protected void STRUP1C0( )
         {
            before_start_formulas( ) ;
            // wbGlbDoneStart stays 0 while E171C2 runs and becomes 1 right after it, so anything
            // reading the flag can tell whether the Start event is still in progress.
            context.wbGlbDoneStart = 0;
            /* Execute user event: Start */
            E171C2 ();
            context.wbGlbDoneStart = 1;
            // StrCmp returns 0 on an exact match, so only "POST" enters the read branch; any other
            // method goes to dynload_actions.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               nRC_GXsfl_295 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_295"), ",", "."));
               nRC_GXsfl_404 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_404"), ",", "."));
               // Paging state of GRIDDTESII_REFERENCIA is restored from its hidden fields: the
               // first record shown on the page and the EOF flag.
               GRIDDTESII_REFERENCIA_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDDTESII_REFERENCIA_nFirstRecordOnPage"), ",", "."));
               GRIDDTESII_REFERENCIA_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDDTESII_REFERENCIA_nEOF"), ",", "."));
               // tbCountry is stored in upper case. Each read in this block is followed by
               // AssignAttri under the variable's name, so the client side gets the stored form,
               // e.g. "cl" is sent back as "CL".
               AV72tbCountry = StringUtil.Upper( cgiGet( edtavTbcountry_Internalname));
               AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
               AV65RznSocEmis = cgiGet( edtavRznsocemis_Internalname);
               AssignAttri("", false, "AV65RznSocEmis", AV65RznSocEmis);
               AV32GiroEmis = cgiGet( edtavGiroemis_Internalname);
               AssignAttri("", false, "AV32GiroEmis", AV32GiroEmis);
               AV19DirOrigen = cgiGet( edtavDirorigen_Internalname);
               AssignAttri("", false, "AV19DirOrigen", AV19DirOrigen);
               AV11CmnaOrigen = cgiGet( edtavCmnaorigen_Internalname);
               AssignAttri("", false, "AV11CmnaOrigen", AV11CmnaOrigen);
               AV8CiudadOrigen = cgiGet( edtavCiudadorigen_Internalname);
               AssignAttri("", false, "AV8CiudadOrigen", AV8CiudadOrigen);
               AV60RutEmisor = cgiGet( edtavRutemisor_Internalname);
               AssignAttri("", false, "AV60RutEmisor", AV60RutEmisor);
               // For a combo, the control's Name and CurrentValue are set from the post so it
               // renders the chosen item again. The variable comes from NumberUtil.Val with "." as
               // decimal point, cast to short, e.g. "33" becomes 33 and is sent back through
               // LTrimStr with 3 digits.
               cmbavTipodte.Name = cmbavTipodte_Internalname;
               cmbavTipodte.CurrentValue = cgiGet( cmbavTipodte_Internalname);
               AV74TipoDTE = (short)(NumberUtil.Val( cgiGet( cmbavTipodte_Internalname), "."));
               AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
               AV29Folio = (long)(context.localUtil.CToN( cgiGet( edtavFolio_Internalname), ",", "."));
               AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
               // VCDate returns 0 when the text is not a valid date in format 2; CToD below uses
               // the same format code, so the check and the conversion agree on what is valid.
               if ( context.localUtil.VCDate( cgiGet( edtavFchemis_Internalname), 2) == 0 )
               {
                  // On a bad date the GXM_faildate message names the field label and the control
                  // id "vFCHEMIS". Focus moves to the control, wbErr is set, and the date is reset
                  // to DateTime.MinValue before being formatted as 99/99/9999.
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Emis"}), 1, "vFCHEMIS");
                  GX_FocusControl = edtavFchemis_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV24FchEmis = DateTime.MinValue;
                  AssignAttri("", false, "AV24FchEmis", context.localUtil.Format(AV24FchEmis, "99/99/9999"));
               }
               else
               {
                  AV24FchEmis = context.localUtil.CToD( cgiGet( edtavFchemis_Internalname), 2);
                  AssignAttri("", false, "AV24FchEmis", context.localUtil.Format(AV24FchEmis, "99/99/9999"));
               }
               // Range check used for numeric inputs: the text is parsed twice and must lie in
               // 0..9999999999. For example "-5" fails, so GXM_badnum is added, wbErr is set and
               // FolioInterno becomes 0, while "1234" is stored as 1234 and sent back with
               // LTrimStr width 10.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavFoliointerno_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavFoliointerno_Internalname), ",", ".") <= Convert.ToDecimal( 9999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFOLIOINTERNO");
                  GX_FocusControl = edtavFoliointerno_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV30FolioInterno = 0;
                  AssignAttri("", false, "AV30FolioInterno", StringUtil.LTrimStr( (decimal)(AV30FolioInterno), 10, 0));
               }
               else
               {
                  // The parse repeats the one used in the range check; the long cast truncates any
                  // fractional part, e.g. 12.7 becomes 12.
                  AV30FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtavFoliointerno_Internalname), ",", "."));
                  AssignAttri("", false, "AV30FolioInterno", StringUtil.LTrimStr( (decimal)(AV30FolioInterno), 10, 0));
               }
               // Same pattern with an upper bound of 999999999. That bound has nine digits and
               // fits the int cast used for CODIGOAGENTE.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavCodigoagente_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavCodigoagente_Internalname), ",", ".") <= Convert.ToDecimal( 999999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCODIGOAGENTE");
                  GX_FocusControl = edtavCodigoagente_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV83CODIGOAGENTE = 0;
                  AssignAttri("", false, "AV83CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV83CODIGOAGENTE), 9, 0));
               }
               else
               {
                  AV83CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtavCodigoagente_Internalname), ",", "."));
                  AssignAttri("", false, "AV83CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV83CODIGOAGENTE), 9, 0));
               }
               // RutRecep is upper-cased like tbCountry; the other text fields in this run are
               // stored as posted, without validation.
               AV61RutRecep = StringUtil.Upper( cgiGet( edtavRutrecep_Internalname));
               AssignAttri("", false, "AV61RutRecep", AV61RutRecep);
               AV66RznSocRecep = cgiGet( edtavRznsocrecep_Internalname);
               AssignAttri("", false, "AV66RznSocRecep", AV66RznSocRecep);
               AV20DirRecep = cgiGet( edtavDirrecep_Internalname);
               AssignAttri("", false, "AV20DirRecep", AV20DirRecep);
               AV33GiroRecep = cgiGet( edtavGirorecep_Internalname);
               AssignAttri("", false, "AV33GiroRecep", AV33GiroRecep);
               AV81Vendedor = cgiGet( edtavVendedor_Internalname);
               AssignAttri("", false, "AV81Vendedor", AV81Vendedor);
               AV12CmnaRecep = cgiGet( edtavCmnarecep_Internalname);
               AssignAttri("", false, "AV12CmnaRecep", AV12CmnaRecep);
               AV9CiudadRecep = cgiGet( edtavCiudadrecep_Internalname);
               AssignAttri("", false, "AV9CiudadRecep", AV9CiudadRecep);
               AV14Contacto = cgiGet( edtavContacto_Internalname);
               AssignAttri("", false, "AV14Contacto", AV14Contacto);
               AV15CorreoRecep = cgiGet( edtavCorreorecep_Internalname);
               AssignAttri("", false, "AV15CorreoRecep", AV15CorreoRecep);
               AV53Patente = cgiGet( edtavPatente_Internalname);
               AssignAttri("", false, "AV53Patente", AV53Patente);
               AV100PatenteCarro = cgiGet( edtavPatentecarro_Internalname);
               AssignAttri("", false, "AV100PatenteCarro", AV100PatenteCarro);
               // TipoDespacho is parsed like the other combos but sent back with StringUtil.Str at
               // length 1, not LTrimStr, so it is shaped for a single digit.
               cmbavTipodespacho.Name = cmbavTipodespacho_Internalname;
               cmbavTipodespacho.CurrentValue = cgiGet( cmbavTipodespacho_Internalname);
               // An empty or non-numeric post gives whatever NumberUtil.Val returns for it; no
               // range check applies to combo values here.
               AV73TipoDespacho = (short)(NumberUtil.Val( cgiGet( cmbavTipodespacho_Internalname), "."));
               AssignAttri("", false, "AV73TipoDespacho", StringUtil.Str( (decimal)(AV73TipoDespacho), 1, 0));
               // FchSalida uses the same date check as FchEmis, with its own label and control id
               // in the error message.
               if ( context.localUtil.VCDate( cgiGet( edtavFchsalida_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Salida"}), 1, "vFCHSALIDA");
                  GX_FocusControl = edtavFchsalida_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV98FchSalida = DateTime.MinValue;
                  AssignAttri("", false, "AV98FchSalida", context.localUtil.Format(AV98FchSalida, "99/99/9999"));
               }
               else
               {
                  AV98FchSalida = context.localUtil.CToD( cgiGet( edtavFchsalida_Internalname), 2);
                  AssignAttri("", false, "AV98FchSalida", context.localUtil.Format(AV98FchSalida, "99/99/9999"));
               }
               // IndTraslado follows the TipoDespacho pattern: combo value parsed to short and
               // sent back with Str at length 1.
               cmbavIndtraslado.Name = cmbavIndtraslado_Internalname;
               cmbavIndtraslado.CurrentValue = cgiGet( cmbavIndtraslado_Internalname);
               AV39IndTraslado = (short)(NumberUtil.Val( cgiGet( cmbavIndtraslado_Internalname), "."));
               AssignAttri("", false, "AV39IndTraslado", StringUtil.Str( (decimal)(AV39IndTraslado), 1, 0));
               // HraSalida is kept as the posted text; it goes through no time or range check.
               AV99HraSalida = cgiGet( edtavHrasalida_Internalname);
               AssignAttri("", false, "AV99HraSalida", AV99HraSalida);
               // FchLlegada uses the same date check, with its own label and control id.
               if ( context.localUtil.VCDate( cgiGet( edtavFchllegada_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Llegada"}), 1, "vFCHLLEGADA");
                  GX_FocusControl = edtavFchllegada_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV97FchLlegada = DateTime.MinValue;
                  AssignAttri("", false, "AV97FchLlegada", context.localUtil.Format(AV97FchLlegada, "99/99/9999"));
               }
               else
               {
                  AV97FchLlegada = context.localUtil.CToD( cgiGet( edtavFchllegada_Internalname), 2);
                  AssignAttri("", false, "AV97FchLlegada", context.localUtil.Format(AV97FchLlegada, "99/99/9999"));
               }
               AV63RutTrans = cgiGet( edtavRuttrans_Internalname);
               AssignAttri("", false, "AV63RutTrans", AV63RutTrans);
               AV59RutChofer = cgiGet( edtavRutchofer_Internalname);
               AssignAttri("", false, "AV59RutChofer", AV59RutChofer);
               AV51NombreChofer = cgiGet( edtavNombrechofer_Internalname);
               AssignAttri("", false, "AV51NombreChofer", AV51NombreChofer);
               AV95NmbItemI = cgiGet( edtavNmbitemi_Internalname);
               AssignAttri("", false, "AV95NmbItemI", AV95NmbItemI);
               AV23DscItemI = cgiGet( edtavDscitemi_Internalname);
               AssignAttri("", false, "AV23DscItemI", AV23DscItemI);
               AV101UnmdItemI = cgiGet( edtavUnmditemi_Internalname);
               AssignAttri("", false, "AV101UnmdItemI", AV101UnmdItemI);
               // Item amounts use an upper bound of 999999999999999999 (18 digits). That is below
               // the largest long, so a value that passes fits the long cast, and it is sent back
               // with width 18.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavQtyitemi_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavQtyitemi_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vQTYITEMI");
                  GX_FocusControl = edtavQtyitemi_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV57QtyItemI = 0;
                  AssignAttri("", false, "AV57QtyItemI", StringUtil.LTrimStr( (decimal)(AV57QtyItemI), 18, 0));
               }
               else
               {
                  AV57QtyItemI = (long)(context.localUtil.CToN( cgiGet( edtavQtyitemi_Internalname), ",", "."));
                  AssignAttri("", false, "AV57QtyItemI", StringUtil.LTrimStr( (decimal)(AV57QtyItemI), 18, 0));
               }
               // PrcItemI uses the same 18-digit range check and long storage as QtyItemI.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavPrcitemi_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavPrcitemi_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPRCITEMI");
                  GX_FocusControl = edtavPrcitemi_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV55PrcItemI = 0;
                  AssignAttri("", false, "AV55PrcItemI", StringUtil.LTrimStr( (decimal)(AV55PrcItemI), 18, 0));
               }
               else
               {
                  AV55PrcItemI = (long)(context.localUtil.CToN( cgiGet( edtavPrcitemi_Internalname), ",", "."));
                  AssignAttri("", false, "AV55PrcItemI", StringUtil.LTrimStr( (decimal)(AV55PrcItemI), 18, 0));
               }
               // MontoItemI uses the same 18-digit check and is read as posted; nothing in this
               // method computes it from quantity and price.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavMontoitemi_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavMontoitemi_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMONTOITEMI");
                  GX_FocusControl = edtavMontoitemi_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV48MontoItemI = 0;
                  AssignAttri("", false, "AV48MontoItemI", StringUtil.LTrimStr( (decimal)(AV48MontoItemI), 18, 0));
               }
               else
               {
                  AV48MontoItemI = (long)(context.localUtil.CToN( cgiGet( edtavMontoitemi_Internalname), ",", "."));
                  AssignAttri("", false, "AV48MontoItemI", StringUtil.LTrimStr( (decimal)(AV48MontoItemI), 18, 0));
               }
               // AgenteLocalId is upper-cased on read, unlike the address fields after it.
               AV82AgenteLocalId = StringUtil.Upper( cgiGet( edtavAgentelocalid_Internalname));
               AssignAttri("", false, "AV82AgenteLocalId", AV82AgenteLocalId);
               AV18DirDest = cgiGet( edtavDirdest_Internalname);
               AssignAttri("", false, "AV18DirDest", AV18DirDest);
               AV10CmnaDest = cgiGet( edtavCmnadest_Internalname);
               AssignAttri("", false, "AV10CmnaDest", AV10CmnaDest);
               AV7CiudadDest = cgiGet( edtavCiudaddest_Internalname);
               AssignAttri("", false, "AV7CiudadDest", AV7CiudadDest);
               // MntNeto, IVA and MntTotal each use the 18-digit check and are read on their own;
               // this method does not compute any of them from the others.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavMntneto_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavMntneto_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMNTNETO");
                  GX_FocusControl = edtavMntneto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV44MntNeto = 0;
                  AssignAttri("", false, "AV44MntNeto", StringUtil.LTrimStr( (decimal)(AV44MntNeto), 18, 0));
               }
               else
               {
                  AV44MntNeto = (long)(context.localUtil.CToN( cgiGet( edtavMntneto_Internalname), ",", "."));
                  AssignAttri("", false, "AV44MntNeto", StringUtil.LTrimStr( (decimal)(AV44MntNeto), 18, 0));
               }
               // TasaIVA has a smaller range, 0..99999, stored as int and sent back with width 5.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavTasaiva_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavTasaiva_Internalname), ",", ".") <= Convert.ToDecimal( 99999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vTASAIVA");
                  GX_FocusControl = edtavTasaiva_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV71TasaIVA = 0;
                  AssignAttri("", false, "AV71TasaIVA", StringUtil.LTrimStr( (decimal)(AV71TasaIVA), 5, 0));
               }
               else
               {
                  AV71TasaIVA = (int)(context.localUtil.CToN( cgiGet( edtavTasaiva_Internalname), ",", "."));
                  AssignAttri("", false, "AV71TasaIVA", StringUtil.LTrimStr( (decimal)(AV71TasaIVA), 5, 0));
               }
               // IVA is checked and stored independently of TasaIVA and MntNeto.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavIva_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavIva_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vIVA");
                  GX_FocusControl = edtavIva_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV40IVA = 0;
                  AssignAttri("", false, "AV40IVA", StringUtil.LTrimStr( (decimal)(AV40IVA), 18, 0));
               }
               else
               {
                  AV40IVA = (long)(context.localUtil.CToN( cgiGet( edtavIva_Internalname), ",", "."));
                  AssignAttri("", false, "AV40IVA", StringUtil.LTrimStr( (decimal)(AV40IVA), 18, 0));
               }
               // MntTotal uses the same 18-digit pattern.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavMnttotal_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavMnttotal_Internalname), ",", ".") <= Convert.ToDecimal( 999999999999999999L )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMNTTOTAL");
                  GX_FocusControl = edtavMnttotal_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV45MntTotal = 0;
                  AssignAttri("", false, "AV45MntTotal", StringUtil.LTrimStr( (decimal)(AV45MntTotal), 18, 0));
               }
               else
               {
                  AV45MntTotal = (long)(context.localUtil.CToN( cgiGet( edtavMnttotal_Internalname), ",", "."));
                  AssignAttri("", false, "AV45MntTotal", StringUtil.LTrimStr( (decimal)(AV45MntTotal), 18, 0));
               }
               // The dynamic combo TpoDocRefp is handled like the fixed combos: Name and
               // CurrentValue restored, value parsed to short and sent back with 3 digits.
               dynavTpodocrefp.Name = dynavTpodocrefp_Internalname;
               dynavTpodocrefp.CurrentValue = cgiGet( dynavTpodocrefp_Internalname);
               AV93TpoDocRefp = (short)(NumberUtil.Val( cgiGet( dynavTpodocrefp_Internalname), "."));
               AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrimStr( (decimal)(AV93TpoDocRefp), 3, 0));
               AV92FolioRefp = cgiGet( edtavFoliorefp_Internalname);
               AssignAttri("", false, "AV92FolioRefp", AV92FolioRefp);
               // FechaRefp uses the same date check as the other dates.
               if ( context.localUtil.VCDate( cgiGet( edtavFecharefp_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Refp"}), 1, "vFECHAREFP");
                  GX_FocusControl = edtavFecharefp_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV91FechaRefp = DateTime.MinValue;
                  AssignAttri("", false, "AV91FechaRefp", context.localUtil.Format(AV91FechaRefp, "99/99/9999"));
               }
               else
               {
                  AV91FechaRefp = context.localUtil.CToD( cgiGet( edtavFecharefp_Internalname), 2);
                  AssignAttri("", false, "AV91FechaRefp", context.localUtil.Format(AV91FechaRefp, "99/99/9999"));
               }
               // CodRefp is parsed to short and sent back with Str at length 1, like the other
               // single-digit combos.
               cmbavCodrefp.Name = cmbavCodrefp_Internalname;
               cmbavCodrefp.CurrentValue = cgiGet( cmbavCodrefp_Internalname);
               AV89CodRefp = (short)(NumberUtil.Val( cgiGet( cmbavCodrefp_Internalname), "."));
               AssignAttri("", false, "AV89CodRefp", StringUtil.Str( (decimal)(AV89CodRefp), 1, 0));
               AV102RazonRefp = cgiGet( edtavRazonrefp_Internalname);
               AssignAttri("", false, "AV102RazonRefp", AV102RazonRefp);
               // cantidad is limited to 0..9999 so that it fits the short cast and the 4-digit
               // display.
               if ( ! ( context.localUtil.CToN( cgiGet( edtavCantidad_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) || ! ( context.localUtil.CToN( cgiGet( edtavCantidad_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCANTIDAD");
                  GX_FocusControl = edtavCantidad_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV88cantidad = 0;
                  AssignAttri("", false, "AV88cantidad", StringUtil.LTrimStr( (decimal)(AV88cantidad), 4, 0));
               }
               else
               {
                  AV88cantidad = (short)(context.localUtil.CToN( cgiGet( edtavCantidad_Internalname), ",", "."));
                  AssignAttri("", false, "AV88cantidad", StringUtil.LTrimStr( (decimal)(AV88cantidad), 4, 0));
               }
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // forbiddenHiddens holds the values the client must not change. Its first entry is
               // a fixed salt tied to this page name, so a hash made for another page does not
               // match.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshwDTEGuiaDespacho");
               // The read-only text fields are read a second time and added as right-trimmed
               // formatted text. The hashed string is built from these entries, so adding,
               // removing or reordering any of them changes what is compared with hsh.
               AV65RznSocEmis = cgiGet( edtavRznsocemis_Internalname);
               AssignAttri("", false, "AV65RznSocEmis", AV65RznSocEmis);
               forbiddenHiddens.Add("RznSocEmis", StringUtil.RTrim( context.localUtil.Format( AV65RznSocEmis, "")));
               AV32GiroEmis = cgiGet( edtavGiroemis_Internalname);
               AssignAttri("", false, "AV32GiroEmis", AV32GiroEmis);
               forbiddenHiddens.Add("GiroEmis", StringUtil.RTrim( context.localUtil.Format( AV32GiroEmis, "")));
               AV19DirOrigen = cgiGet( edtavDirorigen_Internalname);
               AssignAttri("", false, "AV19DirOrigen", AV19DirOrigen);
               forbiddenHiddens.Add("DirOrigen", StringUtil.RTrim( context.localUtil.Format( AV19DirOrigen, "")));
               AV8CiudadOrigen = cgiGet( edtavCiudadorigen_Internalname);
               AssignAttri("", false, "AV8CiudadOrigen", AV8CiudadOrigen);
               forbiddenHiddens.Add("CiudadOrigen", StringUtil.RTrim( context.localUtil.Format( AV8CiudadOrigen, "")));
               AV60RutEmisor = cgiGet( edtavRutemisor_Internalname);
               AssignAttri("", false, "AV60RutEmisor", AV60RutEmisor);
               forbiddenHiddens.Add("RutEmisor", StringUtil.RTrim( context.localUtil.Format( AV60RutEmisor, "")));
               // Numeric read-only values are added through picture formats rather than RTrim:
               // FolioInterno with "ZZZZZZZZZ9", TasaIVA below with "ZZZZ9". The text entered in
               // the hash depends on these pictures as well as on the value.
               AV30FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtavFoliointerno_Internalname), ",", "."));
               AssignAttri("", false, "AV30FolioInterno", StringUtil.LTrimStr( (decimal)(AV30FolioInterno), 10, 0));
               forbiddenHiddens.Add("FolioInterno", context.localUtil.Format( (decimal)(AV30FolioInterno), "ZZZZZZZZZ9"));
               AV71TasaIVA = (int)(context.localUtil.CToN( cgiGet( edtavTasaiva_Internalname), ",", "."));
               AssignAttri("", false, "AV71TasaIVA", StringUtil.LTrimStr( (decimal)(AV71TasaIVA), 5, 0));
               forbiddenHiddens.Add("TasaIVA", context.localUtil.Format( (decimal)(AV71TasaIVA), "ZZZZ9"));
               // hsh is the hash value posted with the form; CheckEncryptedHash compares it
               // against the serialized forbiddenHiddens under GXKey.
               hsh = cgiGet( "hsh");
               // If any protected value differs from the one behind the posted hash, the request
               // is refused. The values are logged as JSON, GxWebError is set to 1, and status 403
               // is written along with a short HTML body.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("wdteguiadespacho:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
                  // StatusDescription and StatusCode are both set to 403 before the HTML text is
                  // written.
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               }
            }
            else
            {
               // On a request that is not a POST, no form values are read or checked;
               // dynload_actions is the only step taken after the Start event.
               dynload_actions( ) ;
            }
         }

         /// <summary>
         /// Runs only the Start event E171C2, without before_start_formulas, the wbGlbDoneStart
         /// flag or any reading of posted values. The returnInSub check returns at once if the
         /// event set that flag.
         /// </summary>
         protected void GXStart( )
         {
            /* Execute user event: Start */
            E171C2 ();
            if (returnInSub) return;
         }
         #endregion

   }

}
