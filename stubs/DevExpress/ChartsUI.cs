// Stand-in for DevExpress DevExpress.XtraCharts.UI (DevExpress cannot be had here): the ribbon items, groups and pages that SimpleBlanks declares.

namespace DevExpress.XtraCharts.UI
{
	public partial class ChangeAppearanceGalleryBaseItem : DevExpress.XtraBars.BarItem { }
	public partial class ChangePaletteGalleryBaseItem : DevExpress.XtraBars.BarItem { }
	public partial class ChartAppearanceRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ChartRibbonPageCategory : DevExpress.XtraBars.Ribbon.RibbonPageCategory { }
	public partial class ChartTypeRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class ChartWizardRibbonPageGroup : DevExpress.XtraBars.Ribbon.RibbonPageGroup { }
	public partial class CreateAreaBaseItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class CreateBarBaseItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class CreateChartRibbonPage : DevExpress.XtraBars.Ribbon.RibbonPage { }
	public partial class CreateLineBaseItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class CreateOtherSeriesTypesBaseItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class CreatePieBaseItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class CreateRotatedBarBaseItem : DevExpress.XtraBars.BarButtonItem { }
	public partial class RunWizardChartItem : DevExpress.XtraBars.BarButtonItem { }
}
