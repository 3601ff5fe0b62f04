using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The document of a signature response: its type and number (folio).
	/// </summary>
	[XmlType(TypeName = "Document")]
	[Serializable]
	public class SdtSDTSmsgSignatureMessage_Document : GxUserType
	{
		public SdtSDTSmsgSignatureMessage_Document( )
		{
		}

		public SdtSDTSmsgSignatureMessage_Document( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Type")]
		public short gxTpr_Type { get; set; }

		[XmlElement(ElementName = "Number")]
		public long gxTpr_Number { get; set; }
	}
}
