/*
 * Holds a single mutable static CustomTileContainer reference, initially null.
 */
namespace App.Docking
{
    internal sealed class TileContainerHolder
    {
        internal static CustomTileContainer Container;
    }
}
