/*
 * Exposes the mail-merge view through IDocumentEditor with explicit members that forward to the
 * view's own ones: Initialized maps to DocumentLoaded, IsInitialized means Document is set,
 * ShowsContextTools follows IsCheckedOut, and CanActivate follows IsLoaded.
 */
using System;
using DevExpress.XtraBars.Ribbon;

namespace App.Docking
{
	public sealed partial class MailMergeDocumentView
	{
		#region IDocumentEditor

		event EventHandler IDocumentEditor.Initialized
		{
			add { DocumentLoaded += value; }
			remove { DocumentLoaded -= value; }
		}

		bool IDocumentEditor.IsInitialized
		{
			get { return Document != null; }
		}

		bool IDocumentEditor.IsModified
		{
			get { return IsModified; }
		}

		bool IDocumentEditor.ShowsContextTools
		{
			get { return IsCheckedOut; }
		}

		bool IDocumentEditor.CanActivate
		{
			get { return IsLoaded; }
		}

		/// <summary>
		/// Toolbar and EditorControl both return the same Ribbon.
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
			LoadDocumentContent();
		}

		void IDocumentEditor.Save()
		{
			SaveChanges();
		}

		void IDocumentEditor.SaveDocument()
		{
			// SaveDocument runs UpdateAfterSave, while Save runs SaveChanges.
			UpdateAfterSave();
		}

		void IDocumentEditor.OnClose()
		{
			FinishShutdown();
		}

		#endregion IDocumentEditor
	}
}
