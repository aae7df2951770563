using DevExpress.XtraEditors;

namespace App.Docking
{
    internal sealed class ColorPickerHolder010
    {
        internal static ColorPickEdit ColorPicker;
    }
}
