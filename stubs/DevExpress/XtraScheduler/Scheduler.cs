// Replaces DevExpress XtraScheduler: a SchedulerControl that lists the appointments of its
// storage (rows of a data source read through field mappings) for the visible period, and the
// date navigator and ribbon view items that drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, Gantt, Agenda }
    public enum AppointmentStatusType { Free, Tentative, Busy, OutOfOffice, WorkingElsewhere, Custom }

    public class AppointmentLabel
    {
        public AppointmentLabel(Color color, string displayName, string menuCaption) { Color = color; DisplayName = displayName; MenuCaption = menuCaption; }
        public Color Color { get; private set; }
        public string DisplayName { get; private set; }
        public string MenuCaption { get; private set; }
    }
    public class AppointmentLabelCollection : List<AppointmentLabel> { }

    public class AppointmentStatus
    {
        public AppointmentStatus(AppointmentStatusType type, Color color, string displayName, string menuCaption) { Type = type; Color = color; DisplayName = displayName; MenuCaption = menuCaption; }
        public AppointmentStatusType Type { get; private set; }
        public Color Color { get; private set; }
        public string DisplayName { get; private set; }
        public string MenuCaption { get; private set; }
    }
    public class AppointmentStatusCollection : List<AppointmentStatus> { }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; private set; }
        public string Member { get; private set; }
    }
    public class AppointmentCustomFieldMappingCollection : List<AppointmentCustomFieldMapping> { }

    public class AppointmentMappings
    {
        public string AllDay { get; set; } public string Description { get; set; } public string End { get; set; } public string Label { get; set; }
        public string Location { get; set; } public string RecurrenceInfo { get; set; } public string ReminderInfo { get; set; } public string Start { get; set; }
        public string Status { get; set; } public string Subject { get; set; } public string Type { get; set; } public string ResourceId { get; set; }
    }
    public class ResourceMappings { public string Caption { get; set; } public string Id { get; set; } }

    /// <summary>Custom fields of an appointment, read and written through the storage's custom field mappings.</summary>
    public class CustomFieldCollection
    {
        readonly PersistentObject owner;
        readonly Dictionary<string, object> own = new Dictionary<string, object>();
        internal CustomFieldCollection(PersistentObject owner) { this.owner = owner; }
        public object this[string name]
        {
            get { string m = owner.CustomMember(name); return m != null ? owner.Get(m) : (own.TryGetValue(name, out var v) ? v : null); }
            set { string m = owner.CustomMember(name); if (m != null) owner.Set(m, value); else own[name] = value; }
        }
    }

    /// <summary>An object of a storage that stands for one row of its data source.</summary>
    public class PersistentObject
    {
        internal readonly object Row;
        internal readonly AppointmentStorage Storage;
        internal PersistentObject(AppointmentStorage storage, object row) { Storage = storage; Row = row; CustomFields = new CustomFieldCollection(this); }
        public CustomFieldCollection CustomFields { get; private set; }
        internal string CustomMember(string name) { return Storage.CustomFieldMappings.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase))?.Member; }
        internal object Get(string member)
        {
            if (string.IsNullOrEmpty(member) || Row == null) return null;
            var p = TypeDescriptor.GetProperties(Row).Find(member, true);
            object v = p?.GetValue(Row);
            return v is DBNull ? null : v;
        }
        internal void Set(string member, object value)
        {
            if (string.IsNullOrEmpty(member) || Row == null) return;
            var p = TypeDescriptor.GetProperties(Row).Find(member, true);
            if (p != null) p.SetValue(Row, value ?? DBNull.Value);
        }
    }

    public class Appointment : PersistentObject
    {
        internal Appointment(AppointmentStorage storage, object row) : base(storage, row) { }
        AppointmentMappings M { get { return Storage.Mappings; } }
        public DateTime Start { get { return Get(M.Start) is DateTime d ? d : DateTime.MinValue; } set { Set(M.Start, value); } }
        public DateTime End { get { return Get(M.End) is DateTime d ? d : Start; } set { Set(M.End, value); } }
        public string Subject { get { return Convert.ToString(Get(M.Subject)); } set { Set(M.Subject, value); } }
        public string Description { get { return Convert.ToString(Get(M.Description)); } set { Set(M.Description, value); } }
        public string Location { get { return Convert.ToString(Get(M.Location)); } set { Set(M.Location, value); } }
        public bool AllDay { get { return Get(M.AllDay) is bool b && b; } set { Set(M.AllDay, value); } }
        public int LabelId { get { try { return Convert.ToInt32(Get(M.Label) ?? 0); } catch (Exception) { return 0; } } set { Set(M.Label, value); } }
        public int StatusId { get { try { return Convert.ToInt32(Get(M.Status) ?? 0); } catch (Exception) { return 0; } } set { Set(M.Status, value); } }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; private set; }
    }
    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; private set; }
    }
    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);

    public class AppointmentStorage
    {
        object dataSource;
        internal SchedulerStorage Owner;
        public object DataSource { get { return dataSource; } set { if (dataSource is IBindingList o) o.ListChanged -= OnListChanged; dataSource = value; if (value is IBindingList n) n.ListChanged += OnListChanged; Owner?.RaiseChanged(); } }
        public AppointmentMappings Mappings { get; } = new AppointmentMappings();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public bool ResourceSharing { get; set; }
        internal IList List { get { return dataSource == null ? null : ListBindingHelper.GetList(dataSource, "") as IList; } }
        public int Count { get { return List?.Count ?? 0; } }
        public Appointment this[int index] { get { return new Appointment(this, List[index]); } }
        public IEnumerable<Appointment> Items { get { var l = List; if (l != null) for (int i = 0; i < l.Count; i++) yield return new Appointment(this, l[i]); } }
        void OnListChanged(object sender, ListChangedEventArgs e) { Owner?.RaiseChanged(); }

        /// <summary>Adds a row to the data source for a new appointment.</summary>
        internal Appointment CreateAppointment(DateTime start, DateTime end, string subject)
        {
            if (!(List is IBindingList bl) || !bl.AllowNew) return null;
            object row = bl.AddNew();
            return new Appointment(this, row) { Start = start, End = end, Subject = subject };
        }
    }

    public class ResourceStorage { public ResourceMappings Mappings { get; } = new ResourceMappings(); public object DataSource { get; set; } }

    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage() { Appointments = new AppointmentStorage { Owner = this }; }
        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }
        public AppointmentStorage Appointments { get; private set; }
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsDeleted;
        internal event EventHandler DataChanged;
        internal void RaiseChanged() { DataChanged?.Invoke(this, EventArgs.Empty); }
        internal void OnInserted(Appointment a) { AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(new[] { a })); }
        internal void OnChanged(Appointment a) { AppointmentsChanged?.Invoke(this, new PersistentObjectsEventArgs(new[] { a })); }
        internal void OnDeleted(Appointment a) { AppointmentsDeleted?.Invoke(this, new PersistentObjectsEventArgs(new[] { a })); }
        public void BeginInit() { }
        public void EndInit() { RaiseChanged(); }
    }

    public class TimeRulerTimeZone
    {
        public TimeSpan DaylightBias { get; set; } public DateTime DaylightDate { get; set; } public string DaylightZoneName { get; set; } public string DisplayName { get; set; }
        public DateTime StandardDate { get; set; } public string StandardZoneName { get; set; } public TimeSpan UtcOffset { get; set; }
    }
    public class TimeRuler { public TimeRulerTimeZone TimeZone { get; } = new TimeRulerTimeZone(); public bool UseClientTimeZone { get; set; } = true; }
    public class TimeRulerCollection : List<TimeRuler> { }
    public class DayView { public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection(); }
    public class WorkWeekView : DayView { }
    public class SchedulerViewRepository { public DayView DayView { get; } = new DayView(); public WorkWeekView WorkWeekView { get; } = new WorkWeekView(); }

    /// <summary>Lists the appointments that fall in the visible period (one day, work week, week, month).</summary>
    public class SchedulerControl : UserControl, ISupportInitialize
    {
        readonly DataGridView list;
        SchedulerStorage storage;
        SchedulerViewType viewType = SchedulerViewType.Day;
        DateTime start = DateTime.Today;
        int initCount;

        public SchedulerControl()
        {
            list = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            list.Columns.Add("start", "Start"); list.Columns.Add("end", "End"); list.Columns.Add("subject", "Subject"); list.Columns.Add("location", "Location"); list.Columns.Add("label", "Label");
            Controls.Add(list);
            list.DoubleClick += (s, e) => { if (list.CurrentRow == null || list.Rows.Count == 0) NewAppointment(); };
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) DeleteSelected(); else if (e.KeyCode == Keys.Insert) NewAppointment(); };
        }

        public SchedulerStorage Storage
        {
            get { return storage; }
            set { if (storage != null) storage.DataChanged -= OnDataChanged; storage = value; if (value != null) value.DataChanged += OnDataChanged; RefreshData(); }
        }
        public SchedulerViewType ActiveViewType { get { return viewType; } set { viewType = value; RefreshData(); } }
        public DateTime Start { get { return start; } set { start = value.Date; RefreshData(); } }
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public object MenuManager { get; set; }
        public event AppointmentEventHandler InitNewAppointment;

        public void GoToToday() { Start = DateTime.Today; }

        /// <summary>The visible period of the active view.</summary>
        public DateTime PeriodStart
        {
            get
            {
                switch (viewType)
                {
                    case SchedulerViewType.Week: case SchedulerViewType.WorkWeek: return start.AddDays(-(((int)start.DayOfWeek + 6) % 7));
                    case SchedulerViewType.Month: return new DateTime(start.Year, start.Month, 1);
                    default: return start;
                }
            }
        }
        public DateTime PeriodEnd
        {
            get
            {
                switch (viewType)
                {
                    case SchedulerViewType.Week: case SchedulerViewType.Timeline: return PeriodStart.AddDays(7);
                    case SchedulerViewType.WorkWeek: return PeriodStart.AddDays(5);
                    case SchedulerViewType.Month: return PeriodStart.AddMonths(1);
                    default: return PeriodStart.AddDays(1);
                }
            }
        }

        /// <summary>Moves the visible period one step back (-1) or forward (+1).</summary>
        internal void Navigate(int step)
        {
            switch (viewType)
            {
                case SchedulerViewType.Month: Start = PeriodStart.AddMonths(step); break;
                case SchedulerViewType.Day: Start = start.AddDays(step); break;
                default: Start = PeriodStart.AddDays(7 * step); break;
            }
        }

        /// <summary>The appointments that overlap the visible period, by start.</summary>
        public IList<Appointment> VisibleAppointments
        {
            get
            {
                if (storage == null) return new List<Appointment>();
                DateTime a = PeriodStart, b = PeriodEnd;
                return storage.Appointments.Items.Where(x => x.Start < b && (x.End > a || x.Start >= a)).OrderBy(x => x.Start).ToList();
            }
        }

        void OnDataChanged(object sender, EventArgs e) { RefreshData(); }

        public void RefreshData()
        {
            if (initCount > 0) return;
            list.Rows.Clear();
            if (storage == null) return;
            var labels = storage.Appointments.Labels;
            foreach (var a in VisibleAppointments)
            {
                int i = list.Rows.Add(a.Start.ToString("g"), a.End.ToString("g"), a.Subject, a.Location, a.LabelId >= 0 && a.LabelId < labels.Count ? labels[a.LabelId].DisplayName : "");
                list.Rows[i].Tag = a;
                if (a.LabelId > 0 && a.LabelId < labels.Count) list.Rows[i].DefaultCellStyle.BackColor = labels[a.LabelId].Color;
            }
        }

        void NewAppointment()
        {
            if (storage == null) return;
            DateTime s = PeriodStart.Date.AddHours(9);
            var a = storage.Appointments.CreateAppointment(s, s.AddHours(1), "");
            if (a == null) return;
            InitNewAppointment?.Invoke(this, new AppointmentEventArgs(a));
            (a.Row as IEditableObject)?.EndEdit();
            storage.OnInserted(a);
            RefreshData();
        }

        void DeleteSelected()
        {
            if (storage == null || list.CurrentRow?.Tag is not Appointment a) return;
            var l = storage.Appointments.List;
            int i = l?.IndexOf(a.Row) ?? -1;
            if (i < 0) return;
            l.RemoveAt(i);
            storage.OnDeleted(a);
            RefreshData();
        }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount == 0) RefreshData(); }
    }

    /// <summary>A month calendar that moves its scheduler to the chosen date.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        SchedulerControl scheduler;
        public DateNavigator() { MaxSelectionCount = 42; DateChanged += (s, e) => { if (scheduler != null) scheduler.Start = SelectionStart; EditDateModified?.Invoke(this, EventArgs.Empty); }; }
        public SchedulerControl SchedulerControl { get { return scheduler; } set { scheduler = value; } }
        public DateTime? HotDate { get; set; }
        public event EventHandler EditDateModified;
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    public class ViewSelectorItem : BarCheckItem
    {
        SchedulerViewType viewType;
        public SchedulerViewType SchedulerViewType { get { return viewType; } set { viewType = value; if (Caption == "") Caption = value.ToString(); } }
    }
    public class ViewNavigatorBackwardItem : BarButtonItem { public ViewNavigatorBackwardItem() { Caption = "Backward"; } }
    public class ViewNavigatorForwardItem : BarButtonItem { public ViewNavigatorForwardItem() { Caption = "Forward"; } }
    public class ViewNavigatorTodayItem : BarButtonItem { public ViewNavigatorTodayItem() { Caption = "Today"; } }
    public class ViewNavigatorZoomInItem : BarButtonItem { public ViewNavigatorZoomInItem() { Caption = "Zoom In"; } }
    public class ViewNavigatorZoomOutItem : BarButtonItem { public ViewNavigatorZoomOutItem() { Caption = "Zoom Out"; } }
    public class ViewSelectorRibbonPageGroup : RibbonPageGroup { }
    public class ViewNavigatorRibbonPageGroup : RibbonPageGroup { }
    public class RepositoryItemMonth : DevExpress.XtraEditors.Repository.RepositoryItemComboBox { }

    /// <summary>Connects the ribbon's view and navigation items to a scheduler.</summary>
    public class RibbonViewSelector : Component, ISupportInitialize
    {
        readonly HashSet<BarItem> hooked = new HashSet<BarItem>();
        RibbonControl ribbon; SchedulerControl scheduler;
        public RibbonViewSelector() { }
        public RibbonViewSelector(IContainer container) : this() { container?.Add(this); }
        public RibbonControl RibbonControl { get { return ribbon; } set { ribbon = value; Hook(); } }
        public SchedulerControl SchedulerControl { get { return scheduler; } set { scheduler = value; Hook(); } }
        public string TargetRibbonPageName { get; set; }
        public void BeginInit() { }
        public void EndInit() { Hook(); }

        void Hook()
        {
            if (ribbon == null || scheduler == null) return;
            foreach (var item in ribbon.Items)
            {
                if (hooked.Contains(item)) continue;
                var i = item;
                if (i is ViewSelectorItem v) i.ItemClick += (s, e) => { if (scheduler != null) scheduler.ActiveViewType = v.SchedulerViewType; };
                else if (i is ViewNavigatorBackwardItem) i.ItemClick += (s, e) => scheduler?.Navigate(-1);
                else if (i is ViewNavigatorForwardItem) i.ItemClick += (s, e) => scheduler?.Navigate(1);
                else if (i is ViewNavigatorTodayItem) i.ItemClick += (s, e) => scheduler?.GoToToday();
                else continue;
                hooked.Add(i);
            }
        }
    }

    public class RibbonViewNavigator : RibbonViewSelector { }
}

namespace DevExpress.XtraScheduler.Drawing { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraScheduler.XtraSchedulerDebug { internal static class NamespaceOfDxGrid { } }
namespace DevExpress.XtraScheduler.iCalendar.Components { internal static class NamespaceOfDxGrid { } }
