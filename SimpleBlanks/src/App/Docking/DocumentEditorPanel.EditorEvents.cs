using System;

using System.Drawing;

using System.Globalization;

using System.Linq;

using System.Threading;

using System.Windows.Forms;

using DevExpress.Utils;

using DevExpress.XtraEditors;

using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraRichEdit;

using DevExpress.XtraRichEdit.Services;

using DevExpress.XtraSpellChecker;



namespace App.Docking

{

    /// <summary>

    /// Class DocumentEditorPanel.

    /// Implements the <see cref="DevExpress.XtraEditors.XtraUserControl" />

    /// Implements the <see cref="App.Docking.IDocumentEditor" />

    /// </summary>

    /// <seealso cref="System.Windows.Forms.UserControl" />

    public sealed partial class DocumentEditorPanel : XtraUserControl, IDocumentEditor

    {
        #region Properties
        /// <summary>
        /// Gets the main application.
        /// </summary>
        /// <value>The main application.</value>
        public MainApplication OwnerApplication { get { return application; } }
        /// <summary>
        /// Gets the base document.
        /// </summary>
        /// <value>The base document.</value>
        public DevExpress.XtraBars.Docking2010.Views.BaseDocument BaseDocument { get { return document; } }
        /// <summary>
        /// Gets the blank document.
        /// </summary>
        /// <value>The blank document.</value>
        public ObservableValue BlankDocument
        {
            // Null when there is no BaseDocument or when its Tag is not an ObservableValue.
            get { return BaseDocument == null ? null : BaseDocument.Tag as ObservableValue; }
        }
        /// <summary>
        /// Gets or sets the filename.
        /// </summary>
        /// <value>The filename.</value>
        public string Filename
        {
            // Empty when there is no BlankDocument, and the setter does nothing in that case.
            get { return BlankDocument == null ? string.Empty : BlankDocument.Filename; }
            set { if (BlankDocument != null) BlankDocument.Filename = value; }
        }
        /// <summary>
        /// Gets the default name of a new document.
        /// </summary>
        /// <value>The default document name.</value>
        private string NewDocumentName
        {
            // A number is appended only after OnFirstLoad has numbered a new document. Documents
            // loaded from a file have none.
            get { return MainApplication.Resources.GetString(ResourceKeys.GetString(25918)) + (newDocumentNumber.HasValue ? newDocumentNumber.ToString() : string.Empty); }
        }
        /// <summary>
        /// Gets the flag of the current input language.
        /// </summary>
        /// <value>The flag image.</value>
        Image LanguageFlag
        {
            get
            {
                // Cached until the input language changes. A failed lookup leaves it null, so the
                // lookup is repeated on the next access.
                if (flagImage == null)
                {
                    CultureInfo culture = InputLanguage.CurrentInputLanguage.Culture;
                    // An empty culture name falls back to the UI culture. A neutral culture is
                    // made specific because RegionInfo needs a region; for example, "en" becomes
                    // "en-US".
                    culture = culture.Name.Length == 0 ? OwnerApplication.Settings.UICulture : culture;
                    culture = culture.IsNeutralCulture ? CultureInfo.CreateSpecificCulture(culture.Name) : culture;
                    if (culture.Name.Length == 0)
                        return null;
                    RegionInfo region = new RegionInfo(culture.Name);

                    // The two-letter region code is tried first, then the three-letter code.
                    flagImage = MainApplication.FlagResources.GetObject(region.TwoLetterISORegionName.ToLowerInvariant()) as Image;
                    if (flagImage == null)
                        flagImage = MainApplication.FlagResources.GetObject(region.ThreeLetterISORegionName.ToLowerInvariant()) as Image;
                }
                return flagImage;
            }
        }

        /// <summary>
        /// Gets the ribbon.
        /// </summary>
        /// <value>The ribbon.</value>
        public RibbonControl Ribbon { get { return ribbonControl; } }
        /// <summary>
        /// Gets a value indicating whether the document was loaded.
        /// </summary>
        /// <value><c>true</c> if ready; otherwise, <c>false</c>.</value>
        public bool IsReady { get { return isReady; } }
        /// <summary>
        /// Gets a value indicating whether the document is modified.
        /// </summary>
        public bool IsModified
        {
            get
            {
                // The editor's modified flag counts only in Default session mode; other modes use
                // the constant.
                if (OwnerApplication.Context != null && OwnerApplication.Context.Mode == SessionMode.Default)
                    return snapControl.Modified;
                return NumericConstants.GetInt(6100) != 0;
            }
        }
        /// <summary>
        /// Gets a value indicating whether this instance is locked.
        /// </summary>
        public bool IsLocked { get { return NumericConstants.GetInt(6104) != 0; } }
        #endregion
        #region Methods
        /// <summary>
        /// Resets the flag when the input language changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="InputLanguageChangedEventArgs"/> instance containing the event data.</param>
        void OnInputLanguageChanged(object sender, InputLanguageChangedEventArgs e)
        {

            flagImage = null;
            // Clears cached culture data so formatting picks up the new language.
            Thread.CurrentThread.CurrentCulture.ClearCachedData();
            snapControl.Invalidate();

        }
        /// <summary>
        /// Redraws the editor.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void OnSelectionChanged(object sender, EventArgs e)
        {

            snapControl.Invalidate();


        }
        /// <summary>
        /// Draws the input language flag at the caret.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RichEditViewCustomDrawEventArgs"/> instance containing the event data.</param>
        void OnCustomDraw(object sender, RichEditViewCustomDrawEventArgs e)
        {
            Rectangle caretBounds = new Rectangle();

            Rectangle contents;
            bool alignToCaretBottom;

            if (!OwnerApplication.Settings.ShowLanguageFlag || LanguageFlag == null)

                return;

            caretBounds = snapControl.GetBoundsFromPosition(snapControl.Document.CaretPosition);

            contents = snapControl.Parent.ClientRectangle;
            int bottom = contents.Top + LanguageFlag.Height;
            contents = snapControl.ClientRectangle;

            // If the flag would not fit below the parent's top edge within the editor, it is drawn
            // up from the caret's bottom instead of down from its top.
            alignToCaretBottom = bottom > contents.Bottom;

            e.Cache.Graphics.DrawImage(LanguageFlag, caretBounds.Left, alignToCaretBottom ? caretBounds.Bottom - LanguageFlag.Height : caretBounds.Top);
        }
        /// <summary>
        /// Handles the loading of a spell checker dictionary.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>

        void OnDictionaryLoaded(object sender, EventArgs e)
        {
            LoadedDictionary loadedDictionary = new LoadedDictionary();
            loadedDictionary.Owner = this;

            // A null sender marks the end of dictionary loading, so the handler unsubscribes.
            if (sender == null)

            {
                StartupHost.LoadCompleted -= OnDictionaryLoaded;

                return;
            }

            loadedDictionary.Dictionary = sender as ISpellCheckerDictionary;

            if (loadedDictionary.Dictionary != null && spellChecker != null)
            {
                // The add is posted to the main form's thread and is not done inside this handler.
                OwnerApplication.MainForm.BeginInvoke(new Action(loadedDictionary.AddToSpellChecker));
            }

        }
        /// <summary>
        /// Refreshes the caption when the modified state changes.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        void OnModifiedChanged(object sender, EventArgs e)
        {
            SaveDocument();
            // The caption refresh runs only when the modified state actually flips.
            if (wasModified != IsModified)
            {
                wasModified = IsModified;
                Filename = Filename;
            }
        }
        /// onloaded
        protected override void OnFirstLoad()
        {
            CommandFactory commandFactory;

            base.OnFirstLoad();

            try
            {

                if (string.IsNullOrEmpty(Filename))
                {

                    // A new document increments the counter and takes its number, so the default
                    // names form a sequence.
                    snapControl.CreateNewDocument(NumericConstants.GetInt(6072) != 0);

                    newDocumentCount += NumericConstants.GetInt(6076);

                    newDocumentNumber = newDocumentCount;

                    snapControl.Document.DocumentProperties.Title = NewDocumentName;

                    isReady = NumericConstants.GetInt(6080) != 0;
                }

                else

                {

                    snapControl.LoadDocument(Filename);

                    isReady = NumericConstants.GetInt(6084) != 0;

                }

                if (isReady)

                    SaveDocument();

            }

            catch (Exception ex)
            {

                // After a load failure the panel stays disabled and no subscriptions below are
                // made.
                isReady = NumericConstants.GetInt(6088) != 0;

                FlyoutDialogs.ShowFlyout(OwnerApplication.MainForm, MainApplication.Resources.GetString(ResourceKeys.GetString(25955)), ex.Message, FlyoutCommandRegistry.FlyoutCommands);

            }

            Enabled = isReady;

            if (!isReady) return;

            if (StartupHost.WorkspaceManager.Workspaces.Any(CanHandleWorkspace))

            {
                Control targetControl = StartupHost.WorkspaceManager.TargetControl;

                DefaultBoolean allowAnimation = StartupHost.WorkspaceManager.AllowTransitionAnimation;
                // The workspace manager's target and animation setting are restored in finally,
                // even if ApplyWorkspace throws.
                try

                {

                    StartupHost.WorkspaceManager.TargetControl = this;

                    StartupHost.WorkspaceManager.AllowTransitionAnimation = (DefaultBoolean)NumericConstants.GetInt(6092);

                    StartupHost.WorkspaceManager.ApplyWorkspace(OwnerApplication.Settings.WorkspacesManagement.ActiveWorkspace);

                }

                finally

                {

                    StartupHost.WorkspaceManager.TargetControl = targetControl;

                    StartupHost.WorkspaceManager.AllowTransitionAnimation = allowAnimation;

                }

            }

            OwnerApplication.Activated += OnActivated;

            // Adds the dictionaries that are already loaded. Ones that finish later arrive through
            // LoadCompleted.
            if (StartupHost.LoadedDictionaries.Count > NumericConstants.GetInt(6096))
            {
                spellChecker.Dictionaries.AddRange(StartupHost.LoadedDictionaries);
            }
            if (StartupHost.IsLoading)
            {
                StartupHost.LoadCompleted += OnDictionaryLoaded;

            }
            // The new factory wraps the existing command service before replacing it.
            commandFactory = new CommandFactory(snapControl, snapControl.GetService<IRichEditCommandFactoryService>(), this);

            snapControl.ReplaceService<IRichEditCommandFactoryService>(commandFactory);

            snapControl.ModifiedChanged += OnModifiedChanged;

            OwnerApplication.AutoSaveTimer.Elapsed += OnAutoSaveTimer;
        }
        /// <summary>
        /// Finishes the shutdown.
        /// </summary>
        public void FinishShutdown()
        {
        }
        /// <summary>
        /// Releases the resources.
        /// </summary>
        public void ReleaseResources()
        {
        }
        #endregion
    }
}
