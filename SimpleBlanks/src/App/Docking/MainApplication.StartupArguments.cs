/*
 * Routes startup arguments either to a start page or to documents, and lets the user pick files in
 * a dialog when no paths are given. Every path ends up in DocumentManager.ShowDocument. The
 * remaining handlers add a messages entry to a ribbon backstage view and to a Windows UI document
 * container, and both use the same caption key and image. Others react to the current LoginSession
 * by processing queued messages, adding a layout group, and deriving the window caption and
 * ViewState.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace App.Docking {
    public sealed partial class MainApplication : WindowsFormsApplicationBase, IDisposable {
        /// <summary>
        /// Exposes the errorResources field; the caption strings below are read through it.
        /// </summary>
        public static ResourceManager ResourceManager {
            get {
                return errorResources;
            }
        }

        /// <summary>
        /// Exposes the imageResources field; the glyph and action images are read from it as
        /// objects and cast to Image.
        /// </summary>
        public static ResourceManager CommandResourceManager {
            get {
                return imageResources;
            }
        }

        public LoginSession Context { get { return context; } }

        /// <summary>
        /// A null or empty collection does nothing. When the count matches a configured value and
        /// one entry, trimmed and lowercased, equals a resource string ignoring case, the start
        /// page opens instead of loading files. Otherwise every argument is treated as a document
        /// path.
        /// </summary>
        void HandleStartupArguments(ReadOnlyCollection<string> arguments) {
            if (arguments != null && arguments.Any()) {
                if (arguments.Count == NumericConstants.GetInt(7804) &&
                    arguments[NumericConstants.GetInt(7808)] != null &&
                    IgnoreCaseEqualityChecker.Invoke(LowerInvariantConverter.Invoke(StringTrimmer.Invoke(arguments[NumericConstants.GetInt(7812)])), ResourceKeys.GetString(27083))) {
                    OpenStartPage();
                    return;
                }
                OpenDocuments(arguments.ToArray());
            }
        }
        /// <summary>
        /// A null uris argument asks the user for files, and cancelling returns without opening
        /// anything. An empty array opens nothing. Each path is shown in array order, and the
        /// finally block disposes the dialog even if ShowDocument throws.
        /// </summary>
        public void OpenDocuments(string[] uris = null) {
            OpenFileDialog dialog = null;
            try {
                if (uris == null) {
                    dialog = new OpenFileDialog();
                    MultiselectSetter.Invoke(dialog, NumericConstants.GetInt(7816) != 0);
                    CheckFileExistsSetter.Invoke(dialog, NumericConstants.GetInt(7820) != 0);
                    dialog.ValidateNames = NumericConstants.GetInt(7824) != 0;
                    // An unset or empty DocumentFilter falls back to a filter string from the
                    // resources.
                    FileDialogFilterSetter.Invoke(dialog, string.IsNullOrEmpty(DocumentFilter) ? ResourceKeys.GetString(27090) : DocumentFilter);
                    dialog.FilterIndex = NumericConstants.GetInt(7828);
                    dialog.RestoreDirectory = NumericConstants.GetInt(7832) != 0;
                    CheckFileExistsSetter.Invoke(dialog, NumericConstants.GetInt(7836) != 0);
                    dialog.AddExtension = NumericConstants.GetInt(7840) != 0;
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    uris = dialog.FileNames;
                }
                if (uris == null || uris.Length == 0) return;
                foreach (string uri in uris) DocumentManager.ShowDocument(uri);
            } finally {
                if (dialog != null) dialog.Dispose(); 
            }
        }
        /// <summary>
        /// Outside ViewMode.Default the request is silently ignored.
        /// </summary>
        public void OpenStartPage() {
            if (ViewState != ViewMode.Default) return;
            DocumentManager.ShowDocument(StartPageKeys.StartPage);
        }
        void RaiseStateChanged(object sender, EventArgs e) {
            // Copying the delegate first keeps it from becoming null between the check and the
            // call; listeners always receive this as sender.
            EventHandler handler = StateChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }
        void HandleContextReady(object sender, EventArgs e) {
            // Queued messages wait until a context exists and its State is nonzero.
            if (Context == null || Context.State == 0) return;
            ProcessMessageQueue();
        }
        void BuildBackstageItems(object sender, BackstageEventArgs e) {
            if (e == null || e.BackstageView == null) return;
            // At each separator, if index already exceeds a threshold constant, the loop stops
            // with index at that separator, so the button lands just before it. Otherwise index
            // moves to that separator's position plus an offset. With no separator the starting
            // constant is kept.
            int index = NumericConstants.GetInt(7856);
            foreach (BackstageViewItemBase item in e.BackstageView.Items) {
                if (item is BackstageViewItemSeparator) {
                    if (index > NumericConstants.GetInt(7860)) {
                        index = e.BackstageView.Items.IndexOf(item);
                        break;
                    }
                    index = e.BackstageView.Items.IndexOf(item) + NumericConstants.GetInt(7864);
                }
            }
            BackstageViewButtonItem button = new BackstageViewButtonItem();
            ItemGlyphSkinningSetter.Invoke(button, (DefaultBoolean)NumericConstants.GetInt(7868));
            BackstageItemVisibleSetter.Invoke(button, NumericConstants.GetInt(7872) != 0);
            BackstageButtonEnabledSetter.Invoke(button, NumericConstants.GetInt(7876) != 0);
            BackstageItemCaptionSetter.Invoke(button, ResourceManager.GetString(ResourceKeys.GetString(27129)));
            BackstageItemAlignmentSetter.Invoke(button, (ItemHorizontalAlignment)NumericConstants.GetInt(7880));
            button.Glyph = (Image)CommandResourceManager.GetObject(ResourceKeys.GetString(27174));
            ItemLocationSetter.Invoke(button, (ItemLocation)NumericConstants.GetInt(7884));
            ItemTextAlignmentSetter.Invoke(button, (ItemHorizontalAlignment)NumericConstants.GetInt(7888));
            // A click on the new button is handled by OnMessagesButtonClick.
            BackstageItemClickSubscriber.Invoke(button, new BackstageViewItemEventHandler(OnMessagesButtonClick));
            e.BackstageView.Items.Insert(index, button);
        }
        void ConfigureWindowsUiAction(object sender, DocumentContainersEventArgs e) {
            if (e == null || e.Container == null) return;
            // DelegateCache.Instance.CanShowMessages decides whether the action is available, and
            // ShowMessages runs it.
            DelegateAction action = new DelegateAction(new Func<bool>(DelegateCache.Instance.CanShowMessages), new Action(ShowMessages));
            ActionCaptionSetter.Invoke(action, ResourceManager.GetString(ResourceKeys.GetString(27129)));
            action.Type = (ActionType)NumericConstants.GetInt(7892);
            action.Edge = (ActionEdge)NumericConstants.GetInt(7896);
            action.Image = (Image)CommandResourceManager.GetObject(ResourceKeys.GetString(27174));
            action.Behavior = (ActionBehavior)NumericConstants.GetInt(7900);
            // The action is inserted at a fixed position in the container's action list rather
            // than appended.
            ContainerActionInserter.Invoke(ContainerActionsReader.Invoke(e.Container), NumericConstants.GetInt(7904), action);
        }
        void ApplyLayoutGroup(object sender, LayoutEventArgs e) {
            // When CreateLayoutGroup returns null for the context, the layout stays unchanged.
            LayoutControlGroup group = CreateLayoutGroup(Context);
            if (group != null) LayoutGroupAdder.Invoke(e.Layout, group);
        }
        void UpdateCaption(object sender, EventArgs e) {
            string caption;
            // A null context gives an empty caption. Otherwise the three format arguments are: the
            // prefix, the title (preceded by a separator only when a prefix exists), and the
            // suffix (preceded by that separator). For example, with HasPrefix false and HasSuffix
            // true, they are empty, Title, and separator plus Suffix.
            if (Context == null)
                caption = string.Empty;
            else
                caption = string.Format(ResourceKeys.GetString(27193),
                    Context.HasPrefix ? Context.Prefix : string.Empty,
                    string.Concat(Context.HasPrefix ? ResourceKeys.GetString(27216) : string.Empty, Context.Title),
                    Context.HasSuffix ? string.Concat(ResourceKeys.GetString(27216), Context.Suffix) : string.Empty);
            Caption = caption;
            // One view mode is used when there is no context or its State is nonzero, and another
            // when State is zero.
            if (Context == null || Context.State != 0)
                ViewState = (ViewMode)NumericConstants.GetInt(7908);
            else
                ViewState = (ViewMode)NumericConstants.GetInt(7912);
        }
    }
}
