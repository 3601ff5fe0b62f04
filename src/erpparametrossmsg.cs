using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System;
using System.Security;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class erpparametrossmsg : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void standaloneStartupServer( )
		{
			// The start flag is held at 0 while E110N2 runs and set to 1 after, so code that
			// checks it knows the start event has finished.
			context.wbGlbDoneStart = 0;
			E110N2( ) ;
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// Posted values are only read when the start event and defaults raised no error.
			if ( AnyError == 0 )
			{
				// A POST is handled as a submitted form. Any other method loads the record for
				// display.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// The Z fields carry the values the record had when the form was sent. They
					// are kept apart from the current A values.
					Z1tbCountry = cgiGet( "Z1tbCountry");
					// CToN is given "," and "." as the two separator characters, and the result is
					// cast down. A value that does not fit in a short is not range-checked here.
					Z2ParCodigo = (short)(context.localUtil.CToN( cgiGet( "Z2ParCodigo"), ",", "."));
					Z185ParDescripcion = cgiGet( "Z185ParDescripcion");
					// For text columns, the n flag marks the value as null when it is empty or
					// only spaces.
					n185ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A185ParDescripcion)) ? true : false);
					Z172ParRutaLectura = cgiGet( "Z172ParRutaLectura");
					n172ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A172ParRutaLectura)) ? true : false);
					Z3ParRutaProceso = cgiGet( "Z3ParRutaProceso");
					n3ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A3ParRutaProceso)) ? true : false);
					Z181ParRutaSAPGraba = cgiGet( "Z181ParRutaSAPGraba");
					n181ParRutaSAPGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A181ParRutaSAPGraba)) ? true : false);
					Z111ParSistemaID = cgiGet( "Z111ParSistemaID");
					Z173ParFTPServer = cgiGet( "Z173ParFTPServer");
					n173ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A173ParFTPServer)) ? true : false);
					Z174ParFTPUser = cgiGet( "Z174ParFTPUser");
					n174ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A174ParFTPUser)) ? true : false);
					Z175ParFTPPasswd = cgiGet( "Z175ParFTPPasswd");
					n175ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A175ParFTPPasswd)) ? true : false);
					Z178ParFTPPdfServer = cgiGet( "Z178ParFTPPdfServer");
					Z179ParFTPPdfUser = cgiGet( "Z179ParFTPPdfUser");
					Z180ParFTPPdfPasswd = cgiGet( "Z180ParFTPPdfPasswd");
					Z176ParEmpCod = (short)(context.localUtil.CToN( cgiGet( "Z176ParEmpCod"), ",", "."));
					// For numeric columns, the n flag marks the value as null when it is zero. A
					// stored zero cannot be told apart from an empty value.
					n176ParEmpCod = ((0==A176ParEmpCod) ? true : false);
					Z104ParLineasInvoice = (short)(context.localUtil.CToN( cgiGet( "Z104ParLineasInvoice"), ",", "."));
					n104ParLineasInvoice = ((0==A104ParLineasInvoice) ? true : false);
					// This one is read as a long because the "ZZZZZZZZZ9" mask below allows ten
					// digits, which a short or int cannot always hold.
					Z9ParRUTBoletas = (long)(context.localUtil.CToN( cgiGet( "Z9ParRUTBoletas"), ",", "."));
					n9ParRUTBoletas = ((0==A9ParRUTBoletas) ? true : false);
					Z144ParRutaPDFLectura = cgiGet( "Z144ParRutaPDFLectura");
					n144ParRutaPDFLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A144ParRutaPDFLectura)) ? true : false);
					Z145ParRutaPDFGraba = cgiGet( "Z145ParRutaPDFGraba");
					n145ParRutaPDFGraba = (String.IsNullOrEmpty(StringUtil.RTrim( A145ParRutaPDFGraba)) ? true : false);
					Z146ParRutaPDFURL = cgiGet( "Z146ParRutaPDFURL");
					n146ParRutaPDFURL = (String.IsNullOrEmpty(StringUtil.RTrim( A146ParRutaPDFURL)) ? true : false);
					Z147ParSignatureSuscriber = cgiGet( "Z147ParSignatureSuscriber");
					n147ParSignatureSuscriber = (String.IsNullOrEmpty(StringUtil.RTrim( A147ParSignatureSuscriber)) ? true : false);
					Z148ParSignatureUserName = cgiGet( "Z148ParSignatureUserName");
					n148ParSignatureUserName = (String.IsNullOrEmpty(StringUtil.RTrim( A148ParSignatureUserName)) ? true : false);
					Z149ParSignaturePassword = Decrypt64( cgiGet( "Z149ParSignaturePassword"), Crypto.GetServerKey( ));
					n149ParSignaturePassword = (String.IsNullOrEmpty(StringUtil.RTrim( A149ParSignaturePassword)) ? true : false);
					Z151ParLocationHost = cgiGet( "Z151ParLocationHost");
					n151ParLocationHost = (String.IsNullOrEmpty(StringUtil.RTrim( A151ParLocationHost)) ? true : false);
					Z152ParLocationPort = (int)(context.localUtil.CToN( cgiGet( "Z152ParLocationPort"), ",", "."));
					n152ParLocationPort = ((0==A152ParLocationPort) ? true : false);
					Z153ParLocationBaseURL = cgiGet( "Z153ParLocationBaseURL");
					n153ParLocationBaseURL = (String.IsNullOrEmpty(StringUtil.RTrim( A153ParLocationBaseURL)) ? true : false);
					Z11ParGiro = cgiGet( "Z11ParGiro");
					n11ParGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A11ParGiro)) ? true : false);
					Z177ParReferencia = cgiGet( "Z177ParReferencia");
					n177ParReferencia = (String.IsNullOrEmpty(StringUtil.RTrim( A177ParReferencia)) ? true : false);
					Z182ParRutaSMSG = cgiGet( "Z182ParRutaSMSG");
					n182ParRutaSMSG = (String.IsNullOrEmpty(StringUtil.RTrim( A182ParRutaSMSG)) ? true : false);
					Z801ParSignatureSeguridad = (short)(context.localUtil.CToN( cgiGet( "Z801ParSignatureSeguridad"), ",", "."));
					n801ParSignatureSeguridad = ((0==A801ParSignatureSeguridad) ? true : false);
					Z799ParSignaturePort = (int)(context.localUtil.CToN( cgiGet( "Z799ParSignaturePort"), ",", "."));
					n799ParSignaturePort = ((0==A799ParSignaturePort) ? true : false);
					Z798ParSignatureBase = cgiGet( "Z798ParSignatureBase");
					n798ParSignatureBase = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParSignatureBase)) ? true : false);
					Z802ParSignatureServer = cgiGet( "Z802ParSignatureServer");
					n802ParSignatureServer = (String.IsNullOrEmpty(StringUtil.RTrim( A802ParSignatureServer)) ? true : false);
					Z617ParVigFolios = (short)(context.localUtil.CToN( cgiGet( "Z617ParVigFolios"), ",", "."));
					n617ParVigFolios = ((0==A617ParVigFolios) ? true : false);
					Z595ParWsSigna = (short)(context.localUtil.CToN( cgiGet( "Z595ParWsSigna"), ",", "."));
					Z186ParMantencion = cgiGet( "Z186ParMantencion");
					// Each A value is first seeded from its Z hidden field. The dedicated hidden
					// field read further down replaces it.
					A176ParEmpCod = (short)(context.localUtil.CToN( cgiGet( "Z176ParEmpCod"), ",", "."));
					n176ParEmpCod = false;
					n176ParEmpCod = ((0==A176ParEmpCod) ? true : false);
					A104ParLineasInvoice = (short)(context.localUtil.CToN( cgiGet( "Z104ParLineasInvoice"), ",", "."));
					n104ParLineasInvoice = false;
					n104ParLineasInvoice = ((0==A104ParLineasInvoice) ? true : false);
					A9ParRUTBoletas = (long)(context.localUtil.CToN( cgiGet( "Z9ParRUTBoletas"), ",", "."));
					n9ParRUTBoletas = false;
					n9ParRUTBoletas = ((0==A9ParRUTBoletas) ? true : false);
					A147ParSignatureSuscriber = cgiGet( "Z147ParSignatureSuscriber");
					n147ParSignatureSuscriber = false;
					n147ParSignatureSuscriber = (String.IsNullOrEmpty(StringUtil.RTrim( A147ParSignatureSuscriber)) ? true : false);
					A148ParSignatureUserName = cgiGet( "Z148ParSignatureUserName");
					n148ParSignatureUserName = false;
					n148ParSignatureUserName = (String.IsNullOrEmpty(StringUtil.RTrim( A148ParSignatureUserName)) ? true : false);
					A149ParSignaturePassword = Decrypt64( cgiGet( "Z149ParSignaturePassword"), Crypto.GetServerKey( ));
					n149ParSignaturePassword = false;
					n149ParSignaturePassword = (String.IsNullOrEmpty(StringUtil.RTrim( A149ParSignaturePassword)) ? true : false);
					A151ParLocationHost = cgiGet( "Z151ParLocationHost");
					n151ParLocationHost = false;
					n151ParLocationHost = (String.IsNullOrEmpty(StringUtil.RTrim( A151ParLocationHost)) ? true : false);
					A152ParLocationPort = (int)(context.localUtil.CToN( cgiGet( "Z152ParLocationPort"), ",", "."));
					n152ParLocationPort = false;
					n152ParLocationPort = ((0==A152ParLocationPort) ? true : false);
					A153ParLocationBaseURL = cgiGet( "Z153ParLocationBaseURL");
					n153ParLocationBaseURL = false;
					n153ParLocationBaseURL = (String.IsNullOrEmpty(StringUtil.RTrim( A153ParLocationBaseURL)) ? true : false);
					A11ParGiro = cgiGet( "Z11ParGiro");
					n11ParGiro = false;
					n11ParGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A11ParGiro)) ? true : false);
					A177ParReferencia = cgiGet( "Z177ParReferencia");
					n177ParReferencia = false;
					n177ParReferencia = (String.IsNullOrEmpty(StringUtil.RTrim( A177ParReferencia)) ? true : false);
					A801ParSignatureSeguridad = (short)(context.localUtil.CToN( cgiGet( "Z801ParSignatureSeguridad"), ",", "."));
					n801ParSignatureSeguridad = false;
					n801ParSignatureSeguridad = ((0==A801ParSignatureSeguridad) ? true : false);
					A799ParSignaturePort = (int)(context.localUtil.CToN( cgiGet( "Z799ParSignaturePort"), ",", "."));
					n799ParSignaturePort = false;
					n799ParSignaturePort = ((0==A799ParSignaturePort) ? true : false);
					A798ParSignatureBase = cgiGet( "Z798ParSignatureBase");
					n798ParSignatureBase = false;
					n798ParSignatureBase = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParSignatureBase)) ? true : false);
					A802ParSignatureServer = cgiGet( "Z802ParSignatureServer");
					n802ParSignatureServer = false;
					n802ParSignatureServer = (String.IsNullOrEmpty(StringUtil.RTrim( A802ParSignatureServer)) ? true : false);
					A617ParVigFolios = (short)(context.localUtil.CToN( cgiGet( "Z617ParVigFolios"), ",", "."));
					n617ParVigFolios = false;
					n617ParVigFolios = ((0==A617ParVigFolios) ? true : false);
					A595ParWsSigna = (short)(context.localUtil.CToN( cgiGet( "Z595ParWsSigna"), ",", "."));
					n595ParWsSigna = false;
					A186ParMantencion = cgiGet( "Z186ParMantencion");
					n186ParMantencion = false;
					// IsConfirmed and IsModified come back from the client. They drive the
					// confirm-and-save steps that follow.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					// The mode comes from the posted form, so a postback continues in the mode the
					// page was shown in.
					Gx_mode = cgiGet( "Mode");
					nRC_GXsfl_169 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_169"), ",", "."));
					Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
					// These hidden fields are read after the Z-based values above and overwrite
					// them. The values that get hashed and kept are the ones from these fields.
					A801ParSignatureSeguridad = (short)(context.localUtil.CToN( cgiGet( "PARSIGNATURESEGURIDAD"), ",", "."));
					n801ParSignatureSeguridad = ((0==A801ParSignatureSeguridad) ? true : false);
					A799ParSignaturePort = (int)(context.localUtil.CToN( cgiGet( "PARSIGNATUREPORT"), ",", "."));
					n799ParSignaturePort = ((0==A799ParSignaturePort) ? true : false);
					A798ParSignatureBase = cgiGet( "PARSIGNATUREBASE");
					n798ParSignatureBase = (String.IsNullOrEmpty(StringUtil.RTrim( A798ParSignatureBase)) ? true : false);
					A802ParSignatureServer = cgiGet( "PARSIGNATURESERVER");
					n802ParSignatureServer = (String.IsNullOrEmpty(StringUtil.RTrim( A802ParSignatureServer)) ? true : false);
					A617ParVigFolios = (short)(context.localUtil.CToN( cgiGet( "PARVIGFOLIOS"), ",", "."));
					n617ParVigFolios = ((0==A617ParVigFolios) ? true : false);
					A595ParWsSigna = (short)(context.localUtil.CToN( cgiGet( "PARWSSIGNA"), ",", "."));
					A186ParMantencion = cgiGet( "PARMANTENCION");
					A149ParSignaturePassword = Decrypt64( cgiGet( "PARSIGNATUREPASSWORD"), Crypto.GetServerKey( ));
					n149ParSignaturePassword = (String.IsNullOrEmpty(StringUtil.RTrim( A149ParSignaturePassword)) ? true : false);
					A148ParSignatureUserName = cgiGet( "PARSIGNATUREUSERNAME");
					n148ParSignatureUserName = (String.IsNullOrEmpty(StringUtil.RTrim( A148ParSignatureUserName)) ? true : false);
					A147ParSignatureSuscriber = cgiGet( "PARSIGNATURESUSCRIBER");
					n147ParSignatureSuscriber = (String.IsNullOrEmpty(StringUtil.RTrim( A147ParSignatureSuscriber)) ? true : false);
					A9ParRUTBoletas = (long)(context.localUtil.CToN( cgiGet( "PARRUTBOLETAS"), ",", "."));
					n9ParRUTBoletas = ((0==A9ParRUTBoletas) ? true : false);
					A176ParEmpCod = (short)(context.localUtil.CToN( cgiGet( "PAREMPCOD"), ",", "."));
					n176ParEmpCod = ((0==A176ParEmpCod) ? true : false);
					A104ParLineasInvoice = (short)(context.localUtil.CToN( cgiGet( "PARLINEASINVOICE"), ",", "."));
					n104ParLineasInvoice = ((0==A104ParLineasInvoice) ? true : false);
					A151ParLocationHost = cgiGet( "PARLOCATIONHOST");
					n151ParLocationHost = (String.IsNullOrEmpty(StringUtil.RTrim( A151ParLocationHost)) ? true : false);
					A152ParLocationPort = (int)(context.localUtil.CToN( cgiGet( "PARLOCATIONPORT"), ",", "."));
					n152ParLocationPort = ((0==A152ParLocationPort) ? true : false);
					A153ParLocationBaseURL = cgiGet( "PARLOCATIONBASEURL");
					n153ParLocationBaseURL = (String.IsNullOrEmpty(StringUtil.RTrim( A153ParLocationBaseURL)) ? true : false);
					A11ParGiro = cgiGet( "PARGIRO");
					n11ParGiro = (String.IsNullOrEmpty(StringUtil.RTrim( A11ParGiro)) ? true : false);
					A177ParReferencia = cgiGet( "PARREFERENCIA");
					n177ParReferencia = (String.IsNullOrEmpty(StringUtil.RTrim( A177ParReferencia)) ? true : false);
					/* Read variables values. */
					A1tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
					A2ParCodigo = (short)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", "."));
					AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
					A178ParFTPPdfServer = cgiGet( edtParFTPPdfServer_Internalname);
					n178ParFTPPdfServer = false;
					AssignAttri("", false, "A178ParFTPPdfServer", A178ParFTPPdfServer);
					A185ParDescripcion = cgiGet( edtParDescripcion_Internalname);
					n185ParDescripcion = false;
					AssignAttri("", false, "A185ParDescripcion", A185ParDescripcion);
					// The null flag is set to false and then worked out again from the text just
					// read, so an empty description is stored as null.
					n185ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A185ParDescripcion)) ? true : false);
					A179ParFTPPdfUser = cgiGet( edtParFTPPdfUser_Internalname);
					n179ParFTPPdfUser = false;
					AssignAttri("", false, "A179ParFTPPdfUser", A179ParFTPPdfUser);
					A180ParFTPPdfPasswd = cgiGet( edtParFTPPdfPasswd_Internalname);
					n180ParFTPPdfPasswd = false;
					AssignAttri("", false, "A180ParFTPPdfPasswd", A180ParFTPPdfPasswd);
					// The dropdown gets its name and current value before the attribute is read,
					// so a re-render keeps the selection.
					dynParSistemaID.Name = dynParSistemaID_Internalname;
					dynParSistemaID.CurrentValue = cgiGet( dynParSistemaID_Internalname);
					A111ParSistemaID = cgiGet( dynParSistemaID_Internalname);
					n111ParSistemaID = false;
					AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
					A144ParRutaPDFLectura = cgiGet( edtParRutaPDFLectura_Internalname);
					n144ParRutaPDFLectura = false;
					AssignAttri("", false, "A144ParRutaPDFLectura", A144ParRutaPDFLectura);
					A172ParRutaLectura = cgiGet( edtParRutaLectura_Internalname);
					n172ParRutaLectura = false;
					AssignAttri("", false, "A172ParRutaLectura", A172ParRutaLectura);
					A145ParRutaPDFGraba = cgiGet( edtParRutaPDFGraba_Internalname);
					n145ParRutaPDFGraba = false;
					AssignAttri("", false, "A145ParRutaPDFGraba", A145ParRutaPDFGraba);
					A3ParRutaProceso = cgiGet( edtParRutaProceso_Internalname);
					n3ParRutaProceso = false;
					AssignAttri("", false, "A3ParRutaProceso", A3ParRutaProceso);
					A146ParRutaPDFURL = cgiGet( edtParRutaPDFURL_Internalname);
					n146ParRutaPDFURL = false;
					AssignAttri("", false, "A146ParRutaPDFURL", A146ParRutaPDFURL);
					A182ParRutaSMSG = cgiGet( edtParRutaSMSG_Internalname);
					n182ParRutaSMSG = false;
					AssignAttri("", false, "A182ParRutaSMSG", A182ParRutaSMSG);
					n182ParRutaSMSG = (String.IsNullOrEmpty(StringUtil.RTrim( A182ParRutaSMSG)) ? true : false);
					A181ParRutaSAPGraba = cgiGet( edtParRutaSAPGraba_Internalname);
					n181ParRutaSAPGraba = false;
					AssignAttri("", false, "A181ParRutaSAPGraba", A181ParRutaSAPGraba);
					A173ParFTPServer = cgiGet( edtParFTPServer_Internalname);
					n173ParFTPServer = false;
					AssignAttri("", false, "A173ParFTPServer", A173ParFTPServer);
					n173ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A173ParFTPServer)) ? true : false);
					A174ParFTPUser = cgiGet( edtParFTPUser_Internalname);
					n174ParFTPUser = false;
					AssignAttri("", false, "A174ParFTPUser", A174ParFTPUser);
					n174ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A174ParFTPUser)) ? true : false);
					A175ParFTPPasswd = cgiGet( edtParFTPPasswd_Internalname);
					n175ParFTPPasswd = false;
					AssignAttri("", false, "A175ParFTPPasswd", A175ParFTPPasswd);
					n175ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A175ParFTPPasswd)) ? true : false);
					// The key comes from the session cookie, decrypted with the server key. A hash
					// made in one session therefore does not validate in another.
					GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
					forbiddenHiddens = new GXProperties();
					// The salt ties the hash to this form, so a hash taken from another form's
					// hidden fields does not validate here.
					forbiddenHiddens.Add("hshsalt", "hshERPParametrosSMSG");
					// These fields are read again right before they are added to the hash, so the
					// hashed value is exactly what the request carries at this point.
					A178ParFTPPdfServer = cgiGet( edtParFTPPdfServer_Internalname);
					n178ParFTPPdfServer = false;
					AssignAttri("", false, "A178ParFTPPdfServer", A178ParFTPPdfServer);
					// Text values are right-trimmed before hashing, so trailing spaces added or
					// removed in the browser do not count as tampering.
					forbiddenHiddens.Add("ParFTPPdfServer", StringUtil.RTrim( context.localUtil.Format( A178ParFTPPdfServer, "")));
					A179ParFTPPdfUser = cgiGet( edtParFTPPdfUser_Internalname);
					n179ParFTPPdfUser = false;
					AssignAttri("", false, "A179ParFTPPdfUser", A179ParFTPPdfUser);
					forbiddenHiddens.Add("ParFTPPdfUser", StringUtil.RTrim( context.localUtil.Format( A179ParFTPPdfUser, "")));
					A180ParFTPPdfPasswd = cgiGet( edtParFTPPdfPasswd_Internalname);
					n180ParFTPPdfPasswd = false;
					AssignAttri("", false, "A180ParFTPPdfPasswd", A180ParFTPPdfPasswd);
					forbiddenHiddens.Add("ParFTPPdfPasswd", StringUtil.RTrim( context.localUtil.Format( A180ParFTPPdfPasswd, "")));
					A111ParSistemaID = cgiGet( dynParSistemaID_Internalname);
					n111ParSistemaID = false;
					AssignAttri("", false, "A111ParSistemaID", A111ParSistemaID);
					forbiddenHiddens.Add("ParSistemaID", StringUtil.RTrim( context.localUtil.Format( A111ParSistemaID, "")));
					A144ParRutaPDFLectura = cgiGet( edtParRutaPDFLectura_Internalname);
					n144ParRutaPDFLectura = false;
					AssignAttri("", false, "A144ParRutaPDFLectura", A144ParRutaPDFLectura);
					forbiddenHiddens.Add("ParRutaPDFLectura", StringUtil.RTrim( context.localUtil.Format( A144ParRutaPDFLectura, "")));
					A172ParRutaLectura = cgiGet( edtParRutaLectura_Internalname);
					n172ParRutaLectura = false;
					AssignAttri("", false, "A172ParRutaLectura", A172ParRutaLectura);
					forbiddenHiddens.Add("ParRutaLectura", StringUtil.RTrim( context.localUtil.Format( A172ParRutaLectura, "")));
					A145ParRutaPDFGraba = cgiGet( edtParRutaPDFGraba_Internalname);
					n145ParRutaPDFGraba = false;
					AssignAttri("", false, "A145ParRutaPDFGraba", A145ParRutaPDFGraba);
					forbiddenHiddens.Add("ParRutaPDFGraba", StringUtil.RTrim( context.localUtil.Format( A145ParRutaPDFGraba, "")));
					A3ParRutaProceso = cgiGet( edtParRutaProceso_Internalname);
					n3ParRutaProceso = false;
					AssignAttri("", false, "A3ParRutaProceso", A3ParRutaProceso);
					forbiddenHiddens.Add("ParRutaProceso", StringUtil.RTrim( context.localUtil.Format( A3ParRutaProceso, "")));
					A146ParRutaPDFURL = cgiGet( edtParRutaPDFURL_Internalname);
					n146ParRutaPDFURL = false;
					AssignAttri("", false, "A146ParRutaPDFURL", A146ParRutaPDFURL);
					forbiddenHiddens.Add("ParRutaPDFURL", StringUtil.RTrim( context.localUtil.Format( A146ParRutaPDFURL, "")));
					A181ParRutaSAPGraba = cgiGet( edtParRutaSAPGraba_Internalname);
					n181ParRutaSAPGraba = false;
					AssignAttri("", false, "A181ParRutaSAPGraba", A181ParRutaSAPGraba);
					forbiddenHiddens.Add("ParRutaSAPGraba", StringUtil.RTrim( context.localUtil.Format( A181ParRutaSAPGraba, "")));
					// Numeric values are hashed as formatted text. With "ZZZ9" a value of 7
					// becomes "   7", so changing a mask here without changing it where the hash
					// is produced makes the check fail.
					forbiddenHiddens.Add("ParEmpCod", context.localUtil.Format( (decimal)(A176ParEmpCod), "ZZZ9"));
					forbiddenHiddens.Add("ParLineasInvoice", context.localUtil.Format( (decimal)(A104ParLineasInvoice), "ZZZ9"));
					forbiddenHiddens.Add("ParRUTBoletas", context.localUtil.Format( (decimal)(A9ParRUTBoletas), "ZZZZZZZZZ9"));
					forbiddenHiddens.Add("ParSignatureSuscriber", StringUtil.RTrim( context.localUtil.Format( A147ParSignatureSuscriber, "")));
					forbiddenHiddens.Add("ParSignatureUserName", StringUtil.RTrim( context.localUtil.Format( A148ParSignatureUserName, "")));
					forbiddenHiddens.Add("ParSignaturePassword", StringUtil.RTrim( context.localUtil.Format( A149ParSignaturePassword, "")));
					forbiddenHiddens.Add("ParLocationHost", StringUtil.RTrim( context.localUtil.Format( A151ParLocationHost, "")));
					forbiddenHiddens.Add("ParLocationPort", context.localUtil.Format( (decimal)(A152ParLocationPort), "ZZZZZ9"));
					forbiddenHiddens.Add("ParLocationBaseURL", StringUtil.RTrim( context.localUtil.Format( A153ParLocationBaseURL, "")));
					forbiddenHiddens.Add("ParGiro", StringUtil.RTrim( context.localUtil.Format( A11ParGiro, "")));
					forbiddenHiddens.Add("ParReferencia", StringUtil.RTrim( context.localUtil.Format( A177ParReferencia, "")));
					// The "9" mask gives this value one digit, so it must stay between 0 and 9 for
					// the formatted text to match on both sides.
					forbiddenHiddens.Add("ParSignatureSeguridad", context.localUtil.Format( (decimal)(A801ParSignatureSeguridad), "9"));
					forbiddenHiddens.Add("ParSignaturePort", context.localUtil.Format( (decimal)(A799ParSignaturePort), "ZZZZZ9"));
					forbiddenHiddens.Add("ParSignatureBase", StringUtil.RTrim( context.localUtil.Format( A798ParSignatureBase, "")));
					forbiddenHiddens.Add("ParSignatureServer", StringUtil.RTrim( context.localUtil.Format( A802ParSignatureServer, "")));
					forbiddenHiddens.Add("ParVigFolios", context.localUtil.Format( (decimal)(A617ParVigFolios), "ZZZ9"));
					forbiddenHiddens.Add("ParWsSigna", context.localUtil.Format( (decimal)(A595ParWsSigna), "9"));
					forbiddenHiddens.Add("ParMantencion", StringUtil.RTrim( context.localUtil.Format( A186ParMantencion, "")));
					hsh = cgiGet( "hsh");
					// The hash covers every entry added to forbiddenHiddens, in the order added,
					// including the salt. The page that renders the form must build the same list
					// in the same order with the same format masks, or every postback fails with
					// 403.
					if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
					{
						GXUtil.WriteLogError("erpparametrossmsg:[ SecurityCheckFailed (403 Forbidden) ]");
						// GxWebError and AnyError stop further processing of the request after the
						// 403 is written. The early return skips standaloneNotModal, so nothing
						// from the rejected request is applied.
						GxWebError = 1;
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
					standaloneNotModal( ) ;
					// The "viewer" parameter opens the record read-only, using the keys from the
					// URL.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						// The mode is set to display both before and after the lookup, because
						// getEqualNoModal may change Gx_mode.
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						A1tbCountry = GetPar( "tbCountry");
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						// NumberUtil.Val parses with "." as the decimal point.
						A2ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
						AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
						getEqualNoModal( ) ;
						Gx_mode = "DSP";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						// In display mode the standard action buttons are turned off, so the
						// viewer cannot submit changes.
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Without the viewer parameter, the record is loaded in the mode already
						// set and stays editable.
						getEqualNoModal( ) ;
						standaloneModal( ) ;
					}
				}
			}
		}


		protected void standaloneStartup( )
		{
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			Process( ) ;
		}

		/// <summary>
		/// The record is looked up first, so that the action taken depends on whether the key exists
		/// and on whether the key was changed since the record was loaded (A compared with Z).
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey0N11( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				GX_FocusControl = edtParDescripcion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				Insert0N11( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound11 == 1 )
				{
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A2ParCodigo != Z2ParCodigo ) )
					{
						A1tbCountry = Z1tbCountry;
						AssignAttri("", false, "A1tbCountry", A1tbCountry);
						A2ParCodigo = Z2ParCodigo;
						AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edtParDescripcion_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update0N11( ) ;
						GX_FocusControl = edtParDescripcion_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A2ParCodigo != Z2ParCodigo ) )
					{
						/* Insert record */
						GX_FocusControl = edtParDescripcion_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						Insert0N11( ) ;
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
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							/* Insert record */
							GX_FocusControl = edtParDescripcion_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							Insert0N11( ) ;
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
		}

		/// <summary>
		/// A delete is allowed only when the key still matches the one that was loaded.
		/// </summary>
		protected void btn_delete( )
		{
			if ( ( StringUtil.StrCmp(A1tbCountry, Z1tbCountry) != 0 ) || ( A2ParCodigo != Z2ParCodigo ) )
			{
				A1tbCountry = Z1tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				A2ParCodigo = Z2ParCodigo;
				AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtParDescripcion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Once the transaction ended, its message is shown; in insert mode the form is cleared for the
		/// next parameter set.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					/* Clear variables for new insertion. */
					InitAll0N11( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
			endTrnMsgTxt = "";
		}

		/// <summary>
		/// The page is opened on one parameter set, so the buttons that move to another (first,
		/// previous, next, last, select) are hidden. Display and delete modes show the set read-only.
		/// </summary>
		protected void disable_std_buttons( )
		{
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
			if ( IsDsp( ) || IsDlt( ) )
			{
				disable_std_buttons_dsp( ) ;
			}
		}

		/// <summary>
		/// Display mode (the viewer): no button changes the set, and its fields are read-only.
		/// </summary>
		protected void disable_std_buttons_dsp( )
		{
			imgBtn_enter2_Visible = 0;
			AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
			imgBtn_enter2_separator_Visible = 0;
			AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
			imgBtn_delete2_Visible = 0;
			AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
			imgBtn_delete2_separator_Visible = 0;
			AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
			bttBtn_enter_Visible = 0;
			AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
			bttBtn_delete_Visible = 0;
			AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
			DisableAttributes0N11( ) ;
		}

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

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the request: an ajax call of the client script (a dynamic list, an event, a new grid
		/// row) or the page's parameters, the country and the parameter set's code
		/// (erpparametrossmsg.aspx?CL,4; "viewer" first shows the set read-only).
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetFirstPar( "tbCountry");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griderpparametros_archivos") == 0 )
			{
				gxnrGriderpparametros_archivos_newrow_invoke( ) ;
				return  ;
			}
			else
			{
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				A1tbCountry = gxfirstwebparm;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					A2ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
					AssignAttri("", false, "A2ParCodigo", StringUtil.LTrimStr( (decimal)(A2ParCodigo), 4, 0));
				}
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("description", "Parametros SMSG", 0) ;
			}
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtParDescripcion_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("Bravarex");
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		public erpparametrossmsg( )
		{
			context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Bravarex");
		}

		public erpparametrossmsg( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAppBravarex = context.GetDataStore("AppBravarex");
			dsLanrabex = context.GetDataStore("Lanrabex");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref string aP0_tbCountry ,
		                     ref short aP1_ParCodigo )
		{
			this.A1tbCountry = aP0_tbCountry;
			this.A2ParCodigo = aP1_ParCodigo;
			executePrivate();
			aP0_tbCountry=this.A1tbCountry;
			aP1_ParCodigo=this.A2ParCodigo;
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhomegd", "GeneXus.Programs.masterhomegd", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders();
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		protected void gxnrGriderpparametros_archivos_newrow_invoke( )
		{
			this.nRC_GXsfl_169 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_169"), "."));
			this.nGXsfl_169_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_169_idx"), "."));
			this.sGXsfl_169_idx = GetPar( "sGXsfl_169_idx");
			this.Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGriderpparametros_archivos_newrow( ) ;
		}

		protected override void createObjects( )
		{
			cmbParMetodo = new GXCombobox();
			dynParSistemaID = new GXCombobox();
		}

		private int nGXsfl_169_idx=1 ;
		private string sGXsfl_169_idx="0001" ;
		private string sGXsfl_169_fel_idx="0001" ;
		private bool bGXsfl_169_Refreshing=false ;
		private short Z2ParCodigo ;
		private short A2ParCodigo ;
		private short Z801ParSignatureSeguridad ;
		private short A801ParSignatureSeguridad ;
		private short i801ParSignatureSeguridad ;
		private short Z617ParVigFolios ;
		private short A617ParVigFolios ;
		private short i617ParVigFolios ;
		private short Z595ParWsSigna ;
		private short A595ParWsSigna ;
		private short i595ParWsSigna ;
		private short A176ParEmpCod ;
		private short A104ParLineasInvoice ;
		private short Z176ParEmpCod ;
		private short Z104ParLineasInvoice ;
		private short A188ParLinea ;
		private short subGriderpparametros_archivos_Allowcollapsing ;
		private short subGriderpparametros_archivos_Allowselection ;
		private short subGriderpparametros_archivos_Backcolorstyle ;
		private short subGriderpparametros_archivos_Allowhovering ;
		private short subGriderpparametros_archivos_Collapsed ;
		private short AnyError ;
		private short IsConfirmed ;
		private short IsModified ;
		private short Gx_BScreen ;
		private short GxWebError ;
		private short RcdFound11 ;
		private short nIsDirty_11 ;
		private short RcdFound27 ;
		private short nRcdExists_27 ;
		private short nIsMod_27 ;
		private short nRcdDeleted_27 ;
		private short Z188ParLinea ;
		private short nIsDirty_27 ;
		private short subGriderpparametros_archivos_Backstyle ;
		private short gxajaxcallmode ;
		private short nKeyPressed ;
		private short initialized ;
		private short gxcookieaux ;
		private short nBlankRcdCount27 ;
		private short nBlankRcdUsr27 ;
		private short aP1_ParCodigo ;
		private int Z799ParSignaturePort ;
		private int A799ParSignaturePort ;
		private int i799ParSignaturePort ;
		private int A152ParLocationPort ;
		private int Z152ParLocationPort ;
		private int idxLst ;
		private int edtParExtensionArchivo_Enabled ;
		private int edtParNombreArchivo_Enabled ;
		private int edtParLinea_Enabled ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_enter_Visible ;
		private int edtParFTPPasswd_Enabled ;
		private int edtParFTPUser_Enabled ;
		private int edtParFTPServer_Enabled ;
		private int edtParRutaSAPGraba_Enabled ;
		private int edtParRutaSMSG_Enabled ;
		private int edtParRutaPDFURL_Enabled ;
		private int edtParRutaProceso_Enabled ;
		private int edtParRutaPDFGraba_Enabled ;
		private int edtParRutaLectura_Enabled ;
		private int edtParRutaPDFLectura_Enabled ;
		private int edtParFTPPdfPasswd_Enabled ;
		private int edtParFTPPdfUser_Enabled ;
		private int edtParDescripcion_Enabled ;
		private int edtParFTPPdfServer_Enabled ;
		private int edtParCodigo_Enabled ;
		private int edttbCountry_Enabled ;
		private int imgBtn_delete2_separator_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_select_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_first_Visible ;
		private int subGriderpparametros_archivos_Selectedindex ;
		private int subGriderpparametros_archivos_Selectioncolor ;
		private int subGriderpparametros_archivos_Hoveringcolor ;
		private int defedtParLinea_Enabled ;
		private int gxdynajaxindex ;
		private int nRC_GXsfl_169 ;
		private int trnEnded ;
		private int subGriderpparametros_archivos_Backcolor ;
		private int subGriderpparametros_archivos_Allbackcolor ;
		private long Z9ParRUTBoletas ;
		private long A9ParRUTBoletas ;
		private long i9ParRUTBoletas ;
		private string sPrefix ;
		private string wcpOA1tbCountry ;
		private string Z1tbCountry ;
		private string Z185ParDescripcion ;
		private string Z172ParRutaLectura ;
		private string Z3ParRutaProceso ;
		private string Z181ParRutaSAPGraba ;
		private string Z111ParSistemaID ;
		private string Z173ParFTPServer ;
		private string Z174ParFTPUser ;
		private string Z175ParFTPPasswd ;
		private string Z178ParFTPPdfServer ;
		private string Z179ParFTPPdfUser ;
		private string Z180ParFTPPdfPasswd ;
		private string Z144ParRutaPDFLectura ;
		private string Z145ParRutaPDFGraba ;
		private string Z146ParRutaPDFURL ;
		private string Z147ParSignatureSuscriber ;
		private string Z148ParSignatureUserName ;
		private string Z149ParSignaturePassword ;
		private string Z151ParLocationHost ;
		private string Z153ParLocationBaseURL ;
		private string Z11ParGiro ;
		private string Z177ParReferencia ;
		private string Z182ParRutaSMSG ;
		private string Z798ParSignatureBase ;
		private string Z802ParSignatureServer ;
		private string Z186ParMantencion ;
		private string Z187ParNombreArchivo ;
		private string Z189ParExtensionArchivo ;
		private string Z190ParMetodo ;
		private string O190ParMetodo ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string Gx_mode ;
		private string A111ParSistemaID ;
		private string sStyleString ;
		private string lblTxtsoporte_Jsonclick ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string lblTextblocktbcountry2_Jsonclick ;
		private string lblTextblock1_Jsonclick ;
		private string lblTextblocktbcountry_Jsonclick ;
		private string lblTextblockparcodigo_Jsonclick ;
		private string lblTextblockparftpserver2_Jsonclick ;
		private string A178ParFTPPdfServer ;
		private string lblTextblockparrutalectura2_Jsonclick ;
		private string A185ParDescripcion ;
		private string lblTextblockparftpuser2_Jsonclick ;
		private string A179ParFTPPdfUser ;
		private string lblTextblockparftppasswd2_Jsonclick ;
		private string A180ParFTPPdfPasswd ;
		private string lblTextblockparsistemaid_Jsonclick ;
		private string lblTextblockparrutapdflectura_Jsonclick ;
		private string A144ParRutaPDFLectura ;
		private string lblTextblockparrutalectura_Jsonclick ;
		private string A172ParRutaLectura ;
		private string lblTextblockparrutapdfgraba_Jsonclick ;
		private string A145ParRutaPDFGraba ;
		private string lblTextblockparrutaproceso_Jsonclick ;
		private string A3ParRutaProceso ;
		private string lblTextblockparrutapdfurl_Jsonclick ;
		private string A146ParRutaPDFURL ;
		private string lblTextblockparftpuser3_Jsonclick ;
		private string A182ParRutaSMSG ;
		private string lblTextblockparrutasapgraba2_Jsonclick ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblockparrutasapgraba_Jsonclick ;
		private string A181ParRutaSAPGraba ;
		private string lblTextblockparftpserver_Jsonclick ;
		private string A173ParFTPServer ;
		private string lblTextblockparftpuser_Jsonclick ;
		private string A174ParFTPUser ;
		private string lblTextblockparftppasswd_Jsonclick ;
		private string A175ParFTPPasswd ;
		private string lblTitlearchivos_Jsonclick ;
		private string sMode27 ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Jsonclick ;
		private string A147ParSignatureSuscriber ;
		private string A148ParSignatureUserName ;
		private string A149ParSignaturePassword ;
		private string A151ParLocationHost ;
		private string A153ParLocationBaseURL ;
		private string A11ParGiro ;
		private string A177ParReferencia ;
		private string A798ParSignatureBase ;
		private string A802ParSignatureServer ;
		private string A186ParMantencion ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string A187ParNombreArchivo ;
		private string A189ParExtensionArchivo ;
		private string A190ParMetodo ;
		private string T190ParMetodo ;
		private string Gx_msg ;
		private string sMode11 ;
		private string subGriderpparametros_archivos_Linesclass ;
		private string ROClassString ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i798ParSignatureBase ;
		private string i802ParSignatureServer ;
		private string i186ParMantencion ;
		private string i149ParSignaturePassword ;
		private string i148ParSignatureUserName ;
		private string i147ParSignatureSuscriber ;
		private string i111ParSistemaID ;
		private string gxwrpcisep ;
		private string ZZ1tbCountry ;
		private string ZZ185ParDescripcion ;
		private string ZZ172ParRutaLectura ;
		private string ZZ3ParRutaProceso ;
		private string ZZ181ParRutaSAPGraba ;
		private string ZZ111ParSistemaID ;
		private string ZZ173ParFTPServer ;
		private string ZZ174ParFTPUser ;
		private string ZZ175ParFTPPasswd ;
		private string ZZ178ParFTPPdfServer ;
		private string ZZ179ParFTPPdfUser ;
		private string ZZ180ParFTPPdfPasswd ;
		private string ZZ144ParRutaPDFLectura ;
		private string ZZ145ParRutaPDFGraba ;
		private string ZZ146ParRutaPDFURL ;
		private string ZZ147ParSignatureSuscriber ;
		private string ZZ148ParSignatureUserName ;
		private string ZZ149ParSignaturePassword ;
		private string ZZ151ParLocationHost ;
		private string ZZ153ParLocationBaseURL ;
		private string ZZ11ParGiro ;
		private string ZZ177ParReferencia ;
		private string ZZ182ParRutaSMSG ;
		private string ZZ798ParSignatureBase ;
		private string ZZ802ParSignatureServer ;
		private string ZZ186ParMantencion ;
		private string A1tbCountry ;
		private string subGriderpparametros_archivos_Header ;
		private string cmbParMetodo_Jsonclick ;
		private string edtParExtensionArchivo_Jsonclick ;
		private string edtParNombreArchivo_Jsonclick ;
		private string edtParLinea_Jsonclick ;
		private string subGriderpparametros_archivos_Class ;
		private string edtParFTPPasswd_Jsonclick ;
		private string edtParFTPUser_Jsonclick ;
		private string edtParFTPServer_Jsonclick ;
		private string edtParRutaSAPGraba_Jsonclick ;
		private string edtParRutaSMSG_Jsonclick ;
		private string edtParRutaPDFURL_Jsonclick ;
		private string edtParRutaProceso_Jsonclick ;
		private string edtParRutaPDFGraba_Jsonclick ;
		private string edtParRutaLectura_Jsonclick ;
		private string edtParRutaPDFLectura_Jsonclick ;
		private string dynParSistemaID_Jsonclick ;
		private string edtParFTPPdfPasswd_Jsonclick ;
		private string edtParFTPPdfUser_Jsonclick ;
		private string edtParDescripcion_Jsonclick ;
		private string edtParFTPPdfServer_Jsonclick ;
		private string edtParCodigo_Jsonclick ;
		private string edttbCountry_Jsonclick ;
		private string lblTxtsoporte_Caption ;
		private string lblTxtsoporte_Internalname ;
		private string tblTable2_Internalname ;
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_separator_Internalname ;
		private string divSection1_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string lblTextblocktbcountry2_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblocktbcountry_Internalname ;
		private string edttbCountry_Internalname ;
		private string lblTextblockparcodigo_Internalname ;
		private string edtParCodigo_Internalname ;
		private string tblTable6_Internalname ;
		private string lblTextblockparftpserver2_Internalname ;
		private string edtParFTPPdfServer_Internalname ;
		private string lblTextblockparrutalectura2_Internalname ;
		private string edtParDescripcion_Internalname ;
		private string lblTextblockparftpuser2_Internalname ;
		private string edtParFTPPdfUser_Internalname ;
		private string lblTextblockparftppasswd2_Internalname ;
		private string edtParFTPPdfPasswd_Internalname ;
		private string tblTable5_Internalname ;
		private string lblTextblockparsistemaid_Internalname ;
		private string dynParSistemaID_Internalname ;
		private string lblTextblockparrutapdflectura_Internalname ;
		private string edtParRutaPDFLectura_Internalname ;
		private string lblTextblockparrutalectura_Internalname ;
		private string edtParRutaLectura_Internalname ;
		private string lblTextblockparrutapdfgraba_Internalname ;
		private string edtParRutaPDFGraba_Internalname ;
		private string lblTextblockparrutaproceso_Internalname ;
		private string edtParRutaProceso_Internalname ;
		private string lblTextblockparrutapdfurl_Internalname ;
		private string edtParRutaPDFURL_Internalname ;
		private string lblTextblockparftpuser3_Internalname ;
		private string edtParRutaSMSG_Internalname ;
		private string lblTextblockparrutasapgraba2_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblockparrutasapgraba_Internalname ;
		private string edtParRutaSAPGraba_Internalname ;
		private string lblTextblockparftpserver_Internalname ;
		private string edtParFTPServer_Internalname ;
		private string lblTextblockparftpuser_Internalname ;
		private string edtParFTPUser_Internalname ;
		private string lblTextblockparftppasswd_Internalname ;
		private string edtParFTPPasswd_Internalname ;
		private string tblTable4_Internalname ;
		private string lblTitlearchivos_Internalname ;
		private string tblTable3_Internalname ;
		private string edtParLinea_Internalname ;
		private string edtParNombreArchivo_Internalname ;
		private string edtParExtensionArchivo_Internalname ;
		private string cmbParMetodo_Internalname ;
		private string tblTable7_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_delete_Internalname ;
		private string tblTable8_Internalname ;
		private string grpGroupdata_Internalname ;
		private string tblTablemain_Internalname ;
		private string tblTable1_Internalname ;
		private string subGriderpparametros_archivos_Internalname ;
		private string aP0_tbCountry ;
		private bool n801ParSignatureSeguridad ;
		private bool n799ParSignaturePort ;
		private bool n798ParSignatureBase ;
		private bool n802ParSignatureServer ;
		private bool n617ParVigFolios ;
		private bool n595ParWsSigna ;
		private bool n186ParMantencion ;
		private bool n149ParSignaturePassword ;
		private bool n148ParSignatureUserName ;
		private bool n147ParSignatureSuscriber ;
		private bool n9ParRUTBoletas ;
		private bool n111ParSistemaID ;
		private bool n185ParDescripcion ;
		private bool n172ParRutaLectura ;
		private bool n3ParRutaProceso ;
		private bool n181ParRutaSAPGraba ;
		private bool n173ParFTPServer ;
		private bool n174ParFTPUser ;
		private bool n175ParFTPPasswd ;
		private bool n178ParFTPPdfServer ;
		private bool n179ParFTPPdfUser ;
		private bool n180ParFTPPdfPasswd ;
		private bool n176ParEmpCod ;
		private bool n104ParLineasInvoice ;
		private bool n144ParRutaPDFLectura ;
		private bool n145ParRutaPDFGraba ;
		private bool n146ParRutaPDFURL ;
		private bool n151ParLocationHost ;
		private bool n152ParLocationPort ;
		private bool n153ParLocationBaseURL ;
		private bool n11ParGiro ;
		private bool n177ParReferencia ;
		private bool n182ParRutaSMSG ;
		private bool n187ParNombreArchivo ;
		private bool n189ParExtensionArchivo ;
		private bool n190ParMetodo ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool Gx_longc ;
		private bool toggleJsOutput ;
		private bool entryPointCalled ;
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private IGxDataStore dsAppBravarex ;
		private IGxDataStore dsLanrabex ;
		private IGxDataStore dsUserCore ;
		private IDataStoreProvider pr_appbravarex ;
		private IDataStoreProvider pr_lanrabex ;
		private IDataStoreProvider pr_usercore ;
		private IDataStoreProvider pr_default ;
		private GeneXus.WebControls.GXCombobox cmbParMetodo ;
		private GeneXus.WebControls.GXCombobox dynParSistemaID ;
		private GXWebForm Form ;
		private GXProperties forbiddenHiddens ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private IGxSession AV7WebSession ;
		private GXWebGrid Griderpparametros_archivosContainer ;
		private GXWebRow Griderpparametros_archivosRow ;
		private GXWebColumn Griderpparametros_archivosColumn ;
		private short[] T000N7_A2ParCodigo ;
		private short[] T000N7_A176ParEmpCod ;
		private short[] T000N7_A104ParLineasInvoice ;
		private short[] T000N7_A801ParSignatureSeguridad ;
		private short[] T000N7_A617ParVigFolios ;
		private short[] T000N7_A595ParWsSigna ;
		private short[] T000N8_A2ParCodigo ;
		private short[] T000N5_A2ParCodigo ;
		private short[] T000N5_A176ParEmpCod ;
		private short[] T000N5_A104ParLineasInvoice ;
		private short[] T000N5_A801ParSignatureSeguridad ;
		private short[] T000N5_A617ParVigFolios ;
		private short[] T000N5_A595ParWsSigna ;
		private short[] T000N9_A2ParCodigo ;
		private short[] T000N10_A2ParCodigo ;
		private short[] T000N4_A2ParCodigo ;
		private short[] T000N4_A176ParEmpCod ;
		private short[] T000N4_A104ParLineasInvoice ;
		private short[] T000N4_A801ParSignatureSeguridad ;
		private short[] T000N4_A617ParVigFolios ;
		private short[] T000N4_A595ParWsSigna ;
		private short[] T000N14_A2ParCodigo ;
		private short[] T000N14_A370ParImgId ;
		private short[] T000N15_A2ParCodigo ;
		private short[] T000N16_A2ParCodigo ;
		private short[] T000N16_A188ParLinea ;
		private short[] T000N17_A2ParCodigo ;
		private short[] T000N17_A188ParLinea ;
		private short[] T000N3_A2ParCodigo ;
		private short[] T000N3_A188ParLinea ;
		private short[] T000N2_A2ParCodigo ;
		private short[] T000N2_A188ParLinea ;
		private short[] T000N21_A2ParCodigo ;
		private short[] T000N21_A188ParLinea ;
		private int[] T000N7_A152ParLocationPort ;
		private int[] T000N7_A799ParSignaturePort ;
		private int[] T000N5_A152ParLocationPort ;
		private int[] T000N5_A799ParSignaturePort ;
		private int[] T000N4_A152ParLocationPort ;
		private int[] T000N4_A799ParSignaturePort ;
		private long[] T000N7_A9ParRUTBoletas ;
		private long[] T000N5_A9ParRUTBoletas ;
		private long[] T000N4_A9ParRUTBoletas ;
		private string[] T000N6_A1tbCountry ;
		private string[] T000N7_A185ParDescripcion ;
		private string[] T000N7_A172ParRutaLectura ;
		private string[] T000N7_A3ParRutaProceso ;
		private string[] T000N7_A181ParRutaSAPGraba ;
		private string[] T000N7_A111ParSistemaID ;
		private string[] T000N7_A173ParFTPServer ;
		private string[] T000N7_A174ParFTPUser ;
		private string[] T000N7_A175ParFTPPasswd ;
		private string[] T000N7_A178ParFTPPdfServer ;
		private string[] T000N7_A179ParFTPPdfUser ;
		private string[] T000N7_A180ParFTPPdfPasswd ;
		private string[] T000N7_A144ParRutaPDFLectura ;
		private string[] T000N7_A145ParRutaPDFGraba ;
		private string[] T000N7_A146ParRutaPDFURL ;
		private string[] T000N7_A147ParSignatureSuscriber ;
		private string[] T000N7_A148ParSignatureUserName ;
		private string[] T000N7_A149ParSignaturePassword ;
		private string[] T000N7_A151ParLocationHost ;
		private string[] T000N7_A153ParLocationBaseURL ;
		private string[] T000N7_A11ParGiro ;
		private string[] T000N7_A177ParReferencia ;
		private string[] T000N7_A182ParRutaSMSG ;
		private string[] T000N7_A798ParSignatureBase ;
		private string[] T000N7_A802ParSignatureServer ;
		private string[] T000N7_A186ParMantencion ;
		private string[] T000N7_A1tbCountry ;
		private string[] T000N8_A1tbCountry ;
		private string[] T000N5_A185ParDescripcion ;
		private string[] T000N5_A172ParRutaLectura ;
		private string[] T000N5_A3ParRutaProceso ;
		private string[] T000N5_A181ParRutaSAPGraba ;
		private string[] T000N5_A111ParSistemaID ;
		private string[] T000N5_A173ParFTPServer ;
		private string[] T000N5_A174ParFTPUser ;
		private string[] T000N5_A175ParFTPPasswd ;
		private string[] T000N5_A178ParFTPPdfServer ;
		private string[] T000N5_A179ParFTPPdfUser ;
		private string[] T000N5_A180ParFTPPdfPasswd ;
		private string[] T000N5_A144ParRutaPDFLectura ;
		private string[] T000N5_A145ParRutaPDFGraba ;
		private string[] T000N5_A146ParRutaPDFURL ;
		private string[] T000N5_A147ParSignatureSuscriber ;
		private string[] T000N5_A148ParSignatureUserName ;
		private string[] T000N5_A149ParSignaturePassword ;
		private string[] T000N5_A151ParLocationHost ;
		private string[] T000N5_A153ParLocationBaseURL ;
		private string[] T000N5_A11ParGiro ;
		private string[] T000N5_A177ParReferencia ;
		private string[] T000N5_A182ParRutaSMSG ;
		private string[] T000N5_A798ParSignatureBase ;
		private string[] T000N5_A802ParSignatureServer ;
		private string[] T000N5_A186ParMantencion ;
		private string[] T000N5_A1tbCountry ;
		private string[] T000N9_A1tbCountry ;
		private string[] T000N10_A1tbCountry ;
		private string[] T000N4_A185ParDescripcion ;
		private string[] T000N4_A172ParRutaLectura ;
		private string[] T000N4_A3ParRutaProceso ;
		private string[] T000N4_A181ParRutaSAPGraba ;
		private string[] T000N4_A111ParSistemaID ;
		private string[] T000N4_A173ParFTPServer ;
		private string[] T000N4_A174ParFTPUser ;
		private string[] T000N4_A175ParFTPPasswd ;
		private string[] T000N4_A178ParFTPPdfServer ;
		private string[] T000N4_A179ParFTPPdfUser ;
		private string[] T000N4_A180ParFTPPdfPasswd ;
		private string[] T000N4_A144ParRutaPDFLectura ;
		private string[] T000N4_A145ParRutaPDFGraba ;
		private string[] T000N4_A146ParRutaPDFURL ;
		private string[] T000N4_A147ParSignatureSuscriber ;
		private string[] T000N4_A148ParSignatureUserName ;
		private string[] T000N4_A149ParSignaturePassword ;
		private string[] T000N4_A151ParLocationHost ;
		private string[] T000N4_A153ParLocationBaseURL ;
		private string[] T000N4_A11ParGiro ;
		private string[] T000N4_A177ParReferencia ;
		private string[] T000N4_A182ParRutaSMSG ;
		private string[] T000N4_A798ParSignatureBase ;
		private string[] T000N4_A802ParSignatureServer ;
		private string[] T000N4_A186ParMantencion ;
		private string[] T000N4_A1tbCountry ;
		private string[] T000N14_A1tbCountry ;
		private string[] T000N15_A1tbCountry ;
		private string[] T000N16_A1tbCountry ;
		private string[] T000N16_A187ParNombreArchivo ;
		private string[] T000N16_A189ParExtensionArchivo ;
		private string[] T000N16_A190ParMetodo ;
		private string[] T000N17_A1tbCountry ;
		private string[] T000N3_A1tbCountry ;
		private string[] T000N3_A187ParNombreArchivo ;
		private string[] T000N3_A189ParExtensionArchivo ;
		private string[] T000N3_A190ParMetodo ;
		private string[] T000N2_A1tbCountry ;
		private string[] T000N2_A187ParNombreArchivo ;
		private string[] T000N2_A189ParExtensionArchivo ;
		private string[] T000N2_A190ParMetodo ;
		private string[] T000N21_A1tbCountry ;
		private string[] T000N22_A1tbCountry ;
		private string[] T000N22_A110SistemaID ;
		private string[] T000N22_A112SistemaDescripcion ;
		private string[] T000N23_A1tbCountry ;
		private bool[] T000N7_n185ParDescripcion ;
		private bool[] T000N7_n172ParRutaLectura ;
		private bool[] T000N7_n3ParRutaProceso ;
		private bool[] T000N7_n181ParRutaSAPGraba ;
		private bool[] T000N7_n111ParSistemaID ;
		private bool[] T000N7_n173ParFTPServer ;
		private bool[] T000N7_n174ParFTPUser ;
		private bool[] T000N7_n175ParFTPPasswd ;
		private bool[] T000N7_n178ParFTPPdfServer ;
		private bool[] T000N7_n179ParFTPPdfUser ;
		private bool[] T000N7_n180ParFTPPdfPasswd ;
		private bool[] T000N7_n176ParEmpCod ;
		private bool[] T000N7_n104ParLineasInvoice ;
		private bool[] T000N7_n9ParRUTBoletas ;
		private bool[] T000N7_n144ParRutaPDFLectura ;
		private bool[] T000N7_n145ParRutaPDFGraba ;
		private bool[] T000N7_n146ParRutaPDFURL ;
		private bool[] T000N7_n147ParSignatureSuscriber ;
		private bool[] T000N7_n148ParSignatureUserName ;
		private bool[] T000N7_n149ParSignaturePassword ;
		private bool[] T000N7_n151ParLocationHost ;
		private bool[] T000N7_n152ParLocationPort ;
		private bool[] T000N7_n153ParLocationBaseURL ;
		private bool[] T000N7_n11ParGiro ;
		private bool[] T000N7_n177ParReferencia ;
		private bool[] T000N7_n182ParRutaSMSG ;
		private bool[] T000N7_n801ParSignatureSeguridad ;
		private bool[] T000N7_n799ParSignaturePort ;
		private bool[] T000N7_n798ParSignatureBase ;
		private bool[] T000N7_n802ParSignatureServer ;
		private bool[] T000N7_n617ParVigFolios ;
		private bool[] T000N7_n595ParWsSigna ;
		private bool[] T000N7_n186ParMantencion ;
		private bool[] T000N5_n185ParDescripcion ;
		private bool[] T000N5_n172ParRutaLectura ;
		private bool[] T000N5_n3ParRutaProceso ;
		private bool[] T000N5_n181ParRutaSAPGraba ;
		private bool[] T000N5_n111ParSistemaID ;
		private bool[] T000N5_n173ParFTPServer ;
		private bool[] T000N5_n174ParFTPUser ;
		private bool[] T000N5_n175ParFTPPasswd ;
		private bool[] T000N5_n178ParFTPPdfServer ;
		private bool[] T000N5_n179ParFTPPdfUser ;
		private bool[] T000N5_n180ParFTPPdfPasswd ;
		private bool[] T000N5_n176ParEmpCod ;
		private bool[] T000N5_n104ParLineasInvoice ;
		private bool[] T000N5_n9ParRUTBoletas ;
		private bool[] T000N5_n144ParRutaPDFLectura ;
		private bool[] T000N5_n145ParRutaPDFGraba ;
		private bool[] T000N5_n146ParRutaPDFURL ;
		private bool[] T000N5_n147ParSignatureSuscriber ;
		private bool[] T000N5_n148ParSignatureUserName ;
		private bool[] T000N5_n149ParSignaturePassword ;
		private bool[] T000N5_n151ParLocationHost ;
		private bool[] T000N5_n152ParLocationPort ;
		private bool[] T000N5_n153ParLocationBaseURL ;
		private bool[] T000N5_n11ParGiro ;
		private bool[] T000N5_n177ParReferencia ;
		private bool[] T000N5_n182ParRutaSMSG ;
		private bool[] T000N5_n801ParSignatureSeguridad ;
		private bool[] T000N5_n799ParSignaturePort ;
		private bool[] T000N5_n798ParSignatureBase ;
		private bool[] T000N5_n802ParSignatureServer ;
		private bool[] T000N5_n617ParVigFolios ;
		private bool[] T000N5_n595ParWsSigna ;
		private bool[] T000N5_n186ParMantencion ;
		private bool[] T000N4_n185ParDescripcion ;
		private bool[] T000N4_n172ParRutaLectura ;
		private bool[] T000N4_n3ParRutaProceso ;
		private bool[] T000N4_n181ParRutaSAPGraba ;
		private bool[] T000N4_n111ParSistemaID ;
		private bool[] T000N4_n173ParFTPServer ;
		private bool[] T000N4_n174ParFTPUser ;
		private bool[] T000N4_n175ParFTPPasswd ;
		private bool[] T000N4_n178ParFTPPdfServer ;
		private bool[] T000N4_n179ParFTPPdfUser ;
		private bool[] T000N4_n180ParFTPPdfPasswd ;
		private bool[] T000N4_n176ParEmpCod ;
		private bool[] T000N4_n104ParLineasInvoice ;
		private bool[] T000N4_n9ParRUTBoletas ;
		private bool[] T000N4_n144ParRutaPDFLectura ;
		private bool[] T000N4_n145ParRutaPDFGraba ;
		private bool[] T000N4_n146ParRutaPDFURL ;
		private bool[] T000N4_n147ParSignatureSuscriber ;
		private bool[] T000N4_n148ParSignatureUserName ;
		private bool[] T000N4_n149ParSignaturePassword ;
		private bool[] T000N4_n151ParLocationHost ;
		private bool[] T000N4_n152ParLocationPort ;
		private bool[] T000N4_n153ParLocationBaseURL ;
		private bool[] T000N4_n11ParGiro ;
		private bool[] T000N4_n177ParReferencia ;
		private bool[] T000N4_n182ParRutaSMSG ;
		private bool[] T000N4_n801ParSignatureSeguridad ;
		private bool[] T000N4_n799ParSignaturePort ;
		private bool[] T000N4_n798ParSignatureBase ;
		private bool[] T000N4_n802ParSignatureServer ;
		private bool[] T000N4_n617ParVigFolios ;
		private bool[] T000N4_n595ParWsSigna ;
		private bool[] T000N4_n186ParMantencion ;
		private bool[] T000N16_n187ParNombreArchivo ;
		private bool[] T000N16_n189ParExtensionArchivo ;
		private bool[] T000N16_n190ParMetodo ;
		private bool[] T000N3_n187ParNombreArchivo ;
		private bool[] T000N3_n189ParExtensionArchivo ;
		private bool[] T000N3_n190ParMetodo ;
		private bool[] T000N2_n187ParNombreArchivo ;
		private bool[] T000N2_n189ParExtensionArchivo ;
		private bool[] T000N2_n190ParMetodo ;
		private bool[] T000N22_n112SistemaDescripcion ;
	}
}
