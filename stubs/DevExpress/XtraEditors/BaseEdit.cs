// Replaces DevExpress (DevExpress.XtraEditors): editor base on a WinForms Control hosting one inner control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>
    /// Editor: holds EditValue, shows it in an inner WinForms control, and raises EditValueChanging/EditValueChanged
    /// (the events live on Properties, as the editor's events are the repository item's, with the editor as sender).
    /// </summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;
        object editValue;
        bool forwardingFocus;
        Panel buttonStrip;
        /// <summary>True while the editor writes its inner control, so the inner change events are not taken as input.</summary>
        protected bool Updating;
        protected Control Inner { get; private set; }

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += PropertiesChangedHandler;
            SetStyle(ControlStyles.Selectable, true);
            // Tab moves through the inner control only; Focus() on the editor hands focus to it.
            TabStop = false;
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties => properties;
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        /// <summary>Set when the value changes; an in-place editor's host clears it and posts only a modified value.</summary>
        public bool IsModified { get; set; }

        /// <summary>Uses a shared repository item (grid and bar in-place editing).</summary>
        internal void SetProperties(RepositoryItem item)
        {
            properties.PropertiesChanged -= PropertiesChangedHandler;
            properties = item;
            properties.PropertiesChanged += PropertiesChangedHandler;
            OnPropertiesChanged();
        }

        void PropertiesChangedHandler(object sender, EventArgs e) { if (!IsDisposed) OnPropertiesChanged(); }

        protected virtual void OnPropertiesChanged()
        {
            if (Inner == null) return;
            var ap = properties.ReadOnly && properties.AppearanceReadOnly.Options.UseBackColor ? properties.AppearanceReadOnly : properties.Appearance;
            if (properties.Appearance.Font != null) Font = properties.Appearance.Font;
            if (!ap.BackColor.IsEmpty) Inner.BackColor = ap.BackColor;
            if (!properties.Appearance.ForeColor.IsEmpty) Inner.ForeColor = properties.Appearance.ForeColor;
            UpdateButtons();
            UpdateDisplay();
        }

        public event EventHandler EditValueChanged { add { properties.EditValueChanged += value; } remove { properties.EditValueChanged -= value; } }
        public event ChangingEventHandler EditValueChanging { add { properties.EditValueChanging += value; } remove { properties.EditValueChanging -= value; } }

        [Bindable(true)]
        public virtual object EditValue { get { return editValue; } set { SetEditValue(ConvertEditValue(value), true); } }

        /// <summary>Shows a value without raising the change events (a bar or grid cell handing its value to its editor).</summary>
        internal void SetEditValueSilently(object value)
        {
            editValue = ConvertEditValue(value);
            UpdateDisplay();
        }

        /// <summary>Brings a value given by code to the type the editor keeps.</summary>
        protected virtual object ConvertEditValue(object value) { return value; }

        /// <summary>Changes the value (raising EditValueChanging, which may cancel, then EditValueChanged).</summary>
        protected void SetEditValue(object value, bool updateDisplay)
        {
            if (Equals(editValue, value)) { if (updateDisplay) UpdateDisplay(); return; }
            var ch = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, ch);
            if (ch.Cancel) { UpdateDisplay(); return; }
            editValue = ch.NewValue;
            IsModified = true;
            if (updateDisplay || !Equals(value, ch.NewValue)) UpdateDisplay();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged() { properties.RaiseEditValueChanged(this, EventArgs.Empty); }

        /// <summary>Writes the value into the inner control.</summary>
        protected virtual void UpdateDisplay() { }

        public virtual string GetDisplayText() { return properties.GetDisplayText(editValue); }

        public override string Text
        {
            get { return Inner != null ? Inner.Text : base.Text; }
            set { EditValue = value; }
        }

        /// <summary>Hosts the inner control, forwarding its input and focus events as this editor's.</summary>
        protected void SetInner(Control c)
        {
            Inner = c;
            c.Dock = DockStyle.Fill;
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.GotFocus += (s, e) => { forwardingFocus = true; try { OnGotFocus(e); } finally { forwardingFocus = false; } };
            c.LostFocus += (s, e) => { forwardingFocus = true; try { OnLostFocus(e); } finally { forwardingFocus = false; } };
            c.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(c);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (!forwardingFocus && Inner != null && Inner.CanFocus) { Inner.Focus(); return; }
            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            if (!forwardingFocus && Inner != null) return;
            base.OnLostFocus(e);
        }
        public override bool Focused => base.Focused || (Inner != null && Inner.Focused);

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); UpdateDisplay(); }

        /// <summary>Shows the repository item's buttons (drop-down kinds excepted where the inner control has its own).</summary>
        protected virtual bool ShowsDropDownButton => true;
        string shownButtons;
        void UpdateButtons()
        {
            var be = properties as RepositoryItemButtonEdit;
            // Rebuilt only when the buttons change (a click handler may change other properties).
            string key = "";
            if (be != null) foreach (var b in be.Buttons) key += b.GetHashCode() + ":" + b.Visible + b.Enabled + b.Caption + ";";
            if (key == shownButtons) return;
            shownButtons = key;
            if (buttonStrip != null) { Controls.Remove(buttonStrip); buttonStrip.Dispose(); buttonStrip = null; }
            if (be == null) return;
            var strip = new Panel { Dock = DockStyle.Right, Width = 0 };
            foreach (var b in be.Buttons)
            {
                if (!b.Visible) continue;
                if (!ShowsDropDownButton && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown)) continue;
                var eb = b;
                var btn = new Button { Dock = DockStyle.Right, Enabled = b.Enabled, FlatStyle = FlatStyle.Flat, Image = b.Image, TabStop = false };
                if (b.Image == null) btn.Text = b.DisplayText;
                btn.Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(btn.Text, Font).Width + 8);
                btn.Click += (s, e) => PerformButtonClick(eb);
                strip.Controls.Add(btn);
                strip.Width += btn.Width;
            }
            if (strip.Width == 0) { strip.Dispose(); return; }
            buttonStrip = strip;
            Controls.Add(strip);
            strip.SendToBack();
        }

        /// <summary>Raises ButtonClick for a button of Properties.Buttons.</summary>
        public void PerformButtonClick(EditorButton button)
        {
            var be = properties as RepositoryItemButtonEdit;
            if (be != null && !properties.ReadOnly) be.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) properties.PropertiesChanged -= PropertiesChangedHandler;
            base.Dispose(disposing);
        }
    }
}
