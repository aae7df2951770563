namespace App.Docking
{
	public sealed class MainRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private MainApplication presenter;

		public MainRibbonForm(MainApplication e)
		{
			ArgumentGuard.Invoke(e, ResourceKeys.GetString(26008));
			presenter = e;
			if (e.StartupSetting != null)
			{
				InstanceHolder382.Invoke(e.StartupSetting);
			}
			FormTextSetter.Invoke(this, ResourceKeys.GetString(28808));
			TimberHolder.Invoke(this, (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(9044));
			FormLocationSetter.Invoke(this, SavedLocationReader.Apply(SharedHolder41.Apply(e.Settings)));
			FormPlacementSetter.Invoke(this, JasperHandle.Apply(SharedHolder41.Apply(e.Settings)));
			JournalHolder.Invoke(this, new System.Drawing.Size(SavedWidthReader.Apply(SharedHolder41.Apply(e.Settings)), InstanceHolder98.Apply(SharedHolder41.Apply(e.Settings))));
			DualHolder01.Invoke(this, StaticHolder055.Apply(SharedHolder41.Apply(e.Settings)));
			FormBorderStyleSetter.Invoke(this, (System.Windows.Forms.FormBorderStyle)NumericConstants.GetInt(9048));
			FormIconSetter.Invoke(this, e.AppIcon);
			TimberHolder.Invoke(this, (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(9052));
			StaticHolder031.Apply(this, new PresenterRibbonControl(e));
			RibbonVisibilitySetter.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9056) != 0);
			SingletonHolder146.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9060) != 0);
			RibbonFlagSetter.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9064) != 0);
			StaticHolder132.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9068) != 0);
			NoticeHolder.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9072) != 0);
			InstanceHolder0603.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9076) != 0);
			InstanceHolder0363.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9080) != 0);
			JasperTag.Apply(KestrelHolder.Apply(this), e.LogoImage);
			ZelkovaHolder.Apply(KestrelHolder.Apply(this), string.Empty);
			LumenTag.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9084) != 0);
			SingletonHolder1332.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9088) != 0);
			StaticHolder004.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9092) != 0);
			YarrowSlot.Apply(KestrelHolder.Apply(this), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(9096));
			InstanceHolder1403.Apply(KestrelHolder.Apply(this), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(9100));
			SingletonHolder0872.Apply(KestrelHolder.Apply(this), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(9104));
			AnchorDefaults.Apply(KestrelHolder.Apply(this), (DevExpress.XtraBars.Ribbon.ShowPageHeadersMode)NumericConstants.GetInt(9108));
			InstanceHolder035.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9112) != 0);
			IvoryMarker.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9116) != 0);
			SplitterDefaults.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9120) != 0);
			RibbonEnabledSetter.Apply(KestrelHolder.Apply(this), NumericConstants.GetInt(9124) != 0);
			EbonyHolder.Apply(KestrelHolder.Apply(this), (DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation)NumericConstants.GetInt(9128));
			SharedHolder15.Apply(RibbonSubOptionsReader.Apply(KestrelHolder.Apply(this)), NumericConstants.GetInt(9132) != 0);
			SharedHolder53.Apply(RibbonSubOptionsReader.Apply(KestrelHolder.Apply(this)), NumericConstants.GetInt(9136) != 0);
			RibbonSubIconSetter.Apply(RibbonSubOptionsReader.Apply(KestrelHolder.Apply(this)), e.AppIcon);
			RibbonCaptionSetter.Apply(KestrelHolder.Apply(this), CultureFormatter.Apply(MainApplication.ProductTitle, ResourceKeys.GetString(28825)));
			RibbonMergeStyleSetter.Apply(KestrelHolder.Apply(this), (DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle)NumericConstants.GetInt(9140));
			SingletonHolder051.Apply(KestrelHolder.Apply(this), new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(OnRibbonMerge));
			RibbonUnMergeSubscriber.Apply(KestrelHolder.Apply(this), new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(OnRibbonUnMerge));
			InstanceHolder1173.Apply(KestrelHolder.Apply(this), new System.EventHandler(OnRibbonPrimaryEvent));
			HarborMarker.Apply(KestrelHolder.Apply(this), new System.EventHandler(OnRibbonSecondaryEvent));
			PanelStateHolder.Apply(KestrelHolder.Apply(this), (DevExpress.XtraBars.Ribbon.RibbonControlStyle)(SableToken.Apply(e.Settings) ? NumericConstants.GetInt(9148) : NumericConstants.GetInt(9144)));
			ControlAdder.Apply(FormControlsReader.Invoke(this), KestrelHolder.Apply(this));
			StatusBarSetter.Apply(this, new DevExpress.XtraBars.Ribbon.RibbonStatusBar(KestrelHolder.Apply(this)));
			StatusBarOptionSetter.Apply(StatusBarReader.Apply(this), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(9152));
			ControlAdder.Apply(FormControlsReader.Invoke(this), StatusBarReader.Apply(this));
		}

		public MainApplication Presenter
		{
			get
			{
				try
				{
					return presenter;
				}
				catch (System.Exception j)
				{
					ExceptionLogger.LogError(j, this);
					throw;
				}
			}
		}

		private void OnRibbonMerge(object e, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs j)
		{
			try
			{
				if (StatusBarReader.Apply(this) != null)
				{
					if (ChildPanelReader.Apply(SingletonHolder094.Apply(j)) != null)
					{
						SingletonHolder1032.Apply(StatusBarReader.Apply(this), ChildPanelReader.Apply(SingletonHolder094.Apply(j)));
					}
				}
			}
			catch (System.Exception q)
			{
				ExceptionLogger.LogErrorWithState(q, this, e, j);
				throw;
			}
		}

		private void OnRibbonUnMerge(object e, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs j)
		{
			try
			{
				if (StatusBarReader.Apply(this) != null)
				{
					SingletonHolder1292.Apply(StatusBarReader.Apply(this));
				}
			}
			catch (System.Exception m)
			{
				ExceptionLogger.LogErrorWithState(m, this, e, j);
				throw;
			}
		}

		private void OnRibbonPrimaryEvent(object e, System.EventArgs j)
		{
			try
			{
				Presenter.HandleRibbonPrimaryEvent();
			}
			catch (System.Exception l)
			{
				ExceptionLogger.LogErrorWithState(l, this, e, j);
				throw;
			}
		}

		private void OnRibbonSecondaryEvent(object e, System.EventArgs j)
		{
			try
			{
				Presenter.HandleRibbonSecondaryEvent();
			}
			catch (System.Exception l)
			{
				ExceptionLogger.LogErrorWithState(l, this, e, j);
				throw;
			}
		}

		protected override void OnLoad(System.EventArgs e)
		{
			BackstageEventArgs j = default;
			try
			{
				j = new BackstageEventArgs();
				Presenter.PrepareBackstage(j);
				SingletonHolder1422.Apply(KestrelHolder.Apply(this), SingletonHolder1202.Apply(j));
				InstanceHolder0533.Invoke(this, e);
			}
			catch (System.Exception n)
			{
				ExceptionLogger.LogErrorWithState(n, this, e, j);
				throw;
			}
		}

		protected override void OnShown(System.EventArgs e)
		{
			try
			{
				StartupFlagSetter.Invoke(NumericConstants.GetInt(9000) != 0);
				if (KestrelHolder.Apply(this) != null)
				{
					if (RibbonContentReader.Apply(KestrelHolder.Apply(this)) != null)
					{
						if (Presenter.DocumentManager != null)
						{
							if (!System.Linq.Enumerable.Any(InstanceHolder1182.Apply(DualHolder04.Apply(Presenter.DocumentManager))))
							{
								if (!System.Linq.Enumerable.Any(AnchorKey.Apply(DualHolder04.Apply(Presenter.DocumentManager))))
								{
									SingletonHolder133.Apply(KestrelHolder.Apply(this));
								}
							}
						}
					}
				}
				BaseShownInvoker.Invoke(this, e);
			}
			catch (System.Exception z)
			{
				ExceptionLogger.LogErrorWithValue(z, this, e);
				throw;
			}
		}

		protected override void OnClosed(System.EventArgs e)
		{
			System.Drawing.Size j = default;
			try
			{
				if (KestrelMarker.Invoke(this) == System.Windows.Forms.FormWindowState.Normal)
				{
					SingletonHolder095.Apply(SharedHolder41.Apply(Presenter.Settings), SingletonHolder0212.Invoke(this));
					SavedPlacementWriter.Apply(SharedHolder41.Apply(Presenter.Settings), SingletonHolder059.Invoke(this));
					SimpleFramework.Classes.Settings.ApplicationFormSettings v = SharedHolder41.Apply(Presenter.Settings);
					j = InstanceHolder102.Invoke(this);
					SingletonHolder130.Apply(v, SingletonHolder087.Invoke(ref j));
					SimpleFramework.Classes.Settings.ApplicationFormSettings aa = SharedHolder41.Apply(Presenter.Settings);
					j = InstanceHolder102.Invoke(this);
					SharedHolder45.Apply(aa, InstanceHolder070.Invoke(ref j));
				}
				ChartDefaults.Apply(SharedHolder41.Apply(Presenter.Settings), (System.Windows.Forms.FormWindowState)((int)KestrelMarker.Invoke(this) != NumericConstants.GetInt(9004) ? (int)KestrelMarker.Invoke(this) : NumericConstants.GetInt(9008)));
				StaticHolder113.Invoke(this, e);
			}
			catch (System.Exception ai)
			{
				ExceptionLogger.LogErrorWithState(ai, this, e, j);
				throw;
			}
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			char e = default;
			bool j = default;
			nint k = default;
			int l = default;
			try
			{
				e = (char)NumericConstants.GetInt(9012);
				j = NumericConstants.GetInt(9016) != 0;
				if (SingletonHolder1252.Invoke(ref m) == e)
				{
					k = SingletonHolder109.Invoke(ref m);
					l = ValueSlot09.Invoke(ref k);
					if (l == NumericConstants.GetInt(9020))
					{
						j = Presenter.TryHandleFirstCommand();
					}
					else
					{
						if (l == NumericConstants.GetInt(9024))
						{
							j = Presenter.TryHandleSecondCommand();
						}
						else
						{
							if (l == NumericConstants.GetInt(9028))
							{
								j = Presenter.TryHandleThirdCommand();
							}
						}
					}
				}
				if (false == j)
				{
					InstanceHolder006.Invoke(this, ref m);
					if (SingletonHolder1252.Invoke(ref m) == e)
					{
						k = SingletonHolder109.Invoke(ref m);
						l = ValueSlot09.Invoke(ref k);
						if (l == NumericConstants.GetInt(9032))
						{
							Presenter.AfterFirstCommand();
						}
						else
						{
							if (l == NumericConstants.GetInt(9036))
							{
								Presenter.AfterSecondCommand();
							}
							else
							{
								if (l == NumericConstants.GetInt(9040))
								{
									Presenter.AfterThirdCommand();
								}
							}
						}
					}
				}
			}
			catch (System.Exception ac)
			{
				ExceptionLogger.LogErrorWithLocals(ac, this, m, e, j, k, l);
				throw;
			}
		}

		internal sealed class PresenterRibbonControl : DevExpress.XtraBars.Ribbon.RibbonControl
		{
			public MainApplication Presenter;

			public PresenterRibbonControl(MainApplication e)
			{
				ArgumentGuard.Invoke(e, ResourceKeys.GetString(26008));
				Presenter = e;
			}

			protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo CreateViewInfo()
			{
				try
				{
					return new CustomRibbonViewInfo(this);
				}
				catch (System.Exception j)
				{
					ExceptionLogger.LogError(j, this);
					throw;
				}
			}

			public override void HideApplicationButtonContentControl()
			{
				try
				{
					if (Presenter == null
						|| Presenter.DocumentManager == null
						|| System.Linq.Enumerable.Any(InstanceHolder1182.Apply(DualHolder04.Apply(Presenter.DocumentManager)))
						|| System.Linq.Enumerable.Any(AnchorKey.Apply(DualHolder04.Apply(Presenter.DocumentManager))))
					{
						InstanceHolder16.Invoke(this);
					}
				}
				catch (System.Exception r)
				{
					ExceptionLogger.LogError(r, this);
					throw;
				}
			}
		}

		internal sealed class CustomRibbonViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo
		{
			private int layoutState;

			public CustomRibbonViewInfo(MainRibbonForm.PresenterRibbonControl e) : 
				base(e)
			{
			}

			[System.Serializable]
			internal sealed class DocumentFilter
			{
				public static readonly MainRibbonForm.CustomRibbonViewInfo.DocumentFilter Instance;

				public static System.Func<DevExpress.XtraBars.Docking2010.Views.BaseDocument, bool> Matcher;

				static DocumentFilter()
				{
					Instance = DocumentFilterFactory.Invoke();
				}

				internal bool Matches(DevExpress.XtraBars.Docking2010.Views.BaseDocument e)
				{
					try
					{
						if (NativeMdiDocumentTryCaster.TryCast(e) != null)
						{
							return StaticHolder108.Apply(e);
						}
						return NumericConstants.GetInt(15088) != 0;
					}
					catch (System.Exception m)
					{
						ExceptionLogger.LogErrorWithValue(m, this, e);
						throw;
					}
				}
			}
		}
	}
}
