// Stand-in for DevExpress DevExpress.XtraSpellChecker, .XtraSplashScreen, .XtraPrinting, .XtraCharts, .XtraCharts.Native (DevExpress cannot be had here): a spell checker that keeps its dictionaries and checks a control's words, and a splash screen manager that closes the splash form it keeps.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraSpellChecker
{
	public enum SpellCheckMode { OnDemand = 0, AsYouType = 1 }
	public enum SpellingFormType { Outlook = 0, Word = 1 }

	public interface ISpellCheckerDictionary
	{
		CultureInfo Culture { get; set; }
		bool Loaded { get; }
		void Load();
		bool Contains(string word);
	}

	/// <summary>A word list read from a plain text file, one word a line.</summary>
	public partial class SpellCheckerDictionary : ISpellCheckerDictionary
	{
		readonly HashSet<string> words = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		public SpellCheckerDictionary() { }
		public SpellCheckerDictionary(string dictionaryPath, CultureInfo culture) { DictionaryPath = dictionaryPath; Culture = culture; }

		public string DictionaryPath { get; set; }
		public CultureInfo Culture { get; set; } = CultureInfo.InvariantCulture;
		public bool Loaded { get; private set; }

		public void Load()
		{
			words.Clear();
			if (!string.IsNullOrEmpty(DictionaryPath) && File.Exists(DictionaryPath))
				foreach (string line in File.ReadAllLines(DictionaryPath))
					if (line.Trim().Length > 0) words.Add(line.Trim());
			Loaded = true;
		}

		public bool Contains(string word) => words.Contains(word);
	}

	public partial class DictionaryCollection : List<ISpellCheckerDictionary> { }

	public partial class OptionsSpelling
	{
		public bool IgnoreUpperCaseWords { get; set; } = true;
		public bool IgnoreMixedCaseWords { get; set; } = true;
		public bool IgnoreWordsWithNumbers { get; set; } = true;
	}

	public partial class SpellChecker : Component
	{
		public SpellChecker() { }
		public SpellChecker(IContainer container) { container?.Add(this); }

		public DictionaryCollection Dictionaries { get; } = new DictionaryCollection();
		public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
		/// <summary>
		/// Stored but never read here, so this stub has no as-you-type underlining of words, which
		/// DevExpress provides in AsYouType mode.
		/// </summary>
		public SpellCheckMode SpellCheckMode { get; set; }
		public SpellingFormType SpellingFormType { get; set; }
		public Control ParentContainer { get; set; }
		public OptionsSpelling OptionsSpelling { get; } = new OptionsSpelling();

		/// <summary>The words of the text that no dictionary of the checker's culture knows.</summary>
		IList<string> GetMisspelledWords(string text)
		{
			List<ISpellCheckerDictionary> dictionaries = Dictionaries.Where(d => d.Culture == null || d.Culture.Equals(CultureInfo.InvariantCulture) || Culture == null || d.Culture.TwoLetterISOLanguageName == Culture.TwoLetterISOLanguageName).ToList();
			if (dictionaries.Count == 0) return new List<string>();
			foreach (ISpellCheckerDictionary d in dictionaries) if (!d.Loaded) d.Load();
			return Regex.Matches(text ?? string.Empty, @"[\p{L}\p{N}']+").Cast<Match>().Select(m => m.Value)
				.Where(w => !Ignored(w) && !dictionaries.Any(d => d.Contains(w))).Distinct().ToList();
		}

		bool Ignored(string word) =>
			OptionsSpelling.IgnoreUpperCaseWords && word.All(c => !char.IsLetter(c) || char.IsUpper(c))
			|| OptionsSpelling.IgnoreWordsWithNumbers && word.Any(char.IsDigit)
			|| OptionsSpelling.IgnoreMixedCaseWords && word.Skip(1).Any(char.IsUpper);

		/// <summary>
		/// DevExpress opens a spelling dialog with suggestions, while this stub only lists in a
		/// message box the words that no matching dictionary holds, or shows a completion message
		/// when there are none.
		/// </summary>
		public void Check(Control control)
		{
			IList<string> misspelled = GetMisspelledWords(control?.Text);
			MessageBox.Show(control?.FindForm(), misspelled.Count == 0 ? "The spelling check is complete." : string.Join(Environment.NewLine, misspelled), "Spelling");
		}

		public void Check() => Check(ParentContainer);
	}
}

namespace DevExpress.XtraSplashScreen
{
	/// <summary>Keeps the splash or wait form shown through it and closes it.</summary>
	public partial class SplashScreenManager : Component
	{
		static Form splashForm;

		public static bool IsSplashFormVisible => splashForm != null && !splashForm.IsDisposed && splashForm.Visible;

		/// <summary>
		/// DevExpress takes a form type and runs the splash screen on a thread of its own, while
		/// this stub shows the given form on the calling thread and pumps messages once with
		/// DoEvents.
		/// </summary>
		public static void ShowForm(Form form)
		{
			CloseForm(false);
			splashForm = form;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.ShowInTaskbar = false;
			form.Show();
			Application.DoEvents();
		}

		public static void ShowDefaultWaitForm(string caption, string description)
		{
			Form form = new Form { FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, Size = new Size(280, 100), Text = caption ?? string.Empty, TopMost = true };
			form.Controls.Add(new Label { Text = description ?? string.Empty, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
			ShowForm(form);
		}

		public static void CloseForm() => CloseForm(true);

		public static void CloseForm(bool throwExceptionIfAlreadyClosed)
		{
			Form form = splashForm;
			splashForm = null;
			if (form == null || form.IsDisposed)
			{
				if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form has already been closed or has not been opened.");
				return;
			}
			form.Close();
			form.Dispose();
		}
	}
}

namespace DevExpress.XtraPrinting { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraCharts { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraCharts.Native
{
	public interface IChartContainer
	{
		bool Enabled { get; }
	}
}
