using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo
{
    // The cash movements of staff (advances, payments: frKasaHareketleri with source 'Personel')
    // over a span of days, with the employee's name.
    public class frmPersonelHareketListesi : XtraForm
    {
        private DateEdit dtBas, dtBit;
        private GridView gridHareket;
        internal DataTable hareketler = new DataTable();

        public frmPersonelHareketListesi()
        {
            this.Text = "Personel Hareket Listesi";
            this.ClientSize = new System.Drawing.Size(800, 500);
            FlowLayoutPanel ust = MenuFormu.Ust(this);
            DateTime bugun = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            dtBas = MenuFormu.Tarih(ust, "Başlangıç :", new DateTime(bugun.Year, bugun.Month, 1));
            dtBit = MenuFormu.Tarih(ust, "Bitiş :", bugun);
            MenuFormu.Dugme(ust, "Listele", delegate { Listele(); });
            gridHareket = MenuFormu.Izgara(this);
            gridHareket.OptionsBehavior.Editable = false;
        }

        internal void Listele()
        {
            hareketler = new DataTable();
            Genel.baglanti.dtVeriDoldur(hareketler,
                "SELECT dbo.TARIHDONUSTUR(k.khIslemTarihi) AS tarih, p.adi, p.soyadi, k.khIslemTuru, k.khKasa, k.khAciklama, k.khIslemTutari " +
                "FROM frKasaHareketleri k LEFT JOIN frPersonel p ON p.personel_ID = k.khIslemKaynagiId " +
                "WHERE k.khIslemKaynagiTipi = 'Personel' AND dbo.TARIHDONUSTUR(k.khIslemTarihi) >= @t1 AND dbo.TARIHDONUSTUR(k.khIslemTarihi) < @t2 " +
                "ORDER BY k.khIslemTarihi",
                new SqlParameter[] { new SqlParameter("@t1", MenuFormu.Gun(dtBas)), new SqlParameter("@t2", MenuFormu.Gun(dtBit).AddDays(1)) }, false);
            MenuFormu.Doldur(gridHareket, hareketler);
        }
    }
}
