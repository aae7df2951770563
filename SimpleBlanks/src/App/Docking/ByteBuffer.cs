/*
 * Holds one byte array in a static field, shared across the assembly; null until assigned.
 */
namespace App.Docking
{
    internal sealed class ByteBuffer
    {
        internal static byte[] Content;
    }
}
