using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One detail line of a DTE: item name and description, quantity, unit, price, discount,
	/// amount and its item codes.
	/// </summary>
	[XmlType(TypeName = "Detalle")]
	[Serializable]
	public class SdtSignatureDetalle : GxUserType
	{
		public SdtSignatureDetalle( )
		{
		}

		public SdtSignatureDetalle( IGxContext context )
		{
			this.context = context;
		}

		[XmlArray(ElementName = "CdgItems")]
		[XmlArrayItem(ElementName = "CdgItem")]
		public GXBaseCollection<SdtSignatureCdgItem> gxTpr_Cdgitems { get; set; } = new GXBaseCollection<SdtSignatureCdgItem>();

		[XmlElement(ElementName = "NmbItem")]
		public string gxTpr_Nmbitem { get; set; } = "";

		[XmlElement(ElementName = "DscItem")]
		public string gxTpr_Dscitem { get; set; } = "";

		[XmlElement(ElementName = "QtyItem")]
		public int gxTpr_Qtyitem { get; set; }

		[XmlElement(ElementName = "UnmdItem")]
		public string gxTpr_Unmditem { get; set; } = "";

		[XmlElement(ElementName = "PrcItem")]
		public int gxTpr_Prcitem { get; set; }

		[XmlElement(ElementName = "DescuentoPct")]
		public int gxTpr_Descuentopct { get; set; }

		[XmlElement(ElementName = "DescuentoMonto")]
		public long gxTpr_Descuentomonto { get; set; }

		[XmlElement(ElementName = "MontoItem")]
		public int gxTpr_Montoitem { get; set; }
	}
}
