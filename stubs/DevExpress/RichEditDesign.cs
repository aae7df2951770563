// Stand-in for DevExpress DevExpress.XtraRichEdit.Forms.Design, DevExpress.XtraRichEdit.Design (DevExpress cannot be had here): the ribbon items, groups and pages that SimpleBlanks declares.

namespace DevExpress.XtraRichEdit.Forms.Design
{
	public partial class RepositoryItemBorderLineStyle : DevExpress.XtraEditors.Repository.RepositoryItem { }
	public partial class RepositoryItemBorderLineWeight : DevExpress.XtraEditors.Repository.RepositoryItem { }
	public partial class RepositoryItemFloatingObjectOutlineWeight : DevExpress.XtraEditors.Repository.RepositoryItem { }
}

namespace DevExpress.XtraRichEdit.Design
{
	public partial class RepositoryItemRichEditFontSizeEdit : DevExpress.XtraEditors.Repository.RepositoryItem { }
}
