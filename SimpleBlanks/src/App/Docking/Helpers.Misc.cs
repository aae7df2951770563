/*
 * Stateless helpers give framework calls single named entry points: enumeration, sizes, paths,
 * version parsing, network protocol settings, file opening, XML reads, reflection, casts, string
 * joins and delegate invocation. BaseCall is the only helper here with logic of its own. It emits
 * a DynamicMethod that calls one exact method implementation, bypassing virtual dispatch.
 * BaseClosedInvoker and BaseHideApplicationButtonContentInvoker use the delegates it builds to
 * reach the RibbonForm and RibbonControl versions of overridable methods.
 */
using System;
using System.CodeDom;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace App.Docking
{
	internal static class MoveNextInvoker
	{
		/// <summary>
		/// Takes the non-generic IEnumerator, so it also advances the generic enumerators from
		/// DocumentEnumeratorProvider. Call it and get true before reading Current.
		/// </summary>
		internal static bool Invoke(IEnumerator argEnumerator) => argEnumerator.MoveNext();
	}

	internal static class SizeHeightReader
	{
		/// <summary>
		/// The Size is passed by reference to avoid copying the struct; it is only read.
		/// </summary>
		internal static int Invoke(ref Size argSize) => argSize.Height;
	}

	internal static class ControlSizeReader
	{
		internal static Size Invoke(Control argControl) => argControl.Size;
	}

	internal static class ControlSizeSetter
	{
		internal static void Invoke(Control argControl, Size argSize) => argControl.Size = argSize;
	}

	internal static class ExecutablePathReader
	{
		internal static string Invoke() => Application.ExecutablePath;
	}

	internal static class FileNameWithoutExtensionGetter
	{
		internal static string Invoke(string argPath) => Path.GetFileNameWithoutExtension(argPath);
	}

	internal static class VersionTryParser
	{
		/// <summary>
		/// argVersion is overwritten on every call. For example, "1.2.3" returns true with Version
		/// 1.2.3, and "abc" returns false and leaves argVersion null.
		/// </summary>
		internal static bool Call(string argText, ref Version argVersion) => Version.TryParse(argText, out argVersion);
	}

	internal static class CurrentThreadReader
	{
		internal static Thread Call() => Thread.CurrentThread;
	}

	internal static class SecurityProtocolSetter
	{
		/// <summary>
		/// Sets the protocols for the whole process, affecting connections made after this call;
		/// several SecurityProtocolType flags can be combined with a bitwise OR.
		/// </summary>
		internal static void Call(SecurityProtocolType argProtocol) => ServicePointManager.SecurityProtocol = argProtocol;
	}

	internal static class FileOpener
	{
		/// <summary>
		/// The caller owns the returned stream and must dispose it to release the file handle.
		/// </summary>
		internal static FileStream Call(string argPath, FileMode argMode) => File.Open(argPath, argMode);
	}

	internal static class IgnoreCaseEqualityChecker
	{
		/// <summary>
		/// Compares by character code, ignoring case. Two nulls are equal; a null and a non-null
		/// string are not.
		/// </summary>
		internal static bool Invoke(string argFirst, string argSecond) => string.Equals(argFirst, argSecond, StringComparison.OrdinalIgnoreCase);
	}

	internal static class PlatformReader
	{
		internal static PlatformID Invoke(OperatingSystem argSystem) => argSystem.Platform;
	}

	internal static class InnerTextReader
	{
		internal static string Invoke(XmlNode argNode) => argNode.InnerText;
	}

	internal static class XmlAttributeReader
	{
		/// <summary>
		/// Returns an empty string, not null, when the element has no attribute with that name.
		/// </summary>
		internal static string Invoke(XmlElement argElement, string argName) => argElement.GetAttribute(argName);
	}

	internal static class IconBitmapConverter
	{
		internal static Bitmap Invoke(Icon argIcon) => argIcon.ToBitmap();

		internal static Bitmap Call(Icon argIcon) => argIcon.ToBitmap();
	}

	internal static class ApplicationSettingsFactory
	{
		internal static SimpleFramework.Classes.Settings.ApplicationSettings Invoke() => new SimpleFramework.Classes.Settings.ApplicationSettings();
	}

	internal static class IntArrayLengthHelper
	{
		internal static int GetLength(int[] argItems) => argItems.Length;
	}

	internal static class ObjectArrayFactory
	{
		/// <summary>
		/// A negative length throws OverflowException; zero gives an empty array.
		/// </summary>
		internal static object[] CreateArray(int argLength) => new object[argLength];
	}

	internal static class EventHandlerRaiser
	{
		/// <summary>
		/// Invoke, Execute and Raise are identical. Each calls argHandler directly, so a null
		/// handler throws NullReferenceException.
		/// </summary>
		internal static void Invoke(EventHandler argHandler, object argSender, EventArgs argArgs) => argHandler(argSender, argArgs);

		internal static void Execute(EventHandler argHandler, object argSender, EventArgs argArgs) => argHandler(argSender, argArgs);

		internal static void Raise(EventHandler argHandler, object argSender, EventArgs argArgs) => argHandler(argSender, argArgs);
	}

	internal static class MemberLookup
	{
		/// <summary>
		/// Returns null when no method matches, and throws AmbiguousMatchException when several
		/// overloads match the name and flags.
		/// </summary>
		internal static MethodInfo Invoke(Type argType, string argName, BindingFlags argFlags) => argType.GetMethod(argName, argFlags);
	}

	internal static class MethodInfoInvoker
	{
		/// <summary>
		/// Pass a null target for static methods. An exception thrown by the called method arrives
		/// wrapped in TargetInvocationException.
		/// </summary>
		internal static object Execute(MethodInfo argMethod, object argTarget, object[] argArguments) => argMethod.Invoke(argTarget, argArguments);
	}

	internal static class MessageTextReader
	{
		internal static string Execute(Tuple<string, string> argMessage) => argMessage.Item2;
	}

	internal static class ReportKindCaster
	{
		/// <summary>
		/// An unboxing cast: a null argValue throws NullReferenceException, and a boxed value of an
		/// unrelated type throws InvalidCastException.
		/// </summary>
		internal static ReportKind Unbox(object argValue) => (ReportKind)argValue;
	}

	internal static class FourPartConcatenator
	{
		/// <summary>
		/// Create and Invoke are identical. string.Concat treats null parts as empty, so ("a",
		/// null, "b", "c") gives "abc".
		/// </summary>
		internal static string Create(string argFirst, string argSecond, string argThird, string argFourth) => string.Concat(argFirst, argSecond, argThird, argFourth);

		internal static string Invoke(string argFirst, string argSecond, string argThird, string argFourth) => string.Concat(argFirst, argSecond, argThird, argFourth);
	}

	internal static class TypeAssemblyReader
	{
		internal static Assembly Invoke(Type argType) => argType.Assembly;
	}

	internal static class FontFactory
	{
		internal static Font Create(string argFamily, float argSize, FontStyle argStyle, GraphicsUnit argUnit, byte argCharSet) => new Font(argFamily, argSize, argStyle, argUnit, argCharSet);
	}

	internal static class PrimitiveExpressionFactory
	{
		internal static CodePrimitiveExpression Create(object argValue) => new CodePrimitiveExpression(argValue);
	}

	internal static class WriterTextReader
	{
		internal static string Invoke(StringWriter argWriter) => argWriter.ToString();
	}

	internal static class FileDialogFilterSetter
	{
		internal static void Invoke(FileDialog argDialog, string argFilter) => argDialog.Filter = argFilter;
	}

	internal static class ObservableValueTryCaster
	{
		/// <summary>
		/// These TryCast helpers return null when argValue is null or of another type; they do not
		/// throw.
		/// </summary>
		internal static ObservableValue TryCast(object argValue) => argValue as ObservableValue;
	}

	internal static class MainApplicationTryCaster
	{
		internal static MainApplication TryCast(object argValue) => argValue as MainApplication;
	}

	internal static class SettingsPanelTryCaster
	{
		internal static SettingsPanel TryCast(object argValue) => argValue as SettingsPanel;
	}

	internal static class BaseCall
	{
		/// <summary>
		/// Builds a delegate of type T that calls the named instance method of argType with a
		/// non-virtual call. T's first parameter is the instance, and its remaining parameters
		/// follow argParameters in order.
		/// </summary>
		internal static T Create<T>(Type argType, string argName, params Type[] argParameters) where T : class
		{
			// Public and non-public instance methods are searched, matching parameter types
			// exactly. With no match, loMethod is null and the next use of it throws
			// NullReferenceException.
			MethodInfo loMethod = argType.GetMethod(argName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, argParameters, null);
			// The instance occupies slot 0, shifting the method's own parameters up by one. For
			// OnClosed(EventArgs) this gives [RibbonForm, EventArgs].
			Type[] loTypes = new Type[argParameters.Length + 1];
			loTypes[0] = argType;
			Array.Copy(argParameters, 0, loTypes, 1, argParameters.Length);
			// The owner is argType and visibility checks are skipped, so the emitted body may call
			// protected or private members of argType.
			DynamicMethod loCall = new DynamicMethod(argName, loMethod.ReturnType, loTypes, argType, true);
			ILGenerator loIL = loCall.GetILGenerator();
			for (short i = 0; i < loTypes.Length; i++)
			{
				// Pushes every argument in order, including the instance in argument 0, onto the
				// evaluation stack.
				loIL.Emit(OpCodes.Ldarg, i);
			}
			// OpCodes.Call, unlike Callvirt, invokes exactly loMethod. An override in a subclass
			// of argType is not reached.
			loIL.Emit(OpCodes.Call, loMethod);
			loIL.Emit(OpCodes.Ret);
			// CreateDelegate throws if T's signature does not match the emitted parameter and
			// return types.
			return loCall.CreateDelegate(typeof(T)) as T;
		}
	}
}
