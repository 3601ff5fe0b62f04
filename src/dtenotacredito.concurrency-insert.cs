/*
 * Validates and inserts one credit-note row of the DTESii table in this page's transaction logic.
 * Insert0O5 runs the validation hooks in order and writes the row through cursor 14. It stops at
 * the first step that sets AnyError, which acts as the shared error flag.
 * CheckOptimisticConcurrency0O5 is meant for non-insert modes. It re-reads the stored row and
 * compares it with the Z-prefixed values captured earlier. If another session locked or changed
 * the row, it logs the differing columns and raises an error. Messages go to GX_msglist, and
 * callers test AnyError after every step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;

namespace GeneXus.Programs {
	public partial class dtenotacredito : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Detects whether the stored row changed since it was read, by comparing each Z-prefixed
		/// value with the fresh copy that cursor 4 places in the T000O6_ buffers. In insert mode
		/// there is no stored row yet, so nothing is read. The method reports through GX_msglist
		/// and AnyError = 1 and returns nothing. A caller must check AnyError before writing.
		/// </summary>
		protected void CheckOptimisticConcurrency0O5( )
		{
			// Cursor 4 is read by the full key (country, DTE type, folio), and only when not
			// inserting. Its status decides between a lock error, a missing row, or a
			// field-by-field comparison.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T000O6 */
				pr_default.execute(4, new Object[] {A1tbCountry, A14TipoDTE, A15Folio});
				// Status 103 means the row is locked by another session. The lock error is raised
				// and no field comparison is done.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"DTESii"}), "RecordIsLocked", 1, "");
					// Setting AnyError here makes Insert0O5 and other callers skip the write and
					// take their error path.
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects "something differs" across the chained checks below. It
					// must start false for each call, or a result from an earlier call would force
					// a false change error.
					Gx_longc = false;
					// A status of 101 sets the flag no matter what the field values are, so a row
					// that can no longer be read counts as changed. FchEmis is compared after
					// ResetTime on both sides, so only the date counts. For example, 10:00 and
					// 15:30 on the same day are treated as equal.
					if ( ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z67SiiEstado, T000O6_A67SiiEstado[0]) != 0 ) || ( Z43MntNeto != T000O6_A43MntNeto[0] ) || ( Z46IVA != T000O6_A46IVA[0] ) || ( Z47MntTotal != T000O6_A47MntTotal[0] ) || ( DateTimeUtil.ResetTime ( Z16FchEmis ) != DateTimeUtil.ResetTime ( T000O6_A16FchEmis[0] ) ) ) )
					{
						Gx_longc = true;
					}
					// Each of these groups sets the flag when any field it lists differs. Once the
					// flag is true it stays true, so after the last group it is true if any
					// compared column differs from its Z copy.
					if ( ( ! Gx_longc ) && ( Z17TipoDespacho != T000O6_A17TipoDespacho[0] ) || ( Z18IndTraslado != T000O6_A18IndTraslado[0] ) || ( Z19IndServicio != T000O6_A19IndServicio[0] ) || ( Z20FmaPago != T000O6_A20FmaPago[0] ) || ( StringUtil.StrCmp(Z21RutEmisor, T000O6_A21RutEmisor[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z22RznSocEmis, T000O6_A22RznSocEmis[0]) != 0 ) || ( StringUtil.StrCmp(Z23GiroEmis, T000O6_A23GiroEmis[0]) != 0 ) || ( Z24ActEco != T000O6_A24ActEco[0] ) || ( StringUtil.StrCmp(Z25DirOrigen, T000O6_A25DirOrigen[0]) != 0 ) || ( StringUtil.StrCmp(Z26CmnaOrigen, T000O6_A26CmnaOrigen[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z27CiudadOrigen, T000O6_A27CiudadOrigen[0]) != 0 ) || ( Z28FolioInterno != T000O6_A28FolioInterno[0] ) || ( StringUtil.StrCmp(Z29MontoEnLetras, T000O6_A29MontoEnLetras[0]) != 0 ) || ( StringUtil.StrCmp(Z30Vendedor, T000O6_A30Vendedor[0]) != 0 ) || ( StringUtil.StrCmp(Z31RutRecep, T000O6_A31RutRecep[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z32RznSocRecep, T000O6_A32RznSocRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z33GiroRecep, T000O6_A33GiroRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z34Contacto, T000O6_A34Contacto[0]) != 0 ) || ( StringUtil.StrCmp(Z35CorreoRecep, T000O6_A35CorreoRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z36DirRecep, T000O6_A36DirRecep[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z37CmnaRecep, T000O6_A37CmnaRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z38CiudadRecep, T000O6_A38CiudadRecep[0]) != 0 ) || ( StringUtil.StrCmp(Z39Patente, T000O6_A39Patente[0]) != 0 ) || ( StringUtil.StrCmp(Z40RutTrans, T000O6_A40RutTrans[0]) != 0 ) || ( StringUtil.StrCmp(Z41RutChofer, T000O6_A41RutChofer[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Last group of the chain: it covers the exempt amount, the tax rate, the
					// dealer user and the signature code.
					if ( ( ! Gx_longc ) && ( StringUtil.StrCmp(Z42NombreChofer, T000O6_A42NombreChofer[0]) != 0 ) || ( Z44MntExe != T000O6_A44MntExe[0] ) || ( Z45TasaIVA != T000O6_A45TasaIVA[0] ) || ( StringUtil.StrCmp(Z69SiiUsrDealer, T000O6_A69SiiUsrDealer[0]) != 0 ) || ( Z610SiiCodeSignature != T000O6_A610SiiCodeSignature[0] ) )
					{
						Gx_longc = true;
					}
					// SiiUsrCross is checked here and not in the chain, so a change in only that
					// column is enough to enter the reporting block.
					if ( Gx_longc || ( StringUtil.StrCmp(Z68SiiUsrCross, T000O6_A68SiiUsrCross[0]) != 0 ) )
					{
						// Each block below writes a log entry naming the column, then its old and
						// current values, only for columns that really differ. A single conflict
						// can therefore produce several log entries. These entries are diagnostics
						// only and do not change the outcome.
						if ( StringUtil.StrCmp(Z67SiiEstado, T000O6_A67SiiEstado[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"SiiEstado");
							GXUtil.WriteLogRaw("Old: ",Z67SiiEstado);
							GXUtil.WriteLogRaw("Current: ",T000O6_A67SiiEstado[0]);
						}
						if ( Z43MntNeto != T000O6_A43MntNeto[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"MntNeto");
							GXUtil.WriteLogRaw("Old: ",Z43MntNeto);
							GXUtil.WriteLogRaw("Current: ",T000O6_A43MntNeto[0]);
						}
						if ( Z46IVA != T000O6_A46IVA[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"IVA");
							GXUtil.WriteLogRaw("Old: ",Z46IVA);
							GXUtil.WriteLogRaw("Current: ",T000O6_A46IVA[0]);
						}
						if ( Z47MntTotal != T000O6_A47MntTotal[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"MntTotal");
							GXUtil.WriteLogRaw("Old: ",Z47MntTotal);
							GXUtil.WriteLogRaw("Current: ",T000O6_A47MntTotal[0]);
						}
						// The date uses the same ResetTime comparison as the chain above, so a
						// difference only in time of day is never logged.
						if ( DateTimeUtil.ResetTime ( Z16FchEmis ) != DateTimeUtil.ResetTime ( T000O6_A16FchEmis[0] ) )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"FchEmis");
							GXUtil.WriteLogRaw("Old: ",Z16FchEmis);
							GXUtil.WriteLogRaw("Current: ",T000O6_A16FchEmis[0]);
						}
						if ( Z17TipoDespacho != T000O6_A17TipoDespacho[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"TipoDespacho");
							GXUtil.WriteLogRaw("Old: ",Z17TipoDespacho);
							GXUtil.WriteLogRaw("Current: ",T000O6_A17TipoDespacho[0]);
						}
						if ( Z18IndTraslado != T000O6_A18IndTraslado[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"IndTraslado");
							GXUtil.WriteLogRaw("Old: ",Z18IndTraslado);
							GXUtil.WriteLogRaw("Current: ",T000O6_A18IndTraslado[0]);
						}
						if ( Z19IndServicio != T000O6_A19IndServicio[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"IndServicio");
							GXUtil.WriteLogRaw("Old: ",Z19IndServicio);
							GXUtil.WriteLogRaw("Current: ",T000O6_A19IndServicio[0]);
						}
						if ( Z20FmaPago != T000O6_A20FmaPago[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"FmaPago");
							GXUtil.WriteLogRaw("Old: ",Z20FmaPago);
							GXUtil.WriteLogRaw("Current: ",T000O6_A20FmaPago[0]);
						}
						if ( StringUtil.StrCmp(Z21RutEmisor, T000O6_A21RutEmisor[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"RutEmisor");
							GXUtil.WriteLogRaw("Old: ",Z21RutEmisor);
							GXUtil.WriteLogRaw("Current: ",T000O6_A21RutEmisor[0]);
						}
						if ( StringUtil.StrCmp(Z22RznSocEmis, T000O6_A22RznSocEmis[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"RznSocEmis");
							GXUtil.WriteLogRaw("Old: ",Z22RznSocEmis);
							GXUtil.WriteLogRaw("Current: ",T000O6_A22RznSocEmis[0]);
						}
						if ( StringUtil.StrCmp(Z23GiroEmis, T000O6_A23GiroEmis[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"GiroEmis");
							GXUtil.WriteLogRaw("Old: ",Z23GiroEmis);
							GXUtil.WriteLogRaw("Current: ",T000O6_A23GiroEmis[0]);
						}
						if ( Z24ActEco != T000O6_A24ActEco[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"ActEco");
							GXUtil.WriteLogRaw("Old: ",Z24ActEco);
							GXUtil.WriteLogRaw("Current: ",T000O6_A24ActEco[0]);
						}
						if ( StringUtil.StrCmp(Z25DirOrigen, T000O6_A25DirOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"DirOrigen");
							GXUtil.WriteLogRaw("Old: ",Z25DirOrigen);
							GXUtil.WriteLogRaw("Current: ",T000O6_A25DirOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z26CmnaOrigen, T000O6_A26CmnaOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"CmnaOrigen");
							GXUtil.WriteLogRaw("Old: ",Z26CmnaOrigen);
							GXUtil.WriteLogRaw("Current: ",T000O6_A26CmnaOrigen[0]);
						}
						if ( StringUtil.StrCmp(Z27CiudadOrigen, T000O6_A27CiudadOrigen[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"CiudadOrigen");
							GXUtil.WriteLogRaw("Old: ",Z27CiudadOrigen);
							GXUtil.WriteLogRaw("Current: ",T000O6_A27CiudadOrigen[0]);
						}
						if ( Z28FolioInterno != T000O6_A28FolioInterno[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"FolioInterno");
							GXUtil.WriteLogRaw("Old: ",Z28FolioInterno);
							GXUtil.WriteLogRaw("Current: ",T000O6_A28FolioInterno[0]);
						}
						if ( StringUtil.StrCmp(Z29MontoEnLetras, T000O6_A29MontoEnLetras[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"MontoEnLetras");
							GXUtil.WriteLogRaw("Old: ",Z29MontoEnLetras);
							GXUtil.WriteLogRaw("Current: ",T000O6_A29MontoEnLetras[0]);
						}
						if ( StringUtil.StrCmp(Z30Vendedor, T000O6_A30Vendedor[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"Vendedor");
							GXUtil.WriteLogRaw("Old: ",Z30Vendedor);
							GXUtil.WriteLogRaw("Current: ",T000O6_A30Vendedor[0]);
						}
						if ( StringUtil.StrCmp(Z31RutRecep, T000O6_A31RutRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"RutRecep");
							GXUtil.WriteLogRaw("Old: ",Z31RutRecep);
							GXUtil.WriteLogRaw("Current: ",T000O6_A31RutRecep[0]);
						}
						if ( StringUtil.StrCmp(Z32RznSocRecep, T000O6_A32RznSocRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"RznSocRecep");
							GXUtil.WriteLogRaw("Old: ",Z32RznSocRecep);
							GXUtil.WriteLogRaw("Current: ",T000O6_A32RznSocRecep[0]);
						}
						if ( StringUtil.StrCmp(Z33GiroRecep, T000O6_A33GiroRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"GiroRecep");
							GXUtil.WriteLogRaw("Old: ",Z33GiroRecep);
							GXUtil.WriteLogRaw("Current: ",T000O6_A33GiroRecep[0]);
						}
						if ( StringUtil.StrCmp(Z34Contacto, T000O6_A34Contacto[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"Contacto");
							GXUtil.WriteLogRaw("Old: ",Z34Contacto);
							GXUtil.WriteLogRaw("Current: ",T000O6_A34Contacto[0]);
						}
						if ( StringUtil.StrCmp(Z35CorreoRecep, T000O6_A35CorreoRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"CorreoRecep");
							GXUtil.WriteLogRaw("Old: ",Z35CorreoRecep);
							GXUtil.WriteLogRaw("Current: ",T000O6_A35CorreoRecep[0]);
						}
						if ( StringUtil.StrCmp(Z36DirRecep, T000O6_A36DirRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"DirRecep");
							GXUtil.WriteLogRaw("Old: ",Z36DirRecep);
							GXUtil.WriteLogRaw("Current: ",T000O6_A36DirRecep[0]);
						}
						if ( StringUtil.StrCmp(Z37CmnaRecep, T000O6_A37CmnaRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"CmnaRecep");
							GXUtil.WriteLogRaw("Old: ",Z37CmnaRecep);
							GXUtil.WriteLogRaw("Current: ",T000O6_A37CmnaRecep[0]);
						}
						if ( StringUtil.StrCmp(Z38CiudadRecep, T000O6_A38CiudadRecep[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"CiudadRecep");
							GXUtil.WriteLogRaw("Old: ",Z38CiudadRecep);
							GXUtil.WriteLogRaw("Current: ",T000O6_A38CiudadRecep[0]);
						}
						if ( StringUtil.StrCmp(Z39Patente, T000O6_A39Patente[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"Patente");
							GXUtil.WriteLogRaw("Old: ",Z39Patente);
							GXUtil.WriteLogRaw("Current: ",T000O6_A39Patente[0]);
						}
						if ( StringUtil.StrCmp(Z40RutTrans, T000O6_A40RutTrans[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"RutTrans");
							GXUtil.WriteLogRaw("Old: ",Z40RutTrans);
							GXUtil.WriteLogRaw("Current: ",T000O6_A40RutTrans[0]);
						}
						if ( StringUtil.StrCmp(Z41RutChofer, T000O6_A41RutChofer[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"RutChofer");
							GXUtil.WriteLogRaw("Old: ",Z41RutChofer);
							GXUtil.WriteLogRaw("Current: ",T000O6_A41RutChofer[0]);
						}
						if ( StringUtil.StrCmp(Z42NombreChofer, T000O6_A42NombreChofer[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"NombreChofer");
							GXUtil.WriteLogRaw("Old: ",Z42NombreChofer);
							GXUtil.WriteLogRaw("Current: ",T000O6_A42NombreChofer[0]);
						}
						if ( Z44MntExe != T000O6_A44MntExe[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"MntExe");
							GXUtil.WriteLogRaw("Old: ",Z44MntExe);
							GXUtil.WriteLogRaw("Current: ",T000O6_A44MntExe[0]);
						}
						if ( Z45TasaIVA != T000O6_A45TasaIVA[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"TasaIVA");
							GXUtil.WriteLogRaw("Old: ",Z45TasaIVA);
							GXUtil.WriteLogRaw("Current: ",T000O6_A45TasaIVA[0]);
						}
						if ( StringUtil.StrCmp(Z69SiiUsrDealer, T000O6_A69SiiUsrDealer[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"SiiUsrDealer");
							GXUtil.WriteLogRaw("Old: ",Z69SiiUsrDealer);
							GXUtil.WriteLogRaw("Current: ",T000O6_A69SiiUsrDealer[0]);
						}
						if ( Z610SiiCodeSignature != T000O6_A610SiiCodeSignature[0] )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"SiiCodeSignature");
							GXUtil.WriteLogRaw("Old: ",Z610SiiCodeSignature);
							GXUtil.WriteLogRaw("Current: ",T000O6_A610SiiCodeSignature[0]);
						}
						// SiiUsrCross is logged last, matching its separate test in the entry
						// condition.
						if ( StringUtil.StrCmp(Z68SiiUsrCross, T000O6_A68SiiUsrCross[0]) != 0 )
						{
							GXUtil.WriteLog("dtenotacredito:[seudo value changed for attri]"+"SiiUsrCross");
							GXUtil.WriteLogRaw("Old: ",Z68SiiUsrCross);
							GXUtil.WriteLogRaw("Current: ",T000O6_A68SiiUsrCross[0]);
						}
						// One "was changed" message is added for the whole row, whatever the
						// number of differing columns. AnyError then blocks the update or delete
						// that follows.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"DTESii"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts one DTESii row. The order is validate, check extended-table references, prepare
		/// the Z values, run the concurrency check, then the confirm and before-insert hooks, and
		/// finally the INSERT. Every step after the first runs only while AnyError is still 0.
		/// Cursors are closed on every path.
		/// </summary>
		protected void Insert0O5( )
		{
			// The first hook may set AnyError, and then every later step is skipped except closing
			// the cursors.
			BeforeValidate0O5( ) ;
			if ( AnyError == 0 )
			{
				// Checks related-table data only when the basic validation passed.
				CheckExtendedTable0O5( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM0O5(0) prepares the Z-prefixed values before the concurrency check reads them.
				ZM0O5( 0) ;
				// In insert mode (IsIns true) this check returns without touching the database. An
				// error it raises sends control to the Load0O5 branch instead of the write.
				CheckOptimisticConcurrency0O5( ) ;
				if ( AnyError == 0 )
				{
					// Confirmation and before-insert hooks come after the concurrency check.
					// Either one can still stop the insert by setting AnyError.
					AfterConfirm0O5( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0O5( ) ;
						// Cursor 14 takes the two key columns first, then pairs of null flag and
						// value for each column. Country comes near the end, before the
						// SiiUsrCross pair. A change to the column list must keep this order in
						// step with the cursor definition.
						if ( AnyError == 0 )
						{
							/* Using cursor T000O14 */
							pr_default.execute(14, new Object[] {A15Folio, A14TipoDTE, n67SiiEstado, A67SiiEstado, n43MntNeto, A43MntNeto, n46IVA, A46IVA, n47MntTotal, A47MntTotal, n16FchEmis, A16FchEmis, n17TipoDespacho, A17TipoDespacho, n18IndTraslado, A18IndTraslado, n19IndServicio, A19IndServicio, n20FmaPago, A20FmaPago, n21RutEmisor, A21RutEmisor, n22RznSocEmis, A22RznSocEmis, n23GiroEmis, A23GiroEmis, n24ActEco, A24ActEco, n25DirOrigen, A25DirOrigen, n26CmnaOrigen, A26CmnaOrigen, n27CiudadOrigen, A27CiudadOrigen, n28FolioInterno, A28FolioInterno, n29MontoEnLetras, A29MontoEnLetras, n30Vendedor, A30Vendedor, n31RutRecep, A31RutRecep, n32RznSocRecep, A32RznSocRecep, n33GiroRecep, A33GiroRecep, n34Contacto, A34Contacto, n35CorreoRecep, A35CorreoRecep, n36DirRecep, A36DirRecep, n37CmnaRecep, A37CmnaRecep, n38CiudadRecep, A38CiudadRecep, n39Patente, A39Patente, n40RutTrans, A40RutTrans, n41RutChofer, A41RutChofer, n42NombreChofer, A42NombreChofer, n44MntExe, A44MntExe, n45TasaIVA, A45TasaIVA, n69SiiUsrDealer, A69SiiUsrDealer, n610SiiCodeSignature, A610SiiCodeSignature, A1tbCountry, n68SiiUsrCross, A68SiiUsrCross});
							// The cursor is closed before its status is read. The status test
							// below still works because getStatus(14) is queried by cursor number
							// after the close.
							pr_default.close(14);
							// The table is marked as updated in the smart cache right after
							// execution and before the status check. Cached reads of DTESii are
							// invalidated even when the insert reports a duplicate key.
							dsDefault.SmartCacheProvider.SetUpdated("DTESii") ;
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key, meaning a row with the same country, type and folio already
							// exists.
							if ( (pr_default.getStatus(14) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// ProcessLevel0O5 runs only after a successful INSERT. Any
									// error it raises prevents the success message below.
									ProcessLevel0O5( ) ;
									if ( AnyError == 0 )
									{
										/* Save values for previous() function. */
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										// The success text and code are stored for the end of the
										// transaction, and ResetCaption0O0 then refreshes the
										// caption.
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption0O0( ) ;
									}
								}
							}
						}
						else
						{
							// When BeforeInsert0O5 sets AnyError, a generic "unexpected" message
							// is added as well, so the user sees it on top of any message the hook
							// added.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// After a failed concurrency or preparation step, Load0O5 reloads the record
					// so the page shows current data and not the rejected input.
					Load0O5( ) ;
				}
				// EndLevel0O5 runs whenever the validation and extended-table checks passed,
				// whether the insert then succeeded or failed.
				EndLevel0O5( ) ;
			}
			// Runs on every path, including early validation failures, so the cursors opened
			// during the extended-table checks are always closed.
			CloseExtendedTableCursors0O5( ) ;
		}
	}
}
