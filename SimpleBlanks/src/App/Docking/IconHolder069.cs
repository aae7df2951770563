using System.Drawing;

namespace App.Docking
{
    internal sealed class IconHolder069
    {
        internal static Icon AppIcon;
    }
}
