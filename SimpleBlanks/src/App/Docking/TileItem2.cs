/*
 * An internal sealed Tile subclass that adds no members.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace App.Docking
{
    internal sealed class TileItem2 : Tile
    {
    }
}
