/*
 * Routes the documents of a DevExpress DocumentManager between its views. ShowDocument finds or
 * creates the document whose tag wraps a target object, RestoreDocument reopens a document from
 * its tag, and SelectAdjacentDocument moves activation to a neighbor before closing one. The event
 * handlers react to removal, floating, closing and deactivation by setting the visibility of each
 * document's editor control and ribbon status bar, returning a WindowsUI view to its start
 * container, and showing the ribbon's application button content once no documents remain. The
 * document tag, an ObservableValue, is the shared state linking a document to its object. Every
 * method logs its locals through ExceptionLogger and rethrows.
 */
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

        private void OnDocumentRemoved(object sender, DocumentEventArgs e)
        {
            EventHandler handler = null;
            RibbonForm ribbonForm = null;

            try
            {
                // Documents without a tag are ignored, so listeners and navigation react only to
                // removal of tagged documents.
                if (DocumentTagReader.Invoke(EventArgsDocumentReader.Invoke(e)) == null)
                {
                    return;
                }

                // The handler is copied into a local first, so a subscriber removed between the
                // null check and the call cannot cause a null reference; it is raised with the
                // removed document as sender rather than the manager.
                handler = LayoutChanged;
                if (handler != null)
                {
                    EventHandlerRaiser.Invoke(
                        handler, EventArgsDocumentReader.Invoke(e), EventArgs.Empty);
                }

                // In a WindowsUI view, when the active group has no items left and the view shows
                // some other container, navigation goes back to StartContainer instead of leaving
                // an empty group on screen.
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

                // Runs on every tagged removal, after any container switch above.
                UpdateDocumentVisibility();

                ribbonForm = RibbonFormConverter.As(appShell.MainForm);

                if (ribbonForm != null)
                {
                    if (FormRibbonReader.Invoke(ribbonForm) != null)
                    {
                        if (ApplicationButtonDropDownControlReader.Invoke(FormRibbonReader.Invoke(ribbonForm)) != null)
                        {
                            // Docked and floating documents are combined; only when both are empty
                            // is the application button content shown, undoing the hide performed
                            // in ShowDocument.
                            if (!
                                Enumerable.Any(
                                    Enumerable.Union(
                                        ViewDocumentsReader.Invoke(ManagerViewReader.Get(this)),
                                        FloatDocumentsReader.Invoke(ManagerViewReader.Get(this)))))
                            {
                                ShowApplicationButtonContentInvoker.Invoke(FormRibbonReader.Invoke(ribbonForm));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler and ribbon form are logged too and stay null if the failure came
                // before they were assigned; the exception is then rethrown unchanged.
                ExceptionLogger.LogErrorWithDetails(ex, this, sender, e, handler, ribbonForm);
                throw;
            }
        }

        /// <summary>
        /// Before a document floats, sets the visibility of its editor control, and of its ribbon
        /// status bar when one exists, from flags read out of NumericConstants; documents whose
        /// control is not an IDocumentEditor are left alone.
        /// </summary>
        private void OnBeginFloating(object sender, DocumentCancelEventArgs e)
        {
            IDocumentEditor editor = null;

            try
            {
                editor =
                    DocumentEditorTryCaster.As(
                        DocumentControlReader.Invoke(CancelArgsDocumentReader.Invoke(e)));
                if (editor != null)
                {
                    if (editor.EditorControl != null)
                    {
                        ControlVisibilitySetter.Invoke(editor.EditorControl,
                                                  NumericConstants.GetInt(11688) != 0);
                        if (RibbonStatusBarReader.Invoke(editor.EditorControl) != null)
                        {
                            ControlVisibilitySetter.Invoke(RibbonStatusBarReader.Invoke(editor.EditorControl),
                                                      NumericConstants.GetInt(11692) != 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithValues(ex, this, sender, e, editor);
                throw;
            }
        }

        /// <summary>
        /// Same pattern as OnBeginFloating with its own flags, applied when a document is closed.
        /// </summary>
        private void OnDocumentClosed(object sender, DocumentEventArgs e)
        {
            IDocumentEditor editor = null;

            try
            {
                editor =
                    DocumentEditorTryCaster.As(
                        DocumentControlReader.Invoke(EventArgsDocumentReader.Invoke(e)));
                if (editor != null)
                {
                    if (editor.EditorControl != null)
                    {
                        ControlVisibilitySetter.Invoke(editor.EditorControl,
                                                  NumericConstants.GetInt(11696) != 0);
                        if (RibbonStatusBarReader.Invoke(editor.EditorControl) != null)
                        {
                            ControlVisibilitySetter.Invoke(RibbonStatusBarReader.Invoke(editor.EditorControl),
                                                      NumericConstants.GetInt(11700) != 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithValues(ex, this, sender, e, editor);
                throw;
            }
        }

        /// <summary>
        /// On deactivation only the editor control's visibility is set; the status bar is not
        /// touched.
        /// </summary>
        private void OnDocumentDeactivated(object sender, DocumentEventArgs e)
        {
            IDocumentEditor editor = null;

            try
            {
                editor =
                    DocumentEditorTryCaster.As(
                        DocumentControlReader.Invoke(EventArgsDocumentReader.Invoke(e)));
                if (editor != null)
                {
                    if (editor.EditorControl != null)
                    {
                        ControlVisibilitySetter.Invoke(editor.EditorControl,
                                                  NumericConstants.GetInt(11704) != 0);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithValues(ex, this, sender, e, editor);
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Brings the document for target to the front, creating it when no docked or floating
        /// document matches. A target not already an ObservableValue is wrapped in one, so every
        /// document created here is tagged with an ObservableValue.
        /// </summary>
        public void ShowDocument(object target)
        {
            DocumentMatchContext matchContext = new DocumentMatchContext();

            BaseDocument document = null;
            RibbonForm ribbonForm = null;

            try
            {
                matchContext.Target = target;
                if (ObservableValueTryCaster.TryCast(matchContext.Target) == null)
                {
                    matchContext.Target = new ObservableValue(matchContext.Target,
                                                   NumericConstants.GetInt(11708) != 0);
                }

                // The first docked or floating document accepted by matchContext.MatchesTarget is
                // reused; any later matches are never reached.
                document =
                    Enumerable.FirstOrDefault(
                        Enumerable.Union(
                            ViewDocumentsReader.Invoke(ManagerViewReader.Get(this)),
                            FloatDocumentsReader.Invoke(ManagerViewReader.Get(this))),
                        matchContext.MatchesTarget);

                // The view-type checks are not exclusive: each one that matches replaces document,
                // so the last matching check decides which kind of document is created.
                if (document == null)
                {
                    if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                    {
                        document = WindowsUIDocumentFactory.Get();
                    }

                    if (TabbedViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                    {
                        document = TabbedDocumentFactory.Get();
                    }
                    if (WidgetViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                    {
                        document = WidgetDocumentFactory.Get();
                    }

                    if (NativeMdiViewTryCaster.AsNativeMdiView(ManagerViewReader.Get(this)) != null)
                    {
                        document = NativeMdiDocumentFactory.Get();
                    }

                    if (NoDocumentsViewTryCaster.As(ManagerViewReader.Get(this)) != null)
                    {
                        document = NoDocumentsDocumentFactory.Get();
                    }

                    // The new document is tagged with the wrapped target and added to the view's
                    // documents; WindowsUI documents also join the active group.
                    DocumentTagSetter.Invoke(document, matchContext.Target);
                    DocumentAdder.Invoke(ViewDocumentsReader.Invoke(ManagerViewReader.Get(this)), document);

                    if (ActiveDocumentGroup != null)
                    {
                        if (WindowsUIDocumentTryCaster.TryCast(document) != null)
                        {
                            DocumentListAdder.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup),
                                                      WindowsUIDocumentTryCaster.TryCast(document));
                        }
                    }
                }

                // Activation happens before this check, so a document with no tag, or whose editor
                // reports CanActivate as false, is closed through the controller and the method
                // returns without touching the ribbon.
                DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), document);
                if (DocumentTagReader.Invoke(document) == null || DocumentEditorTryCaster.As(DocumentControlReader.Invoke(document)) != null &&
                    !DocumentEditorTryCaster.As(DocumentControlReader.Invoke(document)).CanActivate)
                {
                    DocumentCloser.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), document);
                    return;
                }

                // Hides the ribbon's application button content once a document is shown;
                // OnDocumentRemoved shows it again when none remain.
                ribbonForm = RibbonFormConverter.As(appShell.MainForm);
                if (ribbonForm != null)
                {
                    if (FormRibbonReader.Invoke(ribbonForm) != null)
                    {
                        BaseHideApplicationButtonContentInvoker.Invoke(FormRibbonReader.Invoke(ribbonForm));
                    }
                }


                // A reused WindowsUI document that is not yet in the active group is added here,
                // which covers documents found by the match rather than created above.
                if (ActiveDocumentGroup != null)
                {
                    if (!Enumerable.Contains(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup), document))
                    {
                        if (WindowsUIDocumentTryCaster.TryCast(document) != null)
                        {
                            DocumentListAdder.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup), WindowsUIDocumentTryCaster.TryCast(document));
                        }
                    }
                }

                // In a WindowsUI view, the active group container is made current before the final
                // activation.
                if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                {
                    if (ActiveDocumentGroup != null)
                    {
                        ContainerActivator.Invoke(WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)), ActiveDocumentGroup);
                    }
                }

                // Activated a second time, after the container switch, so the document becomes
                // active within the container now shown.
                DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), document);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithDetails(ex, this, target, matchContext, document, ribbonForm);
                throw;
            }
        }

        /// <summary>
        /// Reopens the object behind a document's tag; a null document, or a tag that is not an
        /// ObservableValue, makes this a no-op.
        /// </summary>
        public void RestoreDocument(BaseDocument document)
        {
            ObservableValue documentValue = null;

            try
            {
                if (document == null)
                {
                    return;
                }

                documentValue = ObservableValueTryCaster.TryCast(DocumentTagReader.Invoke(document));
                if (documentValue == null)
                {
                    return;
                }

                // A fresh ObservableValue holding the same Value and a flag from NumericConstants
                // is passed instead of the tag itself; because it is already an ObservableValue,
                // ShowDocument uses it as is without wrapping it again.
                documentValue = new ObservableValue(documentValue.Value, NumericConstants.GetInt(11712) != 0);

                ShowDocument(documentValue);
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithState(ex, this, document, documentValue);
                throw;
            }
        }

        /// <summary>
        /// Closes a document after moving activation to a neighbor in the active group when one can
        /// be picked.
        /// </summary>
        public void SelectAdjacentDocument(BaseDocument document)
        {
            BaseDocument closingDocument = document;
            DocumentSelector selector = null;
            int index = 0;
            int adjacentIndex = 0;
            BaseDocument adjacentDocument = null;

            try
            {
                closingDocument = document;

                if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this)) != null)
                {
                    selector = DocumentSelectorTryCaster.TryCast(
                        ActiveContainerReader.Invoke(WindowsUIViewTryCaster.TryCast(ManagerViewReader.Get(this))));

                    // In a WindowsUI view whose active container is a DocumentSelector, the
                    // selector's selected document replaces the argument as the document to close.
                    if (selector != null)
                    {
                        closingDocument = SelectedDocumentReader.Invoke(selector);
                    }

                    if (ActiveDocumentGroup != null)
                    {
                        // A neighbor is picked only when the group holds more items than a
                        // threshold constant and the closing document is one of its WindowsUI
                        // items.
                        if (ItemCounter.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup)) > NumericConstants.GetInt(11716))
                        {
                            if (WindowsUIDocumentTryCaster.TryCast(closingDocument) != null)
                            {
                                if (DocumentContainsInvoker.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup), WindowsUIDocumentTryCaster.TryCast(closingDocument)))
                                {
                                    index = ItemIndexFinder.Invoke(DocumentGroupItemsReader.Invoke(ActiveDocumentGroup),
                                                                  WindowsUIDocumentTryCaster.TryCast(closingDocument));

                                    // An index above one constant steps back by a second constant,
                                    // otherwise forward by a third; the document at the resulting
                                    // index is activated before the close takes place.
                                    adjacentIndex = index > NumericConstants.GetInt(11720)
                                            ? index - NumericConstants.GetInt(11728)
                                            : index + NumericConstants.GetInt(11724);

                                    adjacentDocument = DocumentAtIndexReader.Invoke(
                                        DocumentGroupItemsReader.Invoke(ActiveDocumentGroup), adjacentIndex);

                                    DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), adjacentDocument);
                                }
                            }
                        }
                    }
                }

                if (closingDocument != null)
                {
                    // DocumentCloser's result decides the outcome: when it reports false the close
                    // did not go through, and the closing document is activated again.
                    if (!DocumentCloser.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), closingDocument))
                    {
                        DocumentActivator.Invoke(ViewControllerReader.Invoke(ManagerViewReader.Get(this)), closingDocument);
                    }
                }
            }
            catch (Exception ex)
            {
                // Index and adjacentIndex stay zero, and selector and adjacentDocument stay null,
                // in the log if the failure happened before they were computed.
                ExceptionLogger.LogErrorWithPosition(ex, this, document, closingDocument, selector, index, adjacentIndex, adjacentDocument);
                throw;
            }
        }
    }
}
