using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A reference of a DTE (DTESiiReferencia): its line number in the document, the referenced
	/// document's type, folio and date, the reference code and reason.
	/// </summary>
	[XmlRoot(ElementName = "sdtDTE.ReferenciaItem")]
	[Serializable]
	public class SdtsdtDTE_ReferenciaItem : GxUserType
	{
		public SdtsdtDTE_ReferenciaItem( )
		{
		}

		public SdtsdtDTE_ReferenciaItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "LineaRef")]
		public short gxTpr_Linearef { get; set; }

		[XmlElement(ElementName = "TpoDocRef")]
		public short gxTpr_Tpodocref { get; set; }

		[XmlElement(ElementName = "FolioRef")]
		public string gxTpr_Folioref { get; set; } = "";

		[XmlElement(ElementName = "FchRef")]
		public DateTime gxTpr_Fchref { get; set; } = DateTime.MinValue;

		[XmlElement(ElementName = "CodRef")]
		public short gxTpr_Codref { get; set; }

		[XmlElement(ElementName = "RazonRef")]
		public string gxTpr_Razonref { get; set; } = "";
	}
}
