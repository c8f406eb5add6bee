// Replaces DevExpress (DevExpress.XtraNavBar): navigation pane with a header button per visible group;
// the active group shows its control container.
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

    /// <summary>An item of the nav bar (no group of the code links one, so items are not drawn).</summary>
    public class NavBarItem : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
    }

    public class NavBarGroup : Component
    {
        string caption = ""; bool visible = true; bool expanded;
        internal NavBarControl NavBar;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; NavBar?.Rebuild(); } }
        public bool Visible { get { return visible; } set { visible = value; NavBar?.Rebuild(); } }
        public bool Expanded { get { return expanded; } set { expanded = value; if (value && NavBar != null) NavBar.ActiveGroup = this; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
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
    }

    public class OptionsNavPane { public int ExpandedWidth { get; set; } }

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
        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set { if (activeGroup == value) return; activeGroup = value; Rebuild(); }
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
            }
            var cc = activeGroup?.ControlContainer;
            if (cc != null)
            {
                if (cc.Parent != this) Controls.Add(cc);
                cc.Dock = DockStyle.Fill;
                cc.Visible = true;
                cc.BringToFront(); // docked last, it fills what the headers leave
            }
            ResumeLayout();
        }

        public void BeginInit() { initLevel++; }
        public void EndInit() { if (--initLevel <= 0) { initLevel = 0; Rebuild(); } }
    }
}
