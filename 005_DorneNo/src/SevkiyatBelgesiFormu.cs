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

namespace DorneNo
{
    // The frame of the free sales documents written straight into frSevkiyat on the free-sale unit
    // (dagitimBirimiId 99, as frSerbestFaturaGirisi's lines): a card, series/number, date and "KDV
    // dahil" above, product lines (quantity, price, VAT rate) below. Kaydet writes one frSevkiyat row
    // per line, the quantity as sold or (iade) as returned, and the number as invoice or as waybill.
    public abstract class SevkiyatBelgesiFormu : XtraForm
    {
        protected PanelControl pnlUst;
        protected LookUpEdit lkFirma;
        protected TextEdit txtSeri, txtNo;
        protected DateEdit dtaTarih;
        protected CheckEdit chkKdvDahil;
        protected SimpleButton btnYeni, btnKaydet;
        protected GridControl gridKalemler;
        protected GridView gridKalemlerView;
        protected DataTable dtKalemler = new DataTable();
        protected DataTable dtFirmalar = new DataTable();
        private readonly bool _iade, _fatura;

        protected SevkiyatBelgesiFormu(string baslik, bool iade, bool fatura)
        {
            _iade = iade;
            _fatura = fatura;
            Text = baslik;
            ClientSize = new Size(900, 520);
            pnlUst = new PanelControl { Dock = DockStyle.Top, Height = 44 };
            Genel.baglanti.dtVeriDoldur(dtFirmalar, "SELECT ID, firinBayi, unvan, bayiCinsiID FROM frBayiFirinFabrika WHERE ISNULL(aktifPasif, 1) = 1 ORDER BY firinBayi");
            lkFirma = new LookUpEdit { Left = 50, Top = 10, Width = 200 };
            lkFirma.Properties.DataSource = dtFirmalar;
            lkFirma.Properties.DisplayMember = "firinBayi";
            lkFirma.Properties.ValueMember = "ID";
            txtSeri = new TextEdit { Left = 320, Top = 10, Width = 45 };
            txtNo = new TextEdit { Left = 370, Top = 10, Width = 90 };
            dtaTarih = new DateEdit { Left = 510, Top = 10, Width = 100 };
            chkKdvDahil = new CheckEdit { Text = "KDV dahil", Left = 620, Top = 11, Width = 85 };
            btnYeni = new SimpleButton { Text = "Yeni", Left = 710, Top = 9, Width = 55, Height = 26 };
            btnKaydet = new SimpleButton { Text = "Kaydet", Left = 770, Top = 9, Width = 65, Height = 26 };
            btnYeni.Click += delegate { Yeni(); };
            btnKaydet.Click += new EventHandler(btnKaydet_Click);
            pnlUst.Controls.Add(new LabelControl { Text = "Cari", Left = 8, Top = 14 });
            pnlUst.Controls.Add(new LabelControl { Text = "Seri / No", Left = 262, Top = 14 });
            pnlUst.Controls.Add(new LabelControl { Text = "Tarih", Left = 472, Top = 14 });
            pnlUst.Controls.AddRange(new Control[] { lkFirma, txtSeri, txtNo, dtaTarih, chkKdvDahil, btnYeni, btnKaydet });

            dtKalemler.Columns.Add("urunNO", typeof(long));
            dtKalemler.Columns.Add("miktar", typeof(decimal)).DefaultValue = 0m;
            dtKalemler.Columns.Add("ondalikFiyati", typeof(decimal)).DefaultValue = 0m;
            dtKalemler.Columns.Add("kdvOrani", typeof(int)).DefaultValue = 0;
            gridKalemler = new GridControl { Dock = DockStyle.Fill };
            gridKalemlerView = new GridView(gridKalemler);
            gridKalemler.MainView = gridKalemlerView;
            gridKalemlerView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridKalemler.DataSource = dtKalemler;
            DataTable urunler = new DataTable();
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT urunID, urunAdi FROM frUrun ORDER BY urunAdi");
            RepositoryItemLookUpEdit lkUrun = new RepositoryItemLookUpEdit { DataSource = urunler, DisplayMember = "urunAdi", ValueMember = "urunID" };
            gridKalemler.RepositoryItems.Add(lkUrun);
            gridKalemlerView.Columns["urunNO"].ColumnEdit = lkUrun;
            gridKalemlerView.Columns["urunNO"].Caption = "Ürün";
            gridKalemlerView.Columns["miktar"].Caption = iade ? "İade Miktarı" : "Miktar";
            Controls.Add(gridKalemler);
            Controls.Add(pnlUst);
            Yeni();
        }

        protected virtual void Yeni()
        {
            lkFirma.EditValue = null;
            txtSeri.Text = txtNo.Text = "";
            dtaTarih.EditValue = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            chkKdvDahil.Checked = false;
            dtKalemler.Rows.Clear();
        }

        /// <summary>Takes out the rows an edited document had before it is written again; nothing for a new one.</summary>
        protected virtual void EskiSatirlariSil()
        {
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            gridKalemlerView.PostEditor();
            if (lkFirma.EditValue == null) { MesajKutusu.Goster("Cari seçin!"); return; }
            if (txtSeri.Text.Trim() == "" || txtNo.Text.Trim() == "") { MesajKutusu.Goster("SERİ NO VEYA SİRA NO BOŞ!!!!"); return; }
            DataRow[] satirlar = dtKalemler.Select("urunNO IS NOT NULL AND miktar > 0");
            if (satirlar.Length == 0) { MesajKutusu.Goster("Kalem girilmedi!"); return; }

            DataRow firma = dtFirmalar.Select("ID = " + Convert.ToInt64(lkFirma.EditValue))[0];
            DateTime tarih = Convert.ToDateTime(dtaTarih.EditValue).Date;
            EskiSatirlariSil();
            decimal genelToplam = 0;
            foreach (DataRow r in satirlar)
            {
                decimal miktar = Convert.ToDecimal(r["miktar"]), fiyat = Convert.ToDecimal(Fonksiyonlar.DBValue(r["ondalikFiyati"], 0));
                int kdvOrani = Convert.ToInt32(Fonksiyonlar.DBValue(r["kdvOrani"], 0));
                decimal mal = miktar * fiyat, kdv, toplam;
                if (chkKdvDahil.Checked) { kdv = mal / (100 + kdvOrani) * kdvOrani; toplam = mal; }
                else { kdv = mal / 100 * kdvOrani; toplam = mal + kdv; }
                genelToplam += toplam;
                Genel.baglanti.Kaydet(@"INSERT INTO frSevkiyat(servisTarihi, servisNo, dagitimBirimiId, DagitimBirimiAdi, frBayiNo, frBayiAdi, frBayiAdi1, depo, urunNO, urunAdi, birimID,
                        satisMiktari, iadeMiktari, ondalikFiyati, perakendeFiyati, malToplami, kdvMatrahi, kdvDurumu, kdvOrani, kdvTutari, toplamTutar, toplamIadeTutari,
                        faturaSeriNo, faturaSiraNo, faturaTarihi, irsaliyeSeriNo, irsaliyeSiraNo, teslimTarihi, subeKodu, createDate, createUser)
                    SELECT @servisTarihi, 0, 99, 'SERBEST', @bayiNo, @bayiAdi, @unvan, @depo, urunID, urunAdi, birim,
                        @satis, @iade, @fiyat, @fiyat, @mal, @matrah, @kdvDurumu, @kdvOrani, @kdv, @toplam, @iadeTutar,
                        @faturaSeri, @faturaNo, @faturaTarihi, @irsaliyeSeri, @irsaliyeNo, @tarih, @subeKodu, @createDate, @createUser
                    FROM frUrun WHERE urunID = @urunID",
                    new SqlParameter[] {
                        new SqlParameter("@servisTarihi", Fonksiyonlar.gettrh(tarih)), new SqlParameter("@bayiNo", Convert.ToInt64(firma["ID"])),
                        new SqlParameter("@bayiAdi", firma["firinBayi"].ToString()), new SqlParameter("@unvan", firma["unvan"].ToString()), new SqlParameter("@depo", (object)Genel.DepoKodu ?? ""),
                        new SqlParameter("@satis", _iade ? 0m : miktar), new SqlParameter("@iade", _iade ? miktar : 0m), new SqlParameter("@fiyat", fiyat), new SqlParameter("@mal", mal),
                        new SqlParameter("@matrah", chkKdvDahil.Checked ? mal - kdv : mal), new SqlParameter("@kdvDurumu", chkKdvDahil.Checked), new SqlParameter("@kdvOrani", kdvOrani),
                        new SqlParameter("@kdv", kdv), new SqlParameter("@toplam", _iade ? 0m : toplam), new SqlParameter("@iadeTutar", _iade ? toplam : 0m),
                        new SqlParameter("@faturaSeri", _fatura ? txtSeri.Text.Trim() : ""), new SqlParameter("@faturaNo", _fatura ? txtNo.Text.Trim() : ""),
                        new SqlParameter("@faturaTarihi", _fatura ? (object)tarih : DBNull.Value),
                        new SqlParameter("@irsaliyeSeri", _fatura ? "" : txtSeri.Text.Trim()), new SqlParameter("@irsaliyeNo", _fatura ? "" : txtNo.Text.Trim()),
                        new SqlParameter("@tarih", tarih), new SqlParameter("@subeKodu", (object)Genel.SubeKodu ?? ""), new SqlParameter("@createDate", Fonksiyonlar.gettrh(DateTime.Now)),
                        new SqlParameter("@createUser", (object)Genel.User ?? ""), new SqlParameter("@urunID", Convert.ToInt64(r["urunNO"])) }, false);
            }
            Kaydedildi(Convert.ToInt64(firma["ID"]), Convert.ToInt64(Fonksiyonlar.DBValue(firma["bayiCinsiID"], 1)), tarih, genelToplam);
            MesajKutusu.Goster(txtSeri.Text.Trim() + txtNo.Text.Trim() + " nolu belge kaydedildi.");
            Yeni();
        }

        /// <summary>What follows a written document (a balance update); nothing by default.</summary>
        protected virtual void Kaydedildi(long bayiNo, long bayiCinsi, DateTime tarih, decimal toplam)
        {
        }
    }
}
