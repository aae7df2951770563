/*
 * Turns application settings and notification events into calls on accessor delegates, and logs
 * and rethrows any exception that occurs. DelegateCache answers feature checks from numeric
 * constants. SettingsHandlers copies values both ways between the settings object and its editor
 * controls. The display-text handlers build a formatted label from resource strings. ToastContext
 * and AlertClickHandler show a notification and, when that notification is clicked, start the path
 * held in a shared ToastTargetState. Every handler must have its fields assigned before it is
 * attached or called.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.ToastNotifications;
using Microsoft.VisualBasic.ApplicationServices;

namespace App.Docking
{
	public sealed partial class MainApplication : WindowsFormsApplicationBase, IDisposable
	{
		internal sealed partial class DelegateCache
		{
			/// <summary>
			/// The four Can* checks use the same rule: the looked-up integer counts as enabled for
			/// any nonzero value. So both 1 and -1 return true, and only 0 returns false.
			/// </summary>
			internal bool CanShowTileGroups()
			{
				try
				{
					return NumericConstants.GetInt(14888) != 0;
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogError(exception, this);
					// A bare throw rethrows the original exception with its stack trace intact,
					// after the logger has recorded it with this instance.
					throw;
				}
			}

			internal bool CanShowSettings()
			{
				try
				{
					return NumericConstants.GetInt(14892) != 0;
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogError(exception, this);
					throw;
				}
			}

			internal bool CanCreateDocument()
			{
				try
				{
					return NumericConstants.GetInt(14896) != 0;
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogError(exception, this);
					throw;
				}
			}

			internal bool CanShowMessages()
			{
				try
				{
					return NumericConstants.GetInt(14900) != 0;
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogError(exception, this);
					throw;
				}
			}

			internal bool IsDocumentVisible(BaseDocument document)
			{
				try
				{
					// The raw value read from the document goes through BoolConverter, so the
					// result depends on that converter and not on a direct cast.
					return BoolConverter.Invoke(DocumentIsVisibleReader.Invoke(document));
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithValue(exception, this, document);
					throw;
				}
			}
		}

		private sealed partial class SettingsHandlers
		{
			public TimeSpanEdit TimeSpanEditor;
			public ToggleSwitch AutosaveSwitch;
			public SettingsPanel SettingsSource;
			public ColorPickEdit PrimaryColorPicker;
			public ColorPickEdit SecondaryColorPicker;
			public MainApplication Owner;

			/// <summary>
			/// Keeps the interval editor's enabled state matched to the switch, then stores the
			/// switch state in the file-management settings.
			/// </summary>
			internal void OnAutosaveSwitchToggled(object sender, EventArgs e)
			{
				try
				{
					// The editor is optional here. When it is null only the setting is updated,
					// but AutosaveSwitch and SettingsSource must still be set or the next
					// statement fails.
					if (TimeSpanEditor != null)
					{
						ControlEnabledSetter.Invoke(TimeSpanEditor, SwitchIsOnReader.Invoke(AutosaveSwitch));
					}

					// The switch is read a second time rather than cached, so the stored flag and
					// the editor's enabled state both come from the switch's current state.
					UseAutosaveSetter.Invoke(FileManagementReader.Invoke(SettingsSource.Settings), SwitchIsOnReader.Invoke(AutosaveSwitch));
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}

			/// <summary>
			/// Writes the editor's current time span straight into the autosave interval without
			/// checking it first. Any range check has to be done by the editor or the setter.
			/// </summary>
			internal void OnTimeSpanChanged(object sender, EventArgs e)
			{
				try
				{
					AutosaveIntervalSetter.Invoke(FileManagementReader.Invoke(SettingsSource.Settings), TimeSpanReader.Invoke(TimeSpanEditor));
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}

			/// <summary>
			/// The primary picker feeds the tiles' foreground colour and the secondary picker feeds
			/// the background colour. OnSettingsReloaded reverses this mapping.
			/// </summary>
			internal void OnPrimaryColorChanged(object sender, EventArgs e)
			{
				try
				{
					TilesForeColorSetter.Invoke(FileManagementReader.Invoke(SettingsSource.Settings), PickerColorReader.Invoke(PrimaryColorPicker));
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}

			internal void OnSecondaryColorChanged(object sender, EventArgs e)
			{
				try
				{
					TilesBackColorSetter.Invoke(FileManagementReader.Invoke(SettingsSource.Settings), PickerColorReader.Invoke(SecondaryColorPicker));
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}

			/// <summary>
			/// Pushes the stored file-management values back into each control. It is the reverse
			/// of the change handlers above.
			/// </summary>
			internal void OnSettingsReloaded(object sender, EventArgs e)
			{
				try
				{
					// Each control is null-checked on its own, so a panel that creates only some
					// of these editors still reloads the ones it has.
					if (AutosaveSwitch != null)
					{
						SwitchIsOnSetter.Invoke(AutosaveSwitch, UseAutosaveReader.Invoke(FileManagementReader.Invoke(SettingsSource.Settings)));
					}

					if (TimeSpanEditor != null)
					{
						TimeSpanInitializer.Invoke(TimeSpanEditor, AutosaveIntervalReader.Invoke(FileManagementReader.Invoke(SettingsSource.Settings)));
					}

					if (PrimaryColorPicker != null)
					{
						PickerColorSetter.Invoke(PrimaryColorPicker, TilesForeColorReader.Invoke(FileManagementReader.Invoke(SettingsSource.Settings)));
					}

					if (SecondaryColorPicker != null)
					{
						PickerColorSetter.Invoke(SecondaryColorPicker, TilesBackColorReader.Invoke(FileManagementReader.Invoke(SettingsSource.Settings)));
					}
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}
		}

		/// <summary>
		/// The five display-text handler classes have identical bodies. Each instance differs only
		/// in the FormatString it captures.
		/// </summary>
		private sealed class DisplayTextHandlerOne
		{
			public string FormatString;

			internal void OnCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
			{
				try
				{
					string text;
					// When StringUtility.Call returns true for FormatString, the editor shows
					// empty text instead of a formatted label.
					if (StringUtility.Call(FormatString))
					{
						text = string.Empty;
					}
					else
					{
						// The format pattern comes from one resource key, and FormatString is
						// placed between two culture-specific resource strings read through
						// MainApplication.ResourceCulture.
						text = StringFormatter.Call(ResourceKeys.GetString(27822), ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31885)), FormatString, ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31936)));
					}

					// Setting the text on the event args replaces what the editor would otherwise
					// display.
					DisplayTextSetter.Invoke(e, text);
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}
		}

		private sealed class DisplayTextHandlerTwo
		{
			public string FormatString;

			internal void OnCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
			{
				try
				{
					string text;
					if (StringUtility.Call(FormatString))
					{
						text = string.Empty;
					}
					else
					{
						text = StringFormatter.Call(ResourceKeys.GetString(27822), ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31885)), FormatString, ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31936)));
					}

					DisplayTextSetter.Invoke(e, text);
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}
		}

		private sealed class DisplayTextHandlerThree
		{
			public string FormatString;

			internal void OnCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
			{
				try
				{
					string text;
					if (StringUtility.Call(FormatString))
					{
						text = string.Empty;
					}
					else
					{
						text = StringFormatter.Call(ResourceKeys.GetString(27822), ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31885)), FormatString, ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31936)));
					}

					DisplayTextSetter.Invoke(e, text);
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}
		}

		private sealed class DisplayTextHandlerFour
		{
			public string FormatString;

			internal void OnCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
			{
				try
				{
					string text;
					if (StringUtility.Call(FormatString))
					{
						text = string.Empty;
					}
					else
					{
						text = StringFormatter.Call(ResourceKeys.GetString(27822), ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31885)), FormatString, ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31936)));
					}

					DisplayTextSetter.Invoke(e, text);
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}
		}

		private sealed class DisplayTextHandlerFive
		{
			public string FormatString;

			internal void OnCustomDisplayText(object sender, CustomDisplayTextEventArgs e)
			{
				try
				{
					string text;
					if (StringUtility.Call(FormatString))
					{
						text = string.Empty;
					}
					else
					{
						text = StringFormatter.Call(ResourceKeys.GetString(27822), ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31885)), FormatString, ResourceStringReader.Invoke(MainApplication.ResourceCulture, ResourceKeys.GetString(31936)));
					}

					DisplayTextSetter.Invoke(e, text);
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}
		}

		/// <summary>
		/// Connects one toast ID to its manager and to the target path that runs when that toast is
		/// activated.
		/// </summary>
		private sealed class ToastContext
		{
			public object ToastId;
			public ToastNotificationsManager ToastManager;
			public ToastTargetState ToastTarget;

			internal void OnToastActivated(object sender, ToastNotificationEventArgs e)
			{
				try
				{
					// Both operands are typed object, so == compares references. Only an
					// activation that returns this exact ID object passes.
					if (ActivatedToastIdReader.Invoke(e) == ToastId)
					{
						// Activating a toast whose target path fails this check does nothing.
						if (!StringUtility.Call(ToastTarget.TargetPath))
						{
							ProcessStarter.Call(ToastTarget.TargetPath);
						}
					}
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}

			/// <summary>
			/// ToastManager and ToastId must be assigned first. Activation is handled separately by
			/// OnToastActivated.
			/// </summary>
			internal void ShowToast()
			{
				try
				{
					ToastShower.Invoke(ToastManager, ToastId);
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogError(exception, this);
					throw;
				}
			}
		}

		/// <summary>
		/// Holds the path to open on click and the owner whose main form hosts alerts. ToastContext
		/// and AlertClickHandler can share one instance.
		/// </summary>
		private sealed class ToastTargetState
		{
			public string TargetPath;
			public MainApplication Owner;
		}

		/// <summary>
		/// Plays the same role as ToastContext for desktop alerts, matching clicks against the
		/// AlertInfo it showed.
		/// </summary>
		private sealed class AlertClickHandler
		{
			public AlertInfo AlertInfo;
			public AlertControl AlertControl;
			public ToastTargetState TargetState;

			internal void OnAlertClick(object sender, AlertClickEventArgs e)
			{
				try
				{
					// The casts force a reference comparison, so clicks on other alerts raised by
					// the same AlertControl are ignored.
					if ((object)AlertInfoReader.Invoke(e) == (object)AlertInfo)
					{
						if (!StringUtility.Call(TargetState.TargetPath))
						{
							ProcessStarter.Call(TargetState.TargetPath);
						}
					}
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogErrorWithState(exception, this, sender, e);
					throw;
				}
			}

			internal void ShowAlert()
			{
				try
				{
					// The alert is shown over the owner's main form, so TargetState.Owner must be
					// set before this is called.
					AlertShowInvoker.Invoke(AlertControl, MainFormReader.Call(TargetState.Owner), AlertInfo);
				}
				catch (Exception exception)
				{
					ExceptionLogger.LogError(exception, this);
					throw;
				}
			}
		}
	}
}
