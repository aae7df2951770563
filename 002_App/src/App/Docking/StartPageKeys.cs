namespace App.Docking
{
    internal sealed class StartPageKeys
    {
        internal static string DefaultCaption;
        internal static object DefaultValue;
        internal static string Value;
        internal static string StartPage;
        internal static object NoValue;
    }
}
