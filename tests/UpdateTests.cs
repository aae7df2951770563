/*
 * Runs MainApplication's non-public CheckForUpdates against an XML feed file in the temp folder
 * and counts the alert forms it leaves open. The constructor creates the main form and its window
 * handle, points UpdateUrl at the feed and parses the installed version, from which each test
 * derives newer and older feed versions. Each check runs on a thread-pool thread while the test
 * thread waits, then the message loop is pumped so alerts become open forms.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using Xunit;

namespace App.Docking.Tests
{
	/// <summary>CheckForUpdates reads the feed named by UpdateUrl and raises an alert on the main form.</summary>
	public sealed class UpdateTests : IDisposable
	{
		/// <summary>
		/// A GUID in the name keeps each test instance's feed separate.
		/// </summary>
		readonly string feed = Path.Combine(Path.GetTempPath(), "T1-update-" + Guid.NewGuid().ToString("N") + ".xml");
		readonly MainApplication app = new MainApplication();
		readonly Version installed;

		public UpdateTests()
		{
			typeof(MainApplication).GetMethod("OnCreateMainForm", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, null);
			// Reading Handle creates the main form's window handle before any check runs.
			IntPtr handle = app.MainForm.Handle;
			app.UpdateUrl = feed;
			Assert.True(Version.TryParse(app.Version, out installed), "ProductVersion is not a version: " + app.Version);
		}

		public void Dispose()
		{
			foreach (Form alert in Application.OpenForms.OfType<AlertForm>().ToList())
				alert.Dispose();
			app.MainForm.Dispose();
			app.Dispose();
			File.Delete(feed);
		}

		AlertForm[] CheckForUpdates(string version, string messages)
		{
			// Null messages leave the feed untouched, which lets a test check against a deleted
			// feed; a null version leaves out the version attribute.
			if (messages != null)
				File.WriteAllText(feed, "<update" + (version == null ? "" : " version=\"" + version + "\"") + " url=\"file:///tmp/T1-release.html\">" + messages + "</update>");
			MethodInfo check = typeof(MainApplication).GetMethod("CheckForUpdates", BindingFlags.NonPublic | BindingFlags.Instance);
			Exception error = null;
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				ThreadPool.QueueUserWorkItem(state =>
				{
					// The pool thread's cultures are restored in finally, whatever the check sets
					// them to.
					CultureInfo culture = Thread.CurrentThread.CurrentCulture, uiCulture = Thread.CurrentThread.CurrentUICulture;
					try { check.Invoke(app, new object[] { null }); }
					catch (Exception ex) { error = ex; }
					finally { Thread.CurrentThread.CurrentCulture = culture; Thread.CurrentThread.CurrentUICulture = uiCulture; done.Set(); }
				});
				// Fails the test if the check has not finished within 10 seconds.
				Assert.True(done.WaitOne(10000));
			}
			Assert.Null(error);
			// Five DoEvents rounds let the UI thread process what the check posted, so the alert
			// forms it opens are counted.
			for (int i = 0; i < 5; i++)
				Application.DoEvents();
			return Application.OpenForms.OfType<AlertForm>().ToArray();
		}

		[Fact]
		public void NewerFeedShowsAlertWithMessageOfUiCulture()
		{
			app.Settings.UICultureString = "en-US";
			Version newer = new Version(installed.Major + 1, 0);
			// The feed holds one message per culture element, and the en-US one is expected
			// because UICulture is en-US.
			AlertForm alert = Assert.Single(CheckForUpdates(newer.ToString(), "<es-MX>Hay una versión nueva</es-MX><en-US>A new version is out</en-US>"));
			Assert.Equal("A new version is out", alert.Info.Text);
			Assert.EndsWith("(" + newer + ")", alert.Info.Caption);
		}

		[Fact]
		public void NoAlertWithoutNewerVersionAndMessage()
		{
			app.Settings.UICultureString = "es-MX";
			string message = "<es-MX>Hay una versión nueva</es-MX>";
			// Each of these gets no alert: the same version, an older one, no version, a newer one
			// whose only message is for another culture, no feed file, and updates switched off.
			Assert.Empty(CheckForUpdates(typeof(MainApplication).Assembly.GetName().Version.ToString(), message));
			Assert.True(new Version(0, 1) < installed);
			Assert.Empty(CheckForUpdates("0.1", message));
			Assert.Empty(CheckForUpdates(null, message));
			Assert.Empty(CheckForUpdates((installed.Major + 1) + ".0", "<de-DE>Neue Version</de-DE>"));
			File.Delete(feed);
			Assert.Empty(CheckForUpdates(null, null));
			app.Settings.CheckForUpdates = false;
			Assert.Empty(CheckForUpdates((installed.Major + 1) + ".0", message));
		}
	}
}
