/*
 * Thin static helpers wrap single member accesses on WinForms forms, DevExpress ribbon forms,
 * ribbon controls and status bars, and on the application's saved form settings, so each property
 * read, property write, event subscription or method call is one named call. The helpers keep no
 * state, except BaseClosedInvoker, which caches a delegate built by BaseCall in Helpers.Misc.cs.
 * The merge-related helpers (RibbonMergeSubscriber, MergedChildReader, StatusBarMerger,
 * StatusBarUnmerger) supply the pieces for joining a child ribbon's status bar to the form's own
 * status bar and separating it again.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	internal static class FormStartPositionSetter
	{
		internal static void Invoke(Form argForm, FormStartPosition argPosition) => argForm.StartPosition = argPosition;
	}

	internal static class ControlLeftReader
	{
		internal static int Invoke(Control argControl) => argControl.Left;
	}

	internal static class ControlTopReader
	{
		internal static int Invoke(Control argControl) => argControl.Top;
	}

	internal static class FormSettingsReader
	{
		internal static ApplicationFormSettings Apply(ApplicationSettings argSettings) => argSettings.ApplicationForm;
	}

	internal static class SavedWindowStateReader
	{
		internal static FormWindowState Apply(ApplicationFormSettings argSettings) => argSettings.WindowState;
	}

	internal static class SavedLeftSetter
	{
		internal static void Apply(ApplicationFormSettings argSettings, int argValue) => argSettings.Left = argValue;
	}

	internal static class SavedWidthSetter
	{
		internal static void Apply(ApplicationFormSettings argSettings, int argValue) => argSettings.Width = argValue;
	}

	internal static class SavedHeightSetter
	{
		internal static void Apply(ApplicationFormSettings argSettings, int argValue) => argSettings.Height = argValue;
	}

	internal static class BaseClosedInvoker
	{
		/// <summary>
		/// Null until the first Invoke, which builds the delegate once and stores it for every
		/// later call.
		/// </summary>
		static Action<RibbonForm, EventArgs> baseClosed;

		/// <summary>
		/// The delegate is emitted by BaseCall for RibbonForm.OnClosed(EventArgs). It uses a
		/// non-virtual call, so RibbonForm's own OnClosed runs even when argForm is a derived type
		/// that overrides it.
		/// </summary>
		internal static void Invoke(RibbonForm argForm, EventArgs argArgs) => (baseClosed ?? (baseClosed = BaseCall.Create<Action<RibbonForm, EventArgs>>(typeof(RibbonForm), "OnClosed", typeof(EventArgs))))(argForm, argArgs);
	}

	internal static class SplashScreenCloser
	{
		/// <summary>
		/// argThrowIfClosed goes to DevExpress as the flag that decides whether closing a splash
		/// form that is already closed raises an exception.
		/// </summary>
		internal static void Invoke(bool argThrowIfClosed) => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(argThrowIfClosed);
	}

	internal static class FormRibbonSetter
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

	internal static class MergedChildReader
	{
		/// <summary>
		/// MergedChild is the child ribbon that the merge event is about; its status bar is what
		/// StatusBarMerger expects as argChild.
		/// </summary>
		internal static RibbonControl Apply(RibbonMergeEventArgs argArgs) => argArgs.MergedChild;
	}

	internal static class StatusBarMerger
	{
		/// <summary>
		/// Adds the child's status bar items to argStatusBar. StatusBarUnmerger takes no child and
		/// removes whatever was merged.
		/// </summary>
		internal static void Apply(RibbonStatusBar argStatusBar, RibbonStatusBar argChild) => argStatusBar.MergeStatusBar(argChild);
	}

	internal static class StatusBarUnmerger
	{
		internal static void Apply(RibbonStatusBar argStatusBar) => argStatusBar.UnMergeStatusBar();
	}

	internal static class AllowKeyTipsSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.AllowKeyTips = argValue;
	}

	internal static class ApplicationButtonTextSetter
	{
		internal static void Apply(RibbonControl argRibbon, string argText) => argRibbon.ApplicationButtonText = argText;
	}

	internal static class ShowQatLocationSelectorSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowQatLocationSelector = argValue;
	}

	internal static class ShowItemCaptionsInQatSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowItemCaptionsInQAT = argValue;
	}

	internal static class ShowExpandCollapseButtonSetter
	{
		internal static void Apply(RibbonControl argRibbon, DefaultBoolean argValue) => argRibbon.ShowExpandCollapseButton = argValue;
	}

	internal static class DrawGroupsBorderSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.DrawGroupsBorder = argValue;
	}

	internal static class FormOptionsShowIconSetter
	{
		internal static void Apply(RibbonFormOptions argOptions, bool argValue) => argOptions.ShowIcon = argValue;
	}

	internal static class FormOptionsShowCaptionSetter
	{
		internal static void Apply(RibbonFormOptions argOptions, bool argValue) => argOptions.ShowCaption = argValue;
	}

	internal static class RibbonMergeSubscriber
	{
		/// <summary>
		/// Each call adds the handler once more, so subscribing the same handler twice makes it run
		/// twice for each merge.
		/// </summary>
		internal static void Apply(RibbonControl argRibbon, RibbonMergeEventHandler argHandler) => argRibbon.Merge += argHandler;
	}

	internal static class ShowApplicationButtonContentInvoker
	{
		/// <summary>
		/// Invoke and Apply do the same thing. This is an ordinary virtual call, so an override of
		/// ShowApplicationButtonContentControl runs, unlike the base-only hide call in
		/// BaseHideApplicationButtonContentInvoker.
		/// </summary>
		internal static void Invoke(RibbonControl argRibbon) => argRibbon.ShowApplicationButtonContentControl();
		internal static void Apply(RibbonControl argRibbon) => argRibbon.ShowApplicationButtonContentControl();
	}

	internal static class RibbonUnmerger
	{
		internal static void Invoke(RibbonControl argRibbon) => argRibbon.UnMergeRibbon();
	}

	internal static class BackstageViewReader
	{
		internal static BackstageViewControl Apply(BackstageEventArgs argArgs) => argArgs.BackstageView;
	}

	internal static class ApplicationButtonDropDownControlSetter
	{
		/// <summary>
		/// Sets the control that opens from the ribbon's application button;
		/// ApplicationButtonDropDownControlReader in Helpers.Ribbon.cs reads it back.
		/// </summary>
		internal static void Apply(RibbonControl argRibbon, Control argControl) => argRibbon.ApplicationButtonDropDownControl = argControl;
	}

	internal static class ControlVisibilitySetter
	{
		internal static void Invoke(Control argControl, bool argVisible) => argControl.Visible = argVisible;
	}
}
