using System;
using System.Data;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Logo
{
    /// <summary>
    /// "LOGO Faturaları": the branch's sales invoices of a date range (frSevkiyat lines with an
    /// invoice number, one row per invoice) and whether LOGO has them; "LOGO'ya Aktar" writes the
    /// missing ones into the LOGO database of the link's settings (GlobalDegiskenler.LOGODB /
    /// LOGOCompany, period 01): the invoice (LG_&lt;firm&gt;_01_INVOICE, sales type 8, its number as
    /// FICHENO) on the current account whose code the card keeps as "LOGO KODU" (LOGO Aktarım /
    /// Kartları Çek), else on the link's customer code (LOGOCustomer), and its lines
    /// (LG_&lt;firm&gt;_01_STLINE) on the items of the products' "LOGO KODU".
    /// </summary>
    public class LogoFaturalari : Kiosk.KioskListeFormu
    {
        private readonly DateEdit ilk, son;

        public LogoFaturalari() : base("LOGO Faturaları", false)
        {
            DateTime gun = GlobalDegiskenler.logindatetime != null ? GlobalDegiskenler.logindatetime.Value.Date : DateTime.Today;
            ilk = TarihEkle("Başlangıç:", new DateTime(gun.Year, gun.Month, 1));
            son = TarihEkle("Bitiş:", gun);
            DugmeEkle("Listele", delegate { Listele(); });
            DugmeEkle("LOGO'ya Aktar", delegate { Aktar(); });
        }

        // a table of the firm (cards: LG_001_CLCARD) or of its period 01 (documents: LG_001_01_INVOICE)
        internal static string Tablo(string ad)
        {
            string firma = GlobalDegiskenler.LOGOCompany.Trim().PadLeft(3, '0');
            bool kart = ad == "CLCARD" || ad == "ITEMS";
            return "[" + GlobalDegiskenler.LOGODB.Replace("]", "]]") + "].dbo.[LG_" + firma.Replace("]", "]]") + (kart ? "_" : "_01_") + ad + "]";
        }

        protected override void Listele()
        {
            if (GlobalDegiskenler.LOGODB == "") return;
            try
            {
                Doldur(Genel.baglanti, BaglantiTipi.Aktif,
                    "SELECT f.faturaSeriNo, f.faturaSiraNo, f.faturaTarihi, f.frBayiNo, f.frBayiAdi, f.kdvTutari, f.toplamTutar, " +
                    "CONVERT(BIT, CASE WHEN EXISTS (SELECT LOGICALREF FROM " + Tablo("INVOICE") + " WHERE TRCODE = 8 AND FICHENO = f.faturaSeriNo + f.faturaSiraNo) THEN 1 ELSE 0 END) AS logoda " +
                    "FROM (SELECT faturaSeriNo, faturaSiraNo, MAX(faturaTarihi) AS faturaTarihi, frBayiNo, MAX(frBayiAdi) AS frBayiAdi, SUM(kdvTutari) AS kdvTutari, SUM(toplamTutar) AS toplamTutar " +
                    "FROM frSevkiyat WHERE ISNULL(faturaSiraNo, '') <> '' AND satisMiktari > 0 AND subeKodu = @subeKodu AND dbo.KISATARIH(faturaTarihi) BETWEEN @ilk AND @son " +
                    "GROUP BY faturaSeriNo, faturaSiraNo, frBayiNo) AS f ORDER BY f.faturaTarihi, f.faturaSeriNo, f.faturaSiraNo",
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu ?? ""),
                    Genel.baglanti.SetParameter("@ilk", SqlDbType.DateTime, ilk.DateTime.Date),
                    Genel.baglanti.SetParameter("@son", SqlDbType.DateTime, son.DateTime.Date));
            }
            catch (Exception ex)
            {
                MesajKutusu.Goster("LOGO faturaları okunamadı: " + ex.Message, "Logo");
            }
        }

        // LOGICALREF of the LOGO card whose code the program's card keeps as "LOGO KODU" (null when none)
        private static object LogoRef(string logoTablo, string tablo, object id)
        {
            return Genel.baglanti.TekDeger("SELECT TOP 1 l.LOGICALREF FROM " + Tablo(logoTablo) + " l INNER JOIN frEkBilgi e ON e.deger = l.CODE " +
                "WHERE e.tabloAdi = @tablo AND e.alan = 'LOGO KODU' AND e.ID = @ID",
                Genel.baglanti.SetParameter("@tablo", SqlDbType.VarChar, tablo), Genel.baglanti.SetParameter("@ID", SqlDbType.BigInt, id));
        }

        private void Aktar()
        {
            if (GlobalDegiskenler.LOGODB == "") { MesajKutusu.Goster("LOGO bağlantı ayarları yapılmamış.", "Logo"); return; }
            int aktarilan = 0;
            string hatalar = "";
            foreach (DataRow f in tablo.Select("logoda = false"))
            {
                string no = f["faturaSeriNo"].ToString() + f["faturaSiraNo"].ToString();
                object cari = LogoRef("CLCARD", "frBayiFirinFabrika", f["frBayiNo"]);
                if (cari == null || cari == DBNull.Value)
                    cari = Genel.baglanti.TekDeger("SELECT TOP 1 LOGICALREF FROM " + Tablo("CLCARD") + " WHERE CODE = @kod",
                        Genel.baglanti.SetParameter("@kod", SqlDbType.VarChar, GlobalDegiskenler.LOGOCustomer));
                if (cari == null || cari == DBNull.Value) { hatalar += no + ": cari LOGO'da yok\n"; continue; }
                DataTable satirlar = Genel.baglanti.dtVeriGoster("SELECT urunNO, satisMiktari, ondalikFiyati, ISNULL(NULLIF(malToplami, 0), satisMiktari * ondalikFiyati) AS malToplami, kdvOrani, kdvTutari, toplamTutar FROM frSevkiyat " +
                    "WHERE faturaSeriNo = @seri AND faturaSiraNo = @no AND frBayiNo = @bayi AND satisMiktari > 0",
                    Genel.baglanti.SetParameter("@seri", SqlDbType.VarChar, f["faturaSeriNo"]), Genel.baglanti.SetParameter("@no", SqlDbType.VarChar, f["faturaSiraNo"]),
                    Genel.baglanti.SetParameter("@bayi", SqlDbType.BigInt, f["frBayiNo"]));
                object[] stok = new object[satirlar.Rows.Count];
                for (int i = 0; i < stok.Length; i++) stok[i] = LogoRef("ITEMS", "frUrun", satirlar.Rows[i]["urunNO"]);
                if (Array.Exists(stok, s => s == null || s == DBNull.Value)) { hatalar += no + ": ürün LOGO'da yok\n"; continue; }
                decimal kdv = Convert.ToDecimal(Fonksiyonlar.DBValue(f["kdvTutari"], 0m)), toplam = Convert.ToDecimal(Fonksiyonlar.DBValue(f["toplamTutar"], 0m));
                object fatura = Genel.baglanti.TekDeger("DECLARE @RETID TABLE (ID BIGINT) INSERT INTO " + Tablo("INVOICE") + "(TRCODE, FICHENO, DATE_, CLIENTREF, GROSSTOTAL, TOTALVAT, NETTOTAL) " +
                    "OUTPUT INSERTED.LOGICALREF INTO @RETID VALUES(8, @no, @tarih, @cari, @brut, @kdv, @net) SELECT ID FROM @RETID",
                    Genel.baglanti.SetParameter("@no", SqlDbType.VarChar, no), Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, f["faturaTarihi"]),
                    Genel.baglanti.SetParameter("@cari", SqlDbType.Int, cari), Genel.baglanti.SetParameter("@brut", SqlDbType.Decimal, toplam - kdv),
                    Genel.baglanti.SetParameter("@kdv", SqlDbType.Decimal, kdv), Genel.baglanti.SetParameter("@net", SqlDbType.Decimal, toplam));
                for (int i = 0; i < stok.Length; i++)
                {
                    DataRow s = satirlar.Rows[i];
                    Genel.baglanti.Kaydet("INSERT INTO " + Tablo("STLINE") + "(INVOICEREF, TRCODE, DATE_, STOCKREF, AMOUNT, PRICE, TOTAL, VATRATE, VATAMNT) VALUES(@fatura, 8, @tarih, @stok, @miktar, @fiyat, @tutar, @kdvOrani, @kdv)",
                        Genel.baglanti.SetParameter("@fatura", SqlDbType.Int, fatura), Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, f["faturaTarihi"]),
                        Genel.baglanti.SetParameter("@stok", SqlDbType.Int, stok[i]), Genel.baglanti.SetParameter("@miktar", SqlDbType.Decimal, s["satisMiktari"]),
                        Genel.baglanti.SetParameter("@fiyat", SqlDbType.Decimal, s["ondalikFiyati"]), Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, s["malToplami"]),
                        Genel.baglanti.SetParameter("@kdvOrani", SqlDbType.Decimal, s["kdvOrani"]), Genel.baglanti.SetParameter("@kdv", SqlDbType.Decimal, s["kdvTutari"]));
                }
                aktarilan++;
            }
            Listele();
            MesajKutusu.Goster(aktarilan + " fatura LOGO'ya aktarıldı." + (hatalar == "" ? "" : "\nAktarılamayanlar:\n" + hatalar), "Logo");
        }
    }
}
