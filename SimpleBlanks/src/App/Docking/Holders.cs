/*
 * Six sealed classes each hold one static field as shared, process-wide state; nothing here
 * assigns them, so each starts as null.
 */
namespace App.Docking {
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using System.Windows.Forms;

internal sealed class FlyoutCommandRegistry {
	/// <summary>
	/// The array is shared by reference, so changing one element is seen by every reader.
	/// </summary>
	internal static FlyoutCommand[] FlyoutCommands;
}

internal sealed class ListItemsHolder {
	internal static System.Collections.IList Items;
}

internal sealed class LicenseHolder {
	internal static System.ComponentModel.License ActiveLicense;
}

internal sealed class ControlHolder {
	internal static Control CurrentControl;
}

internal sealed class PageGroupHolder {
	internal static PageGroup ActivePageGroup;
}

internal sealed class DocumentsHostHolder {
	internal static DevExpress.XtraBars.Docking2010.DocumentsHost Host;
}
}
