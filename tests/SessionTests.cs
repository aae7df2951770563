/*
 * Checks the session the start opens, and its queue of messages, each of which is shown after a
 * confirmation. The second test writes three messages to messages.xml in a temporary folder and
 * points the session's company name and product directory at it. It then calls the non-public
 * HandleIdle, showing the main form, and later clicks a backstage item, counting the dialogs in
 * program.Shown. The folder is deleted in the finally block, even if an assert fails.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>The session the start opens, its caption and its queued messages.</summary>
	public sealed class SessionTests
	{
		[Fact]
		public void CaptionShowsTheSessionTitle()
		{
			using (StartedProgram program = new StartedProgram())
			{
				// The started session is expected in state 1, with its title inside the caption
				// that the main form shows.
				Assert.Equal(1, program.App.Context.State);
				Assert.Contains(program.App.Title, program.App.Caption);
				Assert.Equal(program.App.Caption, program.MainForm.Text);
			}
		}

		[Fact]
		public void QueuedMessagesShowOneByOneUntilNoneIsLeftOrTheUserCancels()
		{
			string folder = Path.Combine(Path.GetTempPath(), "T2-session-" + Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			try
			{
				using (StartedProgram program = new StartedProgram(null, false))
				{
					File.WriteAllText(Path.Combine(folder, "messages.xml"), "<messages><message title=\"First\">One</message>"
						+ "<message title=\"Second\">Two</message><message title=\"Third\">Three</message></messages>");
					Thread.Sleep(200);
					program.App.Context.CompanyName = folder;
					program.App.Context.ProductDirectory = folder;
					StartedProgram.Call(program.App, "HandleIdle", new object[] { null });
					// SessionUpdater.Run on this session returns false.
					Assert.False(new SessionUpdater { Session = program.App.Context }.Run());

					string confirm = program.App.ApplicationTitle.GetString("PendingMessagesConfirmationTitle");
					// The order is confirm, First, confirm, Second, then a confirm answered with
					// Cancel, so 5 dialogs appear and Third stays queued.
					program.Answer(UserAnswers.Press(DialogResult.OK), UserAnswers.Press(DialogResult.OK),
						UserAnswers.Press(DialogResult.OK), UserAnswers.Press(DialogResult.OK), UserAnswers.Press(DialogResult.Cancel));
					program.MainForm.Show();
					StartedProgram.Pump();
					Assert.Equal(5, program.Shown.Count);
					Assert.All(new[] { 0, 2, 4 }, index => Assert.Contains(confirm, program.Shown[index]));
					Assert.Contains("First|One", program.Shown[1]);
					Assert.Contains("Second|Two", program.Shown[3]);

					BackstageViewControl backstage = BackstageTests.Backstage(program);
					// The backstage command button shows the queue again: a confirmation and then
					// Third, making 7, and no dialog is left active afterwards.
					program.Answer(UserAnswers.Press(DialogResult.OK), UserAnswers.Press(DialogResult.OK));
					BackstageTests.Click(backstage, backstage.Items.First(item => item.Caption == MainApplication.ResourceManager.GetString("BackstageCommandButton")));
					StartedProgram.Pump();
					Assert.Equal(7, program.Shown.Count);
					Assert.Contains("Third|Three", program.Shown[6]);
					Assert.Null(program.App.Context.ActiveDialog());
				}
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
