/*
 * Builds a tile container from the file groups in the owner's file-management settings: one tile
 * per file, tagged with its path and grouped by group name. The colours of the first group seen
 * under each name are kept in GroupColors. On activation, UpdateTileAppearance styles every tile
 * that has both a group and a path, using its image, the size of its group and resolved colours.
 * It then rebuilds the settings' groups from those tiles, so the settings follow the container's
 * current contents. Clicking a grouped tile whose file exists opens it through the owner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	/// <summary>
	/// The page of file tiles: one tile for each file of the file groups of the settings.
	/// </summary>
	public sealed class TilePageSource : TileContainer
	{
		private readonly MainApplication owner;
		public readonly Dictionary<string, Tuple<Color, Color>> GroupColors = new Dictionary<string, Tuple<Color, Color>>();

		public TilePageSource(MainApplication owner)
		{
			ArgumentGuard.NotNull(owner, ResourceKeys.GetString(26008));
			this.owner = owner;
			FileManagementSettings fileManagement = owner.Settings.FileManagement;
			fileManagement.PruneEmptyGroups();
			foreach (FileManagementFileGroup group in fileManagement.FileGroups)
			{
				// Groups without a name produce no tiles, so SaveGroups, which replaces all
				// groups, drops them from the settings.
				if (string.IsNullOrEmpty(group.Name))
					continue;
				// For duplicate names the first group's colours win, and the tiles of both groups
				// are later saved as a single group.
				if (!GroupColors.ContainsKey(group.Name))
					GroupColors.Add(group.Name, Tuple.Create(group.TilesBackColor, group.TilesForeColor));
				foreach (FileManagementFile file in group.Files)
				{
					Tile tile = new Tile();
					tile.Group = group.Name;
					tile.Tag = file.FilePath;
					Items.Add(tile);
				}
			}
			ItemClick += new TileClickEventHandler(OnItemClick);
		}

		public void UpdateTileAppearance()
		{
			// Update brackets are opened and closed only when the caller holds none, so an outer
			// BeginUpdate is not ended early.
			bool isUpdateLocked = IsUpdateLocked;
			if (!isUpdateLocked)
				BeginUpdate();
			try
			{
				// Every tile receives its group's size, so each of three tiles in "Work" gets a
				// count of 3.
				foreach (IGrouping<string, BaseTile> group in GroupedTiles().GroupBy(tile => tile.Group).ToList())
				{
					int count = group.Count();
					foreach (BaseTile tile in group)
					{
						string path = Convert.ToString(tile.Tag);
						TileStyler.StyleTileItem(tile, path, GetTileImage(path), count, GetTileForeColor(group.Key), GetTileBackColor(group.Key));
					}
				}
				SaveGroups();
			}
			finally
			{
				if (!isUpdateLocked)
					EndUpdate();
			}
		}

		protected override void OnActivated()
		{
			base.OnActivated();
			UpdateTileAppearance();
		}

		private Image GetTileImage(string path)
		{
			Image image = new FileSnapshot(path).Image;
			if (image == null && File.Exists(path))
			{
				using (Icon icon = Icon.ExtractAssociatedIcon(path))
					image = icon.ToBitmap();
			}
			// The image falls back in order: snapshot, the icon associated with an existing file,
			// the owner's logo, then the system application icon.
			return image ?? owner.LogoImage ?? SystemIcons.Application.ToBitmap();
		}

		private IEnumerable<BaseTile> GroupedTiles()
		{
			// Tiles without a group or a path are neither styled nor saved, so saving removes them
			// from the settings.
			return Items.Where(tile => !string.IsNullOrEmpty(tile.Group) && !string.IsNullOrEmpty(Convert.ToString(tile.Tag)));
		}

		private void SaveGroups()
		{
			List<FileManagementFileGroup> groups = new List<FileManagementFileGroup>();
			foreach (IGrouping<string, BaseTile> tiles in GroupedTiles().GroupBy(tile => tile.Group))
			{
				FileManagementFileGroup group = new FileManagementFileGroup();
				group.Name = tiles.Key;
				// Groups with no entry in GroupColors keep the colours that a new
				// FileManagementFileGroup starts with.
				if (GroupColors.ContainsKey(tiles.Key))
				{
					group.TilesBackColor = GroupColors[tiles.Key].Item1;
					group.TilesForeColor = GroupColors[tiles.Key].Item2;
				}
				foreach (BaseTile tile in tiles)
				{
					FileManagementFile file = new FileManagementFile();
					file.FilePath = Convert.ToString(tile.Tag);
					group.Files.Add(file);
				}
				groups.Add(group);
			}
			owner.Settings.FileManagement.FileGroups = groups;
		}

		private Color GetTileBackColor(string name)
		{
			Color color = !GroupColors.ContainsKey(name) ? Color.Empty : GroupColors[name].Item1;
			// An ARGB of 0, as with Color.Empty or fully transparent black, counts as unset. Such
			// a group takes the owner's normal item back colour, and if that is also 0,
			// DefaultTileBackColor.
			if (color.ToArgb() == 0)
				color = owner.ItemAppearance.Normal.BackColor;
			if (color.ToArgb() == 0)
				color = owner.DefaultTileBackColor;
			return color;
		}

		private Color GetTileForeColor(string name)
		{
			Color color = !GroupColors.ContainsKey(name) ? Color.Empty : GroupColors[name].Item2;
			// The fore colour follows the same fallback chain as the back colour: the group's
			// colour, then the owner's normal item fore colour, then DefaultTileForeColor.
			if (color.ToArgb() == 0)
				color = owner.ItemAppearance.Normal.ForeColor;
			if (color.ToArgb() == 0)
				color = owner.DefaultTileForeColor;
			return color;
		}

		private void OnItemClick(object sender, TileClickEventArgs e)
		{
			string path = Convert.ToString(e.Tile.Tag);
			// Ungrouped tiles and missing files return without setting Handled.
			if (string.IsNullOrEmpty(e.Tile.Group) || !File.Exists(path))
				return;
			owner.OpenDocuments(new string[] { path });
			e.Handled = true;
		}
	}
}
