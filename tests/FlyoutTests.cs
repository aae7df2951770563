/*
 * Calls the FlyoutDialogs helpers on a started program whose dialogs are answered by queued
 * actions. noValue reads the non-public static StartPageKeys.NoValue by reflection; it is what
 * ShowFlyoutInput returns when no text is accepted. TypeAnd builds an answer that types into the
 * dialog's TextEdit and then runs a further answer.
 */
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>The flyout dialogs, answered as a user answers them.</summary>
	public sealed class FlyoutTests : System.IDisposable
	{
		readonly StartedProgram program = new StartedProgram();
		readonly object noValue = typeof(MainApplication).Assembly.GetType("App.Docking.StartPageKeys").GetField("NoValue", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

		public void Dispose()
		{
			program.Dispose();
		}

		static System.Action<Form> TypeAnd(string text, System.Action<Form> then)
		{
			return dialog =>
			{
				StartedProgram.Type(StartedProgram.Find<TextEdit>(dialog), text);
				then(dialog);
			};
		}

		[Fact]
		public void InputReturnsTheTypedTextAndEscOrCancelGivesNoValue()
		{
			// The four answers are used in call order. OK returns the initial text with the typed
			// text appended ("start" + "abc"), while Cancel and Escape in the editor return
			// noValue. The dialog without an owner is still shown and counted.
			program.Answer(TypeAnd("abc", UserAnswers.Press(DialogResult.OK)), TypeAnd("abc", UserAnswers.Press(DialogResult.Cancel)),
				TypeAnd("abc", dialog => StartedProgram.Press(StartedProgram.Find<TextEdit>(dialog), Keys.Escape)),
				TypeAnd("abc", dialog => StartedProgram.Press(StartedProgram.Find<TextEdit>(dialog), Keys.Escape)));
			Assert.Equal("startabc", FlyoutDialogs.ShowFlyoutInput(program.MainForm, "Caption", "Name?", "start"));
			Assert.Contains("Name?", program.Shown[0]);
			Assert.Equal(noValue, FlyoutDialogs.ShowFlyoutInput(program.MainForm, "Caption", "Name?", "start"));
			Assert.Equal(noValue, FlyoutDialogs.ShowFlyoutInput(program.MainForm, "Caption", "Name?"));
			Assert.Equal(noValue, FlyoutDialogs.ShowFlyoutInput(null, "Caption", "Name?"));
			Assert.Equal(4, program.Shown.Count);
		}

		[Fact]
		public void MessageNoticeAndConfirmShowTheirTextsAndReturnTheChosenButton()
		{
			// Each recorded entry holds the caption and message joined by "|". The notice returns
			// nothing and uses up the OK answer. Without an owner, only the caption is checked at
			// the start of the entry.
			program.Answer(UserAnswers.Press(DialogResult.No), UserAnswers.Press(DialogResult.OK), UserAnswers.Press(DialogResult.Cancel), UserAnswers.Press(DialogResult.Cancel));
			Assert.Equal(DialogResult.No, FlyoutDialogs.ShowFlyout(program.MainForm, "Question", "Really?", new[] { FlyoutCommand.Yes, FlyoutCommand.No }));
			FlyoutDialogs.ShowFlyoutNotice(program.MainForm, new LabelControl { Text = "content" }, "Notice", "Done.");
			Assert.Equal(DialogResult.Cancel, FlyoutDialogs.ShowFlyoutConfirm(program.MainForm, new LabelControl(), "Confirm", "Go on?"));
			Assert.Equal(DialogResult.Cancel, FlyoutDialogs.ShowFlyoutConfirm(null, new LabelControl(), "Alone", "Go on?"));
			Assert.Equal(4, program.Shown.Count);
			Assert.Contains("Question|Really?", program.Shown[0]);
			Assert.Contains("Notice|Done.", program.Shown[1]);
			Assert.Contains("Confirm|Go on?", program.Shown[2]);
			Assert.StartsWith("Alone", program.Shown[3]);
		}

		[Fact]
		public void DialogWithoutParentSizesItselfAroundItsLayout()
		{
			// With no parent, the dialog sizes itself after being shown and after the layout's
			// OnClick, invoked by reflection. Its client size must equal the layout's minimum size
			// plus the padding, its minimum size its full size, and it must be at least as wide as
			// the 420-pixel editor.
			using (Form dialog = FlyoutDialogs.CreateFlyoutForm(new TextEdit { Width = 420 }, "Caption", "Message", new[] { FlyoutCommand.OK, FlyoutCommand.Cancel }))
			{
				dialog.Show();
				StartedProgram.Pump();
				LayoutControl layout = StartedProgram.Find<LayoutControl>(dialog);
				StartedProgram.Call(layout, "OnClick", System.EventArgs.Empty);
				Assert.Equal(layout.Root.MinSize + dialog.Padding.Size, dialog.ClientSize);
				Assert.Equal(dialog.Size, dialog.MinimumSize);
				Assert.True(dialog.ClientSize.Width >= 420);
			}
		}
	}
}
