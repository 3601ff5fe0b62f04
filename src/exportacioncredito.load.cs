/*
 * Loads, defaults and checks one export record on a web form, keyed by A706ExpDTETipo and
 * A705ExpDTEFolio. Load1I53 reads the row through cursor 11 into the A fields, sends most of them
 * to the page with AssignAttri, then calls ZM1I53(-36) to copy them into the Z fields and
 * OnLoadActions1I53 to refresh the total and the destination-port list. standaloneNotModal and
 * standaloneModal set control states, mode-based defaults and the client lookup, while
 * CheckExtendedTable1I53 checks foreign keys and required fields, adding messages to GX_msglist
 * and setting AnyError. gxLoad_37 and gxLoad_38 answer lookups by writing a small bracketed array.
 * Cursors are numbered slots on the shared pr_default, and each slot a method executes is closed
 * by that same method.
 */
using System;
using System.Security;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class exportacioncredito : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z fields according to GX_JID. For 36 or 0, a record that is not being inserted
      /// takes its values from row 0 of the T001I7 buffers, while an insert copies the current A
      /// values. For -36 every A field is copied, which is how Load1I53 records exactly what it
      /// read. Any other GX_JID value changes nothing.
      /// </summary>
      protected void ZM1I53( short GX_JID )
      {
         if ( ( GX_JID == 36 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( )  )
            {
               // Only index 0 of the T001I7 buffers is read, so cursor T001I7 must already hold
               // the row for this key whenever this branch runs.
               Z755ExpUsuario = T001I7_A755ExpUsuario[0];
               Z703ExpDTEEstado = T001I7_A703ExpDTEEstado[0];
               Z745ExpDTEForma = T001I7_A745ExpDTEForma[0];
               Z752ExpRutEmisor = T001I7_A752ExpRutEmisor[0];
               Z753ExpRznSocEmis = T001I7_A753ExpRznSocEmis[0];
               Z787ExpTipoCambio = T001I7_A787ExpTipoCambio[0];
               Z704ExpDTEFecha = T001I7_A704ExpDTEFecha[0];
               Z707ExpFechaEmbarque = T001I7_A707ExpFechaEmbarque[0];
               Z715ExpNave = T001I7_A715ExpNave[0];
               Z714ExpMarca = T001I7_A714ExpMarca[0];
               Z717ExpPesoNeto = T001I7_A717ExpPesoNeto[0];
               Z716ExpPesoBruto = T001I7_A716ExpPesoBruto[0];
               Z719ExpPuertoOrigen = T001I7_A719ExpPuertoOrigen[0];
               Z718ExpPuertoDestino = T001I7_A718ExpPuertoDestino[0];
               Z725ExpVin = T001I7_A725ExpVin[0];
               Z754ExpTasaIVA = T001I7_A754ExpTasaIVA[0];
               Z698ClienteAcreedor = T001I7_A698ClienteAcreedor[0];
               Z729MTCodigo = T001I7_A729MTCodigo[0];
               Z403MonedaCodigo = T001I7_A403MonedaCodigo[0];
               Z212FPCodigo = T001I7_A212FPCodigo[0];
            }
            else
            {
               Z755ExpUsuario = A755ExpUsuario;
               Z703ExpDTEEstado = A703ExpDTEEstado;
               Z745ExpDTEForma = A745ExpDTEForma;
               Z752ExpRutEmisor = A752ExpRutEmisor;
               Z753ExpRznSocEmis = A753ExpRznSocEmis;
               Z787ExpTipoCambio = A787ExpTipoCambio;
               Z704ExpDTEFecha = A704ExpDTEFecha;
               Z707ExpFechaEmbarque = A707ExpFechaEmbarque;
               Z715ExpNave = A715ExpNave;
               Z714ExpMarca = A714ExpMarca;
               Z717ExpPesoNeto = A717ExpPesoNeto;
               Z716ExpPesoBruto = A716ExpPesoBruto;
               Z719ExpPuertoOrigen = A719ExpPuertoOrigen;
               Z718ExpPuertoDestino = A718ExpPuertoDestino;
               Z725ExpVin = A725ExpVin;
               Z754ExpTasaIVA = A754ExpTasaIVA;
               Z698ClienteAcreedor = A698ClienteAcreedor;
               Z729MTCodigo = A729MTCodigo;
               Z403MonedaCodigo = A403MonedaCodigo;
               Z212FPCodigo = A212FPCodigo;
            }
         }
         // Unlike the 36/0 branch, this one also copies the key pair, the total and the client
         // name, address and country.
         if ( GX_JID == -36 )
         {
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            Z755ExpUsuario = A755ExpUsuario;
            Z703ExpDTEEstado = A703ExpDTEEstado;
            Z745ExpDTEForma = A745ExpDTEForma;
            Z752ExpRutEmisor = A752ExpRutEmisor;
            Z753ExpRznSocEmis = A753ExpRznSocEmis;
            Z787ExpTipoCambio = A787ExpTipoCambio;
            Z704ExpDTEFecha = A704ExpDTEFecha;
            Z707ExpFechaEmbarque = A707ExpFechaEmbarque;
            Z715ExpNave = A715ExpNave;
            Z714ExpMarca = A714ExpMarca;
            Z717ExpPesoNeto = A717ExpPesoNeto;
            Z716ExpPesoBruto = A716ExpPesoBruto;
            Z719ExpPuertoOrigen = A719ExpPuertoOrigen;
            Z718ExpPuertoDestino = A718ExpPuertoDestino;
            Z725ExpVin = A725ExpVin;
            Z754ExpTasaIVA = A754ExpTasaIVA;
            Z698ClienteAcreedor = A698ClienteAcreedor;
            Z729MTCodigo = A729MTCodigo;
            Z403MonedaCodigo = A403MonedaCodigo;
            Z212FPCodigo = A212FPCodigo;
            Z724ExpTotal = A724ExpTotal;
            Z701ClienteNombre = A701ClienteNombre;
            Z699ClienteDireccion = A699ClienteDireccion;
            Z744ClientePais = A744ClientePais;
         }
      }

      /// <summary>
      /// Runs in every mode. It fills the dynamic dropdowns, disables the read-only inputs and the
      /// delete button, and recomputes the total for the current key with cursor 10, closing that
      /// slot before it returns.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // The destination-port list is not filled here, because it depends on the client's
         // country and is rebuilt later with A744ClientePais.
         GXACLIENTEACREEDOR_html1I53( ) ;
         GXAEXPMARCA_html1I53( ) ;
         GXAMTCODIGO_html1I53( ) ;
         GXAMONEDACODIGO_html1I53( ) ;
         GXAEXPPUERTOORIGEN_html1I53( ) ;
         GXAFPCODIGO_html1I53( ) ;
         // A control is disabled in two steps: its flag is set to 0, and then AssignProp sends the
         // flag to the page as a trimmed string of up to 5 digits. Setting the flag alone leaves
         // the page unchanged.
         edtExpRznSocEmis_Enabled = 0;
         AssignProp("", false, edtExpRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRznSocEmis_Enabled), 5, 0), true);
         edtExpRutEmisor_Enabled = 0;
         AssignProp("", false, edtExpRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRutEmisor_Enabled), 5, 0), true);
         edtExpDTEFolio_Enabled = 0;
         AssignProp("", false, edtExpDTEFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFolio_Enabled), 5, 0), true);
         edtExpTipoCambio_Enabled = 0;
         AssignProp("", false, edtExpTipoCambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTipoCambio_Enabled), 5, 0), true);
         edtExpRznSocEmis_Enabled = 0;
         AssignProp("", false, edtExpRznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRznSocEmis_Enabled), 5, 0), true);
         edtExpRutEmisor_Enabled = 0;
         AssignProp("", false, edtExpRutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpRutEmisor_Enabled), 5, 0), true);
         edtExpDTEFolio_Enabled = 0;
         AssignProp("", false, edtExpDTEFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpDTEFolio_Enabled), 5, 0), true);
         edtExpTipoCambio_Enabled = 0;
         AssignProp("", false, edtExpTipoCambio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtExpTipoCambio_Enabled), 5, 0), true);
         // The delete button starts disabled whatever the mode.
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         /* Using cursor T001I13 */
         pr_default.execute(10, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         // Any status other than 101 means cursor 10 returned a total for the key. On 101, which
         // this code treats as no row, the total becomes 0. LTrimStr(A724ExpTotal, 12, 2) formats
         // it with two decimals, so 1500.5 is sent as "1500.50".
         if ( (pr_default.getStatus(10) != 101) )
         {
            A724ExpTotal = T001I13_A724ExpTotal[0];
            n724ExpTotal = T001I13_n724ExpTotal[0];
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         else
         {
            A724ExpTotal = 0;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         }
         // O724ExpTotal receives the total just computed, the same step OnLoadActions1I53 takes
         // after a load. The null flag is cleared after either branch, so the total is never left
         // marked as null here.
         O724ExpTotal = A724ExpTotal;
         n724ExpTotal = false;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         pr_default.close(10);
      }

      /// <summary>
      /// Applies the defaults that depend on the mode. An update forces the status to "DI", and
      /// both insert and update stamp the user from AV7ExpUsuario. Display mode ("DSP") disables
      /// the confirm button, and a first insert screen looks up the client. CheckExtendedTable1I53
      /// sets Gx_BScreen to 1 before calling this, so the client lookup below is skipped there and
      /// done by that method's own query instead.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( )  )
         {
            // Every update resets the status to "DI" and overwrites whatever value was loaded.
            A703ExpDTEEstado = "DI";
            n703ExpDTEEstado = false;
            AssignAttri("", false, "A703ExpDTEEstado", A703ExpDTEEstado);
         }
         // In any other mode the user field is left as loaded.
         if ( IsUpd( ) || IsIns( ) )
         {
            A755ExpUsuario = AV7ExpUsuario;
            n755ExpUsuario = false;
            AssignAttri("", false, "A755ExpUsuario", A755ExpUsuario);
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         // Runs only on the first insert screen. The client row for A698ClienteAcreedor supplies
         // the name, address and country, and the country then decides which ports the destination
         // list offers.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T001I8 */
            pr_default.execute(6, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
            A701ClienteNombre = T001I8_A701ClienteNombre[0];
            n701ClienteNombre = T001I8_n701ClienteNombre[0];
            A699ClienteDireccion = T001I8_A699ClienteDireccion[0];
            n699ClienteDireccion = T001I8_n699ClienteDireccion[0];
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T001I8_A744ClientePais[0];
            n744ClientePais = T001I8_n744ClientePais[0];
            pr_default.close(6);
            GXAEXPPUERTODESTINO_html1I53( A744ClientePais) ;
         }
      }

      /// <summary>
      /// Reads the record for the current key with cursor 11. When a row is found, RcdFound53
      /// becomes 1, and each attribute and its null flag are copied from row 0. Most of them are
      /// sent to the page, with dates as 99/99/9999, amounts with two decimals, and codes as short
      /// integers. When no row is found, RcdFound53 and the A fields keep their previous values.
      /// </summary>
      protected void Load1I53( )
      {
         /* Using cursor T001I15 */
         pr_default.execute(11, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound53 = 1;
            A755ExpUsuario = T001I15_A755ExpUsuario[0];
            n755ExpUsuario = T001I15_n755ExpUsuario[0];
            A703ExpDTEEstado = T001I15_A703ExpDTEEstado[0];
            n703ExpDTEEstado = T001I15_n703ExpDTEEstado[0];
            A745ExpDTEForma = T001I15_A745ExpDTEForma[0];
            n745ExpDTEForma = T001I15_n745ExpDTEForma[0];
            AssignAttri("", false, "A745ExpDTEForma", A745ExpDTEForma);
            A752ExpRutEmisor = T001I15_A752ExpRutEmisor[0];
            n752ExpRutEmisor = T001I15_n752ExpRutEmisor[0];
            AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
            A753ExpRznSocEmis = T001I15_A753ExpRznSocEmis[0];
            n753ExpRznSocEmis = T001I15_n753ExpRznSocEmis[0];
            AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
            // Cursor 11 also returns the client's name, address and country. Only the address is
            // sent to the page here; the name and country stay on the server.
            A701ClienteNombre = T001I15_A701ClienteNombre[0];
            n701ClienteNombre = T001I15_n701ClienteNombre[0];
            A699ClienteDireccion = T001I15_A699ClienteDireccion[0];
            n699ClienteDireccion = T001I15_n699ClienteDireccion[0];
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T001I15_A744ClientePais[0];
            n744ClientePais = T001I15_n744ClientePais[0];
            A787ExpTipoCambio = T001I15_A787ExpTipoCambio[0];
            n787ExpTipoCambio = T001I15_n787ExpTipoCambio[0];
            AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
            A704ExpDTEFecha = T001I15_A704ExpDTEFecha[0];
            n704ExpDTEFecha = T001I15_n704ExpDTEFecha[0];
            AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
            A707ExpFechaEmbarque = T001I15_A707ExpFechaEmbarque[0];
            n707ExpFechaEmbarque = T001I15_n707ExpFechaEmbarque[0];
            AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
            A715ExpNave = T001I15_A715ExpNave[0];
            n715ExpNave = T001I15_n715ExpNave[0];
            AssignAttri("", false, "A715ExpNave", A715ExpNave);
            A714ExpMarca = T001I15_A714ExpMarca[0];
            n714ExpMarca = T001I15_n714ExpMarca[0];
            AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
            A717ExpPesoNeto = T001I15_A717ExpPesoNeto[0];
            n717ExpPesoNeto = T001I15_n717ExpPesoNeto[0];
            AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
            A716ExpPesoBruto = T001I15_A716ExpPesoBruto[0];
            n716ExpPesoBruto = T001I15_n716ExpPesoBruto[0];
            AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
            A719ExpPuertoOrigen = T001I15_A719ExpPuertoOrigen[0];
            n719ExpPuertoOrigen = T001I15_n719ExpPuertoOrigen[0];
            // The origin port is sent as up to 4 digits, the destination port as up to 3 and the
            // transport code as up to 2, matching the sizes used elsewhere for these fields.
            AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
            A718ExpPuertoDestino = T001I15_A718ExpPuertoDestino[0];
            n718ExpPuertoDestino = T001I15_n718ExpPuertoDestino[0];
            AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
            A725ExpVin = T001I15_A725ExpVin[0];
            n725ExpVin = T001I15_n725ExpVin[0];
            A754ExpTasaIVA = T001I15_A754ExpTasaIVA[0];
            n754ExpTasaIVA = T001I15_n754ExpTasaIVA[0];
            A698ClienteAcreedor = T001I15_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001I15_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            A729MTCodigo = T001I15_A729MTCodigo[0];
            n729MTCodigo = T001I15_n729MTCodigo[0];
            AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
            A403MonedaCodigo = T001I15_A403MonedaCodigo[0];
            n403MonedaCodigo = T001I15_n403MonedaCodigo[0];
            AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
            A212FPCodigo = T001I15_A212FPCodigo[0];
            n212FPCodigo = T001I15_n212FPCodigo[0];
            AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
            A724ExpTotal = T001I15_A724ExpTotal[0];
            n724ExpTotal = T001I15_n724ExpTotal[0];
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            // This call must come after every A field is set, because -36 copies all of them into
            // the Z fields, including the key and the total.
            ZM1I53( -36) ;
         }
         pr_default.close(11);
         // Runs whether or not a row was found, so the old total and the destination ports reflect
         // whatever the A fields hold at this point.
         OnLoadActions1I53( ) ;
      }

      /// <summary>
      /// Stores the current total in O724ExpTotal, clears its null flag and sends it to the page.
      /// It then rebuilds the destination-port dropdown for the country in A744ClientePais.
      /// </summary>
      protected void OnLoadActions1I53( )
      {
         O724ExpTotal = A724ExpTotal;
         n724ExpTotal = false;
         AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
         GXAEXPPUERTODESTINO_html1I53( A744ClientePais) ;
      }

      /// <summary>
      /// Checks the current values. It first resets nIsDirty_53 and runs standaloneModal with
      /// Gx_BScreen set to 1. It then checks the client (cursor 6), transport (7), currency (8) and
      /// payment form (9), followed by the required fields. No check stops the others: each failure
      /// adds a message and sets AnyError to 1. When several checks fail, the last one that names a
      /// control decides GX_FocusControl.
      /// </summary>
      protected void CheckExtendedTable1I53( )
      {
         nIsDirty_53 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         /* Using cursor T001I8 */
         pr_default.execute(6, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         // A missing row is an error only when a code was entered. An empty code is reported by
         // the required check further down, so a blank client gives one message, not two.
         if ( (pr_default.getStatus(6) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
            {
               GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
               AnyError = 1;
               GX_FocusControl = dynClienteAcreedor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // Name, address and country are copied from the buffer whatever the status of cursor 6.
         // The destination ports are then rebuilt for that country.
         A701ClienteNombre = T001I8_A701ClienteNombre[0];
         n701ClienteNombre = T001I8_n701ClienteNombre[0];
         A699ClienteDireccion = T001I8_A699ClienteDireccion[0];
         n699ClienteDireccion = T001I8_n699ClienteDireccion[0];
         AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
         A744ClientePais = T001I8_A744ClientePais[0];
         n744ClientePais = T001I8_n744ClientePais[0];
         pr_default.close(6);
         GXAEXPPUERTODESTINO_html1I53( A744ClientePais) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Acreedor", 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The transport code follows the same pattern, with 0 standing for empty. A nonzero code
         // with no row gives "No existe", and 0 gives "Debe ingresar".
         pr_default.execute(7, new Object[] {n729MTCodigo, A729MTCodigo});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( 0 == A729MTCodigo ) )
            {
               GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
               AnyError = 1;
               GX_FocusControl = dynMTCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(7);
         if ( 0 == A729MTCodigo )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Medio Transporte", 1, "MTCODIGO");
            AnyError = 1;
            GX_FocusControl = dynMTCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Currency and payment form compare their codes after RTrim. A non-blank code with no
         // matching row and a blank code each produce their own message.
         pr_default.execute(8, new Object[] {n403MonedaCodigo, A403MonedaCodigo});
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'Moneda'.", "ForeignKeyNotFound", 1, "MONEDACODIGO");
               AnyError = 1;
               GX_FocusControl = dynMonedaCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(8);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A403MonedaCodigo)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Moneda", 1, "MONEDACODIGO");
            AnyError = 1;
            GX_FocusControl = dynMonedaCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.execute(9, new Object[] {n212FPCodigo, A212FPCodigo});
         if ( (pr_default.getStatus(9) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'Forma Pago'.", "ForeignKeyNotFound", 1, "FPCODIGO");
               AnyError = 1;
               GX_FocusControl = dynFPCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(9);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A212FPCodigo)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Condición de Pago", 1, "FPCODIGO");
            AnyError = 1;
            GX_FocusControl = dynFPCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A date passes when it is unset (DateTime.MinValue) or falls on or after the start of
         // 1753, and only the date part is compared. A date in an earlier year fails with "fuera
         // de rango", while an unset date is left for the required check below.
         if ( ! ( (DateTime.MinValue==A704ExpDTEFecha) || ( DateTimeUtil.ResetTime ( A704ExpDTEFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, "EXPDTEFECHA");
            AnyError = 1;
            GX_FocusControl = edtExpDTEFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (DateTime.MinValue==A704ExpDTEFecha) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Fecha", 1, "EXPDTEFECHA");
            AnyError = 1;
            GX_FocusControl = edtExpDTEFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The shipment date gets the same range check and required check.
         if ( ! ( (DateTime.MinValue==A707ExpFechaEmbarque) || ( DateTimeUtil.ResetTime ( A707ExpFechaEmbarque ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha Embarque fuera de rango", "OutOfRange", 1, "EXPFECHAEMBARQUE");
            AnyError = 1;
            GX_FocusControl = edtExpFechaEmbarque_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (DateTime.MinValue==A707ExpFechaEmbarque) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Fecha Embarque", 1, "EXPFECHAEMBARQUE");
            AnyError = 1;
            GX_FocusControl = edtExpFechaEmbarque_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A715ExpNave)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Nave", 1, "EXPNAVE");
            AnyError = 1;
            GX_FocusControl = edtExpNave_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // A weight counts as missing only when it equals 0 exactly, so a negative value passes
         // this check.
         if ( Convert.ToDecimal(0)==A717ExpPesoNeto )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Peso Neto", 1, "EXPPESONETO");
            AnyError = 1;
            GX_FocusControl = edtExpPesoNeto_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( Convert.ToDecimal(0)==A716ExpPesoBruto )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Peso Bruto", 1, "EXPPESOBRUTO");
            AnyError = 1;
            GX_FocusControl = edtExpPesoBruto_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Port codes count as missing when they are 0.
         if ( (0==A719ExpPuertoOrigen) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Puerto Origen", 1, "EXPPUERTOORIGEN");
            AnyError = 1;
            GX_FocusControl = dynExpPuertoOrigen_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( (0==A718ExpPuertoDestino) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Puerto Destino", 1, "EXPPUERTODESTINO");
            AnyError = 1;
            GX_FocusControl = dynExpPuertoDestino_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // This message is added with an empty control name, and GX_FocusControl is left as the
         // earlier checks set it.
         if ( Convert.ToDecimal(0)==A787ExpTipoCambio )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar Tipo Cambio", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes slots 6 to 9, the lookup cursors used by CheckExtendedTable1I53.
      /// </summary>
      protected void CloseExtendedTableCursors1I53( )
      {
         pr_default.close(6);
         pr_default.close(7);
         pr_default.close(8);
         pr_default.close(9);
      }

      /// <summary>
      /// The body is empty, so calling this changes nothing.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup for a client code with cursor 12. It writes
      /// [["name","address","country"]], each value right-trimmed and passed through
      /// EncodeJSConstant. When no row is found it appends ,101 inside the outer bracket, giving
      /// [[...],101]. A non-blank code with no match also adds a "No existe" message and sets
      /// AnyError.
      /// </summary>
      protected void gxLoad_37( string A698ClienteAcreedor )
      {
         /* Using cursor T001I16 */
         pr_default.execute(12, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         if ( (pr_default.getStatus(12) == 101) )
         {
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A698ClienteAcreedor)) ) )
            {
               GX_msglist.addItem("No existe 'Clientes'.", "ForeignKeyNotFound", 1, "CLIENTEACREEDOR");
               AnyError = 1;
               GX_FocusControl = dynClienteAcreedor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // These fields are copied from the buffer whatever the cursor status, so the reply always
         // carries three values.
         A701ClienteNombre = T001I16_A701ClienteNombre[0];
         n701ClienteNombre = T001I16_n701ClienteNombre[0];
         A699ClienteDireccion = T001I16_A699ClienteDireccion[0];
         n699ClienteDireccion = T001I16_n699ClienteDireccion[0];
         AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
         A744ClientePais = T001I16_A744ClientePais[0];
         n744ClientePais = T001I16_n744ClientePais[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A701ClienteNombre))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A699ClienteDireccion))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A744ClientePais))+"\"");
         AddString( "]");
         // The status is checked after the data array is written, so the 101 marker follows it
         // inside the outer bracket.
         if ( (pr_default.getStatus(12) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         pr_default.close(12);
      }

      /// <summary>
      /// Uses the same reply shape for a transport code through cursor 13, but returns no fields. A
      /// found code writes [[]] and a missing one writes [[],101]. A nonzero code with no match
      /// also adds "No existe" and sets AnyError, while 0 adds no message.
      /// </summary>
      protected void gxLoad_38( short A729MTCodigo )
      {
         /* Using cursor T001I17 */
         pr_default.execute(13, new Object[] {n729MTCodigo, A729MTCodigo});
         if ( (pr_default.getStatus(13) == 101) )
         {
            if ( ! ( 0 == A729MTCodigo ) )
            {
               GX_msglist.addItem("No existe 'Medio Transporte'.", "ForeignKeyNotFound", 1, "MTCODIGO");
               AnyError = 1;
               GX_FocusControl = dynMTCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         if ( (pr_default.getStatus(13) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         pr_default.close(13);
      }

   }

}
