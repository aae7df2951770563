/*
 * Starts a login session and then answers queries about it. StartSession disposes any earlier
 * LoginSession held in context, builds a new one from its arguments, shows its splash screen if it
 * is not already shown, and hooks this application's handlers to its events. It then queues
 * HandleIdle on a worker thread. HandleIdle can re-initialise the splash, raise StateChanged and
 * run a SessionUpdater. ProcessMessageQueue shows queued messages as flyouts over the main form.
 * The AreAllValid and IsValidField overloads map field names or numbers to ReportKind values and
 * ask Context.HasField.
 */
namespace App.Docking
{
	using Microsoft.VisualBasic.ApplicationServices;
	using System;
	using System.Linq;
	using System.Reflection;
	using System.Threading;
    using System.Windows.Forms;
    
public sealed partial class MainApplication : WindowsFormsApplicationBase, IDisposable
    {
        /// <summary>
        /// Inicia la sesión y configura la pantalla de carga.
        /// </summary>
        public void StartSession(string titulo, 
            string productDirectory, 
            SplashBackgroundKind tipoSplash, 
            string versionNumber, 
            string copyright, 
            string splashFileName = "#", 
            string userImage = "UserName")
        {            
            // Declared outside the try so the catch can log it; it keeps its default value if a
            // failure happens before the session's background is read back.
            SplashBackgroundKind splashBackground = default(SplashBackgroundKind);

            try
            {                
                // Removing before adding keeps exactly one subscription when StartSession is
                // called more than once; without the removal each call would add one more
                // UpdateCaption run per StateChanged.
                this.StateChanged -= this.UpdateCaption;
                this.StateChanged += this.UpdateCaption;             
                
                // The old session is unhooked before it is disposed so that it can no longer
                // forward state changes into this application.
                if (this.context != null)
                {                
                    this.context.StateChanged -= this.RaiseStateChanged;
                    this.context.Dispose();
                }

                // CompanyName is given productDirectory here; HandleIdle later copies it back into
                // ProductDirectory before re-initialising the splash.
                this.context = new LoginSession();
                this.context.SplashFileName = splashFileName;
                this.context.UserImage = userImage;
                this.context.CompanyName = productDirectory;
                this.context.StateChanged += this.RaiseStateChanged;           
                
                //configura el splash screen
                if (!StringUtility.Invoke(titulo))
                {
                    // The title replaces the session text only when StringUtility.Invoke returns
                    // false for it; otherwise the session keeps its own text.
                    this.context.Text = titulo;
                }

                // The splash kind comes from a numeric constant, not from the arguments.
                this.context.SplashType = (SplashKind)NumericConstants.GetInt(7916);
                this.context.SplashBackground = tipoSplash;
                // The background is read back from the session rather than taken from tipoSplash,
                // so the checks below and the error log use the value the session actually holds.
                splashBackground = this.context.SplashBackground;

                // Two background kinds choose between two values, and any other kind sets neither.
                // One is a colour value, a path in the application directory built from the
                // executable's name without extension plus a resource suffix. The other is an
                // image path formatted from resource strings and the application directory.
                if ((int)splashBackground == NumericConstants.GetInt(7920))
                {
                    this.context.BackColorSplash = PathCombiner.Invoke(this.ApplicationDirectory, StringConcatenator.Invoke(FileNameWithoutExtensionGetter.Invoke(ExecutablePathReader.Invoke()), ResourceKeys.GetString(27221)));
                }
                else if ((int)splashBackground == NumericConstants.GetInt(7924))
                {
                    this.context.BackImageSplash = TwoArgStringFormatter.Invoke(ResourceKeys.GetString(27238), this.ApplicationDirectory, ResourceKeys.GetString(27249));
                }

                if (!StringUtility.Invoke(versionNumber))
                {
                    this.context.splashVersionNumber = versionNumber;
                    this.context.splashCopyright = copyright;
                }

                if (!this.context.IsSplashShown())
                {
                    // ProductDirectory and initSplash are applied only while no splash is shown,
                    // so calling StartSession again with the splash visible does not restart it.
                    this.context.ProductDirectory = productDirectory;
                    bool loaded = this.context.initSplash();
                }

                // The same remove-then-add pattern keeps a single subscription to each of these
                // four events across repeated calls.
                this.DocumentContainersRequested -= this.ConfigureWindowsUiAction;
                this.DocumentContainersRequested += new EventHandler<DocumentContainersEventArgs>(this.ConfigureWindowsUiAction);
                this.BackstageRequested -= this.BuildBackstageItems;
                this.BackstageRequested += new EventHandler<BackstageEventArgs>(this.BuildBackstageItems);
                this.LayoutRequested -= this.ApplyLayoutGroup;
                this.LayoutRequested += new EventHandler<LayoutEventArgs>(this.ApplyLayoutGroup);
                this.ContextReady -= this.HandleContextReady;
                this.ContextReady += new EventHandler(this.HandleContextReady);
                // HandleIdle runs on a thread-pool thread, so StartSession returns without waiting
                // for the refresh or the update.
                bool queued = WorkItemQueuer.Invoke(new WaitCallback(this.HandleIdle));
            }
            catch (Exception ex)
            {
                // All arguments and the derived background are logged, then the bare throw
                // rethrows the exception with its original stack.
                ExceptionLogger.LogErrorWithArguments(ex, this, titulo, productDirectory, tipoSplash, versionNumber, copyright, splashFileName, userImage, splashBackground);
                throw;
            }
        }

        /// <summary>
        /// Shows the queued messages.
        /// </summary>
        private void ProcessMessageQueue()
        {
            // Declared before the try so the catch can log how far the loop got.
            MessageQueueReader reader = null;
            bool done = false;
            Tuple<string, string> message = null;

            try
            {
                // With no session there is nothing to read, so no flyout is shown.
                if (this.Context == null)
                {
                    return;
                }

                if (WindowsUIViewTryCaster.TryCast(ManagerViewReader.Execute(this.DocumentManager)) != null)
                {
                    // When the document manager's view is a WindowsUIView, a member found by a
                    // resource name and constant binding flags is invoked on it by reflection,
                    // with FlyoutDefaults.Default as its argument, before any flyout appears.
                    object result = MethodInfoInvoker.Execute(MemberLookup.Invoke(TypeFromHandleResolver.Invoke(WindowsUIViewTypeHandleProvider.GetTypeHandle()), ResourceKeys.GetString(27266), (BindingFlags)NumericConstants.GetInt(7928)), ManagerViewReader.Execute(this.DocumentManager), FlyoutDefaults.Default);
                }

                // The reader reads from Context. The finally below disposes it even when a flyout
                // throws.
                reader = new MessageQueueReader(this.Context);

                try
                {
                    done = NumericConstants.GetInt(7932) != 0;

                    while (!done)
                    {
                        // Each pass asks for confirmation first. On the expected result, one
                        // message is read and shown with its title, text and the registered flyout
                        // commands. Any other result ends the loop. The loop also ends once
                        // TryRead returns true.
                        if ((int)FlyoutDialogs.ShowFlyoutConfirm(MainFormReader.Invoke(this), reader, ResourceStringReader.Execute(this.ApplicationTitle, ResourceKeys.GetString(27309)), string.Empty) == NumericConstants.GetInt(7936))
                        {
                            // The message is reset before each read, so a null check after TryRead
                            // never sees the previous pass's message.
                            message = MessageDefaults.Default;
                            done = reader.TryRead(out message);

                            if (message != null)
                            {
                                DialogResult answer = FlyoutDialogs.ShowFlyout(MainFormReader.Invoke(this), MessageTitleReader.Execute(message), MessageTextReader.Execute(message), FlyoutCommandRegistry.FlyoutCommands);
                            }
                        }
                        else
                        {
                            done = NumericConstants.GetInt(7940) != 0;
                        }
                    }
                }
                finally
                {
                    if (reader != null)
                    {
                        ComponentDisposer.Execute(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithValues(ex, this, reader, done, message);
                throw;
            }
        }

        /// <summary>
        /// Refreshes the session in the background.
        /// </summary>
        private void HandleIdle(object state)
        {
            EventHandler handler = null;

            // Exceptions are not rethrown from this thread-pool callback, because an unhandled
            // exception on a pool thread would end the process.
            try
            {
                // Nothing happens while there is no session or while the session reports an active
                // dialog.
                if (this.Context != null && this.Context.ActiveDialog() == null)
                {
                    if (this.Context.NeedsRefresh())
                    {
                        // CompanyName still holds the productDirectory passed to StartSession, so
                        // this restores it before initSplash runs again.
                        this.Context.ProductDirectory = this.Context.CompanyName;
                        bool loaded = this.Context.initSplash();
                        // The delegate is copied to a local before the null check so that an
                        // unsubscription between the check and the call cannot leave it null.
                        handler = this.StateChanged;

                        if (handler != null)
                        {
                            EventHandlerRaiser.Execute(handler, this, EventArgs.Empty);
                        }
                    }

                    // This check is independent of the refresh above, so one pass can do both.
                    if (this.Context.NeedsUpdate())
                    {
                        SessionUpdater updater = new SessionUpdater();
                        updater.Session = this.Context;
                        bool updated = updater.Run();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true if every field name is valid.
        /// </summary>
        public bool AreAllValid(string[] fields)
        {
            string[] items = null;
            int index = 0;
            string item = null;

            try
            {
                if (fields == null || !fields.Any())
                {
                    // A null or empty array gets a fixed constant answer without calling
                    // IsValidField.
                    return NumericConstants.GetInt(7944) != 0;
                }

                items = fields;
                index = NumericConstants.GetInt(7948);

                // The scan stops at the first field IsValidField rejects and returns at once. Only
                // a full pass reaches the final return.
                while (index < StringArrayLength.GetLength(items))
                {
                    item = items[index];

                    if (!this.IsValidField(item))
                    {
                        return NumericConstants.GetInt(7952) != 0;
                    }

                    index += NumericConstants.GetInt(7956);
                }

                return NumericConstants.GetInt(7960) != 0;
            }
            catch (Exception ex)
            {
                // The current index and item are logged so the failing entry can be found.
                ExceptionLogger.LogErrorWithLocals(ex, this, fields, items, index, item);
                throw;
            }
        }

        /// <summary>
        /// Returns true if the field name is valid.
        /// </summary>
        public bool IsValidField(string field)
        {
            try
            {
                if (EnumValueCheck.Invoke(TypeFromHandleResolver.Invoke(ReportKindTypeHandleProvider.GetTypeHandle()), field))
                {
                    // The name must first pass EnumValueCheck for ReportKind. Only then is it
                    // parsed and passed to Context.HasField with a flag taken from a constant.
                    return this.Context.HasField(ReportKindCaster.Unbox(EnumParser.Invoke(TypeFromHandleResolver.Invoke(ReportKindTypeHandleProvider.GetTypeHandle()), field)), NumericConstants.GetInt(7964) != 0);
                }

                // Names that are not ReportKind values get a fixed answer without consulting the
                // session.
                return NumericConstants.GetInt(7968) != 0;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithValue(ex, this, field);
                throw;
            }
        }

        /// <summary>
        /// Returns true if every field number is valid.
        /// </summary>
        public bool AreAllValid(int[] fields)
        {
            int[] items = null;
            int index = 0;
            int item = 0;

            try
            {
                // Same contract as the string overload: null or empty arrays get a fixed answer,
                // and the scan stops at the first rejected number.
                if (fields == null || !fields.Any())
                {
                    return NumericConstants.GetInt(7972) != 0;
                }

                items = fields;
                index = NumericConstants.GetInt(7976);

                while (index < IntArrayLengthHelper.GetLength(items))
                {
                    item = items[index];

                    if (!this.IsValidField(item))
                    {
                        return NumericConstants.GetInt(7980) != 0;
                    }

                    index += NumericConstants.GetInt(7984);
                }

                return NumericConstants.GetInt(7988) != 0;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogErrorWithLocals(ex, this, fields, items, index, item);
                throw;
            }
        }

        /// <summary>
        /// Returns true if the field number is valid.
        /// </summary>
        public bool IsValidField(int field)
        {
            string name = null;

            try
            {
                string text;

                // Numbers above a constant threshold become a resource prefix followed by the
                // number: if 5 is above it, the name ends in "5". Any other number maps to one
                // fixed resource name.
                if (field > NumericConstants.GetInt(7992))
                {
                    text = StringConcatenator.Invoke(ResourceKeys.GetString(27374), IntToStringConverter.Invoke(ref field));
                }
                else
                {
                    text = ResourceKeys.GetString(27389);
                }

                name = text;

                // The built name then follows the same path as the string overload: it is checked
                // against ReportKind, parsed, and passed to Context.HasField.
                if (EnumValueCheck.Invoke(TypeFromHandleResolver.Invoke(ReportKindTypeHandleProvider.GetTypeHandle()), name))
                {
                    return this.Context.HasField(ReportKindCaster.Unbox(EnumParser.Invoke(TypeFromHandleResolver.Invoke(ReportKindTypeHandleProvider.GetTypeHandle()), name)), NumericConstants.GetInt(7996) != 0);
                }

                return NumericConstants.GetInt(8000) != 0;
            }
            catch (Exception ex)
            {
                // Both the number and the name built from it are logged, since either can explain
                // a failed lookup.
                ExceptionLogger.LogErrorWithState(ex, this, field, name);
                throw;
            }
        }
    }
}
