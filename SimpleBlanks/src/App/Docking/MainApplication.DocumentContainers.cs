namespace App.Docking
{
public sealed partial class MainApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
{
	private void OnQueryDocumentContainers(object sender, DocumentContainersEventArgs e)
	{
	ContentContainerHandlers handlers = null;
	TilePageSource pageSource = null;
	DevExpress.XtraBars.Docking2010.Views.WindowsUI.PageGroup pageGroup = null;
	DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction firstAction = null, secondAction = null, thirdAction = null;
	DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile startTile = null;
	System.Drawing.Color color = default(System.Drawing.Color);
	DevExpress.XtraEditors.TileItemElement startImage = null, startText = null;
	MainApplication.TileBinding tileBinding = null;
	DevExpress.XtraEditors.TileItemElement bindingImage = null, bindingText = null;
	MainApplication.ContainerBinding containerBinding = null;
try
{
		handlers = new MainApplication.ContentContainerHandlers ();
		handlers.Owner = this;
		handlers.documents = DockedDocumentManagerTryCaster.TryCast (sender);
		pageSource = TilePageSourceHolder.Current;
		pageGroup = PageGroupHolder.ActivePageGroup;
		handlers.contentHost = TileContainerHolder.Container;
		pageSource = new TilePageSource (this);
		EventArgsContainerSetter.Invoke (e, pageSource);
		CaptionSetter.Invoke (pageSource, Caption);
		firstAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.IsBackstageOpen ?? (MainApplication.DelegateCache.IsBackstageOpen = new System.Func<bool>(MainApplication.DelegateCache.Instance.IsFeatureOneEnabled)), new System.Action(handlers.RefreshContent));
		ActionCaptionSetter.Invoke (firstAction, ResourceStringReader.Invoke (CaptionResources, ResourceKeys.GetString(26530)));
		ActionTypeSetter.Invoke (firstAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7012)));
		ActionEdgeSetter.Invoke (firstAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7016)));
		ActionImageSetter.Invoke (firstAction, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26589))));
		ActionBehaviorSetter.Invoke (firstAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7020)));
		bool firstActionAdded = ActionListAdder.Invoke (ContainerActionsReader.Invoke (pageSource), firstAction);
		secondAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.IsTileVisible ?? (MainApplication.DelegateCache.IsTileVisible = new System.Func<bool>(MainApplication.DelegateCache.Instance.IsFeatureTwoEnabled)), new System.Action(ExecuteSecondAction));
		ActionCaptionSetter.Invoke (secondAction, ResourceStringReader.Invoke (TextResources, ResourceKeys.GetString(26221)));
		ActionTypeSetter.Invoke (secondAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7024)));
		ActionEdgeSetter.Invoke (secondAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7028)));
		ActionImageSetter.Invoke (secondAction, ImageCast.CastTo (ImageResourceReader.Invoke (IconResources, ResourceKeys.GetString(26264))));
		ActionBehaviorSetter.Invoke (secondAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7032)));
		bool secondActionAdded = ActionListAdder.Invoke (ContainerActionsReader.Invoke (pageSource), secondAction);
		thirdAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.IsContentReady ?? (MainApplication.DelegateCache.IsContentReady = new System.Func<bool>(MainApplication.DelegateCache.Instance.IsFeatureThreeEnabled)), new System.Action(ExecuteThirdAction));
		ActionCaptionSetter.Invoke (thirdAction, ResourceStringReader.Invoke (TextResources, ResourceKeys.GetString(26281)));
		ActionTypeSetter.Invoke (thirdAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7036)));
		ActionEdgeSetter.Invoke (thirdAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7040)));
		ActionImageSetter.Invoke (thirdAction, ResourceImageLoader.InvokeStatic (StringConcatenator.InvokeStatic (ResourceKeys.GetString(26318), ResourceKeys.GetString(26437)), TypeAssemblyReader.Invoke (TypeFromHandleResolver.InvokeStatic (WindowsUIViewTypeHandleProvider.GetTypeHandle()))));
		ActionBehaviorSetter.Invoke (thirdAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7044)));
		bool thirdActionAdded = ActionListAdder.Invoke (ContainerActionsReader.Invoke (pageSource), thirdAction);
		startTile = TileFactory.InvokeStatic ();
		TileNameSetter.Invoke (startTile, string.Empty);
		TileGroupSetter.Invoke (startTile, StartPageKeys.Value);
		TilePaddingSetter.Invoke (startTile, new System.Windows.Forms.Padding (((int) NumericConstants.GetInt(7048))));
		TileVisibilitySetter.Invoke (startTile, NumericConstants.GetInt(7052) != 0);
		TileSizeSetter.Invoke (TilePropertiesGetter.Invoke (startTile), new System.Nullable<DevExpress.XtraEditors.TileItemSize> (((DevExpress.XtraEditors.TileItemSize) NumericConstants.GetInt(7056))));
		TileAllowAnimationSetter.Invoke (TilePropertiesGetter.Invoke (startTile), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7060)));
		TileAllowSelectAnimationSetter.Invoke (TilePropertiesGetter.Invoke (startTile), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7064)));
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
		startImage = TileElementFactory.InvokeStatic ();
		ElementImageSetter.Invoke (startImage, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26212))));
		ElementImageAlignmentSetter.Invoke (startImage, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7068)));
		ElementImageScaleModeSetter.Invoke (startImage, ((DevExpress.XtraEditors.TileItemImageScaleMode) NumericConstants.GetInt(7072)));
		ElementImageLocationSetter.Invoke (startImage, new System.Drawing.Point (((int) NumericConstants.GetInt(7076)), ((int) NumericConstants.GetInt(7080))));
		int startImageIndex = ElementListAdder.Invoke (TileElementsReader.Invoke (startTile), startImage);
		startText = TileElementFactory.InvokeStatic ();
		ElementTextSetter.Invoke (startText, ResourceStringReader.Invoke (CaptionResources, ResourceKeys.GetString(26159)));
		ElementTextAlignmentSetter.Invoke (startText, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7084)));
		int startTextIndex = ElementListAdder.Invoke (TileElementsReader.Invoke (startTile), startText);
		TileClickSubscriber.Invoke (startTile, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(OnStartTileClick));
		bool startTileAdded = TileInserter.Invoke (TileItemsGetter.Invoke (pageSource), NumericConstants.GetInt(7088), startTile);
		tileBinding = new MainApplication.TileBinding ();
		tileBinding.Context = handlers;
		tileBinding.TileItem = TileFactory.InvokeStatic ();
		TileNameSetter.Invoke (tileBinding.TileItem, string.Empty);
		TileGroupSetter.Invoke (tileBinding.TileItem, string.Empty);
		TilePaddingSetter.Invoke (tileBinding.TileItem, new System.Windows.Forms.Padding (((int) NumericConstants.GetInt(7092))));
		TileVisibilitySetter.Invoke (tileBinding.TileItem, NumericConstants.GetInt(7096) != 0);
		TileSizeSetter.Invoke (TilePropertiesGetter.Invoke (tileBinding.TileItem), new System.Nullable<DevExpress.XtraEditors.TileItemSize> (((DevExpress.XtraEditors.TileItemSize) NumericConstants.GetInt(7100))));
		TileAllowAnimationSetter.Invoke (TilePropertiesGetter.Invoke (tileBinding.TileItem), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7104)));
		TileAllowSelectAnimationSetter.Invoke (TilePropertiesGetter.Invoke (tileBinding.TileItem), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7108)));
		color = TilesBackColorReader.Invoke (FileManagementReader.Invoke (Settings));
		if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
		{
			BackColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (tileBinding.TileItem)), TilesBackColorReader.Invoke (FileManagementReader.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileBackColor;
				if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
				{
					BackColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (tileBinding.TileItem)), DefaultTileBackColor);
				}
		}
		color = TilesForeColorReader.Invoke (FileManagementReader.Invoke (Settings));
		if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
		{
			ForeColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (tileBinding.TileItem)), TilesForeColorReader.Invoke (FileManagementReader.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileForeColor;
				if (ColorToArgbInvoker.InvokeStatic (ref color) != 0)
				{
					ForeColorSetter.Invoke (NormalAppearanceReader.Invoke (TileAppearanceGetter.Invoke (tileBinding.TileItem)), DefaultTileForeColor);
				}
		}
		bindingImage = TileElementFactory.InvokeStatic ();
		ElementImageSetter.Invoke (bindingImage, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26146))));
		ElementImageAlignmentSetter.Invoke (bindingImage, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7112)));
		ElementImageScaleModeSetter.Invoke (bindingImage, ((DevExpress.XtraEditors.TileItemImageScaleMode) NumericConstants.GetInt(7116)));
		ElementImageLocationSetter.Invoke (bindingImage, new System.Drawing.Point (((int) NumericConstants.GetInt(7120)), ((int) NumericConstants.GetInt(7124))));
		int bindingImageIndex = ElementListAdder.Invoke (TileElementsReader.Invoke (tileBinding.TileItem), bindingImage);
		bindingText = TileElementFactory.InvokeStatic ();
		ElementTextSetter.Invoke (bindingText, ResourceStringReader.Invoke (CaptionResources, ResourceKeys.GetString(26091)));
		ElementTextAlignmentSetter.Invoke (bindingText, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7128)));
		int bindingTextIndex = ElementListAdder.Invoke (TileElementsReader.Invoke (tileBinding.TileItem), bindingText);
		ContentStateChanged += new System.EventHandler(tileBinding.UpdateTileState);
		TileClickSubscriber.Invoke (tileBinding.TileItem, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(OnBindingTileClick));
		bool bindingTileAdded = TileInserter.Invoke (TileItemsGetter.Invoke (pageSource), NumericConstants.GetInt(7132), tileBinding.TileItem);
		pageGroup = PageGroupFactory.InvokeStatic ();
		CaptionSetter.Invoke (pageGroup, ResourceStringReader.Invoke (TextResources, ResourceKeys.GetString(26631)));
		ArgsDocumentGroupSetter.Invoke (e, pageGroup);
		containerBinding = new MainApplication.ContainerBinding ();
		containerBinding.Context = handlers;
		containerBinding.Context.contentHost = new CustomTileContainer (this, pageSource);
		ContainerParentSetter.Invoke (containerBinding.Context.contentHost, pageSource);
		CaptionSetter.Invoke (containerBinding.Context.contentHost, ResourceStringReader.Invoke (CaptionResources, ResourceKeys.GetString(26696)));
		containerBinding.windowsView = WindowsUIViewTryCaster.TryCast (ManagerViewReader.Invoke (containerBinding.Context.documents));
		ContainerActivatedSubscriber.Invoke (containerBinding.windowsView, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(containerBinding.Context.OnContentContainerChanged));
		MainFormClosing += new System.EventHandler<System.Windows.Forms.FormClosingEventArgs>(containerBinding.ConfirmWindowsUIClose);
		BackButtonClickSubscriber.Invoke (containerBinding.windowsView, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BackButtonClickEventHandler(containerBinding.OnBackButtonClick));
		DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[] containers = BaseContentContainerArrayFactory.CreateArray (((int) NumericConstants.GetInt(7136)));
		containers[((int) NumericConstants.GetInt(7140))] = containerBinding.Context.contentHost;
		EventArgsContainersSetter.Invoke (e, containers);
}
	
	catch (System.Exception ex)
	{
		object[] state = ObjectArrayFactory.CreateArray (((int) NumericConstants.GetInt(7144)));
		state[((int) NumericConstants.GetInt(7148))] = this;
		state[((int) NumericConstants.GetInt(7152))] = sender;
		state[((int) NumericConstants.GetInt(7156))] = e;
		state[((int) NumericConstants.GetInt(7160))] = handlers;
		state[((int) NumericConstants.GetInt(7164))] = pageSource;
		state[((int) NumericConstants.GetInt(7168))] = pageGroup;
		state[((int) NumericConstants.GetInt(7172))] = firstAction;
		state[((int) NumericConstants.GetInt(7176))] = secondAction;
		state[((int) NumericConstants.GetInt(7180))] = thirdAction;
		state[((int) NumericConstants.GetInt(7184))] = startTile;
		state[((int) NumericConstants.GetInt(7188))] = color;
		state[((int) NumericConstants.GetInt(7192))] = startImage;
		state[((int) NumericConstants.GetInt(7196))] = startText;
		state[((int) NumericConstants.GetInt(7200))] = tileBinding;
		state[((int) NumericConstants.GetInt(7204))] = bindingImage;
		state[((int) NumericConstants.GetInt(7208))] = bindingText;
		state[((int) NumericConstants.GetInt(7212))] = containerBinding;
		ExceptionLogger.Log (ex, state);
		throw;
	}
	}
}
}
