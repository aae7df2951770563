// Stand-in for DevExpress DevExpress.XtraBars.Docking, .Docking2010, .Docking2010.Views, .Views.Tabbed, .Views.NativeMdi, .Views.NoDocuments, .Views.Widget, .Docking2010.Customization, .XtraTab, .XtraTabbedMdi (DevExpress cannot be had here): a document manager whose views keep their documents in lists, show the active document's control in the form or control they are attached to, and raise the document events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Docking
{
	public partial class ControlContainer : Panel
	{
		public ControlContainer() { Dock = DockStyle.Fill; }
	}

	public partial class DockPanel : Panel
	{
		public DockPanel() { Width = 240; Dock = DockStyle.Right; }
	}

	public partial class DockManager : Component, ISupportInitialize
	{
		public DockManager() { }
		public DockManager(IContainer container) { container?.Add(this); }
		public ContainerControl Form { get; set; }
		public object MenuManager { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace DevExpress.XtraBars.Docking2010
{
	public enum DocumentManagerStringId { CommandClose = 0, CommandCloseAll = 1, CommandCloseAllButThis = 2, CommandDocumentSelector = 3, CommandBack = 4, CommandHome = 5, CommandOverview = 6, CommandExit = 7, SearchPanelPrompt = 8, CommandSearch = 9, CommandMinimize = 10, CommandRestore = 11, CommandMaximize = 12, CommandDocuments = 13, CommandExitApplication = 14 }

	public static partial class DocumentManagerLocalizer
	{
		/// <summary>
		/// This stub builds the text from the enum name instead of taking it from the active
		/// localizer as DevExpress does: it cuts a leading "Command" and puts a space before each
		/// capital that follows a lowercase letter. So CommandCloseAllButThis gives "Close All But
		/// This", and SearchPanelPrompt gives "Search Panel Prompt".
		/// </summary>
		public static string GetString(DocumentManagerStringId id)
		{
			string name = id.ToString();
			if (name.StartsWith("Command")) name = name.Substring(7);
			return System.Text.RegularExpressions.Regex.Replace(name, "(?<=[a-z])(?=[A-Z])", " ");
		}
	}

	public partial class ButtonEventArgs : EventArgs
	{
		public ButtonEventArgs(IButton button) { Button = button; }
		public IButton Button { get; }
	}

	public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

	public partial class WindowsUIButton : IButton
	{
		public WindowsUIButton() { }
		public WindowsUIButton(string caption, Image image) { Caption = caption; Image = image; }
		public string Caption { get; set; }
		public Image Image { get; set; }
		public string ToolTip { get; set; }
		public bool Visible { get; set; } = true;
		public bool Enabled { get; set; } = true;
		public object Tag { get; set; }
	}

	public partial interface IButton { }

	public partial class ContentContainerButtonCollection : Collection<IButton>
	{
		public void AddRange(IButton[] buttons) { foreach (IButton b in buttons) Add(b); }
	}

	public partial class WindowsUIButtonCollection : Collection<WindowsUIButton>
	{
		public void AddRange(WindowsUIButton[] buttons) { foreach (WindowsUIButton b in buttons) Add(b); }
	}

	/// <summary>The control a view shows its documents in.</summary>
	public partial class DocumentsHost : Panel
	{
		public DocumentsHost(DocumentManager manager) { Manager = manager; Dock = DockStyle.Fill; }
		public DocumentManager Manager { get; }
	}

	public partial class FloatDocumentForm : Form
	{
		public FloatDocumentForm(BaseDocument document)
		{
			Document = document;
			Text = document.Caption;
			StartPosition = FormStartPosition.CenterParent;
			if (!document.FloatSize.IsEmpty) ClientSize = document.FloatSize;
			ShowInTaskbar = false;
		}

		public BaseDocument Document { get; }
	}

	public partial class BaseViewCollection : Collection<BaseView> { }

	public partial class DocumentManager : Component, ISupportInitialize
	{
		Form mdiParent;
		Control containerControl;
		BaseView view;
		Form hostForm;

		public DocumentManager() { }
		public DocumentManager(IContainer container) { container?.Add(this); }

		public BaseViewCollection ViewCollection { get; } = new BaseViewCollection();
		public object MenuManager { get; set; }
		/// <summary>
		/// Only stored in this stub, which shows no taskbar thumbnails whatever the value, unlike
		/// DevExpress.
		/// </summary>
		public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }
		public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }
		public DocumentsHost DocumentsHost { get; private set; }

		public Form MdiParent
		{
			get => mdiParent;
			set { mdiParent = value; if (value != null) containerControl = null; Attach(); }
		}

		public Control ContainerControl
		{
			get => containerControl;
			set { containerControl = value; if (value != null) mdiParent = null; Attach(); }
		}

		public Control Host => (Control)mdiParent ?? containerControl;

		public BaseView View
		{
			get => view;
			set
			{
				if (view == value) return;
				view?.Detach();
				view = value;
				if (view != null)
				{
					if (!ViewCollection.Contains(view)) ViewCollection.Add(view);
					view.Manager = this;
				}
				Attach();
			}
		}

		public event EventHandler ViewChanged;

		public void BeginInit() { }
		public void EndInit() => Attach();

		void Attach()
		{
			Control host = Host;
			if (host == null) return;
			Form form = host.FindForm();
			if (form != hostForm)
			{
				if (hostForm != null) hostForm.FormClosing -= OnHostFormClosing;
				hostForm = form;
				if (form != null) form.FormClosing += OnHostFormClosing;
			}
			if (DocumentsHost == null) DocumentsHost = new DocumentsHost(this);
			if (DocumentsHost.Parent != host)
			{
				host.Controls.Add(DocumentsHost);
				DocumentsHost.BringToFront();
			}
			view?.AttachTo(DocumentsHost);
			ViewChanged?.Invoke(this, EventArgs.Empty);
		}

		// The host form's close asks each document first, as a form asks its MDI children; the first that stays cancels it.
		void OnHostFormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.Cancel || view == null) return;
			e.Cancel = view.Documents.Concat(view.FloatDocuments).ToList().Any(view.IsClosingCancelled);
		}

		internal RibbonControl HostRibbon => (mdiParent as RibbonForm)?.Ribbon ?? (Host?.FindForm() as RibbonForm)?.Ribbon;

		protected override void Dispose(bool disposing)
		{
			if (disposing) view?.Detach();
			base.Dispose(disposing);
		}
	}
}

namespace DevExpress.XtraBars.Docking2010.Views
{
	using DevExpress.XtraBars.Docking2010;

	public enum RibbonAndBarsMergeStyle { Default = 0, Always = 1, WhenNotFloating = 2, Never = 3 }
	public enum FloatingDocumentContainer { Default = 0, SingleDocument = 1, DocumentsHost = 2 }
	public enum PropertiesRestoreMode { Default = 0, None = 1, All = 2 }
	public enum ViewType { Tabbed = 0, NativeMdi = 1, WindowsUI = 2, Widget = 3, NoDocuments = 4 }

	public partial class DocumentEventArgs : EventArgs
	{
		public DocumentEventArgs(BaseDocument document) { Document = document; }
		public BaseDocument Document { get; }
	}

	public partial class DocumentCancelEventArgs : CancelEventArgs
	{
		public DocumentCancelEventArgs(BaseDocument document) { Document = document; }
		public BaseDocument Document { get; }
	}

	public partial class QueryControlEventArgs : DocumentEventArgs
	{
		Control control;

		public QueryControlEventArgs(BaseDocument document) : base(document) { }

		/// <summary>A control given for a document is placed in the document's own form (not top-level), as DevExpress hosts document controls.</summary>
		public Control Control
		{
			get => control;
			set
			{
				control = value;
				if (value == null || value is Form || value.FindForm() != null || Document == null) return;
				if (Document.ContainerForm == null) Document.ContainerForm = new Form { TopLevel = false, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, Dock = DockStyle.Fill, Text = Document.Caption };
				value.Dock = DockStyle.Fill;
				Document.ContainerForm.Controls.Add(value);
			}
		}
	}

	public partial class DeferredControlLoadEventArgs : DocumentEventArgs
	{
		public DeferredControlLoadEventArgs(BaseDocument document, Control control) : base(document) { Control = control; }
		public Control Control { get; }
	}

	public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);
	public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);
	public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);
	public delegate void DeferredControlLoadEventHandler(object sender, DeferredControlLoadEventArgs e);

	public partial class DocumentProperties
	{
		public DefaultBoolean AllowClose { get; set; }
		public DefaultBoolean AllowActivate { get; set; }
		public DefaultBoolean AllowFloat { get; set; }
		public DefaultBoolean ShowCaption { get; set; }
		public DefaultBoolean AllowAnimation { get; set; }
		public DefaultBoolean AllowGlyphSkinning { get; set; }
		public DefaultBoolean ShowLoadingIndicator { get; set; }
		/// <summary>
		/// In this stub, Default counts as allowed, and the view's own DocumentProperties are never
		/// consulted. In DevExpress, a document's Default takes the view-level setting, so there a
		/// view with AllowClose False makes its documents unclosable.
		/// </summary>
		public bool CanClose => AllowClose != DefaultBoolean.False;
		public bool CanActivate => AllowActivate != DefaultBoolean.False;
		public bool CanFloat => AllowFloat != DefaultBoolean.False;
	}

	public partial class BaseDocument : Component
	{
		Control control;
		string caption = string.Empty;

		public BaseDocument() { }

		public string Caption
		{
			get => caption;
			set { caption = value ?? string.Empty; if (FloatForm != null) FloatForm.Text = caption; Manager?.View?.OnDocumentCaptionChanged(this); }
		}

		public string Header { get; set; }
		public string Footer { get; set; }
		public string ToolTip { get; set; }
		public string ControlName { get; set; }
		public Image Image { get; set; }
		public object Tag { get; set; }
		public Size FloatSize { get; set; }
		public DocumentProperties Properties { get; } = new DocumentProperties();
		public BaseView View { get; internal set; }
		public DocumentManager Manager => View?.Manager;
		public FloatDocumentForm FloatForm { get; internal set; }
		public bool IsFloating => FloatForm != null;
		public bool IsActive => View != null && View.ActiveDocument == this;
		public bool IsVisible => control != null && !control.IsDisposed && View != null;

		/// <summary>The form that holds the document's control while it is docked.</summary>
		internal Form ContainerForm { get; set; }

		/// <summary>What the view places in its host: the document's form, or the control itself.</summary>
		internal Control Outer => ContainerForm != null && control != null && control.Parent == ContainerForm ? ContainerForm : control;

		/// <summary>The value the program keeps with the document (its Tag).</summary>
		public object Form => Tag;

		public Control Control
		{
			get => control;
			internal set => control = value;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				FloatForm?.Dispose();
				FloatForm = null;
				ContainerForm?.Dispose();
				ContainerForm = null;
			}
			base.Dispose(disposing);
		}
	}

	public partial class BaseDocumentCollection : Collection<BaseDocument>
	{
		readonly BaseView owner;

		public BaseDocumentCollection() { }
		internal BaseDocumentCollection(BaseView owner) { this.owner = owner; }

		protected override void InsertItem(int index, BaseDocument item)
		{
			base.InsertItem(index, item);
			owner?.OnCollectionInsert(item);
		}

		protected override void RemoveItem(int index)
		{
			BaseDocument item = this[index];
			base.RemoveItem(index);
			owner?.OnCollectionRemove(item);
		}

		protected override void ClearItems()
		{
			List<BaseDocument> items = this.ToList();
			base.ClearItems();
			foreach (BaseDocument item in items) owner?.OnCollectionRemove(item);
		}

		public new bool Add(BaseDocument document)
		{
			if (document == null || Contains(document)) return false;
			base.Add(document);
			return true;
		}

		public void AddRange(BaseDocument[] documents) { foreach (BaseDocument d in documents) Add(d); }
		public BaseDocument[] ToArray() => this.ToList().ToArray();
	}


	public partial interface IBaseViewController
	{
		BaseView View { get; }
		bool Activate(BaseDocument document);
		bool Close(BaseDocument document);
		void CloseAll();
		bool Float(BaseDocument document);
		bool Dock(BaseDocument document);
		BaseDocument AddDocument(Control control);
		bool RemoveDocument(BaseDocument document);
	}

	public partial class BaseViewController : IBaseViewController
	{
		public BaseViewController(BaseView view) { View = view; }
		public BaseView View { get; }

		public virtual bool Activate(BaseDocument document) => View.ActivateDocumentCore(document);
		public virtual bool Close(BaseDocument document) => View.CloseDocumentCore(document);
		public virtual void CloseAll() { foreach (BaseDocument d in View.Documents.Concat(View.FloatDocuments).ToList()) if (!Close(d)) break; }
		public virtual bool Float(BaseDocument document) => View.FloatDocumentCore(document);
		public virtual bool Dock(BaseDocument document) => View.DockDocumentCore(document);
		public virtual BaseDocument AddDocument(Control control) => View.AddDocument(control);
		public virtual bool RemoveDocument(BaseDocument document) => View.RemoveDocumentCore(document);
	}

	public abstract partial class BaseView : Component, ISupportInitialize
	{
		BaseDocument activeDocument;
		int updateCount;
		IBaseViewController controller;

		bool moving;

		protected BaseView()
		{
			Documents = new BaseDocumentCollection(this);
			FloatDocuments = new BaseDocumentCollection(this);
		}

		public BaseDocumentCollection Documents { get; }
		public BaseDocumentCollection FloatDocuments { get; }
		public DocumentManager Manager { get; internal set; }
		public string Caption { get; set; }
		public object Tag { get; set; }
		public abstract ViewType Type { get; }
		public bool IsUpdateLocked => updateCount > 0;
		/// <summary>
		/// This flag, along with UseLoadingIndicator, AllowMdiLayout and ShowDockGuides, is only
		/// stored in this stub. DevExpress acts on them with a document selector, loading
		/// indicators, MDI layout and dock guides.
		/// </summary>
		public DefaultBoolean UseDocumentSelector { get; set; }
		public DefaultBoolean UseLoadingIndicator { get; set; }
		public DefaultBoolean AllowMdiLayout { get; set; }
		public DefaultBoolean ShowDockGuides { get; set; }
		/// <summary>
		/// Ignored in this stub, where every floated document gets its own FloatDocumentForm. In
		/// DevExpress, the DocumentsHost setting gathers floating documents into one shared window.
		/// </summary>
		public FloatingDocumentContainer FloatingDocumentContainer { get; set; }
		public RibbonAndBarsMergeStyle RibbonAndBarsMergeStyle { get; set; }
		public DocumentProperties DocumentProperties { get; } = new DocumentProperties();

		protected DocumentsHost HostControl { get; private set; }

		public IBaseViewController Controller => controller ?? (controller = CreateController());
		protected virtual IBaseViewController CreateController() => new BaseViewController(this);

		public BaseDocument ActiveDocument => activeDocument;

		public event QueryControlEventHandler QueryControl;
		public event DeferredControlLoadEventHandler DeferredControlLoad;
		public event DocumentEventHandler ControlShown;
		public event DocumentEventHandler ControlReleasing;
		public event DocumentEventHandler DocumentAdded;
		public event DocumentEventHandler DocumentRemoved;
		public event DocumentEventHandler DocumentActivated;
		public event DocumentEventHandler DocumentDeactivated;
		public event DocumentCancelEventHandler DocumentClosing;
		public event DocumentEventHandler DocumentClosed;
		public event DocumentCancelEventHandler BeginFloating;
		public event DocumentEventHandler Floating;
		public event DocumentCancelEventHandler BeginDocking;
		public event DocumentEventHandler EndDocking;
		public event EventHandler Layout;

		public void BeginInit() => BeginUpdate();
		public void EndInit() => EndUpdate();
		public void BeginUpdate() => updateCount++;
		public void EndUpdate() { if (updateCount > 0) updateCount--; if (updateCount == 0) LayoutChanged(); }

		public void LayoutChanged()
		{
			if (IsUpdateLocked || HostControl == null) return;
			UpdateHost();
			Layout?.Invoke(this, EventArgs.Empty);
		}

		protected virtual BaseDocument CreateDocument() => new BaseDocument();

		public BaseDocument AddDocument(Control control)
		{
			BaseDocument document = CreateDocument();
			document.Control = control;
			document.Caption = control?.Text ?? string.Empty;
			AddDocumentCore(document);
			return document;
		}

		public BaseDocument AddDocument(string caption, string controlName)
		{
			BaseDocument document = CreateDocument();
			document.Caption = caption;
			document.ControlName = controlName;
			AddDocumentCore(document);
			return document;
		}

		protected internal virtual void AddDocumentCore(BaseDocument document)
		{
			if (!Documents.Contains(document)) Documents.Add(document);
		}

		protected internal virtual bool RemoveDocumentCore(BaseDocument document)
		{
			if (Documents.Contains(document)) return Documents.Remove(document);
			return FloatDocuments.Remove(document);
		}

		/// <summary>A document put into Documents (directly or through AddDocument) joins the view.</summary>
		internal void OnCollectionInsert(BaseDocument document)
		{
			if (moving) return;
			document.View = this;
			DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
			if (document.Control != null) HostDocumentControl(document);
			LayoutChanged();
		}

		internal void OnCollectionRemove(BaseDocument document)
		{
			if (!moving) ReleaseDocument(document);
		}

		protected virtual void ReleaseDocument(BaseDocument document)
		{
			if (activeDocument == document)
			{
				activeDocument = null;
				DocumentDeactivated?.Invoke(this, new DocumentEventArgs(document));
			}
			if (document.Control != null)
			{
				ControlReleasing?.Invoke(this, new DocumentEventArgs(document));
				document.Outer.Parent?.Controls.Remove(document.Outer);
			}
			DocumentRemoved?.Invoke(this, new DocumentEventArgs(document));
			document.View = null;
			LayoutChanged();
		}

		/// <summary>Creates the document's control on first use: QueryControl asks for it, DeferredControlLoad reports it.</summary>
		protected internal bool EnsureControl(BaseDocument document)
		{
			if (document.Control != null) return true;
			QueryControlEventArgs query = new QueryControlEventArgs(document);
			QueryControl?.Invoke(this, query);
			if (query.Control == null) return false;
			document.Control = query.Control;
			HostDocumentControl(document);
			DeferredControlLoad?.Invoke(this, new DeferredControlLoadEventArgs(document, query.Control));
			return true;
		}

		protected virtual void HostDocumentControl(BaseDocument document)
		{
			if (document.Control == null || document.IsFloating) return;
			if (document.ContainerForm != null && document.Control.Parent != document.ContainerForm) { document.Control.Dock = DockStyle.Fill; document.Control.Visible = true; document.ContainerForm.Controls.Add(document.Control); }
			Control control = document.Outer;
			if (control is Form form) { form.TopLevel = false; form.FormBorderStyle = FormBorderStyle.None; }
			control.Dock = DockStyle.Fill;
			control.Visible = false;
			if (HostControl != null && control.Parent != HostControl) HostControl.Controls.Add(control);
		}

		protected internal virtual bool ActivateDocumentCore(BaseDocument document)
		{
			if (document == null || !Documents.Contains(document) && !FloatDocuments.Contains(document)) return false;
			if (!document.Properties.CanActivate) return false;
			if (!EnsureControl(document)) return false;
			if (activeDocument == document)
			{
				ShowDocument(document);
				return true;
			}
			BaseDocument previous = activeDocument;
			activeDocument = document;
			if (previous != null) DocumentDeactivated?.Invoke(this, new DocumentEventArgs(previous));
			ShowDocument(document);
			DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
			return true;
		}

		protected virtual void ShowDocument(BaseDocument document)
		{
			if (document.IsFloating)
			{
				document.FloatForm.Activate();
				return;
			}
			UpdateHost();
			document.Control?.Select();
			ControlShown?.Invoke(this, new DocumentEventArgs(document));
			MergeRibbon(document);
		}

		void MergeRibbon(BaseDocument document)
		{
			RibbonControl owner = Manager?.HostRibbon;
			if (owner == null || RibbonAndBarsMergeStyle == RibbonAndBarsMergeStyle.Never || Manager.RibbonAndBarsMergeStyle == RibbonAndBarsMergeStyle.Never) return;
			owner.UnMergeRibbon();
			RibbonControl child = FindRibbon(document.Control);
			if (child != null) owner.MergeRibbon(child);
		}

		static RibbonControl FindRibbon(Control control)
		{
			if (control == null) return null;
			if (control is RibbonControl ribbon) return ribbon;
			foreach (Control child in control.Controls)
			{
				RibbonControl found = FindRibbon(child);
				if (found != null) return found;
			}
			return null;
		}

		protected internal virtual bool CloseDocumentCore(BaseDocument document)
		{
			if (document == null || document.View != this) return false;
			if (!document.Properties.CanClose || IsClosingCancelled(document)) return false;
			bool wasActive = activeDocument == document;
			FloatDocumentForm floatForm = document.FloatForm;
			document.FloatForm = null;
			RemoveDocumentCore(document);
			if (floatForm != null && !floatForm.IsDisposed) { floatForm.Controls.Clear(); floatForm.Close(); }
			if (wasActive) Manager?.HostRibbon?.UnMergeRibbon();
			DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
			Control control = document.Control;
			document.Control = null;
			control?.Dispose();
			document.Dispose();
			if (wasActive && Documents.Count > 0) ActivateDocumentCore(Documents[Documents.Count - 1]);
			return true;
		}

		internal bool IsClosingCancelled(BaseDocument document)
		{
			DocumentCancelEventArgs closing = new DocumentCancelEventArgs(document);
			DocumentClosing?.Invoke(this, closing);
			return closing.Cancel;
		}

		protected internal virtual bool FloatDocumentCore(BaseDocument document)
		{
			if (document == null || document.IsFloating || !Documents.Contains(document) || !document.Properties.CanFloat) return false;
			DocumentCancelEventArgs begin = new DocumentCancelEventArgs(document);
			BeginFloating?.Invoke(this, begin);
			if (begin.Cancel || !EnsureControl(document)) return false;
			moving = true;
			try { Documents.Remove(document); FloatDocuments.Add(document); }
			finally { moving = false; }
			FloatDocumentForm form = new FloatDocumentForm(document);
			document.FloatForm = form;
			document.Control.Parent?.Controls.Remove(document.Control);
			document.Control.Dock = DockStyle.Fill;
			document.Control.Visible = true;
			form.Controls.Add(document.Control);
			form.FormClosed += (s, e) => { if (document.FloatForm == form) DockDocumentCore(document); };
			Form owner = Manager?.Host?.FindForm();
			if (owner != null) form.Show(owner); else form.Show();
			Floating?.Invoke(this, new DocumentEventArgs(document));
			LayoutChanged();
			return true;
		}

		protected internal virtual bool DockDocumentCore(BaseDocument document)
		{
			if (document == null || !document.IsFloating) return false;
			DocumentCancelEventArgs begin = new DocumentCancelEventArgs(document);
			BeginDocking?.Invoke(this, begin);
			if (begin.Cancel) return false;
			FloatDocumentForm form = document.FloatForm;
			document.FloatForm = null;
			moving = true;
			try { FloatDocuments.Remove(document); Documents.Add(document); }
			finally { moving = false; }
			if (document.Control != null)
			{
				form?.Controls.Remove(document.Control);
				HostDocumentControl(document);
			}
			if (form != null && !form.IsDisposed && form.Visible) form.Close();
			EndDocking?.Invoke(this, new DocumentEventArgs(document));
			ActivateDocumentCore(document);
			return true;
		}

		internal void AttachTo(DocumentsHost host)
		{
			HostControl = host;
			foreach (BaseDocument document in Documents)
				if (document.Control != null) HostDocumentControl(document);
			OnAttached(host);
			LayoutChanged();
		}

		internal void Detach()
		{
			if (HostControl != null)
			{
				foreach (BaseDocument document in Documents)
					if (document.Control != null && document.Outer.Parent == HostControl) HostControl.Controls.Remove(document.Outer);
				OnDetached(HostControl);
			}
			HostControl = null;
		}

		protected virtual void OnAttached(DocumentsHost host) { }
		protected virtual void OnDetached(DocumentsHost host) { }
		protected internal virtual void OnDocumentCaptionChanged(BaseDocument document) { }

		/// <summary>Shows the active document's control and hides the others.</summary>
		protected virtual void UpdateHost()
		{
			if (HostControl == null) return;
			foreach (BaseDocument document in Documents)
				if (document.Control != null && document != activeDocument && document.Outer.Parent == HostControl) document.Outer.Visible = false;
			if (activeDocument != null && activeDocument.Control != null && !activeDocument.IsFloating)
			{
				if (activeDocument.Outer.Parent != HostControl) HostDocumentControl(activeDocument);
				activeDocument.Outer.Visible = true;
				activeDocument.Outer.BringToFront();
			}
		}
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
	using DevExpress.XtraBars.Docking2010;

	public partial class Document : BaseDocument { }

	public partial class DocumentGroupProperties
	{
		public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
		public DevExpress.XtraTabbedMdi.CloseTabOnMiddleClick CloseTabOnMiddleClick { get; set; }
		public DevExpress.XtraTab.TabButtonShowMode TabButtonShowMode { get; set; }
		public DevExpress.XtraTab.PinPageButtonShowMode PinPageButtonShowMode { get; set; }
	}

	public partial class TabbedView : BaseView
	{
		/// <summary>
		/// The headers here are a plain WinForms TabControl, rebuilt on each UpdateHost.
		/// DocumentGroupProperties are stored but never read, so the close and pin buttons that
		/// DevExpress draws in tab headers never appear.
		/// </summary>
		readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24 };
		bool syncing;

		public TabbedView()
		{
			tabs.SelectedIndexChanged += (s, e) =>
			{
				if (!syncing && tabs.SelectedTab?.Tag is BaseDocument document) Controller.Activate(document);
			};
			// This stub closes a tab on any middle-button release, whatever CloseTabOnMiddleClick
			// holds. DevExpress honours that setting, including Never.
			tabs.MouseUp += (s, e) =>
			{
				if (e.Button != MouseButtons.Middle) return;
				for (int i = 0; i < tabs.TabCount; i++)
					if (tabs.GetTabRect(i).Contains(e.Location) && tabs.TabPages[i].Tag is BaseDocument document) Controller.Close(document);
			};
		}

		public TabbedView(IContainer container) : this() { container?.Add(this); }

		public override ViewType Type => ViewType.Tabbed;
		/// <summary>
		/// Only stored in this stub, which has a single tab strip and no document groups to arrange
		/// in rows or columns as DevExpress does.
		/// </summary>
		public Orientation Orientation { get; set; }
		public DocumentGroupProperties DocumentGroupProperties { get; } = new DocumentGroupProperties();

		protected override BaseDocument CreateDocument() => new Document();

		protected override void OnAttached(DocumentsHost host)
		{
			if (tabs.Parent != host) host.Controls.Add(tabs);
		}

		protected override void OnDetached(DocumentsHost host) => host.Controls.Remove(tabs);

		protected internal override void OnDocumentCaptionChanged(BaseDocument document)
		{
			TabPage tab = tabs.TabPages.Cast<TabPage>().FirstOrDefault(t => t.Tag == document);
			if (tab != null) tab.Text = document.Caption; else UpdateHost();
		}

		protected override void UpdateHost()
		{
			base.UpdateHost();
			if (HostControl == null) return;
			syncing = true;
			try
			{
				tabs.TabPages.Clear();
				foreach (BaseDocument document in Documents)
				{
					tabs.TabPages.Add(new TabPage(document.Caption) { Tag = document });
					if (document == ActiveDocument) tabs.SelectedIndex = tabs.TabCount - 1;
				}
				tabs.Visible = Documents.Count > 0;
				tabs.SendToBack();
			}
			finally { syncing = false; }
		}
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.NativeMdi
{
	using DevExpress.XtraBars.Docking2010;

	public partial class Document : BaseDocument { }

	public partial class NativeMdiView : BaseView
	{
		readonly Dictionary<BaseDocument, Form> childForms = new Dictionary<BaseDocument, Form>();

		public override ViewType Type => ViewType.NativeMdi;
		protected override BaseDocument CreateDocument() => new Document();

		protected override void HostDocumentControl(BaseDocument document)
		{
			Form parent = Manager?.MdiParent;
			if (parent == null || document.Control == null || document.IsFloating) { base.HostDocumentControl(document); return; }
			if (!parent.IsMdiContainer) parent.IsMdiContainer = true;
			if (!childForms.TryGetValue(document, out Form child))
			{
				child = document.Control as Form ?? new Form { Text = document.Caption };
				if (child != document.Control)
				{
					document.Control.Dock = DockStyle.Fill;
					child.Controls.Add(document.Control);
				}
				child.MdiParent = parent;
				child.FormClosing += (s, e) =>
				{
					if (e.CloseReason == CloseReason.UserClosing && document.View == this) { e.Cancel = true; Controller.Close(document); }
				};
				child.Activated += (s, e) => { if (document.View == this && ActiveDocument != document) Controller.Activate(document); };
				childForms[document] = child;
			}
			else if (child != document.Control && document.Control.Parent != child)
			{
				document.Control.Dock = DockStyle.Fill;
				child.Controls.Add(document.Control);
			}
			document.Control.Visible = true;
		}

		protected override void OnAttached(DocumentsHost host) => host.Visible = Manager?.MdiParent == null;
		protected override void OnDetached(DocumentsHost host) => host.Visible = true;

		protected internal override void OnDocumentCaptionChanged(BaseDocument document)
		{
			if (childForms.TryGetValue(document, out Form child)) child.Text = document.Caption;
		}

		protected override void ShowDocument(BaseDocument document)
		{
			if (childForms.TryGetValue(document, out Form child))
			{
				if (!child.Visible) child.Show();
				child.Activate();
				return;
			}
			base.ShowDocument(document);
		}

		protected internal override bool FloatDocumentCore(BaseDocument document)
		{
			if (!base.FloatDocumentCore(document)) return false;
			if (childForms.TryGetValue(document, out Form child) && child != document.Control) child.Hide();
			return true;
		}

		protected override void ReleaseDocument(BaseDocument document)
		{
			base.ReleaseDocument(document);
			if (childForms.TryGetValue(document, out Form child))
			{
				childForms.Remove(document);
				if (child != document.Control) { child.Controls.Clear(); child.Dispose(); }
			}
		}

		protected override void UpdateHost()
		{
			if (Manager?.MdiParent == null) base.UpdateHost();
		}
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.NoDocuments
{
	using DevExpress.XtraBars.Docking2010;

	public partial class Document : BaseDocument { }

	public partial class NoDocumentsView : BaseView
	{
		public NoDocumentsView() { }
		public NoDocumentsView(IContainer container) { container?.Add(this); }
		public override ViewType Type => ViewType.NoDocuments;
		protected override BaseDocument CreateDocument() => new Document();
	}
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
	using DevExpress.XtraBars.Docking2010;

	public partial class Document : BaseDocument { }

	public partial class WidgetView : BaseView
	{
		/// <summary>
		/// This stub behaves like the base view, showing only the active document's control filling
		/// the host. DevExpress's WidgetView instead lays documents out side by side in stack
		/// groups.
		/// </summary>
		public override ViewType Type => ViewType.Widget;
		protected override BaseDocument CreateDocument() => new Document();
	}
}

namespace DevExpress.XtraBars.Docking2010.Customization
{
	public enum ClearButtonShowMode { Default = 0, Always = 1, OnMouseHover = 2, Never = 3 }
	public enum ItemSortMode { Default = 0, Alphabetical = 1, None = 2 }
	public enum SearchPanelAnchor { Default = 0, Top = 1, Bottom = 2 }
}

namespace DevExpress.XtraTab
{
	public enum ClosePageButtonShowMode { Default = 0, InAllTabPageHeaders = 1, InActiveTabPageHeader = 2, InTabControlHeader = 3, InAllTabPagesAndTabControlHeader = 4, InActiveTabPageAndTabControlHeader = 5, InActiveTabPageHeaderAndOnMouseHover = 6 }
	public enum TabButtonShowMode { Default = 0, Always = 1, WhenNeeded = 2, Never = 3 }
	public enum PinPageButtonShowMode { Default = 0, InActiveTabPageHeader = 1, InAllTabPageHeaders = 2, InActiveTabPageHeaderAndOnMouseHover = 3 }
}

namespace DevExpress.XtraTabbedMdi
{
	public enum CloseTabOnMiddleClick { Default = 0, Never = 1, OnMouseDown = 2, OnMouseUp = 3 }
}
