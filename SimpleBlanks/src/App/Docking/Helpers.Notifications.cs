/*
 * Wrappers expose DevExpress alert popups and toast notifications one member at a time. Alerts are
 * positioned with AlertFormLocationSetter, described by an AlertInfo from AlertInfoFactory, and
 * shown over an owner form by AlertShowInvoker. Toasts are built as ToastNotification objects,
 * configured with header, body, image, sound, template and duration, and added to a manager's
 * Notifications collection. ToastShower and ActivatedToastIdReader both work through an identifier
 * rather than a notification object, so the value given to ToastIdSetter is what ties showing and
 * activation to one notification.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.ToastNotifications;

namespace App.Docking
{
	internal static class AlertFormLocationSetter
	{
		/// <summary>
		/// Sets where on screen the control's alert windows appear; it applies to alerts shown
		/// after the change.
		/// </summary>
		internal static void Invoke(AlertControl argControl, AlertFormLocation argLocation) => argControl.FormLocation = argLocation;
	}

	internal static class AlertInfoFactory
	{
		internal static AlertInfo Call(string argCaption, string argText, Image argImage) => new AlertInfo(argCaption, argText, argImage);
	}

	internal static class AlertShowInvoker
	{
		/// <summary>
		/// argOwner is the form the alert is shown for; argInfo carries the caption, text and image
		/// set in AlertInfoFactory.
		/// </summary>
		internal static void Invoke(AlertControl argControl, Form argOwner, AlertInfo argInfo) => argControl.Show(argOwner, argInfo);
	}

	internal static class ToastNotificationsReader
	{
		internal static ToastNotificationCollection Invoke(ToastNotificationsManager argManager) => argManager.Notifications;
	}

	internal static class ToastNotificationAdder
	{
		/// <summary>
		/// A notification must be in this collection for the manager to find it by ID.
		/// </summary>
		internal static void Invoke(ToastNotificationCollection argNotifications, ToastNotification argNotification) => argNotifications.Add(argNotification);
	}

	internal static class ToastManagerFactory
	{
		internal static ToastNotificationsManager Call() => new ToastNotificationsManager();
	}

	internal static class ToastShortcutSetter
	{
		/// <summary>
		/// argPath is the location of the application shortcut the manager uses;
		/// ToastCreateShortcutSetter decides whether that shortcut is created.
		/// </summary>
		internal static void Invoke(ToastNotificationsManager argManager, string argPath) => argManager.ShortcutPath = argPath;
	}

	internal static class ToastCreateShortcutSetter
	{
		internal static void Invoke(ToastNotificationsManager argManager, DefaultBoolean argValue) => argManager.CreateApplicationShortcut = argValue;
	}

	internal static class ToastActivatedSubscriber
	{
		/// <summary>
		/// Each call adds another subscription, so repeating it with the same handler makes the
		/// handler run more than once per activation.
		/// </summary>
		internal static void Invoke(ToastNotificationsManager argManager, EventHandler<ToastNotificationEventArgs> argHandler) => argManager.Activated += argHandler;
	}

	internal static class ToastShower
	{
		/// <summary>
		/// argId is looked up among the manager's Notifications; it must equal the ID assigned by
		/// ToastIdSetter.
		/// </summary>
		internal static void Invoke(ToastNotificationsManager argManager, object argId) => argManager.ShowNotification(argId);
	}

	internal static class ActivatedToastIdReader
	{
		/// <summary>
		/// Returns the ID of the activated toast, which the handler can compare with the IDs it
		/// assigned to tell notifications apart.
		/// </summary>
		internal static object Invoke(ToastNotificationEventArgs argArgs) => argArgs.NotificationID;
	}

	internal static class ToastNotificationFactory
	{
		internal static ToastNotification Call() => new ToastNotification();
	}

	internal static class ToastIdSetter
	{
		/// <summary>
		/// The ID is an object, so it is matched by the manager's comparison of that value, not by
		/// the notification's reference.
		/// </summary>
		internal static void Invoke(ToastNotification argNotification, object argId) => argNotification.ID = argId;
	}

	internal static class ToastImageSetter
	{
		internal static void Invoke(ToastNotification argNotification, Image argImage) => argNotification.Image = argImage;
	}

	internal static class ToastImageReader
	{
		internal static Image Invoke(ToastNotification argNotification) => argNotification.Image;
	}

	internal static class ToastHeaderSetter
	{
		internal static void Invoke(ToastNotification argNotification, string argText) => argNotification.Header = argText;
	}

	internal static class ToastBodySetter
	{
		internal static void Invoke(ToastNotification argNotification, string argText) => argNotification.Body = argText;
	}

	internal static class ToastSoundSetter
	{
		internal static void Invoke(ToastNotification argNotification, ToastNotificationSound argSound) => argNotification.Sound = argSound;
	}

	internal static class ToastTemplateSetter
	{
		internal static void Invoke(ToastNotification argNotification, ToastNotificationTemplate argTemplate) => argNotification.Template = argTemplate;
	}

	internal static class ToastDurationSetter
	{
		internal static void Invoke(ToastNotification argNotification, ToastNotificationDuration argDuration) => argNotification.Duration = argDuration;
	}

	internal static class AlertShowToolTipsSetter
	{
		internal static void Invoke(AlertControl argControl, bool argValue) => argControl.ShowToolTips = argValue;
	}
}
