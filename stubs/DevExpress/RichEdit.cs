// Stand-in for DevExpress DevExpress.XtraRichEdit, .API.Native, .Commands, .Services, .Fields, .Forms, .Formulas, .Localization (DevExpress cannot be had here): a rich-text editor on RichTextBox that loads, creates and saves documents (rtf, or plain text by extension) through replaceable save commands.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;

namespace DevExpress.XtraRichEdit
{
	/// <summary>
	/// Imitates the DevExpress rich-text editor on a WinForms RichTextBox, where DevExpress draws
	/// its own document model. Documents load and save only as rtf or plain text. New, Open, Save
	/// and Save As run through a command factory service that can be replaced.
	/// </summary>
	public enum DocumentFormat { Undefined = 0, PlainText = 1, Rtf = 2, Html = 3, OpenXml = 4, Mht = 5, WordML = 6, OpenDocument = 7, Doc = 8, ePub = 9 }
	public enum DocumentCapability { Default = 0, Disabled = 1, Enabled = 2, Hidden = 3 }

	public interface IRichEditControl
	{
		RichEditControlOptions Options { get; }
		bool Modified { get; set; }
		bool ReadOnly { get; set; }
		bool LoadDocument(string fileName, DocumentFormat format);
		bool SaveDocument(string fileName, DocumentFormat format);
		T GetService<T>() where T : class;
	}

	public partial class DocumentSaveOptions
	{
		public string CurrentFileName { get; set; } = string.Empty;
		public DocumentFormat CurrentFormat { get; set; }
		public DocumentFormat DefaultFormat { get; set; } = DocumentFormat.Rtf;
		public string DefaultFileName { get; set; } = "Document";
	}

	public partial class RichEditBehaviorOptions
	{
		public DocumentCapability CreateNew { get; set; }
		public DocumentCapability Open { get; set; }
		public DocumentCapability Save { get; set; }
		public DocumentCapability SaveAs { get; set; }
		public DocumentCapability Printing { get; set; }
		public DocumentCapability Cut { get; set; }
		public DocumentCapability Copy { get; set; }
		public DocumentCapability Paste { get; set; }
		public DocumentCapability Drag { get; set; }
		public DocumentCapability Drop { get; set; }
		public DocumentCapability ShowPopupMenu { get; set; }
		internal static bool Allows(DocumentCapability c) => c != DocumentCapability.Disabled && c != DocumentCapability.Hidden;
	}

	public partial class BookmarkOptions
	{
		public bool AllowNameResolution { get; set; } = true;
	}

	public partial class FieldOptions
	{
		public bool UpdateFieldsInTextBoxes { get; set; } = true;
		public bool UseCurrentCultureDateTimeFormat { get; set; } = true;
	}

	public partial class RichEditControlOptions
	{
		public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
		public RichEditBehaviorOptions Behavior { get; } = new RichEditBehaviorOptions();
		public BookmarkOptions Bookmarks { get; } = new BookmarkOptions();
		public FieldOptions Fields { get; } = new FieldOptions();
	}

	public partial class RichEditViewCustomDrawEventArgs : EventArgs
	{
		public RichEditViewCustomDrawEventArgs(GraphicsCache cache) { Cache = cache; }
		public GraphicsCache Cache { get; }
	}

	public delegate void RichEditViewCustomDrawEventHandler(object sender, RichEditViewCustomDrawEventArgs e);

	public partial class RichEditControl : RichTextBox, IRichEditControl
	{
		readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
		readonly Document document;

		public RichEditControl()
		{
			document = new Document(this);
			services[typeof(IRichEditCommandFactoryService)] = new RichEditCommandFactoryService(this);
			AcceptsTab = true;
			HideSelection = false;
			KeyDown += OnCommandKeyDown;
		}

		RichEditControlOptions options;
		public RichEditControlOptions Options => options ?? (options = CreateOptions());
		protected virtual RichEditControlOptions CreateOptions() => new RichEditControlOptions();
		public Document Document => document;
		public object MenuManager { get; set; }
		public bool EnableToolTips { get; set; }

		public event RichEditViewCustomDrawEventHandler CustomDrawActiveView;
		/// <summary>
		/// This is a plain EventHandler, so a handler cannot cancel the closing, while DevExpress
		/// passes CancelEventArgs.
		/// </summary>
		public event EventHandler DocumentClosing;

		public T GetService<T>() where T : class => services.TryGetValue(typeof(T), out object s) ? (T)s : null;
		public void ReplaceService<T>(T service) where T : class => services[typeof(T)] = service;

		/// <summary>
		/// Only .txt, .text, .csv and .log give PlainText, and .htm and .html give Html. Every
		/// other extension, .docx included, falls to Rtf here, whereas DevExpress maps .docx to
		/// OpenXml.
		/// </summary>
		public static DocumentFormat FormatFromFileName(string fileName)
		{
			switch ((Path.GetExtension(fileName) ?? string.Empty).ToLowerInvariant())
			{
				case ".txt": case ".text": case ".csv": case ".log": return DocumentFormat.PlainText;
				case ".htm": case ".html": return DocumentFormat.Html;
				default: return DocumentFormat.Rtf;
			}
		}

		public void CreateNewDocument() => CreateNewDocument(true);

		public bool CreateNewDocument(bool raiseDocumentClosing)
		{
			if (raiseDocumentClosing) DocumentClosing?.Invoke(this, EventArgs.Empty);
			Clear();
			Options.DocumentSaveOptions.CurrentFileName = string.Empty;
			Options.DocumentSaveOptions.CurrentFormat = DocumentFormat.Undefined;
			Modified = false;
			return true;
		}

		public bool LoadDocument()
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Rich Text (*.rtf)|*.rtf|Text (*.txt)|*.txt|All files (*.*)|*.*" })
				return dialog.ShowDialog(FindForm()) == DialogResult.OK && LoadDocument(dialog.FileName);
		}

		public bool LoadDocument(string fileName) => LoadDocument(fileName, DocumentFormat.Undefined);

		/// <summary>
		/// An Html file ends up in the box as its raw markup text, where DevExpress would parse the
		/// HTML.
		/// </summary>
		public bool LoadDocument(string fileName, DocumentFormat format)
		{
			if (format == DocumentFormat.Undefined) format = FormatFromFileName(fileName);
			string text = File.ReadAllText(fileName);
			if (format == DocumentFormat.Rtf && text.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal)) Rtf = text;
			else { Text = text; if (format == DocumentFormat.Rtf) format = DocumentFormat.PlainText; }
			Options.DocumentSaveOptions.CurrentFileName = fileName;
			Options.DocumentSaveOptions.CurrentFormat = format;
			Modified = false;
			return true;
		}

		public bool LoadDocument(Stream stream, DocumentFormat format)
		{
			using (StreamReader reader = new StreamReader(stream))
			{
				string text = reader.ReadToEnd();
				if (format == DocumentFormat.Rtf) Rtf = text; else Text = text;
			}
			Options.DocumentSaveOptions.CurrentFormat = format;
			Modified = false;
			return true;
		}

		/// <summary>
		/// Every format except PlainText is written as rtf, so Html is saved as rtf markup, whereas
		/// DevExpress writes real HTML for Html.
		/// </summary>
		public bool SaveDocument(string fileName, DocumentFormat format)
		{
			if (format == DocumentFormat.Undefined) format = FormatFromFileName(fileName);
			if (format == DocumentFormat.PlainText) File.WriteAllText(fileName, Text);
			else File.WriteAllText(fileName, Rtf);
			Options.DocumentSaveOptions.CurrentFileName = fileName;
			Options.DocumentSaveOptions.CurrentFormat = format;
			Modified = false;
			return true;
		}

		public bool SaveDocument(string fileName) => SaveDocument(fileName, DocumentFormat.Undefined);

		/// <summary>Runs the Save command the command factory service gives.</summary>
		public void SaveDocument() => CreateCommand(RichEditCommandId.FileSave)?.Execute();

		/// <summary>Runs the Save As command the command factory service gives.</summary>
		public void SaveDocumentAs() => CreateCommand(RichEditCommandId.FileSaveAs)?.Execute();

		public RichEditCommand CreateCommand(RichEditCommandId id) => GetService<IRichEditCommandFactoryService>()?.CreateCommand(id);

		public Rectangle GetBoundsFromPosition(DocumentPosition position)
		{
			Point p = GetPositionFromCharIndex(Math.Max(0, Math.Min(position.ToInt(), TextLength)));
			return new Rectangle(p, new Size(1, Font.Height));
		}

		void OnCommandKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.S)
			{
				if (e.Shift) SaveDocumentAs(); else SaveDocument();
				e.Handled = e.SuppressKeyPress = true;
			}
		}

		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (m.Msg == 0x000F && CustomDrawActiveView != null)
				using (Graphics g = CreateGraphics())
					CustomDrawActiveView(this, new RichEditViewCustomDrawEventArgs(new GraphicsCache(g)));
		}
	}
}

namespace DevExpress.Utils.Drawing
{
	public partial class GraphicsCache : IDisposable
	{
		public GraphicsCache(Graphics graphics) { Graphics = graphics; }
		public Graphics Graphics { get; }
		public void Dispose() { }
	}
}

namespace DevExpress.XtraRichEdit.API.Native
{
	public partial class DocumentPosition
	{
		readonly int position;
		public DocumentPosition(int position) { this.position = position; }
		public int ToInt() => position;
	}

	public partial class DocumentProperties
	{
		public string Title { get; set; }
	}

	public partial class Document
	{
		readonly RichEditControl control;
		internal Document(RichEditControl control) { this.control = control; }
		public DocumentPosition CaretPosition => new DocumentPosition(control.SelectionStart);
		public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
		public string Text { get => control.Text; set => control.Text = value; }
	}
}

namespace DevExpress.XtraRichEdit.Commands
{
	public enum RichEditCommandId { None = 0, FileNew = 1, FileOpen = 2, FileSave = 3, FileSaveAs = 4, Print = 5, QuickPrint = 6, PrintPreview = 7, Undo = 8, Redo = 9, CutSelection = 10, CopySelection = 11, PasteSelection = 12 }

	public abstract partial class RichEditCommand
	{
		protected RichEditCommand(IRichEditControl control) { Control = control; }
		public IRichEditControl Control { get; }
		public abstract RichEditCommandId Id { get; }
		public virtual bool CanExecute() => true;
		public void Execute() { if (CanExecute()) ExecuteCore(); }
		protected abstract void ExecuteCore();
	}

	/// <summary>Writes the document to its current file; asks for a file name first when there is none.</summary>
	public partial class SaveDocumentCommand : RichEditCommand
	{
		public SaveDocumentCommand(IRichEditControl control) : base(control) { }
		/// <summary>
		/// There is no CanExecute override, so Save runs even when Behavior.Save is Disabled or
		/// Hidden, whereas in DevExpress those capabilities disable the command. The New and Open
		/// commands below likewise ignore the CreateNew and Open capabilities.
		/// </summary>
		public override RichEditCommandId Id => RichEditCommandId.FileSave;

		protected override void ExecuteCore()
		{
			DocumentSaveOptions options = Control.Options.DocumentSaveOptions;
			if (string.IsNullOrEmpty(options.CurrentFileName))
			{
				SaveDocumentAsCommand.SaveAs(Control);
				return;
			}
			Control.SaveDocument(options.CurrentFileName, options.CurrentFormat);
		}
	}

	/// <summary>Asks for a file name and writes the document there (rtf, or plain text by extension).</summary>
	public partial class SaveDocumentAsCommand : RichEditCommand
	{
		public SaveDocumentAsCommand(IRichEditControl control) : base(control) { }
		public override RichEditCommandId Id => RichEditCommandId.FileSaveAs;
		public override bool CanExecute() => RichEditBehaviorOptions.Allows(Control.Options.Behavior.SaveAs);
		protected override void ExecuteCore() => SaveAs(Control);

		internal static bool SaveAs(IRichEditControl control)
		{
			DocumentSaveOptions options = control.Options.DocumentSaveOptions;
			using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Rich Text (*.rtf)|*.rtf|Text (*.txt)|*.txt", FileName = string.IsNullOrEmpty(options.CurrentFileName) ? options.DefaultFileName : Path.GetFileName(options.CurrentFileName) })
			{
				if (!string.IsNullOrEmpty(options.CurrentFileName)) dialog.InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(options.CurrentFileName));
				if (dialog.ShowDialog((control as Control)?.FindForm()) != DialogResult.OK) return false;
				return control.SaveDocument(dialog.FileName, DocumentFormat.Undefined);
			}
		}
	}

	public partial class CreateEmptyDocumentCommand : RichEditCommand
	{
		public CreateEmptyDocumentCommand(IRichEditControl control) : base(control) { }
		public override RichEditCommandId Id => RichEditCommandId.FileNew;
		protected override void ExecuteCore() => (Control as RichEditControl)?.CreateNewDocument(true);
	}

	public partial class LoadDocumentCommand : RichEditCommand
	{
		public LoadDocumentCommand(IRichEditControl control) : base(control) { }
		public override RichEditCommandId Id => RichEditCommandId.FileOpen;
		protected override void ExecuteCore() => (Control as RichEditControl)?.LoadDocument();
	}
}

namespace DevExpress.XtraRichEdit.Services
{
	public interface IRichEditCommandFactoryService
	{
		RichEditCommand CreateCommand(RichEditCommandId id);
	}

	public partial class RichEditCommandFactoryService : IRichEditCommandFactoryService
	{
		readonly IRichEditControl control;
		public RichEditCommandFactoryService(IRichEditControl control) { this.control = control; }

		public virtual RichEditCommand CreateCommand(RichEditCommandId id)
		{
			switch (id)
			{
				case RichEditCommandId.FileSave: return new SaveDocumentCommand(control);
				case RichEditCommandId.FileSaveAs: return new SaveDocumentAsCommand(control);
				case RichEditCommandId.FileNew: return new CreateEmptyDocumentCommand(control);
				case RichEditCommandId.FileOpen: return new LoadDocumentCommand(control);
				default: return null;
			}
		}
	}
}

namespace DevExpress.XtraRichEdit.Fields { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.Forms { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.Formulas { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.Localization { internal static class NamespaceAnchor { } }
