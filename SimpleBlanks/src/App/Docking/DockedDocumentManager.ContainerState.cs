/*
 * Keeps the docking manager's documents, ribbon and containers in step with the main application
 * shell. UpdateDocumentVisibility clears the form's merged ribbon, sets toolbar and status bar
 * visibility on each eligible docked editor, then merges only the active editor's toolbar back in.
 * SyncContainerState copies the shell caption onto the WindowsUI view and all of its content
 * containers. The nested context classes carry the view, host and manager references that their
 * event handlers need, and CachedPredicates holds delegates created once and shared by the LINQ
 * filters. Every method logs any exception with the instance and some of its locals or arguments,
 * then rethrows it with a bare throw so the stack trace is kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;

namespace App.Docking {
    public sealed partial class DockedDocumentManager : DocumentManager {

        /// <summary>
        /// The main form's ribbon is unmerged before anything else, so no toolbar from an earlier
        /// editor stays merged. The loop only changes visibility. The single merge at the end makes
        /// the active document's toolbar the only one shown in the form ribbon.
        /// </summary>
        void UpdateDocumentVisibility() {
            // These locals are declared outside the try so the catch block can log whatever was
            // reached before a failure.
            RibbonForm mainForm = null;
            IEnumerator<BaseDocument> documentEnumerator = null;
            BaseDocument item = null;
            try {
                mainForm = RibbonFormConverter.As(appShell.MainForm);
                // If there is no ribbon form or no ribbon, the method returns before touching any
                // document.
                if (mainForm == null || FormRibbonReader.Invoke(mainForm) == null)
                    return;
                RibbonUnmerger.Invoke(FormRibbonReader.Invoke(mainForm));
                // The enumerator is driven by hand so the finally block below can dispose it even
                // when a document throws.
                documentEnumerator = DocumentEnumeratorProvider.Invoke(ViewDocumentsReader.Invoke(ManagerViewReader.Execute(this)));
                try {
                    while (MoveNextInvoker.Invoke(documentEnumerator)) {
                        item = CurrentDocumentReader.Invoke(documentEnumerator);
                        // Floating, hidden native MDI and non-editor documents are skipped. Only
                        // docked editors have their toolbar and status bar visibility set from the
                        // two NumericConstants flags.
                        if (DocumentIsFloatingReader.Invoke(item))
                            continue;
                        if (NativeMdiDocumentTryCaster.TryCast(item) != null && !DocumentIsVisibleReader.Invoke(item))
                            continue;
                        var itemEditor = DocumentEditorTryCaster.As(DocumentControlReader.Invoke(item));
                        if (itemEditor == null)
                            continue;
                        if (itemEditor.Toolbar != null)
                            ControlVisibilitySetter.Invoke(itemEditor.Toolbar, NumericConstants.GetInt(11732) != 0);
                        if (itemEditor.Toolbar != null && RibbonStatusBarReader.Invoke(itemEditor.Toolbar) != null)
                            ControlVisibilitySetter.Invoke(RibbonStatusBarReader.Invoke(itemEditor.Toolbar), NumericConstants.GetInt(11736) != 0);
                    }
                }
                finally {
                    if (documentEnumerator != null)
                        ComponentDisposer.Invoke(documentEnumerator);
                }
                // The active document must pass the same native MDI visibility check as the loop
                // before its toolbar is merged.
                var selectedDocument = ActiveDocumentReader.Invoke(ManagerViewReader.Execute(this));
                if (selectedDocument == null)
                    return;
                if (NativeMdiDocumentTryCaster.TryCast(selectedDocument) != null && !DocumentIsVisibleReader.Invoke(selectedDocument))
                    return;
                var selectedEditor = DocumentEditorTryCaster.As(DocumentControlReader.Invoke(selectedDocument));
                if (selectedEditor != null && selectedEditor.Toolbar != null)
                    RibbonMerger.Invoke(FormRibbonReader.Invoke(mainForm), selectedEditor.Toolbar);
            }
            catch (Exception updateException) {
                // The item logged here is the last document visited, so a failure inside the loop
                // shows which document caused it.
                ExceptionLogger.LogErrorWithValues(updateException, this, mainForm, documentEnumerator, item);
                throw;
            }
        }

        /// <summary>
        /// This is public and is also reached through OnSyncRequested. It does nothing unless the
        /// manager's view is a WindowsUIView.
        /// </summary>
        public void SyncContainerState() {
            WindowsUIView view = null;
            IEnumerator<IContentContainer> containerEnumerator = null;
            try {
                view = WindowsUIViewTryCaster.TryCast(ManagerViewReader.Execute(this));
                if (view == null)
                    return;
                WindowsUIViewCaptionSetter.Invoke(view, appShell.Caption);
                containerEnumerator = ContentContainerEnumeratorProvider.Invoke(ContentContainersReader.Invoke(view));
                try {
                    while (MoveNextInvoker.Invoke(containerEnumerator)) {
                        // Every container gets the same shell caption as the view itself.
                        ContentContainerCaptionSetter.Invoke(CurrentContainerReader.Invoke(containerEnumerator), appShell.Caption);
                    }
                }
                finally {
                    if (containerEnumerator != null)
                        ComponentDisposer.Invoke(containerEnumerator);
                }
            }
            catch (Exception syncException) {
                ExceptionLogger.LogErrorWithState(syncException, this, view, containerEnumerator);
                throw;
            }
        }

        /// <summary>
        /// The documents to close are those that IsDocumentToClose accepts, and that predicate
        /// reads the document's visibility.
        /// </summary>
        void CloseVisibleDocuments() {
            List<Document>.Enumerator documentEnumerator = default(List<Document>.Enumerator);
            Document document = null;
            try {
                DocumentCollection items = DocumentGroupItemsReader.Invoke(DocumentContainer);
                // The delegate is built once from the shared Instance and stored in a static
                // field, so later calls reuse it.
                Func<Document, bool> filter = CachedPredicates.isDocumentToClosePredicate;
                if (filter == null) {
                    filter = new Func<Document, bool>(CachedPredicates.Instance.IsDocumentToClose);
                    CachedPredicates.isDocumentToClosePredicate = filter;
                }
                // ToList takes a snapshot of the matching documents. Closing a document can then
                // change the group's items without breaking this enumeration.
                documentEnumerator = DocumentListEnumeratorProvider.Invoke(items.Where(filter).ToList());
                try {
                    while (DocumentListMoveNextInvoker.Execute(ref documentEnumerator)) {
                        document = DocumentListCurrentReader.Execute(ref documentEnumerator);
                        // The first document that fails to close stops the loop. For example, with
                        // three visible documents where the second refuses, the first is closed
                        // and the third is left open.
                        if (!DocumentCloser.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Execute(this)), document))
                            break;
                    }
                }
                finally {
                    documentEnumerator.Dispose();
                }
            }
            catch (Exception closeException) {
                ExceptionLogger.LogErrorWithState(closeException, this, documentEnumerator, document);
                throw;
            }
        }

        /// <summary>
        /// This event handler only forwards to SyncContainerState, adding the sender and arguments
        /// to the error log.
        /// </summary>
        void OnSyncRequested(object sender, EventArgs e) {
            try {
                SyncContainerState();
            }
            catch (Exception syncException) {
                ExceptionLogger.LogErrorWithState(syncException, this, sender, e);
                throw;
            }
        }

        void OnEditorInitialized(object sender, EventArgs e) {
            EventHandler handler = null;
            try {
                // Copying the event to a local means the null check and the invoke use the same
                // delegate list.
                handler = Opened;
                if (handler != null)
                    EventHandlerRaiser.Invoke(handler, sender, e);
                if (DocumentContainer != null) {
                    // BeginUpdate and EndUpdate are called back to back with nothing in between,
                    // so the container goes through its end-of-update processing.
                    ContainerBeginUpdateInvoker.Invoke(DocumentContainer);
                    ContainerEndUpdateInvoker.Invoke(DocumentContainer);
                }
            }
            catch (Exception initializeException) {
                ExceptionLogger.LogErrorWithValues(initializeException, this, sender, e, handler);
                throw;
            }
        }

        void OnDocumentTagChanged(object sender, EventArgs e) {
            EventHandler handler = null;
            try {
                // This handler raises Closed, not a tag-related event.
                handler = Closed;
                if (handler != null)
                    EventHandlerRaiser.Invoke(handler, sender, e);
            }
            catch (Exception tagChangeException) {
                ExceptionLogger.LogErrorWithValues(tagChangeException, this, sender, e, handler);
                throw;
            }
        }

        /// <summary>
        /// Pairs a WindowsUIView with the InitContext that owns it, so its handlers can reach both
        /// the host form and the manager.
        /// </summary>
        sealed class ViewContext {
            public WindowsUIView view;
            public InitContext owner;

            internal void UpdateToolbarsContextMenu() {
                try {
                    // The window state and the constant are compared as unsigned integers. A state
                    // greater than the constant turns the manager's toolbar context menu on.
                    ShowToolbarsContextMenuSetter.Invoke(ViewManagerReader.Invoke(view),
                        (uint)(int)FormWindowStateReader.Invoke(owner.host.MainForm) > (uint)NumericConstants.GetInt(14992));
                }
                catch (Exception menuException) {
                    ExceptionLogger.LogError(menuException, this);
                    throw;
                }
            }

            internal bool HasVisibleDocuments() {
                try {
                    // When the start container is active, any single visible document is enough
                    // for the result to come from the flag constant.
                    if (ActiveContainerReader.Invoke(view) == owner.manager.StartContainer
                        && DocumentGroupItemsReader.Invoke(owner.manager.DocumentContainer).Any(CachedPredicates.isVisibleDocumentPredicate ?? (CachedPredicates.isVisibleDocumentPredicate = CachedPredicates.Instance.IsVisibleDocument)))
                        return NumericConstants.GetInt(15004) != 0;
                    // When the document container is active, the result depends on a count. For
                    // example, with two visible documents it is true only if the constant is below
                    // two.
                    if (ActiveContainerReader.Invoke(view) == owner.manager.DocumentContainer)
                        return DocumentGroupItemsReader.Invoke(owner.manager.DocumentContainer)
                            .Where(CachedPredicates.isVisiblePredicate ?? (CachedPredicates.isVisiblePredicate = CachedPredicates.Instance.IsDocumentVisible))
                            .Count() > NumericConstants.GetInt(14996);
                    // Any other active container returns a fixed flag, whatever documents exist.
                    return NumericConstants.GetInt(15000) != 0;
                }
                catch (Exception visibilityException) {
                    ExceptionLogger.LogError(visibilityException, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Holds the host application and the manager, so window state checks and search
        /// customization can reach the main form and the search items.
        /// </summary>
        sealed class InitContext {
            public MainApplication host;
            public DockedDocumentManager manager;

            internal bool IsHostMaximized() {
                try {
                    // The window state is read as an int and tested for equality with a constant
                    // state code.
                    return (int)FormWindowStateReader.Invoke(host.MainForm) == NumericConstants.GetInt(15008);
                }
                catch (Exception stateException) {
                    ExceptionLogger.LogError(stateException, this);
                    throw;
                }
            }

            internal void RestoreHostWindow() {
                try {
                    // The constant is cast to a FormWindowState, so it sets whichever state that
                    // number maps to.
                    FormWindowStateSetter.Invoke(host.MainForm, (FormWindowState)NumericConstants.GetInt(15012));
                }
                catch (Exception restoreException) {
                    ExceptionLogger.LogError(restoreException, this);
                    throw;
                }
            }

            internal void OnCustomizeSearchItems(object sender, CustomizeSearchItemsEventArgs e) {
                try {
                    // Sets the document display option from a constant, then adds every entry in
                    // the host's SearchItems to the search list.
                    SearchShowDocumentsSetter.Invoke(e, (DefaultBoolean)NumericConstants.GetInt(15016));
                    SearchItemsRangeAdder.Invoke(e, host.SearchItems);
                }
                catch (Exception searchException) {
                    ExceptionLogger.LogErrorWithState(searchException, this, sender, e);
                    throw;
                }
            }
        }

        sealed partial class ButtonClickContext {
            public WindowsUIButton button;
            public ViewContext viewContext;

            internal void OnButtonClick(object sender, ButtonEventArgs e) {
                try {
                    // The handler may see clicks from other buttons, so it acts only for the
                    // button stored in this context.
                    if (ButtonReader.Invoke(e) != button)
                        return;
                    DockedDocumentManager manager = viewContext.owner.manager;
                    // Without a remembered active document there is nothing to bring back, so the
                    // click is ignored.
                    if (manager.activeDocument == null)
                        return;
                    // The document container is activated first, and only when the view is
                    // WindowsUI and the container holds the document. This lets the following
                    // document activation happen inside that container.
                    if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Execute(manager)) != null
                        && manager.DocumentContainer != null
                        && DocumentGroupItemsReader.Invoke(manager.DocumentContainer).Contains<BaseDocument>(manager.activeDocument))
                        ContainerActivator.Invoke(WindowsUIViewTryCaster.TryCast(ManagerViewReader.Execute(manager)), manager.DocumentContainer);
                    DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Execute(manager)), manager.activeDocument);
                }
                catch (Exception clickException) {
                    ExceptionLogger.LogErrorWithState(clickException, this, sender, e);
                    throw;
                }
            }
        }

        [Serializable]
        internal sealed partial class CachedPredicates {
            /// <summary>
            /// Each static delegate field stays null until its first use, when a delegate bound to
            /// Instance is created and stored.
            /// </summary>
            public static Func<bool> canExecuteRibbonActionPredicate;
            public static Func<Document, bool> isVisibleDocumentPredicate;
            public static Func<Document, bool> isVisiblePredicate;
            public static Func<Document, bool> isDocumentToClosePredicate;
            public static ContentContainerActionCustomizationEventHandler actionCustomizationHandler;
            public static NavigationBarsCancelEventHandler navigationCancelHandler;
            public static Func<bool> canCloseQueriedDocumentPredicate;
            public static Func<bool> canRestoreQueriedDocumentPredicate;
            public static readonly CachedPredicates Instance = new CachedPredicates();

            /// <summary>
            /// Returns a fixed flag from NumericConstants, whatever the current state.
            /// </summary>
            internal bool CanExecuteRibbonAction() {
                try {
                    return NumericConstants.GetInt(15028) != 0;
                }
                catch (Exception checkException) {
                    ExceptionLogger.LogError(checkException, this);
                    throw;
                }
            }

            /// <summary>
            /// This method, IsDocumentVisible and IsDocumentToClose all return the same converted
            /// visibility value. They differ only in which cache field holds their delegate.
            /// </summary>
            internal bool IsVisibleDocument(Document document) {
                try {
                    return BoolConverter.Invoke(DocumentIsVisibleReader.Invoke(document));
                }
                catch (Exception readException) {
                    ExceptionLogger.LogErrorWithValue(readException, this, document);
                    throw;
                }
            }

            internal bool IsDocumentVisible(Document document) {
                try {
                    return BoolConverter.Invoke(DocumentIsVisibleReader.Invoke(document));
                }
                catch (Exception readException) {
                    ExceptionLogger.LogErrorWithValue(readException, this, document);
                    throw;
                }
            }

            internal bool IsDocumentToClose(Document document) {
                try {
                    return BoolConverter.Invoke(DocumentIsVisibleReader.Invoke(document));
                }
                catch (Exception readException) {
                    ExceptionLogger.LogErrorWithValue(readException, this, document);
                    throw;
                }
            }
        }
    }
}
