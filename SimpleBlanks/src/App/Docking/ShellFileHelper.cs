/*
 * Windows shell helpers for file display: a file's type name from the shell, a file's icon as a
 * bitmap taken from a system image list, and a byte count formatted as text with a unit.
 * GetFileTypeName and GetFileIcon both fill a ShellFileInfo through SHGetFileInfo, and fall back
 * to a plain value when the shell call reports failure or throws. GetFileIcon then uses the
 * returned icon index to pull an icon handle from the IImageList that SHGetImageList returns, and
 * frees that handle itself. Each public method logs the exception with its locals and rethrows.
 */
namespace App.Docking {
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text.RegularExpressions;
    public static class ShellFileHelper {
        public static int DefaultFlags;
        public static int MaxByteCount;
        public static int ThumbnailSize;
        public static int IconIndex;
        /// <summary>
        /// Win32 returns the low 32 bits of the on-disk size and writes the high 32 bits to
        /// lpFileSizeHigh, so a caller must combine both halves for files over 4 GB.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetCompressedFileSizeW")]
        internal static extern uint GetCompressedFileSize([In, MarshalAs(UnmanagedType.LPWStr)] string lpFileName, [MarshalAs(UnmanagedType.U4)] out uint lpFileSizeHigh);
        /// <summary>
        /// Fills psfi according to uFlags, and the callers here treat a zero return as failure;
        /// cbFileInfo must be the marshalled size of ShellFileInfo.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo([MarshalAs(UnmanagedType.LPWStr)] string pszPath, int dwFileAttributes, ref ShellFileHelper.ShellFileInfo psfi, uint cbFileInfo, int uFlags);
        /// <summary>
        /// Imported by ordinal rather than by name; the returned interface is declared locally as
        /// IImageList.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "#727")]
        private static extern int SHGetImageList(int iImageList, ref Guid riid, out ShellFileHelper.IImageList ppv);
        /// <summary>
        /// Frees an icon handle obtained from IImageList.GetIcon, which the caller owns.
        /// </summary>
        [DllImport("user32", EntryPoint = "DestroyIcon")]
        private static extern int DestroyIcon(IntPtr hIcon);
        /// <summary>
        /// Resolves the shell's type description for a name, which need not exist on disk,
        /// depending on the flags passed. Null or empty input gives an empty string, a zero shell
        /// result gives the extension without its dot, and any exception from the shell call gives
        /// back the input name itself.
        /// </summary>
        public static string GetFileTypeName(string fileName) {
            ShellFileHelper.ShellFileInfo fileInfo = default(ShellFileHelper.ShellFileInfo);
            string typeName = default(string);
            try {
                if (string.IsNullOrEmpty(fileName)) {
                    return string.Empty;
                }
                try {
                    fileInfo = new ShellFileHelper.ShellFileInfo(NumericConstants.GetInt(13964) != 0);
                    if (SHGetFileInfo(fileName, NumericConstants.GetInt(13968), ref fileInfo, (uint)Marshal.SizeOf(fileInfo), NumericConstants.GetInt(13972)) == IntPtr.Zero) {
                        // Strips one leading dot, for example "report.txt" gives ".txt" and then
                        // "txt"; a name with no extension gives an empty string.
                        typeName = Regex.Replace(Path.GetExtension(fileName), @"^\.", string.Empty);
                    } else {
                        typeName = fileInfo.TypeName;
                    }
                } catch {
                    typeName = fileName;
                }
                return typeName;
            } catch (Exception ex) {
                ExceptionLogger.LogErrorWithState(ex, fileName, fileInfo, typeName);
                throw;
            }
        }
        /// <summary>
        /// Returns an Image for a path at the image list size given by iconSize, which is used both
        /// in the SHGetFileInfo flags and as the image list selector. Any failure in the shell or
        /// image list calls yields ImageHolder.Picture instead of an exception.
        /// </summary>
        public static System.Drawing.Image GetFileIcon(string path, int iconSize) {
            IntPtr iconHandle = IntPtr.Zero;
            Icon icon = default(System.Drawing.Icon);
            ShellFileHelper.ShellFileInfo fileInfo = default(ShellFileHelper.ShellFileInfo);
            int flags = 0;
            Guid imageListId = default(Guid);
            ShellFileHelper.IImageList imageList = null;
            System.Drawing.Image image = null;
            try {
                if (string.IsNullOrEmpty(path)) {
                    // A null or empty path is replaced by a fixed resource string so the shell
                    // call still receives a name.
                    path = ResourceKeys.GetString(31650);
                }
                iconHandle = IntPtr.Zero;
                icon = AppIconHolder.AppIcon;
                try {
                    fileInfo = new ShellFileHelper.ShellFileInfo(NumericConstants.GetInt(13976) != 0);
                    // iconSize is OR'ed in with the two constant flags, so it must be a value that
                    // fits that flag word.
                    flags = NumericConstants.GetInt(13980) | iconSize | NumericConstants.GetInt(13984);
                    // Only fileInfo.IconIndex is needed on success; the system image list is then
                    // looked up separately.
                    if (SHGetFileInfo(path, NumericConstants.GetInt(13988), ref fileInfo, (uint)Marshal.SizeOf(fileInfo), flags) == IntPtr.Zero) {
                        image = ImageHolder.Picture;
                    } else {
                        imageListId = new Guid(ResourceKeys.GetString(31667));
                        // The HRESULT is ignored; if imageList comes back null, the GetIcon call
                        // throws and the catch below substitutes the default picture.
                        SHGetImageList(iconSize, ref imageListId, out imageList);
                        imageList.GetIcon(fileInfo.IconIndex, NumericConstants.GetInt(13992), ref iconHandle);
                        icon = Icon.FromHandle(iconHandle);
                        // The bitmap is made from a clone, and the clone is disposed here, so the
                        // returned image does not depend on iconHandle, which is destroyed in the
                        // finally block.
                        using (Icon iconCopy = icon != null ? (Icon)icon.Clone() : null)
                            image = iconCopy != null ? iconCopy.ToBitmap() : ImageHolder.Picture;
                    }
                } catch {
                    image = ImageHolder.Picture;
                } finally {
                    if (icon != null) {
                        icon.Dispose();
                    }
                    if (iconHandle != IntPtr.Zero) {
                        DestroyIcon(iconHandle);
                    }
                }
                return image;
            } catch (Exception ex) {
                ExceptionLogger.LogErrorWithLocals(ex, path, iconSize, iconHandle, icon, fileInfo, flags, imageListId, imageList, image);
                throw;
            }
        }
        /// <summary>
        /// Picks the first branch whose threshold size reaches, shifts size right by that branch's
        /// amount, then divides by a shared double. A right shift by n is integer division by 2 to
        /// the power n with the remainder dropped, so for example a shift of 10 turns 1536 into 1.
        /// Sizes below the last threshold skip the division and are formatted with their own format
        /// string and no unit.
        /// </summary>
        public static string FormatFileSize(long size) {
            string sign = null;
            double value = 0;
            string unit = null;
            try {
                // The sign text is chosen separately from value, and both are passed to the format
                // string.
                sign = size >= NumericConstants.GetInt(13996) ? "" : ResourceKeys.GetString(1771);
                value = Convert.ToDouble(size);
                // The first two thresholds are read as long so they can exceed the int range; the
                // branches are ordered from largest to smallest and must stay that way.
                if (size >= NumericConstants.GetLong(14000)) {
                    unit = ResourceKeys.GetString(31740);
                    value = size >> NumericConstants.GetInt(14008);
                } else if (size >= NumericConstants.GetLong(14012)) {
                    unit = ResourceKeys.GetString(31745);
                    value = size >> NumericConstants.GetInt(14020);
                } else if (size >= NumericConstants.GetLong(14024)) {
                    unit = ResourceKeys.GetString(31750);
                    value = size >> NumericConstants.GetInt(14032);
                } else if (size >= NumericConstants.GetInt(14036)) {
                    unit = ResourceKeys.GetString(31755);
                    value = size >> NumericConstants.GetInt(14040);
                } else if (size >= NumericConstants.GetInt(14044)) {
                    unit = ResourceKeys.GetString(31760);
                    value = size >> NumericConstants.GetInt(14048);
                } else if (size >= NumericConstants.GetInt(14052)) {
                    unit = ResourceKeys.GetString(31765);
                    value = size;
                } else {
                    return string.Format(ResourceKeys.GetString(31770), sign, value);
                }
                value /= NumericConstants.GetDouble(14056);
                return string.Format(ResourceKeys.GetString(31797), sign, value, unit);
            } catch (Exception ex) {
                ExceptionLogger.LogErrorWithValues(ex, size, sign, value, unit);
                throw;
            }
        }
        /// <summary>
        /// Mirror of the Win32 POINT layout, used by IImageList.GetDragImage, with conversions to
        /// and from System.Drawing.Point.
        /// </summary>
        private struct NativePoint {
            public int X;
            public int Y;
            public NativePoint(int x, int y) {
                X = x;
                Y = y;
            }
            public static System.Drawing.Point ToDrawingPoint(ShellFileHelper.NativePoint point) {
                try {
                    return new Point(point.X, point.Y);
                } catch (Exception ex) {
                    ExceptionLogger.LogError(ex, point);
                    throw;
                }
            }
            public static ShellFileHelper.NativePoint FromDrawingPoint(Point point) {
                try {
                    return new NativePoint(point.X, point.Y);
                } catch (Exception ex) {
                    ExceptionLogger.LogError(ex, point);
                    throw;
                }
            }
        }
        /// <summary>
        /// Sequential layout matching the shell's SHFILEINFO; the 260 and 80 character buffers must
        /// keep these sizes or SHGetFileInfo writes past the marshalled struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct ShellFileInfo {
            public IntPtr IconHandle;
            public int IconIndex;
            public uint Attributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string DisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string TypeName;
            /// <summary>
            /// A struct constructor must assign every field; the bool argument does not affect the
            /// result.
            /// </summary>
            public ShellFileInfo(bool e) {
                IconHandle = IntPtr.Zero;
                IconIndex = NumericConstants.GetInt(15080);
                Attributes = (uint)NumericConstants.GetInt(15084);
                DisplayName = "";
                TypeName = "";
            }
        }
        /// <summary>
        /// Field order mirrors the native image info record filled by IImageList.GetImageInfo and
        /// must not be rearranged.
        /// </summary>
        private struct ImageInfo {
            private readonly IntPtr ImageBitmap;
            private readonly IntPtr MaskBitmap;
            private readonly int Reserved1;
            private readonly int Reserved2;
            private readonly ShellFileHelper.NativeRect ImageRect;
        }
        /// <summary>
        /// Mirrors the native draw parameters for IImageList.Draw, and cbSize is expected to hold
        /// the marshalled size of this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct ImageListDrawParams {
            public int cbSize;
            public IntPtr himl;
            public int i;
            public IntPtr hdcDst;
            public int x;
            public int y;
            public int cx;
            public int cy;
            public int xBitmap;
            public int yBitmap;
            public int rgbBk;
            public int rgbFg;
            public int fStyle;
            public int dwRop;
            public int fState;
            public int Frame;
            public int crEffect;
        }
        /// <summary>
        /// Four ints in left, top, right, bottom order, matching the Win32 RECT layout.
        /// </summary>
        private struct NativeRect {
            private readonly int Left;
            private readonly int Top;
            private readonly int Right;
            private readonly int Bottom;
        }
        /// <summary>
        /// COM interface bound by its Guid; methods must stay in exactly this order because calls
        /// are dispatched by vtable slot, not by name. PreserveSig makes each method return its
        /// HRESULT rather than throwing, so callers must check it themselves.
        /// </summary>
        [ComImport,
         InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
         Guid("46EB5926-582E-4017-9FDF-E8998DAA0950")]
        private interface IImageList {
            [PreserveSig]
            int Add(IntPtr hbmImage, IntPtr hbmMask, ref int pi);
            [PreserveSig]
            int ReplaceIcon(int i, IntPtr hicon, ref int pi);
            [PreserveSig]
            int SetOverlayImage(int iImage, int iOverlay);
            [PreserveSig]
            int Replace(int i, IntPtr hbmImage, IntPtr hbmMask);
            [PreserveSig]
            int AddMasked(IntPtr hbmImage, int crMask, ref int pi);
            [PreserveSig]
            int Draw(ref ShellFileHelper.ImageListDrawParams pimldp);
            [PreserveSig]
            int Remove(int i);
            /// <summary>
            /// Writes a new icon handle to picon that the caller must release with DestroyIcon.
            /// </summary>
            [PreserveSig]
            int GetIcon(int i, int flags, ref IntPtr picon);
            [PreserveSig]
            int GetImageInfo(int i, ref ShellFileHelper.ImageInfo pImageInfo);
            [PreserveSig]
            int Copy(int iDst, ShellFileHelper.IImageList punkSrc, int iSrc, int uFlags);
            [PreserveSig]
            int Merge(int i1, ShellFileHelper.IImageList punk2, int i2, int dx, int dy, ref Guid riid, ref IntPtr ppv);
            [PreserveSig]
            int Clone(ref Guid riid, ref IntPtr ppv);
            [PreserveSig]
            int GetImageRect(int i, ref ShellFileHelper.NativeRect prc);
            [PreserveSig]
            int GetIconSize(ref int cx, ref int cy);
            [PreserveSig]
            int SetIconSize(int cx, int cy);
            [PreserveSig]
            int GetImageCount(ref int pi);
            [PreserveSig]
            int SetImageCount(int uNewCount);
            [PreserveSig]
            int SetBkColor(int clrBk, ref int pclr);
            [PreserveSig]
            int GetBkColor(ref int pclr);
            [PreserveSig]
            int BeginDrag(int iTrack, int dxHotspot, int dyHotspot);
            [PreserveSig]
            int EndDrag();
            [PreserveSig]
            int DragEnter(IntPtr hwndLock, int x, int y);
            [PreserveSig]
            int DragLeave(IntPtr hwndLock);
            [PreserveSig]
            int DragMove(int x, int y);
            [PreserveSig]
            int SetDragCursorImage(ref ShellFileHelper.IImageList punk, int iDrag, int dxHotspot, int dyHotspot);
            [PreserveSig]
            int DragShowNolock(int fShow);
            [PreserveSig]
            int GetDragImage(ref ShellFileHelper.NativePoint ppt, ref ShellFileHelper.NativePoint pptHotspot, ref Guid riid, ref IntPtr ppv);
            [PreserveSig]
            int GetItemFlags(int i, ref int dwFlags);
            [PreserveSig]
            int GetOverlayImage(int iOverlay, ref int piIndex);
        }
    }
}
