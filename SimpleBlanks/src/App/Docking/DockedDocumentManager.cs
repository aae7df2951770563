/*
 * Holds the state of a sealed DevExpress DocumentManager subclass: private handler delegates, one
 * public control-query event, a read-only application shell reference, and references to a content
 * container, document group and active document.
 */
using DevExpress.XtraBars.Docking2010;

namespace App.Docking
{
	public sealed partial class DockedDocumentManager : DocumentManager
	{
		private System.EventHandler<DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerEventArgs> ContentContainerChanged;
		/// <summary>
		/// Unlike the private handler fields around it, this is a real event that outside code can
		/// subscribe to.
		/// </summary>
		public event System.EventHandler<DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs> QueryControlRequested;
		private System.EventHandler Opened;
		private System.EventHandler Closed;
		private System.EventHandler Activated;
		private System.EventHandler Deactivated;
		private System.EventHandler LayoutChanged;
		/// <summary>
		/// Being readonly, this can only be set in a constructor or initializer.
		/// </summary>
		private readonly MainApplication appShell;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.BaseContentContainer contentContainer;
		private DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentGroup documentGroup;
		private DevExpress.XtraBars.Docking2010.Views.BaseDocument activeDocument;
	}
}
