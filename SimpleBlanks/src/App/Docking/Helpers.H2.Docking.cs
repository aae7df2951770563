using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using DocumentProperties = DevExpress.XtraBars.Docking2010.Views.DocumentProperties;

namespace App.Docking
{
	#region Document manager and views

	internal static class InstanceHolder0783
	{
		internal static void Call(DocumentManager argManager, Form argParent) => argManager.MdiParent = argParent;
	}

	internal static class ProxyHolder01
	{
		internal static BaseViewCollection Call(DocumentManager argManager) => argManager.ViewCollection;
	}

	internal static class ProxyHolder18
	{
		internal static void Invoke(BaseViewCollection argViews, BaseView argView) => argViews.Add(argView);
	}

	internal static class InstanceHolder0713
	{
		internal static string Call(DocumentManagerStringId argId) => DocumentManagerLocalizer.GetString(argId);

		internal static string Execute(DocumentManagerStringId argId) => DocumentManagerLocalizer.GetString(argId);
	}

	internal static class ProxyHolder02
	{
		internal static void Invoke(ISupportInitialize argView) => argView.BeginInit();
	}

	internal static class InstanceHolder099
	{
		internal static void Invoke(BaseView argView, DefaultBoolean argValue) => argView.UseDocumentSelector = argValue;
	}

	internal static class ProxyHolder25
	{
		internal static void Invoke(BaseView argView, DefaultBoolean argValue) => argView.AllowMdiLayout = argValue;
	}

	internal static class InstanceHolder138
	{
		internal static void Invoke(BaseView argView, DefaultBoolean argValue) => argView.ShowDockGuides = argValue;
	}

	internal static class InstanceHolder144
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.DocumentActivated += argHandler;
	}

	internal static class InstanceHolder1074
	{
		internal static void Invoke(BaseView argView, DeferredControlLoadEventHandler argHandler) => argView.DeferredControlLoad += argHandler;
	}

	internal static class InstanceHolder0732
	{
		internal static void Invoke(BaseView argView, DocumentCancelEventHandler argHandler) => argView.BeginFloating += argHandler;
	}

	internal static class ProxyHolder35
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.DocumentDeactivated += argHandler;
	}

	internal static class InstanceHolder1182
	{
		internal static BaseDocumentCollection Invoke(BaseView argView) => argView.Documents;

		internal static BaseDocumentCollection Apply(BaseView argView) => argView.Documents;
	}

	internal static class InstanceHolder17
	{
		internal static Control Invoke(BaseDocument argDocument) => argDocument.Control;
	}

	internal static class InstanceHolder0962
	{
		internal static bool Invoke(IList argDocuments, BaseDocument argDocument) => argDocuments.Add(argDocument) >= 0;
	}

	internal static class ItemCounter
	{
		internal static int Invoke(ICollection argItems) => argItems.Count;
	}

	internal static class InstanceHolder1364
	{
		internal static BaseDocument Invoke(DocumentCollection argDocuments, int argIndex) => argDocuments[argIndex];
	}

	internal static class InstanceHolder162
	{
		internal static BaseDocument Get() => new DevExpress.XtraBars.Docking2010.Views.Widget.Document();
	}

	internal static class NativeMdiDocumentHolder
	{
		internal static BaseDocument Get() => new DevExpress.XtraBars.Docking2010.Views.NativeMdi.Document();
	}

	internal static class NativeMdiDocumentTryCaster
	{
		internal static DevExpress.XtraBars.Docking2010.Views.NativeMdi.Document TryCast(object argValue) => argValue as DevExpress.XtraBars.Docking2010.Views.NativeMdi.Document;
	}

	internal static class NativeMdiViewCast
	{
		internal static DevExpress.XtraBars.Docking2010.Views.NativeMdi.NativeMdiView AsNativeMdiView(object argValue) => argValue as DevExpress.XtraBars.Docking2010.Views.NativeMdi.NativeMdiView;
	}

	internal static class NoDocumentsViewConverter
	{
		internal static DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView As(object argValue) => argValue as DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView;
	}

	#endregion

	#region Tabbed view

	internal static class InstanceHolder61
	{
		internal static void Invoke(TabbedView argView, Orientation argOrientation) => argView.Orientation = argOrientation;
	}

	internal static class InstanceHolder0652
	{
		internal static void Invoke(DocumentGroupProperties argProperties, ClosePageButtonShowMode argMode) => argProperties.ClosePageButtonShowMode = argMode;
	}

	internal static class ProxyHolder26
	{
		internal static void Invoke(DocumentGroupProperties argProperties, CloseTabOnMiddleClick argMode) => argProperties.CloseTabOnMiddleClick = argMode;
	}

	internal static class ProxyHolder27
	{
		internal static void Invoke(DocumentGroupProperties argProperties, PinPageButtonShowMode argMode) => argProperties.PinPageButtonShowMode = argMode;
	}

	internal static class InstanceHolder0742
	{
		internal static DocumentProperties Invoke(TabbedView argView) => argView.DocumentProperties;
	}

	internal static class ProxyHolder28
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.AllowFloatOnDoubleClick = argValue;
	}

	internal static class ProxyHolder29
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.AllowCloseOnMiddleClick = argValue;
	}

	internal static class ProxyHolder30
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.AllowRestoreOnDoubleClick = argValue;
	}

	internal static class ProxyHolder31
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.ShowCloseButton = argValue;
	}

	internal static class RibbonDefaults
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.ShowTabImage = argValue;
	}

	internal static class InstanceHolder1314
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.AllowMaximize = argValue;
	}

	internal static class ProxyHolder32
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.ShowHeaderToolTip = argValue;
	}

	internal static class ProxyHolder33
	{
		internal static DocumentSelectorProperties Invoke(TabbedView argView) => argView.DocumentSelectorProperties;
	}

	internal static class QueueHolder
	{
		internal static void Invoke(DocumentSelectorProperties argProperties, DefaultBoolean argValue) => argProperties.AllowHtmlDraw = argValue;
	}

	internal static class InstanceHolder0853
	{
		internal static void Invoke(DocumentSelectorProperties argProperties, DefaultBoolean argValue) => argProperties.ShowPreview = argValue;
	}

	internal static class SeparatorDefaults
	{
		internal static void Invoke(DocumentSelectorProperties argProperties, ItemSortMode argMode) => argProperties.ItemSortMode = argMode;
	}

	internal static class InstanceHolder57
	{
		internal static void Invoke(DocumentSelectorProperties argProperties, bool argValue) => argProperties.ShowHeader = argValue;
	}

	internal static class ProxyHolder34
	{
		internal static BaseViewOptionsLayout Invoke(BaseView argView) => argView.OptionsLayout;
	}

	#endregion

	#region WindowsUI view

	internal static class ProxyHolder03
	{
		internal static void Invoke(WindowsUIView argView, DefaultBoolean argValue) => argView.UseSplashScreen = argValue;
	}

	internal static class InstanceHolder1064
	{
		internal static void Invoke(WindowsUIView argView, DefaultBoolean argValue) => argView.ShowCaption = argValue;
	}

	internal static class ProxyHolder04
	{
		internal static void Invoke(SplashScreenProperties argProperties, Image argImage) => argProperties.Image = argImage;
	}

	internal static class ProxyHolder05
	{
		internal static SearchPanelProperties Invoke(WindowsUIView argView) => argView.SearchPanelProperties;
	}

	internal static class InstanceHolder115
	{
		internal static void Invoke(SearchPanelProperties argProperties, bool argValue) => argProperties.Enabled = argValue;
	}

	internal static class ProxyHolder06
	{
		internal static void Invoke(SearchPanelProperties argProperties, ClearButtonShowMode argMode) => argProperties.ClearButtonShowMode = argMode;
	}

	internal static class ProxyHolder07
	{
		internal static void Invoke(SearchPanelProperties argProperties, bool argValue) => argProperties.ShowBackButton = argValue;
	}

	internal static class ProxyHolder08
	{
		internal static DocumentProperties Invoke(WindowsUIView argView) => argView.DocumentProperties;
	}

	internal static class ProxyHolder09
	{
		internal static LoadingIndicatorProperties Invoke(WindowsUIView argView) => argView.LoadingIndicatorProperties;
	}

	internal static class InstanceHolder07
	{
		internal static TextOptions Invoke(AppearanceObject argAppearance) => argAppearance.TextOptions;
	}

	internal static class ProxyHolder10
	{
		internal static void Invoke(TextOptions argOptions, Trimming argTrimming) => argOptions.Trimming = argTrimming;
	}

	internal static class ProgressBarDefaults
	{
		internal static void Invoke(TextOptions argOptions, WordWrap argWordWrap) => argOptions.WordWrap = argWordWrap;
	}

	internal static class MarkerDefaults
	{
		internal static void Invoke(AppearanceOptions argOptions, bool argValue) => argOptions.UseTextOptions = argValue;
	}

	internal static class InstanceHolder0793
	{
		internal static TileDefaultProperties Invoke(WindowsUIView argView) => argView.TileProperties;
	}

	internal static class InstanceHolder0952
	{
		internal static void Invoke(TileDefaultProperties argProperties, bool argValue) => argProperties.AllowCheck = argValue;
	}

	internal static class MapRegistry
	{
		internal static void Invoke(TileDefaultProperties argProperties, bool argValue) => argProperties.AllowHtmlDraw = argValue;
	}

	internal static class KauriHolder
	{
		internal static void Invoke(TileDefaultProperties argProperties, TileItemSize argSize) => argProperties.ItemSize = argSize;
	}

	internal static class ProxyHolder11
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.AllowDragTilesBetweenGroups = argValue;
	}

	internal static class ProxyHolder12
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.AllowSelectedItem = argValue;
	}

	internal static class MarginDefaults
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.ShowGroupSeparator = argValue;
	}

	internal static class ProxyHolder13
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.AllowMultiSelect = argValue;
	}

	internal static class ProxyHolder14
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.EnableItemDoubleClickEvent = argValue;
	}

	internal static class ProxyHolder15
	{
		internal static void Invoke(TileContainerProperties argProperties, HorzAlignment argAlignment) => argProperties.HorizontalContentAlignment = argAlignment;
	}

	internal static class InstanceHolder1373
	{
		internal static void Invoke(ContentContainerDefaultProperties argProperties, bool argValue) => argProperties.ShowCaption = argValue;
	}

	internal static class ProxyHolder16
	{
		internal static void Invoke(PageGroupProperties argProperties, TileHeaderContentAlignment argAlignment) => argProperties.HeaderContentAlignment = argAlignment;
	}

	internal static class InstanceHolder1224
	{
		internal static void Invoke(PageGroupProperties argProperties, TileHeaderContentAlignment argAlignment) => argProperties.ButtonsContentAlignment = argAlignment;
	}

	internal static class ProxyHolder17
	{
		internal static void Invoke(IList argActions, IContentContainerAction argAction) => argActions.Add(argAction);
	}

	internal static class ParserRegistry
	{
		internal static void Invoke(DelegateAction argAction, ActionEdge argEdge) => argAction.Edge = argEdge;
	}

	internal static class InstanceHolder088
	{
		internal static void Invoke(IList argActions, int argIndex, IContentContainerAction argAction) => argActions.Insert(argIndex, argAction);
	}

	internal static class InstanceHolder66
	{
		internal static ContentContainerCollection Invoke(WindowsUIView argView) => argView.ContentContainers;
	}

	internal static class InstanceHolder40
	{
		internal static void Invoke(ContentContainerCollection argContainers, IContentContainer argContainer) => argContainers.Add(argContainer);
	}

	internal static class ProxyHolder19
	{
		internal static void Invoke(ContentContainerCollection argContainers, IContentContainer[] argItems) => argContainers.AddRange(argItems);
	}

	internal static class InstanceHolder1382
	{
		internal static IEnumerator<IContentContainer> Invoke(ContentContainerCollection argContainers) => argContainers.GetEnumerator();
	}

	internal static class ProxyHolder20
	{
		internal static void Invoke(WindowsUIButton argButton, Image argImage) => argButton.Image = argImage;
	}

	internal static class ProxyHolder21
	{
		internal static void Invoke(WindowsUIButton argButton, bool argValue) => argButton.UseCaption = argValue;
	}

	internal static class ProxyHolder22
	{
		internal static void Invoke(IList argButtons, int argIndex, WindowsUIButton argButton) => argButtons.Insert(argIndex, argButton);
	}

	internal static class ProxyHolder23
	{
		internal static void Invoke(BaseContentContainer argContainer, ButtonEventHandler argHandler) => argContainer.ButtonClick += argHandler;
	}

	internal static class ProxyHolder24
	{
		internal static void Invoke(WindowsUIView argView, ContentContainerEventHandler argHandler) => argView.ContentContainerActivated += argHandler;
	}

	internal static class InstanceHolder23
	{
		internal static void Invoke(WindowsUIView argView, CustomizeSearchItemsEventHandler argHandler) => argView.CustomizeSearchItems += argHandler;
	}

	internal static class InstanceHolder1152
	{
		internal static void Invoke(CustomizeSearchItemsEventArgs argArgs, IEnumerable<object> argItems) => argArgs.AddRange(argItems);
	}

	internal static class InstanceHolder35
	{
		internal static void Invoke(WindowsUIView argView, BackButtonClickEventHandler argHandler) => argView.BackButtonClick += argHandler;
	}

	internal static class InstanceHolder52
	{
		internal static bool Invoke(ContentContainerActionCustomizationEventArgs argArgs, IContentContainerAction argAction) => argArgs.Remove(argAction);
	}

	internal static class PoplarHolder
	{
		internal static Tile InvokeStatic() => new Tile();
	}

	internal static class InstanceHolder75
	{
		internal static void Invoke(BaseTile argTile, Padding argPadding) => argTile.Padding = argPadding;
	}

	internal static class PageGroupFactory
	{
		internal static PageGroup InvokeStatic() => new PageGroup();
	}

	#endregion
}
