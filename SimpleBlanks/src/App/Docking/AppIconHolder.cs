/*
 * Holds one application-wide icon in a static field that starts as null.
 */
using System.Drawing;

namespace App.Docking
{
    internal sealed class AppIconHolder
    {
        internal static Icon AppIcon;
    }
}
