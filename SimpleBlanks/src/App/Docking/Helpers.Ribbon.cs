/*
 * Further ribbon helpers wrap the ribbon form's ribbon, application-button content, MDI merging,
 * visibility and display options, form options, caption, skin and style. Readers for the saved
 * left, width and height, plus a setter for the saved top, are also kept here; they complement the
 * setters and readers in Helpers.Forms.cs. BaseHideApplicationButtonContentInvoker caches a
 * base-only delegate from BaseCall, mirroring BaseClosedInvoker. All the other helpers are
 * stateless one-line accessors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace App.Docking
{
	internal static class RibbonFormConverter
	{
		/// <summary>
		/// Returns null when argForm is null or is not a RibbonForm, so callers can test the result
		/// instead of catching an exception.
		/// </summary>
		internal static RibbonForm As(Form argForm) => argForm as RibbonForm;
	}

	internal static class FormRibbonReader
	{
		internal static RibbonControl Invoke(RibbonForm argForm) => argForm.Ribbon;

		internal static RibbonControl Apply(RibbonForm argForm) => argForm.Ribbon;
	}

	internal static class BaseHideApplicationButtonContentInvoker
	{
		/// <summary>
		/// Built on the first Invoke and then reused.
		/// </summary>
		static Action<RibbonControl> hide;

		/// <summary>
		/// BaseCall is given no parameter types, so the emitted method takes only the RibbonControl
		/// in argument 0 and calls RibbonControl's own HideApplicationButtonContentControl,
		/// skipping any override.
		/// </summary>
		internal static void Invoke(RibbonControl argRibbon) => (hide ?? (hide = BaseCall.Create<Action<RibbonControl>>(typeof(RibbonControl), "HideApplicationButtonContentControl")))(argRibbon);
	}

	internal static class ApplicationButtonDropDownControlReader
	{
		/// <summary>
		/// Returns the control set by ApplicationButtonDropDownControlSetter, typed as object;
		/// Invoke and Apply are identical.
		/// </summary>
		internal static object Invoke(RibbonControl argRibbon) => argRibbon.ApplicationButtonDropDownControl;
		internal static object Apply(RibbonControl argRibbon) => argRibbon.ApplicationButtonDropDownControl;
	}

	internal static class RibbonMerger
	{
		/// <summary>
		/// Merges argChild's items into argRibbon; RibbonUnmerger in Helpers.Forms.cs reverses it.
		/// </summary>
		internal static void Invoke(RibbonControl argRibbon, RibbonControl argChild) => argRibbon.MergeRibbon(argChild);
	}

	internal static class RibbonVisibilitySetter
	{
		/// <summary>
		/// Apply and Invoke are identical, as are the two members of
		/// RibbonToolbarCustomizeItemSetter.
		/// </summary>
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.Visible = argValue;

		internal static void Invoke(RibbonControl argRibbon, bool argValue) => argRibbon.Visible = argValue;
	}

	internal static class RibbonToolbarCustomizeItemSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowToolbarCustomizeItem = argValue;

		internal static void Invoke(RibbonControl argRibbon, bool argValue) => argRibbon.ShowToolbarCustomizeItem = argValue;
	}

	internal static class RibbonAllowMinimizeSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.AllowMinimizeRibbon = argValue;
	}

	internal static class RibbonCategoryInCaptionSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowCategoryInCaption = argValue;
	}

	internal static class RibbonAllowTrimPageTextSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.AllowTrimPageText = argValue;
	}

	internal static class RibbonDisplayOptionsButtonSetter
	{
		internal static void Apply(RibbonControl argRibbon, DefaultBoolean argValue) => argRibbon.ShowDisplayOptionsMenuButton = argValue;
	}

	internal static class RibbonFormOptionsReader
	{
		internal static RibbonFormOptions Apply(RibbonControl argRibbon) => argRibbon.FormOptions;
	}

	internal static class FormOptionsIconSetter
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
		/// <summary>
		/// Each call adds another subscription; the same holds for
		/// RibbonMinimizedChangedSubscriber.
		/// </summary>
		internal static void Apply(RibbonControl argRibbon, RibbonMergeEventHandler argHandler) => argRibbon.UnMerge += argHandler;
	}

	internal static class RibbonMinimizedChangedSubscriber
	{
		internal static void Apply(RibbonControl argRibbon, EventHandler argHandler) => argRibbon.MinimizedChanged += argHandler;
	}

	internal static class RibbonStyleSetter
	{
		internal static void Apply(RibbonControl argRibbon, RibbonControlStyle argValue) => argRibbon.RibbonStyle = argValue;
	}

	internal static class SkinStyleSetter
	{
		/// <summary>
		/// Changes the default look-and-feel for the whole application, affecting every control
		/// that follows the default rather than its own setting.
		/// </summary>
		internal static void Invoke(string argSkinName) => DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(argSkinName);
	}

	internal static class SavedLeftReader
	{
		/// <summary>
		/// Pairs with SavedLeftSetter in Helpers.Forms.cs; the width and height readers pair with
		/// their setters there in the same way.
		/// </summary>
		internal static int Apply(SimpleFramework.Classes.Settings.ApplicationFormSettings argSettings) => argSettings.Left;
	}

	internal static class SavedWidthReader
	{
		internal static int Apply(SimpleFramework.Classes.Settings.ApplicationFormSettings argSettings) => argSettings.Width;
	}

	internal static class SavedHeightReader
	{
		internal static int Apply(SimpleFramework.Classes.Settings.ApplicationFormSettings argSettings) => argSettings.Height;
	}

	internal static class SavedTopSetter
	{
		internal static void Apply(SimpleFramework.Classes.Settings.ApplicationFormSettings argSettings, int argValue) => argSettings.Top = argValue;
	}
}
