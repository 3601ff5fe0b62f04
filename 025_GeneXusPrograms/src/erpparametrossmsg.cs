using GeneXus.XMLSerialize;
using GeneXus.Http;
using GeneXus.Utils;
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
					Z149ParSignaturePassword = cgiGet( "Z149ParSignaturePassword");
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
					A149ParSignaturePassword = cgiGet( "Z149ParSignaturePassword");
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
					A149ParSignaturePassword = cgiGet( "PARSIGNATUREPASSWORD");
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

	}
}
