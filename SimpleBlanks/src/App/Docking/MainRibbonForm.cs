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
				SkinStyleSetter.Invoke(e.StartupSetting);
			}
			ControlNameSetter.Invoke(this, ResourceKeys.GetString(28808));
			FormStartPositionSetter.Invoke(this, (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(9044));
			ControlLeftSetter.Invoke(this, SavedLeftReader.Apply(FormSettingsReader.Apply(e.Settings)));
			ControlTopSetter.Invoke(this, SavedTopReader.Apply(FormSettingsReader.Apply(e.Settings)));
			ControlSizeSetter.Invoke(this, new System.Drawing.Size(SavedWidthReader.Apply(FormSettingsReader.Apply(e.Settings)), SavedHeightReader.Apply(FormSettingsReader.Apply(e.Settings))));
			FormWindowStateSetter.Invoke(this, SavedWindowStateReader.Apply(FormSettingsReader.Apply(e.Settings)));
			FormBorderStyleSetter.Invoke(this, (System.Windows.Forms.FormBorderStyle)NumericConstants.GetInt(9048));
			FormIconSetter.Invoke(this, e.AppIcon);
			FormStartPositionSetter.Invoke(this, (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(9052));
			FormRibbonSetter.Apply(this, new PresenterRibbonControl(e));
			RibbonVisibilitySetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9056) != 0);
			AllowKeyTipsSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9060) != 0);
			RibbonAllowMinimizeSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9064) != 0);
			RibbonToolbarCustomizeItemSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9068) != 0);
			RibbonCategoryInCaptionSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9072) != 0);
			RibbonAllowTrimPageTextSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9076) != 0);
			RibbonAutoSizeItemsSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9080) != 0);
			RibbonApplicationIconSetter.Apply(FormRibbonReader.Apply(this), e.LogoImage);
			ApplicationButtonTextSetter.Apply(FormRibbonReader.Apply(this), string.Empty);
			RibbonMoreCommandsButtonSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9084) != 0);
			ShowQatLocationSelectorSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9088) != 0);
			ShowItemCaptionsInQatSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9092) != 0);
			RibbonApplicationButtonSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(9096));
			RibbonDisplayOptionsButtonSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(9100));
			ShowExpandCollapseButtonSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(9104));
			RibbonPageHeadersModeSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.XtraBars.Ribbon.ShowPageHeadersMode)NumericConstants.GetInt(9108));
			RibbonShowSearchItemSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9112) != 0);
			RibbonAllowCustomizationSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9116) != 0);
			DrawGroupsBorderSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9120) != 0);
			RibbonToolbarCustomizeItemSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9124) != 0);
			RibbonToolbarLocationSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation)NumericConstants.GetInt(9128));
			FormOptionsShowIconSetter.Apply(RibbonFormOptionsReader.Apply(FormRibbonReader.Apply(this)), NumericConstants.GetInt(9132) != 0);
			FormOptionsShowCaptionSetter.Apply(RibbonFormOptionsReader.Apply(FormRibbonReader.Apply(this)), NumericConstants.GetInt(9136) != 0);
			FormOptionsIconSetter.Apply(RibbonFormOptionsReader.Apply(FormRibbonReader.Apply(this)), e.AppIcon);
			RibbonCaptionSetter.Apply(FormRibbonReader.Apply(this), ResourceStringReader.Apply(MainApplication.ProductTitle, ResourceKeys.GetString(28825)));
			RibbonMergeStyleSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle)NumericConstants.GetInt(9140));
			RibbonMergeSubscriber.Apply(FormRibbonReader.Apply(this), new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(OnRibbonMerge));
			RibbonUnMergeSubscriber.Apply(FormRibbonReader.Apply(this), new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(OnRibbonUnMerge));
			RibbonMinimizedChangedSubscriber.Apply(FormRibbonReader.Apply(this), new System.EventHandler(OnRibbonPrimaryEvent));
			RibbonPageChangedSubscriber.Apply(FormRibbonReader.Apply(this), new System.EventHandler(OnRibbonSecondaryEvent));
			RibbonStyleSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.XtraBars.Ribbon.RibbonControlStyle)(ModernUIReader.Apply(e.Settings) ? NumericConstants.GetInt(9148) : NumericConstants.GetInt(9144)));
			ControlAdder.Apply(FormControlsReader.Invoke(this), FormRibbonReader.Apply(this));
			StatusBarSetter.Apply(this, new DevExpress.XtraBars.Ribbon.RibbonStatusBar(FormRibbonReader.Apply(this)));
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
					if (RibbonStatusBarReader.Apply(MergedChildReader.Apply(j)) != null)
					{
						StatusBarMerger.Apply(StatusBarReader.Apply(this), RibbonStatusBarReader.Apply(MergedChildReader.Apply(j)));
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
					StatusBarUnmerger.Apply(StatusBarReader.Apply(this));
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
				ApplicationButtonDropDownControlSetter.Apply(FormRibbonReader.Apply(this), BackstageViewReader.Apply(j));
				BaseLoadInvoker.Invoke(this, e);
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
				SplashScreenCloser.Invoke(NumericConstants.GetInt(9000) != 0);
				if (FormRibbonReader.Apply(this) != null)
				{
					if (ApplicationButtonDropDownControlReader.Apply(FormRibbonReader.Apply(this)) != null)
					{
						if (Presenter.DocumentManager != null)
						{
							if (!System.Linq.Enumerable.Any(ViewDocumentsReader.Apply(ManagerViewReader.Apply(Presenter.DocumentManager))))
							{
								if (!System.Linq.Enumerable.Any(FloatDocumentsReader.Apply(ManagerViewReader.Apply(Presenter.DocumentManager))))
								{
									ShowApplicationButtonContentInvoker.Apply(FormRibbonReader.Apply(this));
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
				if (FormWindowStateReader.Invoke(this) == System.Windows.Forms.FormWindowState.Normal)
				{
					SavedLeftSetter.Apply(FormSettingsReader.Apply(Presenter.Settings), ControlLeftReader.Invoke(this));
					SavedTopSetter.Apply(FormSettingsReader.Apply(Presenter.Settings), ControlTopReader.Invoke(this));
					SimpleFramework.Classes.Settings.ApplicationFormSettings v = FormSettingsReader.Apply(Presenter.Settings);
					j = ControlSizeReader.Invoke(this);
					SavedWidthSetter.Apply(v, SizeWidthReader.Invoke(ref j));
					SimpleFramework.Classes.Settings.ApplicationFormSettings aa = FormSettingsReader.Apply(Presenter.Settings);
					j = ControlSizeReader.Invoke(this);
					SavedHeightSetter.Apply(aa, SizeHeightReader.Invoke(ref j));
				}
				SavedWindowStateSetter.Apply(FormSettingsReader.Apply(Presenter.Settings), (System.Windows.Forms.FormWindowState)((int)FormWindowStateReader.Invoke(this) != NumericConstants.GetInt(9004) ? (int)FormWindowStateReader.Invoke(this) : NumericConstants.GetInt(9008)));
				BaseClosedInvoker.Invoke(this, e);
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
				if (MessageIdReader.Invoke(ref m) == e)
				{
					k = MessageWParamReader.Invoke(ref m);
					l = IntPtrToInt32Converter.Invoke(ref k);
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
					BaseWndProcInvoker.Invoke(this, ref m);
					if (MessageIdReader.Invoke(ref m) == e)
					{
						k = MessageWParamReader.Invoke(ref m);
						l = IntPtrToInt32Converter.Invoke(ref k);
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
						|| System.Linq.Enumerable.Any(ViewDocumentsReader.Apply(ManagerViewReader.Apply(Presenter.DocumentManager)))
						|| System.Linq.Enumerable.Any(FloatDocumentsReader.Apply(ManagerViewReader.Apply(Presenter.DocumentManager))))
					{
						BaseHideApplicationButtonContentInvoker.Invoke(this);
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
							return DocumentIsVisibleReader.Apply(e);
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
