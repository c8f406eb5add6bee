using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk
{
    /// <summary>
    /// Add-ons of a receipt line: for each add-on of the product (frUrunIlave) "with" (+) or
    /// "without" (-), kept in frIlaveler for the line; the sale's stored procedure prices them.
    /// Opened while selling (satista), it also takes how much of the weighed product is wanted,
    /// either as an amount of money (Para) or as a quantity, in ParaMiktar.
    /// </summary>
    public class KioskUrunIlaveForm : KioskDialog
    {
        private readonly bool satista;
        private readonly List<KeyValuePair<long, CheckEdit[]>> ilaveler = new List<KeyValuePair<long, CheckEdit[]>>();
        private TextEdit txtTutar, txtMiktar;

        public long FisID { get; set; }
        public long KalemID { get; set; }
        public long UrunID { get; set; }
        public decimal Miktar { get; set; }
        public decimal Fiyat { get; set; }
        public decimal ParaMiktar { get; set; }
        public bool Para { get; private set; }

        public KioskUrunIlaveForm(bool satista) : base(Genel.Dil == "TR" ? "İlaveler" : "Additionals")
        {
            this.satista = satista;
            Load += delegate { Doldur(); };
        }

        private void Doldur()
        {
            if (satista)
            {
                txtTutar = AlanEkle(Genel.Dil == "TR" ? "Tutar:" : "Amount:", "");
                txtTutar.Click += delegate { txtTutar.Text = Numerik_Klavye.Goster(Text, txtTutar.Text, false, 0.9, null, Genel.DecimalChar.ToString()); };
                txtMiktar = AlanEkle(Genel.Dil == "TR" ? "Miktar:" : "Quantity:", Fonksiyonlar.Yuvarla(Miktar, 3));
                txtMiktar.Click += delegate { txtMiktar.Text = Numerik_Klavye.Goster(Text, txtMiktar.Text, false, 0.9, null, Genel.DecimalChar.ToString()); };
            }
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt, "SELECT frUrunIlave.ID, frUrunIlave.aciklama, frUrunIlave.arti, frUrunIlave.eksi, " +
                "(SELECT COUNT(*) FROM frIlaveler WHERE frIlaveler.kalemID = @kalemID AND frIlaveler.ilaveID = frUrunIlave.ID AND frIlaveler.arti = 1) AS secArti, " +
                "(SELECT COUNT(*) FROM frIlaveler WHERE frIlaveler.kalemID = @kalemID AND frIlaveler.ilaveID = frUrunIlave.ID AND frIlaveler.eksi = 1) AS secEksi " +
                "FROM frUrunIlave WHERE frUrunIlave.urunID = @urunID ORDER BY frUrunIlave.aciklama",
                Genel.baglantiPOS.SetParameter("@kalemID", SqlDbType.BigInt, KalemID),
                Genel.baglantiPOS.SetParameter("@urunID", SqlDbType.BigInt, UrunID));
            foreach (DataRow r in dt.Rows)
            {
                CheckEdit arti = new CheckEdit(), eksi = new CheckEdit();
                arti.Text = "+ " + r["aciklama"];
                eksi.Text = "- " + r["aciklama"];
                arti.Width = eksi.Width = 250;
                arti.Enabled = Convert.ToBoolean(Fonksiyonlar.DBValue(r["arti"], true));
                eksi.Enabled = Convert.ToBoolean(Fonksiyonlar.DBValue(r["eksi"], true));
                arti.Checked = Convert.ToInt32(r["secArti"]) > 0;
                eksi.Checked = Convert.ToInt32(r["secEksi"]) > 0;
                govde.Controls.Add(arti);
                govde.Controls.Add(eksi);
                ilaveler.Add(new KeyValuePair<long, CheckEdit[]>(Convert.ToInt64(r["ID"]), new[] { arti, eksi }));
            }
        }

        protected override bool Tamam()
        {
            Genel.baglantiPOS.Kaydet("DELETE FROM frIlaveler WHERE kalemID = @kalemID", Genel.baglantiPOS.SetParameter("@kalemID", SqlDbType.BigInt, KalemID));
            foreach (var i in ilaveler)
            {
                if (!i.Value[0].Checked && !i.Value[1].Checked) continue;
                Genel.baglantiPOS.Kaydet("INSERT INTO frIlaveler(fisID, kalemID, ilaveID, arti, eksi) VALUES(@fisID, @kalemID, @ilaveID, @arti, @eksi)",
                    Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, FisID),
                    Genel.baglantiPOS.SetParameter("@kalemID", SqlDbType.BigInt, KalemID),
                    Genel.baglantiPOS.SetParameter("@ilaveID", SqlDbType.BigInt, i.Key),
                    Genel.baglantiPOS.SetParameter("@arti", SqlDbType.Bit, i.Value[0].Checked),
                    Genel.baglantiPOS.SetParameter("@eksi", SqlDbType.Bit, i.Value[1].Checked));
            }
            if (satista)
            {
                decimal tutar = Sayi(txtTutar.Text);
                Para = tutar > 0;
                ParaMiktar = Para ? tutar : Sayi(txtMiktar.Text);
                if (ParaMiktar <= 0) return false;
            }
            return true;
        }
    }
}
