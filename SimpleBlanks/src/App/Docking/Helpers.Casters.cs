/*
 * Wraps casts and type lookups as static methods. The TryCast methods use as and return null on a
 * type mismatch, while Cast and CastTo throw InvalidCastException.
 */
using System;
using System.Drawing;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	internal static class ApplicationSettingsTryCaster
	{
		internal static ApplicationSettings TryCast(object argValue) => argValue as ApplicationSettings;
	}

	internal static class ApplicationSettingsTypeHandleProvider
	{
		/// <summary>
		/// Gives the handle of ApplicationSettings without needing an instance.
		/// </summary>
		internal static RuntimeTypeHandle GetTypeHandle() => typeof(ApplicationSettings).TypeHandle;
	}

	internal static class DockedDocumentManagerTryCaster
	{
		internal static DockedDocumentManager TryCast(object argValue) => argValue as DockedDocumentManager;
	}

	internal static class DisposableTryCaster
	{
		internal static IDisposable TryCast(object argValue) => argValue as IDisposable;
	}

	internal static class DocumentSelectorTryCaster
	{
		internal static DocumentSelector TryCast(object argValue) => argValue as DocumentSelector;
	}

	internal static class EventHandlerConverter
	{
		internal static EventHandler Cast(Delegate argValue) => (EventHandler)argValue;
	}

	internal static class ImageCast
	{
		internal static Image CastTo(object argValue) => (Image)argValue;
	}

	internal static class BoolConverter
	{
		/// <summary>
		/// Convert.ToBoolean maps null to false, parses "True" or "False" text, and throws for
		/// other strings.
		/// </summary>
		internal static bool Invoke(object argValue) => Convert.ToBoolean(argValue);
	}
}
