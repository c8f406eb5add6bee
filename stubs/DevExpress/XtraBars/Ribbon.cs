// Replaces DevExpress (DevExpress.XtraBars.Ribbon): a ribbon as a tab strip of pages whose groups show their item links as tool bars.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupItemLinkCollection : Collection<BarItem>
    {
        public new void Add(BarItem item) { base.Add(item); }
    }

    public class RibbonPageGroup : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; } = new RibbonPageGroupItemLinkCollection();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        internal TabPage Tab;
        internal RibbonPageCollection Owner;
        /// <summary>A disposed page leaves its ribbon.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Owner?.Remove(this);
                if (Tab != null) { Tab.Parent?.Controls.Remove(Tab); Tab.Dispose(); Tab = null; }
            }
            base.Dispose(disposing);
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Owner = this; }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text]
        {
            get { foreach (var p in this) if (p.Text == text || p.Name == text) return p; return null; }
        }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Ribbon: one tab per page; a page shows one tool bar per group with the group's items.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly BarManager manager = new BarManager();
        int initLevel;
        bool building;
        public RibbonControl()
        {
            Controls.Add(tabs);
            Dock = DockStyle.Top;
            Height = 120;
            ExpandCollapseItem = new BarButtonItem();
            tabs.SelectedIndexChanged += (s, e) => { if (tabs.TabCount > 0) selectedBeforeBuild = SelectedPage; if (!building) SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
        }
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarButtonItem ExpandCollapseItem { get; }
        public int MaxItemId { get; set; }
        public string ApplicationButtonText { get; set; }
        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get { foreach (var p in Pages) if (p.Tab != null && tabs.TabCount > 0 && p.Tab == tabs.SelectedTab) return p; return Pages.Count > 0 && tabs.TabCount == 0 ? selectedBeforeBuild ?? Pages[0] : null; }
            set
            {
                if (value != null && value.Owner != Pages) return;
                selectedBeforeBuild = value;
                if (value?.Tab != null && value.Tab.Parent == tabs) tabs.SelectedTab = value.Tab;
            }
        }
        RibbonPage selectedBeforeBuild;

        bool built;
        protected override void OnCreateControl() { base.OnCreateControl(); if (!built) Build(); }

        void Build()
        {
            built = true;
            building = true;
            try
            {
                tabs.TabPages.Clear();
                foreach (var p in Pages)
                {
                    var tab = new TabPage(p.Text);
                    p.Tab = tab;
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                    foreach (var g in p.Groups)
                    {
                        var box = new GroupBox { Text = g.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                        var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow };
                        var links = new LinksInfo();
                        foreach (var i in g.ItemLinks) links.Add(new LinkPersistInfo(i));
                        manager.AddLinks(strip.Items, links, false, false);
                        box.Controls.Add(strip);
                        flow.Controls.Add(box);
                    }
                    tab.Controls.Add(flow);
                    tabs.TabPages.Add(tab);
                }
                if (selectedBeforeBuild?.Tab != null && selectedBeforeBuild.Tab.Parent == tabs) tabs.SelectedTab = selectedBeforeBuild.Tab;
            }
            finally { building = false; }
        }

        public void BeginInit() { initLevel++; }
        public void EndInit() { if (--initLevel <= 0) { initLevel = 0; Build(); } }
    }
}
