/*
 * Maps one detail line for XmlSerializer. Inside SdtsdtDTE it is written under the ItemItem name
 * that the list's XmlArrayItem gives it. The XmlRoot name sdtDTE.ItemItem applies only when a line
 * is serialized on its own.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A detail line of a DTE (DTESiiDetalle): its order and item, descriptions, unit, quantity,
	/// price and amount.
	/// </summary>
	[XmlRoot(ElementName = "sdtDTE.ItemItem")]
	[Serializable]
	public class SdtsdtDTE_ItemItem : GxUserType
	{
		public SdtsdtDTE_ItemItem( )
		{
		}

		public SdtsdtDTE_ItemItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "NmbOrden")]
		public short gxTpr_Nmborden { get; set; }

		[XmlElement(ElementName = "NmbItem")]
		public string gxTpr_Nmbitem { get; set; } = "";

		[XmlElement(ElementName = "DscItem")]
		public string gxTpr_Dscitem { get; set; } = "";

		[XmlElement(ElementName = "DscItemAdic")]
		public string gxTpr_Dscitemadic { get; set; } = "";

		[XmlElement(ElementName = "UnmdItem")]
		public string gxTpr_Unmditem { get; set; } = "";

		/// <summary>
		/// Quantity, price and amount are long values, so they carry whole numbers only; a quantity
		/// of 2.5 can't be held.
		/// </summary>
		[XmlElement(ElementName = "QtyItem")]
		public long gxTpr_Qtyitem { get; set; }

		[XmlElement(ElementName = "PrcItem")]
		public long gxTpr_Prcitem { get; set; }

		[XmlElement(ElementName = "MontoItem")]
		public long gxTpr_Montoitem { get; set; }
	}
}
