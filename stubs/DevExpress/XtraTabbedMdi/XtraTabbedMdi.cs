// Replaces DevExpress (DevExpress.XtraTabbedMdi): shows the MDI children of MdiParent as tabs; a tab activates its child.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
        public string Text => MdiChild.Text;
    }

    public class XtraMdiTabPageCollection : ReadOnlyCollection<XtraMdiTabPage>
    {
        internal XtraMdiTabPageCollection(IList<XtraMdiTabPage> list) : base(list) { }
        public XtraMdiTabPage this[Form child] { get { foreach (var p in this) if (p.MdiChild == child) return p; return null; } }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        Form mdiParent;
        TabControl strip;
        bool syncing;
        public XtraTabbedMdiManager() { Pages = new XtraMdiTabPageCollection(pages); }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public XtraMdiTabPageCollection Pages { get; }
        public XtraMdiTabPage SelectedPage
        {
            get { var a = mdiParent?.ActiveMdiChild; return a == null ? null : Pages[a]; }
            set { value?.MdiChild.Activate(); }
        }
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnChildActivate;
                mdiParent = value;
                if (mdiParent == null) return;
                mdiParent.MdiChildActivate += OnChildActivate;
                if (strip == null)
                {
                    strip = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };
                    strip.SelectedIndexChanged += (s, e) =>
                    {
                        if (syncing || strip.SelectedIndex < 0 || strip.SelectedIndex >= pages.Count) return;
                        pages[strip.SelectedIndex].MdiChild.Activate();
                    };
                }
                mdiParent.Controls.Add(strip);
            }
        }

        void OnChildActivate(object sender, EventArgs e)
        {
            foreach (var child in mdiParent.MdiChildren)
                if (Pages[child] == null && !child.IsDisposed)
                {
                    var page = new XtraMdiTabPage(child);
                    pages.Add(page);
                    child.FormClosed += (s, e2) => RemovePage(page);
                    child.TextChanged += (s, e2) => Sync();
                    child.WindowState = FormWindowState.Maximized;
                    PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
                }
            Sync();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        void RemovePage(XtraMdiTabPage page)
        {
            if (!pages.Remove(page)) return;
            Sync();
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        void Sync()
        {
            if (strip == null) return;
            syncing = true;
            try
            {
                strip.TabPages.Clear();
                foreach (var p in pages) strip.TabPages.Add(new TabPage(p.Text));
                var sel = SelectedPage;
                if (sel != null) strip.SelectedIndex = pages.IndexOf(sel);
                strip.Visible = pages.Count > 0;
            }
            finally { syncing = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
