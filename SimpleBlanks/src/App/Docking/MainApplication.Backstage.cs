/*
 * Builds a ribbon backstage view in code and hands it to whoever raised the backstage event
 * through the event arguments. A BackstageHandlers object acts as the shared holder for the view
 * and two of its buttons, and a TileGroupsTabHandlers object reaches that same holder through its
 * Context property. It also hooks the view's item clicks, its mouse-downs and the main form's
 * closing. Items are appended in display order, except one tab that is inserted at a position
 * computed from the item count at that moment. If any step throws, the partly built objects are
 * reported and the exception is rethrown.
 */
using System;
using System.Reflection;

namespace App.Docking
{
	public sealed partial class MainApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, System.IDisposable
	{
		/// <summary>
		/// Creates the backstage view with its items and hands it over through the event arguments
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		private void BuildBackstage(object sender, BackstageEventArgs args)
		{
			// Every local is declared and default-initialized before the try block so the catch
			// block can read all of them; any object whose creation was not reached is still null
			// when it is reported.
			BackstageHandlers backstage = default(BackstageHandlers);
			BackstageItemHandler itemHandler = default(BackstageItemHandler);
			DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator firstSeparator = default(DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator);
			DevExpress.XtraBars.Ribbon.BackstageViewButtonItem settingsButton = default(DevExpress.XtraBars.Ribbon.BackstageViewButtonItem);
			DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator secondSeparator = default(DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator);
			DevExpress.XtraBars.Ribbon.BackstageViewButtonItem newDocumentButton = default(DevExpress.XtraBars.Ribbon.BackstageViewButtonItem);
			DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator thirdSeparator = default(DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator);
			DevExpress.XtraBars.Ribbon.BackstageViewTabItem recentDocumentsTab = default(DevExpress.XtraBars.Ribbon.BackstageViewTabItem);
			DevExpress.XtraBars.Ribbon.BackstageViewClientControl recentDocumentsTabClient = default(DevExpress.XtraBars.Ribbon.BackstageViewClientControl);
			TileGroupsTabHandlers exitHandlers = default(TileGroupsTabHandlers);
			DevExpress.XtraBars.Ribbon.BackstageViewClientControl exitTabClient = default(DevExpress.XtraBars.Ribbon.BackstageViewClientControl);
			DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator lastSeparator = default(DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator);
			DevExpress.XtraBars.Ribbon.BackstageViewButtonItem closeButton = default(DevExpress.XtraBars.Ribbon.BackstageViewButtonItem);
			try {
				// The holder keeps the owner, the view and the open-documents and start-page
				// buttons, so its own handlers wired below work on the state stored here rather
				// than on this method's locals.
				backstage = new BackstageHandlers();
				backstage.Owner = this;
				backstage.BackstageView = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
				// Boolean properties are true for any nonzero constant and false only for zero.
				// Enum-typed properties further down receive the integer through a plain cast, and
				// a C# enum cast does not check that the value is a defined member.
				backstage.BackstageView.AllowGlyphSkinning = NumericConstants.GetInt(6752) != 0;
				backstage.BackstageView.ShowPopupContainerEdit = NumericConstants.GetInt(6756) != 0;
				backstage.BackstageView.PaintStyle = (DevExpress.XtraBars.Ribbon.BackstageViewPaintStyle)NumericConstants.GetInt(6760);
				backstage.BackstageView.Style = (DevExpress.XtraBars.Ribbon.BackstageViewStyle)NumericConstants.GetInt(6764);
				// Shown is handled by a method of the holder object, so that handler runs against
				// the view and buttons assigned to the holder in this method.
				backstage.BackstageView.Shown += new System.EventHandler(backstage.OnBackstageShown);
				backstage.OpenDocumentsButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
				// Only this button gets an explicit Caption, here the empty string; every other
				// item in this method sets Description alone.
				backstage.OpenDocumentsButton.Caption = string.Empty;
				backstage.OpenDocumentsButton.AllowGlyphSkinning = (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(6768);
				backstage.OpenDocumentsButton.Enabled = NumericConstants.GetInt(6772) != 0;
				backstage.OpenDocumentsButton.Visible = NumericConstants.GetInt(6776) != 0;
				backstage.OpenDocumentsButton.Description = MenuStrings.GetString(ResourceKeys.GetString(26091));
				backstage.OpenDocumentsButton.HorizontalAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6780);
				backstage.OpenDocumentsButton.Glyph = (System.Drawing.Image)BlankImages.GetObject(ResourceKeys.GetString(26146));
				backstage.OpenDocumentsButton.ItemLocation = (DevExpress.Utils.Drawing.ItemLocation)NumericConstants.GetInt(6784);
				backstage.OpenDocumentsButton.TextAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6788);
				// Clicks on this button go to the application. The application's StateChanged
				// event, subscribed on the next line, goes to the holder instead, so every later
				// StateChanged raise reaches the holder. That delegate also keeps the holder
				// referenced for as long as the application's event holds it.
				backstage.OpenDocumentsButton.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.OnOpenDocumentsButtonClick);
				this.StateChanged += new System.EventHandler(backstage.UpdateButtonState);
				backstage.BackstageView.Items.Add(backstage.OpenDocumentsButton);
				backstage.StartPageButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
				backstage.StartPageButton.AllowGlyphSkinning = (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(6792);
				backstage.StartPageButton.Enabled = NumericConstants.GetInt(6796) != 0;
				backstage.StartPageButton.Visible = NumericConstants.GetInt(6800) != 0;
				backstage.StartPageButton.Description = MenuStrings.GetString(ResourceKeys.GetString(26159));
				backstage.StartPageButton.HorizontalAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6804);
				backstage.StartPageButton.Glyph = (System.Drawing.Image)BlankImages.GetObject(ResourceKeys.GetString(26212));
				backstage.StartPageButton.ItemLocation = (DevExpress.Utils.Drawing.ItemLocation)NumericConstants.GetInt(6808);
				backstage.StartPageButton.TextAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6812);
				backstage.StartPageButton.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.OnStartPageButtonClick);
				backstage.BackstageView.Items.Add(backstage.StartPageButton);
				// Separators carry no settings of their own. They only split the item list, so
				// their place in the sequence of Add calls decides where the groups break.
				firstSeparator = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
				backstage.BackstageView.Items.Add(firstSeparator);
				settingsButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
				settingsButton.AllowGlyphSkinning = (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(6816);
				settingsButton.Enabled = NumericConstants.GetInt(6820) != 0;
				settingsButton.Visible = NumericConstants.GetInt(6824) != 0;
				settingsButton.Description = DialogStrings.GetString(ResourceKeys.GetString(26221));
				settingsButton.HorizontalAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6828);
				settingsButton.Glyph = (System.Drawing.Image)CommonImages.GetObject(ResourceKeys.GetString(26264));
				settingsButton.ItemLocation = (DevExpress.Utils.Drawing.ItemLocation)NumericConstants.GetInt(6832);
				settingsButton.TextAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6836);
				settingsButton.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.OnSettingsButtonClick);
				backstage.BackstageView.Items.Add(settingsButton);
				secondSeparator = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
				backstage.BackstageView.Items.Add(secondSeparator);
				newDocumentButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
				newDocumentButton.AllowGlyphSkinning = (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(6840);
				newDocumentButton.Enabled = NumericConstants.GetInt(6844) != 0;
				newDocumentButton.Visible = NumericConstants.GetInt(6848) != 0;
				newDocumentButton.Description = DialogStrings.GetString(ResourceKeys.GetString(26281));
				newDocumentButton.HorizontalAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6852);
				// The glyph is built from an embedded resource in the DevExpress WindowsUI
				// assembly. Its resource name is two ResourceKeys strings joined together, and the
				// close button below reuses the same first part.
				newDocumentButton.Glyph = DevExpress.Utils.ResourceImageHelper.CreateImageFromResources(ResourceKeys.GetString(26318) + ResourceKeys.GetString(26437), typeof(DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView).Assembly);
				newDocumentButton.ItemLocation = (DevExpress.Utils.Drawing.ItemLocation)NumericConstants.GetInt(6856);
				newDocumentButton.TextAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6860);
				newDocumentButton.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.OnNewDocumentButtonClick);
				backstage.BackstageView.Items.Add(newDocumentButton);
				thirdSeparator = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
				backstage.BackstageView.Items.Add(thirdSeparator);
				recentDocumentsTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
				recentDocumentsTab.AllowGlyphSkinning = (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(6864);
				recentDocumentsTab.Enabled = NumericConstants.GetInt(6868) != 0;
				recentDocumentsTab.Description = MenuStrings.GetString(ResourceKeys.GetString(26446));
				recentDocumentsTab.HorizontalAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6872);
				recentDocumentsTab.Glyph = (System.Drawing.Image)CommonImages.GetObject(ResourceKeys.GetString(26501));
				recentDocumentsTab.ItemLocation = (DevExpress.Utils.Drawing.ItemLocation)NumericConstants.GetInt(6876);
				recentDocumentsTab.TextAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6880);
				// The tab's content is a client control that hosts a BackstageItemHandler. The
				// client is added both to the view's Controls and as the tab's ContentControl.
				recentDocumentsTabClient = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
				// This BackstageItemHandler is reused when the next tab's editor is created. This
				// block must therefore stay ahead of that one, or a null handler would be passed
				// on.
				itemHandler = new BackstageItemHandler(this);
				recentDocumentsTabClient.Controls.Add(itemHandler);
				backstage.BackstageView.Controls.Add(recentDocumentsTabClient);
				recentDocumentsTab.ContentControl = recentDocumentsTabClient;
				backstage.BackstageView.Items.Add(recentDocumentsTab);
				// Selected is assigned after the tab has joined Items, and it depends only on
				// whether the constant is nonzero.
				recentDocumentsTab.Selected = NumericConstants.GetInt(6884) != 0;
				exitHandlers = new TileGroupsTabHandlers();
				// Context points to the same holder, so both handler objects share one view
				// instance and one set of buttons.
				exitHandlers.Context = backstage;
				exitHandlers.TileGroupsTab = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
				exitHandlers.TileGroupsTab.AllowGlyphSkinning = (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(6888);
				exitHandlers.TileGroupsTab.Enabled = NumericConstants.GetInt(6892) != 0;
				exitHandlers.TileGroupsTab.Description = MenuStrings.GetString(ResourceKeys.GetString(26530));
				exitHandlers.TileGroupsTab.HorizontalAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6896);
				exitHandlers.TileGroupsTab.Glyph = (System.Drawing.Image)BlankImages.GetObject(ResourceKeys.GetString(26589));
				exitHandlers.TileGroupsTab.ItemLocation = (DevExpress.Utils.Drawing.ItemLocation)NumericConstants.GetInt(6900);
				exitHandlers.TileGroupsTab.TextAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6904);
				exitTabClient = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
				// TabClientHandler receives the BackstageItemHandler created for the recent
				// documents tab, which ties the two tabs' content together.
				exitHandlers.TileGroupsEditor = new TabClientHandler(this, itemHandler);
				exitTabClient.Controls.Add(exitHandlers.TileGroupsEditor);
				exitHandlers.Context.BackstageView.Controls.Add(exitTabClient);
				exitHandlers.TileGroupsTab.ContentControl = exitTabClient;
				// Unlike the other items, this tab is inserted at index Items.Count minus a
				// constant. At this point Items holds eight entries: two buttons, a separator, the
				// settings button, a separator, the new-document button, a separator and the
				// recent documents tab. If the constant returned 1, the index would be 7 and the
				// tab would land just before the recent documents tab; 0 would append it. Adding
				// items earlier in this method shifts where the tab lands.
				exitHandlers.Context.BackstageView.Items.Insert(exitHandlers.Context.BackstageView.Items.Count - NumericConstants.GetInt(6908), exitHandlers.TileGroupsTab);
				exitHandlers.TileGroupsTab.Selected = NumericConstants.GetInt(6912) != 0;
				// The main form's closing is routed to this object. FormClosingEventArgs carries a
				// Cancel flag through which a subscriber can stop the close.
				this.MainFormClosing += new System.EventHandler<System.Windows.Forms.FormClosingEventArgs>(exitHandlers.ConfirmExit);
				// Item clicks and mouse-downs anywhere on the view, not only on this tab, are
				// routed to the tab's handler object.
				exitHandlers.Context.BackstageView.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(exitHandlers.OnBackstageItemClick);
				exitHandlers.Context.BackstageView.MouseDown += new System.Windows.Forms.MouseEventHandler(exitHandlers.OnBackstageMouseDown);
				// The last separator and the close button are appended after the inserted tab, so
				// they stay at the end of the list whatever index the insert used.
				lastSeparator = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
				backstage.BackstageView.Items.Add(lastSeparator);
				closeButton = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
				closeButton.AllowGlyphSkinning = (DevExpress.Utils.DefaultBoolean)NumericConstants.GetInt(6916);
				closeButton.Enabled = NumericConstants.GetInt(6920) != 0;
				closeButton.Visible = NumericConstants.GetInt(6924) != 0;
				// The close button's text comes from DevExpress's DocumentManagerLocalizer, with
				// its string id cast from a constant. Every other item draws its text from the
				// application's own string tables.
				closeButton.Description = DevExpress.XtraBars.Docking2010.DocumentManagerLocalizer.GetString((DevExpress.XtraBars.Docking2010.DocumentManagerStringId)NumericConstants.GetInt(6928));
				closeButton.HorizontalAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6932);
				closeButton.Glyph = DevExpress.Utils.ResourceImageHelper.CreateImageFromResources(ResourceKeys.GetString(26318) + ResourceKeys.GetString(26622), typeof(DevExpress.XtraBars.Docking2010.Views.WindowsUI.WindowsUIView).Assembly);
				closeButton.ItemLocation = (DevExpress.Utils.Drawing.ItemLocation)NumericConstants.GetInt(6936);
				closeButton.TextAlignment = (DevExpress.Utils.Drawing.ItemHorizontalAlignment)NumericConstants.GetInt(6940);
				closeButton.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.OnCloseButtonClick);
				backstage.BackstageView.Items.Add(closeButton);
				// The view is handed over only after every item is built. If any earlier step
				// throws, args.BackstageView keeps whatever value it had before.
				args.BackstageView = backstage.BackstageView;
			} catch (System.Exception ex) {
				// The 16 slots hold this, sender, args and the thirteen locals in declaration
				// order. Slots for objects not yet created stay null, so the report shows how far
				// construction got.
				object[] state = new object[16];
				state[0] = this;
				state[1] = sender;
				state[2] = args;
				state[3] = backstage;
				state[4] = itemHandler;
				state[5] = firstSeparator;
				state[6] = settingsButton;
				state[7] = secondSeparator;
				state[8] = newDocumentButton;
				state[9] = thirdSeparator;
				state[10] = recentDocumentsTab;
				state[11] = recentDocumentsTabClient;
				state[12] = exitHandlers;
				state[13] = exitTabClient;
				state[14] = lastSeparator;
				state[15] = closeButton;
				ExceptionLogger.Report(ex, state);
				// A bare throw rethrows the same exception with its original stack trace, so the
				// caller still sees the failure after it has been reported.
				throw;
			}
		}
	}
}
