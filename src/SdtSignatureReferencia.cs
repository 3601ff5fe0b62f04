using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A reference of a DTE to another document: its type, folio and date, the reference code and
	/// the reason.
	/// </summary>
	[XmlType(TypeName = "Referencia")]
	[Serializable]
	public class SdtSignatureReferencia : GxUserType
	{
		public SdtSignatureReferencia( )
		{
		}

		public SdtSignatureReferencia( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TpoDocRef")]
		public short gxTpr_Tpodocref { get; set; }

		[XmlElement(ElementName = "FolioRef")]
		public string gxTpr_Folioref { get; set; } = "";

		[XmlElement(ElementName = "FchRef", DataType = "date")]
		public DateTime gxTpr_Fchref { get; set; }

		[XmlElement(ElementName = "CodRef")]
		public short gxTpr_Codref { get; set; }

		[XmlElement(ElementName = "RazonRef")]
		public string gxTpr_Razonref { get; set; } = "";
	}
}
