using System.Collections.Generic;

namespace App.Docking
{
	/// <summary>
	/// Read-only lookup of numbers by integer offset. Each value type has its own table and getter.
	/// No offset appears in more than one table, so the getter must match the table that holds the
	/// offset. GetInt on a key that exists only in LongValues throws. Where keys run on without a
	/// jump, an int or float entry is followed by the next key 4 later. A long or double entry is
	/// followed 8 later. For example, 14000 (long) is followed by 14008 (int), and 13492 (double)
	/// by 13500.
	/// </summary>
	internal static class NumericConstants
	{
		private static readonly Dictionary<int, int> IntValues = new Dictionary<int, int>
		{
			{ 6072, 0 },	// CreateNewDocument(false)
			{ 6076, 1 },	// instance number step
			{ 6080, 1 },	// new document created: ready
			{ 6084, 1 },	// document loaded: ready
			{ 6088, 0 },	// load failed: not ready
			{ 6092, 1 },	// DefaultBoolean.False: no animation while the workspace is applied
			{ 6096, 0 },	// Count > 0
			{ 6100, 0 },	// not modified
			{ 6104, 1 },	// the panel shows its context tools
			{ 6108, 0 },	// ReadOnly = !ReadOnly
			{ 6112, 0 },	// ReadOnly = !File.Exists
			{ 6116, 5 },	// tooltip parts
			{ 6120, 0 },
			{ 6124, 1 },
			{ 6128, 2 },
			{ 6132, 3 },
			{ 6136, 4 },
			{ 6140, 0 },	// ReadOnly = false before autosave
			{ 6144, 1 },
			{ 6148, 1 },	// SpellCheckMode.AsYouType
			{ 6152, 1 },	// SpellingFormType.Word
			{ 6156, 3 },	// DocumentManagerStringId.CommandDocumentSelector
			{ 6160, 0 },	// own ribbon hidden: it merges into the main ribbon
			{ 6164, 1 },
			{ 6168, 0 },	// State != 0
			{ 6172, 1 },
			{ 6176, 2 },	// DocumentCapability.Enabled
			{ 6180, 2 },	// DocumentCapability.Enabled
			{ 6184, 2 },	// DocumentCapability.Enabled
			{ 6188, 0 },	// DocumentCapability.Default
			{ 6192, 2 },	// DocumentCapability.Enabled
			{ 6196, 0 },	// DocumentCapability.Default
			{ 6200, 1 },	// ready once constructed; the first load sets it again
			{ 6752, 1 },	// AllowGlyphSkinning
			{ 6756, 0 },	// ShowPopupContainerEdit
			{ 6760, 0 },	// BackstageViewPaintStyle.Default
			{ 6764, 2 },	// BackstageViewStyle.Office2013
			{ 6768, 0 },	// DefaultBoolean.True
			{ 6772, 1 },
			{ 6776, 1 },
			{ 6780, 0 },	// ItemHorizontalAlignment.Default
			{ 6784, 0 },	// ItemLocation.Default
			{ 6788, 0 },	// ItemHorizontalAlignment.Default
			{ 6792, 0 },	// DefaultBoolean.True
			{ 6796, 1 },
			{ 6800, 1 },
			{ 6804, 0 },
			{ 6808, 0 },
			{ 6812, 0 },
			{ 6816, 0 },	// DefaultBoolean.True
			{ 6820, 1 },
			{ 6824, 1 },
			{ 6828, 0 },
			{ 6832, 0 },
			{ 6836, 0 },
			{ 6840, 0 },	// DefaultBoolean.True
			{ 6844, 1 },
			{ 6848, 1 },
			{ 6852, 0 },
			{ 6856, 0 },
			{ 6860, 0 },
			{ 6864, 0 },	// DefaultBoolean.True
			{ 6868, 1 },
			{ 6872, 0 },
			{ 6876, 0 },
			{ 6880, 0 },
			{ 6884, 1 },	// first tab selected
			{ 6888, 0 },	// DefaultBoolean.True
			{ 6892, 1 },
			{ 6896, 0 },
			{ 6900, 0 },
			{ 6904, 0 },
			{ 6908, 1 },	// insert the exit tab before the last item
			{ 6912, 0 },	// exit tab not selected
			{ 6916, 0 },	// DefaultBoolean.True
			{ 6920, 1 },
			{ 6924, 1 },
			{ 6928, 14 },	// DocumentManagerStringId.CommandExitApplication
			{ 6932, 0 },
			{ 6936, 0 },
			{ 6940, 0 },
			{ 7012, 2 },	// ActionType.Navigation
			{ 7016, 1 },	// ActionEdge.Left
			{ 7020, 1 },	// ActionBehavior.HideBarOnClick
			{ 7024, 1 },	// ActionType.Context
			{ 7028, 2 },	// ActionEdge.Right
			{ 7032, 1 },	// ActionBehavior.HideBarOnClick
			{ 7036, 1 },	// ActionType.Context
			{ 7040, 2 },	// ActionEdge.Right
			{ 7044, 1 },	// ActionBehavior.HideBarOnClick
			{ 7048, 12 },	// tile padding
			{ 7052, 1 },
			{ 7056, 3 },	// TileItemSize.Wide
			{ 7060, 1 },	// DefaultBoolean.False
			{ 7064, 1 },	// DefaultBoolean.False
			{ 7068, 5 },	// TileItemContentAlignment.MiddleCenter
			{ 7072, 1 },	// TileItemImageScaleMode.NoScale
			{ 7076, 0 },
			{ 7080, 0 },
			{ 7084, 7 },	// TileItemContentAlignment.BottomLeft
			{ 7088, 0 },	// start tile first
			{ 7092, 12 },	// tile padding
			{ 7096, 1 },
			{ 7100, 3 },	// TileItemSize.Wide
			{ 7104, 1 },	// DefaultBoolean.False
			{ 7108, 1 },	// DefaultBoolean.False
			{ 7112, 5 },	// TileItemContentAlignment.MiddleCenter
			{ 7116, 1 },	// TileItemImageScaleMode.NoScale
			{ 7120, 0 },
			{ 7124, 0 },
			{ 7128, 7 },	// TileItemContentAlignment.BottomLeft
			{ 7132, 1 },	// second tile
			{ 7136, 1 },	// one content container
			{ 7140, 0 },
			{ 7144, 17 },
			{ 7148, 0 },
			{ 7152, 1 },
			{ 7156, 2 },
			{ 7160, 3 },
			{ 7164, 4 },
			{ 7168, 5 },
			{ 7172, 6 },
			{ 7176, 7 },
			{ 7180, 8 },
			{ 7184, 9 },
			{ 7188, 10 },
			{ 7192, 11 },
			{ 7196, 12 },
			{ 7200, 13 },
			{ 7204, 14 },
			{ 7208, 15 },
			{ 7212, 16 },
			{ 7216, 1 },	// GroupBordersVisible
			{ 7220, 0 },	// DefaultBoolean.True
			{ 7224, 0 },
			{ 7228, 10 },
			{ 7232, 10 },
			{ 7236, 10 },
			{ 7240, 10 },
			{ 7244, 3 },	// TextAlignModeGroup.AutoSize
			{ 7248, 1 },
			{ 7252, 1 },
			{ 7260, 0 },
			{ 7264, 3 },
			{ 7268, 0 },
			{ 7272, 2 },	// Locations.Top
			{ 7276, 16 },	// ContentAlignment.MiddleLeft
			{ 7280, 1 },
			{ 7284, 0 },	// AllowEditDays
			{ 7288, 1 },	// AllowEditHours
			{ 7292, 1 },	// AllowEditMinutes
			{ 7296, 0 },	// AllowEditSeconds
			{ 7300, 0 },	// TextEditStyles.Standard
			{ 7304, 1 },	// TimeEditStyle.TouchUI
			{ 7308, 0 },	// MaxDays
			{ 7312, 23 },	// MaxHours
			{ 7316, 59 },	// MaxMinutes
			{ 7320, 0 },	// MaxSeconds
			{ 7324, 4 },	// StringId.TimeSpanEditHoursShort
			{ 7328, 5 },	// StringId.TimeSpanEditMinutesShort
			{ 7332, 3 },	// FormatType.Custom
			{ 7340, 0 },
			{ 7344, 3 },
			{ 7348, 0 },
			{ 7352, 3 },	// InsertType.Bottom
			{ 7360, 0 },
			{ 7364, 3 },
			{ 7368, 0 },
			{ 7372, 1 },	// TextAlignModeItem.AutoSize
			{ 7376, 1 },
			{ 7380, 2 },	// Locations.Top
			{ 7384, 16 },	// ContentAlignment.MiddleLeft
			{ 7388, 1 },	// GroupBordersVisible
			{ 7392, 0 },	// DefaultBoolean.True
			{ 7396, 0 },
			{ 7400, 10 },
			{ 7404, 10 },
			{ 7408, 10 },
			{ 7412, 10 },
			{ 7416, 3 },	// TextAlignModeGroup.AutoSize
			{ 7420, 0 },	// DefaultBoolean.True
			{ 7424, 1 },
			{ 7428, 0 },	// DefaultBoolean.True
			{ 7432, 0 },	// DefaultBoolean.True
			{ 7436, 1 },
			{ 7440, 0 },	// DefaultBoolean.True
			{ 7444, 1 },	// HorzAlignment.Near
			{ 7448, 0 },	// ColorText.Native
			{ 7452, 1 },
			{ 7456, 1 },
			{ 7460, 1 },	// ShowDropDown.SingleClick
			{ 7464, 1 },
			{ 7468, 0 },
			{ 7472, 1 },
			{ 7476, 1 },
			{ 7480, 1 },
			{ 7484, 0 },	// TextEditStyles.Standard
			{ 7488, 0 },
			{ 7492, 2 },	// ShowArrows.False
			{ 7496, 0 },
			{ 7500, 1 },
			{ 7504, 1 },	// ShowTabs.True
			{ 7512, 0 },
			{ 7516, 3 },
			{ 7520, 0 },
			{ 7528, 0 },
			{ 7532, 3 },
			{ 7536, 0 },
			{ 7544, 0 },
			{ 7548, 3 },
			{ 7552, 0 },
			{ 7556, 2 },	// Locations.Top
			{ 7560, 0 },	// DefaultBoolean.True
			{ 7564, 1 },
			{ 7568, 0 },	// DefaultBoolean.True
			{ 7572, 0 },	// DefaultBoolean.True
			{ 7576, 1 },
			{ 7580, 0 },	// DefaultBoolean.True
			{ 7584, 1 },	// HorzAlignment.Near
			{ 7588, 0 },	// ColorText.Native
			{ 7592, 1 },
			{ 7596, 1 },
			{ 7600, 1 },	// ShowDropDown.SingleClick
			{ 7604, 1 },
			{ 7608, 0 },
			{ 7612, 1 },
			{ 7616, 1 },
			{ 7620, 1 },
			{ 7624, 0 },	// TextEditStyles.Standard
			{ 7628, 0 },
			{ 7632, 2 },	// ShowArrows.False
			{ 7636, 1 },
			{ 7640, 1 },
			{ 7644, 1 },	// ShowTabs.True
			{ 7652, 0 },
			{ 7656, 3 },
			{ 7660, 0 },
			{ 7668, 0 },
			{ 7672, 3 },
			{ 7676, 0 },
			{ 7684, 0 },
			{ 7688, 3 },
			{ 7692, 0 },
			{ 7696, 2 },	// Locations.Top
			{ 7700, 12 },
			{ 7704, 0 },
			{ 7708, 1 },
			{ 7712, 2 },
			{ 7716, 3 },
			{ 7720, 4 },
			{ 7724, 5 },
			{ 7728, 6 },
			{ 7732, 7 },
			{ 7736, 8 },
			{ 7740, 9 },
			{ 7744, 10 },
			{ 7748, 11 },
			{ 7804, 1 },	// one argument
			{ 7808, 0 },
			{ 7812, 0 },
			{ 7816, 1 },
			{ 7820, 1 },
			{ 7824, 1 },
			{ 7828, 1 },	// first filter
			{ 7832, 1 },
			{ 7836, 1 },
			{ 7840, 1 },
			{ 7856, 0 },
			{ 7860, 0 },
			{ 7864, 1 },
			{ 7868, 0 },	// DefaultBoolean.True
			{ 7872, 1 },
			{ 7876, 1 },
			{ 7880, 0 },
			{ 7884, 0 },
			{ 7888, 0 },
			{ 7892, 1 },	// ActionType.Context
			{ 7896, 2 },	// ActionEdge.Right
			{ 7900, 1 },	// ActionBehavior.HideBarOnClick
			{ 7904, 0 },
			{ 7908, 0 },	// ViewMode 0: the start page may open
			{ 7912, 1 },	// ViewMode 1
			{ 7916, 1 },	// SplashKind.Low
			{ 7920, 1 },	// SplashBackgroundKind 1: colour splash
			{ 7924, 2 },	// SplashBackgroundKind 2: image splash
			{ 7928, 36 },	// BindingFlags.Instance | NonPublic
			{ 7932, 0 },
			{ 7936, 1 },	// DialogResult.OK
			{ 7940, 1 },
			{ 7944, 1 },	// an empty list passes
			{ 7948, 0 },
			{ 7952, 0 },	// unknown field fails
			{ 7956, 1 },
			{ 7960, 1 },
			{ 7964, 1 },
			{ 7968, 0 },
			{ 7972, 1 },	// an empty list passes
			{ 7976, 0 },
			{ 7980, 0 },
			{ 7984, 1 },
			{ 7988, 1 },
			{ 7992, 0 },
			{ 7996, 1 },
			{ 8000, 0 },
			{ 8608, 26 },	// Environment.SpecialFolder.ApplicationData
			{ 8612, 48 },
			{ 8616, 48 },
			{ 8688, 48 },
			{ 8692, 48 },
			{ 8696, 6 },	// Windows 8 (6.2) for toast notifications
			{ 8700, 2 },
			{ 8704, 0 },
			{ 8708, 0 },
			{ 8712, 2 },	// PlatformID.Win32NT
			{ 8716, 0 },	// DefaultBoolean.True
			{ 8720, 0 },	// ToastNotificationSound.Default
			{ 8724, 1 },	// ToastNotificationTemplate.Text02
			{ 8728, 5 },	// ToastNotificationTemplate.ImageAndText02
			{ 8732, 0 },	// ToastNotificationDuration.Default
			{ 8736, 10000 },	// alert delay (ms)
			{ 8740, 1 },
			{ 8744, 1 },	// AlertFormDisplaySpeed.Moderate
			{ 8748, 3 },	// AlertFormLocation.BottomRight
			{ 8752, 0 },	// AlertFormShowingEffect.FadeIn
			{ 8756, 1 },
			{ 8760, 1 },
			{ 8764, 20 },
			{ 8768, 0 },
			{ 8772, 1 },
			{ 8776, 2 },
			{ 8780, 3 },
			{ 8784, 4 },
			{ 8788, 5 },
			{ 8792, 6 },
			{ 8796, 7 },
			{ 8800, 8 },
			{ 8804, 9 },
			{ 8808, 10 },
			{ 8812, 11 },
			{ 8816, 12 },
			{ 8820, 13 },
			{ 8824, 14 },
			{ 8828, 15 },
			{ 8832, 16 },
			{ 8836, 17 },
			{ 8840, 18 },
			{ 8844, 19 },
			{ 8848, 1 },	// settings stored in the registry
			{ 8852, 3 },	// FileMode.Open
			{ 8944, 0 },
			{ 8948, 1 },	// FormWindowState.Minimized
			{ 8952, 0 },	// FormWindowState.Normal
			{ 8956, 274 },	// WM_SYSCOMMAND
			{ 8960, 0 },
			{ 8964, 61472 },	// SC_MINIMIZE
			{ 8968, 61488 },	// SC_MAXIMIZE
			{ 8972, 61728 },	// SC_RESTORE
			{ 8976, 61472 },	// SC_MINIMIZE
			{ 8980, 61488 },	// SC_MAXIMIZE
			{ 8984, 61728 },	// SC_RESTORE
			{ 8988, 4 },	// FormBorderStyle.Sizable
			{ 8992, 0 },	// FormStartPosition.Manual
			{ 8996, 4 },	// FormBorderStyle.Sizable
			{ 9000, 0 },	// SplashScreenManager.CloseForm(false): no splash may be open
			{ 9004, 1 },	// FormWindowState.Minimized
			{ 9008, 0 },	// FormWindowState.Normal
			{ 9012, 274 },	// WM_SYSCOMMAND
			{ 9016, 0 },
			{ 9020, 61472 },	// SC_MINIMIZE
			{ 9024, 61488 },	// SC_MAXIMIZE
			{ 9028, 61728 },	// SC_RESTORE
			{ 9032, 61472 },	// SC_MINIMIZE
			{ 9036, 61488 },	// SC_MAXIMIZE
			{ 9040, 61728 },	// SC_RESTORE
			{ 9044, 0 },	// FormStartPosition.Manual
			{ 9048, 4 },	// FormBorderStyle.Sizable
			{ 9052, 0 },	// FormStartPosition.Manual
			{ 9056, 1 },
			{ 9060, 1 },
			{ 9064, 1 },
			{ 9068, 0 },
			{ 9072, 0 },
			{ 9076, 1 },
			{ 9080, 1 },
			{ 9084, 1 },
			{ 9088, 0 },
			{ 9092, 0 },
			{ 9096, 0 },	// DefaultBoolean.True
			{ 9100, 1 },	// DefaultBoolean.False
			{ 9104, 0 },	// DefaultBoolean.True
			{ 9108, 0 },	// ShowPageHeadersMode.Default
			{ 9112, 0 },
			{ 9116, 1 },
			{ 9120, 1 },
			{ 9124, 0 },
			{ 9128, 0 },	// RibbonQuickAccessToolbarLocation.Default
			{ 9132, 1 },
			{ 9136, 1 },
			{ 9140, 1 },	// RibbonMdiMergeStyle.Always
			{ 9144, 4 },	// RibbonControlStyle.Office2013
			{ 9148, 5 },	// RibbonControlStyle.TabletOffice
			{ 9152, 0 },	// DefaultBoolean.True
			{ 9416, 1 },
			{ 9420, 1 },	// DialogResult.OK
			{ 9424, 1 },
			{ 9428, 1 },	// position counts from 1
			{ 9432, 36 },	// BindingFlags.Instance | NonPublic
			{ 9436, 2 },	// Yes, No
			{ 9440, 0 },
			{ 9444, 1 },
			{ 9448, 7 },	// DialogResult.No keeps the tiles
			{ 9452, 36 },	// BindingFlags.Instance | NonPublic
			{ 9456, 0 },
			{ 9460, 1 },	// DialogResult.OK
			{ 9464, 1 },
			{ 9468, 0 },
			{ 9472, 0 },	// DefaultBoolean.True
			{ 9476, 1 },
			{ 9480, 0 },	// DefaultBoolean.True
			{ 9484, 3 },	// TileItemCheckMode.Multiple
			{ 9488, 8 },
			{ 9492, 120 },
			{ 9496, 8 },
			{ 9500, 20 },
			{ 9504, 20 },
			{ 9508, 20 },
			{ 9512, 20 },
			{ 9520, 0 },
			{ 9524, 3 },
			{ 9528, 0 },
			{ 9532, 1 },
			{ 9536, 1 },	// ActionType.Context
			{ 9540, 2 },	// ActionEdge.Right
			{ 9544, 1 },	// ActionBehavior.HideBarOnClick
			{ 9548, 1 },	// ActionType.Context
			{ 9552, 2 },	// ActionEdge.Right
			{ 9556, 1 },	// ActionBehavior.HideBarOnClick
			{ 11344, 2 },	// half the main form
			{ 11348, 2 },
			{ 11352, 0 },	// DefaultBoolean.True
			{ 11356, 0 },	// DefaultBoolean.True
			{ 11360, 0 },	// DefaultBoolean.True
			{ 11364, 0 },	// DefaultBoolean.True
			{ 11368, 2 },	// DefaultBoolean.Default
			{ 11372, 2 },	// DefaultBoolean.Default
			{ 11376, 4 },	// DocumentManagerStringId.CommandBack
			{ 11380, 2 },	// ActionType.Navigation
			{ 11384, 1 },	// ActionEdge.Left
			{ 11388, 1 },	// ActionBehavior.HideBarOnClick
			{ 11392, 0 },
			{ 11396, 2 },	// DocumentManagerStringId.CommandCloseAllButThis
			{ 11400, 1 },	// ActionType.Context
			{ 11404, 2 },	// ActionEdge.Right
			{ 11408, 1 },	// ActionBehavior.HideBarOnClick
			{ 11412, 0 },
			{ 11416, 1 },	// ActionType.Context
			{ 11420, 2 },	// ActionEdge.Right
			{ 11424, 1 },	// ActionBehavior.HideBarOnClick
			{ 11428, 0 },
			{ 11432, 1 },
			{ 11436, 0 },
			{ 11440, 0 },
			{ 11444, 1 },
			{ 11448, 0 },
			{ 11452, 0 },
			{ 11456, 0 },
			{ 11460, 1 },	// DefaultBoolean.False
			{ 11464, 0 },
			{ 11468, 0 },	// DefaultBoolean.True
			{ 11472, 0 },	// DefaultBoolean.True
			{ 11476, 1 },
			{ 11480, 1 },
			{ 11484, 0 },	// ShowPageHeadersMode.Default
			{ 11488, 0 },
			{ 11492, 3 },	// RibbonQuickAccessToolbarLocation.Hidden
			{ 11496, 1 },
			{ 11500, 0 },
			{ 11504, 1 },	// RibbonMdiMergeStyle.Always
			{ 11508, 4 },	// RibbonControlStyle.Office2013
			{ 11512, 4 },	// RibbonControlStyle.Office2013
			{ 11516, 0 },
			{ 11520, 0 },
			{ 11524, 0 },
			{ 11528, 1 },	// DefaultBoolean.False
			{ 11532, 0 },	// DefaultBoolean.True
			{ 11536, 0 },	// BarButtonStyle.Default
			{ 11540, 0 },
			{ 11544, 0 },
			{ 11548, 2 },	// BarItemPaintStyle.CaptionGlyph
			{ 11552, 1 },	// RibbonItemStyles.Large
			{ 11620, 0 },	// state changed
			{ 11624, 1 },
			{ 11628, 1 },
			{ 11632, 0 },	// FormWindowState.Normal
			{ 11636, 0 },	// cancel when the controller did not close it
			{ 11640, 0 },
			{ 11648, 0 },
			{ 11668, 2 },	// DialogResult.Cancel keeps the document open
			{ 11672, 6 },	// DialogResult.Yes saves
			{ 11676, 7 },	// DialogResult.No closes without saving
			{ 11680, 1 },
			{ 11684, 1 },
			{ 11688, 1 },
			{ 11692, 1 },
			{ 11696, 0 },
			{ 11700, 0 },
			{ 11704, 0 },
			{ 11708, 1 },	// an existing document counts as saved
			{ 11712, 0 },
			{ 11716, 1 },
			{ 11720, 0 },
			{ 11724, 1 },
			{ 11728, 1 },
			{ 11732, 0 },
			{ 11736, 0 },
			{ 11740, 1 },	// DefaultBoolean.False
			{ 11744, 1 },	// RibbonAndBarsMergeStyle.Always
			{ 11748, 0 },	// DefaultBoolean.True
			{ 11752, 1 },	// DefaultBoolean.False
			{ 11756, 0 },	// DefaultBoolean.True
			{ 11760, 1 },	// DefaultBoolean.False
			{ 11764, 0 },	// DefaultBoolean.True
			{ 11768, 0 },	// DefaultBoolean.True
			{ 11772, 1 },
			{ 11776, 1 },
			{ 11780, 1 },
			{ 11784, 1 },
			{ 11788, 0 },	// SearchPanelAnchor.Default
			{ 11792, 0 },	// ClearButtonShowMode.Default
			{ 11796, 1 },
			{ 11800, 1 },
			{ 11804, 1 },
			{ 11808, 4 },	// Trimming.EllipsisCharacter
			{ 11812, 2 },	// WordWrap.NoWrap
			{ 11816, 1 },
			{ 11820, 1 },
			{ 11824, 1 },
			{ 11828, 1 },
			{ 11832, 3 },	// TileItemSize.Wide
			{ 11836, 1 },
			{ 11840, 0 },
			{ 11844, 0 },
			{ 11848, 1 },
			{ 11852, 1 },
			{ 11856, 0 },
			{ 11860, 1 },
			{ 11864, 0 },	// HorzAlignment.Default
			{ 11868, 0 },	// VertAlignment.Default
			{ 11872, 1 },
			{ 11876, 8 },
			{ 11880, 120 },
			{ 11884, 20 },
			{ 11888, 20 },
			{ 11892, 20 },
			{ 11896, 20 },
			{ 11900, 1 },
			{ 11904, 1 },
			{ 11908, 1 },
			{ 11912, 1 },
			{ 11916, 0 },	// HeaderStyle.Default
			{ 11920, 0 },
			{ 11924, 0 },
			{ 11928, 0 },
			{ 11932, 0 },
			{ 11936, 0 },	// TileHeaderContentAlignment.Default
			{ 11940, 0 },	// TileHeaderContentAlignment.Default
			{ 11944, 1 },
			{ 11948, 1 },	// ActionType.Context
			{ 11952, 2 },	// ActionEdge.Right
			{ 11956, 1 },	// ActionBehavior.HideBarOnClick
			{ 11960, 1 },	// ActionType.Context
			{ 11964, 2 },	// ActionEdge.Right
			{ 11968, 1 },	// ActionBehavior.HideBarOnClick
			{ 11972, 1 },	// DocumentManagerStringId.CommandCloseAll: the action closes the documents
			{ 11976, 2 },	// ActionType.Navigation
			{ 11980, 1 },	// ActionEdge.Left
			{ 11984, 1 },	// ActionBehavior.HideBarOnClick
			{ 11988, 1 },
			{ 11992, 0 },
			{ 11996, 0 },	// DefaultBoolean.True
			{ 12000, 1 },	// DefaultBoolean.False
			{ 12004, 0 },	// Orientation.Horizontal
			{ 12008, 0 },	// DefaultBoolean.True
			{ 12012, 0 },	// DefaultBoolean.True
			{ 12016, 1 },	// DefaultBoolean.False
			{ 12020, 0 },	// DefaultBoolean.True
			{ 12024, 0 },	// DefaultBoolean.True
			{ 12028, 0 },	// FloatingDocumentContainer.Default
			{ 12032, 5 },	// ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader
			{ 12036, 3 },	// CloseTabOnMiddleClick.OnMouseUp
			{ 12040, 1 },
			{ 12044, 0 },	// TabButtonShowMode.Default
			{ 12048, 0 },	// PinPageButtonShowMode.Default
			{ 12052, 0 },
			{ 12056, 1 },
			{ 12060, 1 },
			{ 12064, 1 },
			{ 12068, 1 },
			{ 12072, 1 },
			{ 12076, 1 },
			{ 12080, 1 },
			{ 12084, 1 },
			{ 12088, 1 },
			{ 12092, 1 },
			{ 12096, 1 },
			{ 12100, 1 },
			{ 12104, 0 },
			{ 12108, 0 },	// DefaultBoolean.True
			{ 12112, 0 },	// DefaultBoolean.True
			{ 12116, 0 },	// ItemSortMode.Default
			{ 12120, 1 },
			{ 12124, 0 },	// PropertiesRestoreMode.Default
			{ 13320, 1 },
			{ 13324, 3 },	// TileItemSize.Wide
			{ 13328, 3 },	// TileItemSize.Wide
			{ 13332, 1 },	// TileItemContentAlignment.TopLeft
			{ 13336, 0 },
			{ 13340, 0 },
			{ 13348, 1 },	// WordWrap.Wrap
			{ 13352, 4 },	// Trimming.EllipsisCharacter
			{ 13356, 1 },
			{ 13360, 240 },
			{ 13364, 0 },	// anchored to the name element
			{ 13368, 4 },	// AnchorAlignment.Bottom
			{ 13372, 2 },
			{ 13380, 2 },	// WordWrap.NoWrap
			{ 13384, 4 },	// Trimming.EllipsisCharacter
			{ 13388, 1 },
			{ 13392, 240 },
			{ 13396, 1 },	// anchored to the first detail
			{ 13400, 4 },	// AnchorAlignment.Bottom
			{ 13404, 2 },
			{ 13412, 2 },	// WordWrap.NoWrap
			{ 13416, 4 },	// Trimming.EllipsisCharacter
			{ 13420, 1 },
			{ 13424, 240 },
			{ 13428, 7 },	// TileItemContentAlignment.BottomLeft
			{ 13432, 0 },
			{ 13436, 0 },
			{ 13444, 2 },	// WordWrap.NoWrap
			{ 13448, 4 },	// Trimming.EllipsisCharacter
			{ 13452, 1 },
			{ 13456, 9 },	// TileItemContentAlignment.BottomRight
			{ 13460, 120 },
			{ 13468, 2 },	// WordWrap.NoWrap
			{ 13472, 4 },	// Trimming.EllipsisCharacter
			{ 13476, 1 },
			{ 13480, 3 },	// TileItemContentAlignment.TopRight
			{ 13488, 6 },	// TileItemContentAlignment.MiddleRight
			{ 13508, 5 },	// count element
			{ 13512, 0 },
			{ 13516, 0 },
			{ 13520, 6 },	// image element
			{ 13524, 0 },
			{ 13528, 2 },	// SHIL_EXTRALARGE
			{ 13532, 6 },	// image element
			{ 13536, 6 },	// image element
			{ 13540, 0 },
			{ 13544, 0 },
			{ 13548, 0 },	// name element
			{ 13552, 1 },
			{ 13556, 2 },
			{ 13560, 3 },
			{ 13564, 4 },
			{ 13568, 0 },
			{ 13572, 2 },	// two lines for the name
			{ 13576, 1 },
			{ 13580, 1 },
			{ 13584, 2 },
			{ 13588, 1 },
			{ 13592, 3 },
			{ 13596, 1 },
			{ 13600, 4 },
			{ 13604, 1 },
			{ 13608, 5 },	// count element
			{ 13684, 1 },
			{ 13688, 3 },	// TileItemSize.Wide
			{ 13692, 3 },	// TileItemSize.Wide
			{ 13696, 1 },	// TileItemContentAlignment.TopLeft
			{ 13704, 240 },
			{ 13708, 7 },	// TileItemContentAlignment.BottomLeft
			{ 13716, 120 },
			{ 13720, 9 },	// TileItemContentAlignment.BottomRight
			{ 13728, 6 },	// TileItemContentAlignment.MiddleRight
			{ 13732, 5 },	// TileItemImageScaleMode.ZoomInside
			{ 13752, 0 },
			{ 13756, 2 },	// total element
			{ 13760, 0 },
			{ 13764, 0 },	// text element
			{ 13768, 0 },
			{ 13772, 2 },
			{ 13776, 1 },	// count element
			{ 13780, 2 },	// total element
			{ 13840, 1 },
			{ 13844, 36 },	// BindingFlags.Instance | NonPublic
			{ 13848, 1 },
			{ 13852, 0 },
			{ 13856, 1 },
			{ 13860, 0 },
			{ 13864, 0 },
			{ 13868, 1 },
			{ 13872, 1 },
			{ 13876, 0 },
			{ 13880, 1 },
			{ 13964, 1 },
			{ 13968, 128 },	// FILE_ATTRIBUTE_NORMAL
			{ 13972, 1040 },	// SHGFI_TYPENAME | SHGFI_USEFILEATTRIBUTES
			{ 13976, 1 },
			{ 13980, 16384 },	// SHGFI_SYSICONINDEX
			{ 13984, 16 },	// SHGFI_USEFILEATTRIBUTES
			{ 13988, 128 },	// FILE_ATTRIBUTE_NORMAL
			{ 13992, 1 },	// ILD_TRANSPARENT
			{ 13996, 0 },	// negative sizes get a sign
			{ 14008, 50 },
			{ 14020, 40 },
			{ 14032, 30 },
			{ 14036, 1073741824 },	// 1 GB
			{ 14040, 20 },
			{ 14044, 1048576 },	// 1 MB
			{ 14048, 10 },
			{ 14052, 1024 },	// 1 KB
			{ 14064, 5 },	// columns
			{ 14068, 0 },
			{ 14072, 1 },
			{ 14076, 2 },
			{ 14080, 3 },
			{ 14084, 4 },
			{ 14088, 0 },	// a missing file has no length
			{ 14660, 1 },	// check for updates by default
			{ 14888, 1 },
			{ 14892, 1 },
			{ 14896, 1 },
			{ 14900, 1 },
			{ 14952, 0 },	// a group moved
			{ 14956, 0 },	// tiles with a group
			{ 14960, 0 },
			{ 14964, 0 },
			{ 14968, 0 },	// tiles with a group
			{ 14972, 0 },	// tiles with a group
			{ 14976, 0 },
			{ 14992, 0 },	// WindowState != Normal
			{ 14996, 0 },
			{ 15000, 0 },
			{ 15004, 1 },
			{ 15008, 2 },	// FormWindowState.Maximized
			{ 15012, 0 },	// FormWindowState.Normal
			{ 15016, 0 },	// DefaultBoolean.True
			{ 15028, 1 },
			{ 15032, 0 },	// the navigation bars show the actions
			{ 15040, 1 },
			{ 15044, 1 },
			{ 15048, 0 },	// the other documents
			{ 15052, 0 },
			{ 15056, 0 },
			{ 15060, 0 },
			{ 15064, 2 },	// FormWindowState.Maximized
			{ 15068, 800 },
			{ 15072, 600 },
			{ 15076, 0 },	// FormWindowState.Normal
			{ 15080, 0 },
			{ 15084, 0 },
			{ 15088, 0 },
			{ 25384, 13 },	// length of "#cs_sign_key#"
			{ 25388, 2 },	// buffer grows twice
			{ 25412, 256 },	// initial buffer size
			{ 27368, 65537 },	// default RSA public exponent
			{ 31408, 0 },
			{ 32520, 0 },
			{ 32524, 0 },
			{ 32528, 0 },
			{ 32532, 0 },
			{ 32536, 0 },
			{ 32540, 1 },
			{ 32544, 0 },
			{ 32548, 0 },
			{ 32552, 1 },
			{ 32556, 0 },	// not verbose
		};

		/// <summary>
		/// These units exceed int range. 1 TB is 2^40 = 1099511627776, far above 2147483647. 2^60 =
		/// 1152921504606846976 still fits below long.MaxValue (about 9.22e18), but 2^70 would not.
		/// </summary>
		private static readonly Dictionary<int, long> LongValues = new Dictionary<int, long>
		{
			{ 14000, 1152921504606846976L },	// 1 EB
			{ 14012, 1125899906842624L },	// 1 PB
			{ 14024, 1099511627776L },	// 1 TB
		};

		/// <summary>
		/// Digit formula example: n = 1234 gives log10 of about 3.09, plus 1 is 4.09, floor 4. n =
		/// 1000 gives exactly 4. The 1024.0 at 14056 is a double, so dividing by it keeps the
		/// fraction: 1536 / 1024.0 = 1.5, where integer division gives 1.
		/// </summary>
		private static readonly Dictionary<int, double> DoubleValues = new Dictionary<int, double>
		{
			{ 13492, 1.0 },	// digits = floor(log10(n) + 1)
			{ 13500, 48.0 },
			{ 13736, 1.0 },	// digits = floor(log10(n) + 1)
			{ 13744, 48.0 },
			{ 14056, 1024.0 },
			{ 14664, 1.0 },	// minimum autosave interval (minutes)
			{ 14672, 1.0 },
			{ 14680, 10.0 },	// default autosave interval (minutes)
		};

		/// <summary>
		/// Floats for sizes from 9 to 24. Some keys sit between int keys, such as 7256 between 7252
		/// and 7260. Such an offset is valid only through GetFloat or GetSingle.
		/// </summary>
		private static readonly Dictionary<int, float> SingleValues = new Dictionary<int, float>
		{
			{ 7256, 12.0F },	// Segoe UI Light caption size
			{ 7336, 12.0F },
			{ 7356, 12.0F },
			{ 7508, 12.0F },
			{ 7524, 12.0F },
			{ 7540, 12.0F },
			{ 7648, 12.0F },
			{ 7664, 12.0F },
			{ 7680, 12.0F },
			{ 9516, 14.0F },
			{ 13344, 12.0F },
			{ 13376, 9.0F },
			{ 13408, 9.0F },
			{ 13440, 9.0F },
			{ 13464, 9.0F },
			{ 13484, 24.0F },
			{ 13700, 12.0F },
			{ 13712, 24.0F },
			{ 13724, 9.0F },
		};

		/// <summary>
		/// Throws KeyNotFoundException for an offset absent from IntValues, even when another table
		/// holds it.
		/// </summary>
		public static int GetInt(int offset)
		{
			return Lookup(IntValues, offset);
		}

		/// <summary>
		/// Only the three LongValues keys succeed here.
		/// </summary>
		public static long GetLong(int offset)
		{
			return Lookup(LongValues, offset);
		}

		public static double GetDouble(int offset)
		{
			return Lookup(DoubleValues, offset);
		}

		/// <summary>
		/// float is the C# alias of System.Single. This and GetSingle read the same table and
		/// return the same value for any offset.
		/// </summary>
		public static float GetFloat(int offset)
		{
			return Lookup(SingleValues, offset);
		}

		public static float GetSingle(int offset)
		{
			return Lookup(SingleValues, offset);
		}

		/// <summary>
		/// An unknown offset throws with the offset in the message rather than returning
		/// default(T). A mistyped offset therefore cannot silently read as 0.
		/// </summary>
		private static T Lookup<T>(Dictionary<int, T> table, int offset)
		{
			T value;
			// TryGetValue does the presence test and the read in one hash lookup.
			if (!table.TryGetValue(offset, out value))
				throw new KeyNotFoundException("No numeric constant at offset " + offset + ".");
			return value;
		}
	}
}
