using System;
using System.IO;

namespace App.Docking
{
    internal static class FileDetailReader
    {
        /// <summary>
        /// Returns the size on disk of the file as text (the allocated size where the system reports it).
        /// </summary>
        internal static string Read(string path)
        {
            long size;
            try
            {
                uint high;
                uint low = ShellFileHelper.GetCompressedFileSize(path, out high);
                // The two 32-bit halves are joined. For example, high 1 and low 0 give 4294967296
                // bytes.
                size = ((long)high << 32) | low;
            }
            catch (Exception)
            {
                // This fallback reports the logical length and throws in its turn if the file is
                // missing.
                size = new FileInfo(path).Length;
            }
            return ShellFileHelper.FormatFileSize(size);
        }
    }
}
