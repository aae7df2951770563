// Stand-in for DevExpress (not available here): members used by SimpleBlanks.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public partial class TimeSpanEdit
	{
		public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
		protected override RepositoryItem CreateProperties() => new RepositoryItemTimeSpanEdit();
	}

	public partial class ColorPickEdit
	{
		public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;
		protected override RepositoryItem CreateProperties() => new RepositoryItemColorPickEdit();
	}

	public partial class TileItemProperties
	{
		public DefaultBoolean AllowSelectAnimation { get; set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public partial class RepositoryItemTimeSpanEdit
	{
		public TextEditStyles TextEditStyle { get; set; }
		public bool AllowEditDays { get; set; } = true;
		public bool AllowEditSeconds { get; set; } = true;
	}

	public partial class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
	{
		public DefaultBoolean ShowMoreColorsButton { get; set; }
		public bool ShowSystemColors { get; set; } = true;
		public DefaultBoolean ShowColorDialog { get; set; }
		public DefaultBoolean AllowMouseWheel { get; set; }
		public DefaultBoolean ShowAutomaticColor { get; set; }
		public ColorText ColorText { get; set; }
		public bool ShowColorTooltip { get; set; } = true;
		public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
	}

	public partial class ColorDialogOptions
	{
		public bool AllowTransparency { get; set; } = true;
		public Color[] CustomColors { get; set; } = new Color[0];
		public bool ShowPreview { get; set; } = true;
		public ShowArrows ShowArrows { get; set; }
	}
}

namespace DevExpress.XtraBars.Ribbon
{
	public partial class RibbonControl
	{
		public bool AutoSizeItems { get; set; }
		public bool ShowMoreCommandsButton { get; set; }
		public DefaultBoolean ShowApplicationButton { get; set; }
		public bool ShowSearchItem { get; set; }
		public bool AllowCustomization { get; set; } = true;

		System.EventHandler selectedPageChanged;

		public event System.EventHandler SelectedPageChanged
		{
			add
			{
				if (selectedPageChanged == null) tabs.SelectedIndexChanged += OnTabsSelectedIndexChanged;
				selectedPageChanged += value;
			}
			remove { selectedPageChanged -= value; }
		}

		void OnTabsSelectedIndexChanged(object sender, System.EventArgs e) => selectedPageChanged?.Invoke(this, System.EventArgs.Empty);
	}
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	public partial class DocumentProperties
	{
		public bool AllowTabReordering { get; set; } = true;
		public bool ShowPinButton { get; set; } = true;
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	public partial class TabbedView
	{
		public DefaultBoolean AllowResetLayout { get; set; }
	}

	public partial class DocumentGroupProperties
	{
		public bool HeaderAutoFill { get; set; }
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
	public abstract partial class DocumentSelector : DocumentGroup { }

	public partial class WindowsUIView
	{
		public PageProperties PageProperties { get; } = new PageProperties();
	}

	public partial class PageProperties : ContentContainerDefaultProperties { }

	public partial class TileContainerProperties
	{
		public bool ShowGroupText { get; set; } = true;
		public VertAlignment VerticalContentAlignment { get; set; }
	}

	public partial class SplashScreenProperties
	{
		public bool ShowImage { get; set; } = true;
	}

	public partial class LoadingIndicatorProperties
	{
		public bool ShowDescription { get; set; } = true;
	}
}
