using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A chassis of a bulk dispatch-guide group: its chassis number and whether it was found
	/// (1), which pcreagrupo keeps as the chassis row's GrupoChasisOk.
	/// </summary>
	[XmlRoot(ElementName = "SDTChasis.SDTChasisItem")]
	[Serializable]
	public class SdtSDTChasis_SDTChasisItem : GxUserType
	{
		public SdtSDTChasis_SDTChasisItem( )
		{
		}

		public SdtSDTChasis_SDTChasisItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Chasis")]
		public string gxTpr_Chasis { get; set; } = "";

		[XmlElement(ElementName = "Existe")]
		public short gxTpr_Existe { get; set; }
	}
}
