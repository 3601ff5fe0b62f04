/*
 * Maps the Receptor element of a DTE for XmlSerializer. It holds only text properties, each
 * starting as an empty string, so every element is written even when unset.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The receiver of a DTE.
	/// </summary>
	[XmlType(TypeName = "Receptor")]
	[Serializable]
	public class SdtSignatureReceptor : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to build instances when
		/// reading XML. The other constructor also keeps the GeneXus context in the inherited
		/// context field.
		/// </summary>
		public SdtSignatureReceptor( )
		{
		}

		public SdtSignatureReceptor( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "RUTRecep")]
		public string gxTpr_Rutrecep { get; set; } = "";

		[XmlElement(ElementName = "RznSocRecep")]
		public string gxTpr_Rznsocrecep { get; set; } = "";

		[XmlElement(ElementName = "GiroRecep")]
		public string gxTpr_Girorecep { get; set; } = "";

		[XmlElement(ElementName = "Contacto")]
		public string gxTpr_Contacto { get; set; } = "";

		[XmlElement(ElementName = "CorreoRecep")]
		public string gxTpr_Correorecep { get; set; } = "";

		[XmlElement(ElementName = "DirRecep")]
		public string gxTpr_Dirrecep { get; set; } = "";

		[XmlElement(ElementName = "CmnaRecep")]
		public string gxTpr_Cmnarecep { get; set; } = "";

		[XmlElement(ElementName = "CiudadRecep")]
		public string gxTpr_Ciudadrecep { get; set; } = "";
	}
}
