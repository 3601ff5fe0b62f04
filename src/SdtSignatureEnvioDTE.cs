using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The document set sent to the tax authority (EnvioDTE): its SetDTE.
	/// </summary>
	[XmlType(TypeName = "EnvioDTE")]
	[Serializable]
	public class SdtSignatureEnvioDTE : GxUserType
	{
		public SdtSignatureEnvioDTE( )
		{
		}

		public SdtSignatureEnvioDTE( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "SetDTE")]
		public SdtSignatureSetDTE gxTpr_Setdte { get; set; } = new SdtSignatureSetDTE();
	}
}
