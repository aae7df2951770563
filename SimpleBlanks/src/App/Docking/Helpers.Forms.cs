using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	internal static class TimberHolder
	{
		internal static void Invoke(Form argForm, FormStartPosition argPosition) => argForm.StartPosition = argPosition;
	}

	internal static class SingletonHolder0212
	{
		internal static int Invoke(Control argControl) => argControl.Left;
	}

	internal static class SingletonHolder059
	{
		internal static int Invoke(Control argControl) => argControl.Top;
	}

	internal static class SharedHolder41
	{
		internal static ApplicationFormSettings Apply(ApplicationSettings argSettings) => argSettings.ApplicationForm;
	}

	internal static class StaticHolder055
	{
		internal static FormWindowState Apply(ApplicationFormSettings argSettings) => argSettings.WindowState;
	}

	internal static class SingletonHolder095
	{
		internal static void Apply(ApplicationFormSettings argSettings, int argValue) => argSettings.Left = argValue;
	}

	internal static class SingletonHolder130
	{
		internal static void Apply(ApplicationFormSettings argSettings, int argValue) => argSettings.Width = argValue;
	}

	internal static class SharedHolder45
	{
		internal static void Apply(ApplicationFormSettings argSettings, int argValue) => argSettings.Height = argValue;
	}

	internal static class StaticHolder113
	{
		static Action<RibbonForm, EventArgs> baseClosed;

		internal static void Invoke(RibbonForm argForm, EventArgs argArgs) => (baseClosed ?? (baseClosed = BaseCall.Create<Action<RibbonForm, EventArgs>>(typeof(RibbonForm), "OnClosed", typeof(EventArgs))))(argForm, argArgs);
	}

	internal static class StartupFlagSetter
	{
		internal static void Invoke(bool argThrowIfClosed) => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(argThrowIfClosed);
	}

	internal static class StaticHolder031
	{
		internal static void Apply(RibbonForm argForm, RibbonControl argRibbon) => argForm.Ribbon = argRibbon;
	}

	internal static class StatusBarSetter
	{
		internal static void Apply(RibbonForm argForm, RibbonStatusBar argStatusBar) => argForm.StatusBar = argStatusBar;
	}

	internal static class StatusBarReader
	{
		internal static RibbonStatusBar Apply(RibbonForm argForm) => argForm.StatusBar;
	}

	internal static class StatusBarOptionSetter
	{
		internal static void Apply(RibbonStatusBar argStatusBar, DefaultBoolean argValue) => argStatusBar.AllowGlyphSkinning = argValue;
	}

	internal static class SingletonHolder094
	{
		internal static RibbonControl Apply(RibbonMergeEventArgs argArgs) => argArgs.MergedChild;
	}

	internal static class SingletonHolder1032
	{
		internal static void Apply(RibbonStatusBar argStatusBar, RibbonStatusBar argChild) => argStatusBar.MergeStatusBar(argChild);
	}

	internal static class SingletonHolder1292
	{
		internal static void Apply(RibbonStatusBar argStatusBar) => argStatusBar.UnMergeStatusBar();
	}

	internal static class SingletonHolder146
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.AllowKeyTips = argValue;
	}

	internal static class StaticHolder132
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowToolbarCustomizeItem = argValue;
	}

	internal static class ZelkovaHolder
	{
		internal static void Apply(RibbonControl argRibbon, string argText) => argRibbon.ApplicationButtonText = argText;
	}

	internal static class SingletonHolder1332
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowQatLocationSelector = argValue;
	}

	internal static class StaticHolder004
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowItemCaptionsInQAT = argValue;
	}

	internal static class SingletonHolder0872
	{
		internal static void Apply(RibbonControl argRibbon, DefaultBoolean argValue) => argRibbon.ShowExpandCollapseButton = argValue;
	}

	internal static class SplitterDefaults
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.DrawGroupsBorder = argValue;
	}

	internal static class SharedHolder15
	{
		internal static void Apply(RibbonFormOptions argOptions, bool argValue) => argOptions.ShowIcon = argValue;
	}

	internal static class SharedHolder53
	{
		internal static void Apply(RibbonFormOptions argOptions, bool argValue) => argOptions.ShowCaption = argValue;
	}

	internal static class SingletonHolder051
	{
		internal static void Apply(RibbonControl argRibbon, RibbonMergeEventHandler argHandler) => argRibbon.Merge += argHandler;
	}

	internal static class SingletonHolder133
	{
		internal static void Invoke(RibbonControl argRibbon) => argRibbon.ShowApplicationButtonContentControl();
		internal static void Apply(RibbonControl argRibbon) => argRibbon.ShowApplicationButtonContentControl();
	}

	internal static class StaticHolder097
	{
		internal static void Invoke(RibbonControl argRibbon) => argRibbon.UnMergeRibbon();
	}

	internal static class SingletonHolder1202
	{
		internal static BackstageViewControl Apply(BackstageEventArgs argArgs) => argArgs.BackstageView;
	}

	internal static class SingletonHolder1422
	{
		internal static void Apply(RibbonControl argRibbon, Control argControl) => argRibbon.ApplicationButtonDropDownControl = argControl;
	}

	internal static class SingletonHolder066
	{
		internal static void Invoke(Control argControl, bool argVisible) => argControl.Visible = argVisible;
	}
}
