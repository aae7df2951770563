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
        private void OnQueryControl(object sender, QueryControlEventArgs e) {
            DocumentCloseContext locals = default(DocumentCloseContext);
            System.EventHandler<QueryControlEventArgs> evt = default(System.EventHandler<QueryControlEventArgs>);
            IDocumentEditor editor = default(IDocumentEditor);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document doc = default(DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document);
            System.EventHandler evtDeact = default(System.EventHandler);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction act = default(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction act2 = default(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction act3 = default(DevExpress.XtraBars.Docking2010.Views.WindowsUI.DelegateAction);
            RibbonPageCategory cat = default(RibbonPageCategory);
            RibbonPage page = default(RibbonPage);
            RibbonPageGroup group = default(RibbonPageGroup);
            BarButtonItem bbi = default(BarButtonItem);
            try {
                locals = new DocumentCloseContext();
                locals.Owner = this;
                locals.QueryArgs = e;
                evt = QueryControlRequested;
                if (evt != null) {
                    evt(sender, locals.QueryArgs);
                }
                if (locals.QueryArgs.Control == null) {
                    return;
                }
                editor = locals.QueryArgs.Control as IDocumentEditor;
                if (editor != null) {
                    if (!editor.IsLoaded) {
                        evtDeact = Deactivated;
                        if (evtDeact != null) {
                            evtDeact(locals.QueryArgs.Document, EventArgs.Empty);
                        }
                        if ((object)locals.QueryArgs.Document != null) {
                            locals.QueryArgs.Document.Caption = StartPageKeys.DefaultCaption;
                        }
                        return;
                    }
                }
                doc = locals.QueryArgs.Document as DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document;
                if ((object)doc != null) {
                    if (Convert.ToBoolean(locals.QueryArgs.Document.Tag)) {
                        act = new DelegateAction(CachedPredicates.canRestorePredicate ?? (CachedPredicates.canRestorePredicate = new Func<bool>(CachedPredicates.Instance.CanNavigateBack)), new Action(locals.CloseQueriedDocument));
                        act.Caption = DocumentManagerLocalizer.GetString((DocumentManagerStringId)NumericConstants.GetInt(11376));
                        act.Type = (ActionType)NumericConstants.GetInt(11380);
                        act.Edge = (ActionEdge)NumericConstants.GetInt(11384);
                        act.Image = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29777));
                        act.Behavior = (ActionBehavior)NumericConstants.GetInt(11388);
                        doc.Actions.Insert(NumericConstants.GetInt(11392), act);
                    }
                    act2 = new DelegateAction(new Func<bool>(locals.HasMatchingDocument), new Action(locals.CloseMatchingDocuments));
                    act2.Caption = DocumentManagerLocalizer.GetString((DocumentManagerStringId)NumericConstants.GetInt(11396));
                    act2.Type = (ActionType)NumericConstants.GetInt(11400);
                    act2.Edge = (ActionEdge)NumericConstants.GetInt(11404);
                    act2.Image = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29777));
                    act2.Behavior = (ActionBehavior)NumericConstants.GetInt(11408);
                    doc.Actions.Insert(NumericConstants.GetInt(11412), act2);
                    if (editor != null) {
                        if (editor.ShowsContextTools) {
                            act3 = new DelegateAction(CachedPredicates.canMaximizePredicate ?? (CachedPredicates.canMaximizePredicate = new Func<bool>(CachedPredicates.Instance.CanNavigateForward)), new Action(locals.CloseDocument));
                            act3.Caption = MainApplication.StringResources.GetString(ResourceKeys.GetString(29804));
                            act3.Type = (ActionType)NumericConstants.GetInt(11416);
                            act3.Edge = (ActionEdge)NumericConstants.GetInt(11420);
                            act3.Image = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29861));
                            act3.Behavior = (ActionBehavior)NumericConstants.GetInt(11424);
                            doc.Actions.Insert(NumericConstants.GetInt(11428), act3);
                        }
                    }
                }
                if (editor != null) {
                    if ((object)editor.Ribbon != null) {
                        editor.Ribbon.AllowKeyTips = NumericConstants.GetInt(11432) != 0;
                        editor.Ribbon.AllowCustomization = NumericConstants.GetInt(11436) != 0;
                        editor.Ribbon.AllowMdiChildButtons = NumericConstants.GetInt(11440) != 0;
                        editor.Ribbon.AllowTrimPageText = NumericConstants.GetInt(11444) != 0;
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
                        editor.Ribbon.RibbonStyle = (RibbonControlStyle)(appShell.Ribbon.Minimized ? NumericConstants.GetInt(11512) : NumericConstants.GetInt(11508));
                        if (editor != null) {
                            if (editor.ShowsContextTools) {
                                cat = new RibbonPageCategory();
                                editor.Ribbon.PageCategories.Add(cat);
                                cat.Color = appShell.CategoryColor;
                                page = new RibbonPage();
                                editor.Ribbon.Pages.Add(page);
                                cat.Pages.Add(page);
                                page.Text = MainApplication.StringResources.GetString(ResourceKeys.GetString(29892));
                                group = new RibbonPageGroup();
                                page.Groups.Add(group);
                                group.AllowTextClipping = NumericConstants.GetInt(11516) != 0;
                                group.ShowCaptionButton = NumericConstants.GetInt(11520) != 0;
                                group.AllowMinimize = NumericConstants.GetInt(11524) != 0;
                                group.Text = MainApplication.StringResources.GetString(ResourceKeys.GetString(29943));
                                bbi = new BarButtonItem();
                                bbi.AllowHtmlText = (DefaultBoolean)NumericConstants.GetInt(11528);
                                bbi.AllowGlyphSkinning = (DefaultBoolean)NumericConstants.GetInt(11532);
                                bbi.ButtonStyle = (BarButtonStyle)NumericConstants.GetInt(11536);
                                bbi.ActAsDropDown = NumericConstants.GetInt(11540) != 0;
                                bbi.CausesValidation = NumericConstants.GetInt(11544) != 0;
                                bbi.PaintStyle = (BarItemPaintStyle)NumericConstants.GetInt(11548);
                                bbi.RibbonStyle = (RibbonItemStyles)NumericConstants.GetInt(11552);
                                bbi.Caption = MainApplication.StringResources.GetString(ResourceKeys.GetString(29804));
                                bbi.Glyph = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29998));
                                bbi.LargeGlyph = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(30051));
                                bbi.ItemClick += new ItemClickEventHandler(locals.HandleCloseItemClick);
                                editor.Ribbon.Items.Add(bbi);
                                group.ItemLinks.Add(bbi);
                            }
                        }
                        editor.Ribbon.ForceInitialize();
                    }
                }
            } catch (System.Exception ee) {
                object[] a = new object[15];
                a[0] = this;
                a[1] = sender;
                a[2] = e;
                a[3] = locals;
                a[4] = evt;
                a[5] = editor;
                a[6] = doc;
                a[7] = evtDeact;
                a[8] = act;
                a[9] = act2;
                a[10] = act3;
                a[11] = cat;
                a[12] = page;
                a[13] = group;
                a[14] = bbi;
                ExceptionLogger.Report(ee, a);
                throw;
            }
        }
    }
}
