/*
 * Declares the event argument types used by the docking code. Most of them are plain carriers,
 * some expose one value under two names, and three of them carry no data.
 */
using System;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;

namespace App.Docking
{
    public sealed class BackstageEventArgs : EventArgs
    {
        private BackstageViewControl backstageView;

        /// <summary>
        /// BackstageView and BackstageControl share one field, so setting either one changes both.
        /// </summary>
        public BackstageViewControl BackstageView
        {
            get { return backstageView; }
            set { backstageView = value; }
        }

        public BackstageViewControl BackstageControl
        {
            get { return backstageView; }
            set { backstageView = value; }
        }
    }

    /// <summary>
    /// Settable carrier with no validation; any property may be null.
    /// </summary>
    public sealed class DocumentContainersEventArgs : EventArgs
    {
        public BaseContentContainer Container { get; set; }

        public DocumentGroup DocumentGroup { get; set; }

        public BaseContentContainer[] Containers { get; set; }
    }

    /// <summary>
    /// Content and root are fixed at construction, and Root and Layout return the same group.
    /// </summary>
    public sealed class LayoutEventArgs : EventArgs
    {
        private readonly object content;
        private readonly LayoutControlGroup root;

        public LayoutEventArgs(object content, LayoutControlGroup root)
        {
            this.content = content;
            this.root = root;
        }

        public object Content
        {
            get { return content; }
        }

        public LayoutControlGroup Root
        {
            get { return root; }
        }

        public LayoutControlGroup Layout
        {
            get { return root; }
        }
    }

    /// <summary>
    /// RestartEventArgs, ItemEventArgs and ItemChangedEventArgs carry no data; only the event
    /// itself matters.
    /// </summary>
    public sealed class RestartEventArgs : EventArgs
    {
    }

    public sealed class ItemEventArgs : EventArgs
    {
    }

    public sealed class ItemChangedEventArgs : EventArgs
    {
    }
}
