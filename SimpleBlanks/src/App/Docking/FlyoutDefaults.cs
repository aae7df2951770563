/*
 * Holds one shared object array in a static field that starts as null.
 */
namespace App.Docking
{
    internal sealed class FlyoutDefaults
    {
        internal static object[] Default;
    }
}
