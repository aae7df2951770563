/*
 * Starts the program through StartedProgram on a given settings file and checks that the ModernUI
 * setting chooses between a ribbon form with a tabbed view and a form with a WindowsUI view. The
 * ribbon test also checks that the window's bounds are read from the settings and written back
 * when the window closes.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraSplashScreen;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>The main window as the start opens it, its bounds kept in the settings.</summary>
	public sealed class StartTests
	{
		[Fact]
		public void RibbonWindowOpensWithSavedBoundsAndSavesThemOnClose()
		{
			// Passing false leaves the form unshown, so the splash can be seen still open before
			// Show.
			using (StartedProgram program = new StartedProgram("<Settings><ApplicationForm Left=\"40\" Top=\"30\" Width=\"700\" Height=\"500\" WindowState=\"Normal\" /></Settings>", false))
			{
				Assert.IsType<MainRibbonForm>(program.MainForm);
				Assert.IsType<TabbedView>(program.App.DocumentManager.View);
				Assert.Equal(new Rectangle(40, 30, 700, 500), program.MainForm.Bounds);
				Assert.True(SplashScreenManager.IsSplashFormVisible, "the session shows its splash while the window is made");
				program.MainForm.Show();
				// Pump lets the form finish showing, which is when the splash is expected to
				// close.
				StartedProgram.Pump();
				Assert.False(SplashScreenManager.IsSplashFormVisible, "the splash closes when the window shows");

				// New bounds are pumped before Close so the move is handled before the settings
				// are saved on close.
				program.MainForm.Bounds = new Rectangle(60, 50, 640, 480);
				StartedProgram.Pump();
				program.MainForm.Close();
				// No dialog was opened during the run.
				Assert.Empty(program.Shown);
				// A fresh application reads the file the closing window saved.
				using (MainApplication next = new MainApplication())
				{
					SimpleFramework.Classes.Settings.ApplicationFormSettings form = next.Settings.ApplicationForm;
					Assert.Equal(new Rectangle(60, 50, 640, 480), new Rectangle(form.Left, form.Top, form.Width, form.Height));
					Assert.Equal(FormWindowState.Normal, form.WindowState);
				}
			}
		}

		[Fact]
		public void ModernUiOpensFullScreenFormWithFileTilesStartPage()
		{
			string first = Path.GetTempFileName(), second = Path.GetTempFileName();
			try
			{
				using (StartedProgram program = new StartedProgram("<Settings ModernUI=\"true\"><FileManagement><FileGroup Name=\"Work\"><File>" + first + "</File><File>" + second
					+ "</File></FileGroup></FileManagement><ApplicationForm Left=\"10\" Top=\"20\" Width=\"700\" Height=\"500\" WindowState=\"Maximized\" /></Settings>"))
				{
					Assert.IsType<MainForm>(program.MainForm);
					WindowsUIView view = Assert.IsType<WindowsUIView>(program.App.DocumentManager.View);
					TilePageSource start = Assert.IsType<TilePageSource>(view.ActiveContentContainer);
					// Each tile of group "Work" carries its file path in Tag, in the order the
					// settings list the files.
					Assert.Equal(new[] { first, second }, start.Items.Where(tile => tile.Group == "Work").Select(tile => (string)tile.Tag));
					// This program is shown by default, so the splash has already closed.
					Assert.False(SplashScreenManager.IsSplashFormVisible);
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
