using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The status of a signature response; codes 4 and 5 mean approved.
	/// </summary>
	[XmlType(TypeName = "Status")]
	[Serializable]
	public class SdtSDTSmsgSignatureMessage_Status : GxUserType
	{
		public SdtSDTSmsgSignatureMessage_Status( )
		{
		}

		public SdtSDTSmsgSignatureMessage_Status( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Code")]
		public short gxTpr_Code { get; set; }
	}
}
