using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Touch transfer from this branch's depot to another depot of the branch: lines of product
    /// and quantity are gathered and, on OK, written as transfer rows (frSubeTransfer, islemTipi
    /// 'Transfer') that the receiving depot accepts.
    /// </summary>
    public class KioskDepoTransferi : KioskDialog
    {
        private readonly ComboBoxEdit hedefDepo = new ComboBoxEdit();
        private readonly LookUpEdit urun = new LookUpEdit();
        private readonly TextEdit miktar;
        private readonly DataTable satirlar = new DataTable();

        public KioskDepoTransferi() : base(Genel.Dil == "EN" ? "Depot Transfer" : "Depo Transferi")
        {
            EtiketEkle(Genel.Dil == "EN" ? "To depot:" : "Hedef depo:");
            DataTable depolar = new DataTable();
            Genel.baglanti.dtVeriDoldur(BaglantiTipi.Master, depolar, "SELECT depoKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND subeKodu = @subeKodu AND depoKodu <> @depoKodu ORDER BY depoKodu",
                Genel.baglanti.SetParameter("@firmaKodu", SqlDbType.VarChar, Genel.FirmaKodu ?? ""),
                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                Genel.baglanti.SetParameter("@depoKodu", SqlDbType.VarChar, Genel.DepoKodu ?? ""));
            foreach (DataRow r in depolar.Rows) hedefDepo.Properties.Items.Add(r["depoKodu"].ToString());
            hedefDepo.Width = 500;
            govde.Controls.Add(hedefDepo);
            EtiketEkle(Genel.Dil == "EN" ? "Product:" : "Ürün:");
            DataTable urunler = new DataTable();
            Genel.baglanti.dtVeriDoldur(urunler, "SELECT urunID, urunAdi, urunMalzeme FROM frUrun ORDER BY urunAdi");
            urun.Properties.DataSource = urunler;
            urun.Properties.ValueMember = "urunID";
            urun.Properties.DisplayMember = "urunAdi";
            urun.Width = 500;
            govde.Controls.Add(urun);
            miktar = AlanEkle(Genel.Dil == "EN" ? "Quantity:" : "Miktar:", "");
            miktar.Click += delegate { miktar.Text = Numerik_Klavye.Goster(Text, "", false, 0.9, null, Genel.DecimalChar.ToString()); };
            satirlar.Columns.Add("urunID", typeof(long));
            satirlar.Columns.Add("urunMalzeme");
            satirlar.Columns.Add("urunAdi");
            satirlar.Columns.Add("miktar", typeof(decimal));
            DugmeEkle(Genel.Dil == "EN" ? "ADD" : "EKLE", delegate
            {
                decimal m = Sayi(miktar.Text);
                DataRowView u = urun.GetSelectedDataRow() as DataRowView;
                if (u == null || m <= 0) return;
                satirlar.Rows.Add(u["urunID"], u["urunMalzeme"], u["urunAdi"], m);
                miktar.Text = "";
            });
            ListeEkle(satirlar, 150);
        }

        protected override bool Tamam()
        {
            if (hedefDepo.Text == "" || satirlar.Rows.Count == 0) return false;
            foreach (DataRow r in satirlar.Rows)
                Genel.baglanti.Kaydet("INSERT INTO frSubeTransfer(kaynakSube, kaynakDepo, kaynakTarih, kaynakKullanici, hedefSube, hedefDepo, urunMalzeme, urunMalzemeID, miktar, islemTipi, servisNo, kabulOnay, yazdirildi) " +
                    "VALUES(@sube, @kaynakDepo, @tarih, @kullanici, @sube, @hedefDepo, @urunMalzeme, @urunID, @miktar, 'Transfer', 0, 0, 0)",
                    Genel.baglanti.SetParameter("@sube", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                    Genel.baglanti.SetParameter("@kaynakDepo", SqlDbType.VarChar, Genel.DepoKodu ?? ""),
                    Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, DateTime.Now),
                    Genel.baglanti.SetParameter("@kullanici", SqlDbType.VarChar, Genel.User ?? ""),
                    Genel.baglanti.SetParameter("@hedefDepo", SqlDbType.VarChar, hedefDepo.Text),
                    Genel.baglanti.SetParameter("@urunMalzeme", SqlDbType.VarChar, r["urunMalzeme"]),
                    Genel.baglanti.SetParameter("@urunID", SqlDbType.BigInt, r["urunID"]),
                    Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, r["miktar"]));
            return true;
        }
    }
}
