/*
 * Starts a ModernUI program whose settings list two existing files as start tiles, opens documents
 * by clicking those tiles, and then closes the first document. Clicking the first file's tile a
 * second time does not add a document, and closing through SelectAdjacentDocument leaves the other
 * document active.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>Documents in the WindowsUI view of the ModernUI setting, opened from the start tiles and closed to the adjacent one.</summary>
	public sealed class WindowsUiTests
	{
		[Fact]
		public void FileTilesOpenDocumentsAndTheViewMovesBetweenThem()
		{
			string first = Path.GetTempFileName(), second = Path.GetTempFileName();
			File.WriteAllText(first, "one");
			File.WriteAllText(second, "two");
			try
			{
				using (StartedProgram program = new StartedProgram("<Settings ModernUI=\"true\"><FileManagement><FileGroup Name=\"Work\"><File>" + first + "</File><File>" + second + "</File></FileGroup></FileManagement></Settings>"))
				{
					DockedDocumentManager manager = program.App.DocumentManager;
					WindowsUIView view = (WindowsUIView)manager.View;
					TilePageSource start = (TilePageSource)view.ActiveContentContainer;
					foreach (string path in new[] { first, second, first })
					{
						// Goes back to the start page before each click, because opening a
						// document makes the group container the active content.
						view.ActivateContainer(start);
						StartedProgram.Pump();
						// The tile's button is found by its Tag, a BaseTile whose own Tag is the
						// file path.
						StartedProgram.All(program.MainForm).OfType<Button>().Single(button => button.Tag is BaseTile && (string)((BaseTile)button.Tag).Tag == path).PerformClick();
						StartedProgram.Pump();
					}
					// Three clicks give two documents, so the repeated tile reuses its open
					// document.
					Assert.Equal(new[] { Path.GetFileName(first), Path.GetFileName(second) }, program.Documents.Select(document => document.Caption));
					Assert.Same(manager.GroupContainer, view.ActiveContentContainer);
					BaseDocument firstDocument = program.Documents[0];
					Assert.Same(firstDocument, view.ActiveDocument);

					// The first document is closed, and the one left is the active document.
					manager.SelectAdjacentDocument(firstDocument);
					StartedProgram.Pump();
					Assert.Equal(Path.GetFileName(second), Assert.Single(program.Documents).Caption);
					Assert.Same(program.Documents[0], view.ActiveDocument);
					Assert.Empty(program.Shown);
				}
			}
			finally
			{
				File.Delete(first);
				File.Delete(second);
			}
		}
	}
}
