using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// The data of a toolbar user control (gxui.toolbar): its buttons, in the order they are shown.
	/// </summary>
	[XmlRoot(ElementName = "gxuiToolbar")]
	[Serializable]
	public class SdtgxuiToolbar : GxUserType
	{
		public SdtgxuiToolbar( )
		{
		}

		public SdtgxuiToolbar( IGxContext context )
		{
			this.context = context;
		}

		[XmlArray(ElementName = "Buttons")]
		[XmlArrayItem(ElementName = "Item")]
		public GXBaseCollection<SdtgxuiToolbarItem> gxTpr_Buttons { get; set; } = new GXBaseCollection<SdtgxuiToolbarItem>();
	}
}
