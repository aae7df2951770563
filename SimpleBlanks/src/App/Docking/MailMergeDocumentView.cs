/*
 * Shows a mail-merge document in a read-only Snap control and exposes only export, print, view,
 * ruler, zoom and merge commands through a ribbon that is built but hidden. The two-argument
 * constructor stores the application and document, builds the designer components, then turns off
 * creating, opening, drag and drop, the popup menu, cut and paste. On first load the control opens
 * the file whose path is held in the document's observable value, then refreshes the document's
 * caption, header, footer and image and raises DocumentLoaded. A load failure shows a flyout and
 * leaves the control disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Snap;
using DevExpress.Snap.Extensions;
using DevExpress.Snap.Extensions.UI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.UI;

namespace App.Docking
{
    public sealed partial class MailMergeDocumentView : DevExpress.XtraEditors.XtraUserControl, IDocumentEditor
    {
        #region Designer

        private System.ComponentModel.IContainer components;

        private SnapControl snapControl;

        #region Ribbon
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private CommandBarItem exportItem;
        private QuickPrintItem quickPrintItem;
        private PrintItem printItem;
        private PrintPreviewItem printPreviewItem;
        private SwitchToSimpleViewItem switchToSimpleViewItem;
        private SwitchToDraftViewItem switchToDraftViewItem;
        private SwitchToPrintLayoutViewItem switchToPrintLayoutViewItem;
        private ToggleShowHorizontalRulerItem toggleShowHorizontalRulerItem;
        private ToggleShowVerticalRulerItem toggleShowVerticalRulerItem;
        private ZoomOutItem zoomOutItem;
        private ZoomInItem zoomInItem;
        private CommandBarSubItem finishAndMergeItem;
        private CommandBarItem mergeToNewDocumentItem;
        private CommandBarItem mergeToPrinterItem;
        private CommandBarItem mergeToFileItem;
        private FileRibbonPage fileRibbonPage;
        private CommonRibbonPageGroup commonRibbonPageGroup;
        private DocumentViewsRibbonPageGroup documentViewsRibbonPageGroup;
        private ShowRibbonPageGroup showRibbonPageGroup;
        private ZoomRibbonPageGroup zoomRibbonPageGroup;
        private FinishAndMergeRibbonPageGroup finishAndMergeRibbonPageGroup;
        private RepositoryItemMailMergeCurrentRecordEdit repositoryItemMailMergeCurrentRecordEdit;
        #endregion

        private SnapBarController snapBarController;
        private MainApplication application;
        private BaseDocument document;

        #endregion

        /// <summary>
        /// Only builds the components; application and document stay null, so Application and
        /// Document return null and FilePath returns an empty string.
        /// </summary>
        public MailMergeDocumentView()
            : base()
        {
            InitializeComponent();
        }

        public MailMergeDocumentView(MainApplication application, BaseDocument document)
        {
            // Both checks run before any field is assigned, so a null argument throws before
            // InitializeComponent runs.
            Guard.ArgumentNotNull(application, ResourceKeys.GetString(26008));
            Guard.ArgumentNotNull(document, ResourceKeys.GetString(26031));

            this.application = application;
            this.document = document;
            InitializeComponent();
            // The ribbon stays hidden here but is still returned by the Ribbon property.
            ribbonControl.Visible = false;
            ribbonControl.ShowToolbarCustomizeItem = false;
            snapControl.Options.Behavior.CreateNew = DocumentCapability.Disabled;
            snapControl.Options.Behavior.Open = DocumentCapability.Disabled;
            snapControl.Options.Behavior.Drag = DocumentCapability.Disabled;
            snapControl.Options.Behavior.Drop = DocumentCapability.Disabled;
            snapControl.Options.Behavior.ShowPopupMenu = DocumentCapability.Disabled;
            snapControl.Options.Behavior.Cut = DocumentCapability.Disabled;
            snapControl.Options.Behavior.Paste = DocumentCapability.Disabled;
            // Read-only mode together with the disabled behaviours above blocks editing; isLoaded
            // stays false until OnFirstLoad succeeds.
            snapControl.ReadOnly = true;
            isLoaded = false;
        }

        /// <summary>
        /// Only the components container is disposed here; base.Dispose handles the controls added
        /// to Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailMergeDocumentView));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            snapControl = new SnapControl();
            ribbonControl = new RibbonControl();
            snapBarController = new SnapBarController();
            commonRibbonPageGroup = new CommonRibbonPageGroup();
            fileRibbonPage = new FileRibbonPage();
            exportItem = new CommandBarItem();
            quickPrintItem = new QuickPrintItem();
            printItem = new PrintItem();
            printPreviewItem = new PrintPreviewItem();
            documentViewsRibbonPageGroup = new DocumentViewsRibbonPageGroup();
            switchToSimpleViewItem = new SwitchToSimpleViewItem();
            switchToDraftViewItem = new SwitchToDraftViewItem();
            switchToPrintLayoutViewItem = new SwitchToPrintLayoutViewItem();
            showRibbonPageGroup = new ShowRibbonPageGroup();
            toggleShowHorizontalRulerItem = new ToggleShowHorizontalRulerItem();
            toggleShowVerticalRulerItem = new ToggleShowVerticalRulerItem();
            zoomRibbonPageGroup = new ZoomRibbonPageGroup();
            zoomOutItem = new ZoomOutItem();
            zoomInItem = new ZoomInItem();
            repositoryItemMailMergeCurrentRecordEdit = new RepositoryItemMailMergeCurrentRecordEdit();
            finishAndMergeRibbonPageGroup = new FinishAndMergeRibbonPageGroup();
            finishAndMergeItem = new CommandBarSubItem();
            mergeToNewDocumentItem = new CommandBarItem();
            mergeToPrinterItem = new CommandBarItem();
            mergeToFileItem = new CommandBarItem();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(snapBarController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMailMergeCurrentRecordEdit)).BeginInit();
            SuspendLayout();
            snapControl.Dock = DockStyle.Fill;
            snapControl.EnableToolTips = true;
            snapControl.Location = new System.Drawing.Point(0, 0);
            snapControl.MenuManager = ribbonControl;
            snapControl.Name = ResourceKeys.GetString(2418);
            snapControl.Options.Bookmarks.AllowNameResolution = false;
            snapControl.Options.Fields.UpdateFieldsInTextBoxes = false;
            snapControl.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            snapControl.Options.SnapMailMergeVisualOptions.DataSourceName = null;
            snapControl.Size = new System.Drawing.Size(1346, 428);
            snapControl.TabIndex = 0;
            ribbonControl.ExpandCollapseItem.Id = 0;
            ribbonControl.Items.AddRange(new BarItem[] { ribbonControl.ExpandCollapseItem, exportItem, quickPrintItem, printItem, printPreviewItem, switchToSimpleViewItem, switchToDraftViewItem, switchToPrintLayoutViewItem, toggleShowHorizontalRulerItem, toggleShowVerticalRulerItem, zoomOutItem, zoomInItem, finishAndMergeItem, mergeToNewDocumentItem, mergeToPrinterItem, mergeToFileItem });
            ribbonControl.Location = new System.Drawing.Point(0, 0);
            ribbonControl.MaxItemId = 36;
            ribbonControl.Name = ResourceKeys.GetString(2443);
            ribbonControl.Pages.AddRange(new RibbonPage[] { fileRibbonPage });
            ribbonControl.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemMailMergeCurrentRecordEdit });
            ribbonControl.Size = new System.Drawing.Size(1346, 170);
            snapBarController.BarItems.Add(exportItem);
            snapBarController.BarItems.Add(quickPrintItem);
            snapBarController.BarItems.Add(printItem);
            snapBarController.BarItems.Add(printPreviewItem);
            snapBarController.BarItems.Add(switchToSimpleViewItem);
            snapBarController.BarItems.Add(switchToDraftViewItem);
            snapBarController.BarItems.Add(switchToPrintLayoutViewItem);
            snapBarController.BarItems.Add(toggleShowHorizontalRulerItem);
            snapBarController.BarItems.Add(toggleShowVerticalRulerItem);
            snapBarController.BarItems.Add(zoomOutItem);
            snapBarController.BarItems.Add(zoomInItem);
            snapBarController.BarItems.Add(finishAndMergeItem);
            snapBarController.BarItems.Add(mergeToNewDocumentItem);
            snapBarController.BarItems.Add(mergeToPrinterItem);
            snapBarController.BarItems.Add(mergeToFileItem);
            snapBarController.Control = snapControl;
            snapBarController.RibbonControl = ribbonControl;
            commonRibbonPageGroup.ItemLinks.Add(exportItem);
            commonRibbonPageGroup.ItemLinks.Add(quickPrintItem);
            commonRibbonPageGroup.ItemLinks.Add(printItem);
            commonRibbonPageGroup.ItemLinks.Add(printPreviewItem);
            commonRibbonPageGroup.Name = ResourceKeys.GetString(23248);
            fileRibbonPage.Groups.AddRange(new RibbonPageGroup[] { commonRibbonPageGroup, documentViewsRibbonPageGroup, showRibbonPageGroup, zoomRibbonPageGroup, finishAndMergeRibbonPageGroup });
            fileRibbonPage.Name = ResourceKeys.GetString(23217);
            exportItem.Id = 9;
            exportItem.Name = ResourceKeys.GetString(2620);
            exportItem.SnapCommand = SnapCommand.ExportDocument;
            quickPrintItem.Id = 10;
            quickPrintItem.Name = ResourceKeys.GetString(2651);
            printItem.Id = 11;
            printItem.Name = ResourceKeys.GetString(2682);
            printPreviewItem.Id = 12;
            printPreviewItem.Name = ResourceKeys.GetString(2703);
            documentViewsRibbonPageGroup.ItemLinks.Add(switchToSimpleViewItem);
            documentViewsRibbonPageGroup.ItemLinks.Add(switchToDraftViewItem);
            documentViewsRibbonPageGroup.ItemLinks.Add(switchToPrintLayoutViewItem);
            documentViewsRibbonPageGroup.Name = ResourceKeys.GetString(24211);
            switchToSimpleViewItem.Id = 15;
            switchToSimpleViewItem.Name = ResourceKeys.GetString(8257);
            switchToDraftViewItem.Id = 16;
            switchToDraftViewItem.Name = ResourceKeys.GetString(8304);
            switchToPrintLayoutViewItem.Id = 17;
            switchToPrintLayoutViewItem.Name = ResourceKeys.GetString(8349);
            showRibbonPageGroup.ItemLinks.Add(toggleShowHorizontalRulerItem);
            showRibbonPageGroup.ItemLinks.Add(toggleShowVerticalRulerItem);
            showRibbonPageGroup.Name = ResourceKeys.GetString(24270);
            toggleShowHorizontalRulerItem.Id = 19;
            toggleShowHorizontalRulerItem.Name = ResourceKeys.GetString(8406);
            toggleShowVerticalRulerItem.Id = 20;
            toggleShowVerticalRulerItem.Name = ResourceKeys.GetString(8467);
            zoomRibbonPageGroup.ItemLinks.Add(zoomOutItem);
            zoomRibbonPageGroup.ItemLinks.Add(zoomInItem);
            zoomRibbonPageGroup.Name = ResourceKeys.GetString(24311);
            zoomOutItem.Id = 22;
            zoomOutItem.Name = ResourceKeys.GetString(8524);
            zoomInItem.Id = 23;
            zoomInItem.Name = ResourceKeys.GetString(8549);
            repositoryItemMailMergeCurrentRecordEdit.AutoHeight = false;
            repositoryItemMailMergeCurrentRecordEdit.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject(ResourceKeys.GetString(19665)), new KeyShortcut(Keys.None), serializableAppearanceObject1, ResourceKeys.GetString(19764), MailMergeCurrentRecordEditorButtonTag.First, null, true),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject(ResourceKeys.GetString(19781)), new KeyShortcut(Keys.None), serializableAppearanceObject2, ResourceKeys.GetString(19882), MailMergeCurrentRecordEditorButtonTag.Previous, null, true),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject(ResourceKeys.GetString(19891)), new KeyShortcut(Keys.None), serializableAppearanceObject3, ResourceKeys.GetString(19992), MailMergeCurrentRecordEditorButtonTag.Next, null, true),
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, (Image)resources.GetObject(ResourceKeys.GetString(20003)), new KeyShortcut(Keys.None), serializableAppearanceObject4, ResourceKeys.GetString(20104), MailMergeCurrentRecordEditorButtonTag.Last, null, true) });
            repositoryItemMailMergeCurrentRecordEdit.Name = ResourceKeys.GetString(20113);
            finishAndMergeRibbonPageGroup.ItemLinks.Add(finishAndMergeItem);
            finishAndMergeRibbonPageGroup.Name = ResourceKeys.GetString(22893);
            finishAndMergeItem.Id = 32;
            finishAndMergeItem.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(mergeToNewDocumentItem),
                new LinkPersistInfo(mergeToPrinterItem),
                new LinkPersistInfo(mergeToFileItem) });
            finishAndMergeItem.Name = ResourceKeys.GetString(16725);
            finishAndMergeItem.RibbonStyle = RibbonItemStyles.Large;
            finishAndMergeItem.SnapCommand = SnapCommand.FinishAndMerge;
            mergeToNewDocumentItem.Id = 33;
            mergeToNewDocumentItem.Name = ResourceKeys.GetString(6043);
            mergeToNewDocumentItem.SnapCommand = SnapCommand.MergeToNewDocument;
            mergeToPrinterItem.Id = 34;
            mergeToPrinterItem.Name = ResourceKeys.GetString(6074);
            mergeToPrinterItem.SnapCommand = SnapCommand.MergeToPrinter;
            mergeToFileItem.Id = 35;
            mergeToFileItem.Name = ResourceKeys.GetString(6105);
            mergeToFileItem.SnapCommand = SnapCommand.MergeToNewFile;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(snapControl);
            Controls.Add(ribbonControl);
            Name = ResourceKeys.GetString(26048);
            Size = new System.Drawing.Size(1346, 598);
            ((System.ComponentModel.ISupportInitialize)(ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(snapBarController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMailMergeCurrentRecordEdit)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region DocumentProperties
        public MainApplication Application
        {
            get
            {
                return application;
            }
        }

        public BaseDocument Document
        {
            get
            {
                return document;
            }
        }

        /// <summary>
        /// Null when there is no document or when its Tag is not an ObservableValue.
        /// </summary>
        public ObservableValue DocumentInfo
        {
            get
            {
                if (Document == null)
                {
                    return null;
                }

                return Document.Tag as ObservableValue;
            }
        }

        /// <summary>
        /// The getter turns the stored value into a string with Convert.ToString. The setter does
        /// nothing when DocumentInfo is null, so a path change is then lost.
        /// </summary>
        public string FilePath
        {
            get
            {
                if (DocumentInfo == null)
                {
                    return string.Empty;
                }

                return Convert.ToString(DocumentInfo.Value);
            }
            set
            {
                if (DocumentInfo != null)
                {
                    DocumentInfo.Value = value;
                }
            }
        }
        #endregion

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            try
            {
                // LoadDocument must run first because LoadDocumentContent reads the file name that
                // loading records in DocumentSaveOptions.
                snapControl.LoadDocument(FilePath);
                LoadDocumentContent();
                isLoaded = true;
            }
            catch (Exception ex)
            {
                isLoaded = false;
                FlyoutDialogs.ShowFlyout(Application.MainForm, string.Format(MainApplication.Culture, ResourceKeys.GetString(25955)), ex.Message, FlyoutCommandRegistry.FlyoutCommands);
            }

            // A failed load leaves the whole view disabled, and IsLoaded reports false.
            Enabled = isLoaded;
        }

        #region DocumentLoaded
        /// <summary>
        /// Raised at the end of LoadDocumentContent, with the BaseDocument as sender instead of
        /// this view.
        /// </summary>
        public event EventHandler DocumentLoaded;
        #endregion

        #region RibbonControl
        public RibbonControl Ribbon
        {
            get
            {
                return ribbonControl;
            }
        }
        #endregion

        public WorkspaceManager WorkspaceManager
        {
            get
            {
                return WorkspaceHolder.Manager;
            }
        }

        public bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }

        /// <summary>
        /// Constant false, so the check-out marker in the caption built by LoadDocumentContent is
        /// always empty.
        /// </summary>
        public bool IsCheckedOut
        {
            get
            {
                return false;
            }
        }

        public bool IsModified
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// SaveChanges, UpdateAfterSave and FinishShutdown have empty bodies, so calls to them
        /// through IDocumentEditor have no effect on this view.
        /// </summary>
        public void SaveChanges()
        {
        }

        public void UpdateAfterSave()
        {
        }

        public void FinishShutdown()
        {
        }

        public void LoadDocumentContent()
        {
            string currentFileName;
            // A null or empty CurrentFileName becomes string.Empty, so FilePath is then cleared.
            if (!string.IsNullOrEmpty(snapControl.Options.DocumentSaveOptions.CurrentFileName))
            {
                currentFileName = snapControl.Options.DocumentSaveOptions.CurrentFileName;
            }
            else
            {
                currentFileName = string.Empty;
            }

            // Writes back through DocumentInfo.Value only when the path actually changed.
            if (FilePath != currentFileName)
            {
                FilePath = currentFileName;
            }

            FileSnapshot snapshot = new FileSnapshot(FilePath);
            BaseDocument target = Document;
            // The caption joins five parts: a prefix marker when the document is not saved, the
            // snapshot name, its extension, a check-out marker, and a suffix marker when unsaved.
            // For a saved file whose snapshot has Name "Letter" and Extension ".snx", the caption
            // is "Letter.snx".
            string[] captionParts = new string[5];
            captionParts[0] = DocumentInfo != null && !DocumentInfo.IsSaved ? ResourceKeys.GetString(26002) : string.Empty;
            captionParts[1] = snapshot.Name;
            captionParts[2] = snapshot.Extension;
            captionParts[3] = IsCheckedOut ? ResourceKeys.GetString(1745) : string.Empty;
            captionParts[4] = DocumentInfo != null && !DocumentInfo.IsSaved ? ResourceKeys.GetString(26005) : string.Empty;
            target.Caption = string.Concat(captionParts);
            // The header repeats the caption that was just set, and the footer shows the
            // snapshot's full path.
            Document.Header = Document.Caption;
            Document.Footer = snapshot.FilePath;
            // Only WindowsUI documents have an Image to set; other BaseDocument types keep theirs.
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document windowsUIDocument = Document as DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document;
            if (windowsUIDocument != null)
            {
                windowsUIDocument.Image = snapshot.Image;
            }

            // The delegate is copied to a local first, so an unsubscribe between the null check
            // and the call cannot leave a null to invoke.
            EventHandler handler = DocumentLoaded;
            if (handler != null)
            {
                handler(Document, EventArgs.Empty);
            }
        }

        #region Fields
        /// <summary>
        /// Set false in the constructor and on a failed first load, and true only after
        /// LoadDocument and LoadDocumentContent both complete.
        /// </summary>
        private bool isLoaded;
        #endregion
    }
}
