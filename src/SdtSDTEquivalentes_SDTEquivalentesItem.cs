using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One equivalence, a code with its letter and its form without letter, as the local documents'
	/// panel lists them.
	/// </summary>
	[XmlRoot(ElementName = "SDTEquivalentesItem")]
	[XmlType(TypeName = "SDTEquivalentesItem", Namespace = "Finanzas")]
	[Serializable]
	public class SdtSDTEquivalentes_SDTEquivalentesItem : GxUserType
	{
		public SdtSDTEquivalentes_SDTEquivalentesItem( )
		{
		}

		public SdtSDTEquivalentes_SDTEquivalentesItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "EquiLetra")]
		public string gxTpr_Equiletra { get; set; } = "";

		[XmlElement(ElementName = "EquiSinLetra")]
		public string gxTpr_Equisinletra { get; set; } = "";
	}
}
