using DevExpress.XtraBars.Docking2010.Views;

namespace App.Docking
{
    internal sealed class InstanceHolder064
    {
        internal static BaseView View;
    }
}
