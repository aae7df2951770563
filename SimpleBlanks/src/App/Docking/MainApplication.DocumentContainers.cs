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
		handlers.documents = ContainerItemCaster.TryCast (sender);
		pageSource = TilePageSourceHolder.Current;
		pageGroup = PageGroupHolder.ActivePageGroup;
		handlers.contentHost = FrameHolder.FrameBuffer;
		pageSource = new TilePageSource (this);
		SingletonHolder0342.Invoke (e, pageSource);
		CaptionSetter.Invoke (pageSource, Caption);
		firstAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.IsBackstageOpen ?? (MainApplication.DelegateCache.IsBackstageOpen = new System.Func<bool>(MainApplication.DelegateCache.Instance.IsFeatureOneEnabled)), new System.Action(handlers.RefreshContent));
		BasaltHolder.Invoke (firstAction, CultureFormatter.Invoke (CaptionResources, ResourceKeys.GetString(26530)));
		ActionTypeSetter.Invoke (firstAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7012)));
		ParserRegistry.Invoke (firstAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7016)));
		ActionImageSetter.Invoke (firstAction, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26589))));
		ActionBehaviorSetter.Invoke (firstAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7020)));
		bool firstActionAdded = ActionListAdder.Invoke (EdgeHolder.Invoke (pageSource), firstAction);
		secondAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.IsTileVisible ?? (MainApplication.DelegateCache.IsTileVisible = new System.Func<bool>(MainApplication.DelegateCache.Instance.IsFeatureTwoEnabled)), new System.Action(ExecuteSecondAction));
		BasaltHolder.Invoke (secondAction, CultureFormatter.Invoke (TextResources, ResourceKeys.GetString(26221)));
		ActionTypeSetter.Invoke (secondAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7024)));
		ParserRegistry.Invoke (secondAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7028)));
		ActionImageSetter.Invoke (secondAction, ImageCast.CastTo (ImageResourceReader.Invoke (IconResources, ResourceKeys.GetString(26264))));
		ActionBehaviorSetter.Invoke (secondAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7032)));
		bool secondActionAdded = ActionListAdder.Invoke (EdgeHolder.Invoke (pageSource), secondAction);
		thirdAction = DelegateActionFactory.InvokeStatic (MainApplication.DelegateCache.IsContentReady ?? (MainApplication.DelegateCache.IsContentReady = new System.Func<bool>(MainApplication.DelegateCache.Instance.IsFeatureThreeEnabled)), new System.Action(ExecuteThirdAction));
		BasaltHolder.Invoke (thirdAction, CultureFormatter.Invoke (TextResources, ResourceKeys.GetString(26281)));
		ActionTypeSetter.Invoke (thirdAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType) NumericConstants.GetInt(7036)));
		ParserRegistry.Invoke (thirdAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge) NumericConstants.GetInt(7040)));
		ActionImageSetter.Invoke (thirdAction, StaticHolder010.InvokeStatic (InstanceHolder50.InvokeStatic (ResourceKeys.GetString(26318), ResourceKeys.GetString(26437)), InstanceHolder0842.Invoke (SpacingCatalog.InvokeStatic (WindowsUIViewTypeHandleProvider.GetTypeHandle()))));
		ActionBehaviorSetter.Invoke (thirdAction, ((DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior) NumericConstants.GetInt(7044)));
		bool thirdActionAdded = ActionListAdder.Invoke (EdgeHolder.Invoke (pageSource), thirdAction);
		startTile = PoplarHolder.InvokeStatic ();
		InstanceHolder0583.Invoke (startTile, string.Empty);
		InstanceHolder038.Invoke (startTile, StartPageKeys.Value);
		InstanceHolder75.Invoke (startTile, new System.Windows.Forms.Padding (((int) NumericConstants.GetInt(7048))));
		TileFlagSetter.Invoke (startTile, NumericConstants.GetInt(7052) != 0);
		TileSizeSetter.Invoke (TilePropertiesGetter.Invoke (startTile), new System.Nullable<DevExpress.XtraEditors.TileItemSize> (((DevExpress.XtraEditors.TileItemSize) NumericConstants.GetInt(7056))));
		ValueSlot37.Invoke (TilePropertiesGetter.Invoke (startTile), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7060)));
		BannerDefaults.Invoke (TilePropertiesGetter.Invoke (startTile), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7064)));
		color = InstanceHolder05.Invoke (InstanceHolder24.Invoke (Settings));
		if (ColorChecker.InvokeStatic (ref color) != 0)
		{
			InstanceHolder106.Invoke (InstanceHolder38.Invoke (TileAppearanceGetter.Invoke (startTile)), InstanceHolder05.Invoke (InstanceHolder24.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileBackColor;
				if (ColorChecker.InvokeStatic (ref color) != 0)
				{
					InstanceHolder106.Invoke (InstanceHolder38.Invoke (TileAppearanceGetter.Invoke (startTile)), DefaultTileBackColor);
				}
		}
		color = SetRegistry.Invoke (InstanceHolder24.Invoke (Settings));
		if (ColorChecker.InvokeStatic (ref color) != 0)
		{
			ForeColorSetter.Invoke (InstanceHolder38.Invoke (TileAppearanceGetter.Invoke (startTile)), SetRegistry.Invoke (InstanceHolder24.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileForeColor;
				if (ColorChecker.InvokeStatic (ref color) != 0)
				{
					ForeColorSetter.Invoke (InstanceHolder38.Invoke (TileAppearanceGetter.Invoke (startTile)), DefaultTileForeColor);
				}
		}
		startImage = TileElementFactory.InvokeStatic ();
		InstanceHolder085.Invoke (startImage, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26212))));
		StaticHolder041.Invoke (startImage, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7068)));
		InstanceHolder95.Invoke (startImage, ((DevExpress.XtraEditors.TileItemImageScaleMode) NumericConstants.GetInt(7072)));
		SharedHolder37.Invoke (startImage, new System.Drawing.Point (((int) NumericConstants.GetInt(7076)), ((int) NumericConstants.GetInt(7080))));
		int startImageIndex = ElementListAdder.Invoke (SharedHolder46.Invoke (startTile), startImage);
		startText = TileElementFactory.InvokeStatic ();
		ElementTextSetter.Invoke (startText, CultureFormatter.Invoke (CaptionResources, ResourceKeys.GetString(26159)));
		InstanceHolder120.Invoke (startText, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7084)));
		int startTextIndex = ElementListAdder.Invoke (SharedHolder46.Invoke (startTile), startText);
		TileClickSubscriber.Invoke (startTile, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(OnStartTileClick));
		bool startTileAdded = TileInserter.Invoke (TileItemsGetter.Invoke (pageSource), NumericConstants.GetInt(7088), startTile);
		tileBinding = new MainApplication.TileBinding ();
		tileBinding.Context = handlers;
		tileBinding.TileItem = PoplarHolder.InvokeStatic ();
		InstanceHolder0583.Invoke (tileBinding.TileItem, string.Empty);
		InstanceHolder038.Invoke (tileBinding.TileItem, string.Empty);
		InstanceHolder75.Invoke (tileBinding.TileItem, new System.Windows.Forms.Padding (((int) NumericConstants.GetInt(7092))));
		TileFlagSetter.Invoke (tileBinding.TileItem, NumericConstants.GetInt(7096) != 0);
		TileSizeSetter.Invoke (TilePropertiesGetter.Invoke (tileBinding.TileItem), new System.Nullable<DevExpress.XtraEditors.TileItemSize> (((DevExpress.XtraEditors.TileItemSize) NumericConstants.GetInt(7100))));
		ValueSlot37.Invoke (TilePropertiesGetter.Invoke (tileBinding.TileItem), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7104)));
		BannerDefaults.Invoke (TilePropertiesGetter.Invoke (tileBinding.TileItem), ((DevExpress.Utils.DefaultBoolean) NumericConstants.GetInt(7108)));
		color = InstanceHolder05.Invoke (InstanceHolder24.Invoke (Settings));
		if (ColorChecker.InvokeStatic (ref color) != 0)
		{
			InstanceHolder106.Invoke (InstanceHolder38.Invoke (TileAppearanceGetter.Invoke (tileBinding.TileItem)), InstanceHolder05.Invoke (InstanceHolder24.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileBackColor;
				if (ColorChecker.InvokeStatic (ref color) != 0)
				{
					InstanceHolder106.Invoke (InstanceHolder38.Invoke (TileAppearanceGetter.Invoke (tileBinding.TileItem)), DefaultTileBackColor);
				}
		}
		color = SetRegistry.Invoke (InstanceHolder24.Invoke (Settings));
		if (ColorChecker.InvokeStatic (ref color) != 0)
		{
			ForeColorSetter.Invoke (InstanceHolder38.Invoke (TileAppearanceGetter.Invoke (tileBinding.TileItem)), SetRegistry.Invoke (InstanceHolder24.Invoke (Settings)));
		}
		else
		{
				color = DefaultTileForeColor;
				if (ColorChecker.InvokeStatic (ref color) != 0)
				{
					ForeColorSetter.Invoke (InstanceHolder38.Invoke (TileAppearanceGetter.Invoke (tileBinding.TileItem)), DefaultTileForeColor);
				}
		}
		bindingImage = TileElementFactory.InvokeStatic ();
		InstanceHolder085.Invoke (bindingImage, ImageCast.CastTo (ImageResourceReader.Invoke (ImageResources, ResourceKeys.GetString(26146))));
		StaticHolder041.Invoke (bindingImage, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7112)));
		InstanceHolder95.Invoke (bindingImage, ((DevExpress.XtraEditors.TileItemImageScaleMode) NumericConstants.GetInt(7116)));
		SharedHolder37.Invoke (bindingImage, new System.Drawing.Point (((int) NumericConstants.GetInt(7120)), ((int) NumericConstants.GetInt(7124))));
		int bindingImageIndex = ElementListAdder.Invoke (SharedHolder46.Invoke (tileBinding.TileItem), bindingImage);
		bindingText = TileElementFactory.InvokeStatic ();
		ElementTextSetter.Invoke (bindingText, CultureFormatter.Invoke (CaptionResources, ResourceKeys.GetString(26091)));
		InstanceHolder120.Invoke (bindingText, ((DevExpress.XtraEditors.TileItemContentAlignment) NumericConstants.GetInt(7128)));
		int bindingTextIndex = ElementListAdder.Invoke (SharedHolder46.Invoke (tileBinding.TileItem), bindingText);
		ContentStateChanged += new System.EventHandler(tileBinding.UpdateTileState);
		TileClickSubscriber.Invoke (tileBinding.TileItem, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileClickEventHandler(OnBindingTileClick));
		bool bindingTileAdded = TileInserter.Invoke (TileItemsGetter.Invoke (pageSource), NumericConstants.GetInt(7132), tileBinding.TileItem);
		pageGroup = PageGroupFactory.InvokeStatic ();
		CaptionSetter.Invoke (pageGroup, CultureFormatter.Invoke (TextResources, ResourceKeys.GetString(26631)));
		HazelHolder.Invoke (e, pageGroup);
		containerBinding = new MainApplication.ContainerBinding ();
		containerBinding.Context = handlers;
		containerBinding.Context.contentHost = new CustomTileContainer (this, pageSource);
		SingletonHolder0322.Invoke (containerBinding.Context.contentHost, pageSource);
		CaptionSetter.Invoke (containerBinding.Context.contentHost, CultureFormatter.Invoke (CaptionResources, ResourceKeys.GetString(26696)));
		containerBinding.windowsView = WindowsUIViewCaster.TryCast (DualHolder04.Invoke (containerBinding.Context.documents));
		ContainerActivatedSubscriber.Invoke (containerBinding.windowsView, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(containerBinding.Context.OnContentContainerChanged));
		MainFormClosing += new System.EventHandler<System.Windows.Forms.FormClosingEventArgs>(containerBinding.ConfirmWindowsUIClose);
		InstanceHolder35.Invoke (containerBinding.windowsView, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.BackButtonClickEventHandler(containerBinding.OnBackButtonClick));
		DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[] containers = BaseContentContainerArrayFactory.CreateArray (((int) NumericConstants.GetInt(7136)));
		containers[((int) NumericConstants.GetInt(7140))] = containerBinding.Context.contentHost;
		StaticHolder127.Invoke (e, containers);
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
