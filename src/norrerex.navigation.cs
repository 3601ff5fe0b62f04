/*
 * Reads, steps through and writes one record whose key is a country string, a DTE type and a folio
 * group, and shows it on a web form. Reading runs cursor 5 with the current key and copies each
 * column and its null flag into the A and n fields. Each value is sent to the client through
 * AssignAttri, and the loaded key is kept in the Z fields. Navigation runs cursor 12 or 13, skips
 * rows that carry the current key and takes over the next different key. The button handlers
 * choose insert, update, delete or an error by comparing the form key with the Z key and
 * RcdFound39. AnyError then decides focus and whether nUserReturn is set.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class norrerex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks up the row for A1tbCountry, A14TipoDTE and A499GrupoFolio. RcdFound39 ends as 1 only
      /// when that row exists and Load0X39 reports no error; in every other case the non-key fields
      /// are reset.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000X8 */
         pr_default.execute(5, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
         // Status 101 means the cursor returned no row. Each key part is also checked against the
         // current value (the country through StrCmp), so a returned row with any other key counts
         // as not found.
         if ( (pr_default.getStatus(5) != 101) && ( T000X8_A14TipoDTE[0] == A14TipoDTE ) && ( T000X8_A499GrupoFolio[0] == A499GrupoFolio ) && ( StringUtil.StrCmp(T000X8_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            ZM0X39( 8) ;
            RcdFound39 = 1 ;
            A500GrupoFecha = T000X8_A500GrupoFecha[0] ;
            n500GrupoFecha = T000X8_n500GrupoFecha[0] ;
            // Date columns are formatted with the "99/99/9999" picture before being sent to the
            // client.
            AssignAttri("", false, "A500GrupoFecha", context.localUtil.Format(A500GrupoFecha, "99/99/9999"));
            A501GrupoHora = T000X8_A501GrupoHora[0] ;
            n501GrupoHora = T000X8_n501GrupoHora[0] ;
            AssignAttri("", false, "A501GrupoHora", A501GrupoHora);
            A487GrupoEstado = T000X8_A487GrupoEstado[0] ;
            n487GrupoEstado = T000X8_n487GrupoEstado[0] ;
            AssignAttri("", false, "A487GrupoEstado", A487GrupoEstado);
            A494GrupoLinea1 = T000X8_A494GrupoLinea1[0] ;
            n494GrupoLinea1 = T000X8_n494GrupoLinea1[0] ;
            AssignAttri("", false, "A494GrupoLinea1", A494GrupoLinea1);
            A495GrupoLinea2 = T000X8_A495GrupoLinea2[0] ;
            n495GrupoLinea2 = T000X8_n495GrupoLinea2[0] ;
            AssignAttri("", false, "A495GrupoLinea2", A495GrupoLinea2);
            A496GrupoLinea3 = T000X8_A496GrupoLinea3[0] ;
            n496GrupoLinea3 = T000X8_n496GrupoLinea3[0] ;
            AssignAttri("", false, "A496GrupoLinea3", A496GrupoLinea3);
            A497GrupoLinea4 = T000X8_A497GrupoLinea4[0] ;
            n497GrupoLinea4 = T000X8_n497GrupoLinea4[0] ;
            AssignAttri("", false, "A497GrupoLinea4", A497GrupoLinea4);
            A498GrupoLinea5 = T000X8_A498GrupoLinea5[0] ;
            n498GrupoLinea5 = T000X8_n498GrupoLinea5[0] ;
            AssignAttri("", false, "A498GrupoLinea5", A498GrupoLinea5);
            A828GrupoTipoDespacho = T000X8_A828GrupoTipoDespacho[0] ;
            n828GrupoTipoDespacho = T000X8_n828GrupoTipoDespacho[0] ;
            // The one-digit indicator columns are sent through Str with length 1 and no decimals,
            // so a value of 3 goes out as "3".
            AssignAttri("", false, "A828GrupoTipoDespacho", StringUtil.Str( (decimal)(A828GrupoTipoDespacho), 1, 0));
            A829GrupoIndTraslado = T000X8_A829GrupoIndTraslado[0] ;
            n829GrupoIndTraslado = T000X8_n829GrupoIndTraslado[0] ;
            AssignAttri("", false, "A829GrupoIndTraslado", StringUtil.Str( (decimal)(A829GrupoIndTraslado), 1, 0));
            A830GrupoIndServicio = T000X8_A830GrupoIndServicio[0] ;
            n830GrupoIndServicio = T000X8_n830GrupoIndServicio[0] ;
            AssignAttri("", false, "A830GrupoIndServicio", StringUtil.Str( (decimal)(A830GrupoIndServicio), 1, 0));
            A831GrupoPatente = T000X8_A831GrupoPatente[0] ;
            n831GrupoPatente = T000X8_n831GrupoPatente[0] ;
            AssignAttri("", false, "A831GrupoPatente", A831GrupoPatente);
            A832GrupoRutTrans = T000X8_A832GrupoRutTrans[0] ;
            n832GrupoRutTrans = T000X8_n832GrupoRutTrans[0] ;
            AssignAttri("", false, "A832GrupoRutTrans", A832GrupoRutTrans);
            A833GrupoRutChofer = T000X8_A833GrupoRutChofer[0] ;
            n833GrupoRutChofer = T000X8_n833GrupoRutChofer[0] ;
            AssignAttri("", false, "A833GrupoRutChofer", A833GrupoRutChofer);
            A834GrupoNombreChofer = T000X8_A834GrupoNombreChofer[0] ;
            n834GrupoNombreChofer = T000X8_n834GrupoNombreChofer[0] ;
            AssignAttri("", false, "A834GrupoNombreChofer", A834GrupoNombreChofer);
            A835GrupoFchSalida = T000X8_A835GrupoFchSalida[0] ;
            n835GrupoFchSalida = T000X8_n835GrupoFchSalida[0] ;
            AssignAttri("", false, "A835GrupoFchSalida", context.localUtil.Format(A835GrupoFchSalida, "99/99/9999"));
            A836GrupoHraSalida = T000X8_A836GrupoHraSalida[0] ;
            n836GrupoHraSalida = T000X8_n836GrupoHraSalida[0] ;
            AssignAttri("", false, "A836GrupoHraSalida", A836GrupoHraSalida);
            A837GrupoFchLlegada = T000X8_A837GrupoFchLlegada[0] ;
            n837GrupoFchLlegada = T000X8_n837GrupoFchLlegada[0] ;
            AssignAttri("", false, "A837GrupoFchLlegada", context.localUtil.Format(A837GrupoFchLlegada, "99/99/9999"));
            A838GrupoPatenteCarro = T000X8_A838GrupoPatenteCarro[0] ;
            n838GrupoPatenteCarro = T000X8_n838GrupoPatenteCarro[0] ;
            AssignAttri("", false, "A838GrupoPatenteCarro", A838GrupoPatenteCarro);
            A71UsrCod = T000X8_A71UsrCod[0] ;
            n71UsrCod = T000X8_n71UsrCod[0] ;
            AssignAttri("", false, "A71UsrCod", A71UsrCod);
            A478CODIGOAGENTE = T000X8_A478CODIGOAGENTE[0] ;
            n478CODIGOAGENTE = T000X8_n478CODIGOAGENTE[0] ;
            // The agent code is sent with up to 9 digits and no decimals, with leading blanks
            // trimmed, so 42 goes out as "42" and not padded.
            AssignAttri("", false, "A478CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A478CODIGOAGENTE), 9, 0));
            A475AgenteLocalId = T000X8_A475AgenteLocalId[0] ;
            n475AgenteLocalId = T000X8_n475AgenteLocalId[0] ;
            AssignAttri("", false, "A475AgenteLocalId", A475AgenteLocalId);
            // The Z fields keep the key exactly as loaded. btn_enter and btn_delete compare
            // against them to detect a key edited after the load.
            Z1tbCountry = A1tbCountry ;
            Z14TipoDTE = A14TipoDTE ;
            Z499GrupoFolio = A499GrupoFolio ;
            // The caller's mode is saved and forced to "DSP" while Load0X39 runs, then restored
            // below on both outcomes, so this lookup never changes Gx_mode for the caller.
            sMode39 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0X39( ) ;
            // An error raised while loading turns a found row into not found and clears the
            // non-key fields.
            if ( AnyError == 1 )
            {
               RcdFound39 = 0 ;
               InitializeNonKey0X39( ) ;
            }
            Gx_mode = sMode39;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On the not-found path the Z fields are left as they were, so they still hold the
            // last key that was loaded.
            RcdFound39 = 0 ;
            InitializeNonKey0X39( ) ;
            sMode39 = Gx_mode ;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // standaloneModal runs under "DSP" mode here, just as Load0X39 does on the found path.
            standaloneModal( ) ;
            Gx_mode = sMode39;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 5 is closed on both the found and not-found paths.
         pr_default.close(5);
      }

      protected void getEqualNoModal( )
      {
         // GetKey0X39 must run first, because getByPrimaryKey reads the three key fields it fills.
         GetKey0X39( ) ;
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // Starts at 0 and is set to 1 only when a row with a different key remains after the
         // skip.
         RcdFound39 = 0;
         /* Using cursor T000X21 */
         pr_default.execute(12, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
         // Status 101 straight after execute means the cursor returned nothing, so the key stays
         // unchanged and RcdFound39 stays 0.
         if ( (pr_default.getStatus(12) != 101) )
         {
            // Every row with the current key is passed over, including the starting row itself, so
            // navigation never lands on the same key.
            while ( (pr_default.getStatus(12) != 101) && ( StringUtil.StrCmp(T000X21_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000X21_A14TipoDTE[0] == A14TipoDTE ) && ( T000X21_A499GrupoFolio[0] == A499GrupoFolio ) )
            {
               pr_default.readNext(12);
            }
            // RcdFound39 only becomes 1 when a remaining row has a key other than the current one,
            // and that key is taken over. Otherwise it stays at the 0 set above.
            if ( (pr_default.getStatus(12) != 101) && ( ( T000X21_A14TipoDTE[0] != A14TipoDTE ) || ( T000X21_A499GrupoFolio[0] != A499GrupoFolio ) || ( StringUtil.StrCmp(T000X21_A1tbCountry[0], A1tbCountry) != 0 ) ) )
            {
               // Only the three key fields are replaced; every other field keeps its previous
               // value.
               A1tbCountry = T000X21_A1tbCountry[0];
               A14TipoDTE = T000X21_A14TipoDTE[0];
               A499GrupoFolio = T000X21_A499GrupoFolio[0];
               RcdFound39 = 1;
            }
         }
         // The cursor is closed whether or not a new key was taken.
         pr_default.close(12);
      }

      /// <summary>
      /// Uses the same skip-then-take logic as move_next, on cursor 13.
      /// </summary>
      protected void move_previous( )
      {
         // Starts at 0 and is set to 1 only when a row with a different key remains after the
         // skip.
         RcdFound39 = 0;
         /* Using cursor T000X22 */
         pr_default.execute(13, new Object[] {A1tbCountry, A14TipoDTE, A499GrupoFolio});
         if ( (pr_default.getStatus(13) != 101) )
         {
            while ( (pr_default.getStatus(13) != 101) && ( StringUtil.StrCmp(T000X22_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000X22_A14TipoDTE[0] == A14TipoDTE ) && ( T000X22_A499GrupoFolio[0] == A499GrupoFolio ) )
            {
               pr_default.readNext(13);
            }
            // Example: with current key ("CL", 33, 5), if the first row left after the skip is
            // ("CL", 33, 6), that key is copied in and RcdFound39 becomes 1. If the cursor runs
            // out first, the key is unchanged and RcdFound39 stays 0.
            if ( (pr_default.getStatus(13) != 101) && ( ( T000X22_A14TipoDTE[0] != A14TipoDTE ) || ( T000X22_A499GrupoFolio[0] != A499GrupoFolio ) || ( StringUtil.StrCmp(T000X22_A1tbCountry[0], A1tbCountry) != 0 ) ) )
            {
               A1tbCountry = T000X22_A1tbCountry[0];
               A14TipoDTE = T000X22_A14TipoDTE[0];
               A499GrupoFolio = T000X22_A499GrupoFolio[0];
               RcdFound39 = 1;
            }
         }
         pr_default.close(13);
      }

      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey0X39( ) ;
         // In insert mode the insert runs without looking at RcdFound39 or the Z key.
         if ( IsIns( )  )
         {
            // Before each write in this file, A504GrupoCantidad is set from O504GrupoCantidad and
            // marked non-null, so the write uses that value rather than any value edited on the
            // form.
            A504GrupoCantidad = O504GrupoCantidad;
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
            // Focus goes to the agent code field before the insert and is cleared if the insert
            // reports an error.
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0X39( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // When a record was found, the key must still match the loaded Z key; otherwise
            // nothing is written and GXM_getbeforeupd is reported.
            if ( RcdFound39 == 1 )
            {
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A499GrupoFolio != Z499GrupoFolio ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  // Delete mode removes the loaded record and runs AfterTrn straight away.
                  A504GrupoCantidad = O504GrupoCantidad;
                  n504GrupoCantidad = false;
                  AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Any mode other than insert or delete on a found record with an unchanged key
                  // leads to an update.
                  A504GrupoCantidad = O504GrupoCantidad;
                  n504GrupoCantidad = false;
                  AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
                  Update0X39( ) ;
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // When no record was found and the key differs from the Z key, the form holds a new
               // key and is inserted.
               if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A499GrupoFolio != Z499GrupoFolio ) )
               {
                  A504GrupoCantidad = O504GrupoCantidad;
                  n504GrupoCantidad = false;
                  AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
                  GX_FocusControl = edtCODIGOAGENTE_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0X39( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // When no record was found under the key that was last loaded, update mode
                  // reports GXM_recdeleted instead of writing; any other mode inserts.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     A504GrupoCantidad = O504GrupoCantidad;
                     n504GrupoCantidad = false;
                     AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
                     GX_FocusControl = edtCODIGOAGENTE_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0X39( ) ;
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
         // nUserReturn is set to 1 only in insert, update or delete mode and only when no error
         // was raised.
         if ( (IsIns( ) || IsUpd( ) || IsDlt( )) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when the form key still equals the Z key from the last load. Unlike
      /// btn_enter, it does not check RcdFound39 first.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A14TipoDTE != Z14TipoDTE ) || ( A499GrupoFolio != Z499GrupoFolio ) )
         {
            // When the key was edited after loading, GXM_getbeforedlt is reported, focus moves to
            // the country field and nothing is deleted.
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            A504GrupoCantidad = O504GrupoCantidad;
            n504GrupoCantidad = false;
            AssignAttri("", false, "A504GrupoCantidad", StringUtil.LTrimStr( (decimal)(A504GrupoCantidad), 4, 0));
            // A504GrupoCantidad is set from O504GrupoCantidad just before the delete, as on every
            // other write path here.
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

   }
}
