/*
 * An empty sealed class with no members and no behavior.
 */
namespace App.Docking
{
    internal sealed class LicenseProvider
    {
    }
}
