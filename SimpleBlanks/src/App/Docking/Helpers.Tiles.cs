/*
 * Thin static wrappers for DevExpress WindowsUI tiles that read a tile's property bag,
 * appearances, elements and container items. They also set size, animation, visibility and element
 * image placement, create elements, insert tiles and subscribe to clicks. Each forwards to one
 * member, except TileClickSubscriber, which adapts the tile's click into a handler that receives
 * TileClickEventArgs.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;

namespace App.Docking
{
	internal static class TilePropertiesGetter
	{
		internal static TileItemProperties Invoke(ITileItem argTile) => argTile.Properties;
	}

	internal static class TileSizeSetter
	{
		/// <summary>
		/// The cast from the nullable throws InvalidOperationException when argSize is null, so
		/// callers must pass a value.
		/// </summary>
		internal static void Invoke(TileItemProperties argProperties, TileItemSize? argSize) => argProperties.ItemSize = (TileItemSize)argSize;
	}

	internal static class TileAllowAnimationSetter
	{
		internal static void Invoke(TileItemProperties argProperties, DefaultBoolean argValue) => argProperties.AllowAnimation = argValue;
	}

	internal static class TileAppearanceGetter
	{
		internal static TileItemAppearances Invoke(ITileItem argTile) => argTile.Appearances;
	}

	internal static class TileVisibilitySetter
	{
		internal static void Invoke(ITileItem argTile, bool argValue) => argTile.Visible = argValue;
	}

	internal static class TileElementsReader
	{
		internal static TileItemElementCollection Invoke(ITileItem argTile) => argTile.Elements;
	}

	internal static class TileElementFactory
	{
		internal static TileItemElement InvokeStatic() => new TileItemElement();
	}

	internal static class ElementImageAlignmentSetter
	{
		internal static void Invoke(TileItemElement argElement, TileItemContentAlignment argAlignment) => argElement.ImageAlignment = argAlignment;
	}

	internal static class ElementImageLocationSetter
	{
		internal static void Invoke(TileItemElement argElement, Point argLocation) => argElement.ImageLocation = argLocation;
	}

	internal static class TileClickSubscriber
	{
		/// <summary>
		/// The handler is wrapped in a new lambda that builds TileClickEventArgs from argTile and
		/// ignores the original event arguments. Because the lambda is not kept, it cannot later be
		/// removed with -=.
		/// </summary>
		internal static void Invoke(BaseTile argTile, TileClickEventHandler argHandler) => argTile.Click += (sender, e) => argHandler(sender, new TileClickEventArgs(argTile));
	}

	internal static class TileItemsGetter
	{
		internal static TileCollection Invoke(TileContainer argContainer) => argContainer.Items;
	}

	internal static class TileInserter
	{
		internal static bool Invoke(TileCollection argItems, int argIndex, BaseTile argTile) => argItems.Insert(argIndex, argTile);
	}
}
