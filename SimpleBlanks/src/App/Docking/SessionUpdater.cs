/*
 * When the session reports that it needs an update, loads its XML message file and queues every
 * title/text pair into the session's message queue. The file's last write time is then stored as
 * the session's last update.
 */
using System;
using System.IO;
using System.Xml;

namespace App.Docking
{
    /// <summary>
    /// Queues the messages of the session's message file (messages.xml in the product directory:
    /// &lt;messages&gt;&lt;message title="..."&gt;text&lt;/message&gt;...&lt;/messages&gt;).
    /// </summary>
    public sealed class SessionUpdater
    {
        public LoginSession Session { get; set; }

        public bool Run()
        {
            if (Session == null)
                return false;
            string file = Session.MessageFile;
            if (!Session.NeedsUpdate())
                return false;

            // The write time is read before the load, so the recorded time never postdates the
            // content that was read.
            DateTime written = File.GetLastWriteTimeUtc(file);
            XmlDocument document = new XmlDocument();
            document.Load(file);
            int count = 0;
            XmlNodeList nodes = document.SelectNodes("/messages/message");
            // Enqueuing happens under a lock on the queue, so other code that locks the same
            // object never sees a partial batch.
            lock (Session.Messages)
            {
                foreach (XmlElement node in nodes)
                {
                    Session.Messages.Enqueue(Tuple.Create(node.GetAttribute("title"), node.InnerText.Trim()));
                    count++;
                }
            }
            Session.LastUpdate = written;
            // This returns true only if at least one message was queued, but LastUpdate is set
            // even when the file holds no messages.
            return count > 0;
        }
    }
}
