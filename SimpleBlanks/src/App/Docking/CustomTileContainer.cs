/*
 * Shows each group of page-source tiles as a single tile in a WindowsUI tile container, and lets
 * the user merge, rename, recolor and remove those group tiles before writing the result back.
 * RebuildGroups fills three dictionaries from the TilePageSource: tag-to-group mappings, a color
 * pair per group name, and a source-tile count per original group. Clicking a tile and the two
 * custom actions change these maps and the Items list, and UpdateTileAppearance then restyles
 * every tile from them. ResetTiles pushes the maps back into the page source, and HasChanges
 * compares the two sides.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace App.Docking
{
	public sealed class CustomTileContainer : TileContainer
	{
		private readonly MainApplication owner;
		private readonly TilePageSource pageSource;
		/// <summary>
		/// Number of source tiles in each original group name. Only RebuildGroups and
		/// RemoveCheckedTiles change it, and GetTileCount adds these counts across every name
		/// mapped to a group.
		/// </summary>
		private readonly Dictionary<string, int> tileCounts = new Dictionary<string, int>();
		/// <summary>
		/// Back color (Item1) and fore color (Item2) for each group name. A Color.Empty slot falls
		/// through to the owner's colors in GetTileBackColor and GetTileForeColor.
		/// </summary>
		private readonly Dictionary<string, Tuple<Color, Color>> groupColors = new Dictionary<string, Tuple<Color, Color>>();
		/// <summary>
		/// Maps a tile tag to the group name it now belongs to. A tag missing from this map
		/// resolves to itself, which is why lookups test ContainsKey before indexing.
		/// </summary>
		private readonly Dictionary<string, string> tileGroups = new Dictionary<string, string>();

		public CustomTileContainer(MainApplication owner, TilePageSource pageSource)
		{
			Guard.ArgumentNotNull(owner, ResourceKeys.GetString(26008));
			Guard.ArgumentNotNull(pageSource, ResourceKeys.GetString(29260));
			this.owner = owner;
			this.pageSource = pageSource;
			// Tiles are restyled once the owner's form has loaded, because styling reads the
			// owner's logo image and item appearance.
			this.owner.FormLoaded += OnOwnerFormLoaded;
			Properties.AllowDrag = (DefaultBoolean)NumericConstants.GetInt(9472);
			ShowCaption = NumericConstants.GetInt(9476) != 0;
			Properties.AllowGroupHighlighting = (DefaultBoolean)NumericConstants.GetInt(9480);
			Properties.ItemCheckMode = (DevExpress.XtraEditors.TileItemCheckMode)NumericConstants.GetInt(9484);
			Properties.ItemPadding = new System.Windows.Forms.Padding(NumericConstants.GetInt(9488));
			Properties.ItemSize = NumericConstants.GetInt(9492);
			Properties.IndentBetweenItems = NumericConstants.GetInt(9496);
			Properties.Padding = new System.Windows.Forms.Padding(NumericConstants.GetInt(9500), NumericConstants.GetInt(9504), NumericConstants.GetInt(9508), NumericConstants.GetInt(9512));
			AppearanceGroupText.Font = new Font(ResourceKeys.GetString(26885), NumericConstants.GetFloat(9516), (FontStyle)NumericConstants.GetInt(9520), (GraphicsUnit)NumericConstants.GetInt(9524), (byte)NumericConstants.GetInt(9528));
			AppearanceGroupText.Options.UseFont = NumericConstants.GetInt(9532) != 0;
			// Removing these built-in actions stops users from resizing the group tiles from the
			// action bar.
			ActionCustomization += (sender, e) =>
			{
				e.Remove(TileContainerAction.TileSizeFlyoutPanel);
				e.Remove(TileContainerAction.ToggleTileSize);
			};

			// The first delegate decides whether the action is enabled and the second runs it; see
			// CanGroupTiles and GroupCheckedTiles.
			DelegateAction groupAction = new DelegateAction(CanGroupTiles, GroupCheckedTiles);
			groupAction.Caption = MainApplication.StringResources.GetString(ResourceKeys.GetString(29004));
			groupAction.Type = (ActionType)NumericConstants.GetInt(9536);
			groupAction.Edge = (ActionEdge)NumericConstants.GetInt(9540);
			groupAction.Image = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29093));
			groupAction.Behavior = (ActionBehavior)NumericConstants.GetInt(9544);
			Actions.Add(groupAction);

			DelegateAction removeAction = new DelegateAction(CanRemoveTiles, RemoveCheckedTiles);
			removeAction.Caption = MainApplication.StringResources.GetString(ResourceKeys.GetString(29156));
			removeAction.Type = (ActionType)NumericConstants.GetInt(9548);
			removeAction.Edge = (ActionEdge)NumericConstants.GetInt(9552);
			removeAction.Image = (Image)MainApplication.ImageResources.GetObject(ResourceKeys.GetString(29221));
			removeAction.Behavior = (ActionBehavior)NumericConstants.GetInt(9556);
			Actions.Add(removeAction);

			EndItemDragging += new DevExpress.XtraEditors.TileItemDragEventHandler(OnEndItemDragging);
			ItemClick += new TileClickEventHandler(OnItemClick);
		}

		public bool HasChanges
		{
			get
			{
				// A tag mapped to a different name means tiles were merged or renamed. A color
				// pair that differs from the page source's pair is also a change, and either one
				// ends the check early.
				if (tileGroups.Any(entry => entry.Key != entry.Value) || groupColors.Any(IsStyleChanged))
					return NumericConstants.GetInt(9416) != 0;
				List<string> sourceGroups = pageSource.Items
					.Where(tile => (string.IsNullOrEmpty(tile.Group) ? 1 : 0) == NumericConstants.GetInt(14956))
					.Select(tile => tile.Group)
					.Distinct()
					.ToList();
				List<string> tileNames = Items.Select(tile => Convert.ToString(tile.Tag)).Distinct().ToList();
				// Compares each source group's index in the source list with its index among the
				// container's tile tags, where IndexOf gives -1 for a missing tag. For example,
				// source [A,B] and tags [B,A] put A at 0 against 1, so a reorder or a removed tile
				// shows up.
				return sourceGroups.Any(name => (sourceGroups.IndexOf(name) == tileNames.IndexOf(name) ? 1 : 0) == NumericConstants.GetInt(14952));
			}
		}

		private void OnItemClick(object sender, TileClickEventArgs e)
		{
			// BeginUpdate and EndUpdate run only when no outer batch holds the lock, so a nested
			// call cannot end an update that its caller started. The same pattern appears in every
			// method that edits Items.
			bool isUpdateLocked = IsUpdateLocked;
			if (!isUpdateLocked)
				BeginUpdate();
			try
			{
				using (TileEditor editor = new TileEditor(owner))
				{
					string tileName = Convert.ToString(e.Tile.Tag);
					// The editor opens with the tile's current group name, or with its own tag
					// when the tile was never remapped.
					string groupName = tileGroups.ContainsKey(tileName) ? tileGroups[tileName] : tileName;
					editor.GroupName = groupName;
					// A missing color entry is seeded with empty colors so the two reads below
					// cannot throw. This entry stays even if the dialog is cancelled.
					if (!groupColors.ContainsKey(groupName))
						groupColors.Add(groupName, Tuple.Create(Color.Empty, Color.Empty));
					editor.TileBackColor = groupColors[groupName].Item1;
					editor.TileForeColor = groupColors[groupName].Item2;
					// Cancelling the dialog or leaving the name blank returns inside the try
					// block. The finally block still unlocks and restyles, but e.Handled is then
					// not set.
					if ((int)FlyoutDialogs.ShowFlyoutConfirm(owner.MainForm, editor, MainApplication.StringResources.GetString(ResourceKeys.GetString(28882)), string.Empty) != NumericConstants.GetInt(9420))
						return;
					if (string.IsNullOrEmpty(editor.GroupName))
						return;
					if (!groupColors.ContainsKey(editor.GroupName))
						groupColors.Add(editor.GroupName, Tuple.Create(editor.TileBackColor, editor.TileForeColor));
					else
						groupColors[editor.GroupName] = Tuple.Create(editor.TileBackColor, editor.TileForeColor);
					if (!tileGroups.ContainsKey(tileName))
						tileGroups.Add(tileName, editor.GroupName);
					else
						tileGroups[tileName] = editor.GroupName;
					// Collects the other tiles whose resolved group equals the edited name, so
					// renaming onto an existing group merges them. Whether the clicked tile itself
					// is included depends on a configured flag.
					List<BaseTile> mergedTiles = Items.Where(tile =>
					{
						if (tile.Equals(e.Tile))
							return NumericConstants.GetInt(14976) != 0;
						string name = Convert.ToString(tile.Tag);
						return string.Equals(editor.GroupName, tileGroups.ContainsKey(name) ? tileGroups[name] : name);
					}).ToList();
					// Each merged tile loses its own color entry unless that entry is the target
					// group's. It is also remapped to the target and taken out of Items.
					foreach (BaseTile tile in mergedTiles)
					{
						tileName = Convert.ToString(tile.Tag);
						if (groupColors.ContainsKey(tileName) && tileName != editor.GroupName)
							groupColors.Remove(tileName);
						if (tileGroups.ContainsKey(tileName))
							tileGroups[tileName] = editor.GroupName;
						Items.Remove(tile);
					}
				}
			}
			finally
			{
				if (!isUpdateLocked)
					EndUpdate();
				UpdateTileAppearance();
			}
			e.Handled = NumericConstants.GetInt(9424) != 0;
		}

		private void OnEndItemDragging(object sender, DevExpress.XtraEditors.TileItemDragEventArgs e)
		{
			// BeginInvoke queues the restyle on the form's thread, so it runs after the drag
			// handling has finished and positions have settled.
			owner.MainForm.BeginInvoke(new Action(UpdateTileAppearance));
		}

		protected override void OnActivated()
		{
			base.OnActivated();
			if (owner.MainForm != null)
			{
				// Control.BeginInvoke needs a window handle, so the restyle is skipped on
				// activation until the form has one.
				if (owner.MainForm.IsHandleCreated)
					owner.MainForm.BeginInvoke(new Action(UpdateTileAppearance));
			}
		}

		public void RebuildGroups()
		{
			// All three maps are cleared before Items is rebuilt, so no stale mapping survives
			// from an earlier edit.
			tileCounts.Clear();
			groupColors.Clear();
			tileGroups.Clear();
			bool isUpdateLocked = IsUpdateLocked;
			if (!isUpdateLocked)
				BeginUpdate();
			try
			{
				Items.Clear();
				// Page-source tiles are filtered on whether their Group is empty, under a
				// configured flag, and then bucketed by Group name.
				Dictionary<string, List<BaseTile>> groups = pageSource.Items
					.Where(tile => (string.IsNullOrEmpty(tile.Group) ? 1 : 0) == NumericConstants.GetInt(14968))
					.GroupBy(tile => tile.Group)
					.ToDictionary(group => group.Key, group => group.ToList());
				foreach (string groupName in groups.Keys)
				{
					if (pageSource.GroupColors.ContainsKey(groupName))
					{
						if (!groupColors.ContainsKey(groupName))
							groupColors.Add(groupName, pageSource.GroupColors[groupName]);
					}
					if (!tileCounts.ContainsKey(groupName))
						tileCounts.Add(groupName, groups[groupName].Count);
					if (!tileGroups.ContainsKey(groupName))
						tileGroups.Add(groupName, groupName);
					// Each group becomes one tile with an empty Group, tagged with the group name.
					// Every later lookup relies on that tag.
					Tile tile = new Tile();
					tile.Group = string.Empty;
					tile.Tag = groupName;
					Items.Add(tile);
				}
				UpdateTileAppearance();
			}
			finally
			{
				if (!isUpdateLocked)
					EndUpdate();
			}
		}

		public void ResetTiles()
		{
			// The page source has its own update lock, so the same nesting rule is applied to it.
			bool isUpdateLocked = pageSource.IsUpdateLocked;
			if (!isUpdateLocked)
				pageSource.BeginUpdate();
			try
			{
				pageSource.GroupColors.Clear();
				// The filtered source tiles are removed first and then re-added under their
				// resolved group names, so the source ends up mirroring the container's current
				// grouping.
				List<BaseTile> groupedTiles = pageSource.Items
					.Where(tile => (string.IsNullOrEmpty(tile.Group) ? 1 : 0) == NumericConstants.GetInt(14972))
					.ToList();
				foreach (BaseTile tile in groupedTiles)
					pageSource.Items.Remove(tile);
				foreach (BaseTile groupTile in Items)
				{
					string tileName = Convert.ToString(groupTile.Tag);
					string groupName = tileGroups.ContainsKey(tileName) ? tileGroups[tileName] : tileName;
					if (!pageSource.GroupColors.ContainsKey(groupName))
						pageSource.GroupColors.Add(groupName, Tuple.Create(Color.Empty, Color.Empty));
					if (groupColors.ContainsKey(groupName))
						pageSource.GroupColors[groupName] = groupColors[groupName];
					// A source tile is re-added only when its original Group is still a key in
					// tileGroups and maps to this container tile's group. Tiles whose key was
					// removed by RemoveCheckedTiles are therefore dropped.
					foreach (BaseTile tile in groupedTiles)
					{
						if (tileGroups.ContainsKey(tile.Group))
						{
							if (tileGroups[tile.Group] == groupName)
							{
								Tile newTile = new Tile();
								newTile.Group = groupName;
								newTile.Tag = tile.Tag;
								pageSource.Items.Add(newTile);
							}
						}
					}
				}
			}
			finally
			{
				if (!isUpdateLocked)
					pageSource.EndUpdate();
				pageSource.UpdateTileAppearance();
			}
		}

		private void UpdateTileAppearance()
		{
			bool isUpdateLocked = IsUpdateLocked;
			if (!isUpdateLocked)
				BeginUpdate();
			try
			{
				// Items are bucketed by their Group property, and each tile's position inside its
				// bucket (plus a configured offset) is passed to the styler.
				Dictionary<string, List<BaseTile>> groups = Items
					.GroupBy(tile => tile.Group)
					.ToDictionary(group => group.Key, group => group.ToList());
				foreach (string groupKey in groups.Keys)
				{
					foreach (BaseTile tile in groups[groupKey])
					{
						string name = Convert.ToString(tile.Tag);
						// The label, count and colors all come from the resolved group name, not
						// from the raw tag.
						name = tileGroups.ContainsKey(name) ? tileGroups[name] : name;
						int count = GetTileCount(name);
						TileStyler.StyleTileItemWithImage(tile, owner.LogoImage, name, count, groups[groupKey].IndexOf(tile) + NumericConstants.GetInt(9428), GetTileForeColor(name), GetTileBackColor(name));
					}
				}
			}
			finally
			{
				if (!isUpdateLocked)
					EndUpdate();
			}
		}

		private void RemoveCheckedTiles()
		{
			// Calls a WindowsUIView method through reflection on the manager's view, using a name
			// and binding flags taken from resources, before the checked tiles are read.
			typeof(WindowsUIView).GetMethod(ResourceKeys.GetString(27266), (BindingFlags)NumericConstants.GetInt(9432)).Invoke(Manager.View, new object[0]);
			bool isUpdateLocked = IsUpdateLocked;
			if (!isUpdateLocked)
				BeginUpdate();
			try
			{
				List<BaseTile> checkedTiles = GetCheckedTiles().ToList();
				if (checkedTiles.Count == 0)
					return;
				// The confirmation offers Yes and No at indexes set by constants. A matching
				// dialog result aborts the removal.
				FlyoutCommand[] commands = new FlyoutCommand[NumericConstants.GetInt(9436)];
				commands[NumericConstants.GetInt(9440)] = FlyoutCommand.Yes;
				commands[NumericConstants.GetInt(9444)] = FlyoutCommand.No;
				if ((int)FlyoutDialogs.ShowFlyout(owner.MainForm, MainApplication.StringResources.GetString(ResourceKeys.GetString(28927)), string.Empty, commands) == NumericConstants.GetInt(9448))
					return;
				foreach (BaseTile tile in checkedTiles)
				{
					string tileName = Convert.ToString(tile.Tag);
					string groupName = tileGroups.ContainsKey(tileName) ? tileGroups[tileName] : tileName;
					if (tileCounts.ContainsKey(tileName))
						tileCounts.Remove(tileName);
					if (groupColors.ContainsKey(tileName))
						groupColors.Remove(tileName);
					if (tileGroups.ContainsKey(tileName))
						tileGroups.Remove(tileName);
					// Every tag still mapped to the removed tile's group is unmapped as well, so
					// ResetTiles will not re-add those source tiles.
					foreach (string key in tileGroups.Where(entry => entry.Value == groupName).Select(entry => entry.Key).ToList())
						tileGroups.Remove(key);
					Items.Remove(tile);
				}
			}
			finally
			{
				if (!isUpdateLocked)
					EndUpdate();
				UpdateTileAppearance();
			}
		}

		private void GroupCheckedTiles()
		{
			typeof(WindowsUIView).GetMethod(ResourceKeys.GetString(27266), (BindingFlags)NumericConstants.GetInt(9452)).Invoke(Manager.View, new object[0]);
			bool isUpdateLocked = IsUpdateLocked;
			if (!isUpdateLocked)
				BeginUpdate();
			try
			{
				List<BaseTile> checkedTiles = GetCheckedTiles().ToList();
				// Grouping does nothing unless more tiles are checked than a configured minimum,
				// the same bound that CanGroupTiles uses.
				if (checkedTiles.Count <= NumericConstants.GetInt(9456))
					return;
				using (TileEditor editor = new TileEditor(owner))
				{
					editor.GroupName = string.Empty;
					editor.TileBackColor = Color.Empty;
					editor.TileForeColor = Color.Empty;
					if ((int)FlyoutDialogs.ShowFlyoutConfirm(owner.MainForm, editor, MainApplication.StringResources.GetString(ResourceKeys.GetString(28882)), string.Empty) != NumericConstants.GetInt(9460))
						return;
					if (string.IsNullOrEmpty(editor.GroupName))
						return;
					// Tiles already resolving to the chosen name join the checked set, so grouping
					// into an existing group replaces its tile with the single new one.
					checkedTiles.AddRange(Items.Except(checkedTiles).Where(tile =>
					{
						string name = Convert.ToString(tile.Tag);
						return string.Equals(editor.GroupName, tileGroups.ContainsKey(name) ? tileGroups[name] : name);
					}));
					foreach (BaseTile tile in checkedTiles)
					{
						string tileName = Convert.ToString(tile.Tag);
						if (groupColors.ContainsKey(tileName))
							groupColors.Remove(tileName);
						if (tileGroups.ContainsKey(tileName))
							tileGroups[tileName] = editor.GroupName;
						Items.Remove(tile);
					}
					if (!groupColors.ContainsKey(editor.GroupName))
						groupColors.Add(editor.GroupName, Tuple.Create(editor.TileBackColor, editor.TileForeColor));
					else
						groupColors[editor.GroupName] = Tuple.Create(editor.TileBackColor, editor.TileForeColor);
					// The new group name maps to itself, so the new tile's tag resolves directly
					// and GetTileCount finds every member mapped to it.
					if (!tileGroups.ContainsKey(editor.GroupName))
						tileGroups.Add(editor.GroupName, editor.GroupName);
					else
						tileGroups[editor.GroupName] = editor.GroupName;
					Tile groupTile = new Tile();
					groupTile.Group = string.Empty;
					groupTile.Tag = editor.GroupName;
					Items.Add(groupTile);
				}
			}
			finally
			{
				if (!isUpdateLocked)
					EndUpdate();
				UpdateTileAppearance();
			}
		}

		private Color GetTileBackColor(string name)
		{
			// Fallback order is the group's own color, then the owner's normal item appearance,
			// then the owner's default. ToArgb() of Color.Empty is 0, which triggers the next
			// step.
			Color color = !groupColors.ContainsKey(name) ? Color.Empty : groupColors[name].Item1;
			if (color.ToArgb() == 0)
				color = owner.ItemAppearance.Normal.BackColor;
			if (color.ToArgb() == 0)
				color = owner.DefaultTileBackColor;
			return color;
		}

		private Color GetTileForeColor(string name)
		{
			Color color = !groupColors.ContainsKey(name) ? Color.Empty : groupColors[name].Item2;
			if (color.ToArgb() == 0)
				color = owner.ItemAppearance.Normal.ForeColor;
			if (color.ToArgb() == 0)
				color = owner.DefaultTileForeColor;
			return color;
		}

		private int GetTileCount(string name)
		{
			// Adds the source counts of every tag mapped to the name. For example, with {A→X, B→X,
			// X→X} and counts {A:3, B:2}, group X shows 5, and X itself adds nothing because it
			// has no count.
			List<string> names = tileGroups.Where(entry => entry.Value == name).Select(entry => entry.Key).ToList();
			return tileCounts.Where(entry => names.Contains(entry.Key)).Sum(entry => entry.Value);
		}

		private bool IsStyleChanged(KeyValuePair<string, Tuple<Color, Color>> entry)
		{
			if (pageSource.GroupColors.ContainsKey(entry.Key))
			{
				// When the page source has the key and the back colors match, the result depends
				// only on the fore colors. A missing key or a different back color returns a
				// configured flag.
				if (entry.Value.Item1 == pageSource.GroupColors[entry.Key].Item1)
					return entry.Value.Item2 != pageSource.GroupColors[entry.Key].Item2;
			}
			return NumericConstants.GetInt(9464) != 0;
		}

		private void OnOwnerFormLoaded(object sender, EventArgs e)
		{
			UpdateTileAppearance();
		}

		private bool CanGroupTiles()
		{
			// A checked tile counts when Checked is true. A null Checked value is treated
			// according to a configured flag.
			return Items.Where(tile => tile.Checked.HasValue ? tile.Checked.Value : NumericConstants.GetInt(14960) != 0).Count() > NumericConstants.GetInt(9468);
		}

		private bool CanRemoveTiles()
		{
			return Items.Any(tile => tile.Checked.HasValue ? tile.Checked.Value : NumericConstants.GetInt(14964) != 0);
		}
	}
}
