/*
 * Carries a process and the exception raised for it to event handlers, along with a Handled flag
 * that handlers can read and set.
 */
namespace App.Docking {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    
    internal sealed class ProcessFaultEventArgs : EventArgs {
        /// <summary>
        /// Backing fields are internal, so code in this assembly can reach them directly; the
        /// Process and Exception properties only read them.
        /// </summary>
        internal Process RunningProcess;
        internal Exception FaultException;
        internal bool HandledFlag;
        internal ProcessFaultEventArgs(Process process, Exception exception) {
            // Handled starts as true only when the looked-up constant is nonzero, and stays false
            // otherwise until a handler sets it.
            this.HandledFlag = (NumericConstants.GetInt(31408) != 0);
            this.RunningProcess = process;
            this.FaultException = exception;
        }
        public Process Process {
            get {
                return this.RunningProcess;
            }
        }
        public Exception Exception {
            get {
                return this.FaultException;
            }
        }
        public bool Handled {
            get {
                return this.HandledFlag;
            }
            set {
                this.HandledFlag = value;
            }
        }
    }
}
