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
        public static string GetFileTypeName(string e) {
            ShellFileHelper.ShellFileInfo j = default(ShellFileHelper.ShellFileInfo);
            string k = default(string);
            try {
                if (string.IsNullOrEmpty(e)) {
                    return string.Empty;
                }
                try {
                    j = new ShellFileHelper.ShellFileInfo(NumericConstants.GetInt(13964) != 0);
                    if (SHGetFileInfo(e, NumericConstants.GetInt(13968), ref j, (uint)Marshal.SizeOf(j), NumericConstants.GetInt(13972)) == IntPtr.Zero) {
                        k = Regex.Replace(Path.GetExtension(e), @"^\.", string.Empty);
                    } else {
                        k = j.TypeName;
                    }
                } catch {
                    k = e;
                }
                return k;
            } catch (Exception v) {
                ExceptionLogger.LogErrorWithState(v, e, j, k);
                throw;
            }
        }
        public static System.Drawing.Image GetFileIcon(string e, int j) {
            IntPtr k = IntPtr.Zero;
            Icon l = default(System.Drawing.Icon);
            ShellFileHelper.ShellFileInfo m = default(ShellFileHelper.ShellFileInfo);
            int n = 0;
            Guid o = default(Guid);
            ShellFileHelper.IImageList p = null;
            System.Drawing.Image q = null;
            try {
                if (string.IsNullOrEmpty(e)) {
                    e = ResourceKeys.GetString(31650);
                }
                k = IntPtr.Zero;
                l = AppIconHolder.AppIcon;
                try {
                    m = new ShellFileHelper.ShellFileInfo(NumericConstants.GetInt(13976) != 0);
                    n = NumericConstants.GetInt(13980) | j | NumericConstants.GetInt(13984);
                    if (SHGetFileInfo(e, NumericConstants.GetInt(13988), ref m, (uint)Marshal.SizeOf(m), n) == IntPtr.Zero) {
                        q = ImageHolder.Picture;
                    } else {
                        o = new Guid(ResourceKeys.GetString(31667));
                        int aa = SHGetImageList(j, ref o, out p);
                        int ab = p.ResolveHandle(m.IconIndex, NumericConstants.GetInt(13992), ref k);
                        l = Icon.FromHandle(k);
                        using (Icon r = l != null ? (Icon)l.Clone() : null)
                            q = r != null ? r.ToBitmap() : ImageHolder.Picture;
                    }
                } catch {
                    q = ImageHolder.Picture;
                } finally {
                    if (l != null) {
                        l.Dispose();
                    }
                    int ah = k != IntPtr.Zero ? DestroyIcon(k) : 0;
                }
                return q;
            } catch (Exception ai) {
                ExceptionLogger.LogErrorWithLocals(ai, e, j, k, l, m, n, o, p, q);
                throw;
            }
        }
        public static string FormatFileSize(long e) {
            string j = null;
            double k = 0;
            string l = null;
            try {
                j = e >= NumericConstants.GetInt(13996) ? "" : ResourceKeys.GetString(1771);
                k = Convert.ToDouble(e);
                if (e >= NumericConstants.GetLong(14000)) {
                    l = ResourceKeys.GetString(31740);
                    k = e >> NumericConstants.GetInt(14008);
                } else if (e >= NumericConstants.GetLong(14012)) {
                    l = ResourceKeys.GetString(31745);
                    k = e >> NumericConstants.GetInt(14020);
                } else if (e >= NumericConstants.GetLong(14024)) {
                    l = ResourceKeys.GetString(31750);
                    k = e >> NumericConstants.GetInt(14032);
                } else if (e >= NumericConstants.GetInt(14036)) {
                    l = ResourceKeys.GetString(31755);
                    k = e >> NumericConstants.GetInt(14040);
                } else if (e >= NumericConstants.GetInt(14044)) {
                    l = ResourceKeys.GetString(31760);
                    k = e >> NumericConstants.GetInt(14048);
                } else if (e >= NumericConstants.GetInt(14052)) {
                    l = ResourceKeys.GetString(31765);
                    k = e;
                } else {
                    return string.Format(ResourceKeys.GetString(31770), j, k);
                }
                k /= NumericConstants.GetDouble(14056);
                return string.Format(ResourceKeys.GetString(31797), j, k, l);
            } catch (Exception ah) {
                ExceptionLogger.LogErrorWithValues(ah, e, j, k, l);
                throw;
            }
        }
        private struct NativePoint {
            public int X;
            public int Y;
            public NativePoint(int e, int j) {
                X = e;
                Y = j;
            }
            public static System.Drawing.Point ToDrawingPoint(ShellFileHelper.NativePoint e) {
                try {
                    return new Point(e.X, e.Y);
                } catch (Exception k) {
                    ExceptionLogger.LogError(k, e);
                    throw;
                }
            }
            public static ShellFileHelper.NativePoint FromDrawingPoint(Point e) {
                try {
                    return new NativePoint(e.X, e.Y);
                } catch (Exception m) {
                    ExceptionLogger.LogError(m, e);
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
