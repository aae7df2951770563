/*
 * Holds mutable static start-page fields, initialised to empty strings or null.
 */
namespace App.Docking
{
    internal sealed class StartPageKeys
    {
        internal static string DefaultCaption = string.Empty;
        internal static object DefaultValue = null;
        internal static string Value = string.Empty;
        internal static string StartPage = string.Empty;
        internal static object NoValue = null;
    }
}
