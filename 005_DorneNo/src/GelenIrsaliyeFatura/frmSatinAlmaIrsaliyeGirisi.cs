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
    // "Satınalma İrsaliye Girişi": a supplier's delivery note (frGelenIrsaliye, no invoice yet) with
    // its lines (frGelenIrsaliyeDetay: material, depot, unit, quantity, price, VAT), each line coming
    // into its depot as a stock movement (frMalzemeHareket 'Giriş', kaynakTipi 'İrsaliye', irsaliyeID =
    // the note). The purchase invoice entry (frmGelenFaturaGirisi) later takes the note in, and
    // "Satın Alma İrsaliye Raporu (Faturasızlar)" lists it until then.
    public class frmSatinAlmaIrsaliyeGirisi : XtraForm
    {
        private PanelControl pnlUst;
        private LookUpEdit lkFirma;
        private TextEdit txtSeri, txtNo, txtAciklama;
        private DateEdit dtaTarih;
        private SimpleButton btnYeni, btnKaydet;
        private GridControl gridKalemler;
        private GridView gridKalemlerView;
        private DataTable dtKalemler = new DataTable(), malzemeler = new DataTable();

        public frmSatinAlmaIrsaliyeGirisi()
        {
            Text = "Satınalma İrsaliye Girişi";
            ClientSize = new Size(900, 520);
            pnlUst = new PanelControl { Dock = DockStyle.Top, Height = 76 };
            DataTable firmalar = new DataTable();
            Genel.baglanti.dtVeriDoldur(firmalar, "SELECT ID, firinBayi FROM frBayiFirinFabrika WHERE bayiCinsiID = 3 ORDER BY firinBayi");
            lkFirma = new LookUpEdit { Left = 80, Top = 10, Width = 220 };
            lkFirma.Properties.DataSource = firmalar;
            lkFirma.Properties.DisplayMember = "firinBayi";
            lkFirma.Properties.ValueMember = "ID";
            txtSeri = new TextEdit { Left = 380, Top = 10, Width = 50 };
            txtSeri.Properties.MaxLength = 3;
            txtNo = new TextEdit { Left = 435, Top = 10, Width = 90 };
            dtaTarih = new DateEdit { Left = 620, Top = 10, Width = 100 };
            txtAciklama = new TextEdit { Left = 80, Top = 42, Width = 445 };
            btnYeni = new SimpleButton { Text = "Yeni", Left = 740, Top = 9, Width = 70, Height = 26 };
            btnKaydet = new SimpleButton { Text = "Kaydet", Left = 815, Top = 9, Width = 75, Height = 26 };
            btnYeni.Click += delegate { Yeni(); };
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            pnlUst.Controls.Add(new LabelControl { Text = "Tedarikçi", Left = 8, Top = 14 });
            pnlUst.Controls.Add(new LabelControl { Text = "Seri / No", Left = 315, Top = 14 });
            pnlUst.Controls.Add(new LabelControl { Text = "İrsaliye Tarihi", Left = 540, Top = 14 });
            pnlUst.Controls.Add(new LabelControl { Text = "Açıklama", Left = 8, Top = 46 });
            pnlUst.Controls.AddRange(new Control[] { lkFirma, txtSeri, txtNo, dtaTarih, txtAciklama, btnYeni, btnKaydet });

            dtKalemler.Columns.Add("malzemeID", typeof(long));
            dtKalemler.Columns.Add("depo", typeof(string)).DefaultValue = Genel.DepoKodu;
            dtKalemler.Columns.Add("miktar", typeof(decimal)).DefaultValue = 0m;
            dtKalemler.Columns.Add("birimFiyat", typeof(decimal)).DefaultValue = 0m;
            dtKalemler.Columns.Add("kdvOrani", typeof(decimal)).DefaultValue = 0m;
            gridKalemler = new GridControl { Dock = DockStyle.Fill };
            gridKalemlerView = new GridView(gridKalemler);
            gridKalemler.MainView = gridKalemlerView;
            gridKalemlerView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridKalemler.DataSource = dtKalemler;
            Genel.baglanti.dtVeriDoldur(malzemeler, "SELECT urunID, urunAdi, birim FROM frUrun ORDER BY urunAdi");
            RepositoryItemLookUpEdit lkMalzeme = new RepositoryItemLookUpEdit { DataSource = malzemeler, DisplayMember = "urunAdi", ValueMember = "urunID" };
            gridKalemler.RepositoryItems.Add(lkMalzeme);
            gridKalemlerView.Columns["malzemeID"].ColumnEdit = lkMalzeme;
            gridKalemlerView.Columns["malzemeID"].Caption = "Malzeme";
            Controls.Add(gridKalemler);
            Controls.Add(pnlUst);
            Yeni();
        }

        private void Yeni()
        {
            lkFirma.EditValue = null;
            txtSeri.Text = txtNo.Text = txtAciklama.Text = "";
            dtaTarih.EditValue = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dtKalemler.Rows.Clear();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            gridKalemlerView.PostEditor();
            if (lkFirma.EditValue == null) { MesajKutusu.Goster("Tedarikçi seçin!"); return; }
            if (txtSeri.Text.Trim() == "" || txtNo.Text.Trim() == "") { MesajKutusu.Goster("SERİ NO VEYA SİRA NO BOŞ!!!!"); return; }
            DataRow[] satirlar = dtKalemler.Select("malzemeID IS NOT NULL AND miktar > 0");
            if (satirlar.Length == 0) { MesajKutusu.Goster("İrsaliye kalemi girilmedi!"); return; }

            long firmaID = Convert.ToInt64(lkFirma.EditValue);
            DateTime tarih = Convert.ToDateTime(dtaTarih.EditValue).Date;
            string evrakNo = txtSeri.Text.Trim() + "/" + txtNo.Text.Trim();
            long irsaliyeID = Convert.ToInt64(Genel.baglanti.TekDeger(@"DECLARE @RETID TABLE (ID BIGINT)
                INSERT INTO frGelenIrsaliye(faturaID, firmaID, irsaliyeSeriNo, irsaliyeNo, irsaliyeTarihi, aciklama) OUTPUT INSERTED.ID INTO @RETID
                VALUES(0, @firmaID, @seri, @no, @tarih, @aciklama) SELECT ID FROM @RETID",
                new SqlParameter[] { new SqlParameter("@firmaID", firmaID), new SqlParameter("@seri", txtSeri.Text.Trim()), new SqlParameter("@no", txtNo.Text.Trim()),
                    new SqlParameter("@tarih", tarih), new SqlParameter("@aciklama", txtAciklama.Text) }, false));
            foreach (DataRow r in satirlar)
            {
                decimal miktar = Convert.ToDecimal(r["miktar"]), fiyat = Convert.ToDecimal(Fonksiyonlar.DBValue(r["birimFiyat"], 0)), kdvOrani = Convert.ToDecimal(Fonksiyonlar.DBValue(r["kdvOrani"], 0));
                decimal tutar = miktar * fiyat, kdvTutari = tutar * kdvOrani / 100;
                DataRow[] malzeme = malzemeler.Select("urunID = " + Convert.ToInt64(r["malzemeID"]));
                object birim = malzeme.Length > 0 ? malzeme[0]["birim"] : null;
                string depo = Fonksiyonlar.DBValue(r["depo"], "").ToString();
                Genel.baglanti.Kaydet(@"INSERT INTO frGelenIrsaliyeDetay(GelenIrsaliyeID, malzemeID, depo, birim, miktar, miktar2birim, birimFiyat, tutar, kdvOrani, kdvTutari, kdvliTutar)
                    VALUES(@irsaliyeID, @malzemeID, @depo, @birim, @miktar, 0, @fiyat, @tutar, @kdvOrani, @kdvTutari, @kdvliTutar)",
                    new SqlParameter[] { new SqlParameter("@irsaliyeID", irsaliyeID), new SqlParameter("@malzemeID", r["malzemeID"]), new SqlParameter("@depo", depo),
                        new SqlParameter("@birim", birim ?? DBNull.Value), new SqlParameter("@miktar", miktar), new SqlParameter("@fiyat", fiyat), new SqlParameter("@tutar", tutar),
                        new SqlParameter("@kdvOrani", kdvOrani), new SqlParameter("@kdvTutari", kdvTutari), new SqlParameter("@kdvliTutar", tutar + kdvTutari) }, false);
                FrMalzemeHareket hareket = new FrMalzemeHareket();
                hareket.malzemeID = Convert.ToInt64(r["malzemeID"]);
                hareket.depo = depo;
                hareket.miktar = miktar;
                if (birim != null && birim != DBNull.Value) hareket.olcuBirimiID = Convert.ToInt64(birim);
                hareket.birimFiyat = fiyat;
                hareket.toplamTutar = tutar + kdvTutari;
                hareket.islemTarihi = tarih;
                hareket.islemTipi = "Giriş";
                hareket.kaynakTipi = "İrsaliye";
                hareket.kaynakID = firmaID;
                hareket.irsaliyeID = irsaliyeID;
                hareket.evrakNo = evrakNo;
                hareket.aciklama = evrakNo + " nolu irsaliyeyle alım";
                hareket.save();
            }
            MesajKutusu.Goster(txtSeri.Text.Trim() + txtNo.Text.Trim() + " nolu irsaliye kaydedildi.");
            Yeni();
        }
    }
}
