using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// The cash book of one drawer (frKasaHareketleri, khKasa = kasa) on the work day
    /// (GlobalDegiskenler.aramaTarihi) of the branch: its movements are entered and saved in the
    /// grid; the day's income, expense and remainder (cheques and the closing row left out, as
    /// clsKasa counts them) are shown; "Açılış" carries yesterday's closing in
    /// (clsKasa.AnakasaAcilisKaydet) and "Kasa Kapanış" closes the day with the remainder
    /// (clsKasa.KasaKapanisKaydi). A movement of a current account (Bayi, Firma, Tedarikçi, Özel,
    /// Banka, POS Müşterisi) moves its balance in frBakiye as frmBankaKasa does: income is credit,
    /// expense debit. frGunlukKasa and frmAnaKasa add the transfers of their drawer.
    /// </summary>
    public partial class KasaDefteriFormu : XtraForm
    {
        protected string Kasa;
        // The drawer of every branch (frmTumSubelerKasa) instead of the login branch's.
        protected bool TumSubeler;
        public decimal Gelir, Gider;

        public KasaDefteriFormu() : this("Günlük Kasa") { }

        public KasaDefteriFormu(string kasa)
        {
            Kasa = kasa;
            InitializeComponent();
            Text = kasa;
        }

        public decimal Kalan { get { return Gelir - Gider; } }

        private void KasaDefteriFormu_Load(object sender, EventArgs e)
        {
            Yenile();
        }

        public void Yenile()
        {
            if (TumSubeler) frKasaHareketleriTableAdapter.FillByYeniSubesiz(fKMKasaDS.frKasaHareketleri, GlobalDegiskenler.aramaTarihi, Kasa);
            else frKasaHareketleriTableAdapter.FillByYeni(fKMKasaDS.frKasaHareketleri, GlobalDegiskenler.aramaTarihi, Kasa, Genel.SubeKodu);
            Gelir = Gider = 0;
            foreach (FKMKasaDS.frKasaHareketleriRow r in fKMKasaDS.frKasaHareketleri.Rows)
            {
                if (Convert.ToString(r["khIslemTipi"]) == "Çek" || Convert.ToString(r["khAciklama"]) == "Kasa Kapanış") continue;
                decimal tutar = Convert.ToDecimal(Fonksiyonlar.DBValue(r["khIslemTutari"], 0m));
                if (Convert.ToString(r["khIslemTuru"]) == "Gelir") Gelir += tutar;
                else if (Convert.ToString(r["khIslemTuru"]) == "Gider") Gider += tutar;
            }
            labelToplam.Text = string.Format("{0}   Gelir : {1:N2}    Gider : {2:N2}    Kalan : {3:N2}",
                clsTarihIslemleri.tarihCozumle(GlobalDegiskenler.islemTarihi).ToShortDateString(), Gelir, Gider, Kalan);
        }

        private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gridView1.SetRowCellValue(e.RowHandle, "khIslemTarihi", GlobalDegiskenler.islemTarihi);
            gridView1.SetRowCellValue(e.RowHandle, "khKasa", Kasa);
            gridView1.SetRowCellValue(e.RowHandle, "khKasaTipi", Kasa);
            gridView1.SetRowCellValue(e.RowHandle, "khIslemTipi", "Nakit");
            gridView1.SetRowCellValue(e.RowHandle, "khIslemTuru", "Gider");
            gridView1.SetRowCellValue(e.RowHandle, "khIslemKaynagiTipi", "Genel");
            gridView1.SetRowCellValue(e.RowHandle, "khIslemKaynagiId", 0);
            gridView1.SetRowCellValue(e.RowHandle, "khIslemTutari", 0m);
            gridView1.SetRowCellValue(e.RowHandle, "khAciklama", "");
            gridView1.SetRowCellValue(e.RowHandle, "khSubeKodu", Genel.SubeKodu);
        }

        /// <summary>The card kind (bayiCinsiID) of a movement's source type; 0 when it has no balance (branch, expense...).</summary>
        private static int Cins(string kaynakTipi)
        {
            long cins = Fonksiyonlar.BayiCinsi(kaynakTipi);
            return cins == 4 ? 0 : (int)cins;
        }

        /// <summary>A double click on the source column picks the account of the source type.</summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedColumn == null || gridView1.FocusedColumn.FieldName != "khIslemKaynagiText") return;
            int cins = Cins(Convert.ToString(gridView1.GetFocusedRowCellValue("khIslemKaynagiTipi")));
            if (cins == 0) return;
            Tanimlamalar.frmBayiList f = new Tanimlamalar.frmBayiList(cins);
            if (f.ShowDialog() == DialogResult.OK)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "khIslemKaynagiId", Convert.ToInt64(f.Tag));
                // A bank's drawer is its account (unvan), as frmBankaKasa and clsKasa name it.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "khIslemKaynagiText", cins == 6 || cins == 7 ? f.Unvan : f.FirinBayi);
            }
            f.Dispose();
        }

        private static void Bakiye(DataRow r, DataRowVersion v, int isaret)
        {
            string tip = Convert.ToString(r["khIslemKaynagiTipi", v]);
            long id = Convert.ToInt64(Fonksiyonlar.DBValue(r["khIslemKaynagiId", v], 0L));
            if (Cins(tip) == 0 || id == 0) return;
            decimal tutar = isaret * Convert.ToDecimal(Fonksiyonlar.DBValue(r["khIslemTutari", v], 0m));
            string tarih = Convert.ToString(r["khIslemTarihi", v]);
            int yil = Convert.ToInt32(tarih.Substring(0, 4));
            string ay = tarih.Substring(4, 2);
            clsBakiyeIslemleriZT cari = new clsBakiyeIslemleriZT();
            if (Convert.ToString(r["khIslemTuru", v]) == "Gelir") cari.AlacakDonemTutarArttir(tip, id, yil, ay, tutar);
            else cari.BorcDonemTutarArttir(tip, id, yil, ay, tutar);
        }

        public void Kaydet()
        {
            gridView1.PostEditor();
            gridView1.UpdateCurrentRow();
            DataTable degisen = fKMKasaDS.frKasaHareketleri.GetChanges();
            if (degisen != null)
                foreach (DataRow r in degisen.Rows)
                {
                    if (r.RowState == DataRowState.Modified || r.RowState == DataRowState.Deleted) Bakiye(r, DataRowVersion.Original, -1);
                    if (r.RowState == DataRowState.Modified || r.RowState == DataRowState.Added) Bakiye(r, DataRowVersion.Current, 1);
                }
            frKasaHareketleriTableAdapter.Update(fKMKasaDS.frKasaHareketleri);
            Yenile();
        }

        private void btnKaydet_Click(object sender, EventArgs e) { Kaydet(); }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0) return;
            if (MesajKutusu.Goster("Seçili hareketi silmek istediğinize emin misiniz?", "DİKKAT", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            gridView1.DeleteRow(gridView1.FocusedRowHandle);
            Kaydet();
        }

        private void btnAcilis_Click(object sender, EventArgs e)
        {
            clsKasa kasa = new clsKasa();
            if (kasa.kasaAcilisiVarmi(Kasa, Kasa)) { MesajKutusu.Goster("Bugünün açılışı zaten yapılmış."); return; }
            kasa.AnakasaAcilisKaydet(Kasa);
            Yenile();
        }

        public void KasaKapanis()
        {
            Kaydet();
            new clsKasa().KasaKapanisKaydi(Kalan, Kasa, Kasa);
            Yenile();
        }

        private void btnKapanis_Click(object sender, EventArgs e) { KasaKapanis(); }

        /// <summary>Adds a button of the drawer's own work to the tool row.</summary>
        protected void Dugme(string text, EventHandler click)
        {
            SimpleButton b = new SimpleButton { Text = text, Width = 150, Height = 28 };
            b.Click += click;
            panelDugmeler.Controls.Add(b);
        }
    }
}
