using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.ToastNotifications;

namespace App.Docking
{
	internal static class LineDefaults
	{
		internal static void Invoke(AlertControl argControl, AlertFormLocation argLocation) => argControl.FormLocation = argLocation;
	}

	internal static class InstanceHolder1294
	{
		internal static AlertInfo Call(string argCaption, string argText, Image argImage) => new AlertInfo(argCaption, argText, argImage);
	}

	internal static class InstanceHolder076
	{
		internal static void Invoke(AlertControl argControl, Form argOwner, AlertInfo argInfo) => argControl.Show(argOwner, argInfo);
	}

	internal static class MarrowHolder
	{
		internal static ToastNotificationCollection Invoke(ToastNotificationsManager argManager) => argManager.Notifications;
	}

	internal static class OutsetDefaults
	{
		internal static void Invoke(ToastNotificationCollection argNotifications, ToastNotification argNotification) => argNotifications.Add(argNotification);
	}
}
