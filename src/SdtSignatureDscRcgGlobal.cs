using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The global discount or surcharge of a DTE: movement, text, kind of value and value.
	/// </summary>
	[XmlType(TypeName = "DscRcgGlobal")]
	[Serializable]
	public class SdtSignatureDscRcgGlobal : GxUserType
	{
		public SdtSignatureDscRcgGlobal( )
		{
		}

		public SdtSignatureDscRcgGlobal( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TpoMov")]
		public string gxTpr_Tpomov { get; set; } = "";

		[XmlElement(ElementName = "GlosaDR")]
		public string gxTpr_Glosadr { get; set; } = "";

		[XmlElement(ElementName = "TpoValor")]
		public string gxTpr_Tpovalor { get; set; } = "";

		[XmlElement(ElementName = "ValorDR")]
		public long gxTpr_Valordr { get; set; }
	}
}
