/*
 * Holds a session's splash and caption settings, a queue of message pairs and a numeric state, and
 * drives the splash screen's lifetime. initSplash loads an optional background image, shows the
 * DevExpress wait form once, and moves the state from 0 to 1, raising StateChanged. Attach and
 * Detach record a MessageQueueReader so that ActiveDialog can return its form. NeedsUpdate
 * compares the messages file in the product directory against LastUpdate, which callers can set.
 * Dispose closes the splash, empties the queue, and drops the image and handlers, after which
 * initSplash, NeedsRefresh and NeedsUpdate return false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace App.Docking
{
    /// <summary>
    /// The user session: splash settings, caption parts, the known fields and the queued messages.
    /// </summary>
    public sealed class LoginSession : IDisposable
    {
        #region Fields

        /// <summary>
        /// Shared with other code through Messages; Dispose clears it under a lock on this same
        /// queue, so code that touches it concurrently has to lock the same object.
        /// </summary>
        private readonly Queue<Tuple<string, string>> messages = new Queue<Tuple<string, string>>();
        private MessageQueueReader activeReader;
        /// <summary>
        /// MinValue makes any existing messages file count as newer until LastUpdate is set.
        /// </summary>
        private DateTime lastUpdate = DateTime.MinValue;
        private bool splashShown;
        private bool disposed;
        private int state;
        private string title;

        internal string splashVersionNumber;
        internal string splashCopyright;

        #endregion

        #region Events

        public event EventHandler StateChanged;

        #endregion

        #region Properties

        public string SplashFileName { get; set; }

        public string UserImage { get; set; }

        public string CompanyName { get; set; }

        public string ProductDirectory { get; set; }

        public string Text { get; set; }

        public SplashKind SplashType { get; set; }

        public SplashBackgroundKind SplashBackground { get; set; }

        public string BackColorSplash { get; set; }

        public string BackImageSplash { get; set; }

        public Image SplashImage { get; private set; }

        public int State
        {
            get { return state; }
        }

        public SessionMode Mode { get; set; }

        public string Prefix { get; set; }

        public string Title
        {
            // Falls back to Text and then to an empty string, so Title never returns null.
            get { return title ?? Text ?? string.Empty; }
            set { title = value; }
        }

        public string Suffix { get; set; }

        public bool HasPrefix
        {
            get { return !string.IsNullOrEmpty(Prefix); }
        }

        public bool HasSuffix
        {
            get { return !string.IsNullOrEmpty(Suffix); }
        }

        internal Queue<Tuple<string, string>> Messages
        {
            get { return messages; }
        }

        internal DateTime LastUpdate
        {
            get { return lastUpdate; }
            set { lastUpdate = value; }
        }

        internal string MessageFile
        {
            // Null when there is no product directory, which makes NeedsUpdate return false.
            get { return string.IsNullOrEmpty(ProductDirectory) ? null : Path.Combine(ProductDirectory, "messages.xml"); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the splash with the session settings and starts the session.
        /// </summary>
        public bool initSplash()
        {
            if (disposed)
                return false;

            // An Image background takes BackImageSplash as the path, and a Color background takes
            // BackColorSplash. If that path is empty, ProductDirectory combined with
            // SplashFileName is tried.
            string imagePath = null;
            if (SplashBackground == SplashBackgroundKind.Image)
                imagePath = BackImageSplash;
            else if (SplashBackground == SplashBackgroundKind.Color)
                imagePath = BackColorSplash;
            if (string.IsNullOrEmpty(imagePath) && !string.IsNullOrEmpty(SplashFileName) && !string.IsNullOrEmpty(ProductDirectory))
                imagePath = Path.Combine(ProductDirectory, SplashFileName);

            if (!string.IsNullOrEmpty(imagePath) && File.Exists(imagePath))
            {
                try
                {
                    if (SplashImage != null)
                        SplashImage.Dispose();
                    // Copying into a new Bitmap and disposing the loaded image releases the file,
                    // which Image.FromFile keeps locked for as long as that image lives.
                    using (Image image = Image.FromFile(imagePath))
                        SplashImage = new Bitmap(image);
                }
                catch (Exception ex)
                {
                    // A failed load is logged and leaves no splash image, since the previous one
                    // was already disposed.
                    ExceptionLogger.LogErrorWithValue(ex, this, imagePath);
                    SplashImage = null;
                }
            }

            if (!splashShown && SplashType != SplashKind.None)
            {
                string description = string.Join(Environment.NewLine, new[] { splashVersionNumber, splashCopyright });
                SplashScreenManager.ShowDefaultWaitForm(Text, description.Trim());
                splashShown = true;
            }

            // Only the first call changes the state and raises StateChanged; later calls set the
            // same value and raise nothing.
            SetState(1);
            return true;
        }

        public bool IsSplashShown()
        {
            return splashShown;
        }

        /// <summary>
        /// The form that shows the queued messages, while they are shown.
        /// </summary>
        public Form ActiveDialog()
        {
            MessageQueueReader reader = activeReader;
            // Null when no reader is attached or the attached one is disposed; otherwise the form
            // that contains the reader.
            return reader == null || reader.IsDisposed ? null : reader.FindForm();
        }

        public bool NeedsRefresh()
        {
            return !disposed && state == 0;
        }

        public bool NeedsUpdate()
        {
            string file = MessageFile;
            return !disposed && file != null && File.Exists(file) && File.GetLastWriteTimeUtc(file) > lastUpdate;
        }

        public bool HasField(ReportKind kind, bool enabled)
        {
            // True only for a defined kind other than None when enabled is also true.
            return kind != ReportKind.None && Enum.IsDefined(typeof(ReportKind), kind) && enabled;
        }

        internal void Attach(MessageQueueReader reader)
        {
            activeReader = reader;
        }

        internal void Detach(MessageQueueReader reader)
        {
            // Clears only when the same reader is attached, so a late Detach from an older reader
            // leaves a newer one in place.
            if (activeReader == reader)
                activeReader = null;
        }

        private void SetState(int value)
        {
            if (state == value)
                return;
            state = value;
            // Copied to a local first, so a handler removed between the check and the call cannot
            // cause a null reference.
            EventHandler handler = StateChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            if (splashShown && SplashScreenManager.IsSplashFormVisible)
                SplashScreenManager.CloseForm(false);
            lock (messages)
                messages.Clear();
            if (SplashImage != null)
            {
                SplashImage.Dispose();
                SplashImage = null;
            }
            // Dropping the handlers and resetting the state to 0 raises nothing, and NeedsRefresh
            // still returns false because disposed is already set.
            StateChanged = null;
            state = 0;
        }

        #endregion
    }
}
