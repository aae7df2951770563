#region Using Directives

using System.Linq;
using DevExpress.XtraBars.Docking2010;

#endregion Using Directives

namespace App.Docking
{
	public sealed partial class DockedDocumentManager : DocumentManager
	{
		#region Constructors and Destructor

		public DockedDocumentManager(MainApplication argApplication)
		{
			DockedDocumentManager.InitContext			loInit = new DockedDocumentManager.InitContext();
			loInit.host		= argApplication;
			loInit.manager	= this;
			ArgumentGuard.Call(loInit.host, ResourceKeys.GetString(26008));
			appShell = loInit.host;
			MdiParentSetter.Call(this, loInit.host.MainForm);
			ShowThumbnailsInTaskBarSetter.Call(this, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11740));
			RibbonAndBarsMergeStyleSetter.Call(this, (DevExpress.XtraBars.Docking2010.Views.RibbonAndBarsMergeStyle)NumericConstants.GetInt(11744));
			ManagerViewSetter.Call(this, BaseViewHolder.View);
			ListClearer.Invoke(ViewCollectionReader.Call(this));

			if (ModernUIReader.Invoke(loInit.host.Settings))
			{
				DockedDocumentManager.ViewContext		loViewContext = new DockedDocumentManager.ViewContext();
				loViewContext.owner	= loInit;
				loViewContext.view	= new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView();
				BeginInitInvoker.Invoke(loViewContext.view);

				try
				{
					WindowsUIViewCaptionSetter.Invoke(loViewContext.view, loViewContext.owner.host.Title);
					AllowCaptionDragMoveSetter.Invoke(loViewContext.view, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11748));
					UseSplashScreenSetter.Invoke(loViewContext.view, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11752));
					UseDocumentSelectorSetter.Invoke(loViewContext.view, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11756));
					ViewShowCaptionSetter.Invoke(loViewContext.view, (DevExpress.Utils.DefaultBoolean)((FormWindowStateReader.Invoke(loViewContext.owner.host.MainForm) == System.Windows.Forms.FormWindowState.Normal) ? NumericConstants.GetInt(11764) : NumericConstants.GetInt(11760)));
					UseLoadingIndicatorSetter.Invoke(loViewContext.view, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11768));
					SplashShowCaptionSetter.Invoke(SplashScreenPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11772) != 0);
					SplashShowImageSetter.Invoke(SplashScreenPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11776) != 0);
					SplashShowLoadingDescriptionSetter.Invoke(SplashScreenPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11780) != 0);
					SplashImageSetter.Invoke(SplashScreenPropertiesReader.Invoke(loViewContext.view), loViewContext.owner.host.LogoImage);
					SearchPanelEnabledSetter.Invoke(SearchPanelPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11784) != 0);
					SearchPanelAnchorSetter.Invoke(SearchPanelPropertiesReader.Invoke(loViewContext.view), (DevExpress.XtraBars.Docking2010.Customization.SearchPanelAnchor)NumericConstants.GetInt(11788));
					ClearButtonModeSetter.Invoke(SearchPanelPropertiesReader.Invoke(loViewContext.view), (DevExpress.XtraBars.Docking2010.Customization.ClearButtonShowMode)NumericConstants.GetInt(11792));
					ShowBackButtonSetter.Invoke(SearchPanelPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11796) != 0);
					ShowInDocumentSelectorSetter.Invoke(WindowsUIDocumentPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11800) != 0);
					LoadingShowDescriptionSetter.Invoke(LoadingIndicatorPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11804) != 0);
					TextTrimmingSetter.Invoke(TextOptionsReader.Invoke(LoadingCaptionAppearanceReader.Invoke(LoadingIndicatorPropertiesReader.Invoke(loViewContext.view))), (DevExpress.Utils.Trimming)NumericConstants.GetInt(11808));
					TextWordWrapSetter.Invoke(TextOptionsReader.Invoke(LoadingCaptionAppearanceReader.Invoke(LoadingIndicatorPropertiesReader.Invoke(loViewContext.view))), (DevExpress.Utils.WordWrap)NumericConstants.GetInt(11812));
					UseTextOptionsSetter.Invoke(AppearanceOptionsReader.Invoke(LoadingCaptionAppearanceReader.Invoke(LoadingIndicatorPropertiesReader.Invoke(loViewContext.view))), NumericConstants.GetInt(11816) != 0);
					TileAllowCheckSetter.Invoke(ViewTilePropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11820) != 0);
					TileAllowHtmlDrawSetter.Invoke(ViewTilePropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11824) != 0);
					TileDefaultItemHoverSetter.Invoke(ViewTilePropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11828) != 0);
					DefaultTileSizeSetter.Invoke(ViewTilePropertiesReader.Invoke(loViewContext.view), (DevExpress.XtraEditors.TileItemSize)NumericConstants.GetInt(11832));
					AllowDragBetweenGroupsSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11836) != 0);
					AllowSelectedItemSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11840) != 0);
					ShowGroupSeparatorSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11844) != 0);
					AllowMultiSelectSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11848) != 0);
					ShowGroupTextSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11852) != 0);
					EnableItemDoubleClickSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11856) != 0);
					ContainerAllowHtmlDrawSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11860) != 0);
					HorizontalContentAlignmentSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), (DevExpress.Utils.HorzAlignment)NumericConstants.GetInt(11864));
					VerticalContentAlignmentSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), (DevExpress.Utils.VertAlignment)NumericConstants.GetInt(11868));
					AllowItemHoverSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11872) != 0);
					TileItemPaddingSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), new System.Windows.Forms.Padding(NumericConstants.GetInt(11876)));
					TileContainerItemSizeSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11880));
					TileContainerMarginSetter.Invoke(TileContainerPropertiesReader.Invoke(loViewContext.view), new System.Windows.Forms.Padding(NumericConstants.GetInt(11884), NumericConstants.GetInt(11888), NumericConstants.GetInt(11892), NumericConstants.GetInt(11896)));
					ContainerShowCaptionSetter.Invoke(PagePropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11900) != 0);
					ContainerAllowHtmlDrawSetter.Invoke(PagePropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11904) != 0);
					ContainerAllowHtmlDrawSetter.Invoke(SlideGroupPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11908) != 0);
					ContainerShowCaptionSetter.Invoke(PageGroupPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11912) != 0);
					HeaderStyleSetter.Invoke(PageGroupPropertiesReader.Invoke(loViewContext.view), (DevExpress.XtraBars.Docking2010.Views.WindowsUI.HeaderStyle)NumericConstants.GetInt(11916));
					ContainerMarginSetter.Invoke(PageGroupPropertiesReader.Invoke(loViewContext.view), new System.Windows.Forms.Padding(NumericConstants.GetInt(11920), NumericConstants.GetInt(11924), NumericConstants.GetInt(11928), NumericConstants.GetInt(11932)));
					HeaderContentAlignmentSetter.Invoke(PageGroupPropertiesReader.Invoke(loViewContext.view), (DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileHeaderContentAlignment)NumericConstants.GetInt(11936));
					ButtonsContentAlignmentSetter.Invoke(PageGroupPropertiesReader.Invoke(loViewContext.view), (DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileHeaderContentAlignment)NumericConstants.GetInt(11940));
					ContainerAllowHtmlDrawSetter.Invoke(PageGroupPropertiesReader.Invoke(loViewContext.view), NumericConstants.GetInt(11944) != 0);

					DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction		loRibbonAction = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(DockedDocumentManager.CachedPredicates.canExecuteRibbonActionPredicate ?? (DockedDocumentManager.CachedPredicates.canExecuteRibbonActionPredicate = new System.Func<bool>(DockedDocumentManager.CachedPredicates.Instance.CanExecuteRibbonAction)), new System.Action(loViewContext.UpdateToolbarsContextMenu));
					ActionCaptionSetter.Invoke(loRibbonAction, ResourceStringReader.Invoke(MainApplication.StringResources, ResourceKeys.GetString(30165)));
					ActionTypeSetter.Invoke(loRibbonAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)NumericConstants.GetInt(11948));
					ActionEdgeSetter.Invoke(loRibbonAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)NumericConstants.GetInt(11952));
					ActionImageSetter.Invoke(loRibbonAction, ImageCast.CastTo(ImageResourceReader.Invoke(MainApplication.ImageResources, ResourceKeys.GetString(30224))));
					ActionBehaviorSetter.Invoke(loRibbonAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)NumericConstants.GetInt(11956));
					ContainerActionAdder.Invoke(ContentContainerActionsReader.Invoke(loViewContext.view), loRibbonAction);

					DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction		loRestoreAction = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(new System.Func<bool>(loViewContext.owner.IsHostMaximized), new System.Action(loViewContext.owner.RestoreHostWindow));
					ActionCaptionSetter.Invoke(loRestoreAction, ResourceStringReader.Invoke(MainApplication.StringResources, ResourceKeys.GetString(30257)));
					ActionTypeSetter.Invoke(loRestoreAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)NumericConstants.GetInt(11960));
					ActionEdgeSetter.Invoke(loRestoreAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)NumericConstants.GetInt(11964));
					ActionImageSetter.Invoke(loRestoreAction, ImageCast.CastTo(ImageResourceReader.Invoke(MainApplication.ImageResources, ResourceKeys.GetString(30300))));
					ActionBehaviorSetter.Invoke(loRestoreAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)NumericConstants.GetInt(11968));
					ContainerActionAdder.Invoke(ContentContainerActionsReader.Invoke(loViewContext.view), loRestoreAction);

					DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction		loDocumentsAction = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(new System.Func<bool>(loViewContext.HasVisibleDocuments), new System.Action(CloseVisibleDocuments));
					ActionCaptionSetter.Invoke(loDocumentsAction, LocalizedStringReader.Call((DevExpress.XtraBars.Docking2010.DocumentManagerStringId)NumericConstants.GetInt(11972)));
					ActionTypeSetter.Invoke(loDocumentsAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)NumericConstants.GetInt(11976));
					ActionEdgeSetter.Invoke(loDocumentsAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)NumericConstants.GetInt(11980));
					ActionImageSetter.Invoke(loDocumentsAction, ImageCast.CastTo(ImageResourceReader.Invoke(MainApplication.ImageResources, ResourceKeys.GetString(29777))));
					ActionBehaviorSetter.Invoke(loDocumentsAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)NumericConstants.GetInt(11984));
					ContainerActionAdder.Invoke(ContentContainerActionsReader.Invoke(loViewContext.view), loDocumentsAction);

					ViewAdder.Invoke(ViewCollectionReader.Call(this), loViewContext.view);
					ManagerViewSetter.Call(this, loViewContext.view);
					CustomizeSearchItemsSubscriber.Invoke(loViewContext.view, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.CustomizeSearchItemsEventHandler(loViewContext.owner.OnCustomizeSearchItems));
					ActionCustomizationSubscriber.Invoke(loViewContext.view, DockedDocumentManager.CachedPredicates.actionCustomizationHandler ?? (DockedDocumentManager.CachedPredicates.actionCustomizationHandler = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerActionCustomizationEventHandler(DockedDocumentManager.CachedPredicates.Instance.HandleBackAction)));
					NavigationBarsShowingSubscriber.Invoke(loViewContext.view, DockedDocumentManager.CachedPredicates.navigationCancelHandler ?? (DockedDocumentManager.CachedPredicates.navigationCancelHandler = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationBarsCancelEventHandler(DockedDocumentManager.CachedPredicates.Instance.CancelNavigationBars)));

					DocumentContainersEventArgs		loContainers = new DocumentContainersEventArgs();
					loViewContext.owner.host.RequestDocumentContainers(this, loContainers);
					contentContainer = ArgsContainerReader.Invoke(loContainers);
					if (MainContainer != null)
					{
						ContentContainerAdder.Invoke(ContentContainersReader.Invoke(loViewContext.view), MainContainer);
					}
					documentGroup = ArgsDocumentGroupReader.Invoke(loContainers);
					if (GroupContainer != null)
					{
						ContainerParentSetter.Invoke(GroupContainer, MainContainer);
						ContentContainerAdder.Invoke(ContentContainersReader.Invoke(loViewContext.view), GroupContainer);
					}
					DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[] loContainerLayout = EventArgsContainersReader.Invoke(loContainers);
					if (loContainerLayout != null)
					{
						if (loContainerLayout.Any())
						{
							ContentContainerRangeAdder.Invoke(ContentContainersReader.Invoke(loViewContext.view), loContainerLayout);
						}
					}
					if (MainContainer != null)
					{
						DockedDocumentManager.ButtonClickContext		loButtonContext = new DockedDocumentManager.ButtonClickContext();
						loButtonContext.viewContext	= loViewContext;
						loButtonContext.button		= new DevExpress.XtraBars.Docking2010.WindowsUIButton();
						ButtonCaptionSetter.Invoke(loButtonContext.button, ResourceStringReader.Invoke(MainApplication.StringResources, ResourceKeys.GetString(30317)));
						UIButtonImageSetter.Invoke(loButtonContext.button, ImageCast.CastTo(ImageResourceReader.Invoke(MainApplication.ImageResources, ResourceKeys.GetString(26501))));
						UIButtonUseCaptionSetter.Invoke(loButtonContext.button, NumericConstants.GetInt(11988) != 0);
						UIButtonInserter.Invoke(ContainerButtonsReader.Invoke(MainContainer), NumericConstants.GetInt(11992), loButtonContext.button);
						ContainerButtonClickSubscriber.Invoke(MainContainer, new DevExpress.XtraBars.Docking2010.ButtonEventHandler(loButtonContext.OnButtonClick));
						ContainerActivatedSubscriber.Invoke(loButtonContext.viewContext.view, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(loButtonContext.OnContentContainerChanged));
						DocumentActivatedSubscriber.Invoke(loButtonContext.viewContext.view, new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(loButtonContext.OnViewDocumentActivated));
					}
				}
				finally
				{
					ViewEndInitInvoker.Invoke(loViewContext.view);
				}
				ContainerActivator.Invoke(loViewContext.view, MainContainer);
			}
			else
			{
				DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView		loView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
				AllowMdiLayoutSetter.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11996));
				EnableFreeLayoutModeSetter.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12000));
				ViewOrientationSetter.Invoke(loView, (System.Windows.Forms.Orientation)NumericConstants.GetInt(12004));
				ShowDockGuidesSetter.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12008));
				AllowResetLayoutSetter.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12012));
				ShowDockGuidesOnShiftSetter.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12016));
				UseDocumentSelectorSetter.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12020));
				UseLoadingIndicatorSetter.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12024));
				FloatingDocumentContainerSetter.Invoke(loView, (DevExpress.XtraBars.Docking2010.Views.FloatingDocumentContainer)NumericConstants.GetInt(12028));
				ClosePageButtonModeSetter.Invoke(DocumentGroupPropertiesReader.Invoke(loView), (DevExpress.XtraTab.ClosePageButtonShowMode)NumericConstants.GetInt(12032));
				CloseTabOnMiddleClickSetter.Invoke(DocumentGroupPropertiesReader.Invoke(loView), (DevExpress.XtraTabbedMdi.CloseTabOnMiddleClick)NumericConstants.GetInt(12036));
				ShowDocumentSelectorButtonSetter.Invoke(DocumentGroupPropertiesReader.Invoke(loView), NumericConstants.GetInt(12040) != 0);
				TabButtonShowModeSetter.Invoke(DocumentGroupPropertiesReader.Invoke(loView), (DevExpress.XtraTab.TabButtonShowMode)NumericConstants.GetInt(12044));
				PinPageButtonModeSetter.Invoke(DocumentGroupPropertiesReader.Invoke(loView), (DevExpress.XtraTab.PinPageButtonShowMode)NumericConstants.GetInt(12048));
				HeaderAutoFillSetter.Invoke(DocumentGroupPropertiesReader.Invoke(loView), NumericConstants.GetInt(12052) != 0);
				ShowTabHeaderSetter.Invoke(DocumentGroupPropertiesReader.Invoke(loView), NumericConstants.GetInt(12056) != 0);
				ShowInDocumentSelectorSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12060) != 0);
				AllowFloatOnDoubleClickSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12064) != 0);
				AllowDockFillSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12068) != 0);
				AllowCloseOnMiddleClickSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12072) != 0);
				AllowRestoreOnDoubleClickSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12076) != 0);
				ShowCloseButtonSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12080) != 0);
				DocumentPinButtonSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12084) != 0);
				ShowTabImageSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12088) != 0);
				AllowTabReorderingSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12092) != 0);
				AllowMaximizeSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12096) != 0);
				ShowHeaderToolTipSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12100) != 0);
				UseFormIconAsDocumentImageSetter.Invoke(TabbedDocumentPropertiesReader.Invoke(loView), NumericConstants.GetInt(12104) != 0);
				SelectorAllowHtmlDrawSetter.Invoke(DocumentSelectorPropertiesReader.Invoke(loView), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12108));
				SelectorShowPreviewSetter.Invoke(DocumentSelectorPropertiesReader.Invoke(loView), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12112));
				ItemSortModeSetter.Invoke(DocumentSelectorPropertiesReader.Invoke(loView), (DevExpress.XtraBars.Docking2010.Customization.ItemSortMode)NumericConstants.GetInt(12116));
				SelectorShowHeaderSetter.Invoke(DocumentSelectorPropertiesReader.Invoke(loView), NumericConstants.GetInt(12120) != 0);
				PropertiesRestoreModeSetter.Invoke(ViewOptionsLayoutReader.Invoke(loView), (DevExpress.XtraBars.Docking2010.Views.PropertiesRestoreMode)NumericConstants.GetInt(12124));
				ViewAdder.Invoke(ViewCollectionReader.Call(this), loView);
				ManagerViewSetter.Call(this, loView);
			}
			loInit.host.SyncRequested += new System.EventHandler(OnSyncRequested);
			QueryControlSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(OnQueryControl));
			DeferredControlLoadSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DeferredControlLoadEventHandler(OnDeferredControlLoad));
			FloatingSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(ApplyDocumentLayout));
			DocumentAddedSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentAdded));
			DocumentRemovedSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentRemoved));
			BeginFloatingSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(OnBeginFloating));
			DocumentActivatedSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentActivated));
			DocumentClosingSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(OnDocumentClosing));
			DocumentClosedSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentClosed));
			DocumentDeactivatedSubscriber.Invoke(ManagerViewReader.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentDeactivated));
		}
		#endregion Constructors and Destructor

	}
}
