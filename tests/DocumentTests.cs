/*
 * Drives a fresh StartedProgram through the life of documents: a second launch that names files,
 * opening by path, a new untitled document, typing and saving, autosave, a dictionary that
 * finishes loading after a document is open, closing with the save prompt, and the mail-merge
 * view. Dialogs are answered in advance with program.Answer and recorded in program.Shown, so the
 * counts in Shown tell how many prompts appeared. StartedProgram.Pump runs the queued UI work
 * after each action so the asserts see its effects. Dispose releases the program after each test.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Snap;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraSpellChecker;
using Microsoft.VisualBasic.ApplicationServices;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>Documents opened the way the program opens them and edited, saved and closed as a user does.</summary>
	public sealed class DocumentTests : IDisposable
	{
		readonly StartedProgram program = new StartedProgram();

		public void Dispose()
		{
			program.Dispose();
		}

		/// <summary>
		/// Calls the non-public OnStartupNextInstance with a Visual Basic next-instance event, the
		/// path a second start of the running program takes; true asks to bring the window to the
		/// front.
		/// </summary>
		void SecondLaunch(params string[] arguments)
		{
			StartedProgram.Call(program.App, "OnStartupNextInstance", new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(arguments), true));
			StartedProgram.Pump();
		}

		/// <summary>
		/// The document is looked up by a caption equal to the file name, so Single fails if two
		/// open documents share that name.
		/// </summary>
		BaseDocument Open(string path)
		{
			program.App.DocumentManager.ShowDocument(path);
			StartedProgram.Pump();
			return program.Documents.Single(document => document.Caption == Path.GetFileName(path));
		}

		static SnapControl Editor(BaseDocument document)
		{
			return StartedProgram.Find<SnapControl>(document.Control);
		}

		static bool IsModified(BaseDocument document)
		{
			// The document's control must implement IDocumentEditor.
			return ((IDocumentEditor)document.Control).IsModified;
		}

		/// <summary>
		/// The controller returns false when the close was cancelled, and the document then stays
		/// open.
		/// </summary>
		bool Close(BaseDocument document)
		{
			bool closed = program.App.DocumentManager.View.Controller.Close(document);
			StartedProgram.Pump();
			return closed;
		}

		[Fact]
		public void SecondLaunchOpensEachNamedFileAsDocument()
		{
			string first = program.NewFile("first text"), second = program.NewFile("second text");
			SecondLaunch(first, second);
			Assert.Equal(new[] { Path.GetFileName(first), Path.GetFileName(second) }, program.Documents.Select(document => document.Caption));
			Assert.Equal(new[] { "first text", "second text" }, program.Documents.Select(document => Editor(document).Text));
			Assert.Empty(program.Shown);
			// Naming an already open file again adds no second document.
			SecondLaunch(first);
			Assert.Equal(2, program.Documents.Length);
		}

		[Fact]
		public void MissingFileShowsTheErrorAndOpensNoDocument()
		{
			// NewFile(null) gives a path with no file behind it. The error dialog is answered with
			// OK and names that file, and the existing file still opens.
			string missing = program.NewFile(null), existing = program.NewFile("text");
			program.Answer(UserAnswers.Press(DialogResult.OK));
			SecondLaunch(missing, existing);
			Assert.Contains(Path.GetFileName(missing), Assert.Single(program.Shown));
			Assert.Equal(Path.GetFileName(existing), Assert.Single(program.Documents).Caption);
		}

		[Fact]
		public void StartPageArgumentOpensTheStartPage()
		{
			// The argument taken from resource 27083 opens a start-page document with no dialog.
			SecondLaunch(ResourceKeys.GetString(27083));
			Assert.Empty(program.Shown);
			Assert.IsAssignableFrom<IDocumentEditor>(Assert.Single(program.Documents).Control);
		}

		[Fact]
		public void NewDocumentGetsTheDefaultNameWithItsNumber()
		{
			// An empty path creates a new document whose caption is the NewDocumentCaption
			// resource followed by digits.
			program.App.DocumentManager.ShowDocument(string.Empty);
			StartedProgram.Pump();
			string name = MainApplication.Resources.GetString("NewDocumentCaption");
			BaseDocument document = Assert.Single(program.Documents);
			Assert.Matches("^" + Regex.Escape(name) + "[0-9]+$", document.Caption);
			Assert.IsType<DocumentEditorPanel>(document.Control);
			Assert.Empty(program.Shown);
		}

		[Fact]
		public void TypingMarksModifiedAndSaveWritesTheFileAndItsFacts()
		{
			string path = program.NewFile("text");
			// An earlier fixed write time lets the asserts after saving prove that the tooltip was
			// rebuilt. The tooltip starts with the folder, a newline and the modification text,
			// and the footer repeats it.
			File.SetLastWriteTime(path, new DateTime(2020, 1, 2, 3, 4, 0));
			BaseDocument document = Open(path);
			Assert.StartsWith(Path.GetDirectoryName(path) + Environment.NewLine + new FileSnapshot(path).LastModified, document.ToolTip);
			Assert.Equal(document.ToolTip, document.Footer);
			Assert.False(IsModified(document));

			StartedProgram.Type(Editor(document), " more");
			Assert.True(IsModified(document));
			Editor(document).SaveDocument();
			StartedProgram.Pump();
			Assert.Equal("text more", File.ReadAllText(path));
			Assert.False(IsModified(document));
			Assert.Equal(Path.GetFileName(path), document.Caption);
			Assert.Contains(new FileSnapshot(path).LastModified, document.ToolTip);
			Assert.DoesNotContain("2020", document.ToolTip);
		}

		/// <summary>
		/// Load blocks until Release is set, so loading is still under way when the document opens.
		/// Contains accepts every word.
		/// </summary>
		sealed class HeldDictionary : ISpellCheckerDictionary
		{
			public readonly ManualResetEvent Release = new ManualResetEvent(false);
			public CultureInfo Culture { get; set; }
			public bool Loaded { get; private set; }
			public void Load() { Loaded = Release.WaitOne(); }
			public bool Contains(string word) { return true; }
		}

		[Fact]
		public void DictionaryLoadedAfterTheDocumentOpenedReachesItsSpellChecker()
		{
			HeldDictionary dictionary = new HeldDictionary();
			// The dictionary is released only after the document is open. The test then waits for
			// IsLoading to clear and reads the private spellChecker field by reflection, to prove
			// the late dictionary reached an editor that already existed. The finally block
			// removes it from the shared LoadedDictionaries so other tests don't see it.
			StartupHost.LoadDictionaries(new[] { dictionary });
			try
			{
				BaseDocument document = Open(program.NewFile("text"));
				dictionary.Release.Set();
				while (StartupHost.IsLoading)
					Thread.Sleep(10);
				StartedProgram.Pump();
				Assert.Contains(dictionary, ((SpellChecker)typeof(DocumentEditorPanel).GetField("spellChecker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(document.Control)).Dictionaries);
			}
			finally
			{
				StartupHost.LoadedDictionaries.Remove(dictionary);
			}
		}

		[Fact]
		public void AutosaveWritesTheOpenFileOnItsInterval()
		{
			string path = program.NewFile("text");
			BaseDocument document = Open(path);
			StartedProgram.Type(Editor(document), " typed");
			// A 50 ms interval and pumping let the autosave run. The loop waits at most 5 seconds
			// for the file content to change, and the timer is then turned off so it can't fire
			// again.
			program.App.AutoSaveTimer.Interval = 50;
			program.App.AutoSaveTimer.Enabled = true;
			DateTime end = DateTime.Now.AddSeconds(5);
			while (File.ReadAllText(path) == "text" && DateTime.Now < end)
				StartedProgram.Pump();
			program.App.AutoSaveTimer.Enabled = false;
			Assert.Equal("text typed", File.ReadAllText(path));
			Assert.False(IsModified(document));
		}

		[Fact]
		public void ClosingModifiedDocumentOrTheWindowYesSavesNoDropsCancelKeepsIt()
		{
			string first = program.NewFile("one"), second = program.NewFile("two"), third = program.NewFile("three");
			BaseDocument cancelled = Open(first), saved = Open(second), untouched = Open(third);
			StartedProgram.Type(Editor(cancelled), "1");
			StartedProgram.Type(Editor(saved), "2");

			// Cancel keeps the modified document open and modified, and its prompt names the file
			// path. No closes without writing, Yes writes the typed text, and an unmodified
			// document closes with no prompt, so the count stays 3.
			program.Answer(UserAnswers.Press(DialogResult.Cancel));
			Assert.False(Close(cancelled));
			Assert.Contains(cancelled, program.Documents);
			Assert.True(IsModified(cancelled));
			Assert.Contains(first, Assert.Single(program.Shown));

			program.Answer(UserAnswers.Press(DialogResult.No));
			Assert.True(Close(cancelled));
			Assert.Equal("one", File.ReadAllText(first));

			program.Answer(UserAnswers.Press(DialogResult.Yes));
			Assert.True(Close(saved));
			Assert.Equal("two2", File.ReadAllText(second));
			Assert.Equal(3, program.Shown.Count);

			Assert.True(Close(untouched));
			Assert.Equal(3, program.Shown.Count);
			Assert.Empty(program.Documents);

			BaseDocument other = Open(third), modified = Open(second);
			StartedProgram.Type(Editor(modified), "3");
			// Closing the main window prompts for the one modified document. The first prompt gets
			// Cancel and the window stays open with both documents. The second close gets Yes and
			// saves, bringing Shown to 5.
			program.Answer(UserAnswers.Press(DialogResult.Cancel), UserAnswers.Press(DialogResult.Yes));
			program.MainForm.Close();
			StartedProgram.Pump();
			Assert.True(program.MainForm.Visible, "Cancel keeps the window open");
			Assert.Equal(new[] { other, modified }, program.Documents);
			program.MainForm.Close();
			StartedProgram.Pump();
			Assert.False(program.MainForm.Visible);
			Assert.Equal("two23", File.ReadAllText(second));
			Assert.Equal(5, program.Shown.Count);
		}

		[Fact]
		public void MailMergeViewShowsTheFileWithItsFactsAndMailMergePage()
		{
			string path = program.NewFile("Dear {Name}");
			// Passing an ObservableValue opens the mail-merge view rather than the editor panel.
			// Its caption is the file name in brackets, the header matches the caption, and the
			// footer is the full path.
			program.App.DocumentManager.ShowDocument(new ObservableValue(path, false));
			StartedProgram.Pump();
			BaseDocument document = Assert.Single(program.Documents);
			MailMergeDocumentView view = Assert.IsType<MailMergeDocumentView>(document.Control);
			Assert.Equal("Dear {Name}", Editor(document).Text);
			Assert.Equal("[" + Path.GetFileName(path) + "]", document.Caption);
			Assert.Equal(document.Caption, document.Header);
			Assert.Equal(path, document.Footer);
			Assert.Contains(view.Ribbon.Pages.Cast<RibbonPage>(), page => page.Groups.Cast<RibbonPageGroup>().Any(group => group is DevExpress.Snap.Extensions.UI.FinishAndMergeRibbonPageGroup));
			Assert.Empty(program.Shown);
		}
	}
}
