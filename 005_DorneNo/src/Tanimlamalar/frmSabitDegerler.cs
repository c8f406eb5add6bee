using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Tanimlamalar
{
    /// <summary>
    /// "Sabit Değerler": the constants (frSabitler) the cards fill their lists from, one kind at a
    /// time: units ('birim', frmUrun's units, the invoices'), VAT rates ('KDV'), product categories
    /// ('UrunKategori'), sales categories ('urunSatisKategoriKodu'), production places
    /// ('ImalatYeri'), contact types ('iletisimTipi', the dealer card's) and salary types
    /// ('maasTipi', the personnel card's). Values typed into the grid are saved through FrSabitler
    /// (save for a new one, with the branch; update; delete).
    /// </summary>
    public class frmSabitDegerler : Kiosk.KioskListeFormu
    {
        private static readonly string[,] tipler = {
            { "Birimler", "birim" }, { "KDV Oranları", "KDV" }, { "Ürün Kategorileri", "UrunKategori" },
            { "Satış Kategorileri", "urunSatisKategoriKodu" }, { "İmalat Yerleri", "ImalatYeri" },
            { "İletişim Tipleri", "iletisimTipi" }, { "Maaş Tipleri", "maasTipi" } };
        private readonly ComboBoxEdit tip;

        public frmSabitDegerler() : base("Sabit Değerler", true)
        {
            string[] adlar = new string[tipler.GetLength(0)];
            for (int i = 0; i < adlar.Length; i++) adlar[i] = tipler[i, 0];
            tip = SecimEkle("Sabit Tipi:", adlar);
            tip.SelectedIndexChanged += delegate { Listele(); };
            TanimDugmeleri(Kaydet);
        }

        private string SabitTipi { get { return tipler[Math.Max(0, tip.SelectedIndex), 1]; } }

        protected override void Listele()
        {
            Doldur(Genel.baglanti, BaglantiTipi.Aktif, "SELECT sabitID, deger1 FROM frSabitler WHERE SabitTipi = @SabitTipi ORDER BY deger1",
                Genel.baglanti.SetParameter("@SabitTipi", SqlDbType.VarChar, SabitTipi));
            liste.Columns["sabitID"].Visible = false;
            liste.Columns["deger1"].Caption = "Değer";
        }

        private void Kaydet()
        {
            foreach (DataRow r in tablo.Rows)
            {
                if (r.RowState == DataRowState.Deleted)
                    new FrSabitler().delete(Convert.ToInt64(r["sabitID", DataRowVersion.Original]));
                else if (r.RowState == DataRowState.Added && Convert.ToString(r["deger1"]).Trim() != "")
                    new FrSabitler { SabitTipi = SabitTipi, Deger1 = Convert.ToString(r["deger1"]).Trim() }.save();
                else if (r.RowState == DataRowState.Modified)
                {
                    FrSabitler s;
                    if (!new FrSabitler().kayitBulIDIle(Convert.ToInt32(r["sabitID"]), out s)) continue;
                    s.Deger1 = Convert.ToString(r["deger1"]).Trim();
                    s.update(s.Id);
                }
            }
        }
    }
}
