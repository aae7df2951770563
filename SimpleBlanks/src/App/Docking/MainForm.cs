/*
 * Restores the main window's position, size, state and border style from the application's form
 * settings, and writes them back on close. Each resize posts a deferred border-style reset, which
 * applies only to a normal window. The window procedure lets the host application handle three
 * command values of one message before default processing. For three further values, it calls
 * follow-up hooks after default processing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

using SimpleFramework.Classes.Settings;

namespace App.Docking
{
    public sealed class MainForm : XtraForm
    {
        #region Constructor

        public MainForm(MainApplication application)
        {
            ArgumentGuard.NotNull(application, ResourceKeys.GetString(26008));

            _application = application;

            ApplicationFormSettings settings = application.Settings.ApplicationForm;

            this.Name = ResourceKeys.GetString(28808);
            this.StartPosition = (FormStartPosition)NumericConstants.GetInt(8992);
            this.Left = settings.Left;
            this.Top = settings.Top;
            this.Size = new Size(settings.Width, settings.Height);
            this.WindowState = settings.WindowState;

            // A maximized or minimized window keeps its saved border style, while a normal window
            // starts with a constant style.
            this.FormBorderStyle = this.WindowState != FormWindowState.Normal
                ? settings.BorderStyle
                : (FormBorderStyle)NumericConstants.GetInt(8996);
            this.Text = application.Title;

            // Layout is initialized only when a document manager exists and the chosen border
            // style is not None.
            if (application.DocumentManager != null)
            {
                if (this.FormBorderStyle != FormBorderStyle.None)
                {
                    application.DocumentManager.InitializeLayout();
                }
            }
        }

        #endregion

        #region Properties

        public MainApplication HostApplication
        {
            get { return _application; }
        }

        #endregion

        #region Overrides

        protected override void OnShown(EventArgs e)
        {
            SplashScreenManager.CloseForm(NumericConstants.GetInt(8944) != 0);
            base.OnShown(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            ApplicationFormSettings settings = HostApplication.Settings.ApplicationForm;

            // Bounds are copied only in the normal state, so closing while maximized or minimized
            // keeps the last normal bounds.
            if (this.WindowState == FormWindowState.Normal)
            {
                settings.Left = this.Left;
                settings.Top = this.Top;
                settings.Width = this.Size.Width;
                settings.Height = this.Size.Height;
            }

            // One configured state is replaced by another configured state, and every other state
            // is saved unchanged.
            settings.WindowState = this.WindowState != (FormWindowState)NumericConstants.GetInt(8948)
                ? this.WindowState
                : (FormWindowState)NumericConstants.GetInt(8952);
            settings.BorderStyle = this.FormBorderStyle;

            base.OnClosed(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // BeginInvoke needs a window handle, so resizes that happen before the handle exists
            // skip the reset.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new Action(RestoreBorderStyle));
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The char cast keeps only the low 16 bits of the configured value, so 65537 would
            // compare as 1.
            int commandMessage = (char)NumericConstants.GetInt(8956);
            // Starts from a constant, so a message that matches no command reaches base processing
            // only when that constant is zero.
            bool handled = NumericConstants.GetInt(8960) != 0;

            if (m.Msg == commandMessage)
            {
                int command = m.WParam.ToInt32();

                if (command == NumericConstants.GetInt(8964))
                {
                    handled = HostApplication.TryHandleFirstCommand();
                }
                else if (command == NumericConstants.GetInt(8968))
                {
                    handled = HostApplication.TryHandleSecondCommand();
                }
                else if (command == NumericConstants.GetInt(8972))
                {
                    handled = HostApplication.TryHandleThirdCommand();
                }
            }

            // A handled command skips both base processing and the After hooks; the hooks run only
            // once base processing has returned.
            if (!handled)
            {
                base.WndProc(ref m);

                if (m.Msg == commandMessage)
                {
                    int command = m.WParam.ToInt32();

                    if (command == NumericConstants.GetInt(8976))
                    {
                        HostApplication.AfterFirstCommand();
                    }
                    else if (command == NumericConstants.GetInt(8980))
                    {
                        HostApplication.AfterSecondCommand();
                    }
                    else if (command == NumericConstants.GetInt(8984))
                    {
                        HostApplication.AfterThirdCommand();
                    }
                }
            }
        }

        #endregion

        #region Methods

        private void RestoreBorderStyle()
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.FormBorderStyle = (FormBorderStyle)NumericConstants.GetInt(8988);
            }
        }

        #endregion

        #region Fields

        private MainApplication _application;

        #endregion
    }
}
