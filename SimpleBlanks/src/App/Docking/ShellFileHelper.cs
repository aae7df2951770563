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
        [DllImport("kernel32.dll", EntryPoint = "GetCompressedFileSizeW")]
        internal static extern uint GetCompressedFileSize([In, MarshalAs(UnmanagedType.LPWStr)] string p0, [MarshalAs(UnmanagedType.U4)] out uint p1);
        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo([MarshalAs(UnmanagedType.LPWStr)] string p0, int p1, ref ShellFileHelper.ShellFileInfo p2, uint p3, int p4);
        [DllImport("shell32.dll", EntryPoint = "#727")]
        private static extern int SHGetImageList(int p0, ref Guid p1, out ShellFileHelper.IImageList p2);
        [DllImport("user32", EntryPoint = "DestroyIcon")]
        private static extern int DestroyIcon(IntPtr p0);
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
                    path = ResourceKeys.GetString(31650);
                }
                iconHandle = IntPtr.Zero;
                icon = AppIconHolder.AppIcon;
                try {
                    fileInfo = new ShellFileHelper.ShellFileInfo(NumericConstants.GetInt(13976) != 0);
                    flags = NumericConstants.GetInt(13980) | iconSize | NumericConstants.GetInt(13984);
                    if (SHGetFileInfo(path, NumericConstants.GetInt(13988), ref fileInfo, (uint)Marshal.SizeOf(fileInfo), flags) == IntPtr.Zero) {
                        image = ImageHolder.Picture;
                    } else {
                        imageListId = new Guid(ResourceKeys.GetString(31667));
                        SHGetImageList(iconSize, ref imageListId, out imageList);
                        imageList.ResolveHandle(fileInfo.IconIndex, NumericConstants.GetInt(13992), ref iconHandle);
                        icon = Icon.FromHandle(iconHandle);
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
        public static string FormatFileSize(long size) {
            string sign = null;
            double value = 0;
            string unit = null;
            try {
                sign = size >= NumericConstants.GetInt(13996) ? "" : ResourceKeys.GetString(1771);
                value = Convert.ToDouble(size);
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
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct ShellFileInfo {
            public IntPtr IconHandle;
            public int IconIndex;
            public uint Attributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string DisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string TypeName;
            public ShellFileInfo(bool e) {
                IconHandle = IntPtr.Zero;
                IconIndex = NumericConstants.GetInt(15080);
                Attributes = (uint)NumericConstants.GetInt(15084);
                DisplayName = "";
                TypeName = "";
            }
        }
        private struct NativeListItem {
            private readonly IntPtr ImageBitmap;
            private readonly IntPtr MaskBitmap;
            private readonly int Reserved1;
            private readonly int Reserved2;
            private readonly ShellFileHelper.NativeRect ImageRect;
        }
        [StructLayout(LayoutKind.Sequential)]
        private struct ImageListInfo {
            public int Version;
            public IntPtr Handle;
            public int ImageWidth;
            public IntPtr MaskHandle;
            public int Stride;
            public int Depth;
            public int Alpha;
            public int Options;
            public int Index;
            public int Offset;
            public int Tag;
            public int Reserved;
            public int Mode;
            public int Style;
            public int Color;
            public int Shadow;
            public int Padding;
        }
        private struct NativeRect {
            private readonly int Left;
            private readonly int Top;
            private readonly int Right;
            private readonly int Bottom;
        }
        [ComImport,
         InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
         Guid("46EB5926-582E-4017-9FDF-E8998DAA0950")]
        private interface IImageList {
            [PreserveSig]
            int GetPairStatus(IntPtr p0, IntPtr p1, ref int p2);
            [PreserveSig]
            int ProbeHandle(int p0, IntPtr p1, ref int p2);
            [PreserveSig]
            int SetPairValue(int p0, int p1);
            [PreserveSig]
            int AttachHandles(int p0, IntPtr p1, IntPtr p2);
            [PreserveSig]
            int ReadIndexedHandle(IntPtr p0, int p1, ref int p2);
            [PreserveSig]
            int FillInfo(ref ShellFileHelper.ImageListInfo p0);
            [PreserveSig]
            int SelectIndex(int p0);
            [PreserveSig]
            int ResolveHandle(int p0, int p1, ref IntPtr p2);
            [PreserveSig]
            int GetItemData(int p0, ref ShellFileHelper.NativeListItem p1);
            [PreserveSig]
            int CopyToImageList(int p0, ShellFileHelper.IImageList p1, int p2, int p3);
            [PreserveSig]
            int DrawToTarget(int p0, ShellFileHelper.IImageList p1, int p2, int p3, int p4, ref Guid p5, ref IntPtr p6);
            [PreserveSig]
            int CreateHandleFromGuid(ref Guid p0, ref IntPtr p1);
            [PreserveSig]
            int GetRectAt(int p0, ref ShellFileHelper.NativeRect p1);
            [PreserveSig]
            int GetSizePair(ref int p0, ref int p1);
            [PreserveSig]
            int SetBounds(int p0, int p1);
            [PreserveSig]
            int GetCountValue(ref int p0);
            [PreserveSig]
            int SetFlag(int p0);
            [PreserveSig]
            int GetValueAt(int p0, ref int p1);
            [PreserveSig]
            int GetCurrentValue(ref int p0);
            [PreserveSig]
            int SetTriple(int p0, int p1, int p2);
            [PreserveSig]
            int Reset();
            [PreserveSig]
            int SetHandleAt(IntPtr p0, int p1, int p2);
            [PreserveSig]
            int ReleaseHandle(IntPtr p0);
            [PreserveSig]
            int SetRange(int p0, int p1);
            [PreserveSig]
            int MergeImages(ref ShellFileHelper.IImageList p0, int p1, int p2, int p3);
            [PreserveSig]
            int RemoveAt(int p0);
            [PreserveSig]
            int GetDragOffset(ref ShellFileHelper.NativePoint p0, ref ShellFileHelper.NativePoint p1, ref Guid p2, ref IntPtr p3);
            [PreserveSig]
            int GetDimension(int p0, ref int p1);
            [PreserveSig]
            int GetOrigin(int p0, ref int p1);
        }
    }
}
