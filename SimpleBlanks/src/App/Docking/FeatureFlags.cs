/*
 * Seven single-bit options that combine with bitwise OR; All, 0x7F, equals Flag1 through Flag7 set
 * together.
 */
using System;

namespace App.Docking
{
    [Flags]
    internal enum FeatureFlags
    {
        None = 0x00000000,
        Flag1 = 0x00000001,
        Flag2 = 0x00000002,
        Flag3 = 0x00000004,
        Flag4 = 0x00000008,
        Flag5 = 0x00000010,
        Flag6 = 0x00000020,
        Flag7 = 0x00000040,
        All = 0x7F,
    }
}
