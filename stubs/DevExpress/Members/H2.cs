// Stand-in for DevExpress (not available here): members used by SimpleBlanks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars.Ribbon
{
	public partial class RibbonControl
	{
		public bool AllowMinimizeRibbon { get; set; } = true;
		public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
		public RibbonFormOptions FormOptions { get; } = new RibbonFormOptions();
		public event EventHandler MinimizedChanged;
	}

	public partial class RibbonFormOptions
	{
		public Icon Icon { get; set; }
	}
}

namespace DevExpress.XtraBars.Docking2010
{
	public partial class WindowsUIButton
	{
		public bool UseCaption { get; set; } = true;
	}
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	public partial class DocumentProperties
	{
		public bool AllowFloatOnDoubleClick { get; set; } = true;
		public bool AllowCloseOnMiddleClick { get; set; } = true;
		public bool AllowRestoreOnDoubleClick { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;
		public bool ShowTabImage { get; set; } = true;
		public bool AllowMaximize { get; set; } = true;
		public bool ShowHeaderToolTip { get; set; } = true;
	}

	public partial class BaseViewOptionsLayout { }

	public abstract partial class BaseView
	{
		public BaseViewOptionsLayout OptionsLayout { get; } = new BaseViewOptionsLayout();
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public partial class DocumentSelectorProperties
	{
		public DefaultBoolean AllowHtmlDraw { get; set; }
		public DefaultBoolean ShowPreview { get; set; }
		public ItemSortMode ItemSortMode { get; set; }
		public bool ShowHeader { get; set; } = true;
	}

	public partial class TabbedView
	{
		public DocumentSelectorProperties DocumentSelectorProperties { get; } = new DocumentSelectorProperties();
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
	public partial class SearchPanelProperties
	{
		public bool Enabled { get; set; } = true;
		public ClearButtonShowMode ClearButtonShowMode { get; set; }
		public bool ShowBackButton { get; set; } = true;
	}

	public partial class LoadingIndicatorProperties
	{
		public bool ShowCaption { get; set; } = true;
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
	}

	public partial interface ITileContainerDefaultProperties
	{
		bool AllowItemHover { get; set; }
	}

	public partial class TileDefaultProperties : ITileContainerDefaultProperties
	{
		public bool AllowItemHover { get; set; } = true;
		public bool AllowCheck { get; set; } = true;
		public bool AllowHtmlDraw { get; set; }
		public TileItemSize ItemSize { get; set; }
	}

	public partial class WindowsUIView
	{
		public SearchPanelProperties SearchPanelProperties { get; } = new SearchPanelProperties();
		public LoadingIndicatorProperties LoadingIndicatorProperties { get; } = new LoadingIndicatorProperties();
		public TileDefaultProperties TileProperties { get; } = new TileDefaultProperties();

	}

	public partial class SplashScreenProperties
	{
		public Image Image { get; set; }
	}

	public partial class ContentContainerDefaultProperties
	{
		public bool ShowCaption { get; set; } = true;
	}

	public partial class TileContainerProperties
	{
		public bool AllowDragTilesBetweenGroups { get; set; } = true;
		public bool AllowSelectedItem { get; set; }
		public bool ShowGroupSeparator { get; set; }
		public bool AllowMultiSelect { get; set; }
		public bool EnableItemDoubleClickEvent { get; set; }
		public HorzAlignment HorizontalContentAlignment { get; set; }
	}

	public partial class PageGroupProperties
	{
		public TileHeaderContentAlignment HeaderContentAlignment { get; set; }
		public TileHeaderContentAlignment ButtonsContentAlignment { get; set; }
	}

	public partial class CustomizeSearchItemsEventArgs
	{
		public void AddRange(IEnumerable<object> items) => Items.AddRange(items);
	}

	public partial class BaseTile
	{
		public Padding Padding { get; set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public partial class RepositoryItemTimeSpanEdit
	{
		public bool AllowEditHours { get; set; } = true;
	}

	public partial class RepositoryItemColorPickEdit
	{
		public bool ShowCustomColors { get; set; } = true;
		public bool ShowWebColors { get; set; } = true;
		public ShowDropDown ShowDropDown { get; set; }
		public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
	}
}
