using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One object (a button, an action) that a user's access type permits, as dpusuarioacceso lists
	/// them.
	/// </summary>
	[XmlRoot(ElementName = "SdtTipoAccesoItem")]
	[XmlType(TypeName = "SdtTipoAccesoItem", Namespace = "Finanzas")]
	[Serializable]
	public class SdtSdtTipoAcceso_SdtTipoAccesoItem : GxUserType
	{
		public SdtSdtTipoAcceso_SdtTipoAccesoItem( )
		{
		}

		public SdtSdtTipoAcceso_SdtTipoAccesoItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "TipoAccObjCod")]
		public string gxTpr_Tipoaccobjcod { get; set; } = "";
	}
}
