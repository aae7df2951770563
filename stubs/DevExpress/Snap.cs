// Stand-in for DevExpress DevExpress.Snap, .Snap.Extensions, .Snap.Extensions.UI, .Snap.Utils (DevExpress cannot be had here): the Snap editor on the rich-text stand-in, its command bar items and a bar controller that runs the items' commands on the editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Snap.Extensions.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;

namespace DevExpress.Snap
{
	public enum SnapCommand { None = 0, ExportDocument = 1, FinishAndMerge = 2, MergeToNewDocument = 3, MergeToPrinter = 4, MergeToNewFile = 5, MailMergeDataSource = 6, MailMergeCurrentRecord = 7, ToggleFieldHighlighting = 8 }

	public partial class SnapMailMergeVisualOptions
	{
		public string DataSourceName { get; set; }
	}

	public partial class SnapControlOptions : RichEditControlOptions
	{
		public SnapMailMergeVisualOptions SnapMailMergeVisualOptions { get; } = new SnapMailMergeVisualOptions();
	}

	public partial class SnapControl : RichEditControl
	{
		protected override RichEditControlOptions CreateOptions() => new SnapControlOptions();
		public new SnapControlOptions Options => (SnapControlOptions)base.Options;
	}
}

namespace DevExpress.Snap.Extensions
{
	/// <summary>Runs the commands of its bar items on the editor it controls.</summary>
	public partial class SnapBarController : Component, ISupportInitialize
	{
		RichEditControl control;

		public SnapBarController() { }
		public SnapBarController(IContainer container) { container?.Add(this); }

		public List<BarItem> BarItems { get; } = new List<BarItem>();
		public RibbonControl RibbonControl { get; set; }

		public RichEditControl Control
		{
			get => control;
			set { control = value; Wire(); }
		}

		public void BeginInit() { }
		public void EndInit() => Wire();

		void Wire()
		{
			foreach (BarItem item in BarItems)
			{
				item.ItemClick -= OnItemClick;
				item.ItemClick += OnItemClick;
			}
		}

		void OnItemClick(object sender, ItemClickEventArgs e)
		{
			RichEditControl editor = control;
			if (editor == null) return;
			switch (e.Item.GetType().Name)
			{
				case "FileNewItem": editor.CreateNewDocument(true); break;
				case "FileOpenItem": editor.LoadDocument(); break;
				case "FileSaveItem": editor.SaveDocument(); break;
				case "FileSaveAsItem": editor.SaveDocumentAs(); break;
				case "UndoItem": editor.Undo(); break;
				case "RedoItem": editor.Redo(); break;
				case "CutItem": editor.Cut(); break;
				case "CopyItem": editor.Copy(); break;
				case "PasteItem": editor.Paste(); break;
				case "ZoomInItem": editor.ZoomFactor = Math.Min(5f, editor.ZoomFactor + 0.1f); break;
				case "ZoomOutItem": editor.ZoomFactor = Math.Max(0.2f, editor.ZoomFactor - 0.1f); break;
				case "ToggleFontBoldItem": ToggleStyle(editor, System.Drawing.FontStyle.Bold); break;
				case "ToggleFontItalicItem": ToggleStyle(editor, System.Drawing.FontStyle.Italic); break;
				case "ToggleFontUnderlineItem": ToggleStyle(editor, System.Drawing.FontStyle.Underline); break;
				case "ToggleFontStrikeoutItem": ToggleStyle(editor, System.Drawing.FontStyle.Strikeout); break;
				// The print items only show a print dialog and print nothing, unlike DevExpress,
				// where they print or preview the document.
				case "PrintItem":
				case "QuickPrintItem":
				case "PrintPreviewItem":
					using (PrintDialog dialog = new PrintDialog { UseEXDialog = true }) dialog.ShowDialog(editor.FindForm());
					break;
			}
		}

		static void ToggleStyle(RichEditControl editor, System.Drawing.FontStyle style)
		{
			System.Drawing.Font font = editor.SelectionFont ?? editor.Font;
			editor.SelectionFont = new System.Drawing.Font(font, font.Style ^ style);
		}
	}

	public partial class SnapDocumentManager : DevExpress.XtraBars.Docking2010.DocumentManager
	{
		public SnapDocumentManager() { }
		public SnapDocumentManager(IContainer container) : base(container) { }
	}

	public partial class SnapDockManager : DevExpress.XtraBars.Docking.DockManager
	{
		public SnapDockManager() { }
		public SnapDockManager(IContainer container) : base(container) { }
		public SnapControl SnapControl { get; set; }
	}
}

namespace DevExpress.Snap.Extensions.UI
{
	public enum MailMergeCurrentRecordEditorButtonTag { First = 0, Previous = 1, Next = 2, Last = 3 }

	public partial class CommandBarItem : BarButtonItem
	{
		public SnapCommand SnapCommand { get; set; }
	}

	public partial class CommandBarCheckItem : BarCheckItem
	{
		public SnapCommand SnapCommand { get; set; }
	}

	public partial class CommandBarSubItem : BarSubItem
	{
		public SnapCommand SnapCommand { get; set; }
	}

	public partial class RepositoryItemMailMergeCurrentRecordEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit { }
}

namespace DevExpress.Snap.Extensions.UI.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.Snap.Utils { internal static class NamespaceAnchor { } }
