/*
 * Read-only accessors fetch single properties from DevExpress document managers, views,
 * containers, documents, editors, ribbons, layout items, resource managers, the application's
 * settings objects, enumerators, XML nodes and the operating system. None keeps state or changes
 * its argument, except that GetEnumerator creates a new enumerator each call. Enumeration is split
 * into three steps: an enumerator from DocumentEnumeratorProvider or EnumeratorProvider,
 * advancement with MoveNextInvoker from Helpers.Misc.cs, and reads through CurrentDocumentReader,
 * CurrentContainerReader or CurrentItemReader. The regions group the helpers by area only.
 */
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

	/// <summary>
	/// All five members return the same View property and differ only in name.
	/// </summary>
	internal static class ManagerViewReader
	{
		internal static BaseView Apply(DocumentManager argManager) => argManager.View;
		internal static BaseView Call(DocumentManager argManager) => argManager.View;
		internal static BaseView Execute(DocumentManager argManager) => argManager.View;
		internal static BaseView Get(DocumentManager argManager) => argManager.View;
		internal static BaseView Invoke(DocumentManager argManager) => argManager.View;
	}

	internal static class ViewControllerReader
	{
		internal static IBaseViewController Invoke(BaseView argView) => argView.Controller;
	}

	internal static class ActiveContainerReader
	{
		internal static IContentContainer Invoke(WindowsUIView argView) => argView.ActiveContentContainer;
	}

	internal static class PagePropertiesReader
	{
		internal static PageProperties Invoke(WindowsUIView argView) => argView.PageProperties;
	}

	internal static class LoadingCaptionAppearanceReader
	{
		internal static AppearanceObject Invoke(LoadingIndicatorProperties argProperties) => argProperties.AppearanceCaption;
	}

	internal static class ArgsContainerReader
	{
		internal static BaseContentContainer Invoke(DocumentContainersEventArgs argArgs) => argArgs.Container;
	}

	internal static class ArgsDocumentGroupReader
	{
		internal static DocumentGroup Invoke(DocumentContainersEventArgs argArgs) => argArgs.DocumentGroup;
	}

	internal static class ContainerActionsReader
	{
		internal static ContentContainerActionCollection Invoke(BaseContentContainer argContainer) => argContainer.Actions;
	}

	internal static class ButtonReader
	{
		internal static IButton Invoke(ButtonEventArgs argArgs) => argArgs.Button;
	}

	internal static class DocumentTagReader
	{
		internal static object Invoke(BaseDocument argDocument) => argDocument.Tag;
	}

	internal static class FloatFormReader
	{
		internal static Form Invoke(BaseDocument argDocument) => argDocument.FloatForm;
	}

	internal static class CurrentDocumentReader
	{
		/// <summary>
		/// Current is only meaningful after MoveNext has returned true; read before that or after
		/// the end, its value is not defined.
		/// </summary>
		internal static BaseDocument Invoke(IEnumerator<BaseDocument> argEnumerator) => argEnumerator.Current;
	}

	internal static class CurrentContainerReader
	{
		internal static IContentContainer Invoke(IEnumerator<IContentContainer> argEnumerator) => argEnumerator.Current;
	}

	internal static class DocumentEnumeratorProvider
	{
		/// <summary>
		/// Each call returns a new enumerator positioned before the first document.
		/// </summary>
		internal static IEnumerator<BaseDocument> Invoke(IEnumerable<BaseDocument> argDocuments) => argDocuments.GetEnumerator();
	}

	internal static class ItemIndexFinder
	{
		/// <summary>
		/// Returns -1 when argItem is not in the list.
		/// </summary>
		internal static int Invoke(IList argItems, object argItem) => argItems.IndexOf(argItem);
	}

	#endregion

	#region Ribbon, forms and layout

	internal static class RibbonStatusBarReader
	{
		/// <summary>
		/// Apply and Invoke are identical.
		/// </summary>
		internal static RibbonStatusBar Apply(RibbonControl argRibbon) => argRibbon.StatusBar;
		internal static RibbonStatusBar Invoke(RibbonControl argRibbon) => argRibbon.StatusBar;
	}

	internal static class FormControlsReader
	{
		internal static Control.ControlCollection Invoke(Control argControl) => argControl.Controls;
	}

	internal static class ItemCaptionAppearanceReader
	{
		internal static AppearanceObject Invoke(BaseLayoutItem argItem) => argItem.AppearanceItemCaption;
	}

	#endregion

	#region Editors

	internal static class TimeSpanPropertiesGetter
	{
		internal static RepositoryItemTimeSpanEdit Invoke(TimeSpanEdit argEditor) => argEditor.Properties;
	}

	internal static class EditFormatReader
	{
		internal static FormatInfo Invoke(RepositoryItem argProperties) => argProperties.EditFormat;
	}

	internal static class ColorPropertiesGetter
	{
		internal static RepositoryItemColorPickEdit Invoke(ColorPickEdit argEditor) => argEditor.Properties;
	}

	internal static class DropDownAppearanceGetter
	{
		internal static AppearanceObject Invoke(RepositoryItemColorPickEdit argProperties) => argProperties.AppearanceDropDown;
	}

	#endregion

	#region Settings, resources and notifications

	internal static class ResourceStringReader
	{
		/// <summary>
		/// All three return null when the key is missing for the current culture and its fallbacks.
		/// They throw InvalidCastException when the resource is not a string.
		/// </summary>
		internal static string Apply(ResourceManager argResources, string argKey) => argResources.GetString(argKey);
		internal static string Execute(ResourceManager argResources, string argKey) => argResources.GetString(argKey);
		internal static string Invoke(ResourceManager argResources, string argKey) => argResources.GetString(argKey);
	}

	internal static class ImageResourceReader
	{
		/// <summary>
		/// Returns the resource as object, so the caller must cast it, for example to Image. A
		/// missing key gives null.
		/// </summary>
		internal static object Invoke(ResourceManager argResources, string argKey) => argResources.GetObject(argKey);
	}

	internal static class CultureResolver
	{
		/// <summary>
		/// Returns the culture stored in the settings; nothing here applies it to the current
		/// thread.
		/// </summary>
		internal static CultureInfo Invoke(ApplicationSettings argSettings) => argSettings.UICulture;
	}

	internal static class TilesBackColorReader
	{
		internal static Color Invoke(FileManagementSettings argSettings) => argSettings.TilesBackColor;
	}

	internal static class AlertInfoReader
	{
		internal static AlertInfo Invoke(AlertClickEventArgs argArgs) => argArgs.Info;
	}

	internal static class CurrentItemReader
	{
		/// <summary>
		/// Same rule as the generic readers: valid only after MoveNext returned true.
		/// </summary>
		internal static object Invoke(IEnumerator argEnumerator) => argEnumerator.Current;
	}

	internal static class EnumeratorProvider
	{
		internal static IEnumerator Invoke(IEnumerable argItems) => argItems.GetEnumerator();
	}

	internal static class FirstChildReader
	{
		/// <summary>
		/// Null when the node has no children.
		/// </summary>
		internal static System.Xml.XmlNode Invoke(System.Xml.XmlNode argNode) => argNode.FirstChild;
	}

	internal static class OsVersionReader
	{
		internal static Version Invoke(OperatingSystem argSystem) => argSystem.Version;
	}

	internal static class ProductNameReader
	{
		/// <summary>
		/// The value comes from the entry assembly's product attribute.
		/// </summary>
		internal static string Invoke() => Application.ProductName;
	}

	#endregion
}
