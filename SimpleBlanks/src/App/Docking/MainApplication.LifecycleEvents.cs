/*
 * Holds the application's lifecycle event accessors, its derived storage locations and its
 * descriptive details. Each add or remove accessor updates its event's delegate field without a
 * lock: it builds a new delegate from the current one and swaps it in with
 * Interlocked.CompareExchange. The path and key properties are recomputed on every read from
 * resource strings, assembly details and the executable path, and SubKeyPath and DataFilePath
 * build on ApplicationKey and DataFolder. Setting ViewState or any of the four detail properties
 * raises a change notification through a stored handler field. AppIcon and LogoImage both write
 * logoImage, so whichever is set last decides the logo, while the splash image is static and
 * shared by every instance.
 */
#pragma warning disable 1591

namespace App.Docking {
    /// <summary>
    /// Represents the application itself.
    /// </summary>
    public sealed partial class MainApplication: Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable {

        [System.Runtime.CompilerServices.SpecialName]
        public void remove_Idle(System.EventHandler handler) {
            // Swaps the Idle field in a retry loop instead of taking a lock. Each pass builds a
            // new delegate from the snapshot and publishes it only if the field still holds that
            // same snapshot.
            System.EventHandler current, original, updated;
            current = this.Idle;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateRemover.Invoke(original, handler));
                // CompareExchange returns what the field held just before the call. For example,
                // if this thread read delegate X but another thread stored Y first, the call
                // returns Y. Y differs from X by reference, so the loop runs again with Y as its
                // base and the other thread's change is not lost.
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Idle, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void add_Started(System.EventHandler handler) {
            // Uses the same retry loop as remove_Idle, but publishes the value DelegateCombiner
            // builds from the snapshot and the handler.
            System.EventHandler current, original, updated;
            current = this.Started;
            do {
                original = current;
                // The new delegate is built from the snapshot, never from the live field. This
                // keeps the compare in the next step meaningful.
                updated = EventHandlerConverter.Cast(DelegateCombiner.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Started, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void remove_Started(System.EventHandler handler) {
            // Same loop as remove_Idle, applied to the Started field.
            System.EventHandler current, original, updated;
            current = this.Started;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateRemover.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Started, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void add_Exiting(System.EventHandler handler) {
            // Same loop as add_Started, applied to the Exiting field.
            System.EventHandler current, original, updated;
            current = this.Exiting;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateCombiner.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Exiting, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void remove_Exiting(System.EventHandler handler) {
            System.EventHandler current, original, updated;
            current = this.Exiting;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateRemover.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Exiting, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void add_Exited(System.EventHandler handler) {
            // Same loop as add_Started, applied to the Exited field.
            System.EventHandler current, original, updated;
            current = this.Exited;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateCombiner.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Exited, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void remove_Exited(System.EventHandler handler) {
            System.EventHandler current, original, updated;
            current = this.Exited;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateRemover.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Exited, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void add_Shown(System.EventHandler handler) {
            // Same loop as add_Started, applied to the Shown field.
            System.EventHandler current, original, updated;
            current = this.Shown;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateCombiner.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Shown, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void remove_Shown(System.EventHandler handler) {
            System.EventHandler current, original, updated;
            current = this.Shown;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateRemover.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Shown, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void add_Closed(System.EventHandler handler) {
            // Same loop as add_Started, applied to the Closed field.
            System.EventHandler current, original, updated;
            current = this.Closed;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateCombiner.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Closed, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void remove_Closed(System.EventHandler handler) {
            System.EventHandler current, original, updated;
            current = this.Closed;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateRemover.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Closed, updated, original);
            }
            while ((object)current != (object)original);
        }

        public string ApplicationKey {
            get {
                // Joins four parts in order: a resource string, the company name, a second
                // resource string and the product name. The result changes if the company or
                // product readers return something different.
                return FourPartConcatenator.Invoke(ResourceKeys.GetString(27689), CompanyNameReader.Invoke(), ResourceKeys.GetString(27708), ProductNameReader.Invoke());
            }
        }

        public string DataFolder {
            get {
                // The special folder is taken from a numeric constant cast to
                // Environment.SpecialFolder, and the product name is appended as a subfolder.
                // Nothing is created on disk here; this only builds a path.
                return PathCombiner.Invoke(FolderPathResolver.Invoke(((System.Environment.SpecialFolder)(NumericConstants.GetInt(8608)))), ProductNameReader.Invoke());
            }
        }

        public string DataFilePath {
            get {
                // Adds a file name to DataFolder: the executable's name without its extension,
                // followed by a resource-string suffix. Every part is recomputed on each read.
                return PathCombiner.Invoke(this.DataFolder, StringConcatenator.Invoke(FileNameWithoutExtensionGetter.Invoke(ExecutablePathReader.Invoke()), ResourceKeys.GetString(27711)));
            }
        }

        public string SubKeyPath {
            get {
                // Depends on ApplicationKey, so any change to the company or product name also
                // changes this path.
                return StringConcatenator.Invoke(this.ApplicationKey, ResourceKeys.GetString(27730));
            }
        }

        public System.Windows.Forms.Form ShellForm {
            get {
                // Asks MainFormReader for the form, passing this instance, instead of keeping its
                // own field.
                return MainFormReader.Invoke(this);
            }
        }

        public DockedDocumentManager DocumentManager {
            get {
                return this.dockedDocumentManager;
            }
        }

        public ViewMode ViewState {
            get {
                return this.state;
            }
            private set {
                this.state = value;
                // Copies the handler to a local before the null check. This way a handler removed
                // on another thread between the check and the call cannot cause a null invocation.
                System.EventHandler handler = this.contentStateChangedHandler;
                if ((handler != null)) {
                    // Fires on every assignment, even when the new value equals the old one.
                    EventHandlerRaiser.Raise(handler, this, System.EventArgs.Empty);
                }
            }
        }

        public SettingsStorageKind SettingsStorage {
            get {
                return this.settingsStorage;
            }
        }

        public SimpleFramework.Classes.Settings.ApplicationSettings Settings {
            get {
                // Settings are created through ApplicationSettingsFactory on the first read and
                // reused afterwards. A value stored through the private setter is returned as is,
                // and assigning null makes the next read create a new instance.
                if ((this.settings == null)) {
                    this.settings = ApplicationSettingsFactory.Invoke();
                }
                return this.settings;
            }
            private set {
                this.settings = value;
            }
        }

        public System.Drawing.Icon AppIcon {
            get {
                return this.appIcon;
            }
            set {
                this.appIcon = value;
                System.Drawing.Image image;
                // With no icon, the logo falls back to ImageHolder.Picture, so logoImage gets a
                // value in both branches.
                if ((this.appIcon == null)) {
                    image = ImageHolder.Picture;
                }
                else {
                    // Builds a sized icon from the assigned one using two numeric constants, then
                    // converts it to a bitmap. This replaces any image set earlier through
                    // LogoImage.
                    image = IconBitmapConverter.Invoke(IconFactory.Invoke(this.appIcon, NumericConstants.GetInt(8612), NumericConstants.GetInt(8616)));
                }
                this.logoImage = image;
            }
        }

        public System.Drawing.Image SplashImage {
            get {
                // Backed by a static field, so every instance reads and writes the same splash
                // image.
                return MainApplication.splashImage;
            }
            set {
                MainApplication.splashImage = value;
            }
        }

        public System.Drawing.Image LogoImage {
            get {
                return this.logoImage;
            }
            set {
                // Overrides the image that AppIcon derived, until AppIcon is assigned again.
                this.logoImage = value;
            }
        }

        public string Title {
            get {
                return this.title;
            }
            set {
                this.title = value;
            }
        }

        public string Description {
            get {
                return this.description;
            }
            set {
                this.description = value;
            }
        }

        public string Company {
            get {
                return this.company;
            }
            set {
                this.company = value;
            }
        }

        public string Product {
            get {
                return this.product;
            }
            set {
                this.product = value;
            }
        }

        public string Copyright {
            get {
                return this.copyright;
            }
            set {
                this.copyright = value;
            }
        }

        public string Trademark {
            get {
                return this.trademark;
            }
            set {
                this.trademark = value;
            }
        }

        public string Version {
            get {
                return this.version;
            }
            set {
                this.version = value;
                // Uses the same local-copy pattern as ViewState, but with detailsChangedHandler.
                // This handler is shared by all four detail properties, so a subscriber cannot
                // tell which one changed.
                System.EventHandler handler = this.detailsChangedHandler;
                if ((handler != null)) {
                    EventHandlerRaiser.Raise(handler, this, System.EventArgs.Empty);
                }
            }
        }

        public string Author {
            get {
                return this.author;
            }
            set {
                this.author = value;
                // Notifies through the shared details handler on every set, including when the
                // value is unchanged.
                System.EventHandler handler = this.detailsChangedHandler;
                if ((handler != null)) {
                    EventHandlerRaiser.Raise(handler, this, System.EventArgs.Empty);
                }
            }
        }

        public string CultureName {
            get {
                return this.culture;
            }
            set {
                this.culture = value;
                // Only the stored culture name changes here. This setter does not apply the
                // culture to any thread.
                System.EventHandler handler = this.detailsChangedHandler;
                if ((handler != null)) {
                    EventHandlerRaiser.Raise(handler, this, System.EventArgs.Empty);
                }
            }
        }

        public string EnvironmentName {
            get {
                return this.environment;
            }
            set {
                this.environment = value;
                // Last of the four properties that notify through the shared details handler.
                System.EventHandler handler = this.detailsChangedHandler;
                if ((handler != null)) {
                    EventHandlerRaiser.Raise(handler, this, System.EventArgs.Empty);
                }
            }
        }
    }
}

#pragma warning restore 1591
