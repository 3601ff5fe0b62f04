using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// One button of a toolbar user control: the id its ButtonPressed event gives, its caption, its
	/// kind and its icon's address.
	/// </summary>
	[XmlRoot(ElementName = "gxuiToolbarItem")]
	[Serializable]
	public class SdtgxuiToolbarItem : GxUserType
	{
		public SdtgxuiToolbarItem( )
		{
		}

		public SdtgxuiToolbarItem( IGxContext context )
		{
			this.context = context;
		}

		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id { get; set; } = "";

		[XmlElement(ElementName = "Text")]
		public string gxTpr_Text { get; set; } = "";

		[XmlElement(ElementName = "Type")]
		public string gxTpr_Type { get; set; } = "";

		[XmlElement(ElementName = "Icon")]
		public string gxTpr_Icon { get; set; } = "";
	}
}
