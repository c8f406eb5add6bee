using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo
{
    /// <summary>
    /// The dealers' barcodes: the branch's active dealers with the code their delivery barcodes
    /// start with (the dealer number in five digits, as frmSevkiyat.BarkodYazdir builds them);
    /// Gönder writes them out with the dealer-barcode settings (GlobalDegiskenler.BarkodOku).
    /// BarkodGonder writes a barcode table for the label printer's software: the fields named, one
    /// line per row, into one file (TekDosya) or one file per dealer in the folder.
    /// </summary>
    public partial class BayiBarkodlari : XtraForm
    {
        private readonly DataTable dtBayiler = new DataTable();

        public BayiBarkodlari()
        {
            InitializeComponent();
        }

        private void BayiBarkodlari_Load(object sender, EventArgs e)
        {
            Genel.baglanti.dtVeriDoldur(dtBayiler, "SELECT ID AS frBayiNo, firinBayi AS bayiAdi, '' AS barkod FROM frBayiFirinFabrika " +
                "WHERE bayiCinsiID = 1 AND ISNULL(aktifPasif, 1) = 1 AND subeKodu = @subeKodu ORDER BY servisSira, firinBayi",
                new SqlParameter[] { Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu) }, false);
            dtBayiler.Columns["barkod"].ReadOnly = false;
            dtBayiler.Columns["barkod"].MaxLength = -1;
            foreach (DataRow dr in dtBayiler.Rows)
                dr["barkod"] = dr["frBayiNo"].ToString().PadLeft(5, '0').Substring(0, 5);
            dtBayiler.AcceptChanges();
            gridControl1.DataSource = dtBayiler;
        }

        private void btnGonder_Click(object sender, EventArgs e)
        {
            GlobalDegiskenler.BarkodOku();
            BarkodGonder(dtBayiler, GlobalDegiskenler.BayiBarkodYazdirmaTipi, GlobalDegiskenler.BayiBarkodTekDosya, GlobalDegiskenler.BayiBarkodTirnak,
                GlobalDegiskenler.BayiBarkodAyraci, GlobalDegiskenler.BayiBarkodKlasor, new string[] { "bayiAdi", "barkod" });
        }

        public static void BarkodGonder(DataTable tablo, BarkodYazdirmaTipi tip, string tekDosya, bool tirnak, BarkodAyracTipi ayrac, string klasor, string[] alanlar)
        {
            string ayirici = ayrac == BarkodAyracTipi.Virgul ? "," : ";";
            Func<IEnumerable<DataRow>, string> metin = satirlar =>
            {
                StringBuilder sb = new StringBuilder();
                foreach (DataRow dr in satirlar)
                    sb.AppendLine(string.Join(ayirici, alanlar.Select(a => tirnak ? "\"" + dr[a] + "\"" : dr[a].ToString())));
                return sb.ToString();
            };
            try
            {
                if (tip == BarkodYazdirmaTipi.TekDosya)
                {
                    if (string.IsNullOrEmpty(tekDosya))
                    {
                        MesajKutusu.Goster("Barkod dosyası ayarlanmamış (Barkod Yazdırma Ayarları).");
                        return;
                    }
                    File.WriteAllText(tekDosya, metin(tablo.Rows.Cast<DataRow>()), Encoding.GetEncoding(1254));
                }
                else
                {
                    Directory.CreateDirectory(klasor);
                    foreach (var bayi in tablo.Rows.Cast<DataRow>().GroupBy(r => r["frBayiNo"].ToString()))
                        File.WriteAllText(Path.Combine(klasor, bayi.Key + ".txt"), metin(bayi), Encoding.GetEncoding(1254));
                }
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("Barkodlar yazılamadı: " + ex.Message);
            }
        }
    }
}
