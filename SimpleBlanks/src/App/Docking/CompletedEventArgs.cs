/*
 * Carries whether an operation succeeded and any exception, read through the Success and Exception
 * properties.
 */
using System;

namespace App.Docking
{
    internal sealed class CompletedEventArgs : EventArgs
    {
        public CompletedEventArgs(bool succeeded, Exception error)
        {
            Succeeded = succeeded;
            Error = error;
        }

        public bool Success
        {
            get { return Succeeded; }
        }
        public Exception Exception
        {
            get { return Error; }
        }

        #region Fields

        /// <summary>
        /// These fields are internal and writable, so code in the same assembly can change them
        /// after construction.
        /// </summary>
        internal bool Succeeded;
        internal Exception Error;

        #endregion
    }
}
