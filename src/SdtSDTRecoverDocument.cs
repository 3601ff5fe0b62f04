using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The document provider's answer to a recovery: its return value (0 when the document was
	/// found), the document's text and, when it failed, the error.
	/// </summary>
	[XmlRoot(ElementName = "RecoverDocument")]
	[Serializable]
	public class SdtSDTRecoverDocument : GxUserType
	{
		public SdtSDTRecoverDocument( )
		{
		}

		public SdtSDTRecoverDocument( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "ReturnValue")]
		public int gxTpr_Returnvalue { get; set; }

		[XmlElement(ElementName = "TextData")]
		public string gxTpr_Textdata { get; set; } = "";

		[XmlElement(ElementName = "Error")]
		public SdtSDTRecoverDocument_Error gxTpr_Error { get; set; } = new SdtSDTRecoverDocument_Error();
	}
}
