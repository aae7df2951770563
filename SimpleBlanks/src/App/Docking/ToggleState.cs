/*
 * Declares a two-value on/off state and an item-change delegate.
 */
namespace App.Docking {
using System.Windows.Forms;

public enum ToggleState {
	/// <summary>
	/// Off has value 0, so it is the default for an unset ToggleState.
	/// </summary>
	Off,
	On
}

internal delegate void ItemChangedHandler2(object sender, ItemChangedEventArgs e);
}
