using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using Microsoft.VisualBasic.ApplicationServices;
using Xunit;

namespace App.Docking.Tests
{
	public sealed class T2Probe
	{
		static void L(string s) { File.AppendAllText("/tmp/t2/probe.log", s + "\n"); }
		static void Docs(StartedProgram p) { foreach (BaseDocument d in p.Documents) L("  doc '" + d.Caption + "' ctl " + d.Control?.GetType().Name + " tag " + d.Tag + " tip " + d.ToolTip + " footer " + d.Footer); }

		[Fact]
		public void Probe1()
		{
			using (StartedProgram p = new StartedProgram())
			{
				L("splash " + DevExpress.XtraSplashScreen.SplashScreenManager.IsSplashFormVisible + " caption '" + p.MainForm.Text + "' appcaption '" + p.App.Caption + "'");
				string f1 = p.NewFile("one"), f2 = p.NewFile("two"), missing = p.NewFile(null);
				StartedProgram.Call(p.App, "OnStartupNextInstance", new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { f1, f2 }), false));
				StartedProgram.Pump();
				Docs(p);
				var snap = StartedProgram.Find<DevExpress.Snap.SnapControl>(p.Documents[0].Control);
				L("snap " + snap + " text " + snap?.Text);
				snap.Focus(); snap.SelectionStart = snap.TextLength;
				// type via WM_CHAR
				foreach (char c in "XY") { Message m = Message.Create(snap.Handle, 0x0102, (IntPtr)c, IntPtr.Zero); StartedProgram.Call(snap, "WndProc", m); }
				L("after WM_CHAR text '" + snap.Text + "' modified " + snap.Modified);
				StartedProgram.Pump();
				Docs(p);
				using (UserAnswers a = new UserAnswers(UserAnswers.Press(DialogResult.Cancel)))
				{
					bool closed = p.App.DocumentManager.View.Controller.Close(p.Documents[0]);
					L("close cancel -> " + closed + " shown " + string.Join(";", a.Shown));
				}
				Docs(p);
				using (UserAnswers a = new UserAnswers(UserAnswers.Press(DialogResult.Yes)))
				{
					bool closed = p.App.DocumentManager.View.Controller.Close(p.Documents[0]);
					L("close yes -> " + closed + " shown " + string.Join(";", a.Shown) + " file " + File.ReadAllText(f1));
				}
				Docs(p);
				using (UserAnswers a = new UserAnswers(UserAnswers.Press(DialogResult.OK)))
				{
					StartedProgram.Call(p.App, "OnStartupNextInstance", new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { missing }), false));
					StartedProgram.Pump();
					L("missing shown " + string.Join(";", a.Shown));
				}
				Docs(p);
				StartedProgram.Call(p.App, "OnStartupNextInstance", new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(new[] { "welcome.sp" }), false));
				StartedProgram.Pump();
				L("after .sp"); Docs(p);
				p.App.DocumentManager.ShowDocument(string.Empty);
				StartedProgram.Pump();
				L("after new"); Docs(p);
			}
		}

		[Fact]
		public void Probe2()
		{
			using (StartedProgram p = new StartedProgram("<Settings ModernUI=\"true\"><ApplicationForm Left=\"10\" Top=\"20\" Width=\"700\" Height=\"500\" WindowState=\"Normal\" /></Settings>"))
			{
				L("modern form " + p.MainForm.GetType() + " view " + p.App.DocumentManager.View.GetType() + " bounds " + p.MainForm.Bounds + " splash " + DevExpress.XtraSplashScreen.SplashScreenManager.IsSplashFormVisible);
				var v = (DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView)p.App.DocumentManager.View;
				foreach (var c in v.ContentContainers) L("  container " + c.GetType().Name + " " + c.Caption);
				L("  active " + v.ActiveContentContainer?.GetType().Name);
				string f1 = p.NewFile("one"), f2 = p.NewFile("two");
				try { p.App.OpenDocuments(new[] { f1, f2 }); } catch (Exception ex) { L("open: " + ex); }
				StartedProgram.Pump();
				Docs(p);
				L("  active " + v.ActiveContentContainer?.GetType().Name + " " + v.ActiveDocument?.Caption);
			}
		}
	}
}
