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
	internal static class ShadowCatalog
	{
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
		internal static bool Call(string argText) => string.IsNullOrEmpty(argText);
		internal static bool IsNullOrEmpty(string argText) => string.IsNullOrEmpty(argText);
	}

	internal static class ValueSlot38
	{
		internal static bool Invoke(string argText) => string.IsNullOrEmpty(argText);
		internal static bool Call(string argText) => string.IsNullOrEmpty(argText);
	}

	internal static class SingletonHolder1392
	{
		internal static string Invoke(string argText) => argText.Trim();
	}

	internal static class ValueSlot81
	{
		internal static string Invoke(string argFirst, string argSecond) => Path.Combine(argFirst, argSecond);
		internal static string Call(string argFirst, string argSecond) => Path.Combine(argFirst, argSecond);
	}

	internal static class SingletonHolder119
	{
		internal static string Invoke(Environment.SpecialFolder argFolder) => Environment.GetFolderPath(argFolder);
	}

	internal static class SingletonHolder0662
	{
		internal static bool Invoke(WaitCallback argCallback) => ThreadPool.QueueUserWorkItem(argCallback);
	}

	internal static class SingletonHolder0412
	{
		internal static void Invoke(Thread argThread, CultureInfo argCulture) => argThread.CurrentCulture = argCulture;
	}

	internal static class UiCultureSetter
	{
		internal static void Invoke(Thread argThread, CultureInfo argCulture) => argThread.CurrentUICulture = argCulture;
	}

	internal static class ZoneCatalog
	{
		internal static CultureInfo Call() => CultureInfo.CurrentUICulture;
		internal static CultureInfo Execute() => CultureInfo.CurrentUICulture;
	}

	internal static class SingletonHolder1142
	{
		internal static string GetCultureName(CultureInfo argCulture) => argCulture.Name;
	}

	internal static class SparkCatalog
	{
		internal static SecurityProtocolType Call() => ServicePointManager.SecurityProtocol;
	}

	internal static class VersionFactory
	{
		internal static Version Call(int argMajor, int argMinor, int argBuild, int argRevision) => new Version(argMajor, argMinor, argBuild, argRevision);
	}

	internal static class ToolbarCatalog
	{
		internal static bool Call(Version argInstalled, Version argLatest) => argInstalled >= argLatest;
	}

	internal static class SingletonHolder0652
	{
		internal static Icon Invoke(Icon argIcon, int argWidth, int argHeight) => new Icon(argIcon, argWidth, argHeight);
		internal static Icon Call(Icon argIcon, int argWidth, int argHeight) => new Icon(argIcon, argWidth, argHeight);
	}

	internal static class SingletonHolder0172
	{
		internal static RegistryKey Invoke(RegistryKey argKey, string argPath) => argKey.OpenSubKey(argPath);
	}

	internal static class ValueSlot76
	{
		internal static object Invoke(RegistryKey argKey, string argName, object argDefault) => argKey.GetValue(argName, argDefault);
	}

	internal static class SingletonHolder140
	{
		internal static StringReader Call(string argText) => new StringReader(argText);
	}

	internal static class ThumbnailCatalog
	{
		internal static XmlSerializer Call(Type argType) => new XmlSerializer(argType);
	}

	internal static class SharedHolder69
	{
		internal static object Invoke(XmlSerializer argSerializer, TextReader argReader) => argSerializer.Deserialize(argReader);
	}

	internal static class XmlReaderFactory
	{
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

	internal static class SingletonHolder043
	{
		internal static XmlElement Invoke(XmlDocument argDocument) => argDocument.DocumentElement;
	}

	internal static class SingletonHolder096
	{
		internal static bool Invoke(XmlElement argElement, string argName) => argElement.HasAttribute(argName);
	}

	internal static class SingletonHolder092
	{
		internal static XmlNodeList Invoke(XmlNode argNode) => argNode.ChildNodes;
	}

	internal static class XmlNodeCaster
	{
		internal static XmlNode Cast(object argValue) => (XmlNode)argValue;
	}

	internal static class SingletonHolder1272
	{
		internal static string Invoke(XmlNode argNode) => argNode.Name;
	}

	internal static class SpacingCatalog
	{
		internal static Type Invoke(RuntimeTypeHandle argHandle) => Type.GetTypeFromHandle(argHandle);
		internal static Type Call(RuntimeTypeHandle argHandle) => Type.GetTypeFromHandle(argHandle);
		internal static Type InvokeStatic(RuntimeTypeHandle argHandle) => Type.GetTypeFromHandle(argHandle);
	}

	internal static class ViewStateTypeHandleProvider
	{
		internal static RuntimeTypeHandle GetTypeHandle() => typeof(ReportKind).TypeHandle;
	}

	internal static class WindowsUIViewTypeHandleProvider
	{
		internal static RuntimeTypeHandle GetTypeHandle() => typeof(DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView).TypeHandle;
	}

	internal static class SingletonHolder056
	{
		internal static object Invoke(Type argType, string argName) => Enum.Parse(argType, argName);
	}

	internal static class SingletonHolder1352
	{
		internal static ReadOnlyCollection<string> GetCommandLine(Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs argArgs) => argArgs.CommandLine;
	}

	internal static class StaticHolder116
	{
		internal static ReadOnlyCollection<string> GetCommandLineArgs(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase argApplication) => argApplication.CommandLineArgs;
	}

	internal static class ValueSlot61
	{
		internal static Form Invoke(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase argApplication) => argApplication.MainForm;
		internal static Form Call(Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase argApplication) => argApplication.MainForm;
	}

	internal static class SingletonHolder1252
	{
		internal static int Invoke(ref Message argMessage) => argMessage.Msg;
	}

	internal static class SingletonHolder109
	{
		internal static IntPtr Invoke(ref Message argMessage) => argMessage.WParam;
	}

	internal static class ValueSlot09
	{
		internal static int Invoke(ref IntPtr argValue) => argValue.ToInt32();
	}

	internal static class SingletonHolder087
	{
		internal static int Invoke(ref Size argSize) => argSize.Width;
	}

	internal static class TrayHolder
	{
		internal static string Execute(Tuple<string, string> argMessage) => argMessage.Item1;
	}

	internal static class StaticHolder010
	{
		internal static Image InvokeStatic(string argName, System.Reflection.Assembly argAssembly) => DevExpress.Utils.ResourceImageHelper.CreateImageFromResources(argName, argAssembly);
	}

	internal static class StaticHolder079
	{
		internal static bool Invoke(SimpleFramework.Classes.Settings.ApplicationSettings argSettings) => argSettings.CheckForUpdates;
	}
}
