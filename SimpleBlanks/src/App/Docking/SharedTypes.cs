namespace App.Docking {
    /// <summary>
    /// Static field gives one process-wide slot, null until assigned; every reader sees the last
    /// value written.
    /// </summary>
    internal sealed class TileItemViewInfoHolder {
        internal static DevExpress.XtraEditors.TileItemViewInfo TileItemView;
    }
    /// <summary>
    /// Explicit values keep each member's numeric code fixed even if members are reordered.
    /// </summary>
    public enum LoadState : int {
        FirstOption = 0,
        SecondOption = 1,
        ThirdOption = 2,
    }
    /// <summary>
    /// Takes an untyped pointer and an int flag rather than managed types.
    /// </summary>
    internal delegate void WaitTimerCallback(System.IntPtr lpParameter, int TimerOrWaitFired);
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);
    internal sealed class ViewInfoHolder02 {
        internal static LicenseProvider SharedItem;
    }
    internal sealed class ChartContainerHolder {
        internal static DevExpress.XtraCharts.Native.IChartContainer ChartContainer;
    }
}
