/*
 * Groups the five parts of a DTE header so that XmlSerializer writes them as IdDoc, Emisor,
 * Receptor, Transporte and Totales child elements, in that order.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The header of a DTE: identification, issuer, receiver, transport and totals.
	/// </summary>
	[XmlType(TypeName = "Encabezado")]
	[Serializable]
	public class SdtSignatureEncabezado : GxUserType
	{
		public SdtSignatureEncabezado( )
		{
		}

		public SdtSignatureEncabezado( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Each part is created up front, so callers can set nested values such as
		/// gxTpr_Emisor.gxTpr_Rutemisor without a null check, and every part is written even when
		/// left untouched.
		/// </summary>
		[XmlElement(ElementName = "IdDoc")]
		public SdtSignatureIdDoc gxTpr_Iddoc { get; set; } = new SdtSignatureIdDoc();

		[XmlElement(ElementName = "Emisor")]
		public SdtSignatureEmisor gxTpr_Emisor { get; set; } = new SdtSignatureEmisor();

		[XmlElement(ElementName = "Receptor")]
		public SdtSignatureReceptor gxTpr_Receptor { get; set; } = new SdtSignatureReceptor();

		[XmlElement(ElementName = "Transporte")]
		public SdtSignatureTransporte gxTpr_Transporte { get; set; } = new SdtSignatureTransporte();

		[XmlElement(ElementName = "Totales")]
		public SdtSignatureTotales gxTpr_Totales { get; set; } = new SdtSignatureTotales();
	}
}
