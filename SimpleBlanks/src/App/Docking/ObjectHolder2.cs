namespace App.Docking
{
    internal sealed class ObjectHolder2
    {
        internal static TileItem2 Content;
    }
}
