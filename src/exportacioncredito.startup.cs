/*
 * Builds the server side of a single-record form for the export entity keyed by ExpDTETipo and
 * ExpDTEFolio, both on first load and when the form is posted back. The entry points call
 * standaloneStartup, which first runs standaloneStartupServer to fill the fields and then Process
 * to dispatch the posted event. On a POST the server reads every field back from hidden inputs and
 * edit controls and validates dates and weights. It then checks a hash over the protected values
 * and stops with a 403 page if the check fails. On a GET it picks the mode and loads the record by
 * key. Errors are gathered in GX_msglist and flagged through AnyError, which later steps test
 * before they go on.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public partial class exportacioncredito : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Plain entry point: it only runs the startup chain, with no environment setup or drawing,
      /// unlike UserMainFullajax.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters: the environment and transaction state must exist before UserMain reads
      /// the request, and Draw and SendCloseFormHiddens run last so the page shows the values and
      /// errors that startup produced.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain() ;
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// Fields are read and validated before the buttons are set and before Process runs, so an
      /// ENTER or DELETE handled in Process works on the values taken from this request.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process();
      }

      /// <summary>
      /// Fills every form field for the current request: from the posted hidden fields and controls
      /// on a POST, or from the request parameters and a key lookup otherwise.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays 0 while the Start event runs and becomes 1 only after it returns.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E111I2 ();
         context.wbGlbDoneStart = 1;
         // If the Start event or the default properties set AnyError, neither branch below runs,
         // so no posted value is read and no record is loaded.
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Hidden Z-prefixed fields are parsed with CToN and cast. The casts drop any
               // fraction, so "12.9" gives 12. A decimal outside the short or long range makes the
               // explicit cast throw OverflowException.
               Z706ExpDTETipo = (short)(context.localUtil.CToN( cgiGet( "Z706ExpDTETipo"), ",", ".")) ;
               Z705ExpDTEFolio = (long)(context.localUtil.CToN( cgiGet( "Z705ExpDTEFolio"), ",", ".")) ;
               Z755ExpUsuario = cgiGet( "Z755ExpUsuario") ;
               // Each n-prefixed flag is set true when its A value is blank after right trim,
               // zero, or DateTime.MinValue. Here the test runs on the A value as it stands at
               // this point, not on the Z value just read.
               n755ExpUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A755ExpUsuario)) ? true : false) ;
               Z703ExpDTEEstado = cgiGet( "Z703ExpDTEEstado") ;
               Z745ExpDTEForma = cgiGet( "Z745ExpDTEForma") ;
               n745ExpDTEForma = (String.IsNullOrEmpty(StringUtil.RTrim( A745ExpDTEForma)) ? true : false) ;
               Z752ExpRutEmisor = cgiGet( "Z752ExpRutEmisor") ;
               n752ExpRutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A752ExpRutEmisor)) ? true : false) ;
               Z753ExpRznSocEmis = cgiGet( "Z753ExpRznSocEmis") ;
               n753ExpRznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A753ExpRznSocEmis)) ? true : false) ;
               Z787ExpTipoCambio = context.localUtil.CToN( cgiGet( "Z787ExpTipoCambio"), ",", ".") ;
               n787ExpTipoCambio = ((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false) ;
               Z704ExpDTEFecha = context.localUtil.CToD( cgiGet( "Z704ExpDTEFecha"), 0) ;
               n704ExpDTEFecha = ((DateTime.MinValue==A704ExpDTEFecha) ? true : false) ;
               Z707ExpFechaEmbarque = context.localUtil.CToD( cgiGet( "Z707ExpFechaEmbarque"), 0) ;
               n707ExpFechaEmbarque = ((DateTime.MinValue==A707ExpFechaEmbarque) ? true : false) ;
               Z715ExpNave = cgiGet( "Z715ExpNave") ;
               n715ExpNave = (String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ? true : false) ;
               Z714ExpMarca = cgiGet( "Z714ExpMarca") ;
               Z717ExpPesoNeto = context.localUtil.CToN( cgiGet( "Z717ExpPesoNeto"), ",", ".") ;
               n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false) ;
               Z716ExpPesoBruto = context.localUtil.CToN( cgiGet( "Z716ExpPesoBruto"), ",", ".") ;
               n716ExpPesoBruto = ((Convert.ToDecimal(0)==A716ExpPesoBruto) ? true : false) ;
               Z719ExpPuertoOrigen = (short)(context.localUtil.CToN( cgiGet( "Z719ExpPuertoOrigen"), ",", ".")) ;
               n719ExpPuertoOrigen = ((0==A719ExpPuertoOrigen) ? true : false) ;
               Z718ExpPuertoDestino = (short)(context.localUtil.CToN( cgiGet( "Z718ExpPuertoDestino"), ",", ".")) ;
               n718ExpPuertoDestino = ((0==A718ExpPuertoDestino) ? true : false) ;
               Z725ExpVin = cgiGet( "Z725ExpVin") ;
               n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false) ;
               Z754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "Z754ExpTasaIVA"), ",", ".")) ;
               n754ExpTasaIVA = ((0==A754ExpTasaIVA) ? true : false) ;
               Z698ClienteAcreedor = cgiGet( "Z698ClienteAcreedor") ;
               n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false) ;
               Z729MTCodigo = (short)(context.localUtil.CToN( cgiGet( "Z729MTCodigo"), ",", ".")) ;
               Z403MonedaCodigo = cgiGet( "Z403MonedaCodigo") ;
               Z212FPCodigo = cgiGet( "Z212FPCodigo") ;
               // These four A fields are first seeded from the Z hidden values and then read again
               // from their own hidden fields further down, so the values read later are the ones
               // that stay.
               A755ExpUsuario = cgiGet( "Z755ExpUsuario") ;
               n755ExpUsuario = false ;
               n755ExpUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A755ExpUsuario)) ? true : false) ;
               A703ExpDTEEstado = cgiGet( "Z703ExpDTEEstado") ;
               n703ExpDTEEstado = false ;
               A725ExpVin = cgiGet( "Z725ExpVin") ;
               n725ExpVin = false ;
               n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false) ;
               A754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "Z754ExpTasaIVA"), ",", ".")) ;
               n754ExpTasaIVA = false ;
               n754ExpTasaIVA = ((0==A754ExpTasaIVA) ? true : false) ;
               // O724ExpTotal, IsConfirmed, IsModified and Gx_mode come only from hidden fields,
               // so the mode used below is the one the page posted back.
               O724ExpTotal = context.localUtil.CToN( cgiGet( "O724ExpTotal"), ",", ".") ;
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
               Gx_mode = cgiGet( "Mode") ;
               // Both integers are taken from the posted hidden fields with the same parse and
               // cast, so a value outside the int range throws.
               nRC_GXsfl_185 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_185"), ",", ".")) ;
               nRC_GXsfl_203 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_203"), ",", ".")) ;
               AV7ExpUsuario = cgiGet( "vEXPUSUARIO") ;
               A755ExpUsuario = cgiGet( "EXPUSUARIO") ;
               n755ExpUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A755ExpUsuario)) ? true : false) ;
               A703ExpDTEEstado = cgiGet( "EXPDTEESTADO") ;
               A744ClientePais = cgiGet( "CLIENTEPAIS") ;
               A725ExpVin = cgiGet( "EXPVIN") ;
               n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false) ;
               A754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "EXPTASAIVA"), ",", ".")) ;
               n754ExpTasaIVA = ((0==A754ExpTasaIVA) ? true : false) ;
               A701ClienteNombre = cgiGet( "CLIENTENOMBRE") ;
               n701ClienteNombre = false ;
               AV9tbCountry = cgiGet( "vTBCOUNTRY") ;
               // Text inputs for the issuer name, the client address and the ship name are
               // upper-cased on read. AssignAttri sends each new value back to the client state.
               A753ExpRznSocEmis = StringUtil.Upper( cgiGet( edtExpRznSocEmis_Internalname)) ;
               n753ExpRznSocEmis = false ;
               AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
               // Each dynamic combo gets its Name and CurrentValue from the posted control before
               // the attribute is read, so the control keeps the selection that was posted.
               dynClienteAcreedor.Name = dynClienteAcreedor_Internalname ;
               dynClienteAcreedor.CurrentValue = cgiGet( dynClienteAcreedor_Internalname) ;
               A698ClienteAcreedor = cgiGet( dynClienteAcreedor_Internalname) ;
               n698ClienteAcreedor = false ;
               AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
               n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false) ;
               A699ClienteDireccion = StringUtil.Upper( cgiGet( edtClienteDireccion_Internalname)) ;
               n699ClienteDireccion = false ;
               AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
               dynExpMarca.Name = dynExpMarca_Internalname ;
               dynExpMarca.CurrentValue = cgiGet( dynExpMarca_Internalname) ;
               A714ExpMarca = cgiGet( dynExpMarca_Internalname) ;
               n714ExpMarca = false ;
               AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
               cmbExpDTEForma.Name = cmbExpDTEForma_Internalname ;
               cmbExpDTEForma.CurrentValue = cgiGet( cmbExpDTEForma_Internalname) ;
               A745ExpDTEForma = cgiGet( cmbExpDTEForma_Internalname) ;
               n745ExpDTEForma = false ;
               AssignAttri("", false, "A745ExpDTEForma", A745ExpDTEForma);
               n745ExpDTEForma = (String.IsNullOrEmpty(StringUtil.RTrim( A745ExpDTEForma)) ? true : false) ;
               A752ExpRutEmisor = cgiGet( edtExpRutEmisor_Internalname) ;
               n752ExpRutEmisor = false ;
               AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
               cmbExpDTETipo.Name = cmbExpDTETipo_Internalname ;
               cmbExpDTETipo.CurrentValue = cgiGet( cmbExpDTETipo_Internalname) ;
               // Combo values for the type, transport, ports and the like go through
               // NumberUtil.Val with "." as the decimal point and are then cast to short. The
               // LTrimStr widths only shape the text sent back.
               A706ExpDTETipo = (short)(NumberUtil.Val( cgiGet( cmbExpDTETipo_Internalname), ".")) ;
               AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
               A705ExpDTEFolio = (long)(context.localUtil.CToN( cgiGet( edtExpDTEFolio_Internalname), ",", ".")) ;
               AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
               // When VCDate returns 0 the date is refused: a GXM_faildate message names the
               // field, focus moves to it, and the value becomes DateTime.MinValue. The recheck
               // after the block then sets n704ExpDTEFecha true.
               if ( context.localUtil.VCDate( cgiGet( edtExpDTEFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "EXPDTEFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtExpDTEFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A704ExpDTEFecha = DateTime.MinValue;
                  n704ExpDTEFecha = false ;
                  AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
               }
               else
               {
                  A704ExpDTEFecha = context.localUtil.CToD( cgiGet( edtExpDTEFecha_Internalname), 2) ;
                  n704ExpDTEFecha = false ;
                  AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
               }
               n704ExpDTEFecha = ((DateTime.MinValue==A704ExpDTEFecha) ? true : false) ;
               dynMTCodigo.Name = dynMTCodigo_Internalname ;
               dynMTCodigo.CurrentValue = cgiGet( dynMTCodigo_Internalname) ;
               A729MTCodigo = (short)(NumberUtil.Val( cgiGet( dynMTCodigo_Internalname), ".")) ;
               n729MTCodigo = false ;
               AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
               A715ExpNave = StringUtil.Upper( cgiGet( edtExpNave_Internalname)) ;
               n715ExpNave = false ;
               AssignAttri("", false, "A715ExpNave", A715ExpNave);
               n715ExpNave = (String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ? true : false) ;
               dynMonedaCodigo.Name = dynMonedaCodigo_Internalname ;
               dynMonedaCodigo.CurrentValue = cgiGet( dynMonedaCodigo_Internalname) ;
               A403MonedaCodigo = cgiGet( dynMonedaCodigo_Internalname) ;
               n403MonedaCodigo = false ;
               AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
               dynExpPuertoOrigen.Name = dynExpPuertoOrigen_Internalname ;
               dynExpPuertoOrigen.CurrentValue = cgiGet( dynExpPuertoOrigen_Internalname) ;
               A719ExpPuertoOrigen = (short)(NumberUtil.Val( cgiGet( dynExpPuertoOrigen_Internalname), ".")) ;
               n719ExpPuertoOrigen = false ;
               AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
               n719ExpPuertoOrigen = ((0==A719ExpPuertoOrigen) ? true : false) ;
               // Net weight must lie from 0 to 99999.99. For example, 100000 is refused with
               // GXM_badnum, stored as 0, and then flagged null by the zero test after the block.
               // The input is parsed twice for the two bounds.
               if ( ( context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".") > 99999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EXPPESONETO");
                  AnyError = 1;
                  GX_FocusControl = edtExpPesoNeto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A717ExpPesoNeto = 0;
                  n717ExpPesoNeto = false ;
                  AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
               }
               else
               {
                  A717ExpPesoNeto = context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".") ;
                  n717ExpPesoNeto = false ;
                  AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
               }
               n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false) ;
               dynFPCodigo.Name = dynFPCodigo_Internalname ;
               dynFPCodigo.CurrentValue = cgiGet( dynFPCodigo_Internalname) ;
               A212FPCodigo = cgiGet( dynFPCodigo_Internalname) ;
               n212FPCodigo = false ;
               AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
               // Same date check as the document date, but for the shipping date, reported under
               // EXPFECHAEMBARQUE.
               if ( context.localUtil.VCDate( cgiGet( edtExpFechaEmbarque_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Embarque"}), 1, "EXPFECHAEMBARQUE");
                  AnyError = 1;
                  GX_FocusControl = edtExpFechaEmbarque_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A707ExpFechaEmbarque = DateTime.MinValue;
                  n707ExpFechaEmbarque = false ;
                  AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
               }
               else
               {
                  A707ExpFechaEmbarque = context.localUtil.CToD( cgiGet( edtExpFechaEmbarque_Internalname), 2) ;
                  n707ExpFechaEmbarque = false ;
                  AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
               }
               n707ExpFechaEmbarque = ((DateTime.MinValue==A707ExpFechaEmbarque) ? true : false) ;
               // The exchange rate has no range check. Any number CToN returns is kept, and its n
               // flag is left false, with no zero test.
               A787ExpTipoCambio = context.localUtil.CToN( cgiGet( edtExpTipoCambio_Internalname), ",", ".") ;
               n787ExpTipoCambio = false ;
               AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
               dynExpPuertoDestino.Name = dynExpPuertoDestino_Internalname ;
               dynExpPuertoDestino.CurrentValue = cgiGet( dynExpPuertoDestino_Internalname) ;
               A718ExpPuertoDestino = (short)(NumberUtil.Val( cgiGet( dynExpPuertoDestino_Internalname), ".")) ;
               n718ExpPuertoDestino = false ;
               AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
               n718ExpPuertoDestino = ((0==A718ExpPuertoDestino) ? true : false) ;
               // Gross weight uses the same 0 to 99999.99 range as net weight. A refused value is
               // stored as 0 and then flagged null by the test after the block.
               if ( ( context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".") > 99999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EXPPESOBRUTO");
                  AnyError = 1;
                  GX_FocusControl = edtExpPesoBruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A716ExpPesoBruto = 0;
                  n716ExpPesoBruto = false ;
                  AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
               }
               else
               {
                  A716ExpPesoBruto = context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".") ;
                  n716ExpPesoBruto = false ;
                  AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
               }
               n716ExpPesoBruto = ((Convert.ToDecimal(0)==A716ExpPesoBruto) ? true : false) ;
               // The total is read from its control with no range check, and n724ExpTotal is left
               // false.
               A724ExpTotal = context.localUtil.CToN( cgiGet( edtExpTotal_Internalname), ",", ".") ;
               n724ExpTotal = false ;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
               // The key for the hash check is the GX_SESSION_ID cookie, decrypted with the server
               // key from Crypto.GetServerKey.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               // The string that is checked against hsh is built from a salt and then the listed
               // values, in this order and with these pictures. Adding, dropping, reordering or
               // reformatting any entry changes that string and makes the check fail.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshExportacionCredito");
               // This read of the issuer name is not upper-cased, so it replaces the value read
               // earlier. The hash entry applies its picture to the raw posted text.
               A753ExpRznSocEmis = cgiGet( edtExpRznSocEmis_Internalname);
               n753ExpRznSocEmis = false;
               AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
               forbiddenHiddens.Add("ExpRznSocEmis", StringUtil.RTrim( context.localUtil.Format( A753ExpRznSocEmis, "@!")));
               A752ExpRutEmisor = cgiGet( edtExpRutEmisor_Internalname);
               n752ExpRutEmisor = false;
               AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
               forbiddenHiddens.Add("ExpRutEmisor", StringUtil.RTrim( context.localUtil.Format( A752ExpRutEmisor, "")));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("ExpUsuario", StringUtil.RTrim( context.localUtil.Format( A755ExpUsuario, "@!")));
               forbiddenHiddens.Add("ExpDTEEstado", StringUtil.RTrim( context.localUtil.Format( A703ExpDTEEstado, "@!")));
               forbiddenHiddens.Add("ExpVin", StringUtil.RTrim( context.localUtil.Format( A725ExpVin, "@!")));
               forbiddenHiddens.Add("ExpTasaIVA", context.localUtil.Format( (decimal)(A754ExpTasaIVA), "ZZZ9"));
               hsh = cgiGet( "hsh");
               // On a failed check the values are logged as JSON and the response becomes 403 with
               // a short HTML body. The method returns before standaloneNotModal, and AnyError and
               // GxWebError both mark the request as failed.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  GXUtil.WriteLogError("exportacioncredito:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1 ;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               // A non-POST request has no posted values, so the record is built from parameters
               // and a key lookup instead.
               standaloneNotModal( ) ;
               // In viewer mode the form is forced to DSP, the key comes from the ExpDTETipo and
               // ExpDTEFolio parameters, and the record is loaded by getEqualNoModal. DSP is set
               // again after the load, before the standard buttons are disabled.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP" ;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A706ExpDTETipo = (short)(NumberUtil.Val( GetPar( "ExpDTETipo"), ".")) ;
                  AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
                  A705ExpDTEFolio = (long)(NumberUtil.Val( GetPar( "ExpDTEFolio"), ".")) ;
                  AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP" ;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode Gx_mode is saved, set to UPD and restored, so it ends as it
                  // started, though both assignments go through AssignAttri.
                  if ( IsDsp( ) )
                  {
                     sMode53 = Gx_mode ;
                     Gx_mode = "UPD" ;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode53 ;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // In every mode except insert, the record must exist. RcdFound53 equal to 1
                  // means getByPrimaryKey found it.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound53 == 1 )
                     {
                        // In delete mode the record is confirmed first. Focus moves to the Enter
                        // button only if that confirmation added no error.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_1I0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record in update, delete or display mode reports GXM_noinsert
                        // against EXPDTETIPO and moves focus to the type combo.
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "EXPDTETIPO");
                        AnyError = 1;
                        GX_FocusControl = cmbExpDTETipo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Routes a posted event to its handler. It acts only on a POST with a non-empty _EventName,
      /// and the grid and row ids are read but not used here.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and is cut off the name. For example,
               // "EENTER." gives type "E" and the name "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" events skip everything below, including the final wbHandled assignment.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a named event. For example, "ENTER." becomes "ENTER"
                     // before the comparisons below.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // START reloads the dynamic controls with dynload_actions and then runs
                           // the Start event again, this time after the fields were read from the
                           // post.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E111I2 ();
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(sEvt, "MONEDACODIGO.ISVALID") == 0 )
                           {
                              // Controls are reloaded with dynload_actions before the currency
                              // validation handler runs, as with START.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Monedacodigo.IsValid */
                              E121I2 ();
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                              {
                                 // ENTER is marked handled in every mode, but btn_enter runs only
                                 // when the form is not in display mode.
                                 context.wbHandled = 1;
                                 if ( ! IsDsp( ) )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                              else
                              {
                                 // FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked handled,
                                 // and no navigation or selection code runs for them.
                                 if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                                 {
                                    context.wbHandled = 1;
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                                    {
                                       context.wbHandled = 1;
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                                       {
                                          context.wbHandled = 1;
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                                          {
                                             context.wbHandled = 1;
                                          }
                                          else
                                          {
                                             if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                                             {
                                                context.wbHandled = 1;
                                             }
                                             else
                                             {
                                                if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                                                {
                                                   // DELETE follows the same rule as ENTER: it is
                                                   // always marked handled, but btn_delete runs only
                                                   // outside display mode.
                                                   context.wbHandled = 1;
                                                   if ( ! IsDsp( ) )
                                                   {
                                                      btn_delete( ) ;
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                        // Without a trailing "." the last four characters are split off as the
                        // type. For example, "ABCD1234" leaves sEvt "ABCD" and sEvtType "1234",
                        // and no handler runs for it.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event whose type is not "M" ends up marked handled, including names that
                  // matched none of the handlers above.
                  context.wbHandled = 1;
               }
            }
         }
      }

   }

}
