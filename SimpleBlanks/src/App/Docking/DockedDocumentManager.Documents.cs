/*
 * Adds container accessors, layout setup and document event forwarding to the partial
 * DockedDocumentManager, including its nested helper contexts. Several properties are aliases:
 * MainContainer and StartContainer return one container, and four others return one document
 * group, while ActiveContainer asks the view instead. Every method here logs failures through
 * ExceptionLogger with its local state and then rethrows with throw;, which keeps the original
 * stack trace.
 */
#region Using Directives

using System;
using System.Linq;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

#endregion Using Directives

namespace App.Docking
{
	public sealed partial class DockedDocumentManager : DocumentManager
	{
		#region Properties

		public BaseContentContainer MainContainer
		{
			get { return contentContainer; }
		}

		public BaseContentContainer StartContainer
		{
			get { return contentContainer; }
		}

		public DocumentGroup GroupContainer
		{
			get { return documentGroup; }
		}

		public DocumentGroup DocumentContainer
		{
			get { return documentGroup; }
		}

		public DocumentGroup ActiveDocumentGroup
		{
			get { return documentGroup; }
		}

		public DocumentGroup ActiveView
		{
			get { return documentGroup; }
		}

		/// <summary>
		/// Returns null when the view is not a WindowsUIView or when its active container is not a
		/// DocumentGroup.
		/// </summary>
		public DocumentGroup ActiveContainer
		{
			get
			{
				WindowsUIView loView = View as WindowsUIView;
				return loView == null ? null : loView.ActiveContentContainer as DocumentGroup;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Sets the view's caption visibility from the main form's window state, picking one of two
		/// constants depending on whether that state is Normal. Nothing happens when the view is
		/// not a WindowsUIView.
		/// </summary>
		public void InitializeLayout()
		{
			WindowsUIView loView = null;

			try
			{
				loView = WindowsUIViewTryCaster.TryCast(ManagerViewReader.Call(this));
				if (loView != null)
				{
					ViewShowCaptionSetter.Invoke(loView, (DevExpress.Utils.DefaultBoolean)((FormWindowStateReader.Invoke(appShell.MainForm) == System.Windows.Forms.FormWindowState.Normal) ? NumericConstants.GetInt(11764) : NumericConstants.GetInt(11760)));
				}
			}
			catch (Exception loException)
			{
				ExceptionLogger.LogErrorWithValue(loException, this, loView);
				throw;
			}
		}

		#endregion Methods

		#region Event Handlers

		/// <summary>
		/// Ignores documents that have no Form, which then neither raise LayoutChanged nor trigger
		/// a visibility update. Other documents raise LayoutChanged with the document as sender
		/// before visibility is recomputed.
		/// </summary>
		private void OnDocumentAdded(object argSender, DocumentEventArgs argArgs)
		{
			System.EventHandler loHandler = null;

			try
			{
				if (argArgs.Document.Form == null)
				{
					return;
				}

				// The handler is copied to a local so the null check and the call see the same
				// delegate.
				loHandler = LayoutChanged;
				if (loHandler != null)
				{
					loHandler(argArgs.Document, EventArgs.Empty);
				}

				UpdateDocumentVisibility();
			}
			catch (Exception loException)
			{
				ExceptionLogger.LogErrorWithValues(loException, this, argSender, argArgs, loHandler);
				throw;
			}
		}

		#endregion Event Handlers

		internal sealed partial class CachedPredicates
		{
			internal void CancelNavigationBars(object argSender, NavigationBarsCancelEventArgs argArgs)
			{
				try
				{
					// Cancel is true exactly when the looked-up constant is nonzero.
					argArgs.Cancel = NumericConstants.GetInt(15032) != 0;
				}
				catch (Exception loException)
				{
					ExceptionLogger.LogErrorWithState(loException, this, argSender, argArgs);
					throw;
				}
			}
		}

		private sealed partial class DocumentCloseContext
		{
			internal void CloseMatchingDocuments()
			{
				Func<Document, bool> loPredicate = null;

				try
				{
					// The predicate delegate is created on the first call and cached for later
					// calls.
					loPredicate = CloseDocumentPredicate ?? (CloseDocumentPredicate = new Func<Document, bool>(IsClosableDocument));
					// ToList collects the matches first, so closing documents, which can change
					// the group's items, doesn't happen while they are being enumerated.
					foreach (Document loDocument in DocumentGroupItemsReader.Invoke(Owner.ActiveView).Where(loPredicate).ToList())
					{
						Owner.View.Controller.Close(loDocument);
					}
				}
				catch (Exception loException)
				{
					ExceptionLogger.LogErrorWithValue(loException, this, loPredicate);
					throw;
				}
			}
		}

		private sealed partial class ButtonClickContext
		{
			/// <summary>
			/// Re-raises the owning manager's ContentContainerChanged with the original sender and
			/// arguments, and does nothing when no one is subscribed.
			/// </summary>
			internal void OnContentContainerChanged(object argSender, ContentContainerEventArgs argArgs)
			{
				System.EventHandler<ContentContainerEventArgs> loHandler = null;

				try
				{
					loHandler = viewContext.owner.manager.ContentContainerChanged;
					if (loHandler != null)
					{
						loHandler(argSender, argArgs);
					}
				}
				catch (Exception loException)
				{
					ExceptionLogger.LogErrorWithValues(loException, this, argSender, argArgs, loHandler);
					throw;
				}
			}

			/// <summary>
			/// Passes view activation through to the manager's OnActiveDocumentChanged.
			/// </summary>
			internal void OnViewDocumentActivated(object argSender, DocumentEventArgs argArgs)
			{
				try
				{
					viewContext.owner.manager.OnActiveDocumentChanged(argSender, argArgs);
				}
				catch (Exception loException)
				{
					ExceptionLogger.LogErrorWithState(loException, this, argSender, argArgs);
					throw;
				}
			}
		}
	}
}
