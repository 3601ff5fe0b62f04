/*
 * Serialized as SistemasItem in the Finanzas namespace. It holds the document type code and the
 * initial, final, critical and used folios of one range, all four as 64-bit numbers.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One folio range of a system in the alert list, with the highest folio used.
	/// </summary>
	[XmlRoot(ElementName = "SistemasItem")]
	[XmlType(TypeName = "SistemasItem", Namespace = "Finanzas")]
	[Serializable]
	public class SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem : GxUserType
	{
		public SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem( )
		{
		}

		/// <summary>
		/// Stores the given context in the inherited field; the parameterless constructor above
		/// leaves it unset.
		/// </summary>
		public SdtSDTFoliosSMSG_SDTFoliosSMSGItem_SistemasItem( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// A short code; it is 0 when never set and is still written.
		/// </summary>
		[XmlElement(ElementName = "InvoiceSiglaSII")]
		public short gxTpr_Invoicesiglasii { get; set; }

		[XmlElement(ElementName = "FolioInicial")]
		public long gxTpr_Folioinicial { get; set; }

		[XmlElement(ElementName = "FolioFinal")]
		public long gxTpr_Foliofinal { get; set; }

		[XmlElement(ElementName = "FolioCritico")]
		public long gxTpr_Foliocritico { get; set; }

		[XmlElement(ElementName = "FolioUsado")]
		public long gxTpr_Foliousado { get; set; }
	}
}
