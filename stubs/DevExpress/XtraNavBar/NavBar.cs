// Replaces DevExpress (DevExpress.XtraNavBar): navigation pane with a header button per visible group;
// the active group shows its control container or its item links.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, SmallIconsText, SmallIconsList, LargeIconsText, LargeIconsList, ControlContainer }
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public class NavBarGroupControlContainer : Panel { }

    public class NavBarItem : Component
    {
        string caption = ""; bool visible = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { this.caption = caption; }
        internal NavBarControl NavBar;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; NavBar?.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; NavBar?.Rebuild(); } }
        public bool Enabled { get; set; } = true;
        public Image SmallImage { get; set; }
        public object Tag { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked() { if (Enabled) LinkClicked?.Invoke(NavBar, new NavBarLinkEventArgs(this)); }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavLinkCollection : Collection<NavBarItem>
    {
        internal NavBarGroup Group;
        public NavBarItem Add(NavBarItem item) { base.Add(item); Group?.NavBar?.Rebuild(); return item; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) base.Add(i); Group?.NavBar?.Rebuild(); }
    }

    public class NavBarGroup : Component
    {
        string caption = ""; bool visible = true; bool expanded;
        public NavBarGroup() { ItemLinks.Group = this; }
        public NavBarGroup(string caption) : this() { this.caption = caption; }
        internal NavBarControl NavBar;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; NavBar?.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; NavBar?.Rebuild(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; if (value && NavBar != null) NavBar.ActiveGroup = this; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();
        public object Tag { get; set; }
    }

    public class NavGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { base.InsertItem(index, item); item.NavBar = owner; owner.Rebuild(); }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl owner;
        internal NavItemCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { base.InsertItem(index, item); item.NavBar = owner; }
    }

    public class OptionsNavPane { public int ExpandedWidth { get; set; } public bool ShowExpandButton { get; set; } = true; }

    public class NavBarControl : Panel, ISupportInitialize
    {
        NavBarGroup activeGroup;
        int initLevel;
        public NavBarControl() { Groups = new NavGroupCollection(this); Items = new NavItemCollection(this); }
        public NavGroupCollection Groups { get; }
        public NavItemCollection Items { get; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public object MenuManager { get; set; }
        public object ContentButtonHint { get; set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public bool SelectLinkOnPress { get; set; } = true;
        public bool StoreDefaultPaintStyleName { get; set; }
        public event EventHandler ActiveGroupChanged;
        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set { if (activeGroup == value) return; activeGroup = value; Rebuild(); ActiveGroupChanged?.Invoke(this, EventArgs.Empty); }
        }

        internal void Rebuild()
        {
            if (initLevel > 0) return;
            SuspendLayout();
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                var c = Controls[i];
                if (c is NavBarGroupControlContainer) c.Visible = false;
                else { Controls.RemoveAt(i); c.Dispose(); }
            }
            if (activeGroup == null || !activeGroup.Visible) foreach (var g in Groups) if (g.Visible) { activeGroup = g; break; }
            // Header buttons docked top in order: add them last-first, since docking starts from the last control.
            for (int i = Groups.Count - 1; i >= 0; i--)
            {
                var g = Groups[i];
                if (!g.Visible) continue;
                var b = new Button { Text = g.Caption, Dock = DockStyle.Top, Height = 30, FlatStyle = FlatStyle.Flat, TabStop = false };
                if (g.Appearance.Font != null) b.Font = g.Appearance.Font;
                if (g == activeGroup) b.BackColor = SystemColors.ControlDark;
                b.Click += (s, e) => ActiveGroup = g;
                Controls.Add(b);
                b.BringToFront();
            }
            if (activeGroup != null)
            {
                if (activeGroup.ControlContainer != null)
                {
                    var c = activeGroup.ControlContainer;
                    if (c.Parent != this) Controls.Add(c);
                    c.Dock = DockStyle.Fill;
                    c.Visible = true;
                    c.SendToBack();
                }
                else
                {
                    var list = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
                    foreach (var item in activeGroup.ItemLinks)
                    {
                        if (!item.Visible) continue;
                        var it = item;
                        var l = new LinkLabel { Text = item.Caption, AutoSize = true, Enabled = item.Enabled };
                        l.LinkClicked += (s, e) => it.RaiseLinkClicked();
                        list.Controls.Add(l);
                    }
                    Controls.Add(list);
                    list.SendToBack();
                }
            }
            ResumeLayout();
        }

        public void BeginInit() { initLevel++; }
        public void EndInit() { if (--initLevel <= 0) { initLevel = 0; Rebuild(); } }
    }
}
