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
                if (mainForm == null || KestrelHolder.Invoke(mainForm) == null)
                    return;
                StaticHolder097.Invoke(KestrelHolder.Invoke(mainForm));
                documentEnumerator = CheckDefaults.Invoke(InstanceHolder1182.Invoke(DualHolder04.Execute(this)));
                try {
                    while (InstanceHolder0643.Invoke(documentEnumerator)) {
                        item = CurrentDocumentReader.Invoke(documentEnumerator);
                        if (AnchorToken.Invoke(item))
                            continue;
                        if (NativeMdiDocumentTryCaster.TryCast(item) != null && !StaticHolder108.Invoke(item))
                            continue;
                        var itemForm = ToolbarItemConverter.As(InstanceHolder17.Invoke(item));
                        if (itemForm == null)
                            continue;
                        if (itemForm.Toolbar != null)
                            SingletonHolder066.Invoke(itemForm.Toolbar, NumericConstants.GetInt(11732) != 0);
                        if (itemForm.Toolbar != null && ChildPanelReader.Invoke(itemForm.Toolbar) != null)
                            SingletonHolder066.Invoke(ChildPanelReader.Invoke(itemForm.Toolbar), NumericConstants.GetInt(11736) != 0);
                    }
                }
                finally {
                    if (documentEnumerator != null)
                        ComponentDisposer.Invoke(documentEnumerator);
                }
                var selectedDocument = SingletonHolder013.Invoke(DualHolder04.Execute(this));
                if (selectedDocument == null)
                    return;
                if (NativeMdiDocumentTryCaster.TryCast(selectedDocument) != null && !StaticHolder108.Invoke(selectedDocument))
                    return;
                var selectedForm = ToolbarItemConverter.As(InstanceHolder17.Invoke(selectedDocument));
                if (selectedForm != null && selectedForm.Toolbar != null)
                    RibbonMerger.Invoke(KestrelHolder.Invoke(mainForm), selectedForm.Toolbar);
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
                view = WindowsUIViewCaster.TryCast(DualHolder04.Execute(this));
                if (view == null)
                    return;
                WillowKey.Invoke(view, appShell.Caption);
                windowsUIDocumentEnumerator = InstanceHolder1382.Invoke(InstanceHolder66.Invoke(view));
                try {
                    while (InstanceHolder0643.Invoke(windowsUIDocumentEnumerator)) {
                        ContainerActionsApplier.Invoke(CurrentContainerReader.Invoke(windowsUIDocumentEnumerator), appShell.Caption);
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
                DocumentCollection items = SharedHolder56.Invoke(DocumentContainer);
                Func<Document, bool> filter = CachedPredicates.isActivePredicate;
                if (filter == null) {
                    filter = new Func<Document, bool>(CachedPredicates.Instance.IsDocumentDocked);
                    CachedPredicates.isActivePredicate = filter;
                }
                documentEnumerator = StaticHolder038.Invoke(items.Where(filter).ToList());
                try {
                    while (ValueSlot21.Execute(ref documentEnumerator)) {
                        document = ZoneHolder.Execute(ref documentEnumerator);
                        if (!BoolNegator.Invoke(IdentityProvider.Invoke(DualHolder04.Execute(this)), document))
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
                    PointerDefaults.Invoke(handler, sender, e);
                if (DocumentContainer != null) {
                    ValueSlot19.Invoke(DocumentContainer);
                    StaticHolder105.Invoke(DocumentContainer);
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
                    PointerDefaults.Invoke(handler, sender, e);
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
                    StaticHolder012.Invoke(ViewStateReader.Invoke(view),
                        (uint)(int)DualHolder03.Invoke(owner.host.MainForm) > (uint)NumericConstants.GetInt(14992));
                }
                catch (Exception widthException) {
                    ExceptionLogger.LogError(widthException, this);
                    throw;
                }
            }

            internal bool HasVisibleDocuments() {
                try {
                    if (ActiveContainerReader.Invoke(view) == owner.manager.StartContainer
                        && SharedHolder56.Invoke(owner.manager.DocumentContainer).Any(CachedPredicates.isPinnedPredicate ?? (CachedPredicates.isPinnedPredicate = CachedPredicates.Instance.IsDocumentActive)))
                        return NumericConstants.GetInt(15004) != 0;
                    if (ActiveContainerReader.Invoke(view) == owner.manager.DocumentContainer)
                        return SharedHolder56.Invoke(owner.manager.DocumentContainer)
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
                    return (int)DualHolder03.Invoke(host.MainForm) == NumericConstants.GetInt(15008);
                }
                catch (Exception stateException) {
                    ExceptionLogger.LogError(stateException, this);
                    throw;
                }
            }

            internal void RestoreHostWindow() {
                try {
                    DualHolder01.Invoke(host.MainForm, (FormWindowState)NumericConstants.GetInt(15012));
                }
                catch (Exception restoreException) {
                    ExceptionLogger.LogError(restoreException, this);
                    throw;
                }
            }

            internal void OnCustomizeSearchItems(object sender, CustomizeSearchItemsEventArgs e) {
                try {
                    HarborToken.Invoke(e, (DefaultBoolean)NumericConstants.GetInt(15016));
                    InstanceHolder1152.Invoke(e, host.SearchItems);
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
                    if (WindowsUIViewCaster.TryCast(DualHolder04.Execute(manager)) != null
                        && manager.DocumentContainer != null
                        && SharedHolder56.Invoke(manager.DocumentContainer).Contains<BaseDocument>(manager.activeDocument))
                        ButtonStyles.Invoke(WindowsUIViewCaster.TryCast(DualHolder04.Execute(manager)), manager.DocumentContainer);
                    SharedHolder49.Invoke(IdentityProvider.Invoke(DualHolder04.Execute(manager)), manager.activeDocument);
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
                    return BoolConverter.Invoke(DocumentPropertiesReader.Invoke(document));
                }
                catch (Exception readException) {
                    ExceptionLogger.LogErrorWithValue(readException, this, document);
                    throw;
                }
            }

            internal bool IsDocumentVisible(Document document) {
                try {
                    return BoolConverter.Invoke(DocumentPropertiesReader.Invoke(document));
                }
                catch (Exception readException) {
                    ExceptionLogger.LogErrorWithValue(readException, this, document);
                    throw;
                }
            }

            internal bool IsDocumentDocked(Document document) {
                try {
                    return BoolConverter.Invoke(DocumentPropertiesReader.Invoke(document));
                }
                catch (Exception readException) {
                    ExceptionLogger.LogErrorWithValue(readException, this, document);
                    throw;
                }
            }
        }
    }
}
