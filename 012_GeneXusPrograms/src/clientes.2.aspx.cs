using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Grids;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Grids;
using GeneXus.Web.Security;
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
      protected void ZM1752( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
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

      protected void standaloneNotModal( )
      {
         GXACLIENTEPAIS_html1752( ) ;
         imgBtn_delete2_Enabled = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
      }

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
            A698ClienteAcreedor = AV7ClienteAcreedor ;
            n698ClienteAcreedor = false ;
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
         }
      }

      protected void Load1752( )
      {
         /* Using cursor T00174 */
         pr_default.execute(2, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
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
            ZM1752( -7) ;
         }
         pr_default.close(2);
         OnLoadActions1752( ) ;
      }

      protected void OnLoadActions1752( )
      {
      }

      protected void CheckExtendedTable1752( )
      {
         nIsDirty_52 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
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
            Z698ClienteAcreedor = A698ClienteAcreedor ;
            sMode52 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1752( ) ;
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
            standaloneModal( ) ;
            Gx_mode = sMode52;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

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

      protected void move_next( )
      {
         RcdFound52 = 0;
         /* Using cursor T00176 */
         pr_default.execute(4, new Object[] {n698ClienteAcreedor, A698ClienteAcreedor});
         if ( (pr_default.getStatus(4) != 101) )
         {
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
         AfterTrn( ) ;
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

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

   }

}
