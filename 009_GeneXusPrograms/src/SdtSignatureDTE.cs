using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A DTE as read from its XML: the detail lines.
	/// </summary>
	[XmlRoot(ElementName = "DTE")]
	[XmlType(TypeName = "DTE")]
	[Serializable]
	public class SdtSignatureDTE : GxUserType
	{
		public SdtSignatureDTE( )
		{
		}

		public SdtSignatureDTE( IGxContext context )
		{
			this.context = context;
		}

		[XmlArray(ElementName = "Detalles")]
		[XmlArrayItem(ElementName = "Detalle")]
		public GXBaseCollection<SdtSignatureDetalle> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtSignatureDetalle>();
	}
}
