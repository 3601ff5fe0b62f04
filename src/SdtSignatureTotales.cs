/*
 * Maps the Totales element of a DTE for XmlSerializer. Every property is a number, so every
 * element is always written, as 0 when unset.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The totals of a DTE.
	/// </summary>
	[XmlType(TypeName = "Totales")]
	[Serializable]
	public class SdtSignatureTotales : GxUserType
	{
		public SdtSignatureTotales( )
		{
		}

		public SdtSignatureTotales( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// MntNeto, IVA and MntTotal are int values, so each holds at most 2,147,483,647; only
		/// MntExe is a long.
		/// </summary>
		[XmlElement(ElementName = "MntNeto")]
		public int gxTpr_Mntneto { get; set; }

		[XmlElement(ElementName = "MntExe")]
		public long gxTpr_Mntexe { get; set; }

		[XmlElement(ElementName = "TasaIVA")]
		public short gxTpr_Tasaiva { get; set; }

		[XmlElement(ElementName = "IVA")]
		public int gxTpr_Iva { get; set; }

		[XmlElement(ElementName = "MntTotal")]
		public int gxTpr_Mnttotal { get; set; }
	}
}
