// Replaces DevExpress (DevExpress.XtraTab): a tab control over the WinForms TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPageCollection : TabControl.TabPageCollection
    {
        public XtraTabPageCollection(TabControl owner) : base(owner) { }
        public void AddRange(XtraTabPage[] pages) { base.AddRange(pages); }
        public new XtraTabPage this[int index] => (XtraTabPage)base[index];
    }

    /// <summary>Tab control: switching pages raises SelectedPageChanging (cancellable) and SelectedPageChanged.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPageCollection pages;
        XtraTabPage prev;
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        Size headerSize;
        public XtraTabControl() { headerSize = ItemSize; }
        public new XtraTabPageCollection TabPages => pages ?? (pages = new XtraTabPageCollection(this));
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            set
            {
                showTabHeader = value;
                if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; }
                else { Appearance = TabAppearance.Normal; ItemSize = headerSize; SizeMode = TabSizeMode.Normal; }
            }
        }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (e.Cancel) return;
            var ch = new TabPageChangingEventArgs(prev, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, ch);
            e.Cancel = ch.Cancel;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var now = SelectedTabPage;
            if (now == prev) return;
            var old = prev;
            prev = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(old, now));
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (prev == null) prev = SelectedTabPage; }
        public void BeginInit() { }
        public void EndInit() { prev = SelectedTabPage; }
    }
}
