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
		public DefaultBoolean AllowAnimation { get; set; }
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public partial class RepositoryItemTimeSpanEdit
	{
		public TextEditStyles TextEditStyle { get; set; }
		public bool AllowEditDays { get; set; } = true;
		public bool AllowEditSeconds { get; set; } = true;
		public bool AllowEditHours { get; set; } = true;
		public bool AllowEditMinutes { get; set; } = true;
		public int MaxDays { get; set; }
		public int MaxHours { get; set; }
		public int MaxMinutes { get; set; }
		public int MaxSeconds { get; set; }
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
		public bool ShowCustomColors { get; set; } = true;
		public bool ShowWebColors { get; set; } = true;
		public ShowDropDown ShowDropDown { get; set; }
		public ColorDialogOptions ColorDialogOptions { get; } = new ColorDialogOptions();
		public bool ShowGradientColors { get; set; } = true;
		public bool ShowWebSafeColors { get; set; } = true;
		public bool ShowStandardColors { get; set; } = true;
		public bool ShowColorSlider { get; set; } = true;
	}

	public partial class ColorDialogOptions
	{
		public bool AllowTransparency { get; set; } = true;
		public Color[] CustomColors { get; set; } = new Color[0];
		public bool ShowPreview { get; set; } = true;
		public ShowArrows ShowArrows { get; set; }
		public bool ShowMakeWebSafeButton { get; set; } = true;
		public ShowTabs ShowTabs { get; set; }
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
				// In this stub, any other id gives an empty string. DevExpress's default localizer
				// has an English text for every id.
				default: return string.Empty;
			}
		}
	}
}
