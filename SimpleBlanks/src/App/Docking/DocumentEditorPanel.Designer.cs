using System.Windows.Forms;

namespace App.Docking
{
	public sealed partial class DocumentEditorPanel
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			snapControl = new DevExpress.Snap.SnapControl();
			ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
			workspaceMenuItem = new DevExpress.XtraBars.BarWorkspaceMenuItem();
			spellChecker = new DevExpress.XtraSpellChecker.SpellChecker(components);
			SuspendLayout();
			ribbonControl.Items.Add(workspaceMenuItem);
			snapControl.Dock = DockStyle.Fill;
			snapControl.MenuManager = ribbonControl;
			Controls.Add(snapControl);
			Controls.Add(ribbonControl);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion Component Designer generated code
	}
}
