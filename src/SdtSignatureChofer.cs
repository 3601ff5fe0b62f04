/*
 * Serializes the Chofer element with the driver's RUT and name as text. Both start empty, so an
 * unset driver is written as two empty elements.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The driver of a dispatch guide.
	/// </summary>
	[XmlType(TypeName = "Chofer")]
	[Serializable]
	public class SdtSignatureChofer : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor when reading.
		/// </summary>
		public SdtSignatureChofer( )
		{
		}

		public SdtSignatureChofer( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "RUTChofer")]
		public string gxTpr_Rutchofer { get; set; } = "";

		[XmlElement(ElementName = "NombreChofer")]
		public string gxTpr_Nombrechofer { get; set; } = "";
	}
}
