// Stand-in for Microsoft.VisualBasic.ApplicationServices (Mono here ships no Microsoft.VisualBasic.dll):
// the Windows Forms application model as SimpleBlanks uses it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
	public enum ShutdownMode
	{
		AfterMainFormCloses = 0,
		AfterAllFormsClose = 1,
	}

	public class StartupEventArgs : CancelEventArgs
	{
		public StartupEventArgs(ReadOnlyCollection<string> args)
		{
			CommandLine = args;
		}

		public ReadOnlyCollection<string> CommandLine { get; }
	}

	public class StartupNextInstanceEventArgs : EventArgs
	{
		public StartupNextInstanceEventArgs(ReadOnlyCollection<string> args, bool bringToForegroundFlag)
		{
			CommandLine = args;
			BringToForeground = bringToForegroundFlag;
		}

		public ReadOnlyCollection<string> CommandLine { get; }
		public bool BringToForeground { get; set; }
	}

	public delegate void StartupEventHandler(object sender, StartupEventArgs e);
	public delegate void StartupNextInstanceEventHandler(object sender, StartupNextInstanceEventArgs e);
	public delegate void ShutdownEventHandler(object sender, EventArgs e);

	public class WindowsFormsApplicationBase
	{
		TcpListener instanceListener;

		public event StartupEventHandler Startup;
		public event StartupNextInstanceEventHandler StartupNextInstance;
		public event ShutdownEventHandler Shutdown;

		public ReadOnlyCollection<string> CommandLineArgs { get; private set; } = new ReadOnlyCollection<string>(new string[0]);
		public Form MainForm { get; set; }
		public Form SplashScreen { get; set; }
		public bool IsSingleInstance { get; set; }
		public bool EnableVisualStyles { get; set; }
		public bool SaveMySettingsOnExit { get; set; }
		public ShutdownMode ShutdownStyle { get; set; }
		public ApplicationContext ApplicationContext { get; } = new ApplicationContext();
		public FormCollection OpenForms => Application.OpenForms;

		public void Run(string[] commandLine)
		{
			CommandLineArgs = new ReadOnlyCollection<string>(commandLine ?? new string[0]);
			if (IsSingleInstance && !BecomeFirstInstance())
			{
				return;
			}
			if (EnableVisualStyles)
			{
				Application.EnableVisualStyles();
			}
			try
			{
				// The library raises an UnhandledException event for exceptions escaping startup
				// and the message loop; this stub has no such event and lets them propagate.
				if (OnInitialize(CommandLineArgs) && OnStartup(new StartupEventArgs(CommandLineArgs)))
				{
					OnRun();
					OnShutdown();
				}
			}
			finally
			{
				instanceListener?.Stop();
			}
		}

		protected virtual bool OnInitialize(ReadOnlyCollection<string> commandLineArgs)
		{
			OnCreateSplashScreen();
			SplashScreen?.Show();
			return true;
		}

		protected virtual bool OnStartup(StartupEventArgs eventArgs)
		{
			Startup?.Invoke(this, eventArgs);
			return !eventArgs.Cancel;
		}

		protected virtual void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
		{
			StartupNextInstance?.Invoke(this, eventArgs);
			// This stub only activates the main form, while the library also restores it to normal
			// size first if it is minimized.
			if (eventArgs.BringToForeground && MainForm != null)
			{
				MainForm.Activate();
			}
		}

		protected virtual void OnCreateSplashScreen()
		{
		}

		protected virtual void OnCreateMainForm()
		{
		}

		protected virtual void OnRun()
		{
			OnCreateMainForm();
			if (SplashScreen != null)
			{
				SplashScreen.Close();
				SplashScreen = null;
			}
			if (MainForm == null)
			{
				// The library throws NoStartupFormException here; this stub throws
				// InvalidOperationException instead.
				throw new InvalidOperationException("OnCreateMainForm did not set MainForm.");
			}
			ApplicationContext.MainForm = MainForm;
			if (ShutdownStyle == ShutdownMode.AfterAllFormsClose)
			{
				// The exit check runs only when MainForm closes, so forms still open at that
				// moment can later close without ending the loop; the library keeps running until
				// the last open form closes.
				MainForm.FormClosed += delegate { if (Application.OpenForms.Count == 0) ApplicationContext.ExitThread(); };
			}
			Application.Run(ApplicationContext);
		}

		protected virtual void OnShutdown()
		{
			Shutdown?.Invoke(this, EventArgs.Empty);
		}

		// A second launch hands its arguments to the running one over a loopback socket whose port is
		// derived from the program's name; the first launch listens on it.
		bool BecomeFirstInstance()
		{
			int port = 40000 + (int)((uint)StableHash(GetType().Assembly.GetName().Name) % 20000);
			try
			{
				instanceListener = new TcpListener(IPAddress.Loopback, port);
				instanceListener.Start();
			}
			catch (SocketException)
			{
				instanceListener = null;
				using (TcpClient client = new TcpClient())
				{
					client.Connect(IPAddress.Loopback, port);
					using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.UTF8))
					{
						writer.Write(string.Join("\n", CommandLineArgs));
					}
				}
				return false;
			}
			Thread listenThread = new Thread(ListenForNextInstances) { IsBackground = true };
			listenThread.Start();
			return true;
		}

		void ListenForNextInstances()
		{
			while (true)
			{
				string text;
				try
				{
					using (TcpClient client = instanceListener.AcceptTcpClient())
					using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
					{
						text = reader.ReadToEnd();
					}
				}
				catch (Exception)
				{
					return;
				}
				string[] args = text.Length == 0 ? new string[0] : text.Split('\n');
				StartupNextInstanceEventArgs e = new StartupNextInstanceEventArgs(new ReadOnlyCollection<string>(args), true);
				Form form = MainForm;
				if (form != null && form.IsHandleCreated)
				{
					form.BeginInvoke(new MethodInvoker(() => OnStartupNextInstance(e)));
				}
			}
		}

		static int StableHash(string text)
		{
			int hash = 17;
			foreach (char c in text)
			{
				hash = unchecked(hash * 31 + c);
			}
			return hash;
		}
	}
}
