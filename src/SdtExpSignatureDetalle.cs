using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One detail line of an export DTE: its item codes, exemption mark, item name and description,
	/// quantity, unit, price, its prices in other currencies, discount and amount. Prices and
	/// amounts keep their decimals, as export documents are priced in foreign currency.
	/// </summary>
	[XmlType(TypeName = "Detalle")]
	[Serializable]
	public class SdtExpSignatureDetalle : GxUserType
	{
		public SdtExpSignatureDetalle( )
		{
		}

		public SdtExpSignatureDetalle( IGxContext context )
		{
			this.context = context;
		}

		[XmlArray(ElementName = "CdgItems")]
		[XmlArrayItem(ElementName = "CdgItem")]
		public GXBaseCollection<SdtSignatureCdgItem> gxTpr_Cdgitems { get; set; } = new GXBaseCollection<SdtSignatureCdgItem>();

		[XmlElement(ElementName = "IndExe")]
		public short gxTpr_Indexe { get; set; }

		[XmlElement(ElementName = "NmbItem")]
		public string gxTpr_Nmbitem { get; set; } = "";

		[XmlElement(ElementName = "DscItem")]
		public string gxTpr_Dscitem { get; set; } = "";

		[XmlElement(ElementName = "QtyItem")]
		public int gxTpr_Qtyitem { get; set; }

		[XmlElement(ElementName = "UnmdItem")]
		public string gxTpr_Unmditem { get; set; } = "";

		[XmlElement(ElementName = "PrcItem")]
		public decimal gxTpr_Prcitem { get; set; }

		[XmlArray(ElementName = "OtrMndas")]
		[XmlArrayItem(ElementName = "OtrMnda")]
		public GXBaseCollection<SdtSignatureOtrMnda> gxTpr_Otrmndas { get; set; } = new GXBaseCollection<SdtSignatureOtrMnda>();

		[XmlElement(ElementName = "DescuentoPct")]
		public int gxTpr_Descuentopct { get; set; }

		[XmlElement(ElementName = "DescuentoMonto")]
		public decimal gxTpr_Descuentomonto { get; set; }

		[XmlElement(ElementName = "MontoItem")]
		public decimal gxTpr_Montoitem { get; set; }
	}
}
