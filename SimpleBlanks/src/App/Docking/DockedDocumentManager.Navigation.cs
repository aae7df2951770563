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
                if (DocumentIdentity.Invoke(ValueSlot28.Invoke(j)) == null)
                {
                    return;
                }

                k = LayoutChanged;
                if (k != null)
                {
                    PointerDefaults.Invoke(
                        k, ValueSlot28.Invoke(j), EventArgs.Empty);
                }

                if (WindowsUIViewCaster.TryCast(DualHolder04.Get(this)) != null)
                {
                    if (StartContainer != null)
                    {
                        if (ActiveDocumentGroup != null)
                        {
                            if (
                                ItemCounter.Invoke(
                                    SharedHolder56.Invoke(ActiveDocumentGroup)) == 0)
                            {
                                if (
                                    ActiveContainerReader.Invoke(
                                        WindowsUIViewCaster.TryCast(DualHolder04.Get(this))) != StartContainer)
                                {
                                    ButtonStyles.Invoke(
                                        WindowsUIViewCaster.TryCast(DualHolder04.Get(this)), StartContainer);
                                }
                            }
                        }
                    }
                }

                UpdateDocumentVisibility();

                l = RibbonFormConverter.As(appShell.MainForm);

                if (l != null)
                {
                    if (KestrelHolder.Invoke(l) != null)
                    {
                        if (RibbonStateReader.Invoke(KestrelHolder.Invoke(l)) != null)
                        {
                            if (!
                                Enumerable.Any(
                                    Enumerable.Union(
                                        InstanceHolder1182.Invoke(DualHolder04.Get(this)),
                                        AnchorKey.Invoke(DualHolder04.Get(this)))))
                            {
                                SingletonHolder133.Invoke(KestrelHolder.Invoke(l));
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
                    ToolbarItemConverter.As(
                        InstanceHolder17.Invoke(KestrelToken.Invoke(j)));
                if (k != null)
                {
                    if (k.EditorControl != null)
                    {
                        SingletonHolder066.Invoke(k.EditorControl,
                                                  NumericConstants.GetInt(11688) != 0);
                        if (ChildPanelReader.Invoke(k.EditorControl) != null)
                        {
                            SingletonHolder066.Invoke(ChildPanelReader.Invoke(k.EditorControl),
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
                    ToolbarItemConverter.As(
                        InstanceHolder17.Invoke(ValueSlot28.Invoke(j)));
                if (k != null)
                {
                    if (k.EditorControl != null)
                    {
                        SingletonHolder066.Invoke(k.EditorControl,
                                                  NumericConstants.GetInt(11696) != 0);
                        if (ChildPanelReader.Invoke(k.EditorControl) != null)
                        {
                            SingletonHolder066.Invoke(ChildPanelReader.Invoke(k.EditorControl),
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
                    ToolbarItemConverter.As(
                        InstanceHolder17.Invoke(ValueSlot28.Invoke(j)));
                if (k != null)
                {
                    if (k.EditorControl != null)
                    {
                        SingletonHolder066.Invoke(k.EditorControl,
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
                if (ManagedFormInfoTryCaster.TryCast(j.Target) == null)
                {
                    j.Target = new ObservableValue(j.Target,
                                                   NumericConstants.GetInt(11708) != 0);
                }

                k =
                    Enumerable.FirstOrDefault(
                        Enumerable.Union(
                            InstanceHolder1182.Invoke(DualHolder04.Get(this)),
                            AnchorKey.Invoke(DualHolder04.Get(this))),
                        j.MatchesTarget);

                if (k == null)
                {
                    if (WindowsUIViewCaster.TryCast(DualHolder04.Get(this)) != null)
                    {
                        k = SingletonHolder0712.Get();
                    }

                    if (TabbedViewCaster.TryCast(DualHolder04.Get(this)) != null)
                    {
                        k = StaticHolder059.Get();
                    }
                    if (WidgetViewTryCaster.TryCast(DualHolder04.Get(this)) != null)
                    {
                        k = InstanceHolder162.Get();
                    }

                    if (NativeMdiViewCast.AsNativeMdiView(DualHolder04.Get(this)) != null)
                    {
                        k = NativeMdiDocumentHolder.Get();
                    }

                    if (NoDocumentsViewConverter.As(DualHolder04.Get(this)) != null)
                    {
                        k = InstanceHolder0493.Get();
                    }

                    StackRegistry.Invoke(k, j.Target);
                    bool ak =
                        DocumentAdder.Invoke(InstanceHolder1182.Invoke(DualHolder04.Get(this)), k);

                    if (ActiveDocumentGroup != null)
                    {
                        if (WindowsUIDocumentTryCaster.TryCast(k) != null)
                        {
                            bool aq =
                                InstanceHolder0962.Invoke(SharedHolder56.Invoke(ActiveDocumentGroup),
                                                          WindowsUIDocumentTryCaster.TryCast(k));
                        }
                    }
                }

                bool at = SharedHolder49.Invoke(IdentityProvider.Invoke(DualHolder04.Get(this)), k);
                if (DocumentIdentity.Invoke(k) == null || ToolbarItemConverter.As(InstanceHolder17.Invoke(k)) != null &&
                    !ToolbarItemConverter.As(InstanceHolder17.Invoke(k)).CanActivate)
                {
                    bool bc = BoolNegator.Invoke(IdentityProvider.Invoke(DualHolder04.Get(this)), k);
                    return;
                }

                l = RibbonFormConverter.As(appShell.MainForm);
                if (l != null)
                {
                    if (KestrelHolder.Invoke(l) != null)
                    {
                        InstanceHolder16.Invoke(KestrelHolder.Invoke(l));
                    }
                }


                if (ActiveDocumentGroup != null)
                {
                    if (!Enumerable.Contains(SharedHolder56.Invoke(ActiveDocumentGroup), k))
                    {
                        if (WindowsUIDocumentTryCaster.TryCast(k) != null)
                        {
                            bool bp = InstanceHolder0962.Invoke(SharedHolder56.Invoke(ActiveDocumentGroup), WindowsUIDocumentTryCaster.TryCast(k));
                        }
                    }
                }

                if (WindowsUIViewCaster.TryCast(DualHolder04.Get(this)) != null)
                {
                    if (ActiveDocumentGroup != null)
                    {
                        ButtonStyles.Invoke(WindowsUIViewCaster.TryCast(DualHolder04.Get(this)), ActiveDocumentGroup);
                    }
                }

                bool by = SharedHolder49.Invoke(IdentityProvider.Invoke(DualHolder04.Get(this)), k);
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

                j = ManagedFormInfoTryCaster.TryCast(DocumentIdentity.Invoke(e));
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

                if (WindowsUIViewCaster.TryCast(DualHolder04.Get(this)) != null)
                {
                    k = DocumentSelectorTryCaster.TryCast(
                        ActiveContainerReader.Invoke(WindowsUIViewCaster.TryCast(DualHolder04.Get(this))));

                    if (k != null)
                    {
                        j = KestrelSlot.Invoke(k);
                    }

                    if (ActiveDocumentGroup != null)
                    {
                        if (ItemCounter.Invoke(SharedHolder56.Invoke(ActiveDocumentGroup)) > NumericConstants.GetInt(11716))
                        {
                            if (WindowsUIDocumentTryCaster.TryCast(j) != null)
                            {
                                if (SingletonHolder097.Invoke(SharedHolder56.Invoke(ActiveDocumentGroup), WindowsUIDocumentTryCaster.TryCast(j)))
                                {
                                    l = InstanceHolder0303.Invoke(SharedHolder56.Invoke(ActiveDocumentGroup),
                                                                  WindowsUIDocumentTryCaster.TryCast(j));

                                    m = l > NumericConstants.GetInt(11720)
                                            ? l - NumericConstants.GetInt(11728)
                                            : l + NumericConstants.GetInt(11724);

                                    n = InstanceHolder1364.Invoke(
                                        SharedHolder56.Invoke(ActiveDocumentGroup), m);

                                    bool ao =
                                        SharedHolder49.Invoke(IdentityProvider.Invoke(DualHolder04.Get(this)), n);
                                }
                            }
                        }
                    }
                }

                if (j != null)
                {
                    if (!BoolNegator.Invoke(IdentityProvider.Invoke(DualHolder04.Get(this)), j))
                    {
                        bool au = SharedHolder49.Invoke(IdentityProvider.Invoke(DualHolder04.Get(this)), j);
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
