/*
 * Thin static wrappers that each assign one property of a DevExpress docking, tile, ribbon,
 * layout, editor, rich text, spelling or alert object, or of a WinForms form, control or dialog,
 * and do nothing else. Each class holds one method, except TextEditStyleSetter, which has two
 * overloads picked by the compile-time type of the first argument. The method names vary between
 * Invoke, Call and Apply, so a caller must use the exact name each class declares. None checks its
 * target, so a null first argument throws NullReferenceException at the assignment. Any validation
 * or side effect comes from the property being set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraTab;
using SimpleFramework.Classes.Settings;

namespace App.Docking
{
	#region Actions and containers

	/// <summary>
	/// Changes only the action instance passed in; creating the action and adding it to a view are
	/// left to the caller.
	/// </summary>
	internal static class ActionBehaviorSetter
	{
		internal static void Invoke(DelegateAction argAction, ActionBehavior argBehavior) => argAction.Behavior = argBehavior;
	}

	internal static class ActionImageSetter
	{
		internal static void Invoke(DelegateAction argAction, Image argImage) => argAction.Image = argImage;
	}

	internal static class ActionTypeSetter
	{
		internal static void Invoke(DelegateAction argAction, ActionType argType) => argAction.Type = argType;
	}

	internal static class ActionCaptionSetter
	{
		internal static void Invoke(DelegateAction argAction, string argCaption) => argAction.Caption = argCaption;
	}

	/// <summary>
	/// Takes the concrete BaseContentContainer, while ContentContainerCaptionSetter takes the
	/// IContentContainer interface, so a caller holding only the interface uses that one instead.
	/// </summary>
	internal static class CaptionSetter
	{
		internal static void Invoke(BaseContentContainer argContainer, string argCaption) => argContainer.Caption = argCaption;
	}

	/// <summary>
	/// Writes into the event arguments rather than into a view, so the assignment has an effect
	/// only if the code that raised the event reads DocumentGroup back after the handlers return.
	/// </summary>
	internal static class ArgsDocumentGroupSetter
	{
		internal static void Invoke(DocumentContainersEventArgs argArgs, DocumentGroup argGroup) => argArgs.DocumentGroup = argGroup;
	}

	internal static class ContentContainerCaptionSetter
	{
		internal static void Invoke(IContentContainer argContainer, string argCaption) => argContainer.Caption = argCaption;
	}

	internal static class AllowCaptionDragMoveSetter
	{
		/// <summary>
		/// DefaultBoolean has three values, True, False and Default, where Default leaves the
		/// choice to the control's own default rather than forcing it on or off.
		/// </summary>
		internal static void Invoke(WindowsUIView argView, DefaultBoolean argValue) => argView.AllowCaptionDragMove = argValue;
	}

	internal static class RibbonAndBarsMergeStyleSetter
	{
		internal static void Call(DocumentManager argManager, RibbonAndBarsMergeStyle argStyle) => argManager.RibbonAndBarsMergeStyle = argStyle;
	}

	internal static class ManagerViewSetter
	{
		/// <summary>
		/// Assigning View switches which view the DocumentManager uses to present its documents;
		/// the previously assigned view is not disposed here.
		/// </summary>
		internal static void Call(DocumentManager argManager, BaseView argView) => argManager.View = argView;
	}

	internal static class AllowResetLayoutSetter
	{
		internal static void Invoke(TabbedView argView, DefaultBoolean argValue) => argView.AllowResetLayout = argValue;
	}

	#endregion

	#region Property bags of the views

	internal static class ShowGroupTextSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, bool argValue) => argProperties.ShowGroupText = argValue;
	}

	internal static class VerticalContentAlignmentSetter
	{
		internal static void Invoke(TileContainerProperties argProperties, VertAlignment argAlignment) => argProperties.VerticalContentAlignment = argAlignment;
	}

	internal static class LoadingShowDescriptionSetter
	{
		internal static void Invoke(LoadingIndicatorProperties argProperties, bool argValue) => argProperties.ShowDescription = argValue;
	}

	internal static class HeaderAutoFillSetter
	{
		internal static void Invoke(DocumentGroupProperties argProperties, bool argValue) => argProperties.HeaderAutoFill = argValue;
	}

	internal static class TabButtonShowModeSetter
	{
		internal static void Invoke(DocumentGroupProperties argProperties, TabButtonShowMode argMode) => argProperties.TabButtonShowMode = argMode;
	}

	/// <summary>
	/// The full name pins the parameter to the DocumentProperties type of
	/// DevExpress.XtraBars.Docking2010.Views, whatever the other using directives bring in.
	/// </summary>
	internal static class AllowTabReorderingSetter
	{
		internal static void Invoke(DevExpress.XtraBars.Docking2010.Views.DocumentProperties argProperties, bool argValue) => argProperties.AllowTabReordering = argValue;
	}

	internal static class TileAllowSelectAnimationSetter
	{
		internal static void Invoke(TileItemProperties argProperties, DefaultBoolean argValue) => argProperties.AllowSelectAnimation = argValue;
	}

	#endregion

	#region Tiles

	/// <summary>
	/// A tile can hold several elements, and this changes the text of only the element passed in.
	/// </summary>
	internal static class ElementTextSetter
	{
		internal static void Invoke(TileItemElement argElement, string argText) => argElement.Text = argText;
	}

	/// <summary>
	/// Takes any AppearanceObject, so the same helper serves every control that exposes one, not
	/// only tiles.
	/// </summary>
	internal static class ForeColorSetter
	{
		internal static void Invoke(AppearanceObject argAppearance, Color argColor) => argAppearance.ForeColor = argColor;
	}

	/// <summary>
	/// Group is matched by its string value, so tiles whose values differ only in spelling end up
	/// in separate groups.
	/// </summary>
	internal static class TileGroupSetter
	{
		internal static void Invoke(BaseTile argTile, string argGroup) => argTile.Group = argGroup;
	}

	internal static class TileNameSetter
	{
		internal static void Invoke(BaseTile argTile, string argName) => argTile.Name = argName;
	}

	#endregion

	#region Ribbon, backstage and forms

	internal static class RibbonAutoSizeItemsSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.AutoSizeItems = argValue;
	}

	internal static class RibbonShowSearchItemSetter
	{
		internal static void Apply(RibbonControl argRibbon, bool argValue) => argRibbon.ShowSearchItem = argValue;
	}

	internal static class RibbonPageHeadersModeSetter
	{
		internal static void Apply(RibbonControl argRibbon, ShowPageHeadersMode argMode) => argRibbon.ShowPageHeadersMode = argMode;
	}

	internal static class RibbonToolbarLocationSetter
	{
		internal static void Apply(RibbonControl argRibbon, RibbonQuickAccessToolbarLocation argLocation) => argRibbon.ToolbarLocation = argLocation;
	}

	internal static class BackstageButtonEnabledSetter
	{
		internal static void Invoke(BackstageViewButtonItem argItem, bool argValue) => argItem.Enabled = argValue;
	}

	internal static class BarItemCaptionSetter
	{
		internal static void Invoke(BarItem argItem, string argCaption) => argItem.Caption = argCaption;
	}

	/// <summary>
	/// On a visible form this minimizes, maximizes or restores it at once; SavedWindowStateSetter
	/// changes only the stored value and touches no form.
	/// </summary>
	internal static class FormWindowStateSetter
	{
		internal static void Invoke(Form argForm, FormWindowState argState) => argForm.WindowState = argState;
	}

	internal static class FormBorderStyleSetter
	{
		internal static void Invoke(Form argForm, FormBorderStyle argStyle) => argForm.FormBorderStyle = argStyle;
	}

	internal static class FormIconSetter
	{
		internal static void Invoke(Form argForm, Icon argIcon) => argForm.Icon = argIcon;
	}

	/// <summary>
	/// Left and Top are in the parent's client coordinates, or in screen coordinates for a
	/// top-level form, and setting them one after the other moves the control twice.
	/// </summary>
	internal static class ControlLeftSetter
	{
		internal static void Invoke(Control argControl, int argLeft) => argControl.Left = argLeft;
	}

	internal static class ControlTopSetter
	{
		internal static void Invoke(Control argControl, int argTop) => argControl.Top = argTop;
	}

	internal static class ControlNameSetter
	{
		internal static void Invoke(Control argControl, string argName) => argControl.Name = argName;
	}

	/// <summary>
	/// Writes only into the settings object; no form changes as a result of this call.
	/// </summary>
	internal static class SavedWindowStateSetter
	{
		internal static void Apply(ApplicationFormSettings argSettings, FormWindowState argState) => argSettings.WindowState = argState;
	}

	/// <summary>
	/// When true, the dialog will not accept a file name that does not exist and shows a warning
	/// instead.
	/// </summary>
	internal static class CheckFileExistsSetter
	{
		internal static void Invoke(FileDialog argDialog, bool argValue) => argDialog.CheckFileExists = argValue;
	}

	#endregion

	#region Layout items and editors

	internal static class GroupBordersVisibleSetter
	{
		internal static void Invoke(LayoutControlGroup argGroup, bool argValue) => argGroup.GroupBordersVisible = argValue;
	}

	/// <summary>
	/// Puts the control into the layout item, after which the layout control positions and sizes
	/// it, so the control's own Left and Top no longer decide where it appears.
	/// </summary>
	internal static class ControlSetter
	{
		internal static void Invoke(LayoutControlItem argItem, Control argControl) => argItem.Control = argControl;
	}

	internal static class FontSetter
	{
		internal static void Invoke(AppearanceObject argAppearance, Font argFont) => argAppearance.Font = argFont;
	}

	/// <summary>
	/// Locations picks the side of the item where its label is drawn; TextVisibleSetter hides the
	/// label altogether.
	/// </summary>
	internal static class TextLocationSetter
	{
		internal static void Invoke(BaseLayoutItem argItem, Locations argLocation) => argItem.TextLocation = argLocation;
	}

	internal static class TextVisibleSetter
	{
		internal static void Invoke(BaseLayoutItem argItem, bool argVisible) => argItem.TextVisible = argVisible;
	}

	/// <summary>
	/// FormatType tells FormatInfo how to apply its FormatString, for example as Numeric or
	/// DateTime.
	/// </summary>
	internal static class FormatTypeSetter
	{
		internal static void Invoke(FormatInfo argFormat, FormatType argType) => argFormat.FormatType = argType;
	}

	/// <summary>
	/// Changing DisplayText in a CustomDisplayText handler alters only the text shown, not the
	/// editor's value.
	/// </summary>
	internal static class DisplayTextSetter
	{
		internal static void Invoke(CustomDisplayTextEventArgs argArgs, string argText) => argArgs.DisplayText = argText;
	}

	/// <summary>
	/// TextEditStyles.DisableTextEditor keeps the buttons working but blocks typing, and
	/// HideTextEditor removes the text box; both overloads apply the style to their own editor
	/// type.
	/// </summary>
	internal static class TextEditStyleSetter
	{
		internal static void Invoke(RepositoryItemButtonEdit argProperties, TextEditStyles argStyle) => argProperties.TextEditStyle = argStyle;
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, TextEditStyles argStyle) => argProperties.TextEditStyle = argStyle;
	}

	/// <summary>
	/// When false, the days part of the time span cannot be edited; AllowEditSecondsSetter does the
	/// same for seconds.
	/// </summary>
	internal static class AllowEditDaysSetter
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, bool argValue) => argProperties.AllowEditDays = argValue;
	}

	internal static class AllowEditSecondsSetter
	{
		internal static void Invoke(RepositoryItemTimeSpanEdit argProperties, bool argValue) => argProperties.AllowEditSeconds = argValue;
	}

	internal static class ShowMoreColorsButtonSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, DefaultBoolean argValue) => argProperties.ShowMoreColorsButton = argValue;
	}

	internal static class ShowSystemColorsSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowSystemColors = argValue;
	}

	internal static class ShowColorDialogSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, DefaultBoolean argValue) => argProperties.ShowColorDialog = argValue;
	}

	internal static class AllowMouseWheelSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, DefaultBoolean argValue) => argProperties.AllowMouseWheel = argValue;
	}

	/// <summary>
	/// Reaches through Appearance.TextOptions, so it sets the alignment only for the editor's
	/// normal appearance, not for its focused or disabled appearances.
	/// </summary>
	internal static class ColorPickHAlignmentSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, HorzAlignment argAlignment) => argProperties.Appearance.TextOptions.HAlignment = argAlignment;
	}

	internal static class ColorTextSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, ColorText argColorText) => argProperties.ColorText = argColorText;
	}

	internal static class ShowColorTooltipSetter
	{
		internal static void Invoke(RepositoryItemColorPickEdit argProperties, bool argValue) => argProperties.ShowColorTooltip = argValue;
	}

	internal static class ColorDialogAllowTransparencySetter
	{
		internal static void Invoke(ColorDialogOptions argOptions, bool argValue) => argOptions.AllowTransparency = argValue;
	}

	internal static class ColorDialogCustomColorsSetter
	{
		internal static void Invoke(ColorDialogOptions argOptions, Color[] argColors) => argOptions.CustomColors = argColors;
	}

	internal static class ColorDialogShowPreviewSetter
	{
		internal static void Invoke(ColorDialogOptions argOptions, bool argValue) => argOptions.ShowPreview = argValue;
	}

	#endregion

	#region Rich text, spelling and alerts

	/// <summary>
	/// DocumentCapability has Default, Disabled, Enabled and Hidden; Hidden also removes the
	/// matching command from the user interface.
	/// </summary>
	internal static class RichEditPrintingSetter
	{
		internal static void Invoke(RichEditBehaviorOptions argOptions, DocumentCapability argCapability) => argOptions.Printing = argCapability;
	}

	internal static class RichEditDragSetter
	{
		internal static void Invoke(RichEditBehaviorOptions argOptions, DocumentCapability argCapability) => argOptions.Drag = argCapability;
	}

	/// <summary>
	/// SpellCheckMode chooses between checking text as it is typed and checking only when asked.
	/// </summary>
	internal static class SpellCheckModeSetter
	{
		internal static void Invoke(SpellChecker argChecker, SpellCheckMode argMode) => argChecker.SpellCheckMode = argMode;
	}

	internal static class AlertSpeedSetter
	{
		internal static void Invoke(AlertControl argControl, AlertFormDisplaySpeed argSpeed) => argControl.FormDisplaySpeed = argSpeed;
	}

	internal static class AlertEffectSetter
	{
		internal static void Invoke(AlertControl argControl, AlertFormShowingEffect argEffect) => argControl.FormShowingEffect = argEffect;
	}

	internal static class AlertShowPinButtonSetter
	{
		internal static void Invoke(AlertControl argControl, bool argValue) => argControl.ShowPinButton = argValue;
	}

	/// <summary>
	/// AutoFormDelay is in milliseconds and sets how long an alert window stays open before it
	/// closes by itself.
	/// </summary>
	internal static class AlertAutoFormDelaySetter
	{
		internal static void Invoke(AlertControl argControl, int argDelay) => argControl.AutoFormDelay = argDelay;
	}

	#endregion
}
