/*
 * Wraps single framework and DevExpress calls as static one-line methods: constructors, collection
 * adds, view actions, and string, file and process helpers. Most of them forward their arguments
 * and return the callee's result unchanged, and some classes expose the same call under two or
 * three method names. The three base invokers instead build a delegate through BaseCall.Create on
 * first use and cache it in a static field, so later calls reuse it.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;

namespace App.Docking
{
	/// <summary>
	/// The message is passed by ref so changes a handler makes to it, such as its Result, reach the
	/// caller.
	/// </summary>
	internal delegate void WndProcCall(RibbonForm argForm, ref Message argMessage);

	#region Factories

	internal static class AlertControlFactory
	{
		internal static AlertControl Call() => new AlertControl();
	}

	internal static class BaseContentContainerArrayFactory
	{
		/// <summary>
		/// Every slot of the returned array starts as null.
		/// </summary>
		internal static BaseContentContainer[] CreateArray(int argLength) => new BaseContentContainer[argLength];
	}

	internal static class CodeProviderFactory
	{
		/// <summary>
		/// Throws when no provider is configured for the given language name.
		/// </summary>
		internal static CodeDomProvider Create(string argLanguage) => CodeDomProvider.CreateProvider(argLanguage);
	}

	internal static class DelegateActionFactory
	{
		internal static DelegateAction InvokeStatic(Func<bool> argCanExecute, Action argExecute) => new DelegateAction(argCanExecute, argExecute);
	}

	internal static class DocumentFilterFactory
	{
		internal static MainRibbonForm.CustomRibbonViewInfo.DocumentFilter Invoke() => new MainRibbonForm.CustomRibbonViewInfo.DocumentFilter();
	}

	internal static class GroupFactory
	{
		/// <summary>
		/// The new group is created inside argParent, not detached from it.
		/// </summary>
		internal static LayoutControlGroup Invoke(LayoutControlGroup argParent) => argParent.AddGroup();
	}

	internal static class GuidFactory
	{
		internal static Guid Call() => Guid.NewGuid();
	}

	internal static class StringWriterFactory
	{
		internal static StringWriter Create() => new StringWriter();
	}

	internal static class LayoutItemAdder
	{
		/// <summary>
		/// Adds a new item to the group and returns it.
		/// </summary>
		internal static LayoutControlItem Invoke(LayoutControlGroup argGroup) => argGroup.AddItem();
	}

	internal static class LocalizerFactory
	{
		internal static Localizer Create() => new Localizer();
	}

	internal static class ColorPickEditFactory
	{
		internal static ColorPickEdit Create() => new ColorPickEdit();
	}

	internal static class NoDocumentsDocumentFactory
	{
		internal static BaseDocument Get() => new DevExpress.XtraBars.Docking2010.Views.NoDocuments.Document();
	}

	#endregion

	#region Collections

	internal static class ActionListAdder
	{
		/// <summary>
		/// Returns the collection's own bool result from Add, not a new check.
		/// </summary>
		internal static bool Invoke(ContentContainerActionCollection argActions, IContentContainerAction argAction) => argActions.Add(argAction);
	}

	internal static class DocumentAdder
	{
		internal static bool Invoke(BaseDocumentCollection argDocuments, BaseDocument argDocument) => argDocuments.Add(argDocument);
	}

	internal static class ElementListAdder
	{
		/// <summary>
		/// Returns the index IList.Add assigned to the element.
		/// </summary>
		internal static int Invoke(IList argElements, TileItemElement argElement) => argElements.Add(argElement);
	}

	#endregion

	#region View and control calls

	internal static class DocumentCloser
	{
		/// <summary>
		/// Returns the controller's result, so callers learn whether the close went through.
		/// </summary>
		internal static bool Invoke(IBaseViewController argController, BaseDocument argDocument) => argController.Close(argDocument);
	}

	internal static class ContainerActivator
	{
		internal static void Invoke(WindowsUIView argView, IContentContainer argContainer) => argView.ActivateContainer(argContainer);
	}

	internal static class ViewEndInitInvoker
	{
		internal static void Invoke(BaseView argView) => argView.EndInit();
	}

	internal static class ControlAdder
	{
		internal static void Apply(Control.ControlCollection argControls, Control argControl) => argControls.Add(argControl);
	}

	internal static class BeginInvoker
	{
		/// <summary>
		/// Queues the delegate on the control's UI thread and returns at once. The control's handle
		/// must already exist.
		/// </summary>
		internal static IAsyncResult Invoke(Control argControl, Delegate argMethod) => argControl.BeginInvoke(argMethod);
	}

	internal static class BaseShownInvoker
	{
		static Action<RibbonForm, EventArgs> baseOnShown;

		/// <summary>
		/// The delegate is built once from RibbonForm, "OnShown" and the EventArgs parameter type,
		/// then cached. BaseLoadInvoker does the same for OnLoad.
		/// </summary>
		internal static void Invoke(RibbonForm argForm, EventArgs argArgs) => (baseOnShown ?? (baseOnShown = BaseCall.Create<Action<RibbonForm, EventArgs>>(typeof(RibbonForm), "OnShown", typeof(EventArgs))))(argForm, argArgs);
	}

	internal static class BaseLoadInvoker
	{
		static Action<RibbonForm, EventArgs> baseOnLoad;

		internal static void Invoke(RibbonForm argForm, EventArgs argArgs) => (baseOnLoad ?? (baseOnLoad = BaseCall.Create<Action<RibbonForm, EventArgs>>(typeof(RibbonForm), "OnLoad", typeof(EventArgs))))(argForm, argArgs);
	}

	internal static class BaseWndProcInvoker
	{
		static WndProcCall baseWndProc;

		/// <summary>
		/// MakeByRefType matches WndProc's ref Message parameter, which the WndProcCall delegate
		/// shape also requires.
		/// </summary>
		internal static void Invoke(RibbonForm argForm, ref Message argMessage) => (baseWndProc ?? (baseWndProc = BaseCall.Create<WndProcCall>(typeof(RibbonForm), "WndProc", typeof(Message).MakeByRefType())))(argForm, ref argMessage);
	}

	#endregion

	#region Framework calls

	internal static class ColorToArgbInvoker
	{
		/// <summary>
		/// Packs the color as 0xAARRGGBB into a signed int, so opaque colors come out negative.
		/// </summary>
		internal static int InvokeStatic(ref Color argColor) => argColor.ToArgb();
	}

	internal static class ComponentDisposer
	{
		/// <summary>
		/// Dispose, Execute and Invoke are identical.
		/// </summary>
		internal static void Dispose(IDisposable argValue) => argValue.Dispose();
		internal static void Execute(IDisposable argValue) => argValue.Dispose();
		internal static void Invoke(IDisposable argValue) => argValue.Dispose();
	}

	internal static class StringConcatenator
	{
		/// <summary>
		/// string.Concat treats a null argument as empty, so it never returns null.
		/// </summary>
		internal static string Invoke(string argFirst, string argSecond) => string.Concat(argFirst, argSecond);
		internal static string InvokeStatic(string argFirst, string argSecond) => string.Concat(argFirst, argSecond);
	}

	internal static class EnumValueCheck
	{
		internal static bool Invoke(Type argEnumType, object argValue) => Enum.IsDefined(argEnumType, argValue);
	}

	internal static class FileExistsChecker
	{
		/// <summary>
		/// File.Exists returns false instead of throwing for null, invalid or inaccessible paths.
		/// </summary>
		internal static bool Call(string argPath) => File.Exists(argPath);
	}

	internal static class ProgramsFolderReader
	{
		/// <summary>
		/// Returns the current user's Start menu Programs folder.
		/// </summary>
		internal static string Call() => Environment.GetFolderPath(Environment.SpecialFolder.Programs);
	}

	internal static class LowerInvariantConverter
	{
		internal static string Invoke(string argText) => argText.ToLowerInvariant();
	}

	internal static class TwoArgStringFormatter
	{
		internal static string Call(string argFormat, object argFirst, object argSecond) => string.Format(argFormat, argFirst, argSecond);
		internal static string Invoke(string argFormat, object argFirst, object argSecond) => string.Format(argFormat, argFirst, argSecond);
	}

	internal static class ProcessStarter
	{
		/// <summary>
		/// The returned Process can be null when no new process is started.
		/// </summary>
		internal static Process Call(string argTarget) => Process.Start(argTarget);
	}

	internal static class XmlStreamDeserializer
	{
		/// <summary>
		/// Returns an untyped object that callers cast; malformed input throws
		/// InvalidOperationException.
		/// </summary>
		internal static object Invoke(XmlSerializer argSerializer, Stream argStream) => argSerializer.Deserialize(argStream);
	}

	#endregion
}
