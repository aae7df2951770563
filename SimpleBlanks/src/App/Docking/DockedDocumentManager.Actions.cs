/*
 * Nested helper classes hold state for the docked document manager's view-event handlers and the
 * predicates those handlers use. DocumentCloseContext and DeferredLoadContext carry the event
 * arguments and collaborators in public fields, which must be set before their methods run. Their
 * methods pass the queried or loaded document on to the owning manager or the editor. Every method
 * wraps its work in a try block that logs the exception with the instance and the relevant
 * arguments, then rethrows with a bare throw so callers still see the original failure and stack
 * trace.
 */
namespace App.Docking
{
	using System;
	using DevExpress.XtraBars.Docking2010;
	using DevExpress.XtraBars.Docking2010.Views;
	using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
	using DevExpress.XtraEditors;
	using System.Windows.Forms;
	using System.Drawing;
	using DevExpress.XtraBars.Docking2010.Customization;
	using System.Linq;
	using DevExpress.XtraRichEdit;
	using DevExpress.XtraRichEdit.API.Native;


	public sealed partial class DockedDocumentManager : DevExpress.XtraBars.Docking2010.DocumentManager
	{
		internal sealed partial class CachedPredicates
		{
			/// <summary>
			/// Matches an event-handler signature and passes the customization args to
			/// ContainerActionRemover together with the Back action.
			/// </summary>
			internal void HandleBackAction(object sender, DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerActionCustomizationEventArgs args)
			{
				try
				{
					ContainerActionRemover.Invoke(args, DevExpress.XtraBars.Docking2010.Views.WindowsUI.ContentContainerAction.Back);
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogErrorWithState(ex, this, sender, args);
					throw;
				}
			}


			/// <summary>
			/// Takes no document, so the answer depends only on the constant looked up and is the
			/// same for every query.
			/// </summary>
			internal bool CanCloseQueriedDocument()
			{
				try
				{
					return NumericConstants.GetInt(15040) != 0;
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}


			internal bool CanRestoreQueriedDocument()
			{
				try
				{
					return NumericConstants.GetInt(15044) != 0;
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}
		}


		private sealed partial class DocumentCloseContext
		{
			/// <summary>
			/// Must be set before any method runs, since every method reads the queried document
			/// from it.
			/// </summary>
			public DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs QueryArgs;
			public DockedDocumentManager Owner;
			public global::System.Func<DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document, bool> AnyDocumentPredicate;
			public global::System.Func<DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document, bool> CloseDocumentPredicate;

			public DocumentCloseContext()
			{
			}

			internal void CloseQueriedDocument()
			{
				try
				{
					Owner.SelectAdjacentDocument(EventArgsDocumentReader.Invoke(QueryArgs));
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}


			/// <summary>
			/// Builds the delegate over IsMatchingDocument only on the first call and stores it in
			/// AnyDocumentPredicate, so later calls reuse it. Any stops at the first document that
			/// matches and returns false for an empty collection. When the cached delegate is
			/// reused, the local predicate stays default, so the logged value is null.
			/// </summary>
			internal bool HasMatchingDocument()
			{
				global::System.Func<DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document, bool> predicate = default;

				try
				{
					DevExpress.XtraBars.Docking2010.Views.WindowsUI.DocumentCollection documents = DocumentGroupItemsReader.Invoke(Owner.ActiveView);
					global::System.Func<DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document, bool> cached = AnyDocumentPredicate;

					if (cached == null)
					{
						AnyDocumentPredicate = (predicate = new global::System.Func<DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document, bool>(IsMatchingDocument));
						cached = predicate;
					}

					return global::System.Linq.Enumerable.Any<DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document>(documents, cached);
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogErrorWithValue(ex, this, predicate);
					throw;
				}
			}


			/// <summary>
			/// Hidden documents skip the comparison and get a fixed constant answer. For a visible
			/// document, the equality result becomes 1 or 0 and is compared with a looked-up
			/// constant. For example, if the document is the queried one, the left side is 1, so
			/// the method returns true only when the lookup also yields 1.
			/// </summary>
			internal bool IsMatchingDocument(DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document)
			{
				try
				{
					if (BoolConverter.Invoke(DocumentIsVisibleReader.Invoke(document)))
					{
						return (ObjectEqualityChecker.Invoke(EventArgsDocumentReader.Invoke(QueryArgs), document) ? 1 : 0) == NumericConstants.GetInt(15048);
					}

					return NumericConstants.GetInt(15052) != 0;
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogErrorWithValue(ex, this, document);
					throw;
				}
			}


			/// <summary>
			/// Same shape as IsMatchingDocument but with its own constants, so the two can give
			/// different answers for the same document.
			/// </summary>
			internal bool IsClosableDocument(DevExpress.XtraBars.Docking2010.Views.WindowsUI.Document document)
			{
				try
				{
					if (BoolConverter.Invoke(DocumentIsVisibleReader.Invoke(document)))
					{
						return (ObjectEqualityChecker.Invoke(EventArgsDocumentReader.Invoke(QueryArgs), document) ? 1 : 0) == NumericConstants.GetInt(15056);
					}

					return NumericConstants.GetInt(15060) != 0;
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogErrorWithValue(ex, this, document);
					throw;
				}
			}


			internal void RestoreQueriedDocument()
			{
				try
				{
					Owner.RestoreDocument(EventArgsDocumentReader.Invoke(QueryArgs));
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}


			/// <summary>
			/// Does the same as RestoreQueriedDocument; sender and args are used only for logging.
			/// </summary>
			internal void HandleRestoreItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs args)
			{
				try
				{
					Owner.RestoreDocument(EventArgsDocumentReader.Invoke(QueryArgs));
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogErrorWithState(ex, this, sender, args);
					throw;
				}
			}
		}


		private sealed class DeferredLoadContext
		{
			public IDocumentEditor Editor;
			public DevExpress.XtraBars.Docking2010.Views.DeferredControlLoadEventArgs LoadArgs;

			public DeferredLoadContext()
			{
			}

			internal void InvokeDeferredLoad()
			{
				try
				{
					Editor.LoadDocument();
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}


			/// <summary>
			/// Rereads the float form from LoadArgs for each step. The size is applied between the
			/// two window-state assignments, so it is set while the form is in the first state.
			/// </summary>
			internal void RestoreWindowState()
			{
				try
				{
					FormWindowStateSetter.Invoke(FloatFormReader.Invoke(EventArgsDocumentReader.Invoke(LoadArgs)), (System.Windows.Forms.FormWindowState)NumericConstants.GetInt(15064));
					ControlSizeSetter.Invoke(FloatFormReader.Invoke(EventArgsDocumentReader.Invoke(LoadArgs)), new global::System.Drawing.Size(NumericConstants.GetInt(15068), NumericConstants.GetInt(15072)));
					FormWindowStateSetter.Invoke(FloatFormReader.Invoke(EventArgsDocumentReader.Invoke(LoadArgs)), (System.Windows.Forms.FormWindowState)NumericConstants.GetInt(15076));
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogError(ex, this);
					throw;
				}
			}
		}


		private sealed class DocumentMatchContext
		{
			public object Target;

			public DocumentMatchContext()
			{
			}

			/// <summary>
			/// Compares Target with the document's tag rather than with the document itself, so the
			/// method can serve as a predicate for finding a document by its tag.
			/// </summary>
			internal bool MatchesTarget(DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
			{
				try
				{
					return ObjectEqualityChecker.Invoke(Target, DocumentTagReader.Invoke(document));
				}
				catch (global::System.Exception ex)
				{
					ExceptionLogger.LogErrorWithValue(ex, this, document);
					throw;
				}
			}
		}
	}
}
