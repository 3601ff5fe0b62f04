/*
 * Loads, navigates and prepares the screen for one parameter record, keyed by a country string and
 * a numeric code. getEqualNoModal checks whether the key exists to choose insert or update mode.
 * It then calls getByPrimaryKey, which reads the row, copies each column and its null flag into
 * the A/n fields, and runs standaloneModal and Load0N11 under a temporary DSP mode.
 * standaloneNotModal makes a fixed set of fields read-only and checks that the country exists,
 * while standaloneModal fills insert defaults and sets the imgBtn_delete2 and imgBtn_enter2
 * buttons from Gx_mode. move_next and move_previous walk the key order, and Gx_BScreen, RcdFound11
 * and AnyError carry state between these steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class erpparametrossmsg : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void ResetCaption0N0( )
      {
      }

      /// <summary>
      /// Turns the current mode into a label and shows it after the session's TITULO value in the
      /// lblTxtsoporte caption. Only the four modes INS, UPD, DLT and DSP are mapped; any other
      /// mode leaves Gx_msg with whatever value it held before.
      /// </summary>
      protected void E110N2( )
      {
         /* 'DoLoadMode' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Gx_msg = "Ingreso";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            Gx_msg = "Actualización";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            Gx_msg = "Eliminar";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            Gx_msg = "Visualizar";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         // The caption is the session value, then " > ", then the mode label; for example a
         // session value "Parametros" in UPD mode gives "Parametros > Actualización".
         lblTxtsoporte_Caption = AV7WebSession.Get("TITULO")+" > "+Gx_msg;
         AssignProp("", false, lblTxtsoporte_Internalname, "Caption", lblTxtsoporte_Caption, true);
      }

      /// <summary>
      /// Sets up the screen parts that do not depend on the mode. Each path, FTP PDF and system
      /// field listed here is made read-only, both in its field and on the client through
      /// AssignProp. Gx_BScreen is reset to 0 so the insert defaults in standaloneModal can apply.
      /// </summary>
      protected void standaloneNotModal( )
      {
         edtParFTPPdfServer_Enabled = 0;
         AssignProp("", false, edtParFTPPdfServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfServer_Enabled), 5, 0), true);
         edtParFTPPdfUser_Enabled = 0;
         AssignProp("", false, edtParFTPPdfUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfUser_Enabled), 5, 0), true);
         edtParFTPPdfPasswd_Enabled = 0;
         AssignProp("", false, edtParFTPPdfPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfPasswd_Enabled), 5, 0), true);
         dynParSistemaID.Enabled = 0;
         AssignProp("", false, dynParSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynParSistemaID.Enabled), 5, 0), true);
         edtParRutaPDFLectura_Enabled = 0;
         AssignProp("", false, edtParRutaPDFLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFLectura_Enabled), 5, 0), true);
         edtParRutaLectura_Enabled = 0;
         AssignProp("", false, edtParRutaLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaLectura_Enabled), 5, 0), true);
         edtParRutaPDFGraba_Enabled = 0;
         AssignProp("", false, edtParRutaPDFGraba_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFGraba_Enabled), 5, 0), true);
         edtParRutaProceso_Enabled = 0;
         AssignProp("", false, edtParRutaProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaProceso_Enabled), 5, 0), true);
         edtParRutaPDFURL_Enabled = 0;
         AssignProp("", false, edtParRutaPDFURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFURL_Enabled), 5, 0), true);
         edtParRutaSAPGraba_Enabled = 0;
         AssignProp("", false, edtParRutaSAPGraba_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaSAPGraba_Enabled), 5, 0), true);
         // A Gx_BScreen of 0 is the condition standaloneModal requires before it fills insert
         // defaults; CheckExtendedTable0N11 sets it to 1 to keep them off.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         edtParFTPPdfServer_Enabled = 0;
         AssignProp("", false, edtParFTPPdfServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfServer_Enabled), 5, 0), true);
         edtParFTPPdfUser_Enabled = 0;
         AssignProp("", false, edtParFTPPdfUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfUser_Enabled), 5, 0), true);
         edtParFTPPdfPasswd_Enabled = 0;
         AssignProp("", false, edtParFTPPdfPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPdfPasswd_Enabled), 5, 0), true);
         dynParSistemaID.Enabled = 0;
         AssignProp("", false, dynParSistemaID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynParSistemaID.Enabled), 5, 0), true);
         edtParRutaPDFLectura_Enabled = 0;
         AssignProp("", false, edtParRutaPDFLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFLectura_Enabled), 5, 0), true);
         edtParRutaLectura_Enabled = 0;
         AssignProp("", false, edtParRutaLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaLectura_Enabled), 5, 0), true);
         edtParRutaPDFGraba_Enabled = 0;
         AssignProp("", false, edtParRutaPDFGraba_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFGraba_Enabled), 5, 0), true);
         edtParRutaProceso_Enabled = 0;
         AssignProp("", false, edtParRutaProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaProceso_Enabled), 5, 0), true);
         edtParRutaPDFURL_Enabled = 0;
         AssignProp("", false, edtParRutaPDFURL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaPDFURL_Enabled), 5, 0), true);
         edtParRutaSAPGraba_Enabled = 0;
         AssignProp("", false, edtParRutaSAPGraba_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaSAPGraba_Enabled), 5, 0), true);
         // Cursor 4 looks up the country in A1tbCountry. A status of 101 means no row came back,
         // which is reported against TBCOUNTRY and sets AnyError so later steps can see the
         // failure.
         pr_default.execute(4, new Object[] {A1tbCountry});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
         }
         // The cursor is closed whether or not the country was found, and GXAPARSISTEMAID_html0N11
         // is then called with the same country even when the lookup failed.
         pr_default.close(4);
         GXAPARSISTEMAID_html0N11( A1tbCountry) ;
      }

      /// <summary>
      /// Applies setup that depends on the mode. In insert mode, while Gx_BScreen is 0, each field
      /// that is still zero or blank gets its default and has its null flag cleared, so it is
      /// stored as a value and not as null. The imgBtn_delete2 and imgBtn_enter2 buttons are then
      /// enabled or disabled from Gx_mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  && (0==A801ParSignatureSeguridad) && ( Gx_BScreen == 0 ) )
         {
            // Several defaults equal the empty value they replace, so their only effect is to
            // clear the null flag and send the value to the client.
            A801ParSignatureSeguridad = 0;
            n801ParSignatureSeguridad = false;
            AssignAttri("", false, "A801ParSignatureSeguridad", StringUtil.Str( (decimal)(A801ParSignatureSeguridad), 1, 0));
         }
         if ( IsIns( )  && (0==A799ParSignaturePort) && ( Gx_BScreen == 0 ) )
         {
            A799ParSignaturePort = 0;
            n799ParSignaturePort = false;
            AssignAttri("", false, "A799ParSignaturePort", StringUtil.LTrimStr( (decimal)(A799ParSignaturePort), 6, 0));
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A798ParSignatureBase))) && ( Gx_BScreen == 0 ) )
         {
            A798ParSignatureBase = "";
            n798ParSignatureBase = false;
            AssignAttri("", false, "A798ParSignatureBase", A798ParSignatureBase);
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A802ParSignatureServer))) && ( Gx_BScreen == 0 ) )
         {
            A802ParSignatureServer = "";
            n802ParSignatureServer = false;
            AssignAttri("", false, "A802ParSignatureServer", A802ParSignatureServer);
         }
         // The default here is 171. Because the test is for zero, any nonzero value already in the
         // field is kept.
         if ( IsIns( )  && (0==A617ParVigFolios) && ( Gx_BScreen == 0 ) )
         {
            A617ParVigFolios = 171;
            n617ParVigFolios = false;
            AssignAttri("", false, "A617ParVigFolios", StringUtil.LTrimStr( (decimal)(A617ParVigFolios), 4, 0));
         }
         if ( IsIns( )  && (0==A595ParWsSigna) && ( Gx_BScreen == 0 ) )
         {
            A595ParWsSigna = 0;
            n595ParWsSigna = false;
            AssignAttri("", false, "A595ParWsSigna", StringUtil.Str( (decimal)(A595ParWsSigna), 1, 0));
         }
         // A value that is blank once trailing spaces are trimmed becomes "N".
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A186ParMantencion))) && ( Gx_BScreen == 0 ) )
         {
            A186ParMantencion = "N";
            n186ParMantencion = false;
            AssignAttri("", false, "A186ParMantencion", A186ParMantencion);
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A149ParSignaturePassword))) && ( Gx_BScreen == 0 ) )
         {
            A149ParSignaturePassword = "";
            n149ParSignaturePassword = false;
            AssignAttri("", false, "A149ParSignaturePassword", A149ParSignaturePassword);
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A148ParSignatureUserName))) && ( Gx_BScreen == 0 ) )
         {
            A148ParSignatureUserName = "";
            n148ParSignatureUserName = false;
            AssignAttri("", false, "A148ParSignatureUserName", A148ParSignatureUserName);
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A147ParSignatureSuscriber))) && ( Gx_BScreen == 0 ) )
         {
            A147ParSignatureSuscriber = "";
            n147ParSignatureSuscriber = false;
            AssignAttri("", false, "A147ParSignatureSuscriber", A147ParSignatureSuscriber);
         }
         if ( IsIns( )  && (0==A9ParRUTBoletas) && ( Gx_BScreen == 0 ) )
         {
            // The default of 50000000 applies only while the field is still 0.
            A9ParRUTBoletas = 50000000;
            n9ParRUTBoletas = false;
            AssignAttri("", false, "A9ParRUTBoletas", StringUtil.LTrimStr( (decimal)(A9ParRUTBoletas), 10, 0));
         }
         if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A111ParSistemaID))) && ( Gx_BScreen == 0 ) )
         {
            // A system ID that is blank once trailing spaces are trimmed defaults to MICROSS.
            A111ParSistemaID = "MICROSS";
            n111ParSistemaID = false;
            AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
         }
         // Insert mode has no stored row yet, so imgBtn_delete2 is disabled; every other mode, DSP
         // included, enables it.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         // Only DSP disables imgBtn_enter2; INS, UPD and DLT leave it enabled.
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
      }

      /// <summary>
      /// Reads the row for (A1tbCountry, A2ParCodigo) through cursor 5 and copies every column and
      /// its null flag into the A/n fields. Only some fields are also pushed to the client with
      /// AssignAttri; the rest change only on the server. When no row comes back, the fields are
      /// left as they were and this method never sets RcdFound11 to 0.
      /// </summary>
      protected void Load0N11( )
      {
         /* Using cursor T000N7 */
         pr_default.execute(5, new Object[] {A1tbCountry, A2ParCodigo});
         // Status 101 is the not-found result. Any other status is taken as a row, and entry [0]
         // of each result buffer holds its values.
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound11 = 1;
            A185ParDescripcion = T000N7_A185ParDescripcion[0];
            n185ParDescripcion = T000N7_n185ParDescripcion[0];
            AssignAttri("", false, "A185ParDescripcion", A185ParDescripcion);
            A172ParRutaLectura = T000N7_A172ParRutaLectura[0];
            n172ParRutaLectura = T000N7_n172ParRutaLectura[0];
            AssignAttri("", false, "A172ParRutaLectura", A172ParRutaLectura);
            A3ParRutaProceso = T000N7_A3ParRutaProceso[0];
            n3ParRutaProceso = T000N7_n3ParRutaProceso[0];
            AssignAttri("", false, "A3ParRutaProceso", A3ParRutaProceso);
            A181ParRutaSAPGraba = T000N7_A181ParRutaSAPGraba[0];
            n181ParRutaSAPGraba = T000N7_n181ParRutaSAPGraba[0];
            AssignAttri("", false, "A181ParRutaSAPGraba", A181ParRutaSAPGraba);
            A111ParSistemaID = T000N7_A111ParSistemaID[0];
            n111ParSistemaID = T000N7_n111ParSistemaID[0];
            AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
            A173ParFTPServer = T000N7_A173ParFTPServer[0];
            n173ParFTPServer = T000N7_n173ParFTPServer[0];
            AssignAttri("", false, "A173ParFTPServer", A173ParFTPServer);
            A174ParFTPUser = T000N7_A174ParFTPUser[0];
            n174ParFTPUser = T000N7_n174ParFTPUser[0];
            AssignAttri("", false, "A174ParFTPUser", A174ParFTPUser);
            A175ParFTPPasswd = T000N7_A175ParFTPPasswd[0];
            n175ParFTPPasswd = T000N7_n175ParFTPPasswd[0];
            AssignAttri("", false, "A175ParFTPPasswd", A175ParFTPPasswd);
            A178ParFTPPdfServer = T000N7_A178ParFTPPdfServer[0];
            n178ParFTPPdfServer = T000N7_n178ParFTPPdfServer[0];
            AssignAttri("", false, "A178ParFTPPdfServer", A178ParFTPPdfServer);
            A179ParFTPPdfUser = T000N7_A179ParFTPPdfUser[0];
            n179ParFTPPdfUser = T000N7_n179ParFTPPdfUser[0];
            AssignAttri("", false, "A179ParFTPPdfUser", A179ParFTPPdfUser);
            A180ParFTPPdfPasswd = T000N7_A180ParFTPPdfPasswd[0];
            n180ParFTPPdfPasswd = T000N7_n180ParFTPPdfPasswd[0];
            AssignAttri("", false, "A180ParFTPPdfPasswd", A180ParFTPPdfPasswd);
            A176ParEmpCod = T000N7_A176ParEmpCod[0];
            n176ParEmpCod = T000N7_n176ParEmpCod[0];
            A104ParLineasInvoice = T000N7_A104ParLineasInvoice[0];
            n104ParLineasInvoice = T000N7_n104ParLineasInvoice[0];
            A9ParRUTBoletas = T000N7_A9ParRUTBoletas[0];
            n9ParRUTBoletas = T000N7_n9ParRUTBoletas[0];
            A144ParRutaPDFLectura = T000N7_A144ParRutaPDFLectura[0];
            n144ParRutaPDFLectura = T000N7_n144ParRutaPDFLectura[0];
            AssignAttri("", false, "A144ParRutaPDFLectura", A144ParRutaPDFLectura);
            A145ParRutaPDFGraba = T000N7_A145ParRutaPDFGraba[0];
            n145ParRutaPDFGraba = T000N7_n145ParRutaPDFGraba[0];
            AssignAttri("", false, "A145ParRutaPDFGraba", A145ParRutaPDFGraba);
            A146ParRutaPDFURL = T000N7_A146ParRutaPDFURL[0];
            n146ParRutaPDFURL = T000N7_n146ParRutaPDFURL[0];
            AssignAttri("", false, "A146ParRutaPDFURL", A146ParRutaPDFURL);
            A147ParSignatureSuscriber = T000N7_A147ParSignatureSuscriber[0];
            n147ParSignatureSuscriber = T000N7_n147ParSignatureSuscriber[0];
            A148ParSignatureUserName = T000N7_A148ParSignatureUserName[0];
            n148ParSignatureUserName = T000N7_n148ParSignatureUserName[0];
            A149ParSignaturePassword = T000N7_A149ParSignaturePassword[0];
            n149ParSignaturePassword = T000N7_n149ParSignaturePassword[0];
            A151ParLocationHost = T000N7_A151ParLocationHost[0];
            n151ParLocationHost = T000N7_n151ParLocationHost[0];
            A152ParLocationPort = T000N7_A152ParLocationPort[0];
            n152ParLocationPort = T000N7_n152ParLocationPort[0];
            A153ParLocationBaseURL = T000N7_A153ParLocationBaseURL[0];
            n153ParLocationBaseURL = T000N7_n153ParLocationBaseURL[0];
            A11ParGiro = T000N7_A11ParGiro[0];
            n11ParGiro = T000N7_n11ParGiro[0];
            A177ParReferencia = T000N7_A177ParReferencia[0];
            n177ParReferencia = T000N7_n177ParReferencia[0];
            A182ParRutaSMSG = T000N7_A182ParRutaSMSG[0];
            n182ParRutaSMSG = T000N7_n182ParRutaSMSG[0];
            AssignAttri("", false, "A182ParRutaSMSG", A182ParRutaSMSG);
            A801ParSignatureSeguridad = T000N7_A801ParSignatureSeguridad[0];
            n801ParSignatureSeguridad = T000N7_n801ParSignatureSeguridad[0];
            A799ParSignaturePort = T000N7_A799ParSignaturePort[0];
            n799ParSignaturePort = T000N7_n799ParSignaturePort[0];
            A798ParSignatureBase = T000N7_A798ParSignatureBase[0];
            n798ParSignatureBase = T000N7_n798ParSignatureBase[0];
            A802ParSignatureServer = T000N7_A802ParSignatureServer[0];
            n802ParSignatureServer = T000N7_n802ParSignatureServer[0];
            A617ParVigFolios = T000N7_A617ParVigFolios[0];
            n617ParVigFolios = T000N7_n617ParVigFolios[0];
            A595ParWsSigna = T000N7_A595ParWsSigna[0];
            n595ParWsSigna = T000N7_n595ParWsSigna[0];
            A186ParMantencion = T000N7_A186ParMantencion[0];
            n186ParMantencion = T000N7_n186ParMantencion[0];
            // ZM0N11 is called with -26 after the copy, whereas getByPrimaryKey calls it with 26
            // before its own copy.
            ZM0N11( -26) ;
         }
         pr_default.close(5);
         // OnLoadActions0N11 runs after every load attempt, whether or not a row was found; its
         // body is empty.
         OnLoadActions0N11( ) ;
      }

      protected void OnLoadActions0N11( )
      {
      }

      /// <summary>
      /// Prepares the extended checks by clearing the dirty counter and setting Gx_BScreen to 1
      /// before standaloneModal. That call then only refreshes the button states, because the
      /// insert defaults require Gx_BScreen to be 0.
      /// </summary>
      protected void CheckExtendedTable0N11( )
      {
         nIsDirty_11 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors0N11( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists: RcdFound11 becomes 1 when cursor 6 returns a row and 0
      /// on status 101. No field values are read.
      /// </summary>
      protected void GetKey0N11( )
      {
         pr_default.execute(6, new Object[] {A1tbCountry, A2ParCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound11 = 1;
         }
         else
         {
            RcdFound11 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Reads the row for the current key and fills the form. The row counts as found only when
      /// the status is not 101 and the returned country and code equal the requested ones, so a
      /// cursor that lands on a neighbouring key is treated as not found.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T000N5 */
         pr_default.execute(3, new Object[] {A1tbCountry, A2ParCodigo});
         if ( (pr_default.getStatus(3) != 101) && ( T000N5_A2ParCodigo[0] == A2ParCodigo ) && ( StringUtil.StrCmp(T000N5_A1tbCountry[0], A1tbCountry) == 0 ) )
         {
            // ZM0N11(26) runs before the row overwrites the A fields.
            ZM0N11( 26) ;
            RcdFound11 = 1;
            A185ParDescripcion = T000N5_A185ParDescripcion[0];
            n185ParDescripcion = T000N5_n185ParDescripcion[0];
            AssignAttri("", false, "A185ParDescripcion", A185ParDescripcion);
            A172ParRutaLectura = T000N5_A172ParRutaLectura[0];
            n172ParRutaLectura = T000N5_n172ParRutaLectura[0];
            AssignAttri("", false, "A172ParRutaLectura", A172ParRutaLectura);
            A3ParRutaProceso = T000N5_A3ParRutaProceso[0];
            n3ParRutaProceso = T000N5_n3ParRutaProceso[0];
            AssignAttri("", false, "A3ParRutaProceso", A3ParRutaProceso);
            A181ParRutaSAPGraba = T000N5_A181ParRutaSAPGraba[0];
            n181ParRutaSAPGraba = T000N5_n181ParRutaSAPGraba[0];
            AssignAttri("", false, "A181ParRutaSAPGraba", A181ParRutaSAPGraba);
            A111ParSistemaID = T000N5_A111ParSistemaID[0];
            n111ParSistemaID = T000N5_n111ParSistemaID[0];
            AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
            A173ParFTPServer = T000N5_A173ParFTPServer[0];
            n173ParFTPServer = T000N5_n173ParFTPServer[0];
            AssignAttri("", false, "A173ParFTPServer", A173ParFTPServer);
            A174ParFTPUser = T000N5_A174ParFTPUser[0];
            n174ParFTPUser = T000N5_n174ParFTPUser[0];
            AssignAttri("", false, "A174ParFTPUser", A174ParFTPUser);
            A175ParFTPPasswd = T000N5_A175ParFTPPasswd[0];
            n175ParFTPPasswd = T000N5_n175ParFTPPasswd[0];
            AssignAttri("", false, "A175ParFTPPasswd", A175ParFTPPasswd);
            A178ParFTPPdfServer = T000N5_A178ParFTPPdfServer[0];
            n178ParFTPPdfServer = T000N5_n178ParFTPPdfServer[0];
            AssignAttri("", false, "A178ParFTPPdfServer", A178ParFTPPdfServer);
            A179ParFTPPdfUser = T000N5_A179ParFTPPdfUser[0];
            n179ParFTPPdfUser = T000N5_n179ParFTPPdfUser[0];
            AssignAttri("", false, "A179ParFTPPdfUser", A179ParFTPPdfUser);
            A180ParFTPPdfPasswd = T000N5_A180ParFTPPdfPasswd[0];
            n180ParFTPPdfPasswd = T000N5_n180ParFTPPdfPasswd[0];
            AssignAttri("", false, "A180ParFTPPdfPasswd", A180ParFTPPdfPasswd);
            A176ParEmpCod = T000N5_A176ParEmpCod[0];
            n176ParEmpCod = T000N5_n176ParEmpCod[0];
            A104ParLineasInvoice = T000N5_A104ParLineasInvoice[0];
            n104ParLineasInvoice = T000N5_n104ParLineasInvoice[0];
            A9ParRUTBoletas = T000N5_A9ParRUTBoletas[0];
            n9ParRUTBoletas = T000N5_n9ParRUTBoletas[0];
            A144ParRutaPDFLectura = T000N5_A144ParRutaPDFLectura[0];
            n144ParRutaPDFLectura = T000N5_n144ParRutaPDFLectura[0];
            AssignAttri("", false, "A144ParRutaPDFLectura", A144ParRutaPDFLectura);
            A145ParRutaPDFGraba = T000N5_A145ParRutaPDFGraba[0];
            n145ParRutaPDFGraba = T000N5_n145ParRutaPDFGraba[0];
            AssignAttri("", false, "A145ParRutaPDFGraba", A145ParRutaPDFGraba);
            A146ParRutaPDFURL = T000N5_A146ParRutaPDFURL[0];
            n146ParRutaPDFURL = T000N5_n146ParRutaPDFURL[0];
            AssignAttri("", false, "A146ParRutaPDFURL", A146ParRutaPDFURL);
            A147ParSignatureSuscriber = T000N5_A147ParSignatureSuscriber[0];
            n147ParSignatureSuscriber = T000N5_n147ParSignatureSuscriber[0];
            A148ParSignatureUserName = T000N5_A148ParSignatureUserName[0];
            n148ParSignatureUserName = T000N5_n148ParSignatureUserName[0];
            A149ParSignaturePassword = T000N5_A149ParSignaturePassword[0];
            n149ParSignaturePassword = T000N5_n149ParSignaturePassword[0];
            A151ParLocationHost = T000N5_A151ParLocationHost[0];
            n151ParLocationHost = T000N5_n151ParLocationHost[0];
            A152ParLocationPort = T000N5_A152ParLocationPort[0];
            n152ParLocationPort = T000N5_n152ParLocationPort[0];
            A153ParLocationBaseURL = T000N5_A153ParLocationBaseURL[0];
            n153ParLocationBaseURL = T000N5_n153ParLocationBaseURL[0];
            A11ParGiro = T000N5_A11ParGiro[0];
            n11ParGiro = T000N5_n11ParGiro[0];
            A177ParReferencia = T000N5_A177ParReferencia[0];
            n177ParReferencia = T000N5_n177ParReferencia[0];
            A182ParRutaSMSG = T000N5_A182ParRutaSMSG[0];
            n182ParRutaSMSG = T000N5_n182ParRutaSMSG[0];
            AssignAttri("", false, "A182ParRutaSMSG", A182ParRutaSMSG);
            A801ParSignatureSeguridad = T000N5_A801ParSignatureSeguridad[0];
            n801ParSignatureSeguridad = T000N5_n801ParSignatureSeguridad[0];
            A799ParSignaturePort = T000N5_A799ParSignaturePort[0];
            n799ParSignaturePort = T000N5_n799ParSignaturePort[0];
            A798ParSignatureBase = T000N5_A798ParSignatureBase[0];
            n798ParSignatureBase = T000N5_n798ParSignatureBase[0];
            A802ParSignatureServer = T000N5_A802ParSignatureServer[0];
            n802ParSignatureServer = T000N5_n802ParSignatureServer[0];
            A617ParVigFolios = T000N5_A617ParVigFolios[0];
            n617ParVigFolios = T000N5_n617ParVigFolios[0];
            A595ParWsSigna = T000N5_A595ParWsSigna[0];
            n595ParWsSigna = T000N5_n595ParWsSigna[0];
            A186ParMantencion = T000N5_A186ParMantencion[0];
            n186ParMantencion = T000N5_n186ParMantencion[0];
            // The Z fields keep the key that was just read, apart from the A fields that the
            // screen may later change.
            Z1tbCountry = A1tbCountry;
            Z2ParCodigo = A2ParCodigo;
            // Gx_mode is switched to DSP for standaloneModal and Load0N11 and restored afterwards.
            // Those calls see display mode while the caller's mode survives, and the client
            // receives each switch through AssignAttri.
            sMode11 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            // Load0N11 reads the same key a second time through cursor 5. If AnyError is 1 by
            // then, the record is treated as missing and its non-key fields are cleared.
            Load0N11( ) ;
            if ( AnyError == 1 )
            {
               RcdFound11 = 0;
               InitializeNonKey0N11( ) ;
            }
            Gx_mode = sMode11;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On the not-found path, non-key fields are reset and standaloneModal still runs under
            // DSP, so the buttons are set as for display mode before the caller's mode is
            // restored.
            RcdFound11 = 0;
            InitializeNonKey0N11( ) ;
            sMode11 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode11;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 3 is closed on both paths, after the nested load that uses cursor 5.
         pr_default.close(3);
      }

      /// <summary>
      /// Chooses the mode from whether the key exists, then loads it. For example, an existing
      /// (country, code) pair gives UPD and a new pair gives INS. getByPrimaryKey runs in both
      /// cases, so a new key still gets its non-key fields reset.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0N11( ) ;
         if ( RcdFound11 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Looks for the record after the current key; when one follows, RcdFound11 is 1 and its key
      /// becomes the current key.
      /// </summary>
      protected void move_next( )
      {
         // RcdFound11 starts at 0, so any path that finds no later key reports failure and leaves
         // A1tbCountry and A2ParCodigo unchanged.
         RcdFound11 = 0;
         /* Using cursor T000N9 */
         pr_default.execute(7, new Object[] {A1tbCountry, A2ParCodigo});
         // An empty cursor result skips the search, and the cursor is closed with RcdFound11 still
         // 0.
         if ( (pr_default.getStatus(7) != 101) )
         {
            // Rows whose key equals the current key are skipped, so the current record is never
            // returned as its own successor.
            while ( (pr_default.getStatus(7) != 101) && ( StringUtil.StrCmp(T000N9_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000N9_A2ParCodigo[0] == A2ParCodigo ) )
            {
               pr_default.readNext(7);
            }
            // A row is accepted only if it comes strictly after the current key, comparing the
            // country as a string first and then the code. Example: at (CL, 5) with rows (CL, 5)
            // then (CL, 7), the loop skips (CL, 5) and the key becomes (CL, 7). A row (AR, 9)
            // would be rejected.
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T000N9_A1tbCountry[0], A1tbCountry) > 0 ) || ( StringUtil.StrCmp(T000N9_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000N9_A2ParCodigo[0] > A2ParCodigo ) ) )
            {
               A1tbCountry = T000N9_A1tbCountry[0];
               A2ParCodigo = T000N9_A2ParCodigo[0];
               RcdFound11 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Mirrors move_next using cursor 8. It skips rows equal to the current key and accepts a row
      /// only if it is strictly before that key, country first and then code. Otherwise RcdFound11
      /// stays 0 and the key is unchanged.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound11 = 0;
         /* Using cursor T000N10 */
         pr_default.execute(8, new Object[] {A1tbCountry, A2ParCodigo});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( StringUtil.StrCmp(T000N10_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000N10_A2ParCodigo[0] == A2ParCodigo ) )
            {
               pr_default.readNext(8);
            }
            // Example: at (CL, 5), a row (CL, 3) or (AR, 9) is accepted, while (CL, 8) is rejected
            // because its code is larger under the same country.
            if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T000N10_A1tbCountry[0], A1tbCountry) < 0 ) || ( StringUtil.StrCmp(T000N10_A1tbCountry[0], A1tbCountry) == 0 ) && ( T000N10_A2ParCodigo[0] < A2ParCodigo ) ) )
            {
               A1tbCountry = T000N10_A1tbCountry[0];
               A2ParCodigo = T000N10_A2ParCodigo[0];
               RcdFound11 = 1;
            }
         }
         pr_default.close(8);
      }

   }

}
