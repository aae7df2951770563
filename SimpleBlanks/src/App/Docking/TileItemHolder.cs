/*
 * Shares one TileItem2 through a static field, which stays null until assigned.
 */
namespace App.Docking
{
    internal sealed class TileItemHolder
    {
        internal static TileItem2 Content;
    }
}
