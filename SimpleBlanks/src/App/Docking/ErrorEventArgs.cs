using System.Collections.Generic;

namespace App.Docking
{
    internal sealed class ErrorEventArgs : System.EventArgs
    {
        internal Dictionary<string, string> Properties;
        internal System.Exception Error;
        internal ErrorEventArgs(Dictionary<string, string> e, System.Exception j)
        { Properties = e; Error = j; }
        public Dictionary<string, string> Items { get { return Properties; } }
        public System.Exception Exception { get { return Error; } }
    }
}
