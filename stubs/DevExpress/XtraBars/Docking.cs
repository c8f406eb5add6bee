// Replaces DevExpress (DevExpress.XtraBars.Docking): dock panels become panels docked on the manager's form.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockPanelOptions { public bool ShowCloseButton { get; set; } = true; }

    public class ControlContainer : Panel { public ControlContainer() { Dock = DockStyle.Fill; } }

    public class DockPanel : Panel
    {
        DockingStyle dock;
        public DockPanel() { Width = 200; }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }
    }

    public class RootPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
    }

    public class TopZIndexControlsCollection : Collection<string>
    {
        public void AddRange(string[] names) { foreach (var n in names) Add(n); }
    }

    /// <summary>Puts its root panels on Form (after BarManager's dock controls, so bars stay outermost).</summary>
    public class DockManager : Component, ISupportInitialize
    {
        Control form;
        int initLevel;
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public Control Form { get { return form; } set { form = value; if (initLevel == 0) Attach(); } }
        public RootPanelCollection RootPanels { get; } = new RootPanelCollection();
        public TopZIndexControlsCollection TopZIndexControls { get; } = new TopZIndexControlsCollection();
        void Attach()
        {
            if (form == null) return;
            foreach (var p in RootPanels)
            {
                if (p.Parent == form) continue;
                form.Controls.Add(p);
                // Docked controls are laid out from the last in the list: put the panel inside the bar areas.
                int firstBarDock = form.Controls.Count;
                for (int i = 0; i < form.Controls.Count; i++) if (form.Controls[i] is BarDockControl) { firstBarDock = i; break; }
                form.Controls.SetChildIndex(p, Math.Min(firstBarDock, form.Controls.Count - 1));
            }
        }
        public void BeginInit() { initLevel++; }
        public void EndInit() { if (--initLevel <= 0) { initLevel = 0; Attach(); } }
    }
}
