using DevExpress.Data;
using DevExpress.Snap;
using DevExpress.Snap.Extensions;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using System;
using System.Windows.Forms;

namespace App.Docking {
    public sealed partial class DocumentEditorPanel : XtraUserControl, IDocumentEditor {
        public DocumentEditorPanel() {
            InitializeComponent();
        }
        public DocumentEditorPanel(MainApplication application, BaseDocument document) {
            ArgumentGuard.Execute(application, ResourceKeys.GetString(26008));
            ArgumentGuard.Execute(document, ResourceKeys.GetString(26031));
            this.commandHandler = application;
            this.activeDocument = document;
            InitializeComponent();
            SpellCheckerLinker.Invoke(spellChecker, snapControl);
            SharedHolder21.Invoke(KeyHolder.Invoke(spellChecker), NumericConstants.GetInt(6144) != 0);
            ImageRegistry.Invoke(spellChecker, (SpellCheckMode)NumericConstants.GetInt(6148));
            SharedHolder61.Invoke(spellChecker, (SpellingFormType)NumericConstants.GetInt(6152));
            SpellCheckerCultureSetter.Invoke(spellChecker, ZoneCatalog.Execute());
            InstanceHolder010.Invoke(workspaceMenuItem, InstanceHolder0713.Execute((DocumentManagerStringId)NumericConstants.GetInt(6156)));
            RibbonVisibilitySetter.Invoke(ribbonControl, NumericConstants.GetInt(6160) != 0);
            RibbonEnabledSetter.Invoke(ribbonControl, NumericConstants.GetInt(6164) != 0);
            bool snapEnabled;
            if (application.Context != null)
                snapEnabled = (uint)(int)application.Context.State > (uint)NumericConstants.GetInt(6168);
            else
                snapEnabled = NumericConstants.GetInt(6172) != 0;
            SnapEnabledSetter.Invoke(snapControl, snapEnabled);
            IlexHolder.Invoke(SingletonHolder090.Invoke(LegendDefaults.Invoke(snapControl)), (DocumentCapability)NumericConstants.GetInt(6176));
            VelvetToken.Invoke(SingletonHolder090.Invoke(LegendDefaults.Invoke(snapControl)), (DocumentCapability)NumericConstants.GetInt(6180));
            bool isInitialState = application.Context != null && (int)application.Context.State == 0;
            RichEditBehaviorOptions behaviorOptions = SingletonHolder090.Invoke(LegendDefaults.Invoke(snapControl));
            int behaviorCapability = isInitialState ? NumericConstants.GetInt(6188) : NumericConstants.GetInt(6184);
            BehaviorCapabilitySetter.Invoke(behaviorOptions, (DocumentCapability)behaviorCapability);
            RichEditBehaviorOptions secondaryBehaviorOptions = SingletonHolder090.Invoke(LegendDefaults.Invoke(snapControl));
            int secondaryCapability = isInitialState ? NumericConstants.GetInt(6196) : NumericConstants.GetInt(6192);
            SecondaryBehaviorCapabilitySetter.Invoke(secondaryBehaviorOptions, (DocumentCapability)secondaryCapability);
            StaticHolder051.Invoke(SingletonHolder0362.Invoke(LegendDefaults.Invoke(snapControl)), DocumentFormat.OpenXml);
            FormDefaults.Invoke(snapControl, new RichEditViewCustomDrawEventHandler(OnCustomDraw));
            InstanceHolder1263.Invoke(snapControl, new EventHandler(OnRefreshRequested));
            InstanceHolder0262.Invoke(application.MainForm, new InputLanguageChangedEventHandler(OnInputLanguageChanged));
            isReady = NumericConstants.GetInt(6200) != 0;
        }
        protected override void Dispose(bool disposing) {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                PulseCatalog.Execute(this, disposing);
            }
            catch(Exception __exception__) {
                ExceptionLogger.LogErrorWithValue(__exception__, this, disposing);
                throw;
            }
        }
    }
}
