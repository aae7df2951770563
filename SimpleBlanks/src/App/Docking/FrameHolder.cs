namespace App.Docking
{
    internal sealed class FrameHolder
    {
        internal static CustomTileContainer FrameBuffer;
    }
}
