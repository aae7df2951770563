// Stand-in for DevExpress DevExpress.Snap.Extensions.UI (DevExpress cannot be had here): the ribbon items, groups and pages that SimpleBlanks declares.

namespace DevExpress.Snap.Extensions.UI
{
	public partial class AppearanceRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage { }
	public partial class ChangeEditorRowLimitItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class DataRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class DataShapingRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class DataToolsRibbonPageCategory : DevExpress.XtraBars.Ribbon.RibbonPageCategory { }
	public partial class FieldListDockPanel : DevExpress.XtraBars.Docking.DockPanel { }
	public partial class FilterPopupButtonItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class FinishAndMergeRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class GalleryChangeTableCellStyleItem : DevExpress.XtraBars.BarItem { }
	public partial class GroupToolsRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage { }
	public partial class GroupingRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ListCommandsRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ListEditorRowLimitRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ListHeaderAndFooterRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ListToolsRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage { }
	public partial class MailMergeCurrentRecordItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class MailMergeCurrentRecordRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class MailMergeDataSourceItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class MailMergeRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage { }
	public partial class MailMergeRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class PropertiesBarButtonItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class ReportExplorerDockPanel : DevExpress.XtraBars.Docking.DockPanel { }
	public partial class SNMergeFieldPropertiesRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class SNMergeFieldToolsRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage { }
	public partial class SnapBarToolbarsListItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class TableCellStylesRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ThemesGalleryBarItem : DevExpress.XtraBars.BarItem { }
	public partial class ThemesRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ToggleFieldHighlightingItem : DevExpress.XtraBars.BarCheckItem { }
	public partial class ToolboxRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ViewFieldsRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ViewRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
}
