/*
 * Prints a tile view by rebuilding each data row as a temporary tile item, laying it out as the
 * screen would, and turning the result into printing bricks. PrintRows drives the work:
 * PreparePrinting builds the row list, creates a screen Graphics, switches the tile view info to
 * print painting, adds a hidden print group, works out how many tiles fit across a page and swaps
 * in frozen appearances. Each row is then printed, and AfterPrintRows, run from a finally block,
 * reverses that setup. Tiles are placed on a grid tracked by _x and _y. Group rows yield a text
 * brick, and each data row yields a panel brick holding image, background and text child bricks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.Utils;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Paint;

namespace DevExpress.XtraGrid.Views.Tile.Printing {
    [ComVisible(true)]
    public class TileViewPrintInfo : ColumnViewPrintInfo {
        /// <summary>
        /// Each printed item is added to this group only while it is laid out, then removed. The
        /// group sits in the owner's Groups only between PreparePrinting and AfterPrintRows.
        /// </summary>
        TileViewGroup printGroup = new TileViewGroup(null);
        /// <summary>
        /// Together with _x, this is the page position where the next tile or group caption is
        /// drawn. Both start at 0 and are moved by MoveNext, MoveNextGroup and PrintGroupText.
        /// </summary>
        int _y;
        int _x;
        /// <summary>
        /// Number of tiles that fit in one line across the page, computed in PreparePrinting.
        /// </summary>
        int maxColCount;
        int maxRowCount;
        /// <summary>
        /// Snapshot of Rows.Count taken after MakeRowList, used as the PrintRows loop bound.
        /// </summary>
        int rowCount;
        /// <summary>
        /// Screen graphics created in PreparePrinting, used to measure group captions and disposed
        /// in AfterPrintRows.
        /// </summary>
        Graphics g;
        /// <summary>
        /// Holds the view's own appearance collection while a frozen copy is in place, so
        /// RestoreAppearances can put it back.
        /// </summary>
        BaseViewAppearanceCollection originAppearances = null;
        public TileViewPrintInfo(PrintInfoArgs args)
            : base(args) {
        }
        new public TileView View { get { return base.View as TileView; } }
        new protected TileViewInfo ViewViewInfo { get { return base.ViewViewInfo as TileViewInfo; } }
        protected TileViewInfoCore TileViewInfoCore { get { return ((ITileControl)ViewViewInfo).ViewInfo as TileViewInfoCore; } }
        protected override BaseViewAppearanceCollection CreatePrintAppearance() {
            return new TileViewPrintAppearances(View);
        }

        new public TileViewPrintAppearances AppearancePrint { get { return base.AppearancePrint as TileViewPrintAppearances; } }

        Size ItemSize { get { return View.OptionsTiles.ItemSize; } }

        public override void Initialize() {
            base.Initialize();
            // Registers the "Item" style that PrintRowCore applies to every tile panel: the item
            // print appearance with a one-unit border on all sides in the item border color.
            Bricks.Add("Item", AppearancePrint.Item, BorderSide.All, AppearancePrint.Item.BorderColor, 1);
        }

        protected override void UpdateAppearances() {
            base.UpdateAppearances();
            // Without print styles, the printed item takes the normal item appearance so tiles
            // print as they look on screen.
            if (!View.OptionsPrint.UsePrintStyles) {
                AppearancePrint.Item.Assign(View.Appearance.ItemNormal);
            }
        }

        public override void PrintHeader(IBrickGraphics graph) {
            base.PrintHeader(graph);
        }

        public override void PrintFooter(IBrickGraphics graph) {
            base.PrintFooter(graph);
        }

        protected override void PrintFilterInfo(IBrickGraphics graph) {
            base.PrintFilterInfo(graph);
        }

        public override void PrintViewHeader(IBrickGraphics graph) {
            base.PrintViewHeader(graph);
        }

        /// <summary>
        /// Stops early when printing is cancelled. The finally block restores the view's painting,
        /// groups and appearances even on cancel or exception.
        /// </summary>
        public override void PrintRows(IBrickGraphics graph) {
            try {
                PreparePrinting();
                for(int n = 0; n < rowCount; n++) {
                    if(CancelPending) {
                        break;
                    }
                    PrintRowCore(graph, g, n);
                }
            }
            finally {
                AfterPrintRows(g);
            }
        }
        /// <summary>
        /// Replaces the view's appearances with a frozen copy for the print run. With print styles
        /// on, the normal, focused, pressed and selected item states all get the print Item
        /// appearance, so a focused or selected tile prints like any other. The paint appearances
        /// are marked dirty before and after the swap so they are rebuilt from the new collection.
        /// </summary>
        void PrepareAppearances() {
            View.BeginUpdate();
            ViewViewInfo.SetPaintAppearanceDirty();
            var frozenAppearances = new FrozenTileViewAppearances(View.Appearance);
            if (View.OptionsPrint.UsePrintStyles) {
                frozenAppearances.ItemNormal.Assign(AppearancePrint.Item);
                frozenAppearances.ItemFocused.Assign(AppearancePrint.Item);
                frozenAppearances.ItemPressed.Assign(AppearancePrint.Item);
                frozenAppearances.ItemSelected.Assign(AppearancePrint.Item);
            } else {
                frozenAppearances.Assign(View.Appearance);
            }
            originAppearances = View.ReplaceAppearance(frozenAppearances);
            ViewViewInfo.SetPaintAppearanceDirty();
            View.CancelUpdate();
        }
        /// <summary>
        /// Swaps the original appearances back and disposes the frozen copy that ReplaceAppearance
        /// hands back. OnPropertiesChanged and EndUpdate then let the view refresh with its own
        /// look.
        /// </summary>
        void RestoreAppearances() {
            View.BeginUpdate();
            FrozenTileViewAppearances frozenAppearances = View.ReplaceAppearance(originAppearances) as FrozenTileViewAppearances;
            if (frozenAppearances != null)
                frozenAppearances.Dispose();
            View.OnPropertiesChanged();
            ViewViewInfo.SetPaintAppearanceDirty();
            View.EndUpdate();
        }
        /// <summary>
        /// Printing mode and the print group are set before CalcViewInfo, so the layout is computed
        /// in print context.
        /// </summary>
        void PreparePrinting() {
            MakeRowList();
            rowCount = Rows.Count;
            g = View.GridControl.CreateGraphics();
            ViewViewInfo.GInfo.AddGraphics(g);
            ViewViewInfo.GInfo.Cache.Paint = new XPrintPaint();
            TileViewInfoCore.SetPaintInternal(new XPrintPaint());
            View.IsPrintingMode = true;
            TileViewInfoCore.Owner.Groups.Add(printGroup);
            TileViewInfoCore.CalcViewInfo(ViewViewInfo.ClientBounds);
            PrintWrapper.BeginPrint();
            _y = 0;
            _x = 0;
            float clientAreaHeight = ((BrickGraphics)Graph).ClientPageSize.Height - Indent;
            float clientAreaWidth = ((BrickGraphics)Graph).ClientPageSize.Width - Indent;
            // The cast truncates the width before the integer division. For example, with a client
            // width of 800, tiles 240 wide and an indent of 10, 800 / 250 gives 3 tiles per line.
            maxColCount = (int)clientAreaWidth / (ItemSize.Width + View.OptionsTiles.IndentBetweenItems);
            maxRowCount = (int)clientAreaHeight / (ItemSize.Height + View.OptionsTiles.IndentBetweenItems);
            PrepareAppearances();
        }
        /// <summary>
        /// Undoes PreparePrinting: removes the print group, clears the cached items, restores
        /// normal painting, disposes the graphics and the appearances, then leaves printing mode.
        /// </summary>
        void AfterPrintRows(Graphics graphics) {
            PrintWrapper.EndPrint();
            TileViewInfoCore.Owner.Groups.Remove(printGroup);
            TileViewInfoCore.ClearItemsCacheInternal();
            ViewViewInfo.GInfo.ReleaseGraphics();
            ViewViewInfo.GInfo.Cache.Paint = XPaint.Graphics;
            TileViewInfoCore.SetPaintInternal(null);
            graphics.Dispose();
            RestoreAppearances();
            View.IsPrintingMode = false;
        }
        /// <summary>
        /// Rows holds row handles. A group handle prints only its caption and does not move _x. A
        /// data row fills a temporary item through UpdateItem and lays it out at the origin with
        /// ItemSize, so element bounds are relative to the tile. The tile's panel brick is then
        /// drawn at (_x, _y).
        /// </summary>
        void PrintRowCore(IBrickGraphics graph, Graphics g, int n) {
            int num = (int)Rows[n];
            if (View.DataController.IsGroupRowHandle(num)) {
                PrintGroupText(graph, num);
                return;
            }
            TileViewItem item = new TileViewItem();
            TileViewGroupInfo groupInfo = new TileViewGroupInfo(printGroup);
            groupInfo.SetControlInfoInternal(TileViewInfoCore);
            View.UpdateItem(item, num);
            printGroup.Items.Add(item);
            TileViewItemInfo rowInfo = new TileViewItemInfo(item);
            rowInfo.SetGroupInfoInternal(groupInfo);
            rowInfo.LayoutItem(new Rectangle(Point.Empty, ItemSize));
            RectangleF rect = new RectangleF((float)_x, (float)_y, ItemSize.Width, ItemSize.Height);
            // This flag is raised only while the tile's panel brick and its child bricks are
            // built, and is cleared once the panel is drawn.
            this.UsePanelBrickDisableDrawing = true;
            SetDefaultBrickStyle(graph, Bricks["Item"]);
            IPanelBrick tileBrick = DrawBrick(graph, "PanelBrick", rect) as IPanelBrick;
            PrintItemImages(graph, rowInfo, tileBrick);
            PrintItemTexts(graph, rowInfo, rect, tileBrick);
            // The panel is drawn only after every image, background and text child has been added
            // to it.
            graph.DrawBrick(tileBrick, tileBrick.Rect);
            this.UsePanelBrickDisableDrawing = false;
            printGroup.Items.Remove(item);
            // The last tile of a group ends its line. Any other tile moves one slot to the right.
            if(CheckIsLastRowInGroup(n))
                MoveNextGroup();
            else
                MoveNext();
        }
        /// <summary>
        /// Moves one tile slot to the right and wraps once a full line is used. For example, with
        /// width 240, indent 10 and 3 columns, after the third tile _x is 750, which is at least 3
        /// × 250, so _y drops by one tile height plus the indent.
        /// </summary>
        void MoveNext() {
            _x += ItemSize.Width + View.OptionsTiles.IndentBetweenItems;
            if(_x >= maxColCount * (ItemSize.Width + View.OptionsTiles.IndentBetweenItems)) {
                _y += ItemSize.Height + View.OptionsTiles.IndentBetweenItems;
                _x = Indent;
            }
        }
        /// <summary>
        /// Starts a new line after a group's last tile, using the group indent instead of the item
        /// indent.
        /// </summary>
        void MoveNextGroup() {
            _y += ItemSize.Height + TileViewInfoCore.IndentBetweenGroups;
            _x = Indent;
        }
        /// <summary>
        /// When grouping is off, this always returns false, so all rows flow together. Otherwise it
        /// returns true if there is no next row or the next row is a group row.
        /// </summary>
        bool CheckIsLastRowInGroup(int rowIndex) {
            if(!TileViewInfoCore.AllowGroups)
                return false;
            int nextRowIndex = rowIndex + 1;
            return Rows.Count <= nextRowIndex || View.DataController.IsGroupRowHandle((int)Rows[nextRowIndex]);
        }
        /// <summary>
        /// Does nothing when group captions are hidden. The caption text is read from a temporary
        /// group that is disposed right away, then measured with the screen graphics and current
        /// paint. _y moves down by the caption height plus the caption-to-items indent, while _x
        /// stays put.
        /// </summary>
        void PrintGroupText(IBrickGraphics graph, int groupRowHandle) {
            if(!View.OptionsTiles.ShowGroupText) return;
            string text;
            using(TileViewGroup tileViewGroup = new TileViewGroup(View)) {
                View.UpdateGroup(tileViewGroup, groupRowHandle);
                text = tileViewGroup.Text;
            }
            StringInfo groupTextBounds = StringPainter.Default.Calculate(g, TileViewInfoCore.AppearanceGroupText, text, 0, this.ViewViewInfo.GInfo.Cache.Paint);
            Size groupTextSize = groupTextBounds.Bounds.Size;
            Rectangle groupTextRect = new Rectangle(new Point(_x, _y), groupTextSize);
            SetDefaultBrickStyle(graph, AppearanceHelper.CreateBrick(TileViewInfoCore.AppearanceGroupText));
            ITextBrick groupTextBrick = DrawTextBrick(graph, text, groupTextRect);
            groupTextBrick.Style.Padding = PaddingInfo.Empty;
            _y += groupTextSize.Height;
            _y += TileViewInfoCore.GroupTextToItemsIndent;
        }
        /// <summary>
        /// Elements with empty text are skipped. The page-coordinate rectangle is given only to the
        /// cell helper info; the child brick itself uses elementBounds, which is relative to the
        /// tile because it sits inside the panel.
        /// </summary>
        void PrintItemTexts(IBrickGraphics graph, TileViewItemInfo itemInfo, RectangleF itemRect, IPanelBrick tileBrick) {
            foreach(TileViewElementInfo elementInfo in itemInfo.Elements) {
                if(string.IsNullOrEmpty(elementInfo.Text))
                    continue;
                SetDefaultBrickStyle(graph, AppearanceHelper.CreateBrick(elementInfo.PaintAppearance));
                Rectangle elementBounds = elementInfo.StringInfo.Bounds;
                Rectangle rect = new Rectangle(new Point((int)itemRect.X + elementBounds.X, (int)itemRect.Y + elementBounds.Y), elementBounds.Size);
                PrintCellHelperInfo elementPrintInfo = new PrintCellHelperInfo(LineColor, PS, elementInfo.Text, elementInfo.PaintAppearance, elementInfo.Text, rect, graph,
                    HorzAlignment.Near, false, false, "", BorderSide.None);
                TileViewItemElement editorElement = elementInfo.Element as TileViewItemElement;
                // An element with an editor gets its brick from that editor. Any other element
                // gets a plain text brick without padding.
                if(editorElement.Editor != null) {
                    IVisualBrick editorBrick = editorElement.Editor.GetBrick(elementPrintInfo);
                    editorBrick.Padding = PaddingInfo.Empty;
                    editorBrick.Rect = elementBounds;
                    tileBrick.Bricks.Add(editorBrick);
                } else {
                    ITextBrick elementTextBrick = DrawTextBrick(graph, elementInfo.Text, elementBounds);
                    elementTextBrick.Style.Padding = PaddingInfo.Empty;
                    tileBrick.Bricks.Add(elementTextBrick);
                }
            }
        }
        /// <summary>
        /// Adds a filled empty brick for each element that allows a background, using that
        /// element's background appearance and bounds.
        /// </summary>
        void PrintItemElementBackgrounds(IBrickGraphics graph, TileViewItemInfo itemInfo, IPanelBrick tileBrick) {
            foreach (TileViewElementInfo elementInfo in itemInfo.Elements) {
                if(!elementInfo.CanDrawBackground)
                    continue;
                SetDefaultBrickStyle(graph, AppearanceHelper.CreateBrick(elementInfo.PaintAppearanceBackground));
                IVisualBrick backgroundBrick = DrawEmptyBrick(graph, elementInfo.BackgroundBounds);
                tileBrick.Bricks.Add(backgroundBrick);
            }
        }
        /// <summary>
        /// Child bricks are added in this order: the tile's background image, then element
        /// backgrounds, then element images. Texts are added later by PrintItemTexts.
        /// </summary>
        void PrintItemImages(IBrickGraphics graph, TileViewItemInfo itemInfo, IPanelBrick tileBrick) {
            if (itemInfo.BackgroundImage != null) {
                PrintBackgroundImage(graph, tileBrick, itemInfo);
            }
            PrintItemElementBackgrounds(graph, itemInfo, tileBrick);
            foreach(TileViewElementInfo elementInfo in itemInfo.Elements) {
                if(elementInfo.Image == null)
                    continue;
                SetDefaultBrickStyle(graph, AppearanceHelper.CreateBrick(AppearanceObject.EmptyAppearance));
                PrintCellHelperInfo elementPrintInfo = new PrintCellHelperInfo(Color.Empty, PS,
                    elementInfo.Image, elementInfo.PaintAppearance, elementInfo.Text, elementInfo.ImageBounds, graph);
                RepositoryItemPictureEdit pictureRepository = new RepositoryItemPictureEdit();
                pictureRepository.SizeMode = GetImageSizeMode(elementInfo.ImageScaleMode);
                IVisualBrick imageBrick = pictureRepository.GetBrick(elementPrintInfo);
                // The image border takes the item's border color when the element uses its
                // appearance for the border. Otherwise it takes the element's own image border
                // color.
                Color imageBorderColor = elementInfo.UseAppearanceForImageBorder ?
                    elementInfo.ItemInfo.PaintAppearance.BorderColor : elementInfo.Element.ImageBorderColor;
                imageBrick.BorderColor = imageBorderColor;
                imageBrick.Sides = elementInfo.ShouldDrawImageBorder ? BorderSide.All : BorderSide.None;
                imageBrick.Rect = elementInfo.ImageBounds;
                tileBrick.Bricks.Add(imageBrick);
            }
        }
        /// <summary>
        /// Builds the background image as a borderless picture brick that fills the image's content
        /// bounds inside the tile.
        /// </summary>
        void PrintBackgroundImage(IBrickGraphics graph, IPanelBrick tileBrick, TileViewItemInfo itemInfo) {
            if (itemInfo.BackgroundImage == null) return;
            Image image = itemInfo.BackgroundImage;
            Rectangle rect = itemInfo.BackgroundImageContentBounds;
            SetDefaultBrickStyle(graph, AppearanceHelper.CreateBrick(AppearanceObject.EmptyAppearance));
            PrintCellHelperInfo imagePrintInfo = new PrintCellHelperInfo(Color.Empty, PS,
                image, itemInfo.PaintAppearance, string.Empty, rect, graph);
            RepositoryItemPictureEdit pictureRepository = new RepositoryItemPictureEdit();
            pictureRepository.SizeMode = GetImageSizeMode(itemInfo.BackgroundImageScaleMode);
            IVisualBrick imageBrick = pictureRepository.GetBrick(imagePrintInfo);
            imageBrick.Sides = BorderSide.None;
            imageBrick.Rect = rect;
            tileBrick.Bricks.Add(imageBrick);
        }
        /// <summary>
        /// Maps tile scale modes onto picture size modes. Default and NoScale clip, ZoomOutside
        /// squeezes, ZoomInside zooms, and any unlisted mode falls back to clipping.
        /// </summary>
        PictureSizeMode GetImageSizeMode(TileItemImageScaleMode mode) {
            switch (mode) {
                case TileItemImageScaleMode.Default:
                case TileItemImageScaleMode.NoScale:
                    return PictureSizeMode.Clip;
                case TileItemImageScaleMode.Squeeze:
                    return PictureSizeMode.Squeeze;
                case TileItemImageScaleMode.Stretch:
                    return PictureSizeMode.Stretch;
                case TileItemImageScaleMode.StretchHorizontal:
                    return PictureSizeMode.StretchHorizontal;
                case TileItemImageScaleMode.StretchVertical:
                    return PictureSizeMode.StretchVertical;
                case TileItemImageScaleMode.ZoomOutside:
                    return PictureSizeMode.Squeeze;
                case TileItemImageScaleMode.ZoomInside:
                    return PictureSizeMode.Zoom;
                default:
                    return PictureSizeMode.Clip;
            }
        }
        /// <summary>
        /// Adds nothing and simply defers to the base implementation.
        /// </summary>
        public override void PrintNextRow(IBrickGraphics graph) {
            base.PrintNextRow(graph);
        }
    }
}
