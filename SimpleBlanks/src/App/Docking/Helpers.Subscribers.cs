/*
 * Thin static wrappers that attach a handler to one event of a DevExpress view, alert, editor or
 * rich text control, or of a WinForms form, plus one that removes a delegate from an invocation
 * list. Each attaches with +=, so a handler stays subscribed until something removes it from that
 * event.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace App.Docking
{
	/// <summary>
	/// Attaching the same handler twice makes it run twice for each event, because += does not
	/// check for duplicates.
	/// </summary>
	internal static class DocumentClosingSubscriber
	{
		internal static void Invoke(BaseView argView, DocumentCancelEventHandler argHandler) => argView.DocumentClosing += argHandler;
	}

	internal static class ContainerActivatedSubscriber
	{
		internal static void Invoke(WindowsUIView argView, ContentContainerEventHandler argHandler) => argView.ContentContainerActivated += argHandler;
	}

	internal static class AlertClickSubscriber
	{
		internal static void Invoke(AlertControl argControl, AlertClickEventHandler argHandler) => argControl.AlertClick += argHandler;
	}

	internal static class EditValueChangedSubscriber
	{
		internal static void Invoke(BaseEdit argEditor, EventHandler argHandler) => argEditor.EditValueChanged += argHandler;
	}

	internal static class QueryControlSubscriber
	{
		internal static void Invoke(BaseView argView, QueryControlEventHandler argHandler) => argView.QueryControl += argHandler;
	}

	internal static class FloatingSubscriber
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.Floating += argHandler;
	}

	internal static class CustomDrawActiveViewSubscriber
	{
		internal static void Invoke(RichEditControl argControl, RichEditViewCustomDrawEventHandler argHandler) => argControl.CustomDrawActiveView += argHandler;
	}

	internal static class DocumentRemovedSubscriber
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.DocumentRemoved += argHandler;
	}

	internal static class InputLanguageChangedSubscriber
	{
		internal static void Invoke(Form argForm, InputLanguageChangedEventHandler argHandler) => argForm.InputLanguageChanged += argHandler;
	}

	internal static class DocumentClosedSubscriber
	{
		internal static void Invoke(BaseView argView, DocumentEventHandler argHandler) => argView.DocumentClosed += argHandler;
	}

	/// <summary>
	/// Delegate.Remove takes the last occurrence of argValue's invocation list out of argSource and
	/// returns the result, which is null when nothing remains. argSource itself is left unchanged,
	/// so the caller must store the returned delegate.
	/// </summary>
	internal static class DelegateRemover
	{
		internal static Delegate Invoke(Delegate argSource, Delegate argValue) => Delegate.Remove(argSource, argValue);
	}
}
