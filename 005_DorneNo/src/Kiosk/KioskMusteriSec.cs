using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>Customer picker: the active customers (frBayiFirinFabrika) found by name.</summary>
    public class KioskMusteriSec : KioskDialog
    {
        private readonly DataTable musteriler = new DataTable();
        private readonly TextEdit txtAra;
        private readonly GridView liste;

        public long ID { get; private set; }
        public long BayiCinsiID { get; private set; }

        public KioskMusteriSec() : base(Genel.Dil == "TR" ? "Müşteri Seç" : "Select Customer")
        {
            ID = -1;
            txtAra = AlanEkle(Genel.Dil == "TR" ? "Ara:" : "Search:", "");
            txtAra.Click += delegate { txtAra.Text = Klavye.Goster(1, Text, txtAra.Text, true); Doldur(); };
            txtAra.TextChanged += delegate { Doldur(); };
            liste = ListeEkle(musteriler, 260);
            liste.DoubleClick += delegate { if (Tamam()) DialogResult = System.Windows.Forms.DialogResult.OK; };
            Doldur();
        }

        private void Doldur()
        {
            musteriler.Clear();
            Genel.baglantiPOS.dtVeriDoldur(musteriler, "SELECT ID, unvan, bayiCinsiID FROM frBayiFirinFabrika WHERE ISNULL(aktifPasif, 1) = 1 AND unvan LIKE @ara ORDER BY unvan",
                Genel.baglantiPOS.SetParameter("@ara", SqlDbType.VarChar, "%" + txtAra.Text + "%"));
        }

        protected override bool Tamam()
        {
            DataRow r = liste.GetDataRow(liste.FocusedRowHandle);
            if (r == null) return false;
            ID = Convert.ToInt64(r["ID"]);
            BayiCinsiID = Convert.ToInt64(Fonksiyonlar.DBValue(r["bayiCinsiID"], 0));
            return true;
        }
    }
}
