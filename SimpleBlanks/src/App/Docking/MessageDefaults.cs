/*
 * Holds one static string pair, null until something assigns it.
 */
using System;

namespace App.Docking
{
    internal sealed class MessageDefaults
    {
        internal static Tuple<string, string> Default;
    }
}
