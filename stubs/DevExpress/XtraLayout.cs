// Stand-in for DevExpress DevExpress.XtraLayout, .XtraLayout.Utils (DevExpress cannot be had here): a layout control whose groups stack their items in rows and place the items' controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
	public enum InsertType { Left = 0, Right = 1, Top = 2, Bottom = 3 }
	public enum LayoutVisibility { Always = 0, Never = 1, OnlyInCustomization = 2, OnlyInRuntime = 3 }

	public struct Padding
	{
		public Padding(int all) : this(all, all, all, all) { }
		public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
		public int All { get => Left == Right && Left == Top && Left == Bottom ? Left : -1; set { Left = Right = Top = Bottom = value; } }
		public int Width => Left + Right;
		public int Height => Top + Bottom;
		public static readonly Padding Empty = new Padding(0);
	}
}

namespace DevExpress.XtraLayout
{
	using DevExpress.XtraLayout.Utils;
	using Padding = DevExpress.XtraLayout.Utils.Padding;

	public enum SizeConstraintsType { Default = 0, SupportHorzAlignment = 1, Custom = 2 }
	public enum TextAlignModeGroup { UseParentOptions = 0, AlignLocal = 1, AlignWithChildren = 2, AutoSize = 3, CustomSize = 4 }
	public enum TextAlignModeItem { UseParentOptions = 0, AutoSize = 1, CustomSize = 2 }

	public partial class OptionsItemText
	{
		/// <summary>
		/// TextAlignMode is stored but never read in this stub, so each caption takes its own
		/// measured width, whereas DevExpress can align the captions in a group to a common width.
		/// </summary>
		public TextAlignModeGroup TextAlignMode { get; set; }
	}

	public abstract partial class BaseLayoutItem
	{
		string text;
		bool textVisible = true;
		Size size;

		public string Name { get; set; }
		public string Text { get => text; set { text = value; Changed(); } }
		public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
		public Locations TextLocation { get; set; }
		public Padding Padding { get; set; } = new Padding(2);
		public Padding Spacing { get; set; } = Padding.Empty;
		public Size MinSize { get; set; }
		public Size MaxSize { get; set; }
		public Size Size { get => size; set { size = value; Changed(); } }
		public SizeConstraintsType SizeConstraintsType { get; set; }
		public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
		public LayoutVisibility Visibility { get; set; }
		public object Tag { get; set; }
		public LayoutControlGroup Parent { get; internal set; }
		Rectangle bounds;
		public Rectangle Bounds { get => bounds; internal set { bounds = value; size = value.Size; } }
		internal Rectangle TextBounds { get; set; }

		public virtual LayoutControl Owner => Parent?.Owner;

		protected void Changed() => Owner?.RequestLayout();

		internal bool IsVisible => Visibility == LayoutVisibility.Always || Visibility == LayoutVisibility.OnlyInRuntime;

		internal Size TextSize(Font font)
		{
			if (!TextVisible || string.IsNullOrEmpty(Text)) return Size.Empty;
			return TextRenderer.MeasureText(Text, AppearanceItemCaption.Font ?? font);
		}

		internal abstract Size PreferredSize(Font font);
		internal abstract void Arrange(Rectangle bounds, Font font);

		internal bool FixedWidth => SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Width > 0;
	}

	public partial class LayoutControlItem : BaseLayoutItem
	{
		Control control;

		public Control Control
		{
			get => control;
			set
			{
				if (control == value) return;
				if (control != null && Owner != null) Owner.Controls.Remove(control);
				control = value;
				if (control != null && Owner != null) Owner.Controls.Add(control);
				Changed();
			}
		}

		public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;
		public bool FillControlToClientArea { get; set; } = true;

		internal override Size PreferredSize(Font font)
		{
			Size t = TextSize(font);
			Size c = control == null ? Size.Empty : (control.AutoSize ? control.PreferredSize : control.Size);
			if (control != null) c = new Size(Math.Max(c.Width, control.MinimumSize.Width), Math.Max(c.Height, control.MinimumSize.Height));
			Size s = TextLocation == Locations.Top || TextLocation == Locations.Bottom
				? new Size(Math.Max(t.Width, c.Width), t.Height + c.Height + (t.IsEmpty ? 0 : 2))
				: new Size(t.Width + c.Width + (t.IsEmpty ? 0 : 5), Math.Max(t.Height, c.Height));
			s = new Size(s.Width + Padding.Width, s.Height + Padding.Height);
			if (SizeConstraintsType == SizeConstraintsType.Custom) s = new Size(Math.Max(s.Width, MinSize.Width), Math.Max(s.Height, MinSize.Height));
			if (FixedWidth) s.Width = Math.Min(s.Width, MaxSize.Width);
			if (SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0) s.Height = Math.Min(s.Height, MaxSize.Height);
			return s;
		}

		internal override void Arrange(Rectangle bounds, Font font)
		{
			Bounds = bounds;
			Rectangle inner = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top, Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - Padding.Height));
			Size t = TextSize(font);
			Rectangle area = inner;
			if (!t.IsEmpty)
			{
				switch (TextLocation)
				{
					case Locations.Top:
						TextBounds = new Rectangle(inner.X, inner.Y, inner.Width, t.Height);
						area = new Rectangle(inner.X, inner.Y + t.Height + 2, inner.Width, Math.Max(0, inner.Height - t.Height - 2));
						break;
					case Locations.Bottom:
						TextBounds = new Rectangle(inner.X, inner.Bottom - t.Height, inner.Width, t.Height);
						area = new Rectangle(inner.X, inner.Y, inner.Width, Math.Max(0, inner.Height - t.Height - 2));
						break;
					case Locations.Right:
						TextBounds = new Rectangle(inner.Right - t.Width, inner.Y, t.Width, inner.Height);
						area = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - t.Width - 5), inner.Height);
						break;
					default:
						TextBounds = new Rectangle(inner.X, inner.Y, t.Width, inner.Height);
						area = new Rectangle(inner.X + t.Width + 5, inner.Y, Math.Max(0, inner.Width - t.Width - 5), inner.Height);
						break;
				}
			}
			else TextBounds = Rectangle.Empty;
			if (control == null) return;
			if (FillControlToClientArea)
			{
				control.Bounds = control is TextBoxBase || control.MaximumSize.Height > 0 ? new Rectangle(area.X, area.Y, area.Width, Math.Min(area.Height, Math.Max(control.Height, control.MinimumSize.Height))) : area;
				if (control.Height < area.Height && !(control is TextBoxBase) && control.MaximumSize.Height == 0) control.Height = area.Height;
			}
			else
			{
				Size c = control.AutoSize ? control.PreferredSize : control.Size;
				int x = area.X, y = area.Y;
				string a = ControlAlignment.ToString();
				if (a.EndsWith("Center")) x += (area.Width - c.Width) / 2;
				else if (a.EndsWith("Right")) x += area.Width - c.Width;
				if (a.StartsWith("Middle")) y += (area.Height - c.Height) / 2;
				else if (a.StartsWith("Bottom")) y += area.Height - c.Height;
				control.Bounds = new Rectangle(x, y, Math.Min(c.Width, area.Width), Math.Min(c.Height, area.Height));
			}
		}
	}

	public partial class EmptySpaceItem : BaseLayoutItem
	{
		internal override Size PreferredSize(Font font) => SizeConstraintsType == SizeConstraintsType.Custom ? MinSize : Size.Empty;
		internal override void Arrange(Rectangle bounds, Font font) { Bounds = bounds; }
	}

	public partial class SimpleSeparator : BaseLayoutItem
	{
		public SimpleSeparator() { TextVisible = false; }
		internal override Size PreferredSize(Font font) => new Size(Padding.Width + 1, Padding.Height + 1);
		internal override void Arrange(Rectangle bounds, Font font) { Bounds = bounds; }
	}

	public partial class LayoutControlGroup : LayoutControlItem
	{
		/// <summary>
		/// Items sit in a list of rows, each laid out left to right, so an item cannot stand beside
		/// two stacked items as it can in a DevExpress layout.
		/// </summary>
		readonly List<List<BaseLayoutItem>> rows = new List<List<BaseLayoutItem>>();
		LayoutControl owner;

		public LayoutControlGroup() { TextVisible = true; }

		public override LayoutControl Owner => owner ?? base.Owner;
		internal void SetOwner(LayoutControl value) => owner = value;

		public bool GroupBordersVisible { get; set; } = true;
		public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
		public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

		public IList<BaseLayoutItem> Items => rows.SelectMany(r => r).ToList();

		public LayoutControlGroup AddGroup() => (LayoutControlGroup)AddItem(new LayoutControlGroup());
		public LayoutControlGroup AddGroup(string text) { LayoutControlGroup g = AddGroup(); g.Text = text; return g; }

		public LayoutControlItem AddItem() => (LayoutControlItem)AddItem(new LayoutControlItem());
		public LayoutControlItem AddItem(string text, Control control) { LayoutControlItem i = AddItem(); i.Text = text; i.Control = control; return i; }

		public BaseLayoutItem AddItem(BaseLayoutItem item)
		{
			Attach(item);
			rows.Add(new List<BaseLayoutItem> { item });
			Changed();
			return item;
		}

		public LayoutControlItem AddItem(BaseLayoutItem baseItem, InsertType insertType) => (LayoutControlItem)AddItem(new LayoutControlItem(), baseItem, insertType);

		public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
		{
			int r = rows.FindIndex(row => row.Contains(baseItem));
			if (r < 0) return AddItem(item);
			Attach(item);
			int c = rows[r].IndexOf(baseItem);
			switch (insertType)
			{
				case InsertType.Left: rows[r].Insert(c, item); break;
				case InsertType.Right: rows[r].Insert(c + 1, item); break;
				case InsertType.Top: rows.Insert(r, new List<BaseLayoutItem> { item }); break;
				default: rows.Insert(r + 1, new List<BaseLayoutItem> { item }); break;
			}
			Changed();
			return item;
		}

		public void Remove(BaseLayoutItem item)
		{
			foreach (List<BaseLayoutItem> row in rows) row.Remove(item);
			rows.RemoveAll(row => row.Count == 0);
			if (item is LayoutControlItem li && li.Control != null) Owner?.Controls.Remove(li.Control);
			item.Parent = null;
			Changed();
		}

		void Attach(BaseLayoutItem item)
		{
			item.Parent?.Remove(item);
			item.Parent = this;
			Owner?.AttachControls(item);
		}

		internal IEnumerable<BaseLayoutItem> AllItems()
		{
			foreach (BaseLayoutItem item in rows.SelectMany(r => r))
			{
				yield return item;
				if (item is LayoutControlGroup g)
					foreach (BaseLayoutItem child in g.AllItems()) yield return child;
			}
		}

		int Indent => GroupBordersVisible ? 6 : 0;
		int Header(Font font) => GroupBordersVisible && TextVisible && !string.IsNullOrEmpty(Text) ? TextSize(font).Height + 4 : 0;

		internal override Size PreferredSize(Font font)
		{
			int w = 0, h = 0;
			foreach (List<BaseLayoutItem> row in rows)
			{
				var visible = row.Where(i => i.IsVisible).Select(i => i.PreferredSize(font)).ToList();
				if (visible.Count == 0) continue;
				w = Math.Max(w, visible.Sum(s => s.Width));
				h += visible.Max(s => s.Height);
			}
			Size result = new Size(w + Padding.Width + Spacing.Width + 2 * Indent, h + Padding.Height + Spacing.Height + 2 * Indent + Header(font));
			if (SizeConstraintsType == SizeConstraintsType.Custom) result = new Size(Math.Max(result.Width, MinSize.Width), Math.Max(result.Height, MinSize.Height));
			return result;
		}

		public new Size MinSize
		{
			get
			{
				Control c = Owner;
				return PreferredSize(c?.Font ?? Control.DefaultFont);
			}
			set => base.MinSize = value;
		}

		internal override void Arrange(Rectangle bounds, Font font)
		{
			Bounds = bounds;
			TextBounds = Header(font) > 0 ? new Rectangle(bounds.X + Indent, bounds.Y + 2, bounds.Width - 2 * Indent, Header(font) - 4) : Rectangle.Empty;
			Rectangle inner = new Rectangle(bounds.X + Padding.Left + Spacing.Left + Indent, bounds.Y + Padding.Top + Spacing.Top + Indent + Header(font),
				Math.Max(0, bounds.Width - Padding.Width - Spacing.Width - 2 * Indent), Math.Max(0, bounds.Height - Padding.Height - Spacing.Height - 2 * Indent - Header(font)));
			var visibleRows = rows.Select(r => r.Where(i => i.IsVisible).ToList()).Where(r => r.Count > 0).ToList();
			int y = inner.Y;
			for (int r = 0; r < visibleRows.Count; r++)
			{
				List<BaseLayoutItem> row = visibleRows[r];
				List<Size> sizes = row.Select(i => i.PreferredSize(font)).ToList();
				int height = sizes.Max(s => s.Height);
				if (r == visibleRows.Count - 1 && this == Owner?.Root) height = Math.Max(height, inner.Bottom - y);
				int fixedWidth = 0, flexible = 0;
				for (int i = 0; i < row.Count; i++)
					if (row[i].FixedWidth || row[i] is SimpleSeparator) fixedWidth += sizes[i].Width; else flexible++;
				int share = flexible == 0 ? 0 : Math.Max(0, inner.Width - fixedWidth) / flexible;
				int x = inner.X;
				for (int i = 0; i < row.Count; i++)
				{
					int w = row[i].FixedWidth || row[i] is SimpleSeparator ? sizes[i].Width : share;
					if (i == row.Count - 1 && !(row[i].FixedWidth || row[i] is SimpleSeparator)) w = Math.Max(0, inner.Right - x);
					row[i].Arrange(new Rectangle(x, y, w, height), font);
					x += w;
				}
				y += height;
			}
		}
	}

	public partial class LayoutControl : ContainerControl, System.ComponentModel.ISupportInitialize
	{
		int updateCount;

		public LayoutControl()
		{
			Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, Padding = DevExpress.XtraLayout.Utils.Padding.Empty };
			Root.SetOwner(this);
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public LayoutControlGroup Root { get; }
		/// <summary>
		/// AllowCustomizationMenu and UseDisabledStatePainter are only stored: no right-click
		/// customization menu opens and disabled controls are not painted over, though DevExpress
		/// does both when these are true.
		/// </summary>
		public bool AllowCustomizationMenu { get; set; } = true;
		public bool UseDisabledStatePainter { get; set; } = true;

		public LayoutControlGroup AddGroup() => Root.AddGroup();
		public LayoutControlItem AddItem() => Root.AddItem();
		public LayoutControlItem AddItem(string text, Control control) => Root.AddItem(text, control);
		public BaseLayoutItem AddItem(BaseLayoutItem item) => Root.AddItem(item);

		public void BeginUpdate() => updateCount++;
		public void EndUpdate() { if (updateCount > 0) updateCount--; RequestLayout(); }
		public void BeginInit() => BeginUpdate();
		public void EndInit() => EndUpdate();

		internal void AttachControls(BaseLayoutItem item)
		{
			if (item is LayoutControlItem li && li.Control != null && li.Control.Parent != this) Controls.Add(li.Control);
			if (item is LayoutControlGroup g)
				foreach (BaseLayoutItem child in g.AllItems()) AttachControls(child);
		}

		internal void RequestLayout()
		{
			if (updateCount > 0 || IsDisposed) return;
			Size min = Root.MinSize;
			Size needed = new Size(min.Width + Padding.Horizontal, min.Height + Padding.Vertical);
			if (MinimumSize != needed) MinimumSize = needed;
			Root.Arrange(new Rectangle(Padding.Left, Padding.Top, Math.Max(min.Width, ClientSize.Width - Padding.Horizontal), Math.Max(min.Height, ClientSize.Height - Padding.Vertical)), Font);
			Invalidate();
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			Size s = Root.MinSize;
			return new Size(s.Width + Padding.Horizontal, s.Height + Padding.Vertical);
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			RequestLayout();
		}

		/// <summary>
		/// Only captions and group frames are painted, and with system colors, where DevExpress
		/// paints the layout with its skin.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach (BaseLayoutItem item in Root.AllItems())
			{
				if (!item.IsVisible || item.TextBounds.IsEmpty || string.IsNullOrEmpty(item.Text)) continue;
				if (item is LayoutControlGroup g && g.GroupBordersVisible)
				{
					Rectangle b = g.Bounds;
					ControlPaint.DrawBorder(e.Graphics, new Rectangle(b.X + 2, b.Y + 2, b.Width - 4, b.Height - 4), SystemColors.ControlDark, ButtonBorderStyle.Solid);
				}
				TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
				if (item.AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
				else if (item.AppearanceItemCaption.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
				TextRenderer.DrawText(e.Graphics, item.Text, item.AppearanceItemCaption.Font ?? Font, item.TextBounds, Enabled ? ForeColor : SystemColors.GrayText, flags);
			}
		}
	}
}
