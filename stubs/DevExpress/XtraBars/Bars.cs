// Replaces DevExpress (DevExpress.XtraBars): BarManager builds real WinForms menus, tool bars and a status bar
// from its bars and links; the items raise ItemClick and follow Caption/Enabled/Visibility/Glyph changes.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(BarItem item, int index) { Item = item; Index = index; }
        public BarItem Item { get; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    public class BarItemAppearance : AppearanceObject { }

    /// <summary>One showing of an item in a bar or sub menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, LinkPersistInfo info) { Item = item; Info = info; }
        public BarItem Item { get; }
        internal LinkPersistInfo Info { get; }
        public bool BeginGroup => Info != null && Info.BeginGroup;
        public string Caption => Item.Caption;
        internal ToolStripItem ToolItem;
    }

    public class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarEditItem item, LinkPersistInfo info) : base(item, info) { }
        internal BaseEdit Editor;
        /// <summary>Takes the hosted editor's value into the item's EditValue.</summary>
        public void PostEditor() { if (Editor != null) ((BarEditItem)Item).EditValue = Editor.EditValue; }
    }

    /// <summary>A link as designer code lists it for a bar or sub menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        { UserDefine = userDefine; Item = item; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width)
        { UserDefine = userDefine; Item = item; BeginGroup = beginGroup; Visible = visible; Width = width; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(userDefine, item, keyTip, beginGroup, mostRecentlyUsed, visible, width) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool mostRecentlyUsed, bool visible, int width, Image glyph, BarItemPaintStyle paintStyle, string caption, string dropDownKeyTip)
            : this(userDefine, item, keyTip, beginGroup, mostRecentlyUsed, visible, width, glyph, paintStyle) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    /// <summary>Base of bar items; keeps the WinForms items made for its links in step with its properties.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarManager Manager { get; internal set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; Refresh(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Refresh(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Refresh(); } }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public string Description { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public BarItemAppearance Appearance { get; } = new BarItemAppearance();
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public Guid CategoryGuid { get; set; }

        public event ItemClickEventHandler ItemClick;

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke((object)Manager ?? this, e);
        }

        internal Image DisplayImage
        {
            get
            {
                if (glyph != null) return glyph;
                var imgs = Manager?.Images as ImageCollection;
                return imgs != null && ImageIndex >= 0 && ImageIndex < imgs.Images.Count ? imgs.Images[ImageIndex] : null;
            }
        }

        internal bool ShowImage(BarItemLink link, bool inMenu)
        {
            var ps = link.Info != null && (link.Info.UserDefine & BarLinkUserDefines.PaintStyle) != 0 ? link.Info.PaintStyle : PaintStyle;
            return ps != BarItemPaintStyle.Caption;
        }

        /// <summary>Brings the WinForms items of all links up to date.</summary>
        protected void Refresh() { foreach (var l in links) if (l.ToolItem != null) UpdateToolItem(l); }

        internal virtual void UpdateToolItem(BarItemLink l)
        {
            var t = l.ToolItem;
            bool inMenu = t.Owner is ToolStripDropDown || t.Owner is MenuStrip;
            t.Text = caption;
            t.Enabled = enabled;
            t.Available = visibility != BarItemVisibility.Never && (l.Info == null || l.Info.Visible);
            t.Image = ShowImage(l, inMenu) ? DisplayImage : null;
            t.ToolTipText = Hint;
            if (Appearance.Font != null) t.Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) t.ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) t.BackColor = Appearance.BackColor;
            var ps = l.Info != null && (l.Info.UserDefine & BarLinkUserDefines.PaintStyle) != 0 ? l.Info.PaintStyle : PaintStyle;
            if (!inMenu && t.Image != null)
                t.DisplayStyle = ps == BarItemPaintStyle.Standard || ps == BarItemPaintStyle.CaptionInMenu ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            if (Alignment == BarItemLinkAlignment.Right && !inMenu) t.Alignment = ToolStripItemAlignment.Right;
        }

        /// <summary>Makes the WinForms item that shows this item in a tool bar (menu = false) or a menu.</summary>
        internal virtual ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            t.Click += (s, e) => OnClick(link);
            return t;
        }

        internal BarItemLink MakeLink(LinkPersistInfo info) { var l = new BarItemLink(this, info); return l; }
    }

    public class BarButtonItem : BarItem
    {
        public int GroupIndex { get; set; }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public event ItemClickEventHandler CheckedChanged;
        public int GroupIndex { get; set; }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                if (value && GroupIndex > 0 && Manager != null)
                    foreach (var o in Manager.Items) if (o != this && o is BarCheckItem c && c.GroupIndex == GroupIndex) c.Checked = false;
                Refresh();
                CheckedChanged?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, links.Count > 0 ? links[0] : null));
            }
        }
        protected internal override void OnClick(BarItemLink link)
        {
            if (!Enabled) return;
            Checked = GroupIndex > 0 ? true : !Checked;
            base.OnClick(link);
        }
        internal override void UpdateToolItem(BarItemLink l)
        {
            base.UpdateToolItem(l);
            if (l.ToolItem is ToolStripMenuItem m) m.Checked = isChecked;
            if (l.ToolItem is ToolStripButton b) b.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;
        public BorderStyles Border { get; set; }
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int Width { get; set; }
        internal override ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            t.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (AutoSize == BarStaticItemSize.None && Width > 0) { t.AutoSize = false; t.Width = Width; }
            if (Border != BorderStyles.NoBorder) t.BorderSides = ToolStripStatusLabelBorderSides.All;
            t.Click += (s, e) => OnClick(link);
            return t;
        }
    }

    /// <summary>Sub menu: a menu item (or drop-down button on a tool bar) holding its own links.</summary>
    public class BarSubItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        internal override ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            t.Click += (s, e) => OnClick(link);
            Manager?.AddLinks(t.DropDownItems, LinksPersistInfo, true, true);
            return t;
        }
    }

    /// <summary>Lists the MDI children of the manager's form; choosing one activates it.</summary>
    public class BarMdiChildrenListItem : BarItem
    {
        public event ListItemClickEventHandler ListItemClick;
        internal override ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
        {
            var t = new ToolStripMenuItem();
            t.DropDownItems.Add(new ToolStripMenuItem("-"));
            t.DropDownOpening += (s, e) =>
            {
                t.DropDownItems.Clear();
                var form = Manager?.Form as Form;
                if (form == null) return;
                var children = form.MdiChildren;
                for (int i = 0; i < children.Length; i++)
                {
                    var child = children[i]; int index = i;
                    var mi = new ToolStripMenuItem(child.Text) { Checked = child == form.ActiveMdiChild };
                    mi.Click += (s2, e2) => { child.Activate(); ListItemClick?.Invoke(Manager, new ListItemClickEventArgs(this, index)); };
                    t.DropDownItems.Add(mi);
                }
            };
            return t;
        }
    }

    /// <summary>An editor on a bar: hosts the Edit repository item's editor and keeps EditValue in step with it.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        public RepositoryItem Edit { get { return edit; } set { edit = value; RebuildLinks(); } }
        public int Width { get; set; } = 100;
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var l in links) { var ed = (l as BarEditItemLink)?.Editor; if (ed != null && !Equals(ed.EditValue, value)) ed.SetEditValueSilently(value); }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void RebuildLinks() { Manager?.Rebuild(); }

        internal override ToolStripItem CreateToolItem(BarItemLink link, bool inMenu)
        {
            var el = (BarEditItemLink)link;
            if (edit == null) return new ToolStripLabel();
            var ed = edit.CreateEditor();
            ed.SetEditValueSilently(editValue);
            el.Editor = ed;
            ed.EditValueChanging += (s, e) => { if (s == ed && Manager != null) Manager.ActiveEditLink = el; };
            ed.EditValueChanged += (s, e) => { if (s == ed) EditValue = ed.EditValue; };
            ed.GotFocus += (s, e) => { if (Manager != null) Manager.ActiveEditLink = el; };
            int w = link.Info != null && (link.Info.UserDefine & BarLinkUserDefines.Width) != 0 && link.Info.Width > 0 ? link.Info.Width : Width;
            return new ToolStripControlHost(ed) { AutoSize = false, Width = Math.Max(w, 20), Height = 22 };
        }

        internal override void UpdateToolItem(BarItemLink l)
        {
            var host = l.ToolItem as ToolStripControlHost;
            l.ToolItem.Available = Visibility != BarItemVisibility.Never && (l.Info == null || l.Info.Visible);
            l.ToolItem.Enabled = Enabled;
            if (host == null) return;
            // The caption is shown as a label in front of the editor.
            var owner = host.Owner;
            if (owner != null)
            {
                int i = owner.Items.IndexOf(host);
                var lbl = i > 0 ? owner.Items[i - 1] as ToolStripLabel : null;
                if (lbl != null && lbl.Tag == host) { lbl.Text = Caption; lbl.Available = host.Available && Caption != ""; }
            }
        }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    public class OptionsBar
    {
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool DisableClose { get; set; }
        public bool AllowRename { get; set; }
    }

    public class BarAppearances { public AppearanceObject Bar { get; } = new AppearanceObject(); }

    /// <summary>A menu, tool bar or status bar of a BarManager.</summary>
    public class Bar
    {
        bool visible = true;
        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Visible { get { return visible; } set { visible = value; if (Strip != null) Strip.Visible = value; } }
        internal ToolStrip Strip;
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    /// <summary>The area at a form edge that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }
        public BarDockControl() { TabStop = false; }
        internal void Fit()
        {
            bool side = Dock == DockStyle.Left || Dock == DockStyle.Right;
            int n = 0;
            foreach (Control c in Controls) if (c.Visible) n += side ? c.Width : c.Height;
            // an empty side is hidden: Mono unmaps a window sized to nothing and does not restack an unmapped window, so the
            // form's windows would not follow their order in the list (the MDI area, or a background picture added back
            // when the last child window closes, would stay over the picture or the nav bar listed before them)
            if (side) Visible = (Width = n) > 0; else if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = n;
            // one the designer docked to no edge holds no bar: it takes no room, as an empty edge
            else if (n == 0) Size = Size.Empty;
        }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Fit(); }
    }
    public class StandaloneBarDockControl : BarDockControl { }

    public class BarDockControls : Collection<BarDockControl>
    {
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) Add(c); }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
    }
    public class BarManagerCategoryCollection : Collection<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] items) { foreach (var i in items) Add(i); }
    }

    public class BarManagerPropertiesBars { public bool AllowLinkLighting { get; set; } = true; }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarManagerPropertiesBars PropertiesBar { get; } = new BarManagerPropertiesBars();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Builds a MenuStrip for MainMenu, ToolStrips for the other bars and a StatusStrip for StatusBar on Form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        Control form;
        int initLevel;
        public BarManager() { Items = new BarItems(this); Bars = new Bars(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public Control Form { get { return form; } set { form = value; if (initLevel == 0) Rebuild(); } }
        public int MaxItemId { get; set; }
        public object Controller { get; set; }
        public object Images { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public Font DockWindowTabFont { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public object DockManager { get; set; }

        internal BarEditItemLink ActiveEditLink;
        /// <summary>The bar editor link being edited (the last one focused or changed).</summary>
        public BarEditItemLink ActiveEditItemLink => ActiveEditLink ?? FirstEditLink();
        BarEditItemLink FirstEditLink()
        {
            foreach (var i in Items) foreach (var l in i.links) if (l is BarEditItemLink el && el.Editor != null && el.Editor.Focused) return el;
            return new BarEditItemLink(new BarEditItem(), null);
        }

        /// <summary>Bar layout persistence is not kept (bars stay as designed).</summary>
        public void SaveLayoutToRegistry(string path) { }
        public void RestoreLayoutFromRegistry(string path) { }

        public void BeginInit() { initLevel++; }
        public void EndInit() { if (initLevel > 0) initLevel--; if (initLevel == 0) Rebuild(); }

        internal void Rebuild()
        {
            if (form == null || initLevel > 0) return;
            foreach (var b in Bars)
                if (b.Strip != null) { b.Strip.Parent?.Controls.Remove(b.Strip); b.Strip.Dispose(); b.Strip = null; }
            foreach (var i in Items) i.links.Clear();
            // Dock controls the designer did not put on the form go on it (last, so they dock outermost).
            foreach (var edge in new[] { DockStyle.Left, DockStyle.Right, DockStyle.Bottom, DockStyle.Top })
                foreach (var dc in DockControls) if (dc.Parent == null && dc.Dock == edge) form.Controls.Add(dc);
            var ordered = new List<Bar>(Bars);
            ordered.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            // Docked controls stack from the edge inward in reverse z-order, so add the innermost first.
            for (int k = ordered.Count - 1; k >= 0; k--)
            {
                var bar = ordered[k];
                if (bar.DockStyle != BarDockStyle.Bottom && bar != StatusBar) AddStrip(bar, DockStyle.Top);
            }
            for (int k = 0; k < ordered.Count; k++)
            {
                var bar = ordered[k];
                if (bar != StatusBar && bar.DockStyle == BarDockStyle.Bottom) AddStrip(bar, DockStyle.Bottom);
            }
            if (StatusBar != null) AddStrip(StatusBar, DockStyle.Bottom);
            foreach (var dc in DockControls) dc.Fit();
        }

        void AddStrip(Bar bar, DockStyle edge)
        {
            ToolStrip strip;
            if (bar == MainMenu) strip = new MenuStrip();
            else if (bar == StatusBar) strip = new StatusStrip { SizingGrip = bar.OptionsBar.DrawSizeGrip };
            else strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            strip.Text = bar.Text;
            strip.Dock = DockStyle.Top;
            if (bar.OptionsBar.MultiLine) strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            strip.Visible = bar.Visible;
            bar.Appearance.ApplyTo(strip);
            AddLinks(strip.Items, bar.LinksPersistInfo, bar == MainMenu, false);
            bar.Strip = strip;
            BarDockControl host = null;
            foreach (var dc in DockControls) if (dc.Dock == edge) host = dc;
            if (host != null) { host.Controls.Add(strip); strip.Dock = DockStyle.Top; host.Fit(); }
            else { strip.Dock = edge; form.Controls.Add(strip); }
        }

        internal void AddLinks(ToolStripItemCollection target, LinksInfo links, bool inMenu, bool dropDown)
        {
            foreach (var info in links)
            {
                var item = info.Item;
                if (item == null) continue;
                if (item.Manager == null) item.Manager = this;
                var link = item is BarEditItem be ? new BarEditItemLink(be, info) : item.MakeLink(info);
                if (info.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                if (item is BarEditItem && !dropDown)
                {
                    var lbl = new ToolStripLabel(item.Caption);
                    target.Add(lbl);
                    link.ToolItem = item.CreateToolItem(link, inMenu);
                    lbl.Tag = link.ToolItem;
                }
                else link.ToolItem = item.CreateToolItem(link, inMenu);
                target.Add(link.ToolItem);
                item.links.Add(link);
                item.UpdateToolItem(link);
            }
        }
    }

    /// <summary>Context menu of bar items (declared by one form, never filled).</summary>
    public class PopupMenu : Component
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.XtraBars.Helpers { internal static class NamespaceOfDxCore { } }

namespace DevExpress.XtraBars
{
    /// <summary>A panel of controls shown over its form on demand (ShowPopup) and hidden again (HidePopup).</summary>
    public class PopupControlContainer : Panel
    {
        public PopupControlContainer() { Visible = false; BorderStyle = BorderStyle.FixedSingle; }
        public BarManager Manager { get; set; }
        /// <summary>Shows the container with its top-left corner at a screen point, kept inside its parent.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (Parent != null)
            {
                var p = Parent.PointToClient(screenPoint);
                p.X = Math.Max(0, Math.Min(p.X, Parent.ClientSize.Width - Width));
                p.Y = Math.Max(0, Math.Min(p.Y, Parent.ClientSize.Height - Height));
                Location = p;
            }
            Visible = true;
            BringToFront();
        }
        public void HidePopup() { Visible = false; }
    }
}
