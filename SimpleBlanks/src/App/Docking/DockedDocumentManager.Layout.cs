/*
 * Sets up each document's floating size, caption and behaviour flags from the shell's main form
 * and caption. It also exposes the content container and document group as read-only properties
 * that are hidden from the designer's property grid.
 */
namespace App.Docking {
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

    /// <summary>
    /// A document manager whose documents are displayed in a content container.
    /// </summary>
    public sealed partial class DockedDocumentManager  : DocumentManager {
        /// <summary>
        /// The signature matches a document event handler. It reads the main form on every call, so
        /// each document's float size follows the form's size at that moment.
        /// </summary>
        private void ApplyDocumentLayout(object sender, DocumentEventArgs e) {
            // Integer division truncates: with a width of 1000 and a divisor of 3, the float width
            // is 333. A divisor of zero throws DivideByZeroException.
            e.Document.FloatSize = new Size(this.appShell.MainForm.Width / NumericConstants.GetInt(11344), this.appShell.MainForm.Height / NumericConstants.GetInt(11348));
            e.Document.Caption = this.appShell.Caption;
            // Each flag casts an int to DefaultBoolean, so the value must match one of that enum's
            // members.
            e.Document.Properties.ShowCaption = (DefaultBoolean)NumericConstants.GetInt(11352);
            e.Document.Properties.AllowClose = (DefaultBoolean)NumericConstants.GetInt(11356);
            e.Document.Properties.AllowActivate = (DefaultBoolean)NumericConstants.GetInt(11360);
            e.Document.Properties.AllowAnimation = (DefaultBoolean)NumericConstants.GetInt(11364);
            e.Document.Properties.AllowGlyphSkinning = (DefaultBoolean)NumericConstants.GetInt(11368);
            e.Document.Properties.ShowLoadingIndicator = (DefaultBoolean)NumericConstants.GetInt(11372);
        }

        /// <summary>
        /// Gets the content container.
        /// </summary>
        [Browsable(false)]
        public BaseContentContainer DocumentStrip {
            get {
                return this.contentContainer;
            }
        }

        /// <summary>
        /// Gets the document group.
        /// </summary>
        /// <value>
        /// The document group.
        /// </value>
        [Browsable(false)]
        public DocumentGroup DocumentGroup {
            get {
                return this.documentGroup;
            }
        }
    }
}
