/*
 * Builds the settings page layout when a layout event arrives from a settings panel, adding
 * controls to the layout that the event carries. BuildLayout creates one SettingsHandlers object
 * that holds the owner, the settings source and four editors, then wires each editor's change
 * event to a method on that object. An autosave group with a toggle switch and a time span editor
 * is added only when the owner's ShowSwitch is true. A color group with primary and secondary
 * color pickers is added in every case where the guard passes. Any exception is logged together
 * with a snapshot of the method's locals and then rethrown.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using System.ComponentModel.Design;
using System.Drawing.Design;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace App.Docking
{
    public sealed partial class MainApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, IDisposable
    {
        // Methods
        private void BuildLayout(object sender, LayoutEventArgs args)
        {
            // These locals are declared before the try block, with default values, so that the
            // catch block can still read them and log them. A local that was never reached keeps
            // its default, which is null for each of these types.
            SettingsHandlers handlers = default(SettingsHandlers);
            DevExpress.XtraLayout.LayoutControlGroup autosaveGroup = default(DevExpress.XtraLayout.LayoutControlGroup);
            DevExpress.XtraLayout.LayoutControlItem switchItem = default(DevExpress.XtraLayout.LayoutControlItem);
            string hoursText = default(string), minutesText = default(string);
            System.IO.StringWriter hoursWriter = default(StringWriter);
            System.CodeDom.Compiler.CodeDomProvider hoursProvider = default(CodeDomProvider);
            System.IO.StringWriter minutesWriter = default(StringWriter);
            System.CodeDom.Compiler.CodeDomProvider minutesProvider = default(CodeDomProvider);
            try
            {
                // Each run gets a fresh handlers object. It carries the owner, the settings source
                // and the four editors into the event handler methods wired below, so those
                // methods work on the controls built in this call.
                handlers = new SettingsHandlers();
                // Owner comes from the sender and SettingsSource from the event content. The guard
                // below treats a null result for either one as a case where there is nothing to
                // build.
                handlers.Owner = MainApplicationTryCaster.TryCast(sender);
                handlers.SettingsSource = SettingsPanelTryCaster.TryCast(args.Content);
                // When the owner, the settings source or its Settings is null, the method returns
                // without adding groups or subscribing to any event.
                if (handlers.Owner != null &&
                    handlers.SettingsSource != null &&
                    handlers.SettingsSource.Settings != null)
                
                {
                    // Placeholder editors from the holders are set first, so every handlers field
                    // has a value even when ShowSwitch is false and the autosave controls are
                    // never created. Both color picker fields start out as the same holder
                    // instance, and each is replaced further down.
                    handlers.AutosaveSwitch = ToggleSwitchHolder.Toggle;
                    handlers.TimeSpanEditor = TimeEditHolder.TimeEdit;
                    handlers.PrimaryColorPicker = ColorPickerHolder.ColorPicker;
                    handlers.SecondaryColorPicker = ColorPickerHolder.ColorPicker;
                    // ShowSwitch controls only the autosave group. The color group after this
                    // block is built whatever its value.
                    if (handlers.Owner.ShowSwitch)
                    {
                        // The group is created on the layout from the event arguments. Its border,
                        // indent, padding, spacing and text-alignment options all come from the
                        // numeric constant table.
                        autosaveGroup = GroupFactory.Invoke(args.Layout);
                        GroupBordersVisibleSetter.Invoke(autosaveGroup, NumericConstants.GetInt(7216) != 0);
                        EnableIndentsWithoutBordersSetter.Invoke(autosaveGroup, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7220));
                        LayoutGroupPaddingSetter.Invoke(autosaveGroup, new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt(7224)));
                        LayoutItemSpacingSetter.Invoke(autosaveGroup, new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt(7228), NumericConstants.GetInt(7232), NumericConstants.GetInt(7236), NumericConstants.GetInt(7240)));
                        TextAlignModeSetter.Invoke(OptionsItemTextReader.Invoke(autosaveGroup), (DevExpress.XtraLayout.TextAlignModeGroup)NumericConstants.GetInt(7244));
                        // A new switch replaces the holder placeholder, so the handlers object now
                        // refers to a control that belongs to this layout.
                        handlers.AutosaveSwitch = ToggleSwitchFactory.Create();
                        AutoHeightSetter.Invoke(SwitchPropertiesGetter.Invoke(handlers.AutosaveSwitch), NumericConstants.GetInt(7248) != 0);
                        SwitchShowTextSetter.Invoke(SwitchPropertiesGetter.Invoke(handlers.AutosaveSwitch), NumericConstants.GetInt(7252) != 0);
                        // The switch's Value is set to whatever its own edit-value reader returns,
                        // so the switch starts from its current edit value.
                        SwitchValueSetter.Invoke(handlers.AutosaveSwitch, EditValueReader.Invoke(handlers.AutosaveSwitch));
                        // The handler is attached only after the initial value is set. Because of
                        // that order, the setup assignment above never reaches
                        // OnAutosaveSwitchToggled.
                        ToggledSubscriber.Invoke(handlers.AutosaveSwitch, new EventHandler(handlers.OnAutosaveSwitchToggled));
                        // switchItem is kept in a local because the time span item is later
                        // inserted next to it instead of being appended to the group.
                        switchItem = LayoutItemAdder.Invoke(autosaveGroup);
                        FontSetter.Invoke(ItemCaptionAppearanceReader.Invoke(switchItem), FontFactory.Create(ResourceKeys.GetString(1716), NumericConstants.GetSingle(7256), (System.Drawing.FontStyle)NumericConstants.GetInt(7260), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7264), (byte)NumericConstants.GetInt(7268)));
                        LayoutItemTextSetter.Invoke(switchItem, ResourceStringReader.Invoke(Localization, ResourceKeys.GetString(26775)));
                        TextLocationSetter.Invoke(switchItem, (DevExpress.Utils.Locations)NumericConstants.GetInt(7272));
                        ControlAlignmentSetter.Invoke(switchItem, (System.Drawing.ContentAlignment)NumericConstants.GetInt(7276));
                        TextVisibleSetter.Invoke(switchItem, NumericConstants.GetInt(7280) != 0);
                        ControlSetter.Invoke(switchItem, handlers.AutosaveSwitch);
                        // A new time span editor replaces the placeholder. The day, hour, minute
                        // and second edit flags and their maximum values are read from the
                        // constant table.
                        handlers.TimeSpanEditor = TimeSpanEditFactory.Create();
                        AllowEditDaysSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7284) != 0);
                        AllowEditHoursSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7288) != 0);
                        AllowEditMinutesSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7292) != 0);
                        AllowEditSecondsSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7296) != 0);
                        TextEditStyleSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), (DevExpress.XtraEditors.Controls.TextEditStyles)NumericConstants.GetInt(7300));
                        TimeEditStyleSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), (DevExpress.XtraEditors.Repository.TimeEditStyle)NumericConstants.GetInt(7304));
                        MaxDaysSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7308));
                        MaxHoursSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7312));
                        MaxMinutesSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7316));
                        MaxSecondsSetter.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7320));
                        // Each text is read from its own newly created localizer. The string ids
                        // cast from the constant table pick the hours and minutes captions.
                        hoursText = LocalizedStringProvider.Invoke(LocalizerFactory.Create(), (DevExpress.XtraEditors.Controls.StringId)NumericConstants.GetInt(7324));
                        minutesText = LocalizedStringProvider.Invoke(LocalizerFactory.Create(), (DevExpress.XtraEditors.Controls.StringId)NumericConstants.GetInt(7328));
                        FormatTypeSetter.Invoke(DisplayFormatReader.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor)), (DevExpress.Utils.FormatType)NumericConstants.GetInt(7332));
                        // The display format is built from four parts: a resource string, the
                        // hours text, a second resource string and the minutes text. It uses the
                        // texts as the localizer returned them, because this line runs before they
                        // are rewritten below.
                        FormatStringSetter.Invoke(DisplayFormatReader.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor)), FourPartConcatenator.Create(ResourceKeys.GetString(26828), hoursText, ResourceKeys.GetString(26841), minutesText));
                        // The try/finally blocks are nested so the provider is disposed before the
                        // writer, and the writer is still disposed if creating the provider
                        // throws.
                        hoursWriter = StringWriterFactory.Create();
                        try
                        {
                            // The provider is chosen by a string from the resource key table. The
                            // minutes step below uses the same key.
                            hoursProvider = CodeProviderFactory.Create(ResourceKeys.GetString(26858));
                            try
                            {
                                // The provider writes its form of a primitive expression that
                                // holds hoursText into the writer, using the shared generator
                                // options. The writer's text then replaces hoursText, and only the
                                // edit format at the end of this block uses the new value.
                                ExpressionCodeGenerator.Invoke(hoursProvider, PrimitiveExpressionFactory.Create(hoursText), hoursWriter, CodeGeneratorOptionsHolder.Options);
                                hoursText = WriterTextReader.Invoke(hoursWriter);
                            }
                            finally
                            {
                                // The null checks skip disposal when a factory gave null. The
                                // variables live at method scope so the catch can log them, which
                                // is why they are tested here and not guarded by a using block.
                                if (hoursProvider != null)
                                {
                                    ComponentDisposer.Invoke(hoursProvider);
                                }
                            }
                        }
                        finally
                        {
                            if (hoursWriter != null)
                            {
                                ComponentDisposer.Invoke(hoursWriter);
                            }
                        }
                        // The minutes text goes through the same steps as the hours text: a fresh
                        // writer, a provider created from the same resource key, and disposal in
                        // the same order.
                        minutesWriter = StringWriterFactory.Create();
                        try
                        {
                            minutesProvider = CodeProviderFactory.Create(ResourceKeys.GetString(26858));
                            try
                            {
                                ExpressionCodeGenerator.Invoke(minutesProvider, PrimitiveExpressionFactory.Create(minutesText), minutesWriter, CodeGeneratorOptionsHolder.Options);
                                minutesText = WriterTextReader.Invoke(minutesWriter);
                            }
                            finally
                            {
                                if (minutesProvider != null)
                                {
                                    ComponentDisposer.Invoke(minutesProvider);
                                }
                            }
                        }
                        finally
                        {
                            if (minutesWriter != null)
                            {
                                ComponentDisposer.Invoke(minutesWriter);
                            }
                        }
                        // The edit format joins the rewritten hours and minutes texts with two
                        // resource strings that differ from those in the display format. As a
                        // result, editing and display can show different text for the same value.
                        FormatStringSetter.Invoke(EditFormatReader.Invoke(TimeSpanPropertiesGetter.Invoke(handlers.TimeSpanEditor)), FourPartConcatenator.Create(ResourceKeys.GetString(26871), hoursText, ResourceKeys.GetString(26876), minutesText));
                        ControlFontSetter.Invoke(handlers.TimeSpanEditor, FontFactory.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7336), (System.Drawing.FontStyle)NumericConstants.GetInt(7340), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7344), (byte)NumericConstants.GetInt(7348)));
                        // The editor's value is set from its own edit-value reader before any
                        // change handler is attached, so this assignment never reaches
                        // OnTimeSpanChanged.
                        TimeSpanEditValueSetter.Invoke(handlers.TimeSpanEditor, EditValueReader.Invoke(handlers.TimeSpanEditor));
                        // The editor's enabled state copies the switch's on state once, at build
                        // time. For example, a switch that is off at this point leaves the editor
                        // disabled. Any later change is left to the toggle handler.
                        ControlEnabledSetter.Invoke(handlers.TimeSpanEditor, SwitchIsOnReader.Invoke(handlers.AutosaveSwitch));
                        // OnTimeSpanChanged is attached only after the value above is set, so it
                        // sees only changes that come after the build.
                        EditValueChangedSubscriber.Invoke(handlers.TimeSpanEditor, new EventHandler(handlers.OnTimeSpanChanged));
                        // The item is placed relative to switchItem, with the insert type taken
                        // from the constant table. If switchItem were not in autosaveGroup, there
                        // would be no anchor for this insert.
                        DevExpress.XtraLayout.LayoutControlItem timeSpanItem = ItemInserter.Invoke(autosaveGroup, switchItem,
                                                                                                   (DevExpress.XtraLayout.Utils.InsertType)NumericConstants.GetInt(7352));
                        // The caption font uses the same resource font name as the switch caption,
                        // while its size, style, unit and charset come from their own constant
                        // slots.
                        FontSetter.Invoke(ItemCaptionAppearanceReader.Invoke(timeSpanItem), FontFactory.Create(ResourceKeys.GetString(1716), NumericConstants.GetSingle(7356), (System.Drawing.FontStyle)NumericConstants.GetInt(7360), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7364), (byte)NumericConstants.GetInt(7368)));
                        LayoutItemTextSetter.Invoke(timeSpanItem, ResourceStringReader.Invoke(Localization, ResourceKeys.GetString(26902)));
                        ItemTextAlignModeSetter.Invoke(timeSpanItem, (DevExpress.XtraLayout.TextAlignModeItem)NumericConstants.GetInt(7372));
                        ControlSetter.Invoke(timeSpanItem, handlers.TimeSpanEditor);
                        TextVisibleSetter.Invoke(timeSpanItem, NumericConstants.GetInt(7376) != 0);
                        TextLocationSetter.Invoke(timeSpanItem, (DevExpress.Utils.Locations)NumericConstants.GetInt(7380));
                        ControlAlignmentSetter.Invoke(timeSpanItem, (System.Drawing.ContentAlignment)NumericConstants.GetInt(7384));
                    }
                    // The color group is created on the same layout as the autosave group. Its
                    // options are read from a separate range of constant slots, so the two groups
                    // can differ.
                    DevExpress.XtraLayout.LayoutControlGroup colorGroup = GroupFactory.Invoke(args.Layout);
                    GroupBordersVisibleSetter.Invoke(colorGroup, NumericConstants.GetInt(7388) != 0);
                    EnableIndentsWithoutBordersSetter.Invoke(colorGroup, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7392));
                    LayoutGroupPaddingSetter.Invoke(colorGroup, new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt(7396)));
                    LayoutItemSpacingSetter.Invoke(colorGroup,
                                      new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt(7400), NumericConstants.GetInt(7404), NumericConstants.GetInt(7408), NumericConstants.GetInt(7412)));
                    TextAlignModeSetter.Invoke(OptionsItemTextReader.Invoke(colorGroup),
                                               (DevExpress.XtraLayout.TextAlignModeGroup)NumericConstants.GetInt(7416));
                    // A new primary picker replaces the shared placeholder. The lines that follow
                    // set its popup, dialog, text and font options one property at a time from the
                    // constant table.
                    handlers.PrimaryColorPicker = ColorPickEditFactory.Create();
                    ShowMoreColorsButtonSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7420));
                    AutoHeightSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7424) != 0);
                    ShowColorDialogSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7428));
                    AllowMouseWheelSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7432));
                    ShowCustomColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7436) != 0);
                    ShowAutomaticColorSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7440));
                    // A newly created editor button is added to the picker's button collection.
                    EditorButtonAdder.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), EditorButtonFactory.Create()
                       );
                    ColorPickHAlignmentSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.HorzAlignment)NumericConstants.GetInt(7444));
                    ColorTextSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.XtraEditors.Controls.ColorText)NumericConstants.GetInt(7448));
                    ShowSystemColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7452) != 0);
                    ShowGradientColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7456) != 0);
                    ShowDropDownSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.XtraEditors.Controls.ShowDropDown)NumericConstants.GetInt(7460));
                    ShowWebColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7464) != 0);
                    ShowWebSafeColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7468) != 0);
                    ShowColorTooltipSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7472) != 0);
                    ShowStandardColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7476) != 0);
                    ShowColorSliderSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7480) != 0);
                    TextEditStyleSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.XtraEditors.Controls.TextEditStyles)NumericConstants.GetInt(7484));
                    ColorDialogAllowTransparencySetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), NumericConstants.GetInt(7488) != 0);
                    // Both pickers' color dialogs take the owner's CustomColors object. Whether
                    // they share the same collection depends on what that property returns.
                    ColorDialogCustomColorsSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), handlers.Owner.CustomColors);
                    ColorDialogShowArrowsSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), (DevExpress.XtraEditors.ShowArrows)NumericConstants.GetInt(7492));
                    ShowMakeWebSafeButtonSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), NumericConstants.GetInt(7496) != 0);
                    ColorDialogShowPreviewSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), NumericConstants.GetInt(7500) != 0);
                    ShowTabsSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), (DevExpress.XtraEditors.ShowTabs)NumericConstants.GetInt(7504));
                    // The drop-down appearance font and the control's own font are set separately,
                    // each from its own size, style, unit and charset slots.
                    FontSetter.Invoke(DropDownAppearanceGetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), FontFactory.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7508), (System.Drawing.FontStyle)NumericConstants.GetInt(7512), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7516), (byte)NumericConstants.GetInt(7520)));
                    ControlFontSetter.Invoke(handlers.PrimaryColorPicker, FontFactory.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7524), (System.Drawing.FontStyle)NumericConstants.GetInt(7528), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7532), (byte)NumericConstants.GetInt(7536)));
                    // The change handler is attached after all properties are configured, so the
                    // setup above does not reach OnPrimaryColorChanged.
                    PickerEditValueChangedSubscriber.Invoke(handlers.PrimaryColorPicker, new EventHandler(handlers.OnPrimaryColorChanged));
                    // The primary item is appended to the color group. The secondary item is
                    // appended after it, which sets the order in which the two pickers appear.
                    DevExpress.XtraLayout.LayoutControlItem primaryColorItem = LayoutItemAdder.Invoke(colorGroup);
                    FontSetter.Invoke(ItemCaptionAppearanceReader.Invoke(primaryColorItem), FontFactory.Create(ResourceKeys.GetString(1716), NumericConstants.GetSingle(7540), (System.Drawing.FontStyle)NumericConstants.GetInt(7544), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7548), (byte)NumericConstants.GetInt(7552)));
                    LayoutItemTextSetter.Invoke(primaryColorItem, ResourceStringReader.Invoke(Localization, ResourceKeys.GetString(26965)));
                    TextLocationSetter.Invoke(primaryColorItem, (DevExpress.Utils.Locations)NumericConstants.GetInt(7556));
                    ControlSetter.Invoke(primaryColorItem, handlers.PrimaryColorPicker);
                    // The secondary picker repeats the primary picker's setup step by step. It
                    // reads its values from its own constant slots, which can differ from the
                    // primary picker's.
                    handlers.SecondaryColorPicker = ColorPickEditFactory.Create();
                    ShowMoreColorsButtonSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker),
                                              (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7560));
                    AutoHeightSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7564) != 0);
                    ShowColorDialogSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7568));
                    AllowMouseWheelSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7572));
                    ShowCustomColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7576) != 0);
                    ShowAutomaticColorSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7580));
                    EditorButtonAdder.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), EditorButtonFactory.Create()
                       );
                    ColorPickHAlignmentSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.Utils.HorzAlignment)NumericConstants.GetInt(7584));
                    ColorTextSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.XtraEditors.Controls.ColorText)NumericConstants.GetInt(7588));
                    ShowSystemColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7592) != 0);
                    ShowGradientColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7596) != 0);
                    ShowDropDownSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.XtraEditors.Controls.ShowDropDown)NumericConstants.GetInt(7600));
                    ShowWebColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7604) != 0);
                    ShowWebSafeColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7608) != 0);
                    ShowColorTooltipSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7612) != 0);
                    ShowStandardColorsSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7616) != 0);
                    ShowColorSliderSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7620) != 0);
                    TextEditStyleSetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.XtraEditors.Controls.TextEditStyles)NumericConstants.GetInt(7624));
                    ColorDialogAllowTransparencySetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), NumericConstants.GetInt(7628) != 0);
                    // The secondary picker's dialog gets the same owner CustomColors as the
                    // primary picker's dialog.
                    ColorDialogCustomColorsSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), handlers.Owner.CustomColors);
                    ColorDialogShowArrowsSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), (DevExpress.XtraEditors.ShowArrows)NumericConstants.GetInt(7632));
                    ShowMakeWebSafeButtonSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), NumericConstants.GetInt(7636) != 0);
                    ColorDialogShowPreviewSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), NumericConstants.GetInt(7640) != 0);
                    ShowTabsSetter.Invoke(ColorDialogOptionsReader.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), (DevExpress.XtraEditors.ShowTabs)NumericConstants.GetInt(7644));
                    FontSetter.Invoke(DropDownAppearanceGetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), FontFactory.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7648), (System.Drawing.FontStyle)NumericConstants.GetInt(7652), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7656), (byte)NumericConstants.GetInt(7660)));
                    ControlFontSetter.Invoke(handlers.SecondaryColorPicker, FontFactory.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7664), (System.Drawing.FontStyle)NumericConstants.GetInt(7668), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7672), (byte)NumericConstants.GetInt(7676)));
                    // The secondary picker reports to its own handler method, so each picker's
                    // changes are handled separately.
                    PickerEditValueChangedSubscriber.Invoke(handlers.SecondaryColorPicker, new EventHandler(handlers.OnSecondaryColorChanged));
                    // The secondary item is appended after the primary item in the color group.
                    // Its caption comes from a different localization key.
                    DevExpress.XtraLayout.LayoutControlItem secondaryColorItem = LayoutItemAdder.Invoke(colorGroup);
                    FontSetter.Invoke(ItemCaptionAppearanceReader.Invoke(secondaryColorItem), FontFactory.Create(ResourceKeys.GetString(1716), NumericConstants.GetSingle(7680), (System.Drawing.FontStyle)NumericConstants.GetInt(7684), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7688), (byte)NumericConstants.GetInt(7692)));
                    LayoutItemTextSetter.Invoke(secondaryColorItem, ResourceStringReader.Invoke(Localization, ResourceKeys.GetString(27024)));
                    TextLocationSetter.Invoke(secondaryColorItem, (DevExpress.Utils.Locations)NumericConstants.GetInt(7696));
                    ControlSetter.Invoke(secondaryColorItem, handlers.SecondaryColorPicker);
                    // These two subscriptions keep the handlers object, and through it the
                    // editors, reachable from the settings source after this method returns. Each
                    // run that passes the guard for the same source adds another pair of
                    // subscriptions.
                    handlers.SettingsSource.RestartRequested += new EventHandler<RestartEventArgs>(handlers.OnRestartRequested);
                    handlers.SettingsSource.SettingsReloaded += new EventHandler(handlers.OnSettingsReloaded);
                }
            }
            catch (Exception ex)
            {
                // The snapshot array's size and each slot index come from the constant table. The
                // slots record this instance, the two arguments and every local declared before
                // the try block.
                object[] state = ObjectArrayFactory.CreateArray(NumericConstants.GetInt(7700));
                // The snapshot can hold nulls for steps that were never reached. It can also hold
                // writers and providers that were already disposed, for example when the failure
                // happens during the minutes step after the hours objects are gone.
                state[NumericConstants.GetInt(7704)] = this;
                state[NumericConstants.GetInt(7708)] = sender;
                state[NumericConstants.GetInt(7712)] = args;
                state[NumericConstants.GetInt(7716)] = handlers;
                state[NumericConstants.GetInt(7720)] = autosaveGroup;
                state[NumericConstants.GetInt(7724)] = switchItem;
                state[NumericConstants.GetInt(7728)] = hoursText;
                state[NumericConstants.GetInt(7732)] = minutesText;
                state[NumericConstants.GetInt(7736)] = hoursWriter;
                state[NumericConstants.GetInt(7740)] = hoursProvider;
                state[NumericConstants.GetInt(7744)] = minutesWriter;
                state[NumericConstants.GetInt(7748)] = minutesProvider;
                // After the snapshot is logged, the bare throw rethrows the same exception with
                // its original stack trace, so the caller still sees the failure.
                ExceptionLogger.Log(ex, state);
                throw;
            }
        }
    }
}
