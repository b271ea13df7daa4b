/*
 * Lays out a list-style tile view. It builds skin-based appearances for item separators and group
 * rows, creating each on first use and dropping it in ResetAppearance. It stretches every item so
 * that the rows or columns fill the content area, and it computes the rectangles for separator
 * lines and for the gaps that hold group text. CalcGroupsContentBounds stores CachedItemSize,
 * which GetItemSize and GetItemHeight then read, so content bounds must be computed before item
 * sizes are asked for. MakeGroupsOffset rebuilds both rectangle lists after the base class has
 * moved the groups, so the rectangles follow the items' final positions.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo {
    [ComVisible(true)]
    public class TileViewInfoList : TileViewInfoCore {
        AppearanceObject itemSeparatorAppearance;
        AppearanceObject groupRowAppearance;
        public TileViewInfoList(ITileControl owner, TileView view) : base(owner, view) {
            this.ItemSeparators = new List<Rectangle>();
            GroupTextIndents = new List<Rectangle>();
        }
        /// <summary>
        /// Clearing both cached appearances makes the next getter call rebuild them from the
        /// current skin and view settings.
        /// </summary>
        protected override void ResetAppearance() {
            base.ResetAppearance();
            itemSeparatorAppearance = null;
            groupRowAppearance = null;
        }
        public AppearanceObject ItemSeparatorAppearance {
            get {
                if(itemSeparatorAppearance == null) itemSeparatorAppearance = GetItemSeparatorAppearance();
                return itemSeparatorAppearance;
            }
        }
        public AppearanceObject GroupRowAppearance {
            get {
                if (groupRowAppearance == null) groupRowAppearance = GetGroupRowAppearance();
                return groupRowAppearance;
            }
        }
        /// <summary>
        /// Takes the separator colour from the grid skin's line element, falling back to the common
        /// skin, and lets a non-empty ItemNormal border colour override it.
        /// </summary>
        AppearanceObject GetItemSeparatorAppearance() {
            string res = DevExpress.Skins.GridSkins.SkinGridLine;
            DevExpress.Skins.SkinElement skin = DevExpress.Skins.GridSkins.GetSkin(View)[res] ?? DevExpress.Skins.CommonSkins.GetSkin(View)[res];
            FrozenAppearance fa = new FrozenAppearance(AppearanceObject.EmptyAppearance);
            fa.BackColor = skin.Color.BackColor;
            var brColor =View.Appearance.ItemNormal.BorderColor;
            if(!brColor.IsEmpty) fa.BackColor = brColor;
            return fa;
        }
        /// <summary>
        /// Takes the group row background from the grid skin's group row element, falling back to
        /// the common skin when the grid skin lacks it.
        /// </summary>
        AppearanceObject GetGroupRowAppearance() {
            string res = DevExpress.Skins.GridSkins.SkinGridGroupRow;
            DevExpress.Skins.SkinElement skin = DevExpress.Skins.GridSkins.GetSkin(View)[res] ?? DevExpress.Skins.CommonSkins.GetSkin(View)[res];
            FrozenAppearance fa = new FrozenAppearance(AppearanceObject.EmptyAppearance);
            fa.BackColor = skin.Color.GetBackColor();
            return fa;
        }
        /// <summary>
        /// Any setting other than Always is reported as Never.
        /// </summary>
        public override TileItemBorderVisibility ItemBorderVisibility {
            get { 
                return View.OptionsTiles.ItemBorderVisibility == TileItemBorderVisibility.Always ? 
                    TileItemBorderVisibility.Always : 
                    TileItemBorderVisibility.Never; 
            }
        }
        /// <summary>
        /// Skin mode uses the core background colour, and every other mode uses the item default
        /// back colour.
        /// </summary>
        public override Color GetBackgroundColor() {
            if(View.OptionsView.BackgroundColorMode == BackgroundColorMode.Skin)
                return GetBackgroundColorCore();
            return GetItemDefaultBackColor();
        }

        public List<Rectangle> ItemSeparators { get; protected set; }
        public List<Rectangle> GroupTextIndents { get; protected set; }
        /// <summary>
        /// Used both as the thickness of each separator rectangle and as the gap reserved between
        /// items.
        /// </summary>
        protected virtual int ItemSeparatorWidth { get { return 1; } }
        protected virtual DrawItemSeparatorsMode DrawItemSeparators { get { return View.OptionsList.DrawItemSeparators; } }
        /// <summary>
        /// Adds a one-pixel rectangle along each item's bottom edge, right edge or both, depending
        /// on the mode. In horizontal orientation, bottom separators are added only when there is
        /// more than one row. In vertical orientation, right separators are added only when there
        /// is more than one column. The early returns skip the whole pass when the only requested
        /// separators would all be suppressed that way.
        /// </summary>
        void CalcItemSeparators() {
            int cCount = GetColumnCount();
            int rCount = AvailableRowCount;
            if(!IsHorizontal && DrawItemSeparators == DrawItemSeparatorsMode.Vertical && cCount == 1) return;
            if(IsHorizontal && DrawItemSeparators == DrawItemSeparatorsMode.Horizontal && rCount == 1) return;
            bool drawHor = DrawItemSeparators == DrawItemSeparatorsMode.All || DrawItemSeparators == DrawItemSeparatorsMode.Horizontal;
            bool drawVer = DrawItemSeparators == DrawItemSeparatorsMode.All || DrawItemSeparators == DrawItemSeparatorsMode.Vertical;

            foreach(TileViewGroupInfo group in Groups) {
                foreach(TileViewItemInfo item in group.Items) {
                    Rectangle iBounds = item.Bounds;
                    if(IsHorizontal) {
                        if(rCount > 1) {
                            if(drawHor) {
                                // Example: an item at (10, 20) sized 100x40 gets a bottom
                                // separator at (10, 60) sized 100x1.
                                Rectangle r = new Rectangle(iBounds.Left, iBounds.Bottom, iBounds.Width, ItemSeparatorWidth);
                                ItemSeparators.Add(r);
                            }
                        }
                        if(drawVer) {
                            Rectangle r = new Rectangle(iBounds.Right, iBounds.Top, ItemSeparatorWidth, iBounds.Height);
                            ItemSeparators.Add(r);
                        }
                    } else {
                        if(drawHor) {
                            Rectangle r = new Rectangle(iBounds.Left, iBounds.Bottom, iBounds.Width, ItemSeparatorWidth);
                            ItemSeparators.Add(r);
                        }
                        if(cCount > 1) {
                            if(drawVer) {
                                Rectangle r = new Rectangle(iBounds.Right, iBounds.Top, ItemSeparatorWidth, iBounds.Height);
                                ItemSeparators.Add(r);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A gap the width of a separator is reserved between items so the separator lines fall in
        /// it. The gap is 0 when separators are off.
        /// </summary>
        public override int IndentBetweenItems {
            get { return View.OptionsList.DrawItemSeparators == DrawItemSeparatorsMode.None ? 0 : ItemSeparatorWidth; }
        }
        /// <summary>
        /// Splits the available cross extent evenly among rows (horizontal) or columns (vertical)
        /// after subtracting the gaps between them, using integer division. Example horizontal:
        /// height 300, 3 rows, gap 1 gives (300 - 2) / 3 = 99. Example vertical: width 500, 2
        /// columns gives (500 - 1) / 2 = 249.
        /// </summary>
        protected override Rectangle CalcGroupsContentBounds(Rectangle contentBounds, Rectangle textBounds) {
            Rectangle res = base.CalcGroupsContentBounds(contentBounds, textBounds);
            Size sz = res.Size;
            // In horizontal orientation the group caption sits above the items, so its height and
            // its indent are removed before the height is split among rows.
            if(IsHorizontal && ShowGroupText) 
                sz.Height -= GroupTextHeight + GroupTextToItemsIndent;
            // Only the dimension along the scroll axis is kept from this size. The other dimension
            // comes from the even split below.
            Size itemSize = CalcItemSize(GetItemType());
            if(IsHorizontal) {
                int bottomSpace = sz.Height;
                int gapSpaceNumber = System.Math.Max(0, AvailableRowCount - 1);
                bottomSpace -= IndentBetweenItems * gapSpaceNumber;
                bottomSpace /= AvailableRowCount;
                CachedItemSize = new Size(itemSize.Width, bottomSpace);
            } else {
                int bottomSpace = sz.Width;
                int gapSpaceNumber = System.Math.Max(1, GetColumnCount());
                int num = System.Math.Max(0, gapSpaceNumber - 1);
                bottomSpace -= IndentBetweenItems * num;
                bottomSpace /= gapSpaceNumber;
                CachedItemSize = new Size(bottomSpace, itemSize.Height);
            }
            return res;
        }
        /// <summary>
        /// Keeps the base size along the scroll axis and replaces the cross-axis dimension with the
        /// cached stretched value.
        /// </summary>
        public override Size GetItemSize(TileItemViewInfo itemInfo) {
            Size res = base.GetItemSize(itemInfo);
            if(IsHorizontal)
                return new Size(res.Width, CachedItemSize.Height);
            return new Size(CachedItemSize.Width, res.Height);
        }
        /// <summary>
        /// Clamping to at least 1 keeps the row split in CalcGroupsContentBounds from dividing by
        /// zero.
        /// </summary>
        protected internal override int AvailableRowCount { get { return System.Math.Max(Owner.Properties.RowCount, 1); } }
        protected internal override int GetColumnCount() {
            // ColumnCount, at least 1. Example: 5 gives 5, and 0 gives 1.
            return System.Math.Max(Owner.Properties.ColumnCount, 1);
        }
        /// <summary>
        /// Valid only after CalcGroupsContentBounds has filled CachedItemSize.
        /// </summary>
        protected internal override int GetItemHeight() {
            return CachedItemSize.Height;
        }
        /// <summary>
        /// Both lists are cleared before they are refilled, because otherwise each offset pass
        /// would append duplicate rectangles.
        /// </summary>
        protected override void MakeGroupsOffset(int xoffset, int yoffset) {
            base.MakeGroupsOffset(xoffset, yoffset);
            ItemSeparators.Clear();
            GroupTextIndents.Clear();
            if(View.OptionsList.DrawItemSeparators != DrawItemSeparatorsMode.None) CalcItemSeparators();
            if(AllowGroups) CalcGroupTextIndents();
        }
        /// <summary>
        /// Only vertical orientation gets text gaps. Each gap starts at the previous group's total
        /// bottom, or at the group's own top for the first group, and ends at the top of the
        /// group's item bounds. Example: previous bottom 200 and items starting at 230 give a gap
        /// 30 high.
        /// </summary>
        void CalcGroupTextIndents() {
            if(IsHorizontal) return;
            for(int i = 0; i < Groups.Count; i++) {
                var group = Groups[i];
                int top = i > 0 ? Groups[i - 1].TotalBounds.Bottom : group.TotalBounds.Top;
                Rectangle r = new Rectangle(group.TotalBounds.Left, top, group.TotalBounds.Width, group.Bounds.Top - top);
                GroupTextIndents.Add(r);
            }
        }
    }
}
