/*
 * Drives the ribbon window's backstage through StartedProgram, which starts with settings that put
 * two temporary files in group A and one in group B. The tests check grouping, renaming, merging
 * and removing of file tile groups, the questions asked before changed groups are applied or
 * dropped, and the backstage buttons. The constructor finds the tab that holds a TabClientHandler
 * and reads its private groups container. The helpers use that container to find tiles by name,
 * run container actions by caption and click tile buttons. program.Answer queues replies for the
 * dialogs that come next, in order, and every step ends with StartedProgram.Pump before the
 * asserts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using SimpleFramework.Classes.Settings;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>The backstage the ribbon window builds, its buttons and its tab of file tile groups.</summary>
	public sealed class BackstageTests : IDisposable
	{
		/// <summary>
		/// GetTempFileName creates each file empty on disk, so the settings point at files that
		/// exist. Dispose deletes them.
		/// </summary>
		readonly string first = Path.GetTempFileName(), second = Path.GetTempFileName(), third = Path.GetTempFileName();
		readonly StartedProgram program;
		readonly BackstageViewControl backstage;
		readonly BackstageViewTabItem groupsTab;
		readonly CustomTileContainer groups;

		public BackstageTests()
		{
			// Group A lists first and second, and group B lists third with a green tile
			// background.
			program = new StartedProgram("<Settings><FileManagement><FileGroup Name=\"A\"><File>" + first + "</File><File>" + second + "</File></FileGroup>"
				+ "<FileGroup Name=\"B\" TilesBackColor=\"#00FF00\"><File>" + third + "</File></FileGroup></FileManagement></Settings>");
			backstage = Backstage(program);
			// Exactly one tab may hold a TabClientHandler, otherwise Single throws and every test
			// fails in the constructor.
			groupsTab = backstage.Items.OfType<BackstageViewTabItem>().Single(tab => StartedProgram.Find<TabClientHandler>(tab.ContentControl) != null);
			// Reads the handler's private field named "groups" by reflection, so renaming that
			// field breaks these tests.
			groups = (CustomTileContainer)typeof(TabClientHandler).GetField("groups", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(StartedProgram.Find<TabClientHandler>(groupsTab.ContentControl));
		}

		public void Dispose()
		{
			program.Dispose();
			foreach (string file in new[] { first, second, third })
				File.Delete(file);
		}

		internal static BackstageViewControl Backstage(StartedProgram program)
		{
			// Fails unless the ribbon's application button drop-down is a BackstageViewControl.
			return Assert.IsType<BackstageViewControl>(((RibbonForm)program.MainForm).Ribbon.ApplicationButtonDropDownControl);
		}

		/// <summary>A left mouse click on the item in the backstage's item list.</summary>
		internal static void Click(BackstageViewControl backstage, BackstageViewItemBase item)
		{
			// The item list is the single panel docked left, and the message is sent to that
			// panel.
			Control list = ((Control)backstage).Controls.OfType<Panel>().Single(panel => panel.Dock == DockStyle.Left);
			backstage.ViewInfo.GetItemByPoint(Point.Empty);
			Rectangle bounds = backstage.ViewInfo.Items.Single(info => info.Item == item).Bounds;
			// The click goes to the item's centre: bounds at (10, 20) sized 100 by 30 give x 60
			// and y 35.
			int x = bounds.Left + bounds.Width / 2, y = bounds.Top + bounds.Height / 2;
			// 0x0201 is WM_LBUTTONDOWN, wParam 1 marks the left button as down, and lParam packs y
			// in the high word and x in the low word: (35 << 16) | 60.
			StartedProgram.Call(list, "WndProc", Message.Create(list.Handle, 0x0201, (IntPtr)1, (IntPtr)((y << 16) | x)));
			StartedProgram.Pump();
		}

		BaseTile Tile(string name)
		{
			// A group tile's Tag holds its group name. Single throws if no tile or several tiles
			// carry that name.
			return groups.Items.Single(tile => (string)tile.Tag == name);
		}

		/// <summary>The button that shows the group tile on the backstage tab.</summary>
		Button TileButton(string name)
		{
			// Matches the button whose Tag is the very tile object, not its name.
			return StartedProgram.All(StartedProgram.Find<TabClientHandler>(groupsTab.ContentControl)).OfType<Button>().Single(button => button.Tag == Tile(name));
		}

		void RunAction(string caption)
		{
			// The argument is a resource key, turned into the localized caption that the action is
			// matched by.
			string text = MainApplication.StringResources.GetString(caption);
			// Runs the action as if picked on the container, with the container's own view and the
			// container as target.
			groups.Actions.OfType<DelegateAction>().Single(action => action.Caption == text).Execute((WindowsUIView)groups.Manager.View, groups);
			StartedProgram.Pump();
		}

		static Action<Form> EditGroup(string name, Color back, Color fore)
		{
			// Clears the name before typing so the new name is not appended. The first colour
			// editor sets the back colour and the second the fore colour, and then OK is pressed.
			return dialog =>
			{
				TileEditor editor = StartedProgram.Find<TileEditor>(dialog);
				TextEdit nameEdit = StartedProgram.Find<TextEdit>(editor);
				nameEdit.Text = string.Empty;
				StartedProgram.Type(nameEdit, name);
				ColorPickEdit[] colours = StartedProgram.All(editor).OfType<ColorPickEdit>().ToArray();
				colours[0].Color = back;
				colours[1].Color = fore;
				UserAnswers.Press(DialogResult.OK)(dialog);
			};
		}

		FileManagementFileGroup[] SavedGroups()
		{
			// A fresh MainApplication reads the settings back, showing only what was actually
			// saved. It is disposed after the read.
			using (MainApplication next = new MainApplication())
				return next.Settings.FileManagement.FileGroups.ToArray();
		}

		[Fact]
		public void CheckedTilesGroupUnderANameWithColoursAndResetWritesThemBack()
		{
			Click(backstage, groupsTab);
			Assert.Same(groupsTab, backstage.SelectedTab);
			Assert.Equal(new[] { "A", "B" }, groups.Items.Select(tile => (string)tile.Tag));
			Assert.False(groups.HasChanges);

			Tile("A").Checked = true;
			Tile("B").Checked = true;
			// The editor reply is queued before the action runs, so it answers the dialog that the
			// action opens.
			program.Answer(EditGroup("Merged", Color.Red, Color.Blue));
			RunAction("CustomTileContainerActionGroupCheckedCaption");
			// Grouping shows exactly one dialog, the tile group editor.
			Assert.Contains(MainApplication.StringResources.GetString("TileGroupEditorCaption"), Assert.Single(program.Shown));
			Assert.Equal("Merged", (string)Assert.Single(groups.Items).Tag);
			Assert.True(groups.HasChanges);

			// ResetTiles writes the container's groups into App.Settings, which still held A and B
			// until now.
			groups.ResetTiles();
			FileManagementFileGroup merged = Assert.Single(program.App.Settings.FileManagement.FileGroups);
			Assert.Equal("Merged", merged.Name);
			// Sorting by each path's index in the original array makes the check ignore the order
			// in which merging lists the files.
			Assert.Equal(new[] { first, second, third }, merged.Files.Select(file => file.FilePath).OrderBy(path => Array.IndexOf(new[] { first, second, third }, path)));
			Assert.Equal(Color.Red.ToArgb(), merged.TilesBackColor.ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), merged.TilesForeColor.ToArgb());
		}

		[Fact]
		public void ClickingAGroupRenamesItAndCheckedTilesAreRemovedAfterYes()
		{
			Click(backstage, groupsTab);
			program.Answer(dialog =>
			{
				// The editor opens with the clicked group's current name.
				Assert.Equal("A", StartedProgram.Find<TileEditor>(dialog).GroupName);
				EditGroup("Renamed", Color.Empty, Color.White)(dialog);
			});
			TileButton("A").PerformClick();
			StartedProgram.Pump();
			Assert.Single(program.Shown);
			Assert.True(groups.HasChanges);

			Tile("B").Checked = true;
			// The first removal is answered No and the second Yes, so the tile count is checked
			// after each.
			program.Answer(UserAnswers.Press(DialogResult.No), UserAnswers.Press(DialogResult.Yes));
			RunAction("CustomTileContainerRemoveCaption");
			Assert.Equal(2, groups.Items.Count);
			RunAction("CustomTileContainerRemoveCaption");
			// Shown[0] is the editor and Shown[1] the first confirmation, so Shown[2] is the
			// second confirmation. Its text before '|' must be the question.
			Assert.Equal(MainApplication.StringResources.GetString("DeleteCheckedTilesConfirmationQuestion"), program.Shown[2].Split('|')[0]);
			Assert.Equal("A", (string)Assert.Single(groups.Items).Tag);

			groups.ResetTiles();
			FileManagementFileGroup renamed = Assert.Single(program.App.Settings.FileManagement.FileGroups);
			Assert.Equal("Renamed", renamed.Name);
			Assert.Equal(new[] { first, second }, renamed.Files.Select(file => file.FilePath));
			Assert.Equal(Color.White.ToArgb(), renamed.TilesForeColor.ToArgb());
		}

		[Fact]
		public void RenamingAGroupToAnotherGroupsNameMergesThemWithTheChosenColours()
		{
			Click(backstage, groupsTab);
			program.Answer(EditGroup("B", Color.Red, Color.Blue));
			TileButton("A").PerformClick();
			StartedProgram.Pump();
			// Renaming A to B's name leaves one tile instead of two tiles named B.
			Assert.Single(groups.Items);

			groups.ResetTiles();
			FileManagementFileGroup merged = Assert.Single(program.App.Settings.FileManagement.FileGroups);
			// The merged group lists A's files first and then B's.
			Assert.Equal(new[] { first, second, third }, merged.Files.Select(file => file.FilePath));
			Assert.Equal(Color.Red.ToArgb(), merged.TilesBackColor.ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), merged.TilesForeColor.ToArgb());
		}

		[Fact]
		public void TilesWithNoCountAreStyled()
		{
			Tile group = new Tile();
			// Only checks that styling with a null argument and a zero count does not throw.
			TileStyler.StyleTileItem(new Tile(), first, null, 0, Color.Empty, Color.Empty);
			TileStyler.StyleTileItemWithImage(group, null, "None", 0, 0, Color.Empty, Color.Empty);
			// Even with a null image and a zero count, the third element shows "0".
			Assert.Equal("0", group.Elements[2].Text);
		}

		[Fact]
		public void LeavingOrClosingWithChangedGroupsAsksYesAppliesNoDropsCancelStays()
		{
			BackstageViewTabItem otherTab = backstage.Items.OfType<BackstageViewTabItem>().First(tab => tab != groupsTab);
			Click(backstage, groupsTab);
			Tile("B").Checked = true;
			// The replies go, in order, to the remove confirmation (Yes), the first leave (Cancel)
			// and the second leave (No).
			program.Answer(UserAnswers.Press(DialogResult.Yes), UserAnswers.Press(DialogResult.Cancel), UserAnswers.Press(DialogResult.No));
			RunAction("CustomTileContainerRemoveCaption");
			Click(backstage, otherTab);
			// Cancel keeps the groups tab selected.
			Assert.Same(groupsTab, backstage.SelectedTab);
			Click(backstage, otherTab);
			Assert.Same(otherTab, backstage.SelectedTab);
			// No drops the removal, so the settings keep both groups, and re-entering the tab
			// shows both tiles again.
			Assert.Equal(new[] { "A", "B" }, program.App.Settings.FileManagement.FileGroups.Select(group => group.Name));

			Click(backstage, groupsTab);
			Assert.Equal(2, groups.Items.Count);
			Tile("B").Checked = true;
			// Yes confirms the removal and Yes on leaving applies it.
			program.Answer(UserAnswers.Press(DialogResult.Yes), UserAnswers.Press(DialogResult.Yes));
			RunAction("CustomTileContainerRemoveCaption");
			Click(backstage, otherTab);
			Assert.Same(otherTab, backstage.SelectedTab);
			Assert.Equal(new[] { "A" }, program.App.Settings.FileManagement.FileGroups.Select(group => group.Name));
			// Three dialogs from the first round plus two from the second.
			Assert.Equal(5, program.Shown.Count);

			program.App.DocumentManager.ShowDocument(first);
			Click(backstage, groupsTab);
			Tile("A").Checked = true;
			// The replies are the confirmation (Yes), the first close (Cancel) and the second
			// close (Yes).
			program.Answer(UserAnswers.Press(DialogResult.Yes), UserAnswers.Press(DialogResult.Cancel), UserAnswers.Press(DialogResult.Yes));
			RunAction("CustomTileContainerRemoveCaption");
			program.MainForm.Close();
			StartedProgram.Pump();
			Assert.True(program.MainForm.Visible, "Cancel keeps the window open");
			// The open document survives the cancelled close.
			Assert.Equal(Path.GetFileName(first), Assert.Single(program.Documents).Caption);
			program.MainForm.Close();
			StartedProgram.Pump();
			Assert.False(program.MainForm.Visible);
			// The removal of A was saved when the window closed.
			Assert.Empty(SavedGroups());
			// Five earlier dialogs plus three in this round.
			Assert.Equal(8, program.Shown.Count);
		}

		[Fact]
		public void BackstageButtonsOpenPickedFilesANewDocumentTheSettingsAndCloseTheWindow()
		{
			BackstageViewButtonItem[] buttons = backstage.Items.OfType<BackstageViewButtonItem>().ToArray();
			BackstageViewButtonItem open = buttons.Single(button => button.Description == MainApplication.MenuStrings.GetString("BackstageOpenDocumentsLabel"));
			// The first reply cancels the file dialog of the first Open click. The second types
			// two quoted paths into the editable file-name combo box, the usual way to pick
			// several files there, and then presses Open.
			program.Answer(UserAnswers.Press(DialogResult.Cancel), dialog =>
			{
				StartedProgram.All(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = "\"" + first + "\" \"" + second + "\"";
				// Removes '&' so a mnemonic in the button text does not stop the match.
				StartedProgram.All(dialog).OfType<Button>().First(button => button.DialogResult != DialogResult.Cancel && button.Text.Replace("&", "") == "Open").PerformClick();
			});
			Click(backstage, open);
			// A cancelled file dialog opens no document.
			Assert.Empty(program.Documents);
			Click(backstage, open);
			Assert.Equal(new[] { Path.GetFileName(first), Path.GetFileName(second) }, program.Documents.Select(document => document.Caption));
			program.App.DocumentManager.View.Controller.CloseAll();
			StartedProgram.Pump();

			Click(backstage, buttons.Single(button => button.Description == MainApplication.DialogStrings.GetString("NewDocumentCommand")));
			// A new document's caption starts with the localized new-document caption.
			Assert.StartsWith(MainApplication.Resources.GetString("NewDocumentCaption"), Assert.Single(program.Documents).Caption);

			program.Answer(UserAnswers.Press(DialogResult.Cancel));
			Click(backstage, buttons.Single(button => button.Description == MainApplication.DialogStrings.GetString("SettingsDialogCaption")));
			// Two file dialogs plus the settings dialog, which is the third one shown.
			Assert.Equal(3, program.Shown.Count);
			Assert.StartsWith(MainApplication.DialogStrings.GetString("SettingsDialogCaption"), program.Shown[2]);

			// Relies on the last button in the list being the one that closes the window.
			Click(backstage, buttons.Last());
			Assert.False(program.MainForm.Visible);
		}
	}
}
