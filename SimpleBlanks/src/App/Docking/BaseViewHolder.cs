/*
 * Holds one shared BaseView in a static field that starts as null.
 */
using DevExpress.XtraBars.Docking2010.Views;

namespace App.Docking
{
    internal sealed class BaseViewHolder
    {
        internal static BaseView View;
    }
}
