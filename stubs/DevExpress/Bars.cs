// Stand-in for DevExpress DevExpress.XtraBars, .XtraBars.Commands (DevExpress cannot be had here): bar items that keep their caption, glyph and links and raise ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always = 0, Never = 1, OnlyInCustomizing = 2, OnlyInRuntime = 3 }

	public enum BarButtonStyle { Default = 0, Check = 1, DropDown = 2, CheckDropDown = 3 }
	public enum BarItemPaintStyle { Standard = 0, Caption = 1, CaptionGlyph = 2, CaptionInMenu = 3 }

	[Flags]
	public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

	public partial class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
		public BarItem Item { get; }
		public BarItemLink Link { get; }
	}

	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public partial class BarItem : Component
	{
		string caption = string.Empty;
		bool enabled = true;
		BarItemVisibility visibility;

		public int Id { get; set; }
		public string Name { get; set; }
		public string Caption { get => caption; set { caption = value; OnChanged(); } }
		public string Description { get; set; }
		public string Hint { get; set; }
		public Image Glyph { get; set; }
		public Image LargeGlyph { get; set; }
		public object Tag { get; set; }
		public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
		public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
		public RibbonItemStyles RibbonStyle { get; set; }
		public DefaultBoolean AllowHtmlText { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public bool CausesValidation { get; set; }

		public event ItemClickEventHandler ItemClick;
		internal event EventHandler Changed;

		protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

		public virtual void PerformClick()
		{
			if (Enabled) OnItemClick(new ItemClickEventArgs(this, null));
		}

		protected virtual void OnItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
	}

	public partial class BarButtonItem : BarItem
	{
		public BarButtonStyle ButtonStyle { get; set; }
		public bool ActAsDropDown { get; set; }
	}

	public partial class BarCheckItem : BarItem
	{
		bool isChecked;
		public bool Checked { get => isChecked; set { isChecked = value; OnChanged(); } }
		protected override void OnItemClick(ItemClickEventArgs e) { Checked = !Checked; base.OnItemClick(e); }
	}

	public partial class BarItemLink
	{
		public BarItemLink(BarItem item) { Item = item; }
		public BarItem Item { get; }
		public bool BeginGroup { get; set; }
	}

	public partial class BarItemLinkCollection : Collection<BarItemLink>
	{
		public BarItemLink Add(BarItem item) { BarItemLink link = new BarItemLink(item); Add(link); return link; }
		public BarItemLink Add(BarItem item, bool beginGroup) { BarItemLink link = Add(item); link.BeginGroup = beginGroup; return link; }
	}

	public partial class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) { Item = item; }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
		public BarItem Item { get; }
		public bool BeginGroup { get; }
	}

	public partial class LinksInfo : List<LinkPersistInfo> { }

	public partial class BarSubItem : BarItem
	{
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

		internal IEnumerable<BarItem> SubItems()
		{
			foreach (LinkPersistInfo info in LinksPersistInfo) yield return info.Item;
			foreach (BarItemLink link in ItemLinks) yield return link.Item;
		}
	}

	public partial class BarButtonGroup : BarItem
	{
		public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
	}

	public partial class BarWorkspaceMenuItem : BarSubItem
	{
		/// <summary>
		/// Only stored in this stub, which builds no menu entries from the manager, whereas
		/// DevExpress fills this menu with items for the manager's workspaces.
		/// </summary>
		public WorkspaceManager WorkspaceManager { get; set; }
	}

}

namespace DevExpress.XtraBars.Commands
{
	public partial class CommandBarGalleryDropDown : Component
	{
		public CommandBarGalleryDropDown() { }
		public CommandBarGalleryDropDown(IContainer container) { container?.Add(this); }
		public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
	}
}
