/*
 * Implements the IDocumentEditor members of the partial DocumentEditorPanel explicitly and maps
 * them onto the panel's own state, its SnapControl and its ribbon. It also adds convenience
 * properties over that state and a small helper that registers a spell-check dictionary.
 */
using System;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSpellChecker;

namespace App.Docking
{
	public sealed partial class DocumentEditorPanel
	{
		#region Properties

		public MainApplication Host
		{
			get { return application; }
		}

		public BaseDocument BaseDoc
		{
			get { return document; }
		}

		public string FileName
		{
			get { return Filename; }
			set { Filename = value; }
		}

		public string DefaultFileName
		{
			get { return NewDocumentName; }
		}

		public ObservableValue DocumentInfo
		{
			get { return BlankDocument; }
		}

		/// <summary>
		/// Checked out means the editor is writable, read straight from the SnapControl's ReadOnly
		/// flag.
		/// </summary>
		public bool IsCheckedOut
		{
			get { return !snapControl.ReadOnly; }
		}

		#endregion Properties

		#region IDocumentEditor

		event EventHandler IDocumentEditor.Initialized
		{
			add { initializedHandler += value; }
			remove { initializedHandler -= value; }
		}

		bool IDocumentEditor.IsInitialized
		{
			// Initialized means a BaseDocument has been assigned.
			get { return BaseDocument != null; }
		}

		bool IDocumentEditor.IsLoaded
		{
			get { return IsReady; }
		}

		bool IDocumentEditor.IsModified
		{
			get { return IsModified; }
		}

		bool IDocumentEditor.ShowsContextTools
		{
			// Checks the disk on every read, so deleting the file hides the tools even while the
			// document is locked.
			get { return IsLocked && System.IO.File.Exists(Filename); }
		}

		bool IDocumentEditor.CanActivate
		{
			get { return IsReady; }
		}

		/// <summary>
		/// Toolbar and EditorControl both return the same ribbon.
		/// </summary>
		RibbonControl IDocumentEditor.Toolbar
		{
			get { return Ribbon; }
		}

		RibbonControl IDocumentEditor.EditorControl
		{
			get { return Ribbon; }
		}

		void IDocumentEditor.LoadDocument()
		{
			SaveDocument();
		}

		/// <summary>
		/// Saves through the SnapControl directly.
		/// </summary>
		void IDocumentEditor.Save()
		{
			snapControl.SaveDocument();
		}

		void IDocumentEditor.OnClose()
		{
			FinishShutdown();
		}

		#endregion IDocumentEditor

		private sealed class LoadedDictionary
		{
			public DocumentEditorPanel Owner;
			public ISpellCheckerDictionary Dictionary;

			/// <summary>
			/// The Contains check means repeated calls register the dictionary only once. Owner
			/// must be set before calling.
			/// </summary>
			internal void AddToSpellChecker()
			{
				if (!Owner.spellChecker.Dictionaries.Contains(Dictionary))
					Owner.spellChecker.Dictionaries.Add(Dictionary);
			}
		}
	}
}
