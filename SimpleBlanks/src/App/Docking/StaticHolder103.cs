namespace App.Docking
{
    internal sealed class StaticHolder103
    {
        internal static string ConfigValue;
    }
}
