/*
 * Sends the command-line arguments of the first launch and of any later launch to one shared
 * HandleStartupArguments routine, and exposes a read-only footer image.
 */
using System;
using Microsoft.VisualBasic.ApplicationServices;
using System.Drawing;

namespace App.Docking
{
    public sealed partial class MainApplication : WindowsFormsApplicationBase, IDisposable
    {
        private Image footerImage;

        public Image FooterImage
        {
            get
            {
                return footerImage;
            }
        }

        private void OnStartup(object sender, EventArgs e)
        {
            HandleStartupArguments(CommandLineArgsReader.GetCommandLineArgs(this));
        }

        /// <summary>
        /// The arguments of a later launch arrive in StartupNextInstanceEventArgs and reach the
        /// same handler as those of the first launch.
        /// </summary>
        private void OnStartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            HandleStartupArguments(NextInstanceCommandLineReader.GetCommandLine(e));
        }
    }
}
