using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// A print layout: one "Sayfa" row (kind, page size in mm, where the detail lines start and
    /// their height, and the page options callers read) and one "Alanlar" row per printed field.
    /// A field belongs to the header (Baslik), to every detail line (Detay) or to the footer
    /// (Alt); Alan is a data column, "'text'" for fixed text, or "SUM:column" for a total.
    /// Positions are in millimetres.
    /// </summary>
    public class DizDataSet : DataSet
    {
        public DataTable Sayfa { get { return Tables["Sayfa"]; } }
        public DataTable Alanlar { get { return Tables["Alanlar"]; } }

        public DizDataSet()
        {
            DataSetName = "DizDataSet";
            DataTable s = Tables.Add("Sayfa");
            s.Columns.Add("Tip", typeof(string));
            s.Columns.Add("Genislik", typeof(int)).DefaultValue = 210;
            s.Columns.Add("Yukseklik", typeof(int)).DefaultValue = 297;
            s.Columns.Add("DetayY", typeof(int)).DefaultValue = 80;
            s.Columns.Add("SatirYuksekligi", typeof(int)).DefaultValue = 5;
            s.Columns.Add("SatirSayisi", typeof(int)).DefaultValue = 30;
            s.Columns.Add("KolonSayisi", typeof(int)).DefaultValue = 1;
            s.Columns.Add("ResimYolu", typeof(string)).DefaultValue = "";
            s.Columns.Add("YatayOfset", typeof(int)).DefaultValue = 0;
            s.Columns.Add("DikeyOfset", typeof(int)).DefaultValue = 0;
            s.Columns.Add("KartonFazlasi", typeof(int)).DefaultValue = 0;
            s.Columns.Add("SS", typeof(bool)).DefaultValue = false;
            s.Columns.Add("FaturaSube", typeof(bool)).DefaultValue = false;
            s.Columns.Add("SadeceIrsaliye", typeof(bool)).DefaultValue = false;
            s.Columns.Add("DonukYazi", typeof(string)).DefaultValue = "";
            DataTable a = Tables.Add("Alanlar");
            a.Columns.Add("Bolum", typeof(string)).DefaultValue = "Detay";
            a.Columns.Add("Alan", typeof(string));
            a.Columns.Add("X", typeof(int)).DefaultValue = 10;
            a.Columns.Add("Y", typeof(int)).DefaultValue = 0;
            a.Columns.Add("Genislik", typeof(int)).DefaultValue = 40;
            a.Columns.Add("YaziBoyutu", typeof(float)).DefaultValue = 9f;
            a.Columns.Add("Sag", typeof(bool)).DefaultValue = false;
        }

        public DataRow SayfaSatiri
        {
            get
            {
                if (Sayfa.Rows.Count == 0) Sayfa.Rows.Add(Sayfa.NewRow());
                return Sayfa.Rows[0];
            }
        }
    }

    /// <summary>
    /// Layout designer for one kind of document: lists the layouts of that kind, edits their page
    /// settings and fields, and saves each as Dizayn\&lt;name&gt;.xml beside the program.
    /// </summary>
    public class Dizayn : Form
    {
        private readonly DizaynTipi tip;
        private readonly ListBox lstDizaynlar;
        private readonly TextBox txtAd;
        private readonly PropertyGrid sayfa;
        private readonly DataGridView alanlar;
        private DizDataSet ds = new DizDataSet();

        public static string Klasor
        {
            get { return Path.Combine(Application.StartupPath, "Dizayn"); }
        }

        private static string Dosya(string ad)
        {
            return Path.Combine(Klasor, ad + ".xml");
        }

        public Dizayn(DizaynTipi tip)
        {
            this.tip = tip;
            Text = "Dizayn - " + tip;
            ClientSize = new Size(900, 560);
            lstDizaynlar = new ListBox { Dock = DockStyle.Left, Width = 180 };
            lstDizaynlar.SelectedIndexChanged += (s, e) => { if (lstDizaynlar.SelectedItem != null) Ac(lstDizaynlar.SelectedItem.ToString()); };
            Panel ust = new Panel { Dock = DockStyle.Top, Height = 36 };
            txtAd = new TextBox { Bounds = new Rectangle(8, 7, 200, 22) };
            Button yeni = new Button { Text = "Yeni", Bounds = new Rectangle(216, 5, 80, 26) };
            yeni.Click += (s, e) => { ds = new DizDataSet(); txtAd.Text = ""; Goster(); };
            Button kaydet = new Button { Text = "Kaydet", Bounds = new Rectangle(302, 5, 80, 26) };
            kaydet.Click += (s, e) => Kaydet();
            Button sil = new Button { Text = "Sil", Bounds = new Rectangle(388, 5, 80, 26) };
            sil.Click += (s, e) => Sil();
            ust.Controls.AddRange(new Control[] { txtAd, yeni, kaydet, sil });
            sayfa = new PropertyGrid { Dock = DockStyle.Right, Width = 260, ToolbarVisible = false };
            alanlar = new DataGridView { Dock = DockStyle.Fill };
            Controls.Add(alanlar);
            Controls.Add(sayfa);
            Controls.Add(ust);
            Controls.Add(lstDizaynlar);
            Listele();
            Goster();
        }

        private void Listele()
        {
            lstDizaynlar.Items.Clear();
            if (!Directory.Exists(Klasor)) return;
            foreach (string f in Directory.GetFiles(Klasor, "*.xml"))
            {
                DizDataSet d = Oku(Path.GetFileNameWithoutExtension(f));
                if (d != null && d.SayfaSatiri["Tip"].ToString() == tip.ToString())
                    lstDizaynlar.Items.Add(Path.GetFileNameWithoutExtension(f));
            }
        }

        private void Goster()
        {
            ds.SayfaSatiri["Tip"] = tip.ToString();
            sayfa.SelectedObject = new DataRowNesnesi(ds.SayfaSatiri);
            alanlar.DataSource = ds.Alanlar;
        }

        private void Ac(string ad)
        {
            ds = Oku(ad) ?? new DizDataSet();
            txtAd.Text = ad;
            Goster();
        }

        private void Kaydet()
        {
            if (txtAd.Text.Trim() == "")
            {
                MesajKutusu.Goster("Dizayna bir ad verin.", Text);
                return;
            }
            alanlar.EndEdit();
            Directory.CreateDirectory(Klasor);
            ds.WriteXml(Dosya(txtAd.Text.Trim()), XmlWriteMode.WriteSchema);
            Listele();
        }

        private void Sil()
        {
            if (txtAd.Text.Trim() == "" || !File.Exists(Dosya(txtAd.Text.Trim()))) return;
            if (MesajKutusu.Goster(txtAd.Text + " silinsin mi?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            File.Delete(Dosya(txtAd.Text.Trim()));
            ds = new DizDataSet();
            txtAd.Text = "";
            Listele();
            Goster();
        }

        /// <summary>
        /// The stored layout of that name, or null when there is none.
        /// </summary>
        public static DizDataSet Oku(string ad)
        {
            if (string.IsNullOrEmpty(ad) || !File.Exists(Dosya(ad))) return null;
            DizDataSet d = new DizDataSet();
            d.ReadXml(Dosya(ad), XmlReadMode.IgnoreSchema);
            return d;
        }

        /// <summary>
        /// Loads layout dizaynAdi into ds and hands back its page options, with the lines a page
        /// prints (as FaturaGoster does) plus one, by which the free invoice counts its pages; a
        /// missing layout leaves ds empty and the options as they are.
        /// </summary>
        public static void ReadDDataSet(DizDataSet ds, string dizaynAdi, ref int kolonSayisi, ref string resimYolu, ref int yatayOfset, ref int satirSayisi,
            ref int kartonFazlasi, ref bool ss, ref bool faturaSube, ref bool sadeceIrsaliye, ref string donukYazi)
        {
            ds.Clear();
            DizDataSet d = Oku(dizaynAdi);
            if (d == null) return;
            ds.Merge(d);
            DataRow s = ds.SayfaSatiri;
            kolonSayisi = Convert.ToInt32(s["KolonSayisi"]);
            resimYolu = s["ResimYolu"].ToString();
            yatayOfset = Convert.ToInt32(s["YatayOfset"]);
            satirSayisi = Math.Max(1, Convert.ToInt32(s["SatirSayisi"])) + 1;
            kartonFazlasi = Convert.ToInt32(s["KartonFazlasi"]);
            ss = Convert.ToBoolean(s["SS"]);
            faturaSube = Convert.ToBoolean(s["FaturaSube"]);
            sadeceIrsaliye = Convert.ToBoolean(s["SadeceIrsaliye"]);
            donukYazi = s["DonukYazi"].ToString();
        }

        /// <summary>
        /// Shows the columns of a DataRow as properties, for the page settings grid.
        /// </summary>
        private class DataRowNesnesi : System.ComponentModel.CustomTypeDescriptor
        {
            private readonly DataRow satir;

            public DataRowNesnesi(DataRow satir) { this.satir = satir; }

            public override System.ComponentModel.PropertyDescriptorCollection GetProperties(Attribute[] attributes) { return GetProperties(); }

            public override System.ComponentModel.PropertyDescriptorCollection GetProperties()
            {
                var l = new System.Collections.Generic.List<System.ComponentModel.PropertyDescriptor>();
                foreach (DataColumn c in satir.Table.Columns)
                    if (c.ColumnName != "Tip") l.Add(new Ozellik(c));
                return new System.ComponentModel.PropertyDescriptorCollection(l.ToArray());
            }

            private class Ozellik : System.ComponentModel.PropertyDescriptor
            {
                private readonly DataColumn kolon;
                public Ozellik(DataColumn kolon) : base(kolon.ColumnName, null) { this.kolon = kolon; }
                public override Type ComponentType { get { return typeof(DataRowNesnesi); } }
                public override bool IsReadOnly { get { return false; } }
                public override Type PropertyType { get { return kolon.DataType; } }
                public override bool CanResetValue(object component) { return false; }
                public override void ResetValue(object component) { }
                public override bool ShouldSerializeValue(object component) { return false; }
                public override object GetValue(object component) { return ((DataRowNesnesi)component).satir[kolon]; }
                public override void SetValue(object component, object value) { ((DataRowNesnesi)component).satir[kolon] = value; }
            }
        }
    }
}
