/*
 * Maps the Transporte element of a dispatch guide for XmlSerializer: plates, carrier, the nested
 * driver and the destination, written in declaration order.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The transport of a dispatch guide: plates, carrier, driver and destination.
	/// </summary>
	[XmlType(TypeName = "Transporte")]
	[Serializable]
	public class SdtSignatureTransporte : GxUserType
	{
		public SdtSignatureTransporte( )
		{
		}

		public SdtSignatureTransporte( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Patente")]
		public string gxTpr_Patente { get; set; } = "";

		[XmlElement(ElementName = "PatenteCarro")]
		public string gxTpr_Patentecarro { get; set; } = "";

		[XmlElement(ElementName = "RUTTrans")]
		public string gxTpr_Ruttrans { get; set; } = "";

		/// <summary>
		/// The driver part is created up front, so gxTpr_Chofer can be filled field by field
		/// without a null check, and the Chofer element is always written, with empty content when
		/// untouched.
		/// </summary>
		[XmlElement(ElementName = "Chofer")]
		public SdtSignatureChofer gxTpr_Chofer { get; set; } = new SdtSignatureChofer();

		[XmlElement(ElementName = "DirDest")]
		public string gxTpr_Dirdest { get; set; } = "";

		[XmlElement(ElementName = "CmnaDest")]
		public string gxTpr_Cmnadest { get; set; } = "";

		[XmlElement(ElementName = "CiudadDest")]
		public string gxTpr_Ciudaddest { get; set; } = "";
	}
}
