using DevExpress.XtraEditors;

namespace App.Docking
{
    internal sealed class SingletonHolder065
    {
        internal static ToggleSwitch ToggleControl065;
    }
}
