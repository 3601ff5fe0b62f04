/*
 * Lays out one DTE as XML, with DTE as both its root and its type name, built from the shared
 * Signature types. Unlike the export layout, it uses SdtSignatureDetalle, whose prices and amounts
 * are whole numbers.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A DTE: its header, detail lines, global discount or surcharge and references.
	/// </summary>
	[XmlRoot(ElementName = "DTE")]
	[XmlType(TypeName = "DTE")]
	[Serializable]
	public class SdtSignatureDTE : GxUserType
	{
		public SdtSignatureDTE( )
		{
		}

		public SdtSignatureDTE( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Created with the DTE, so the header is never null.
		/// </summary>
		[XmlElement(ElementName = "Encabezado")]
		public SdtSignatureEncabezado gxTpr_Encabezado { get; set; } = new SdtSignatureEncabezado();

		[XmlArray(ElementName = "Detalles")]
		[XmlArrayItem(ElementName = "Detalle")]
		public GXBaseCollection<SdtSignatureDetalle> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtSignatureDetalle>();

		/// <summary>
		/// Always present, since it is created here, so it is written even when the document has no
		/// global discount or surcharge.
		/// </summary>
		[XmlElement(ElementName = "DscRcgGlobal")]
		public SdtSignatureDscRcgGlobal gxTpr_Dscrcgglobal { get; set; } = new SdtSignatureDscRcgGlobal();

		[XmlArray(ElementName = "Referencias")]
		[XmlArrayItem(ElementName = "Referencia")]
		public GXBaseCollection<SdtSignatureReferencia> gxTpr_Referencias { get; set; } = new GXBaseCollection<SdtSignatureReferencia>();
	}
}
