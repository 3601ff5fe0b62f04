/*
 * Serialized as SDTFoliosItem in the Finanzas namespace. It holds one folio range: the country and
 * system it belongs to, its document type, its bounds, and counts of used, issued, voided,
 * tolerated and missing folios, plus state and read marks. Every field of
 * SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem has a field here of the same type, so a range
 * copies across without narrowing.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One folio range of a system, as the folio data providers list it.
	/// </summary>
	[XmlRoot(ElementName = "SDTFoliosItem")]
	[XmlType(TypeName = "SDTFoliosItem", Namespace = "Finanzas")]
	[Serializable]
	public class SdtSDTFolios_SDTFoliosItem : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to build items when reading a list;
		/// it leaves the context unset.
		/// </summary>
		public SdtSDTFolios_SDTFoliosItem( )
		{
		}

		public SdtSDTFolios_SDTFoliosItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "tbCountry")]
		public string gxTpr_Tbcountry { get; set; } = "";

		[XmlElement(ElementName = "SistemaID")]
		public string gxTpr_Sistemaid { get; set; } = "";

		[XmlElement(ElementName = "SistemaDescripcion")]
		public string gxTpr_Sistemadescripcion { get; set; } = "";

		[XmlElement(ElementName = "InvoiceSiglaSII")]
		public short gxTpr_Invoicesiglasii { get; set; }

		/// <summary>
		/// Like the other folio counts here, this is a long, wider than the int Folio of the DTE
		/// header types.
		/// </summary>
		[XmlElement(ElementName = "FolioInicial")]
		public long gxTpr_Folioinicial { get; set; }

		[XmlElement(ElementName = "FolioFinal")]
		public long gxTpr_Foliofinal { get; set; }

		[XmlElement(ElementName = "FolioUsado")]
		public long gxTpr_Foliousado { get; set; }

		[XmlElement(ElementName = "FolioCritico")]
		public long gxTpr_Foliocritico { get; set; }

		[XmlElement(ElementName = "FolioEmitidos")]
		public long gxTpr_Folioemitidos { get; set; }

		[XmlElement(ElementName = "FolioAnulados")]
		public long gxTpr_Folioanulados { get; set; }

		/// <summary>
		/// The state and the read mark are shorts; both are written as 0 until set.
		/// </summary>
		[XmlElement(ElementName = "FolioEstado")]
		public short gxTpr_Folioestado { get; set; }

		[XmlElement(ElementName = "FolioTolerancia")]
		public long gxTpr_Foliotolerancia { get; set; }

		[XmlElement(ElementName = "FolioFaltante")]
		public long gxTpr_Foliofaltante { get; set; }

		[XmlElement(ElementName = "FolioLeido")]
		public short gxTpr_Folioleido { get; set; }
	}
}
