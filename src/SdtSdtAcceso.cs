using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The signed-in user's access record, kept as XML in the session entry "Acceso": the user's
	/// country and code, profile, note-type and open-dispatch-guide settings, and access type.
	/// </summary>
	[XmlRoot(ElementName = "SdtAcceso")]
	[Serializable]
	public class SdtSdtAcceso : GxUserType
	{
		public SdtSdtAcceso( )
		{
		}

		public SdtSdtAcceso( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "tbCountry")]
		public string gxTpr_Tbcountry { get; set; } = "";

		[XmlElement(ElementName = "UsrCod")]
		public string gxTpr_Usrcod { get; set; } = "";

		[XmlElement(ElementName = "UsrPerfil")]
		public short gxTpr_Usrperfil { get; set; }

		[XmlElement(ElementName = "UsrTipoNC")]
		public short gxTpr_Usrtiponc { get; set; }

		[XmlElement(ElementName = "UsrGDAbiertas")]
		public short gxTpr_Usrgdabiertas { get; set; }

		[XmlElement(ElementName = "TipoAccCod")]
		public string gxTpr_Tipoacccod { get; set; } = "";
	}
}
