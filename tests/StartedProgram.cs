using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace App.Docking.Tests
{
	/// <summary>The program as its start builds it (new MainApplication(), OnCreateMainForm), on a settings file of the test.</summary>
	internal sealed class StartedProgram : IDisposable
	{
		readonly string settingsFile;
		readonly byte[] savedSettings;
		readonly List<string> files = new List<string>();
		readonly UserAnswers answers = new UserAnswers();

		public StartedProgram(string settingsXml = null, bool show = true)
		{
			// A throwaway instance only reports where the settings file lives. The real program is
			// created after that file is written, so it starts on the test's settings.
			using (MainApplication probe = new MainApplication())
				settingsFile = probe.DataFilePath;
			// Null means no file existed before the test, so Dispose deletes the file instead of
			// restoring it.
			savedSettings = File.Exists(settingsFile) ? File.ReadAllBytes(settingsFile) : null;
			Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
			// With no XML, the program starts as if no settings file had ever been written.
			if (settingsXml == null)
				File.Delete(settingsFile);
			else
				File.WriteAllText(settingsFile, settingsXml);
			App = new MainApplication();
			// OnCreateMainForm is not public, so it is called by name through Call.
			Call(App, "OnCreateMainForm");
			if (show)
			{
				App.MainForm.Show();
				Pump();
			}
		}

		public MainApplication App { get; }

		/// <summary>What each dialog answered so far showed; "unexpected: ..." for one nobody answered (closed with Cancel).</summary>
		public List<string> Shown
		{
			get { return answers.Shown; }
		}

		/// <summary>Queues the answers to the next dialogs the program opens.</summary>
		public void Answer(params Action<Form>[] next)
		{
			answers.Add(next);
		}

		public Form MainForm
		{
			get { return App.MainForm; }
		}

		public BaseDocument[] Documents
		{
			get { return App.DocumentManager.View.Documents.ToArray(); }
		}

		public string NewFile(string text, string extension = ".txt")
		{
			// The name is unique per call, so tests never share a file. With null text, only the
			// path is reserved and no file is written. Dispose still deletes the path.
			string path = Path.Combine(Path.GetTempPath(), "T2-" + Guid.NewGuid().ToString("N") + extension);
			if (text != null)
				File.WriteAllText(path, text);
			files.Add(path);
			return path;
		}

		public static object Call(object target, string method, params object[] args)
		{
			// Matches on name and parameter count only, so among overloads with the same count the
			// first one found wins. First throws if nothing matches.
			MethodInfo info = target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
				.First(m => m.Name == method && m.GetParameters().Length == args.Length);
			try
			{
				return info.Invoke(target, args);
			}
			catch (TargetInvocationException ex)
			{
				// Rethrows the exception the method itself raised, with its own stack, instead of
				// the reflection wrapper.
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				// Never reached; it only lets every path end in a return or a throw.
				throw;
			}
		}

		/// <summary>Types the text into the control (or the text box inside it) as keyboard characters.</summary>
		public static void Type(Control control, string text)
		{
			Control target = control is TextBoxBase ? control : All(control).OfType<TextBoxBase>().First();
			target.Focus();
			((TextBoxBase)target).SelectionStart = target.Text.Length;
			// One message per character, handed straight to WndProc, so it takes effect without a
			// message loop.
			foreach (char c in text)
				Send(target, 0x0102, (IntPtr)c);
		}

		/// <summary>Presses a key on the control (or the text box inside it).</summary>
		public static void Press(Control control, Keys key)
		{
			Control target = control is TextBoxBase ? control : All(control).OfType<TextBoxBase>().First();
			Send(target, 0x0100, (IntPtr)(int)key);
		}

		static void Send(Control target, int msg, IntPtr wParam)
		{
			// Reading Handle creates the window handle if it does not exist yet.
			Message message = Message.Create(target.Handle, msg, wParam, IntPtr.Zero);
			Call(target, "WndProc", message);
		}

		public static void Pump()
		{
			// Several passes, because messages posted while handling earlier ones need later
			// rounds. The answer timer also ticks in here.
			for (int i = 0; i < 20; i++)
				Application.DoEvents();
			Exception failure = UserAnswers.Failure;
			// Cleared before rethrowing, so one failure is thrown by exactly one Pump.
			UserAnswers.Failure = null;
			if (failure != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
		}

		public static T Find<T>(Control root) where T : Control
		{
			return All(root).OfType<T>().FirstOrDefault();
		}

		public static IEnumerable<Control> All(Control root)
		{
			// Depth first, each parent before its children. A nested text box or button is found
			// at any depth.
			foreach (Control child in root.Controls)
			{
				yield return child;
				foreach (Control inner in All(child))
					yield return inner;
			}
		}

		public void Dispose()
		{
			// The timer stops first, so it cannot answer or close forms while they are being
			// disposed.
			answers.Dispose();
			UserAnswers.Failure = null;
			// ToList copies the set first, because disposing a form removes it from OpenForms
			// during the loop.
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != MainForm).ToList())
				form.Dispose();
			if (MainForm != null)
				MainForm.Dispose();
			App.Dispose();
			// Done after the program is gone, so the file ends as it was before the test.
			if (savedSettings != null)
				File.WriteAllBytes(settingsFile, savedSettings);
			else
				File.Delete(settingsFile);
			foreach (string file in files)
				File.Delete(file);
		}
	}

	/// <summary>Answers the modal dialogs the program opens, one answer a dialog, the way a user would. A dialog that no answer
	/// closes is closed after a second with Cancel (after four such, with its other buttons in turn, so no loop of dialogs hangs a test).</summary>
	internal sealed class UserAnswers : IDisposable
	{
		readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		/// <summary>
		/// A dialog that stays open after its answer is not given the next queued answer. It falls
		/// to the timeout and is reported as "still open".
		/// </summary>
		readonly HashSet<Form> answered = new HashSet<Form>();
		readonly Timer timer = new Timer();
		/// <summary>
		/// MaxValue means no timeout is running.
		/// </summary>
		DateTime unexpectedSince = DateTime.MaxValue;
		int unexpected;

		public UserAnswers()
		{
			// A WinForms timer ticks on the UI thread whenever messages are pumped. That includes
			// inside a modal dialog's own loop, so it can answer dialogs.
			timer.Interval = 30;
			timer.Tick += OnTick;
			timer.Start();
		}

		/// <summary>The texts shown by each dialog that was answered (its caption and labels).</summary>
		public List<string> Shown { get; } = new List<string>();

		/// <summary>An assertion that failed while a dialog was answered; thrown again by the next <see cref="StartedProgram.Pump"/>.</summary>
		public static Exception Failure;

		public void Add(IEnumerable<Action<Form>> next)
		{
			foreach (Action<Form> answer in next)
				answers.Enqueue(answer);
		}

		public static Action<Form> Press(DialogResult result)
		{
			return dialog => Button(dialog, result).PerformClick();
		}

		public static IButtonControl Button(Form dialog, DialogResult result)
		{
			return StartedProgram.All(dialog).OfType<IButtonControl>().First(button => button.DialogResult == result);
		}

		public static string Texts(Form dialog)
		{
			return string.Join("|", new[] { dialog.Text }.Concat(StartedProgram.All(dialog).OfType<Label>().Select(label => label.Text)));
		}

		void OnTick(object sender, EventArgs e)
		{
			// The last visible modal form is the topmost of nested dialogs.
			Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
			if (dialog == null)
				return;
			if (!answered.Contains(dialog) && answers.Count > 0)
			{
				answered.Add(dialog);
				Shown.Add(Texts(dialog));
				unexpectedSince = DateTime.MaxValue;
				try
				{
					answers.Dequeue()(dialog);
				}
				catch (Exception ex)
				{
					// An exception cannot cross the modal loop. It is kept for the next Pump, and
					// Cancel closes the dialog so the call that opened it returns.
					Failure = ex;
					dialog.DialogResult = DialogResult.Cancel;
				}
				return;
			}
			// The first unanswered tick starts the clock, and a later one past a second closes the
			// dialog.
			if (unexpectedSince == DateTime.MaxValue)
				unexpectedSince = DateTime.Now;
			else if (DateTime.Now - unexpectedSince > TimeSpan.FromSeconds(1))
			{
				// Add returns false for a dialog seen before, which marks it as one still open.
				Shown.Add((answered.Add(dialog) ? "unexpected: " : "still open: ") + Texts(dialog));
				DialogResult[] results = StartedProgram.All(dialog).OfType<IButtonControl>().Select(button => button.DialogResult).Where(result => result != DialogResult.None).ToArray();
				// The count spans all dialogs of this instance. The first four get Cancel. From
				// the fifth, the buttons are used in turn: with two results, the fifth takes index
				// 1 and the sixth index 0.
				dialog.DialogResult = ++unexpected < 5 || results.Length == 0 ? DialogResult.Cancel : results[unexpected % results.Length];
				unexpectedSince = DateTime.MaxValue;
			}
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
