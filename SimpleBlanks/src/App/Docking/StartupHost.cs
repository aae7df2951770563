/*
 * Holds application-wide startup state and loads spell-checker dictionaries on a thread-pool
 * worker. LoadDictionaries copies its input and sets IsLoading. The worker then loads each
 * dictionary that is not yet loaded, adds it to LoadedDictionaries under a lock and raises
 * LoadCompleted with it; a dictionary that fails is logged and skipped. However the loop ends,
 * IsLoading is cleared and LoadCompleted is raised once more with a null sender. OfficeViewHost
 * records the active editor and activates that editor's document in its view.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraSpellChecker;

namespace App.Docking {
    /// <summary>
    /// Shared state of the startup: workspaces, spell checker dictionaries loaded in the background
    /// and the host of the active office document.
    /// </summary>
    public static class StartupHost {
        private static readonly WorkspaceManager workspaceManager = new WorkspaceManager();
        private static readonly List<ISpellCheckerDictionary> loadedDictionaries = new List<ISpellCheckerDictionary>();
        private static readonly OfficeViewHost officeHost = new OfficeViewHost();
        /// <summary>
        /// The flag is volatile so that other threads polling IsLoading see the worker's writes
        /// promptly.
        /// </summary>
        private static volatile bool isLoading;

        /// <summary>
        /// Raised with each loaded dictionary as sender, and with a null sender when loading is over.
        /// </summary>
        public static event EventHandler LoadCompleted;

        public static WorkspaceManager WorkspaceManager {
            get { return workspaceManager; }
        }

        public static List<ISpellCheckerDictionary> LoadedDictionaries {
            get { return loadedDictionaries; }
        }

        public static bool IsLoading {
            get { return isLoading; }
        }

        public static OfficeViewHost OfficeHost {
            get { return officeHost; }
        }

        /// <summary>
        /// Loads the dictionaries on a worker thread.
        /// </summary>
        public static void LoadDictionaries(IEnumerable<ISpellCheckerDictionary> dictionaries) {
            // The input is copied on the calling thread, so later changes to the caller's
            // collection cannot affect the worker.
            List<ISpellCheckerDictionary> pending = new List<ISpellCheckerDictionary>(dictionaries);
            isLoading = true;
            ThreadPool.QueueUserWorkItem(delegate {
                try {
                    foreach (ISpellCheckerDictionary dictionary in pending) {
                        try {
                            if (!dictionary.Loaded)
                                dictionary.Load();
                        } catch (Exception ex) {
                            ExceptionLogger.LogErrorWithValue(ex, typeof(StartupHost), dictionary);
                            continue;
                        }
                        // The shared list is written from the worker, so readers of
                        // LoadedDictionaries need the same lock.
                        lock (loadedDictionaries)
                            loadedDictionaries.Add(dictionary);
                        // Handlers run on the thread-pool thread, so UI code must marshal to its
                        // own thread.
                        RaiseLoadCompleted(dictionary);
                    }
                } finally {
                    isLoading = false;
                    RaiseLoadCompleted(null);
                }
            });
        }

        private static void RaiseLoadCompleted(object sender) {
            EventHandler handler = LoadCompleted;
            if (handler != null)
                handler(sender, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Keeps the active office document and brings its document forward.
    /// </summary>
    public sealed class OfficeViewHost {
        public DocumentEditorPanel ActiveOffice { get; private set; }

        public void SetActiveOffice(DocumentEditorPanel editor) {
            ActiveOffice = editor;
            BaseDocument document = editor == null ? null : editor.BaseDocument;
            // ActiveOffice is updated even when no document or view exists; only the activation is
            // skipped.
            if (document == null || document.Manager == null || document.Manager.View == null)
                return;
            // The document is activated only when it is not already the active one.
            if (document.Manager.View.ActiveDocument != document)
                document.Manager.View.Controller.Activate(document);
        }
    }
}
