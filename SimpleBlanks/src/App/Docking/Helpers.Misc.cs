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
	internal static class InstanceHolder0643
	{
		internal static bool Invoke(IEnumerator argEnumerator) => argEnumerator.MoveNext();
	}

	internal static class InstanceHolder070
	{
		internal static int Invoke(ref Size argSize) => argSize.Height;
	}

	internal static class InstanceHolder102
	{
		internal static Size Invoke(Control argControl) => argControl.Size;
	}

	internal static class JournalHolder
	{
		internal static void Invoke(Control argControl, Size argSize) => argControl.Size = argSize;
	}

	internal static class InstanceHolder094
	{
		internal static string Invoke() => Application.ExecutablePath;
	}

	internal static class InstanceHolder622
	{
		internal static string Invoke(string argPath) => Path.GetFileNameWithoutExtension(argPath);
	}

	internal static class InstanceHolder1010
	{
		internal static bool Call(string argText, ref Version argVersion) => Version.TryParse(argText, out argVersion);
	}

	internal static class InstanceHolder1042
	{
		internal static Thread Call() => Thread.CurrentThread;
	}

	internal static class InstanceHolder1210
	{
		internal static void Call(SecurityProtocolType argProtocol) => ServicePointManager.SecurityProtocol = argProtocol;
	}

	internal static class InstanceHolder112
	{
		internal static FileStream Call(string argPath, FileMode argMode) => File.Open(argPath, argMode);
	}

	internal static class InstanceHolder123
	{
		internal static bool IsNullOrEmpty(string argFirst, string argSecond) => string.Equals(argFirst, argSecond, StringComparison.OrdinalIgnoreCase);
	}

	internal static class InstanceHolder1304
	{
		internal static PlatformID Invoke(OperatingSystem argSystem) => argSystem.Platform;
	}

	internal static class InstanceHolder1354
	{
		internal static string Invoke(XmlNode argNode) => argNode.InnerText;
	}

	internal static class ListDefaults
	{
		internal static string Invoke(XmlNode argNode) => argNode.InnerText;
	}

	internal static class RibbonHolder2
	{
		internal static string Invoke(XmlElement argElement, string argName) => argElement.GetAttribute(argName);
	}

	internal static class InstanceHolder0743
	{
		internal static Bitmap Invoke(Icon argIcon) => argIcon.ToBitmap();

		internal static Bitmap Call(Icon argIcon) => argIcon.ToBitmap();
	}

	internal static class InstanceHolder142
	{
		internal static SimpleFramework.Classes.Settings.ApplicationSettings Invoke() => new SimpleFramework.Classes.Settings.ApplicationSettings();
	}

	internal static class IntArrayLengthHelper
	{
		internal static int GetLength(int[] argItems) => argItems.Length;
	}

	internal static class ObjectArrayFactory
	{
		internal static object[] CreateArray(int argLength) => new object[argLength];
	}

	internal static class PointerDefaults
	{
		internal static void Invoke(EventHandler argHandler, object argSender, EventArgs argArgs) => argHandler(argSender, argArgs);

		internal static void Execute(EventHandler argHandler, object argSender, EventArgs argArgs) => argHandler(argSender, argArgs);

		internal static void Raise(EventHandler argHandler, object argSender, EventArgs argArgs) => argHandler(argSender, argArgs);
	}

	internal static class MemberLookup
	{
		internal static MethodInfo Invoke(Type argType, string argName, BindingFlags argFlags) => argType.GetMethod(argName, argFlags);
	}

	internal static class MemberValueWriter
	{
		internal static object Execute(MethodInfo argMethod, object argTarget, object[] argArguments) => argMethod.Invoke(argTarget, argArguments);
	}

	internal static class MessageTextReader
	{
		internal static string Execute(Tuple<string, string> argMessage) => argMessage.Item2;
	}

	internal static class ReportKindCaster
	{
		internal static ReportKind Unbox(object argValue) => (ReportKind)argValue;
	}

	internal static class SeriesCatalog
	{
		internal static string Invoke(string argFormat, object argFirst, object argSecond) => string.Format(argFormat, argFirst, argSecond);
	}

	internal static class InstanceHolder1472
	{
		internal static string Create(string argFirst, string argSecond, string argThird, string argFourth) => string.Concat(argFirst, argSecond, argThird, argFourth);

		internal static string Invoke(string argFirst, string argSecond, string argThird, string argFourth) => string.Concat(argFirst, argSecond, argThird, argFourth);
	}

	internal static class InstanceHolder50
	{
		internal static string InvokeStatic(string argFirst, string argSecond) => string.Concat(argFirst, argSecond);
	}

	internal static class InstanceHolder0842
	{
		internal static Assembly Invoke(Type argType) => argType.Assembly;
	}

	internal static class InstanceHolder45
	{
		internal static Font Create(string argFamily, float argSize, FontStyle argStyle, GraphicsUnit argUnit, byte argCharSet) => new Font(argFamily, argSize, argStyle, argUnit, argCharSet);
	}

	internal static class PrimitiveExpressionFactory
	{
		internal static CodePrimitiveExpression Create(object argValue) => new CodePrimitiveExpression(argValue);
	}

	internal static class LedgerHolder
	{
		internal static string Invoke(StringWriter argWriter) => argWriter.ToString();
	}

	internal static class InstanceHolder62
	{
		internal static void Invoke(FileDialog argDialog, string argFilter) => argDialog.Filter = argFilter;
	}

	internal static class ManagedFormInfoTryCaster
	{
		internal static ObservableValue TryCast(object argValue) => argValue as ObservableValue;
	}

	internal static class ItemStateTryCaster
	{
		internal static MainApplication TryCast(object argValue) => argValue as MainApplication;
	}

	internal static class PaintInfoTryCaster
	{
		internal static SettingsPanel TryCast(object argValue) => argValue as SettingsPanel;
	}

	internal static class BaseCall
	{
		internal static T Create<T>(Type argType, string argName, params Type[] argParameters) where T : class
		{
			MethodInfo loMethod = argType.GetMethod(argName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, argParameters, null);
			Type[] loTypes = new Type[argParameters.Length + 1];
			loTypes[0] = argType;
			Array.Copy(argParameters, 0, loTypes, 1, argParameters.Length);
			DynamicMethod loCall = new DynamicMethod(argName, loMethod.ReturnType, loTypes, argType, true);
			ILGenerator loIL = loCall.GetILGenerator();
			for (short i = 0; i < loTypes.Length; i++)
			{
				loIL.Emit(OpCodes.Ldarg, i);
			}
			loIL.Emit(OpCodes.Call, loMethod);
			loIL.Emit(OpCodes.Ret);
			return loCall.CreateDelegate(typeof(T)) as T;
		}
	}
}
