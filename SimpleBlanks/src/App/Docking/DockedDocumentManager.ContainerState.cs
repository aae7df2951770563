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

        void UpdateDocumentVisibility() {
            RibbonForm mainForm = null;
            IEnumerator<BaseDocument> documentEnumerator = null;
            BaseDocument item = null;
            try {
                mainForm = RibbonFormConverter.As(appShell.MainForm);
                if (mainForm == null || FormRibbonReader.Invoke(mainForm) == null)
                    return;
                RibbonUnmerger.Invoke(FormRibbonReader.Invoke(mainForm));
                documentEnumerator = DocumentEnumeratorProvider.Invoke(ViewDocumentsReader.Invoke(ManagerViewReader.Execute(this)));
                try {
                    while (MoveNextInvoker.Invoke(documentEnumerator)) {
                        item = CurrentDocumentReader.Invoke(documentEnumerator);
                        if (DocumentIsFloatingReader.Invoke(item))
                            continue;
                        if (NativeMdiDocumentTryCaster.TryCast(item) != null && !DocumentIsVisibleReader.Invoke(item))
                            continue;
                        var itemForm = DocumentEditorTryCaster.As(DocumentControlReader.Invoke(item));
                        if (itemForm == null)
                            continue;
                        if (itemForm.Toolbar != null)
                            ControlVisibilitySetter.Invoke(itemForm.Toolbar, NumericConstants.GetInt(11732) != 0);
                        if (itemForm.Toolbar != null && RibbonStatusBarReader.Invoke(itemForm.Toolbar) != null)
                            ControlVisibilitySetter.Invoke(RibbonStatusBarReader.Invoke(itemForm.Toolbar), NumericConstants.GetInt(11736) != 0);
                    }
                }
                finally {
                    if (documentEnumerator != null)
                        ComponentDisposer.Invoke(documentEnumerator);
                }
                var selectedDocument = ActiveDocumentReader.Invoke(ManagerViewReader.Execute(this));
                if (selectedDocument == null)
                    return;
                if (NativeMdiDocumentTryCaster.TryCast(selectedDocument) != null && !DocumentIsVisibleReader.Invoke(selectedDocument))
                    return;
                var selectedForm = DocumentEditorTryCaster.As(DocumentControlReader.Invoke(selectedDocument));
                if (selectedForm != null && selectedForm.Toolbar != null)
                    RibbonMerger.Invoke(FormRibbonReader.Invoke(mainForm), selectedForm.Toolbar);
            }
            catch (Exception updateException) {
                ExceptionLogger.LogErrorWithValues(updateException, this, mainForm, documentEnumerator, item);
                throw;
            }
        }

        public void SyncContainerState() {
            WindowsUIView view = null;
            IEnumerator<IContentContainer> windowsUIDocumentEnumerator = null;
            try {
                view = WindowsUIViewTryCaster.TryCast(ManagerViewReader.Execute(this));
                if (view == null)
                    return;
                WindowsUIViewCaptionSetter.Invoke(view, appShell.Caption);
                windowsUIDocumentEnumerator = ContentContainerEnumeratorProvider.Invoke(ContentContainersReader.Invoke(view));
                try {
                    while (MoveNextInvoker.Invoke(windowsUIDocumentEnumerator)) {
                        ContentContainerCaptionSetter.Invoke(CurrentContainerReader.Invoke(windowsUIDocumentEnumerator), appShell.Caption);
                    }
                }
                finally {
                    if (windowsUIDocumentEnumerator != null)
                        ComponentDisposer.Invoke(windowsUIDocumentEnumerator);
                }
            }
            catch (Exception onGetDocumentMangerException) {
                ExceptionLogger.LogErrorWithState(onGetDocumentMangerException, this, view, windowsUIDocumentEnumerator);
                throw;
            }
        }

        void ProcessFilteredDocuments() {
            List<Document>.Enumerator documentEnumerator = default(List<Document>.Enumerator);
            Document document = null;
            try {
                DocumentCollection items = DocumentGroupItemsReader.Invoke(DocumentContainer);
                Func<Document, bool> filter = CachedPredicates.isActivePredicate;
                if (filter == null) {
                    filter = new Func<Document, bool>(CachedPredicates.Instance.IsDocumentDocked);
                    CachedPredicates.isActivePredicate = filter;
                }
                documentEnumerator = DocumentListEnumeratorProvider.Invoke(items.Where(filter).ToList());
                try {
                    while (DocumentListMoveNextInvoker.Execute(ref documentEnumerator)) {
                        document = DocumentListCurrentReader.Execute(ref documentEnumerator);
                        if (!DocumentCloser.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Execute(this)), document))
                            break;
                    }
                }
                finally {
                    documentEnumerator.Dispose();
                }
            }
            catch (Exception processException) {
                ExceptionLogger.LogErrorWithState(processException, this, documentEnumerator, document);
                throw;
            }
        }

        void OnSyncRequested(object sender, EventArgs e) {
            try {
                SyncContainerState();
            }
            catch (Exception syncException) {
                ExceptionLogger.LogErrorWithState(syncException, this, sender, e);
                throw;
            }
        }

        void OnActivated(object sender, EventArgs e) {
            EventHandler handler = null;
            try {
                handler = Opened;
                if (handler != null)
                    EventHandlerRaiser.Invoke(handler, sender, e);
                if (DocumentContainer != null) {
                    ContainerBeginUpdateInvoker.Invoke(DocumentContainer);
                    ContainerEndUpdateInvoker.Invoke(DocumentContainer);
                }
            }
            catch (Exception activateException) {
                ExceptionLogger.LogErrorWithValues(activateException, this, sender, e, handler);
                throw;
            }
        }

        void OnDeactivated(object sender, EventArgs e) {
            EventHandler handler = null;
            try {
                handler = Closed;
                if (handler != null)
                    EventHandlerRaiser.Invoke(handler, sender, e);
            }
            catch (Exception deactivateException) {
                ExceptionLogger.LogErrorWithValues(deactivateException, this, sender, e, handler);
                throw;
            }
        }

        sealed class DocumentFilterClosure {
            public WindowsUIView view;
            public InitContext owner;

            internal void CheckViewWidth() {
                try {
                    ShowToolbarsContextMenuSetter.Invoke(ViewManagerReader.Invoke(view),
                        (uint)(int)FormWindowStateReader.Invoke(owner.host.MainForm) > (uint)NumericConstants.GetInt(14992));
                }
                catch (Exception widthException) {
                    ExceptionLogger.LogError(widthException, this);
                    throw;
                }
            }

            internal bool HasVisibleDocuments() {
                try {
                    if (ActiveContainerReader.Invoke(view) == owner.manager.StartContainer
                        && DocumentGroupItemsReader.Invoke(owner.manager.DocumentContainer).Any(CachedPredicates.isPinnedPredicate ?? (CachedPredicates.isPinnedPredicate = CachedPredicates.Instance.IsDocumentActive)))
                        return NumericConstants.GetInt(15004) != 0;
                    if (ActiveContainerReader.Invoke(view) == owner.manager.DocumentContainer)
                        return DocumentGroupItemsReader.Invoke(owner.manager.DocumentContainer)
                            .Where(CachedPredicates.isVisiblePredicate ?? (CachedPredicates.isVisiblePredicate = CachedPredicates.Instance.IsDocumentVisible))
                            .Count() > NumericConstants.GetInt(14996);
                    return NumericConstants.GetInt(15000) != 0;
                }
                catch (Exception visibilityException) {
                    ExceptionLogger.LogError(visibilityException, this);
                    throw;
                }
            }
        }

        sealed class InitContext {
            public MainApplication host;
            public DockedDocumentManager manager;

            internal bool IsHostMaximized() {
                try {
                    return (int)FormWindowStateReader.Invoke(host.MainForm) == NumericConstants.GetInt(15008);
                }
                catch (Exception stateException) {
                    ExceptionLogger.LogError(stateException, this);
                    throw;
                }
            }

            internal void RestoreHostWindow() {
                try {
                    FormWindowStateSetter.Invoke(host.MainForm, (FormWindowState)NumericConstants.GetInt(15012));
                }
                catch (Exception restoreException) {
                    ExceptionLogger.LogError(restoreException, this);
                    throw;
                }
            }

            internal void OnCustomizeSearchItems(object sender, CustomizeSearchItemsEventArgs e) {
                try {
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
            public DocumentFilterClosure viewContext;

            internal void OnButtonClick(object sender, ButtonEventArgs e) {
                try {
                    if (ButtonReader.Invoke(e) != button)
                        return;
                    DockedDocumentManager manager = viewContext.owner.manager;
                    if (manager.activeDocument == null)
                        return;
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
            public static Func<bool> isReadyCheck;
            public static Func<Document, bool> isPinnedPredicate;
            public static Func<Document, bool> isVisiblePredicate;
            public static Func<Document, bool> isActivePredicate;
            public static ContentContainerActionCustomizationEventHandler actionCustomizationHandler;
            public static NavigationBarsCancelEventHandler navigationCancelHandler;
            public static Func<bool> canRestorePredicate;
            public static Func<bool> canMaximizePredicate;
            public static readonly CachedPredicates Instance = new CachedPredicates();

            internal bool HasRibbonFlag() {
                try {
                    return NumericConstants.GetInt(15028) != 0;
                }
                catch (Exception flagException) {
                    ExceptionLogger.LogError(flagException, this);
                    throw;
                }
            }

            internal bool IsDocumentActive(Document document) {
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

            internal bool IsDocumentDocked(Document document) {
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
