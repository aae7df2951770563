/*
 * A control with three labelled rows that edit a tile group's name, back colour and fore colour,
 * each exposed as a property. The constructor rejects a null owner but keeps no reference to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Docking
{
	/// <summary>
	/// Edits the name and the colours of a tile group; shown in a confirm flyout.
	/// </summary>
	public sealed class TileEditor : XtraUserControl
	{
		private readonly TextEdit nameEdit = new TextEdit();
		private readonly ColorPickEdit backColorEdit = new ColorPickEdit();
		private readonly ColorPickEdit foreColorEdit = new ColorPickEdit();

		public TileEditor(MainApplication owner)
		{
			ArgumentGuard.NotNull(owner, ResourceKeys.GetString(26008));
			Name = "TileEditor";
			Size = new Size(320, 96);
			Controls.Add(CreateRow(0, "Group", nameEdit));
			Controls.Add(CreateRow(32, "Back colour", backColorEdit));
			Controls.Add(CreateRow(64, "Fore colour", foreColorEdit));
		}

		public string GroupName
		{
			// The getter trims the text, so "  Work " is read as "Work", while the setter stores
			// the text untrimmed and turns null into empty.
			get { return nameEdit.Text.Trim(); }
			set { nameEdit.Text = value ?? string.Empty; }
		}

		public Color TileBackColor
		{
			get { return backColorEdit.Color; }
			set { backColorEdit.Color = value; }
		}

		public Color TileForeColor
		{
			get { return foreColorEdit.Color; }
			set { foreColorEdit.Color = value; }
		}

		/// <summary>
		/// Each row is a 30-pixel panel at the given top, so rows at 0, 32 and 64 have 2-pixel gaps
		/// inside the 96-pixel height; the editor starts at x 120 with width 196, ending at 316 of
		/// the 320-pixel row.
		/// </summary>
		private static Control CreateRow(int top, string caption, Control editor)
		{
			Panel row = new Panel();
			row.Bounds = new Rectangle(0, top, 320, 30);
			row.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			LabelControl label = new LabelControl();
			label.Text = caption;
			label.Location = new Point(0, 6);
			editor.Bounds = new Rectangle(120, 3, 196, 24);
			editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			row.Controls.Add(label);
			row.Controls.Add(editor);
			return row;
		}
	}
}
