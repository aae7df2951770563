/*
 * Checks a remote XML feed for a newer release and loads the saved application settings.
 * CheckForUpdates reads the feed, picks a message that matches the user's culture, and compares
 * the feed's version with the installed one. When the feed's version is newer, it shows the
 * message as a Windows toast or as a DevExpress alert, queued onto the main form. LoadSettings
 * raises Shown, deserializes Settings from a file or a registry value, then raises Closed. Both
 * methods log their local state when an unexpected exception escapes, and then rethrow it.
 */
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
        /// <summary>
        /// Builds an update notice from the XML at UpdateUrl and shows it only when the feed holds
        /// a version that the installed Version does not already reach. The object parameter is not
        /// read except for logging. The method can return early at several points: updates are
        /// turned off, the URL is empty, the root is missing, the version is missing or unreadable,
        /// there is no message, the installed version cannot be parsed, or the app is already
        /// current.
        /// </summary>
        private void CheckForUpdates(object stateInfo)
        {
            ToastTargetState target = null;
            Version latestVersion = null;
            string settingsCultureText = null;
            string uiCultureText = null;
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
                // The target state is created before any early return so that the toast or alert
                // handler can later read TargetPath from the same object.
                target = new ToastTargetState();
                target.Owner = this;
                if (!CheckForUpdatesReader.Invoke(Settings) || StringUtility.IsNullOrEmpty(UpdateUrl))
                {
                    return;
                }

                // Both thread cultures are set from the culture resolved from Settings, so
                // culture-dependent lookups later in this method run under that culture.
                CurrentCultureSetter.Invoke(CurrentThreadReader.Call(), CultureResolver.Invoke(Settings));
                UiCultureSetter.Invoke(CurrentThreadReader.Call(), CultureResolver.Invoke(Settings));
                // Defaults are assigned before the feed is read. A failure below therefore leaves
                // known values in these locals for the error log.
                target.TargetPath = string.Empty;
                latestVersion = VersionDefaults.Value;
                settingsCultureText = string.Empty;
                uiCultureText = string.Empty;
                try
                {
                    // The security protocol is set from its current value before the reader opens
                    // UpdateUrl. The network request is made by that open call.
                    SecurityProtocolSetter.Call(SecurityProtocolReader.Call());
                    reader = XmlReaderFactory.Call(UpdateUrl);
                    try
                    {
                        XmlDocument document = XmlDocumentFactory.Call();
                        XmlDocumentLoader.Invoke(document, reader);
                        root = XmlRootElementReader.Invoke(document);
                        if (root == null)
                        {
                            return;
                        }

                        // The root must carry the version attribute, and its value must parse. If
                        // either check fails, the method returns with nothing shown.
                        if (!XmlAttributeChecker.Invoke(root, ResourceKeys.GetString(27968)) || !VersionTryParser.Call(XmlAttributeReader.Invoke(root, ResourceKeys.GetString(27968)), ref latestVersion))
                        {
                            return;
                        }

                        // The optional target path attribute is what later decides whether
                        // clicking the notice does anything. An absent attribute leaves TargetPath
                        // empty.
                        if (XmlAttributeChecker.Invoke(root, ResourceKeys.GetString(27983)))
                        {
                            target.TargetPath = XmlAttributeReader.Invoke(root, ResourceKeys.GetString(27983));
                        }

                        nodes = EnumeratorProvider.Invoke(XmlChildNodesReader.Invoke(root));
                        try
                        {
                            // Each child element is matched by name, ignoring case, against two
                            // culture names. A later match overwrites an earlier one, so the last
                            // matching node wins.
                            while (MoveNextInvoker.Invoke(nodes))
                            {
                                node = XmlNodeCaster.Cast(CurrentItemReader.Invoke(nodes));
                                if (IgnoreCaseEqualityChecker.Invoke(XmlNodeNameReader.Invoke(node), CultureNameReader.GetCultureName(CultureResolver.Invoke(Settings))))
                                {
                                    // For the settings culture, the text is taken from the node's
                                    // first child. The UI-culture branch below reads the node's
                                    // own inner text instead.
                                    settingsCultureText = InnerTextReader.Invoke(FirstChildReader.Invoke(node));
                                }

                                if (IgnoreCaseEqualityChecker.Invoke(XmlNodeNameReader.Invoke(node), CultureNameReader.GetCultureName(CurrentUiCultureReader.Call())))
                                {
                                    uiCultureText = InnerTextReader.Invoke(node);
                                }
                            }
                        }
                        finally
                        {
                            // The enumerator is disposed only if it implements IDisposable, which
                            // matches what a foreach loop does.
                            disposable = DisposableTryCaster.TryCast(nodes);
                            if (disposable != null)
                            {
                                ComponentDisposer.Dispose(disposable);
                            }
                        }
                    }
                    finally
                    {
                        // The reader is disposed even when the method returns early from inside
                        // the try, because returns still run the finally block.
                        if (reader != null)
                        {
                            ComponentDisposer.Dispose(reader);
                        }
                    }

                    // UI-culture text takes precedence. For example, if both "en" and "de" nodes
                    // match, the UI match's text is used, and the settings text is used only when
                    // the UI text is null or empty.
                    message = StringUtility.IsNullOrEmpty(uiCultureText) ? settingsCultureText : uiCultureText;
                    if (StringUtility.IsNullOrEmpty(message))
                    {
                        return;
                    }

                    // The title formats the product title resource together with latestVersion. It
                    // is built before the installed version is checked, so the catch block can log
                    // it.
                    title = TwoArgStringFormatter.Call(ResourceKeys.GetString(27990), ResourceStringReader.Invoke(ProductTitle, ResourceKeys.GetString(28009)), latestVersion);
                    installedVersion = VersionDefaults.Value;
                    // If the installed Version string cannot be parsed, the method returns without
                    // showing anything.
                    if (!VersionTryParser.Call(Version, ref installedVersion))
                    {
                        return;
                    }

                    // When the checker reports that the installed version already reaches
                    // latestVersion, no notice is shown.
                    if (VersionAtLeastChecker.Call(installedVersion, latestVersion))
                    {
                        return;
                    }

                    // A bitmap of AppIcon at a fixed size is used when an icon exists. Otherwise
                    // the shared picture is used.
                    image = AppIcon != null ? IconBitmapConverter.Call(IconFactory.Call(AppIcon, NumericConstants.GetInt(8688), NumericConstants.GetInt(8692))) : ImageHolder.Picture;
                    minimumOsVersion = VersionFactory.Call(NumericConstants.GetInt(8696), NumericConstants.GetInt(8700), NumericConstants.GetInt(8704), NumericConstants.GetInt(8708));
                    // The toast path is taken only when both the platform ID and the OS version
                    // pass their checks. In every other case control falls through to the alert
                    // path below.
                    if ((int)PlatformReader.Invoke(OSVersionReader.Call()) == NumericConstants.GetInt(8712))
                    {
                        if (VersionAtLeastChecker.Call(OsVersionReader.Invoke(OSVersionReader.Call()), minimumOsVersion))
                        {
                            toast = new ToastContext();
                            toast.ToastTarget = target;
                            toast.ToastManager = ToastManagerFactory.Call();
                            ToastApplicationIdSetter.Invoke(toast.ToastManager, ToastApplicationId);
                            // The shortcut in the Programs folder is passed to the toast manager
                            // only when that file exists.
                            shortcutPath = PathCombiner.Call(ProgramsFolderReader.Call(), ShortcutName);
                            if (FileExistsChecker.Call(shortcutPath))
                            {
                                ToastShortcutSetter.Invoke(toast.ToastManager, shortcutPath);
                            }

                            ToastCreateShortcutSetter.Invoke(toast.ToastManager, (DefaultBoolean)NumericConstants.GetInt(8716));
                            notification = ToastNotificationFactory.Call();
                            ToastIdSetter.Invoke(notification, GuidFactory.Call());
                            // The generated GUID is copied into the context so that the activation
                            // handler can tell this notification apart.
                            toast.ToastId = ToastIdReader.Invoke(notification);
                            ToastImageSetter.Invoke(notification, image);
                            ToastHeaderSetter.Invoke(notification, title);
                            ToastBodySetter.Invoke(notification, message);
                            ToastSoundSetter.Invoke(notification, (ToastNotificationSound)NumericConstants.GetInt(8720));
                            // The template is chosen by whether an image was set. A null image
                            // selects the other template value.
                            ToastTemplateSetter.Invoke(notification, ToastImageReader.Invoke(notification) != null ? (ToastNotificationTemplate)NumericConstants.GetInt(8728) : (ToastNotificationTemplate)NumericConstants.GetInt(8724));
                            ToastDurationSetter.Invoke(notification, (ToastNotificationDuration)NumericConstants.GetInt(8732));
                            ToastNotificationAdder.Invoke(ToastNotificationsReader.Invoke(toast.ToastManager), notification);
                            // The activation handler is attached only when the feed supplied a
                            // target path. Without one, the toast cannot be acted on.
                            if (!StringUtility.IsNullOrEmpty(toast.ToastTarget.TargetPath))
                            {
                                ToastActivatedSubscriber.Invoke(toast.ToastManager, new EventHandler<ToastNotificationEventArgs>(toast.OnToastActivated));
                            }

                            // Showing the toast is queued through BeginInvoke on the main form, so
                            // this method returns without waiting for it to appear.
                            BeginInvoker.Invoke(MainFormReader.Call(this), new MethodInvoker(toast.ShowToast));
                            return;
                        }
                    }

                    // This is the fallback for platforms or OS versions that fail the toast
                    // checks. It reuses the same target, title, message and image.
                    alert = new AlertClickHandler();
                    alert.TargetState = target;
                    alert.AlertControl = AlertControlFactory.Call();
                    AlertAutoFormDelaySetter.Invoke(alert.AlertControl, NumericConstants.GetInt(8736));
                    AlertAutoHeightSetter.Invoke(alert.AlertControl, NumericConstants.GetInt(8740) != 0);
                    AlertSpeedSetter.Invoke(alert.AlertControl, (AlertFormDisplaySpeed)NumericConstants.GetInt(8744));
                    AlertFormLocationSetter.Invoke(alert.AlertControl, (AlertFormLocation)NumericConstants.GetInt(8748));
                    AlertEffectSetter.Invoke(alert.AlertControl, (AlertFormShowingEffect)NumericConstants.GetInt(8752));
                    AlertShowPinButtonSetter.Invoke(alert.AlertControl, NumericConstants.GetInt(8756) != 0);
                    AlertShowToolTipsSetter.Invoke(alert.AlertControl, NumericConstants.GetInt(8760) != 0);
                    alert.AlertInfo = AlertInfoFactory.Call(title, message, image);
                    // As with the toast, the click handler is attached only when TargetPath is
                    // non-empty.
                    if (!StringUtility.IsNullOrEmpty(alert.TargetState.TargetPath))
                    {
                        AlertClickSubscriber.Invoke(alert.AlertControl, new AlertClickEventHandler(alert.OnAlertClick));
                    }

                    BeginInvoker.Invoke(MainFormReader.Call(this), new MethodInvoker(alert.ShowAlert));
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                // Every local is stored in an array, including null ones, so the logger receives
                // the method's full state at the point of failure.
                object[] state = ObjectArrayFactory.CreateArray(NumericConstants.GetInt(8764));
                state[NumericConstants.GetInt(8768)] = this;
                state[NumericConstants.GetInt(8772)] = stateInfo;
                state[NumericConstants.GetInt(8776)] = target;
                state[NumericConstants.GetInt(8780)] = latestVersion;
                state[NumericConstants.GetInt(8784)] = settingsCultureText;
                state[NumericConstants.GetInt(8788)] = uiCultureText;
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
                // The bare throw keeps the original stack trace after the failure is logged.
                throw;
            }
        }

        /// <summary>
        /// Deserializes Settings from the configured store, with the load bracketed by the Shown
        /// and Closed events. If loading fails, or the store kind matches neither branch, Settings
        /// is left unchanged.
        /// </summary>
        private void LoadSettings()
        {
            EventHandler shownHandler = null;
            EventHandler closedHandler = null;
            XmlSerializer serializer = null;
            SettingsStorageKind storage = default(SettingsStorageKind);
            FileStream stream = null;
            RegistryKey key = null;
            string xml = null;
            StringReader reader = null;
            try
            {
                // The handler is copied to a local before the null check, so the delegate that is
                // tested is the same one that gets invoked.
                shownHandler = Shown;
                if (shownHandler != null)
                {
                    EventHandlerRaiser.Invoke(shownHandler, this, EventArgs.Empty);
                }

                try
                {
                    // The serializer is built from the settings type's runtime handle and is
                    // shared by the file branch and the registry branch.
                    serializer = XmlSerializerCreator.Call(TypeFromHandleResolver.Call(ApplicationSettingsTypeHandleProvider.GetTypeHandle()));
                    storage = SettingsStorage;
                    if (storage == SettingsStorageKind.File)
                    {
                        // The data file is opened with a mode taken from a constant, and the
                        // stream is disposed in the finally block whether or not deserialization
                        // succeeds.
                        stream = FileOpener.Call(DataFilePath, (FileMode)NumericConstants.GetInt(8852));
                        try
                        {
                            // The deserialized object is assigned through a try-cast helper.
                            // Settings therefore takes whatever that helper returns, even if the
                            // XML does not hold the settings type.
                            Settings = ApplicationSettingsTryCaster.TryCast(XmlStreamDeserializer.Invoke(serializer, stream));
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
                        // The subkey is opened under HKEY_CURRENT_USER. If it does not exist, the
                        // XML comes from ConfigValueHolder.ConfigValue instead of the registry.
                        key = RegistrySubKeyOpener.Invoke(Registry.CurrentUser, SubKeyPath);
                        // The empty value name reads the key's default value.
                        // StartPageKeys.DefaultValue is what the read returns when that value is
                        // absent.
                        xml = key != null ? StringTryCaster.TryCast(RegistryValueReader.Invoke(key, string.Empty, StartPageKeys.DefaultValue)) : ConfigValueHolder.ConfigValue;
                        if (key != null)
                        {
                            // The key is disposed once the string has been read, before parsing. A
                            // deserialization failure therefore cannot leave the key open.
                            ComponentDisposer.Dispose(key);
                        }
                        // A null string, whether from a failed cast or a missing config value,
                        // skips deserialization and leaves Settings as it was.
                        if (xml != null)
                        {
                            reader = StringReaderFactory.Call(xml);
                            try
                            {
                                Settings = ApplicationSettingsTryCaster.TryCast(XmlTextDeserializer.Invoke(serializer, reader));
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
                    EventHandlerRaiser.Invoke(closedHandler, this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Unlike the update check, this method passes its locals to a dedicated reporting
                // overload and then rethrows the exception.
                ExceptionLogger.ReportState(ex, this, shownHandler, closedHandler, serializer, storage, stream, key, xml, reader);
                throw;
            }
        }
    }
}
