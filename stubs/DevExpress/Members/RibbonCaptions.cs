// Stand-in for DevExpress (not available here): members used by SimpleBlanks.
// The default captions DevExpress gives the rich-text ribbon page, groups and items of the mail-merge view.

namespace DevExpress.XtraRichEdit.UI
{
	public partial class FileRibbonPage { public FileRibbonPage() { Text = "File"; } }
	public partial class CommonRibbonPageGroup { public CommonRibbonPageGroup() { Text = "Common"; } }
	public partial class DocumentViewsRibbonPageGroup { public DocumentViewsRibbonPageGroup() { Text = "Document Views"; } }
	public partial class ShowRibbonPageGroup { public ShowRibbonPageGroup() { Text = "Show"; } }
	public partial class ZoomRibbonPageGroup { public ZoomRibbonPageGroup() { Text = "Zoom"; } }
	public partial class QuickPrintItem { public QuickPrintItem() { Caption = "Quick Print"; } }
	public partial class PrintItem { public PrintItem() { Caption = "Print"; } }
	public partial class PrintPreviewItem { public PrintPreviewItem() { Caption = "Print Preview"; } }
	public partial class SwitchToSimpleViewItem { public SwitchToSimpleViewItem() { Caption = "Simple View"; } }
	public partial class SwitchToDraftViewItem { public SwitchToDraftViewItem() { Caption = "Draft View"; } }
	public partial class SwitchToPrintLayoutViewItem { public SwitchToPrintLayoutViewItem() { Caption = "Print Layout"; } }
	public partial class ToggleShowHorizontalRulerItem { public ToggleShowHorizontalRulerItem() { Caption = "Horizontal Ruler"; } }
	public partial class ToggleShowVerticalRulerItem { public ToggleShowVerticalRulerItem() { Caption = "Vertical Ruler"; } }
	public partial class ZoomOutItem { public ZoomOutItem() { Caption = "Zoom Out"; } }
	public partial class ZoomInItem { public ZoomInItem() { Caption = "Zoom In"; } }
}

namespace DevExpress.Snap.Extensions.UI
{
	public partial class FinishAndMergeRibbonPageGroup { public FinishAndMergeRibbonPageGroup() { Text = "Finish"; } }
}
