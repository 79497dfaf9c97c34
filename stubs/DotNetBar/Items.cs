// Small stand-in for the DevComponents DotNetBar control library: the items a ButtonX shows in
// its drop-down menu (ButtonX.SubItems).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevComponents.DotNetBar
{
    /// <summary>An entry of a drop-down menu. A disabled item is shown greyed and raises no Click.</summary>
    public class BaseItem : Component
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public bool Enabled { get; set; } = true;

        public event EventHandler Click;

        internal void RaiseClick()
        {
            if (Enabled && Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    public class ButtonItem : BaseItem
    {
    }

    /// <summary>The sub-items of a ButtonX, in menu order.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }
    }
}
