// Replaces DevExpress (DevExpress.XtraLayout): places each item's control (and its caption) at the item's
// designed bounds, the items at the right and bottom edges taking up the extra room. Customization and layout persistence are plain.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public class HiddenItemsCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        internal Label Caption;
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
    }

    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup root;
        int initLevel;
        public LayoutControlGroup Root { get { return root; } set { root = value; PerformLayout(); } }
        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public void SaveLayoutToRegistry(string path) { }
        public void SaveLayoutToRegistry(string path, OptionsLayoutBase options) { }
        public void RestoreLayoutFromRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path, OptionsLayoutBase options) { }
        public void BeginInit() { initLevel++; }
        public void EndInit() { if (--initLevel <= 0) { initLevel = 0; PerformLayout(); } }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null || initLevel > 0 || root.Size.Width <= 0 || root.Size.Height <= 0) return;
            Place(root, Point.Empty, ClientSize.Width - root.Size.Width, ClientSize.Height - root.Size.Height);
        }

        /// <summary>Items keep their designed bounds; those reaching the right or bottom edge take up the extra room.</summary>
        void Place(LayoutControlGroup group, Point origin, int dw, int dh)
        {
            var o = new Point(origin.X + group.Location.X, origin.Y + group.Location.Y);
            if (group.GroupBordersVisible && group != root) o.Offset(2, group.TextVisible ? 20 : 2);
            foreach (var item in group.Items)
            {
                if (item is LayoutControlGroup g) { Place(g, o, dw, dh); continue; }
                var ci = item as LayoutControlItem;
                if (ci?.Control == null || ci.Control.IsDisposed) { if (ci?.Caption != null) ci.Caption.Visible = false; continue; }
                var r = new Rectangle(o.X + ci.Location.X, o.Y + ci.Location.Y, ci.Size.Width, ci.Size.Height);
                if (r.Right >= root.Size.Width - 1) r.Width = Math.Max(1, r.Width + dw);
                if (r.Bottom >= root.Size.Height - 1) r.Height = Math.Max(1, r.Height + dh);
                bool showText = ci.TextVisible && !string.IsNullOrEmpty(ci.Text);
                if (showText)
                {
                    if (ci.Caption == null) { ci.Caption = new Label { AutoSize = false }; Controls.Add(ci.Caption); }
                    ci.Caption.Text = ci.Text;
                    ci.Caption.Visible = true;
                    var ts = ci.TextSize.IsEmpty ? TextRenderer.MeasureText(ci.Text, Font) : ci.TextSize;
                    if (ci.TextLocation == Locations.Top)
                    {
                        ci.Caption.Bounds = new Rectangle(r.X, r.Y, r.Width, ts.Height);
                        r = new Rectangle(r.X, r.Y + ts.Height + ci.TextToControlDistance, r.Width, Math.Max(1, r.Height - ts.Height - ci.TextToControlDistance));
                    }
                    else
                    {
                        ci.Caption.Bounds = new Rectangle(r.X, r.Y, ts.Width, Math.Max(ts.Height, Math.Min(r.Height, 20)));
                        r = new Rectangle(r.X + ts.Width + ci.TextToControlDistance, r.Y, Math.Max(1, r.Width - ts.Width - ci.TextToControlDistance), r.Height);
                    }
                }
                else if (ci.Caption != null) ci.Caption.Visible = false;
                // (a control its form disposes leaves the layout: Mono keeps a disposed child in its parent)
                if (ci.Control.Parent != this) { Controls.Add(ci.Control); ci.Control.Disposed += (s, e) => { if (!IsDisposed) Controls.Remove((Control)s); }; }
                ci.Control.Bounds = r;
            }
        }
    }
}
