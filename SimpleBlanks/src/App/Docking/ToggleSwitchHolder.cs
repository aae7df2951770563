/*
 * Holds one shared ToggleSwitch in a static field, null until set.
 */
using DevExpress.XtraEditors;

namespace App.Docking
{
    internal sealed class ToggleSwitchHolder
    {
        internal static ToggleSwitch Toggle;
    }
}
