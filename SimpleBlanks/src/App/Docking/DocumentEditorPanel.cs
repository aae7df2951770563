/*
 * Builds a document editing panel around designer-created snap, spell checker and ribbon controls,
 * configuring each through helper invokers with values read from NumericConstants. The
 * two-argument constructor stores the application and document, runs InitializeComponent, and only
 * then configures the controls. The State of application.Context decides whether the editor
 * control is enabled and which capability values reach the printing and save-as setters. Handlers
 * for drawing, selection and the main form's input language change are attached last, and isReady
 * is set at the very end.
 */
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
        /// <summary>
        /// Only initializes components, so application and document stay at their defaults and none
        /// of the editor configuration runs.
        /// </summary>
        public DocumentEditorPanel() {
            InitializeComponent();
        }
        public DocumentEditorPanel(MainApplication application, BaseDocument document) {
            // Both arguments go to ArgumentGuard with a ResourceKeys message before either is
            // stored.
            ArgumentGuard.Execute(application, ResourceKeys.GetString(26008));
            ArgumentGuard.Execute(document, ResourceKeys.GetString(26031));
            this.application = application;
            this.document = document;
            InitializeComponent();
            SpellCheckerLinker.Invoke(spellChecker, snapControl);
            IgnoreUpperCaseWordsSetter.Invoke(SpellingOptionsReader.Invoke(spellChecker), NumericConstants.GetInt(6144) != 0);
            SpellCheckModeSetter.Invoke(spellChecker, (SpellCheckMode)NumericConstants.GetInt(6148));
            SpellingFormTypeSetter.Invoke(spellChecker, (SpellingFormType)NumericConstants.GetInt(6152));
            SpellCheckerCultureSetter.Invoke(spellChecker, CurrentUiCultureReader.Execute());
            BarItemCaptionSetter.Invoke(workspaceMenuItem, LocalizedStringReader.Execute((DocumentManagerStringId)NumericConstants.GetInt(6156)));
            RibbonVisibilitySetter.Invoke(ribbonControl, NumericConstants.GetInt(6160) != 0);
            RibbonToolbarCustomizeItemSetter.Invoke(ribbonControl, NumericConstants.GetInt(6164) != 0);
            bool snapEnabled;
            // State is compared as unsigned, so a negative state such as -1 becomes 4294967295 and
            // exceeds any threshold other than that same value; a null Context falls back to a
            // constant instead.
            if (application.Context != null)
                snapEnabled = (uint)(int)application.Context.State > (uint)NumericConstants.GetInt(6168);
            else
                snapEnabled = NumericConstants.GetInt(6172) != 0;
            ControlEnabledSetter.Invoke(snapControl, snapEnabled);
            RichEditDragSetter.Invoke(BehaviorOptionsReader.Invoke(RichEditOptionsReader.Invoke(snapControl)), (DocumentCapability)NumericConstants.GetInt(6176));
            RichEditDropSetter.Invoke(BehaviorOptionsReader.Invoke(RichEditOptionsReader.Invoke(snapControl)), (DocumentCapability)NumericConstants.GetInt(6180));
            // A null Context counts as not initial, so that case uses the values from 6184 and
            // 6192.
            bool isInitialState = application.Context != null && (int)application.Context.State == 0;
            RichEditBehaviorOptions behaviorOptions = BehaviorOptionsReader.Invoke(RichEditOptionsReader.Invoke(snapControl));
            int behaviorCapability = isInitialState ? NumericConstants.GetInt(6188) : NumericConstants.GetInt(6184);
            RichEditPrintingSetter.Invoke(behaviorOptions, (DocumentCapability)behaviorCapability);
            RichEditBehaviorOptions secondaryBehaviorOptions = BehaviorOptionsReader.Invoke(RichEditOptionsReader.Invoke(snapControl));
            int secondaryCapability = isInitialState ? NumericConstants.GetInt(6196) : NumericConstants.GetInt(6192);
            SaveAsCapabilitySetter.Invoke(secondaryBehaviorOptions, (DocumentCapability)secondaryCapability);
            // The default save format is OpenXml whatever the state.
            DefaultFormatSetter.Invoke(DocumentSaveOptionsReader.Invoke(RichEditOptionsReader.Invoke(snapControl)), DocumentFormat.OpenXml);
            CustomDrawActiveViewSubscriber.Invoke(snapControl, new RichEditViewCustomDrawEventHandler(OnCustomDraw));
            SelectionChangedSubscriber.Invoke(snapControl, new EventHandler(OnSelectionChanged));
            // The handler is attached to the main form rather than to this panel.
            InputLanguageChangedSubscriber.Invoke(application.MainForm, new InputLanguageChangedEventHandler(OnInputLanguageChanged));
            // Assigned only after every setting and subscription above is done.
            isReady = NumericConstants.GetInt(6200) != 0;
        }
        /// <summary>
        /// Designer components are released only when disposing is true, while the base dispose
        /// runs on both paths.
        /// </summary>
        protected override void Dispose(bool disposing) {
            try
            {
                if (disposing)
                {
                    if (components != null)
                        components.Dispose();
                }
                BaseDisposeInvoker.Execute(this, disposing);
            }
            catch(Exception exception) {
                // The failure is logged with the disposing flag, then rethrown with its original
                // stack.
                ExceptionLogger.LogErrorWithValue(exception, this, disposing);
                throw;
            }
        }
    }
}
