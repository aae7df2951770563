/*
 * Builds and runs the application's main DevExpress ribbon window for a MainApplication presenter.
 * The constructor restores saved bounds and window state from the presenter's settings and
 * configures a PresenterRibbonControl and a status bar. The constructor also subscribes ribbon
 * events that pass merge, minimize and page changes to the presenter. OnLoad attaches the
 * presenter's backstage content, OnShown opens it when no documents exist, and the ribbon keeps it
 * open while the workspace is empty. OnClosed writes the bounds back, and WndProc lets the
 * presenter intercept three commands of one window message before and after default handling.
 */
namespace App.Docking
{
	public sealed class MainRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// Set once in the constructor; the event handlers and lifecycle overrides all reach the
		/// application through it.
		/// </summary>
		private MainApplication presenter;

		public MainRibbonForm(MainApplication application)
		{
			// The guard runs before the field is set, so the event handlers below are never wired
			// to a form without a presenter.
			ArgumentGuard.Invoke(application, ResourceKeys.GetString(26008));
			presenter = application;
			if (application.StartupSetting != null)
			{
				// The skin is applied only when a startup setting exists, and before any ribbon or
				// status bar is created.
				SkinStyleSetter.Invoke(application.StartupSetting);
			}
			ControlNameSetter.Invoke(this, ResourceKeys.GetString(28808));
			FormStartPositionSetter.Invoke(this, (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(9044));
			// Each bound is read through a fresh FormSettingsReader call on the same settings
			// object; OnClosed writes these same values back.
			ControlLeftSetter.Invoke(this, SavedLeftReader.Apply(FormSettingsReader.Apply(application.Settings)));
			ControlTopSetter.Invoke(this, SavedTopReader.Apply(FormSettingsReader.Apply(application.Settings)));
			ControlSizeSetter.Invoke(this, new System.Drawing.Size(SavedWidthReader.Apply(FormSettingsReader.Apply(application.Settings)), SavedHeightReader.Apply(FormSettingsReader.Apply(application.Settings))));
			FormWindowStateSetter.Invoke(this, SavedWindowStateReader.Apply(FormSettingsReader.Apply(application.Settings)));
			FormBorderStyleSetter.Invoke(this, (System.Windows.Forms.FormBorderStyle)NumericConstants.GetInt(9048));
			FormIconSetter.Invoke(this, application.AppIcon);
			FormStartPositionSetter.Invoke(this, (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(9052));
			// The ribbon is created before any ribbon option below, since every later line reads
			// it back through FormRibbonReader.
			FormRibbonSetter.Apply(this, new PresenterRibbonControl(application));
			RibbonVisibilitySetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9056) != 0);
			AllowKeyTipsSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9060) != 0);
			RibbonAllowMinimizeSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9064) != 0);
			RibbonToolbarCustomizeItemSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9068) != 0);
			RibbonCategoryInCaptionSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9072) != 0);
			RibbonAllowTrimPageTextSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9076) != 0);
			RibbonAutoSizeItemsSetter.Apply(FormRibbonReader.Apply(this), NumericConstants.GetInt(9080) != 0);
			RibbonApplicationIconSetter.Apply(FormRibbonReader.Apply(this), application.LogoImage);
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
			FormOptionsIconSetter.Apply(RibbonFormOptionsReader.Apply(FormRibbonReader.Apply(this)), application.AppIcon);
			// The ribbon caption comes from a resource string resolved against the product title.
			RibbonCaptionSetter.Apply(FormRibbonReader.Apply(this), ResourceStringReader.Apply(MainApplication.ProductTitle, ResourceKeys.GetString(28825)));
			RibbonMergeStyleSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle)NumericConstants.GetInt(9140));
			// Merge and unmerge keep the status bar in step with merged child forms; the next two
			// subscriptions relay ribbon state changes to the presenter as refresh or update
			// notifications.
			RibbonMergeSubscriber.Apply(FormRibbonReader.Apply(this), new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(OnRibbonMerge));
			RibbonUnMergeSubscriber.Apply(FormRibbonReader.Apply(this), new DevExpress.XtraBars.Ribbon.RibbonMergeEventHandler(OnRibbonUnMerge));
			RibbonMinimizedChangedSubscriber.Apply(FormRibbonReader.Apply(this), new System.EventHandler(OnRibbonMinimizedChanged));
			RibbonPageChangedSubscriber.Apply(FormRibbonReader.Apply(this), new System.EventHandler(OnRibbonSelectedPageChanged));
			// The ribbon style is chosen between two constants depending on the ModernUI flag in
			// the presenter's settings.
			RibbonStyleSetter.Apply(FormRibbonReader.Apply(this), (DevExpress.XtraBars.Ribbon.RibbonControlStyle)(ModernUIReader.Apply(application.Settings) ? NumericConstants.GetInt(9148) : NumericConstants.GetInt(9144)));
			// The ribbon is added to the form's controls only after all of its options and
			// handlers are set.
			ControlAdder.Apply(FormControlsReader.Invoke(this), FormRibbonReader.Apply(this));
			// The status bar is bound to the ribbon just created, and is added to the controls
			// after its option is set.
			StatusBarSetter.Apply(this, new DevExpress.XtraBars.Ribbon.RibbonStatusBar(FormRibbonReader.Apply(this)));
			StatusBarOptionSetter.Apply(StatusBarReader.Apply(this), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(9152));
			ControlAdder.Apply(FormControlsReader.Invoke(this), StatusBarReader.Apply(this));
		}

		public MainApplication Presenter
		{
			get
			{
				// The read is wrapped like every member here: failures are logged with the form as
				// context and rethrown with their original stack trace by the bare throw.
				try
				{
					return presenter;
				}
				catch (System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}
		}

		private void OnRibbonMerge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
		{
			try
			{
				// Merging happens only when this form has a status bar and the merged child ribbon
				// supplies one; otherwise the event is ignored.
				if (StatusBarReader.Apply(this) != null)
				{
					if (RibbonStatusBarReader.Apply(MergedChildReader.Apply(e)) != null)
					{
						StatusBarMerger.Apply(StatusBarReader.Apply(this), RibbonStatusBarReader.Apply(MergedChildReader.Apply(e)));
					}
				}
			}
			catch (System.Exception ex)
			{
				ExceptionLogger.LogErrorWithState(ex, this, sender, e);
				throw;
			}
		}

		private void OnRibbonUnMerge(object sender, DevExpress.XtraBars.Ribbon.RibbonMergeEventArgs e)
		{
			try
			{
				if (StatusBarReader.Apply(this) != null)
				{
					// The unmerge needs no child status bar, since it only clears what was merged
					// into this form's bar.
					StatusBarUnmerger.Apply(StatusBarReader.Apply(this));
				}
			}
			catch (System.Exception ex)
			{
				ExceptionLogger.LogErrorWithState(ex, this, sender, e);
				throw;
			}
		}

		private void OnRibbonMinimizedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Minimizing or restoring the ribbon changes the client area, so the presenter is
				// told to refresh.
				Presenter.RaiseRefreshed();
			}
			catch (System.Exception ex)
			{
				ExceptionLogger.LogErrorWithState(ex, this, sender, e);
				throw;
			}
		}

		private void OnRibbonSelectedPageChanged(object sender, System.EventArgs e)
		{
			try
			{
				Presenter.RaiseUpdated();
			}
			catch (System.Exception ex)
			{
				ExceptionLogger.LogErrorWithState(ex, this, sender, e);
				throw;
			}
		}

		protected override void OnLoad(System.EventArgs e)
		{
			// Declared outside the try so the catch can log whatever arguments were prepared
			// before the failure.
			BackstageEventArgs backstageArgs = default;
			try
			{
				backstageArgs = new BackstageEventArgs();
				// The presenter fills the arguments; the backstage view it supplies becomes the
				// application button's drop-down before base OnLoad runs.
				Presenter.PrepareBackstage(backstageArgs);
				ApplicationButtonDropDownControlSetter.Apply(FormRibbonReader.Apply(this), BackstageViewReader.Apply(backstageArgs));
				BaseLoadInvoker.Invoke(this, e);
			}
			catch (System.Exception ex)
			{
				ExceptionLogger.LogErrorWithState(ex, this, e, backstageArgs);
				throw;
			}
		}

		protected override void OnShown(System.EventArgs e)
		{
			try
			{
				// The splash screen is closed first, so it doesn't cover the window when the
				// backstage is opened below.
				SplashScreenCloser.Invoke(NumericConstants.GetInt(9000) != 0);
				if (FormRibbonReader.Apply(this) != null)
				{
					if (ApplicationButtonDropDownControlReader.Apply(FormRibbonReader.Apply(this)) != null)
					{
						if (Presenter.DocumentManager != null)
						{
							// The backstage opens only when the document manager's view has no
							// docked or floating documents; otherwise the window shows as is.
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
			catch (System.Exception ex)
			{
				ExceptionLogger.LogErrorWithValue(ex, this, e);
				throw;
			}
		}

		protected override void OnClosed(System.EventArgs e)
		{
			// Declared outside the try so the catch can log the last size read.
			System.Drawing.Size size = default;
			try
			{
				// Bounds are saved only in the normal state, because a maximized or minimized
				// window reports bounds that are not its restorable ones.
				if (FormWindowStateReader.Invoke(this) == System.Windows.Forms.FormWindowState.Normal)
				{
					SavedLeftSetter.Apply(FormSettingsReader.Apply(Presenter.Settings), ControlLeftReader.Invoke(this));
					SavedTopSetter.Apply(FormSettingsReader.Apply(Presenter.Settings), ControlTopReader.Invoke(this));
					// The width and height are read from separate copies of the form size because
					// the size readers take the struct by reference.
					SimpleFramework.Classes.Settings.ApplicationFormSettings widthSettings = FormSettingsReader.Apply(Presenter.Settings);
					size = ControlSizeReader.Invoke(this);
					SavedWidthSetter.Apply(widthSettings, SizeWidthReader.Invoke(ref size));
					SimpleFramework.Classes.Settings.ApplicationFormSettings heightSettings = FormSettingsReader.Apply(Presenter.Settings);
					size = ControlSizeReader.Invoke(this);
					SavedHeightSetter.Apply(heightSettings, SizeHeightReader.Invoke(ref size));
				}
				// The window state is saved in every state, but one state value is stored as a
				// different constant, so the form never restores into that state.
				SavedWindowStateSetter.Apply(FormSettingsReader.Apply(Presenter.Settings), (System.Windows.Forms.FormWindowState)((int)FormWindowStateReader.Invoke(this) != NumericConstants.GetInt(9004) ? (int)FormWindowStateReader.Invoke(this) : NumericConstants.GetInt(9008)));
				BaseClosedInvoker.Invoke(this, e);
			}
			catch (System.Exception ex)
			{
				ExceptionLogger.LogErrorWithState(ex, this, e, size);
				throw;
			}
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// These locals live outside the try so the catch can log the message and how far
			// decoding got.
			char commandMessage = default;
			bool handled = default;
			nint wParam = default;
			int command = default;
			try
			{
				// The message id is compared as a char, so only ids up to 65535 can match.
				commandMessage = (char)NumericConstants.GetInt(9012);
				// handled starts at a constant and keeps that value for any message that isn't the
				// command message.
				handled = NumericConstants.GetInt(9016) != 0;
				if (MessageIdReader.Invoke(ref m) == commandMessage)
				{
					wParam = MessageWParamReader.Invoke(ref m);
					// The command is the WParam converted to an int, then matched against three
					// constants that give the presenter's three TryHandle methods.
					command = IntPtrToInt32Converter.Invoke(ref wParam);
					if (command == NumericConstants.GetInt(9020))
					{
						handled = Presenter.TryHandleFirstCommand();
					}
					else
					{
						if (command == NumericConstants.GetInt(9024))
						{
							handled = Presenter.TryHandleSecondCommand();
						}
						else
						{
							if (command == NumericConstants.GetInt(9028))
							{
								handled = Presenter.TryHandleThirdCommand();
							}
						}
					}
				}
				// When the presenter handles a command, the base procedure is skipped and the
				// message gets no default processing.
				if (false == handled)
				{
					BaseWndProcInvoker.Invoke(this, ref m);
					// After default processing the message is checked again, this time against
					// three other command values that trigger the presenter's After hooks.
					if (MessageIdReader.Invoke(ref m) == commandMessage)
					{
						wParam = MessageWParamReader.Invoke(ref m);
						command = IntPtrToInt32Converter.Invoke(ref wParam);
						if (command == NumericConstants.GetInt(9032))
						{
							Presenter.AfterFirstCommand();
						}
						else
						{
							if (command == NumericConstants.GetInt(9036))
							{
								Presenter.AfterSecondCommand();
							}
							else
							{
								if (command == NumericConstants.GetInt(9040))
								{
									Presenter.AfterThirdCommand();
								}
							}
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				ExceptionLogger.LogErrorWithLocals(ex, this, m, commandMessage, handled, wParam, command);
				throw;
			}
		}

		/// <summary>
		/// Ribbon subclass that carries the presenter, so it can supply its own layout view info
		/// and decide whether the backstage may close.
		/// </summary>
		internal sealed class PresenterRibbonControl : DevExpress.XtraBars.Ribbon.RibbonControl
		{
			public MainApplication Presenter;

			public PresenterRibbonControl(MainApplication application)
			{
				ArgumentGuard.Invoke(application, ResourceKeys.GetString(26008));
				Presenter = application;
			}

			protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo CreateViewInfo()
			{
				try
				{
					// The ribbon lays itself out through CustomRibbonViewInfo instead of the
					// default view info.
					return new CustomRibbonViewInfo(this);
				}
				catch (System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}

			public override void HideApplicationButtonContentControl()
			{
				try
				{
					// The backstage is hidden only when there is no presenter or document manager,
					// or when at least one docked or floating document exists; with an empty
					// workspace the hide request is ignored and the backstage stays open.
					if (Presenter == null
						|| Presenter.DocumentManager == null
						|| System.Linq.Enumerable.Any(ViewDocumentsReader.Apply(ManagerViewReader.Apply(Presenter.DocumentManager)))
						|| System.Linq.Enumerable.Any(FloatDocumentsReader.Apply(ManagerViewReader.Apply(Presenter.DocumentManager))))
					{
						BaseHideApplicationButtonContentInvoker.Invoke(this);
					}
				}
				catch (System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}
		}

		/// <summary>
		/// View info created for each PresenterRibbonControl; its constructor only passes the
		/// ribbon to the base class.
		/// </summary>
		internal sealed class CustomRibbonViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo
		{
			private int layoutState;

			public CustomRibbonViewInfo(MainRibbonForm.PresenterRibbonControl ribbonControl) : 
				base(ribbonControl)
			{
			}

			[System.Serializable]
			internal sealed class DocumentFilter
			{
				/// <summary>
				/// The shared instance is built once by a factory in the static constructor.
				/// </summary>
				public static readonly MainRibbonForm.CustomRibbonViewInfo.DocumentFilter Instance;

				public static System.Func<DevExpress.XtraBars.Docking2010.Views.BaseDocument, bool> Matcher;

				static DocumentFilter()
				{
					Instance = DocumentFilterFactory.Invoke();
				}

				internal bool Matches(DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
				{
					try
					{
						// Native MDI documents match according to their visibility; all other
						// documents get a fixed result read from the constant table.
						if (NativeMdiDocumentTryCaster.TryCast(document) != null)
						{
							return DocumentIsVisibleReader.Apply(document);
						}
						return NumericConstants.GetInt(15088) != 0;
					}
					catch (System.Exception ex)
					{
						ExceptionLogger.LogErrorWithValue(ex, this, document);
						throw;
					}
				}
			}
		}
	}
}
