/*
 * Lays out and fills DevExpress WindowsUI tile items. StyleTileItem shows texts taken from a
 * FileSnapshot of a path, a formatted count and either a supplied image or a cached shell icon;
 * StyleTileItemWithImage shows one text, two formatted counts and an image. Each method builds its
 * elements only when the item has none, then on every call refreshes colours, positions, texts and
 * images, addressing elements by indexes read from NumericConstants, so those indexes must agree
 * with the order in which the elements were added. Both methods pass texts to FitElementText,
 * which measures the laid-out element and shortens the text until it fits a line limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace App.Docking
{ 
    public static class TileStyler
    {
        /// <summary>
        /// Static icon cache keyed by file extension and shared by every call. An entry is added
        /// the first time an extension is seen and never removed, so ShellFileHelper is asked once
        /// per extension for the life of the process.
        /// </summary>
        private static Dictionary<string, Image> iconCache = new Dictionary<string, Image>();

        public static void StyleTileItem(ITileItem item, string path, Image image, int count, Color foreColor, Color backColor)
        {
            // A null item or an empty path leaves the tile untouched, because FileSnapshot and the
            // icon lookup both need a path.
            if (item == null || string.IsNullOrEmpty(path))
                return;

            FileSnapshot snapshot = new FileSnapshot(path);
            // Colours are assigned only when they differ from the current appearance, which skips
            // needless appearance updates on repeated calls.
            if (backColor != item.Appearances.Normal.BackColor)
                item.Appearances.Normal.BackColor = backColor;
            if (foreColor != item.Appearances.Normal.ForeColor)
                item.Appearances.Normal.ForeColor = foreColor;

            BaseTile tile = item as BaseTile;
            // Only BaseTile instances get the snapshot's full path as their Tag; other ITileItem
            // implementations keep their existing Tag.
            if (tile != null)
                tile.Tag = snapshot.FullPath;

            item.Properties.AllowHtmlDraw = NumericConstants.GetInt(13320) != 0;
            // ItemSize is compared against one constant and, when it differs, set from another, so
            // an already-matching item is left alone.
            if ((int)item.Properties.ItemSize != NumericConstants.GetInt(13324))
                item.Properties.ItemSize = (TileItemSize)NumericConstants.GetInt(13328);

            // The element layout is built once, when the item has no elements. Later calls reuse
            // it and only change positions, images and texts. Seven elements are added here in a
            // fixed order, and every indexed access below depends on that order. An item that
            // already carries elements from elsewhere is not rebuilt, so its elements must line up
            // with the same indexes.
            if (item.Elements.Count == 0)
            {
                TileItemElement nameElement = new TileItemElement();
                nameElement.TextAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13332);
                nameElement.TextLocation = new Point(NumericConstants.GetInt(13336), NumericConstants.GetInt(13340));
                nameElement.Appearance.Normal.Font = new Font(ResourceKeys.GetString(30491), NumericConstants.GetFloat(13344));
                nameElement.Appearance.Normal.TextOptions.WordWrap = (WordWrap)NumericConstants.GetInt(13348);
                nameElement.Appearance.Normal.TextOptions.Trimming = (Trimming)NumericConstants.GetInt(13352);
                nameElement.Appearance.Normal.Options.UseFont = NumericConstants.GetInt(13356) != 0;
                nameElement.MaxWidth = NumericConstants.GetInt(13360);
                item.Elements.Add(nameElement);

                TileItemElement firstDetail = new TileItemElement();
                // The detail elements are placed relative to another element through
                // AnchorElementIndex, not by absolute TextLocation, so they move when their anchor
                // moves.
                firstDetail.AnchorElementIndex = NumericConstants.GetInt(13364);
                firstDetail.AnchorAlignment = (AnchorAlignment)NumericConstants.GetInt(13368);
                firstDetail.AnchorIndent = NumericConstants.GetInt(13372);
                firstDetail.Appearance.Normal.Font = new Font(ResourceKeys.GetString(26885), NumericConstants.GetFloat(13376));
                firstDetail.Appearance.Normal.TextOptions.WordWrap = (WordWrap)NumericConstants.GetInt(13380);
                firstDetail.Appearance.Normal.TextOptions.Trimming = (Trimming)NumericConstants.GetInt(13384);
                firstDetail.Appearance.Normal.Options.UseFont = NumericConstants.GetInt(13388) != 0;
                firstDetail.MaxWidth = NumericConstants.GetInt(13392);
                item.Elements.Add(firstDetail);

                TileItemElement secondDetail = new TileItemElement();
                secondDetail.AnchorElementIndex = NumericConstants.GetInt(13396);
                secondDetail.AnchorAlignment = (AnchorAlignment)NumericConstants.GetInt(13400);
                secondDetail.AnchorIndent = NumericConstants.GetInt(13404);
                secondDetail.Appearance.Normal.Font = new Font(ResourceKeys.GetString(26885), NumericConstants.GetFloat(13408));
                secondDetail.Appearance.Normal.TextOptions.WordWrap = (WordWrap)NumericConstants.GetInt(13412);
                secondDetail.Appearance.Normal.TextOptions.Trimming = (Trimming)NumericConstants.GetInt(13416);
                secondDetail.Appearance.Normal.Options.UseFont = NumericConstants.GetInt(13420) != 0;
                secondDetail.MaxWidth = NumericConstants.GetInt(13424);
                item.Elements.Add(secondDetail);

                TileItemElement thirdDetail = new TileItemElement();
                thirdDetail.TextAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13428);
                thirdDetail.TextLocation = new Point(NumericConstants.GetInt(13432), NumericConstants.GetInt(13436));
                thirdDetail.Appearance.Normal.Font = new Font(ResourceKeys.GetString(26885), NumericConstants.GetFloat(13440));
                thirdDetail.Appearance.Normal.TextOptions.WordWrap = (WordWrap)NumericConstants.GetInt(13444);
                thirdDetail.Appearance.Normal.TextOptions.Trimming = (Trimming)NumericConstants.GetInt(13448);
                thirdDetail.Appearance.Normal.Options.UseFont = NumericConstants.GetInt(13452) != 0;
                item.Elements.Add(thirdDetail);

                TileItemElement fourthDetail = new TileItemElement();
                fourthDetail.TextAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13456);
                fourthDetail.MaxWidth = NumericConstants.GetInt(13460);
                fourthDetail.Appearance.Normal.Font = new Font(ResourceKeys.GetString(26885), NumericConstants.GetFloat(13464));
                fourthDetail.Appearance.Normal.TextOptions.WordWrap = (WordWrap)NumericConstants.GetInt(13468);
                fourthDetail.Appearance.Normal.TextOptions.Trimming = (Trimming)NumericConstants.GetInt(13472);
                fourthDetail.Appearance.Normal.Options.UseFont = NumericConstants.GetInt(13476) != 0;
                item.Elements.Add(fourthDetail);

                TileItemElement countElement = new TileItemElement();
                countElement.TextAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13480);
                countElement.Appearance.Normal.Font = new Font(ResourceKeys.GetString(30491), NumericConstants.GetFloat(13484));
                item.Elements.Add(countElement);

                TileItemElement imageElement = new TileItemElement();
                imageElement.ImageAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13488);
                item.Elements.Add(imageElement);
            }

            // Math.Max(count, 1) keeps Log10 away from zero and negatives. For example, a count of
            // 0 becomes 1, and Log10(1) is 0. Without the clamp, Log10(0) gives negative infinity,
            // and Convert.ToInt32 would throw on it. For 250 the logarithm is about 2.4 before the
            // constant is added and the result is floored.
            int digits = Convert.ToInt32(Math.Floor(Math.Log10(Math.Max(count, 1)) + NumericConstants.GetDouble(13492)));
            // The horizontal offset is a constant divided by the digit value, so it varies
            // inversely with the count's size. The result is then used to position one element.
            int offset = Convert.ToInt32(NumericConstants.GetDouble(13500) / digits);
            item.Elements[NumericConstants.GetInt(13508)].TextLocation = new Point(offset, NumericConstants.GetInt(13512));

            // A supplied image is assigned on every call. Without one, the icon for the snapshot's
            // extension is used and its position is fixed, and glyph skinning is set differently
            // for the two cases.
            if (image != null)
            {
                item.Properties.AllowGlyphSkinning = NumericConstants.GetInt(13516) != 0;
                item.Elements[NumericConstants.GetInt(13520)].Image = image;
            }
            else
            {
                item.Properties.AllowGlyphSkinning = NumericConstants.GetInt(13524) != 0;
                // ContainsKey followed by Add fills the cache lazily, and the indexer below then
                // always finds the key.
                if (!iconCache.ContainsKey(snapshot.Extension))
                    iconCache.Add(snapshot.Extension, ShellFileHelper.GetFileIcon(snapshot.Extension, NumericConstants.GetInt(13528)));
                item.Elements[NumericConstants.GetInt(13532)].Image = iconCache[snapshot.Extension];
                item.Elements[NumericConstants.GetInt(13536)].ImageLocation = new Point(NumericConstants.GetInt(13540), NumericConstants.GetInt(13544));
            }

            // Texts are assigned directly before fitting. FitElementText returns early when the
            // item has no Control, so these lines keep the full texts visible in that case.
            item.Elements[NumericConstants.GetInt(13548)].Text = string.Concat(snapshot.Name, snapshot.Extension);
            item.Elements[NumericConstants.GetInt(13552)].Text = snapshot.Detail1;
            item.Elements[NumericConstants.GetInt(13556)].Text = snapshot.Detail2;
            item.Elements[NumericConstants.GetInt(13560)].Text = snapshot.Detail3;
            item.Elements[NumericConstants.GetInt(13564)].Text = snapshot.Detail4;

            // Each FitElementText call rewrites its element's text from the given name and suffix,
            // possibly shortened, and limits it to the given line count. Only the name part is
            // ever shortened, so the extension stays intact.
            FitElementText(item, NumericConstants.GetInt(13568), snapshot.Name, snapshot.Extension, NumericConstants.GetInt(13572));
            FitElementText(item, NumericConstants.GetInt(13576), snapshot.Detail1, string.Empty, NumericConstants.GetInt(13580));
            FitElementText(item, NumericConstants.GetInt(13584), snapshot.Detail2, string.Empty, NumericConstants.GetInt(13588));
            FitElementText(item, NumericConstants.GetInt(13592), snapshot.Detail3, string.Empty, NumericConstants.GetInt(13596));
            FitElementText(item, NumericConstants.GetInt(13600), snapshot.Detail4, string.Empty, NumericConstants.GetInt(13604));

            // The count is rendered through a format string from ResourceKeys, and the same format
            // is used for both counts in the other method.
            item.Elements[NumericConstants.GetInt(13608)].Text = string.Format(ResourceKeys.GetString(31609), count);
        }

        /// <summary>
        /// This method has no null guard on item. The image is set only when the elements are first
        /// created, so passing a different image on a later call does not replace it.
        /// </summary>
        public static void StyleTileItemWithImage(ITileItem item, Image image, string text, int count, int total, Color foreColor, Color backColor)
        {
            item.Properties.AllowHtmlDraw = NumericConstants.GetInt(13684) != 0;
            if ((int)item.Properties.ItemSize != NumericConstants.GetInt(13688))
                item.Properties.ItemSize = (TileItemSize)NumericConstants.GetInt(13692);

            if (backColor != item.Appearances.Normal.BackColor)
                item.Appearances.Normal.BackColor = backColor;
            if (foreColor != item.Appearances.Normal.ForeColor)
                item.Appearances.Normal.ForeColor = foreColor;

            if (item.Elements.Count == 0)
            {
                TileItemElement textElement = new TileItemElement();
                textElement.TextAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13696);
                textElement.Appearance.Normal.Font = new Font(ResourceKeys.GetString(30491), NumericConstants.GetFloat(13700));
                textElement.MaxWidth = NumericConstants.GetInt(13704);
                item.Elements.Add(textElement);

                TileItemElement countElement = new TileItemElement();
                countElement.TextAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13708);
                countElement.Appearance.Normal.Font = new Font(ResourceKeys.GetString(26885), NumericConstants.GetFloat(13712));
                countElement.MaxWidth = NumericConstants.GetInt(13716);
                item.Elements.Add(countElement);

                TileItemElement totalElement = new TileItemElement();
                totalElement.TextAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13720);
                totalElement.Appearance.Normal.Font = new Font(ResourceKeys.GetString(30491), NumericConstants.GetFloat(13724));
                item.Elements.Add(totalElement);

                TileItemElement imageElement = new TileItemElement();
                imageElement.Image = image;
                imageElement.ImageAlignment = (TileItemContentAlignment)NumericConstants.GetInt(13728);
                imageElement.ImageScaleMode = (TileItemImageScaleMode)NumericConstants.GetInt(13732);
                item.Elements.Add(imageElement);
            }

            // The element offset follows the same clamp-and-logarithm scheme as StyleTileItem, but
            // it is based on total rather than count and adds a further constant shift.
            int digits = Convert.ToInt32(Math.Floor(Math.Log10(Math.Max(total, 1)) + NumericConstants.GetDouble(13736)));
            int offset = Convert.ToInt32(NumericConstants.GetDouble(13744) / digits) + NumericConstants.GetInt(13752);
            item.Elements[NumericConstants.GetInt(13756)].TextLocation = new Point(offset, NumericConstants.GetInt(13760));

            item.Elements[NumericConstants.GetInt(13764)].Text = text;
            FitElementText(item, NumericConstants.GetInt(13768), text, string.Empty, NumericConstants.GetInt(13772));
            item.Elements[NumericConstants.GetInt(13776)].Text = string.Format(ResourceKeys.GetString(31609), count);
            item.Elements[NumericConstants.GetInt(13780)].Text = string.Format(ResourceKeys.GetString(31609), total);

            // Tag is set only when empty, so the text from the first call sticks even if later
            // calls pass different text.
            if (item.Tag == null)
                item.Tag = text;
        }

        /// <summary>
        /// Writes name plus suffix into the element at index, then repeatedly shortens name and
        /// appends a ResourceKeys marker until the measured text takes no more than maxLines lines.
        /// Any exception is swallowed, which leaves the element with whatever text it had at the
        /// point of failure.
        /// </summary>
        private static void FitElementText(ITileItem item, int index, string name, string suffix, int maxLines)
        {
            // Returns early without a control to measure against, or when the element list is too
            // short for index.
            if (item == null || item.Control == null || item.Elements.Count < index + NumericConstants.GetInt(13840))
                return;

            try
            {
                TileItemViewInfo itemInfo = null;
                item.Elements[index].Text = string.Concat(name, suffix);

                var viewInfo = item.Control.ViewInfo;
                // Recomputing the view info makes the element view infos reflect the text just
                // written before they are measured.
                viewInfo.CalcViewInfo(viewInfo.Bounds);

                object owner = item;
                // For BaseTile items, a method looked up by a ResourceKeys name through reflection
                // maps the tile to the object that the view infos refer to. If the lookup finds
                // nothing, Invoke on null throws, and the outer catch ends the call.
                if (item is BaseTile)
                {
                    MethodInfo method = item.Control.GetType().GetMethod(ResourceKeys.GetString(31616), (BindingFlags)NumericConstants.GetInt(13844));
                    object[] args = new object[NumericConstants.GetInt(13848)];
                    args[NumericConstants.GetInt(13852)] = item;
                    owner = method.Invoke(item.Control, args);
                }

                foreach (TileGroupViewInfo group in viewInfo.Groups)
                {
                    // The search uses reference equality on the mapped owner, and it stops at the
                    // first group that holds a match.
                    itemInfo = group.Items.OfType<TileItemViewInfo>().FirstOrDefault(info => (object)info.Item == owner);
                    if (itemInfo != null)
                        break;
                }

                if (itemInfo == null || itemInfo.Elements.Count < index + NumericConstants.GetInt(13856))
                    return;

                TileItemElementViewInfo elementInfo = itemInfo.Elements[index];
                Size lineSize = elementInfo.PaintAppearance.CalcDefaultTextSize();
                float lineHeight = lineSize.Height;
                // The element's own MaxWidth is used when it exceeds a threshold; otherwise the
                // whole item's width bounds the measurement.
                int maxWidth = elementInfo.Element.MaxWidth > NumericConstants.GetInt(13860)
                    ? elementInfo.Element.MaxWidth
                    : elementInfo.ItemInfo.Bounds.Width;

                var graphicsInfo = elementInfo.ItemInfo.ControlInfo.GInfo;
                bool releaseGraphics = NumericConstants.GetInt(13864) != 0;
                // When no Graphics is attached, one is added for measuring and the flag is changed
                // so that the finally block decides whether to release it.
                if (graphicsInfo.Graphics == null)
                {
                    graphicsInfo.AddGraphics(null);
                    releaseGraphics = NumericConstants.GetInt(13868) != 0;
                }

                try
                {
                    while (true)
                    {
                        SizeF textSize = elementInfo.PaintAppearance.CalcTextSize(graphicsInfo.Graphics, item.Elements[index].Text, maxWidth);
                        // The measured height divided by a single line's height, rounded,
                        // estimates the line count. For example, a height of 46 with a line height
                        // of 15 gives 3.07, which rounds to 3 lines.
                        double lines = Math.Round(textSize.Height / lineHeight);
                        // The loop stops once the text fits or the name reaches a minimum length.
                        // Each pass shortens name, so the loop always ends.
                        if (name.Length <= NumericConstants.GetInt(13872) || !(lines > maxLines))
                            break;

                        // Substring keeps a span that starts at a constant offset and is a
                        // constant number of characters shorter. The marker and the untouched
                        // suffix are then appended again.
                        name = name.Substring(NumericConstants.GetInt(13876), name.Length - NumericConstants.GetInt(13880));
                        item.Elements[index].Text = string.Concat(name, ResourceKeys.GetString(31639), suffix);
                    }
                }
                finally
                {
                    if (releaseGraphics)
                        graphicsInfo.ReleaseGraphics();
                }
            }
            catch
            {
            }
        }
    }
}
