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
			InstanceHolder0783.Call(this, loInit.host.MainForm);
			SingletonHolder0852.Call(this, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11740));
			GlyphCatalog.Call(this, (DevExpress.XtraBars.Docking2010.Views.RibbonAndBarsMergeStyle)NumericConstants.GetInt(11744));
			InstanceHolder037.Call(this, InstanceHolder064.View);
			SpruceHolder.Invoke(ProxyHolder01.Call(this));

			if (SableToken.Invoke(loInit.host.Settings))
			{
				DockedDocumentManager.DocumentFilterClosure		loFilter = new DockedDocumentManager.DocumentFilterClosure();
				loFilter.owner	= loInit;
				loFilter.view	= new DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView();
				ProxyHolder02.Invoke(loFilter.view);

				try
				{
					WillowKey.Invoke(loFilter.view, loFilter.owner.host.Title);
					AmberHolder.Invoke(loFilter.view, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11748));
					ProxyHolder03.Invoke(loFilter.view, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11752));
					InstanceHolder099.Invoke(loFilter.view, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11756));
					InstanceHolder1064.Invoke(loFilter.view, (DevExpress.Utils.DefaultBoolean)(((int)DualHolder03.Invoke(loFilter.owner.host.MainForm) == 0)? NumericConstants.GetInt(11764) : NumericConstants.GetInt(11760)));
					SharedHolder24.Invoke(loFilter.view, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11768));
					SingletonHolder101.Invoke(SingletonHolder0732.Invoke(loFilter.view), NumericConstants.GetInt(11772) != 0);
					EmberHandle.Invoke(SingletonHolder0732.Invoke(loFilter.view), NumericConstants.GetInt(11776) != 0);
					SingletonHolder078.Invoke(SingletonHolder0732.Invoke(loFilter.view), NumericConstants.GetInt(11780) != 0);
					ProxyHolder04.Invoke(SingletonHolder0732.Invoke(loFilter.view), loFilter.owner.host.LogoImage);
					InstanceHolder115.Invoke(ProxyHolder05.Invoke(loFilter.view), NumericConstants.GetInt(11784) != 0);
					StaticHolder129.Invoke(ProxyHolder05.Invoke(loFilter.view), (DevExpress.XtraBars.Docking2010.Customization.SearchPanelAnchor)NumericConstants.GetInt(11788));
					ProxyHolder06.Invoke(ProxyHolder05.Invoke(loFilter.view), (DevExpress.XtraBars.Docking2010.Customization.ClearButtonShowMode)NumericConstants.GetInt(11792));
					ProxyHolder07.Invoke(ProxyHolder05.Invoke(loFilter.view), NumericConstants.GetInt(11796) != 0);
					SingletonHolder0142.Invoke(ProxyHolder08.Invoke(loFilter.view), NumericConstants.GetInt(11800) != 0);
					InstanceHolder0282.Invoke(ProxyHolder09.Invoke(loFilter.view), NumericConstants.GetInt(11804) != 0);
					ProxyHolder10.Invoke(InstanceHolder07.Invoke(InstanceHolder0553.Invoke(ProxyHolder09.Invoke(loFilter.view))), (DevExpress.Utils.Trimming)NumericConstants.GetInt(11808));
					ProgressBarDefaults.Invoke(InstanceHolder07.Invoke(InstanceHolder0553.Invoke(ProxyHolder09.Invoke(loFilter.view))), (DevExpress.Utils.WordWrap)NumericConstants.GetInt(11812));
					MarkerDefaults.Invoke(StaticHolder089.Invoke(InstanceHolder0553.Invoke(ProxyHolder09.Invoke(loFilter.view))), NumericConstants.GetInt(11816) != 0);
					InstanceHolder0952.Invoke(InstanceHolder0793.Invoke(loFilter.view), NumericConstants.GetInt(11820) != 0);
					MapRegistry.Invoke(InstanceHolder0793.Invoke(loFilter.view), NumericConstants.GetInt(11824) != 0);
					UmberSlot.Invoke(InstanceHolder0793.Invoke(loFilter.view), NumericConstants.GetInt(11828) != 0);
					KauriHolder.Invoke(InstanceHolder0793.Invoke(loFilter.view), (DevExpress.XtraEditors.TileItemSize)NumericConstants.GetInt(11832));
					ProxyHolder11.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11836) != 0);
					ProxyHolder12.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11840) != 0);
					MarginDefaults.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11844) != 0);
					ProxyHolder13.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11848) != 0);
					AxisDefaults.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11852) != 0);
					ProxyHolder14.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11856) != 0);
					SingletonHolder0482.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11860) != 0);
					ProxyHolder15.Invoke(SingletonHolder120.Invoke(loFilter.view), (DevExpress.Utils.HorzAlignment)NumericConstants.GetInt(11864));
					CalendarDefaults.Invoke(SingletonHolder120.Invoke(loFilter.view), (DevExpress.Utils.VertAlignment)NumericConstants.GetInt(11868));
					SingletonHolder002.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11872) != 0);
					SharedHolder48.Invoke(SingletonHolder120.Invoke(loFilter.view), new System.Windows.Forms.Padding(NumericConstants.GetInt(11876)));
					XenonTag.Invoke(SingletonHolder120.Invoke(loFilter.view), NumericConstants.GetInt(11880));
					SharedHolder55.Invoke(SingletonHolder120.Invoke(loFilter.view), new System.Windows.Forms.Padding(NumericConstants.GetInt(11884), NumericConstants.GetInt(11888), NumericConstants.GetInt(11892), NumericConstants.GetInt(11896)));
					InstanceHolder1373.Invoke(FontRegistry2.Invoke(loFilter.view), NumericConstants.GetInt(11900) != 0);
					SingletonHolder0482.Invoke(FontRegistry2.Invoke(loFilter.view), NumericConstants.GetInt(11904) != 0);
					SingletonHolder0482.Invoke(StaticHolder142.Invoke(loFilter.view), NumericConstants.GetInt(11908) != 0);
					InstanceHolder1373.Invoke(ValueSlot77.Invoke(loFilter.view), NumericConstants.GetInt(11912) != 0);
					ValueSlot08.Invoke(ValueSlot77.Invoke(loFilter.view), (DevExpress.XtraBars.Docking2010.Views.WindowsUI.HeaderStyle)NumericConstants.GetInt(11916));
					SpinnerDefaults.Invoke(ValueSlot77.Invoke(loFilter.view), new System.Windows.Forms.Padding(NumericConstants.GetInt(11920), NumericConstants.GetInt(11924), NumericConstants.GetInt(11928), NumericConstants.GetInt(11932)));
					ProxyHolder16.Invoke(ValueSlot77.Invoke(loFilter.view), (DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileHeaderContentAlignment)NumericConstants.GetInt(11936));
					InstanceHolder1224.Invoke(ValueSlot77.Invoke(loFilter.view), (DevExpress.XtraBars.Docking2010.Views.WindowsUI.TileHeaderContentAlignment)NumericConstants.GetInt(11940));
					SingletonHolder0482.Invoke(ValueSlot77.Invoke(loFilter.view), NumericConstants.GetInt(11944) != 0);

					DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction		loRibbonAction = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(DockedDocumentManager.CachedPredicates.isReadyCheck ?? (DockedDocumentManager.CachedPredicates.isReadyCheck = new System.Func<bool>(DockedDocumentManager.CachedPredicates.Instance.HasRibbonFlag)), new System.Action(loFilter.CheckViewWidth));
					BasaltHolder.Invoke(loRibbonAction, CultureFormatter.Invoke(MainApplication.StringResources, ResourceKeys.GetString(30165)));
					ActionTypeSetter.Invoke(loRibbonAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)NumericConstants.GetInt(11948));
					ParserRegistry.Invoke(loRibbonAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)NumericConstants.GetInt(11952));
					ActionImageSetter.Invoke(loRibbonAction, ImageCast.CastTo(ImageResourceReader.Invoke(MainApplication.ImageResources, ResourceKeys.GetString(30224))));
					ActionBehaviorSetter.Invoke(loRibbonAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)NumericConstants.GetInt(11956));
					ProxyHolder17.Invoke(StaticHolder028.Invoke(loFilter.view), loRibbonAction);

					DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction		loRestoreAction = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(new System.Func<bool>(loFilter.owner.IsHostMaximized), new System.Action(loFilter.owner.RestoreHostWindow));
					BasaltHolder.Invoke(loRestoreAction, CultureFormatter.Invoke(MainApplication.StringResources, ResourceKeys.GetString(30257)));
					ActionTypeSetter.Invoke(loRestoreAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)NumericConstants.GetInt(11960));
					ParserRegistry.Invoke(loRestoreAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)NumericConstants.GetInt(11964));
					ActionImageSetter.Invoke(loRestoreAction, ImageCast.CastTo(ImageResourceReader.Invoke(MainApplication.ImageResources, ResourceKeys.GetString(30300))));
					ActionBehaviorSetter.Invoke(loRestoreAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)NumericConstants.GetInt(11968));
					ProxyHolder17.Invoke(StaticHolder028.Invoke(loFilter.view), loRestoreAction);

					DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction		loDocumentsAction = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction(new System.Func<bool>(loFilter.HasVisibleDocuments), new System.Action(ProcessFilteredDocuments));
					BasaltHolder.Invoke(loDocumentsAction, InstanceHolder0713.Call((DevExpress.XtraBars.Docking2010.DocumentManagerStringId)NumericConstants.GetInt(11972)));
					ActionTypeSetter.Invoke(loDocumentsAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionType)NumericConstants.GetInt(11976));
					ParserRegistry.Invoke(loDocumentsAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionEdge)NumericConstants.GetInt(11980));
					ActionImageSetter.Invoke(loDocumentsAction, ImageCast.CastTo(ImageResourceReader.Invoke(MainApplication.ImageResources, ResourceKeys.GetString(29777))));
					ActionBehaviorSetter.Invoke(loDocumentsAction, (DevExpress.XtraBars.Docking2010.Views.WindowsUI.ActionBehavior)NumericConstants.GetInt(11984));
					ProxyHolder17.Invoke(StaticHolder028.Invoke(loFilter.view), loDocumentsAction);

					ProxyHolder18.Invoke(ProxyHolder01.Call(this), loFilter.view);
					InstanceHolder037.Call(this, loFilter.view);
					InstanceHolder23.Invoke(loFilter.view, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.CustomizeSearchItemsEventHandler(loFilter.owner.OnCustomizeSearchItems));
					ValueSlot10.Invoke(loFilter.view, DockedDocumentManager.CachedPredicates.actionCustomizationHandler ?? (DockedDocumentManager.CachedPredicates.actionCustomizationHandler = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerActionCustomizationEventHandler(DockedDocumentManager.CachedPredicates.Instance.HandleBackAction)));
					StaticHolder090.Invoke(loFilter.view, DockedDocumentManager.CachedPredicates.navigationCancelHandler ?? (DockedDocumentManager.CachedPredicates.navigationCancelHandler = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.NavigationBarsCancelEventHandler(DockedDocumentManager.CachedPredicates.Instance.CancelNavigationBars)));

					DocumentContainersEventArgs		loContainers = new DocumentContainersEventArgs();
					loFilter.owner.host.RequestDocumentContainers(this, loContainers);
					contentContainer = ActionSource.Invoke(loContainers);
					if (MainContainer != null)
					{
						InstanceHolder40.Invoke(InstanceHolder66.Invoke(loFilter.view), MainContainer);
					}
					documentGroup = InstanceHolder0542.Invoke(loContainers);
					if (GroupContainer != null)
					{
						SingletonHolder0322.Invoke(GroupContainer, MainContainer);
						InstanceHolder40.Invoke(InstanceHolder66.Invoke(loFilter.view), GroupContainer);
					}
					DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer[] loContainerLayout = SingletonHolder017.Invoke(loContainers);
					if (loContainerLayout != null)
					{
						if (loContainerLayout.Any())
						{
							ProxyHolder19.Invoke(InstanceHolder66.Invoke(loFilter.view), loContainerLayout);
						}
					}
					if (MainContainer != null)
					{
						DockedDocumentManager.ButtonClickContext		loButtonContext = new DockedDocumentManager.ButtonClickContext();
						loButtonContext.viewContext	= loFilter;
						loButtonContext.button		= new DevExpress.XtraBars.Docking2010.WindowsUIButton();
						SharedHolder44.Invoke(loButtonContext.button, CultureFormatter.Invoke(MainApplication.StringResources, ResourceKeys.GetString(30317)));
						ProxyHolder20.Invoke(loButtonContext.button, ImageCast.CastTo(ImageResourceReader.Invoke(MainApplication.ImageResources, ResourceKeys.GetString(26501))));
						ProxyHolder21.Invoke(loButtonContext.button, NumericConstants.GetInt(11988) != 0);
						ProxyHolder22.Invoke(StaticHolder062.Invoke(MainContainer), NumericConstants.GetInt(11992), loButtonContext.button);
						ProxyHolder23.Invoke(MainContainer, new DevExpress.XtraBars.Docking2010.ButtonEventHandler(loButtonContext.OnButtonClick));
						ProxyHolder24.Invoke(loButtonContext.viewContext.view, new DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventHandler(loButtonContext.OnContentContainerChanged));
						InstanceHolder144.Invoke(loButtonContext.viewContext.view, new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(loButtonContext.OnViewDocumentActivated));
					}
				}
				finally
				{
					InstanceHolder0183.Invoke(loFilter.view);
				}
				ButtonStyles.Invoke(loFilter.view, MainContainer);
			}
			else
			{
				DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView		loView = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
				ProxyHolder25.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(11996));
				StaticHolder046.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12000));
				InstanceHolder61.Invoke(loView, (System.Windows.Forms.Orientation)NumericConstants.GetInt(12004));
				InstanceHolder138.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12008));
				InstanceHolder0372.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12012));
				SingletonHolder037.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12016));
				InstanceHolder099.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12020));
				SharedHolder24.Invoke(loView, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12024));
				SingletonHolder0122.Invoke(loView, (DevExpress.XtraBars.Docking2010.Views.FloatingDocumentContainer)NumericConstants.GetInt(12028));
				InstanceHolder0652.Invoke(FjordMarker.Invoke(loView), (DevExpress.XtraTab.ClosePageButtonShowMode)NumericConstants.GetInt(12032));
				ProxyHolder26.Invoke(FjordMarker.Invoke(loView), (DevExpress.XtraTabbedMdi.CloseTabOnMiddleClick)NumericConstants.GetInt(12036));
				StaticHolder036.Invoke(FjordMarker.Invoke(loView), NumericConstants.GetInt(12040) != 0);
				InstanceHolder0172.Invoke(FjordMarker.Invoke(loView), (DevExpress.XtraTab.TabButtonShowMode)NumericConstants.GetInt(12044));
				ProxyHolder27.Invoke(FjordMarker.Invoke(loView), (DevExpress.XtraTab.PinPageButtonShowMode)NumericConstants.GetInt(12048));
				BadgeDefaults.Invoke(FjordMarker.Invoke(loView), NumericConstants.GetInt(12052) != 0);
				ValueSlot47.Invoke(FjordMarker.Invoke(loView), NumericConstants.GetInt(12056) != 0);
				SingletonHolder0142.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12060) != 0);
				ProxyHolder28.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12064) != 0);
				StaticHolder065.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12068) != 0);
				ProxyHolder29.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12072) != 0);
				ProxyHolder30.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12076) != 0);
				ProxyHolder31.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12080) != 0);
				LumenSlot.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12084) != 0);
				RibbonDefaults.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12088) != 0);
				IconHolder.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12092) != 0);
				InstanceHolder1314.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12096) != 0);
				ProxyHolder32.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12100) != 0);
				StaticHolder118.Invoke(InstanceHolder0742.Invoke(loView), NumericConstants.GetInt(12104) != 0);
				QueueHolder.Invoke(ProxyHolder33.Invoke(loView), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12108));
				InstanceHolder0853.Invoke(ProxyHolder33.Invoke(loView), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(12112));
				SeparatorDefaults.Invoke(ProxyHolder33.Invoke(loView), (DevExpress.XtraBars.Docking2010.Customization.ItemSortMode)NumericConstants.GetInt(12116));
				InstanceHolder57.Invoke(ProxyHolder33.Invoke(loView), NumericConstants.GetInt(12120) != 0);
				SingletonHolder054.Invoke(ProxyHolder34.Invoke(loView), (DevExpress.XtraBars.Docking2010.Views.PropertiesRestoreMode)NumericConstants.GetInt(12124));
				ProxyHolder18.Invoke(ProxyHolder01.Call(this), loView);
				InstanceHolder037.Call(this, loView);
			}
			loInit.host.SyncRequested += new System.EventHandler(OnSyncRequested);
			EventRegistry.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.QueryControlEventHandler(OnQueryControl));
			InstanceHolder1074.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DeferredControlLoadEventHandler(OnDeferredControlLoad));
			FigHolder.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(ApplyDocumentLayout));
			SharedHolder30.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentAdded));
			HeaderHolder.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentRemoved));
			InstanceHolder0732.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(OnDocumentChanging));
			InstanceHolder144.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentActivated));
			BarHolder.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(OnDocumentClosing));
			InstanceHolder0512.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentClosed));
			ProxyHolder35.Invoke(DualHolder04.Call(this), new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(OnDocumentDestroyed));
		}
		#endregion Constructors and Destructor

	}
}
