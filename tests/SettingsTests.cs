/*
 * Tests the settings file that MainApplication reads when it is constructed and writes back
 * through its non-public SaveSettings method. The constructor learns the file's path from a
 * short-lived MainApplication and keeps the file's bytes, and Dispose puts them back or deletes
 * the file, so each test can overwrite the real settings location and leave no change behind. The
 * tests cover a full load and save, the fallback to defaults for a missing, broken or unknown
 * value, the autosave minimum, colours kept as HTML strings, and the pruning of files and
 * workspaces that no longer exist.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using SimpleFramework.Classes.Settings;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>The settings file that MainApplication loads at start and saves back, and the rules of its values.</summary>
	public sealed class SettingsTests : IDisposable
	{
		readonly string settingsFile;
		/// <summary>
		/// Null when no settings file existed before the test, so Dispose deletes the file instead
		/// of restoring it.
		/// </summary>
		readonly byte[] savedSettings;
		/// <summary>
		/// GetTempFileName creates the file, so this path exists on disk; it is what the pruning
		/// tests keep, and Dispose deletes it.
		/// </summary>
		readonly string existing = Path.GetTempFileName();

		public SettingsTests()
		{
			// Only the path is kept; the instance is disposed at once.
			using (MainApplication app = new MainApplication())
				settingsFile = app.DataFilePath;
			savedSettings = File.Exists(settingsFile) ? File.ReadAllBytes(settingsFile) : null;
			// Creates the settings folder so a test can write the file before any application has
			// saved one.
			Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
		}

		public void Dispose()
		{
			if (savedSettings != null)
				File.WriteAllBytes(settingsFile, savedSettings);
			else
				File.Delete(settingsFile);
			File.Delete(existing);
		}

		static void SaveSettings(MainApplication app)
		{
			// SaveSettings is non-public and parameterless, so it is reached by reflection and
			// invoked with null arguments.
			typeof(MainApplication).GetMethod("SaveSettings", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, null);
		}

		[Fact]
		public void SettingsLoadFromFileAndSaveBack()
		{
			// The XML attribute names differ from some property names: UseLanguageIndicator is
			// read as ShowLanguageFlag, AutosaveInterval="5" is read as minutes, and colours are
			// HTML hex strings.
			File.WriteAllText(settingsFile, "<Settings UICulture=\"de-DE\" CheckForUpdates=\"false\" UseLanguageIndicator=\"true\">"
				+ "<FileManagement UseAutosave=\"true\" AutosaveInterval=\"5\" TilesBackColor=\"#102030\">"
				+ "<FileGroup Name=\"Work\" TilesForeColor=\"#FFFFFF\"><File>" + existing + "</File></FileGroup></FileManagement>"
				+ "<WorkspacesManagement ActiveWorkspace=\"Main\"><Workspace Name=\"Main\">" + existing + "</Workspace></WorkspacesManagement></Settings>");
			// Constructing the application is enough to load the file just written.
			using (MainApplication app = new MainApplication())
			{
				ApplicationSettings settings = app.Settings;
				Assert.Equal("de-DE", settings.UICulture.Name);
				Assert.False(settings.CheckForUpdates);
				Assert.True(settings.ShowLanguageFlag);
				Assert.True(settings.FileManagement.UseAutosave);
				Assert.Equal(TimeSpan.FromMinutes(5), settings.FileManagement.AutosaveInterval);
				// ToArgb compares only the channel values, because Color equality also compares a
				// colour's name and known-colour state.
				Assert.Equal(Color.FromArgb(0x10, 0x20, 0x30).ToArgb(), settings.FileManagement.TilesBackColor.ToArgb());
				FileManagementFileGroup group = Assert.Single(settings.FileManagement.FileGroups);
				Assert.Equal("Work", group.Name);
				Assert.Equal(Color.White.ToArgb(), group.TilesForeColor.ToArgb());
				Assert.Equal(existing, Assert.Single(group.Files).FilePath);
				Assert.Equal(existing, Assert.Single(settings.WorkspacesManagement.Workspaces).FileName);

				// Changes are made through the string and minute views of the values, and the
				// reload below checks that they persist.
				settings.UICultureString = "fr-FR";
				settings.FileManagement.AutosaveIntervalMinutes = 7;
				settings.FileManagement.TilesForeColor = Color.FromArgb(0xAB, 0xCD, 0xEF);
				group.Name = "Renamed";
				// Saves while the first instance is still alive, so the second instance reads
				// these values.
				SaveSettings(app);
			}
			using (MainApplication app = new MainApplication())
			{
				ApplicationSettings settings = app.Settings;
				Assert.Equal("fr-FR", settings.UICulture.Name);
				// CheckForUpdates was never changed here, so this checks that the save writes back
				// values it only loaded.
				Assert.False(settings.CheckForUpdates);
				Assert.Equal(7, settings.FileManagement.AutosaveIntervalMinutes);
				Assert.Equal(Color.FromArgb(0xAB, 0xCD, 0xEF).ToArgb(), settings.FileManagement.TilesForeColor.ToArgb());
				Assert.Equal("Renamed", Assert.Single(settings.FileManagement.FileGroups).Name);
			}
		}

		[Fact]
		public void MissingOrBrokenSettingsFileGivesDefaults()
		{
			// The default culture is taken from a fresh ApplicationSettings instead of a fixed
			// name, so the test holds on machines with any culture.
			string defaultCulture = new ApplicationSettings().UICulture.Name;
			File.Delete(settingsFile);
			using (MainApplication app = new MainApplication())
			{
				Assert.Equal(defaultCulture, app.Settings.UICulture.Name);
				Assert.Empty(app.Settings.FileManagement.FileGroups);
			}
			// Truncated XML makes the whole file fall back to defaults, even the UICulture that
			// comes before the break.
			File.WriteAllText(settingsFile, "<Settings UICulture=\"de-DE\"><FileManagement");
			using (MainApplication app = new MainApplication())
				Assert.Equal(defaultCulture, app.Settings.UICulture.Name);
			// An unknown culture name falls back alone, while the other attribute in the same
			// element is still read.
			File.WriteAllText(settingsFile, "<Settings UICulture=\"xx-XX\" CheckForUpdates=\"false\" />");
			using (MainApplication app = new MainApplication())
			{
				Assert.False(app.Settings.CheckForUpdates);
				Assert.Equal(defaultCulture, app.Settings.UICulture.Name);
			}
		}

		[Fact]
		public void AutosaveIntervalKeepsItsMinimum()
		{
			FileManagementSettings settings = new FileManagementSettings();
			// 0.5 minutes is raised to the 1-minute floor, while 1.5 stays exactly 90 seconds, so
			// values above the floor are not rounded.
			settings.AutosaveIntervalMinutes = 0.5;
			Assert.Equal(TimeSpan.FromMinutes(1), settings.AutosaveInterval);
			settings.AutosaveIntervalMinutes = 1.5;
			Assert.Equal(TimeSpan.FromSeconds(90), settings.AutosaveInterval);
		}

		[Fact]
		public void ColoursRoundTripAsHtml()
		{
			FileManagementSettings source = new FileManagementSettings();
			source.TilesBackColor = Color.FromArgb(0x12, 0x34, 0x56);
			source.TilesForeColor = Color.Red;
			FileManagementSettings copy = new FileManagementSettings();
			// The copy receives only the HTML strings, so equal ARGB values prove the string form
			// carries the whole colour.
			copy.TilesBackColorHtml = source.TilesBackColorHtml;
			copy.TilesForeColorHtml = source.TilesForeColorHtml;
			Assert.Equal("#123456", source.TilesBackColorHtml);
			Assert.Equal(source.TilesBackColor.ToArgb(), copy.TilesBackColor.ToArgb());
			Assert.Equal(Color.Red.ToArgb(), copy.TilesForeColor.ToArgb());

			FileManagementFileGroup group = new FileManagementFileGroup();
			// A group with no colour set gives an empty HTML string.
			Assert.Equal(string.Empty, group.TilesBackColorHtml);
			group.TilesForeColor = Color.Green;
			// An unparsable string replaces the earlier Green with Color.Empty instead of leaving
			// it, and an empty string does the same below.
			group.TilesForeColorHtml = "not a colour";
			Assert.True(group.TilesForeColor.IsEmpty);
			group.TilesBackColor = Color.Blue;
			group.TilesBackColorHtml = string.Empty;
			Assert.True(group.TilesBackColor.IsEmpty);
		}

		[Fact]
		public void MissingFilesAndEmptyGroupsArePruned()
		{
			string missing = existing + ".missing";
			FileManagementSettings files = new FileManagementSettings();
			FileManagementFileGroup kept = new FileManagementFileGroup { Name = "Kept" };
			// Adds the existing path twice and the missing one once; only one entry survives, so
			// pruning drops duplicates as well as missing files.
			foreach (string path in new[] { existing, missing, existing })
				kept.Files.Add(new FileManagementFile { FilePath = path });
			FileManagementFileGroup emptied = new FileManagementFileGroup { Name = "Emptied" };
			emptied.Files.Add(new FileManagementFile { FilePath = missing });
			FileManagementFileGroup unnamed = new FileManagementFileGroup();
			unnamed.Files.Add(new FileManagementFile { FilePath = existing });
			// Five groups: "Kept", an unnamed one holding an existing file, "Emptied" holding only
			// a missing file, "Empty" with no files, and an unnamed one with no files.
			files.FileGroups.AddRange(new[] { kept, unnamed, emptied, new FileManagementFileGroup { Name = "Empty" }, new FileManagementFileGroup() });
			files.PruneEmptyGroups();
			// Only groups still holding files remain, in their original order; the unnamed group's
			// name reads as an empty string.
			Assert.Equal(new[] { "Kept", "" }, files.FileGroups.Select(group => group.Name));
			// The surviving group is the same instance, not a copy.
			Assert.Same(unnamed, files.FileGroups[1]);
			Assert.Equal(new[] { existing }, kept.Files.Select(file => file.FilePath));

			ApplicationWorkspacesManagement workspaces = new ApplicationWorkspacesManagement();
			workspaces.Workspaces.Add(new ApplicationWorkspace { Name = "Here", FileName = existing });
			workspaces.Workspaces.Add(new ApplicationWorkspace { Name = "Gone", FileName = missing });
			// The workspace whose file is missing is removed.
			workspaces.PruneWorkspaces();
			Assert.Equal("Here", Assert.Single(workspaces.Workspaces).Name);
		}
	}
}
