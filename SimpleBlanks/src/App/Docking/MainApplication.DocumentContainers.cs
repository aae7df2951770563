/*
 * Answers the docking manager's request for document containers by building the application's
 * tile-based start screen. It fills a new TilePageSource with three delegate actions and two
 * tiles, gives the event arguments a new page group, and hands back one CustomTileContainer whose
 * parent is that page source. One ContentContainerHandlers object is shared by the tile-groups
 * action, the documents tile binding and the container binding, so anything stored on it later is
 * what their delegates see when they run. Event subscriptions on this application, the tiles and
 * the view keep those bindings alive after the method returns. Any exception is logged with a
 * snapshot of the locals and then rethrown.
 */
namespace App.Docking
{
public sealed partial class MainApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
{
	/// <summary>
	/// Runs for each container query the docking manager raises, and builds a fresh set of actions,
	/// tiles and bindings each time rather than reusing earlier ones.
	/// </summary>
	private void OnQueryDocumentContainers(object sender, DocumentContainersEventArgs e)
	{
	// Every local is declared and set to null or default before the try block because the catch
	// block reads all of them. C# does not treat a local assigned inside try as definitely
	// assigned in catch, and locals not yet reached when a failure happens are logged as null.
	ContentContainerHandlers handlers = null;
	TilePageSource pageSource = null;
	DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup = null;
	DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction tileGroupsAction = null, settingsAction = null, newDocumentAction = null;
	DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile startTile = null;
	System.Drawing.Color color = default(System.Drawing.Color);
	DevExpress.XtraEditors.TileItemElement startImage = null, startText = null;
	MainApplication.DocumentsTileBinding documentsTileBinding = null;
	DevExpress.XtraEditors.TileItemElement documentsImage = null, documentsText = null;
	MainApplication.ContainerBinding containerBinding = null;
try
{
		// This handlers object is the shared context: the tile-groups action binds its
		// ShowTileGroups method here, and the documents tile binding and the container binding
		// both hold it as Context.
		handlers = new MainApplication.ContentContainerHandlers ();
		handlers.Owner = this;
		// The sender is converted to the document manager here, and the container binding later
		// reads its view from this stored value.
		handlers.documentManager = DockedDocumentManagerTryCaster.TryCast (sender);
		pageSource = TilePageSourceHolder.Current;
		pageGroup = PageGroupHolder.ActivePageGroup;
		handlers.tileGroupsContainer = TileContainerHolder.Container;
		// The caption and the actions are set on this page source only after it has been placed on
		// the event arguments. Every action and tile created below is added to this same instance.
		pageSource = new TilePageSource (this);
		EventArgsContainerSetter.Invoke (e, pageSource);
		CaptionSetter.Invoke (pageSource, Caption);
		// The can-execute predicate is created on first use and cached in DelegateCache, so later
		// queries reuse the same delegate instead of allocating a new one. The execute delegate is
		// bound to this call's handlers instance, so it runs against whatever container is stored
		// there when the action fires.
		tileGroupsAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.CanShowTileGroupsPredicate ?? (MainApplication.DelegateCache.CanShowTileGroupsPredicate = new System.Func<bool>(MainApplication.DelegateCache.Instance.CanShowTileGroups)), new System.Action(handlers.ShowTileGroups));
		// The tile-groups caption comes from CaptionResources, while the settings and new-document
		// captions below come from TextResources.
		ActionCaptionSetter.Invoke (tileGroupsAction, ResourceStringReader.Invoke (CaptionResources, ResourceKeys.GetString(26530)));
		ActionTypeSetter.Invoke (tileGroupsAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7012)));
		ActionEdgeSetter.Invoke (tileGroupsAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7016)));
		ActionImageSetter.Invoke (tileGroupsAction, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26589))));
		ActionBehaviorSetter.Invoke (tileGroupsAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7020)));
		bool tileGroupsActionAdded = ActionListAdder.Invoke (ContainerActionsReader.Invoke (pageSource), tileGroupsAction);
		// Settings and new-document actions follow the same pattern: a cached predicate, then
		// caption, type, edge, image and behavior, then adding the action to the page source's
		// action list. These two execute methods belong to the application itself rather than to
		// the handlers object.
		settingsAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.CanShowSettingsPredicate ?? (MainApplication.DelegateCache.CanShowSettingsPredicate = new System.Func<bool>(MainApplication.DelegateCache.Instance.CanShowSettings)), new System.Action(ShowSettings));
		ActionCaptionSetter.Invoke (settingsAction, ResourceStringReader.Invoke (TextResources, ResourceKeys.GetString(26221)));
		ActionTypeSetter.Invoke (settingsAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7024)));
		ActionEdgeSetter.Invoke (settingsAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7028)));
		ActionImageSetter.Invoke (settingsAction, ImageCast.CastTo (ImageResourceReader.Invoke (IconResources, ResourceKeys.GetString(26264))));
		ActionBehaviorSetter.Invoke (settingsAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7032)));
		bool settingsActionAdded = ActionListAdder.Invoke (ContainerActionsReader.Invoke (pageSource), settingsAction);
		newDocumentAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.CanCreateDocumentPredicate ?? (MainApplication.DelegateCache.CanCreateDocumentPredicate = new System.Func<bool>(MainApplication.DelegateCache.Instance.CanCreateDocument)), new System.Action(ShowNewDocument));
		ActionCaptionSetter.Invoke (newDocumentAction, ResourceStringReader.Invoke (TextResources, ResourceKeys.GetString(26281)));
		ActionTypeSetter.Invoke (newDocumentAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7036)));
		ActionEdgeSetter.Invoke (newDocumentAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7040)));
		// Unlike the other two action images, this one is loaded by a resource name built from two
		// key strings, taken from the assembly that holds the type behind
		// WindowsUIViewTypeHandleProvider's handle.
		ActionImageSetter.Invoke (newDocumentAction, ResourceImageLoader.InvokeStatic (StringConcatenator.InvokeStatic (ResourceKeys.GetString(26318), ResourceKeys.GetString(26437)), TypeAssemblyReader.Invoke (TypeFromHandleResolver.InvokeStatic (WindowsUIViewTypeHandleProvider.GetTypeHandle()))));
		ActionBehaviorSetter.Invoke (newDocumentAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7044)));
		bool newDocumentActionAdded = ActionListAdder.Invoke (ContainerActionsReader.Invoke (pageSource), newDocumentAction);
		// The start tile is named with an empty string but gets the start-page group key, while
		// the documents tile below gets an empty group.
		startTile = TileFactory.InvokeStatic ();
		TileNameSetter.Invoke (startTile, string.Empty);
		TileGroupSetter.Invoke (startTile, StartPageKeys.Value);
		TilePaddingSetter.Invoke (startTile, new System.Windows.Forms.Padding (NumericConstants.GetInt(7048)));
		TileVisibilitySetter.Invoke (startTile, NumericConstants.GetInt(7052) != 0);
		TileSizeSetter.Invoke (TilePropertiesGetter.Invoke (startTile), new System.Nullable<DevExpress.XtraEditors.TileItemSize> (((DevExpress.XtraEditors.TileItemSize) NumericConstants.GetInt(7056))));
		TileAllowAnimationSetter.Invoke (TilePropertiesGetter.Invoke (startTile), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7060)));
		TileAllowSelectAnimationSetter.Invoke (TilePropertiesGetter.Invoke (startTile), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7064)));
		// The back color is applied in order of preference: the file-management setting first,
		// then DefaultTileBackColor. A color whose ARGB value is zero, such as Color.Empty, counts
		// as unset and is skipped. For example, a setting of Color.Red gives a nonzero value and
		// is used; an unset setting falls back to the default; if the default is zero too, no back
		// color is set here.
		color = TilesBackColorReader.Invoke (FileManagementReader.Invoke (Settings));
		if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
		{
			BackColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (startTile)), TilesBackColorReader.Invoke (FileManagementReader.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileBackColor;
				if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
				{
					BackColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (startTile)), DefaultTileBackColor);
				}
		}
		// The fore color uses the same fallback as the back color: the setting, then
		// DefaultTileForeColor, then no change.
		color = TilesForeColorReader.Invoke (FileManagementReader.Invoke (Settings));
		if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
		{
			ForeColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (startTile)), TilesForeColorReader.Invoke (FileManagementReader.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileForeColor;
				if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
				{
					ForeColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (startTile)), DefaultTileForeColor);
				}
		}
		// Each tile gets two elements in order, an image element followed by a caption text
		// element, both added to the tile's element list.
		startImage = TileElementFactory.InvokeStatic ();
		ElementImageSetter.Invoke (startImage, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26212))));
		ElementImageAlignmentSetter.Invoke (startImage, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7068)));
		ElementImageScaleModeSetter.Invoke (startImage, ((DevExpress.XtraEditors.TileItemImageScaleMode) NumericConstants.GetInt(7072)));
		ElementImageLocationSetter.Invoke (startImage, new System.Drawing.Point (NumericConstants.GetInt(7076), NumericConstants.GetInt(7080)));
		int startImageIndex = ElementListAdder.Invoke (TileElementsReader.Invoke (startTile), startImage);
		startText = TileElementFactory.InvokeStatic ();
		ElementTextSetter.Invoke (startText, ResourceStringReader.Invoke (CaptionResources, ResourceKeys.GetString(26159)));
		ElementTextAlignmentSetter.Invoke (startText, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7084)));
		int startTextIndex = ElementListAdder.Invoke (TileElementsReader.Invoke (startTile), startText);
		// A click on the start tile goes to OnStartTileClick on the application itself.
		TileClickSubscriber.Invoke (startTile, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(OnStartTileClick));
		// The start tile is inserted at a fixed index in the page source's items, not appended to
		// the end.
		bool startTileAdded = TileInserter.Invoke (TileItemsGetter.Invoke (pageSource), NumericConstants.GetInt(7088), startTile);
		// The documents tile is wrapped in a binding that shares the handlers object, so the
		// binding can update the tile when content state changes.
		documentsTileBinding = new MainApplication.DocumentsTileBinding ();
		documentsTileBinding.Context = handlers;
		documentsTileBinding.DocumentsTile = TileFactory.InvokeStatic ();
		TileNameSetter.Invoke (documentsTileBinding.DocumentsTile, string.Empty);
		TileGroupSetter.Invoke (documentsTileBinding.DocumentsTile, string.Empty);
		TilePaddingSetter.Invoke (documentsTileBinding.DocumentsTile, new System.Windows.Forms.Padding (NumericConstants.GetInt(7092)));
		TileVisibilitySetter.Invoke (documentsTileBinding.DocumentsTile, NumericConstants.GetInt(7096) != 0);
		TileSizeSetter.Invoke (TilePropertiesGetter.Invoke (documentsTileBinding.DocumentsTile), new System.Nullable<DevExpress.XtraEditors.TileItemSize> (((DevExpress.XtraEditors.TileItemSize) NumericConstants.GetInt(7100))));
		TileAllowAnimationSetter.Invoke (TilePropertiesGetter.Invoke (documentsTileBinding.DocumentsTile), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7104)));
		TileAllowSelectAnimationSetter.Invoke (TilePropertiesGetter.Invoke (documentsTileBinding.DocumentsTile), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7108)));
		// Same color fallback as for the start tile, applied here to the documents tile.
		color = TilesBackColorReader.Invoke (FileManagementReader.Invoke (Settings));
		if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
		{
			BackColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (documentsTileBinding.DocumentsTile)), TilesBackColorReader.Invoke (FileManagementReader.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileBackColor;
				if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
				{
					BackColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (documentsTileBinding.DocumentsTile)), DefaultTileBackColor);
				}
		}
		color = TilesForeColorReader.Invoke (FileManagementReader.Invoke (Settings));
		if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
		{
			ForeColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (documentsTileBinding.DocumentsTile)), TilesForeColorReader.Invoke (FileManagementReader.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileForeColor;
				if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
				{
					ForeColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (documentsTileBinding.DocumentsTile)), DefaultTileForeColor);
				}
		}
		documentsImage = TileElementFactory.InvokeStatic ();
		ElementImageSetter.Invoke (documentsImage, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26146))));
		ElementImageAlignmentSetter.Invoke (documentsImage, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7112)));
		ElementImageScaleModeSetter.Invoke (documentsImage, ((DevExpress.XtraEditors.TileItemImageScaleMode) NumericConstants.GetInt(7116)));
		ElementImageLocationSetter.Invoke (documentsImage, new System.Drawing.Point (NumericConstants.GetInt(7120), NumericConstants.GetInt(7124)));
		int documentsImageIndex = ElementListAdder.Invoke (TileElementsReader.Invoke (documentsTileBinding.DocumentsTile), documentsImage);
		documentsText = TileElementFactory.InvokeStatic ();
		ElementTextSetter.Invoke (documentsText, ResourceStringReader.Invoke (CaptionResources, ResourceKeys.GetString(26091)));
		ElementTextAlignmentSetter.Invoke (documentsText, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7128)));
		int documentsTextIndex = ElementListAdder.Invoke (TileElementsReader.Invoke (documentsTileBinding.DocumentsTile), documentsText);
		// The application's ContentStateChanged event now holds this binding and, through it, the
		// documents tile and handlers. Every query adds its own subscription, and nothing in this
		// method removes one.
		ContentStateChanged += new System.EventHandler(documentsTileBinding.UpdateTileState);
		TileClickSubscriber.Invoke (documentsTileBinding.DocumentsTile, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(OnDocumentsTileClick));
		// The documents tile is also inserted at a fixed index, taken from its own constant.
		bool documentsTileAdded = TileInserter.Invoke (TileItemsGetter.Invoke (pageSource), NumericConstants.GetInt(7132), documentsTileBinding.DocumentsTile);
		// This new page group replaces the one read at the start and becomes the event's document
		// group.
		pageGroup = PageGroupFactory.InvokeStatic ();
		CaptionSetter.Invoke (pageGroup, ResourceStringReader.Invoke (TextResources, ResourceKeys.GetString(26631)));
		ArgsDocumentGroupSetter.Invoke (e, pageGroup);
		containerBinding = new MainApplication.ContainerBinding ();
		containerBinding.Context = handlers;
		// Because Context is the same handlers object, storing the new CustomTileContainer here
		// also makes it visible to the tile-groups action created earlier.
		containerBinding.Context.tileGroupsContainer = new CustomTileContainer (this, pageSource);
		// The container's parent is set to the page source so the container sits under the start
		// page built above.
		ContainerParentSetter.Invoke (containerBinding.Context.tileGroupsContainer, pageSource);
		CaptionSetter.Invoke (containerBinding.Context.tileGroupsContainer, ResourceStringReader.Invoke (CaptionResources, ResourceKeys.GetString(26696)));
		// The view is taken from the document manager stored on the handlers. The activation and
		// back-button handlers below are attached to this view, and the closing check is attached
		// to the application's MainFormClosing event.
		containerBinding.windowsView = WindowsUIViewTryCaster.TryCast (ManagerViewReader.Invoke (containerBinding.Context.documentManager));
		ContainerActivatedSubscriber.Invoke (containerBinding.windowsView, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(containerBinding.Context.OnContentContainerActivated));
		MainFormClosing += new System.EventHandler<System.Windows.Forms.FormClosingEventArgs>(containerBinding.ConfirmWindowsUIClose);
		BackButtonClickSubscriber.Invoke (containerBinding.windowsView, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BackButtonClickEventHandler(containerBinding.OnBackButtonClick));
		// The array length and the slot index both come from constants. The container created
		// above is the only value this method puts into the array.
		DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[] containers = BaseContentContainerArrayFactory.CreateArray (NumericConstants.GetInt(7136));
		containers[NumericConstants.GetInt(7140)] = containerBinding.Context.tileGroupsContainer;
		EventArgsContainersSetter.Invoke (e, containers);
}
	
	catch (System.Exception ex)
	{
		// The snapshot array holds this instance, both event arguments and every local in
		// declaration order. Anything not reached before the failure is stored as null, or default
		// for the color.
		object[] state = ObjectArrayFactory.CreateArray (NumericConstants.GetInt(7144));
		state[NumericConstants.GetInt(7148)] = this;
		state[NumericConstants.GetInt(7152)] = sender;
		state[NumericConstants.GetInt(7156)] = e;
		state[NumericConstants.GetInt(7160)] = handlers;
		state[NumericConstants.GetInt(7164)] = pageSource;
		state[NumericConstants.GetInt(7168)] = pageGroup;
		state[NumericConstants.GetInt(7172)] = tileGroupsAction;
		state[NumericConstants.GetInt(7176)] = settingsAction;
		state[NumericConstants.GetInt(7180)] = newDocumentAction;
		state[NumericConstants.GetInt(7184)] = startTile;
		state[NumericConstants.GetInt(7188)] = color;
		state[NumericConstants.GetInt(7192)] = startImage;
		state[NumericConstants.GetInt(7196)] = startText;
		state[NumericConstants.GetInt(7200)] = documentsTileBinding;
		state[NumericConstants.GetInt(7204)] = documentsImage;
		state[NumericConstants.GetInt(7208)] = documentsText;
		state[NumericConstants.GetInt(7212)] = containerBinding;
		ExceptionLogger.Log (ex, state);
		// A bare throw rethrows the same exception with its original stack trace once it has been
		// logged, so callers still see the failure.
		throw;
	}
	}
}
}
