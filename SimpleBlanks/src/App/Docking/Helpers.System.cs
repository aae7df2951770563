/*
 * One-line static wrappers over .NET base calls: string checks and formatting, paths and special
 * folders, the thread pool, thread cultures, the security protocol setting, building versions and
 * icons, registry reads, XML loading and deserialization, enum parsing, type handles, the Visual
 * Basic application model's command lines and main form, window-message fields, and a few property
 * reads. Several classes expose the same call under two or three names, such as Invoke, Call and
 * Execute, and these return the same result. None adds checks of its own, so each keeps the null
 * and error behavior of the call it wraps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace App.Docking
{
	internal static class IntToStringConverter
	{
		/// <summary>
		/// The ref parameter is only read; ToString formats with the current culture, so a negative
		/// value such as -5 uses that culture's negative sign.
		/// </summary>
		internal static string Invoke(ref int argValue) => argValue.ToString();
	}

	internal static class StringArrayLength
	{
		internal static int GetLength(string[] argItems) => argItems.Length;
	}

	internal static class StringFormatter
	{
		internal static string Call(string argFormat, object argFirst, object argSecond, object argThird) => string.Format(argFormat, argFirst, argSecond, argThird);
	}

	internal static class StringTryCaster
	{
		internal static string TryCast(object argValue) => argValue as string;
	}

	internal static class StringUtility
	{
		/// <summary>
		/// All three methods return true for null and for a zero-length string; a string of spaces
		/// such as "  " returns false.
		/// </summary>
		internal static bool Call(string argText) => string.IsNullOrEmpty(argText);
		internal static bool IsNullOrEmpty(string argText) => string.IsNullOrEmpty(argText);
		internal static bool Invoke(string argText) => string.IsNullOrEmpty(argText);
	}

	internal static class StringTrimmer
	{
		/// <summary>
		/// Throws NullReferenceException on null and removes only leading and trailing white space.
		/// </summary>
		internal static string Invoke(string argText) => argText.Trim();
	}

	internal static class PathCombiner
	{
		/// <summary>
		/// When argSecond is a rooted path, Path.Combine returns it unchanged and drops argFirst.
		/// </summary>
		internal static string Invoke(string argFirst, string argSecond) => Path.Combine(argFirst, argSecond);
		internal static string Call(string argFirst, string argSecond) => Path.Combine(argFirst, argSecond);
	}

	internal static class FolderPathResolver
	{
		internal static string Invoke(Environment.SpecialFolder argFolder) => Environment.GetFolderPath(argFolder);
	}

	internal static class WorkItemQueuer
	{
		/// <summary>
		/// Returns true once the callback is queued; it runs later on a pool thread, so the caller
		/// cannot assume it has run when this returns.
		/// </summary>
		internal static bool Invoke(WaitCallback argCallback) => ThreadPool.QueueUserWorkItem(argCallback);
	}

	internal static class CurrentCultureSetter
	{
		/// <summary>
		/// CurrentCulture drives number and date formatting, while the CurrentUICulture set by
		/// UiCultureSetter drives which localized resources are loaded.
		/// </summary>
		internal static void Invoke(Thread argThread, CultureInfo argCulture) => argThread.CurrentCulture = argCulture;
	}

	internal static class UiCultureSetter
	{
		internal static void Invoke(Thread argThread, CultureInfo argCulture) => argThread.CurrentUICulture = argCulture;
	}

	internal static class CurrentUiCultureReader
	{
		/// <summary>
		/// Both methods read the calling thread's UI culture.
		/// </summary>
		internal static CultureInfo Call() => CultureInfo.CurrentUICulture;
		internal static CultureInfo Execute() => CultureInfo.CurrentUICulture;
	}

	internal static class CultureNameReader
	{
		internal static string GetCultureName(CultureInfo argCulture) => argCulture.Name;
	}

	internal static class SecurityProtocolReader
	{
		/// <summary>
		/// Reads the process-wide ServicePointManager setting, a flags value that can combine
		/// several protocols.
		/// </summary>
		internal static SecurityProtocolType Call() => ServicePointManager.SecurityProtocol;
	}

	internal static class VersionFactory
	{
		/// <summary>
		/// Throws ArgumentOutOfRangeException when any of the four parts is negative.
		/// </summary>
		internal static Version Call(int argMajor, int argMinor, int argBuild, int argRevision) => new Version(argMajor, argMinor, argBuild, argRevision);
	}

	internal static class IconFactory
	{
		/// <summary>
		/// Builds an icon of the requested size from the image in argIcon closest to that size;
		/// both names behave the same.
		/// </summary>
		internal static Icon Invoke(Icon argIcon, int argWidth, int argHeight) => new Icon(argIcon, argWidth, argHeight);
		internal static Icon Call(Icon argIcon, int argWidth, int argHeight) => new Icon(argIcon, argWidth, argHeight);
	}

	internal static class RegistrySubKeyOpener
	{
		/// <summary>
		/// Opens the key read-only and returns null when the sub key does not exist, so callers
		/// must check the result before reading from it.
		/// </summary>
		internal static RegistryKey Invoke(RegistryKey argKey, string argPath) => argKey.OpenSubKey(argPath);
	}

	internal static class RegistryValueReader
	{
		/// <summary>
		/// Returns argDefault when the named value is absent.
		/// </summary>
		internal static object Invoke(RegistryKey argKey, string argName, object argDefault) => argKey.GetValue(argName, argDefault);
	}

	internal static class StringReaderFactory
	{
		internal static StringReader Call(string argText) => new StringReader(argText);
	}

	internal static class XmlSerializerCreator
	{
		internal static XmlSerializer Call(Type argType) => new XmlSerializer(argType);
	}

	internal static class XmlTextDeserializer
	{
		/// <summary>
		/// Returns object; the caller casts it to the type the serializer was built for, and text
		/// that does not match that type throws InvalidOperationException.
		/// </summary>
		internal static object Invoke(XmlSerializer argSerializer, TextReader argReader) => argSerializer.Deserialize(argReader);
	}

	internal static class XmlReaderFactory
	{
		/// <summary>
		/// Treats argUri as a file path or URI and opens it; the caller must dispose the returned
		/// reader.
		/// </summary>
		internal static XmlReader Call(string argUri) => XmlReader.Create(argUri);
	}

	internal static class XmlDocumentFactory
	{
		internal static XmlDocument Call() => new XmlDocument();
	}

	internal static class XmlDocumentLoader
	{
		internal static void Invoke(XmlDocument argDocument, XmlReader argReader) => argDocument.Load(argReader);
	}

	internal static class XmlRootElementReader
	{
		/// <summary>
		/// Null when the document has no root element, for example before Load has run.
		/// </summary>
		internal static XmlElement Invoke(XmlDocument argDocument) => argDocument.DocumentElement;
	}

	internal static class XmlAttributeChecker
	{
		internal static bool Invoke(XmlElement argElement, string argName) => argElement.HasAttribute(argName);
	}

	internal static class XmlChildNodesReader
	{
		internal static XmlNodeList Invoke(XmlNode argNode) => argNode.ChildNodes;
	}

	internal static class XmlNodeCaster
	{
		/// <summary>
		/// A direct cast, so a value that is not a node throws InvalidCastException, while null
		/// passes through as null.
		/// </summary>
		internal static XmlNode Cast(object argValue) => (XmlNode)argValue;
	}

	internal static class XmlNodeNameReader
	{
		internal static string Invoke(XmlNode argNode) => argNode.Name;
	}

	internal static class TypeFromHandleResolver
	{
		/// <summary>
		/// The three names return the same Type; the two handle providers that follow supply
		/// handles to pass in.
		/// </summary>
		internal static Type Invoke(RuntimeTypeHandle argHandle) => Type.GetTypeFromHandle(argHandle);
		internal static Type Call(RuntimeTypeHandle argHandle) => Type.GetTypeFromHandle(argHandle);
		internal static Type InvokeStatic(RuntimeTypeHandle argHandle) => Type.GetTypeFromHandle(argHandle);
	}

	internal static class ReportKindTypeHandleProvider
	{
		internal static RuntimeTypeHandle GetTypeHandle() => typeof(ReportKind).TypeHandle;
	}

	internal static class WindowsUIViewTypeHandleProvider
	{
		internal static RuntimeTypeHandle GetTypeHandle() => typeof(DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView).TypeHandle;
	}

	internal static class EnumParser
	{
		/// <summary>
		/// Matching is case-sensitive; an unknown name throws ArgumentException, and a numeric
		/// string such as "3" parses even when no member has that value.
		/// </summary>
		internal static object Invoke(Type argType, string argName) => Enum.Parse(argType, argName);
	}

	internal static class NextInstanceCommandLineReader
	{
		/// <summary>
		/// The command line of a later launch, which the single-instance application model hands to
		/// the running instance.
		/// </summary>
		internal static ReadOnlyCollection<string> GetCommandLine(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs argArgs) => argArgs.CommandLine;
	}

	internal static class CommandLineArgsReader
	{
		internal static ReadOnlyCollection<string> GetCommandLineArgs(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase argApplication) => argApplication.CommandLineArgs;
	}

	internal static class MainFormReader
	{
		internal static Form Invoke(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase argApplication) => argApplication.MainForm;
		internal static Form Call(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase argApplication) => argApplication.MainForm;
	}

	internal static class MessageIdReader
	{
		/// <summary>
		/// Message is a struct taken by ref, so its fields are read from the caller's own instance.
		/// </summary>
		internal static int Invoke(ref Message argMessage) => argMessage.Msg;
	}

	internal static class MessageWParamReader
	{
		internal static IntPtr Invoke(ref Message argMessage) => argMessage.WParam;
	}

	internal static class IntPtrToInt32Converter
	{
		/// <summary>
		/// ToInt32 throws OverflowException in a 64-bit process when the pointer value lies outside
		/// the Int32 range.
		/// </summary>
		internal static int Invoke(ref IntPtr argValue) => argValue.ToInt32();
	}

	internal static class SizeWidthReader
	{
		internal static int Invoke(ref Size argSize) => argSize.Width;
	}

	internal static class MessageTitleReader
	{
		/// <summary>
		/// Reads Item1 of a pair of the same Tuple&lt;string, string&gt; shape that LoginSession
		/// queues.
		/// </summary>
		internal static string Execute(Tuple<string, string> argMessage) => argMessage.Item1;
	}

	internal static class ResourceImageLoader
	{
		/// <summary>
		/// Looks the named image up among argAssembly's manifest resources through the DevExpress
		/// ResourceImageHelper.
		/// </summary>
		internal static Image InvokeStatic(string argName, System.Reflection.Assembly argAssembly) => DevExpress.Utils.ResourceImageHelper.CreateImageFromResources(argName, argAssembly);
	}

	internal static class CheckForUpdatesReader
	{
		internal static bool Invoke(SimpleFramework.Classes.Settings.ApplicationSettings argSettings) => argSettings.CheckForUpdates;
	}
}
