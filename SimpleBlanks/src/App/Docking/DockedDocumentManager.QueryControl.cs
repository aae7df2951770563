/*
 * Supplies and decorates the control for a document when the docking framework asks for one. A
 * DocumentCloseContext is built around the event arguments and passed to QueryControlRequested
 * subscribers, who are expected to put a control into it. If the control is an IDocumentEditor
 * that has not finished loading, Deactivated is raised and the document falls back to the
 * start-page caption. Otherwise a WindowsUI document gets close, close-matching and, for editors
 * showing context tools, restore actions, all bound to the same context. Finally the editor's
 * ribbon is configured, optionally given a contextual page with a restore button, and
 * force-initialized; any exception is logged with every local and rethrown.
 */
namespace App.Docking {
    using System;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using DevExpress.XtraBars.Ribbon;

    public sealed partial class DockedDocumentManager : DevExpress.XtraBars.Docking2010.DocumentManager {
        /// <summary>
        /// Every local is declared up front and defaulted so the catch block can report all of
        /// them, including those never reached, which stay null.
        /// </summary>
        private void OnQueryControl(object sender, QueryControlEventArgs e) {
            // The context holds the owner and the query arguments; every action delegate and the
            // ribbon click handler below are bound to this one instance, so they all act on the
            // same queried document.
            DocumentCloseContext closeContext = default(DocumentCloseContext);
            System.EventHandler<QueryControlEventArgs> queryControlHandler = default(System.EventHandler<QueryControlEventArgs>);
            IDocumentEditor editor = default(IDocumentEditor);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document doc = default(DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document);
            System.EventHandler deactivatedHandler = default(System.EventHandler);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction closeAction = default(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction closeMatchingAction = default(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction restoreAction = default(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            RibbonPageCategory category = default(RibbonPageCategory);
            RibbonPage page = default(RibbonPage);
            RibbonPageGroup group = default(RibbonPageGroup);
            BarButtonItem restoreItem = default(BarButtonItem);
            try {
                closeContext = new DocumentCloseContext();
                closeContext.Owner = this;
                closeContext.QueryArgs = e;
                // Copying the event into a local before the null test means a subscriber detaching
                // between the test and the call cannot leave a null delegate to invoke.
                queryControlHandler = QueryControlRequested;
                if (queryControlHandler != null) {
                    // Subscribers get the same argument object that was passed in (QueryArgs is
                    // e), so a control they assign is what the framework receives.
                    queryControlHandler(sender, closeContext.QueryArgs);
                }
                // When no subscriber provided a control there is nothing to decorate, and the
                // document is left without actions or ribbon setup.
                if (closeContext.QueryArgs.Control == null) {
                    return;
                }
                editor = closeContext.QueryArgs.Control as IDocumentEditor;
                if (editor != null) {
                    // An editor that reports it is not loaded is not decorated; it is handed to
                    // Deactivated listeners with the document as sender, and the document's
                    // caption is reset.
                    if (!editor.IsLoaded) {
                        deactivatedHandler = Deactivated;
                        if (deactivatedHandler != null) {
                            deactivatedHandler(closeContext.QueryArgs.Document, EventArgs.Empty);
                        }
                        // The cast to object forces a plain reference test, bypassing any
                        // overloaded equality operator on the document type.
                        if ((object)closeContext.QueryArgs.Document != null) {
                            closeContext.QueryArgs.Document.Caption = StartPageKeys.DefaultCaption;
                        }
                        return;
                    }
                }
                // Only WindowsUI documents carry an Actions collection; other document kinds skip
                // straight to the ribbon setup.
                doc = closeContext.QueryArgs.Document as DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document;
                if ((object)doc != null) {
                    // The document's Tag decides whether a close action is offered; a null Tag
                    // converts to false, so untagged documents get no close action.
                    if (Convert.ToBoolean(closeContext.QueryArgs.Document.Tag)) {
                        // The enabling predicate is created once and cached in a static field via
                        // ??=, so every document shares it, while the close operation is bound to
                        // this call's context.
                        closeAction = new DelegateAction(CachedPredicates.canCloseQueriedDocumentPredicate ?? (CachedPredicates.canCloseQueriedDocumentPredicate = new Func<bool>(CachedPredicates.Instance.CanCloseQueriedDocument)), new Action(closeContext.CloseQueriedDocument));
                        closeAction.Caption = DocumentManagerLocalizer.GetString((DocumentManagerStringId)NumericConstants.GetInt(11376));
                        closeAction.Type = (ActionType)NumericConstants.GetInt(11380);
                        closeAction.Edge = (ActionEdge)NumericConstants.GetInt(11384);
                        closeAction.Image = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29777));
                        closeAction.Behavior = (ActionBehavior)NumericConstants.GetInt(11388);
                        // Actions are inserted at a fixed position from the constant table rather
                        // than appended, so their place among existing actions does not depend on
                        // insertion order.
                        doc.Actions.Insert(NumericConstants.GetInt(11392), closeAction);
                    }
                    // Both delegates here belong to the context, so a new action is built on every
                    // query; it is added regardless of the Tag.
                    closeMatchingAction = new DelegateAction(new Func<bool>(closeContext.HasMatchingDocument), new Action(closeContext.CloseMatchingDocuments));
                    closeMatchingAction.Caption = DocumentManagerLocalizer.GetString((DocumentManagerStringId)NumericConstants.GetInt(11396));
                    closeMatchingAction.Type = (ActionType)NumericConstants.GetInt(11400);
                    closeMatchingAction.Edge = (ActionEdge)NumericConstants.GetInt(11404);
                    closeMatchingAction.Image = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29777));
                    closeMatchingAction.Behavior = (ActionBehavior)NumericConstants.GetInt(11408);
                    doc.Actions.Insert(NumericConstants.GetInt(11412), closeMatchingAction);
                    if (editor != null) {
                        if (editor.ShowsContextTools) {
                            // The restore action is offered only when the editor shows context
                            // tools, the same condition that adds the ribbon restore button
                            // further down.
                            restoreAction = new DelegateAction(CachedPredicates.canRestoreQueriedDocumentPredicate ?? (CachedPredicates.canRestoreQueriedDocumentPredicate = new Func<bool>(CachedPredicates.Instance.CanRestoreQueriedDocument)), new Action(closeContext.RestoreQueriedDocument));
                            restoreAction.Caption = MainApplication.StringResources.GetString(ResourceKeys.GetString(29804));
                            restoreAction.Type = (ActionType)NumericConstants.GetInt(11416);
                            restoreAction.Edge = (ActionEdge)NumericConstants.GetInt(11420);
                            restoreAction.Image = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29861));
                            restoreAction.Behavior = (ActionBehavior)NumericConstants.GetInt(11424);
                            doc.Actions.Insert(NumericConstants.GetInt(11428), restoreAction);
                        }
                    }
                }
                if (editor != null) {
                    // All ribbon settings are skipped for editors without a ribbon, and no
                    // contextual page is added then.
                    if ((object)editor.Ribbon != null) {
                        editor.Ribbon.AllowKeyTips = NumericConstants.GetInt(11432) != 0;
                        editor.Ribbon.AllowCustomization = NumericConstants.GetInt(11436) != 0;
                        editor.Ribbon.AllowMdiChildButtons = NumericConstants.GetInt(11440) != 0;
                        editor.Ribbon.AllowTrimPageText = NumericConstants.GetInt(11444) != 0;
                        // The ribbon and its hosting form take their icon from the application
                        // shell so the editor matches the main window.
                        editor.Ribbon.ApplicationIcon = appShell.AppIcon.ToBitmap();
                        editor.Ribbon.ShowCategoryInCaption = NumericConstants.GetInt(11448) != 0;
                        editor.Ribbon.ShowItemCaptionsInCaptionBar = NumericConstants.GetInt(11452) != 0;
                        editor.Ribbon.ShowItemCaptionsInPageHeader = NumericConstants.GetInt(11456) != 0;
                        editor.Ribbon.ShowExpandCollapseButton = (DefaultBoolean)NumericConstants.GetInt(11460);
                        editor.Ribbon.ShowItemCaptionsInQAT = NumericConstants.GetInt(11464) != 0;
                        editor.Ribbon.ShowApplicationButton = (DefaultBoolean)NumericConstants.GetInt(11468);
                        editor.Ribbon.DrawGroupCaptions = (DefaultBoolean)NumericConstants.GetInt(11472);
                        editor.Ribbon.AutoSizeItems = NumericConstants.GetInt(11476) != 0;
                        editor.Ribbon.DrawGroupsBorder = NumericConstants.GetInt(11480) != 0;
                        editor.Ribbon.ShowPageHeadersMode = (ShowPageHeadersMode)NumericConstants.GetInt(11484);
                        editor.Ribbon.ShowToolbarCustomizeItem = NumericConstants.GetInt(11488) != 0;
                        editor.Ribbon.ToolbarLocation = (RibbonQuickAccessToolbarLocation)NumericConstants.GetInt(11492);
                        editor.Ribbon.FindForm().ShowIcon = NumericConstants.GetInt(11496) != 0;
                        editor.Ribbon.FindForm().ShowInTaskbar = NumericConstants.GetInt(11500) != 0;
                        editor.Ribbon.FindForm().Icon = appShell.AppIcon;
                        editor.Ribbon.ApplicationButtonText = MainApplication.StringResources.GetString(ResourceKeys.GetString(28825));
                        editor.Ribbon.MdiMergeStyle = (RibbonMdiMergeStyle)NumericConstants.GetInt(11504);
                        // The editor's ribbon style follows the shell: one constant is used when
                        // the shell's ribbon is minimized and another when it is not.
                        editor.Ribbon.RibbonStyle = (RibbonControlStyle)(appShell.Ribbon.Minimized ? NumericConstants.GetInt(11512) : NumericConstants.GetInt(11508));
                        if (editor != null) {
                            if (editor.ShowsContextTools) {
                                // The category must be in the ribbon's PageCategories before the
                                // page is attached to it, and the page is added both to the ribbon
                                // and to the category.
                                category = new RibbonPageCategory();
                                editor.Ribbon.PageCategories.Add(category);
                                category.Color = appShell.CategoryColor;
                                page = new RibbonPage();
                                editor.Ribbon.Pages.Add(page);
                                category.Pages.Add(page);
                                page.Text = MainApplication.StringResources.GetString(ResourceKeys.GetString(29892));
                                group = new RibbonPageGroup();
                                page.Groups.Add(group);
                                group.AllowTextClipping = NumericConstants.GetInt(11516) != 0;
                                group.ShowCaptionButton = NumericConstants.GetInt(11520) != 0;
                                group.AllowMinimize = NumericConstants.GetInt(11524) != 0;
                                group.Text = MainApplication.StringResources.GetString(ResourceKeys.GetString(29943));
                                restoreItem = new BarButtonItem();
                                restoreItem.AllowHtmlText = (DefaultBoolean)NumericConstants.GetInt(11528);
                                restoreItem.AllowGlyphSkinning = (DefaultBoolean)NumericConstants.GetInt(11532);
                                restoreItem.ButtonStyle = (BarButtonStyle)NumericConstants.GetInt(11536);
                                restoreItem.ActAsDropDown = NumericConstants.GetInt(11540) != 0;
                                restoreItem.CausesValidation = NumericConstants.GetInt(11544) != 0;
                                restoreItem.PaintStyle = (BarItemPaintStyle)NumericConstants.GetInt(11548);
                                restoreItem.RibbonStyle = (RibbonItemStyles)NumericConstants.GetInt(11552);
                                // The button reuses the same string key as the restore action's
                                // caption, so both entry points show the same text.
                                restoreItem.Caption = MainApplication.StringResources.GetString(ResourceKeys.GetString(29804));
                                restoreItem.Glyph = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29998));
                                restoreItem.LargeGlyph = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(30051));
                                // The click handler is the context's, so the ribbon button and the
                                // document action restore the same queried document, and the
                                // button keeps that context reachable.
                                restoreItem.ItemClick += new ItemClickEventHandler(closeContext.HandleRestoreItemClick);
                                // The item must be registered in the ribbon's Items collection
                                // before a link to it can be placed in the group.
                                editor.Ribbon.Items.Add(restoreItem);
                                group.ItemLinks.Add(restoreItem);
                            }
                        }
                        // Initialization is forced only after every setting, page and item has
                        // been applied, so the ribbon is built with its final content.
                        editor.Ribbon.ForceInitialize();
                    }
                }
            } catch (System.Exception ex) {
                // The array order is fixed: the manager, the event sender and arguments, then each
                // local in declaration order, letting the report show how far the method got.
                object[] values = new object[15];
                values[0] = this;
                values[1] = sender;
                values[2] = e;
                values[3] = closeContext;
                values[4] = queryControlHandler;
                values[5] = editor;
                values[6] = doc;
                values[7] = deactivatedHandler;
                values[8] = closeAction;
                values[9] = closeMatchingAction;
                values[10] = restoreAction;
                values[11] = category;
                values[12] = page;
                values[13] = group;
                values[14] = restoreItem;
                ExceptionLogger.Report(ex, values);
                // A bare rethrow keeps the original stack trace after logging, so callers still
                // see the failure.
                throw;
            }
        }
    }
}
