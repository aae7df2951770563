/*
 * Shows and edits an ApplicationSettings object taken from a MainApplication, as a docked
 * DevExpress panel with toggle switches, a culture picker with flag images and a read-only sample
 * template field. Each control handler writes its value straight into the held settings object.
 * ReloadSettings swaps in a fresh object from the application, pushes its values into the controls
 * and the shared TemplateEditor, then raises SettingsReloaded. The constructor does not fill the
 * controls, so they show defaults until ReloadSettings is first called. The panel listens to
 * TemplateEditor.Instance.TemplateChanged until it is disposed.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
    public sealed class SettingsPanel : XtraUserControl
    {

        #region fields

        /// <summary>
        /// wizard form
        /// </summary>
        private readonly MainApplication _application;

        /// <summary>
        /// setting from _application
        /// </summary>
        private ApplicationSettings _settings;

        /// <summary>
        /// main layout
        /// </summary>
        private LayoutControl lcMain;

        /// <summary>
        /// main layout root group
        /// </summary>
        private LayoutControlGroup root;

        /// <summary>
        /// require blank switch
        /// </summary>
        private ToggleSwitch wBlankSwitch;

        /// <summary>
        /// permanent sequence number switch
        /// </summary>
        private ToggleSwitch wPermanentSequenceSwitch;

        /// <summary>
        /// current culture
        /// </summary>
        private ImageComboBoxEdit wCurrentCulture;

        /// <summary>
        /// sample template
        /// </summary>
        private PopupContainerEdit wSampleTemplate;

        #endregion

        #region events

        /// <summary>
        /// raised when a restart is requested
        /// </summary>
        public event EventHandler<RestartEventArgs> RestartRequested;

        /// <summary>
        /// raised after the settings were reloaded
        /// </summary>
        public event EventHandler SettingsReloaded;

        /// <summary>
        /// raised when the settings are shown again (the same event as SettingsReloaded)
        /// </summary>
        public event EventHandler Saving
        {
            // Saving has no backing delegate of its own: its handlers join SettingsReloaded, so
            // they run whenever ReloadSettings raises that event.
            add { SettingsReloaded += value; }
            remove { SettingsReloaded -= value; }
        }

        #endregion

        /// <summary>
        /// initialize new instance
        /// </summary>
        /// <param name="application"></param>
        public SettingsPanel(MainApplication application)
        {
            if (application == null)
            {
                throw new ArgumentNullException(ResourceKeys.GetString(26008));
            }

            _application = application;

            // Falls back to a new ApplicationSettings when the application returns null, so
            // _settings is never null.
            _settings = application.GetCustomSetting() ?? new ApplicationSettings();

            InitializeComponent();
        }

        /// <summary>
        /// Builds every control between BeginUpdate and EndUpdate. The sequence switch and its row
        /// exist only when ActiveSequence is non-empty at construction. Each culture gets a flag
        /// from its region, looked up by three-letter code and then two-letter code. A neutral
        /// culture of the current language takes the current region, so neutral en under en-AU
        /// gives AU. imgIdx moves on only when an image is added, so indices match the image
        /// collection. The root group is added last and left empty.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            try
            {
                lcMain = new LayoutControl();

                lcMain.AllowCustomizationMenu = false;
                lcMain.Dock = DockStyle.Fill;
                lcMain.Padding = new System.Windows.Forms.Padding(0);
                lcMain.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);

                lcMain.SizeChanged += lcMain_SizeChanged;

                Controls.Add(lcMain);

                lcMain.BeginUpdate();

                try
                {
                    LayoutControlGroup lcGroup = lcMain.AddGroup();

                    lcGroup.GroupBordersVisible = false;
                    lcGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
                    lcGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
                    lcGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
                    lcGroup.OptionsItemText.TextAlignMode = TextAlignModeGroup.AlignLocal;

                    wBlankSwitch = new ToggleSwitch();

                    wBlankSwitch.Properties.AllowFocused = false;
                    wBlankSwitch.Properties.ShowText = false;
                    wBlankSwitch.TabStop = false;
                    wBlankSwitch.Toggled += wBlankSwitch_Toggled;


                    LayoutControlItem itemOption = lcGroup.AddItem();

                    itemOption.AppearanceItemCaption.Font = new Font(ResourceKeys.GetString(1716), 8.25F,
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                    itemOption.Text = MainApplication.StringResources.GetString("Set date");
                    itemOption.TextLocation = Locations.Left;
                    itemOption.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
                    itemOption.SizeConstraintsType = SizeConstraintsType.Custom;
                    itemOption.ControlAlignment = ContentAlignment.MiddleLeft;
                    itemOption.FillControlToClientArea = false;

                    itemOption.Control = wBlankSwitch;

                    if (!string.IsNullOrEmpty(_application.ActiveSequence))
                    {
                        wPermanentSequenceSwitch = new ToggleSwitch();

                        wPermanentSequenceSwitch.Properties.AllowFocused = false;
                        wPermanentSequenceSwitch.Properties.ShowText = false;
                        wPermanentSequenceSwitch.TabStop = false;
                        wPermanentSequenceSwitch.Toggled += wPermanentSequenceSwitch_Toggled;

                        LayoutControlItem sequenceItem = lcGroup.AddItem(itemOption,
                            InsertType.Bottom);

                        sequenceItem.AppearanceItemCaption.Font = new Font(ResourceKeys.GetString(1716), 8.25F,
                            FontStyle.Regular, GraphicsUnit.Point, 0);
                        sequenceItem.Text = MainApplication.StringResources.GetString("NextDayGenReports");
                        sequenceItem.TextLocation = Locations.Left;
                        sequenceItem.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Near;
                        sequenceItem.SizeConstraintsType = SizeConstraintsType.Custom;
                        sequenceItem.ControlAlignment = ContentAlignment.MiddleLeft;
                        sequenceItem.FillControlToClientArea = false;

                        sequenceItem.Control = wPermanentSequenceSwitch;
                    }

                    ImageCollection imgCollection = new ImageCollection();

                    wCurrentCulture = new ImageComboBoxEdit();
                    wCurrentCulture.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
                    wCurrentCulture.Size = new Size(225, 20);
                    imgCollection.ImageSize = new Size(22, 22);
                    wCurrentCulture.Properties.SmallImages = imgCollection;
                    wCurrentCulture.Properties.Appearance.Font = new Font("Tahoma", 8.25F,
                        FontStyle.Regular, GraphicsUnit.Point, 0);

                    int imgIdx = 0;

                    foreach (var item in _application.Settings.ClosureCultures)
                    {
                        ImageComboBoxItem cultureItem = new ImageComboBoxItem();

                        cultureItem.Value = item.Key;
                        cultureItem.Description = item.Value;

                        var region = new RegionInfo(item.Key.IsNeutralCulture
                            ? CultureInfo.CreateSpecificCulture(
                                string.Equals(item.Key.TwoLetterISOLanguageName,
                                    CultureInfo.CurrentCulture.TwoLetterISOLanguageName)
                                    ? CultureInfo.CurrentCulture.Name
                                    : item.Key.Name).Name
                            : item.Key.Name);

                        var img = MainApplication.ImageResources.GetObject(
                            region.ThreeLetterISORegionName.ToUpper()) as Image;

                        if (img == null)
                        {
                            img = MainApplication.ImageResources.GetObject(
                                region.TwoLetterISORegionName.ToUpper()) as Image;
                        }

                        if (img != null)
                        {
                            imgCollection.AddImage(img, item.Key.Name);

                            cultureItem.ImageIndex = imgIdx;

                            imgIdx = imgIdx + 1;
                        }

                        wCurrentCulture.Properties.Items.Add(cultureItem);
                    }

                    wCurrentCulture.SelectedIndexChanged += wCurrentCulture_SelectedIndexChanged;

                    LayoutControlItem currentCultureItem = lcGroup.AddItem();
                    currentCultureItem.AppearanceItemCaption.Font = new Font(ResourceKeys.GetString(1716), 8.25F,
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                    currentCultureItem.Text = MainApplication.StringResources.GetString("Australia");
                    currentCultureItem.Control = wCurrentCulture;

                    currentCultureItem.TextLocation = Locations.Left;

                    wSampleTemplate = new PopupContainerEdit();

                    EditorButton searchButton = new EditorButton();

                    wSampleTemplate.Properties.Buttons.Insert(0, searchButton);

                    wSampleTemplate.Properties.AllowFocused = false;
                    wSampleTemplate.Properties.ReadOnly = true;
                    wSampleTemplate.Properties.ActionButtonIndex = 1;
                    wSampleTemplate.Properties.Appearance.Font = new Font("Tahoma", 8.25F,
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                    wSampleTemplate.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);

                    GalleryControl textTemplates = new GalleryControl();
                    textTemplates.Dock = DockStyle.Fill;
                    textTemplates.BeginInit();

                    int galleryIndex = 0;

                    while (galleryIndex < textTemplates.Gallery.Groups.Count)
                    {
                        GalleryItemGroup itemGroup = textTemplates.Gallery.Groups[galleryIndex];

                        if (itemGroup != null)
                        {
                            int itemIndex = 0;

                            while (itemIndex < itemGroup.Items.Count)
                            {
                                GalleryItem item = itemGroup.Items[itemIndex];

                                if (item != null)
                                {
                                    item.Caption = item.Description.Replace(
                                        "Option1:", ResourceKeys.GetString(31138));

                                    item.Hint = item.Description;
                                }

                                itemIndex = itemIndex + 1;
                            }
                        }

                        galleryIndex = galleryIndex + 1;
                    }

                    textTemplates.EndInit();

                    PopupContainerControl container = new PopupContainerControl();
                    container.Controls.Add(textTemplates);
                    container.Size = new System.Drawing.Size(400, 300);

                    wSampleTemplate.Properties.PopupControl = container;

                    searchButton.Click += searchButton_Click;

                    TemplateEditor.Instance.TemplateChanged += TemplateEditor_TemplateChanged;

                    LayoutControlItem sampleTemplateItem = lcGroup.AddItem();
                    sampleTemplateItem.AppearanceItemCaption.Font = new Font(ResourceKeys.GetString(1716), 8.25F,
                        FontStyle.Regular, GraphicsUnit.Point, 0);
                    sampleTemplateItem.Text = MainApplication.StringResources.GetString("SampleReport");
                    sampleTemplateItem.TextLocation = Locations.Left;
                    sampleTemplateItem.Control = wSampleTemplate;

                    root = new LayoutControlGroup();
                    root.GroupBordersVisible = false;
                    root.EnableIndentsWithoutBorders = DefaultBoolean.True;
                    root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
                    root.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);

                    lcMain.AddItem(root);
                }
                finally
                {
                    lcMain.EndUpdate();
                }
            }
            finally
            {
                ResumeLayout();
            }
        }

        #region properties

        /// <summary>
        /// settings
        /// </summary>
        public ApplicationSettings Settings
        {
            // ReloadSettings swaps this instance, so a caller holding an earlier reference keeps
            // the old object.
            get { return _settings; }
        }

        /// <summary>
        /// main layout root item
        /// </summary>
        public LayoutControlGroup LayoutRoot
        {
            get { return root; }
        }

        #endregion

        #region methods
        /// <summary>
        /// stops following the shared template editor
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // TemplateEditor.Instance is shared, so its event would otherwise keep this panel
                // reachable and call into its disposed controls.
                TemplateEditor.Instance.TemplateChanged -= TemplateEditor_TemplateChanged;
            }

            base.Dispose(disposing);
        }

        public void ReloadSettings()
        {
            _settings = _application.GetCustomSetting() ?? new ApplicationSettings();

            // Loads the stored sample report into the shared editor, so the dialog opened by the
            // search button starts from these values.
            TemplateEditor.Instance.Format = Settings.SampleReport.Format;
            TemplateEditor.Instance.Style = Settings.SampleReport.Style;
            TemplateEditor.Instance.Template = Settings.SampleReport.Template;

            // Setting IsOn raises Toggled, which writes the same value back into _settings.
            wBlankSwitch.IsOn = _settings.RequireBlank;

            // The field is null when no active sequence existed at construction.
            if (wPermanentSequenceSwitch != null)
            {
                wPermanentSequenceSwitch.IsOn = _settings.PermanentSequence;
            }

            // Tries ActiveCulture, then DefaultCulture, else clears the selection. If
            // ActiveCulture is not in the list, DefaultCulture is selected, and
            // SelectedIndexChanged then stores it as ActiveCulture.
            ImageComboBoxItem cultureItem = wCurrentCulture.Properties.Items.GetItem(_settings.ActiveCulture);

            if (cultureItem == null)
            {
                cultureItem = wCurrentCulture.Properties.Items.GetItem(_settings.DefaultCulture);
            }

            if (cultureItem != null)
            {
                wCurrentCulture.SelectedIndex = wCurrentCulture.Properties.Items.IndexOf(cultureItem);
            }
            else
            {
                wCurrentCulture.SelectedIndex = -1;
            }

            // The prefix is replaced for display only; the stored template keeps it.
            wSampleTemplate.Text = Settings.SampleReport.Template.Replace(
                "Option1:", ResourceKeys.GetString(31138));

            // Copies the delegate first, so an unsubscribe between the check and the call cannot
            // cause a null call.
            EventHandler handler = SettingsReloaded;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion

        #region event handlers

        /// <summary>
        /// main layout control resize event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lcMain_SizeChanged(object sender, EventArgs e)
        {
            // Clears the old limits first so the new Size is not clamped, then locks both limits
            // to the layout size. A 300x120 root with padding 4 on each side gives 308x128.
            MinimumSize = Size.Empty;
            MaximumSize = new Size(int.MaxValue, int.MaxValue);
            Size = new Size(lcMain.Root.Size.Width + Padding.Size.Width,
                lcMain.Root.Size.Height + Padding.Size.Height);
            MinimumSize = GetPreferredSize(Size);
            MaximumSize = MinimumSize;
        }

        /// <summary>
        /// wPermanentSequenceSwitch toggled event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wPermanentSequenceSwitch_Toggled(object sender, EventArgs e)
        {
            _settings.PermanentSequence = wPermanentSequenceSwitch.IsOn;
        }

        /// <summary>
        /// wBlankSwitch toggled event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wBlankSwitch_Toggled(object sender, EventArgs e)
        {
            _settings.RequireBlank = wBlankSwitch.IsOn;
        }

        /// <summary>
        /// wCurrentCulture selected index changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wCurrentCulture_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 comes from a cleared selection; returning keeps ActiveCulture from being
            // set to null.
            if (wCurrentCulture.SelectedIndex < 0)
            {
                return;
            }

            // Value holds the CultureInfo key from ClosureCultures.
            _settings.ActiveCulture =
                wCurrentCulture.Properties.Items[wCurrentCulture.SelectedIndex].Value as CultureInfo;
        }

        /// <summary>
        /// search button click event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchButton_Click(object sender, EventArgs e)
        {
            // The dialog's result does not come back here; it arrives through TemplateChanged.
            TemplateEditor.Dialog.ShowDialog(this);
        }

        /// <summary>
        /// template changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TemplateEditor_TemplateChanged(object sender, EventArgs e)
        {
            // Writes to the current Settings instance, so an edit made before a reload goes to the
            // object that was then held.
            Settings.SampleReport.Template = TemplateEditor.Instance.Template;
            wSampleTemplate.Text = TemplateEditor.Instance.Template.Replace(
                "Option1:", ResourceKeys.GetString(31138));
        }

        #endregion
    }
}
