/*
 * Hosts the program as a single-instance WindowsFormsApplicationBase. The constructor reads
 * assembly metadata, wires its handlers and loads settings. OnCreateMainForm then picks the main
 * form from Settings.ModernUI, starts the session, builds the dock managers and hooks the form's
 * Shown, Activated, FormClosing and FormClosed events, which it relays as this class's own events.
 * Settings go out as XML to a file or to the registry when the form closes and after the settings
 * flyout is confirmed. Commands raise cancellable private events through RaiseCancel and follow-up
 * events through Raise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.Win32;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	public sealed partial class MainApplication : WindowsFormsApplicationBase, IDisposable
	{
		#region Fields

		/// <summary>
		/// ResourceManager takes this as the base name of the embedded .resources in this assembly.
		/// </summary>
		private const string StringResourceName = "App.Docking.Resources.Strings";

		private static readonly ResourceManager infoResources = new ResourceManager(StringResourceName, typeof(MainApplication).Assembly);
		/// <summary>
		/// The prompt, help and error managers are the same instance as infoResources, so every
		/// string property below reads one resource set.
		/// </summary>
		private static readonly ResourceManager promptResources = infoResources;
		private static readonly ResourceManager helpResources = infoResources;
		private static readonly ResourceManager errorResources = infoResources;
		/// <summary>
		/// Image lookups never touch real resources: PlaceholderImageResources returns a blank
		/// bitmap for any name.
		/// </summary>
		private static readonly ResourceManager imageResources = new PlaceholderImageResources();
		private static Image splashImage;

		private LoginSession context;
		private SimpleFramework.Classes.Settings.ApplicationSettings settings;
		private DockedDocumentManager dockedDocumentManager;
		private DevExpress.XtraBars.Docking.DockManager dockManager;
		private RibbonControl ribbon;
		private SettingsStorageKind settingsStorage;
		private ViewMode state;
		private Icon appIcon;
		private Image logoImage;
		private string title;
		private string description;
		private string company;
		private string product;
		private string copyright;
		private string trademark;
		private string version;
		private string author;
		private string culture;
		private string environment;
		private string caption;
		private string updateUrl;
		/// <summary>
		/// Holds the handlers that ContentStateChanged's add and remove accessors attach.
		/// </summary>
		private EventHandler contentStateChangedHandler;
		private EventHandler detailsChangedHandler;
		private readonly System.Timers.Timer autoSaveTimer = new System.Timers.Timer();
		private readonly TileItemAppearances itemAppearance = new TileItemAppearances();
		/// <summary>
		/// Zero length, so CustomColors has no elements.
		/// </summary>
		private readonly Color[] customColors = new Color[0];

		/// <summary>
		/// These are private delegate fields, not events, so only this class can attach to them;
		/// Raise and RaiseCancel invoke them when they are non-null.
		/// </summary>
		private EventHandler Idle;
		private EventHandler Started;
		private EventHandler Exiting;
		private EventHandler Exited;
		private EventHandler Shown;
		private EventHandler Closed;
		private EventHandler<CancelEventArgs> Starting;
		private EventHandler Opened;
		private EventHandler<CancelEventArgs> Exiting2;
		private EventHandler Loaded;
		private EventHandler<CancelEventArgs> Initializing;
		private EventHandler Started2;
		private EventHandler<FormClosingEventArgs> MainFormClosing;
		private EventHandler<FormClosedEventArgs> MainFormClosed;
		private EventHandler<ContentContainerEventArgs> ContentContainerChanged;
		private EventHandler<QueryControlEventArgs> QueryControlRequested;
		private EventHandler Stopped;
		private EventHandler Refreshed;
		private EventHandler Reset;
		private EventHandler Updated;

		#endregion Fields

		#region Constructors and Destructor

		/// <summary>
		/// WindowsFormsApplicationBase calls OnCreateMainForm from Run, after this constructor has
		/// finished, so the settings loaded at the end are in place when ModernUI is read.
		/// </summary>
		public MainApplication()
		{
			Assembly loAssembly = typeof(MainApplication).Assembly;
			AssemblyCopyrightAttribute loCopyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(loAssembly, typeof(AssemblyCopyrightAttribute));
			AssemblyDescriptionAttribute loDescription = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(loAssembly, typeof(AssemblyDescriptionAttribute));
			// With single instance on, a second launch raises StartupNextInstance in this process,
			// which OnStartupNextInstance handles.
			IsSingleInstance = true;
			EnableVisualStyles = true;
			ShutdownStyle = ShutdownMode.AfterMainFormCloses;
			Title = System.Windows.Forms.Application.ProductName;
			Product = System.Windows.Forms.Application.ProductName;
			Company = System.Windows.Forms.Application.CompanyName;
			Version = loAssembly.GetName().Version.ToString();
			Copyright = loCopyright == null ? string.Empty : loCopyright.Copyright;
			Description = loDescription == null ? string.Empty : loDescription.Description;
			AppIcon = Icon.ExtractAssociatedIcon(loAssembly.Location);
			// The default update file sits in the startup folder; UpdateUrl can replace it.
			updateUrl = Path.Combine(ApplicationDirectory, "Update.xml");

			// FormLoaded is posted with BeginInvoke in OnMainFormShown, so OnStartup runs after
			// the Shown handler has returned.
			FormLoaded += new EventHandler(OnStartup);
			StartupNextInstance += new StartupNextInstanceEventHandler(OnStartupNextInstance);
			BackstageRequested += new EventHandler<BackstageEventArgs>(BuildBackstage);
			DocumentContainersRequested += new EventHandler<DocumentContainersEventArgs>(OnQueryDocumentContainers);
			LayoutRequested += new EventHandler<LayoutEventArgs>(BuildLayout);
			QueryControlRequested += new EventHandler<QueryControlEventArgs>(CreateDocumentControl);
			LoadSettings();
		}

		/// <summary>
		/// The ribbon, dock managers and session are released only when they were created; the
		/// timer is always disposed.
		/// </summary>
		public void Dispose()
		{
			autoSaveTimer.Dispose();
			if (ribbon != null)
			{
				ribbon.Dispose();
			}
			if (dockManager != null)
			{
				dockManager.Dispose();
			}
			if (dockedDocumentManager != null)
			{
				dockedDocumentManager.Dispose();
			}
			if (context != null)
			{
				context.Dispose();
			}
		}

		#endregion Constructors and Destructor

		#region Events

		public event EventHandler StateChanged;
		public event EventHandler ContextReady;
		public event EventHandler Activated;
		public event EventHandler FormLoaded;
		public event EventHandler SyncRequested;
		public event EventHandler<BackstageEventArgs> BackstageRequested;
		public event EventHandler<DocumentContainersEventArgs> DocumentContainersRequested;
		public event EventHandler<LayoutEventArgs> LayoutRequested;

		public event EventHandler ContentStateChanged
		{
			add { contentStateChangedHandler += value; }
			remove { contentStateChangedHandler -= value; }
		}

		#endregion Events

		#region Resources

		/// <summary>
		/// Resources and every string-resource property below return the same manager.
		/// ResourceCulture, ProductTitle and ApplicationTitle return it as well.
		/// </summary>
		public static ResourceManager Resources
		{
			get { return errorResources; }
		}

		public static ResourceManager StringResources
		{
			get { return infoResources; }
		}

		public static ResourceManager ResourceCulture
		{
			get { return infoResources; }
		}

		public static ResourceManager ProductTitle
		{
			get { return infoResources; }
		}

		public static ResourceManager CaptionResources
		{
			get { return infoResources; }
		}

		public static ResourceManager TextResources
		{
			get { return promptResources; }
		}

		public static ResourceManager Localization
		{
			get { return promptResources; }
		}

		public static ResourceManager MenuStrings
		{
			get { return helpResources; }
		}

		public static ResourceManager DialogStrings
		{
			get { return promptResources; }
		}

		public ResourceManager ApplicationTitle
		{
			get { return infoResources; }
		}

		/// <summary>
		/// All image properties return the placeholder manager.
		/// </summary>
		public static ResourceManager ImageResources
		{
			get { return imageResources; }
		}

		public static ResourceManager IconResources
		{
			get { return imageResources; }
		}

		public static ResourceManager FlagResources
		{
			get { return imageResources; }
		}

		public static ResourceManager BlankImages
		{
			get { return imageResources; }
		}

		public static ResourceManager CommonImages
		{
			get { return imageResources; }
		}

		/// <summary>
		/// Read on each access, so a change of the thread's UI culture shows up at once.
		/// </summary>
		public static CultureInfo Culture
		{
			get { return CultureInfo.CurrentUICulture; }
		}

		#endregion Resources

		#region Properties

		public string Caption
		{
			get { return caption; }
			// MainForm.Text is set only once a main form exists. SyncRequested is raised on every
			// assignment, even when the value is unchanged.
			set
			{
				caption = value;
				if (MainForm != null)
				{
					MainForm.Text = value;
				}
				EventHandler loHandler = SyncRequested;
				if (loHandler != null)
				{
					loHandler(this, EventArgs.Empty);
				}
			}
		}

		public string DocumentFilter { get; set; }

		public string ActiveSequence { get; set; }

		public string StartupSetting { get; set; }

		public bool ShowSwitch { get; set; } = true;

		public Color CategoryColor { get; set; }

		public DevExpress.XtraBars.Docking.DockManager DockManager
		{
			get { return dockManager; }
		}

		public System.Timers.Timer AutoSaveTimer
		{
			get { return autoSaveTimer; }
		}

		/// <summary>
		/// When RibbonFormConverter.As yields a ribbon form, that form's ribbon comes back through
		/// FormRibbonReader. Otherwise a standalone RibbonControl is created on first use and
		/// cached in ribbon, which Dispose releases.
		/// </summary>
		public RibbonControl Ribbon
		{
			get
			{
				RibbonForm loForm = RibbonFormConverter.As(MainForm);
				return loForm == null ? (ribbon ?? (ribbon = new RibbonControl())) : FormRibbonReader.Invoke(loForm);
			}
		}

		public IEnumerable<object> SearchItems
		{
			// Returns an empty array when there is no manager or view. Otherwise Cast is deferred,
			// so the list reflects the documents present when it is enumerated.
			get
			{
				if (DocumentManager == null || DocumentManager.View == null)
				{
					return new object[0];
				}
				return System.Linq.Enumerable.Cast<object>(DocumentManager.View.Documents);
			}
		}

		public bool NavigatedToTab
		{
			get { return DocumentManager != null && DocumentManager.View != null && DocumentManager.View.ActiveDocument != null; }
		}

		public int ActiveTab
		{
			// The numeric value of ViewState, for example 1 for ViewMode 1.
			get { return (int)ViewState; }
		}

		public Color DefaultTileBackColor
		{
			get { return SystemColors.Highlight; }
		}

		public Color DefaultTileForeColor
		{
			get { return SystemColors.HighlightText; }
		}

		public TileItemAppearances ItemAppearance
		{
			// Every read rewrites the Normal colors of the one shared instance from the
			// file-management settings, so a caller holding it sees the values of the latest read.
			get
			{
				itemAppearance.Normal.BackColor = TilesBackColorReader.Invoke(FileManagementReader.Invoke(Settings));
				itemAppearance.Normal.ForeColor = TilesForeColorReader.Invoke(FileManagementReader.Invoke(Settings));
				return itemAppearance;
			}
		}

		public Color[] CustomColors
		{
			get { return customColors; }
		}

		public string UpdateUrl
		{
			get { return updateUrl; }
			set { updateUrl = value; }
		}

		public string ToastApplicationId
		{
			// For example, Company "C" and Product "P" give "C.P".
			get { return Company + "." + Product; }
		}

		public string ShortcutName
		{
			// A Title of "Blanks" gives "Blanks.lnk".
			get { return Title + ".lnk"; }
		}

		public string ApplicationDirectory
		{
			get { return System.Windows.Forms.Application.StartupPath; }
		}

		#endregion Properties

		#region Start-up

		/// <summary>
		/// MainForm must be assigned first, because the dock manager attaches to it and its events
		/// are hooked here, before the form is shown. ApplyAutoSaveSettings comes last and starts
		/// the timer only when autosave is on.
		/// </summary>
		protected override void OnCreateMainForm()
		{
			if (Settings.ModernUI)
			{
				MainForm = new App.Docking.MainForm(this);
			}
			else
			{
				MainForm = new MainRibbonForm(this);
			}
			// default(SplashBackgroundKind) is the enum's zero value.
			StartSession(Title, ApplicationDirectory, default(SplashBackgroundKind), Version, Copyright);
			dockManager = new DevExpress.XtraBars.Docking.DockManager();
			dockManager.Form = MainForm;
			dockedDocumentManager = new DockedDocumentManager(this);
			dockedDocumentManager.QueryControlRequested += new EventHandler<QueryControlEventArgs>(OnQueryControl);
			MainForm.Shown += new EventHandler(OnMainFormShown);
			MainForm.Activated += new EventHandler(OnMainFormActivated);
			MainForm.FormClosing += new FormClosingEventHandler(OnMainFormClosing);
			MainForm.FormClosed += new FormClosedEventHandler(OnMainFormClosed);
			ApplyAutoSaveSettings();
		}

		protected override void OnShutdown()
		{
			// Exited is raised after the base shutdown has run.
			base.OnShutdown();
			EventHandler loHandler = Exited;
			if (loHandler != null)
			{
				loHandler(this, EventArgs.Empty);
			}
		}

		public void PrepareBackstage(BackstageEventArgs e)
		{
			EventHandler<BackstageEventArgs> loHandler = BackstageRequested;
			if (loHandler != null)
			{
				loHandler(this, e);
			}
		}

		/// <summary>
		/// Unlike the other relays, this one passes the caller's sender instead of this.
		/// </summary>
		public void RequestDocumentContainers(object sender, DocumentContainersEventArgs e)
		{
			EventHandler<DocumentContainersEventArgs> loHandler = DocumentContainersRequested;
			if (loHandler != null)
			{
				loHandler(sender, e);
			}
		}

		public void RequestLayout(LayoutEventArgs e)
		{
			EventHandler<LayoutEventArgs> loHandler = LayoutRequested;
			if (loHandler != null)
			{
				loHandler(this, e);
			}
		}

		/// <summary>
		/// A control already supplied by an earlier handler is kept. A tag that is an unsaved
		/// ObservableValue gets a MailMergeDocumentView; a missing tag, another type or a saved
		/// value gets a DocumentEditorPanel.
		/// </summary>
		private void CreateDocumentControl(object sender, QueryControlEventArgs e)
		{
			if (e.Control != null)
			{
				return;
			}
			ObservableValue loValue = DocumentTagReader.Invoke(e.Document) as ObservableValue;
			if (loValue != null && !loValue.IsSaved)
			{
				e.Control = new MailMergeDocumentView(this, e.Document);
			}
			else
			{
				e.Control = new DocumentEditorPanel(this, e.Document);
			}
		}

		/// <summary>
		/// Makes a deep copy by an XML round trip: only members that XmlSerializer writes survive,
		/// and changes to the copy leave Settings untouched.
		/// </summary>
		public SimpleFramework.Classes.Settings.ApplicationSettings GetCustomSetting()
		{
			XmlSerializer loSerializer = new XmlSerializer(typeof(SimpleFramework.Classes.Settings.ApplicationSettings));
			using (StringWriter loWriter = new StringWriter())
			{
				loSerializer.Serialize(loWriter, Settings);
				using (StringReader loReader = new StringReader(loWriter.ToString()))
				{
					return (SimpleFramework.Classes.Settings.ApplicationSettings)loSerializer.Deserialize(loReader);
				}
			}
		}

		private LayoutControlGroup CreateLayoutGroup(LoginSession session)
		{
			// A null session gives no group instead of throwing.
			if (session == null)
			{
				return null;
			}
			LayoutControlGroup loGroup = new LayoutControlGroup();
			loGroup.Text = session.Title;
			return loGroup;
		}

		private void OnMainFormShown(object sender, EventArgs e)
		{
			EventHandler loHandler = FormLoaded;
			if (loHandler != null)
			{
				MainForm.BeginInvoke(loHandler, this, EventArgs.Empty);
			}
			// The update check runs on a thread-pool thread. Started is raised synchronously
			// before this method returns.
			ThreadPool.QueueUserWorkItem(new WaitCallback(CheckForUpdates));
			loHandler = Started;
			if (loHandler != null)
			{
				loHandler(this, EventArgs.Empty);
			}
			loHandler = ContextReady;
			// ContextReady is raised only when a session exists and has queued messages.
			if (loHandler != null && Context != null && Context.Messages.Count > 0)
			{
				loHandler(this, EventArgs.Empty);
			}
		}

		private void OnMainFormActivated(object sender, EventArgs e)
		{
			EventHandler loHandler = Activated;
			if (loHandler != null)
			{
				loHandler(this, e);
			}
		}

		private void OnMainFormClosing(object sender, FormClosingEventArgs e)
		{
			EventHandler<FormClosingEventArgs> loHandler = MainFormClosing;
			if (loHandler != null)
			{
				loHandler(this, e);
			}
			// Exiting is skipped when any MainFormClosing subscriber cancelled the close.
			EventHandler loExiting = Exiting;
			if (!e.Cancel && loExiting != null)
			{
				loExiting(this, EventArgs.Empty);
			}
		}

		private void OnMainFormClosed(object sender, FormClosedEventArgs e)
		{
			// The timer is stopped first, so no autosave tick fires while closing subscribers run
			// and settings are written.
			autoSaveTimer.Enabled = false;
			EventHandler<FormClosedEventArgs> loHandler = MainFormClosed;
			if (loHandler != null)
			{
				loHandler(this, e);
			}
			SaveSettings();
		}

		private void ApplyAutoSaveSettings()
		{
			// The TimeSpan becomes milliseconds, for example 10 minutes gives 600000.
			// System.Timers.Timer rejects an interval of zero or less with an ArgumentException.
			autoSaveTimer.Interval = AutosaveIntervalReader.Invoke(FileManagementReader.Invoke(Settings)).TotalMilliseconds;
			autoSaveTimer.Enabled = UseAutosaveReader.Invoke(FileManagementReader.Invoke(Settings));
		}

		private void SaveSettings()
		{
			XmlSerializer loSerializer = new XmlSerializer(typeof(SimpleFramework.Classes.Settings.ApplicationSettings));
			if (SettingsStorage == SettingsStorageKind.File)
			{
				// CreateDirectory does nothing when the folder exists, and FileMode.Create
				// overwrites any earlier file.
				Directory.CreateDirectory(DataFolder);
				using (FileStream loStream = new FileStream(DataFilePath, FileMode.Create))
				{
					loSerializer.Serialize(loStream, Settings);
				}
			}
			else
			{
				using (StringWriter loWriter = new StringWriter())
				{
					loSerializer.Serialize(loWriter, Settings);
					// CreateSubKey opens the key under HKEY_CURRENT_USER or creates it, and the
					// empty name stores the XML as the key's default value.
					using (RegistryKey loKey = Registry.CurrentUser.CreateSubKey(SubKeyPath))
					{
						loKey.SetValue(string.Empty, loWriter.ToString());
					}
				}
			}
		}

		#endregion Start-up

		#region Commands

		/// <summary>
		/// Each TryHandle method returns true only when a subscriber cancelled; with no subscribers
		/// it returns false.
		/// </summary>
		public bool TryHandleFirstCommand()
		{
			return RaiseCancel(Starting);
		}

		public bool TryHandleSecondCommand()
		{
			return RaiseCancel(Exiting2);
		}

		public bool TryHandleThirdCommand()
		{
			return RaiseCancel(Initializing);
		}

		public void AfterFirstCommand()
		{
			Raise(Opened);
		}

		public void AfterSecondCommand()
		{
			Raise(Loaded);
		}

		public void AfterThirdCommand()
		{
			Raise(Started2);
		}

		public void RaiseRefreshed()
		{
			Raise(Refreshed);
		}

		public void RaiseUpdated()
		{
			Raise(Updated);
		}

		/// <summary>
		/// One CancelEventArgs goes to the whole invocation list, so a later handler can reset a
		/// Cancel set by an earlier one.
		/// </summary>
		private bool RaiseCancel(EventHandler<CancelEventArgs> argHandler)
		{
			CancelEventArgs loArgs = new CancelEventArgs();
			if (argHandler != null)
			{
				argHandler(this, loArgs);
			}
			return loArgs.Cancel;
		}

		private void Raise(EventHandler argHandler)
		{
			if (argHandler != null)
			{
				argHandler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Backstage buttons and tiles share targets: both open-documents handlers call
		/// OpenDocuments, and both start handlers call OpenStartPage.
		/// </summary>
		private void OnOpenDocumentsButtonClick(object sender, BackstageViewItemEventArgs e)
		{
			OpenDocuments();
		}

		private void OnDocumentsTileClick(object sender, TileClickEventArgs e)
		{
			OpenDocuments();
		}

		private void OnStartPageButtonClick(object sender, BackstageViewItemEventArgs e)
		{
			OpenStartPage();
		}

		private void OnStartTileClick(object sender, TileClickEventArgs e)
		{
			OpenStartPage();
		}

		private void OnSettingsButtonClick(object sender, BackstageViewItemEventArgs e)
		{
			ShowSettings();
		}

		private void ShowSettings()
		{
			// The panel is laid out through RequestLayout before ReloadSettings fills it. On OK
			// its settings replace the current ones, the timer is reconfigured and the settings
			// are written. The panel is disposed after the flyout on either result.
			SettingsPanel loPanel = new SettingsPanel(this);
			RequestLayout(new LayoutEventArgs(loPanel, loPanel.LayoutRoot));
			loPanel.ReloadSettings();
			if (FlyoutDialogs.ShowFlyoutConfirm(MainForm, loPanel, DialogStrings.GetString(ResourceKeys.GetString(26221)), string.Empty) == DialogResult.OK)
			{
				Settings = loPanel.Settings;
				ApplyAutoSaveSettings();
				SaveSettings();
			}
			loPanel.Dispose();
		}

		private void OnNewDocumentButtonClick(object sender, BackstageViewItemEventArgs e)
		{
			ShowNewDocument();
		}

		private void ShowNewDocument()
		{
			DocumentManager.ShowDocument(string.Empty);
		}

		private void OnCloseButtonClick(object sender, BackstageViewItemEventArgs e)
		{
			// Closing the main form runs the closing and closed handlers above, and with
			// AfterMainFormCloses the application then shuts down.
			MainForm.Close();
		}

		private void OnMessagesButtonClick(object sender, BackstageViewItemEventArgs e)
		{
			ShowMessages();
		}

		private void ShowMessages()
		{
			ProcessMessageQueue();
		}

		#endregion Commands

		#region Nested Types

		private sealed partial class SettingsHandlers
		{
			internal void OnRestartRequested(object sender, RestartEventArgs e)
			{
				// Settings are written before Restart, so the new process reads the current
				// values.
				Owner.SaveSettings();
				System.Windows.Forms.Application.Restart();
			}
		}

		/// <summary>
		/// Both GetObject overloads return a new blank 16x16 bitmap for any name and culture, so
		/// image lookups never return null.
		/// </summary>
		private sealed class PlaceholderImageResources : ResourceManager
		{
			public override object GetObject(string name)
			{
				return GetObject(name, null);
			}

			public override object GetObject(string name, CultureInfo culture)
			{
				return new Bitmap(16, 16);
			}
		}

		#endregion Nested Types
	}
}
