/*
 * Handles events for the main application's docking UI. It relays query-control requests, opens
 * the backstage when no documents are open, and keeps the Checked state of the documents button
 * and tile in step with the owner's tab state. It also puts a Yes/No/Cancel flyout in front of a
 * tile-groups editor that has pending changes whenever the user closes the form, leaves that
 * backstage tab or presses Back. The small handler classes keep the controls and owner they act on
 * in public fields, and several reach the owner through a Context field that points at another
 * handler, so those fields must be set before any handler is attached. Every method passes any
 * exception to ExceptionLogger along with its arguments and locals, then rethrows it.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic.ApplicationServices;
namespace App.Docking
{
    public sealed partial class MainApplication : WindowsFormsApplicationBase, System.IDisposable
    {
        /// <summary>
        /// Relays a query-control event to QueryControlRequested subscribers, passing this
        /// application as sender in place of the original source; with no subscribers, e is left as
        /// it came in.
        /// </summary>
        private void OnQueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> handler = default(System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs>);
            try
            {
                // The event is read into a local once, so the null check and the call use the same
                // delegate even if a subscriber detaches in between.
                handler = this.QueryControlRequested;
                if (handler != null)
                {
                    handler(this, e);
                }
            }
            catch (System.Exception ex)
            {
                // The handler is logged as well, so the log shows which delegate was active; the
                // bare throw keeps the original stack trace.
                ExceptionLogger.LogErrorWithValues(ex, this, sender, e, handler);
                throw;
            }
        }
        /// <summary>
        /// Holds the backstage view, its two buttons and the owning application for the backstage
        /// event handlers; TileGroupsTabHandlers reads all of these through its Context field.
        /// </summary>
        private sealed class BackstageHandlers
        {
            public DevExpress.XtraBars.Ribbon.BackstageViewControl BackstageView;
            public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem OpenDocumentsButton;
            public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem StartPageButton;
            public MainApplication Owner;
            /// <summary>
            /// Created on first use and then reused, so showing the backstage again does not build
            /// a new delegate each time.
            /// </summary>
            public System.Windows.Forms.MethodInvoker activateInvoker;
            public BackstageHandlers()
            {
            }
            /// <summary>
            /// Acts only when the backstage has a ribbon and the owner's document manager has a
            /// view with neither docked nor floating documents; if any check in that chain fails,
            /// the method returns without doing anything.
            /// </summary>
            internal void OnBackstageShown(object sender, System.EventArgs e)
            {
                System.Windows.Forms.MethodInvoker invoker = default(System.Windows.Forms.MethodInvoker);
                try
                {
                    if (this.BackstageView.Ribbon != null)
                    {
                        if (this.Owner.DocumentManager != null)
                        {
                            if (this.Owner.DocumentManager.View != null)
                            {
                                if (!this.Owner.DocumentManager.View.Documents.Any())
                                {
                                    if (!this.Owner.DocumentManager.View.FloatDocuments.Any())
                                    {
                                        System.Windows.Forms.Form mainForm = this.Owner.MainForm;
                                        System.Windows.Forms.MethodInvoker cached = this.activateInvoker;
                                        if (cached == null)
                                        {
                                            this.activateInvoker = invoker = new System.Windows.Forms.MethodInvoker(this.ActivateBackstage);
                                            cached = invoker;
                                        }
                                        // BeginInvoke posts the call to the main form's message
                                        // queue instead of running it inline, so the application
                                        // button content opens after this Shown event has
                                        // finished; the form's handle must already exist.
                                        System.IAsyncResult asyncResult = mainForm.BeginInvoke(cached);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithValues(ex, this, sender, e, invoker);
                    throw;
                }
            }
            /// <summary>
            /// Opens the ribbon's application button content. Ribbon was only checked for null when
            /// the call was queued, not when it runs.
            /// </summary>
            internal void ActivateBackstage()
            {
                try
                {
                    this.BackstageView.Ribbon.ShowApplicationButtonContentControl();
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
            /// <summary>
            /// The button is checked whenever NavigatedToTab is true, and otherwise only when
            /// ActiveTab is 1; for example, NavigatedToTab false with ActiveTab 2 leaves it
            /// unchecked.
            /// </summary>
            internal void UpdateButtonState(object sender, System.EventArgs e)
            {
                try
                {
                    this.OpenDocumentsButton.Checked = this.Owner.NavigatedToTab ? true : this.Owner.ActiveTab == 1;
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithState(ex, this, sender, e);
                    throw;
                }
            }
        }
        /// <summary>
        /// Ties the backstage tile-groups tab to its editor and protects the editor's pending
        /// changes; it gets the backstage view, buttons and owner through Context.
        /// </summary>
        private sealed class TileGroupsTabHandlers
        {
            public DevExpress.XtraBars.Ribbon.BackstageViewTabItem TileGroupsTab;
            public TabClientHandler TileGroupsEditor;
            public MainApplication.BackstageHandlers Context;
            public TileGroupsTabHandlers()
            {
            }
            /// <summary>
            /// A FormClosing handler that prompts only while the tile-groups tab is selected and
            /// its editor reports HasChanges.
            /// </summary>
            internal void ConfirmExit(object sender, System.Windows.Forms.FormClosingEventArgs e)
            {
                System.Windows.Forms.DialogResult result = default(System.Windows.Forms.DialogResult);
                try
                {
                    // If an earlier handler has already cancelled the close, no prompt appears and
                    // the cancellation stands.
                    if (e.Cancel)
                    {
                        return;
                    }
                    if (this.Context.BackstageView.SelectedTab == this.TileGroupsTab)
                    {
                        if (this.TileGroupsEditor.HasChanges)
                        {
                            System.Windows.Forms.Form mainForm = this.Context.Owner.MainForm;
                            // The same resource lookup is used by all three prompts in this file,
                            // so they share one caption; the description is left empty.
                            string caption = MainApplication.ResourceManager.GetString(ResourceKeys.GetString(30104));
                            string description = string.Empty;
                            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[3];
                            commands[0] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
                            commands[1] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
                            commands[2] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
                            result = FlyoutDialogs.ShowFlyout(mainForm, caption, description, commands);
                            // Cancel sets e.Cancel and keeps the form open. Yes calls ResetTiles
                            // and lets the close go ahead. No, or any other result, falls out of
                            // the switch and the close goes ahead with the editor untouched.
                            switch (result)
                            {
                                case System.Windows.Forms.DialogResult.Cancel:
                                    {
                                        e.Cancel = true;
                                        break;
                                    }

                                case System.Windows.Forms.DialogResult.Yes:
                                    {
                                        this.TileGroupsEditor.ResetTiles();
                                        return;
                                    }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithValues(ex, this, sender, e, result);
                    throw;
                }
            }
            /// <summary>
            /// Turns on glyph skinning for both buttons only while the tile-groups tab is selected,
            /// and turns it off on any other selection.
            /// </summary>
            internal void OnBackstageItemClick(object sender, DevExpress.XtraBars.Ribbon.BackstageViewItemEventArgs e)
            {
                try
                {
                    // BeginUpdate and EndUpdate group the two property changes into one refresh.
                    // The finally block makes EndUpdate run even if a setter throws, so the update
                    // calls stay paired.
                    this.Context.BackstageView.BeginUpdate();
                    try
                    {
                        this.Context.OpenDocumentsButton.AllowGlyphSkinning = this.Context.BackstageView.SelectedTab == this.TileGroupsTab ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                        this.Context.StartPageButton.AllowGlyphSkinning = this.Context.BackstageView.SelectedTab == this.TileGroupsTab ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                    }
                    finally
                    {
                        this.Context.BackstageView.EndUpdate();
                    }
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithState(ex, this, sender, e);
                    throw;
                }
            }
            /// <summary>
            /// A mouse-down handler that hit-tests the click before the backstage acts on it, so
            /// SelectedTab still holds the tab that was current before the click.
            /// </summary>
            internal void OnBackstageMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
            {
                DevExpress.XtraBars.Ribbon.ViewInfo.BackstageViewItemViewInfo itemInfo = default(DevExpress.XtraBars.Ribbon.ViewInfo.BackstageViewItemViewInfo);
                System.Windows.Forms.DialogResult result = default(System.Windows.Forms.DialogResult);
                try
                {
                    itemInfo = this.Context.BackstageView.ViewInfo.GetItemByPoint(e.Location);
                    // A click on empty space hits no item and is ignored.
                    if (itemInfo == null)
                    {
                        return;
                    }
                    // Clicking the tile-groups tab while a different tab is selected rebuilds the
                    // editor's groups before it is shown; clicking it again while it is already
                    // selected does not rebuild them.
                    if (itemInfo.Item == this.TileGroupsTab)
                    {
                        if (this.Context.BackstageView.SelectedTab != this.TileGroupsTab)
                        {
                            this.TileGroupsEditor.RebuildGroups();
                        }
                    }
                    // The prompt covers only a move away from the tile-groups tab. Clicking a
                    // non-tab item such as a button, or the selected tab itself, skips the prompt.
                    if (this.Context.BackstageView.SelectedTab == this.TileGroupsTab)
                    {
                        if ((itemInfo.Item as DevExpress.XtraBars.Ribbon.BackstageViewTabItem) != null)
                        {
                            if (itemInfo.Item != this.Context.BackstageView.SelectedTab)
                            {
                                if (this.TileGroupsEditor.HasChanges)
                                {
                                    System.Windows.Forms.Form mainForm = this.Context.Owner.MainForm;
                                    string caption = MainApplication.ResourceManager.GetString(ResourceKeys.GetString(30104));
                                    string description = string.Empty;
                                    DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[3];
                                    commands[0] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
                                    commands[1] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
                                    commands[2] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
                                    result = FlyoutDialogs.ShowFlyout(mainForm, caption, description, commands);
                                    switch (result)
                                    {
                                        case System.Windows.Forms.DialogResult.Cancel:
                                            {
                                                // Marking the DevExpress mouse arguments as handled
                                                // stops the backstage from acting on this click, so
                                                // the tile-groups tab stays selected.
                                                DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                                                break;
                                            }

                                        case System.Windows.Forms.DialogResult.Yes:
                                            {
                                                // After ResetTiles the method returns and the click
                                                // goes through, so the tab switch happens; No also
                                                // lets the switch go through but leaves the editor
                                                // as it is.
                                                this.TileGroupsEditor.ResetTiles();
                                                return;
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithDetails(ex, this, sender, e, itemInfo, result);
                    throw;
                }
            }
        }
        /// <summary>
        /// Holds the document manager, the tile-groups container and the owner for the Windows UI
        /// view handlers; DocumentsTileBinding and ContainerBinding reach these fields through
        /// their Context field.
        /// </summary>
        private sealed class ContentContainerHandlers
        {
            public DockedDocumentManager documentManager;
            public CustomTileContainer tileGroupsContainer;
            public MainApplication Owner;
            public ContentContainerHandlers()
            {
            }
            internal void ShowTileGroups()
            {
                try
                {
                    // Requires the manager's View to be a WindowsUIView, because the result of the
                    // as cast is dereferenced straight away; activating the container brings the
                    // tile groups into view.
                    bool activated = (this.documentManager.View as DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView).Controller.Activate(this.tileGroupsContainer);
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogError(ex, this);
                    throw;
                }
            }
            internal void OnContentContainerActivated(object sender, DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs e)
            {
                try
                {
                    // Each activation of the tile-groups container rebuilds its groups, in the
                    // same way the backstage path rebuilds them when its tab is entered;
                    // activating any other container does nothing.
                    if (e.ContentContainer == this.tileGroupsContainer)
                    {
                        this.tileGroupsContainer.RebuildGroups();
                    }
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithState(ex, this, sender, e);
                    throw;
                }
            }
        }
        /// <summary>
        /// Keeps the documents tile's Checked state in step with the owner, which it reaches
        /// through Context.Owner.
        /// </summary>
        private sealed class DocumentsTileBinding
        {
            public DevExpress.XtraBars.Docking2010.Views.WindowsUI.Tile DocumentsTile;
            public MainApplication.ContentContainerHandlers Context;
            public DocumentsTileBinding()
            {
            }
            internal void UpdateTileState(object sender, System.EventArgs e)
            {
                try
                {
                    // Same rule as the backstage button: checked when NavigatedToTab is true, and
                    // otherwise only when ActiveTab is 1.
                    this.DocumentsTile.Checked = this.Context.Owner.NavigatedToTab ? true : this.Context.Owner.ActiveTab == 1;
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithState(ex, this, sender, e);
                    throw;
                }
            }
        }
        /// <summary>
        /// Puts the unsaved-changes prompt in front of closing the form and pressing Back while the
        /// Windows UI view is showing the tile-groups container.
        /// </summary>
        private sealed class ContainerBinding
        {
            public DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView windowsView;
            public MainApplication.ContentContainerHandlers Context;
            public ContainerBinding()
            {
            }
            internal void ConfirmWindowsUIClose(object sender, System.Windows.Forms.FormClosingEventArgs e)
            {
                System.Windows.Forms.DialogResult result = default(System.Windows.Forms.DialogResult);
                try
                {
                    // A close already cancelled by another handler skips the prompt; the prompt
                    // appears only when the active container is the tile-groups container and it
                    // reports HasChanges.
                    if (!e.Cancel)
                    {
                        if (this.windowsView.ActiveContentContainer == this.Context.tileGroupsContainer)
                        {
                            if (this.Context.tileGroupsContainer.HasChanges)
                            {
                                System.Windows.Forms.Form mainForm = this.Context.Owner.MainForm;
                                string caption = MainApplication.ResourceManager.GetString(ResourceKeys.GetString(30104));
                                string description = string.Empty;
                                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[3];
                                commands[0] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
                                commands[1] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
                                commands[2] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
                                result = FlyoutDialogs.ShowFlyout(mainForm, caption, description, commands);
                                switch (result)
                                {
                                    // Cancel keeps the form open; Yes calls ResetTiles and lets
                                    // the close go ahead; No lets the close go ahead without
                                    // calling it.
                                    case System.Windows.Forms.DialogResult.Cancel:
                                        {
                                            e.Cancel = true;
                                            break;
                                        }

                                    case System.Windows.Forms.DialogResult.Yes:
                                        {
                                            this.Context.tileGroupsContainer.ResetTiles();
                                            return;
                                        }
                                }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithValues(ex, this, sender, e, result);
                    throw;
                }
            }
            /// <summary>
            /// Handles Back with the same check as the close handler, except that Cancel sets
            /// e.Handled so the navigation does not happen, instead of cancelling a close.
            /// </summary>
            internal void OnBackButtonClick(object sender, DevExpress.XtraBars.Docking2010.Views.WindowsUI.BackButtonClickEventArgs e)
            {
                System.Windows.Forms.DialogResult result = default(System.Windows.Forms.DialogResult);
                try
                {
                    if (this.windowsView.ActiveContentContainer == this.Context.tileGroupsContainer)
                    {
                        if (this.Context.tileGroupsContainer.HasChanges)
                        {
                            System.Windows.Forms.Form mainForm = this.Context.Owner.MainForm;
                            string caption = MainApplication.ResourceManager.GetString(ResourceKeys.GetString(30104));
                            string description = string.Empty;
                            DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[] commands = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand[3];
                            commands[0] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Yes;
                            commands[1] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.No;
                            commands[2] = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand.Cancel;
                            result = FlyoutDialogs.ShowFlyout(mainForm, caption, description, commands);
                            switch (result)
                            {
                                case System.Windows.Forms.DialogResult.Cancel:
                                    {
                                        e.Handled = true;
                                        break;
                                    }

                                case System.Windows.Forms.DialogResult.Yes:
                                    {
                                        // After ResetTiles the method returns and the back
                                        // navigation goes ahead, as it also does for No.
                                        this.Context.tileGroupsContainer.ResetTiles();
                                        return;
                                    }
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    ExceptionLogger.LogErrorWithValues(ex, this, sender, e, result);
                    throw;
                }
            }
        }
        [Serializable()]
        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// The fields are static, so their delegates are shared process-wide and not per
            /// instance; each one is null until something assigns it, so a caller has to check
            /// before invoking.
            /// </summary>
            public static System.Func<bool> CanShowTileGroupsPredicate;
            public static System.Func<bool> CanShowSettingsPredicate;
            public static System.Func<bool> CanCreateDocumentPredicate;
            public static System.Func<bool> HasActiveContent;
            public static System.Func<DevExpress.XtraBars.Docking2010.Views.BaseDocument, bool> IsDocumentOpen;
            /// <summary>
            /// A single shared instance, created when the class is first used.
            /// </summary>
            public static readonly MainApplication.DelegateCache Instance = new MainApplication.DelegateCache();
            public DelegateCache()
            {
            }
        }
    }
}
