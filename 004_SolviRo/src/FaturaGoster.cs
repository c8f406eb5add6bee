using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SolviRo
{
    /// <summary>
    /// Prints the documents: invoices and waybills of deliveries (frSevkiyat), branch transfer
    /// slips (frSubeTransfer), counter receipts (frGunlukTezgahSatis / frTezgahSatis), collection
    /// receipts and purchase invoices. Each document is printed with the layout (Dizayn) and on the
    /// printer set for its kind in the print settings ("&lt;FirmaKodu&gt;_&lt;SubeKodu&gt;-&lt;name&gt;"),
    /// or written to that path as text when the kind is set to print to a file. Invoices and
    /// waybills get their series and number here, from the counters in frSabitler.
    /// </summary>
    public static class FaturaGoster
    {
        private static string Ayar(string ad)
        {
            return AyarlariKaydet.AyarGetir(Genel.FirmaKodu + "_" + Genel.SubeKodu + "-" + ad);
        }

        private static SqlParameter P(string ad, SqlDbType tip, object deger)
        {
            return Genel.baglanti.SetParameter(ad, tip, deger);
        }

        /// <summary>
        /// Next series and number of a counter kept in frSabitler (deger1 series, deger2 the next
        /// number): the row of the series given, else the first by sabitID; the caller advances
        /// that series' stored number once the document is printed.
        /// </summary>
        private static int SiraAl(string sabitTipi, ref string seri)
        {
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT TOP 1 deger1, deger2 FROM frSabitler WHERE SabitTipi = @tip AND (@seri = '' OR deger1 = @seri) ORDER BY sabitID",
                P("@tip", SqlDbType.VarChar, sabitTipi), P("@seri", SqlDbType.VarChar, seri));
            int sira = 1;
            if (dt != null && dt.Rows.Count > 0)
            {
                if (seri == "") seri = dt.Rows[0]["deger1"].ToString();
                int.TryParse(dt.Rows[0]["deger2"].ToString(), out sira);
                if (sira < 1) sira = 1;
            }
            else
                Genel.baglanti.Kaydet("INSERT INTO frSabitler(SabitTipi, deger1, deger2) VALUES(@tip, @seri, '1')", P("@tip", SqlDbType.VarChar, sabitTipi), P("@seri", SqlDbType.VarChar, seri));
            return sira;
        }

        /// <summary>
        /// Deliveries of a day (or of tarih1..tarih2 as stored date texts) narrowed by the filters
        /// that are given.
        /// </summary>
        private static DataTable Sevkiyatlar(string ek, List<SqlParameter> p, string dagitimBirimi, string bayi, int servisNo, DateTime tarih, string tarih1, string tarih2)
        {
            string sql = "SELECT * FROM frSevkiyat WHERE servisTarihi BETWEEN @t1 AND @t2";
            p.Add(P("@t1", SqlDbType.VarChar, string.IsNullOrEmpty(tarih1) ? clsTarihIslemleri.tarihFormatiYapAramaIcin(tarih) : tarih1.Substring(0, Math.Min(8, tarih1.Length))));
            p.Add(P("@t2", SqlDbType.VarChar, (string.IsNullOrEmpty(tarih2) ? clsTarihIslemleri.tarihFormatiYapAramaIcin(tarih) : tarih2.Substring(0, Math.Min(8, tarih2.Length))) + "999999"));
            if (!string.IsNullOrEmpty(dagitimBirimi)) { sql += " AND DagitimBirimiAdi = @db"; p.Add(P("@db", SqlDbType.VarChar, dagitimBirimi)); }
            if (servisNo > 0) { sql += " AND servisNo = @sn"; p.Add(P("@sn", SqlDbType.Int, servisNo)); }
            return Genel.baglanti.dtVeriGoster(sql + ek + " ORDER BY frBayiNo, servisSira, urunNO", p.ToArray(), false);
        }

        /// <summary>
        /// Prints the invoices of the deliveries chosen that have no invoice number yet: one per
        /// dealer, with the next number (Yazici.baslangicFaturaSeri / baslangicFaturaSira, also
        /// stored in the 'fatura' counter) and date, given only when it is printed: a preview or a
        /// failed print numbers nothing. With seri and no the invoice is reprinted. True when
        /// something was printed; an invoice the printer did not take is told to the user.
        /// </summary>
        public static bool FaturaYazdir(string dagitimBirimi, int servisNo, string bayiAdi, string anaBayi, string seri, string no, List<int> idler,
            DateTime tarih, string tarih1, string tarih2, FaturaTipi tip, string aciklama, bool onizleme, string belgeTuru)
        {
            List<SqlParameter> p = new List<SqlParameter>();
            DataTable dt;
            if (!string.IsNullOrEmpty(no))
            {
                dt = Genel.baglanti.dtVeriGoster("SELECT * FROM frSevkiyat WHERE faturaSeriNo = @seri AND faturaSiraNo = @no ORDER BY servisSira, urunNO",
                    P("@seri", SqlDbType.VarChar, seri ?? ""), P("@no", SqlDbType.VarChar, no));
            }
            else
            {
                string ek = " AND satisMiktari > 0 AND ISNULL(faturaSiraNo, '') = ''";
                if (!string.IsNullOrEmpty(bayiAdi)) { ek += " AND frBayiAdi = @bayiAdi"; p.Add(P("@bayiAdi", SqlDbType.VarChar, bayiAdi)); }
                if (!string.IsNullOrEmpty(anaBayi)) { ek += " AND frBayiNo IN (SELECT ID FROM frBayiFirinFabrika WHERE anaBayiID = (SELECT TOP 1 ID FROM frBayiFirinFabrika WHERE firinBayi = @anaBayi))"; p.Add(P("@anaBayi", SqlDbType.VarChar, anaBayi)); }
                if (idler != null && idler.Count > 0) ek += " AND Servis_ID IN (" + string.Join(",", idler) + ")";
                dt = Sevkiyatlar(ek, p, dagitimBirimi, "", servisNo, tarih, tarih1, tarih2);
            }
            if (dt == null || dt.Rows.Count == 0) return false;

            string dizayn = tip == FaturaTipi.SERBESTFATURA || tip == FaturaTipi.EARSIV ? Yazici.SerbestFaturaDizayn
                : tip == FaturaTipi.IrsaliyeGirisli ? Ayar("IrsaliyeliFaturaDizayn")
                : !string.IsNullOrEmpty(anaBayi) ? Ayar("FaturaAnaBayiDizayn")
                : !string.IsNullOrEmpty(dagitimBirimi) ? Ayar("FaturaDagitimDizayn") : Ayar("FaturaBayiDizayn");
            // baslangicFaturaSira holds the next number (read by the callers from the counter);
            // afterwards it holds the last number printed, and the counter the next one.
            string fSeri = Yazici.baslangicFaturaSeri ?? "";
            int fSira = Yazici.baslangicFaturaSira;
            bool numaraVerildi = false;
            bool basildi = false, dosyaya = Ayar("FaturaDosyayaYazdir") == "1", yaziciYok = false;
            foreach (var bayi in dt.AsEnumerable().GroupBy(r => r["frBayiNo"].ToString()))
            {
                DataTable fatura = bayi.CopyToDataTable();
                bool numarala = !onizleme && fatura.Rows[0]["faturaSiraNo"].ToString() == "";
                if (numarala)
                {
                    if (fSira < 1) fSira = SiraAl("fatura", ref fSeri);
                    foreach (DataRow r in fatura.Rows)
                    {
                        r["faturaSeriNo"] = fSeri;
                        r["faturaSiraNo"] = fSira.ToString();
                        r["faturaTarihi"] = tarih;
                    }
                }
                bool basti = Yazdir(fatura, dizayn, Ayar("FaturaYazici"), dosyaya, onizleme);
                // the number printed is kept only when the invoice was printed
                if (numarala && basti)
                {
                    foreach (DataRow r in fatura.Rows)
                        Genel.baglanti.Kaydet("UPDATE frSevkiyat SET faturaSeriNo = @seri, faturaSiraNo = @sira, faturaTarihi = @tarih WHERE Servis_ID = @id",
                            P("@seri", SqlDbType.VarChar, fSeri), P("@sira", SqlDbType.VarChar, fSira.ToString()), P("@tarih", SqlDbType.DateTime, tarih), P("@id", SqlDbType.BigInt, r["Servis_ID"]));
                    fSira++;
                    numaraVerildi = true;
                }
                yaziciYok |= !basti && !dosyaya;
                basildi |= basti;
            }
            if (numaraVerildi)
            {
                Yazici.baslangicFaturaSeri = fSeri;
                Yazici.baslangicFaturaSira = fSira - 1;
                Genel.baglanti.Kaydet("UPDATE frSabitler SET deger2 = @sira WHERE SabitTipi = 'fatura' AND ISNULL(deger1, '') = @seri", P("@sira", SqlDbType.VarChar, fSira.ToString()), P("@seri", SqlDbType.VarChar, fSeri));
            }
            if (yaziciYok) MesajKutusu.Goster("Yüklü yazıcı bulunamadı.", "Yazdır");
            return basildi;
        }

        /// <summary>
        /// Prints the waybills of a delivery run, one per dealer, of the lines without a waybill
        /// number (those numbered keep it and are not printed again): each gets the next number of
        /// the 'irsaliye' counter, kept only when it is printed (a preview or a failed print
        /// numbers nothing). A run with no such line prints its waybills again, one per dealer and
        /// number, under the numbers they carry. With seri and sira the waybill is reprinted;
        /// without miktarli it shows no price or amount. A waybill the printer did not take is told
        /// to the user. Returns the [series, number] of each numbered waybill printed, a run's copy
        /// aside (null when no line matched), the list the e-waybill sender marks.
        /// </summary>
        public static string[,] IrsaliyeYazdir(string dagitimBirimi, string bayiNo, string urunAdi, int servisNo, bool miktarli, string seri, string sira,
            DateTime tarih, İrsaliyeTipi tip, bool siparis, bool tekSayfa, bool onizleme, string eSoftware)
        {
            DataTable dt;
            bool kopya = false;
            if (!string.IsNullOrEmpty(sira))
                dt = Genel.baglanti.dtVeriGoster("SELECT * FROM frSevkiyat WHERE irsaliyeSeriNo = @seri AND irsaliyeSiraNo = @sira ORDER BY servisSira, urunNO",
                    P("@seri", SqlDbType.VarChar, seri ?? ""), P("@sira", SqlDbType.VarChar, sira));
            else
            {
                List<SqlParameter> p = new List<SqlParameter>();
                string ek = siparis ? " AND siparisMiktari > 0" : " AND satisMiktari > 0";
                if (!string.IsNullOrEmpty(bayiNo)) { ek += " AND frBayiNo = @bayiNo"; p.Add(P("@bayiNo", SqlDbType.BigInt, Convert.ToInt64(bayiNo))); }
                if (!string.IsNullOrEmpty(urunAdi)) { ek += " AND urunAdi = @urunAdi"; p.Add(P("@urunAdi", SqlDbType.VarChar, urunAdi)); }
                dt = Sevkiyatlar(ek, p, dagitimBirimi, "", servisNo, tarih, "", "");
                // the lines without a waybill number; when none is left, the run's waybills again under their numbers
                DataRow[] yeni = siparis || dt == null ? null : dt.Select("ISNULL(irsaliyeSiraNo, '') = ''");
                kopya = yeni != null && yeni.Length == 0;
                if (yeni != null && !kopya) dt = yeni.CopyToDataTable();
            }
            if (dt == null || dt.Rows.Count == 0) return null;

            List<string[]> basilanlar = new List<string[]>();
            string dizayn = !string.IsNullOrEmpty(dagitimBirimi) ? Ayar("IrsaliyeDagitimDizayn") : !string.IsNullOrEmpty(bayiNo) ? Ayar("IrsaliyeBayiDizayn") : Ayar("IrsaliyeTumuDizayn");
            bool dosyaya = Ayar("IrsaliyeDosyayaYazdir") == "1", yaziciYok = false;
            foreach (var bayi in dt.AsEnumerable().GroupBy(r => r["frBayiNo"] + (kopya ? " " + r["irsaliyeSeriNo"] + " " + r["irsaliyeSiraNo"] : "")))
            {
                DataTable irsaliye = bayi.CopyToDataTable();
                bool numarala = irsaliye.Rows[0]["irsaliyeSiraNo"].ToString() == "" && !siparis && !onizleme;
                string iSeri = "";
                int iSira = numarala ? SiraAl("irsaliye", ref iSeri) : 0;
                if (numarala)
                    foreach (DataRow r in irsaliye.Rows)
                    {
                        r["irsaliyeSeriNo"] = iSeri;
                        r["irsaliyeSiraNo"] = iSira.ToString();
                    }
                if (!miktarli)
                    foreach (string k in new[] { "perakendeFiyati", "ondalikFiyati", "dovizFiyati", "malToplami", "iskTutari", "isk2Tutari", "kdvMatrahi", "kdvTutari",
                        "tevkifatTutari", "toplamTutar", "toplamIadeTutari", "toplamBayatIadeTutari", "dovizTutari", "tahsilatTutari" })
                        if (irsaliye.Columns.Contains(k)) irsaliye.Columns.Remove(k);
                bool basti = Yazdir(irsaliye, dizayn, Ayar("IrsaliyeYazici"), dosyaya, onizleme);
                yaziciYok |= !basti && !dosyaya;
                if (numarala && basti)
                {
                    foreach (DataRow r in irsaliye.Rows)
                        Genel.baglanti.Kaydet("UPDATE frSevkiyat SET irsaliyeSeriNo = @seri, irsaliyeSiraNo = @sira WHERE Servis_ID = @id",
                            P("@seri", SqlDbType.VarChar, iSeri), P("@sira", SqlDbType.VarChar, iSira.ToString()), P("@id", SqlDbType.BigInt, r["Servis_ID"]));
                    Genel.baglanti.Kaydet("UPDATE frSabitler SET deger2 = @sira WHERE SabitTipi = 'irsaliye' AND ISNULL(deger1, '') = @seri", P("@sira", SqlDbType.VarChar, (iSira + 1).ToString()), P("@seri", SqlDbType.VarChar, iSeri));
                }
                if (basti && !kopya && irsaliye.Rows[0]["irsaliyeSiraNo"].ToString() != "")
                    basilanlar.Add(new[] { irsaliye.Rows[0]["irsaliyeSeriNo"].ToString(), irsaliye.Rows[0]["irsaliyeSiraNo"].ToString() });
            }
            if (yaziciYok) MesajKutusu.Goster("Yüklü yazıcı bulunamadı.", "Yazdır");
            string[,] liste = new string[basilanlar.Count, 2];
            for (int i = 0; i < basilanlar.Count; i++)
            {
                liste[i, 0] = basilanlar[i][0];
                liste[i, 1] = basilanlar[i][1];
            }
            return liste;
        }

        /// <summary>
        /// Prints the slip of the goods sent to (or, with siparis, ordered from) a branch on a day;
        /// its lines are marked printed when it was printed (not by a preview).
        /// </summary>
        public static void SubeTransferYazdir(DateTime tarih, string hedefSube, long servisNo, bool onizleme, bool siparis, bool tumu = false)
        {
            List<SqlParameter> p = new List<SqlParameter> { P("@t1", SqlDbType.DateTime, tarih.Date), P("@t2", SqlDbType.DateTime, tarih.Date.AddDays(1)) };
            string sql = "SELECT t.*, u.urunAdi FROM frSubeTransfer t LEFT JOIN frUrun u ON u.urunID = t.urunMalzemeID WHERE t.kaynakTarih >= @t1 AND t.kaynakTarih < @t2" +
                (siparis ? " AND t.siparisMiktari > 0" : " AND t.miktar <> 0");
            if (!string.IsNullOrEmpty(hedefSube)) { sql += " AND t.hedefSube = @hedef"; p.Add(P("@hedef", SqlDbType.VarChar, hedefSube)); }
            if (servisNo > 0) { sql += " AND t.servisNo = @sn"; p.Add(P("@sn", SqlDbType.Int, servisNo)); }
            DataTable dt = Genel.baglanti.dtVeriGoster(sql + " ORDER BY t.hedefSube, u.urunAdi", p.ToArray(), false);
            if (dt == null || dt.Rows.Count == 0) return;
            foreach (var sube in dt.AsEnumerable().GroupBy(r => r["hedefSube"].ToString()))
                if (Yazdir(sube.CopyToDataTable(), Ayar("SubeTransferKioskDizayn"), Ayar("SubeTransferYazici"), Ayar("SubeTransferDosyayaYazdir") == "1", onizleme) && !onizleme)
                    Genel.baglanti.Kaydet("UPDATE frSubeTransfer SET yazdirildi = 1 WHERE ID IN (" + string.Join(",", sube.Select(r => r["ID"].ToString())) + ")");
        }

        private static DataTable FisSatirlari(long fisID, string tablo)
        {
            return Genel.baglantiPOS.dtVeriGoster("SELECT s.*, ISNULL(s.urunAdi, u.urunAdi) AS ad FROM " + tablo + " s LEFT JOIN frUrun u ON u.urunID = s.urunID WHERE s.fisID = @fisID ORDER BY s.ID",
                Genel.baglantiPOS.SetParameter("@fisID", SqlDbType.BigInt, fisID));
        }

        private static DataTable Fis(long fisID)
        {
            DataTable dt = FisSatirlari(fisID, "frGunlukTezgahSatis");
            return dt != null && dt.Rows.Count > 0 ? dt : FisSatirlari(fisID, "frTezgahSatis");
        }

        /// <summary>
        /// Prints a counter receipt (or the bill of a table, adisyon) on the receipt printer.
        /// </summary>
        public static bool SatisFisiYazdir(long fisID, long odemeID, SatisFisiTipi tip, bool onizleme, bool mesajGoster, bool adisyon)
        {
            DataTable dt = Fis(fisID);
            if (dt == null || dt.Rows.Count == 0)
            {
                if (mesajGoster) MesajKutusu.Goster("Fiş bulunamadı: " + fisID, "Yazdır");
                return false;
            }
            bool sonuc = Yazdir(dt, Ayar("SatisFisiKioskDizayn"), Yazici.SatisFisiYazici, Yazici.SatisFisiDosyayaYazdir, onizleme);
            if (!sonuc && mesajGoster) MesajKutusu.Goster("Fiş yazdırılamadı.", "Yazdır");
            return sonuc;
        }

        /// <summary>
        /// Prints the lines of a receipt that go to one kitchen/table printer: those not printed
        /// yet, of the preparation centre merkezi (all when empty); cancelled lines are marked
        /// with iptalIsareti.
        /// </summary>
        public static bool POSFisiYazdir(long fisID, string yazici, string merkezi, string dizayn, bool onizleme, string iptalIsareti, bool sadeceYeni, ref string mesaj, bool tekrar)
        {
            DataTable dt = Fis(fisID);
            if (dt == null || dt.Rows.Count == 0) { mesaj = "Fiş bulunamadı."; return false; }
            DataTable secili = dt.Clone();
            secili.Columns["ad"].ReadOnly = false;
            foreach (DataRow r in dt.Rows)
            {
                if (sadeceYeni && !tekrar && dt.Columns.Contains("yazdirildi") && Convert.ToBoolean(Fonksiyonlar.DBValue(r["yazdirildi"], false))) continue;
                if (!string.IsNullOrEmpty(merkezi) && dt.Columns.Contains("merkezi") && r["merkezi"].ToString() != merkezi) continue;
                DataRow y = secili.Rows.Add(r.ItemArray);
                if (Convert.ToBoolean(Fonksiyonlar.DBValue(r["iptal"], false))) y["ad"] = iptalIsareti + y["ad"];
            }
            if (secili.Rows.Count == 0) { mesaj = "Yazdırılacak satır yok."; return false; }
            bool sonuc = Yazdir(secili, dizayn, yazici, false, onizleme);
            if (!sonuc) mesaj = yazici + " yazıcısına yazdırılamadı.";
            return sonuc;
        }

        /// <summary>
        /// Prints the collection receipts of a delivery run: one per dealer that paid.
        /// </summary>
        public static void TahsilatYazdir(string dagitimBirimi, long bayiNo, int servisNo, DateTime tarih, bool onizleme)
        {
            List<SqlParameter> p = new List<SqlParameter>();
            string ek = " AND tahsilatTutari > 0";
            if (bayiNo > 0) { ek += " AND frBayiNo = @bayiNo"; p.Add(P("@bayiNo", SqlDbType.BigInt, bayiNo)); }
            DataTable dt = Sevkiyatlar(ek, p, dagitimBirimi, "", servisNo, tarih, "", "");
            if (dt == null) return;
            foreach (var bayi in dt.AsEnumerable().GroupBy(r => r["frBayiNo"].ToString()))
                Yazdir(bayi.CopyToDataTable(), Ayar("TahsilatKioskDizayn"), Ayar("TahsilatYazici"), Ayar("TahsilatDosyayaYazdir") == "1", onizleme);
        }

        public static void AlimFaturasiYazdir(string seri, string no, bool onizleme)
        {
            DataTable dt = Genel.baglanti.dtVeriGoster("SELECT h.fatureSeri, h.faturaNo, h.faturaTarihi, h.firmaUnvan, h.aciklama, d.*, u.urunAdi FROM frGelenFaturaHeader h " +
                "JOIN frGelenFaturaDetay d ON d.gelenFaturaID = h.ID LEFT JOIN frUrun u ON u.urunID = d.malzemeID WHERE h.fatureSeri = @seri AND h.faturaNo = @no",
                P("@seri", SqlDbType.VarChar, seri ?? ""), P("@no", SqlDbType.Int, Convert.ToInt32(no)));
            if (dt != null && dt.Rows.Count > 0)
                Yazdir(dt, Ayar("AlimIadeTumuDizayn"), Ayar("AlimIadeYazici"), Ayar("AlimIadeDosyayaYazdir") == "1", onizleme);
        }

        /// <summary>
        /// Prints the rows with the layout dizaynAdi (all columns as a table when there is none).
        /// A preview shows the pages whatever printer is set. A print to a file appends the text to
        /// the file named by yazici; otherwise it goes to the printer yazici (the default printer
        /// when empty). False when it fails.
        /// </summary>
        public static bool Yazdir(DataTable veri, string dizaynAdi, string yazici, bool dosyaya, bool onizleme)
        {
            DizDataSet dz = Dizayn.Oku(dizaynAdi);
            try
            {
                if (dosyaya && !onizleme)
                {
                    File.AppendAllText(string.IsNullOrEmpty(yazici) ? "yazici.txt" : yazici, Metin(veri, dz), Encoding.GetEncoding(1254));
                    return true;
                }
                using (PrintDocument doc = new PrintDocument())
                {
                    int satir = 0;
                    doc.BeginPrint += (s, e) => satir = 0;
                    doc.PrintPage += (s, e) => { satir = Sayfa(e, veri, dz, satir); e.HasMorePages = satir < veri.Rows.Count; };
                    if (onizleme)
                    {
                        // the preview window of the reports, which shows the pages with no printer installed
                        using (var p = new DevExpress.XtraPrinting.Preview.PrintPreviewFormEx(doc))
                            p.ShowDialog();
                        return true;
                    }
                    if (!string.IsNullOrEmpty(yazici)) doc.PrinterSettings.PrinterName = yazici;
                    if (!doc.PrinterSettings.IsValid) return false;
                    doc.PrintController = new StandardPrintController();
                    doc.Print();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static string Deger(DataTable veri, DataRow r, string alan)
        {
            if (alan.StartsWith("'")) return alan.Trim('\'');
            if (alan.StartsWith("SUM:"))
            {
                string k = alan.Substring(4);
                return veri.Columns.Contains(k) ? Yazi(veri.AsEnumerable().Sum(x => Convert.ToDecimal(Fonksiyonlar.DBValue(x[k], 0m))), k) : "";
            }
            return r == null || !veri.Columns.Contains(alan) ? "" : Yazi(r[alan], alan);
        }

        // a value of the column alan as printed: a quantity (a ...Miktari column) to 3 decimals as frmSatis shows it,
        // another amount rounded to 2 decimals, a date with no time of day as a date
        private static string Yazi(object o, string alan)
        {
            return o is decimal || o is double ? Fonksiyonlar.Yuvarla(o, alan.Contains("Miktari") ? 3 : 2) : o is DateTime && ((DateTime)o).TimeOfDay == TimeSpan.Zero ? ((DateTime)o).ToString("dd.MM.yyyy") : o.ToString();
        }

        // a row printed with no layout: its values in the table's column order
        private static string Satir(DataRow r)
        {
            return string.Join(" ", r.Table.Columns.Cast<DataColumn>().Select(c => Yazi(r[c], c.ColumnName)));
        }

        /// <summary>
        /// The document as plain text: header and footer fields, then one line per row.
        /// </summary>
        private static string Metin(DataTable veri, DizDataSet dz)
        {
            StringBuilder sb = new StringBuilder();
            if (dz == null)
            {
                foreach (DataRow r in veri.Rows)
                    sb.AppendLine(Satir(r));
                return sb.AppendLine().ToString();
            }
            foreach (DataRow a in dz.Alanlar.Select("Bolum = 'Baslik'", "Y, X")) sb.AppendLine(Deger(veri, veri.Rows[0], a["Alan"].ToString()));
            foreach (DataRow r in veri.Rows)
                sb.AppendLine(string.Join(" ", dz.Alanlar.Select("Bolum = 'Detay'", "X").Select(a => Deger(veri, r, a["Alan"].ToString()).PadRight(Convert.ToInt32(a["Genislik"]) / 2))));
            foreach (DataRow a in dz.Alanlar.Select("Bolum = 'Alt'", "Y, X")) sb.AppendLine(Deger(veri, veri.Rows[veri.Rows.Count - 1], a["Alan"].ToString()));
            return sb.AppendLine().ToString();
        }

        /// <summary>
        /// Draws one page from row ilk on; returns the first row of the next page.
        /// </summary>
        private static int Sayfa(PrintPageEventArgs e, DataTable veri, DizDataSet dz, int ilk)
        {
            Graphics g = e.Graphics;
            g.PageUnit = GraphicsUnit.Millimeter;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // libgdiplus (Mono) draws a text at its numbers in pixels (in points on a printed page),
            // whatever the page unit: the texts are filled as outlines, which stand in millimetres as
            // the boxes do, clipped to their box as DrawString does (made 100 times larger and scaled
            // back, as libgdiplus rounds the letters' advances to whole units)
            Func<string, Font, RectangleF, StringFormat, System.Drawing.Drawing2D.GraphicsPath> yol = (t, f, k, sf) =>
            {
                var p = new System.Drawing.Drawing2D.GraphicsPath();
                using (var m = new System.Drawing.Drawing2D.Matrix(0.01f, 0, 0, 0.01f, 0, 0))
                {
                    p.AddString(t, f.FontFamily, (int)f.Style, f.SizeInPoints * 2540 / 72, new RectangleF(k.X * 100, k.Y * 100, k.Width * 100, k.Height * 100), sf);
                    p.Transform(m);
                }
                return p;
            };
            Action<string, Font, RectangleF, StringFormat> yaz = (t, f, k, sf) =>
            {
                using (var p = yol(t, f, k, sf))
                {
                    var d = g.Save();
                    g.IntersectClip(k);
                    g.FillPath(Brushes.Black, p);
                    g.Restore(d);
                }
            };
            if (dz == null)
            {
                using (Font f = new Font("Courier New", 8f))
                {
                    float y = 10, h;
                    // (the outlines step from a line to the next by the height libgdiplus lays the font's lines out at,
                    // which with some fonts is not the font's GetHeight)
                    using (var bir = yol("X", f, new RectangleF(0, 0, 100, 100), new StringFormat()))
                    using (var iki = yol("X\nX", f, new RectangleF(0, 0, 100, 100), new StringFormat()))
                        h = iki.GetBounds().Height - bir.GetBounds().Height;
                    int i = ilk;
                    // a row longer than the page's width goes on over the next line or lines (h apart), the
                    // next row 4 mm below its last line; a row whose last line would start past the page's
                    // foot starts the next page
                    for (; i < veri.Rows.Count; i++)
                        using (var p = yol(Satir(veri.Rows[i]), f, new RectangleF(10, y, e.PageBounds.Width * 25.4f / 100 - 20, 1000), new StringFormat()))
                        {
                            float sonSatir = y + (Math.Max(1, (float)Math.Ceiling((p.GetBounds().Bottom - y) / h)) - 1) * h;
                            if (sonSatir >= e.PageBounds.Height * 25.4f / 100 - 15 && i > ilk) break;
                            g.FillPath(Brushes.Black, p);
                            y = sonSatir + 4;
                        }
                    return i;
                }
            }
            DataRow s = dz.SayfaSatiri;
            float ox = Convert.ToInt32(s["YatayOfset"]), oy = Convert.ToInt32(s["DikeyOfset"]);
            Action<DataRow, DataRow, float> ciz = (a, r, y) =>
            {
                using (Font f = new Font("Arial", Convert.ToSingle(a["YaziBoyutu"])))
                {
                    string t = Deger(veri, r, a["Alan"].ToString());
                    RectangleF k = new RectangleF(ox + Convert.ToInt32(a["X"]), oy + y, Convert.ToInt32(a["Genislik"]), f.GetHeight(g) + 1);
                    yaz(t, f, k, new StringFormat { Alignment = Convert.ToBoolean(a["Sag"]) ? StringAlignment.Far : StringAlignment.Near });
                }
            };
            foreach (DataRow a in dz.Alanlar.Select("Bolum = 'Baslik'")) ciz(a, veri.Rows[ilk], Convert.ToInt32(a["Y"]));
            int adet = Math.Max(1, Convert.ToInt32(s["SatirSayisi"]));
            int son = Math.Min(veri.Rows.Count, ilk + adet);
            for (int i = ilk; i < son; i++)
                foreach (DataRow a in dz.Alanlar.Select("Bolum = 'Detay'"))
                    ciz(a, veri.Rows[i], Convert.ToInt32(s["DetayY"]) + (i - ilk) * Convert.ToInt32(s["SatirYuksekligi"]) + Convert.ToInt32(a["Y"]));
            if (son == veri.Rows.Count)
                foreach (DataRow a in dz.Alanlar.Select("Bolum = 'Alt'")) ciz(a, veri.Rows[son - 1], Convert.ToInt32(a["Y"]));
            return son;
        }
    }
}
