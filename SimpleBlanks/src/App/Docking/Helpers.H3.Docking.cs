using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using WindowsUIDocument = DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document;
using TabbedDocument = DevExpress.XtraBars.Docking2010.Views.Tabbed.Document;

namespace App.Docking
{
	internal static class SingletonHolder0852
	{
		internal static void Call(DocumentManager argManager, DefaultBoolean argValue) => argManager.ShowThumbnailsInTaskBar = argValue;
	}

	internal static class SpruceHolder
	{
		internal static void Invoke(IList argViews) => argViews.Clear();
	}

	internal static class SharedHolder24
	{
		internal static void Invoke(BaseView argView, DefaultBoolean argValue) => argView.UseLoadingIndicator = argValue;
	}

	internal static class SharedHolder30
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.DocumentAdded += argHandler;
	}

	internal static class SingletonHolder013
	{
		internal static BaseDocument Invoke(BaseView argView) => argView.ActiveDocument;
	}

	internal static class StaticHolder108
	{
		internal static bool Invoke(BaseDocument argDocument) => argDocument.IsVisible;
		internal static bool Apply(BaseDocument argDocument) => argDocument.IsVisible;
	}

	internal static class ValueSlot28
	{
		internal static BaseDocument Invoke(DocumentEventArgs argArgs) => argArgs.Document;
	}

	internal static class StackRegistry
	{
		internal static void Invoke(BaseDocument argDocument, object argValue) => argDocument.Tag = argValue;
	}

	internal static class SharedHolder49
	{
		internal static bool Invoke(IBaseViewController argController, BaseDocument argDocument) => argController.Activate(argDocument);
	}

	internal static class SingletonHolder0712
	{
		internal static BaseDocument Get() => new WindowsUIDocument();
	}

	internal static class StaticHolder059
	{
		internal static BaseDocument Get() => new TabbedDocument();
	}

	internal static class WindowsUIViewCaster
	{
		internal static WindowsUIView TryCast(object argValue) => argValue as WindowsUIView;
	}

	internal static class TabbedViewCaster
	{
		internal static TabbedView TryCast(object argValue) => argValue as TabbedView;
	}

	internal static class WidgetViewTryCaster
	{
		internal static DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView TryCast(object argValue) => argValue as DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView;
	}

	internal static class WindowsUIDocumentTryCaster
	{
		internal static WindowsUIDocument TryCast(object argValue) => argValue as WindowsUIDocument;
	}

	internal static class ToolbarItemConverter
	{
		internal static IDocumentEditor As(object argValue) => argValue as IDocumentEditor;
	}

	internal static class SharedHolder56
	{
		internal static DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentCollection Invoke(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentGroup argGroup) => argGroup.Items;
	}

	internal static class SingletonHolder097
	{
		internal static bool Invoke(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentCollection argDocuments, WindowsUIDocument argDocument) => argDocuments.Contains(argDocument);
	}

	internal static class StaticHolder038
	{
		internal static List<WindowsUIDocument>.Enumerator Invoke(List<WindowsUIDocument> argDocuments) => argDocuments.GetEnumerator();
	}

	internal static class ValueSlot21
	{
		internal static bool Execute(ref List<WindowsUIDocument>.Enumerator argEnumerator) => argEnumerator.MoveNext();
	}

	internal static class ZoneHolder
	{
		internal static WindowsUIDocument Execute(ref List<WindowsUIDocument>.Enumerator argEnumerator) => argEnumerator.Current;
	}

	internal static class ValueSlot19
	{
		internal static void Invoke(BaseContentContainer argContainer) => argContainer.BeginUpdate();
	}

	internal static class StaticHolder105
	{
		internal static void Invoke(BaseContentContainer argContainer) => argContainer.EndUpdate();
	}

	internal static class ViewStateReader
	{
		internal static DocumentManager Invoke(BaseView argView) => argView.Manager;
	}

	internal static class StaticHolder012
	{
		internal static void Invoke(DocumentManager argManager, bool argValue) => argManager.ShowToolbarsContextMenu = argValue;
	}

	internal static class SingletonHolder0322
	{
		internal static void Invoke(IContentContainer argContainer, IContentContainer argParent) => argContainer.Parent = argParent;
	}

	internal static class SingletonHolder017
	{
		internal static BaseContentContainer[] Invoke(DocumentContainersEventArgs argArgs) => argArgs.Containers;
	}

	internal static class StaticHolder127
	{
		internal static void Invoke(DocumentContainersEventArgs argArgs, BaseContentContainer[] argContainers) => argArgs.Containers = argContainers;
	}

	internal static class SingletonHolder0342
	{
		internal static void Invoke(DocumentContainersEventArgs argArgs, BaseContentContainer argContainer) => argArgs.Container = argContainer;
	}

	internal static class StaticHolder062
	{
		internal static ContentContainerButtonCollection Invoke(BaseContentContainer argContainer) => argContainer.Buttons;
	}

	internal static class SharedHolder44
	{
		internal static void Invoke(WindowsUIButton argButton, string argCaption) => argButton.Caption = argCaption;
	}

	internal static class SingletonHolder0732
	{
		internal static SplashScreenProperties Invoke(WindowsUIView argView) => argView.SplashScreenProperties;
	}

	internal static class SingletonHolder101
	{
		internal static void Invoke(SplashScreenProperties argProperties, bool argValue) => argProperties.ShowCaption = argValue;
	}

	internal static class SingletonHolder078
	{
		internal static void Invoke(SplashScreenProperties argProperties, bool argValue) => argProperties.ShowLoadingDescription = argValue;
	}

	internal static class SingletonHolder120
	{
		internal static TileContainerProperties Invoke(WindowsUIView argView) => argView.TileContainerProperties;
	}

	internal static class SingletonHolder002
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.AllowItemHover = argValue;
	}

	internal static class SharedHolder48
	{
		internal static void Invoke(TileContainerProperties argProperties, Padding argValue) => argProperties.ItemPadding = argValue;
	}

	internal static class SharedHolder55
	{
		internal static void Invoke(TileContainerProperties argProperties, Padding argValue) => argProperties.Margin = argValue;
	}

	internal static class StaticHolder142
	{
		internal static SlideGroupProperties Invoke(WindowsUIView argView) => argView.SlideGroupProperties;
	}

	internal static class ValueSlot77
	{
		internal static PageGroupProperties Invoke(WindowsUIView argView) => argView.PageGroupProperties;
	}

	internal static class ValueSlot08
	{
		internal static void Invoke(PageGroupProperties argProperties, HeaderStyle argValue) => argProperties.HeaderStyle = argValue;
	}

	internal static class SingletonHolder0482
	{
		internal static void Invoke(ContentContainerDefaultProperties argProperties, bool argValue) => argProperties.AllowHtmlDraw = argValue;
	}

	internal static class SingletonHolder0142
	{
		internal static void Invoke(DevExpress.XtraBars.Docking2010.Views.DocumentProperties argProperties, bool argValue) => argProperties.ShowInDocumentSelector = argValue;
	}

	internal static class StaticHolder129
	{
		internal static void Invoke(SearchPanelProperties argProperties, SearchPanelAnchor argValue) => argProperties.Anchor = argValue;
	}

	internal static class StaticHolder028
	{
		internal static ContentContainerActionCollection Invoke(WindowsUIView argView) => argView.ContentContainerActions;
	}

	internal static class ValueSlot10
	{
		internal static void Invoke(WindowsUIView argView, ContentContainerActionCustomizationEventHandler argHandler) => argView.ContentContainerActionCustomization += argHandler;
	}

	internal static class StaticHolder090
	{
		internal static void Invoke(WindowsUIView argView, NavigationBarsCancelEventHandler argHandler) => argView.NavigationBarsShowing += argHandler;
	}

	internal static class StaticHolder046
	{
		internal static void Invoke(TabbedView argView, DefaultBoolean argValue) => argView.EnableFreeLayoutMode = argValue;
	}

	internal static class SingletonHolder037
	{
		internal static void Invoke(TabbedView argView, DefaultBoolean argValue) => argView.ShowDockGuidesOnPressingShift = argValue;
	}

	internal static class SingletonHolder0122
	{
		internal static void Invoke(TabbedView argView, FloatingDocumentContainer argValue) => argView.FloatingDocumentContainer = argValue;
	}

	internal static class StaticHolder036
	{
		internal static void Invoke(DocumentGroupProperties argProperties, bool argValue) => argProperties.ShowDocumentSelectorButton = argValue;
	}

	internal static class ValueSlot47
	{
		internal static void Invoke(DocumentGroupProperties argProperties, bool argValue) => argProperties.ShowTabHeader = argValue;
	}

	internal static class StaticHolder065
	{
		internal static void Invoke(DevExpress.XtraBars.Docking2010.Views.DocumentProperties argProperties, bool argValue) => argProperties.AllowDockFill = argValue;
	}

	internal static class StaticHolder118
	{
		internal static void Invoke(DevExpress.XtraBars.Docking2010.Views.DocumentProperties argProperties, bool argValue) => argProperties.UseFormIconAsDocumentImage = argValue;
	}

	internal static class SingletonHolder054
	{
		internal static void Invoke(BaseViewOptionsLayout argOptions, PropertiesRestoreMode argValue) => argOptions.PropertiesRestoreMode = argValue;
	}

	internal static class SpinnerDefaults
	{
		internal static void Invoke(ContentContainerDefaultProperties argProperties, Padding argValue) => argProperties.Margin = argValue;
	}

	internal static class StaticHolder089
	{
		internal static AppearanceOptions Invoke(AppearanceObject argAppearance) => argAppearance.Options;
	}
}
