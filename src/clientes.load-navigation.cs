/*
 * Maintains customer records keyed by ClienteAcreedor on a web page. On each request the startup
 * step reads either the posted form or the key in the URL, loads the matching row, and then
 * Process runs the posted event, which can lead to an insert, update or delete. Records are read
 * through numbered cursors on pr_default: cursor 1 fetches by key, cursor 2 reloads, cursor 3
 * tests existence, and cursors 4 and 5 step to neighbouring keys. Loaded values land in the A
 * fields and are mirrored to the client with AssignAttri. The Z fields keep the values as read or
 * posted, so btn_enter and btn_delete can detect an edited key. Gx_mode (INS, UPD, DLT, DSP)
 * steers which fields and buttons are enabled; getByPrimaryKey switches it to DSP briefly and
 * restores it afterwards.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
   public partial class clientes : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies field values into the Z fields, which keep the values as last read or posted so
      /// later steps can compare edits against them. Job 7 or 0 outside insert mode takes them from
      /// the T00173 buffers, the row getByPrimaryKey just fetched; in insert mode they come from
      /// the current A fields. Job -7 copies every A field, the key included. Any other GX_JID
      /// value changes nothing.
      /// </summary>
      protected void ZM1752( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            // getByPrimaryKey calls this with 7 before it overwrites the A fields, so at that
            // moment the T00173 buffers are the only place holding the fetched row.
            if ( ! IsIns( ) )
            {
               Z701ClienteNombre = T00173_A701ClienteNombre[0] ;
               Z699ClienteDireccion = T00173_A699ClienteDireccion[0] ;
               Z744ClientePais = T00173_A744ClientePais[0] ;
               Z700ClienteEstado = T00173_A700ClienteEstado[0] ;
               Z760ClienteMovFac = T00173_A760ClienteMovFac[0] ;
               Z761ClienteMovND = T00173_A761ClienteMovND[0] ;
               Z762ClienteMovNC = T00173_A762ClienteMovNC[0] ;
               Z763ClienteClaseFAC = T00173_A763ClienteClaseFAC[0] ;
               Z764ClienteClaseND = T00173_A764ClienteClaseND[0] ;
               Z765ClienteClaseNC = T00173_A765ClienteClaseNC[0] ;
               Z808ClienteMovCMP = T00173_A808ClienteMovCMP[0] ;
               Z809ClienteClaseCMP = T00173_A809ClienteClaseCMP[0] ;
               Z814ClienteRut = T00173_A814ClienteRut[0] ;
               Z815ClienteGiro = T00173_A815ClienteGiro[0] ;
               Z818ClienteCmna = T00173_A818ClienteCmna[0] ;
               Z819ClienteCiudad = T00173_A819ClienteCiudad[0] ;
               Z820ClienteTelefono = T00173_A820ClienteTelefono[0] ;
            }
            else
            {
               // In insert mode no stored row exists, so the Z copies mirror what the form
               // currently holds.
               Z701ClienteNombre = A701ClienteNombre ;
               Z699ClienteDireccion = A699ClienteDireccion ;
               Z744ClientePais = A744ClientePais ;
               Z700ClienteEstado = A700ClienteEstado ;
               Z760ClienteMovFac = A760ClienteMovFac ;
               Z761ClienteMovND = A761ClienteMovND ;
               Z762ClienteMovNC = A762ClienteMovNC ;
               Z763ClienteClaseFAC = A763ClienteClaseFAC ;
               Z764ClienteClaseND = A764ClienteClaseND ;
               Z765ClienteClaseNC = A765ClienteClaseNC ;
               Z808ClienteMovCMP = A808ClienteMovCMP ;
               Z809ClienteClaseCMP = A809ClienteClaseCMP ;
               Z814ClienteRut = A814ClienteRut ;
               Z815ClienteGiro = A815ClienteGiro ;
               Z818ClienteCmna = A818ClienteCmna ;
               Z819ClienteCiudad = A819ClienteCiudad ;
               Z820ClienteTelefono = A820ClienteTelefono ;
            }
         }
         // Unlike the branch above, this one also sets Z698ClienteAcreedor, so the key's original
         // value follows a reload done by Load1752.
         if ( GX_JID == -7 )
         {
            Z698ClienteAcreedor = A698ClienteAcreedor ;
            Z701ClienteNombre = A701ClienteNombre ;
            Z699ClienteDireccion = A699ClienteDireccion ;
            Z744ClientePais = A744ClientePais ;
            Z700ClienteEstado = A700ClienteEstado ;
            Z760ClienteMovFac = A760ClienteMovFac ;
            Z761ClienteMovND = A761ClienteMovND ;
            Z762ClienteMovNC = A762ClienteMovNC ;
            Z763ClienteClaseFAC = A763ClienteClaseFAC ;
            Z764ClienteClaseND = A764ClienteClaseND ;
            Z765ClienteClaseNC = A765ClienteClaseNC ;
            Z808ClienteMovCMP = A808ClienteMovCMP ;
            Z809ClienteClaseCMP = A809ClienteClaseCMP ;
            Z814ClienteRut = A814ClienteRut ;
            Z815ClienteGiro = A815ClienteGiro ;
            Z818ClienteCmna = A818ClienteCmna ;
            Z819ClienteCiudad = A819ClienteCiudad ;
            Z820ClienteTelefono = A820ClienteTelefono ;
         }
      }

      /// <summary>
      /// Sets up what does not depend on the mode: GXACLIENTEPAIS_html1752 runs first, then the
      /// second delete image button is disabled. Both startup paths and AfterTrn call it, so the
      /// delete image is disabled again after every transaction.
      /// </summary>
      protected void standaloneNotModal( )
      {
         GXACLIENTEPAIS_html1752( ) ;
         imgBtn_delete2_Enabled = 0;
         // The server field changes first, then the same number, formatted by LTrimStr with width
         // 5 and no decimals (0 becomes "0"), is sent to the client control; the AssignProp calls
         // below follow the same pattern.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Applies the mode-dependent rules. In update or delete mode the key field is locked and
      /// refilled from AV7ClienteAcreedor, which a POST reads from the hidden vCLIENTEACREEDOR
      /// field, so a typed code is replaced by that key. In insert and display mode the key field
      /// stays editable.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd() || IsDlt() )
         {
            edtClienteAcreedor_Enabled = 0;
            AssignProp("", false, edtClienteAcreedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteAcreedor_Enabled), 5, 0), true);
         }
         else
         {
            edtClienteAcreedor_Enabled = 1;
            AssignProp("", false, edtClienteAcreedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteAcreedor_Enabled), 5, 0), true);
         }
         if ( IsUpd() || IsDlt() )
         {
            edtClienteAcreedor_Enabled = 0;
            AssignProp("", false, edtClienteAcreedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtClienteAcreedor_Enabled), 5, 0), true);
         }
         // Only display mode disables the confirm image; every other mode enables it, so rerunning
         // this after leaving DSP turns the image back on.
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
         if ( IsUpd() || IsDlt() )
         {
            // Setting n698ClienteAcreedor to false marks the key as a real value rather than null
            // before it is sent to the client.
            A698ClienteAcreedor = AV7ClienteAcreedor ;
            n698ClienteAcreedor = false ;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         }
      }

      /// <summary>
      /// Re-reads the customer with cursor 2 (T00174), passing the key and its null flag as
      /// parameters. On a hit it sets RcdFound52 to 1, copies each column and its null flag into
      /// the A fields, sends each one to the client, and ends with ZM1752(-7) so the Z copies match
      /// what was loaded. On a miss RcdFound52 keeps its previous value, since only the hit branch
      /// writes it. The cursor is closed in both cases before OnLoadActions1752 runs.
      /// </summary>
      protected void Load1752( )
      {
         /* Using cursor T00174 */
         pr_default.execute(2, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         // Status 101 is the value every loop in this class treats as no current row, so any other
         // status means the cursor holds a record.
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound52 = 1 ;
            A701ClienteNombre = T00174_A701ClienteNombre[0] ;
            n701ClienteNombre = T00174_n701ClienteNombre[0] ;
            AssignAttri("", false, "A701ClienteNombre", A701ClienteNombre);
            A699ClienteDireccion = T00174_A699ClienteDireccion[0] ;
            n699ClienteDireccion = T00174_n699ClienteDireccion[0] ;
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T00174_A744ClientePais[0] ;
            n744ClientePais = T00174_n744ClientePais[0] ;
            AssignAttri("", false, "A744ClientePais", A744ClientePais);
            A700ClienteEstado = T00174_A700ClienteEstado[0] ;
            n700ClienteEstado = T00174_n700ClienteEstado[0] ;
            // ClienteEstado is a number, so it is sent as text of length 1 with no decimals: a
            // status of 2 goes out as "2".
            AssignAttri("", false, "A700ClienteEstado", StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0));
            A760ClienteMovFac = T00174_A760ClienteMovFac[0] ;
            n760ClienteMovFac = T00174_n760ClienteMovFac[0] ;
            AssignAttri("", false, "A760ClienteMovFac", A760ClienteMovFac);
            A761ClienteMovND = T00174_A761ClienteMovND[0] ;
            n761ClienteMovND = T00174_n761ClienteMovND[0] ;
            AssignAttri("", false, "A761ClienteMovND", A761ClienteMovND);
            A762ClienteMovNC = T00174_A762ClienteMovNC[0] ;
            n762ClienteMovNC = T00174_n762ClienteMovNC[0] ;
            AssignAttri("", false, "A762ClienteMovNC", A762ClienteMovNC);
            A763ClienteClaseFAC = T00174_A763ClienteClaseFAC[0] ;
            n763ClienteClaseFAC = T00174_n763ClienteClaseFAC[0] ;
            AssignAttri("", false, "A763ClienteClaseFAC", A763ClienteClaseFAC);
            A764ClienteClaseND = T00174_A764ClienteClaseND[0] ;
            n764ClienteClaseND = T00174_n764ClienteClaseND[0] ;
            AssignAttri("", false, "A764ClienteClaseND", A764ClienteClaseND);
            A765ClienteClaseNC = T00174_A765ClienteClaseNC[0] ;
            n765ClienteClaseNC = T00174_n765ClienteClaseNC[0] ;
            AssignAttri("", false, "A765ClienteClaseNC", A765ClienteClaseNC);
            A808ClienteMovCMP = T00174_A808ClienteMovCMP[0] ;
            n808ClienteMovCMP = T00174_n808ClienteMovCMP[0] ;
            AssignAttri("", false, "A808ClienteMovCMP", A808ClienteMovCMP);
            A809ClienteClaseCMP = T00174_A809ClienteClaseCMP[0] ;
            n809ClienteClaseCMP = T00174_n809ClienteClaseCMP[0] ;
            AssignAttri("", false, "A809ClienteClaseCMP", A809ClienteClaseCMP);
            A814ClienteRut = T00174_A814ClienteRut[0] ;
            n814ClienteRut = T00174_n814ClienteRut[0] ;
            AssignAttri("", false, "A814ClienteRut", A814ClienteRut);
            A815ClienteGiro = T00174_A815ClienteGiro[0] ;
            n815ClienteGiro = T00174_n815ClienteGiro[0] ;
            AssignAttri("", false, "A815ClienteGiro", A815ClienteGiro);
            A818ClienteCmna = T00174_A818ClienteCmna[0] ;
            n818ClienteCmna = T00174_n818ClienteCmna[0] ;
            AssignAttri("", false, "A818ClienteCmna", A818ClienteCmna);
            A819ClienteCiudad = T00174_A819ClienteCiudad[0] ;
            n819ClienteCiudad = T00174_n819ClienteCiudad[0] ;
            AssignAttri("", false, "A819ClienteCiudad", A819ClienteCiudad);
            A820ClienteTelefono = T00174_A820ClienteTelefono[0] ;
            n820ClienteTelefono = T00174_n820ClienteTelefono[0] ;
            AssignAttri("", false, "A820ClienteTelefono", A820ClienteTelefono);
            // This call must follow the copies above; if it ran earlier, -7 would store the
            // previous record's values as the originals.
            ZM1752( -7) ;
         }
         pr_default.close(2);
         OnLoadActions1752( ) ;
      }

      protected void OnLoadActions1752( )
      {
      }

      /// <summary>
      /// Validates the non-key fields before a write. It clears the dirty counter, sets Gx_BScreen
      /// to 1, reapplies the mode rules, and then requires both a name and a RUT. Both checks
      /// always run, so a form missing both gets two messages, and focus ends on the RUT field
      /// because it is assigned last. AnyError is only set to 1 here, never reset, so an error from
      /// an earlier step survives.
      /// </summary>
      protected void CheckExtendedTable1752( )
      {
         nIsDirty_52 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // RTrim runs first, so a value made only of spaces, such as "   ", counts as empty and
         // fails the check.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A701ClienteNombre)) )
         {
            GX_msglist.addItem("ERROR: Debe ingresar Nombre", 1, "CLIENTENOMBRE");
            AnyError = 1;
            GX_FocusControl = edtClienteNombre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A814ClienteRut)) )
         {
            GX_msglist.addItem("ERROR: Debe Ingresar RUT", 1, "CLIENTERUT");
            AnyError = 1;
            GX_FocusControl = edtClienteRut_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1752( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether a customer with the current key exists, using cursor 3 (T00175). It
      /// sets RcdFound52 to 1 or 0 and loads no fields. btn_enter uses this flag to choose between
      /// inserting and updating.
      /// </summary>
      protected void GetKey1752( )
      {
         /* Using cursor T00175 */
         pr_default.execute(3, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound52 = 1 ;
         }
         else
         {
            RcdFound52 = 0 ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Fetches the customer with cursor 1 (T00173) and fills every A field. When the row is
      /// found, ZM1752(7) runs first so the Z copies capture the originals, the row is copied in,
      /// and Load1752 reloads it under display mode; an error during that load cancels the hit and
      /// blanks the fields. When the row is not found, the non-key fields are cleared and the mode
      /// rules are applied as for display. Both branches restore the caller's Gx_mode from sMode52
      /// before the cursor is closed.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00173 */
         pr_default.execute(1, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1752( 7) ;
            RcdFound52 = 1 ;
            A698ClienteAcreedor = T00173_A698ClienteAcreedor[0] ;
            n698ClienteAcreedor = T00173_n698ClienteAcreedor[0] ;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            A701ClienteNombre = T00173_A701ClienteNombre[0] ;
            n701ClienteNombre = T00173_n701ClienteNombre[0] ;
            AssignAttri("", false, "A701ClienteNombre", A701ClienteNombre);
            A699ClienteDireccion = T00173_A699ClienteDireccion[0] ;
            n699ClienteDireccion = T00173_n699ClienteDireccion[0] ;
            AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
            A744ClientePais = T00173_A744ClientePais[0] ;
            n744ClientePais = T00173_n744ClientePais[0] ;
            AssignAttri("", false, "A744ClientePais", A744ClientePais);
            A700ClienteEstado = T00173_A700ClienteEstado[0] ;
            n700ClienteEstado = T00173_n700ClienteEstado[0] ;
            AssignAttri("", false, "A700ClienteEstado", StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0));
            A760ClienteMovFac = T00173_A760ClienteMovFac[0] ;
            n760ClienteMovFac = T00173_n760ClienteMovFac[0] ;
            AssignAttri("", false, "A760ClienteMovFac", A760ClienteMovFac);
            A761ClienteMovND = T00173_A761ClienteMovND[0] ;
            n761ClienteMovND = T00173_n761ClienteMovND[0] ;
            AssignAttri("", false, "A761ClienteMovND", A761ClienteMovND);
            A762ClienteMovNC = T00173_A762ClienteMovNC[0] ;
            n762ClienteMovNC = T00173_n762ClienteMovNC[0] ;
            AssignAttri("", false, "A762ClienteMovNC", A762ClienteMovNC);
            A763ClienteClaseFAC = T00173_A763ClienteClaseFAC[0] ;
            n763ClienteClaseFAC = T00173_n763ClienteClaseFAC[0] ;
            AssignAttri("", false, "A763ClienteClaseFAC", A763ClienteClaseFAC);
            A764ClienteClaseND = T00173_A764ClienteClaseND[0] ;
            n764ClienteClaseND = T00173_n764ClienteClaseND[0] ;
            AssignAttri("", false, "A764ClienteClaseND", A764ClienteClaseND);
            A765ClienteClaseNC = T00173_A765ClienteClaseNC[0] ;
            n765ClienteClaseNC = T00173_n765ClienteClaseNC[0] ;
            AssignAttri("", false, "A765ClienteClaseNC", A765ClienteClaseNC);
            A808ClienteMovCMP = T00173_A808ClienteMovCMP[0] ;
            n808ClienteMovCMP = T00173_n808ClienteMovCMP[0] ;
            AssignAttri("", false, "A808ClienteMovCMP", A808ClienteMovCMP);
            A809ClienteClaseCMP = T00173_A809ClienteClaseCMP[0] ;
            n809ClienteClaseCMP = T00173_n809ClienteClaseCMP[0] ;
            AssignAttri("", false, "A809ClienteClaseCMP", A809ClienteClaseCMP);
            A814ClienteRut = T00173_A814ClienteRut[0] ;
            n814ClienteRut = T00173_n814ClienteRut[0] ;
            AssignAttri("", false, "A814ClienteRut", A814ClienteRut);
            A815ClienteGiro = T00173_A815ClienteGiro[0] ;
            n815ClienteGiro = T00173_n815ClienteGiro[0] ;
            AssignAttri("", false, "A815ClienteGiro", A815ClienteGiro);
            A818ClienteCmna = T00173_A818ClienteCmna[0] ;
            n818ClienteCmna = T00173_n818ClienteCmna[0] ;
            AssignAttri("", false, "A818ClienteCmna", A818ClienteCmna);
            A819ClienteCiudad = T00173_A819ClienteCiudad[0] ;
            n819ClienteCiudad = T00173_n819ClienteCiudad[0] ;
            AssignAttri("", false, "A819ClienteCiudad", A819ClienteCiudad);
            A820ClienteTelefono = T00173_A820ClienteTelefono[0] ;
            n820ClienteTelefono = T00173_n820ClienteTelefono[0] ;
            AssignAttri("", false, "A820ClienteTelefono", A820ClienteTelefono);
            // The key's original is set here because ZM1752(7) does not copy the key; btn_enter
            // and btn_delete compare the edited key against it.
            Z698ClienteAcreedor = A698ClienteAcreedor ;
            // sMode52 holds the caller's mode while Load1752 runs under DSP; the mode is restored
            // below whether or not the load failed.
            sMode52 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1752( ) ;
            // A failed load turns the hit into a miss: RcdFound52 becomes 0 and the non-key fields
            // are blanked, so callers see the same state as for an absent key.
            if ( AnyError == 1 )
            {
               RcdFound52 = 0;
               InitializeNonKey1752( ) ;
            }
            Gx_mode = sMode52;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound52 = 0;
            InitializeNonKey1752( ) ;
            sMode52 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Under DSP, standaloneModal leaves the key field enabled and disables the confirm
            // image; restoring the mode afterwards does not undo those settings.
            standaloneModal( ) ;
            Gx_mode = sMode52;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Looks up the current key for the viewer path. The result of GetKey1752 does not change the
      /// outcome, because getByPrimaryKey always runs next and sets RcdFound52 itself.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1752( ) ;
         if ( RcdFound52 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves to the key after A698ClienteAcreedor using cursor 4 (T00176). Rows whose key
      /// compares below the current one are skipped, and the first remaining row is taken only if
      /// its key is strictly greater. For example, with current key "C" and rows "A" then "E", "A"
      /// is skipped and the key becomes "E" with RcdFound52 set to 1. If the first remaining row
      /// equals "C", or the rows run out, RcdFound52 stays 0 and the key is unchanged. Only the key
      /// is loaded, not the other fields.
      /// </summary>
      protected void move_next( )
      {
         RcdFound52 = 0;
         /* Using cursor T00176 */
         pr_default.execute(4, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // StringUtil.StrCmp compares the keys as strings, so "10" sorts before "9".
            while ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T00176_A698ClienteAcreedor[0], A698ClienteAcreedor) < 0 ) ) )
            {
               pr_default.readNext(4);
            }
            if ( (pr_default.getStatus(4) != 101) && ( ( StringUtil.StrCmp(T00176_A698ClienteAcreedor[0], A698ClienteAcreedor) > 0 ) ) )
            {
               A698ClienteAcreedor = T00176_A698ClienteAcreedor[0] ;
               n698ClienteAcreedor = T00176_n698ClienteAcreedor[0] ;
               AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
               RcdFound52 = 1 ;
            }
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Mirror of move_next using cursor 5 (T00177): rows with a key above the current one are
      /// skipped, and the first remaining row is taken if its key is strictly smaller. With current
      /// key "C" and rows "E" then "A", the key becomes "A". If the first remaining row equals "C",
      /// nothing changes and RcdFound52 stays 0.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound52 = 0;
         /* Using cursor T00177 */
         pr_default.execute(5, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         if ( (pr_default.getStatus(5) != 101) )
         {
            while ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T00177_A698ClienteAcreedor[0], A698ClienteAcreedor) > 0 ) ) )
            {
               pr_default.readNext(5);
            }
            if ( (pr_default.getStatus(5) != 101) && ( ( StringUtil.StrCmp(T00177_A698ClienteAcreedor[0], A698ClienteAcreedor) < 0 ) ) )
            {
               A698ClienteAcreedor = T00177_A698ClienteAcreedor[0] ;
               n698ClienteAcreedor = T00177_n698ClienteAcreedor[0] ;
               AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
               RcdFound52 = 1 ;
            }
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Handles the confirm action. GetKey1752 first tells whether the current key exists. Insert
      /// mode always inserts; other modes choose by whether a row was found and whether the key
      /// differs from its original in Z698ClienteAcreedor. A delete, update or insert follows, then
      /// AfterTrn shows the outcome. In update or delete mode, a run with no error sets nUserReturn
      /// so the page returns to its caller.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1752( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1752( ) ;
            // A failed insert clears the focus set just above, leaving it unset instead of on the
            // key field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound52 == 1 )
            {
               // The row exists but the key was edited since it was read. The edit is discarded by
               // restoring the original key, GXM_getbeforeupd is raised, and no write happens.
               if ( StringUtil.StrCmp(A698ClienteAcreedor, Z698ClienteAcreedor) != 0 )
               {
                  A698ClienteAcreedor = Z698ClienteAcreedor ;
                  n698ClienteAcreedor = false ;
                  AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CLIENTEACREEDOR");
                  AnyError = 1;
                  GX_FocusControl = edtClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  // Delete is chosen over update when a matching row exists, the key is unchanged
                  // and the mode is DLT.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  Update1752( ) ;
                  GX_FocusControl = edtClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists for the key. If the key differs from its original, a new record is
               // inserted under it; for example, editing "C001" into an absent "C002" inserts
               // "C002".
               if ( StringUtil.StrCmp(A698ClienteAcreedor, Z698ClienteAcreedor) != 0 )
               {
                  /* Insert record */
                  GX_FocusControl = edtClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1752( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key is unchanged, yet no row was found. In update mode the record read
                  // earlier no longer exists, so GXM_recdeleted is raised instead of inserting it
                  // again. Other modes insert.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CLIENTEACREEDOR");
                     AnyError = 1;
                     GX_FocusControl = edtClienteAcreedor_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtClienteAcreedor_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1752( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // AfterTrn acts only when trnEnded is 1 and resets it, so this call adds nothing after
         // the delete branch's own call unless trnEnded was set again in between.
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            // Insert mode stays on the page after a success, where AfterTrn clears the form; only
            // update and delete return to the caller.
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Handles the delete action. The record is removed only when the key still matches its
      /// original in Z698ClienteAcreedor. An edited key is restored and GXM_getbeforedlt is raised
      /// instead, so delete() is not called for a code that was typed but never loaded.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A698ClienteAcreedor, Z698ClienteAcreedor) != 0 )
         {
            A698ClienteAcreedor = Z698ClienteAcreedor ;
            n698ClienteAcreedor = false ;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CLIENTEACREEDOR");
            AnyError = 1;
            GX_FocusControl = edtClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Sets the order of work for a request. The server startup reads the form or the URL and
      /// loads the record, the standard buttons are then hidden according to the mode, and only
      /// then does Process run the posted event. Process depends on this order, because its enter
      /// and delete routines use the mode, key and field values set by the first step.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the start event, then reads the posted form: the saved (Z) values, the hidden values and
      /// the fields, checks the hidden fields' hashes and runs the rules that need no mode. A plain
      /// request instead loads the customer that the URL names, outside insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 only while the start event E11172 runs and is 1 afterwards, marking
         // that the start event has finished.
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11172 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // If AnyError is already 1 at this point, no form is read and no record is loaded.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z698ClienteAcreedor = cgiGet( "Z698ClienteAcreedor");
               Z701ClienteNombre = cgiGet( "Z701ClienteNombre");
               Z699ClienteDireccion = cgiGet( "Z699ClienteDireccion");
               Z744ClientePais = cgiGet( "Z744ClientePais");
               Z760ClienteMovFac = cgiGet( "Z760ClienteMovFac");
               Z761ClienteMovND = cgiGet( "Z761ClienteMovND");
               Z762ClienteMovNC = cgiGet( "Z762ClienteMovNC");
               Z763ClienteClaseFAC = cgiGet( "Z763ClienteClaseFAC");
               Z764ClienteClaseND = cgiGet( "Z764ClienteClaseND");
               Z765ClienteClaseNC = cgiGet( "Z765ClienteClaseNC");
               Z808ClienteMovCMP = cgiGet( "Z808ClienteMovCMP");
               Z809ClienteClaseCMP = cgiGet( "Z809ClienteClaseCMP");
               Z814ClienteRut = cgiGet( "Z814ClienteRut");
               Z815ClienteGiro = cgiGet( "Z815ClienteGiro");
               Z818ClienteCmna = cgiGet( "Z818ClienteCmna");
               Z819ClienteCiudad = cgiGet( "Z819ClienteCiudad");
               Z820ClienteTelefono = cgiGet( "Z820ClienteTelefono");
               // Numeric hidden values go through CToN with "," and "." as its separator
               // arguments. IsConfirmed and IsModified arrive the same way; set_caption later
               // compares IsConfirmed with 1.
               Z700ClienteEstado = (short)(context.localUtil.CToN( cgiGet( "Z700ClienteEstado"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode on a POST comes from the hidden Mode field; the first hash check below
               // covers this value.
               Gx_mode = cgiGet( "Mode");
               // AV7ClienteAcreedor, the key that standaloneModal forces in update and delete
               // mode, is read here from its hidden field.
               AV7ClienteAcreedor = cgiGet( "vCLIENTEACREEDOR");
               /* Read variables values. */
               A698ClienteAcreedor = cgiGet( edtClienteAcreedor_Internalname);
               // Each field follows the same pattern: take the posted text, send it back with
               // AssignAttri, then set its null flag to true when the text is blank after RTrim,
               // so an empty input is stored as null. The key is the exception: its flag stays
               // false even when the key is empty.
               n698ClienteAcreedor = false;
               AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
               A701ClienteNombre = cgiGet( edtClienteNombre_Internalname);
               n701ClienteNombre = false;
               AssignAttri("", false, "A701ClienteNombre", A701ClienteNombre);
               n701ClienteNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A701ClienteNombre)) ? true : false);
               A814ClienteRut = cgiGet( edtClienteRut_Internalname);
               n814ClienteRut = false;
               AssignAttri("", false, "A814ClienteRut", A814ClienteRut);
               n814ClienteRut = (String.IsNullOrEmpty(StringUtil.RTrim( A814ClienteRut)) ? true : false);
               A699ClienteDireccion = cgiGet( edtClienteDireccion_Internalname);
               n699ClienteDireccion = false;
               AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
               n699ClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A699ClienteDireccion)) ? true : false);
               A815ClienteGiro = cgiGet( edtClienteGiro_Internalname);
               n815ClienteGiro = false;
               AssignAttri("", false, "A815ClienteGiro", A815ClienteGiro);
               n815ClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A815ClienteGiro)) ? true : false);
               dynClientePais.Name = dynClientePais_Internalname;
               dynClientePais.CurrentValue = cgiGet( dynClientePais_Internalname);
               // The country is upper-cased, so a posted "cl" is stored as "CL".
               A744ClientePais = StringUtil.Upper( cgiGet( dynClientePais_Internalname));
               n744ClientePais = false;
               AssignAttri("", false, "A744ClientePais", A744ClientePais);
               n744ClientePais = (String.IsNullOrEmpty(StringUtil.RTrim( A744ClientePais)) ? true : false);
               A818ClienteCmna = cgiGet( edtClienteCmna_Internalname);
               n818ClienteCmna = false;
               AssignAttri("", false, "A818ClienteCmna", A818ClienteCmna);
               n818ClienteCmna = (String.IsNullOrEmpty(StringUtil.RTrim( A818ClienteCmna)) ? true : false);
               cmbClienteEstado.Name = cmbClienteEstado_Internalname;
               cmbClienteEstado.CurrentValue = cgiGet( cmbClienteEstado_Internalname);
               // The status list is parsed with NumberUtil.Val using "." as the decimal point,
               // then narrowed to short. Its null flag stays false, so a status read from the form
               // is not stored as null.
               A700ClienteEstado = (short)(NumberUtil.Val( cgiGet( cmbClienteEstado_Internalname), "."));
               n700ClienteEstado = false;
               AssignAttri("", false, "A700ClienteEstado", StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0));
               A819ClienteCiudad = cgiGet( edtClienteCiudad_Internalname);
               n819ClienteCiudad = false;
               AssignAttri("", false, "A819ClienteCiudad", A819ClienteCiudad);
               n819ClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A819ClienteCiudad)) ? true : false);
               A820ClienteTelefono = cgiGet( edtClienteTelefono_Internalname);
               n820ClienteTelefono = false;
               AssignAttri("", false, "A820ClienteTelefono", A820ClienteTelefono);
               n820ClienteTelefono = (String.IsNullOrEmpty(StringUtil.RTrim( A820ClienteTelefono)) ? true : false);
               A760ClienteMovFac = cgiGet( edtClienteMovFac_Internalname);
               n760ClienteMovFac = false;
               AssignAttri("", false, "A760ClienteMovFac", A760ClienteMovFac);
               n760ClienteMovFac = (String.IsNullOrEmpty(StringUtil.RTrim( A760ClienteMovFac)) ? true : false);
               A763ClienteClaseFAC = cgiGet( edtClienteClaseFAC_Internalname);
               n763ClienteClaseFAC = false;
               AssignAttri("", false, "A763ClienteClaseFAC", A763ClienteClaseFAC);
               n763ClienteClaseFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A763ClienteClaseFAC)) ? true : false);
               A761ClienteMovND = cgiGet( edtClienteMovND_Internalname);
               n761ClienteMovND = false;
               AssignAttri("", false, "A761ClienteMovND", A761ClienteMovND);
               n761ClienteMovND = (String.IsNullOrEmpty(StringUtil.RTrim( A761ClienteMovND)) ? true : false);
               A764ClienteClaseND = cgiGet( edtClienteClaseND_Internalname);
               n764ClienteClaseND = false;
               AssignAttri("", false, "A764ClienteClaseND", A764ClienteClaseND);
               n764ClienteClaseND = (String.IsNullOrEmpty(StringUtil.RTrim( A764ClienteClaseND)) ? true : false);
               A762ClienteMovNC = cgiGet( edtClienteMovNC_Internalname);
               n762ClienteMovNC = false;
               AssignAttri("", false, "A762ClienteMovNC", A762ClienteMovNC);
               n762ClienteMovNC = (String.IsNullOrEmpty(StringUtil.RTrim( A762ClienteMovNC)) ? true : false);
               A765ClienteClaseNC = cgiGet( edtClienteClaseNC_Internalname);
               n765ClienteClaseNC = false;
               AssignAttri("", false, "A765ClienteClaseNC", A765ClienteClaseNC);
               n765ClienteClaseNC = (String.IsNullOrEmpty(StringUtil.RTrim( A765ClienteClaseNC)) ? true : false);
               A808ClienteMovCMP = cgiGet( edtClienteMovCMP_Internalname);
               n808ClienteMovCMP = false;
               AssignAttri("", false, "A808ClienteMovCMP", A808ClienteMovCMP);
               n808ClienteMovCMP = (String.IsNullOrEmpty(StringUtil.RTrim( A808ClienteMovCMP)) ? true : false);
               A809ClienteClaseCMP = cgiGet( edtClienteClaseCMP_Internalname);
               n809ClienteClaseCMP = false;
               AssignAttri("", false, "A809ClienteClaseCMP", A809ClienteClaseCMP);
               n809ClienteClaseCMP = (String.IsNullOrEmpty(StringUtil.RTrim( A809ClienteClaseCMP)) ? true : false);
               /* Check the hidden fields: the same names and pictures as send_integrity_footer_hashes. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshClientes");
               // The first hash covers a fixed salt and the mode, so a Mode value different from
               // the one hashed when the page was rendered fails the check.
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The check runs when the key equals its original or the mode is INS. When the key
               // was edited outside insert mode, the check is skipped and btn_enter or btn_delete
               // restores the key and reports the edit.
               if ( ( ! ( StringUtil.StrCmp(A698ClienteAcreedor, Z698ClienteAcreedor) != 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  // A failed check answers with status 403 and a short HTML page, logs the hashed
                  // values as JSON, sets GxWebError and AnyError, and returns at once without
                  // running standaloneNotModal.
                  GXUtil.WriteLogError("clientes:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               forbiddenHiddens2 = new GXProperties();
               // The second hash covers the key only in update and delete mode; in other modes it
               // is checked over an empty set.
               if ( IsUpd( ) || IsDlt( ) )
               {
                  forbiddenHiddens2.Add("ClienteAcreedor", StringUtil.RTrim( context.localUtil.Format( A698ClienteAcreedor, "")));
               }
               hsh2 = cgiGet( "hsh2");
               if ( ( ! ( StringUtil.StrCmp(A698ClienteAcreedor, Z698ClienteAcreedor) != 0 ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
               {
                  GXUtil.WriteLogError("clientes:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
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
               standaloneNotModal( ) ;
            }
            else
            {
               // A request other than a POST takes the key from the URL instead of the form.
               standaloneNotModal( ) ;
               // The "viewer" first parameter opens the customer read-only: the mode is DSP, the
               // key comes from the ClienteAcreedor parameter, and it is looked up with
               // getEqualNoModal. DSP is set again after the lookup, then the standard buttons are
               // hidden and the display rules applied.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A698ClienteAcreedor = GetPar( "ClienteAcreedor");
                  n698ClienteAcreedor = false;
                  AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // Display mode takes the key from the page's parameter as update mode does.
                  if ( IsDsp( ) )
                  {
                     sMode52 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     standaloneModal( ) ;
                     Gx_mode = sMode52;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Insert mode starts with a blank form. Any other mode must find the key;
                  // otherwise GXM_noinsert is raised with focus on the key field.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound52 != 1 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CLIENTEACREEDOR");
                        AnyError = 1;
                        GX_FocusControl = edtClienteAcreedor_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event the form was posted with (_EventName: "E", the event's name and "." for a
      /// standard event). Enter and delete do nothing in display mode; cancel returns to the caller.
      /// </summary>
      protected void Process( )
      {
         // Only a POST carries an event; any other request leaves this method with nothing
         // handled.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read hidden variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is its name. For "EENTER." the
               // type is "E" and the name "ENTER."; the trailing "." marks a standard event and is
               // cut off, leaving "ENTER".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are neither dispatched nor marked handled here.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // START reruns E11172, which rebuilds the caption from the current mode.
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           /* Execute user event: Start */
                           E11172 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Display mode never reaches btn_enter, so a posted ENTER on a
                           // read-only page writes nothing.
                           if ( ! IsDsp( ) )
                           {
                              /* Enter Routine */
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked handled; this
                           // method runs no navigation for them.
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
                           // DELETE is likewise ignored in display mode.
                           if ( ! IsDsp( ) )
                           {
                              /* Delete Routine */
                              btn_delete( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                        {
                           context.wbHandled = 1;
                           // CANCEL only sets nUserReturn; no write or reload happens here.
                           context.nUserReturn = 1;
                        }
                     }
                  }
                  // Any event whose type is not "M" ends up marked handled, including unknown
                  // names and types other than "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
      /// next customer.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is read and reset here; this method never sets it to 1.
         if ( trnEnded == 1 )
         {
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // The mode rules are rerun after the reset, so the buttons and the key field match the
            // mode after the write.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll1752( ) ;
               // InitAll1752 blanks the key and every field, then both setup routines run again so
               // the key field and the confirm image suit the empty form.
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, so a text left behind while trnEnded is 0 is
         // dropped rather than shown later.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// The navigation and delete buttons are hidden in every mode. Display and delete modes show the
      /// customer read-only, and display mode has no confirm button either.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Each image button is hidden together with its separator, first in the server field and
         // then on the client.
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // Delete mode keeps the confirm buttons visible, because btn_enter performs the delete in
         // that mode; display mode hides them as well.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1752( ) ;
         }
      }

      /// <summary>
      /// Adds a confirmation prompt once the user has confirmed and no error was raised:
      /// GXM_confdelete in delete mode, GXM_mustconfirm otherwise.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption170( )
      {
      }

      /// <summary>
      /// Start event: builds the page heading from the TITULO session value and a word for the
      /// mode. For example, TITULO "Clientes" in UPD mode gives "Clientes &gt; Actualización". A
      /// mode other than INS, UPD, DLT or DSP leaves Gx_msg at its current value.
      /// </summary>
      protected void E11172( )
      {
         /* 'DoLoadMode' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Gx_msg = "Ingreso";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else
         {
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               Gx_msg = "Actualización";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  Gx_msg = "Eliminar";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
                  {
                     Gx_msg = "Visualizar";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
            }
         }
         lblTxtsoporte_Caption = AV8WebSession.Get("TITULO")+" > "+Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Clears every non-key field together with its original (Z) copy. An empty string marks the
      /// field as null.
      /// </summary>
      protected void InitializeNonKey1752( )
      {
         // Each text field is emptied and then flagged through the same RTrim test as a posted
         // blank, so every cleared text field ends up null.
         A701ClienteNombre = "";
         n701ClienteNombre = false;
         AssignAttri("", false, "A701ClienteNombre", A701ClienteNombre);
         n701ClienteNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A701ClienteNombre)) ? true : false);
         A699ClienteDireccion = "";
         n699ClienteDireccion = false;
         AssignAttri("", false, "A699ClienteDireccion", A699ClienteDireccion);
         n699ClienteDireccion = (String.IsNullOrEmpty(StringUtil.RTrim( A699ClienteDireccion)) ? true : false);
         A744ClientePais = "";
         n744ClientePais = false;
         AssignAttri("", false, "A744ClientePais", A744ClientePais);
         n744ClientePais = (String.IsNullOrEmpty(StringUtil.RTrim( A744ClientePais)) ? true : false);
         // ClienteEstado is numeric, so it is reset to 0 and its null flag stays false: a cleared
         // status is 0, not null.
         A700ClienteEstado = 0;
         n700ClienteEstado = false;
         AssignAttri("", false, "A700ClienteEstado", StringUtil.Str( (decimal)(A700ClienteEstado), 1, 0));
         A760ClienteMovFac = "";
         n760ClienteMovFac = false;
         AssignAttri("", false, "A760ClienteMovFac", A760ClienteMovFac);
         n760ClienteMovFac = (String.IsNullOrEmpty(StringUtil.RTrim( A760ClienteMovFac)) ? true : false);
         A761ClienteMovND = "";
         n761ClienteMovND = false;
         AssignAttri("", false, "A761ClienteMovND", A761ClienteMovND);
         n761ClienteMovND = (String.IsNullOrEmpty(StringUtil.RTrim( A761ClienteMovND)) ? true : false);
         A762ClienteMovNC = "";
         n762ClienteMovNC = false;
         AssignAttri("", false, "A762ClienteMovNC", A762ClienteMovNC);
         n762ClienteMovNC = (String.IsNullOrEmpty(StringUtil.RTrim( A762ClienteMovNC)) ? true : false);
         A763ClienteClaseFAC = "";
         n763ClienteClaseFAC = false;
         AssignAttri("", false, "A763ClienteClaseFAC", A763ClienteClaseFAC);
         n763ClienteClaseFAC = (String.IsNullOrEmpty(StringUtil.RTrim( A763ClienteClaseFAC)) ? true : false);
         A764ClienteClaseND = "";
         n764ClienteClaseND = false;
         AssignAttri("", false, "A764ClienteClaseND", A764ClienteClaseND);
         n764ClienteClaseND = (String.IsNullOrEmpty(StringUtil.RTrim( A764ClienteClaseND)) ? true : false);
         A765ClienteClaseNC = "";
         n765ClienteClaseNC = false;
         AssignAttri("", false, "A765ClienteClaseNC", A765ClienteClaseNC);
         n765ClienteClaseNC = (String.IsNullOrEmpty(StringUtil.RTrim( A765ClienteClaseNC)) ? true : false);
         A808ClienteMovCMP = "";
         n808ClienteMovCMP = false;
         AssignAttri("", false, "A808ClienteMovCMP", A808ClienteMovCMP);
         n808ClienteMovCMP = (String.IsNullOrEmpty(StringUtil.RTrim( A808ClienteMovCMP)) ? true : false);
         A809ClienteClaseCMP = "";
         n809ClienteClaseCMP = false;
         AssignAttri("", false, "A809ClienteClaseCMP", A809ClienteClaseCMP);
         n809ClienteClaseCMP = (String.IsNullOrEmpty(StringUtil.RTrim( A809ClienteClaseCMP)) ? true : false);
         A814ClienteRut = "";
         n814ClienteRut = false;
         AssignAttri("", false, "A814ClienteRut", A814ClienteRut);
         n814ClienteRut = (String.IsNullOrEmpty(StringUtil.RTrim( A814ClienteRut)) ? true : false);
         A815ClienteGiro = "";
         n815ClienteGiro = false;
         AssignAttri("", false, "A815ClienteGiro", A815ClienteGiro);
         n815ClienteGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A815ClienteGiro)) ? true : false);
         A818ClienteCmna = "";
         n818ClienteCmna = false;
         AssignAttri("", false, "A818ClienteCmna", A818ClienteCmna);
         n818ClienteCmna = (String.IsNullOrEmpty(StringUtil.RTrim( A818ClienteCmna)) ? true : false);
         A819ClienteCiudad = "";
         n819ClienteCiudad = false;
         AssignAttri("", false, "A819ClienteCiudad", A819ClienteCiudad);
         n819ClienteCiudad = (String.IsNullOrEmpty(StringUtil.RTrim( A819ClienteCiudad)) ? true : false);
         A820ClienteTelefono = "";
         n820ClienteTelefono = false;
         AssignAttri("", false, "A820ClienteTelefono", A820ClienteTelefono);
         n820ClienteTelefono = (String.IsNullOrEmpty(StringUtil.RTrim( A820ClienteTelefono)) ? true : false);
         // The Z copies are cleared too, so after a miss the originals no longer describe the
         // previous customer; getByPrimaryKey fills them again through ZM1752 on the next hit.
         Z701ClienteNombre = "";
         Z699ClienteDireccion = "";
         Z744ClientePais = "";
         Z700ClienteEstado = 0;
         Z760ClienteMovFac = "";
         Z761ClienteMovND = "";
         Z762ClienteMovNC = "";
         Z763ClienteClaseFAC = "";
         Z764ClienteClaseND = "";
         Z765ClienteClaseNC = "";
         Z808ClienteMovCMP = "";
         Z809ClienteClaseCMP = "";
         Z814ClienteRut = "";
         Z815ClienteGiro = "";
         Z818ClienteCmna = "";
         Z819ClienteCiudad = "";
         Z820ClienteTelefono = "";
      }

      /// <summary>
      /// The key is reset before the other fields, so a new record starts from an empty code.
      /// </summary>
      protected void InitAll1752( )
      {
         // The empty key is not flagged null, matching how a posted key is read.
         A698ClienteAcreedor = "";
         n698ClienteAcreedor = false;
         AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         // InitializeNonKey1752 clears the other Z copies but leaves Z698ClienteAcreedor as it
         // was.
         InitializeNonKey1752( ) ;
      }

   }

}
