// Stand-in for DevExpress DevExpress.XtraBars.Ribbon, .Ribbon.ViewInfo (DevExpress cannot be had here): a ribbon that shows its pages, groups and item links as tabs and buttons, merges child ribbons, and a backstage view with tabs and buttons.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
	public enum RibbonControlStyle { Default = 0, Office2007 = 1, Office2010 = 2, MacOffice = 3, Office2013 = 4, TabletOffice = 5, OfficeUniversal = 6, Office2019 = 7 }
	public enum RibbonMdiMergeStyle { Default = 0, Always = 1, OnlyWhenMaximized = 2, Never = 3 }
	public enum RibbonQuickAccessToolbarLocation { Default = 0, Above = 1, Below = 2, Hidden = 3 }
	public enum ShowPageHeadersMode { Default = 0, Show = 1, Hide = 2, ShowOnMultiplePages = 3 }
	public enum BackstageViewPaintStyle { Default = 0, Flat = 1, Skin = 2 }
	public enum BackstageViewStyle { Default = 0, Office2010 = 1, Office2013 = 2 }

	public partial class RibbonMergeEventArgs : EventArgs
	{
		public RibbonMergeEventArgs(RibbonControl mergeOwner, RibbonControl mergedChild) { MergeOwner = mergeOwner; MergedChild = mergedChild; }
		public RibbonControl MergeOwner { get; }
		public RibbonControl MergedChild { get; }
	}

	public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);

	public class RibbonCollection<T> : Collection<T>
	{
		public event EventHandler Changed;
		public void AddRange(T[] items) { foreach (T item in items) Add(item); }
		protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
	}

	public partial class RibbonPageGroupCollection : RibbonCollection<RibbonPageGroup> { }
	public partial class RibbonPageCollection : RibbonCollection<RibbonPage> { }
	public partial class RibbonPageCategoryCollection : RibbonCollection<RibbonPageCategory> { }
	public partial class RibbonBarItems : RibbonCollection<BarItem> { }

	public partial class RibbonPageGroup : Component
	{
		public RibbonPageGroup() { }
		public RibbonPageGroup(string text) { Text = text; }
		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public bool ShowCaptionButton { get; set; } = true;
		public bool AllowTextClipping { get; set; } = true;
		public bool AllowMinimize { get; set; } = true;
		public Image Glyph { get; set; }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
	}

	public partial class RibbonPage : Component
	{
		public RibbonPage() { }
		public RibbonPage(string text) { Text = text; }
		public string Name { get; set; }
		public string Text { get; set; }
		public bool Visible { get; set; } = true;
		public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
		public RibbonPageCategory Category { get; internal set; }
	}

	public partial class RibbonPageCategory : Component
	{
		public RibbonPageCategory() { Pages.Changed += (s, e) => { foreach (RibbonPage p in Pages) p.Category = this; }; }
		public string Name { get; set; }
		public string Text { get; set; }
		public Color Color { get; set; }
		public bool Visible { get; set; } = true;
		public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
	}

	public partial class RibbonControl : Control, ISupportInitialize
	{
		/// <summary>
		/// DevExpress draws a skinned ribbon, while this stub shows each visible page as a tab of a
		/// TabControl, with one GroupBox per visible group and a flat button per item link;
		/// RibbonStyle, ShowPageHeadersMode, ToolbarLocation and the caption options are stored but
		/// not used.
		/// </summary>
		readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
		readonly Button applicationButton = new Button { Dock = DockStyle.Left, Width = 56, FlatStyle = FlatStyle.Flat, Text = "File" };
		readonly List<RibbonControl> mergedChildren = new List<RibbonControl>();
		RibbonViewInfo viewInfo;
		int initCount;
		bool rebuildPending;

		public RibbonControl()
		{
			Dock = DockStyle.Top;
			Height = 124;
			ExpandCollapseItem = new BarButtonItem { Caption = "Expand/Collapse" };
			Controls.Add(tabs);
			Controls.Add(applicationButton);
			applicationButton.Visible = false;
			applicationButton.Click += (s, e) => ShowApplicationButtonContentControl();
			Pages.Changed += (s, e) => Rebuild();
			PageCategories.Changed += (s, e) => Rebuild();
			Items.Changed += (s, e) => { foreach (BarItem item in Items) { item.Changed -= OnItemChanged; item.Changed += OnItemChanged; } };
		}

		void OnItemChanged(object sender, EventArgs e) => Rebuild();

		public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
		public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
		public RibbonBarItems Items { get; } = new RibbonBarItems();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public BarItem ExpandCollapseItem { get; }
		public int MaxItemId { get; set; }
		public Image ApplicationIcon { get; set; }
		public string ApplicationCaption { get; set; }
		public RibbonControlStyle RibbonStyle { get; set; }
		/// <summary>
		/// Stored but not used: child ribbons merge here only through explicit MergeRibbon calls,
		/// whereas DevExpress merges MDI child ribbons by itself according to this style.
		/// </summary>
		public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
		public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
		public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
		public RibbonStatusBar StatusBar { get; set; }
		public RibbonControl MergeOwner { get; private set; }
		public bool AllowMdiChildButtons { get; set; } = true;
		public bool AllowTrimPageText { get; set; } = true;
		public bool ShowCategoryInCaption { get; set; } = true;
		public bool ShowItemCaptionsInCaptionBar { get; set; }
		public bool ShowItemCaptionsInPageHeader { get; set; }
		public DefaultBoolean DrawGroupCaptions { get; set; }

		public void ForceInitialize()
		{
			if (!IsHandleCreated) CreateControl();
			Rebuild();
		}

		Control applicationButtonDropDownControl;

		public Control ApplicationButtonDropDownControl
		{
			get => applicationButtonDropDownControl;
			set { applicationButtonDropDownControl = value; applicationButton.Visible = value != null; }
		}

		/// <summary>
		/// DevExpress collapses the page area when minimized, while this stub only changes the
		/// control height, to the tab strip plus 8 pixels or back to 124.
		/// </summary>
		public bool Minimized
		{
			get => tabs.Height <= tabs.ItemSize.Height + 4 && tabs.Dock != DockStyle.Fill;
			set { Height = value ? tabs.ItemSize.Height + 8 : 124; }
		}

		public RibbonPage SelectedPage
		{
			get => tabs.SelectedTab?.Tag as RibbonPage;
			set { foreach (TabPage tab in tabs.TabPages) if (tab.Tag == value) tabs.SelectedTab = tab; }
		}

		public event RibbonMergeEventHandler Merge;
		public event RibbonMergeEventHandler UnMerge;

		public RibbonViewInfo ViewInfo => viewInfo ?? (viewInfo = CreateViewInfo());
		protected virtual RibbonViewInfo CreateViewInfo() => new RibbonViewInfo(this);

		public void BeginInit() => initCount++;
		public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }

		/// <summary>
		/// DevExpress shows a backstage view over the form or a drop-down menu, while this stub
		/// docks the content to fill the owning form, brings it to the front and raises Shown when
		/// it is a backstage view.
		/// </summary>
		public virtual void ShowApplicationButtonContentControl()
		{
			Control content = ApplicationButtonDropDownControl;
			Form form = FindForm();
			if (content == null || form == null) return;
			if (content is BackstageViewControl backstage) backstage.Ribbon = this;
			if (content.Parent == form && content.Visible) return;
			if (content.Parent != form) form.Controls.Add(content);
			content.Dock = DockStyle.Fill;
			content.Visible = true;
			content.BringToFront();
			(content as BackstageViewControl)?.RaiseShown();
		}

		public virtual void HideApplicationButtonContentControl()
		{
			Control content = ApplicationButtonDropDownControl;
			if (content == null || !content.Visible) return;
			content.Visible = false;
			(content as BackstageViewControl)?.RaiseHidden();
		}

		public void MergeRibbon(RibbonControl child)
		{
			if (child == null || child == this || mergedChildren.Contains(child)) return;
			mergedChildren.Add(child);
			child.MergeOwner = this;
			child.Visible = false;
			Rebuild();
			Merge?.Invoke(this, new RibbonMergeEventArgs(this, child));
		}

		public void UnMergeRibbon()
		{
			if (mergedChildren.Count == 0) return;
			RibbonControl[] children = mergedChildren.ToArray();
			mergedChildren.Clear();
			foreach (RibbonControl child in children)
			{
				child.MergeOwner = null;
				child.Visible = true;
			}
			Rebuild();
			foreach (RibbonControl child in children) UnMerge?.Invoke(this, new RibbonMergeEventArgs(this, child));
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			Rebuild();
		}

		IEnumerable<RibbonPage> AllPages()
		{
			foreach (RibbonPage page in Pages) if (page.Category == null || !PageCategories.Contains(page.Category)) yield return page;
			// Pages of visible categories are added as plain tabs after the uncategorized pages,
			// whereas DevExpress shows them under colored category headers; the category Color is
			// not used here.
			foreach (RibbonPageCategory category in PageCategories)
				if (category.Visible)
					foreach (RibbonPage page in category.Pages) yield return page;
			foreach (RibbonControl child in mergedChildren)
				foreach (RibbonPage page in child.AllPages()) yield return page;
		}

		internal void Rebuild()
		{
			if (initCount > 0 || IsDisposed) return;
			if (!IsHandleCreated) { rebuildPending = true; return; }
			rebuildPending = false;
			RibbonPage selected = SelectedPage;
			tabs.SuspendLayout();
			tabs.TabPages.Clear();
			foreach (RibbonPage page in AllPages())
			{
				if (!page.Visible) continue;
				TabPage tab = new TabPage(page.Text ?? page.Name ?? string.Empty) { Tag = page };
				FlowLayoutPanel groupsPanel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
				foreach (RibbonPageGroup group in page.Groups)
				{
					if (!group.Visible) continue;
					GroupBox box = new GroupBox { Text = group.Text ?? string.Empty, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(3), MaximumSize = new Size(0, 84) };
					FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false };
					foreach (BarItemLink link in group.ItemLinks)
						if (link.Item != null && link.Item.Visibility != BarItemVisibility.Never && link.Item.Visibility != BarItemVisibility.OnlyInCustomizing)
							buttons.Controls.Add(CreateButton(link.Item));
					box.Controls.Add(buttons);
					groupsPanel.Controls.Add(box);
				}
				tab.Controls.Add(groupsPanel);
				tabs.TabPages.Add(tab);
			}
			tabs.ResumeLayout();
			if (selected != null) SelectedPage = selected;
		}

		static Control CreateButton(BarItem item)
		{
			if (item is BarSubItem sub)
			{
				Button menuButton = CreatePlainButton(item);
				menuButton.Click += (s, e) =>
				{
					ContextMenuStrip menu = new ContextMenuStrip();
					foreach (BarItem child in sub.SubItems())
					{
						BarItem current = child;
						menu.Items.Add(new ToolStripMenuItem(current.Caption, current.Glyph, (o, a) => current.PerformClick()) { Enabled = current.Enabled });
					}
					menu.Show(menuButton, new Point(0, menuButton.Height));
				};
				return menuButton;
			}
			Button button = CreatePlainButton(item);
			button.Click += (s, e) => item.PerformClick();
			return button;
		}

		static Button CreatePlainButton(BarItem item)
		{
			Image glyph = item.RibbonStyle == RibbonItemStyles.Large ? item.LargeGlyph ?? item.Glyph : item.Glyph ?? item.LargeGlyph;
			string text = string.IsNullOrEmpty(item.Caption) ? item.Name : item.Caption;
			return new Button
			{
				Text = text,
				Image = glyph,
				TextImageRelation = glyph == null ? TextImageRelation.Overlay : TextImageRelation.ImageAboveText,
				AutoSize = true,
				Enabled = item.Enabled,
				FlatStyle = FlatStyle.Flat,
				Tag = item,
				MinimumSize = new Size(48, 0)
			};
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible && rebuildPending) Rebuild();
		}
	}

	public partial class RibbonStatusBar : Control
	{
		readonly List<RibbonStatusBar> merged = new List<RibbonStatusBar>();

		public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; }
		public RibbonStatusBar(RibbonControl ribbon) : this() { Ribbon = ribbon; if (ribbon != null) ribbon.StatusBar = this; }

		public RibbonControl Ribbon { get; set; }
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

		public void MergeStatusBar(RibbonStatusBar child)
		{
			if (child == null || merged.Contains(child)) return;
			merged.Add(child);
			Invalidate();
		}

		public void UnMergeStatusBar()
		{
			merged.Clear();
			Invalidate();
		}

		/// <summary>
		/// Only the captions of the own and merged item links are drawn, as plain text side by
		/// side, so status bar items cannot be clicked in this stub, unlike DevExpress.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int x = 4;
			foreach (BarItemLink link in ItemLinks.Concat(merged.SelectMany(m => m.ItemLinks)))
			{
				string text = link.Item?.Caption ?? string.Empty;
				TextRenderer.DrawText(e.Graphics, text, Font, new Point(x, 4), ForeColor);
				x += TextRenderer.MeasureText(text, Font).Width + 12;
			}
		}
	}

	public partial class GalleryItem
	{
		public GalleryItem() { }
		public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
		public string Caption { get; set; } = string.Empty;
		public string Description { get; set; } = string.Empty;
		public string Hint { get; set; }
		public Image Image { get; set; }
		public object Value { get; set; }
		public bool Checked { get; set; }
	}

	public partial class GalleryItemCollection : List<GalleryItem> { }

	public partial class GalleryItemGroup
	{
		public string Caption { get; set; }
		public GalleryItemCollection Items { get; } = new GalleryItemCollection();
	}

	public partial class GalleryItemGroupCollection : List<GalleryItemGroup> { }

	public partial class BaseGallery
	{
		public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
		public event EventHandler<GalleryItemClickEventArgs> ItemClick;
		internal void RaiseItemClick(GalleryItem item) => ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
	}

	public partial class GalleryItemClickEventArgs : EventArgs
	{
		public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
		public GalleryItem Item { get; }
	}

	/// <summary>Shows the gallery's items as buttons, group by group.</summary>
	public partial class GalleryControl : Control, ISupportInitialize
	{
		readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

		public GalleryControl() { Controls.Add(panel); }

		public BaseGallery Gallery { get; } = new BaseGallery();

		public void BeginInit() { }
		/// <summary>
		/// Items appear only after EndInit or an explicit RefreshItems call, so later changes to
		/// Gallery.Groups stay unseen until then, whereas DevExpress updates the gallery by itself.
		/// </summary>
		public void EndInit() => RefreshItems();

		public void RefreshItems()
		{
			panel.Controls.Clear();
			foreach (GalleryItemGroup group in Gallery.Groups)
			{
				if (!string.IsNullOrEmpty(group.Caption))
				{
					Label header = new Label { Text = group.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
					panel.Controls.Add(header);
					panel.SetFlowBreak(header, true);
				}
				foreach (GalleryItem item in group.Items)
				{
					GalleryItem current = item;
					Button button = new Button { Text = item.Caption, Image = item.Image, AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText };
					new ToolTip().SetToolTip(button, item.Hint ?? item.Description);
					button.Click += (s, e) => Gallery.RaiseItemClick(current);
					panel.Controls.Add(button);
				}
			}
		}
	}

	public partial class RibbonForm : XtraForm
	{
		RibbonControl ribbon;

		/// <summary>
		/// Only stored: DevExpress's RibbonForm merges the ribbon into its title bar, which this
		/// stub does not do.
		/// </summary>
		public RibbonControl Ribbon
		{
			get => ribbon;
			set => ribbon = value;
		}

		public RibbonStatusBar StatusBar { get; set; }
	}

	public partial class BackstageViewItemEventArgs : EventArgs
	{
		public BackstageViewItemEventArgs(BackstageViewItemBase item) { Item = item; }
		public BackstageViewItemBase Item { get; }
	}

	public delegate void BackstageViewItemEventHandler(object sender, BackstageViewItemEventArgs e);

	public partial class BackstageViewItemBase : Component
	{
		bool visible = true;
		bool enabled = true;

		public string Caption { get; set; }
		public string Description { get; set; }
		public Image Glyph { get; set; }
		public object Tag { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public ItemHorizontalAlignment HorizontalAlignment { get; set; }
		public ItemHorizontalAlignment TextAlignment { get; set; }
		public ItemLocation ItemLocation { get; set; }
		public bool Visible { get => visible; set { visible = value; Owner?.RefreshItems(); } }
		public bool Enabled { get => enabled; set { enabled = value; Owner?.RefreshItems(); } }
		public BackstageViewControl Owner { get; internal set; }

		public event BackstageViewItemEventHandler ItemClick;

		internal virtual void RaiseClick()
		{
			ItemClick?.Invoke(this, new BackstageViewItemEventArgs(this));
			Owner?.RaiseItemClick(this);
		}

		internal string DisplayText => string.IsNullOrEmpty(Caption) ? Description ?? string.Empty : Caption;
	}

	public partial class BackstageViewButtonItem : BackstageViewItemBase
	{
		bool isChecked;
		public bool Checked { get => isChecked; set { isChecked = value; Owner?.RefreshItems(); } }
	}

	public partial class BackstageViewItemSeparator : BackstageViewItemBase { }

	public partial class BackstageViewClientControl : Panel
	{
		public BackstageViewClientControl() { Dock = DockStyle.Fill; }
	}

	public partial class BackstageViewTabItem : BackstageViewItemBase
	{
		bool selected;

		public BackstageViewClientControl ContentControl { get; set; }

		public bool Selected
		{
			get => selected;
			set
			{
				if (selected == value) return;
				selected = value;
				if (value && Owner != null) Owner.SelectedTab = this;
				else if (!value && Owner != null && Owner.SelectedTab == this) Owner.SelectedTab = null;
			}
		}

		internal void SetSelected(bool value) => selected = value;

		internal override void RaiseClick()
		{
			if (Owner != null) Owner.SelectedTab = this;
			base.RaiseClick();
		}
	}

	public partial class BackstageViewItemCollection : Collection<BackstageViewItemBase>
	{
		readonly BackstageViewControl owner;
		internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
		protected override void InsertItem(int index, BackstageViewItemBase item) { base.InsertItem(index, item); item.Owner = owner; owner.RefreshItems(); }
		protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.RefreshItems(); }
		protected override void ClearItems() { foreach (BackstageViewItemBase item in this) item.Owner = null; base.ClearItems(); owner.RefreshItems(); }
	}

	public partial class BackstageViewControl : Control
	{
		readonly Panel itemPanel = new Panel { Dock = DockStyle.Left, Width = 180 };
		readonly Panel contentPanel = new Panel { Dock = DockStyle.Fill };
		BackstageViewTabItem selectedTab;
		int updateCount;

		/// <summary>
		/// DevExpress draws a skinned backstage view, while this stub paints its items into a
		/// 180-pixel panel on the left and shows the selected tab's content on the right; Style,
		/// PaintStyle and AllowGlyphSkinning are stored but not used.
		/// </summary>
		public BackstageViewControl()
		{
			Items = new BackstageViewItemCollection(this);
			ViewInfo = new BackstageViewInfo(this);
			base.Controls.Add(contentPanel);
			base.Controls.Add(itemPanel);
			Button back = new Button { Text = "\u2190", Dock = DockStyle.Top, Height = 32, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft };
			back.FlatAppearance.BorderSize = 0;
			back.Click += (s, e) => Ribbon?.HideApplicationButtonContentControl();
			itemPanel.Controls.Add(back);
			itemPanel.MouseDown += (s, e) =>
			{
				DXMouseEventArgs args = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
				OnMouseDown(args);
				if (args.Handled || e.Button != MouseButtons.Left) return;
				BackstageViewItemViewInfo info = ViewInfo.GetItemByPoint(e.Location);
				if (info != null && info.Item.Enabled && !(info.Item is BackstageViewItemSeparator)) info.Item.RaiseClick();
			};
			itemPanel.Paint += PaintItems;
			Visible = false;
		}

		public BackstageViewItemCollection Items { get; }
		public BackstageViewInfo ViewInfo { get; }
		public RibbonControl Ribbon { get; set; }
		public bool AllowGlyphSkinning { get; set; }
		public bool ShowPopupContainerEdit { get; set; }
		public BackstageViewPaintStyle PaintStyle { get; set; }
		public BackstageViewStyle Style { get; set; }

		public new ControlCollection Controls => contentPanel.Controls;

		public BackstageViewTabItem SelectedTab
		{
			get => selectedTab;
			set
			{
				if (selectedTab == value) return;
				selectedTab?.SetSelected(false);
				selectedTab = value;
				selectedTab?.SetSelected(true);
				foreach (Control c in contentPanel.Controls) c.Visible = selectedTab != null && c == selectedTab.ContentControl;
				if (selectedTab?.ContentControl != null)
				{
					if (selectedTab.ContentControl.Parent != contentPanel) contentPanel.Controls.Add(selectedTab.ContentControl);
					selectedTab.ContentControl.Visible = true;
					selectedTab.ContentControl.BringToFront();
				}
				SelectedTabChanged?.Invoke(this, new BackstageViewItemEventArgs(selectedTab));
				RefreshItems();
			}
		}

		public event EventHandler Shown;
		public event EventHandler Hidden;
		public event BackstageViewItemEventHandler ItemClick;
		public event BackstageViewItemEventHandler SelectedTabChanged;

		public void BeginUpdate() => updateCount++;
		public void EndUpdate() { if (updateCount > 0) updateCount--; RefreshItems(); }

		public void Close() => (Ribbon ?? new RibbonControl { ApplicationButtonDropDownControl = this }).HideApplicationButtonContentControl();

		internal void RaiseShown() => Shown?.Invoke(this, EventArgs.Empty);
		internal void RaiseHidden() => Hidden?.Invoke(this, EventArgs.Empty);
		internal void RaiseItemClick(BackstageViewItemBase item) => ItemClick?.Invoke(this, new BackstageViewItemEventArgs(item));

		internal void RefreshItems()
		{
			if (updateCount > 0) return;
			ViewInfo.Calculate(Font);
			itemPanel.Invalidate();
		}

		void PaintItems(object sender, PaintEventArgs e)
		{
			ViewInfo.Calculate(Font);
			foreach (BackstageViewItemViewInfo info in ViewInfo.Items)
			{
				if (info.Item is BackstageViewItemSeparator)
				{
					e.Graphics.DrawLine(SystemPens.ControlDark, info.Bounds.Left + 8, info.Bounds.Top + info.Bounds.Height / 2, info.Bounds.Right - 8, info.Bounds.Top + info.Bounds.Height / 2);
					continue;
				}
				if (info.Item == selectedTab || (info.Item as BackstageViewButtonItem)?.Checked == true) e.Graphics.FillRectangle(SystemBrushes.Highlight, info.Bounds);
				int x = info.Bounds.Left + 8;
				if (info.Item.Glyph != null)
				{
					e.Graphics.DrawImage(info.Item.Glyph, new Rectangle(x, info.Bounds.Top + (info.Bounds.Height - 24) / 2, 24, 24));
					x += 30;
				}
				TextRenderer.DrawText(e.Graphics, info.Item.DisplayText, Font, new Rectangle(x, info.Bounds.Top, info.Bounds.Right - x, info.Bounds.Height),
					!info.Item.Enabled ? SystemColors.GrayText : info.Item == selectedTab || (info.Item as BackstageViewButtonItem)?.Checked == true ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}
	}
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
	public partial class RibbonViewInfo
	{
		public RibbonViewInfo(RibbonControl ribbon) { Ribbon = ribbon; }
		public RibbonControl Ribbon { get; }
	}

	public partial class BackstageViewItemViewInfo
	{
		public BackstageViewItemViewInfo(BackstageViewItemBase item, Rectangle bounds) { Item = item; Bounds = bounds; }
		public BackstageViewItemBase Item { get; }
		public Rectangle Bounds { get; }
	}

	public partial class BackstageViewInfo
	{
		readonly BackstageViewControl owner;
		public BackstageViewInfo(BackstageViewControl owner) { this.owner = owner; }
		public List<BackstageViewItemViewInfo> Items { get; } = new List<BackstageViewItemViewInfo>();

		internal void Calculate(Font font)
		{
			Items.Clear();
			int y = 40;
			foreach (BackstageViewItemBase item in owner.Items)
			{
				if (!item.Visible) continue;
				int h = item is BackstageViewItemSeparator ? 9 : Math.Max(36, TextRenderer.MeasureText("Wg", font).Height + 12);
				Items.Add(new BackstageViewItemViewInfo(item, new Rectangle(0, y, 180, h)));
				y += h;
			}
		}

		public BackstageViewItemViewInfo GetItemByPoint(Point point)
		{
			if (Items.Count == 0) Calculate(owner.Font);
			return Items.FirstOrDefault(i => i.Bounds.Contains(point));
		}
	}
}
