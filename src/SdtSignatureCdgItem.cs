using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// An item code of a DTE detail line: the kind of code and its value.
	/// </summary>
	[XmlType(TypeName = "CdgItem")]
	[Serializable]
	public class SdtSignatureCdgItem : GxUserType
	{
		public SdtSignatureCdgItem( )
		{
		}

		public SdtSignatureCdgItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TpoCodigo")]
		public string gxTpr_Tpocodigo { get; set; } = "";

		[XmlElement(ElementName = "VlrCodigo")]
		public string gxTpr_Vlrcodigo { get; set; } = "";
	}
}
