using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The signature response (SMSG) for one document: which document it is and its status code.
	/// </summary>
	[XmlRoot(ElementName = "SignatureMessage")]
	[Serializable]
	public class SdtSDTSmsgSignatureMessage : GxUserType
	{
		public SdtSDTSmsgSignatureMessage( )
		{
		}

		public SdtSDTSmsgSignatureMessage( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Document")]
		public SdtSDTSmsgSignatureMessage_Document gxTpr_Document { get; set; } = new SdtSDTSmsgSignatureMessage_Document();

		[XmlElement(ElementName = "Status")]
		public SdtSDTSmsgSignatureMessage_Status gxTpr_Status { get; set; } = new SdtSDTSmsgSignatureMessage_Status();
	}
}
