/*
 * Lays out an export DTE as XML for XmlSerializer. The root class is written as EnvioDTE, and each
 * nested class stands for one element level. SetDTE holds a single DTE. That DTE holds the header,
 * the detail lines, the global discount and the references, and the header splits into identity,
 * issuer, receiver, transport, totals and other-currency parts. Every nested object and collection
 * is created along with its owner, so a fresh instance has no null branches, and callers can set
 * deep values straight away. Detail lines and references reuse SdtExpSignatureDetalle and
 * SdtSignatureReferencia.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// An export DTE to be signed and sent: the set of documents with its one DTE, whose header
	/// holds the document's identity, issuer, receiver, transport, totals and other-currency totals,
	/// and whose body holds the detail lines, the global discount and the references.
	/// </summary>
	[XmlRoot(ElementName = "EnvioDTE")]
	[XmlType(TypeName = "EnvioDTE")]
	[Serializable]
	public class SdtExpSignatureEnvioDTE : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to build the object when it
		/// reads XML; built this way, the context stays unset.
		/// </summary>
		public SdtExpSignatureEnvioDTE( )
		{
		}

		/// <summary>
		/// Used by program code; it stores the given context in the inherited context field.
		/// </summary>
		public SdtExpSignatureEnvioDTE( IGxContext context )
		{
			this.context = context;
		}

		/// <summary>
		/// Created at construction, so a chain such as gxTpr_Setdte.gxTpr_Dte.gxTpr_Encabezado can
		/// be followed without null checks.
		/// </summary>
		[XmlElement(ElementName = "SetDTE")]
		public SetDTE gxTpr_Setdte { get; set; } = new SetDTE();

		[Serializable]
		public class SetDTE : GxUserType
		{
			/// <summary>
			/// A single property rather than a collection, so one envelope carries exactly one
			/// document.
			/// </summary>
			[XmlElement(ElementName = "DTE")]
			public DTE gxTpr_Dte { get; set; } = new DTE();
		}

		[Serializable]
		public class DTE : GxUserType
		{
			[XmlElement(ElementName = "Encabezado")]
			public Encabezado gxTpr_Encabezado { get; set; } = new Encabezado();

			/// <summary>
			/// Written as a Detalles wrapper with one Detalle per line, in collection order; it
			/// starts empty.
			/// </summary>
			[XmlArray(ElementName = "Detalles")]
			[XmlArrayItem(ElementName = "Detalle")]
			public GXBaseCollection<SdtExpSignatureDetalle> gxTpr_Detalles { get; set; } = new GXBaseCollection<SdtExpSignatureDetalle>();

			/// <summary>
			/// Always present, because it is created here; a document with no global discount still
			/// carries this element with empty strings and ValorDR 0.
			/// </summary>
			[XmlElement(ElementName = "DscRcgGlobal")]
			public DscRcgGlobal gxTpr_Dscrcgglobal { get; set; } = new DscRcgGlobal();

			[XmlArray(ElementName = "Referencias")]
			[XmlArrayItem(ElementName = "Referencia")]
			public GXBaseCollection<SdtSignatureReferencia> gxTpr_Referencias { get; set; } = new GXBaseCollection<SdtSignatureReferencia>();
		}

		[Serializable]
		public class Encabezado : GxUserType
		{
			[XmlElement(ElementName = "IdDoc")]
			public IdDoc gxTpr_Iddoc { get; set; } = new IdDoc();

			[XmlElement(ElementName = "Emisor")]
			public Emisor gxTpr_Emisor { get; set; } = new Emisor();

			[XmlElement(ElementName = "Receptor")]
			public Receptor gxTpr_Receptor { get; set; } = new Receptor();

			[XmlElement(ElementName = "Transporte")]
			public Transporte gxTpr_Transporte { get; set; } = new Transporte();

			[XmlElement(ElementName = "Totales")]
			public Totales gxTpr_Totales { get; set; } = new Totales();

			[XmlElement(ElementName = "OtraMoneda")]
			public OtraMoneda gxTpr_Otramoneda { get; set; } = new OtraMoneda();
		}

		[Serializable]
		public class IdDoc : GxUserType
		{
			/// <summary>
			/// The document type is a short, so any code up to 32,767 fits.
			/// </summary>
			[XmlElement(ElementName = "TipoDTE")]
			public short gxTpr_Tipodte { get; set; }
			/// <summary>
			/// An int, so the largest folio it can hold is 2,147,483,647; the folio range types
			/// elsewhere in the program use long.
			/// </summary>
			[XmlElement(ElementName = "Folio")]
			public int gxTpr_Folio { get; set; }
			/// <summary>
			/// DataType "date" makes XmlSerializer write only the year-month-day part, so any time
			/// of day set on the DateTime is not written.
			/// </summary>
			[XmlElement(ElementName = "FchEmis", DataType = "date")]
			public DateTime gxTpr_Fchemis { get; set; }
			/// <summary>
			/// Value-type fields like this are written even when unset, as 0.
			/// </summary>
			[XmlElement(ElementName = "MntBruto")]
			public decimal gxTpr_Mntbruto { get; set; }
			[XmlElement(ElementName = "TipoDespacho")]
			public short gxTpr_Tipodespacho { get; set; }
			[XmlElement(ElementName = "IndTraslado")]
			public short gxTpr_Indtraslado { get; set; }
			[XmlElement(ElementName = "IndServicio")]
			public short gxTpr_Indservicio { get; set; }
			[XmlElement(ElementName = "FmaPago")]
			public short gxTpr_Fmapago { get; set; }
			[XmlElement(ElementName = "TermPagoGlosa")]
			public string gxTpr_Termpagoglosa { get; set; } = "";
		}

		[Serializable]
		public class Emisor : GxUserType
		{
			/// <summary>
			/// The issuer's RUT is kept as text, so whatever format the caller gives is written
			/// unchanged.
			/// </summary>
			[XmlElement(ElementName = "RUTEmisor")]
			public string gxTpr_Rutemisor { get; set; } = "";
			[XmlElement(ElementName = "RznSoc")]
			public string gxTpr_Rznsoc { get; set; } = "";
			[XmlElement(ElementName = "GiroEmis")]
			public string gxTpr_Giroemis { get; set; } = "";
			/// <summary>
			/// The activity code is an int, unlike the other numeric codes here, which are short.
			/// </summary>
			[XmlElement(ElementName = "Acteco")]
			public int gxTpr_Acteco { get; set; }
			[XmlElement(ElementName = "DirOrigen")]
			public string gxTpr_Dirorigen { get; set; } = "";
			[XmlElement(ElementName = "CmnaOrigen")]
			public string gxTpr_Cmnaorigen { get; set; } = "";
			[XmlElement(ElementName = "CiudadOrigen")]
			public string gxTpr_Ciudadorigen { get; set; } = "";
			[XmlElement(ElementName = "FolioInterno")]
			public string gxTpr_Foliointerno { get; set; } = "";
			[XmlElement(ElementName = "MontoEnLetras")]
			public string gxTpr_Montoenletras { get; set; } = "";
			[XmlElement(ElementName = "Vendedor")]
			public string gxTpr_Vendedor { get; set; } = "";
		}

		[Serializable]
		public class Receptor : GxUserType
		{
			[XmlElement(ElementName = "RUTRecep")]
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
			/// <summary>
			/// The receiver has its own TpoMoneda, separate from the ones in Totales and
			/// OtraMoneda; each of the three is set on its own.
			/// </summary>
			[XmlElement(ElementName = "TpoMoneda")]
			public string gxTpr_Tpomoneda { get; set; } = "";
		}

		[Serializable]
		public class Transporte : GxUserType
		{
			/// <summary>
			/// The sale, port, country and transport-mode codes are shorts and are written as 0
			/// when unset.
			/// </summary>
			[XmlElement(ElementName = "CodClauVenta")]
			public short gxTpr_Codclauventa { get; set; }
			[XmlElement(ElementName = "CodModVenta")]
			public short gxTpr_Codmodventa { get; set; }
			[XmlElement(ElementName = "CodPtoEmbarque")]
			public short gxTpr_Codptoembarque { get; set; }
			[XmlElement(ElementName = "IdAdicPtoEmb")]
			public string gxTpr_Idadicptoemb { get; set; } = "";
			[XmlElement(ElementName = "CodPtoDesemb")]
			public short gxTpr_Codptodesemb { get; set; }
			[XmlElement(ElementName = "CodPaisRecep")]
			public short gxTpr_Codpaisrecep { get; set; }
			[XmlElement(ElementName = "CodPaisDestin")]
			public short gxTpr_Codpaisdestin { get; set; }
			[XmlElement(ElementName = "CodViaTransp")]
			public short gxTpr_Codviatransp { get; set; }
			[XmlElement(ElementName = "NombreTransp")]
			public string gxTpr_Nombretransp { get; set; } = "";
			/// <summary>
			/// Freight, weights and the sale-clause total keep their decimals.
			/// </summary>
			[XmlElement(ElementName = "MntFlete")]
			public decimal gxTpr_Mntflete { get; set; }
			[XmlElement(ElementName = "PesoBruto")]
			public decimal gxTpr_Pesobruto { get; set; }
			[XmlElement(ElementName = "PesoNeto")]
			public decimal gxTpr_Pesoneto { get; set; }
			[XmlElement(ElementName = "TotClauVenta")]
			public decimal gxTpr_Totclauventa { get; set; }
			[XmlElement(ElementName = "Marcas")]
			public string gxTpr_Marcas { get; set; } = "";
		}

		[Serializable]
		public class Totales : GxUserType
		{
			/// <summary>
			/// The totals are decimal, matching the decimal prices and amounts of the export detail
			/// lines.
			/// </summary>
			[XmlElement(ElementName = "TpoMoneda")]
			public string gxTpr_Tpomoneda { get; set; } = "";
			[XmlElement(ElementName = "MntNeto")]
			public decimal gxTpr_Mntneto { get; set; }
			[XmlElement(ElementName = "MntExe")]
			public decimal gxTpr_Mntexe { get; set; }
			[XmlElement(ElementName = "TasaIVA")]
			public decimal gxTpr_Tasaiva { get; set; }
			[XmlElement(ElementName = "IVA")]
			public decimal gxTpr_Iva { get; set; }
			[XmlElement(ElementName = "MntTotal")]
			public decimal gxTpr_Mnttotal { get; set; }
		}

		[Serializable]
		public class OtraMoneda : GxUserType
		{
			[XmlElement(ElementName = "TpoMoneda")]
			public string gxTpr_Tpomoneda { get; set; } = "";
			/// <summary>
			/// The exchange rate keeps its decimals, but both other-currency amounts are long. A
			/// decimal cast to long truncates: a converted 1234.56 becomes 1234.
			/// </summary>
			[XmlElement(ElementName = "TpoCambio")]
			public decimal gxTpr_Tpocambio { get; set; }
			[XmlElement(ElementName = "MntExeOtrMnda")]
			public long gxTpr_Mntexeotrmnda { get; set; }
			[XmlElement(ElementName = "MntTotOtrMnda")]
			public long gxTpr_Mnttototrmnda { get; set; }
		}

		[Serializable]
		public class DscRcgGlobal : GxUserType
		{
			[XmlElement(ElementName = "TpoMov")]
			public string gxTpr_Tpomov { get; set; } = "";
			[XmlElement(ElementName = "GlosaDR")]
			public string gxTpr_Glosadr { get; set; } = "";
			[XmlElement(ElementName = "TpoValor")]
			public string gxTpr_Tpovalor { get; set; } = "";
			/// <summary>
			/// A whole number, while the discount amounts of the export detail lines are decimal.
			/// </summary>
			[XmlElement(ElementName = "ValorDR")]
			public long gxTpr_Valordr { get; set; }
		}
	}
}
