/*
 * Lays out one DTE detail line as the XML element Detalle. Its price and amount are integers,
 * where SdtExpSignatureDetalle keeps them as decimals.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One detail line of a DTE: its order, item name and description, exemption mark, quantity,
	/// unit, price, discount, amount, its item codes and its prices in other currencies.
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

		/// <summary>
		/// Starts empty, not null; each code is written as a CdgItem inside CdgItems.
		/// </summary>
		[XmlArray(ElementName = "CdgItems")]
		[XmlArrayItem(ElementName = "CdgItem")]
		public GXBaseCollection<SdtSignatureCdgItem> gxTpr_Cdgitems { get; set; } = new GXBaseCollection<SdtSignatureCdgItem>();

		/// <summary>
		/// Despite the property's name, this is written as NroLinDet, the line number; as a short
		/// it goes up to 32,767.
		/// </summary>
		[XmlElement(ElementName = "NroLinDet")]
		public short gxTpr_Nmborden { get; set; }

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

		/// <summary>
		/// An int price, so a decimal price must be made whole before it is set; a cast truncates,
		/// turning 990.9 into 990.
		/// </summary>
		[XmlElement(ElementName = "PrcItem")]
		public int gxTpr_Prcitem { get; set; }

		[XmlArray(ElementName = "OtrMndas")]
		[XmlArrayItem(ElementName = "OtrMnda")]
		public GXBaseCollection<SdtSignatureOtrMnda> gxTpr_Otrmndas { get; set; } = new GXBaseCollection<SdtSignatureOtrMnda>();

		[XmlElement(ElementName = "DescuentoPct")]
		public int gxTpr_Descuentopct { get; set; }

		/// <summary>
		/// The discount amount is a long while MontoItem is an int, so a value above 2,147,483,647
		/// fits here but not in the line amount.
		/// </summary>
		[XmlElement(ElementName = "DescuentoMonto")]
		public long gxTpr_Descuentomonto { get; set; }

		[XmlElement(ElementName = "MontoItem")]
		public int gxTpr_Montoitem { get; set; }
	}
}
