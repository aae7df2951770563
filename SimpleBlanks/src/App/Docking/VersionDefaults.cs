/*
 * Holds one shared Version in a static field, null until set.
 */
using System;

namespace App.Docking
{
    internal sealed class VersionDefaults
    {
        internal static Version Value;
    }
}
