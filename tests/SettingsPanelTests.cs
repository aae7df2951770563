/*
 * Starts the program with settings that turn autosave off, use an interval of 5 and a tile fore
 * colour of #102030. OpenSettings queues the answers, clicks the backstage button whose
 * Description is the SettingsDialogCaption resource, and fails if any recorded entry starts with
 * "unexpected" or "still open". Editors collects the controls of one type inside the
 * SettingsPanel. The last ToggleSwitch is the autosave switch, and the first is the RequireBlank
 * switch. Each test checks what OK writes to the settings and the timer, what Cancel leaves
 * unchanged, and that reopening shows the saved values.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SimpleFramework.Classes.Settings;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>The settings flyout the backstage's Settings button opens, and what it writes to the settings.</summary>
	public sealed class SettingsPanelTests : IDisposable
	{
		readonly StartedProgram program = new StartedProgram("<Settings><FileManagement UseAutosave=\"false\" AutosaveInterval=\"5\" TilesForeColor=\"#102030\" /></Settings>");

		public void Dispose()
		{
			program.Dispose();
		}

		void OpenSettings(params Action<Form>[] answers)
		{
			BackstageViewControl backstage = BackstageTests.Backstage(program);
			program.Answer(answers);
			BackstageTests.Click(backstage, backstage.Items.OfType<BackstageViewButtonItem>().Single(button => button.Description == MainApplication.DialogStrings.GetString("SettingsDialogCaption")));
			Assert.DoesNotContain(program.Shown, shown => shown.StartsWith("unexpected") || shown.StartsWith("still open"));
		}

		static T[] Editors<T>(Form dialog) where T : Control
		{
			return StartedProgram.All(StartedProgram.Find<SettingsPanel>(dialog)).OfType<T>().ToArray();
		}

		static ToggleSwitch AutosaveSwitch(Form dialog)
		{
			return Editors<ToggleSwitch>(dialog).Last();
		}

		[Fact]
		public void AutosaveSwitchEnablesTheIntervalAndIntervalAndColoursAreSavedAndShownAgain()
		{
			// The interval editor is disabled while the switch is off and enabled once it is on.
			// colours[0] is the tile fore colour and colours[1] the back colour. OK stores 7
			// minutes, enables the timer and sets its interval to 420000 ms.
			OpenSettings(dialog =>
			{
				TimeSpanEdit interval = Editors<TimeSpanEdit>(dialog).Single();
				Assert.False(AutosaveSwitch(dialog).IsOn);
				Assert.False(interval.Enabled);
				Assert.Equal(TimeSpan.FromMinutes(5), interval.TimeSpan);
				AutosaveSwitch(dialog).IsOn = true;
				Assert.True(interval.Enabled);
				interval.TimeSpan = TimeSpan.FromMinutes(7);
				ColorPickEdit[] colours = Editors<ColorPickEdit>(dialog);
				Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), colours[0].Color.ToArgb());
				colours[0].Color = Color.Red;
				colours[1].Color = Color.Blue;
				UserAnswers.Press(DialogResult.OK)(dialog);
			});
			FileManagementSettings files = program.App.Settings.FileManagement;
			Assert.True(files.UseAutosave);
			Assert.Equal(TimeSpan.FromMinutes(7), files.AutosaveInterval);
			Assert.Equal(Color.Red.ToArgb(), files.TilesForeColor.ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), files.TilesBackColor.ToArgb());
			Assert.True(program.App.AutoSaveTimer.Enabled);
			Assert.Equal(TimeSpan.FromMinutes(7).TotalMilliseconds, program.App.AutoSaveTimer.Interval);
			// A new MainApplication reads the stored 7 minutes, so OK wrote the settings where the
			// next start finds them.
			using (MainApplication next = new MainApplication())
				Assert.Equal(7, next.Settings.FileManagement.AutosaveIntervalMinutes);

			// Reopening shows the saved values. Switching autosave off and then pressing Cancel
			// leaves both the setting and the timer on.
			OpenSettings(dialog =>
			{
				Assert.True(AutosaveSwitch(dialog).IsOn);
				Assert.Equal(TimeSpan.FromMinutes(7), Editors<TimeSpanEdit>(dialog).Single().TimeSpan);
				Assert.Equal(Color.Blue.ToArgb(), Editors<ColorPickEdit>(dialog)[1].Color.ToArgb());
				AutosaveSwitch(dialog).IsOn = false;
				Assert.False(Editors<TimeSpanEdit>(dialog).Single().Enabled);
				UserAnswers.Press(DialogResult.Cancel)(dialog);
			});
			Assert.True(program.App.Settings.FileManagement.UseAutosave);
			Assert.True(program.App.AutoSaveTimer.Enabled);
		}

		[Fact]
		public void SwitchesCultureListWithFlagsAndSampleTemplateEditTheSettings()
		{
			ApplicationSettings before = program.App.Settings;
			// The culture list must hold the ClosureCultures keys in order, each with an image.
			// The first culture other than the active one is chosen and the RequireBlank switch is
			// flipped.
			OpenSettings(dialog =>
			{
				ImageComboBoxEdit cultures = Editors<ImageComboBoxEdit>(dialog).Single();
				ImageComboBoxItem[] items = cultures.Properties.Items.Cast<ImageComboBoxItem>().ToArray();
				Assert.Equal(before.ClosureCultures.Keys, items.Select(item => item.Value));
				Assert.All(items, item => Assert.True(item.ImageIndex >= 0));
				cultures.SelectedIndex = Array.FindIndex(items, item => !Equals(item.Value, before.ActiveCulture));
				Editors<ToggleSwitch>(dialog).First().IsOn = !before.RequireBlank;
				Button search = StartedProgram.All(Editors<PopupContainerEdit>(dialog).Single()).OfType<Button>().First();
				// The search button inside the PopupContainerEdit opens the template dialog, which
				// the second answer handles. Posting the click with BeginInvoke runs it after this
				// answer returns, and the settings dialog is confirmed once the template dialog
				// closes.
				dialog.BeginInvoke(new Action(() =>
				{
					search.PerformClick();
					UserAnswers.Press(DialogResult.OK)(dialog);
				}));
			}, template =>
			{
				// Clearing the text first leaves only the typed template.
				TextEdit text = StartedProgram.Find<TextEdit>(template);
				text.Text = string.Empty;
				StartedProgram.Type(text, "Option1: sample");
				UserAnswers.Press(DialogResult.OK)(template);
			});
			ApplicationSettings after = program.App.Settings;
			Assert.NotEqual(before.ActiveCulture, after.ActiveCulture);
			Assert.NotEqual(before.RequireBlank, after.RequireBlank);
			Assert.Equal("Option1: sample", after.SampleReport.Template);
			// Only the settings dialog and the template dialog were shown.
			Assert.Equal(2, program.Shown.Count);
			OpenSettings(dialog =>
			{
				ImageComboBoxEdit cultures = Editors<ImageComboBoxEdit>(dialog).Single();
				Assert.Equal(after.ActiveCulture, ((ImageComboBoxItem)cultures.Properties.Items[cultures.SelectedIndex]).Value);
				Assert.Equal(after.RequireBlank, Editors<ToggleSwitch>(dialog).First().IsOn);
				// The popup shows the saved template with "Option1:" replaced by the text of
				// resource 31138.
				Assert.Equal(after.SampleReport.Template.Replace("Option1:", ResourceKeys.GetString(31138)), Editors<PopupContainerEdit>(dialog).Single().Text);
				// A template set on TemplateEditor.Instance and then cancelled must not reach the
				// settings.
				TemplateEditor.Instance.Template = "Option1: cancelled";
				UserAnswers.Press(DialogResult.Cancel)(dialog);
			});
			Assert.Equal("Option1: sample", program.App.Settings.SampleReport.Template);
		}
	}
}
