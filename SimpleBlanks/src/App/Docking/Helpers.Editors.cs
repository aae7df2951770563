/*
 * Wraps single operations on DevExpress editors, layout-control items, tile and backstage items,
 * the rich-text editor, the spell checker and the app's file-management settings in static
 * one-line helpers. Nearly all of them forward to one property, event or constructor. Editor
 * options go to the RepositoryItem object read from an editor, for example through
 * SwitchPropertiesGetter, rather than to the editor itself. Autosave and tile-color settings are
 * read and written on the object FileManagementReader returns. BaseDisposeInvoker is the one
 * helper that keeps state: a delegate it builds on first use and then reuses.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	/// <summary>
	/// Builds a new toggle switch that is not yet placed in any layout or parent control.
	/// </summary>
	internal static class ToggleSwitchFactory
	{
		internal static ToggleSwitch Create() => new ToggleSwitch();
	}

	internal static class AutoHeightSetter
	{
		/// <summary>
		/// Setting AutoHeight to false lets the editor's height be set explicitly instead of
		/// following its content.
		/// </summary>
		internal static void Invoke(RepositoryItem argProperties, bool argValue) => argProperties.AutoHeight = argValue;
	}

	internal static class SwitchShowTextSetter
	{
		internal static void Invoke(RepositoryItemToggleSwitch argProperties, bool argValue) => argProperties.ShowText = argValue;
	}

	internal static class AllowEditHoursSetter
	{
		/// <summary>
		/// This and the other time-span setters act on the options of a TimeSpanEdit, not on the
		/// editor instance.
		/// </summary>
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, bool argValue) => argProperties.AllowEditHours = argValue;
	}

	internal static class FormatStringSetter
	{
		/// <summary>
		/// Applies to the FormatInfo read through DisplayFormatReader, which controls how the
		/// editor shows its value when not editing.
		/// </summary>
		internal static void Invoke(FormatInfo argFormat, string argFormatString) => argFormat.FormatString = argFormatString;
	}

	internal static class LayoutItemTextSetter
	{
		internal static void Invoke(BaseLayoutItem argItem, string argText) => argItem.Text = argText;
	}

	internal static class ItemInserter
	{
		/// <summary>
		/// Places argBaseItem in the group at a position chosen by argInsertType and returns the
		/// LayoutControlItem the group reports for it.
		/// </summary>
		internal static LayoutControlItem Invoke(LayoutControlGroup argGroup, BaseLayoutItem argBaseItem, InsertType argInsertType) => argGroup.AddItem(argBaseItem, argInsertType);
	}

	internal static class LayoutGroupAdder
	{
		/// <summary>
		/// Nests a whole group inside argRoot; the item that AddItem returns is discarded.
		/// </summary>
		internal static void Invoke(LayoutControlGroup argRoot, LayoutControlGroup argGroup) => argRoot.AddItem(argGroup);
	}

	internal static class EditorButtonFactory
	{
		/// <summary>
		/// New editor button, unattached until EditorButtonAdder puts it in an editor's Buttons
		/// collection.
		/// </summary>
		internal static EditorButton Create() => new EditorButton();
	}

	internal static class ShowCustomColorsSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowCustomColors = argValue;
	}

	internal static class ShowWebColorsSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowWebColors = argValue;
	}

	internal static class ShowDropDownSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, ShowDropDown argValue) => argProperties.ShowDropDown = argValue;
	}

	internal static class ColorDialogOptionsReader
	{
		/// <summary>
		/// Returns the color dialog settings used by ShowMakeWebSafeButtonSetter and
		/// ShowTabsSetter.
		/// </summary>
		internal static ColorDialogOptions Invoke(RepositoryItemColorPickEdit argProperties) => argProperties.ColorDialogOptions;
	}

	internal static class FileManagementReader
	{
		/// <summary>
		/// Returns the file-management section of the application settings. All the autosave and
		/// tile-color helpers take the object returned here.
		/// </summary>
		internal static FileManagementSettings Invoke(ApplicationSettings argSettings) => argSettings.FileManagement;
	}

	internal static class UseAutosaveReader
	{
		/// <summary>
		/// UseAutosave and AutosaveInterval are read and written separately; an interval is stored
		/// even while autosave is off.
		/// </summary>
		internal static bool Invoke(FileManagementSettings argSettings) => argSettings.UseAutosave;
	}

	internal static class TilesForeColorReader
	{
		internal static Color Invoke(FileManagementSettings argSettings) => argSettings.TilesForeColor;
	}

	internal static class TilesForeColorSetter
	{
		internal static void Invoke(FileManagementSettings argSettings, Color argColor) => argSettings.TilesForeColor = argColor;
	}

	internal static class NormalAppearanceReader
	{
		/// <summary>
		/// Returns the appearance of a tile item in its normal state; BackColorSetter then colors
		/// it.
		/// </summary>
		internal static AppearanceObject Invoke(TileItemAppearances argAppearances) => argAppearances.Normal;
	}

	internal static class BackColorSetter
	{
		internal static void Invoke(AppearanceObject argAppearance, Color argColor) => argAppearance.BackColor = argColor;
	}

	internal static class ElementImageSetter
	{
		internal static void Invoke(TileItemElement argElement, Image argImage) => argElement.Image = argImage;
	}

	internal static class ElementImageScaleModeSetter
	{
		internal static void Invoke(TileItemElement argElement, TileItemImageScaleMode argMode) => argElement.ImageScaleMode = argMode;
	}

	internal static class ElementTextAlignmentSetter
	{
		internal static void Invoke(TileItemElement argElement, TileItemContentAlignment argAlignment) => argElement.TextAlignment = argAlignment;
	}

	internal static class ItemGlyphSkinningSetter
	{
		/// <summary>
		/// DefaultBoolean lets the glyph follow the skin's default instead of forcing skinning on
		/// or off.
		/// </summary>
		internal static void Invoke(BackstageViewButtonItem argItem, DefaultBoolean argValue) => argItem.AllowGlyphSkinning = argValue;
	}

	internal static class ItemLocationSetter
	{
		internal static void Invoke(BackstageViewButtonItem argItem, ItemLocation argLocation) => argItem.ItemLocation = argLocation;
	}

	internal static class ItemTextAlignmentSetter
	{
		internal static void Invoke(BackstageViewButtonItem argItem, ItemHorizontalAlignment argAlignment) => argItem.TextAlignment = argAlignment;
	}

	internal static class BackstageItemClickSubscriber
	{
		/// <summary>
		/// Attaches a click handler to one backstage button; each call adds another subscription.
		/// </summary>
		internal static void Invoke(BackstageViewButtonItem argItem, BackstageViewItemEventHandler argHandler) => argItem.ItemClick += argHandler;
	}

	internal static class SpellingOptionsReader
	{
		internal static OptionsSpelling Invoke(SpellChecker argChecker) => argChecker.OptionsSpelling;
	}

	internal static class RichEditOptionsReader
	{
		internal static RichEditControlOptions Invoke(RichEditControl argControl) => argControl.Options;
	}

	internal static class SaveAsCapabilitySetter
	{
		/// <summary>
		/// Sets whether the rich editor's Save As command is enabled, disabled or hidden.
		/// </summary>
		internal static void Invoke(RichEditBehaviorOptions argOptions, DocumentCapability argCapability) => argOptions.SaveAs = argCapability;
	}

	internal static class SelectionChangedSubscriber
	{
		internal static void Invoke(RichEditControl argControl, EventHandler argHandler) => argControl.SelectionChanged += argHandler;
	}

	internal static class BaseDisposeInvoker
	{
		/// <summary>
		/// Null until the first Execute; after that it holds the delegate every later call reuses.
		/// </summary>
		static Action<XtraUserControl, bool> baseDispose;

		/// <summary>
		/// On first use, builds a delegate from BaseCall.Create for XtraUserControl's Dispose with
		/// a bool parameter and caches it in baseDispose. It then calls that delegate with the
		/// control and the disposing flag.
		/// </summary>
		internal static void Execute(XtraUserControl argControl, bool argDisposing) => (baseDispose ?? (baseDispose = BaseCall.Create<Action<XtraUserControl, bool>>(typeof(XtraUserControl), "Dispose", typeof(bool))))(argControl, argDisposing);
	}

	internal static class EnableIndentsWithoutBordersSetter
	{
		internal static void Invoke(LayoutControlGroup argGroup, DefaultBoolean argValue) => argGroup.EnableIndentsWithoutBorders = argValue;
	}

	internal static class LayoutGroupPaddingSetter
	{
		/// <summary>
		/// Padding is fully qualified because both System.Windows.Forms and
		/// DevExpress.XtraLayout.Utils are imported and each defines a Padding type, which would
		/// make the short name ambiguous.
		/// </summary>
		internal static void Invoke(LayoutControlGroup argGroup, DevExpress.XtraLayout.Utils.Padding argPadding) => argGroup.Padding = argPadding;
	}

	internal static class OptionsItemTextReader
	{
		internal static OptionsItemText Invoke(LayoutControlGroup argGroup) => argGroup.OptionsItemText;
	}

	internal static class TextAlignModeSetter
	{
		/// <summary>
		/// Sets how label widths are aligned across the items of a group, on the object from
		/// OptionsItemTextReader.
		/// </summary>
		internal static void Invoke(OptionsItemText argOptions, TextAlignModeGroup argMode) => argOptions.TextAlignMode = argMode;
	}

	internal static class ItemTextAlignModeSetter
	{
		internal static void Invoke(LayoutControlItem argItem, TextAlignModeItem argMode) => argItem.TextAlignMode = argMode;
	}

	internal static class ControlAlignmentSetter
	{
		internal static void Invoke(LayoutControlItem argItem, ContentAlignment argAlignment) => argItem.ControlAlignment = argAlignment;
	}

	internal static class SwitchPropertiesGetter
	{
		/// <summary>
		/// Returns the switch's repository options, where settings such as ShowText and AutoHeight
		/// live.
		/// </summary>
		internal static RepositoryItemToggleSwitch Invoke(ToggleSwitch argSwitch) => argSwitch.Properties;
	}

	internal static class EditValueReader
	{
		/// <summary>
		/// EditValue is an object and can be null, so callers must check and cast it before use.
		/// </summary>
		internal static object Invoke(BaseEdit argEditor) => argEditor.EditValue;
	}

	internal static class SwitchValueSetter
	{
		/// <summary>
		/// Writes EditValue as an object; SwitchIsOnSetter sets the same state through a typed
		/// bool.
		/// </summary>
		internal static void Invoke(ToggleSwitch argSwitch, object argValue) => argSwitch.EditValue = argValue;
	}

	internal static class TimeSpanEditValueSetter
	{
		internal static void Invoke(TimeSpanEdit argEditor, object argValue) => argEditor.EditValue = argValue;
	}

	internal static class ToggledSubscriber
	{
		/// <summary>
		/// Raised when the switch changes state; read the new state with SwitchIsOnReader.
		/// </summary>
		internal static void Invoke(ToggleSwitch argSwitch, EventHandler argHandler) => argSwitch.Toggled += argHandler;
	}

	internal static class SwitchIsOnReader
	{
		internal static bool Invoke(ToggleSwitch argSwitch) => argSwitch.IsOn;
	}

	internal static class SwitchIsOnSetter
	{
		internal static void Invoke(ToggleSwitch argSwitch, bool argValue) => argSwitch.IsOn = argValue;
	}

	internal static class TimeSpanEditFactory
	{
		internal static TimeSpanEdit Create() => new TimeSpanEdit();
	}

	internal static class TimeSpanReader
	{
		/// <summary>
		/// Typed view of the editor's value, unlike the object-typed EditValue.
		/// </summary>
		internal static TimeSpan Invoke(TimeSpanEdit argEditor) => argEditor.TimeSpan;
	}

	internal static class TimeSpanInitializer
	{
		internal static void Invoke(TimeSpanEdit argEditor, TimeSpan argValue) => argEditor.TimeSpan = argValue;
	}

	internal static class AllowEditMinutesSetter
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, bool argValue) => argProperties.AllowEditMinutes = argValue;
	}

	internal static class TimeEditStyleSetter
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, TimeEditStyle argStyle) => argProperties.TimeEditStyle = argStyle;
	}

	internal static class MaxDaysSetter
	{
		/// <summary>
		/// Limits the day part users can enter; the hour, minute and second setters below bound
		/// their parts the same way.
		/// </summary>
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, int argValue) => argProperties.MaxDays = argValue;
	}

	internal static class MaxHoursSetter
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, int argValue) => argProperties.MaxHours = argValue;
	}

	internal static class MaxMinutesSetter
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, int argValue) => argProperties.MaxMinutes = argValue;
	}

	internal static class MaxSecondsSetter
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, int argValue) => argProperties.MaxSeconds = argValue;
	}

	internal static class LocalizedStringProvider
	{
		/// <summary>
		/// Looks up the text for an id through the given localizer instance.
		/// </summary>
		internal static string Invoke(Localizer argLocalizer, StringId argId) => argLocalizer.GetLocalizedString(argId);
	}

	internal static class DisplayFormatReader
	{
		internal static FormatInfo Invoke(RepositoryItem argProperties) => argProperties.DisplayFormat;
	}

	internal static class ControlFontSetter
	{
		internal static void Invoke(Control argControl, Font argFont) => argControl.Font = argFont;
	}

	internal static class PickerColorReader
	{
		internal static Color Invoke(ColorPickEdit argEditor) => argEditor.Color;
	}

	internal static class PickerColorSetter
	{
		internal static void Invoke(ColorPickEdit argEditor, Color argColor) => argEditor.Color = argColor;
	}

	internal static class PickerEditValueChangedSubscriber
	{
		internal static void Invoke(ColorPickEdit argEditor, EventHandler argHandler) => argEditor.EditValueChanged += argHandler;
	}

	internal static class EditorButtonAdder
	{
		/// <summary>
		/// Adds through the options' Buttons collection, so the button appears on every editor that
		/// shares these options.
		/// </summary>
		internal static void Invoke(RepositoryItemButtonEdit argProperties, EditorButton argButton) => argProperties.Buttons.Add(argButton);
	}

	internal static class ShowGradientColorsSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowGradientColors = argValue;
	}

	internal static class ShowWebSafeColorsSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowWebSafeColors = argValue;
	}

	internal static class ShowStandardColorsSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowStandardColors = argValue;
	}

	internal static class ShowColorSliderSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowColorSlider = argValue;
	}

	internal static class ShowMakeWebSafeButtonSetter
	{
		/// <summary>
		/// Acts on the options read through ColorDialogOptionsReader.
		/// </summary>
		internal static void Invoke(ColorDialogOptions argOptions, bool argValue) => argOptions.ShowMakeWebSafeButton = argValue;
	}

	internal static class ShowTabsSetter
	{
		internal static void Invoke(ColorDialogOptions argOptions, ShowTabs argValue) => argOptions.ShowTabs = argValue;
	}

	internal static class AutosaveIntervalSetter
	{
		internal static void Invoke(FileManagementSettings argSettings, TimeSpan argValue) => argSettings.AutosaveInterval = argValue;
	}

	internal static class AutosaveIntervalReader
	{
		internal static TimeSpan Invoke(FileManagementSettings argSettings) => argSettings.AutosaveInterval;
	}

	internal static class UseAutosaveSetter
	{
		internal static void Invoke(FileManagementSettings argSettings, bool argValue) => argSettings.UseAutosave = argValue;
	}

	internal static class SpellCheckerLinker
	{
		/// <summary>
		/// Sets the control whose editors the spell checker checks.
		/// </summary>
		internal static void Invoke(SpellChecker argChecker, Control argControl) => argChecker.ParentContainer = argControl;
	}

	internal static class IgnoreUpperCaseWordsSetter
	{
		internal static void Invoke(OptionsSpelling argOptions, bool argValue) => argOptions.IgnoreUpperCaseWords = argValue;
	}

	internal static class SpellingFormTypeSetter
	{
		internal static void Invoke(SpellChecker argChecker, SpellingFormType argType) => argChecker.SpellingFormType = argType;
	}

	internal static class SpellCheckerCultureSetter
	{
		/// <summary>
		/// Sets the culture whose dictionaries the spell checker uses.
		/// </summary>
		internal static void Invoke(SpellChecker argChecker, CultureInfo argCulture) => argChecker.Culture = argCulture;
	}

	internal static class BehaviorOptionsReader
	{
		internal static RichEditBehaviorOptions Invoke(RichEditControlOptions argOptions) => argOptions.Behavior;
	}

	internal static class DocumentSaveOptionsReader
	{
		internal static DocumentSaveOptions Invoke(RichEditControlOptions argOptions) => argOptions.DocumentSaveOptions;
	}

	internal static class DefaultFormatSetter
	{
		/// <summary>
		/// Sets the format a document is saved in when no other format is chosen.
		/// </summary>
		internal static void Invoke(DocumentSaveOptions argOptions, DocumentFormat argFormat) => argOptions.DefaultFormat = argFormat;
	}

	internal static class BackstageItemCaptionSetter
	{
		internal static void Invoke(BackstageViewItemBase argItem, string argCaption) => argItem.Caption = argCaption;
	}

	/// <summary>
	/// Hides or shows a backstage item without removing it.
	/// </summary>
	internal static class BackstageItemVisibleSetter
	{
		internal static void Invoke(BackstageViewItemBase argItem, bool argValue) => argItem.Visible = argValue;
	}

	internal static class MultiselectSetter
	{
		/// <summary>
		/// When set to true, the dialog's FileNames holds every file the user picked, not only the
		/// first.
		/// </summary>
		internal static void Invoke(OpenFileDialog argDialog, bool argValue) => argDialog.Multiselect = argValue;
	}

}
