/*
 * Serialized as SDTFoliosSMSGItem in the Finanzas namespace. Each instance pairs a country and
 * system identifier with that system's ranges, held as
 * SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem entries.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A system whose folio ranges entered their alert window, with those ranges.
	/// </summary>
	[XmlRoot(ElementName = "SDTFoliosSMSGItem")]
	[XmlType(TypeName = "SDTFoliosSMSGItem", Namespace = "Finanzas")]
	[Serializable]
	public class SdtSDTFoliosSMSG_SDTFoliosSMSGItem : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor to create items when reading; it
		/// leaves the context unset.
		/// </summary>
		public SdtSDTFoliosSMSG_SDTFoliosSMSGItem( )
		{
		}

		public SdtSDTFoliosSMSG_SDTFoliosSMSGItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "tbCountry")]
		public string gxTpr_Tbcountry { get; set; } = "";

		[XmlElement(ElementName = "SistemaID")]
		public string gxTpr_Sistemaid { get; set; } = "";

		/// <summary>
		/// Written as a Sistemas wrapper with one SistemasItem per range; the list starts empty,
		/// not null.
		/// </summary>
		[XmlArray(ElementName = "Sistemas")]
		[XmlArrayItem(ElementName = "SistemasItem")]
		public GXBaseCollection<SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem> gxTpr_Sistemas { get; set; } = new GXBaseCollection<SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem>();
	}
}
