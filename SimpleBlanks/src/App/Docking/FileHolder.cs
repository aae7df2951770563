/*
 * Holds one shared FileInfo in a static field that starts as null.
 */
using System.IO;

namespace App.Docking
{
    internal sealed class FileHolder
    {
        internal static FileInfo File;
    }
}
