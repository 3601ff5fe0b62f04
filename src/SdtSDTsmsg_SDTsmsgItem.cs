using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One document of a signature response to generate: its type, number, sender, receiver and
	/// date, as pgenerasmsg writes them.
	/// </summary>
	[XmlRoot(ElementName = "SDTsmsgItem")]
	[XmlType(TypeName = "SDTsmsgItem", Namespace = "Finanzas")]
	[Serializable]
	public class SdtSDTsmsg_SDTsmsgItem : GxUserType
	{
		public SdtSDTsmsg_SDTsmsgItem( )
		{
		}

		public SdtSDTsmsg_SDTsmsgItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Type")]
		public string gxTpr_Type { get; set; } = "";

		[XmlElement(ElementName = "Number")]
		public string gxTpr_Number { get; set; } = "";

		[XmlElement(ElementName = "Sender")]
		public string gxTpr_Sender { get; set; } = "";

		[XmlElement(ElementName = "Receiver")]
		public string gxTpr_Receiver { get; set; } = "";

		[XmlElement(ElementName = "Date")]
		public string gxTpr_Date { get; set; } = "";
	}
}
