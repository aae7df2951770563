/*
 * Shares one NamedWaitHandle through a static field, which stays null until assigned.
 */
namespace App.Docking
{
    internal sealed class WaitHandleHolder
    {
        internal static NamedWaitHandle Content;
    }
}
