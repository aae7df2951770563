// Stand-in for DevExpress DevExpress.XtraBars.Alerter, .XtraBars.ToastNotifications (DevExpress cannot be had here): a small alert window that raises AlertClick, and toast notifications shown the same way.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
	public enum AlertFormDisplaySpeed { Slow = 0, Moderate = 1, Fast = 2 }
	public enum AlertFormLocation { TopLeft = 0, TopRight = 1, BottomLeft = 2, BottomRight = 3 }
	public enum AlertFormShowingEffect { FadeIn = 0, SlideHorizontal = 1, SlideVertical = 2, MoveHorizontal = 3, MoveVertical = 4 }

	public partial class AlertInfo
	{
		public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
		public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
		public string Caption { get; set; }
		public string Text { get; set; }
		public Image Image { get; set; }
		public object Tag { get; set; }
	}

	public partial class AlertClickEventArgs : EventArgs
	{
		public AlertClickEventArgs(AlertInfo info, Form alertForm) { Info = info; AlertForm = alertForm; }
		public AlertInfo Info { get; }
		public Form AlertForm { get; }
	}

	public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);

	/// <summary>A borderless window in a screen corner with caption, text and image; closes after AutoFormDelay.</summary>
	public partial class AlertForm : Form
	{
		readonly Timer timer = new Timer();

		public AlertForm(AlertInfo info, int delay, AlertFormLocation location, bool showCloseButton)
		{
			Info = info;
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			Size = new Size(320, 96);
			BackColor = SystemColors.Info;
			PictureBox picture = new PictureBox { Image = info.Image, SizeMode = PictureBoxSizeMode.Zoom, Dock = DockStyle.Left, Width = info.Image == null ? 0 : 64 };
			Label caption = new Label { Text = info.Caption, Dock = DockStyle.Top, Height = 24, Font = new Font(Font, FontStyle.Bold), Padding = new Padding(6, 4, 6, 0) };
			Label text = new Label { Text = info.Text, Dock = DockStyle.Fill, Padding = new Padding(6, 2, 6, 4) };
			Controls.Add(text);
			Controls.Add(caption);
			Controls.Add(picture);
			if (showCloseButton)
			{
				Button close = new Button { Text = "×", Width = 24, Height = 24, FlatStyle = FlatStyle.Flat, Dock = DockStyle.Right };
				close.Click += (s, e) => Close();
				caption.Controls.Add(close);
			}
			foreach (Control c in new Control[] { this, picture, caption, text }) c.Click += (s, e) => OnAlertClick();
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			// Every alert is placed at the same spot in the chosen corner of the primary screen,
			// so several open alerts overlap here, whereas DevExpress stacks them.
			int x = location == AlertFormLocation.TopLeft || location == AlertFormLocation.BottomLeft ? area.Left + 8 : area.Right - Width - 8;
			int y = location == AlertFormLocation.TopLeft || location == AlertFormLocation.TopRight ? area.Top + 8 : area.Bottom - Height - 8;
			Location = new Point(x, y);
			timer.Interval = Math.Max(1, delay);
			timer.Tick += (s, e) => { timer.Stop(); Close(); };
			timer.Start();
		}

		public AlertInfo Info { get; }
		internal event EventHandler AlertClicked;
		void OnAlertClick() => AlertClicked?.Invoke(this, EventArgs.Empty);

		protected override bool ShowWithoutActivation => true;

		protected override void Dispose(bool disposing)
		{
			if (disposing) timer.Dispose();
			base.Dispose(disposing);
		}
	}

	public partial class AlertControl : Component
	{
		readonly List<AlertForm> forms = new List<AlertForm>();

		public AlertControl() { }
		public AlertControl(IContainer container) { container?.Add(this); }

		public int AutoFormDelay { get; set; } = 7000;
		public bool AutoHeight { get; set; }
		public bool AllowHtmlText { get; set; }
		public bool ShowPinButton { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;
		public bool ShowToolTips { get; set; } = true;
		/// <summary>
		/// FormDisplaySpeed, FormShowingEffect, ShowPinButton and AllowHtmlText are stored but not
		/// used, so this stub shows the window at once, with no animation, pin button or HTML
		/// formatting, unlike DevExpress.
		/// </summary>
		public AlertFormDisplaySpeed FormDisplaySpeed { get; set; } = AlertFormDisplaySpeed.Moderate;
		public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
		public AlertFormShowingEffect FormShowingEffect { get; set; }
		internal IReadOnlyList<AlertForm> AlertFormList => forms;

		public event AlertClickEventHandler AlertClick;
		public event EventHandler FormClosed;

		public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
		public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text, image));

		public void Show(Form owner, AlertInfo info)
		{
			AlertForm form = new AlertForm(info, AutoFormDelay, FormLocation, ShowCloseButton);
			form.AlertClicked += (s, e) =>
			{
				AlertClick?.Invoke(this, new AlertClickEventArgs(info, form));
				form.Close();
			};
			form.FormClosed += (s, e) => { forms.Remove(form); FormClosed?.Invoke(this, EventArgs.Empty); };
			forms.Add(form);
			if (owner != null && !owner.IsDisposed) form.Show(owner); else form.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) foreach (AlertForm form in forms.ToList()) form.Dispose();
			base.Dispose(disposing);
		}
	}
}

namespace DevExpress.XtraBars.ToastNotifications
{
	using DevExpress.XtraBars.Alerter;

	public enum ToastNotificationSound { Default = 0, NoSound = 1, IM = 2, Mail = 3, Reminder = 4, SMS = 5 }
	public enum ToastNotificationTemplate { Text01 = 0, Text02 = 1, Text03 = 2, Text04 = 3, ImageAndText01 = 4, ImageAndText02 = 5, ImageAndText03 = 6, ImageAndText04 = 7, Generic = 8 }
	public enum ToastNotificationDuration { Default = 0, Long = 1 }

	public interface IToastNotificationProperties
	{
		object ID { get; }
		string Header { get; }
		string Body { get; }
		Image Image { get; }
	}

	public partial class ToastNotification : IToastNotificationProperties
	{
		public ToastNotification() { }
		public ToastNotification(object id, Image image, string header, string body, string body2, ToastNotificationTemplate template) { ID = id; Image = image; Header = header; Body = body; Body2 = body2; Template = template; }
		public object ID { get; set; }
		public Image Image { get; set; }
		public string Header { get; set; }
		public string Body { get; set; }
		public string Body2 { get; set; }
		public ToastNotificationSound Sound { get; set; }
		public ToastNotificationTemplate Template { get; set; }
		public ToastNotificationDuration Duration { get; set; }
	}

	public partial class ToastNotificationCollection : Collection<IToastNotificationProperties> { }

	public partial class ToastNotificationEventArgs : EventArgs
	{
		public ToastNotificationEventArgs(object notificationId) { NotificationID = notificationId; }
		public object NotificationID { get; }
	}

	/// <summary>Keeps its notifications and shows one as a small window; clicking it raises Activated.</summary>
	public partial class ToastNotificationsManager : Component
	{
		readonly AlertControl alerts = new AlertControl();

		public ToastNotificationsManager()
		{
			alerts.AlertClick += (s, e) => Activated?.Invoke(this, new ToastNotificationEventArgs(e.Info.Tag));
		}

		public ToastNotificationsManager(IContainer container) : this() { container?.Add(this); }

		public string ApplicationId { get; set; }
		public string ShortcutPath { get; set; }
		public DefaultBoolean CreateApplicationShortcut { get; set; }
		public ToastNotificationCollection Notifications { get; } = new ToastNotificationCollection();

		public event EventHandler<ToastNotificationEventArgs> Activated;

		public void ShowNotification(object notificationId)
		{
			IToastNotificationProperties n = Notifications.FirstOrDefault(p => Equals(p.ID, notificationId));
			if (n != null) ShowNotification(n);
		}

		/// <summary>
		/// DevExpress sends a Windows toast notification registered under ApplicationId, while this
		/// stub shows an in-app alert window, so ApplicationId, ShortcutPath, Sound, Template and
		/// Body2 have no effect here; a Long duration keeps the window for 25 seconds, any other
		/// for 7.
		/// </summary>
		public void ShowNotification(IToastNotificationProperties notification)
		{
			int delay = (notification as ToastNotification)?.Duration == ToastNotificationDuration.Long ? 25000 : 7000;
			alerts.AutoFormDelay = delay;
			alerts.Show(Form.ActiveForm, new AlertInfo(notification.Header, notification.Body, notification.Image) { Tag = notification.ID });
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) alerts.Dispose();
			base.Dispose(disposing);
		}
	}
}
