/*
 * Holds one shared configuration string in a static field that starts as null.
 */
namespace App.Docking
{
    internal sealed class ConfigValueHolder
    {
        internal static string ConfigValue;
    }
}
