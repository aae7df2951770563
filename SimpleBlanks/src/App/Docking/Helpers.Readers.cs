using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	#region Document manager and views

	internal static class DualHolder04
	{
		internal static BaseView Apply(DocumentManager argManager) => argManager.View;
		internal static BaseView Call(DocumentManager argManager) => argManager.View;
		internal static BaseView Execute(DocumentManager argManager) => argManager.View;
		internal static BaseView Get(DocumentManager argManager) => argManager.View;
		internal static BaseView Invoke(DocumentManager argManager) => argManager.View;
	}

	internal static class IdentityProvider
	{
		internal static IBaseViewController Invoke(BaseView argView) => argView.Controller;
	}

	internal static class ActiveContainerReader
	{
		internal static IContentContainer Invoke(WindowsUIView argView) => argView.ActiveContentContainer;
	}

	internal static class FontRegistry2
	{
		internal static PageProperties Invoke(WindowsUIView argView) => argView.PageProperties;
	}

	internal static class InstanceHolder0553
	{
		internal static AppearanceObject Invoke(LoadingIndicatorProperties argProperties) => argProperties.AppearanceCaption;
	}

	internal static class ActionSource
	{
		internal static BaseContentContainer Invoke(DocumentContainersEventArgs argArgs) => argArgs.Container;
	}

	internal static class InstanceHolder0542
	{
		internal static DocumentGroup Invoke(DocumentContainersEventArgs argArgs) => argArgs.DocumentGroup;
	}

	internal static class EdgeHolder
	{
		internal static ContentContainerActionCollection Invoke(BaseContentContainer argContainer) => argContainer.Actions;
	}

	internal static class ButtonReader
	{
		internal static IButton Invoke(ButtonEventArgs argArgs) => argArgs.Button;
	}

	internal static class DocumentIdentity
	{
		internal static object Invoke(BaseDocument argDocument) => argDocument.Tag;
	}

	internal static class DocumentPropertiesReader
	{
		internal static bool Invoke(BaseDocument argDocument) => argDocument.IsVisible;
	}

	internal static class DefaultPalette
	{
		internal static Form Invoke(BaseDocument argDocument) => argDocument.FloatForm;
	}

	internal static class CurrentDocumentReader
	{
		internal static BaseDocument Invoke(IEnumerator<BaseDocument> argEnumerator) => argEnumerator.Current;
	}

	internal static class CurrentContainerReader
	{
		internal static IContentContainer Invoke(IEnumerator<IContentContainer> argEnumerator) => argEnumerator.Current;
	}

	internal static class CheckDefaults
	{
		internal static IEnumerator<BaseDocument> Invoke(IEnumerable<BaseDocument> argDocuments) => argDocuments.GetEnumerator();
	}

	internal static class InstanceHolder0303
	{
		internal static int Invoke(IList argItems, object argItem) => argItems.IndexOf(argItem);
	}

	#endregion

	#region Ribbon, forms and layout

	internal static class ChildPanelReader
	{
		internal static RibbonStatusBar Apply(RibbonControl argRibbon) => argRibbon.StatusBar;
		internal static RibbonStatusBar Invoke(RibbonControl argRibbon) => argRibbon.StatusBar;
	}

	internal static class FormControlsReader
	{
		internal static Control.ControlCollection Invoke(Control argControl) => argControl.Controls;
	}

	internal static class DualHolder03
	{
		internal static FormWindowState Invoke(Form argForm) => argForm.WindowState;
	}

	internal static class InstanceHolder0142
	{
		internal static AppearanceObject Invoke(BaseLayoutItem argItem) => argItem.AppearanceItemCaption;
	}

	#endregion

	#region Editors

	internal static class BeltDefaults
	{
		internal static RepositoryItemTimeSpanEdit Invoke(TimeSpanEdit argEditor) => argEditor.Properties;
	}

	internal static class InstanceHolder0022
	{
		internal static FormatInfo Invoke(RepositoryItem argProperties) => argProperties.EditFormat;
	}

	internal static class ColorPropertiesGetter
	{
		internal static RepositoryItemColorPickEdit Invoke(ColorPickEdit argEditor) => argEditor.Properties;
	}

	internal static class AppearanceGetter
	{
		internal static AppearanceObject Invoke(RepositoryItemColorPickEdit argProperties) => argProperties.AppearanceDropDown;
	}

	#endregion

	#region Settings, resources and notifications

	internal static class CultureFormatter
	{
		internal static string Apply(ResourceManager argResources, string argKey) => argResources.GetString(argKey);
		internal static string Execute(ResourceManager argResources, string argKey) => argResources.GetString(argKey);
		internal static string Invoke(ResourceManager argResources, string argKey) => argResources.GetString(argKey);
	}

	internal static class ImageResourceReader
	{
		internal static object Invoke(ResourceManager argResources, string argKey) => argResources.GetObject(argKey);
	}

	internal static class CultureResolver
	{
		internal static CultureInfo Invoke(ApplicationSettings argSettings) => argSettings.UICulture;
	}

	internal static class InstanceHolder0102
	{
		internal static CultureInfo Invoke(ApplicationSettings argSettings) => argSettings.UICulture;
	}

	internal static class InstanceHolder05
	{
		internal static Color Invoke(FileManagementSettings argSettings) => argSettings.TilesBackColor;
	}

	internal static class InstanceHolder0173
	{
		internal static AlertInfo Invoke(AlertClickEventArgs argArgs) => argArgs.Info;
	}

	internal static class GutterHolder
	{
		internal static object Invoke(IEnumerator argEnumerator) => argEnumerator.Current;
	}

	internal static class EnumeratorProvider
	{
		internal static IEnumerator Invoke(IEnumerable argItems) => argItems.GetEnumerator();
	}

	internal static class InstanceHolder0393
	{
		internal static System.Xml.XmlNode Invoke(System.Xml.XmlNode argNode) => argNode.FirstChild;
	}

	internal static class InstanceHolder06
	{
		internal static Version Invoke(OperatingSystem argSystem) => argSystem.Version;
	}

	internal static class InstanceHolder0242
	{
		internal static string Invoke() => Application.ProductName;
	}

	#endregion
}
