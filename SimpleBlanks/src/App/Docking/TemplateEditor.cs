/*
 * Keeps one shared template string plus format and style strings, along with a lazily built modal
 * dialog that edits the template. Setting Template turns null into empty and raises
 * TemplateChanged only when the text really differs; Format and Style raise nothing. Dialog
 * rebuilds the form whenever it is missing or disposed. When shown, the form loads the shared
 * template into its text box, and when closed with OK it writes the text back through Template, so
 * listeners fire only on an actual change. The form and its text box sit in static fields that
 * every use of Dialog shares.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Docking
{
    public sealed class TemplateEditor
    {
        #region fields

        /// <summary>
        /// the shared editor
        /// </summary>
        private static readonly TemplateEditor instance = new TemplateEditor();

        /// <summary>
        /// the shared dialog
        /// </summary>
        private static XtraForm dialog;

        /// <summary>
        /// template editor of the dialog
        /// </summary>
        private static TextEdit dialogTemplate;

        private string format = string.Empty;

        private string style = string.Empty;

        private string template = string.Empty;

        #endregion

        #region events

        /// <summary>
        /// raised when the template changes
        /// </summary>
        public event EventHandler TemplateChanged;

        #endregion

        #region properties

        /// <summary>
        /// shared editor
        /// </summary>
        public static TemplateEditor Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// dialog that edits the template of the shared editor
        /// </summary>
        public static Form Dialog
        {
            get
            {
                // A form closed after Show is disposed, but one closed after ShowDialog is only
                // hidden, so the same instance is reused until it is disposed.
                if (dialog == null || dialog.IsDisposed)
                {
                    dialog = CreateDialog();
                }

                return dialog;
            }
        }

        /// <summary>
        /// format
        /// </summary>
        public string Format
        {
            get { return format; }
            // Null is stored as empty, and no event is raised.
            set { format = value ?? string.Empty; }
        }

        /// <summary>
        /// style
        /// </summary>
        public string Style
        {
            get { return style; }
            set { style = value ?? string.Empty; }
        }

        /// <summary>
        /// template
        /// </summary>
        public string Template
        {
            get { return template; }
            set
            {
                value = value ?? string.Empty;

                // The comparison is ordinal, so setting null while the template is empty, or
                // setting identical text, changes nothing and raises no event.
                if (string.Equals(template, value))
                {
                    return;
                }

                template = value;

                EventHandler handler = TemplateChanged;

                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        #endregion

        #region methods

        private static XtraForm CreateDialog()
        {
            XtraForm form = new XtraForm();
            form.Text = MainApplication.StringResources.GetString("SampleReport");
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ShowInTaskbar = false;
            // The text box starts at x 12 with width 396, so it ends at 408 and leaves a 12-pixel
            // margin in the 420-pixel width; the buttons sit at x 252 and 333 on the lower row.
            form.ClientSize = new Size(420, 90);

            // The field is reassigned for each new form, so the static handlers always use the
            // latest form's text box.
            dialogTemplate = new TextEdit();
            dialogTemplate.Location = new Point(12, 12);
            dialogTemplate.Width = 396;
            dialogTemplate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            SimpleButton okButton = new SimpleButton();
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(252, 52);

            SimpleButton cancelButton = new SimpleButton();
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(333, 52);

            form.Controls.Add(dialogTemplate);
            form.Controls.Add(okButton);
            form.Controls.Add(cancelButton);
            // Enter accepts and Esc cancels, and each sets the DialogResult that Dialog_FormClosed
            // checks.
            form.AcceptButton = okButton;
            form.CancelButton = cancelButton;

            form.Shown += Dialog_Shown;
            form.FormClosed += Dialog_FormClosed;

            return form;
        }

        #endregion

        #region event handlers

        /// <summary>
        /// shows the current template
        /// </summary>
        private static void Dialog_Shown(object sender, EventArgs e)
        {
            // The text is reloaded on every showing, so edits from a cancelled earlier showing are
            // discarded.
            dialogTemplate.Text = instance.Template;
            dialogTemplate.SelectAll();
        }

        /// <summary>
        /// keeps the edited template when the dialog is accepted
        /// </summary>
        private static void Dialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only OK commits the text, and it goes through Template, so null handling and change
            // detection apply.
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
                instance.Template = dialogTemplate.Text;
            }
        }

        #endregion
    }
}
