using System;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraSpellChecker;

namespace App.Docking
{
    public sealed partial class DockedDocumentManager : DocumentManager
    {
        #region  Event Handlers

        private void OnDocumentRemoved(object e, DocumentEventArgs j)
        {
            EventHandler k = null;
            RibbonForm l = null;

            try
            {
                if (DocumentTagReader.Invoke(EventArgsDocumentReader.Invoke(j)) == null)
                {
                    return;
                }

                k = LayoutChanged;
                if (k != null)
                {
                    EventHandlerRaiser.Invoke(
                        k, EventArgsDocumentReader.Invoke(j), EventArgs.Empty);
                }

                if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                {
                    if (StartContainer != null)
                    {
                        if (ActiveDocumentGroup != null)
                        {
                            if (
                                ItemCounter.Invoke(
                                    DocumentGroupItemsReader.Invoke(ActiveDocumentGroup)) == 0)
                            {
                                if (
                                    ActiveContainerReader.Invoke(
                                        WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this))) != StartContainer)
                                {
                                    ContainerActivator.Invoke(
                                        WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)), StartContainer);
                                }
                            }
                        }
                    }
                }

                UpdateDocumentVisibility();

                l = RibbonFormConverter.As(appShell.MainForm);

                if (l != null)
                {
                    if (FormRibbonReader.Invoke(l) != null)
                    {
                        if (ApplicationButtonDropDownControlReader.Invoke(FormRibbonReader.Invoke(l)) != null)
                        {
                            if (!
                                Enumerable.Any(
                                    Enumerable.Union(
                                        ViewDocumentsReader.Invoke(ManagerViewReader.Get(this)),
                                        FloatDocumentsReader.Invoke(ManagerViewReader.Get(this)))))
                            {
                                ShowApplicationButtonContentInvoker.Invoke(FormRibbonReader.Invoke(l));
                            }
                        }
                    }
                }
            }
            catch (Exception aq)
            {
                ExceptionLogger.LogErrorWithDetails(aq, this, e, j, k, l);
                throw;
            }
        }

        private void OnDocumentChanging(object e, DocumentCancelEventArgs j)
        {
            IDocumentEditor k = null;

            try
            {
                k =
                    DocumentEditorTryCaster.As(
                        DocumentControlReader.Invoke(CancelArgsDocumentReader.Invoke(j)));
                if (k != null)
                {
                    if (k.EditorControl != null)
                    {
                        ControlVisibilitySetter.Invoke(k.EditorControl,
                                                  NumericConstants.GetInt(11688) != 0);
                        if (RibbonStatusBarReader.Invoke(k.EditorControl) != null)
                        {
                            ControlVisibilitySetter.Invoke(RibbonStatusBarReader.Invoke(k.EditorControl),
                                                      NumericConstants.GetInt(11692) != 0);
                        }
                    }
                }
            }
            catch (Exception u)
            {
                ExceptionLogger.LogErrorWithValues(u, this, e, j, k);
                throw;
            }
        }

        private void OnDocumentClosed(object e, DocumentEventArgs j)
        {
            IDocumentEditor k = null;

            try
            {
                k =
                    DocumentEditorTryCaster.As(
                        DocumentControlReader.Invoke(EventArgsDocumentReader.Invoke(j)));
                if (k != null)
                {
                    if (k.EditorControl != null)
                    {
                        ControlVisibilitySetter.Invoke(k.EditorControl,
                                                  NumericConstants.GetInt(11696) != 0);
                        if (RibbonStatusBarReader.Invoke(k.EditorControl) != null)
                        {
                            ControlVisibilitySetter.Invoke(RibbonStatusBarReader.Invoke(k.EditorControl),
                                                      NumericConstants.GetInt(11700) != 0);
                        }
                    }
                }
            }
            catch (Exception u)
            {
                ExceptionLogger.LogErrorWithValues(u, this, e, j, k);
                throw;
            }
        }

        private void OnDocumentDestroyed(object e, DocumentEventArgs j)
        {
            IDocumentEditor k = null;

            try
            {
                k =
                    DocumentEditorTryCaster.As(
                        DocumentControlReader.Invoke(EventArgsDocumentReader.Invoke(j)));
                if (k != null)
                {
                    if (k.EditorControl != null)
                    {
                        ControlVisibilitySetter.Invoke(k.EditorControl,
                                                  NumericConstants.GetInt(11704) != 0);
                    }
                }
            }
            catch (Exception q)
            {
                ExceptionLogger.LogErrorWithValues(q, this, e, j, k);
                throw;
            }
        }

        #endregion

        public void ShowDocument(object e)
        {
            DocumentMatchContext j = new DocumentMatchContext();

            BaseDocument k = null;
            RibbonForm l = null;

            try
            {
                j.Target = e;
                if (ObservableValueTryCaster.TryCast(j.Target) == null)
                {
                    j.Target = new ObservableValue(j.Target,
                                                   NumericConstants.GetInt(11708) != 0);
                }

                k =
                    Enumerable.FirstOrDefault(
                        Enumerable.Union(
                            ViewDocumentsReader.Invoke(ManagerViewReader.Get(this)),
                            FloatDocumentsReader.Invoke(ManagerViewReader.Get(this))),
                        j.MatchesTarget);

                if (k == null)
                {
                    if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                    {
                        k = WindowsUIDocumentFactory.Get();
                    }

                    if (TabbedViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                    {
                        k = TabbedDocumentFactory.Get();
                    }
                    if (WidgetViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                    {
                        k = WidgetDocumentFactory.Get();
                    }

                    if (NativeMdiViewTryCaster.AsNativeMdiView(ManagerViewReader.Get(this)) != null)
                    {
                        k = NativeMdiDocumentFactory.Get();
                    }

                    if (NoDocumentsViewTryCaster.As(ManagerViewReader.Get(this)) != null)
                    {
                        k = NoDocumentsDocumentFactory.Get();
                    }

                    DocumentTagSetter.Invoke(k, j.Target);
                    bool ak =
                        DocumentAdder.Invoke(ViewDocumentsReader.Invoke(ManagerViewReader.Get(this)), k);

                    if (ActiveDocumentGroup != null)
                    {
                        if (WindowsUIDocumentTryCaster.TryCast(k) != null)
                        {
                            bool aq =
                                DocumentListAdder.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup),
                                                          WindowsUIDocumentTryCaster.TryCast(k));
                        }
                    }
                }

                bool at = DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), k);
                if (DocumentTagReader.Invoke(k) == null || DocumentEditorTryCaster.As(DocumentControlReader.Invoke(k)) != null &&
                    !DocumentEditorTryCaster.As(DocumentControlReader.Invoke(k)).CanActivate)
                {
                    bool bc = DocumentCloser.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), k);
                    return;
                }

                l = RibbonFormConverter.As(appShell.MainForm);
                if (l != null)
                {
                    if (FormRibbonReader.Invoke(l) != null)
                    {
                        BaseHideApplicationButtonContentInvoker.Invoke(FormRibbonReader.Invoke(l));
                    }
                }


                if (ActiveDocumentGroup != null)
                {
                    if (!Enumerable.Contains(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup), k))
                    {
                        if (WindowsUIDocumentTryCaster.TryCast(k) != null)
                        {
                            bool bp = DocumentListAdder.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup), WindowsUIDocumentTryCaster.TryCast(k));
                        }
                    }
                }

                if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                {
                    if (ActiveDocumentGroup != null)
                    {
                        ContainerActivator.Invoke(WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)), ActiveDocumentGroup);
                    }
                }

                bool by = DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), k);
            }
            catch (Exception bz)
            {
                ExceptionLogger.LogErrorWithDetails(bz, this, e, j, k, l);
                throw;
            }
        }

        public void RestoreDocument(BaseDocument e)
        {
            ObservableValue j = null;

            try
            {
                if (e == null)
                {
                    return;
                }

                j = ObservableValueTryCaster.TryCast(DocumentTagReader.Invoke(e));
                if (j == null)
                {
                    return;
                }

                j = new ObservableValue(j.Value, NumericConstants.GetInt(11712) != 0);

                ShowDocument(j);
            }
            catch (Exception n)
            {
                ExceptionLogger.LogErrorWithState(n, this, e, j);
                throw;
            }
        }

        public void SelectAdjacentDocument(BaseDocument e)
        {
            BaseDocument j = e;
            DocumentSelector k = null;
            int l = 0;
            int m = 0;
            BaseDocument n = null;

            try
            {
                j = e;

                if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                {
                    k = DocumentSelectorTryCaster.TryCast(
                        ActiveContainerReader.Invoke(WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this))));

                    if (k != null)
                    {
                        j = SelectedDocumentReader.Invoke(k);
                    }

                    if (ActiveDocumentGroup != null)
                    {
                        if (ItemCounter.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup)) > NumericConstants.GetInt(11716))
                        {
                            if (WindowsUIDocumentTryCaster.TryCast(j) != null)
                            {
                                if (DocumentContainsInvoker.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup), WindowsUIDocumentTryCaster.TryCast(j)))
                                {
                                    l = ItemIndexFinder.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup),
                                                                  WindowsUIDocumentTryCaster.TryCast(j));

                                    m = l > NumericConstants.GetInt(11720)
                                            ? l - NumericConstants.GetInt(11728)
                                            : l + NumericConstants.GetInt(11724);

                                    n = DocumentAtIndexReader.Invoke(
                                        DocumentGroupItemsReader.Invoke(ActiveDocumentGroup), m);

                                    bool ao =
                                        DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), n);
                                }
                            }
                        }
                    }
                }

                if (j != null)
                {
                    if (!DocumentCloser.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), j))
                    {
                        bool au = DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), j);
                    }
                }
            }
            catch (Exception av)
            {
                ExceptionLogger.LogErrorWithPosition(av, this, e, j, k, l, m, n);
                throw;
            }
        }
    }
}
