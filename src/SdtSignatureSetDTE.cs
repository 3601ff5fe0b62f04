using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The set of an EnvioDTE: the document (DTE).
	/// </summary>
	[XmlType(TypeName = "SetDTE")]
	[Serializable]
	public class SdtSignatureSetDTE : GxUserType
	{
		public SdtSignatureSetDTE( )
		{
		}

		public SdtSignatureSetDTE( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "DTE")]
		public SdtSignatureDTE gxTpr_Dte { get; set; } = new SdtSignatureDTE();
	}
}
