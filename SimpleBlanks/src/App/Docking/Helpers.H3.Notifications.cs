using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.ToastNotifications;

namespace App.Docking
{
	internal static class ToastManagerFactory
	{
		internal static ToastNotificationsManager Call() => new ToastNotificationsManager();
	}

	internal static class ToastShortcutSetter
	{
		internal static void Invoke(ToastNotificationsManager argManager, string argPath) => argManager.ShortcutPath = argPath;
	}

	internal static class ToastCreateShortcutSetter
	{
		internal static void Invoke(ToastNotificationsManager argManager, DefaultBoolean argValue) => argManager.CreateApplicationShortcut = argValue;
	}

	internal static class ToastActivatedSubscriber
	{
		internal static void Invoke(ToastNotificationsManager argManager, EventHandler<ToastNotificationEventArgs> argHandler) => argManager.Activated += argHandler;
	}

	internal static class ToastRemover
	{
		internal static void Invoke(ToastNotificationsManager argManager, object argId) => argManager.ShowNotification(argId);
	}

	internal static class ToastSourceReader
	{
		internal static object Invoke(ToastNotificationEventArgs argArgs) => argArgs.NotificationID;
	}

	internal static class ToastNotificationFactory
	{
		internal static ToastNotification Call() => new ToastNotification();
	}

	internal static class StaticHolder104
	{
		internal static void Invoke(ToastNotification argNotification, object argId) => argNotification.ID = argId;
	}

	internal static class SingletonHolder0512
	{
		internal static void Invoke(ToastNotification argNotification, Image argImage) => argNotification.Image = argImage;
	}

	internal static class SharedHolder43
	{
		internal static Image Invoke(ToastNotification argNotification) => argNotification.Image;
	}

	internal static class SharedHolder07
	{
		internal static void Invoke(ToastNotification argNotification, string argText) => argNotification.Header = argText;
	}

	internal static class StaticHolder081
	{
		internal static void Invoke(ToastNotification argNotification, string argText) => argNotification.Body = argText;
	}

	internal static class ToastSoundSetter
	{
		internal static void Invoke(ToastNotification argNotification, ToastNotificationSound argSound) => argNotification.Sound = argSound;
	}

	internal static class SingletonHolder0352
	{
		internal static void Invoke(ToastNotification argNotification, ToastNotificationTemplate argTemplate) => argNotification.Template = argTemplate;
	}

	internal static class ToastDurationSetter
	{
		internal static void Invoke(ToastNotification argNotification, ToastNotificationDuration argDuration) => argNotification.Duration = argDuration;
	}

	internal static class ViewHolder
	{
		internal static void Invoke(AlertControl argControl, bool argValue) => argControl.ShowToolTips = argValue;
	}
}
