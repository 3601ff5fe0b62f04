/*
 * Maps the IdDoc element of a DTE for XmlSerializer: the numeric codes are written as plain
 * integers and the three dates as date-only values.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The identification of a DTE: type, folio, issue date, dispatch and transfer kinds, departure and arrival, service and payment.
	/// </summary>
	[XmlType(TypeName = "IdDoc")]
	[Serializable]
	public class SdtSignatureIdDoc : GxUserType
	{
		public SdtSignatureIdDoc( )
		{
		}

		public SdtSignatureIdDoc( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TipoDTE")]
		public short gxTpr_Tipodte { get; set; }

		[XmlElement(ElementName = "Folio")]
		public int gxTpr_Folio { get; set; }

		/// <summary>
		/// DataType date makes XmlSerializer write only the date part, as yyyy-MM-dd. An unset
		/// value stays DateTime.MinValue and is written as 0001-01-01.
		/// </summary>
		[XmlElement(ElementName = "FchEmis", DataType = "date")]
		public DateTime gxTpr_Fchemis { get; set; }

		[XmlElement(ElementName = "TipoDespacho")]
		public short gxTpr_Tipodespacho { get; set; }

		[XmlElement(ElementName = "IndTraslado")]
		public short gxTpr_Indtraslado { get; set; }

		[XmlElement(ElementName = "FchSalida", DataType = "date")]
		public DateTime gxTpr_Fchsalida { get; set; }

		/// <summary>
		/// The departure hour is kept as free text, not as a time value, so its format is whatever
		/// the caller puts in.
		/// </summary>
		[XmlElement(ElementName = "HraSalida")]
		public string gxTpr_Hrasalida { get; set; } = "";

		[XmlElement(ElementName = "FchLlegada", DataType = "date")]
		public DateTime gxTpr_Fchllegada { get; set; }

		[XmlElement(ElementName = "IndServicio")]
		public short gxTpr_Indservicio { get; set; }

		[XmlElement(ElementName = "FmaPago")]
		public short gxTpr_Fmapago { get; set; }
	}
}
