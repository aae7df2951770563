/*
 * Shares one Image through a static field, which stays null until some code assigns it.
 */
using System.Drawing;

namespace App.Docking
{
    internal sealed class ImageHolder
    {
        internal static Image Picture;
    }
}
