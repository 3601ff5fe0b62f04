/*
 * Handles record lookup, browsing and the Enter and Delete actions of a web page for an export
 * record keyed by ExpDTETipo and ExpDTEFolio. Each database read runs a numbered cursor on
 * pr_default, tests status 101 for "no row", copies results from the T001F buffers into the A
 * fields and closes the cursor. RcdFound53 is shared state: GetKey1F53, getByPrimaryKey, move_next
 * and move_previous set it, and btn_enter reads it to choose between insert, update and delete.
 * The Z key fields hold the key of the last record loaded, so btn_enter and btn_delete can tell
 * whether the user typed a different key since that read.
 */
using System;
using System.Resources;

using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class exportacionservicio : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Checks the account pair against cursor 15 and writes a small array reply for the client. A
      /// found account gives [["name"]] and a missing one gives [["name"],101]. The error message
      /// is raised only when both codes are non-blank, so a blank or half-blank pair is accepted as
      /// an empty reference.
      /// </summary>
      protected void gxLoad_39( string A776CuentaCodigo ,
                                string A779CuentaCecos )
      {
         /* Using cursor T001F19 */
         pr_default.execute(15, new Object[] {n776CuentaCodigo, A776CuentaCodigo, n779CuentaCecos, A779CuentaCecos});
         if ( (pr_default.getStatus(15) == 101) )
         {
            // RTrim makes an all-space code count as empty, so "   " for either part skips the
            // foreign-key error.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A776CuentaCodigo))) || (String.IsNullOrEmpty(StringUtil.RTrim( A779CuentaCecos))) ) )
            {
               GX_msglist.addItem("No existe 'Cuentas'.", "ForeignKeyNotFound", 1, "CUENTACECOS");
               AnyError = 1;
               GX_FocusControl = edtCuentaCodigo_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The account name is stored, flagged for null and pushed to the client before the reply
         // is built, so the page and the reply carry the same value.
         A778CuentaNombre = T001F19_A778CuentaNombre[0];
         n778CuentaNombre = T001F19_n778CuentaNombre[0];
         AssignAttri("", false, "A778CuentaNombre", A778CuentaNombre);
         // The reply is written after the headers are set: an inner array holding the JS-encoded,
         // right-trimmed name, then the status 101 only when no row was found.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A778CuentaNombre))+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(15) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         // Cursor 15 stays open while the reply is built because the second status test reads it;
         // it is closed only at the end.
         pr_default.close(15);
      }

      /// <summary>
      /// Existence check only. It sets RcdFound53 to 1 when cursor 16 returns a row for the current
      /// key and to 0 otherwise, and copies no columns into the fields.
      /// </summary>
      protected void GetKey1F53( )
      {
         pr_default.execute(16, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound53 = 1;
         }
         else
         {
            RcdFound53 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Full read of the current key through cursor 3. A row counts only if the status is not 101
      /// and the buffer key equals A706ExpDTETipo and A705ExpDTEFolio. On a match every non-key
      /// column and its null flag is copied. Most are pushed to the client, with numbers formatted
      /// by LTrimStr, e.g. (A787ExpTipoCambio, 8, 2) gives a trimmed string with two decimals.
      /// ExpUsuario, ExpDTEEstado, ExpDTEForma, ExpVin and ExpTasaIVA are set without AssignAttri.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001F5 */
         pr_default.execute(3, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(3) != 101) && ( T001F5_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001F5_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
         {
            ZM1F53( 34) ;
            RcdFound53 = 1;
            A755ExpUsuario = T001F5_A755ExpUsuario[0];
            n755ExpUsuario = T001F5_n755ExpUsuario[0];
            A703ExpDTEEstado = T001F5_A703ExpDTEEstado[0];
            n703ExpDTEEstado = T001F5_n703ExpDTEEstado[0];
            A745ExpDTEForma = T001F5_A745ExpDTEForma[0];
            n745ExpDTEForma = T001F5_n745ExpDTEForma[0];
            A752ExpRutEmisor = T001F5_A752ExpRutEmisor[0];
            n752ExpRutEmisor = T001F5_n752ExpRutEmisor[0];
            AssignAttri("", false, "A752ExpRutEmisor", A752ExpRutEmisor);
            A753ExpRznSocEmis = T001F5_A753ExpRznSocEmis[0];
            n753ExpRznSocEmis = T001F5_n753ExpRznSocEmis[0];
            AssignAttri("", false, "A753ExpRznSocEmis", A753ExpRznSocEmis);
            A787ExpTipoCambio = T001F5_A787ExpTipoCambio[0];
            n787ExpTipoCambio = T001F5_n787ExpTipoCambio[0];
            AssignAttri("", false, "A787ExpTipoCambio", StringUtil.LTrimStr( A787ExpTipoCambio, 8, 2));
            A704ExpDTEFecha = T001F5_A704ExpDTEFecha[0];
            n704ExpDTEFecha = T001F5_n704ExpDTEFecha[0];
            AssignAttri("", false, "A704ExpDTEFecha", context.localUtil.Format(A704ExpDTEFecha, "99/99/9999"));
            A707ExpFechaEmbarque = T001F5_A707ExpFechaEmbarque[0];
            n707ExpFechaEmbarque = T001F5_n707ExpFechaEmbarque[0];
            AssignAttri("", false, "A707ExpFechaEmbarque", context.localUtil.Format(A707ExpFechaEmbarque, "99/99/9999"));
            A715ExpNave = T001F5_A715ExpNave[0];
            n715ExpNave = T001F5_n715ExpNave[0];
            AssignAttri("", false, "A715ExpNave", A715ExpNave);
            A714ExpMarca = T001F5_A714ExpMarca[0];
            n714ExpMarca = T001F5_n714ExpMarca[0];
            AssignAttri("", false, "A714ExpMarca", A714ExpMarca);
            A717ExpPesoNeto = T001F5_A717ExpPesoNeto[0];
            n717ExpPesoNeto = T001F5_n717ExpPesoNeto[0];
            AssignAttri("", false, "A717ExpPesoNeto", StringUtil.LTrimStr( A717ExpPesoNeto, 8, 2));
            A716ExpPesoBruto = T001F5_A716ExpPesoBruto[0];
            n716ExpPesoBruto = T001F5_n716ExpPesoBruto[0];
            AssignAttri("", false, "A716ExpPesoBruto", StringUtil.LTrimStr( A716ExpPesoBruto, 8, 2));
            A719ExpPuertoOrigen = T001F5_A719ExpPuertoOrigen[0];
            n719ExpPuertoOrigen = T001F5_n719ExpPuertoOrigen[0];
            AssignAttri("", false, "A719ExpPuertoOrigen", StringUtil.LTrimStr( (decimal)(A719ExpPuertoOrigen), 4, 0));
            A718ExpPuertoDestino = T001F5_A718ExpPuertoDestino[0];
            n718ExpPuertoDestino = T001F5_n718ExpPuertoDestino[0];
            AssignAttri("", false, "A718ExpPuertoDestino", StringUtil.LTrimStr( (decimal)(A718ExpPuertoDestino), 3, 0));
            A725ExpVin = T001F5_A725ExpVin[0];
            n725ExpVin = T001F5_n725ExpVin[0];
            A754ExpTasaIVA = T001F5_A754ExpTasaIVA[0];
            n754ExpTasaIVA = T001F5_n754ExpTasaIVA[0];
            A698ClienteAcreedor = T001F5_A698ClienteAcreedor[0];
            n698ClienteAcreedor = T001F5_n698ClienteAcreedor[0];
            AssignAttri("", false, "A698ClienteAcreedor", A698ClienteAcreedor);
            A729MTCodigo = T001F5_A729MTCodigo[0];
            n729MTCodigo = T001F5_n729MTCodigo[0];
            AssignAttri("", false, "A729MTCodigo", StringUtil.LTrimStr( (decimal)(A729MTCodigo), 2, 0));
            A403MonedaCodigo = T001F5_A403MonedaCodigo[0];
            n403MonedaCodigo = T001F5_n403MonedaCodigo[0];
            AssignAttri("", false, "A403MonedaCodigo", A403MonedaCodigo);
            A212FPCodigo = T001F5_A212FPCodigo[0];
            n212FPCodigo = T001F5_n212FPCodigo[0];
            AssignAttri("", false, "A212FPCodigo", A212FPCodigo);
            A776CuentaCodigo = T001F5_A776CuentaCodigo[0];
            n776CuentaCodigo = T001F5_n776CuentaCodigo[0];
            AssignAttri("", false, "A776CuentaCodigo", A776CuentaCodigo);
            A779CuentaCecos = T001F5_A779CuentaCecos[0];
            n779CuentaCecos = T001F5_n779CuentaCecos[0];
            AssignAttri("", false, "A779CuentaCecos", A779CuentaCecos);
            // Records which key is now loaded; btn_enter and btn_delete compare the A key against
            // these to detect a key edited after loading.
            Z706ExpDTETipo = A706ExpDTETipo;
            Z705ExpDTEFolio = A705ExpDTEFolio;
            // Load1F53 runs under DSP mode, and the caller's mode is restored afterwards. If it
            // reports an error, the record is treated as not found and its non-key fields are
            // cleared.
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1F53( ) ;
            if ( AnyError == 1 )
            {
               RcdFound53 = 0;
               InitializeNonKey1F53( ) ;
            }
            Gx_mode = sMode53;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // No matching row: non-key fields are reset and standaloneModal runs under DSP, then
            // the saved mode is put back.
            RcdFound53 = 0;
            InitializeNonKey1F53( ) ;
            sMode53 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode53;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs the existence check and then the full read; RcdFound53 ends with the value set by
      /// getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1F53( ) ;
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Moves the key to the row cursor 17 yields after the current key. Only the two key fields
      /// change here, so a caller must load the rest itself. RcdFound53 is cleared first so that an
      /// empty cursor leaves it at 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound53 = 0;
         /* Using cursor T001F21 */
         pr_default.execute(17, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(17) != 101) )
         {
            // Rows equal to the current key are skipped so that navigation lands on a different
            // record; RcdFound53 ends as 1 only if a row remains after skipping, and the key then
            // moves to that row, otherwise 0.
            while ( (pr_default.getStatus(17) != 101) && ( T001F21_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001F21_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
            {
               pr_default.readNext(17);
            }
            if ( (pr_default.getStatus(17) != 101) )
            {
               A706ExpDTETipo = T001F21_A706ExpDTETipo[0];
               A705ExpDTEFolio = T001F21_A705ExpDTEFolio[0];
               RcdFound53 = 1;
            }
         }
         pr_default.close(17);
      }

      /// <summary>
      /// Mirrors move_next with cursor 18. RcdFound53 starts at 0 and only the key fields change
      /// when a row remains.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound53 = 0;
         /* Using cursor T001F22 */
         pr_default.execute(18, new Object[] {A706ExpDTETipo, A705ExpDTEFolio});
         if ( (pr_default.getStatus(18) != 101) )
         {
            // As in move_next, rows carrying the current key are read past, so a match on the same
            // key never counts as the previous record.
            while ( (pr_default.getStatus(18) != 101) && ( T001F22_A706ExpDTETipo[0] == A706ExpDTETipo ) && ( T001F22_A705ExpDTEFolio[0] == A705ExpDTEFolio ) )
            {
               pr_default.readNext(18);
            }
            if ( (pr_default.getStatus(18) != 101) )
            {
               A706ExpDTETipo = T001F22_A706ExpDTETipo[0];
               A705ExpDTEFolio = T001F22_A705ExpDTEFolio[0];
               RcdFound53 = 1;
            }
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Chooses the write from the mode, RcdFound53 and whether the key still matches the Z key.
      /// In insert mode it inserts. If the row exists and the key changed, it asks for a fetch
      /// first. Otherwise it deletes in delete mode or updates. If the row is missing and the key
      /// changed, it inserts. With the same key it reports the row as deleted in UPD mode and
      /// inserts otherwise. Every write path first sets A724ExpTotal from O724ExpTotal and clears
      /// its null flag.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound53 is refreshed from the database here, so the decision below does not rely on
         // a value left by navigation.
         GetKey1F53( ) ;
         if ( IsIns( )  )
         {
            A724ExpTotal = O724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1F53( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound53 == 1 )
            {
               // A key that differs from the loaded one means the screen no longer shows the row
               // that would be updated or deleted, so the write is refused.
               if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "EXPDTETIPO");
                  AnyError = 1;
                  GX_FocusControl = cmbExpDTETipo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  // The delete path calls AfterTrn here and again after the branch tree.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = dynClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  Update1F53( ) ;
                  GX_FocusControl = dynClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row exists and the key is new, so entering a fresh key is treated as a request
               // to insert.
               if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
               {
                  A724ExpTotal = O724ExpTotal;
                  n724ExpTotal = false;
                  AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                  GX_FocusControl = dynClienteAcreedor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1F53( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // Same key, no row and UPD mode means the record was removed after it was
                  // loaded; this is reported instead of inserting it again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "EXPDTETIPO");
                     AnyError = 1;
                     GX_FocusControl = cmbExpDTETipo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     A724ExpTotal = O724ExpTotal;
                     n724ExpTotal = false;
                     AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
                     GX_FocusControl = dynClienteAcreedor_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1F53( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs after every path. nUserReturn is set to 1 only when the mode is insert, update or
         // delete and no error was raised.
         AfterTrn( ) ;
         if ( IsIns( )  || IsUpd( )  || IsDlt( )  )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the key still matches the loaded Z key; otherwise it asks for a fetch
      /// before deleting. RcdFound53 is not checked here.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A706ExpDTETipo != Z706ExpDTETipo ) || ( A705ExpDTEFolio != Z705ExpDTEFolio ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "EXPDTETIPO");
            AnyError = 1;
            GX_FocusControl = cmbExpDTETipo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // As in btn_enter, the total is set from O724ExpTotal and marked non-null before
            // delete runs.
            A724ExpTotal = O724ExpTotal;
            n724ExpTotal = false;
            AssignAttri("", false, "A724ExpTotal", StringUtil.LTrimStr( A724ExpTotal, 12, 2));
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = dynClienteAcreedor_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

   }
}
