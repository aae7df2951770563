// Stand-in for DevExpress DevExpress.Snap.Design (DevExpress cannot be had here): the ribbon items, groups and pages that SimpleBlanks declares.

namespace DevExpress.Snap.Design
{
	public partial class RepositoryItemEditorRowLimitEdit : DevExpress.XtraEditors.Repository.RepositoryItem { }
}
