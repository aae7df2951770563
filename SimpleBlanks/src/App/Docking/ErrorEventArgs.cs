/*
 * Packages a string-to-string property map and an exception as event data for handlers.
 */
using System.Collections.Generic;

namespace App.Docking
{
    internal sealed class ErrorEventArgs : System.EventArgs
    {
        internal Dictionary<string, string> Properties;
        internal System.Exception Error;
        internal ErrorEventArgs(Dictionary<string, string> properties, System.Exception error)
        { Properties = properties; Error = error; }
        /// <summary>
        /// Returns the stored field itself, so reassigning the field or editing the map shows
        /// through here.
        /// </summary>
        public Dictionary<string, string> Items { get { return Properties; } }
        public System.Exception Exception { get { return Error; } }
    }
}
