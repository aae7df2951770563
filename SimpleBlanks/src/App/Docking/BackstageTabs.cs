/*
 * Builds the two backstage tab controls. BackstageItemHandler creates a TilePageSource for the
 * owner, and TabClientHandler builds a CustomTileContainer over that same page source. Each
 * control hosts its content in its own DocumentManager with a WindowsUIView, made by the shared
 * CreateManager. An item handler has to exist before its tab client can be built, and each control
 * disposes its own manager.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;

namespace App.Docking
{
	/// <summary>
	/// Backstage tab with the page of file tiles.
	/// </summary>
	public sealed class BackstageItemHandler : XtraUserControl
	{
		private readonly TilePageSource pageSource;
		private readonly DocumentManager manager;

		public BackstageItemHandler(MainApplication owner)
		{
			// The name passed for the null check comes from a resource lookup.
			ArgumentGuard.NotNull(owner, ResourceKeys.GetString(26008));
			Dock = DockStyle.Fill;
			pageSource = new TilePageSource(owner);
			// Runs after pageSource is assigned because the manager is built around that source.
			manager = CreateManager(this, pageSource);
		}

		public TilePageSource PageSource
		{
			get { return pageSource; }
		}

		/// <summary>
		/// Attaches a new WindowsUIView manager to the host, registers the container with the view
		/// and then activates it, so the container is what the view shows. The caller owns the
		/// returned manager and must dispose it.
		/// </summary>
		internal static DocumentManager CreateManager(Control host, BaseContentContainer container)
		{
			WindowsUIView view = new WindowsUIView();
			DocumentManager manager = new DocumentManager();
			manager.ContainerControl = host;
			manager.View = view;
			view.ContentContainers.Add(container);
			view.ActivateContainer(container);
			return manager;
		}

		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose releases the manager; a finalizer pass leaves it alone.
			if (disposing)
				manager.Dispose();
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// Backstage tab with the tile groups of the file tiles of a <see cref="BackstageItemHandler"/>.
	/// </summary>
	public sealed class TabClientHandler : XtraUserControl
	{
		private readonly CustomTileContainer groups;
		private readonly DocumentManager manager;

		public TabClientHandler(MainApplication owner, BackstageItemHandler itemHandler)
		{
			ArgumentGuard.NotNull(owner, ResourceKeys.GetString(26008));
			ArgumentGuard.NotNull(itemHandler, ResourceKeys.GetString(29260));
			Dock = DockStyle.Fill;
			// Reads the page source from the item handler, so both tabs share one TilePageSource.
			groups = new CustomTileContainer(owner, itemHandler.PageSource);
			manager = BackstageItemHandler.CreateManager(this, groups);
		}

		/// <summary>
		/// Forwards to the tile container, and so do ResetTiles and RebuildGroups.
		/// </summary>
		public bool HasChanges
		{
			get { return groups.HasChanges; }
		}

		public void ResetTiles()
		{
			groups.ResetTiles();
		}

		public void RebuildGroups()
		{
			groups.RebuildGroups();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				manager.Dispose();
			base.Dispose(disposing);
		}
	}
}
