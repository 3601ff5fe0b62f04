/*
 * Handles the user events of a web form that edits a dispatch document: a header with receiver,
 * destination and transport data, plus item lines and reference rows. E111C2 is the save action.
 * It validates the form fields and collects every failure into one alert. When all checks pass, it
 * writes the receiver, the header, the state and each posted reference row, and then returns
 * control to the caller. The other handlers fill receiver or destination data when those fields
 * are empty, add or remove item lines and reference rows, and reload AV67sdtDTE through dpdte
 * after each change. Most handlers reset the shared returnInSub flag first, and AV49MsgERROR and
 * AV52NumERROR carry the validation result inside a handler.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class wdteguiadespacho : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Save handler. It does nothing when Gx_mode is "DSP". Otherwise it runs every check before
      /// deciding, so a single alert can list several problems at once. A save happens only when
      /// AV52NumERROR is still 0 after the last check.
      /// </summary>
      protected void E111C2( )
      {
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
         {
            // The error flag and text are reset here so that failures from an earlier submit do
            // not block or pollute this one. Each failing check appends one message and sets the
            // flag to 1.
            AV52NumERROR = 0;
            AV49MsgERROR = "";
            AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV61RutRecep)) )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe ingresar Rut formato 99999999-9" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66RznSocRecep)) )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe ingresar Razon Social" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33GiroRecep)) )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe Ingresar Giro" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20DirRecep)) )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe Ingresar Direccion" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12CmnaRecep)) )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe Ingresar Comuna" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CiudadRecep)) )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe Ingresar Ciudad" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            // Together with the next check, this accepts only between 1 and 20 lines. For example,
            // 21 lines adds the "20 Lineas" message, and 0 lines adds the "por lo Menos una Línea"
            // message.
            if ( AV76TotalLineas > 20 )
            {
               AV49MsgERROR = AV49MsgERROR + "No Puede exceder mas de 20 Lineas" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            if ( 0 == AV76TotalLineas )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe Ingresar por lo Menos una Línea" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            // This is checked separately from the line count, so a document whose lines exist but
            // whose AV88cantidad is 0 is still rejected.
            if ( 0 == AV88cantidad )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe Ingresar por lo Menos una Línea con Cantidad" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            // The carrier RUT is optional, so it is checked only when it is filled in. pverdigito
            // gets both values by ref, and the RUT counts as valid only when AV63RutTrans and
            // AV64RutTransi are equal after the call.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63RutTrans)) )
            {
               new pverdigito(context ).execute( ref  AV63RutTrans, ref  AV64RutTransi) ;
               AssignAttri("", false, "AV63RutTrans", AV63RutTrans);
               AssignAttri("", false, "AV64RutTransi", AV64RutTransi);
               if ( StringUtil.StrCmp(AV63RutTrans, AV64RutTransi) != 0 )
               {
                  AV49MsgERROR = AV49MsgERROR + "RUT Transportista Invalido" + StringUtil.NewLine();
                  AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
                  AV52NumERROR = 1;
               }
            }
            // && binds tighter than ||, so this passes when AV73TipoDespacho is 2 or the profile
            // is neither 3 nor 4. For example, profile 3 with dispatch type 1 gives false ||
            // (false && true) = false, which is negated to true, so the error is added.
            if ( ! ( ( AV73TipoDespacho == 2 ) || ( AV80usrPerfil != 3 ) && ( AV80usrPerfil != 4 ) ) )
            {
               AV49MsgERROR = AV49MsgERROR + "No Puede Cambiar Tipo de Despacho" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            // Same shape as the dispatch type rule: for profiles 3 and 4, AV39IndTraslado must be
            // 5, and any other profile may use any value.
            if ( ! ( ( AV39IndTraslado == 5 ) || ( AV80usrPerfil != 3 ) && ( AV80usrPerfil != 4 ) ) )
            {
               AV49MsgERROR = AV49MsgERROR + "No Puede Cambiar Traslado" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18DirDest)) )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe Ingresar Direccion Destino" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CmnaDest)) )
            {
               AV49MsgERROR = AV49MsgERROR + "Debe Ingresar Comuna Destino" + StringUtil.NewLine();
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
            }
            // The receiver RUT runs through the same pverdigito equality check as the carrier RUT.
            // Its emptiness was already reported above, so this runs only for a non-empty value.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61RutRecep)) )
            {
               new pverdigito(context ).execute( ref  AV61RutRecep, ref  AV62RutRecepi) ;
               AssignAttri("", false, "AV61RutRecep", AV61RutRecep);
               AssignAttri("", false, "AV62RutRecepi", AV62RutRecepi);
               if ( StringUtil.StrCmp(AV61RutRecep, AV62RutRecepi) != 0 )
               {
                  AV49MsgERROR += "RUT Invalido";
                  AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
                  AV52NumERROR = 1;
               }
            }
            // From here on, the data is written only because every check passed.
            if ( 0 == AV52NumERROR )
            {
               // If S122 sets returnInSub, the save stops here before anything is written.
               S122 ();
               if ( returnInSub )
               {
                  return;
               }
               // The "P" code and the 0 go through the GXt_ temporaries because execute takes ref
               // parameters. Whatever the procedure writes back into them is not used.
               GXt_char1 = "P";
               GXt_int2 = 0;
               new ptraereceptor(context ).execute( ref  AV72tbCountry, ref  AV61RutRecep, ref  AV66RznSocRecep, ref  AV33GiroRecep, ref  AV20DirRecep, ref  AV12CmnaRecep, ref  AV9CiudadRecep, ref  AV14Contacto, ref  GXt_char1, ref  GXt_int2) ;
               AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
               AssignAttri("", false, "AV61RutRecep", AV61RutRecep);
               AssignAttri("", false, "AV66RznSocRecep", AV66RznSocRecep);
               AssignAttri("", false, "AV33GiroRecep", AV33GiroRecep);
               AssignAttri("", false, "AV20DirRecep", AV20DirRecep);
               AssignAttri("", false, "AV12CmnaRecep", AV12CmnaRecep);
               AssignAttri("", false, "AV9CiudadRecep", AV9CiudadRecep);
               AssignAttri("", false, "AV14Contacto", AV14Contacto);
               // The header is written before the state change and before the reference rows, and
               // both of those later calls use the same AV72tbCountry, AV74TipoDTE and AV29Folio
               // key.
               new grabacabeceradte(context ).execute( ref  AV72tbCountry, ref  AV74TipoDTE, ref  AV29Folio, ref  AV67sdtDTE) ;
               AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
               AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
               AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
               // Sets the document state to "IN" and passes the current user code along with it.
               GXt_char3 = "IN";
               new cambiaestadodte(context ).execute( ref  AV72tbCountry, ref  AV74TipoDTE, ref  AV29Folio, ref  GXt_char3, ref  AV79usrCod) ;
               AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
               AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
               AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
               AssignAttri("", false, "AV79usrCod", AV79usrCod);
               /* Load static using variables from the grid */
               nRC_GXsfl_404 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_404"), ",", "."));
               nGXsfl_404_fel_idx = 0;
               while ( nGXsfl_404_fel_idx < nRC_GXsfl_404 )
               {
                  // On the last page, the index restarts at 1 once the next value would go past
                  // the page size. Otherwise it just advances by one.
                  if ( ( subGriddtesii_referencia_Islastpage == 1 ) && ( nGXsfl_404_fel_idx + 1 > subGriddtesii_referencia_fnc_Recordsperpage( ) ) )
                  {
                     nGXsfl_404_fel_idx = 1;
                  }
                  else
                  {
                     nGXsfl_404_fel_idx = (int)(nGXsfl_404_fel_idx+1);
                  }
                  // The row suffix is the index padded to four digits, for example 7 becomes
                  // "0007". SubsflControlProps_fel_4043 uses this suffix to pick the controls of
                  // that row.
                  sGXsfl_404_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_404_fel_idx), 4, 0), 4, "0");
                  SubsflControlProps_fel_4043( ) ;
                  AV36ImgRef = cgiGet( edtavImgref_Internalname);
                  // A line number outside 0 to 9999 adds a bad number message, moves focus to the
                  // field, sets wbErr and stores 0. Processing of the row continues either way.
                  if ( ( context.localUtil.CToN( cgiGet( edtavLinearef_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavLinearef_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vLINEAREF");
                     GX_FocusControl = edtavLinearef_Internalname;
                     wbErr = true;
                     AV42LineaRef = 0;
                  }
                  else
                  {
                     AV42LineaRef = (short)(context.localUtil.CToN( cgiGet( edtavLinearef_Internalname), ",", "."));
                  }
                  dynavTpodocref.Name = dynavTpodocref_Internalname;
                  dynavTpodocref.CurrentValue = cgiGet( dynavTpodocref_Internalname);
                  AV77TpoDocRef = (short)(NumberUtil.Val( cgiGet( dynavTpodocref_Internalname), "."));
                  AV31FolioRef = cgiGet( edtavFolioref_Internalname);
                  // VCDate returns 0 for text that is not a valid date. In that case the date
                  // becomes DateTime.MinValue and an error message for "Fch Ref" is queued.
                  if ( context.localUtil.VCDate( cgiGet( edtavFchref_Internalname), 2) == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fch Ref"}), 1, "vFCHREF");
                     GX_FocusControl = edtavFchref_Internalname;
                     wbErr = true;
                     AV25FchRef = DateTime.MinValue;
                  }
                  else
                  {
                     AV25FchRef = context.localUtil.CToD( cgiGet( edtavFchref_Internalname), 2);
                  }
                  cmbavCodref.Name = cmbavCodref_Internalname;
                  cmbavCodref.CurrentValue = cgiGet( cmbavCodref_Internalname);
                  AV13CodRef = (short)(NumberUtil.Val( cgiGet( cmbavCodref_Internalname), "."));
                  AV58RazonRef = cgiGet( edtavRazonref_Internalname);
                  // If the row security check sets GxWebError, the handler returns mid-loop. By
                  // then the receiver, header and state calls have already run, along with any
                  // earlier rows.
                  CheckSecurityRow1C404 ((string)(sGXsfl_404_fel_idx)) ;
                  if ( GxWebError != 0 )
                  {
                     return;
                  }
                  GXt_char3 = "A";
                  // Each posted row is passed with code "A" under the document key, using the row
                  // values read just above.
                  new preferencia(context ).execute( ref  AV72tbCountry, ref  AV74TipoDTE, ref  AV29Folio, ref  AV77TpoDocRef, ref  AV31FolioRef, ref  AV25FchRef, ref  AV13CodRef, ref  AV58RazonRef, ref  GXt_char3) ;
                  AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
                  AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
                  AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
               }
               // If no grid rows were posted, the index is still 0, so the grid index is set to
               // row 1 before the controls are set up.
               if ( nGXsfl_404_fel_idx == 0 )
               {
                  nGXsfl_404_idx = 1;
                  sGXsfl_404_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_404_idx), 4, 0), 4, "0");
                  SubsflControlProps_4043( ) ;
               }
               nGXsfl_404_fel_idx = 1;
               // These return values must stay in the same order as the metadata names on the next
               // line: country, type, folio, mode, user, profile and donde.
               context.setWebReturnParms(new Object[] {(String)AV72tbCountry,(short)AV74TipoDTE,(long)AV29Folio,(String)Gx_mode,(String)AV79usrCod,(short)AV80usrPerfil,(short)AV21donde});
               context.setWebReturnParmsMetadata(new Object[] {"AV72tbCountry","AV74TipoDTE","AV29Folio","Gx_mode","AV79usrCod","AV80usrPerfil","AV21donde"});
               // Disables the form and marks a user return. Setting returnInSub then makes the
               // handler return at once.
               context.wjLocDisableFrm = 1;
               context.nUserReturn = (short)(1);
               returnInSub = true;
               if (true) return;
            }
            else
            {
               // Reached only when at least one check failed. It shows the accumulated message
               // list in the alert control.
               this.executeUsercontrolMethod("", false, "RCOALERT1Container", "ShowAlert", "", new Object[] {(String)AV49MsgERROR});
            }
         }
      }

      /// <summary>
      /// Fills the receiver fields with code "A" only when the receiver RUT is empty, so a RUT the
      /// user already typed is never overwritten. Unlike the save path, it passes AV83CODIGOAGENTE
      /// by ref, so that field can also be updated.
      /// </summary>
      protected void E121C2( )
      {
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV61RutRecep)) )
         {
            GXt_char3 = "A";
            new ptraereceptor(context ).execute( ref  AV72tbCountry, ref  AV61RutRecep, ref  AV66RznSocRecep, ref  AV33GiroRecep, ref  AV20DirRecep, ref  AV12CmnaRecep, ref  AV9CiudadRecep, ref  AV14Contacto, ref  GXt_char3, ref  AV83CODIGOAGENTE) ;
            AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
            AssignAttri("", false, "AV61RutRecep", AV61RutRecep);
            AssignAttri("", false, "AV66RznSocRecep", AV66RznSocRecep);
            AssignAttri("", false, "AV33GiroRecep", AV33GiroRecep);
            AssignAttri("", false, "AV20DirRecep", AV20DirRecep);
            AssignAttri("", false, "AV12CmnaRecep", AV12CmnaRecep);
            AssignAttri("", false, "AV9CiudadRecep", AV9CiudadRecep);
            AssignAttri("", false, "AV14Contacto", AV14Contacto);
            AssignAttri("", false, "AV83CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV83CODIGOAGENTE), 9, 0));
         }
      }

      /// <summary>
      /// Runs the receiver lookup with code "G" only while AV83CODIGOAGENTE is 0. A throwaway 0 is
      /// passed in the agent position, so AV83CODIGOAGENTE itself is not changed by this call.
      /// </summary>
      protected void E131C2( )
      {
         returnInSub = false;
         if ( 0 == AV83CODIGOAGENTE )
         {
            GXt_char3 = "G";
            GXt_int2 = 0;
            new ptraereceptor(context ).execute( ref  AV72tbCountry, ref  AV61RutRecep, ref  AV66RznSocRecep, ref  AV33GiroRecep, ref  AV20DirRecep, ref  AV12CmnaRecep, ref  AV9CiudadRecep, ref  AV14Contacto, ref  GXt_char3, ref  GXt_int2) ;
            AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
            AssignAttri("", false, "AV61RutRecep", AV61RutRecep);
            AssignAttri("", false, "AV66RznSocRecep", AV66RznSocRecep);
            AssignAttri("", false, "AV33GiroRecep", AV33GiroRecep);
            AssignAttri("", false, "AV20DirRecep", AV20DirRecep);
            AssignAttri("", false, "AV12CmnaRecep", AV12CmnaRecep);
            AssignAttri("", false, "AV9CiudadRecep", AV9CiudadRecep);
            AssignAttri("", false, "AV14Contacto", AV14Contacto);
         }
      }

      /// <summary>
      /// Fills the destination fields only when the destination address is empty. The lookup uses
      /// the agent code, the receiver RUT and AV82AgenteLocalId.
      /// </summary>
      protected void E141C2( )
      {
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18DirDest)) )
         {
            new ptraedestino(context ).execute( ref  AV72tbCountry, ref  AV83CODIGOAGENTE, ref  AV61RutRecep, ref  AV82AgenteLocalId, ref  AV18DirDest, ref  AV10CmnaDest, ref  AV7CiudadDest) ;
            AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
            AssignAttri("", false, "AV83CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV83CODIGOAGENTE), 9, 0));
            AssignAttri("", false, "AV61RutRecep", AV61RutRecep);
            AssignAttri("", false, "AV82AgenteLocalId", AV82AgenteLocalId);
            AssignAttri("", false, "AV18DirDest", AV18DirDest);
            AssignAttri("", false, "AV10CmnaDest", AV10CmnaDest);
            AssignAttri("", false, "AV7CiudadDest", AV7CiudadDest);
            // If the address is still empty after the lookup, no destination was found, and an
            // alert reports that instead of leaving the field silently blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18DirDest)) )
            {
               this.executeUsercontrolMethod("", false, "RCOALERT1Container", "ShowAlert", "", new Object[] {(String)"Sin Destinos definidos"});
            }
         }
      }

      /// <summary>
      /// Sends the reference held in the p-suffixed variables with code "A". It then reloads
      /// AV67sdtDTE for the same key so that the form reflects the stored data.
      /// </summary>
      protected void E151C2( )
      {
         returnInSub = false;
         GXt_char3 = "A";
         new preferencia(context ).execute( ref  AV72tbCountry, ref  AV74TipoDTE, ref  AV29Folio, ref  AV93TpoDocRefp, ref  AV92FolioRefp, ref  AV91FechaRefp, ref  AV89CodRefp, ref  AV102RazonRefp, ref  GXt_char3) ;
         AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
         AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
         AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
         AssignAttri("", false, "AV93TpoDocRefp", StringUtil.LTrimStr( (decimal)(AV93TpoDocRefp), 3, 0));
         AssignAttri("", false, "AV92FolioRefp", AV92FolioRefp);
         AssignAttri("", false, "AV91FechaRefp", context.localUtil.Format(AV91FechaRefp, "99/99/9999"));
         AssignAttri("", false, "AV89CodRefp", StringUtil.Str( (decimal)(AV89CodRefp), 1, 0));
         AssignAttri("", false, "AV102RazonRefp", AV102RazonRefp);
         // dpdte fills AV67sdtDTE as an out parameter from the country, type and folio key.
         new dpdte(context ).execute( AV72tbCountry, AV74TipoDTE, AV29Folio, out  AV67sdtDTE) ;
      }

      /// <summary>
      /// Sends the current reference fields with code "E". Unlike the other item and reference
      /// handlers, it does not reload AV67sdtDTE afterward.
      /// </summary>
      protected void E211C2( )
      {
         returnInSub = false;
         GXt_char3 = "E";
         new preferencia(context ).execute( ref  AV72tbCountry, ref  AV74TipoDTE, ref  AV29Folio, ref  AV77TpoDocRef, ref  AV31FolioRef, ref  AV27FechaRef, ref  AV13CodRef, ref  AV58RazonRef, ref  GXt_char3) ;
         AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
         AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
         AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
         AssignAttri("", false, "AV27FechaRef", context.localUtil.Format(AV27FechaRef, "99/99/9999"));
      }

      /// <summary>
      /// Removes the item identified by AV94NmbOrden and AV50NmbItem under the current document
      /// key, then reloads AV67sdtDTE so the removed line disappears from the data.
      /// </summary>
      protected void E191C2( )
      {
         returnInSub = false;
         new peliminaitem(context ).execute( ref  AV72tbCountry, ref  AV74TipoDTE, ref  AV29Folio, ref  AV94NmbOrden, ref  AV50NmbItem) ;
         AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
         AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
         AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
         new dpdte(context ).execute( AV72tbCountry, AV74TipoDTE, AV29Folio, out  AV67sdtDTE) ;
      }

      /// <summary>
      /// Adds an item line. A line is written only if its description is non-empty, at most 80
      /// characters long, and contains none of the characters that S132 rejects. The message is
      /// appended to whatever AV49MsgERROR already holds, and this method does not clear it.
      /// </summary>
      protected void E161C2( )
      {
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23DscItemI)) )
         {
            AV49MsgERROR += "ERROR: Debe Ingresar Descripcion Linea";
            AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
            AV52NumERROR = 1;
            this.executeUsercontrolMethod("", false, "RCOALERT1Container", "ShowAlert", "", new Object[] {(String)AV49MsgERROR});
         }
         else
         {
            // The 80-character limit is tested on AV23DscItemI, the same value the other checks and
            // the save use.
            if ( StringUtil.Len( AV23DscItemI) > 80 )
            {
               AV49MsgERROR += "ERROR: tope caracteres 80, para descripción items";
               AssignAttri("", false, "AV49MsgERROR", AV49MsgERROR);
               AV52NumERROR = 1;
               this.executeUsercontrolMethod("", false, "RCOALERT1Container", "ShowAlert", "", new Object[] {(String)AV49MsgERROR});
            }
            else
            {
               /* Execute user subroutine: 'VALIDA ITEM' */
               S132 ();
               // returnInSub is set to false inside S132, so this return does not fire on the S132
               // path shown.
               if (returnInSub) return;
               // AV87ok is 0 when S132 found none of the rejected characters, and 1 when it found
               // any of them.
               if ( 0 == AV87ok )
               {
                  // The line is saved with the item name, description, unit, quantity, price and
                  // amount. AV67sdtDTE is then reloaded so the new line appears.
                  new creacabeceradtedetalle(context ).execute( ref  AV72tbCountry, ref  AV74TipoDTE, ref  AV29Folio, ref  AV79usrCod, ref  AV95NmbItemI, ref  AV23DscItemI, ref  AV101UnmdItemI, ref  AV57QtyItemI, ref  AV55PrcItemI, ref  AV48MontoItemI) ;
                  AssignAttri("", false, "AV72tbCountry", AV72tbCountry);
                  AssignAttri("", false, "AV74TipoDTE", StringUtil.LTrimStr( (decimal)(AV74TipoDTE), 3, 0));
                  AssignAttri("", false, "AV29Folio", StringUtil.LTrimStr( (decimal)(AV29Folio), 10, 0));
                  AssignAttri("", false, "AV79usrCod", AV79usrCod);
                  AssignAttri("", false, "AV95NmbItemI", AV95NmbItemI);
                  AssignAttri("", false, "AV23DscItemI", AV23DscItemI);
                  AssignAttri("", false, "AV101UnmdItemI", AV101UnmdItemI);
                  AssignAttri("", false, "AV57QtyItemI", StringUtil.LTrimStr( (decimal)(AV57QtyItemI), 18, 0));
                  AssignAttri("", false, "AV55PrcItemI", StringUtil.LTrimStr( (decimal)(AV55PrcItemI), 18, 0));
                  AssignAttri("", false, "AV48MontoItemI", StringUtil.LTrimStr( (decimal)(AV48MontoItemI), 18, 0));
                  new dpdte(context ).execute( AV72tbCountry, AV74TipoDTE, AV29Folio, out  AV67sdtDTE) ;
                  // The description, quantity, price and amount are cleared for the next entry.
                  // The item name and unit are kept.
                  AV23DscItemI = "";
                  AssignAttri("", false, "AV23DscItemI", AV23DscItemI);
                  AV57QtyItemI = 0;
                  AssignAttri("", false, "AV57QtyItemI", StringUtil.LTrimStr( (decimal)(AV57QtyItemI), 18, 0));
                  AV55PrcItemI = 0;
                  AssignAttri("", false, "AV55PrcItemI", StringUtil.LTrimStr( (decimal)(AV55PrcItemI), 18, 0));
                  AV48MontoItemI = 0;
                  AssignAttri("", false, "AV48MontoItemI", StringUtil.LTrimStr( (decimal)(AV48MontoItemI), 18, 0));
               }
               else
               {
                  this.executeUsercontrolMethod("", false, "RCOALERT1Container", "ShowAlert", "", new Object[] {(String)"Caracteres Invalidos en la Linea"});
               }
            }
         }
      }

      /// <summary>
      /// Checks the description for the characters + &lt; &gt; ~ and \. StringSearch returns a
      /// 1-based position, or 0 when the character is absent, so summing the five positions gives a
      /// value above 0 exactly when any of them occurs. For example, "A&lt;B" gives 0+2+0+0+0 = 2,
      /// so AV87ok becomes 1.
      /// </summary>
      protected void S132( )
      {
         /* 'VALIDA ITEM' Routine */
         returnInSub = false;
         AV87ok = 0;
         AssignAttri("", false, "AV87ok", StringUtil.LTrimStr( (decimal)(AV87ok), 4, 0));
         // From E161C2 the description is at most 80 characters, so the sum of five positions
         // stays far below the short range.
         AV86pos = (short)(StringUtil.StringSearch( AV23DscItemI, "+", 1));
         AV86pos = (short)(AV86pos+StringUtil.StringSearch( AV23DscItemI, "<", 1));
         AV86pos = (short)(AV86pos+StringUtil.StringSearch( AV23DscItemI, ">", 1));
         AV86pos = (short)(AV86pos+StringUtil.StringSearch( AV23DscItemI, "~", 1));
         AV86pos = (short)(AV86pos+StringUtil.StringSearch( AV23DscItemI, "\\", 1));
         if ( AV86pos > 0 )
         {
            AV87ok = 1;
            AssignAttri("", false, "AV87ok", StringUtil.LTrimStr( (decimal)(AV87ok), 4, 0));
         }
      }

   }

}
