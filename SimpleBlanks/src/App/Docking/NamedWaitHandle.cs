/*
 * Subclasses WaitHandle without adding any members of its own.
 */
using System.Threading;

namespace App.Docking
{
    internal sealed class NamedWaitHandle : WaitHandle
    {
    }
}
