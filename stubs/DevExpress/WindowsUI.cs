// Stand-in for DevExpress DevExpress.XtraBars.Docking2010.Views.WindowsUI (DevExpress cannot be had here): the WindowsUI view with content containers (tile containers, page groups), tiles, actions and the flyout dialog.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
	using DevExpress.XtraBars.Docking2010;

	/// <summary>
	/// Imitates the DevExpress WindowsUI view with plain WinForms controls. The view keeps one
	/// active content container and rebuilds its content on every refresh: tile containers become
	/// flat buttons in a flow panel, while pages and page groups activate a document that is hosted
	/// in a shared panel. Going back prefers the active container's Parent and otherwise pops a
	/// history stack that ActivateContainer fills. Right-clicking the page shows or hides a bottom
	/// action bar. The bar is built from the container's default and added actions, the shown
	/// document's actions and two customization events.
	/// </summary>
	public enum ActionType { Default = 0, Context = 1, Navigation = 2 }
	public enum ActionEdge { Default = 0, Left = 1, Right = 2 }
	public enum ActionBehavior { Default = 0, HideBarOnClick = 1, UpdateBarOnClick = 2 }
	public enum HeaderStyle { Default = 0, Tablet = 1, Desktop = 2 }
	public enum TileHeaderContentAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }

	public partial class FlyoutCommand
	{
		public FlyoutCommand() { }
		public FlyoutCommand(string text, DialogResult result) { Text = text; Result = result; }
		public string Text { get; set; }
		public DialogResult Result { get; set; }
		public Image Image { get; set; }

		public static FlyoutCommand OK => new FlyoutCommand("OK", DialogResult.OK);
		public static FlyoutCommand Cancel => new FlyoutCommand("Cancel", DialogResult.Cancel);
		public static FlyoutCommand Yes => new FlyoutCommand("Yes", DialogResult.Yes);
		public static FlyoutCommand No => new FlyoutCommand("No", DialogResult.No);
		public static FlyoutCommand Abort => new FlyoutCommand("Abort", DialogResult.Abort);
		public static FlyoutCommand Retry => new FlyoutCommand("Retry", DialogResult.Retry);
		public static FlyoutCommand Ignore => new FlyoutCommand("Ignore", DialogResult.Ignore);
	}

	public partial class FlyoutAction
	{
		public string Caption { get; set; }
		public string Description { get; set; }
		public Image Image { get; set; }
		public List<FlyoutCommand> Commands { get; } = new List<FlyoutCommand>();
	}

	/// <summary>A modal window with the action's caption, description, the given control and one button per command.</summary>
	public static partial class FlyoutDialog
	{
		public static DialogResult Show(Form owner, FlyoutAction action) => Show(owner, null, action);
		public static DialogResult Show(Form owner, Control content) => Show(owner, content, null);

		/// <summary>
		/// DevExpress shows a flyout dialog as an overlay drawn over the owner form. This stub
		/// instead opens a separate fixed-border modal Form centred on the owner. It moves the
		/// given content control into that Form for the duration of the call and then hands it back
		/// to its previous parent.
		/// </summary>
		public static DialogResult Show(Form owner, Control content, FlyoutAction action)
		{
			using (Form dialog = new Form())
			{
				dialog.Text = action?.Caption ?? owner?.Text ?? string.Empty;
				dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
				dialog.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
				dialog.MinimizeBox = false;
				dialog.MaximizeBox = false;
				dialog.ShowInTaskbar = false;
				dialog.AutoSize = true;
				dialog.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				dialog.Padding = new Padding(12);

				FlowLayoutPanel body = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(12, 12) };
				if (!string.IsNullOrEmpty(action?.Caption))
					body.Controls.Add(new Label { Text = action.Caption, AutoSize = true, Font = new Font(dialog.Font.FontFamily, dialog.Font.Size * 1.5f), Margin = new Padding(0, 0, 0, 8) });
				if (!string.IsNullOrEmpty(action?.Description))
					body.Controls.Add(new Label { Text = action.Description, AutoSize = true, MaximumSize = new Size(600, 0), Margin = new Padding(0, 0, 0, 8) });
				Control previousParent = content?.Parent;
				if (content != null)
				{
					previousParent?.Controls.Remove(content);
					body.Controls.Add(content);
				}

				FlowLayoutPanel buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = new Padding(0, 8, 0, 0) };
				List<FlyoutCommand> commands = action?.Commands.Count > 0 ? action.Commands : new List<FlyoutCommand> { FlyoutCommand.OK, FlyoutCommand.Cancel };
				foreach (FlyoutCommand command in commands)
				{
					Button button = new Button { Text = command.Text, Image = command.Image, DialogResult = command.Result, AutoSize = true, MinimumSize = new Size(88, 28) };
					buttons.Controls.Add(button);
					if (command.Result == DialogResult.OK || command.Result == DialogResult.Yes) dialog.AcceptButton = button;
					if (command.Result == DialogResult.Cancel) dialog.CancelButton = button;
				}
				body.Controls.Add(buttons);
				dialog.Controls.Add(body);

				DialogResult result = owner != null ? dialog.ShowDialog(owner) : dialog.ShowDialog();
				if (content != null)
				{
					body.Controls.Remove(content);
					previousParent?.Controls.Add(content);
				}
				return result;
			}
		}
	}

	public interface IContentContainerAction
	{
		string Caption { get; }
		string Description { get; }
		ActionType Type { get; }
		ActionEdge Edge { get; }
		Image Image { get; }
		ActionBehavior Behavior { get; }
		bool CanExecute(IContentContainer container);
		void Execute(WindowsUIView view, IContentContainer container);
	}

	public partial class ContentContainerAction : IContentContainerAction
	{
		readonly Action<WindowsUIView, IContentContainer> execute;

		public ContentContainerAction(string caption, ActionType type, ActionEdge edge, Action<WindowsUIView, IContentContainer> execute)
		{
			Caption = caption; Type = type; Edge = edge; this.execute = execute;
		}

		public string Caption { get; set; }
		public string Description { get; set; }
		public ActionType Type { get; set; }
		public ActionEdge Edge { get; set; }
		public Image Image { get; set; }
		public ActionBehavior Behavior { get; set; }
		public bool CanExecute(IContentContainer container) => true;
		public void Execute(WindowsUIView view, IContentContainer container) => execute?.Invoke(view, container);

		public static readonly IContentContainerAction Back = new ContentContainerAction("Back", ActionType.Navigation, ActionEdge.Left, (v, c) => v.Controller.Back());
		public static readonly IContentContainerAction Home = new ContentContainerAction("Home", ActionType.Navigation, ActionEdge.Left, (v, c) => v.Controller.Home());
		public static readonly IContentContainerAction Exit = new ContentContainerAction("Exit", ActionType.Navigation, ActionEdge.Right, (v, c) => v.Manager?.Host?.FindForm()?.Close());
	}

	public static partial class TileContainerAction
	{
		public static readonly IContentContainerAction ClearSelection = new ContentContainerAction("Clear selection", ActionType.Context, ActionEdge.Right, (v, c) => { if (c is TileContainer tc) foreach (BaseTile t in tc.Items) t.Checked = false; });
		/// <summary>
		/// This action and the tile size panel below have no execute delegate in this stub, so
		/// running them does nothing. In DevExpress they change the size of the checked tiles.
		/// </summary>
		public static readonly IContentContainerAction ToggleTileSize = new ContentContainerAction("Toggle tile size", ActionType.Context, ActionEdge.Right, null);
		public static readonly IContentContainerAction TileSizeFlyoutPanel = new ContentContainerAction("Tile size", ActionType.Context, ActionEdge.Right, null);
	}

	public partial class DelegateAction : IContentContainerAction
	{
		readonly Func<bool> canExecute;
		readonly Action execute;

		public DelegateAction(Func<bool> canExecute, Action execute) { this.canExecute = canExecute; this.execute = execute; }

		public string Caption { get; set; }
		public string Description { get; set; }
		public ActionType Type { get; set; }
		public ActionEdge Edge { get; set; }
		public Image Image { get; set; }
		public ActionBehavior Behavior { get; set; }
		public bool CanExecute(IContentContainer container) => canExecute == null || canExecute();
		public void Execute(WindowsUIView view, IContentContainer container) { if (CanExecute(container)) execute?.Invoke(); }
	}

	public partial class ContentContainerActionCollection : Collection<IContentContainerAction>
	{
		public new bool Add(IContentContainerAction action)
		{
			if (action == null || Contains(action)) return false;
			base.Add(action);
			return true;
		}
	}

	public partial class ContentContainerActionCustomizationEventArgs : EventArgs
	{
		readonly List<IContentContainerAction> actions;
		public ContentContainerActionCustomizationEventArgs(IContentContainer container, List<IContentContainerAction> actions) { ContentContainer = container; this.actions = actions; }
		public IContentContainer ContentContainer { get; }
		public bool Remove(IContentContainerAction action) => actions.Remove(action);
		public void Add(IContentContainerAction action) => actions.Add(action);
		public bool Contains(IContentContainerAction action) => actions.Contains(action);
	}

	public delegate void ContentContainerActionCustomizationEventHandler(object sender, ContentContainerActionCustomizationEventArgs e);

	public partial class ContentContainerEventArgs : EventArgs
	{
		public ContentContainerEventArgs(IContentContainer container) { ContentContainer = container; }
		public IContentContainer ContentContainer { get; }
	}

	public delegate void ContentContainerEventHandler(object sender, ContentContainerEventArgs e);

	public partial class BackButtonClickEventArgs : EventArgs
	{
		public BackButtonClickEventArgs(IContentContainer container) { ContentContainer = container; }
		public IContentContainer ContentContainer { get; }
		public bool Handled { get; set; }
	}

	public delegate void BackButtonClickEventHandler(object sender, BackButtonClickEventArgs e);

	public partial class CustomizeSearchItemsEventArgs : EventArgs
	{
		public List<object> Items { get; } = new List<object>();
		public DefaultBoolean ShowDocuments { get; set; }
		public bool Handled { get; set; }
	}

	public delegate void CustomizeSearchItemsEventHandler(object sender, CustomizeSearchItemsEventArgs e);

	public partial class NavigationBarsCancelEventArgs : CancelEventArgs { }

	public delegate void NavigationBarsCancelEventHandler(object sender, NavigationBarsCancelEventArgs e);

	public partial class TileClickEventArgs : EventArgs
	{
		public TileClickEventArgs(BaseTile tile) { Tile = tile; }
		public BaseTile Tile { get; }
		public bool Handled { get; set; }
	}

	public delegate void TileClickEventHandler(object sender, TileClickEventArgs e);

	public partial class Document : BaseDocument
	{
		public ContentContainerActionCollection Actions { get; } = new ContentContainerActionCollection();
	}

	public interface IContentContainer
	{
		string Caption { get; set; }
		IContentContainer Parent { get; set; }
		DocumentManager Manager { get; }
	}

	public abstract partial class BaseContentContainer : Component, IContentContainer
	{
		public string Caption { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public Image Image { get; set; }
		public IContentContainer Parent { get; set; }
		public DocumentManager Manager => View?.Manager;
		public WindowsUIView View { get; internal set; }
		public ContentContainerButtonCollection Buttons { get; } = new ContentContainerButtonCollection();
		public ContentContainerActionCollection Actions { get; } = new ContentContainerActionCollection();
		public bool IsActive => View != null && View.ActiveContentContainer == this;
		public bool IsUpdateLocked => updateCount > 0;

		int updateCount;

		public event ButtonEventHandler ButtonClick;
		public event ContentContainerActionCustomizationEventHandler ActionCustomization;
		public event EventHandler Activated;

		public void BeginUpdate() => updateCount++;
		public void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) View?.RefreshContainer(this); }

		public void PerformButtonClick(IButton button) => ButtonClick?.Invoke(this, new ButtonEventArgs(button));

		internal List<IContentContainerAction> GetActions()
		{
			List<IContentContainerAction> actions = new List<IContentContainerAction>(DefaultActions());
			actions.AddRange(Actions);
			ActionCustomization?.Invoke(this, new ContentContainerActionCustomizationEventArgs(this, actions));
			return actions;
		}

		protected virtual IEnumerable<IContentContainerAction> DefaultActions() { yield return ContentContainerAction.Back; }

		internal void RaiseActivated() { OnActivated(); Activated?.Invoke(this, EventArgs.Empty); }
		protected virtual void OnActivated() { }

		protected internal abstract Control CreateContent(WindowsUIView view);
	}

	public partial class DocumentCollection : Collection<Document>
	{
		public new bool Add(Document document)
		{
			if (document == null || Contains(document)) return false;
			base.Add(document);
			return true;
		}

		public void AddRange(Document[] documents) { foreach (Document d in documents) Add(d); }
		public bool Contains(BaseDocument document) => document is Document d && base.Contains(d);
	}

	public abstract partial class DocumentGroup : BaseContentContainer
	{
		public DocumentCollection Items { get; } = new DocumentCollection();
		public BaseDocument SelectedDocument { get; set; }

		protected internal override Control CreateContent(WindowsUIView view)
		{
			BaseDocument document = SelectedDocument ?? (Items.Contains(view.ActiveDocument) ? view.ActiveDocument : Items.FirstOrDefault());
			if (document == null) return new Panel();
			view.ShowInContainer(document);
			return null;
		}
	}

	public partial class PageGroup : DocumentGroup { }

	public partial class Page : BaseContentContainer
	{
		public BaseDocument Document { get; set; }

		protected internal override Control CreateContent(WindowsUIView view)
		{
			if (Document != null) view.ShowInContainer(Document);
			return null;
		}
	}

	public partial class TileCollection : Collection<BaseTile>
	{
		readonly TileContainer owner;
		internal TileCollection(TileContainer owner) { this.owner = owner; }
		public void AddRange(BaseTile[] tiles) { foreach (BaseTile t in tiles) Add(t); }
		protected override void InsertItem(int index, BaseTile item) { base.InsertItem(index, item); item.Container = owner; owner.Changed(); }
		protected override void RemoveItem(int index) { this[index].Container = null; base.RemoveItem(index); owner.Changed(); }
		protected override void ClearItems() { foreach (BaseTile t in this) t.Container = null; base.ClearItems(); owner.Changed(); }
	}

	public partial class BaseTile : Component, ITileItem
	{
		public string Group { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public bool? Checked { get; set; }
		public TileContainer Container { get; internal set; }
		public ITileControl Control => Container;
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public BaseDocument Document { get; set; }
		public IContentContainer ActivationTarget { get; set; }
		public TileItemAppearances Appearances { get; } = new TileItemAppearances();
		public TileItemProperties Properties { get; } = new TileItemProperties();
		public TileItemElementCollection Elements { get; } = new TileItemElementCollection();

		public event EventHandler Click;
		internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
	}

	public partial class Tile : BaseTile { }

	public partial class TileContainerProperties
	{
		public DefaultBoolean AllowDrag { get; set; }
		public DefaultBoolean AllowGroupHighlighting { get; set; }
		public TileItemCheckMode ItemCheckMode { get; set; }
		public Padding ItemPadding { get; set; } = new Padding(8);
		public int ItemSize { get; set; } = 120;
		public int IndentBetweenItems { get; set; } = 8;
		public Padding Padding { get; set; } = new Padding(24);
		public Orientation Orientation { get; set; } = Orientation.Horizontal;
	}

	public partial class TileContainer : BaseContentContainer, ITileControl
	{
		TileControlViewInfo viewInfo;

		public TileContainer() { Items = new TileCollection(this); }

		public TileCollection Items { get; }

		public TileControlViewInfo ViewInfo => viewInfo ?? (viewInfo = new TileControlViewInfo(() => Items.Where(t => t.Visible).Cast<ITileItem>().GroupBy(t => (t as BaseTile)?.Group ?? string.Empty)) { ItemSize = Properties.ItemSize, IndentBetweenItems = Properties.IndentBetweenItems });

		internal void Changed() { if (!IsUpdateLocked) View?.RefreshContainer(this); }

		internal ITileItem GetTileItem(BaseTile tile) => tile;
		public TileContainerProperties Properties { get; } = new TileContainerProperties();
		public bool ShowCaption { get; set; } = true;
		public AppearanceObject AppearanceGroupText { get; } = new AppearanceObject();

		public event TileClickEventHandler ItemClick;
		public event TileItemDragEventHandler EndItemDragging;

		public IEnumerable<BaseTile> GetCheckedTiles() => Items.Where(t => t.Checked == true);

		protected override IEnumerable<IContentContainerAction> DefaultActions()
		{
			yield return ContentContainerAction.Back;
			yield return TileContainerAction.ClearSelection;
			yield return TileContainerAction.ToggleTileSize;
			yield return TileContainerAction.TileSizeFlyoutPanel;
		}

		/// <summary>
		/// DevExpress draws tiles in its own tile control, where users can drag them when that is
		/// allowed. This stub renders each visible tile as a plain fixed-size button in a
		/// FlowLayoutPanel, with no dragging. Properties.AllowDrag is therefore ignored, and
		/// EndItemDragging is only raised through RaiseEndItemDragging.
		/// </summary>
		protected internal override Control CreateContent(WindowsUIView view)
		{
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, Padding = Properties.Padding };
			string group = null;
			foreach (BaseTile tile in Items.Where(t => t.Visible).OrderBy(t => t.Group ?? string.Empty, StringComparer.Ordinal).ToList())
			{
				if (ShowCaption && tile.Group != group && !string.IsNullOrEmpty(tile.Group))
				{
					Label header = new Label { Text = tile.Group, AutoSize = true, Font = AppearanceGroupText.Font ?? panel.Font };
					panel.Controls.Add(header);
					panel.SetFlowBreak(header, true);
				}
				group = tile.Group;
				panel.Controls.Add(CreateTileButton(view, tile));
			}
			return panel;
		}

		Control CreateTileButton(WindowsUIView view, BaseTile tile)
		{
			bool wide = tile.Properties.ItemSize == TileItemSize.Wide || tile.Properties.ItemSize == TileItemSize.Large;
			int size = Properties.ItemSize;
			Button button = new Button
			{
				Size = new Size(wide ? 2 * size + Properties.IndentBetweenItems : size, tile.Properties.ItemSize == TileItemSize.Large ? 2 * size : size),
				Margin = new Padding(Properties.IndentBetweenItems / 2),
				FlatStyle = FlatStyle.Flat,
				Enabled = tile.Enabled,
				TextAlign = ContentAlignment.BottomLeft,
				Tag = tile
			};
			AppearanceObject normal = tile.Appearances.Normal;
			button.BackColor = normal.BackColor.IsEmpty ? Color.SteelBlue : normal.BackColor;
			button.ForeColor = normal.ForeColor.IsEmpty ? Color.White : normal.ForeColor;
			button.FlatAppearance.BorderColor = Color.Orange;
			if (normal.Font != null) button.Font = normal.Font;
			button.Text = string.Join(Environment.NewLine, tile.Elements.Select(e => e.Text).Where(t => !string.IsNullOrEmpty(t)));
			TileItemElement imageElement = tile.Elements.FirstOrDefault(e => e.Image != null);
			if (imageElement != null) { button.Image = imageElement.Image; button.ImageAlign = ContentAlignment.MiddleCenter; }
			button.FlatAppearance.BorderSize = tile.Checked == true ? 3 : 0;
			button.MouseUp += (s, e) =>
			{
				if (e.Button == MouseButtons.Right && Properties.ItemCheckMode != TileItemCheckMode.None)
				{
					tile.Checked = tile.Checked != true;
					button.FlatAppearance.BorderSize = tile.Checked == true ? 3 : 0;
				}
			};
			button.Click += (s, e) => view.OnTileClick(this, tile);
			return button;
		}

		internal bool RaiseItemClick(BaseTile tile)
		{
			TileClickEventArgs e = new TileClickEventArgs(tile);
			ItemClick?.Invoke(this, e);
			return e.Handled;
		}

		internal void RaiseEndItemDragging(BaseTile tile) => EndItemDragging?.Invoke(this, new TileItemDragEventArgs(tile));
	}

	public partial class ContentContainerCollection : Collection<IContentContainer>
	{
		readonly WindowsUIView owner;
		public ContentContainerCollection() { }
		internal ContentContainerCollection(WindowsUIView owner) { this.owner = owner; }

		protected override void InsertItem(int index, IContentContainer item)
		{
			base.InsertItem(index, item);
			if (owner != null && item is BaseContentContainer container) container.View = owner;
		}

		public void AddRange(IContentContainer[] containers) { foreach (IContentContainer c in containers) Add(c); }
	}

	public partial class WindowsUIViewController : BaseViewController
	{
		public WindowsUIViewController(WindowsUIView view) : base(view) { }
		public new WindowsUIView View => (WindowsUIView)base.View;
		public bool Back() => View.GoBack();
		public bool Home() => View.GoHome();
		public bool Activate(IContentContainer container) => View.ActivateContainer(container);
	}

	public partial class WindowsUIView : BaseView
	{
		readonly Panel page = new Panel { Dock = DockStyle.Fill };
		readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 40 };
		readonly Button backButton = new Button { Dock = DockStyle.Left, Width = 40, Text = "\u2190", FlatStyle = FlatStyle.Flat };
		readonly Label captionLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
		readonly FlowLayoutPanel headerButtons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
		readonly FlowLayoutPanel actionBar = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Visible = false };
		readonly Stack<IContentContainer> history = new Stack<IContentContainer>();
		IContentContainer activeContainer;
		Control content;

		public WindowsUIView()
		{
			ContentContainers = new ContentContainerCollection(this);
			header.Controls.Add(captionLabel);
			header.Controls.Add(headerButtons);
			header.Controls.Add(backButton);
			backButton.Click += (s, e) => GoBack();
			page.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ToggleActionBar(); };
			captionLabel.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ToggleActionBar(); };
		}

		public WindowsUIView(IContainer container) : this() { container?.Add(this); }

		public override ViewType Type => ViewType.WindowsUI;
		public ContentContainerCollection ContentContainers { get; }
		public IContentContainer ActiveContentContainer => activeContainer;
		public new WindowsUIViewController Controller => (WindowsUIViewController)base.Controller;
		public DefaultBoolean AllowCaptionDragMove { get; set; }
		public DefaultBoolean UseSplashScreen { get; set; }
		public DefaultBoolean ShowCaption { get; set; }

		public event ContentContainerEventHandler ContentContainerActivated;
		public event ContentContainerEventHandler ContentContainerDeactivated;
		public event BackButtonClickEventHandler BackButtonClick;
		public event CustomizeSearchItemsEventHandler CustomizeSearchItems;
		public event ContentContainerActionCustomizationEventHandler ContentContainerActionCustomization;
		public event NavigationBarsCancelEventHandler NavigationBarsShowing;
		public event TileClickEventHandler TileClick;

		protected override IBaseViewController CreateController() => new WindowsUIViewController(this);
		protected override BaseDocument CreateDocument() => new Document();

		protected override void OnAttached(DocumentsHost host)
		{
			if (page.Parent != host) { host.Controls.Add(page); host.Controls.Add(actionBar); host.Controls.Add(header); }
			captionLabel.Text = Caption;
			if (activeContainer == null && ContentContainers.Count > 0) ActivateContainer(ContentContainers[0]);
		}

		protected override void OnDetached(DocumentsHost host)
		{
			host.Controls.Remove(page);
			host.Controls.Remove(header);
			host.Controls.Remove(actionBar);
		}

		public bool ActivateContainer(IContentContainer container)
		{
			if (container == null) return false;
			if (!ContentContainers.Contains(container)) ContentContainers.Add(container);
			if (container is BaseContentContainer bc) bc.View = this;
			if (activeContainer == container) { RefreshContainer(container); return true; }
			IContentContainer previous = activeContainer;
			if (previous != null)
			{
				history.Push(previous);
				ContentContainerDeactivated?.Invoke(this, new ContentContainerEventArgs(previous));
			}
			activeContainer = container;
			RefreshContainer(container);
			(container as BaseContentContainer)?.RaiseActivated();
			ContentContainerActivated?.Invoke(this, new ContentContainerEventArgs(container));
			return true;
		}

		internal bool GoBack()
		{
			BackButtonClickEventArgs e = new BackButtonClickEventArgs(activeContainer);
			BackButtonClick?.Invoke(this, e);
			if (e.Handled) return true;
			return NavigateBack();
		}

		bool NavigateBack()
		{
			IContentContainer target = activeContainer?.Parent ?? (history.Count > 0 ? history.Pop() : null);
			if (target == null) return false;
			IContentContainer previous = activeContainer;
			activeContainer = target;
			if (previous != null) ContentContainerDeactivated?.Invoke(this, new ContentContainerEventArgs(previous));
			RefreshContainer(target);
			(target as BaseContentContainer)?.RaiseActivated();
			ContentContainerActivated?.Invoke(this, new ContentContainerEventArgs(target));
			return true;
		}

		internal bool GoHome()
		{
			IContentContainer home = ContentContainers.FirstOrDefault();
			history.Clear();
			return home != null && ActivateContainer(home);
		}

		internal void RefreshContainer(BaseContentContainer container)
		{
			if (container == activeContainer) RefreshContainer((IContentContainer)container);
		}

		void RefreshContainer(IContentContainer container)
		{
			if (HostControl == null || container != activeContainer) return;
			captionLabel.Text = string.IsNullOrEmpty(container.Caption) ? Caption : container.Caption;
			backButton.Visible = container.Parent != null || history.Count > 0;
			headerButtons.Controls.Clear();
			if (container is BaseContentContainer buttonsOwner)
				foreach (WindowsUIButton b in buttonsOwner.Buttons.OfType<WindowsUIButton>().Where(b => b.Visible))
				{
					WindowsUIButton current = b;
					Button button = new Button { Text = b.Image == null ? b.Caption : string.Empty, Image = b.Image, Enabled = b.Enabled, AutoSize = true, FlatStyle = FlatStyle.Flat, MinimumSize = new Size(32, 32) };
					button.Click += (s, e) => buttonsOwner.PerformButtonClick(current);
					headerButtons.Controls.Add(button);
				}
			if (content != null && !(content.Tag is BaseDocument))
			{
				page.Controls.Remove(content);
				content.Dispose();
			}
			content = null;
			foreach (Control c in page.Controls) c.Visible = false;
			Control created = (container as BaseContentContainer)?.CreateContent(this);
			if (created != null)
			{
				content = created;
				page.Controls.Add(created);
				created.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ToggleActionBar(); };
				created.BringToFront();
			}
			actionBar.Visible = false;
		}

		internal void ShowInContainer(BaseDocument document)
		{
			if (!Documents.Contains(document)) AddDocumentCore(document);
			Controller.Activate(document);
		}

		internal void OnTileClick(TileContainer container, BaseTile tile)
		{
			TileClickEventArgs e = new TileClickEventArgs(tile);
			TileClick?.Invoke(this, e);
			if (e.Handled || container.RaiseItemClick(tile)) return;
			tile.RaiseClick();
			if (tile.ActivationTarget != null)
			{
				if (tile.ActivationTarget.Parent == null) tile.ActivationTarget.Parent = container;
				ActivateContainer(tile.ActivationTarget);
			}
			else if (tile.Document != null)
			{
				Page target = new Page { Document = tile.Document, Caption = tile.Document.Caption, Parent = container };
				ActivateContainer(target);
			}
		}

		protected override void HostDocumentControl(BaseDocument document)
		{
			if (document.Control == null || document.IsFloating) return;
			if (document.ContainerForm != null && document.Control.Parent != document.ContainerForm) { document.Control.Dock = DockStyle.Fill; document.Control.Visible = true; document.ContainerForm.Controls.Add(document.Control); }
			Control control = document.Outer;
			if (control is Form form) { form.TopLevel = false; form.FormBorderStyle = FormBorderStyle.None; }
			control.Dock = DockStyle.Fill;
			control.Visible = false;
			control.Tag = control.Tag ?? document;
			if (control.Parent != page) page.Controls.Add(control);
		}

		protected override void UpdateHost()
		{
			if (HostControl == null) return;
			if (activeContainer == null && ContentContainers.Count > 0) { ActivateContainer(ContentContainers[0]); return; }
			foreach (BaseDocument document in Documents)
				if (document.Control != null && document != ActiveDocument && document.Outer.Parent == page) document.Outer.Visible = false;
			BaseDocument active = ActiveDocument;
			if (active?.Control != null && !active.IsFloating && (activeContainer == null || Shows(activeContainer, active)))
			{
				if (active.Outer.Parent != page) HostDocumentControl(active);
				active.Outer.Visible = true;
				active.Outer.BringToFront();
			}
		}

		protected internal override bool CloseDocumentCore(BaseDocument document)
		{
			bool shown = activeContainer is Page page && page.Document == document;
			if (!base.CloseDocumentCore(document)) return false;
			if (shown) NavigateBack();
			return true;
		}

		protected override void ShowDocument(BaseDocument document)
		{
			if (!document.IsFloating && !Shows(activeContainer, document))
			{
				IContentContainer parent = activeContainer is Page p ? p.Parent : activeContainer;
				ActivateContainer(new Page { Document = document, Caption = document.Caption, Parent = parent });
			}
			base.ShowDocument(document);
		}

		static bool Shows(IContentContainer container, BaseDocument document) =>
			container is Page p && p.Document == document
			|| container is DocumentGroup g && (g.Items.Contains(document) || g.Items.Count == 0);

		void ToggleActionBar()
		{
			NavigationBarsCancelEventArgs cancel = new NavigationBarsCancelEventArgs();
			if (!actionBar.Visible) NavigationBarsShowing?.Invoke(this, cancel);
			if (cancel.Cancel) return;
			actionBar.Controls.Clear();
			if (!actionBar.Visible && activeContainer is BaseContentContainer container)
			{
				List<IContentContainerAction> actions = container.GetActions();
				if (ActiveDocument is Document document && Shows(container, document)) actions.AddRange(document.Actions);
				ContentContainerActionCustomization?.Invoke(this, new ContentContainerActionCustomizationEventArgs(container, actions));
				foreach (IContentContainerAction action in actions)
				{
					if (string.IsNullOrEmpty(action.Caption) && action.Image == null) continue;
					IContentContainerAction current = action;
					Button button = new Button { Text = action.Caption, Image = action.Image, AutoSize = true, Enabled = action.CanExecute(container), TextImageRelation = TextImageRelation.ImageAboveText };
					button.Click += (s, e) =>
					{
						if (current.Behavior != ActionBehavior.UpdateBarOnClick) actionBar.Visible = false;
						current.Execute(this, container);
					};
					actionBar.Controls.Add(button);
				}
			}
			actionBar.Visible = !actionBar.Visible && actionBar.Controls.Count > 0;
			actionBar.BringToFront();
		}

		internal void RaiseCustomizeSearchItems(CustomizeSearchItemsEventArgs e) => CustomizeSearchItems?.Invoke(this, e);

		void HideNavigationAdorner() => actionBar.Visible = false;

		void OnDocumentClosing() => HideNavigationAdorner();
	}
}
