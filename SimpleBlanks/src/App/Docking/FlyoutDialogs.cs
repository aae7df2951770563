/*
 * Shows modal message, confirmation and single-editor input dialogs, choosing between two routes
 * by whether a parent form is given. With a parent form, a DevExpress FlyoutAction carries the
 * caption, text and commands and is shown over that form. Without one, CreateFlyoutForm builds a
 * standalone XtraForm that holds the content in a LayoutControl with a right-hand row of buttons,
 * each set to return its command's DialogResult. ShowFlyoutInput and ShowFlyoutEditor read the
 * editor's EditValue after the dialog closes, so the form detaches the editor when it closes.
 */
using System;

using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace App.Docking
{
    /// <summary>Diálogos</summary>
    public static class FlyoutDialogs
    {
        public static DialogResult ShowFlyout(Form form, string caption, string message, FlyoutCommand[] buttons = null)
        {
            if (buttons == null)
                buttons = new[] { FlyoutCommand.OK };

            // With no form the caller's buttons are ignored and a plain message box with only its
            // default button is shown.
            if (form == null)
                return XtraMessageBox.Show(message, caption);

            var flyoutDialog = new FlyoutAction();
            flyoutDialog.Caption = caption;
            flyoutDialog.Description = message;

            foreach (var button in buttons)
            {
                flyoutDialog.Commands.Add(button);
            }

            return FlyoutDialog.Show(form, flyoutDialog);
        }
        public static void ShowFlyoutNotice(Form parentForm, Control ctl, string caption, string messageText)
        {
            var buttons = new FlyoutCommand[] { FlyoutCommand.OK };
            // The FlyoutDialog overload taking ctl shows that control inside the flyout; the
            // fallback window hosts the same control instead.
            if (parentForm != null)
            {
                var flyoutDialog = new FlyoutAction();
                flyoutDialog.Caption = caption;
                flyoutDialog.Description = messageText;
                flyoutDialog.Commands.Add(buttons[0]);
                FlyoutDialog.Show(parentForm, ctl, flyoutDialog);
            }
            else
            {
                using (Form flyout = CreateFlyoutForm(ctl, caption, messageText, buttons, AppIconHolder.AppIcon))
                    flyout.ShowDialog();
            }

        }
        public static DialogResult ShowFlyoutConfirm(Form parentForm, Control ctl, string caption, string messageText)
        {
            // OK comes first, so with no parent form it ends up rightmost in the button row.
            var buttons = new FlyoutCommand[] { FlyoutCommand.OK, FlyoutCommand.Cancel };
            if (parentForm != null)
            {
                var flyoutDialog = new FlyoutAction();
                flyoutDialog.Caption = caption;
                flyoutDialog.Description = messageText;
                flyoutDialog.Commands.Add(buttons [ 0 ] );
                flyoutDialog.Commands.Add(buttons[1]);

                return FlyoutDialog.Show(parentForm, ctl, flyoutDialog);
            }
            else
            {
                using (Form flyout = CreateFlyoutForm(ctl, caption, messageText, buttons, AppIconHolder.AppIcon))
                    return flyout.ShowDialog();
            }
        }

        /// <summary>
        /// Builds a large-font TextEdit, passes it to ShowFlyoutEditor and casts the result to
        /// String, so a cancel yields StartPageKeys.NoValue cast to String.
        /// </summary>
        public static String ShowFlyoutInput(Form parentForm, String caption, String prompt, String defaultResponse = "")
        {
            //Format the editControl
            var ctl = new TextEdit();
            try
            {
                var size= ctl.Size;            
                // A minimum width of 0x180 (384) pixels keeps the text box wide; the height stays
                // the editor's default.
                ctl.MinimumSize= new System.Drawing.Size(0x180, size.Height);
                ctl.Font =new System.Drawing.Font("Tahoma", 12f,
                                                  FontStyle.Regular, GraphicsUnit.Point, 0);
                return (String) ShowFlyoutEditor(parentForm, ctl, caption, prompt, defaultResponse);
            }
            finally
            {
                // The finally block runs after ShowFlyoutEditor has already read EditValue, so the
                // returned text is not affected by disposal.
                ctl?.Dispose();
            }
        }
        /// <summary>
        /// Seeds the editor with defaultResponse and returns its EditValue on OK, otherwise
        /// StartPageKeys.NoValue; the editor is added to the dialog, not owned by it.
        /// </summary>
        static public object ShowFlyoutEditor(Form parentForm, DevExpress.XtraEditors.BaseEdit edit, string caption, String prompt, object defaultResponse = null, bool keyDown=true)            
        {
            edit.EditValue= defaultResponse;
            // The handler is added on every call; it lets Escape cancel the dialog from inside the
            // editor.
            if(keyDown)
                edit.KeyDown+=edit_KeyDown;
            var buttons = new FlyoutCommand[] { FlyoutCommand.OK, FlyoutCommand.Cancel };
            if (parentForm != null) {

                var flyoutDialog = new FlyoutAction();
                // In the parented route the prompt becomes the flyout caption and the caption
                // parameter is not shown.
                flyoutDialog.Caption = prompt;
                flyoutDialog.Description = string.Empty;
                flyoutDialog.Commands.Add(buttons [ 0 ] );
                flyoutDialog.Commands.Add(buttons[1]);
                // The editor takes half the parent form's width, e.g. a 1200-pixel form gives a
                // 600-pixel editor.
                edit.Width = parentForm.Width / 2;
                if (FlyoutDialog.Show(parentForm, edit, flyoutDialog) != System.Windows.Forms.DialogResult.OK)
                    return StartPageKeys.NoValue;
                return edit.EditValue;
            }            
            // In this route caption titles the window and prompt labels the editor above it.
            using (Form flyout = CreateFlyoutForm(edit, caption, prompt, buttons, AppIconHolder.AppIcon))
                if (flyout.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {                    
                        return StartPageKeys.NoValue;
                }
            // The form has already been disposed here; the FormClosed handler in CreateFlyoutForm
            // removed the editor from it first, so EditValue is still readable.
            return edit.EditValue;
            
        }
        /// <summary>
        /// On Escape, marks the key handled, sets Cancel on the editor's form and closes it; any
        /// exception, such as a sender that is not a TextEdit, is swallowed.
        /// </summary>
        static void edit_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                try
                {
                    var form = (sender as TextEdit).FindForm();
                    form.DialogResult = DialogResult.Cancel;
                    form.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The caller owns the returned form and must show and dispose it; the content control is
        /// detached from it on close.
        /// </summary>
        static public Form CreateFlyoutForm(System.Windows.Forms.Control content, string caption, string message, FlyoutCommand[] buttons,Icon icon=null)
        {
            XtraForm flyout= new XtraForm
            {                        
                        Name = content.Name + ResourceKeys.GetString(32188),
                        Text = caption,
                        Icon = icon
                        ,
            };
            
            flyout.FormBorderStyle = flyout.MdiParent == null? FormBorderStyle.FixedDialog :  FormBorderStyle.SizableToolWindow;
            flyout.MaximizeBox = true;
            flyout.MinimizeBox = true;
            flyout.WindowState = FormWindowState.Normal;
            flyout.StartPosition = FormStartPosition.CenterScreen;

            var layout = new LayoutControl
                {
                     UseDisabledStatePainter = true,
                     Padding = new Padding(5),
                     Dock = DockStyle.Fill
                };
            flyout.Controls.Add(layout);                
                layout.Click += layout_Click;
            // Clearing the parent before disposal keeps the caller's control from being disposed
            // along with the form's child controls.
            flyout.FormClosed += (sender, e) => content.Parent = null;

            // BeginUpdate and EndUpdate batch the layout changes; the finally block ensures
            // EndUpdate runs even if building the items throws.
            layout.BeginUpdate();
            try
            {

                LayoutControlItem formItem;
                //All controls
                {
                    formItem= layout.AddItem();
                    formItem.Control = content;
                    formItem.Text = message;
                    formItem.TextLocation = DevExpress.Utils.Locations.Top;
                    // The label above the content is hidden when message is null or empty.
                    formItem.TextVisible = !string.IsNullOrEmpty(message);
                }
                // The borderless, captionless group holds the separator and the button row under
                // the content item.
                var group = layout.AddGroup();
                group.TextVisible = false;
                group.GroupBordersVisible = false;
                group.Padding = new DevExpress.XtraLayout.Utils.Padding(5);
                

                //Los botones del diálogo
                {
                    var spacer =new DevExpress.XtraLayout.SimpleSeparator
                    {
                        Padding = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0),
                    };
                    group.AddItem(spacer);

                    //Inserto un spacer que empuje los botones a la derecha
                    var after = group.AddItem();
                    after.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                    after.MinSize = System.Drawing.Size.Empty ;
                    after.MaxSize =System.Drawing.Size.Empty ;
                    // This empty item with zero size constraints is the anchor for the buttons.
                    after.TextVisible = false;

                    foreach (var button in buttons)
                    {
                        var dialogButton = new DevExpress.XtraEditors.SimpleButton
                        {
                            Text = button.Text,
                            DialogResult = button.Result,
                        };
                        
                        // Each button is inserted left of the previous item, so buttons appear in
                        // reverse order: for {OK, Cancel} the row reads Cancel, OK, then the empty
                        // item.
                        var item = group.AddItem(after, DevExpress.XtraLayout.Utils.InsertType.Left);     
                        item.Control = dialogButton;
                        item.TextVisible = false;
                        item.SizeConstraintsType = SizeConstraintsType.Custom;
                        Size min = dialogButton.Size;
                        // Buttons narrower than 100 pixels are widened, e.g. a 75x23 button gets a
                        // 100x23 minimum.
                        if (min.Width < 100) min.Width = 100;
                        item.MinSize = min;
                        item.Size = item.MinSize;

                        // The next button will be placed left of this one.
                        after = item;
                    }
                }
            }
            finally 
            {
                layout.EndUpdate(); 
            }
            return flyout;
        }

        /// <summary>
        /// When the layout is clicked, resizes its form to fit the layout's minimum size and caps
        /// growth at the layout's maximum size.
        /// </summary>
        static void layout_Click(object sender, EventArgs e)
        {
            var layout = sender as LayoutControl;
            var form = layout.FindForm();
            // The limits are cleared first so that setting ClientSize is not clamped by old
            // values.
            form.MinimumSize = Size.Empty;
            form.MaximumSize = new Size(0, 0);

            //Calcular el tamaño de la forma.
            var minSize = layout.Root.MinSize;
            var padding = form.Padding.Size;
            // With a root minimum of 400x120 and no form padding, the client area becomes 400x120.
            form.ClientSize = new Size(minSize.Width + padding.Width, minSize.Height + padding.Height);
            form.MinimumSize = form.Size;

            //Margenes.
            int borderWidth = form.Size.Width - form.ClientSize.Width;
            // Border sizes convert client sizes back to outer form sizes, since MaximumSize
            // applies to the whole window.
            int borderHeight = form.Size.Height - form.ClientSize.Height;

            var maxSize = layout.Root.MaxSize;
            if (!maxSize.IsEmpty)
            {
                // A dimension of 0 or int.MaxValue is treated as unbounded and left 0, which a
                // Form treats as no maximum in that direction.
                int width = (maxSize.Width > 0 && maxSize.Width < int.MaxValue)
                    ? maxSize.Width + form.Padding.Size.Width + borderWidth
                    : 0;
                int height = (maxSize.Height > 0 && maxSize.Height < int.MaxValue)
                    ? maxSize.Height + form.Padding.Size.Height + borderHeight
                    : 0;
                form.MaximumSize = new Size(width, height);
            }
        }
    }
}
