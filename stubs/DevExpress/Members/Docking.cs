// Stand-in for DevExpress (not available here): members used by SimpleBlanks.
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Customization;

namespace DevExpress.XtraBars.Docking2010
{
	public partial class WindowsUIButton
	{
		/// <summary>
		/// Each property in this stub only stores its value. In DevExpress, the same settings
		/// change how documents, tabs and the document selector behave and are drawn.
		/// </summary>
		public bool UseCaption { get; set; } = true;
	}

	public partial class DocumentManager
	{
		public bool ShowToolbarsContextMenu { get; set; }
	}
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	public partial class DocumentProperties
	{
		public bool AllowTabReordering { get; set; } = true;
		public bool ShowPinButton { get; set; } = true;
		public bool AllowFloatOnDoubleClick { get; set; } = true;
		public bool AllowCloseOnMiddleClick { get; set; } = true;
		public bool AllowRestoreOnDoubleClick { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;
		public bool ShowTabImage { get; set; } = true;
		public bool AllowMaximize { get; set; } = true;
		public bool ShowHeaderToolTip { get; set; } = true;
		public bool ShowInDocumentSelector { get; set; } = true;
		public bool AllowDockFill { get; set; } = true;
		public bool UseFormIconAsDocumentImage { get; set; }
	}

	public partial class BaseViewOptionsLayout
	{
		public PropertiesRestoreMode PropertiesRestoreMode { get; set; }
	}

	public abstract partial class BaseView
	{
		public BaseViewOptionsLayout OptionsLayout { get; } = new BaseViewOptionsLayout();
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public partial class TabbedView
	{
		public DefaultBoolean AllowResetLayout { get; set; }
		public DocumentSelectorProperties DocumentSelectorProperties { get; } = new DocumentSelectorProperties();
		public DefaultBoolean EnableFreeLayoutMode { get; set; }
		public DefaultBoolean ShowDockGuidesOnPressingShift { get; set; }
	}

	public partial class DocumentGroupProperties
	{
		public bool HeaderAutoFill { get; set; }
		public bool ShowDocumentSelectorButton { get; set; } = true;
		public bool ShowTabHeader { get; set; } = true;
	}

	public partial class DocumentSelectorProperties
	{
		public DefaultBoolean AllowHtmlDraw { get; set; }
		public DefaultBoolean ShowPreview { get; set; }
		public ItemSortMode ItemSortMode { get; set; }
		public bool ShowHeader { get; set; } = true;
	}
}
