using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.GelenIrsaliyeFatura
{
    // "Alım Siparişi Girişi": a purchase order to a supplier (frAlimSiparis) with its lines
    // (frAlimSiparisKalemleri: material, depot, unit, quantity, price, VAT); the purchase invoice entry
    // (frGelenFaturaGirisi through lstSiparis) later takes the undelivered rest of these lines.
    public class frmAlimSiparis : XtraForm
    {
        private PanelControl pnlUst;
        private LookUpEdit lkFirma;
        private TextEdit txtSiparisSeri, txtSiparisNo, txtAciklama;
        private DateEdit dtaSiparisTarihi, dtaSevkTarihi;
        private SimpleButton btnYeni, btnKaydet;
        private GridControl gridKalemler;
        private GridView gridKalemlerView;
        private DataTable dtKalemler = new DataTable();

        public frmAlimSiparis()
        {
            Text = "Alım Siparişi Girişi";
            ClientSize = new Size(900, 520);
            pnlUst = new PanelControl { Dock = DockStyle.Top, Height = 76 };
            DataTable firmalar = new DataTable();
            Genel.baglanti.dtVeriDoldur(firmalar, "SELECT ID, firinBayi FROM frBayiFirinFabrika WHERE bayiCinsiID = 3 ORDER BY firinBayi");
            lkFirma = new LookUpEdit { Left = 80, Top = 10, Width = 220 };
            lkFirma.Properties.DataSource = firmalar;
            lkFirma.Properties.DisplayMember = "firinBayi";
            lkFirma.Properties.ValueMember = "ID";
            txtSiparisSeri = new TextEdit { Left = 380, Top = 10, Width = 50 };
            txtSiparisNo = new TextEdit { Left = 435, Top = 10, Width = 90 };
            dtaSiparisTarihi = new DateEdit { Left = 620, Top = 10, Width = 100 };
            dtaSevkTarihi = new DateEdit { Left = 620, Top = 42, Width = 100 };
            txtAciklama = new TextEdit { Left = 80, Top = 42, Width = 445 };
            btnYeni = new SimpleButton { Text = "Yeni", Left = 740, Top = 9, Width = 70, Height = 26 };
            btnKaydet = new SimpleButton { Text = "Kaydet", Left = 815, Top = 9, Width = 75, Height = 26 };
            btnYeni.Click += delegate { Yeni(); };
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            pnlUst.Controls.Add(new LabelControl { Text = "Tedarikçi", Left = 8, Top = 14 });
            pnlUst.Controls.Add(new LabelControl { Text = "Seri / No", Left = 315, Top = 14 });
            pnlUst.Controls.Add(new LabelControl { Text = "Sipariş Tarihi", Left = 540, Top = 14 });
            pnlUst.Controls.Add(new LabelControl { Text = "Açıklama", Left = 8, Top = 46 });
            pnlUst.Controls.Add(new LabelControl { Text = "Sevk Tarihi", Left = 540, Top = 46 });
            pnlUst.Controls.AddRange(new Control[] { lkFirma, txtSiparisSeri, txtSiparisNo, dtaSiparisTarihi, dtaSevkTarihi, txtAciklama, btnYeni, btnKaydet });

            dtKalemler.Columns.Add("urunMalzemeID", typeof(long));
            dtKalemler.Columns.Add("depo", typeof(string)).DefaultValue = Genel.DepoKodu;
            dtKalemler.Columns.Add("birim", typeof(long));
            dtKalemler.Columns.Add("siparisMiktari", typeof(decimal)).DefaultValue = 0m;
            dtKalemler.Columns.Add("birimFiyat", typeof(decimal)).DefaultValue = 0m;
            dtKalemler.Columns.Add("kdvOrani", typeof(decimal)).DefaultValue = 0m;
            dtKalemler.Columns.Add("aciklama", typeof(string));
            gridKalemler = new GridControl { Dock = DockStyle.Fill };
            gridKalemlerView = new GridView(gridKalemler);
            gridKalemler.MainView = gridKalemlerView;
            gridKalemlerView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gridKalemler.DataSource = dtKalemler;
            DataTable malzemeler = new DataTable();
            Genel.baglanti.dtVeriDoldur(malzemeler, "SELECT urunID, urunAdi, birim FROM frUrun ORDER BY urunAdi");
            RepositoryItemLookUpEdit lkMalzeme = new RepositoryItemLookUpEdit { DataSource = malzemeler, DisplayMember = "urunAdi", ValueMember = "urunID" };
            gridKalemler.RepositoryItems.Add(lkMalzeme);
            gridKalemlerView.Columns["urunMalzemeID"].ColumnEdit = lkMalzeme;
            gridKalemlerView.Columns["urunMalzemeID"].Caption = "Malzeme";
            Controls.Add(gridKalemler);
            Controls.Add(pnlUst);
            Yeni();
        }

        private void Yeni()
        {
            lkFirma.EditValue = null;
            txtSiparisSeri.Text = txtSiparisNo.Text = txtAciklama.Text = "";
            dtaSiparisTarihi.EditValue = dtaSevkTarihi.EditValue = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dtKalemler.Rows.Clear();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            gridKalemlerView.PostEditor();
            if (lkFirma.EditValue == null) { MesajKutusu.Goster("Tedarikçi seçin!"); return; }
            if (dtKalemler.Select("urunMalzemeID IS NOT NULL AND siparisMiktari > 0").Length == 0) { MesajKutusu.Goster("Sipariş kalemi girilmedi!"); return; }

            long fisID = Convert.ToInt64(Genel.baglanti.TekDeger(@"INSERT INTO frAlimSiparis(firmaID, siparisSeri, siparisNo, siparisTarihi, fiiliSevkTarihi, aciklama, kullanici)
                VALUES(@firmaID, @seri, @no, @tarih, @sevk, @aciklama, @kullanici) SELECT SCOPE_IDENTITY()",
                new SqlParameter[] { new SqlParameter("@firmaID", Convert.ToInt64(lkFirma.EditValue)), new SqlParameter("@seri", txtSiparisSeri.Text.Trim()),
                    new SqlParameter("@no", txtSiparisNo.Text.Trim()), new SqlParameter("@tarih", Convert.ToDateTime(dtaSiparisTarihi.EditValue).Date),
                    new SqlParameter("@sevk", Convert.ToDateTime(dtaSevkTarihi.EditValue).Date), new SqlParameter("@aciklama", txtAciklama.Text),
                    new SqlParameter("@kullanici", (object)Genel.User ?? "") }, false));
            foreach (DataRow r in dtKalemler.Select("urunMalzemeID IS NOT NULL AND siparisMiktari > 0"))
            {
                decimal miktar = Convert.ToDecimal(r["siparisMiktari"]), fiyat = Convert.ToDecimal(Fonksiyonlar.DBValue(r["birimFiyat"], 0)), kdv = Convert.ToDecimal(Fonksiyonlar.DBValue(r["kdvOrani"], 0));
                decimal tutar = miktar * fiyat, kdvTutari = tutar * kdv / 100;
                object birim = r["birim"] != DBNull.Value ? r["birim"] : Genel.baglanti.TekDeger("SELECT birim FROM frUrun WHERE urunID = @id", new SqlParameter[] { new SqlParameter("@id", r["urunMalzemeID"]) }, false);
                Genel.baglanti.Kaydet(@"INSERT INTO frAlimSiparisKalemleri(fisID, urunMalzemeID, depo, birim, siparisMiktari, teslimMiktari, birimFiyat, tutar, kdvOrani, kdvTutari, kdvDahil, kdvliTutar, fiiliSevkTarihi, aciklama)
                    VALUES(@fisID, @malzeme, @depo, @birim, @miktar, 0, @fiyat, @tutar, @kdvOrani, @kdvTutari, 0, @kdvliTutar, @sevk, @aciklama)",
                    new SqlParameter[] { new SqlParameter("@fisID", fisID), new SqlParameter("@malzeme", r["urunMalzemeID"]), new SqlParameter("@depo", Fonksiyonlar.DBValue(r["depo"], "")),
                        new SqlParameter("@birim", birim ?? DBNull.Value), new SqlParameter("@miktar", miktar), new SqlParameter("@fiyat", fiyat), new SqlParameter("@tutar", tutar),
                        new SqlParameter("@kdvOrani", kdv), new SqlParameter("@kdvTutari", kdvTutari), new SqlParameter("@kdvliTutar", tutar + kdvTutari),
                        new SqlParameter("@sevk", Convert.ToDateTime(dtaSevkTarihi.EditValue).Date), new SqlParameter("@aciklama", Fonksiyonlar.DBValue(r["aciklama"], "")) }, false);
            }
            MesajKutusu.Goster("Sipariş kaydedildi.");
            Yeni();
        }
    }
}
