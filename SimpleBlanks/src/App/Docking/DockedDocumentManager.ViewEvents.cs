/*
 * Reacts to the docking manager's view events for documents whose Form is set; documents without
 * one are ignored by every handler. Deferred loading raises Deactivated for editors not yet
 * initialized, or queues the load and subscribes to editor, form-info and float-window events.
 * Activation raises Activated, updates visibility and focuses the ribbon. Closing asks, while the
 * editor is modified, whether to save. The activeDocument field holds the last non-floating active
 * document until it closes, and each float window's Tag holds its last seen window state.
 */
namespace App.Docking
{
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using DevExpress.XtraBars.Ribbon;
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    public sealed partial class DockedDocumentManager : DocumentManager
    {
        private void OnDeferredControlLoad(object sender, DeferredControlLoadEventArgs e)
        {
            // The context keeps the load arguments and editor so the callbacks queued below can
            // reach them after this handler returns.
            var context = new DeferredLoadContext();
            context.LoadArgs = e;
            if (context.LoadArgs.Document.Form == null)
            {
                return;
            }

            context.Editor = context.LoadArgs.Control as IDocumentEditor;
            if (context.Editor != null)
            {
                // An editor that is not initialized gets no subscriptions: listeners hear
                // Deactivated and the document's Tag is cleared instead.
                if (!context.Editor.IsInitialized)
                {
                    var deactivatedHandler = this.Deactivated;
                    if (deactivatedHandler != null)
                    {
                        deactivatedHandler(context.LoadArgs.Document, EventArgs.Empty);
                    }

                    context.LoadArgs.Document.Tag = null;
                    return;
                }

                // BeginInvoke queues the load on the main form's message loop instead of running
                // it inside this event.
                this.appShell.MainForm.BeginInvoke(new MethodInvoker(context.InvokeDeferredLoad));
                context.Editor.Initialized += this.OnEditorInitialized;
                var formInfo = context.LoadArgs.Document.Form as ObservableValue;
                if (formInfo != null)
                {
                    formInfo.Changed += this.OnDocumentTagChanged;
                }
            }

            // Only native MDI documents that already have a float window get their window state
            // restored and their size and closing events watched.
            if (context.LoadArgs.Document is DevExpress.XtraBars.Docking2010.Views.NativeMdi.Document)
            {
                if (context.LoadArgs.Document.FloatForm != null)
                {
                    this.appShell.MainForm.BeginInvoke(new MethodInvoker(context.RestoreWindowState));
                    context.LoadArgs.Document.FloatForm.SizeChanged += this.OnFloatFormSizeChanged;
                    context.LoadArgs.Document.FloatForm.FormClosing += this.OnFloatFormClosing;
                }
            }

            if (context.LoadArgs.Control != null)
            {
                // Selecting the loaded control gives it input focus.
                context.LoadArgs.Control.Select();
            }
        }

        private void OnFloatFormSizeChanged(object sender, EventArgs e)
        {
            FloatDocumentForm floatForm = sender as FloatDocumentForm;
            int stateChanged;
            if (floatForm != null)
            {
                // The Tag holds the window state seen on the last call, so the flag depends on
                // whether the state has changed since then. A form with no saved state, or a
                // sender that is not a float window, takes a fixed looked-up value instead.
                if (floatForm.Tag is FormWindowState)
                {
                    stateChanged = (((FormWindowState)floatForm.Tag == floatForm.WindowState) ? 1 : 0) == NumericConstants.GetInt(11620) ? 1 : 0;
                }
                else
                {
                    stateChanged = NumericConstants.GetInt(11624);
                }
            }
            else
            {
                stateChanged = NumericConstants.GetInt(11628);
            }

            // A zero flag ends the handler before the saved state is overwritten, so the next call
            // still compares against the old state.
            if (stateChanged == 0)
            {
                return;
            }

            if (floatForm != null)
            {
                floatForm.Tag = floatForm.WindowState;
            }

            this.UpdateDocumentVisibility();
            IDocumentEditor editor;
            if (floatForm == null || floatForm.Document == null)
            {
                editor = null;
            }
            else
            {
                editor = floatForm.Document.Control as IDocumentEditor;
            }

            if (editor != null)
            {
                if (editor.Toolbar != null)
                {
                    // The toolbar is shown only when the window state's integer value matches the
                    // looked-up constant, and hidden for other states.
                    editor.Toolbar.Visible = (int)floatForm.WindowState == NumericConstants.GetInt(11632);
                }
            }
        }

        private void OnFloatFormClosing(object sender, FormClosingEventArgs e)
        {
            FloatDocumentForm floatForm = sender as FloatDocumentForm;
            if (floatForm != null)
            {
                // The handler is detached before the controller closes the document, so a form
                // close triggered by that call does not run it again.
                floatForm.FormClosing -= this.OnFloatFormClosing;
            }

            int cancel;
            if (floatForm != null && floatForm.Document != null && floatForm.Document.Manager != null && floatForm.Document.Manager.View != null && floatForm.Document.Manager.View.Controller != null)
            {
                // The controller's Close result decides whether the form's own close goes ahead; a
                // missing link in the chain from form to controller takes a fixed looked-up value.
                cancel = (floatForm.Document.Manager.View.Controller.Close(floatForm.Document) ? 1 : 0) == NumericConstants.GetInt(11636) ? 1 : 0;
            }
            else
            {
                cancel = NumericConstants.GetInt(11640);
            }

            e.Cancel = cancel != 0;
            if (e.Cancel && floatForm != null)
            {
                // After a cancelled close the handler is reattached, so a later close attempt is
                // routed through the controller again.
                floatForm.FormClosing += this.OnFloatFormClosing;
            }
        }

        private void OnDocumentActivated(object sender, DocumentEventArgs e)
        {
            if (e.Document.Form == null)
            {
                return;
            }

            var editor = e.Document.Control as IDocumentEditor;
            if (editor != null)
            {
                // Activation of a document whose editor is still uninitialized is ignored
                // entirely: no event, no visibility update and no ribbon focus.
                if (!editor.IsInitialized)
                {
                    return;
                }
            }

            var activatedHandler = this.Activated;
            if (activatedHandler != null)
            {
                activatedHandler(e.Document, EventArgs.Empty);
            }

            this.UpdateDocumentVisibility();
            var ribbonForm = this.appShell.MainForm as RibbonForm;
            if (ribbonForm != null && ribbonForm.Ribbon != null)
            {
                if (editor == null || editor.IsInitialized)
                {
                    // Focus moves to the ribbon after activation.
                    ribbonForm.Ribbon.Select();
                }
            }
        }

        private void OnActiveDocumentChanged(object sender, DocumentEventArgs e)
        {
            if (e.Document.Form == null)
            {
                return;
            }

            // A docked, closable WindowsUI document that the active container does not hold is
            // closed through the controller as soon as it becomes active.
            if (e.Document is DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document)
            {
                if (!e.Document.IsFloating)
                {
                    if (e.Document.Properties.CanClose)
                    {
                        if (this.ActiveContainer != null)
                        {
                            if (!this.ActiveContainer.Items.Contains(e.Document))
                            {
                                this.View.Controller.Close(e.Document);
                            }
                        }
                    }
                }
            }

            if (!e.Document.IsFloating)
            {
                // Floating documents never replace the remembered document, so it always refers to
                // a docked one or is null.
                this.activeDocument = e.Document;
            }
        }

        private void OnDocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            if (e.Document.Form == null)
            {
                return;
            }

            var editor = e.Document.Control as IDocumentEditor;
            if (editor != null)
            {
                // An uninitialized editor skips the prompt: its document's Tag is cleared and the
                // handler returns, leaving activeDocument unchanged.
                if (editor.IsInitialized)
                {
                    if (this.View is WindowsUIView)
                    {
                        // The view's non-public OnDocumentClosing is called by reflection, with no
                        // arguments, before the save prompt.
                        var method = typeof(WindowsUIView).GetMethod("OnDocumentClosing", BindingFlags.NonPublic | BindingFlags.Instance);
                        method.Invoke(this.View, null);
                    }

                    var formInfo = e.Document.Form as ObservableValue;
                    string displayName;
                    // The prompt's caption is the form info's value as text, or the document
                    // caption when there is no value.
                    if (formInfo == null || formInfo.Value == null)
                    {
                        displayName = e.Document.Caption;
                    }
                    else
                    {
                        displayName = formInfo.Value.ToString();
                    }

                    bool handled = NumericConstants.GetInt(11648) != 0;
                    // The prompt repeats until a choice settles it, the close is cancelled, or the
                    // editor is no longer modified.
                    while (!handled && !e.Cancel && editor.IsModified)
                    {
                        Form form = this.appShell.MainForm;
                        // The question text is read from application resources through a key
                        // lookup.
                        string text = MainApplication.Resources.GetString(ResourceKeys.GetString(30104));
                        string caption = displayName;
                        var buttons = new FlyoutCommand[]
                        {
                                FlyoutCommand.Yes,
                                FlyoutCommand.No,
                                FlyoutCommand.Cancel
                        };
                        DialogResult dialogResult = FlyoutDialogs.ShowFlyout(form, text, caption, buttons);
                        if ((int)dialogResult != NumericConstants.GetInt(11668))
                        {
                            if ((int)dialogResult != NumericConstants.GetInt(11672))
                            {
                                if ((int)dialogResult == NumericConstants.GetInt(11676))
                                {
                                    handled = NumericConstants.GetInt(11680) != 0;
                                }

                                // Other answers show the prompt again unless they match the
                                // constant that sets handled.
                                continue;
                            }

                            editor.Save();
                            // If saving leaves the editor modified, the close is cancelled and the
                            // document stays open; either way the loop stops.
                            e.Cancel = editor.IsModified;
                        }
                        else
                        {
                            e.Cancel = NumericConstants.GetInt(11684) != 0;
                        }
                    }

                    if (!e.Cancel)
                    {
                        // The editor's close hook runs only once the close is sure to go ahead.
                        editor.OnClose();
                    }
                }
                else
                {
                    e.Document.Tag = null;
                    return;
                }
            }

            if (!e.Cancel)
            {
                // Clearing the remembered document when it closes stops the field from keeping a
                // reference to a closed document.
                if (object.ReferenceEquals(e.Document, this.activeDocument))
                {
                    this.activeDocument = null;
                }
            }
        }
    }
}
