#pragma warning disable 1591

namespace App.Docking {
    /// <summary>
    /// Represents the application itself.
    /// </summary>
    public sealed partial class MainApplication: Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable {

        [System.Runtime.CompilerServices.SpecialName]
        public void remove_Idle(System.EventHandler handler) {
            System.EventHandler current, original, updated;
            current = this.Idle;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(DelegateRemover.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Idle, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void add_Started(System.EventHandler handler) {
            System.EventHandler current, original, updated;
            current = this.Started;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(KestrelKey.Invoke(original, handler));
                current = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.Started, updated, original);
            }
            while ((object)current != (object)original);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void remove_Started(System.EventHandler handler) {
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
            System.EventHandler current, original, updated;
            current = this.Exiting;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(KestrelKey.Invoke(original, handler));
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
            System.EventHandler current, original, updated;
            current = this.Exited;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(KestrelKey.Invoke(original, handler));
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
            System.EventHandler current, original, updated;
            current = this.Shown;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(KestrelKey.Invoke(original, handler));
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
            System.EventHandler current, original, updated;
            current = this.Closed;
            do {
                original = current;
                updated = EventHandlerConverter.Cast(KestrelKey.Invoke(original, handler));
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

        [System.Runtime.CompilerServices.SpecialName]
        public string get_ApplicationKey() {
            return InstanceHolder1472.Invoke(ResourceKeys.GetString(27689), NectarKey.Invoke(), ResourceKeys.GetString(27708), InstanceHolder0242.Invoke());
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_DataFolder() {
            return ValueSlot81.Invoke(SingletonHolder119.Invoke(((System.Environment.SpecialFolder)(NumericConstants.GetInt(8608)))), InstanceHolder0242.Invoke());
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_DataFilePath() {
            return ValueSlot81.Invoke(this.get_DataFolder(), EmberHolder.Invoke(InstanceHolder622.Invoke(InstanceHolder094.Invoke()), ResourceKeys.GetString(27711)));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_SubKeyPath() {
            return EmberHolder.Invoke(this.get_ApplicationKey(), ResourceKeys.GetString(27730));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Windows.Forms.Form get_ShellForm() {
            return ValueSlot61.Invoke(this);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public DockedDocumentManager get_DocumentManager() {
            return this.applicationContext;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ViewMode get_ViewState() {
            return this.state;
        }

        [System.Runtime.CompilerServices.SpecialName]
        private void set_ViewState(ViewMode value) {
            this.state = value;
            System.EventHandler handler = this.shutdownHandler;
            if ((handler != null)) {
                PointerDefaults.Raise(handler, this, System.EventArgs.Empty);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public StartupAction get_Navigator() {
            return this.navigator;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public SimpleFramework.Classes.Settings.ApplicationSettings get_Settings() {
            if ((this.settings == null)) {
                this.settings = InstanceHolder142.Invoke();
            }
            return this.settings;
        }

        [System.Runtime.CompilerServices.SpecialName]
        private void set_Settings(SimpleFramework.Classes.Settings.ApplicationSettings value) {
            this.settings = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Drawing.Icon get_AppIcon() {
            return this.appIcon;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_AppIcon(System.Drawing.Icon value) {
            this.appIcon = value;
            System.Drawing.Image image;
            if ((this.appIcon == null)) {
                image = ImageHolder.Picture;
            }
            else {
                image = InstanceHolder0743.Invoke(SingletonHolder0652.Invoke(this.appIcon, NumericConstants.GetInt(8612), NumericConstants.GetInt(8616)));
            }
            this.logoImage = image;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Drawing.Image get_SplashImage() {
            return MainApplication.splashImage;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_SplashImage(System.Drawing.Image value) {
            MainApplication.splashImage = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public System.Drawing.Image get_LogoImage() {
            return this.logoImage;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_LogoImage(System.Drawing.Image value) {
            this.logoImage = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_Title() {
            return this.title;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_Title(string value) {
            this.title = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_Description() {
            return this.description;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_Description(string value) {
            this.description = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_Company() {
            return this.company;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_Company(string value) {
            this.company = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_Product() {
            return this.product;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_Product(string value) {
            this.product = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_Copyright() {
            return this.copyright;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_Copyright(string value) {
            this.copyright = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_Trademark() {
            return this.trademark;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_Trademark(string value) {
            this.trademark = value;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_Version() {
            return this.version;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_Version(string value) {
            this.version = value;
            System.EventHandler handler = this.exitHandler;
            if ((handler != null)) {
                PointerDefaults.Raise(handler, this, System.EventArgs.Empty);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_Author() {
            return this.author;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_Author(string value) {
            this.author = value;
            System.EventHandler handler = this.exitHandler;
            if ((handler != null)) {
                PointerDefaults.Raise(handler, this, System.EventArgs.Empty);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_CultureName() {
            return this.culture;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_CultureName(string value) {
            this.culture = value;
            System.EventHandler handler = this.exitHandler;
            if ((handler != null)) {
                PointerDefaults.Raise(handler, this, System.EventArgs.Empty);
            }
        }

        [System.Runtime.CompilerServices.SpecialName]
        public string get_EnvironmentName() {
            return this.environment;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void set_EnvironmentName(string value) {
            this.environment = value;
            System.EventHandler handler = this.exitHandler;
            if ((handler != null)) {
                PointerDefaults.Raise(handler, this, System.EventArgs.Empty);
            }
        }
    }
}

#pragma warning restore 1591
