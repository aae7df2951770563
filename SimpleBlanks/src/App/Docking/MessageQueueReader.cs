/*
 * Shows how many messages a LoginSession has queued and the first item of the next one, and
 * dequeues them on request. Every access to session.Messages locks on the queue itself, so count,
 * peek and dequeue stay consistent with other code that takes that lock. The control attaches to
 * the session when it is built and detaches when disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace App.Docking
{
    /// <summary>
    /// Shows how many messages of the session are queued and reads them one by one.
    /// </summary>
    public sealed class MessageQueueReader : XtraUserControl
    {
        private readonly LoginSession session;
        private readonly LabelControl countLabel = new LabelControl();
        private readonly LabelControl nextLabel = new LabelControl();

        public MessageQueueReader(LoginSession session)
        {
            // Null is rejected before the session is stored or attached.
            ArgumentGuard.NotNull(session, "session");
            this.session = session;
            Name = "MessageQueueReader";
            Size = new Size(320, 48);
            countLabel.Location = new Point(0, 4);
            nextLabel.Location = new Point(0, 26);
            Controls.Add(countLabel);
            Controls.Add(nextLabel);
            session.Attach(this);
            UpdateText();
        }

        /// <summary>
        /// Takes the next queued message (null when none is left); returns true when no message is left.
        /// </summary>
        public bool TryRead(out Tuple<string, string> message)
        {
            lock (session.Messages)
            {
                // An empty queue yields null instead of throwing from Dequeue.
                message = session.Messages.Count > 0 ? session.Messages.Dequeue() : null;
            }
            UpdateText();
            // The count is read under a second lock, so a message enqueued after the dequeue makes
            // this false.
            return Count == 0;
        }

        private int Count
        {
            get
            {
                lock (session.Messages)
                    return session.Messages.Count;
            }
        }

        /// <summary>
        /// Count and peek share one lock, so the two labels describe the same queue state: with
        /// three messages, the first shows "3 message(s)" and the second the next message's first
        /// item.
        /// </summary>
        private void UpdateText()
        {
            Tuple<string, string> next = null;
            int count;
            lock (session.Messages)
            {
                count = session.Messages.Count;
                if (count > 0)
                    next = session.Messages.Peek();
            }
            countLabel.Text = string.Format("{0} message(s)", count);
            nextLabel.Text = next == null ? string.Empty : next.Item1;
        }

        protected override void Dispose(bool disposing)
        {
            // The control detaches only on an explicit dispose, not from the finalizer path.
            if (disposing)
                session.Detach(this);
            base.Dispose(disposing);
        }
    }
}
