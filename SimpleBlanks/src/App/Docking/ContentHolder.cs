namespace App.Docking
{
    internal sealed class ContentHolder
    {
        internal static NamedWaitHandle Content;
    }
}
