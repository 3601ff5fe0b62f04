/*
 * Holds the teardown side of the erpparametros web page. InitializeDynEvents registers client-side
 * validation event descriptions, each pairing a Valid_ handler with the fields it reads and writes
 * back. The cleanup method flushes pending output, then calls CloseOpenCursors to close three
 * cursors on pr_default, and only then closes the context's connections when this object is the
 * main program.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each handler is registered with two setEventMetadata calls under the same key. The first
		/// string opens the description and lists its input parameters, and the second begins with
		/// a comma and supplies the closing brace, so the two only form one complete object when
		/// kept together and in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Every handler here takes the same five entries as inputs and returns the same five
			// as outputs, so a change to one field's name or picture must be repeated in every
			// pair.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]}");
			setEventMetadata("VALID_PARCODIGO","{handler:'Valid_Parcodigo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]");
			setEventMetadata("VALID_PARCODIGO",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]}");
			setEventMetadata("VALID_PARDESCRIPCION","{handler:'Valid_Pardescripcion',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]");
			setEventMetadata("VALID_PARDESCRIPCION",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]}");
			setEventMetadata("VALID_PARIMGID","{handler:'Valid_Parimgid',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]");
			setEventMetadata("VALID_PARIMGID",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]}");
			// This pair and the one at the Valid_Parmetodo handler use the key "NULL" rather than
			// a VALID_ name, so both register under one shared key.
			setEventMetadata("NULL","{handler:'Valid_Parimgext',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]");
			setEventMetadata("NULL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]}");
			setEventMetadata("VALID_PARLINEA","{handler:'Valid_Parlinea',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]");
			setEventMetadata("VALID_PARLINEA",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]}");
			setEventMetadata("NULL","{handler:'Valid_Parmetodo',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]");
			setEventMetadata("NULL",",oparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'dynParSistemaID'},{av:'A111ParSistemaID',fld:'PARSISTEMAID',pic:''},{av:'A186ParMantencion',fld:'PARMANTENCION',pic:''},{av:'A801ParSignatureSeguridad',fld:'PARSIGNATURESEGURIDAD',pic:'9'}]}");
		}

		/// <summary>
		/// Flushing comes first so that buffered response output is written before the data layer
		/// is shut down.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			// The cursors are released before any connection close, so none is left open against a
			// connection that is about to go away.
			CloseOpenCursors();
			// Connections are closed only when this object runs as the main program. Otherwise
			// they stay open for the context that invoked it.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursor indexes 1, 3 and 5 on the default data provider. A new cursor opened
		/// elsewhere in this class would also need its index closed here.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
		}
	}
}
