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
            SettingsHandlers handlers = default(SettingsHandlers);
            DevExpress.XtraLayout.LayoutControlGroup scheduleGroup = default(DevExpress.XtraLayout.LayoutControlGroup);
            DevExpress.XtraLayout.LayoutControlItem switchItem = default(DevExpress.XtraLayout.LayoutControlItem);
            string firstText = default(string), secondText = default(string);
            System.IO.StringWriter firstWriter = default(StringWriter);
            System.CodeDom.Compiler.CodeDomProvider firstProvider = default(CodeDomProvider);
            System.IO.StringWriter secondWriter = default(StringWriter);
            System.CodeDom.Compiler.CodeDomProvider secondProvider = default(CodeDomProvider);
            try
            {
                handlers = new SettingsHandlers();
                handlers.Owner = ItemStateTryCaster.TryCast(sender);
                handlers.SettingsSource = PaintInfoTryCaster.TryCast(args.Content);
                if (handlers.Owner != null &&
                    handlers.SettingsSource != null &&
                    handlers.SettingsSource.Settings != null)
                
                {
                    handlers.EnableSwitch = SingletonHolder065.ToggleControl065;
                    handlers.TimeSpanEditor = TimeEditHolder.TimeEdit;
                    handlers.PrimaryColorPicker = ColorPickerHolder010.ColorPicker;
                    handlers.SecondaryColorPicker = ColorPickerHolder010.ColorPicker;
                    if (handlers.Owner.ShowSwitch)
                    {
                        scheduleGroup = GroupFactory.Invoke(args.Layout);
                        CedarHolder.Invoke(scheduleGroup, NumericConstants.GetInt(7216) != 0);
                        UpasHolder.Invoke(scheduleGroup, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7220));
                        SingletonHolder0552.Invoke(scheduleGroup, new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt(7224)));
                        VelvetSlot.Invoke(scheduleGroup, new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt(7228), NumericConstants.GetInt(7232), NumericConstants.GetInt(7236), NumericConstants.GetInt(7240)));
                        TextAlignModeSetter.Invoke(SingletonHolder1082.Invoke(scheduleGroup), (DevExpress.XtraLayout.TextAlignModeGroup)NumericConstants.GetInt(7244));
                        handlers.EnableSwitch = InstanceHolder36.Create();
                        InstanceHolder119.Invoke(SwitchPropertiesGetter.Invoke(handlers.EnableSwitch), NumericConstants.GetInt(7248) != 0);
                        JoinHolder.Invoke(SwitchPropertiesGetter.Invoke(handlers.EnableSwitch), NumericConstants.GetInt(7252) != 0);
                        SwitchValueSetter.Invoke(handlers.EnableSwitch, SingletonHolder0682.Invoke(handlers.EnableSwitch));
                        ToggledSubscriber.Invoke(handlers.EnableSwitch, new EventHandler(handlers.OnEnableSwitchChanged));
                        switchItem = InstanceHolder0232.Invoke(scheduleGroup);
                        FontSetter.Invoke(InstanceHolder0142.Invoke(switchItem), InstanceHolder45.Create(ResourceKeys.GetString(1716), NumericConstants.GetSingle(7256), (System.Drawing.FontStyle)NumericConstants.GetInt(7260), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7264), (byte)NumericConstants.GetInt(7268)));
                        InstanceHolder1053.Invoke(switchItem, CultureFormatter.Invoke(Localization, ResourceKeys.GetString(26775)));
                        InsetDefaults.Invoke(switchItem, (DevExpress.Utils.Locations)NumericConstants.GetInt(7272));
                        TextAlignmentSetter.Invoke(switchItem, (System.Drawing.ContentAlignment)NumericConstants.GetInt(7276));
                        InstanceHolder0252.Invoke(switchItem, NumericConstants.GetInt(7280) != 0);
                        ControlSetter.Invoke(switchItem, handlers.EnableSwitch);
                        handlers.TimeSpanEditor = ThemeCatalog.Create();
                        InstanceHolder0423.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7284) != 0);
                        InstanceHolder0852.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7288) != 0);
                        SharedHolder40.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7292) != 0);
                        FontRegistry.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7296) != 0);
                        DockHolder.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), (DevExpress.XtraEditors.Controls.TextEditStyles)NumericConstants.GetInt(7300));
                        SharedHolder57.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), (DevExpress.XtraEditors.Repository.TimeEditStyle)NumericConstants.GetInt(7304));
                        SingletonHolder1312.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7308));
                        SharedHolder03.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7312));
                        TimeOptionSetterA.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7316));
                        TimeOptionSetterB.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor), NumericConstants.GetInt(7320));
                        firstText = SingletonHolder114.Invoke(InstanceHolder0403.Create(), (DevExpress.XtraEditors.Controls.StringId)NumericConstants.GetInt(7324));
                        secondText = SingletonHolder114.Invoke(InstanceHolder0403.Create(), (DevExpress.XtraEditors.Controls.StringId)NumericConstants.GetInt(7328));
                        FormatTypeSetter.Invoke(StaticHolder035.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor)), (DevExpress.Utils.FormatType)NumericConstants.GetInt(7332));
                        SharedHolder58.Invoke(StaticHolder035.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor)), InstanceHolder1472.Create(ResourceKeys.GetString(26828), firstText, ResourceKeys.GetString(26841), secondText));
                        firstWriter = HaloHolder.Create();
                        try
                        {
                            firstProvider = CodeProviderFactory.Create(ResourceKeys.GetString(26858));
                            try
                            {
                                RavenSlot.Invoke(firstProvider, PrimitiveExpressionFactory.Create(firstText), firstWriter, OptionsHolder084.Options);
                                firstText = LedgerHolder.Invoke(firstWriter);
                            }
                            finally
                            {
                                if (firstProvider != null)
                                {
                                    ComponentDisposer.Invoke(firstProvider);
                                }
                            }
                        }
                        finally
                        {
                            if (firstWriter != null)
                            {
                                ComponentDisposer.Invoke(firstWriter);
                            }
                        }
                        secondWriter = HaloHolder.Create();
                        try
                        {
                            secondProvider = CodeProviderFactory.Create(ResourceKeys.GetString(26858));
                            try
                            {
                                RavenSlot.Invoke(secondProvider, PrimitiveExpressionFactory.Create(secondText), secondWriter, OptionsHolder084.Options);
                                secondText = LedgerHolder.Invoke(secondWriter);
                            }
                            finally
                            {
                                if (secondProvider != null)
                                {
                                    ComponentDisposer.Invoke(secondProvider);
                                }
                            }
                        }
                        finally
                        {
                            if (secondWriter != null)
                            {
                                ComponentDisposer.Invoke(secondWriter);
                            }
                        }
                        InstanceHolder126.Invoke(InstanceHolder0022.Invoke(BeltDefaults.Invoke(handlers.TimeSpanEditor)), InstanceHolder1472.Create(ResourceKeys.GetString(26871), firstText, ResourceKeys.GetString(26876), secondText));
                        WrenHolder.Invoke(handlers.TimeSpanEditor, InstanceHolder45.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7336), (System.Drawing.FontStyle)NumericConstants.GetInt(7340), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7344), (byte)NumericConstants.GetInt(7348)));
                        StaticHolder087.Invoke(handlers.TimeSpanEditor, SingletonHolder0682.Invoke(handlers.TimeSpanEditor));
                        OnyxSlot.Invoke(handlers.TimeSpanEditor, SingletonHolder1092.Invoke(handlers.EnableSwitch));
                        EditValueChangedSubscriber.Invoke(handlers.TimeSpanEditor, new EventHandler(handlers.OnTimeSpanChanged));
                        DevExpress.XtraLayout.LayoutControlItem timeSpanItem = ItemInserter.Invoke(scheduleGroup, switchItem,
                                                                                                   (DevExpress.XtraLayout.Utils.InsertType)NumericConstants.GetInt(7352));
                        FontSetter.Invoke(InstanceHolder0142.Invoke(timeSpanItem), InstanceHolder45.Create(ResourceKeys.GetString(1716), NumericConstants.GetSingle(7356), (System.Drawing.FontStyle)NumericConstants.GetInt(7360), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7364), (byte)NumericConstants.GetInt(7368)));
                        InstanceHolder1053.Invoke(timeSpanItem, CultureFormatter.Invoke(Localization, ResourceKeys.GetString(26902)));
                        SingletonHolder117.Invoke(timeSpanItem, (DevExpress.XtraLayout.TextAlignModeItem)NumericConstants.GetInt(7372));
                        ControlSetter.Invoke(timeSpanItem, handlers.TimeSpanEditor);
                        InstanceHolder0252.Invoke(timeSpanItem, NumericConstants.GetInt(7376) != 0);
                        InsetDefaults.Invoke(timeSpanItem, (DevExpress.Utils.Locations)NumericConstants.GetInt(7380));
                        TextAlignmentSetter.Invoke(timeSpanItem, (System.Drawing.ContentAlignment)NumericConstants.GetInt(7384));
                    }
                    DevExpress.XtraLayout.LayoutControlGroup colorGroup = GroupFactory.Invoke(args.Layout);
                    CedarHolder.Invoke(colorGroup, NumericConstants.GetInt(7388) != 0);
                    UpasHolder.Invoke(colorGroup, (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7392));
                    SingletonHolder0552.Invoke(colorGroup, new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt(7396)));
                    VelvetSlot.Invoke(colorGroup,
                                      new DevExpress.XtraLayout.Utils.Padding(NumericConstants.GetInt(7400), NumericConstants.GetInt(7404), NumericConstants.GetInt(7408), NumericConstants.GetInt(7412)));
                    TextAlignModeSetter.Invoke(SingletonHolder1082.Invoke(colorGroup),
                                               (DevExpress.XtraLayout.TextAlignModeGroup)NumericConstants.GetInt(7416));
                    handlers.PrimaryColorPicker = InstanceHolder0472.Create();
                    ColorOptionSetterA.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7420));
                    InstanceHolder119.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7424) != 0);
                    CanvasHolder.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7428));
                    InstanceHolder0323.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7432));
                    InstanceHolder140.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7436) != 0);
                    JasperSlot.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7440));
                    SingletonHolder0282.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), InstanceHolder1153.Create()
                       );
                    InstanceHolder036.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.Utils.HorzAlignment)NumericConstants.GetInt(7444));
                    InstanceHolder0123.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.XtraEditors.Controls.ColorText)NumericConstants.GetInt(7448));
                    ColorOptionSetterB.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7452) != 0);
                    SharedHolder66.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7456) != 0);
                    PageDefaults.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.XtraEditors.Controls.ShowDropDown)NumericConstants.GetInt(7460));
                    InstanceHolder1392.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7464) != 0);
                    ValueSlot68.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7468) != 0);
                    BannerHolder.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7472) != 0);
                    SingletonHolder077.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7476) != 0);
                    SliderDefaults.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), NumericConstants.GetInt(7480) != 0);
                    DockHolder.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker), (DevExpress.XtraEditors.Controls.TextEditStyles)NumericConstants.GetInt(7484));
                    ColorDialogSetterA.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), NumericConstants.GetInt(7488) != 0);
                    ColorDialogSetterB.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), handlers.Owner.CustomColors);
                    BeaconHandle.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), (DevExpress.XtraEditors.ShowArrows)NumericConstants.GetInt(7492));
                    SingletonHolder123.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), NumericConstants.GetInt(7496) != 0);
                    ColorDialogSetterC.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), NumericConstants.GetInt(7500) != 0);
                    SharedHolder47.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), (DevExpress.XtraEditors.ShowTabs)NumericConstants.GetInt(7504));
                    FontSetter.Invoke(AppearanceGetter.Invoke(ColorPropertiesGetter.Invoke(handlers.PrimaryColorPicker)), InstanceHolder45.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7508), (System.Drawing.FontStyle)NumericConstants.GetInt(7512), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7516), (byte)NumericConstants.GetInt(7520)));
                    WrenHolder.Invoke(handlers.PrimaryColorPicker, InstanceHolder45.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7524), (System.Drawing.FontStyle)NumericConstants.GetInt(7528), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7532), (byte)NumericConstants.GetInt(7536)));
                    SingletonHolder1232.Invoke(handlers.PrimaryColorPicker, new EventHandler(handlers.OnPrimaryColorChanged));
                    DevExpress.XtraLayout.LayoutControlItem primaryColorItem = InstanceHolder0232.Invoke(colorGroup);
                    FontSetter.Invoke(InstanceHolder0142.Invoke(primaryColorItem), InstanceHolder45.Create(ResourceKeys.GetString(1716), NumericConstants.GetSingle(7540), (System.Drawing.FontStyle)NumericConstants.GetInt(7544), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7548), (byte)NumericConstants.GetInt(7552)));
                    InstanceHolder1053.Invoke(primaryColorItem, CultureFormatter.Invoke(Localization, ResourceKeys.GetString(26965)));
                    InsetDefaults.Invoke(primaryColorItem, (DevExpress.Utils.Locations)NumericConstants.GetInt(7556));
                    ControlSetter.Invoke(primaryColorItem, handlers.PrimaryColorPicker);
                    handlers.SecondaryColorPicker = InstanceHolder0472.Create();
                    ColorOptionSetterA.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker),
                                              (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7560));
                    InstanceHolder119.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7564) != 0);
                    CanvasHolder.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7568));
                    InstanceHolder0323.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7572));
                    InstanceHolder140.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7576) != 0);
                    JasperSlot.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(7580));
                    SingletonHolder0282.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), InstanceHolder1153.Create()
                       );
                    InstanceHolder036.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.Utils.HorzAlignment)NumericConstants.GetInt(7584));
                    InstanceHolder0123.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.XtraEditors.Controls.ColorText)NumericConstants.GetInt(7588));
                    ColorOptionSetterB.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7592) != 0);
                    SharedHolder66.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7596) != 0);
                    PageDefaults.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.XtraEditors.Controls.ShowDropDown)NumericConstants.GetInt(7600));
                    InstanceHolder1392.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7604) != 0);
                    ValueSlot68.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7608) != 0);
                    BannerHolder.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7612) != 0);
                    SingletonHolder077.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7616) != 0);
                    SliderDefaults.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), NumericConstants.GetInt(7620) != 0);
                    DockHolder.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker), (DevExpress.XtraEditors.Controls.TextEditStyles)NumericConstants.GetInt(7624));
                    ColorDialogSetterA.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), NumericConstants.GetInt(7628) != 0);
                    ColorDialogSetterB.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), handlers.Owner.CustomColors);
                    BeaconHandle.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), (DevExpress.XtraEditors.ShowArrows)NumericConstants.GetInt(7632));
                    SingletonHolder123.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), NumericConstants.GetInt(7636) != 0);
                    ColorDialogSetterC.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), NumericConstants.GetInt(7640) != 0);
                    SharedHolder47.Invoke(InstanceHolder075.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), (DevExpress.XtraEditors.ShowTabs)NumericConstants.GetInt(7644));
                    FontSetter.Invoke(AppearanceGetter.Invoke(ColorPropertiesGetter.Invoke(handlers.SecondaryColorPicker)), InstanceHolder45.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7648), (System.Drawing.FontStyle)NumericConstants.GetInt(7652), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7656), (byte)NumericConstants.GetInt(7660)));
                    WrenHolder.Invoke(handlers.SecondaryColorPicker, InstanceHolder45.Create(ResourceKeys.GetString(26885), NumericConstants.GetSingle(7664), (System.Drawing.FontStyle)NumericConstants.GetInt(7668), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7672), (byte)NumericConstants.GetInt(7676)));
                    SingletonHolder1232.Invoke(handlers.SecondaryColorPicker, new EventHandler(handlers.OnSecondaryColorChanged));
                    DevExpress.XtraLayout.LayoutControlItem secondaryColorItem = InstanceHolder0232.Invoke(colorGroup);
                    FontSetter.Invoke(InstanceHolder0142.Invoke(secondaryColorItem), InstanceHolder45.Create(ResourceKeys.GetString(1716), NumericConstants.GetSingle(7680), (System.Drawing.FontStyle)NumericConstants.GetInt(7684), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7688), (byte)NumericConstants.GetInt(7692)));
                    InstanceHolder1053.Invoke(secondaryColorItem, CultureFormatter.Invoke(Localization, ResourceKeys.GetString(27024)));
                    InsetDefaults.Invoke(secondaryColorItem, (DevExpress.Utils.Locations)NumericConstants.GetInt(7696));
                    ControlSetter.Invoke(secondaryColorItem, handlers.SecondaryColorPicker);
                    handlers.SettingsSource.RestartRequested += new EventHandler<RestartEventArgs>(handlers.OnRestartRequested);
                    handlers.SettingsSource.SettingsReloaded += new EventHandler(handlers.OnSettingsSaving);
                }
            }
            catch (Exception ex)
            {
                object[] state = ObjectArrayFactory.CreateArray(NumericConstants.GetInt(7700));
                state[NumericConstants.GetInt(7704)] = this;
                state[NumericConstants.GetInt(7708)] = sender;
                state[NumericConstants.GetInt(7712)] = args;
                state[NumericConstants.GetInt(7716)] = handlers;
                state[NumericConstants.GetInt(7720)] = scheduleGroup;
                state[NumericConstants.GetInt(7724)] = switchItem;
                state[NumericConstants.GetInt(7728)] = firstText;
                state[NumericConstants.GetInt(7732)] = secondText;
                state[NumericConstants.GetInt(7736)] = firstWriter;
                state[NumericConstants.GetInt(7740)] = firstProvider;
                state[NumericConstants.GetInt(7744)] = secondWriter;
                state[NumericConstants.GetInt(7748)] = secondProvider;
                ExceptionLogger.Log(ex, state);
                throw;
            }
        }
    }
}
