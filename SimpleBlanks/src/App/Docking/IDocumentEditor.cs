/*
 * Contract for a document editor that raises Initialized, reports its load and modification state,
 * exposes three ribbon controls and offers load, save and close operations.
 */
using System;
using DevExpress.XtraBars.Ribbon;

namespace App.Docking
{
	public interface IDocumentEditor
	{
		event EventHandler Initialized;

		bool IsInitialized { get; }

		bool IsLoaded { get; }

		bool IsModified { get; }

		bool ShowsContextTools { get; }

		bool CanActivate { get; }

		RibbonControl Ribbon { get; }

		RibbonControl Toolbar { get; }

		RibbonControl EditorControl { get; }

		void LoadDocument();

		void Save();

		void SaveDocument();

		void OnClose();
	}
}
