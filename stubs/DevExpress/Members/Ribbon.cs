// Stand-in for DevExpress (not available here): members used by SimpleBlanks.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
	public partial class RibbonControl
	{
		public bool AutoSizeItems { get; set; }
		public bool ShowMoreCommandsButton { get; set; }
		public DefaultBoolean ShowApplicationButton { get; set; }
		public bool ShowSearchItem { get; set; }
		public bool AllowCustomization { get; set; } = true;
		public bool AllowMinimizeRibbon { get; set; } = true;
		public DefaultBoolean ShowDisplayOptionsMenuButton { get; set; }
		public RibbonFormOptions FormOptions { get; } = new RibbonFormOptions();
		public bool AllowKeyTips { get; set; } = true;
		public bool ShowToolbarCustomizeItem { get; set; } = true;
		public string ApplicationButtonText { get; set; }
		public bool ShowQatLocationSelector { get; set; } = true;
		public bool ShowItemCaptionsInQAT { get; set; }
		public DefaultBoolean ShowExpandCollapseButton { get; set; }
		public bool DrawGroupsBorder { get; set; } = true;
		/// <summary>
		/// This stub never raises the event, unlike DevExpress, which raises it when the ribbon is
		/// minimized or restored.
		/// </summary>
		public event EventHandler MinimizedChanged;

		System.EventHandler selectedPageChanged;

		public event System.EventHandler SelectedPageChanged
		{
			add
			{
				// The stub raises the event from its tabs control, which it hooks on the first
				// subscription only.
				if (selectedPageChanged == null) tabs.SelectedIndexChanged += OnTabsSelectedIndexChanged;
				selectedPageChanged += value;
			}
			remove { selectedPageChanged -= value; }
		}

		void OnTabsSelectedIndexChanged(object sender, System.EventArgs e) => selectedPageChanged?.Invoke(this, System.EventArgs.Empty);
	}

	public partial class RibbonFormOptions
	{
		public Icon Icon { get; set; }
		public bool ShowIcon { get; set; } = true;
		public bool ShowCaption { get; set; } = true;
	}

	public partial class RibbonStatusBar
	{
		public DefaultBoolean AllowGlyphSkinning { get; set; }
	}
}
