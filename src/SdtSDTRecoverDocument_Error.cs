using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The error of a failed recovery, as the document provider describes it.
	/// </summary>
	[XmlType(TypeName = "Error")]
	[Serializable]
	public class SdtSDTRecoverDocument_Error : GxUserType
	{
		public SdtSDTRecoverDocument_Error( )
		{
		}

		public SdtSDTRecoverDocument_Error( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Description")]
		public string gxTpr_Description { get; set; } = "";
	}
}
