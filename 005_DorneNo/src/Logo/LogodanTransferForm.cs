using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Logo
{
    /// <summary>
    /// Pulls cards from LOGO ("Logo Bağlantısı > Kartları Çek"): the current accounts
    /// (LG_&lt;firm&gt;_CLCARD) become dealer (buyer) or supplier (seller) cards in
    /// frBayiFirinFabrika, the items (LG_&lt;firm&gt;_ITEMS) product or, for raw materials, material
    /// cards in frUrun, in the LOGO database GlobalDegiskenler.LOGODB on the same server. Each card
    /// keeps its LOGO code as the extra field "LOGO KODU" (frEkBilgi, as the ETA codes are kept),
    /// by which a card pulled again is updated instead of added twice.
    /// </summary>
    public partial class LogodanTransferForm : XtraForm
    {
        public LogodanTransferForm()
        {
            InitializeComponent();
        }

        private void LogodanTransferForm_Load(object sender, EventArgs e)
        {
            lblBaglanti.Text = "LOGO: " + GlobalDegiskenler.LOGODB + " / " + GlobalDegiskenler.LOGOCompany;
        }

        private void btnAktar_Click(object sender, EventArgs e)
        {
            if (GlobalDegiskenler.LOGODB == "")
            {
                MesajKutusu.Goster("LOGO bağlantı ayarları yapılmamış.", "Logo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int cari = 0, urun = 0;
            try
            {
                if (chkCariKartlar.Checked)
                {
                    DataTable dt = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT CODE, DEFINITION_, TAXNR, TAXOFFICE, CARDTYPE, ACTIVE FROM " + LogoFaturalari.Tablo("CLCARD"));
                    foreach (DataRow r in dt.Rows)
                    {
                        // LOGO card types: 1 buyer, 2 seller, 3 both
                        int bayiCinsi = Convert.ToInt32(r["CARDTYPE"]) == 2 ? 3 : 1;
                        KartAktar("frBayiFirinFabrika", "ID", r["CODE"].ToString(),
                            "UPDATE frBayiFirinFabrika SET unvan = @ad, firinBayi = @ad, vergiNumarasi = @vergiNo, vergiDairesi = @vergiDairesi, aktifPasif = @aktif WHERE ID = @ID",
                            "INSERT INTO frBayiFirinFabrika(unvan, firinBayi, bayiCinsiID, vergiNumarasi, vergiDairesi, aktifPasif, subeKodu) OUTPUT INSERTED.ID INTO @RETID VALUES(@ad, @ad, @tip, @vergiNo, @vergiDairesi, @aktif, @subeKodu)",
                            r["DEFINITION_"], bayiCinsi, r["TAXNR"], r["TAXOFFICE"], r["ACTIVE"]);
                        cari++;
                    }
                }
                if (chkMalzemeKartlari.Checked)
                {
                    DataTable dt = new DataTable();
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT CODE, NAME, CARDTYPE, ACTIVE FROM " + LogoFaturalari.Tablo("ITEMS"));
                    foreach (DataRow r in dt.Rows)
                    {
                        // LOGO item type 10 is raw material; the others are sold
                        string urunMalzeme = Convert.ToInt32(r["CARDTYPE"]) == 10 ? "M" : "U";
                        KartAktar("frUrun", "urunID", r["CODE"].ToString(),
                            "UPDATE frUrun SET urunAdi = @ad, aktifPasif = @aktif WHERE urunID = @ID",
                            "INSERT INTO frUrun(urunAdi, urunMalzeme, aktifPasif) OUTPUT INSERTED.urunID INTO @RETID VALUES(@ad, @tip, @aktif)",
                            r["NAME"], urunMalzeme, DBNull.Value, DBNull.Value, r["ACTIVE"]);
                        urun++;
                    }
                }
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("LOGO kartları alınamadı: " + ex.Message, "Logo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblSonuc.Text = cari + " cari kart, " + urun + " malzeme kartı aktarıldı.";
        }

        /// <summary>
        /// Updates the card that carries the LOGO code, or adds it and keeps the code against it.
        /// LOGO's ACTIVE is 0 for an active card.
        /// </summary>
        private static void KartAktar(string tablo, string anahtar, string kod, string guncelle, string ekle, object ad, object tip, object vergiNo, object vergiDairesi, object aktif)
        {
            SqlParameter[] Parametreler(object id)
            {
                return new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, id),
                    Genel.baglanti.SetParameter("@ad", SqlDbType.VarChar, ad),
                    Genel.baglanti.SetParameter("@tip", tip is int ? SqlDbType.BigInt : SqlDbType.VarChar, tip),
                    Genel.baglanti.SetParameter("@vergiNo", SqlDbType.VarChar, vergiNo),
                    Genel.baglanti.SetParameter("@vergiDairesi", SqlDbType.VarChar, vergiDairesi),
                    Genel.baglanti.SetParameter("@aktif", SqlDbType.Bit, aktif == DBNull.Value || Convert.ToInt32(aktif) == 0),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu) };
            }
            object id = Genel.baglanti.TekDeger("SELECT ID FROM frEkBilgi WHERE tabloAdi = @tablo AND alan = 'LOGO KODU' AND deger = @kod",
                Genel.baglanti.SetParameter("@tablo", SqlDbType.VarChar, tablo),
                Genel.baglanti.SetParameter("@kod", SqlDbType.VarChar, kod));
            if (id != null && id != DBNull.Value)
            {
                Genel.baglanti.Kaydet(guncelle, Parametreler(id));
                return;
            }
            id = Genel.baglanti.TekDeger("DECLARE @RETID TABLE (ID BIGINT) " + ekle + " SELECT ID FROM @RETID", Parametreler(DBNull.Value));
            Genel.baglanti.Kaydet("INSERT INTO frEkBilgi(tabloAdi, alan, ID, deger) VALUES(@tablo, 'LOGO KODU', @ID, @kod)",
                Genel.baglanti.SetParameter("@tablo", SqlDbType.VarChar, tablo),
                Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, id),
                Genel.baglanti.SetParameter("@kod", SqlDbType.VarChar, kod));
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
