using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	internal static class UpasHolder
	{
		internal static void Invoke(LayoutControlGroup argGroup, DefaultBoolean argValue) => argGroup.EnableIndentsWithoutBorders = argValue;
	}

	internal static class SingletonHolder0552
	{
		internal static void Invoke(LayoutControlGroup argGroup, DevExpress.XtraLayout.Utils.Padding argPadding) => argGroup.Padding = argPadding;
	}

	internal static class SingletonHolder1082
	{
		internal static OptionsItemText Invoke(LayoutControlGroup argGroup) => argGroup.OptionsItemText;
	}

	internal static class TextAlignModeSetter
	{
		internal static void Invoke(OptionsItemText argOptions, TextAlignModeGroup argMode) => argOptions.TextAlignMode = argMode;
	}

	internal static class SingletonHolder117
	{
		internal static void Invoke(LayoutControlItem argItem, TextAlignModeItem argMode) => argItem.TextAlignMode = argMode;
	}

	internal static class TextAlignmentSetter
	{
		internal static void Invoke(LayoutControlItem argItem, ContentAlignment argAlignment) => argItem.ControlAlignment = argAlignment;
	}

	internal static class SwitchPropertiesGetter
	{
		internal static RepositoryItemToggleSwitch Invoke(ToggleSwitch argSwitch) => argSwitch.Properties;
	}

	internal static class SingletonHolder0682
	{
		internal static object Invoke(BaseEdit argEditor) => argEditor.EditValue;
	}

	internal static class SwitchValueSetter
	{
		internal static void Invoke(ToggleSwitch argSwitch, object argValue) => argSwitch.EditValue = argValue;
	}

	internal static class StaticHolder087
	{
		internal static void Invoke(TimeSpanEdit argEditor, object argValue) => argEditor.EditValue = argValue;
	}

	internal static class ToggledSubscriber
	{
		internal static void Invoke(ToggleSwitch argSwitch, EventHandler argHandler) => argSwitch.Toggled += argHandler;
	}

	internal static class SingletonHolder1092
	{
		internal static bool Invoke(ToggleSwitch argSwitch) => argSwitch.IsOn;
	}

	internal static class SharedHolder13
	{
		internal static void Invoke(ToggleSwitch argSwitch, bool argValue) => argSwitch.IsOn = argValue;
	}

	internal static class ThemeCatalog
	{
		internal static TimeSpanEdit Create() => new TimeSpanEdit();
	}

	internal static class TimeSpanReader
	{
		internal static TimeSpan Invoke(TimeSpanEdit argEditor) => argEditor.TimeSpan;
	}

	internal static class TimeSpanInitializer
	{
		internal static void Invoke(TimeSpanEdit argEditor, TimeSpan argValue) => argEditor.TimeSpan = argValue;
	}

	internal static class SharedHolder40
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, bool argValue) => argProperties.AllowEditMinutes = argValue;
	}

	internal static class SharedHolder57
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, TimeEditStyle argStyle) => argProperties.TimeEditStyle = argStyle;
	}

	internal static class SingletonHolder1312
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, int argValue) => argProperties.MaxDays = argValue;
	}

	internal static class SharedHolder03
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, int argValue) => argProperties.MaxHours = argValue;
	}

	internal static class TimeOptionSetterA
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, int argValue) => argProperties.MaxMinutes = argValue;
	}

	internal static class TimeOptionSetterB
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, int argValue) => argProperties.MaxSeconds = argValue;
	}

	internal static class SingletonHolder114
	{
		internal static string Invoke(Localizer argLocalizer, StringId argId) => argLocalizer.GetLocalizedString(argId);
	}

	internal static class StaticHolder035
	{
		internal static FormatInfo Invoke(RepositoryItem argProperties) => argProperties.DisplayFormat;
	}

	internal static class SharedHolder58
	{
		internal static void Invoke(FormatInfo argFormat, string argFormatString) => argFormat.FormatString = argFormatString;
	}

	internal static class WrenHolder
	{
		internal static void Invoke(Control argControl, Font argFont) => argControl.Font = argFont;
	}

	internal static class SharedHolder38
	{
		internal static Color Invoke(ColorPickEdit argEditor) => argEditor.Color;
	}

	internal static class ThemeDefaults
	{
		internal static void Invoke(ColorPickEdit argEditor, Color argColor) => argEditor.Color = argColor;
	}

	internal static class SingletonHolder1232
	{
		internal static void Invoke(ColorPickEdit argEditor, EventHandler argHandler) => argEditor.EditValueChanged += argHandler;
	}

	internal static class SingletonHolder0282
	{
		internal static void Invoke(RepositoryItemButtonEdit argProperties, EditorButton argButton) => argProperties.Buttons.Add(argButton);
	}

	internal static class SharedHolder66
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowGradientColors = argValue;
	}

	internal static class ValueSlot68
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowWebSafeColors = argValue;
	}

	internal static class SingletonHolder077
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowStandardColors = argValue;
	}

	internal static class SliderDefaults
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowColorSlider = argValue;
	}

	internal static class SingletonHolder123
	{
		internal static void Invoke(ColorDialogOptions argOptions, bool argValue) => argOptions.ShowMakeWebSafeButton = argValue;
	}

	internal static class SharedHolder47
	{
		internal static void Invoke(ColorDialogOptions argOptions, ShowTabs argValue) => argOptions.ShowTabs = argValue;
	}

	internal static class TabCatalog
	{
		internal static void Invoke(FileManagementSettings argSettings, TimeSpan argValue) => argSettings.AutosaveInterval = argValue;
	}

	internal static class SingletonHolder041
	{
		internal static TimeSpan Invoke(FileManagementSettings argSettings) => argSettings.AutosaveInterval;
	}

	internal static class StaticHolder135
	{
		internal static void Invoke(FileManagementSettings argSettings, bool argValue) => argSettings.UseAutosave = argValue;
	}

	internal static class SpellCheckerLinker
	{
		internal static void Invoke(SpellChecker argChecker, Control argControl) => argChecker.ParentContainer = argControl;
	}

	internal static class SharedHolder21
	{
		internal static void Invoke(OptionsSpelling argOptions, bool argValue) => argOptions.IgnoreUpperCaseWords = argValue;
	}

	internal static class SharedHolder61
	{
		internal static void Invoke(SpellChecker argChecker, SpellingFormType argType) => argChecker.SpellingFormType = argType;
	}

	internal static class SpellCheckerCultureSetter
	{
		internal static void Invoke(SpellChecker argChecker, CultureInfo argCulture) => argChecker.Culture = argCulture;
	}

	internal static class SnapEnabledSetter
	{
		internal static void Invoke(Control argControl, bool argEnabled) => argControl.Enabled = argEnabled;
	}

	internal static class SingletonHolder090
	{
		internal static RichEditBehaviorOptions Invoke(RichEditControlOptions argOptions) => argOptions.Behavior;
	}

	internal static class SingletonHolder0362
	{
		internal static DocumentSaveOptions Invoke(RichEditControlOptions argOptions) => argOptions.DocumentSaveOptions;
	}

	internal static class StaticHolder051
	{
		internal static void Invoke(DocumentSaveOptions argOptions, DocumentFormat argFormat) => argOptions.DefaultFormat = argFormat;
	}

	internal static class SingletonHolder0842
	{
		internal static void Invoke(BackstageViewItemBase argItem, string argCaption) => argItem.Caption = argCaption;
	}

	internal static class StaticHolder091
	{
		internal static void Invoke(BackstageViewItemBase argItem, bool argValue) => argItem.Visible = argValue;
	}

	internal static class ValueSlot66
	{
		internal static void Invoke(OpenFileDialog argDialog, bool argValue) => argDialog.Multiselect = argValue;
	}

	internal static class StaticHolder083
	{
		internal static void Invoke(FileDialog argDialog, bool argValue) => argDialog.CheckFileExists = argValue;
	}
}
