/*
 * Checks, before an existing DTESii row is changed, whether another session has locked it or
 * altered it since this form loaded it. The method re-reads the row by its three key values
 * through cursor 2 of pr_default, and the T001K4_ arrays receive that read. It then compares each
 * column against the Z-prefixed values the class kept from the earlier load. A lock or any
 * difference adds a message to GX_msglist and sets AnyError to 1. Every differing column is also
 * written to the log with its old and current value.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
	public partial class dtecompras : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Works only on shared class state. A1tbCountry, A14TipoDTE and A15Folio select the row,
		/// the Z fields hold the values seen at load time, and the T001K4_ arrays hold the fresh
		/// read. Nothing is returned: a passed check leaves AnyError and the message list
		/// untouched, and a failed one sets AnyError to 1, so callers must read AnyError
		/// afterwards.
		/// </summary>
		protected void CheckOptimisticConcurrency1K5( )
      {
         // A record being inserted has no stored version to conflict with, so only the other modes
         // re-read and compare.
         if ( ! IsIns( ) )
         {
            // The cursor takes the full key in this order. Index 0 of every T001K4_ array read
            // below is the first row it returned.
            pr_default.execute(2, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
            // Status 103 means the row is locked elsewhere. The method reports it and returns
            // before comparing any column.
            if ( (pr_default.getStatus(2) == 103) )
            {
               // The message goes to the shared list with severity 1 and the id "RecordIsLocked".
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESii"}), "RecordIsLocked", 1, "");
               // AnyError is how this method reports failure outward, since it returns nothing.
               AnyError = 1;
               return  ;
            }
            // Gx_longc is a class member, not a local. It must be cleared here, or a true value
            // left by an earlier call would report a change that never happened.
            Gx_longc = false;
            // Status 101 is treated like a changed column, so a row the re-read did not return
            // counts as a conflict. The amount columns are compared by plain numeric equality: for
            // example, a Z43MntNeto of 1000 against a stored 1200 sets the flag.
            if ( (pr_default.getStatus(2) == 101) || ( Z18IndTraslado != T001K4_A18IndTraslado[0] ) || ( Z43MntNeto != T001K4_A43MntNeto[0] ) || ( Z46IVA != T001K4_A46IVA[0] ) || ( Z811RetMonto != T001K4_A811RetMonto[0] ) || ( Z47MntTotal != T001K4_A47MntTotal[0] ) )
            {
               // Once set, the flag is never cleared later in this method, so any one group that
               // finds a difference is enough.
               Gx_longc = true;
            }
            // The columns are split across several ifs of five each. Since every block can only
            // set Gx_longc to true, the whole chain acts as one OR over all listed columns. Text
            // columns use StringUtil.StrCmp, where any nonzero result counts as a difference.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z38CiudadRecep, T001K4_A38CiudadRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z37CmnaRecep, T001K4_A37CmnaRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z36DirRecep, T001K4_A36DirRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z33GiroRecep, T001K4_A33GiroRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z32RznSocRecep, T001K4_A32RznSocRecep[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Both emission dates pass through DateTimeUtil.ResetTime first, so only the day
            // counts. A snapshot at 09:00 and a stored value at 17:30 on the same day are treated
            // as equal.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z31RutRecep, T001K4_A31RutRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z34Contacto, T001K4_A34Contacto[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z16FchEmis) != DateTimeUtil.ResetTime(T001K4_A16FchEmis[0]) ) || ( Z17TipoDespacho != T001K4_A17TipoDespacho[0] ) || ( Z19IndServicio != T001K4_A19IndServicio[0] ) )
            {
               Gx_longc = true;
            }
            // FmaPago and ActEco are compared as numbers. The issuer RUT, name and
            // line-of-business columns are compared as text.
            if ( ! Gx_longc && ( Z20FmaPago != T001K4_A20FmaPago[0] ) || ( StringUtil.StrCmp(Z21RutEmisor, T001K4_A21RutEmisor[0]) != 0 ) || ( StringUtil.StrCmp(Z22RznSocEmis, T001K4_A22RznSocEmis[0]) != 0 ) || ( StringUtil.StrCmp(Z23GiroEmis, T001K4_A23GiroEmis[0]) != 0 ) || ( Z24ActEco != T001K4_A24ActEco[0] ) )
            {
               Gx_longc = true;
            }
            // Origin address columns, the internal folio number and the amount-in-words text.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z25DirOrigen, T001K4_A25DirOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z26CmnaOrigen, T001K4_A26CmnaOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z27CiudadOrigen, T001K4_A27CiudadOrigen[0]) != 0 ) || ( Z28FolioInterno != T001K4_A28FolioInterno[0] ) || ( StringUtil.StrCmp(Z29MontoEnLetras, T001K4_A29MontoEnLetras[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Seller, recipient e-mail and the transport columns (plate, carrier RUT and driver
            // RUT), all compared as text.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z30Vendedor, T001K4_A30Vendedor[0]) != 0 ) || ( StringUtil.StrCmp(Z35CorreoRecep, T001K4_A35CorreoRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z39Patente, T001K4_A39Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z40RutTrans, T001K4_A40RutTrans[0]) != 0 ) || ( StringUtil.StrCmp(Z41RutChofer, T001K4_A41RutChofer[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // Mixes the driver name with the exempt amount, VAT rate and retention percentage,
            // compared as numbers, and the SII status text.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z42NombreChofer, T001K4_A42NombreChofer[0]) != 0 ) || ( Z44MntExe != T001K4_A44MntExe[0] ) || ( Z45TasaIVA != T001K4_A45TasaIVA[0] ) || ( Z810RetPorc != T001K4_A810RetPorc[0] ) || ( StringUtil.StrCmp(Z67SiiEstado, T001K4_A67SiiEstado[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // FechaEmision, like FchEmis, is compared by day only through ResetTime.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z69SiiUsrDealer, T001K4_A69SiiUsrDealer[0]) != 0 ) || ( DateTimeUtil.ResetTime(Z339FechaEmision) != DateTimeUtil.ResetTime(T001K4_A339FechaEmision[0]) ) || ( StringUtil.StrCmp(Z463DirDest, T001K4_A463DirDest[0]) != 0 ) || ( StringUtil.StrCmp(Z464CmnaDest, T001K4_A464CmnaDest[0]) != 0 ) || ( StringUtil.StrCmp(Z465CiudadDest, T001K4_A465CiudadDest[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // FolioGDMasivo and SiiCodeSignature are compared as numbers; the rest of this group
            // is text.
            if ( ! Gx_longc && ( StringUtil.StrCmp(Z466GuiaChasis, T001K4_A466GuiaChasis[0]) != 0 ) || ( Z505FolioGDMasivo != T001K4_A505FolioGDMasivo[0] ) || ( Z610SiiCodeSignature != T001K4_A610SiiCodeSignature[0] ) || ( StringUtil.StrCmp(Z68SiiUsrCross, T001K4_A68SiiUsrCross[0]) != 0 ) || ( StringUtil.StrCmp(Z698ClienteAcreedor, T001K4_A698ClienteAcreedor[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // CuentaCodigo and CuentaCecos are tested only here, ORed with the flag. A difference
            // in either one alone rejects the row even when every earlier column matched.
            if ( Gx_longc || ( StringUtil.StrCmp(Z776CuentaCodigo, T001K4_A776CuentaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z779CuentaCecos, T001K4_A779CuentaCecos[0]) != 0 ) )
            {
               // Inside the conflict branch every column is compared again, whichever one raised
               // the flag. The log therefore lists all differing columns, not just the first
               // found.
               if ( Z18IndTraslado != T001K4_A18IndTraslado[0] )
               {
                  // Each difference writes three log lines: the attribute name after a fixed
                  // prefix, then the Z value as Old and the re-read value as Current. With MntNeto
                  // at 1000 versus 1200, the lines name MntNeto, then show Old: 1000 and Current:
                  // 1200.
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"IndTraslado");
                  GXUtil.WriteLogRaw("Old: ",Z18IndTraslado);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A18IndTraslado[0]);
               }
               if ( Z43MntNeto != T001K4_A43MntNeto[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"MntNeto");
                  GXUtil.WriteLogRaw("Old: ",Z43MntNeto);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A43MntNeto[0]);
               }
               if ( Z46IVA != T001K4_A46IVA[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"IVA");
                  GXUtil.WriteLogRaw("Old: ",Z46IVA);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A46IVA[0]);
               }
               if ( Z811RetMonto != T001K4_A811RetMonto[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"RetMonto");
                  GXUtil.WriteLogRaw("Old: ",Z811RetMonto);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A811RetMonto[0]);
               }
               if ( Z47MntTotal != T001K4_A47MntTotal[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"MntTotal");
                  GXUtil.WriteLogRaw("Old: ",Z47MntTotal);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A47MntTotal[0]);
               }
               // The text columns are re-tested with the same StrCmp check used for detection, so
               // what is logged matches what triggered the conflict.
               if ( StringUtil.StrCmp(Z38CiudadRecep, T001K4_A38CiudadRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CiudadRecep");
                  GXUtil.WriteLogRaw("Old: ",Z38CiudadRecep);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A38CiudadRecep[0]);
               }
               if ( StringUtil.StrCmp(Z37CmnaRecep, T001K4_A37CmnaRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CmnaRecep");
                  GXUtil.WriteLogRaw("Old: ",Z37CmnaRecep);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A37CmnaRecep[0]);
               }
               if ( StringUtil.StrCmp(Z36DirRecep, T001K4_A36DirRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"DirRecep");
                  GXUtil.WriteLogRaw("Old: ",Z36DirRecep);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A36DirRecep[0]);
               }
               if ( StringUtil.StrCmp(Z33GiroRecep, T001K4_A33GiroRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"GiroRecep");
                  GXUtil.WriteLogRaw("Old: ",Z33GiroRecep);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A33GiroRecep[0]);
               }
               if ( StringUtil.StrCmp(Z32RznSocRecep, T001K4_A32RznSocRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"RznSocRecep");
                  GXUtil.WriteLogRaw("Old: ",Z32RznSocRecep);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A32RznSocRecep[0]);
               }
               if ( StringUtil.StrCmp(Z31RutRecep, T001K4_A31RutRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"RutRecep");
                  GXUtil.WriteLogRaw("Old: ",Z31RutRecep);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A31RutRecep[0]);
               }
               if ( StringUtil.StrCmp(Z34Contacto, T001K4_A34Contacto[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"Contacto");
                  GXUtil.WriteLogRaw("Old: ",Z34Contacto);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A34Contacto[0]);
               }
               // The test ignores the time of day, but the raw values written to the log keep
               // their full date-time.
               if ( DateTimeUtil.ResetTime(Z16FchEmis) != DateTimeUtil.ResetTime(T001K4_A16FchEmis[0]) )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"FchEmis");
                  GXUtil.WriteLogRaw("Old: ",Z16FchEmis);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A16FchEmis[0]);
               }
               if ( Z17TipoDespacho != T001K4_A17TipoDespacho[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"TipoDespacho");
                  GXUtil.WriteLogRaw("Old: ",Z17TipoDespacho);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A17TipoDespacho[0]);
               }
               if ( Z19IndServicio != T001K4_A19IndServicio[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"IndServicio");
                  GXUtil.WriteLogRaw("Old: ",Z19IndServicio);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A19IndServicio[0]);
               }
               // Numeric code columns in this stretch use direct inequality, the same as in
               // detection.
               if ( Z20FmaPago != T001K4_A20FmaPago[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"FmaPago");
                  GXUtil.WriteLogRaw("Old: ",Z20FmaPago);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A20FmaPago[0]);
               }
               if ( StringUtil.StrCmp(Z21RutEmisor, T001K4_A21RutEmisor[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"RutEmisor");
                  GXUtil.WriteLogRaw("Old: ",Z21RutEmisor);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A21RutEmisor[0]);
               }
               if ( StringUtil.StrCmp(Z22RznSocEmis, T001K4_A22RznSocEmis[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"RznSocEmis");
                  GXUtil.WriteLogRaw("Old: ",Z22RznSocEmis);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A22RznSocEmis[0]);
               }
               if ( StringUtil.StrCmp(Z23GiroEmis, T001K4_A23GiroEmis[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"GiroEmis");
                  GXUtil.WriteLogRaw("Old: ",Z23GiroEmis);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A23GiroEmis[0]);
               }
               if ( Z24ActEco != T001K4_A24ActEco[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"ActEco");
                  GXUtil.WriteLogRaw("Old: ",Z24ActEco);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A24ActEco[0]);
               }
               if ( StringUtil.StrCmp(Z25DirOrigen, T001K4_A25DirOrigen[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"DirOrigen");
                  GXUtil.WriteLogRaw("Old: ",Z25DirOrigen);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A25DirOrigen[0]);
               }
               if ( StringUtil.StrCmp(Z26CmnaOrigen, T001K4_A26CmnaOrigen[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CmnaOrigen");
                  GXUtil.WriteLogRaw("Old: ",Z26CmnaOrigen);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A26CmnaOrigen[0]);
               }
               if ( StringUtil.StrCmp(Z27CiudadOrigen, T001K4_A27CiudadOrigen[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CiudadOrigen");
                  GXUtil.WriteLogRaw("Old: ",Z27CiudadOrigen);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A27CiudadOrigen[0]);
               }
               // FolioInterno is compared as a number, unlike the text columns around it.
               if ( Z28FolioInterno != T001K4_A28FolioInterno[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"FolioInterno");
                  GXUtil.WriteLogRaw("Old: ",Z28FolioInterno);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A28FolioInterno[0]);
               }
               if ( StringUtil.StrCmp(Z29MontoEnLetras, T001K4_A29MontoEnLetras[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"MontoEnLetras");
                  GXUtil.WriteLogRaw("Old: ",Z29MontoEnLetras);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A29MontoEnLetras[0]);
               }
               if ( StringUtil.StrCmp(Z30Vendedor, T001K4_A30Vendedor[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"Vendedor");
                  GXUtil.WriteLogRaw("Old: ",Z30Vendedor);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A30Vendedor[0]);
               }
               if ( StringUtil.StrCmp(Z35CorreoRecep, T001K4_A35CorreoRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CorreoRecep");
                  GXUtil.WriteLogRaw("Old: ",Z35CorreoRecep);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A35CorreoRecep[0]);
               }
               if ( StringUtil.StrCmp(Z39Patente, T001K4_A39Patente[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"Patente");
                  GXUtil.WriteLogRaw("Old: ",Z39Patente);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A39Patente[0]);
               }
               if ( StringUtil.StrCmp(Z40RutTrans, T001K4_A40RutTrans[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"RutTrans");
                  GXUtil.WriteLogRaw("Old: ",Z40RutTrans);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A40RutTrans[0]);
               }
               if ( StringUtil.StrCmp(Z41RutChofer, T001K4_A41RutChofer[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"RutChofer");
                  GXUtil.WriteLogRaw("Old: ",Z41RutChofer);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A41RutChofer[0]);
               }
               if ( StringUtil.StrCmp(Z42NombreChofer, T001K4_A42NombreChofer[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"NombreChofer");
                  GXUtil.WriteLogRaw("Old: ",Z42NombreChofer);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A42NombreChofer[0]);
               }
               // The exempt amount, VAT rate and retention percentage are logged as raw numbers.
               if ( Z44MntExe != T001K4_A44MntExe[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"MntExe");
                  GXUtil.WriteLogRaw("Old: ",Z44MntExe);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A44MntExe[0]);
               }
               if ( Z45TasaIVA != T001K4_A45TasaIVA[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"TasaIVA");
                  GXUtil.WriteLogRaw("Old: ",Z45TasaIVA);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A45TasaIVA[0]);
               }
               if ( Z810RetPorc != T001K4_A810RetPorc[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"RetPorc");
                  GXUtil.WriteLogRaw("Old: ",Z810RetPorc);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A810RetPorc[0]);
               }
               if ( StringUtil.StrCmp(Z67SiiEstado, T001K4_A67SiiEstado[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"SiiEstado");
                  GXUtil.WriteLogRaw("Old: ",Z67SiiEstado);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A67SiiEstado[0]);
               }
               if ( StringUtil.StrCmp(Z69SiiUsrDealer, T001K4_A69SiiUsrDealer[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"SiiUsrDealer");
                  GXUtil.WriteLogRaw("Old: ",Z69SiiUsrDealer);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A69SiiUsrDealer[0]);
               }
               // FechaEmision follows the same day-only rule as FchEmis, with full values in the
               // log.
               if ( DateTimeUtil.ResetTime(Z339FechaEmision) != DateTimeUtil.ResetTime(T001K4_A339FechaEmision[0]) )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"FechaEmision");
                  GXUtil.WriteLogRaw("Old: ",Z339FechaEmision);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A339FechaEmision[0]);
               }
               if ( StringUtil.StrCmp(Z463DirDest, T001K4_A463DirDest[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"DirDest");
                  GXUtil.WriteLogRaw("Old: ",Z463DirDest);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A463DirDest[0]);
               }
               if ( StringUtil.StrCmp(Z464CmnaDest, T001K4_A464CmnaDest[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CmnaDest");
                  GXUtil.WriteLogRaw("Old: ",Z464CmnaDest);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A464CmnaDest[0]);
               }
               if ( StringUtil.StrCmp(Z465CiudadDest, T001K4_A465CiudadDest[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CiudadDest");
                  GXUtil.WriteLogRaw("Old: ",Z465CiudadDest);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A465CiudadDest[0]);
               }
               if ( StringUtil.StrCmp(Z466GuiaChasis, T001K4_A466GuiaChasis[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"GuiaChasis");
                  GXUtil.WriteLogRaw("Old: ",Z466GuiaChasis);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A466GuiaChasis[0]);
               }
               // FolioGDMasivo and the signature code that follows are numeric comparisons.
               if ( Z505FolioGDMasivo != T001K4_A505FolioGDMasivo[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"FolioGDMasivo");
                  GXUtil.WriteLogRaw("Old: ",Z505FolioGDMasivo);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A505FolioGDMasivo[0]);
               }
               if ( Z610SiiCodeSignature != T001K4_A610SiiCodeSignature[0] )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"SiiCodeSignature");
                  GXUtil.WriteLogRaw("Old: ",Z610SiiCodeSignature);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A610SiiCodeSignature[0]);
               }
               if ( StringUtil.StrCmp(Z68SiiUsrCross, T001K4_A68SiiUsrCross[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"SiiUsrCross");
                  GXUtil.WriteLogRaw("Old: ",Z68SiiUsrCross);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A68SiiUsrCross[0]);
               }
               if ( StringUtil.StrCmp(Z698ClienteAcreedor, T001K4_A698ClienteAcreedor[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"ClienteAcreedor");
                  GXUtil.WriteLogRaw("Old: ",Z698ClienteAcreedor);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A698ClienteAcreedor[0]);
               }
               // These two account columns are logged like the rest. They are the only ones that
               // can bring control into this branch without having set Gx_longc.
               if ( StringUtil.StrCmp(Z776CuentaCodigo, T001K4_A776CuentaCodigo[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CuentaCodigo");
                  GXUtil.WriteLogRaw("Old: ",Z776CuentaCodigo);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A776CuentaCodigo[0]);
               }
               // This is the last column checked. After it, every difference between the snapshot
               // and the re-read row has been logged.
               if ( StringUtil.StrCmp(Z779CuentaCecos, T001K4_A779CuentaCecos[0]) != 0 )
               {
                  GXUtil.WriteLog("dtecompras:[seudo value changed for attri]"+"CuentaCecos");
                  GXUtil.WriteLogRaw("Old: ",Z779CuentaCecos);
                  GXUtil.WriteLogRaw("Current: ",T001K4_A779CuentaCecos[0]);
               }
               // After logging, the GXM_waschg message for DTESii is queued with the id
               // "RecordWasChanged" and severity 1.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DTESii"}), "RecordWasChanged", 1, "");
               // Sets the failure signal and leaves. When no column differs, control skips this
               // branch and the method ends without touching AnyError or the message list.
               AnyError = 1;
               return  ;
            }
         }
      }

	}
}
