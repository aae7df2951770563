/*
 * Wraps single DevExpress document-manager operations in static one-line helpers, so callers can
 * build and tune a DocumentManager, its views, documents and content containers through plain
 * method calls. Each helper forwards to one property, event, method, constructor or `as` cast.
 * DocumentListAdder is the only helper here that adds a step of its own, turning an index into a
 * bool. The null handling, exceptions and side effects are therefore those of the wrapped member.
 * The regions follow how a window is assembled: attach the manager and add views, set tabbed-view
 * and WindowsUI-view options, then create, cast, activate and walk documents and containers. The
 * aliases at the top pin DocumentProperties and the two Document classes to one namespace each, so
 * the short names stay unambiguous.
 */
using System;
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
using TabbedDocument = DevExpress.XtraBars.Docking2010.Views.Tabbed.Document;
using WindowsUIDocument = DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document;

namespace App.Docking
{
	#region Document manager and views

	/// <summary>
	/// Links the manager to the form whose MDI children it presents as documents.
	/// </summary>
	internal static class MdiParentSetter
	{
		internal static void Call(DocumentManager argManager, Form argParent) => argManager.MdiParent = argParent;
	}

	/// <summary>
	/// Returns the manager's view collection; ViewAdder and ListClearer take it as their target.
	/// </summary>
	internal static class ViewCollectionReader
	{
		internal static BaseViewCollection Call(DocumentManager argManager) => argManager.ViewCollection;
	}

	internal static class ViewAdder
	{
		internal static void Invoke(BaseViewCollection argViews, BaseView argView) => argViews.Add(argView);
	}

	/// <summary>
	/// Call and Execute are interchangeable; both return DocumentManagerLocalizer's text for the
	/// given id.
	/// </summary>
	internal static class LocalizedStringReader
	{
		internal static string Call(DocumentManagerStringId argId) => DocumentManagerLocalizer.GetString(argId);

		internal static string Execute(DocumentManagerStringId argId) => DocumentManagerLocalizer.GetString(argId);
	}

	/// <summary>
	/// Starts an ISupportInitialize batch on the view. It must be matched by an EndInit on the same
	/// object before the queued changes are applied.
	/// </summary>
	internal static class BeginInitInvoker
	{
		internal static void Invoke(ISupportInitialize argView) => argView.BeginInit();
	}

	/// <summary>
	/// DefaultBoolean has three values. Default leaves the choice to the library's own default
	/// instead of forcing the feature on or off, unlike the plain bool setters further down.
	/// </summary>
	internal static class UseDocumentSelectorSetter
	{
		internal static void Invoke(BaseView argView, DefaultBoolean argValue) => argView.UseDocumentSelector = argValue;
	}

	internal static class AllowMdiLayoutSetter
	{
		internal static void Invoke(BaseView argView, DefaultBoolean argValue) => argView.AllowMdiLayout = argValue;
	}

	internal static class ShowDockGuidesSetter
	{
		internal static void Invoke(BaseView argView, DefaultBoolean argValue) => argView.ShowDockGuides = argValue;
	}

	/// <summary>
	/// Attaches with +=. Each call adds one more subscription, so passing the same handler twice
	/// makes it run twice per activation.
	/// </summary>
	internal static class DocumentActivatedSubscriber
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.DocumentActivated += argHandler;
	}

	internal static class DeferredControlLoadSubscriber
	{
		internal static void Invoke(BaseView argView, DeferredControlLoadEventHandler argHandler) => argView.DeferredControlLoad += argHandler;
	}

	/// <summary>
	/// The handler gets cancelable args; setting Cancel there keeps the document from floating.
	/// </summary>
	internal static class BeginFloatingSubscriber
	{
		internal static void Invoke(BaseView argView, DocumentCancelEventHandler argHandler) => argView.BeginFloating += argHandler;
	}

	internal static class DocumentDeactivatedSubscriber
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.DocumentDeactivated += argHandler;
	}

	/// <summary>
	/// Invoke and Apply are interchangeable; both return the view's document collection.
	/// </summary>
	internal static class ViewDocumentsReader
	{
		internal static BaseDocumentCollection Invoke(BaseView argView) => argView.Documents;

		internal static BaseDocumentCollection Apply(BaseView argView) => argView.Documents;
	}

	internal static class DocumentControlReader
	{
		internal static Control Invoke(BaseDocument argDocument) => argDocument.Control;
	}

	/// <summary>
	/// Returns true when the document was added.
	/// </summary>
	internal static class DocumentListAdder
	{
		/// <summary>
		/// IList.Add returns the new item's index, or -1 when the list did not take the item.
		/// Comparing with zero turns that into a success flag. For example, adding to a list that
		/// holds 3 items returns index 3, which gives true.
		/// </summary>
		internal static bool Invoke(IList argDocuments, BaseDocument argDocument) => argDocuments.Add(argDocument) >= 0;
	}

	/// <summary>
	/// Works on any ICollection. Callers pair it with DocumentAtIndexReader to walk a document list
	/// by index.
	/// </summary>
	internal static class ItemCounter
	{
		internal static int Invoke(ICollection argItems) => argItems.Count;
	}

	internal static class DocumentAtIndexReader
	{
		/// <summary>
		/// The index must lie in 0..Count-1. With 3 documents, valid indexes are 0, 1 and 2.
		/// </summary>
		internal static BaseDocument Invoke(DocumentCollection argDocuments, int argIndex) => argDocuments[argIndex];
	}

	/// <summary>
	/// Each call builds a new, unattached document. It appears nowhere until it is added to a
	/// view's documents, for example through DocumentListAdder.
	/// </summary>
	internal static class WidgetDocumentFactory
	{
		internal static BaseDocument Get() => new DevExpress.XtraBars.Docking2010.Views.Widget.Document();
	}

	internal static class NativeMdiDocumentFactory
	{
		internal static BaseDocument Get() => new DevExpress.XtraBars.Docking2010.Views.NativeMdi.Document();
	}

	/// <summary>
	/// `as` yields null for a null argument and for an object of any other type, and never throws.
	/// The result must be null-checked before use; the same holds for every TryCaster and As helper
	/// below.
	/// </summary>
	internal static class NativeMdiDocumentTryCaster
	{
		internal static DevExpress.XtraBars.Docking2010.Views.NativeMdi.Document TryCast(object argValue) => argValue as DevExpress.XtraBars.Docking2010.Views.NativeMdi.Document;
	}

	/// <summary>
	/// Returns null unless the value is a NativeMdiView.
	/// </summary>
	internal static class NativeMdiViewTryCaster
	{
		internal static DevExpress.XtraBars.Docking2010.Views.NativeMdi.NativeMdiView AsNativeMdiView(object argValue) => argValue as DevExpress.XtraBars.Docking2010.Views.NativeMdi.NativeMdiView;
	}

	internal static class NoDocumentsViewTryCaster
	{
		/// <summary>
		/// Non-null only when the manager is showing a NoDocumentsView.
		/// </summary>
		internal static DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView As(object argValue) => argValue as DevExpress.XtraBars.Docking2010.Views.NoDocuments.NoDocumentsView;
	}

	#endregion

	#region Tabbed view

	/// <summary>
	/// Sets whether the tabbed view lays its document groups side by side or one above another.
	/// </summary>
	internal static class ViewOrientationSetter
	{
		internal static void Invoke(TabbedView argView, Orientation argOrientation) => argView.Orientation = argOrientation;
	}

	/// <summary>
	/// DocumentGroupProperties carry the view-wide defaults for tab groups; this helper and the two
	/// after it set how page headers offer close and pin buttons.
	/// </summary>
	internal static class ClosePageButtonModeSetter
	{
		internal static void Invoke(DocumentGroupProperties argProperties, ClosePageButtonShowMode argMode) => argProperties.ClosePageButtonShowMode = argMode;
	}

	internal static class CloseTabOnMiddleClickSetter
	{
		internal static void Invoke(DocumentGroupProperties argProperties, CloseTabOnMiddleClick argMode) => argProperties.CloseTabOnMiddleClick = argMode;
	}

	internal static class PinPageButtonModeSetter
	{
		internal static void Invoke(DocumentGroupProperties argProperties, PinPageButtonShowMode argMode) => argProperties.PinPageButtonShowMode = argMode;
	}

	/// <summary>
	/// Returns the view-wide defaults for every document in this tabbed view. The bool setters that
	/// follow take this object, or the equally typed one from WindowsUIDocumentPropertiesReader.
	/// </summary>
	internal static class TabbedDocumentPropertiesReader
	{
		internal static DocumentProperties Invoke(TabbedView argView) => argView.DocumentProperties;
	}

	internal static class AllowFloatOnDoubleClickSetter
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.AllowFloatOnDoubleClick = argValue;
	}

	internal static class AllowCloseOnMiddleClickSetter
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.AllowCloseOnMiddleClick = argValue;
	}

	internal static class AllowRestoreOnDoubleClickSetter
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.AllowRestoreOnDoubleClick = argValue;
	}

	internal static class ShowCloseButtonSetter
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.ShowCloseButton = argValue;
	}

	internal static class ShowTabImageSetter
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.ShowTabImage = argValue;
	}

	internal static class AllowMaximizeSetter
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.AllowMaximize = argValue;
	}

	internal static class ShowHeaderToolTipSetter
	{
		internal static void Invoke(DocumentProperties argProperties, bool argValue) => argProperties.ShowHeaderToolTip = argValue;
	}

	/// <summary>
	/// Returns the settings of the view's document selector, the switcher that
	/// UseDocumentSelectorSetter turns on or off. The four helpers below adjust it.
	/// </summary>
	internal static class DocumentSelectorPropertiesReader
	{
		internal static DocumentSelectorProperties Invoke(TabbedView argView) => argView.DocumentSelectorProperties;
	}

	internal static class SelectorAllowHtmlDrawSetter
	{
		internal static void Invoke(DocumentSelectorProperties argProperties, DefaultBoolean argValue) => argProperties.AllowHtmlDraw = argValue;
	}

	internal static class SelectorShowPreviewSetter
	{
		internal static void Invoke(DocumentSelectorProperties argProperties, DefaultBoolean argValue) => argProperties.ShowPreview = argValue;
	}

	internal static class ItemSortModeSetter
	{
		internal static void Invoke(DocumentSelectorProperties argProperties, ItemSortMode argMode) => argProperties.ItemSortMode = argMode;
	}

	internal static class SelectorShowHeaderSetter
	{
		internal static void Invoke(DocumentSelectorProperties argProperties, bool argValue) => argProperties.ShowHeader = argValue;
	}

	/// <summary>
	/// The returned options object is the target of PropertiesRestoreModeSetter, which decides
	/// which view properties a restored layout overwrites.
	/// </summary>
	internal static class ViewOptionsLayoutReader
	{
		internal static BaseViewOptionsLayout Invoke(BaseView argView) => argView.OptionsLayout;
	}

	#endregion

	#region WindowsUI view

	/// <summary>
	/// Switches on the splash screen shown while a WindowsUI view loads content; its look is set
	/// through SplashScreenPropertiesReader and the splash setters.
	/// </summary>
	internal static class UseSplashScreenSetter
	{
		internal static void Invoke(WindowsUIView argView, DefaultBoolean argValue) => argView.UseSplashScreen = argValue;
	}

	internal static class ViewShowCaptionSetter
	{
		internal static void Invoke(WindowsUIView argView, DefaultBoolean argValue) => argView.ShowCaption = argValue;
	}

	internal static class SplashImageSetter
	{
		internal static void Invoke(SplashScreenProperties argProperties, Image argImage) => argProperties.Image = argImage;
	}

	/// <summary>
	/// Returns the search panel settings; the next three helpers and SearchPanelAnchorSetter act on
	/// this object.
	/// </summary>
	internal static class SearchPanelPropertiesReader
	{
		internal static SearchPanelProperties Invoke(WindowsUIView argView) => argView.SearchPanelProperties;
	}

	internal static class SearchPanelEnabledSetter
	{
		internal static void Invoke(SearchPanelProperties argProperties, bool argValue) => argProperties.Enabled = argValue;
	}

	internal static class ClearButtonModeSetter
	{
		internal static void Invoke(SearchPanelProperties argProperties, ClearButtonShowMode argMode) => argProperties.ClearButtonShowMode = argMode;
	}

	internal static class ShowBackButtonSetter
	{
		internal static void Invoke(SearchPanelProperties argProperties, bool argValue) => argProperties.ShowBackButton = argValue;
	}

	internal static class WindowsUIDocumentPropertiesReader
	{
		internal static DocumentProperties Invoke(WindowsUIView argView) => argView.DocumentProperties;
	}

	internal static class LoadingIndicatorPropertiesReader
	{
		internal static LoadingIndicatorProperties Invoke(WindowsUIView argView) => argView.LoadingIndicatorProperties;
	}

	/// <summary>
	/// Returns the text options of an appearance; the trimming and word-wrap setters below change
	/// them.
	/// </summary>
	internal static class TextOptionsReader
	{
		internal static TextOptions Invoke(AppearanceObject argAppearance) => argAppearance.TextOptions;
	}

	internal static class TextTrimmingSetter
	{
		internal static void Invoke(TextOptions argOptions, Trimming argTrimming) => argOptions.Trimming = argTrimming;
	}

	internal static class TextWordWrapSetter
	{
		internal static void Invoke(TextOptions argOptions, WordWrap argWordWrap) => argOptions.WordWrap = argWordWrap;
	}

	/// <summary>
	/// Text options set on an appearance only take effect once its UseTextOptions flag is on. This
	/// call therefore belongs with TextTrimmingSetter and TextWordWrapSetter, on the options object
	/// from AppearanceOptionsReader.
	/// </summary>
	internal static class UseTextOptionsSetter
	{
		internal static void Invoke(AppearanceOptions argOptions, bool argValue) => argOptions.UseTextOptions = argValue;
	}

	/// <summary>
	/// Returns defaults that apply to every tile in the view; the check, HTML and size setters
	/// below work on it.
	/// </summary>
	internal static class ViewTilePropertiesReader
	{
		internal static TileDefaultProperties Invoke(WindowsUIView argView) => argView.TileProperties;
	}

	internal static class TileAllowCheckSetter
	{
		internal static void Invoke(TileDefaultProperties argProperties, bool argValue) => argProperties.AllowCheck = argValue;
	}

	internal static class TileAllowHtmlDrawSetter
	{
		internal static void Invoke(TileDefaultProperties argProperties, bool argValue) => argProperties.AllowHtmlDraw = argValue;
	}

	internal static class DefaultTileSizeSetter
	{
		internal static void Invoke(TileDefaultProperties argProperties, TileItemSize argSize) => argProperties.ItemSize = argSize;
	}

	/// <summary>
	/// TileContainerProperties come from TileContainerPropertiesReader. This setter and the ones
	/// that follow change every tile container in the view.
	/// </summary>
	internal static class AllowDragBetweenGroupsSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.AllowDragTilesBetweenGroups = argValue;
	}

	internal static class AllowSelectedItemSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.AllowSelectedItem = argValue;
	}

	internal static class ShowGroupSeparatorSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.ShowGroupSeparator = argValue;
	}

	internal static class AllowMultiSelectSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.AllowMultiSelect = argValue;
	}

	internal static class EnableItemDoubleClickSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.EnableItemDoubleClickEvent = argValue;
	}

	internal static class HorizontalContentAlignmentSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, HorzAlignment argAlignment) => argProperties.HorizontalContentAlignment = argAlignment;
	}

	internal static class ContainerShowCaptionSetter
	{
		internal static void Invoke(ContentContainerDefaultProperties argProperties, bool argValue) => argProperties.ShowCaption = argValue;
	}

	/// <summary>
	/// PageGroupProperties come from PageGroupPropertiesReader; the two alignment setters place the
	/// header text and the header buttons.
	/// </summary>
	internal static class HeaderContentAlignmentSetter
	{
		internal static void Invoke(PageGroupProperties argProperties, TileHeaderContentAlignment argAlignment) => argProperties.HeaderContentAlignment = argAlignment;
	}

	internal static class ButtonsContentAlignmentSetter
	{
		internal static void Invoke(PageGroupProperties argProperties, TileHeaderContentAlignment argAlignment) => argProperties.ButtonsContentAlignment = argAlignment;
	}

	internal static class ContainerActionAdder
	{
		/// <summary>
		/// Appends the action to the end of the list; use ContainerActionInserter to place it
		/// elsewhere.
		/// </summary>
		internal static void Invoke(IList argActions, IContentContainerAction argAction) => argActions.Add(argAction);
	}

	internal static class ActionEdgeSetter
	{
		/// <summary>
		/// Sets which edge of the navigation bar shows the action's button.
		/// </summary>
		internal static void Invoke(DelegateAction argAction, ActionEdge argEdge) => argAction.Edge = argEdge;
	}

	internal static class ContainerActionInserter
	{
		/// <summary>
		/// Follows the IList.Insert contract. The index may range from 0 to Count: 0 puts the
		/// action first, Count appends, and anything else throws ArgumentOutOfRangeException. For
		/// example, inserting C at 1 into [A, B] gives [A, C, B].
		/// </summary>
		internal static void Invoke(IList argActions, int argIndex, IContentContainerAction argAction) => argActions.Insert(argIndex, argAction);
	}

	internal static class ContentContainersReader
	{
		internal static ContentContainerCollection Invoke(WindowsUIView argView) => argView.ContentContainers;
	}

	internal static class ContentContainerAdder
	{
		internal static void Invoke(ContentContainerCollection argContainers, IContentContainer argContainer) => argContainers.Add(argContainer);
	}

	internal static class ContentContainerRangeAdder
	{
		/// <summary>
		/// Adds every container in the array in array order.
		/// </summary>
		internal static void Invoke(ContentContainerCollection argContainers, IContentContainer[] argItems) => argContainers.AddRange(argItems);
	}

	internal static class ContentContainerEnumeratorProvider
	{
		/// <summary>
		/// Returns an interface enumerator. Callers should dispose it, which a using or foreach
		/// block does.
		/// </summary>
		internal static IEnumerator<IContentContainer> Invoke(ContentContainerCollection argContainers) => argContainers.GetEnumerator();
	}

	internal static class UIButtonImageSetter
	{
		internal static void Invoke(WindowsUIButton argButton, Image argImage) => argButton.Image = argImage;
	}

	internal static class UIButtonUseCaptionSetter
	{
		internal static void Invoke(WindowsUIButton argButton, bool argValue) => argButton.UseCaption = argValue;
	}

	internal static class UIButtonInserter
	{
		/// <summary>
		/// Same index rules as ContainerActionInserter: 0..Count, where Count appends.
		/// </summary>
		internal static void Invoke(IList argButtons, int argIndex, WindowsUIButton argButton) => argButtons.Insert(argIndex, argButton);
	}

	internal static class ContainerButtonClickSubscriber
	{
		/// <summary>
		/// Raised when a button from the container's Buttons collection is clicked; the handler
		/// gets the button through the event args.
		/// </summary>
		internal static void Invoke(BaseContentContainer argContainer, ButtonEventHandler argHandler) => argContainer.ButtonClick += argHandler;
	}

	internal static class CustomizeSearchItemsSubscriber
	{
		/// <summary>
		/// Lets a handler extend the search results. It does so by passing extra items to
		/// SearchItemsRangeAdder on the event args it receives.
		/// </summary>
		internal static void Invoke(WindowsUIView argView, CustomizeSearchItemsEventHandler argHandler) => argView.CustomizeSearchItems += argHandler;
	}

	internal static class SearchItemsRangeAdder
	{
		internal static void Invoke(CustomizeSearchItemsEventArgs argArgs, IEnumerable<object> argItems) => argArgs.AddRange(argItems);
	}

	internal static class BackButtonClickSubscriber
	{
		internal static void Invoke(WindowsUIView argView, BackButtonClickEventHandler argHandler) => argView.BackButtonClick += argHandler;
	}

	internal static class ContainerActionRemover
	{
		/// <summary>
		/// Returns false when the action is not in the list, so a second removal of the same action
		/// is harmless.
		/// </summary>
		internal static bool Invoke(ContentContainerActionCustomizationEventArgs argArgs, IContentContainerAction argAction) => argArgs.Remove(argAction);
	}

	internal static class TileFactory
	{
		/// <summary>
		/// Builds a new tile that belongs to no container yet.
		/// </summary>
		internal static Tile InvokeStatic() => new Tile();
	}

	internal static class TilePaddingSetter
	{
		/// <summary>
		/// Padding is the Windows Forms type here; it sets the space inside the tile's bounds.
		/// </summary>
		internal static void Invoke(BaseTile argTile, Padding argPadding) => argTile.Padding = argPadding;
	}

	internal static class PageGroupFactory
	{
		/// <summary>
		/// Builds an empty page group; documents and a view must be linked to it before it shows
		/// anything.
		/// </summary>
		internal static PageGroup InvokeStatic() => new PageGroup();
	}

	#endregion

	internal static class ShowThumbnailsInTaskBarSetter
	{
		internal static void Call(DocumentManager argManager, DefaultBoolean argValue) => argManager.ShowThumbnailsInTaskBar = argValue;
	}

	/// <summary>
	/// Removes every item from any IList, such as the view collection returned by
	/// ViewCollectionReader.
	/// </summary>
	internal static class ListClearer
	{
		internal static void Invoke(IList argViews) => argViews.Clear();
	}

	internal static class UseLoadingIndicatorSetter
	{
		internal static void Invoke(BaseView argView, DefaultBoolean argValue) => argView.UseLoadingIndicator = argValue;
	}

	internal static class DocumentAddedSubscriber
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.DocumentAdded += argHandler;
	}

	internal static class ActiveDocumentReader
	{
		/// <summary>
		/// Can be null when no document is active, so the result needs a null check.
		/// </summary>
		internal static BaseDocument Invoke(BaseView argView) => argView.ActiveDocument;
	}

	internal static class DocumentIsVisibleReader
	{
		internal static bool Invoke(BaseDocument argDocument) => argDocument.IsVisible;
		/// <summary>
		/// Same as Invoke; both report whether the document is currently shown.
		/// </summary>
		internal static bool Apply(BaseDocument argDocument) => argDocument.IsVisible;
	}

	internal static class EventArgsDocumentReader
	{
		internal static BaseDocument Invoke(DocumentEventArgs argArgs) => argArgs.Document;
	}

	internal static class DocumentTagSetter
	{
		/// <summary>
		/// Tag holds any caller object; nothing reads it here, so its meaning is set by the code
		/// that stores it.
		/// </summary>
		internal static void Invoke(BaseDocument argDocument, object argValue) => argDocument.Tag = argValue;
	}

	internal static class DocumentActivator
	{
		/// <summary>
		/// Hands activation to the view's controller and passes on its bool result, which is false
		/// when the document was not activated.
		/// </summary>
		internal static bool Invoke(IBaseViewController argController, BaseDocument argDocument) => argController.Activate(argDocument);
	}

	/// <summary>
	/// New WindowsUI document, unattached until added to a view.
	/// </summary>
	internal static class WindowsUIDocumentFactory
	{
		internal static BaseDocument Get() => new WindowsUIDocument();
	}

	/// <summary>
	/// New tabbed document, unattached until added to a view.
	/// </summary>
	internal static class TabbedDocumentFactory
	{
		internal static BaseDocument Get() => new TabbedDocument();
	}

	internal static class WindowsUIViewTryCaster
	{
		internal static WindowsUIView TryCast(object argValue) => argValue as WindowsUIView;
	}

	internal static class TabbedViewTryCaster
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

	internal static class DocumentEditorTryCaster
	{
		/// <summary>
		/// Non-null only for values that implement IDocumentEditor.
		/// </summary>
		internal static IDocumentEditor As(object argValue) => argValue as IDocumentEditor;
	}

	internal static class DocumentGroupItemsReader
	{
		/// <summary>
		/// Returns the documents of a WindowsUI DocumentGroup; DocumentContainsInvoker checks
		/// membership against it.
		/// </summary>
		internal static DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentCollection Invoke(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentGroup argGroup) => argGroup.Items;
	}

	internal static class DocumentContainsInvoker
	{
		internal static bool Invoke(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentCollection argDocuments, WindowsUIDocument argDocument) => argDocuments.Contains(argDocument);
	}

	internal static class DocumentListEnumeratorProvider
	{
		/// <summary>
		/// List&lt;T&gt;.Enumerator is a struct. Keep it in a local variable and pass it by ref to
		/// the two helpers below; a copy would not advance the caller's enumerator.
		/// </summary>
		internal static List<WindowsUIDocument>.Enumerator Invoke(List<WindowsUIDocument> argDocuments) => argDocuments.GetEnumerator();
	}

	internal static class DocumentListMoveNextInvoker
	{
		/// <summary>
		/// Taking the enumerator by ref is what lets MoveNext advance the caller's variable; by
		/// value, a copy would move and the loop would never end. MoveNext returns false past the
		/// last item, and throws InvalidOperationException if the list changed during the walk.
		/// </summary>
		internal static bool Execute(ref List<WindowsUIDocument>.Enumerator argEnumerator) => argEnumerator.MoveNext();
	}

	internal static class DocumentListCurrentReader
	{
		/// <summary>
		/// Current is only meaningful after MoveNext has returned true. Before the first MoveNext
		/// or after the end, the result is the default value, null here.
		/// </summary>
		internal static WindowsUIDocument Execute(ref List<WindowsUIDocument>.Enumerator argEnumerator) => argEnumerator.Current;
	}

	internal static class ContainerBeginUpdateInvoker
	{
		/// <summary>
		/// Must be paired with ContainerEndUpdateInvoker on the same container. Changes made
		/// between the two calls are applied together when the update ends.
		/// </summary>
		internal static void Invoke(BaseContentContainer argContainer) => argContainer.BeginUpdate();
	}

	internal static class ContainerEndUpdateInvoker
	{
		internal static void Invoke(BaseContentContainer argContainer) => argContainer.EndUpdate();
	}

	internal static class ViewManagerReader
	{
		internal static DocumentManager Invoke(BaseView argView) => argView.Manager;
	}

	internal static class ShowToolbarsContextMenuSetter
	{
		internal static void Invoke(DocumentManager argManager, bool argValue) => argManager.ShowToolbarsContextMenu = argValue;
	}

	internal static class ContainerParentSetter
	{
		/// <summary>
		/// Sets which container this one is nested under in the view's navigation hierarchy.
		/// </summary>
		internal static void Invoke(IContentContainer argContainer, IContentContainer argParent) => argContainer.Parent = argParent;
	}

	internal static class EventArgsContainersReader
	{
		/// <summary>
		/// The event args carry the containers chosen for a document. A handler reads them here and
		/// replaces them with the array setter or the single-container setter below.
		/// </summary>
		internal static BaseContentContainer[] Invoke(DocumentContainersEventArgs argArgs) => argArgs.Containers;
	}

	internal static class EventArgsContainersSetter
	{
		internal static void Invoke(DocumentContainersEventArgs argArgs, BaseContentContainer[] argContainers) => argArgs.Containers = argContainers;
	}

	internal static class EventArgsContainerSetter
	{
		internal static void Invoke(DocumentContainersEventArgs argArgs, BaseContentContainer argContainer) => argArgs.Container = argContainer;
	}

	internal static class ContainerButtonsReader
	{
		/// <summary>
		/// Returns the container's own button collection; UIButtonInserter adds to it at a chosen
		/// index.
		/// </summary>
		internal static ContentContainerButtonCollection Invoke(BaseContentContainer argContainer) => argContainer.Buttons;
	}

	internal static class ButtonCaptionSetter
	{
		internal static void Invoke(WindowsUIButton argButton, string argCaption) => argButton.Caption = argCaption;
	}

	internal static class SplashScreenPropertiesReader
	{
		internal static SplashScreenProperties Invoke(WindowsUIView argView) => argView.SplashScreenProperties;
	}

	internal static class SplashShowCaptionSetter
	{
		internal static void Invoke(SplashScreenProperties argProperties, bool argValue) => argProperties.ShowCaption = argValue;
	}

	/// <summary>
	/// Chooses whether the splash screen shows a loading description as well as the caption.
	/// </summary>
	internal static class SplashShowLoadingDescriptionSetter
	{
		internal static void Invoke(SplashScreenProperties argProperties, bool argValue) => argProperties.ShowLoadingDescription = argValue;
	}

	internal static class TileContainerPropertiesReader
	{
		internal static TileContainerProperties Invoke(WindowsUIView argView) => argView.TileContainerProperties;
	}

	internal static class AllowItemHoverSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.AllowItemHover = argValue;
	}

	/// <summary>
	/// Padding here is the Windows Forms type; it sets the inner spacing of every tile in the
	/// view's containers.
	/// </summary>
	internal static class TileItemPaddingSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, Padding argValue) => argProperties.ItemPadding = argValue;
	}

	internal static class TileContainerMarginSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, Padding argValue) => argProperties.Margin = argValue;
	}

	internal static class SlideGroupPropertiesReader
	{
		internal static SlideGroupProperties Invoke(WindowsUIView argView) => argView.SlideGroupProperties;
	}

	internal static class PageGroupPropertiesReader
	{
		internal static PageGroupProperties Invoke(WindowsUIView argView) => argView.PageGroupProperties;
	}

	internal static class HeaderStyleSetter
	{
		/// <summary>
		/// Sets the header style of all page groups in the view through the object from
		/// PageGroupPropertiesReader.
		/// </summary>
		internal static void Invoke(PageGroupProperties argProperties, HeaderStyle argValue) => argProperties.HeaderStyle = argValue;
	}

	internal static class ContainerAllowHtmlDrawSetter
	{
		internal static void Invoke(ContentContainerDefaultProperties argProperties, bool argValue) => argProperties.AllowHtmlDraw = argValue;
	}

	/// <summary>
	/// Setting this to false hides documents that use these properties from the document selector.
	/// </summary>
	internal static class ShowInDocumentSelectorSetter
	{
		internal static void Invoke(DevExpress.XtraBars.Docking2010.Views.DocumentProperties argProperties, bool argValue) => argProperties.ShowInDocumentSelector = argValue;
	}

	internal static class SearchPanelAnchorSetter
	{
		internal static void Invoke(SearchPanelProperties argProperties, SearchPanelAnchor argValue) => argProperties.Anchor = argValue;
	}

	internal static class ContentContainerActionsReader
	{
		internal static ContentContainerActionCollection Invoke(WindowsUIView argView) => argView.ContentContainerActions;
	}

	/// <summary>
	/// Handlers receive each container's action list before it is shown and can drop entries with
	/// ContainerActionRemover.
	/// </summary>
	internal static class ActionCustomizationSubscriber
	{
		internal static void Invoke(WindowsUIView argView, ContentContainerActionCustomizationEventHandler argHandler) => argView.ContentContainerActionCustomization += argHandler;
	}

	internal static class NavigationBarsShowingSubscriber
	{
		/// <summary>
		/// The handler gets cancelable args and can stop the navigation bars from appearing.
		/// </summary>
		internal static void Invoke(WindowsUIView argView, NavigationBarsCancelEventHandler argHandler) => argView.NavigationBarsShowing += argHandler;
	}

	internal static class EnableFreeLayoutModeSetter
	{
		internal static void Invoke(TabbedView argView, DefaultBoolean argValue) => argView.EnableFreeLayoutMode = argValue;
	}

	internal static class ShowDockGuidesOnShiftSetter
	{
		/// <summary>
		/// With this on, dock guides appear only while Shift is held during a drag.
		/// </summary>
		internal static void Invoke(TabbedView argView, DefaultBoolean argValue) => argView.ShowDockGuidesOnPressingShift = argValue;
	}

	internal static class FloatingDocumentContainerSetter
	{
		/// <summary>
		/// Chooses the kind of window that hosts a document once it floats.
		/// </summary>
		internal static void Invoke(TabbedView argView, FloatingDocumentContainer argValue) => argView.FloatingDocumentContainer = argValue;
	}

	internal static class ShowDocumentSelectorButtonSetter
	{
		internal static void Invoke(DocumentGroupProperties argProperties, bool argValue) => argProperties.ShowDocumentSelectorButton = argValue;
	}

	internal static class ShowTabHeaderSetter
	{
		internal static void Invoke(DocumentGroupProperties argProperties, bool argValue) => argProperties.ShowTabHeader = argValue;
	}

	internal static class AllowDockFillSetter
	{
		internal static void Invoke(DevExpress.XtraBars.Docking2010.Views.DocumentProperties argProperties, bool argValue) => argProperties.AllowDockFill = argValue;
	}

	internal static class UseFormIconAsDocumentImageSetter
	{
		internal static void Invoke(DevExpress.XtraBars.Docking2010.Views.DocumentProperties argProperties, bool argValue) => argProperties.UseFormIconAsDocumentImage = argValue;
	}

	/// <summary>
	/// Sets which of the view's properties are overwritten when a saved layout is restored.
	/// </summary>
	internal static class PropertiesRestoreModeSetter
	{
		internal static void Invoke(BaseViewOptionsLayout argOptions, PropertiesRestoreMode argValue) => argOptions.PropertiesRestoreMode = argValue;
	}

	internal static class ContainerMarginSetter
	{
		internal static void Invoke(ContentContainerDefaultProperties argProperties, Padding argValue) => argProperties.Margin = argValue;
	}

	internal static class AppearanceOptionsReader
	{
		/// <summary>
		/// Returns the appearance's Use flags, the object UseTextOptionsSetter expects.
		/// </summary>
		internal static AppearanceOptions Invoke(AppearanceObject argAppearance) => argAppearance.Options;
	}
}
