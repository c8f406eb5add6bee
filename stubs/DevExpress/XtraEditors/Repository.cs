// Replaces DevExpress (DevExpress.XtraEditors.Repository): editor settings shared by standalone editors,
// grid in-place editors (CreateEditor, GetDisplayText) and bar edit items.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public string Name { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool Editable => !ReadOnly;
        public string NullText { get; set; } = "";
        /// <summary>The standalone editor these settings belong to (null for a grid/bar repository item).</summary>
        public BaseEdit OwnerEdit { get; internal set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        /// <summary>Raised when an editor made from these settings (in a grid cell or on a bar) is clicked.</summary>
        public event EventHandler Click;
        /// <summary>Raised when a setting that changes what the editor shows is set.</summary>
        public event EventHandler PropertiesChanged;

        public RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }

        protected internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }

        /// <summary>The text shown for a value when it is not being edited.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            return DisplayFormat.GetDisplayText(editValue);
        }

        /// <summary>Makes a standalone editor that uses these settings (for in-place editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var e = CreateEditorCore();
            e.SetProperties(this);
            e.Click += (s, a) => Click?.Invoke(s, a);
            return e;
        }
        protected virtual BaseEdit CreateEditorCore() { return new TextEdit(); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }
    }

    public class RepositoryItemCollection : NotifyingCollection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public bool ValidateOnEnterKey { get; set; }
        protected override BaseEdit CreateEditorCore() { return new TextEdit(); }

        /// <summary>Turns typed text into the value: a number for a numeric mask, otherwise the text.</summary>
        public virtual object ParseEditText(string text)
        {
            if (Mask.MaskType == MaskType.Numeric || EditFormat.FormatType == FormatType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return d;
            }
            return text;
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        protected override BaseEdit CreateEditorCore() { return new MemoEdit(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public bool HideSelection { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public event ButtonPressedEventHandler ButtonClick;
        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        protected override BaseEdit CreateEditorCore() { return new ButtonEdit(); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public event CloseUpEventHandler CloseUp;
        protected internal virtual void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public event EventHandler SelectedValueChanged;
        public event EventHandler SelectedIndexChanged;
        protected internal void RaiseSelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChanged?.Invoke(sender, e);
            SelectedValueChanged?.Invoke(sender, e);
        }
        protected override BaseEdit CreateEditorCore() { return new ComboBoxEdit(); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; EditFormat.FormatString = value; DisplayFormat.FormatString = value; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = EditFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = EditFormat.FormatString = "d";
        }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeaderHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceWeekNumber { get; } = new AppearanceObject();
        protected override BaseEdit CreateEditorCore() { return new DateEdit(); }

        /// <summary>The date format for the editor: the edit mask or format string when given, else the short date.</summary>
        internal string DateFormat
        {
            get
            {
                string f = !string.IsNullOrEmpty(Mask.EditMask) ? Mask.EditMask : EditFormat.FormatString;
                if (string.IsNullOrEmpty(f) || f == "d") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                if (f == "g") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
                if (f == "G") return CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
                return f;
            }
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; DevExpress.Data.BindingSourceChain.Watch(value); OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>The rows of the data source (DataRowView, or the list's objects).</summary>
        public IList GetRows()
        {
            object ds = dataSource;
            if (ds is DataSet set) ds = set.Tables.Count > 0 ? set.Tables[0] : null;
            if (ds is IListSource ls) return ls.GetList();
            return ds as IList;
        }

        public static object GetFieldValue(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            var p = TypeDescriptor.GetProperties(row).Find(field, true);
            return p?.GetValue(row);
        }

        public int FindRowIndexByValue(object value)
        {
            var rows = GetRows();
            if (rows == null || value == null || value is DBNull) return -1;
            for (int i = 0; i < rows.Count; i++)
                if (ValuesEqual(GetFieldValue(rows[i], ValueMember), value)) return i;
            return -1;
        }

        internal static bool ValuesEqual(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull;
            if (b == null || b is DBNull) return false;
            if (a.Equals(b)) return true;
            try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return a.ToString() == b.ToString(); }
        }

        public object GetRowByKeyValue(object value)
        {
            int i = FindRowIndexByValue(value);
            return i < 0 ? null : GetRows()[i];
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            var row = GetRowByKeyValue(editValue);
            if (row == null) return GetRows() == null ? base.GetDisplayText(editValue) : (NullText ?? "");
            return Convert.ToString(GetFieldValue(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { NullText = "[EditValue is null]"; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public BestFitMode BestFitMode { get; set; }
        protected override BaseEdit CreateEditorCore() { return new LookUpEdit(); }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        protected override BaseEdit CreateEditorCore() { return new GridLookUpEdit(); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemLookUpEditBase
    {
        readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        System.Collections.Generic.HashSet<string> lastChecked = new System.Collections.Generic.HashSet<string>();
        public RepositoryItemCheckedComboBoxEdit() { items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        /// <summary>The items; with a data source they are its rows (value and display member), keeping their checks.</summary>
        public CheckedListBoxItemCollection Items { get { SyncItemsFromDataSource(); return items; } }
        public char SeparatorChar { get; set; } = ',';

        static string Key(object v) { return Convert.ToString(v, CultureInfo.InvariantCulture).Trim(); }

        void SyncItemsFromDataSource()
        {
            var rows = DataSource == null ? null : GetRows();
            if (rows == null) return;
            var list = new System.Collections.Generic.List<CheckedListBoxItem>();
            foreach (var r in rows)
            {
                var v = GetFieldValue(r, ValueMember);
                CheckedListBoxItem was = null;
                foreach (var o in items) if (ValuesEqual(o.Value, v)) { was = o; break; }
                list.Add(new CheckedListBoxItem(v, Convert.ToString(GetFieldValue(r, DisplayMember)),
                    was?.CheckState ?? (lastChecked.Contains(Key(v)) ? CheckState.Checked : CheckState.Unchecked)));
            }
            items.ReplaceSilently(list);
        }

        System.Collections.Generic.HashSet<string> Parse(object editValue)
        {
            var set = new System.Collections.Generic.HashSet<string>();
            if (editValue == null || editValue is DBNull) return set;
            foreach (var p in Convert.ToString(editValue, CultureInfo.InvariantCulture).Split(SeparatorChar)) if (p.Trim() != "") set.Add(p.Trim());
            return set;
        }

        /// <summary>The checked values joined with the separator (the editor's EditValue).</summary>
        internal string GetCheckedValuesText()
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (var i in Items) if (i.CheckState == CheckState.Checked) parts.Add(Key(i.Value));
            return string.Join(SeparatorChar + " ", parts);
        }

        /// <summary>Checks the items whose values an EditValue lists.</summary>
        internal void SetCheckedValuesText(object editValue)
        {
            lastChecked = Parse(editValue);
            foreach (var i in Items) i.CheckState = lastChecked.Contains(Key(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
        }

        public override string GetDisplayText(object editValue)
        {
            var set = Parse(editValue);
            if (set.Count == 0) return NullText ?? "";
            var parts = new System.Collections.Generic.List<string>();
            foreach (var i in Items) if (set.Contains(Key(i.Value))) parts.Add(i.ToString());
            return parts.Count > 0 ? string.Join(SeparatorChar + " ", parts) : Convert.ToString(editValue);
        }
        protected override BaseEdit CreateEditorCore() { return new CheckedComboBoxEdit(); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get; set; } = -1;
        public StyleIndeterminate NullStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public event EventHandler CheckedChanged;
        protected internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }
        public bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (Equals(value, ValueChecked)) return true;
            if (value is bool b) return b;
            if (value is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            try { return Convert.ToDecimal(value) != 0; } catch { return false; }
        }
        public override string GetDisplayText(object editValue) { return IsChecked(editValue) ? "Checked" : "Unchecked"; }
        protected override BaseEdit CreateEditorCore() { return new CheckEdit(); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public override object ParseEditText(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m;
        }
        protected override BaseEdit CreateEditorCore() { return new SpinEdit(); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public override object ParseEditText(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m;
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool StoreColorAsInteger { get; set; }
        public override string GetDisplayText(object editValue)
        {
            if (editValue is int argb) return ColorTranslator.ToHtml(Color.FromArgb(argb));
            if (editValue is Color c) return c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c);
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemFontEdit : RepositoryItemPopupBase { }
    public class RepositoryItemImageEdit : RepositoryItemPopupBase
    {
        public override string GetDisplayText(object editValue) { return editValue == null || editValue is DBNull ? "" : "(Image)"; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureBoxSizeMode SizeMode { get; set; } = PictureBoxSizeMode.Zoom;
        public override string GetDisplayText(object editValue) { return ""; }
        protected override BaseEdit CreateEditorCore() { return new PictureEdit(); }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int maximum = 100, minimum;
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Step { get; set; } = 10;
        protected override BaseEdit CreateEditorCore() { return new ProgressBarControl(); }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        bool stopped;
        public bool Stopped { get { return stopped; } set { stopped = value; OnPropertiesChanged(); } }
        protected override BaseEdit CreateEditorCore() { return new MarqueeProgressBarControl(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public override string GetDisplayText(object editValue)
        {
            foreach (var i in Items) if (RepositoryItemLookUpEditBase.ValuesEqual(i.Value, editValue)) return i.Description;
            return base.GetDisplayText(editValue);
        }
        protected override BaseEdit CreateEditorCore() { return new RadioGroup(); }
    }
}
