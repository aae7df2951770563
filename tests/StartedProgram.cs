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

		public StartedProgram(string settingsXml = null, bool show = true)
		{
			using (MainApplication probe = new MainApplication())
				settingsFile = probe.DataFilePath;
			savedSettings = File.Exists(settingsFile) ? File.ReadAllBytes(settingsFile) : null;
			Directory.CreateDirectory(Path.GetDirectoryName(settingsFile));
			if (settingsXml == null)
				File.Delete(settingsFile);
			else
				File.WriteAllText(settingsFile, settingsXml);
			App = new MainApplication();
			Call(App, "OnCreateMainForm");
			if (show)
			{
				App.MainForm.Show();
				Pump();
			}
		}

		public MainApplication App { get; }

		public Form MainForm
		{
			get { return App.MainForm; }
		}

		public string SettingsFile
		{
			get { return settingsFile; }
		}

		public BaseDocument[] Documents
		{
			get { return App.DocumentManager.View.Documents.ToArray(); }
		}

		public string NewFile(string text, string extension = ".txt")
		{
			string path = Path.Combine(Path.GetTempPath(), "T2-" + Guid.NewGuid().ToString("N") + extension);
			if (text != null)
				File.WriteAllText(path, text);
			files.Add(path);
			return path;
		}

		public static object Call(object target, string method, params object[] args)
		{
			MethodInfo info = target.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
				.First(m => m.Name == method && m.GetParameters().Length == args.Length);
			try
			{
				return info.Invoke(target, args);
			}
			catch (TargetInvocationException ex)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
		}

		public static void Pump()
		{
			for (int i = 0; i < 20; i++)
				Application.DoEvents();
		}

		public static T Find<T>(Control root) where T : Control
		{
			return All(root).OfType<T>().FirstOrDefault();
		}

		public static IEnumerable<Control> All(Control root)
		{
			foreach (Control child in root.Controls)
			{
				yield return child;
				foreach (Control inner in All(child))
					yield return inner;
			}
		}

		public void Dispose()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != MainForm).ToList())
				form.Dispose();
			if (MainForm != null)
				MainForm.Dispose();
			App.Dispose();
			if (savedSettings != null)
				File.WriteAllBytes(settingsFile, savedSettings);
			else
				File.Delete(settingsFile);
			foreach (string file in files)
				File.Delete(file);
		}
	}

	/// <summary>Answers the modal dialogs the program opens, one answer a dialog, the way a user would.</summary>
	internal sealed class UserAnswers : IDisposable
	{
		readonly Queue<Action<Form>> answers;
		readonly HashSet<Form> answered = new HashSet<Form>();
		readonly Timer timer = new Timer();
		DateTime unexpectedSince = DateTime.MaxValue;

		public UserAnswers(params Action<Form>[] answers)
		{
			this.answers = new Queue<Action<Form>>(answers);
			timer.Interval = 30;
			timer.Tick += OnTick;
			timer.Start();
		}

		/// <summary>The texts shown by each dialog that was answered (its caption and labels).</summary>
		public List<string> Shown { get; } = new List<string>();

		public int Unanswered
		{
			get { return answers.Count; }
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
			Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible && !answered.Contains(form));
			if (dialog == null)
				return;
			if (answers.Count == 0)
			{
				if (unexpectedSince == DateTime.MaxValue)
					unexpectedSince = DateTime.Now;
				else if (DateTime.Now - unexpectedSince > TimeSpan.FromSeconds(3))
				{
					answered.Add(dialog);
					Shown.Add("unexpected: " + Texts(dialog));
					dialog.DialogResult = DialogResult.Cancel;
					unexpectedSince = DateTime.MaxValue;
				}
				return;
			}
			answered.Add(dialog);
			Shown.Add(Texts(dialog));
			answers.Dequeue()(dialog);
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
