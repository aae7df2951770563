// Stand-in for DevExpress (not available here): members used by SimpleBlanks.

namespace DevExpress.XtraLayout
{
	public partial class LayoutControlItem
	{
		public TextAlignModeItem TextAlignMode { get; set; }
	}
}
