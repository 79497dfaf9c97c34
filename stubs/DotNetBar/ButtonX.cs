// Small stand-in for the DevComponents DotNetBar control library: ButtonX is a standard Button
// (DialogResult, AcceptButton/CancelButton, no Click while disabled), with a hover tooltip and an
// optional drop-down menu of sub-items.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        private readonly SubItemsCollection subItems = new SubItemsCollection();
        private ContextMenuStrip menu;
        private ToolTip toolTip;
        private string tooltipText;
        private eButtonTextAlignment textAlignment = eButtonTextAlignment.Center;

        public ButtonX()
        {
            // Image and text side by side, as DotNetBar lays out a button that has both.
            TextImageRelation = TextImageRelation.ImageBeforeText;
            // Every colour table the client uses paints the button's own background, not its parent's.
            BackColor = SystemColors.Control;
        }

        public bool AutoExpandOnClick { get; set; }

        public eButtonColor ColorTable { get; set; }

        public ShapeDescriptor Shape { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public SubItemsCollection SubItems
        {
            get { return subItems; }
        }

        public eButtonTextAlignment TextAlignment
        {
            get { return textAlignment; }
            set
            {
                textAlignment = value;
                TextAlign = value == eButtonTextAlignment.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter;
                ImageAlign = TextAlign;
            }
        }

        /// <summary>Text shown when the mouse rests on the button.</summary>
        public string Tooltip
        {
            get { return tooltipText; }
            set
            {
                tooltipText = value;
                if (toolTip == null)
                {
                    toolTip = new ToolTip();
                    toolTip.ShowAlways = true;
                }
                toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>Raised just before the sub-items menu opens, so the handler can enable or disable items.</summary>
        public event EventHandler PopupShowing;

        protected override void OnClick(EventArgs e)
        {
            if (AutoExpandOnClick && subItems.Count > 0)
            {
                ShowSubItems();
                return;
            }
            base.OnClick(e);
        }

        private void ShowSubItems()
        {
            if (PopupShowing != null)
            {
                PopupShowing(this, EventArgs.Empty);
            }
            if (menu == null)
            {
                menu = new ContextMenuStrip();
            }
            while (menu.Items.Count > 0)
            {
                menu.Items[0].Dispose();
            }
            foreach (BaseItem item in subItems)
            {
                BaseItem subItem = item;
                ToolStripMenuItem entry = new ToolStripMenuItem(subItem.Text);
                entry.Name = subItem.Name;
                entry.Enabled = subItem.Enabled;
                entry.Click += delegate { subItem.RaiseClick(); };
                menu.Items.Add(entry);
            }
            menu.Show(this, new Point(0, Height));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (subItems.Count > 0)
            {
                // Small arrow in the lower right corner: the button opens a menu.
                int x = Width - 10;
                int y = Height - 8;
                Point[] arrow = { new Point(x, y), new Point(x + 6, y), new Point(x + 3, y + 3) };
                using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                {
                    e.Graphics.FillPolygon(brush, arrow);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (menu != null)
                {
                    menu.Dispose();
                    menu = null;
                }
                if (toolTip != null)
                {
                    toolTip.Dispose();
                    toolTip = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
