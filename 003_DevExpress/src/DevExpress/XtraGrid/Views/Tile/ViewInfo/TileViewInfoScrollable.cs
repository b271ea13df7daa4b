/*
 * Lays out a tile view in which each group scrolls on its own. It supplies a scrollable layout
 * calculator, scrollable virtualization info, and a virtualization calculator chosen by
 * orientation and grouping. It scrolls a group by animating that TileViewGroup's Position, where
 * the nested animation class writes each step back to the group. Scrolling to a row first locates
 * the row's group by handle, and if the groups are not built yet the request is stored and
 * replayed after CreateGroups. UpdateGroupLayoutCore rebuilds one group's layout and items in
 * place, and the smooth-edge gradient appearances are created on first use and disposed whenever
 * the virtualization calculator is reset.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo {
    [ComVisible(true)]
    public class TileViewInfoScrollable : TileViewInfoCore {
        FrozenAppearance appearanceSmoothEdgeTop;
        FrozenAppearance appearanceSmoothEdgeBottom;
        /// <summary>
        /// A pending (group handle, row handle) scroll request. It is stored when the row's group
        /// is not among Groups and cleared once ScrollGroupToItem succeeds.
        /// </summary>
        Tuple<int, int> deferredScrollTo;
        public TileViewInfoScrollable(ITileControl owner, TileView view) : base(owner, view) { }
        /// <summary>
        /// Resetting the calculator also disposes the edge appearances so that they are rebuilt
        /// with the current colour and orientation.
        /// </summary>
        protected internal override void ResetVirtCalculator() {
            base.ResetVirtCalculator();
            ResetSmoothEdgeAppearance();
        }
        public void ResetSmoothEdgeAppearance() {
            if(appearanceSmoothEdgeTop != null) appearanceSmoothEdgeTop.Dispose();
            appearanceSmoothEdgeTop = null;
            if(appearanceSmoothEdgeBottom != null) appearanceSmoothEdgeBottom.Dispose();
            appearanceSmoothEdgeBottom = null;
        }
        public FrozenAppearance AppearanceSmoothEdgeTop {
            get {
                // A gradient of the empty-space back colour, built on first access and kept until
                // ResetSmoothEdgeAppearance.
                if (appearanceSmoothEdgeTop == null) appearanceSmoothEdgeTop = CreateAppearanceSmoothEdge(AppearanceEmptySpace.BackColor, true, !IsHorizontal);
                return appearanceSmoothEdgeTop;
            }
        }
        public FrozenAppearance AppearanceSmoothEdgeBottom {
            get {
                if (appearanceSmoothEdgeBottom == null) appearanceSmoothEdgeBottom = CreateAppearanceSmoothEdge(AppearanceEmptySpace.BackColor, false, !IsHorizontal);
                return appearanceSmoothEdgeBottom;
            }
        }
        /// <summary>
        /// The top edge fades from opaque at the gradient start to transparent, and the bottom edge
        /// does the reverse. The third argument chooses a horizontal or vertical gradient.
        /// </summary>
        protected virtual FrozenAppearance CreateAppearanceSmoothEdge(Color c, bool top, bool isHorizontal) {
            FrozenAppearance res = new FrozenAppearance();
            if(top) {
                res.BackColor = Color.FromArgb(255, c);
                res.BackColor2 = Color.FromArgb(0, c);
            } else {
                res.BackColor2 = Color.FromArgb(255, c);
                res.BackColor = Color.FromArgb(0, c);
            }
            res.GradientMode = isHorizontal ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            return res;
        }
        /// <summary>
        /// In horizontal orientation the clip spans the full control width and starts below the
        /// group text. Otherwise it spans the content width and keeps the base vertical extent.
        /// </summary>
        public override Rectangle GroupsClipBounds {
            get {
                if(IsHorizontal)
                    return new Rectangle(Bounds.X, GroupsContentBounds.Y + TotalGroupTextHeight, Bounds.Width, GroupsContentBounds.Height - TotalGroupTextHeight);
                return new Rectangle(GroupsContentBounds.X, base.GroupsClipBounds.Y, GroupsContentBounds.Width, base.GroupsClipBounds.Height);
            }
        }               
        protected override TileControlLayoutCalculator GetNewLayoutCalculatorCore(TileControlViewInfo viewInfo) {
            return new ScrollableGroupsLayoutCalculator(viewInfo);
        }
        protected internal override TileViewVirtualizationInfo CreateVirtualizationInfo() {
            return new ScrollableVirtualizationInfo();
        }
        /// <summary>
        /// Picks one of four calculators from orientation and whether groups are allowed.
        /// </summary>
        protected override TileViewVirtCalculatorBase CreateVirtCalculator() {
            if(IsHorizontal)
                return AllowGroups ? (TileViewVirtCalculatorBase)new TileViewVirtCalculatorHorzScrollableGrouped(this) : new TileViewVirtCalculatorHorz(this);
            return AllowGroups ? new TileViewVirtCalculatorVertScrollableGrouped(this) : (TileViewVirtCalculatorBase)new TileViewVirtCalculatorVert(this);
        }
        /// <summary>
        /// Horizontal orientation uses one wide column and vertical orientation uses one per item,
        /// or 0 when there are no rows.
        /// </summary>
        protected override int GetMaxWideColumnCountHorz(int itemsCount, int rowCount) {
            int res = IsHorizontal ? 1 : itemsCount;
            return rowCount == 0 ? 0 : res;
        }
        /// <summary>
        /// In vertical orientation a group offers as many columns as its group row has children.
        /// </summary>
        public override int GetAvailableColumnCount(int groupRowHandle) {
            return IsHorizontal ? 1 : View.DataController.GroupInfo.GetChildCount(groupRowHandle);
        }
        /// <summary>
        /// Replaces the group's entry in Calculator.Groups, recreates its items and lays them out.
        /// Layout is skipped if the group has no layout entry or its info is not a
        /// ScrollableGroupInfo.
        /// </summary>
        public void UpdateGroupLayoutCore(TileViewGroup group) {
            TileControlLayoutGroup layoutGroup = ReCreateGroupLayout(group);
            TileViewGroupInfo groupInfo = ReCreateGroupItems(group);
            if(layoutGroup != null && groupInfo != null) LayoutGroup(layoutGroup, groupInfo);
        }
        TileControlLayoutGroup GetGroupLayoutByGroup(TileViewGroup group) {
            foreach(TileControlLayoutGroup lGroup in Calculator.Groups) {
                if(lGroup.Group == group) return lGroup;
            }
            return null;
        }
        TileViewGroupInfo GetGroupInfoByGroup(TileViewGroup group) {
            foreach(TileViewGroupInfo groupInfo in Groups) {
                if (groupInfo.GroupCore == group) return groupInfo;
            }
            return null;
        }
        TileViewGroup GetGroupByHandle(int groupHandle) {
            foreach(TileViewGroupInfo groupInfo in Groups) {
                if(groupInfo.GroupCore.RowHandle == groupHandle) return groupInfo.GroupCore;
            }
            return null;
        }
        TileControlLayoutGroup ReCreateGroupLayout(TileViewGroup group) {
            TileControlLayoutGroup groupLayout = GetGroupLayoutByGroup(group);
            if(groupLayout == null) return null;
            var calc = Calculator as ScrollableGroupsLayoutCalculator;
            TileControlLayoutGroup newGroupLayout = calc.GetGroupLayoutInfo(group, group.VirtInfo);
            int index = Calculator.Groups.IndexOf(groupLayout);
            // Replacing by index keeps the group's place in the calculator's group order.
            Calculator.Groups[index] = newGroupLayout;
            return newGroupLayout;
        }
        TileViewGroupInfo ReCreateGroupItems(TileViewGroup group) {
            ScrollableGroupInfo groupInfo = GetGroupInfoByGroup(group) as ScrollableGroupInfo;
            if(groupInfo != null) groupInfo.ReCreateItems();
            return groupInfo;
        }
        /// <summary>
        /// Layout needs a Graphics. If none is held, one is added just for this call and released
        /// in finally even if layout throws. The offset puts the group's top at the content's left
        /// in vertical orientation, and the group's left at the content's top in horizontal
        /// orientation.
        /// </summary>
        void LayoutGroup(TileControlLayoutGroup layoutGroup, TileViewGroupInfo groupInfo) {
            bool withGrapchicsCreated = false;
            if(GInfo.Graphics == null) {
                GInfo.AddGraphics(null);
                withGrapchicsCreated = true;
            }
            try {
                var sCalc = Calculator as ScrollableGroupsLayoutCalculator;               
                var offset = !IsHorizontal ?
                    new Point(GroupsContentBounds.Left, groupInfo.TotalBounds.Top) :
                    new Point(groupInfo.TotalBounds.X, GroupsContentBounds.Y);
                sCalc.LayoutGroupCore(layoutGroup, offset);
            }
            finally {
                if(withGrapchicsCreated) GInfo.ReleaseGraphics();
            }
            // Item infos and text positions are updated from the finished layout after the
            // graphics is released.
            groupInfo.LayoutGroup(Calculator, layoutGroup);
            groupInfo.UpdateTextPosition();
        }
        /// <summary>
        /// Anchors the bounds at the last group in right-to-left horizontal mode and at the first
        /// group otherwise. Along the group's scroll axis, the first group's DisplayPosition is
        /// subtracted so the bounds start at the unscrolled origin. Returns Rectangle.Empty when
        /// there are no groups.
        /// </summary>
        protected override Rectangle GetGroupsBounds() {
            Rectangle layoutBounds = Rectangle.Empty;
            if(Groups.Count > 0) {
                if(IsHorizontal && IsRightToLeft) {
                    var lastGr = Groups[Groups.Count - 1];
                    layoutBounds = new Rectangle(lastGr.TotalBounds.Location, CalcBestContentSize());
                } else {
                    var firstGr = Groups[0];
                    Point location = firstGr.TotalBounds.Location;
                    if(IsVertical) location.X -= (firstGr.Group as TileViewGroup).DisplayPosition.X;
                    if(IsHorizontal && !ShowGroupText) location.Y -= (firstGr.Group as TileViewGroup).DisplayPosition.Y;
                    layoutBounds = new Rectangle(location, CalcBestContentSize());
                }
            }
            return layoutBounds;
        }
        protected override bool ShouldMakeItemVisible(TileItemViewInfo itemInfo) {
            bool baseResult = base.ShouldMakeItemVisible(itemInfo);
            return baseResult || ShouldMakeItemVisibleCore(itemInfo);
        }
        /// <summary>
        /// An item needs scrolling whenever it is not wholly inside the groups' clip bounds.
        /// </summary>
        bool ShouldMakeItemVisibleCore(TileItemViewInfo itemInfo) {
            if(!GroupsClipBounds.Contains(itemInfo.Bounds)) return true;
            return false;
        }
        /// <summary>
        /// Besides full containment, an item counts as contained when its extent across the group's
        /// scroll axis fits: its left-to-right span in horizontal orientation, its top-to-bottom
        /// span in vertical. So items scrolled partly out of view inside their own group still
        /// count.
        /// </summary>
        protected override bool IsBoundsContainsCore(Rectangle bounds, TileItemViewInfo item) {
            int left = item.Bounds.Left,
                right = item.Bounds.Right,
                top = item.Bounds.Top,
                bottom = item.Bounds.Bottom;
            if(bounds.Contains(item.Bounds)) return true;
            if(IsHorizontal) {
                if(bounds.Contains(new Rectangle(left, bounds.Top, right - left, 1))) return true;
                return false;
            }
            if(bounds.Contains(new Rectangle(bounds.Left, top, 1, bottom - top))) return true;
            return false;
        }
        /// <summary>
        /// Computes how far the item lies outside the clip along the group's scroll axis, which is
        /// vertical in horizontal orientation and horizontal otherwise. When both edges overflow,
        /// the far edge wins. Example: clip 100–400 and item 380–450 give +50, animating the group
        /// from Position to Position + 50.
        /// </summary>
        protected internal override void MakeVisible(TileItemViewInfo item, bool alignRightEdge) {
            base.MakeVisible(item, alignRightEdge);
            if(!ShouldMakeItemVisibleCore(item)) return;
            int newScrollPosition = 0;
            var itemBounds = item.Bounds;
            var clBounds = GroupsClipBounds;       
            if(IsHorizontal) {
                if(itemBounds.Top < clBounds.Top) {
                    newScrollPosition = itemBounds.Top - clBounds.Top;
                }
                if(itemBounds.Bottom > clBounds.Bottom) {
                    newScrollPosition = itemBounds.Bottom - clBounds.Bottom;
                }
            } else {
                if(itemBounds.Left < clBounds.Left) {
                    newScrollPosition = itemBounds.Left - clBounds.Left;
                }
                if(itemBounds.Right > clBounds.Right) {
                    newScrollPosition = itemBounds.Right - clBounds.Right;
                }
            }
            if(newScrollPosition == 0) return;
            TileViewGroup group = item.GroupInfo.Group as TileViewGroup;
            XtraAnimator.Current.AddAnimation(new ScrollableGroupsOffsetAnimationInfo(this, group, OffsetAnimationLength, group.Position, group.Position + newScrollPosition));         
        }
        protected internal override void ScrollToItem(int rowHandle) {
            // int.MinValue is treated as "no row" and ignored.
            if(rowHandle == int.MinValue) return;
            // The view-level scroll runs only when the item's column lies outside the current
            // offset window. The row's own group is scrolled afterwards in either case.
            if(ShouldScrollToItem(rowHandle)) base.ScrollToItem(rowHandle);
            GroupRowInfo gri = View.DataController.GroupInfo.GetGroupRowInfoByControllerRowHandle(rowHandle);
            int groupHandle = gri.Handle;
            var group = this.GetGroupByHandle(groupHandle);
            if(group != null)
                ScrollGroupToItem(groupHandle, rowHandle);
            else
                AddDeferredGroupScrolling(groupHandle, rowHandle);
        }
        /// <summary>
        /// Converts the row handle into a visible index within its group and asks the
        /// virtualization calculator for that item's location. When scrolling forward,
        /// ConstraintByItemBottom shifts the target so that the item's far edge lines up with the
        /// clip's far edge. Returns false when the group is not built, so a deferred request stays
        /// pending.
        /// </summary>
        bool ScrollGroupToItem(int groupHandle, int rowHandle) {
            if (rowHandle == int.MinValue) return false;
            var gri = View.DataController.GroupInfo.GetGroupRowInfoByHandle(groupHandle);
            var group = this.GetGroupByHandle(groupHandle);
            if(group == null) return false;
            int visibleIndex = View.DataController.GroupInfo[gri.Index].GetVisibleIndexOfControllerRow(rowHandle);
            int targetLocation = (VirtCalculator as IVirtCalculatorScrollable).GetItemLocationInGroup(visibleIndex);
            if(targetLocation > group.Position) targetLocation = ConstraintByItemBottom(targetLocation); 
            XtraAnimator.Current.AddAnimation(new ScrollableGroupsOffsetAnimationInfo(this, group, OffsetAnimationLength, group.Position, targetLocation));
            return true;
        }
        /// <summary>
        /// Places an item-sized rectangle at the row's column location and reports whether it falls
        /// outside the window [Offset, Offset + content extent] along the scroll axis.
        /// </summary>
        bool ShouldScrollToItem(int rowHandle) {
            var loc = CalcColumnLocation(rowHandle);
            var pt = IsHorizontal ? new Point(loc, 0) : new Point(0, loc);
            var r = new Rectangle(pt, GetItemSize());
            if(IsHorizontal) {
                if (r.Left < Offset) return true;
                return r.Right > GroupsContentBounds.Width + Offset;
            }
            if (r.Top < Offset) return true;
            return r.Bottom > GroupsContentBounds.Height + Offset;           
        }
        /// <summary>
        /// Example vertical: input 600, item width 200 and clip width 500 give 300, leaving the
        /// item's right edge at the clip's right edge.
        /// </summary>
        int ConstraintByItemBottom(int input) {
            if(IsHorizontal) return input + GetItemSize().Height - GroupsClipBounds.Height;
            return input + GetItemSize().Width - GroupsClipBounds.Width;
        }
        /// <summary>
        /// The largest child row count among all groups.
        /// </summary>
        protected internal override int GetNavigationGridRowCount() {
            int rowsCount = 0;
            foreach(GroupRowInfo gri in View.DataController.GroupInfo) {
                rowsCount = Math.Max(rowsCount, gri.ChildControllerRowCount);
            }
            return rowsCount;
        }
        /// <summary>
        /// Group handles are negative, so visible group index i maps to handle -(i + 1); index 0
        /// gives -1. The group's first visible item index plus 1 is added to the group row's
        /// visible index, which steps past the group row itself.
        /// </summary>
        public override int GetTopLeftItemIndex() {
            if(VirtualizationInfo.IsEmpty) return 0;
            int groupHandle = - (VirtualizationInfo.FirstVisibleGroupIndex + 1);
            int groupRowIndex = View.DataController.GetVisibleIndex(groupHandle);
            var group = GetGroupByHandle(groupHandle);
            int res = groupRowIndex;
            if(group != null && group.VirtInfo != null)
                res += group.VirtInfo.FirstVisibleItemIndex + 1;
            return res;
        }

        void AddDeferredGroupScrolling(int groupHandle, int rowHandle) {
            this.deferredScrollTo = new Tuple<int, int>(groupHandle, rowHandle);
        }
        void ResetDeferredGroupScrolling() {
            this.deferredScrollTo = null;
        }
        /// <summary>
        /// The request is cleared only when it succeeds, so it is retried after each CreateGroups
        /// until its group exists.
        /// </summary>
        void PerformDeferredGroupScrolling() {
            if(deferredScrollTo == null) return;
            if(ScrollGroupToItem(deferredScrollTo.Item1, deferredScrollTo.Item2))
                ResetDeferredGroupScrolling();
        }
        protected override void CreateGroups() {
            base.CreateGroups();
            PerformDeferredGroupScrolling();
        }

        /// <summary>
        /// Each animation step writes the interpolated value to one group's Position, which lets
        /// every group scroll independently.
        /// </summary>
        class ScrollableGroupsOffsetAnimationInfo : TileOffsetAnimationInfo {
            public ScrollableGroupsOffsetAnimationInfo(TileControlViewInfo viewInfo, TileViewGroup group, int milliseconds, int start, int end) 
                : base(viewInfo, milliseconds, start, end) {
                    this.Group = group;
            }

            TileViewGroup Group { get; set;}
            protected override void SetPosition(int pos) {
                Group.Position = pos;
            }
        }
    }
}
