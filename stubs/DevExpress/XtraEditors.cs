// Stand-in for DevExpress DevExpress.XtraEditors, .XtraEditors.Controls, .Repository, .Drawing (DevExpress cannot be had here): forms, user controls and editors built on their WinForms counterparts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum ImageLocation { Default = 0, TopCenter = 1, TopLeft = 2, TopRight = 3, MiddleCenter = 4, MiddleLeft = 5, MiddleRight = 6, BottomCenter = 7, BottomLeft = 8, BottomRight = 9 }
	public enum ShowArrows { Default = 0, True = 1, False = 2 }
	public enum ShowTabs { Default = 0, True = 1, False = 2 }
	public enum TileItemSize { Default = 0, Small = 1, Medium = 2, Wide = 3, Large = 4 }
	public enum TileItemCheckMode { Default = 0, None = 1, Single = 2, Multiple = 3 }
	public enum TileItemContentAlignment { Default = 0, TopLeft = 1, TopCenter = 2, TopRight = 3, MiddleLeft = 4, MiddleCenter = 5, MiddleRight = 6, BottomLeft = 7, BottomCenter = 8, BottomRight = 9, Manual = 10 }
	public enum TileItemImageScaleMode { Default = 0, NoScale = 1, Stretch = 2, StretchHorizontal = 3, StretchVertical = 4, ZoomInside = 5, ZoomOutside = 6, Squeeze = 7 }

	public partial class XtraForm : Form
	{
		public XtraForm()
		{
			AutoScaleMode = AutoScaleMode.None;
		}
	}

	public partial class XtraUserControl : UserControl
	{
		bool firstLoadDone;

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (firstLoadDone) return;
			firstLoadDone = true;
			OnFirstLoad();
		}

		protected virtual void OnFirstLoad() { }
	}

	public partial class LabelControl : Label
	{
		public LabelControl() { AutoSize = true; }
	}

	public partial class SimpleButton : Button { }

	public static partial class XtraMessageBox
	{
		/// <summary>
		/// Every overload forwards to the standard Windows MessageBox, unlike DevExpress, whose
		/// XtraMessageBox shows its own skinned dialog form.
		/// </summary>
		public static DialogResult Show(string text) => MessageBox.Show(text);
		public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
		public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
		public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
		public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
	}

	public partial class BaseEdit : Control
	{
		object editValue;
		RepositoryItem properties;

		public BaseEdit()
		{
			Size = new Size(100, 20);
		}

		protected virtual RepositoryItem CreateProperties() => new RepositoryItem();

		public RepositoryItem Properties => properties ?? (properties = CreateProperties());

		[Bindable(true)]
		public virtual object EditValue
		{
			get => editValue;
			set
			{
				if (Equals(editValue, value)) return;
				editValue = value;
				OnEditValueChanged();
			}
		}

		public event EventHandler EditValueChanged;
		public event CustomDisplayTextEventHandler CustomDisplayText;

		protected virtual void OnEditValueChanged()
		{
			Invalidate();
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected string GetDisplayText(object value)
		{
			CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, Convert.ToString(value, CultureInfo.CurrentCulture));
			CustomDisplayText?.Invoke(this, e);
			return e.DisplayText;
		}

		protected void Host(Control inner)
		{
			inner.Dock = DockStyle.Fill;
			inner.KeyDown += (s, e) => OnKeyDown(e);
			inner.KeyUp += (s, e) => OnKeyUp(e);
			inner.KeyPress += (s, e) => OnKeyPress(e);
			inner.GotFocus += (s, e) => OnGotFocus(e);
			inner.LostFocus += (s, e) => OnLostFocus(e);
			Controls.Add(inner);
		}
	}

	public partial class TextEdit : BaseEdit
	{
		protected readonly TextBox textBox = new TextBox { BorderStyle = BorderStyle.FixedSingle };
		bool syncing;

		public TextEdit()
		{
			Host(textBox);
			textBox.TextChanged += (s, e) =>
			{
				if (syncing) return;
				syncing = true;
				try { base.EditValue = ParseText(textBox.Text); base.Text = textBox.Text; }
				finally { syncing = false; }
			};
			Height = textBox.PreferredHeight;
		}

		public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
		protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();

		protected virtual object ParseText(string text) => text;

		protected override void OnEditValueChanged()
		{
			if (!syncing)
			{
				syncing = true;
				try { textBox.Text = GetDisplayText(EditValue); base.Text = textBox.Text; }
				finally { syncing = false; }
			}
			base.OnEditValueChanged();
		}

		public override string Text
		{
			get => textBox.Text;
			set => textBox.Text = value;
		}

		public override Font Font
		{
			get => base.Font;
			set { base.Font = value; textBox.Font = value; Height = textBox.PreferredHeight; }
		}

		public void SelectAll() => textBox.SelectAll();
	}

	public partial class ButtonEdit : TextEdit
	{
		readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

		public ButtonEdit()
		{
			Controls.Add(buttonPanel);
			Properties.Buttons.Changed += (s, e) => RebuildButtons();
		}

		public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
		protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();

		void RebuildButtons()
		{
			buttonPanel.Controls.Clear();
			foreach (EditorButton button in Properties.Buttons)
			{
				if (!button.Visible) continue;
				EditorButton current = button;
				// Each visible button becomes a plain Button showing its Caption or an ellipsis
				// and always 24 pixels wide; Kind and Width are not used, unlike DevExpress, which
				// draws a predefined glyph such as an arrow or ellipsis for each Kind and honors
				// the button's Width.
				Button b = new Button { Text = string.IsNullOrEmpty(button.Caption) ? "…" : button.Caption, Image = button.Image, Width = 24, Height = 20, Margin = Padding.Empty, Enabled = button.Enabled };
				b.Click += (s, e) => OnButtonClick(current);
				buttonPanel.Controls.Add(b);
			}
		}

		protected virtual void OnButtonClick(EditorButton button)
		{
			button.RaiseClick(this);
		}
	}

	public partial class PopupContainerControl : Panel { }

	public partial class PopupContainerEdit : ButtonEdit
	{
		ToolStripDropDown dropDown;

		public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
		protected override RepositoryItem CreateProperties() => new RepositoryItemPopupContainerEdit();

		protected override void OnButtonClick(EditorButton button)
		{
			base.OnButtonClick(button);
			if (Properties.Buttons.IndexOf(button) == Properties.ActionButtonIndex) ShowPopup();
		}

		public void ShowPopup()
		{
			PopupContainerControl popup = Properties.PopupControl;
			if (popup == null) return;
			if (dropDown == null)
			{
				dropDown = new ToolStripDropDown { Padding = Padding.Empty };
				dropDown.Items.Add(new ToolStripControlHost(popup) { AutoSize = false, Size = popup.Size, Padding = Padding.Empty, Margin = Padding.Empty });
			}
			// The popup control is shown in a plain ToolStripDropDown just below the editor, in
			// place of the popup form that DevExpress opens.
			dropDown.Show(this, new Point(0, Height));
		}

	}

	public partial class ToggleSwitch : BaseEdit
	{
		/// <summary>
		/// A plain check box stands in for the sliding switch that DevExpress draws, and OnText or
		/// OffText becomes the check box caption.
		/// </summary>
		readonly CheckBox checkBox = new CheckBox { Appearance = Appearance.Normal };

		public ToggleSwitch()
		{
			Host(checkBox);
			checkBox.CheckedChanged += (s, e) => EditValue = checkBox.Checked;
			base.EditValue = false;
		}

		public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
		protected override RepositoryItem CreateProperties() => new RepositoryItemToggleSwitch();

		public bool IsOn
		{
			get => checkBox.Checked;
			set => checkBox.Checked = value;
		}

		public event EventHandler Toggled;

		protected override void OnEditValueChanged()
		{
			bool on = EditValue is bool b && b;
			if (checkBox.Checked != on) checkBox.Checked = on;
			checkBox.Text = Properties.ShowText ? (on ? Properties.OnText : Properties.OffText) : string.Empty;
			base.OnEditValueChanged();
			Toggled?.Invoke(this, EventArgs.Empty);
		}
	}

	public partial class TimeSpanEdit : TextEdit
	{
		public TimeSpanEdit() { base.EditValue = TimeSpan.Zero; }

		public TimeSpan TimeSpan
		{
			get => EditValue is TimeSpan t ? t : TimeSpan.Zero;
			set => EditValue = value;
		}

		protected override object ParseText(string text) => TimeSpan.TryParse(text, CultureInfo.CurrentCulture, out TimeSpan t) ? t : EditValue;
	}

	public partial class ColorPickEdit : BaseEdit
	{
		readonly Button button = new Button { FlatStyle = FlatStyle.Flat };

		public ColorPickEdit()
		{
			Host(button);
			button.Click += (s, e) =>
			{
				// Picking a color opens the standard Windows ColorDialog, unlike DevExpress, whose
				// ColorPickEdit drops down a palette of colors.
				using (ColorDialog dialog = new ColorDialog { Color = Color })
					if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
			};
			base.EditValue = Color.Empty;
		}

		public Color Color
		{
			get => EditValue is Color c ? c : Color.Empty;
			set => EditValue = value;
		}

		protected override void OnEditValueChanged()
		{
			button.BackColor = Color.IsEmpty ? SystemColors.Control : Color;
			button.Text = Color.IsEmpty ? string.Empty : ColorTranslator.ToHtml(Color);
			base.OnEditValueChanged();
		}
	}

	public partial class ImageComboBoxEdit : BaseEdit
	{
		readonly ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };

		public ImageComboBoxEdit()
		{
			Host(comboBox);
			Properties.Items.Changed += (s, e) =>
			{
				comboBox.Items.Clear();
				foreach (ImageComboBoxItem item in Properties.Items) comboBox.Items.Add(item);
			};
			comboBox.DrawItem += DrawComboItem;
			comboBox.SelectedIndexChanged += (s, e) =>
			{
				EditValue = (comboBox.SelectedItem as ImageComboBoxItem)?.Value;
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
			};
		}

		public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
		protected override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();

		public event EventHandler SelectedIndexChanged;

		public int SelectedIndex
		{
			get => comboBox.SelectedIndex;
			set => comboBox.SelectedIndex = value;
		}

		public object SelectedItem => comboBox.SelectedItem;

		protected override void OnEditValueChanged()
		{
			int index = Properties.Items.FindIndex(i => Equals(i.Value, EditValue));
			if (comboBox.SelectedIndex != index) comboBox.SelectedIndex = index;
			base.OnEditValueChanged();
		}

		void DrawComboItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index < 0) return;
			ImageComboBoxItem item = (ImageComboBoxItem)comboBox.Items[e.Index];
			int x = e.Bounds.Left + 2;
			// Only an ImageCollection supplies images in this stub; any other SmallImages value,
			// such as an ImageList, which DevExpress also accepts, leaves the items drawn as text
			// alone.
			ImageCollection images = Properties.SmallImages as ImageCollection;
			if (images != null && item.ImageIndex >= 0 && item.ImageIndex < images.Images.Count)
			{
				Image image = images.Images[item.ImageIndex];
				e.Graphics.DrawImage(image, new Rectangle(x, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height));
				x += e.Bounds.Height + 2;
			}
			TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Point(x, e.Bounds.Top), e.ForeColor);
			e.DrawFocusRectangle();
		}
	}

	public enum AnchorAlignment { Default = 0, Left = 1, Top = 2, Right = 3, Bottom = 4 }

	public partial class TileItemAppearances
	{
		public AppearanceObject Normal { get; } = new AppearanceObject();
		public AppearanceObject Selected { get; } = new AppearanceObject();
	}

	public partial class TileItemProperties
	{
		public bool AllowHtmlDraw { get; set; }
		public TileItemSize ItemSize { get; set; }
		public bool AllowCheck { get; set; } = true;
		public bool AllowGlyphSkinning { get; set; }
	}

	public interface ITileItem
	{
		ITileControl Control { get; }
		object Tag { get; set; }
		TileItemAppearances Appearances { get; }
		TileItemProperties Properties { get; }
		TileItemElementCollection Elements { get; }
		bool? Checked { get; set; }
		bool Visible { get; set; }
	}

	public partial class TileItemElement
	{
		public string Text { get; set; }
		public Image Image { get; set; }
		public TileItemContentAlignment TextAlignment { get; set; }
		public TileItemContentAlignment ImageAlignment { get; set; }
		public TileItemImageScaleMode ImageScaleMode { get; set; }
		public Point TextLocation { get; set; }
		public Point ImageLocation { get; set; }
		public Size ImageSize { get; set; }
		public int MaxWidth { get; set; }
		public int AnchorElementIndex { get; set; } = -1;
		public AnchorAlignment AnchorAlignment { get; set; }
		public int AnchorIndent { get; set; }
		public TileItemAppearances Appearance { get; } = new TileItemAppearances();
	}

	public partial class TileItemElementCollection : List<TileItemElement> { }

	public interface ITileControl
	{
		TileControlViewInfo ViewInfo { get; }
	}

	/// <summary>The layout of a tile control: its groups with their tiles and each tile's elements.</summary>
	public partial class TileControlViewInfo
	{
		readonly Func<IEnumerable<IGrouping<string, ITileItem>>> source;

		public TileControlViewInfo(Func<IEnumerable<IGrouping<string, ITileItem>>> source) { this.source = source; }

		public Rectangle Bounds { get; set; } = new Rectangle(0, 0, 800, 600);
		public int ItemSize { get; set; } = 120;
		public int IndentBetweenItems { get; set; } = 8;
		public List<TileGroupViewInfo> Groups { get; } = new List<TileGroupViewInfo>();
		public GraphicsInfo GInfo { get; } = new GraphicsInfo();

		public void CalcViewInfo(Rectangle bounds)
		{
			Bounds = bounds;
			Groups.Clear();
			int x = bounds.X;
			foreach (IGrouping<string, ITileItem> group in source())
			{
				TileGroupViewInfo groupInfo = new TileGroupViewInfo(group.Key);
				int y = bounds.Y;
				foreach (ITileItem item in group)
				{
					bool wide = item.Properties.ItemSize == TileItemSize.Wide || item.Properties.ItemSize == TileItemSize.Large;
					TileItemViewInfo info = new TileItemViewInfo(item) { ControlInfo = this, Bounds = new Rectangle(x, y, wide ? 2 * ItemSize + IndentBetweenItems : ItemSize, ItemSize) };
					foreach (TileItemElement element in item.Elements) info.Elements.Add(new TileItemElementViewInfo(element, info));
					groupInfo.Items.Add(info);
					y += ItemSize + IndentBetweenItems;
					if (y + ItemSize > bounds.Bottom) { y = bounds.Y; x += 2 * ItemSize + 2 * IndentBetweenItems; }
				}
				Groups.Add(groupInfo);
				x += 2 * ItemSize + 3 * IndentBetweenItems;
			}
		}
	}

	public partial class TileGroupViewInfo
	{
		public TileGroupViewInfo(string text) { Text = text; }
		public string Text { get; }
		public List<TileItemViewInfo> Items { get; } = new List<TileItemViewInfo>();
	}

	public partial class TileItemViewInfo
	{
		public TileItemViewInfo(ITileItem item) { Item = item; }
		public ITileItem Item { get; }
		public Rectangle Bounds { get; set; }
		public TileControlViewInfo ControlInfo { get; set; }
		public List<TileItemElementViewInfo> Elements { get; } = new List<TileItemElementViewInfo>();
	}

	public partial class TileItemElementViewInfo
	{
		public TileItemElementViewInfo(TileItemElement element, TileItemViewInfo itemInfo)
		{
			Element = element;
			ItemInfo = itemInfo;
			AppearanceObject normal = element.Appearance.Normal;
			PaintAppearance = new AppearanceObject { Font = normal.Font ?? itemInfo.Item.Appearances.Normal.Font ?? Control.DefaultFont, ForeColor = normal.ForeColor };
		}

		public TileItemElement Element { get; }
		public TileItemViewInfo ItemInfo { get; }
		public AppearanceObject PaintAppearance { get; }
	}

	public partial class TileItemDragEventArgs : EventArgs
	{
		public TileItemDragEventArgs(ITileItem item) { Item = item; }
		public ITileItem Item { get; }
		public bool Cancel { get; set; }
	}

	public delegate void TileItemDragEventHandler(object sender, TileItemDragEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
	public enum TextEditStyles { Standard = 0, HideTextEditor = 1, DisableTextEditor = 2 }
	public enum ShowDropDown { Never = 0, SingleClick = 1, DoubleClick = 2 }
	public enum ButtonPredefines { Glyph = 0, Ellipsis = 1, Close = 2, Right = 3, Left = 4, Up = 5, Down = 6, OK = 7, Plus = 8, Minus = 9, Redo = 10, Undo = 11, Delete = 12, Search = 13, Clear = 14, DropDown = 15, Combo = 16 }
	public enum StringId { None = 0, OK = 1, Cancel = 2, CaptionError = 3, TimeSpanEditHoursShort = 4, TimeSpanEditMinutesShort = 5, TimeSpanEditSecondsShort = 6, TimeSpanEditDaysShort = 7, TimeSpanEditHours = 8, TimeSpanEditMinutes = 9, TimeSpanEditSeconds = 10, TimeSpanEditDays = 11 }
	public enum ColorText { Native = 0, Integer = 1 }

	public partial class CustomDisplayTextEventArgs : EventArgs
	{
		public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
		public object Value { get; }
		public string DisplayText { get; set; }
	}

	public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

	public partial class EditorButton
	{
		public EditorButton() { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		/// <summary>
		/// superTip and enableImageTransparency are accepted but dropped in this stub, unlike
		/// DevExpress, which keeps them on the button.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
		{
			Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
			ImageLocation = imageLocation; Image = image; Shortcut = shortcut; Appearance = appearance; ToolTip = toolTip; Tag = tag;
		}

		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; } = string.Empty;
		public int Width { get; set; } = -1;
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public bool IsLeft { get; set; }
		public ImageLocation ImageLocation { get; set; }
		public Image Image { get; set; }
		public KeyShortcut Shortcut { get; set; }
		public SerializableAppearanceObject Appearance { get; set; }
		public string ToolTip { get; set; }
		public object Tag { get; set; }

		public event EventHandler Click;
		internal void RaiseClick(object sender) => Click?.Invoke(this, EventArgs.Empty);
	}

	public partial class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
	{
		public event EventHandler Changed;
		public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
		protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
		protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
	}

	public partial class ImageComboBoxItem
	{
		public ImageComboBoxItem() { }
		public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
		public object Value { get; set; }
		public string Description { get; set; }
		public int ImageIndex { get; set; } = -1;
		public override string ToString() => Description ?? Convert.ToString(Value);
	}

	public partial class ImageComboBoxItemCollection : List<ImageComboBoxItem>
	{
		/// <summary>
		/// Only Add and Clear raise Changed; AddRange, Insert, Remove and indexer writes alter the
		/// list without it, so an ImageComboBoxEdit keeps showing its old items, while the
		/// DevExpress collection reports every change.
		/// </summary>
		public event EventHandler Changed;
		public new void Add(ImageComboBoxItem item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
		public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
		public ImageComboBoxItem GetItem(object value) => Find(i => Equals(i.Value, value));
	}
}

namespace DevExpress.XtraEditors.Repository
{
	public enum TimeEditStyle { SpinButtons = 0, TouchUI = 1 }

	public partial class RepositoryItem : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public bool AutoHeight { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AllowFocused { get; set; } = true;
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public void BeginInit() { }
		public void EndInit() { }
	}

	public partial class RepositoryItemTextEdit : RepositoryItem { }

	public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
		public TextEditStyles TextEditStyle { get; set; }
	}

	public partial class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
	{
		public RepositoryItemPopupContainerEdit() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
		public PopupContainerControl PopupControl { get; set; }
		public int ActionButtonIndex { get; set; }
	}

	public partial class RepositoryItemToggleSwitch : RepositoryItem
	{
		public bool ShowText { get; set; } = true;
		public string OnText { get; set; } = "On";
		public string OffText { get; set; } = "Off";
	}

	public partial class RepositoryItemImageComboBox : RepositoryItem
	{
		public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
		public object SmallImages { get; set; }
	}

	public partial class RepositoryItemTimeSpanEdit : RepositoryItemTextEdit
	{
		public TimeEditStyle TimeEditStyle { get; set; }
	}

	public partial class RepositoryItemFontEdit : RepositoryItem { }

	public partial class RepositoryItemCollection : List<RepositoryItem>
	{
		public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
	}
}

namespace DevExpress.XtraEditors.Drawing
{
	internal static class NamespaceAnchor { }
}
