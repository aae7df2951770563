/*
 * Collects one-line static wrappers around DevExpress, Windows Forms and base .NET members. The
 * wrappers read whether a document floats, set ribbon, toast, alert, layout, tile and editor
 * properties, combine delegates, compare objects and versions, and generate CodeDOM text.
 * Alongside them sit many member-less sealed classes that carry only a static readonly Default or
 * Instance field of their own type, two small enums, a delegate type and two static mutable
 * holders. Each wrapper is a single expression-bodied member with no checks of its own, so it
 * behaves exactly like the property or method it forwards to. The wrappers share no state with one
 * another; the only reassignable shared state is BufferHolder.Buffer and WorkspaceHolder.Manager.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
    internal sealed class DocumentIsFloatingReader
    {
        /// <summary>
        /// The class is sealed, so no subclass can exist and protected internal grants the same
        /// reach as internal here.
        /// </summary>
        protected internal static readonly DocumentIsFloatingReader Instance;
        /// <summary>
        /// Forwards to BaseDocument.IsFloating. Reading a member through a null argDocument throws
        /// NullReferenceException; the wrapper adds no guard.
        /// </summary>
        internal static bool Invoke(BaseDocument argDocument) => argDocument.IsFloating;
    }
    internal sealed class BeaconToken
    {
        /// <summary>
        /// A static readonly field can be assigned only by a static initializer or the static
        /// constructor of its own class. The class declares no constructor, so the compiler
        /// supplies a public parameterless one.
        /// </summary>
        internal static readonly BeaconToken Default;
    }
    internal sealed class CobaltToken
    {
        internal static readonly CobaltToken Default;
    }
    internal sealed class BackstageItemAlignmentSetter
    {
        protected internal static readonly BackstageItemAlignmentSetter Instance;
        /// <summary>
        /// ItemHorizontalAlignment is written with its full namespace because
        /// DevExpress.Utils.Drawing is not among the imports above.
        /// </summary>
        internal static void Invoke(BackstageViewItemBase argItem, DevExpress.Utils.Drawing.ItemHorizontalAlignment argAlignment) => argItem.HorizontalAlignment = argAlignment;
    }
    internal sealed class ToastApplicationIdSetter
    {
        protected internal static readonly ToastApplicationIdSetter Instance;
        /// <summary>
        /// Stores the string on the manager exactly as given. Any check on an empty or null id is
        /// left to the manager's own setter.
        /// </summary>
        internal static void Invoke(ToastNotificationsManager argManager, string argApplicationId) => argManager.ApplicationId = argApplicationId;
    }
    internal sealed class FjordToken
    {
        internal static readonly FjordToken Default;
    }
    internal sealed class GableToken
    {
        internal static readonly GableToken Default;
    }
    internal sealed class SearchShowDocumentsSetter
    {
        protected internal static readonly SearchShowDocumentsSetter Instance;
        /// <summary>
        /// DefaultBoolean has True, False and Default, where Default leaves the choice to the
        /// component. Only the event args instance passed in is changed.
        /// </summary>
        internal static void Invoke(CustomizeSearchItemsEventArgs argArgs, DefaultBoolean argValue) => argArgs.ShowDocuments = argValue;
    }
    internal sealed class IvoryToken
    {
        protected internal static readonly IvoryToken Instance;
    }
    internal sealed class JasperToken
    {
        internal static readonly JasperToken Default;
    }
    internal sealed class CancelArgsDocumentReader
    {
        protected internal static readonly CancelArgsDocumentReader Instance;
        /// <summary>
        /// Returns the document that the cancelable document event refers to, so handlers can
        /// inspect it before deciding on the event.
        /// </summary>
        internal static BaseDocument Invoke(DocumentCancelEventArgs argArgs) => argArgs.Document;
    }
    internal sealed class LumenToken
    {
        internal static readonly LumenToken Default;
    }
    internal sealed class MarbleToken
    {
        protected internal static readonly MarbleToken Instance;
    }
    internal sealed class NectarToken
    {
        protected internal static readonly NectarToken Instance;
    }
    internal sealed class OnyxToken
    {
        internal static readonly OnyxToken Default;
    }
    internal sealed class PrismToken
    {
        internal static readonly PrismToken Default;
    }
    internal sealed class QuartzToken
    {
        protected internal static readonly QuartzToken Instance;
    }
    internal sealed class RavenToken
    {
        protected internal static readonly RavenToken Instance;
    }
    internal sealed class ModernUIReader
    {
        protected internal static readonly ModernUIReader Instance;
        /// <summary>
        /// Apply and Invoke below return the same ModernUI flag, so either name can be called with
        /// the same result.
        /// </summary>
        internal static bool Apply(ApplicationSettings argSettings) => argSettings.ModernUI;
        internal static bool Invoke(ApplicationSettings argSettings) => argSettings.ModernUI;
    }
    internal sealed class TundraToken
    {
        protected internal static readonly TundraToken Instance;
        /// <summary>
        /// Default and Instance are separate fields; assigning one leaves the other untouched.
        /// </summary>
        internal static readonly TundraToken Default;
    }
    internal sealed class AlertAutoHeightSetter
    {
        protected internal static readonly AlertAutoHeightSetter Instance;
        /// <summary>
        /// Forwards the flag to AlertControl.AutoHeight unchanged; the wrapper computes nothing.
        /// </summary>
        internal static void Invoke(AlertControl argControl, bool argValue) => argControl.AutoHeight = argValue;
    }
    internal sealed class RichEditDropSetter
    {
        protected internal static readonly RichEditDropSetter Instance;
        /// <summary>
        /// Writes the given DocumentCapability into the behavior options' Drop setting as is.
        /// </summary>
        internal static void Invoke(RichEditBehaviorOptions argOptions, DocumentCapability argCapability) => argOptions.Drop = argCapability;
    }
    internal sealed class WillowToken
    {
        internal static readonly WillowToken Default;
    }
    internal sealed class XenonToken
    {
        internal static readonly XenonToken Default;
    }
    internal sealed class YarrowToken
    {
        internal static readonly YarrowToken Default;
    }
    internal enum FlagOptions
    {
        /// <summary>
        /// Values are distinct powers of two, so they can be OR-ed together. For example, Read |
        /// Write gives 6 and (6 &amp; Execute) == 0 tests that Execute is absent. No member is
        /// named 0 or 1, and without a [Flags] attribute a combined value prints as its number.
        /// </summary>
        Read = 2,
        Write = 4,
        Execute = 8,
    }
    internal sealed class AnchorSlot
    {
        internal static readonly AnchorSlot Default;
    }
    internal sealed class ToastIdReader
    {
        protected internal static readonly ToastIdReader Instance;
        /// <summary>
        /// The ID comes back typed as object. Comparing two boxed ids with == checks references,
        /// whereas ObjectEqualityChecker.Invoke below compares values.
        /// </summary>
        internal static object Invoke(ToastNotification argNotification) => argNotification.ID;
    }
    internal sealed class CobaltSlot
    {
        protected internal static readonly CobaltSlot Instance;
    }
    internal sealed class DeltaSlot
    {
        internal static readonly DeltaSlot Default;
    }
    internal sealed class EmberSlot
    {
        protected internal static readonly EmberSlot Instance;
    }
    internal sealed class FjordSlot
    {
        protected internal static readonly FjordSlot Instance;
    }
    internal sealed class GableSlot
    {
        internal static readonly GableSlot Default;
    }
    internal sealed class HarborSlot
    {
        internal static readonly HarborSlot Default;
    }
    internal sealed class IvorySlot
    {
        protected internal static readonly IvorySlot Instance;
    }
    internal sealed class ShowAutomaticColorSetter
    {
        protected internal static readonly ShowAutomaticColorSetter Instance;
        /// <summary>
        /// Passes the DefaultBoolean through to the color-pick repository item's
        /// ShowAutomaticColor.
        /// </summary>
        internal static void Invoke(RepositoryItemColorPickEdit argProperties, DefaultBoolean argValue) => argProperties.ShowAutomaticColor = argValue;
    }
    internal sealed class SelectedDocumentReader
    {
        protected internal static readonly SelectedDocumentReader Instance;
        /// <summary>
        /// Returns the group's SelectedDocument property as the group reports it, with no fallback
        /// of its own.
        /// </summary>
        internal static BaseDocument Invoke(DocumentGroup argGroup) => argGroup.SelectedDocument;
    }
    internal sealed class DocumentPinButtonSetter
    {
        protected internal static readonly DocumentPinButtonSetter Instance;
        /// <summary>
        /// The full name picks the DocumentProperties type declared in the Views namespace itself.
        /// </summary>
        internal static void Invoke(DevExpress.XtraBars.Docking2010.Views.DocumentProperties argProperties, bool argValue) => argProperties.ShowPinButton = argValue;
    }
    internal sealed class TilesBackColorSetter
    {
        internal static readonly TilesBackColorSetter Default;
        /// <summary>
        /// Default and Instance are independent fields; setting TilesBackColor does not touch
        /// either.
        /// </summary>
        protected internal static readonly TilesBackColorSetter Instance;
        internal static void Invoke(FileManagementSettings argSettings, Color argColor) => argSettings.TilesBackColor = argColor;
    }
    internal sealed class NectarSlot
    {
        protected internal static readonly NectarSlot Instance;
    }
    internal sealed class ControlEnabledSetter
    {
        protected internal static readonly ControlEnabledSetter Instance;
        /// <summary>
        /// In Windows Forms a control whose parent is disabled also reports Enabled as false.
        /// Passing false here on a container therefore disables its children too, while passing
        /// true on a child under a disabled parent still leaves it unusable.
        /// </summary>
        internal static void Invoke(System.Windows.Forms.Control argControl, bool argEnabled) => argControl.Enabled = argEnabled;
    }
    internal sealed class PrismSlot
    {
        protected internal static readonly PrismSlot Instance;
    }
    internal sealed class QuartzSlot
    {
        protected internal static readonly QuartzSlot Instance;
    }
    internal sealed class ExpressionCodeGenerator
    {
        protected internal static readonly ExpressionCodeGenerator Instance;
        /// <summary>
        /// Asks the provider to write source text for one expression into argWriter, formatted by
        /// argOptions. The provider's language decides the syntax; for instance, a C# provider
        /// writes a CodePrimitiveExpression of 5 as 5. The caller keeps ownership of the writer,
        /// and the wrapper neither flushes nor closes it.
        /// </summary>
        internal static void Invoke(CodeDomProvider argProvider, CodeExpression argExpression, TextWriter argWriter, CodeGeneratorOptions argOptions) => argProvider.GenerateCodeFromExpression(argExpression, argWriter, argOptions);
    }
    internal sealed class SableSlot
    {
        protected internal static readonly SableSlot Instance;
    }
    internal sealed class TundraSlot
    {
        internal static readonly TundraSlot Default;
    }
    /// <summary>
    /// Delegate type matching the usual sender-plus-args event shape, with ItemChangedEventArgs as
    /// the payload.
    /// </summary>
    internal delegate void ItemChangedHandler(object sender, ItemChangedEventArgs e);
    internal sealed class TileDefaultItemHoverSetter
    {
        protected internal static readonly TileDefaultItemHoverSetter Instance;
        /// <summary>
        /// Works through the ITileContainerDefaultProperties interface, so any implementation can
        /// be passed. Member access through a null reference throws NullReferenceException.
        /// </summary>
        internal static void Invoke(ITileContainerDefaultProperties argProperties, bool argValue) => argProperties.AllowItemHover = argValue;
    }
    internal sealed class LayoutItemSpacingSetter
    {
        protected internal static readonly LayoutItemSpacingSetter Instance;
        /// <summary>
        /// Padding is the XtraLayout utility type, fully qualified because
        /// DevExpress.XtraLayout.Utils is not imported.
        /// </summary>
        internal static void Invoke(BaseLayoutItem argItem, DevExpress.XtraLayout.Utils.Padding argSpacing) => argItem.Spacing = argSpacing;
    }
    internal sealed class WillowSlot
    {
        internal static readonly WillowSlot Default;
    }
    internal sealed class XenonSlot
    {
        internal static readonly XenonSlot Default;
    }
    public enum SplashKind
    {
        /// <summary>
        /// None is 0, the value any uninitialized SplashKind field holds.
        /// </summary>
        None = 0,
        Low = 1,
        High = 2,
    }
    internal sealed class RibbonApplicationButtonSetter
    {
        protected internal static readonly RibbonApplicationButtonSetter Instance;
        /// <summary>
        /// Takes a DefaultBoolean rather than bool, so Default can be passed to leave the button to
        /// the ribbon's own setting.
        /// </summary>
        internal static void Apply(RibbonControl argRibbon, DefaultBoolean argValue) => argRibbon.ShowApplicationButton = argValue;
    }
    internal sealed class FloatDocumentsReader
    {
        protected internal static readonly FloatDocumentsReader Instance;
        /// <summary>
        /// Apply and Invoke both return the view's FloatDocuments sequence, unchanged and
        /// unfiltered.
        /// </summary>
        internal static IEnumerable<BaseDocument> Apply(BaseView argView) => argView.FloatDocuments;
        internal static IEnumerable<BaseDocument> Invoke(BaseView argView) => argView.FloatDocuments;
    }
    internal sealed class BufferHolder
    {
        /// <summary>
        /// Static and not readonly, so one array is shared by every caller in the process, and any
        /// code in the assembly can replace it.
        /// </summary>
        internal static int[] Buffer;
    }
    internal sealed class BeaconKey
    {
        internal static readonly BeaconKey Default;
    }
    internal sealed class CobaltKey
    {
        protected internal static readonly CobaltKey Instance;
    }
    internal sealed class DeltaKey
    {
        internal static readonly DeltaKey Default;
    }
    internal sealed class EmberKey
    {
        internal static readonly EmberKey Default;
    }
    internal sealed class OSVersionReader
    {
        internal static readonly OSVersionReader Default;
        /// <summary>
        /// Reads Environment.OSVersion on each call. Its Version property can be passed to
        /// VersionAtLeastChecker.Call.
        /// </summary>
        internal static OperatingSystem Call() => Environment.OSVersion;
    }
    internal sealed class GableKey
    {
        internal static readonly GableKey Default;
    }
    internal sealed class HarborKey
    {
        internal static readonly HarborKey Default;
    }
    internal sealed class IvoryKey
    {
        internal static readonly IvoryKey Default;
    }
    internal sealed class JasperKey
    {
        internal static readonly JasperKey Default;
    }
    internal sealed class DelegateCombiner
    {
        internal static readonly DelegateCombiner Default;
        /// <summary>
        /// Delegate.Combine returns argValue when argSource is null and argSource when argValue is
        /// null. Otherwise it returns a delegate that invokes argSource's list and then argValue's.
        /// Combining delegates of different types throws ArgumentException.
        /// </summary>
        internal static Delegate Invoke(Delegate argSource, Delegate argValue) => Delegate.Combine(argSource, argValue);
    }
    internal sealed class LumenKey
    {
        protected internal static readonly LumenKey Instance;
    }
    internal sealed class MarbleKey
    {
        internal static readonly MarbleKey Default;
    }
    internal sealed class CompanyNameReader
    {
        internal static readonly CompanyNameReader Default;
        /// <summary>
        /// Returns the Windows Forms Application.CompanyName value for the running application on
        /// each call.
        /// </summary>
        internal static string Invoke() => System.Windows.Forms.Application.CompanyName;
    }
    internal sealed class OnyxKey
    {
        protected internal static readonly OnyxKey Instance;
    }
    internal sealed class PrismKey
    {
        internal static readonly PrismKey Default;
    }
    internal sealed class QuartzKey
    {
        protected internal static readonly QuartzKey Instance;
    }
    internal sealed class RavenKey
    {
        protected internal static readonly RavenKey Instance;
    }
    internal sealed class SableKey
    {
        protected internal static readonly SableKey Instance;
    }
    internal sealed class TundraKey
    {
        protected internal static readonly TundraKey Instance;
    }
    internal sealed class UmberKey
    {
        internal static readonly UmberKey Default;
    }
    internal sealed class VelvetKey
    {
        protected internal static readonly VelvetKey Instance;
    }
    internal sealed class WindowsUIViewCaptionSetter
    {
        protected internal static readonly WindowsUIViewCaptionSetter Instance;
        /// <summary>
        /// Assigns the caption string to the WindowsUIView as passed in.
        /// </summary>
        internal static void Invoke(WindowsUIView argView, string argCaption) => argView.Caption = argCaption;
    }
    internal sealed class XenonKey
    {
        internal static readonly XenonKey Default;
    }
    internal sealed class YarrowKey
    {
        internal static readonly YarrowKey Default;
    }
    internal sealed class AnchorTag
    {
        internal static readonly AnchorTag Default;
    }
    internal sealed class BeaconTag
    {
        internal static readonly BeaconTag Default;
    }
    internal sealed class CobaltTag
    {
        protected internal static readonly CobaltTag Instance;
    }
    internal sealed class DeltaTag
    {
        internal static readonly DeltaTag Default;
    }
    internal sealed class EmberTag
    {
        protected internal static readonly EmberTag Instance;
    }
    internal sealed class FjordTag
    {
        protected internal static readonly FjordTag Instance;
    }
    internal sealed class GableTag
    {
        internal static readonly GableTag Default;
    }
    internal sealed class HarborTag
    {
        protected internal static readonly HarborTag Instance;
    }
    internal sealed class IvoryTag
    {
        protected internal static readonly IvoryTag Instance;
    }
    internal sealed class RibbonApplicationIconSetter
    {
        protected internal static readonly RibbonApplicationIconSetter Instance;
        /// <summary>
        /// Sets the ribbon's ApplicationIcon to the given Image.
        /// </summary>
        internal static void Apply(RibbonControl argRibbon, Image argImage) => argRibbon.ApplicationIcon = argImage;
    }
    internal sealed class KestrelTag
    {
        internal static readonly KestrelTag Default;
    }
    internal sealed class RibbonMoreCommandsButtonSetter
    {
        protected internal static readonly RibbonMoreCommandsButtonSetter Instance;
        /// <summary>
        /// Toggles the ribbon's ShowMoreCommandsButton with a plain bool.
        /// </summary>
        internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowMoreCommandsButton = argValue;
    }
    internal sealed class MarbleTag
    {
        protected internal static readonly MarbleTag Instance;
    }
    internal sealed class NectarTag
    {
        internal static readonly NectarTag Default;
    }
    internal sealed class OnyxTag
    {
        protected internal static readonly OnyxTag Instance;
    }
    internal sealed class PrismTag
    {
        internal static readonly PrismTag Default;
    }
    internal sealed class VersionAtLeastChecker
    {
        internal static readonly VersionAtLeastChecker Default;
        /// <summary>
        /// Version comparison goes component by component: major, then minor, then build, then
        /// revision. For example, 10.0.19045 &gt;= 6.2 is true because 10 &gt; 6, and 6.1 &gt;=
        /// 6.1.0 is false because an absent build component ranks below 0.
        /// </summary>
        internal static bool Call(Version argVersion, Version argMinimum) => argVersion >= argMinimum;
    }
    internal sealed class RavenTag
    {
        internal static readonly RavenTag Default;
    }
    internal sealed class SableTag
    {
        protected internal static readonly SableTag Instance;
    }
    internal sealed class TundraTag
    {
        protected internal static readonly TundraTag Instance;
    }
    internal sealed class UmberTag
    {
        protected internal static readonly UmberTag Instance;
    }
    internal sealed class VelvetTag
    {
        protected internal static readonly VelvetTag Instance;
    }
    internal sealed class WillowTag
    {
        internal static readonly WillowTag Default;
    }
    internal sealed class TileContainerItemSizeSetter
    {
        protected internal static readonly TileContainerItemSizeSetter Instance;
        /// <summary>
        /// Sets the tile container's ItemSize to the integer given, with no range check here.
        /// </summary>
        internal static void Invoke(TileContainerProperties argProperties, int argSize) => argProperties.ItemSize = argSize;
    }
    internal sealed class YarrowTag
    {
        protected internal static readonly YarrowTag Instance;
    }
    internal sealed class AnchorHandle
    {
        protected internal static readonly AnchorHandle Instance;
    }
    internal sealed class ColorDialogShowArrowsSetter
    {
        protected internal static readonly ColorDialogShowArrowsSetter Instance;
        /// <summary>
        /// Passes the ShowArrows value to the color dialog options.
        /// </summary>
        internal static void Invoke(ColorDialogOptions argOptions, ShowArrows argValue) => argOptions.ShowArrows = argValue;
    }
    internal sealed class CobaltHandle
    {
        internal static readonly CobaltHandle Default;
    }
    internal sealed class DeltaHandle
    {
        protected internal static readonly DeltaHandle Instance;
    }
    internal sealed class SplashShowImageSetter
    {
        protected internal static readonly SplashShowImageSetter Instance;
        /// <summary>
        /// Sets ShowImage on the splash screen properties to the given flag.
        /// </summary>
        internal static void Invoke(SplashScreenProperties argProperties, bool argValue) => argProperties.ShowImage = argValue;
    }
    internal sealed class FjordHandle
    {
        internal static readonly FjordHandle Default;
    }
    internal sealed class GableHandle
    {
        internal static readonly GableHandle Default;
    }
    internal sealed class HarborHandle
    {
        internal static readonly HarborHandle Default;
    }
    internal sealed class IvoryHandle
    {
        protected internal static readonly IvoryHandle Instance;
    }
    internal sealed class SavedTopReader
    {
        protected internal static readonly SavedTopReader Instance;
        /// <summary>
        /// Returns the Top value stored in the form settings object, not the live position of any
        /// form.
        /// </summary>
        internal static int Apply(ApplicationFormSettings argSettings) => argSettings.Top;
    }
    internal sealed class KestrelHandle
    {
        internal static readonly KestrelHandle Default;
    }
    internal sealed class LumenHandle
    {
        protected internal static readonly LumenHandle Instance;
    }
    internal sealed class MarbleHandle
    {
        protected internal static readonly MarbleHandle Instance;
    }
    internal sealed class NectarHandle
    {
        internal static readonly NectarHandle Default;
    }
    internal sealed class OnyxHandle
    {
        internal static readonly OnyxHandle Default;
    }
    internal sealed class PrismHandle
    {
        internal static readonly PrismHandle Default;
    }
    internal sealed class QuartzHandle
    {
        protected internal static readonly QuartzHandle Instance;
    }
    internal sealed class RavenHandle
    {
        internal static readonly RavenHandle Default;
    }
    internal sealed class SableHandle
    {
        protected internal static readonly SableHandle Instance;
    }
    internal sealed class TundraHandle
    {
        protected internal static readonly TundraHandle Instance;
    }
    internal sealed class UmberHandle
    {
        protected internal static readonly UmberHandle Instance;
    }
    internal sealed class VelvetHandle
    {
        internal static readonly VelvetHandle Default;
    }
    internal sealed class WillowHandle
    {
        protected internal static readonly WillowHandle Instance;
    }
    internal sealed class XenonHandle
    {
        internal static readonly XenonHandle Default;
    }
    internal sealed class YarrowHandle
    {
        protected internal static readonly YarrowHandle Instance;
    }
    internal sealed class ObjectEqualityChecker
    {
        protected internal static readonly ObjectEqualityChecker Instance;
        /// <summary>
        /// Static object.Equals returns true when both arguments are the same reference or both are
        /// null, and false when just one is null. Otherwise it defers to
        /// argFirst.Equals(argSecond). So boxed int 1 equals boxed int 1, but boxed int 1 does not
        /// equal boxed long 1.
        /// </summary>
        internal static bool Invoke(object argFirst, object argSecond) => object.Equals(argFirst, argSecond);
    }
    internal sealed class BeaconMarker
    {
        protected internal static readonly BeaconMarker Instance;
    }
    internal sealed class CobaltMarker
    {
        internal static readonly CobaltMarker Default;
    }
    internal sealed class WorkspaceHolder
    {
        /// <summary>
        /// Static and writable, so the one WorkspaceManager reference here is shared process-wide,
        /// and whichever code assigns it last wins.
        /// </summary>
        internal static DevExpress.Utils.WorkspaceManager Manager;
    }
    internal sealed class DeltaMarker
    {
        protected internal static readonly DeltaMarker Instance;
    }
    internal sealed class EmberMarker
    {
        protected internal static readonly EmberMarker Instance;
    }
    internal sealed class DocumentGroupPropertiesReader
    {
        protected internal static readonly DocumentGroupPropertiesReader Instance;
        /// <summary>
        /// Returns the TabbedView's DocumentGroupProperties object itself. Settings changed on the
        /// result apply to the view.
        /// </summary>
        internal static DocumentGroupProperties Invoke(TabbedView argView) => argView.DocumentGroupProperties;
    }
    internal sealed class GableMarker
    {
        internal static readonly GableMarker Default;
    }
    internal sealed class RibbonPageChangedSubscriber
    {
        protected internal static readonly RibbonPageChangedSubscriber Instance;
        /// <summary>
        /// Adds argHandler with +=. Calling this twice with the same handler subscribes it twice,
        /// so it then runs twice on each page change. No matching unsubscribe wrapper appears here.
        /// </summary>
        internal static void Apply(RibbonControl argRibbon, EventHandler argHandler) => argRibbon.SelectedPageChanged += argHandler;
    }
    internal sealed class RibbonAllowCustomizationSetter
    {
        protected internal static readonly RibbonAllowCustomizationSetter Instance;
        /// <summary>
        /// Sets AllowCustomization on the ribbon to the given flag.
        /// </summary>
        internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.AllowCustomization = argValue;
    }
    internal sealed class JasperMarker
    {
        internal static readonly JasperMarker Default;
    }
    internal sealed class FormWindowStateReader
    {
        internal static readonly FormWindowStateReader Default;
        protected internal static readonly FormWindowStateReader Instance;
        /// <summary>
        /// Returns the form's current WindowState: Normal, Minimized or Maximized. Default and
        /// Instance above are separate fields.
        /// </summary>
        internal static System.Windows.Forms.FormWindowState Invoke(System.Windows.Forms.Form argForm) => argForm.WindowState;
    }
    internal sealed class LumenMarker
    {
        protected internal static readonly LumenMarker Instance;
    }
    internal sealed class MarbleMarker
    {
        internal static readonly MarbleMarker Default;
    }
    internal sealed class NectarMarker
    {
        internal static readonly NectarMarker Default;
    }
    internal sealed class OnyxMarker
    {
        protected internal static readonly OnyxMarker Instance;
    }
    internal sealed class PrismMarker
    {
        /// <summary>
        /// Exposes its field under the name Default. Neighboring Marker classes use either Default
        /// or Instance, so each must be referenced by the name it declares.
        /// </summary>
        internal static readonly PrismMarker Default;
    }
}
