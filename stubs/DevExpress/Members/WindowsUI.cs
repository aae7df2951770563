// Stand-in for DevExpress (not available here): members used by SimpleBlanks.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
	public abstract partial class DocumentSelector : DocumentGroup { }

	public partial class WindowsUIView
	{
		/// <summary>
		/// These property objects only store values in this stub. DevExpress applies them to the
		/// layout and drawing of pages, tiles, the search panel and the splash screen.
		/// </summary>
		public PageProperties PageProperties { get; } = new PageProperties();
		public SearchPanelProperties SearchPanelProperties { get; } = new SearchPanelProperties();
		public LoadingIndicatorProperties LoadingIndicatorProperties { get; } = new LoadingIndicatorProperties();
		public TileDefaultProperties TileProperties { get; } = new TileDefaultProperties();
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
					// Adds the view's actions to each container's action list through the
					// customization event, skipping any action that is already there.
					ContentContainerActionCustomization += (sender, e) => { foreach (IContentContainerAction action in contentContainerActions) if (!e.Contains(action)) e.Add(action); };
				}
				return contentContainerActions;
			}
		}
	}

	public partial class ContentContainerDefaultProperties
	{
		public bool ShowCaption { get; set; } = true;
		public bool AllowHtmlDraw { get; set; }
		public Padding Margin { get; set; }
	}

	public partial class PageProperties : ContentContainerDefaultProperties { }

	public partial class SlideGroupProperties : ContentContainerDefaultProperties { }

	public partial class PageGroupProperties : ContentContainerDefaultProperties
	{
		public TileHeaderContentAlignment HeaderContentAlignment { get; set; }
		public TileHeaderContentAlignment ButtonsContentAlignment { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
	}

	public partial class TileContainerProperties : ContentContainerDefaultProperties
	{
		public bool ShowGroupText { get; set; } = true;
		public VertAlignment VerticalContentAlignment { get; set; }
		public bool AllowDragTilesBetweenGroups { get; set; } = true;
		public bool AllowSelectedItem { get; set; }
		public bool ShowGroupSeparator { get; set; }
		public bool AllowMultiSelect { get; set; }
		public bool EnableItemDoubleClickEvent { get; set; }
		public HorzAlignment HorizontalContentAlignment { get; set; }
		public bool AllowItemHover { get; set; } = true;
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

	public partial class SplashScreenProperties
	{
		public bool ShowImage { get; set; } = true;
		public Image Image { get; set; }
		public bool ShowCaption { get; set; } = true;
		public bool ShowLoadingDescription { get; set; } = true;
	}

	public partial class LoadingIndicatorProperties
	{
		public bool ShowDescription { get; set; } = true;
		public bool ShowCaption { get; set; } = true;
		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
	}

	public partial class SearchPanelProperties
	{
		public bool Enabled { get; set; } = true;
		public ClearButtonShowMode ClearButtonShowMode { get; set; }
		public bool ShowBackButton { get; set; } = true;
		public DevExpress.XtraBars.Docking2010.Customization.SearchPanelAnchor Anchor { get; set; }
	}

	public partial class CustomizeSearchItemsEventArgs
	{
		public void AddRange(IEnumerable<object> items) => Items.AddRange(items);
	}

	public partial class BaseTile
	{
		public Padding Padding { get; set; }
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
