// Stand-in for DevExpress (not available here): members used by SimpleBlanks.
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
	public partial class RibbonControl
	{
		public bool AllowKeyTips { get; set; } = true;
		public bool ShowToolbarCustomizeItem { get; set; } = true;
		public string ApplicationButtonText { get; set; }
		public bool ShowQatLocationSelector { get; set; } = true;
		public bool ShowItemCaptionsInQAT { get; set; }
		public DefaultBoolean ShowExpandCollapseButton { get; set; }
		public bool DrawGroupsBorder { get; set; } = true;
	}

	public partial class RibbonFormOptions
	{
		public bool ShowIcon { get; set; } = true;
		public bool ShowCaption { get; set; } = true;
	}

	public partial class RibbonStatusBar
	{
		public DefaultBoolean AllowGlyphSkinning { get; set; }
	}
}

namespace DevExpress.XtraBars.Docking2010
{
	public partial class DocumentManager
	{
		public bool ShowToolbarsContextMenu { get; set; }
	}
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	public partial class BaseViewOptionsLayout
	{
		public PropertiesRestoreMode PropertiesRestoreMode { get; set; }
	}

	public partial class DocumentProperties
	{
		public bool ShowInDocumentSelector { get; set; } = true;
		public bool AllowDockFill { get; set; } = true;
		public bool UseFormIconAsDocumentImage { get; set; }
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public partial class TabbedView
	{
		public DefaultBoolean EnableFreeLayoutMode { get; set; }
		public DefaultBoolean ShowDockGuidesOnPressingShift { get; set; }
	}

	public partial class DocumentGroupProperties
	{
		public bool ShowDocumentSelectorButton { get; set; } = true;
		public bool ShowTabHeader { get; set; } = true;
	}
}

namespace DevExpress.XtraEditors
{
	public partial class TileItemProperties
	{
		public DefaultBoolean AllowAnimation { get; set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public partial class RepositoryItemColorPickEdit
	{
		public bool ShowGradientColors { get; set; } = true;
		public bool ShowWebSafeColors { get; set; } = true;
		public bool ShowStandardColors { get; set; } = true;
		public bool ShowColorSlider { get; set; } = true;
	}

	public partial class ColorDialogOptions
	{
		public bool ShowMakeWebSafeButton { get; set; } = true;
		public ShowTabs ShowTabs { get; set; }
	}

	public partial class RepositoryItemTimeSpanEdit
	{
		public bool AllowEditMinutes { get; set; } = true;
		public int MaxDays { get; set; }
		public int MaxHours { get; set; }
		public int MaxMinutes { get; set; }
		public int MaxSeconds { get; set; }
	}
}

namespace DevExpress.XtraEditors.Controls
{
	public partial class Localizer
	{
		public virtual string GetLocalizedString(StringId id)
		{
			switch (id)
			{
				case StringId.OK: return "OK";
				case StringId.Cancel: return "Cancel";
				case StringId.CaptionError: return "Error";
				case StringId.TimeSpanEditDaysShort: return "d";
				case StringId.TimeSpanEditHoursShort: return "h";
				case StringId.TimeSpanEditMinutesShort: return "min";
				case StringId.TimeSpanEditSecondsShort: return "s";
				case StringId.TimeSpanEditDays: return "days";
				case StringId.TimeSpanEditHours: return "hours";
				case StringId.TimeSpanEditMinutes: return "minutes";
				case StringId.TimeSpanEditSeconds: return "seconds";
				default: return string.Empty;
			}
		}
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
	using System.Collections.Generic;
	using System.Windows.Forms;

	public partial class WindowsUIView
	{
		public SplashScreenProperties SplashScreenProperties { get; } = new SplashScreenProperties();
		public TileContainerProperties TileContainerProperties { get; } = new TileContainerProperties();
		public SlideGroupProperties SlideGroupProperties { get; } = new SlideGroupProperties();
		public PageGroupProperties PageGroupProperties { get; } = new PageGroupProperties();

		ContentContainerActionCollection contentContainerActions;

		public ContentContainerActionCollection ContentContainerActions
		{
			get
			{
				if (contentContainerActions == null)
				{
					contentContainerActions = new ContentContainerActionCollection();
					ContentContainerActionCustomization += (sender, e) => { foreach (IContentContainerAction action in contentContainerActions) if (!e.Contains(action)) e.Add(action); };
				}
				return contentContainerActions;
			}
		}
	}

	public partial class SearchPanelProperties
	{
		public DevExpress.XtraBars.Docking2010.Customization.SearchPanelAnchor Anchor { get; set; }
	}

	public partial class SplashScreenProperties
	{
		public bool ShowCaption { get; set; } = true;
		public bool ShowLoadingDescription { get; set; } = true;
	}

	public partial class ContentContainerDefaultProperties
	{
		public bool AllowHtmlDraw { get; set; }
		public Padding Margin { get; set; }
	}

	public partial class TileContainerProperties : ContentContainerDefaultProperties
	{
		public bool AllowItemHover { get; set; } = true;
	}

	public partial class PageProperties : ContentContainerDefaultProperties { }

	public partial class SlideGroupProperties : ContentContainerDefaultProperties { }

	public partial class PageGroupProperties : ContentContainerDefaultProperties
	{
		public HeaderStyle HeaderStyle { get; set; }
	}

	public partial class TileCollection
	{
		public new bool Insert(int index, BaseTile tile)
		{
			base.Insert(index, tile);
			return IndexOf(tile) == index;
		}
	}
}

namespace DevExpress.XtraLayout
{
	public partial class LayoutControlItem
	{
		public TextAlignModeItem TextAlignMode { get; set; }
	}
}
