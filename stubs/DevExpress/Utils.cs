// Stand-in for DevExpress DevExpress.Utils, .Utils.Drawing, .Utils.Menu, .LookAndFeel, .Data (DevExpress cannot be had here): appearance, enums, workspaces and mouse helpers as SimpleBlanks uses them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	/// <summary>
	/// Imitates DevExpress appearance, format, mouse, image, workspace and look-and-feel helpers
	/// with plain properties and WinForms text measuring.
	/// </summary>
	public enum DefaultBoolean { True = 0, False = 1, Default = 2 }
	public enum HorzAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }
	public enum VertAlignment { Default = 0, Top = 1, Center = 2, Bottom = 3 }
	public enum WordWrap { Default = 0, Wrap = 1, NoWrap = 2 }
	public enum Trimming { Default = 0, None = 1, Character = 2, Word = 3, EllipsisCharacter = 4, EllipsisWord = 5, EllipsisPath = 6 }
	public enum FormatType { None = 0, Numeric = 1, DateTime = 2, Custom = 3 }
	public enum Locations { Default = 0, Left = 1, Top = 2, Right = 3, Bottom = 4 }

	public partial class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
		public Trimming Trimming { get; set; }
	}

	public partial class AppearanceOptions
	{
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
	}

	public partial class AppearanceObject
	{
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public Image Image { get; set; }
		public TextOptions TextOptions { get; } = new TextOptions();
		public AppearanceOptions Options { get; } = new AppearanceOptions();

		public Size CalcDefaultTextSize() => TextRenderer.MeasureText("Wg", Font ?? Control.DefaultFont);

		public SizeF CalcTextSize(Graphics graphics, string text, int width)
		{
			Font font = Font ?? Control.DefaultFont;
			if (graphics != null) return graphics.MeasureString(text ?? string.Empty, font, width > 0 ? width : int.MaxValue);
			return TextRenderer.MeasureText(text ?? string.Empty, font, new Size(width > 0 ? width : int.MaxValue, int.MaxValue), TextFormatFlags.WordBreak);
		}
	}

	public partial class SerializableAppearanceObject : AppearanceObject { }

	public partial class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = "";
	}

	public partial class DXMouseEventArgs : MouseEventArgs
	{
		public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
		public bool Handled { get; set; }

		public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
		{
			return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
		}
	}

	public static partial class ResourceImageHelper
	{
		public static Image CreateImageFromResources(string name, Assembly assembly)
		{
			using (Stream stream = assembly == null ? null : assembly.GetManifestResourceStream(name))
				return stream == null ? null : new Bitmap(Image.FromStream(stream));
		}
	}

	public partial class ImageCollection : System.ComponentModel.Component
	{
		public Size ImageSize { get; set; } = new Size(16, 16);
		public List<Image> Images { get; } = new List<Image>();
		public List<string> Keys { get; } = new List<string>();

		public void AddImage(Image image, string key)
		{
			Images.Add(image);
			Keys.Add(key);
		}

		public void AddImage(Image image) => AddImage(image, string.Empty);
	}

	public interface IWorkspace
	{
		string Name { get; }
	}

	public partial class Workspace : IWorkspace
	{
		public Workspace(string name) { Name = name; }
		public string Name { get; }
		public Dictionary<string, Rectangle> Bounds { get; } = new Dictionary<string, Rectangle>();
	}

	public partial class WorkspaceManager : System.ComponentModel.Component
	{
		readonly List<IWorkspace> workspaces = new List<IWorkspace>();

		public Control TargetControl { get; set; }
		public DefaultBoolean AllowTransitionAnimation { get; set; }
		public IList<IWorkspace> Workspaces => workspaces;

		/// <summary>
		/// Stores only the Bounds of named controls under the target control. The DevExpress
		/// manager saves the layouts of its bars, docking and other supported components instead.
		/// </summary>
		public void CaptureWorkspace(string name)
		{
			workspaces.RemoveAll(w => w.Name == name);
			Workspace workspace = new Workspace(name);
			if (TargetControl != null)
				foreach (Control c in Walk(TargetControl))
					if (!string.IsNullOrEmpty(c.Name)) workspace.Bounds[c.Name] = c.Bounds;
			workspaces.Add(workspace);
		}

		public bool ApplyWorkspace(string name)
		{
			Workspace workspace = workspaces.Find(w => w.Name == name) as Workspace;
			if (workspace == null || TargetControl == null) return false;
			foreach (Control c in Walk(TargetControl))
				if (!string.IsNullOrEmpty(c.Name) && workspace.Bounds.TryGetValue(c.Name, out Rectangle r)) c.Bounds = r;
			return true;
		}

		static IEnumerable<Control> Walk(Control root)
		{
			yield return root;
			foreach (Control child in root.Controls)
				foreach (Control c in Walk(child)) yield return c;
		}
	}
}

namespace DevExpress.Utils.Drawing
{
	public partial class GraphicsInfo
	{
		Bitmap bitmap;
		public Graphics Graphics { get; private set; }

		public void AddGraphics(Graphics graphics)
		{
			if (graphics == null)
			{
				bitmap = new Bitmap(1, 1);
				graphics = Graphics.FromImage(bitmap);
			}
			Graphics = graphics;
		}

		public void ReleaseGraphics()
		{
			if (bitmap != null) { Graphics?.Dispose(); bitmap.Dispose(); bitmap = null; }
			Graphics = null;
		}
	}

	public enum ItemHorizontalAlignment { Default = 0, Left = 1, Right = 2 }
	public enum ItemLocation { Default = 0, Left = 1, Top = 2, Right = 3, Bottom = 4 }
}

namespace DevExpress.Utils.Menu { internal static class NamespaceAnchor { } }

namespace DevExpress.LookAndFeel
{
	public partial class UserLookAndFeel
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public string SkinName { get; set; } = "DevExpress Style";
		public event EventHandler StyleChanged;
		/// <summary>
		/// Only stores the name and raises StyleChanged, and no skin is painted onto controls as in
		/// DevExpress.
		/// </summary>
		public void SetSkinStyle(string skinName) { SkinName = skinName; StyleChanged?.Invoke(this, EventArgs.Empty); }
	}
}

namespace DevExpress.Data { internal static class NamespaceAnchor { } }

namespace DevExpress.Utils
{
	public partial class KeyShortcut
	{
		public KeyShortcut(Keys key) { Key = key; }
		public Keys Key { get; }
		public static KeyShortcut Empty { get; } = new KeyShortcut(Keys.None);
	}
}
