/*
 * Holds one shared TilePageSource in a static field, null until set.
 */
namespace App.Docking
{
    internal sealed class TilePageSourceHolder
    {
        internal static TilePageSource Current;
    }
}
