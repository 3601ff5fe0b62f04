/*
 * Holds a whole DTE as one flat record plus two lists, in the shape the XML root sdtDTE takes
 * under XmlSerializer. The identification, issuer, receiver, transport and total fields sit side
 * by side at the top level, where SdtSignatureEncabezado nests them in separate parts. Strings
 * start empty and the three dates start at DateTime.MinValue, so a fresh instance writes every
 * element. The detail lines and references live in two GXBaseCollection lists, each created empty
 * so that items can be added at once.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// A DTE as the dispatch-guide page edits it (dpdte reads it from DTESii, grabacabeceradte
	/// writes its header back): the issuer, the receiver, the transport and destination, the
	/// amounts and state, the detail lines (Item) and the references (Referencia).
	/// </summary>
	[XmlRoot(ElementName = "sdtDTE")]
	[Serializable]
	public class SdtsdtDTE : GxUserType
	{
		public SdtsdtDTE( )
		{
		}

		public SdtsdtDTE( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// With no DataType setting, this date is written as a full date and time. An unset value
		/// comes out as DateTime.MinValue at midnight.
		/// </summary>
		[XmlElement(ElementName = "FchEmis")]
		public DateTime gxTpr_Fchemis { get; set; } = DateTime.MinValue;

		[XmlElement(ElementName = "TipoDespacho")]
		public short gxTpr_Tipodespacho { get; set; }

		[XmlElement(ElementName = "IndTraslado")]
		public short gxTpr_Indtraslado { get; set; }

		[XmlElement(ElementName = "IndServicio")]
		public short gxTpr_Indservicio { get; set; }

		[XmlElement(ElementName = "FmaPago")]
		public short gxTpr_Fmapago { get; set; }

		/// <summary>
		/// Element names here use their own casing (RutEmisor, RutRecep, RutTrans) instead of the
		/// RUTEmisor style of the SdtSignature types. XML names are case-sensitive, so XML of one
		/// shape can't be read into the other.
		/// </summary>
		[XmlElement(ElementName = "RutEmisor")]
		public string gxTpr_Rutemisor { get; set; } = "";

		[XmlElement(ElementName = "RznSocEmis")]
		public string gxTpr_Rznsocemis { get; set; } = "";

		[XmlElement(ElementName = "GiroEmis")]
		public string gxTpr_Giroemis { get; set; } = "";

		[XmlElement(ElementName = "ActEco")]
		public int gxTpr_Acteco { get; set; }

		[XmlElement(ElementName = "DirOrigen")]
		public string gxTpr_Dirorigen { get; set; } = "";

		[XmlElement(ElementName = "CmnaOrigen")]
		public string gxTpr_Cmnaorigen { get; set; } = "";

		[XmlElement(ElementName = "CiudadOrigen")]
		public string gxTpr_Ciudadorigen { get; set; } = "";

		[XmlElement(ElementName = "FolioInterno")]
		public long gxTpr_Foliointerno { get; set; }

		/// <summary>
		/// The name here is MontoEnLetras, while SdtSignatureEmisor uses MontoenLetras; for the
		/// same case-sensitivity reason, neither type reads the other's element.
		/// </summary>
		[XmlElement(ElementName = "MontoEnLetras")]
		public string gxTpr_Montoenletras { get; set; } = "";

		[XmlElement(ElementName = "Vendedor")]
		public string gxTpr_Vendedor { get; set; } = "";

		[XmlElement(ElementName = "RutRecep")]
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

		[XmlElement(ElementName = "Patente")]
		public string gxTpr_Patente { get; set; } = "";

		[XmlElement(ElementName = "RutTrans")]
		public string gxTpr_Ruttrans { get; set; } = "";

		[XmlElement(ElementName = "RutChofer")]
		public string gxTpr_Rutchofer { get; set; } = "";

		[XmlElement(ElementName = "NombreChofer")]
		public string gxTpr_Nombrechofer { get; set; } = "";

		/// <summary>
		/// The amounts here are long values, while SdtSignatureTotales holds MntNeto, IVA and
		/// MntTotal as int, so copying them across needs an explicit cast into the int range.
		/// </summary>
		[XmlElement(ElementName = "MntNeto")]
		public long gxTpr_Mntneto { get; set; }

		[XmlElement(ElementName = "MntExe")]
		public long gxTpr_Mntexe { get; set; }

		[XmlElement(ElementName = "TasaIVA")]
		public int gxTpr_Tasaiva { get; set; }

		[XmlElement(ElementName = "IVA")]
		public long gxTpr_Iva { get; set; }

		[XmlElement(ElementName = "MntTotal")]
		public long gxTpr_Mnttotal { get; set; }

		[XmlElement(ElementName = "SiiEstado")]
		public string gxTpr_Siiestado { get; set; } = "";

		[XmlElement(ElementName = "SiiUsrCross")]
		public string gxTpr_Siiusrcross { get; set; } = "";

		[XmlElement(ElementName = "SiiUsrDealer")]
		public string gxTpr_Siiusrdealer { get; set; } = "";

		/// <summary>The sum of the lines' amounts.</summary>
		[XmlElement(ElementName = "TotalDetalle")]
		public long gxTpr_Totaldetalle { get; set; }

		/// <summary>The number of detail lines.</summary>
		[XmlElement(ElementName = "TotalLineas")]
		public short gxTpr_Totallineas { get; set; }

		[XmlElement(ElementName = "DirDest")]
		public string gxTpr_Dirdest { get; set; } = "";

		[XmlElement(ElementName = "CmnaDest")]
		public string gxTpr_Cmnadest { get; set; } = "";

		[XmlElement(ElementName = "CiudadDest")]
		public string gxTpr_Ciudaddest { get; set; } = "";

		[XmlElement(ElementName = "GuiaChasis")]
		public string gxTpr_Guiachasis { get; set; } = "";

		[XmlElement(ElementName = "AgenteCodigo")]
		public int gxTpr_Agentecodigo { get; set; }

		[XmlElement(ElementName = "AgenteLocal")]
		public string gxTpr_Agentelocal { get; set; } = "";

		[XmlElement(ElementName = "PatenteCarro")]
		public string gxTpr_Patentecarro { get; set; } = "";

		/// <summary>
		/// The departure and arrival dates default to DateTime.MinValue like FchEmis, and the hour
		/// between them stays text.
		/// </summary>
		[XmlElement(ElementName = "FchSalida")]
		public DateTime gxTpr_Fchsalida { get; set; } = DateTime.MinValue;

		[XmlElement(ElementName = "HraSalida")]
		public string gxTpr_Hrasalida { get; set; } = "";

		[XmlElement(ElementName = "FchLlegada")]
		public DateTime gxTpr_Fchllegada { get; set; } = DateTime.MinValue;

		/// <summary>
		/// XmlArray and XmlArrayItem write the lines as one Item element holding one ItemItem
		/// element per line, in list order. An empty list still gives an empty Item element.
		/// </summary>
		[XmlArray(ElementName = "Item")]
		[XmlArrayItem(ElementName = "ItemItem")]
		public GXBaseCollection<SdtsdtDTE_ItemItem> gxTpr_Item { get; set; } = new GXBaseCollection<SdtsdtDTE_ItemItem>();

		/// <summary>
		/// References are written the same way, as one Referencia element with one ReferenciaItem
		/// element per entry.
		/// </summary>
		[XmlArray(ElementName = "Referencia")]
		[XmlArrayItem(ElementName = "ReferenciaItem")]
		public GXBaseCollection<SdtsdtDTE_ReferenciaItem> gxTpr_Referencia { get; set; } = new GXBaseCollection<SdtsdtDTE_ReferenciaItem>();
	}
}
