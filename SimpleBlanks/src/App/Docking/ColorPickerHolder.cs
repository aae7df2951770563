/*
 * Holds one shared ColorPickEdit in a static field that starts as null.
 */
using DevExpress.XtraEditors;

namespace App.Docking
{
    internal sealed class ColorPickerHolder
    {
        internal static ColorPickEdit ColorPicker;
    }
}
