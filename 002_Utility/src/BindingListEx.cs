/*
 * Extends BindingList so that, just before an item is removed through RemoveItem, the item is
 * passed to the FireBeforeRemove callback while it is still in the list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Utility
{
    public class BindingListEx<T> : BindingList<T>
    {
        public Action<T> FireBeforeRemove;

        protected override void RemoveItem(int itemIndex)
        {
            T removeItem = (T)this.Items[itemIndex];
            if (FireBeforeRemove != null) FireBeforeRemove(removeItem);
            base.RemoveItem(itemIndex); // Bubble up (emit event).
        }
    }

}
