/*
 * Holds one shared TimeSpanEdit in a static field, null until set.
 */
using DevExpress.XtraEditors;

namespace App.Docking
{
    internal sealed class TimeEditHolder
    {
        internal static TimeSpanEdit TimeEdit;
    }
}
