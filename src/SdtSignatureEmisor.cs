/*
 * Maps the issuer element of a DTE to and from XML through XmlSerializer, each property becoming
 * the child element named in its attribute, in declaration order. String properties start as empty
 * strings, so an unset one is written as an empty element instead of being left out. Acteco is an
 * int, so it is always written, as 0 when unset.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The issuer of a DTE.
	/// </summary>
	[XmlType(TypeName = "Emisor")]
	[Serializable]
	public class SdtSignatureEmisor : GxUserType
	{
		public SdtSignatureEmisor( )
		{
		}

		public SdtSignatureEmisor( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "RUTEmisor")]
		public string gxTpr_Rutemisor { get; set; } = "";

		[XmlElement(ElementName = "RznSoc")]
		public string gxTpr_Rznsoc { get; set; } = "";

		[XmlElement(ElementName = "GiroEmis")]
		public string gxTpr_Giroemis { get; set; } = "";

		[XmlElement(ElementName = "Acteco")]
		public int gxTpr_Acteco { get; set; }

		[XmlElement(ElementName = "DirOrigen")]
		public string gxTpr_Dirorigen { get; set; } = "";

		[XmlElement(ElementName = "CmnaOrigen")]
		public string gxTpr_Cmnaorigen { get; set; } = "";

		[XmlElement(ElementName = "CiudadOrigen")]
		public string gxTpr_Ciudadorigen { get; set; } = "";

		[XmlElement(ElementName = "Vendedor")]
		public string gxTpr_Vendedor { get; set; } = "";

		[XmlElement(ElementName = "MontoenLetras")]
		public string gxTpr_Montoenletras { get; set; } = "";

		/// <summary>
		/// This is text here, while SdtsdtDTE holds its FolioInterno as a long, so copying between
		/// the two needs a conversion.
		/// </summary>
		[XmlElement(ElementName = "FolioInterno")]
		public string gxTpr_Foliointerno { get; set; } = "";
	}
}
