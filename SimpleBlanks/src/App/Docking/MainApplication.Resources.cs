/*
 * Gives any code three shared ResourceManager objects through static read-only properties, each
 * returning a static field of the class, so no instance is needed.
 */
namespace App.Docking
{
    public sealed partial class MainApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
    {
        /// <summary>
        /// There is no setter, so callers can read the shared manager but cannot replace it.
        /// </summary>
        public static System.Resources.ResourceManager InfoResources
        {
            get
            {
                return infoResources;
            }
        }

        public static System.Resources.ResourceManager PromptResources
        {
            get
            {
                return promptResources;
            }
        }

        public static System.Resources.ResourceManager HelpResources
        {
            get
            {
                return helpResources;
            }
        }
    }
}
