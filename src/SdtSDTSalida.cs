using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The answer of the web service wsemitidoslocal: the issued document's XML, its two PDFs (the
	/// normal and the assignable copy, as the provider gives them: base64 text) and a message that
	/// is empty when all went well.
	/// </summary>
	[XmlRoot(ElementName = "SDTSalida")]
	[Serializable]
	public class SdtSDTSalida : GxUserType
	{
		public SdtSDTSalida( )
		{
		}

		public SdtSDTSalida( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "XMLTxt")]
		public string gxTpr_Xmltxt { get; set; } = "";

		[XmlElement(ElementName = "PDFNor")]
		public string gxTpr_Pdfnor { get; set; } = "";

		[XmlElement(ElementName = "PDFCed")]
		public string gxTpr_Pdfced { get; set; } = "";

		[XmlElement(ElementName = "Mensaje")]
		public string gxTpr_Mensaje { get; set; } = "";
	}
}
