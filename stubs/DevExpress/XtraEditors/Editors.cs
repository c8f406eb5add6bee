// Replaces DevExpress (DevExpress.XtraEditors): the data editors, each over a WinForms control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Text editor: shows the value with DisplayFormat, edits it with EditFormat, parses typed text back.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox TextBox;
        bool editing;
        public TextEdit()
        {
            TextBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            SetInner(TextBox);
            TextBox.TextChanged += (s, e) => { if (!Updating) SetEditValue(Properties.ParseEditText(TextBox.Text), false); };
            TextBox.Enter += (s, e) => { editing = true; UpdateDisplay(); };
            TextBox.Leave += (s, e) => { editing = false; UpdateDisplay(); };
            TextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey) UpdateDisplay(); };
            TextBox.KeyPress += (s, e) =>
            {
                // A numeric mask takes digits, signs and separators only.
                if (Properties.Mask.MaskType != DevExpress.XtraEditors.Mask.MaskType.Numeric || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)) return;
                var nf = CultureInfo.CurrentCulture.NumberFormat;
                string c = e.KeyChar.ToString();
                if (c != nf.NumberDecimalSeparator && c != nf.NumberGroupSeparator && c != nf.NegativeSign) e.Handled = true;
            };
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override void OnPropertiesChanged()
        {
            if (TextBox == null) return;
            TextBox.ReadOnly = Properties.ReadOnly || (Properties as RepositoryItemButtonEdit)?.TextEditStyle == TextEditStyles.DisableTextEditor;
            TextBox.Visible = (Properties as RepositoryItemButtonEdit)?.TextEditStyle != TextEditStyles.HideTextEditor;
            TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            var h = Properties.Appearance.TextOptions.HAlignment;
            TextBox.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            if (TextBox == null) return;
            string text;
            var v = EditValue;
            if (editing && !Properties.ReadOnly)
                text = v == null || v is DBNull ? "" : (Properties.EditFormat.FormatType != FormatType.None ? Properties.EditFormat.GetDisplayText(v) : Convert.ToString(v, CultureInfo.CurrentCulture));
            else
                text = Properties.GetDisplayText(v);
            if (TextBox.Text == text) return;
            Updating = true;
            try { TextBox.Text = text; } finally { Updating = false; }
        }

        public override string Text { get { return TextBox.Text; } set { EditValue = Properties.ParseEditText(value); } }
        public void SelectAll() { TextBox.SelectAll(); }
        public int SelectionStart { get { return TextBox.SelectionStart; } set { TextBox.SelectionStart = value; } }
        public string SelectedText { get { return TextBox.SelectedText; } set { TextBox.SelectedText = value; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { TextBox.Multiline = true; TextBox.AcceptsReturn = true; TextBox.ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class ButtonEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
    }

    /// <summary>Combo box editor: EditValue is the chosen item (or the typed text when the text editor is enabled).</summary>
    public class ComboBoxEdit : BaseEdit
    {
        protected readonly ComboBox Combo;
        public ComboBoxEdit()
        {
            Combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            SetInner(Combo);
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Updating) return;
                SetEditValue(Combo.SelectedIndex >= 0 ? Combo.SelectedItem : (object)Combo.Text, false);
            };
            Combo.TextChanged += (s, e) => { if (!Updating && Combo.DropDownStyle == ComboBoxStyle.DropDown && Combo.SelectedIndex < 0) SetEditValue(Combo.Text, false); };
            Combo.DropDownClosed += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue));
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override bool ShowsDropDownButton => false;
        public event EventHandler SelectedIndexChanged { add { Properties.SelectedIndexChanged += value; } remove { Properties.SelectedIndexChanged -= value; } }

        protected override void OnPropertiesChanged()
        {
            if (Combo == null) return;
            Updating = true;
            try
            {
                Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                Combo.Enabled = !Properties.ReadOnly;
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var i in Properties.Items) Combo.Items.Add(i ?? "");
                Combo.EndUpdate();
            }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            if (Combo == null || IsDisposed) return;   // a disposed editor still keeps the value the code gives it
            Updating = true;
            try
            {
                int idx = IndexOf(EditValue);
                Combo.SelectedIndex = idx;
                if (idx < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = Properties.GetDisplayText(EditValue);
            }
            finally { Updating = false; }
        }

        int lastIndex = -1;
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
        }

        int IndexOf(object v)
        {
            if (v == null || v is DBNull) return -1;
            for (int i = 0; i < Properties.Items.Count; i++)
                if (Equals(Properties.Items[i], v) || Convert.ToString(Properties.Items[i]) == Convert.ToString(v)) return i;
            return -1;
        }

        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public override string Text
        {
            get { return Combo.SelectedIndex >= 0 || Combo.DropDownStyle == ComboBoxStyle.DropDown ? Combo.Text : GetDisplayText(); }
            set { EditValue = value; }
        }
    }

    /// <summary>Lookup editor: lists the data source's DisplayMember, keeps the ValueMember value as EditValue.</summary>
    public class LookUpEdit : BaseEdit
    {
        protected readonly ComboBox Combo;
        IBindingList hookedList;
        public LookUpEdit()
        {
            Combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            SetInner(Combo);
            Combo.SelectedIndexChanged += (s, e) =>
            {
                if (Updating) return;
                var rows = Lookup.GetRows();
                SetEditValue(rows != null && Combo.SelectedIndex >= 0 && Combo.SelectedIndex < rows.Count
                    ? RepositoryItemLookUpEditBase.GetFieldValue(rows[Combo.SelectedIndex], Lookup.ValueMember) : null, false);
            };
            Combo.DropDownClosed += (s, e) => Lookup.RaiseCloseUp(this, new CloseUpEventArgs(EditValue));
            Combo.DropDown += (s, e) => EnsureFilled();
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties => base.Properties as RepositoryItemLookUpEdit;
        RepositoryItemLookUpEditBase Lookup => (RepositoryItemLookUpEditBase)base.Properties;
        protected override bool ShowsDropDownButton => false;

        protected override void OnPropertiesChanged()
        {
            if (Combo == null) return;
            var list = (Lookup.DataSource as IListSource)?.GetList() as IBindingList ?? Lookup.DataSource as IBindingList;
            if (list != hookedList)
            {
                if (hookedList != null) hookedList.ListChanged -= ListChanged;
                hookedList = list;
                if (hookedList != null) hookedList.ListChanged += ListChanged;
            }
            Combo.Enabled = !Lookup.ReadOnly;
            FillItems();
            base.OnPropertiesChanged();
        }

        bool dirty;
        /// <summary>List changes (a Fill adds rows one by one) are gathered and the list refilled once.</summary>
        void ListChanged(object sender, ListChangedEventArgs e)
        {
            if (IsDisposed || dirty) return;
            dirty = true;
            if (IsHandleCreated) BeginInvoke((MethodInvoker)EnsureFilled);
        }
        void EnsureFilled() { if (dirty && !IsDisposed) { FillItems(); UpdateDisplay(); } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); EnsureFilled(); }

        void FillItems()
        {
            dirty = false;
            Updating = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                var rows = Lookup.GetRows();
                if (rows != null)
                    foreach (var r in rows) Combo.Items.Add(Convert.ToString(RepositoryItemLookUpEditBase.GetFieldValue(r, Lookup.DisplayMember)) ?? "");
                Combo.EndUpdate();
            }
            finally { Updating = false; }
        }

        protected override void UpdateDisplay()
        {
            if (Combo == null || IsDisposed) return;
            if (dirty) FillItems();
            Updating = true;
            try
            {
                int i = Lookup.FindRowIndexByValue(EditValue);
                Combo.SelectedIndex = i < Combo.Items.Count ? i : -1;
            }
            finally { Updating = false; }
        }

        public int ItemIndex
        {
            get { return Lookup.FindRowIndexByValue(EditValue); }
            set
            {
                var rows = Lookup.GetRows();
                EditValue = rows != null && value >= 0 && value < rows.Count ? RepositoryItemLookUpEditBase.GetFieldValue(rows[value], Lookup.ValueMember) : null;
            }
        }
        /// <summary>The data source row of the current value (a DataRowView for tables).</summary>
        public object GetSelectedDataRow() { return Lookup.GetRowByKeyValue(EditValue); }
        public object GetColumnValue(string fieldName) { return RepositoryItemLookUpEditBase.GetFieldValue(GetSelectedDataRow(), fieldName); }
        public override string Text
        {
            get
            {
                var row = GetSelectedDataRow();
                return row != null ? Convert.ToString(RepositoryItemLookUpEditBase.GetFieldValue(row, Lookup.DisplayMember)) : EditValue == null || EditValue is DBNull ? Lookup.NullText : "";
            }
            set
            {
                var rows = Lookup.GetRows();
                if (rows == null) return;
                foreach (var r in rows)
                    if (Convert.ToString(RepositoryItemLookUpEditBase.GetFieldValue(r, Lookup.DisplayMember)) == value)
                    { EditValue = RepositoryItemLookUpEditBase.GetFieldValue(r, Lookup.ValueMember); return; }
            }
        }
        public void ClosePopup() { Combo.DroppedDown = false; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hookedList != null) hookedList.ListChanged -= ListChanged;
            base.Dispose(disposing);
        }
    }

        public class GridLookUpEdit : LookUpEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)((BaseEdit)this).Properties;
    }

/// <summary>Checked combo: EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : BaseEdit
    {
        readonly TextBox box = new TextBox { ReadOnly = true };
        public CheckedComboBoxEdit()
        {
            SetInner(box);
            box.Click += (s, e) => ShowPopup();
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override bool ShowsDropDownButton => false;

        protected override void UpdateDisplay()
        {
            if (box == null) return;
            Properties.SetCheckedValuesText(EditValue);
            box.Text = Properties.GetDisplayText(EditValue);
        }

        /// <summary>Shows the items in a checked list; closing it takes the checks as the new value.</summary>
        public void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            var list = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, IntegralHeight = false };
            foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState == CheckState.Checked);
            var host = new ToolStripControlHost(list) { AutoSize = false, Size = new Size(Math.Max(Width, 150), Math.Min(300, 20 + 18 * Math.Max(1, list.Items.Count))) };
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(host);
            drop.Closed += (s, e) =>
            {
                for (int i = 0; i < list.Items.Count; i++) ((CheckedListBoxItem)list.Items[i]).CheckState = list.GetItemCheckState(i);
                var ce = new CloseUpEventArgs(Properties.GetCheckedValuesText());
                Properties.RaiseCloseUp(this, ce);
                if (ce.AcceptValue) EditValue = ce.Value; else UpdateDisplay();
            };
            drop.Show(this, new Point(0, Height));
        }
    }

    /// <summary>Date editor over a DateTimePicker; a null EditValue shows an empty box.</summary>
    public class DateEdit : BaseEdit
    {
        readonly DateTimePicker picker;
        public DateEdit()
        {
            picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, Value = System.DateTime.Today };
            SetInner(picker);
            picker.ValueChanged += (s, e) => { if (!Updating) SetEditValue(picker.Value, true); };
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool ShowsDropDownButton => false;

        protected override object ConvertEditValue(object value)
        {
            if (value is string s) { System.DateTime d; return System.DateTime.TryParse(s, out d) ? (object)d : null; }
            if (value is DBNull) return null;
            return value;
        }
        protected override void OnPropertiesChanged() { if (picker == null) return; picker.Enabled = !Properties.ReadOnly; base.OnPropertiesChanged(); }
        protected override void UpdateDisplay()
        {
            if (picker == null) return;
            Updating = true;
            try
            {
                if (EditValue is System.DateTime d)
                {
                    picker.CustomFormat = Properties.DateFormat;
                    if (d >= picker.MinDate && d <= picker.MaxDate) picker.Value = d;
                }
                else picker.CustomFormat = " ";
            }
            finally { Updating = false; }
        }
        public System.DateTime DateTime
        {
            get { return EditValue is System.DateTime d ? d : System.DateTime.MinValue; }
            set { EditValue = value; }
        }
        public override string Text { get { return GetDisplayText(); } set { EditValue = value; } }
    }

    /// <summary>Numeric editor over a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : BaseEdit
    {
        readonly NumericUpDown spin;
        public SpinEdit()
        {
            spin = new NumericUpDown { Minimum = -1000000000000m, Maximum = 1000000000000m, ThousandsSeparator = false };
            SetInner(spin);
            spin.ValueChanged += (s, e) => { if (!Updating) SetEditValue(spin.Value, false); };
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override bool ShowsDropDownButton => false;
        protected override object ConvertEditValue(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is string s) { decimal d; return decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m; }
            return Convert.ToDecimal(value);
        }
        protected override void OnPropertiesChanged()
        {
            if (spin == null) return;
            Updating = true;
            try
            {
                // Limits apply when MaxValue is above MinValue (both 0 means none).
                bool limits = Properties.MaxValue > Properties.MinValue;
                decimal lo = limits ? Properties.MinValue : -1000000000000m, hi = limits ? Properties.MaxValue : 1000000000000m;
                spin.Minimum = Math.Min(spin.Minimum, lo);
                spin.Maximum = hi;
                spin.Minimum = lo;
                var m = Regex.Match(Properties.DisplayFormat.FormatString ?? "", @"^[nNfF](\d+)$");
                spin.DecimalPlaces = m.Success ? int.Parse(m.Groups[1].Value) : Properties.IsFloatValue ? 2 : 0;
                spin.ReadOnly = Properties.ReadOnly;
                spin.InterceptArrowKeys = !Properties.ReadOnly;
            }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }
        protected override void UpdateDisplay()
        {
            if (spin == null) return;
            Updating = true;
            try { spin.Value = Math.Max(spin.Minimum, Math.Min(spin.Maximum, Value)); } finally { Updating = false; }
        }
        public decimal Value { get { return EditValue == null ? 0m : Convert.ToDecimal(EditValue); } set { EditValue = value; } }
        public override string Text { get { return spin.Text; } set { EditValue = value; } }
    }

    /// <summary>Check box editor; EditValue is ValueChecked/ValueUnchecked (true/false).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        public CheckEdit()
        {
            box = new CheckBox();
            SetInner(box);
            box.CheckedChanged += (s, e) =>
            {
                if (Updating) return;
                if (Properties.ReadOnly) { UpdateDisplay(); return; }
                SetEditValue(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked, false);
            };
            OnPropertiesChanged();
            UpdateDisplay();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }
        protected override bool ShowsDropDownButton => false;
        protected override object ConvertEditValue(object value) { return value is bool || value == null ? value : (object)Properties.IsChecked(value); }
        protected override void OnPropertiesChanged()
        {
            if (box == null) return;
            box.Text = Properties.Caption;
            base.OnPropertiesChanged();
        }
        protected override void UpdateDisplay()
        {
            if (box == null) return;
            Updating = true;
            try { box.Checked = Properties.IsChecked(EditValue); } finally { Updating = false; }
        }
        protected override void OnEditValueChanged()
        {
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex) o.Checked = false;
            base.OnEditValueChanged();
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }
        public bool Checked { get { return Properties.IsChecked(EditValue); } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
    }

    /// <summary>Radio buttons from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel;
        public RadioGroup()
        {
            panel = new TableLayoutPanel();
            SetInner(panel);
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override void OnPropertiesChanged()
        {
            if (panel == null) return;
            panel.SuspendLayout();
            panel.Controls.Clear();
            panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
            int n = Math.Max(1, Properties.Items.Count);
            bool across = Width >= Height * 2;
            panel.ColumnCount = across ? n : 1;
            panel.RowCount = across ? 1 : n;
            for (int i = 0; i < n; i++)
            {
                if (across) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / n));
                else panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / n));
            }
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var rb = new RadioButton { Text = item.Description, Enabled = !Properties.ReadOnly, Dock = DockStyle.Fill, AutoSize = false };
                rb.CheckedChanged += (s, e) => { if (!Updating && rb.Checked) SetEditValue(item.Value, false); };
                panel.Controls.Add(rb, across ? i : 0, across ? 0 : i);
            }
            panel.ResumeLayout();
            base.OnPropertiesChanged();
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (panel != null && panel.Controls.Count > 1 && (Width >= Height * 2) != (panel.RowCount == 1)) OnPropertiesChanged(); }
        protected override void UpdateDisplay()
        {
            if (panel == null) return;
            Updating = true;
            try
            {
                int sel = SelectedIndex;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel;
            }
            finally { Updating = false; }
        }
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (RepositoryItemLookUpEditBase.ValuesEqual(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
        public override string Text { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i].Description : ""; } set { } }
    }

    /// <summary>Picture editor; EditValue is an Image (or the bytes of one).</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox box;
        public PictureEdit() { box = new PictureBox(); SetInner(box); OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override void OnPropertiesChanged() { if (box == null) return; box.SizeMode = Properties.SizeMode; base.OnPropertiesChanged(); }
        protected override void UpdateDisplay()
        {
            if (box == null) return;
            var v = EditValue;
            if (v is byte[] bytes && bytes.Length > 0) { try { box.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { box.Image = null; } }
            else box.Image = v as Image;
        }
        public Image Image { get { return box.Image; } set { EditValue = value; } }
    }

    public class ProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;
        public ProgressBarControl() { bar = new ProgressBar(); SetInner(bar); OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override object ConvertEditValue(object value) { return value == null || value is DBNull ? 0 : Convert.ToInt32(value); }
        protected override void OnPropertiesChanged()
        {
            if (bar == null) return;
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            base.OnPropertiesChanged();
        }
        protected override void UpdateDisplay() { if (bar != null) bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position)); }
        public int Position { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }
        public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        readonly ProgressBar bar;
        public MarqueeProgressBarControl() { bar = new ProgressBar { Style = ProgressBarStyle.Marquee }; SetInner(bar); OnPropertiesChanged(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
        protected override void OnPropertiesChanged()
        {
            if (bar == null) return;
            bar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            base.OnPropertiesChanged();
        }
        public override string Text { get { return Convert.ToString(EditValue); } set { EditValue = value; } }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Time editor over a DateTimePicker in time format; EditValue and Time are a DateTime.</summary>
    public class TimeEdit : BaseEdit
    {
        readonly DateTimePicker picker;
        public TimeEdit()
        {
            picker = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
            SetInner(picker);
            picker.ValueChanged += (s, e) => { if (!Updating) SetEditValue(picker.Value, false); };
            OnPropertiesChanged();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override bool ShowsDropDownButton => false;
        protected override void OnPropertiesChanged()
        {
            if (picker == null) return;
            if (!string.IsNullOrEmpty(Properties.EditMask)) { picker.Format = DateTimePickerFormat.Custom; picker.CustomFormat = Properties.EditMask; }
            picker.Enabled = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }
        protected override void UpdateDisplay()
        {
            if (picker == null || !(EditValue is System.DateTime d) || d < picker.MinDate || d > picker.MaxDate) return;
            Updating = true;
            try { picker.Value = d; } finally { Updating = false; }
        }
        public System.DateTime Time
        {
            get { return EditValue is System.DateTime d ? d : System.DateTime.MinValue; }
            set { EditValue = value; }
        }
    }
}
