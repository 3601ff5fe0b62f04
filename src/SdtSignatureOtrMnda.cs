using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The price of a DTE detail line in another currency: the price, the currency, the conversion
	/// factor and the line's amount in that currency.
	/// </summary>
	[XmlType(TypeName = "OtrMnda")]
	[Serializable]
	public class SdtSignatureOtrMnda : GxUserType
	{
		public SdtSignatureOtrMnda( )
		{
		}

		public SdtSignatureOtrMnda( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "PrcOtrMon")]
		public decimal gxTpr_Prcotrmon { get; set; }

		[XmlElement(ElementName = "Moneda")]
		public string gxTpr_Moneda { get; set; } = "";

		[XmlElement(ElementName = "FctConv")]
		public decimal gxTpr_Fctconv { get; set; }

		[XmlElement(ElementName = "MontoItemOtrMnda")]
		public decimal gxTpr_Montoitemotrmnda { get; set; }
	}
}
