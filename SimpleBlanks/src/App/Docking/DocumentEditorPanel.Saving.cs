/*
 * Keeps a rich-edit document panel in step with its file on disk and with the DevExpress docking
 * tab that hosts it. A command factory swaps the editor's FileSave and FileSaveAs commands for
 * subclasses that run the library's save and then call the owner's SaveDocument, which rebuilds
 * the tab's tooltip, footer, caption and header. A timer callback queues AutoSave onto the main
 * form's UI thread; AutoSave writes only while the document is checked out and its file exists.
 * ApplyDocumentState loads the document when its current file is missing and sets the read-only
 * flag.
 */
using System;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;

namespace App.Docking {
    public sealed partial class DocumentEditorPanel : DevExpress.XtraEditors.XtraUserControl, IDocumentEditor {

        public void ApplyDocumentState() {
            try {
                // If the file exists, the new ReadOnly value depends on the current one, read as 0
                // or 1 and compared with a configured integer.
                if (File.Exists(this.snapControl.Options.DocumentSaveOptions.CurrentFileName))
                    this.snapControl.ReadOnly = (this.snapControl.ReadOnly ? 1 : 0) == NumericConstants.GetInt(6108);
                else {
                    // Otherwise the document is loaded first, and ReadOnly then follows whether a
                    // file exists after the load.
                    this.snapControl.LoadDocument();
                    this.snapControl.ReadOnly = (File.Exists(this.snapControl.Options.DocumentSaveOptions.CurrentFileName) ? 1 : 0) == NumericConstants.GetInt(6112);
                }
            } catch (Exception ex) {
                // Any exception from the file check or the load is shown in a flyout on the main
                // form instead of propagating to the caller.
                FlyoutDialogs.ShowFlyout(this.Host.MainForm, string.Concat(MainApplication.ProductTitle, ResourceKeys.GetString(25955)), ex.Message, FlyoutCommandRegistry.FlyoutCommands);
            }
        }

        /// <summary>
        /// Writes nothing to disk: it refreshes the tab's metadata from the file and raises
        /// initializedHandler, and both save commands call it after their save has run.
        /// </summary>
        public void SaveDocument() {
            string filePath;
            // A null or empty current name, as for a new document, falls back to DefaultFileName.
            if (!string.IsNullOrEmpty(this.snapControl.Options.DocumentSaveOptions.CurrentFileName))
                filePath = this.snapControl.Options.DocumentSaveOptions.CurrentFileName;
            else
                filePath = this.DefaultFileName;
            if (this.FileName != filePath)
                this.FileName = filePath;
            // The snapshot of FileName supplies the location, last-modified text, file name and
            // title shown below.
            var snapshot = new FileSnapshot(this.FileName);
            DevExpress.XtraBars.Docking2010.Views.BaseDocument baseDocument = BaseDoc;
            // The slot count and positions come from NumericConstants. The unsaved markers become
            // empty strings when DocumentInfo is null or already saved, so they drop out of the
            // concatenated tooltip.
            var toolTipParts = new string[NumericConstants.GetInt(6116)];
            toolTipParts[NumericConstants.GetInt(6120)] = (this.DocumentInfo != null && !this.DocumentInfo.IsSaved) ? ResourceKeys.GetString(26002) : string.Empty;
            toolTipParts[NumericConstants.GetInt(6124)] = snapshot.Location;
            toolTipParts[NumericConstants.GetInt(6128)] = snapshot.LastModified;
            toolTipParts[NumericConstants.GetInt(6132)] = IsCheckedOut ? ResourceKeys.GetString(1745) : string.Empty;
            toolTipParts[NumericConstants.GetInt(6136)] = (this.DocumentInfo != null && !this.DocumentInfo.IsSaved) ? ResourceKeys.GetString(26005) : string.Empty;

            baseDocument.ToolTip = string.Concat(toolTipParts);
            this.BaseDoc.Footer = this.BaseDoc.ToolTip;
            this.BaseDoc.Caption = snapshot.FileName;
            // Only WindowsUI documents have a Header; other view types get the caption alone.
            var uiDocument = this.BaseDoc as DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document;
            if (null != uiDocument)
                uiDocument.Header = snapshot.Title;
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null to invoke.
            EventHandler handler = this.initializedHandler;
            if (null != handler)
                handler(BaseDoc, EventArgs.Empty);
        }

        private bool CanHandleWorkspace(DevExpress.Utils.IWorkspace workspace) {
            // string.Equals compares ordinally and case-sensitively, so names differing only in
            // case do not match.
            return string.Equals(workspace.Name, this.Host.DockManager.Form.Name);
        }

        /// <summary>
        /// The panel becomes the active office only when the document's control exists, is not
        /// disposed and contains this panel; checking in this order avoids touching a disposed
        /// control.
        /// </summary>
        private void OnActivated(object sender, EventArgs e) {
            if (null != BaseDoc) {
                if (null != BaseDoc.Control) {
                    if (!BaseDoc.Control.IsDisposed) {
                        if (BaseDoc.Control.Contains(this)) {
                            StartupHost.OfficeHost.SetActiveOffice(this);
                        }
                    }
                }
            }
        }

        private void OnAutoSaveTimer(object sender, System.Timers.ElapsedEventArgs e) {
            // BeginInvoke queues AutoSave on the main form's thread without blocking the timer
            // thread, since the editor must be used from the thread that created it.
            this.Host.MainForm.BeginInvoke(new Action(AutoSave));
        }

        private void AutoSave() {
            try {
                if (IsCheckedOut) {
                    if (File.Exists(this.snapControl.Options.DocumentSaveOptions.CurrentFileName)) {
                        // ReadOnly is set from a configured integer compared with zero before the
                        // editor writes to its current file.
                        this.snapControl.ReadOnly = NumericConstants.GetInt(6140) != 0;
                        this.snapControl.SaveDocument();
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Wraps the editor's existing factory: only FileSave and FileSaveAs get the local
        /// commands, and every other id goes to innerFactory.
        /// </summary>
        private sealed class CommandFactory : DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService
        {
            readonly DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService innerFactory;
            readonly DevExpress.XtraRichEdit.RichEditControl richEdit;
            readonly IDocumentEditor documentSaver;

            public CommandFactory(DevExpress.XtraRichEdit.RichEditControl richEditControl, DevExpress.XtraRichEdit.Services.IRichEditCommandFactoryService service, 
                                IDocumentEditor owner) {
                // All three arguments are required; a null one throws ArgumentNullException naming
                // it.
                if (richEditControl == null)
                    throw new ArgumentNullException("richEditControl");
                if (service == null)
                    throw new ArgumentNullException("service");
                if (owner == null)
                    throw new ArgumentNullException("owner");
                this.richEdit = richEditControl;
                this.innerFactory = service;
                this.documentSaver = owner;
            }
       
            public DevExpress.XtraRichEdit.Commands.RichEditCommand CreateCommand(DevExpress.XtraRichEdit.Commands.RichEditCommandId id) {
                if (id == DevExpress.XtraRichEdit.Commands.RichEditCommandId.FileSave) {
                    return new SaveCommand(richEdit, documentSaver);
                } else
                    if (id == DevExpress.XtraRichEdit.Commands.RichEditCommandId.FileSaveAs) {
                    return new SaveAsCommand(richEdit, documentSaver);
                } else
                    return innerFactory.CreateCommand(id);
            }
        }

        private sealed class SaveCommand : DevExpress.XtraRichEdit.Commands.SaveDocumentCommand
        {
            readonly IDocumentEditor documentSaver;

            public SaveCommand(DevExpress.XtraRichEdit.IRichEditControl control, IDocumentEditor owner)
                : base(control) {
                if (owner == null)
                    throw new ArgumentNullException("owner");
                documentSaver = owner;
            }

            /// <summary>
            /// The base save runs first, so the refreshed tab reads the file's new state and name.
            /// </summary>
            protected override void ExecuteCore() {
                base.ExecuteCore();
                this.documentSaver.SaveDocument();
            }
        }

        private sealed class SaveAsCommand : DevExpress.XtraRichEdit.Commands.SaveDocumentAsCommand
        {
            readonly IDocumentEditor documentSaver;

            public SaveAsCommand(DevExpress.XtraRichEdit.IRichEditControl control, IDocumentEditor owner) : base(control) {
                if (owner == null)
                    throw new ArgumentNullException("owner");
                documentSaver = owner;
            }

            protected override void ExecuteCore() {
                base.ExecuteCore();
                this.documentSaver.SaveDocument();
            }
        }
    }

    /// <summary>
    /// Carries only a message string.
    /// </summary>
    internal sealed class DocumentEditorException : System.Exception
    {
        public DocumentEditorException(string s) : base(s) { }
    } //custon throw class
} //ns
