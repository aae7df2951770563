using System;
using System.Drawing;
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
	internal static class InstanceHolder36
	{
		internal static ToggleSwitch Create() => new ToggleSwitch();
	}

	internal static class InstanceHolder119
	{
		internal static void Invoke(RepositoryItem argProperties, bool argValue) => argProperties.AutoHeight = argValue;
	}

	internal static class JoinHolder
	{
		internal static void Invoke(RepositoryItemToggleSwitch argProperties, bool argValue) => argProperties.ShowText = argValue;
	}

	internal static class InstanceHolder0852
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, bool argValue) => argProperties.AllowEditHours = argValue;
	}

	internal static class InstanceHolder126
	{
		internal static void Invoke(FormatInfo argFormat, string argFormatString) => argFormat.FormatString = argFormatString;
	}

	internal static class InstanceHolder1053
	{
		internal static void Invoke(BaseLayoutItem argItem, string argText) => argItem.Text = argText;
	}

	internal static class ItemInserter
	{
		internal static LayoutControlItem Invoke(LayoutControlGroup argGroup, BaseLayoutItem argBaseItem, InsertType argInsertType) => argGroup.AddItem(argBaseItem, argInsertType);
	}

	internal static class LayoutGroupAdder
	{
		internal static void Invoke(LayoutControlGroup argRoot, LayoutControlGroup argGroup) => argRoot.AddItem(argGroup);
	}

	internal static class InstanceHolder1153
	{
		internal static EditorButton Create() => new EditorButton();
	}

	internal static class InstanceHolder140
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowCustomColors = argValue;
	}

	internal static class InstanceHolder1392
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowWebColors = argValue;
	}

	internal static class PageDefaults
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, ShowDropDown argValue) => argProperties.ShowDropDown = argValue;
	}

	internal static class InstanceHolder075
	{
		internal static ColorDialogOptions Invoke(RepositoryItemColorPickEdit argProperties) => argProperties.ColorDialogOptions;
	}

	internal static class InstanceHolder24
	{
		internal static FileManagementSettings Invoke(ApplicationSettings argSettings) => argSettings.FileManagement;
	}

	internal static class InstanceHolder1093
	{
		internal static bool Invoke(FileManagementSettings argSettings) => argSettings.UseAutosave;
	}

	internal static class SetRegistry
	{
		internal static Color Invoke(FileManagementSettings argSettings) => argSettings.TilesForeColor;
	}

	internal static class PointRegistry
	{
		internal static void Invoke(FileManagementSettings argSettings, Color argColor) => argSettings.TilesForeColor = argColor;
	}

	internal static class InstanceHolder38
	{
		internal static AppearanceObject Invoke(TileItemAppearances argAppearances) => argAppearances.Normal;
	}

	internal static class InstanceHolder106
	{
		internal static void Invoke(AppearanceObject argAppearance, Color argColor) => argAppearance.BackColor = argColor;
	}

	internal static class InstanceHolder085
	{
		internal static void Invoke(TileItemElement argElement, Image argImage) => argElement.Image = argImage;
	}

	internal static class InstanceHolder95
	{
		internal static void Invoke(TileItemElement argElement, TileItemImageScaleMode argMode) => argElement.ImageScaleMode = argMode;
	}

	internal static class InstanceHolder120
	{
		internal static void Invoke(TileItemElement argElement, TileItemContentAlignment argAlignment) => argElement.TextAlignment = argAlignment;
	}

	internal static class ItemDefaultBoolSetter
	{
		internal static void Invoke(BackstageViewButtonItem argItem, DefaultBoolean argValue) => argItem.AllowGlyphSkinning = argValue;
	}

	internal static class InstanceHolder1204
	{
		internal static void Invoke(BackstageViewButtonItem argItem, ItemLocation argLocation) => argItem.ItemLocation = argLocation;
	}

	internal static class ItemTextAlignmentSetter
	{
		internal static void Invoke(BackstageViewButtonItem argItem, ItemHorizontalAlignment argAlignment) => argItem.TextAlignment = argAlignment;
	}

	internal static class InstanceHolder1192
	{
		internal static void Invoke(BackstageViewButtonItem argItem, BackstageViewItemEventHandler argHandler) => argItem.ItemClick += argHandler;
	}

	internal static class KeyHolder
	{
		internal static OptionsSpelling Invoke(SpellChecker argChecker) => argChecker.OptionsSpelling;
	}

	internal static class LegendDefaults
	{
		internal static RichEditControlOptions Invoke(RichEditControl argControl) => argControl.Options;
	}

	internal static class SecondaryBehaviorCapabilitySetter
	{
		internal static void Invoke(RichEditBehaviorOptions argOptions, DocumentCapability argCapability) => argOptions.SaveAs = argCapability;
	}

	internal static class InstanceHolder1263
	{
		internal static void Invoke(RichEditControl argControl, EventHandler argHandler) => argControl.SelectionChanged += argHandler;
	}

	internal static class PulseCatalog
	{
		static Action<XtraUserControl, bool> baseDispose;

		internal static void Execute(XtraUserControl argControl, bool argDisposing) => (baseDispose ?? (baseDispose = BaseCall.Create<Action<XtraUserControl, bool>>(typeof(XtraUserControl), "Dispose", typeof(bool))))(argControl, argDisposing);
	}
}
