/*
 * Reads and checks the input of a web form over one record keyed by a short type code and a long
 * folio number, then prepares it for display or editing. UserMainFullajax sets up the environment
 * and transaction, runs the startup chain, draws the form and sends the closing hidden fields. The
 * startup chain is standaloneStartup, then standaloneStartupServer, then button disabling,
 * enableDisable and Process. On POST the server method copies posted and hidden values into the
 * record fields, checks dates and weights, and checks a hash over protected values, answering 403
 * on a mismatch. On other requests it loads the record named by the mode or the viewer parameters;
 * AnyError and Gx_mode carry the outcome to the later steps.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using GeneXus.Encryption;
   using GeneXus.Http;
   public partial class exportacionservicio : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry used by the full-ajax path. It only delegates to standaloneStartup, so any startup
      /// logic belongs in the methods below.
      /// </summary>
      protected void UserMain(  )
      {
         standaloneStartup();
      }

      /// <summary>
      /// The order matters: environment and transaction state must exist before UserMain reads the
      /// request, and Draw runs after it so the rendered form shows the values read or loaded.
      /// SendCloseFormHiddens comes last, after the form body has been written.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         this.UserMain();
         this.Draw();
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Runs the server-side work first, so the record fields, Gx_mode and AnyError are set before
      /// buttons are disabled, controls are enabled or disabled, and Process acts on them.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         this.disable_std_buttons( ) ;
         enableDisable( ) ;
         this.Process();
      }

      /// <summary>
      /// Fills the record fields from the request and decides what to load. A POST takes values
      /// from the form and checks them. Any other request either opens a viewer record by its key
      /// parameters or loads by primary key according to Gx_mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the start event runs and is set to 1 right after it, so
         // code that tests the flag can tell whether it is being called from inside that event.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         this.E111F2();
         context.wbGlbDoneStart = 1 ;
         // Defaults are applied before any request value is read, so every value read below
         // replaces a default rather than being replaced by one.
         assign_properties_default( ) ;
         // If the start event or the defaults already raised an error, the request is not read and
         // nothing is loaded.
         if ( ( AnyError == 0 ) )
         {
            // A POST is a submit of this form and is rebuilt from posted fields. Every other
            // method takes the load path in the else branch.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z706ExpDTETipo = (short)(context.localUtil.CToN( cgiGet( "Z706ExpDTETipo"), ",", "."));
               // Z fields hold the values posted back in hidden fields, named after the field with
               // a Z prefix. Each n flag marks its field as null when it is empty after trimming
               // trailing blanks, zero for numbers, or DateTime.MinValue for dates. The flags here
               // test the A field as it stands before that field is read, and most are worked out
               // again further down.
               Z705ExpDTEFolio = (long)(context.localUtil.CToN( cgiGet( "Z705ExpDTEFolio"), ",", "."));
               Z755ExpUsuario = cgiGet( "Z755ExpUsuario");
               n755ExpUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A755ExpUsuario)) ? true : false);
               Z703ExpDTEEstado = cgiGet( "Z703ExpDTEEstado");
               Z745ExpDTEForma = cgiGet( "Z745ExpDTEForma");
               n745ExpDTEForma = (String.IsNullOrEmpty(StringUtil.RTrim( A745ExpDTEForma)) ? true : false);
               Z752ExpRutEmisor = cgiGet( "Z752ExpRutEmisor");
               n752ExpRutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A752ExpRutEmisor)) ? true : false);
               Z753ExpRznSocEmis = cgiGet( "Z753ExpRznSocEmis");
               n753ExpRznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A753ExpRznSocEmis)) ? true : false);
               // Numeric hidden values go through CToN with the same two separator arguments as
               // every other numeric read in this method, so a value written by the form parses
               // the same way each time.
               Z787ExpTipoCambio = context.localUtil.CToN( cgiGet( "Z787ExpTipoCambio"), ",", ".");
               n787ExpTipoCambio = ((Convert.ToDecimal(0)==A787ExpTipoCambio) ? true : false);
               Z704ExpDTEFecha = context.localUtil.CToD( cgiGet( "Z704ExpDTEFecha"), 0);
               n704ExpDTEFecha = ((DateTime.MinValue==A704ExpDTEFecha) ? true : false);
               Z707ExpFechaEmbarque = context.localUtil.CToD( cgiGet( "Z707ExpFechaEmbarque"), 0);
               n707ExpFechaEmbarque = ((DateTime.MinValue==A707ExpFechaEmbarque) ? true : false);
               Z715ExpNave = cgiGet( "Z715ExpNave");
               n715ExpNave = (String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ? true : false);
               Z714ExpMarca = cgiGet( "Z714ExpMarca");
               Z717ExpPesoNeto = context.localUtil.CToN( cgiGet( "Z717ExpPesoNeto"), ",", ".");
               n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false);
               Z716ExpPesoBruto = context.localUtil.CToN( cgiGet( "Z716ExpPesoBruto"), ",", ".");
               n716ExpPesoBruto = ((Convert.ToDecimal(0)==A716ExpPesoBruto) ? true : false);
               Z719ExpPuertoOrigen = (short)(context.localUtil.CToN( cgiGet( "Z719ExpPuertoOrigen"), ",", "."));
               n719ExpPuertoOrigen = ((0==A719ExpPuertoOrigen) ? true : false);
               Z718ExpPuertoDestino = (short)(context.localUtil.CToN( cgiGet( "Z718ExpPuertoDestino"), ",", "."));
               n718ExpPuertoDestino = ((0==A718ExpPuertoDestino) ? true : false);
               Z725ExpVin = cgiGet( "Z725ExpVin");
               n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false);
               Z754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "Z754ExpTasaIVA"), ",", "."));
               n754ExpTasaIVA = ((0==A754ExpTasaIVA) ? true : false);
               Z698ClienteAcreedor = cgiGet( "Z698ClienteAcreedor");
               n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false);
               Z729MTCodigo = (short)(context.localUtil.CToN( cgiGet( "Z729MTCodigo"), ",", "."));
               Z403MonedaCodigo = cgiGet( "Z403MonedaCodigo");
               Z212FPCodigo = cgiGet( "Z212FPCodigo");
               Z776CuentaCodigo = cgiGet( "Z776CuentaCodigo");
               Z779CuentaCecos = cgiGet( "Z779CuentaCecos");
               // User, state, form, VIN and tax rate are first taken from their Z hidden fields
               // and then overwritten from their own hidden fields further down. The later read is
               // the one that stands, and those are the values the hash check covers.
               A755ExpUsuario = cgiGet( "Z755ExpUsuario");
               n755ExpUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A755ExpUsuario)) ? true : false);
               A703ExpDTEEstado = cgiGet( "Z703ExpDTEEstado");
               n703ExpDTEEstado = false;
               A745ExpDTEForma = cgiGet( "Z745ExpDTEForma");
               n745ExpDTEForma = (String.IsNullOrEmpty(StringUtil.RTrim( A745ExpDTEForma)) ? true : false);
               A725ExpVin = cgiGet( "Z725ExpVin");
               n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false);
               A754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "Z754ExpTasaIVA"), ",", "."));
               n754ExpTasaIVA = ((0==A754ExpTasaIVA) ? true : false);
               // O724ExpTotal keeps the total as it was posted back in its hidden field, next to
               // the new total read from the edit field further down.
               O724ExpTotal = context.localUtil.CToN( cgiGet( "O724ExpTotal"), ",", ".");
               // Both flags come back as numbers parsed from hidden fields, so an empty field
               // gives 0.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The mode posted back is part of the hashed values at the check below, so a
               // changed mode fails that check.
               Gx_mode = cgiGet( "Mode");
               nRC_GXsfl_202 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_202"), ",", "."));
               AV7ExpUsuario = cgiGet( "vEXPUSUARIO");
               A755ExpUsuario = cgiGet( "EXPUSUARIO");
               n755ExpUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A755ExpUsuario)) ? true : false);
               A703ExpDTEEstado = cgiGet( "EXPDTEESTADO");
               A744ClientePais = cgiGet( "CLIENTEPAIS");
               A745ExpDTEForma = cgiGet( "EXPDTEFORMA");
               n745ExpDTEForma = (String.IsNullOrEmpty(StringUtil.RTrim( A745ExpDTEForma)) ? true : false);
               A725ExpVin = cgiGet( "EXPVIN");
               n725ExpVin = (String.IsNullOrEmpty(StringUtil.RTrim( A725ExpVin)) ? true : false);
               A754ExpTasaIVA = (short)(context.localUtil.CToN( cgiGet( "EXPTASAIVA"), ",", "."));
               n754ExpTasaIVA = ((0==A754ExpTasaIVA) ? true : false);
               A701ClienteNombre = cgiGet( "CLIENTENOMBRE");
               n701ClienteNombre = false;
               // Reason for social is upper-cased here. It is read again without Upper just before
               // the hash check, and that second read is the value that stays.
               A753ExpRznSocEmis = StringUtil.Upper( cgiGet( edtExpRznSocEmis_Internalname));
               n753ExpRznSocEmis = false;
               AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
               /* Read variables values. */
               dynClienteAcreedor.Name = dynClienteAcreedor_Internalname;
               // For each dropdown, the control's name and current value are set to the posted
               // selection first, so the redrawn control keeps what the user chose, and then the
               // field takes the same string.
               dynClienteAcreedor.CurrentValue = cgiGet( dynClienteAcreedor_Internalname);
               A698ClienteAcreedor = cgiGet( dynClienteAcreedor_Internalname);
               n698ClienteAcreedor = false;
               AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
               // The flag is set false when the value is assigned and then worked out again, so an
               // empty selection still ends up marked null.
               n698ClienteAcreedor = (String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ? true : false);
               A699ClienteDireccion = StringUtil.Upper( cgiGet( edtClienteDireccion_Internalname));
               n699ClienteDireccion = false;
               AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
               dynExpMarca.Name = dynExpMarca_Internalname;
               dynExpMarca.CurrentValue = cgiGet( dynExpMarca_Internalname);
               A714ExpMarca = cgiGet( dynExpMarca_Internalname);
               n714ExpMarca = false;
               AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
               A752ExpRutEmisor = cgiGet( edtExpRutEmisor_Internalname);
               n752ExpRutEmisor = false;
               AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
               cmbExpDTETipo.Name = cmbExpDTETipo_Internalname;
               cmbExpDTETipo.CurrentValue = cgiGet( cmbExpDTETipo_Internalname);
               // Codes from dropdowns are parsed with NumberUtil.Val and "." only, not with the
               // locale-aware CToN used for edit fields, because the option values are plain
               // numbers.
               A706ExpDTETipo = (short)(NumberUtil.Val( cgiGet( cmbExpDTETipo_Internalname), "."));
               AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
               A705ExpDTEFolio = (long)(context.localUtil.CToN( cgiGet( edtExpDTEFolio_Internalname), ",", "."));
               AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
               // VCDate returns 0 for text that is not a valid date. The error branch adds the
               // message, sets AnyError and wbErr, moves focus to the field and stores
               // DateTime.MinValue. The null check after the if then turns that MinValue into a
               // null flag, so for bad input n704ExpDTEFecha ends true.
               if ( context.localUtil.VCDate( cgiGet( edtExpDTEFecha_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "EXPDTEFECHA");
                  AnyError = 1;
                  GX_FocusControl = edtExpDTEFecha_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A704ExpDTEFecha = DateTime.MinValue;
                  n704ExpDTEFecha = false;
                  AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
               }
               else
               {
                  A704ExpDTEFecha = context.localUtil.CToD( cgiGet( edtExpDTEFecha_Internalname), 2);
                  n704ExpDTEFecha = false;
                  AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
               }
               n704ExpDTEFecha = ((DateTime.MinValue==A704ExpDTEFecha) ? true : false);
               dynMTCodigo.Name = dynMTCodigo_Internalname;
               dynMTCodigo.CurrentValue = cgiGet( dynMTCodigo_Internalname);
               // The dropdown code is stored as a short and shown trimmed to 2 digits. A code with
               // more digits is not checked against that width here.
               A729MTCodigo = (short)(NumberUtil.Val( cgiGet( dynMTCodigo_Internalname), "."));
               n729MTCodigo = false;
               AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
               A715ExpNave = StringUtil.Upper( cgiGet( edtExpNave_Internalname));
               n715ExpNave = false;
               AssignAttri("", false, "A715ExpNave", A715ExpNave);
               n715ExpNave = (String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) ? true : false);
               dynMonedaCodigo.Name = dynMonedaCodigo_Internalname;
               dynMonedaCodigo.CurrentValue = cgiGet( dynMonedaCodigo_Internalname);
               A403MonedaCodigo = cgiGet( dynMonedaCodigo_Internalname);
               n403MonedaCodigo = false;
               AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
               dynExpPuertoOrigen.Name = dynExpPuertoOrigen_Internalname;
               dynExpPuertoOrigen.CurrentValue = cgiGet( dynExpPuertoOrigen_Internalname);
               A719ExpPuertoOrigen = (short)(NumberUtil.Val( cgiGet( dynExpPuertoOrigen_Internalname), "."));
               n719ExpPuertoOrigen = false;
               AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
               n719ExpPuertoOrigen = ((0==A719ExpPuertoOrigen) ? true : false);
               // Net weight must lie from 0 to 99999.99. For example, 100000 fails: the field
               // becomes 0 with a GXM_badnum message, and the line after the if then marks it null
               // because it equals 0. A valid 0 is also stored as null.
               if ( ( context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".") > 99999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EXPPESONETO");
                  AnyError = 1;
                  GX_FocusControl = edtExpPesoNeto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A717ExpPesoNeto = 0;
                  n717ExpPesoNeto = false;
                  AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
               }
               else
               {
                  A717ExpPesoNeto = context.localUtil.CToN( cgiGet( edtExpPesoNeto_Internalname), ",", ".");
                  n717ExpPesoNeto = false;
                  AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
               }
               n717ExpPesoNeto = ((Convert.ToDecimal(0)==A717ExpPesoNeto) ? true : false);
               dynFPCodigo.Name = dynFPCodigo_Internalname;
               dynFPCodigo.CurrentValue = cgiGet( dynFPCodigo_Internalname);
               A212FPCodigo = cgiGet( dynFPCodigo_Internalname);
               n212FPCodigo = false;
               AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
               // Same date check as for Fecha, with the message naming Fecha Embarque. An invalid
               // date ends as MinValue with its null flag set.
               if ( context.localUtil.VCDate( cgiGet( edtExpFechaEmbarque_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha Embarque"}), 1, "EXPFECHAEMBARQUE");
                  AnyError = 1;
                  GX_FocusControl = edtExpFechaEmbarque_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A707ExpFechaEmbarque = DateTime.MinValue;
                  n707ExpFechaEmbarque = false;
                  AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
               }
               else
               {
                  A707ExpFechaEmbarque = context.localUtil.CToD( cgiGet( edtExpFechaEmbarque_Internalname), 2);
                  n707ExpFechaEmbarque = false;
                  AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
               }
               n707ExpFechaEmbarque = ((DateTime.MinValue==A707ExpFechaEmbarque) ? true : false);
               // The exchange rate has no range check, and its null flag stays false here even
               // when the value is 0.
               A787ExpTipoCambio = context.localUtil.CToN( cgiGet( edtExpTipoCambio_Internalname), ",", ".");
               n787ExpTipoCambio = false;
               AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
               dynExpPuertoDestino.Name = dynExpPuertoDestino_Internalname;
               dynExpPuertoDestino.CurrentValue = cgiGet( dynExpPuertoDestino_Internalname);
               A718ExpPuertoDestino = (short)(NumberUtil.Val( cgiGet( dynExpPuertoDestino_Internalname), "."));
               n718ExpPuertoDestino = false;
               AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
               n718ExpPuertoDestino = ((0==A718ExpPuertoDestino) ? true : false);
               // Gross weight keeps the same 0 to 99999.99 rule as net weight: out-of-range input
               // is stored as 0, reported, and then marked null.
               if ( ( context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".") > 99999.99m ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EXPPESOBRUTO");
                  AnyError = 1;
                  GX_FocusControl = edtExpPesoBruto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A716ExpPesoBruto = 0;
                  n716ExpPesoBruto = false;
                  AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
               }
               else
               {
                  A716ExpPesoBruto = context.localUtil.CToN( cgiGet( edtExpPesoBruto_Internalname), ",", ".");
                  n716ExpPesoBruto = false;
                  AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
               }
               n716ExpPesoBruto = ((Convert.ToDecimal(0)==A716ExpPesoBruto) ? true : false);
               A776CuentaCodigo = cgiGet( edtCuentaCodigo_Internalname);
               n776CuentaCodigo = false;
               AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
               A778CuentaNombre = cgiGet( edtCuentaNombre_Internalname);
               n778CuentaNombre = false;
               AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
               A779CuentaCecos = cgiGet( edtCuentaCecos_Internalname);
               n779CuentaCecos = false;
               AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
               // The total is read as posted and shown with 12 digits and 2 decimals. It is not
               // worked out again here.
               A724ExpTotal = context.localUtil.CToN( cgiGet( edtExpTotal_Internalname), ",", ".");
               n724ExpTotal = false;
               AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The values that must come back unchanged go into this collection after a salt
               // entry. Each is formatted with its picture and trimmed of trailing blanks, and the
               // collection's string form is what gets compared. Adding, removing or reformatting
               // an entry changes that string and makes the check fail.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hsh"+"ExportacionServicio");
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
               forbiddenHiddens.Add("ExpDTEForma", StringUtil.RTrim( context.localUtil.Format( A745ExpDTEForma, "")));
               forbiddenHiddens.Add("ExpVin", StringUtil.RTrim( context.localUtil.Format( A725ExpVin, "@!")));
               // The tax rate is formatted with the numeric picture ZZZ9 instead of being trimmed,
               // so the number is written the same way on both sides.
               forbiddenHiddens.Add("ExpTasaIVA", context.localUtil.Format( (decimal)(A754ExpTasaIVA), "ZZZ9"));
               // hsh is the hash the client posted. It is compared with one computed from the
               // values gathered above under GXKey.
               hsh = cgiGet( "hsh");
               // On a mismatch the failing values are logged, status 403 and a short error page
               // are written, AnyError is set, and the method returns before standaloneNotModal,
               // so no posted value is used.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("exportacionservicio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString( );
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString( ));
                  AnyError = 1 ;
                  return  ;
               }
               // Reached only when the hash check passes.
               standaloneNotModal( ) ;
            }
            else
            {
               // On a non-POST request, standaloneNotModal runs before the mode is tested, both
               // for the viewer path and for the normal path.
               standaloneNotModal( ) ;
               // When the first web parameter is viewer, the record is opened read-only. The mode
               // is forced to DSP and the key is taken from the ExpDTETipo and ExpDTEFolio request
               // parameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  /* Load variables for a new record for viewer program */
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A706ExpDTETipo = (short)(NumberUtil.Val( GetPar( "ExpDTETipo"), "."));
                  AssignAttri("", false, "A706ExpDTETipo", StringUtil.LTrimStr( (decimal)(A706ExpDTETipo), 3, 0));
                  A705ExpDTEFolio = (long)(NumberUtil.Val( GetPar( "ExpDTEFolio"), "."));
                  AssignAttri("", false, "A705ExpDTEFolio", StringUtil.LTrimStr( (decimal)(A705ExpDTEFolio), 10, 0));
                  /* Load current values for a new record in viewer program. */
                  getEqualNoModal( ) ;
                  // DSP is set again after getEqualNoModal, so disable_std_buttons and
                  // standaloneModal see display mode whatever the load left in Gx_mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is saved in sMode53, assigned UPD and then restored.
                  // Gx_mode ends as it started, and only the two AssignAttri calls reach the
                  // client.
                  if ( IsDsp( ) )
                  {
                     sMode53 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode53;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // In every mode except insert the record must exist, so it is looked up by
                  // primary key, and RcdFound53 equal to 1 means it was found.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound53 == 1 )
                     {
                        // For delete, CONFIRM_1F0 runs at once on the loaded record. Focus moves
                        // to the enter button only when that produced no error, so the user can
                        // confirm the delete.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_1F0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        // A missing record in a non-insert mode is reported with GXM_noinsert on
                        // the type field, AnyError is set and focus goes to the type dropdown.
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
   }

}
