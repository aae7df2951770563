using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.ToastNotifications;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.Win32;

namespace App.Docking
{
    public sealed partial class MainApplication : WindowsFormsApplicationBase, IDisposable
    {
        private void CheckForUpdates(object e)
        {
            ToastTargetState target = null;
            Version latestVersion = null;
            string cultureText = null;
            string otherText = null;
            string message = null;
            string title = null;
            Version installedVersion = null;
            Image image = null;
            Version minimumOsVersion = null;
            XmlReader reader = null;
            XmlElement root = null;
            IEnumerator nodes = null;
            XmlNode node = null;
            IDisposable disposable = null;
            ToastContext toast = null;
            string shortcutPath = null;
            ToastNotification notification = null;
            AlertClickHandler alert = null;
            try
            {
                target = new ToastTargetState();
                target.Owner = this;
                if (!StaticHolder079.Invoke(Settings) || StringUtility.IsNullOrEmpty(UpdateUrl))
                {
                    return;
                }

                SingletonHolder0412.Invoke(InstanceHolder1042.Call(), InstanceHolder0102.Invoke(Settings));
                UiCultureSetter.Invoke(InstanceHolder1042.Call(), InstanceHolder0102.Invoke(Settings));
                target.TargetPath = string.Empty;
                latestVersion = VersionDefaults.Value;
                cultureText = string.Empty;
                otherText = string.Empty;
                try
                {
                    InstanceHolder1210.Call(SparkCatalog.Call());
                    reader = XmlReaderFactory.Call(UpdateUrl);
                    try
                    {
                        XmlDocument document = XmlDocumentFactory.Call();
                        XmlDocumentLoader.Invoke(document, reader);
                        root = SingletonHolder043.Invoke(document);
                        if (root == null)
                        {
                            return;
                        }

                        if (!SingletonHolder096.Invoke(root, ResourceKeys.GetString(27968)) || !InstanceHolder1010.Call(RibbonHolder2.Invoke(root, ResourceKeys.GetString(27968)), ref latestVersion))
                        {
                            return;
                        }

                        if (SingletonHolder096.Invoke(root, ResourceKeys.GetString(27983)))
                        {
                            target.TargetPath = RibbonHolder2.Invoke(root, ResourceKeys.GetString(27983));
                        }

                        nodes = EnumeratorProvider.Invoke(SingletonHolder092.Invoke(root));
                        try
                        {
                            while (InstanceHolder0643.Invoke(nodes))
                            {
                                node = XmlNodeCaster.Cast(GutterHolder.Invoke(nodes));
                                if (InstanceHolder123.IsNullOrEmpty(SingletonHolder1272.Invoke(node), SingletonHolder1142.GetCultureName(CultureResolver.Invoke(Settings))))
                                {
                                    cultureText = InstanceHolder1354.Invoke(InstanceHolder0393.Invoke(node));
                                }

                                if (InstanceHolder123.IsNullOrEmpty(SingletonHolder1272.Invoke(node), SingletonHolder1142.GetCultureName(ZoneCatalog.Call())))
                                {
                                    otherText = ListDefaults.Invoke(node);
                                }
                            }
                        }
                        finally
                        {
                            disposable = DisposableTryCaster.TryCast(nodes);
                            if (disposable != null)
                            {
                                ComponentDisposer.Dispose(disposable);
                            }
                        }
                    }
                    finally
                    {
                        if (reader != null)
                        {
                            ComponentDisposer.Dispose(reader);
                        }
                    }

                    message = StringUtility.IsNullOrEmpty(otherText) ? cultureText : otherText;
                    if (StringUtility.IsNullOrEmpty(message))
                    {
                        return;
                    }

                    title = InstanceHolder024.Call(ResourceKeys.GetString(27990), CultureFormatter.Invoke(ProductTitle, ResourceKeys.GetString(28009)), latestVersion);
                    installedVersion = VersionDefaults.Value;
                    if (!InstanceHolder1010.Call(Version, ref installedVersion))
                    {
                        return;
                    }

                    if (ToolbarCatalog.Call(installedVersion, latestVersion))
                    {
                        return;
                    }

                    image = AppIcon != null ? InstanceHolder0743.Call(SingletonHolder0652.Call(AppIcon, NumericConstants.GetInt(8688), NumericConstants.GetInt(8692))) : ImageHolder.Picture;
                    minimumOsVersion = VersionFactory.Call(NumericConstants.GetInt(8696), NumericConstants.GetInt(8700), NumericConstants.GetInt(8704), NumericConstants.GetInt(8708));
                    if ((int)InstanceHolder1304.Invoke(FjordKey.Call()) == NumericConstants.GetInt(8712))
                    {
                        if (QuartzTag.Call(InstanceHolder06.Invoke(FjordKey.Call()), minimumOsVersion))
                        {
                            toast = new ToastContext();
                            toast.ToastTarget = target;
                            toast.ToastManager = ToastManagerFactory.Call();
                            EmberToken.Invoke(toast.ToastManager, ToastApplicationId);
                            shortcutPath = ValueSlot81.Call(InstanceHolder0033.Call(), ShortcutName);
                            if (FileStateCheck.Call(shortcutPath))
                            {
                                ToastShortcutSetter.Invoke(toast.ToastManager, shortcutPath);
                            }

                            ToastCreateShortcutSetter.Invoke(toast.ToastManager, (DefaultBoolean)NumericConstants.GetInt(8716));
                            notification = ToastNotificationFactory.Call();
                            StaticHolder104.Invoke(notification, GuidFactory.Call());
                            toast.ToastItem = BeaconSlot.Invoke(notification);
                            SingletonHolder0512.Invoke(notification, image);
                            SharedHolder07.Invoke(notification, title);
                            StaticHolder081.Invoke(notification, message);
                            ToastSoundSetter.Invoke(notification, (ToastNotificationSound)NumericConstants.GetInt(8720));
                            SingletonHolder0352.Invoke(notification, SharedHolder43.Invoke(notification) != null ? (ToastNotificationTemplate)NumericConstants.GetInt(8728) : (ToastNotificationTemplate)NumericConstants.GetInt(8724));
                            ToastDurationSetter.Invoke(notification, (ToastNotificationDuration)NumericConstants.GetInt(8732));
                            OutsetDefaults.Invoke(MarrowHolder.Invoke(toast.ToastManager), notification);
                            if (!StringUtility.IsNullOrEmpty(toast.ToastTarget.TargetPath))
                            {
                                ToastActivatedSubscriber.Invoke(toast.ToastManager, new EventHandler<ToastNotificationEventArgs>(toast.OnToastActivated));
                            }

                            BeginInvoker.Invoke(ValueSlot61.Call(this), new MethodInvoker(toast.RemoveToast));
                            return;
                        }
                    }

                    alert = new AlertClickHandler();
                    alert.TargetState = target;
                    alert.AlertControl = AlertControlFactory.Call();
                    DeodarHolder.Invoke(alert.AlertControl, NumericConstants.GetInt(8736));
                    UmberToken.Invoke(alert.AlertControl, NumericConstants.GetInt(8740) != 0);
                    AlertSpeedSetter.Invoke(alert.AlertControl, (AlertFormDisplaySpeed)NumericConstants.GetInt(8744));
                    LineDefaults.Invoke(alert.AlertControl, (AlertFormLocation)NumericConstants.GetInt(8748));
                    AlertEffectSetter.Invoke(alert.AlertControl, (AlertFormShowingEffect)NumericConstants.GetInt(8752));
                    AlertOptionSetter.Invoke(alert.AlertControl, NumericConstants.GetInt(8756) != 0);
                    ViewHolder.Invoke(alert.AlertControl, NumericConstants.GetInt(8760) != 0);
                    alert.AlertInfo = InstanceHolder1294.Call(title, message, image);
                    if (!StringUtility.IsNullOrEmpty(alert.TargetState.TargetPath))
                    {
                        EasingDefaults.Invoke(alert.AlertControl, new AlertClickEventHandler(alert.OnAlertClick));
                    }

                    BeginInvoker.Invoke(ValueSlot61.Call(this), new MethodInvoker(alert.ShowAlert));
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                object[] state = ObjectArrayFactory.CreateArray(NumericConstants.GetInt(8764));
                state[NumericConstants.GetInt(8768)] = this;
                state[NumericConstants.GetInt(8772)] = e;
                state[NumericConstants.GetInt(8776)] = target;
                state[NumericConstants.GetInt(8780)] = latestVersion;
                state[NumericConstants.GetInt(8784)] = cultureText;
                state[NumericConstants.GetInt(8788)] = otherText;
                state[NumericConstants.GetInt(8792)] = message;
                state[NumericConstants.GetInt(8796)] = title;
                state[NumericConstants.GetInt(8800)] = installedVersion;
                state[NumericConstants.GetInt(8804)] = image;
                state[NumericConstants.GetInt(8808)] = minimumOsVersion;
                state[NumericConstants.GetInt(8812)] = reader;
                state[NumericConstants.GetInt(8816)] = root;
                state[NumericConstants.GetInt(8820)] = nodes;
                state[NumericConstants.GetInt(8824)] = node;
                state[NumericConstants.GetInt(8828)] = disposable;
                state[NumericConstants.GetInt(8832)] = toast;
                state[NumericConstants.GetInt(8836)] = shortcutPath;
                state[NumericConstants.GetInt(8840)] = notification;
                state[NumericConstants.GetInt(8844)] = alert;
                ExceptionLogger.Report(ex, state);
                throw;
            }
        }

        private void LoadSettings()
        {
            EventHandler shownHandler = null;
            EventHandler closedHandler = null;
            XmlSerializer serializer = null;
            StartupAction storage = default(StartupAction);
            FileStream stream = null;
            RegistryKey key = null;
            string xml = null;
            StringReader reader = null;
            try
            {
                shownHandler = Shown;
                if (shownHandler != null)
                {
                    PointerDefaults.Invoke(shownHandler, this, EventArgs.Empty);
                }

                try
                {
                    serializer = ThumbnailCatalog.Call(SpacingCatalog.Call(ApplicationSettingsTypeHandleProvider.GetTypeHandle()));
                    storage = Navigator;
                    if ((int)storage == 0)
                    {
                        stream = InstanceHolder112.Call(DataFilePath, (FileMode)NumericConstants.GetInt(8852));
                        try
                        {
                            Settings = ApplicationSettingsTryCaster.TryCast(InstanceHolder0582.Invoke(serializer, stream));
                        }
                        finally
                        {
                            if (stream != null)
                            {
                                ComponentDisposer.Dispose(stream);
                            }
                        }
                    }
                    else if ((int)storage == NumericConstants.GetInt(8848))
                    {
                        key = SingletonHolder0172.Invoke(Registry.CurrentUser, SubKeyPath);
                        xml = key != null ? StringTryCaster.TryCast(ValueSlot76.Invoke(key, string.Empty, StartPageKeys.DefaultValue)) : StaticHolder103.ConfigValue;
                        if (key != null)
                        {
                            ComponentDisposer.Dispose(key);
                        }
                        if (xml != null)
                        {
                            reader = SingletonHolder140.Call(xml);
                            try
                            {
                                Settings = ApplicationSettingsTryCaster.TryCast(SharedHolder69.Invoke(serializer, reader));
                            }
                            finally
                            {
                                if (reader != null)
                                {
                                    ComponentDisposer.Dispose(reader);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }

                closedHandler = Closed;
                if (closedHandler != null)
                {
                    PointerDefaults.Invoke(closedHandler, this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.ReportState(ex, this, shownHandler, closedHandler, serializer, storage, stream, key, xml, reader);
                throw;
            }
        }
    }
}
