using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace App.Docking
{
	internal static class RibbonFormConverter
	{
		internal static RibbonForm As(Form argForm) => argForm as RibbonForm;
	}

	internal static class KestrelHolder
	{
		internal static RibbonControl Invoke(RibbonForm argForm) => argForm.Ribbon;

		internal static RibbonControl Apply(RibbonForm argForm) => argForm.Ribbon;
	}

	internal static class InstanceHolder16
	{
		static Action<RibbonControl> hide;

		internal static void Invoke(RibbonControl argRibbon) => (hide ?? (hide = BaseCall.Create<Action<RibbonControl>>(typeof(RibbonControl), "HideApplicationButtonContentControl")))(argRibbon);
	}

	internal static class RibbonStateReader
	{
		internal static object Invoke(RibbonControl argRibbon) => argRibbon.ApplicationButtonDropDownControl;
	}

	internal static class RibbonContentReader
	{
		internal static object Apply(RibbonControl argRibbon) => argRibbon.ApplicationButtonDropDownControl;
	}

	internal static class RibbonMerger
	{
		internal static void Invoke(RibbonControl argRibbon, RibbonControl argChild) => argRibbon.MergeRibbon(argChild);
	}

	internal static class RibbonVisibilitySetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.Visible = argValue;

		internal static void Invoke(RibbonControl argRibbon, bool argValue) => argRibbon.Visible = argValue;
	}

	internal static class RibbonEnabledSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowToolbarCustomizeItem = argValue;

		internal static void Invoke(RibbonControl argRibbon, bool argValue) => argRibbon.ShowToolbarCustomizeItem = argValue;
	}

	internal static class RibbonFlagSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.AllowMinimizeRibbon = argValue;
	}

	internal static class NoticeHolder
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowCategoryInCaption = argValue;
	}

	internal static class InstanceHolder0603
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.AllowTrimPageText = argValue;
	}

	internal static class InstanceHolder1403
	{
		internal static void Apply(RibbonControl argRibbon, DefaultBoolean argValue) => argRibbon.ShowDisplayOptionsMenuButton = argValue;
	}

	internal static class RibbonSubOptionsReader
	{
		internal static RibbonFormOptions Apply(RibbonControl argRibbon) => argRibbon.FormOptions;
	}

	internal static class RibbonSubIconSetter
	{
		internal static void Apply(RibbonFormOptions argOptions, Icon argIcon) => argOptions.Icon = argIcon;
	}

	internal static class RibbonCaptionSetter
	{
		internal static void Apply(RibbonControl argRibbon, string argCaption) => argRibbon.ApplicationCaption = argCaption;
	}

	internal static class RibbonMergeStyleSetter
	{
		internal static void Apply(RibbonControl argRibbon, RibbonMdiMergeStyle argValue) => argRibbon.MdiMergeStyle = argValue;
	}

	internal static class RibbonUnMergeSubscriber
	{
		internal static void Apply(RibbonControl argRibbon, RibbonMergeEventHandler argHandler) => argRibbon.UnMerge += argHandler;
	}

	internal static class InstanceHolder1173
	{
		internal static void Apply(RibbonControl argRibbon, EventHandler argHandler) => argRibbon.MinimizedChanged += argHandler;
	}

	internal static class PanelStateHolder
	{
		internal static void Apply(RibbonControl argRibbon, RibbonControlStyle argValue) => argRibbon.RibbonStyle = argValue;
	}

	internal static class InstanceHolder382
	{
		internal static void Invoke(string argSkinName) => DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(argSkinName);
	}

	internal static class SavedLocationReader
	{
		internal static int Apply(SimpleFramework.Classes.Settings.ApplicationFormSettings argSettings) => argSettings.Left;
	}

	internal static class SavedWidthReader
	{
		internal static int Apply(SimpleFramework.Classes.Settings.ApplicationFormSettings argSettings) => argSettings.Width;
	}

	internal static class InstanceHolder98
	{
		internal static int Apply(SimpleFramework.Classes.Settings.ApplicationFormSettings argSettings) => argSettings.Height;
	}

	internal static class SavedPlacementWriter
	{
		internal static void Apply(SimpleFramework.Classes.Settings.ApplicationFormSettings argSettings, int argValue) => argSettings.Top = argValue;
	}
}
