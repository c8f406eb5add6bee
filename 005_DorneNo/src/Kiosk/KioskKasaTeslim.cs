/*
 * Runs a modal kiosk dialog for handing over a cash till, where the cashier counts each payment
 * type against what the system expects. On load, frTeslim gets a fixed cash row, one row per entry
 * in frOdemeTipleri and an open-account row. The expected amounts (hesaplanan) come from sales and
 * movement tables for the time since this branch's last handover up to teslimTarihi. The cashier
 * enters counted amounts (tutar) through an on-screen keypad, can print a receipt of them, and the
 * send button writes one frKasaTeslim record per positive amount plus paired till movements for
 * cash. Print and send both read the rows built on load, so they depend on load having run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using SolviRo;

namespace DorneNo.Kiosk {
    /// <summary>
    /// Returns DialogResult.OK after a completed send and DialogResult.Cancel when KAPAT is
    /// pressed.
    /// </summary>
    public class KioskKasaTeslim : XtraForm {
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource frTeslimBindingSource;
        private KioskTezgahSatisDataSet kioskTezgahSatisDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn coltipi;
        private DevExpress.XtraGrid.Columns.GridColumn colresim;
        private DevExpress.XtraGrid.Columns.GridColumn colaciklama;
        private DevExpress.XtraGrid.Columns.GridColumn coltutar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colkodu;
        private DevExpress.XtraGrid.Columns.GridColumn colodemeTipi;
        private DevExpress.XtraGrid.Columns.GridColumn colhesaplanan;
        private DevExpress.XtraGrid.Columns.GridColumn colsubeKodu;
        private DevExpress.XtraGrid.Columns.GridColumn colfark;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        /// <summary>
        /// Captured once when the form is built and never refreshed. It is the upper bound of every
        /// load query and the timestamp of every record written on send, so one handover shares one
        /// time. The next handover's load finds it as MAX(tarih) and starts its window there.
        /// </summary>
        DateTime teslimTarihi = DateTime.Now;
        private System.ComponentModel.IContainer components = null;

        public KioskKasaTeslim() {
            InitializeComponent();

            // Cashiers without the Master flag do not see the expected amounts, and they cannot
            // bring the column back through the column chooser.
            if (!GlobalDegiskenler.Master) {
                colhesaplanan.Visible = false;
                colhesaplanan.OptionsColumn.AllowShowHide = false;
            }
        }

        private void KioskKasaTeslim_Load(object sender, EventArgs e) {
            // Fallback window start, used when no earlier handover can be read.
            DateTime ilkTarih = Fonksiyonlar.IlkTarih();
            DataRow row;

            try {
                // If the query fails, or yields a value Convert.ToDateTime cannot convert (DBNull
                // throws InvalidCastException when there is no earlier handover), the catch
                // swallows it and ilkTarih keeps the fallback.
                ilkTarih = Convert.ToDateTime(
                    Genel.baglanti.TekDeger(
                        "SELECT MAX(tarih) FROM frKasaTeslim WHERE tarih < @tarih AND subeKodu = @subeKodu",
                        new SqlParameter[] {
                            Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, teslimTarihi, 0),
                            Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
                        },
                        false
                    )
                );
            }
            catch (Exception ex) { ex.ToString(); }

            // The cash row is added by hand with kodu "Nakit". Both later matching passes use its
            // tipi "Nakit", and the print and send code reads it like any other row.
            row = kioskTezgahSatisDataSet.frTeslim.NewRow();
            row["odemeTipi"] = 1;
            row["tipi"] = "Nakit";
            row["resim"] = Fonksiyonlar.ResimToByte(Properties.Resources.Coins_icon_32, new Size(32, 32));
            row["aciklama"] = "Nakit";
            row["kodu"] = "Nakit";
            row["tutar"] = 0;
            row["hesaplanan"] = 0;
            row["fark"] = 0;
            kioskTezgahSatisDataSet.frTeslim.Rows.Add(row);

            // Adds one row per configured payment type. The CASE turns numeric types 1–3 into
            // text, and any other value becomes 'Nakit'. The picture join looks up baglantiTipi =
            // tipi + 2, so type 1 uses 3. fark is not selected, so it stays empty until the bank
            // pass sets it.
            Genel.baglanti.dtVeriDoldur(kioskTezgahSatisDataSet.frTeslim,
                @"SELECT
                    frOdemeTipleri.tipi AS odemeTipi,
                    (CASE WHEN frOdemeTipleri.tipi = 1 THEN 'Kredi Kartı' WHEN frOdemeTipleri.tipi = 2 THEN 'Yemek Çeki' WHEN frOdemeTipleri.tipi = 3 THEN 'Yemek Kartı' ELSE 'Nakit' END) AS tipi,
                    frOdemeTipleri.aciklama,
                    frResim.Resim AS resim,
                    frOdemeTipleri.kodu,
                    CONVERT(DECIMAL(28, 8), 0) AS hesaplanan,
                    CONVERT(DECIMAL(28, 8), 0) AS tutar
                FROM frOdemeTipleri
                LEFT JOIN frResim ON frResim.baglantiTipi = frOdemeTipleri.tipi + 2 AND frResim.siraNo = 1 AND frResim.baglantiID = frOdemeTipleri.ID
                ORDER BY frOdemeTipleri.tipi
                ");

            // Sums closed, uncancelled sales on this branch's POS till in the window that have a
            // customer and odemeID 0. ISNULL makes the sum 0 instead of NULL when nothing matches,
            // so the aggregate still returns exactly one row.
            DataTable dtTahsil = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dtTahsil,
                @"SELECT
                    ISNULL(SUM(tutar), 0) AS tutar
                FROM frGunlukTezgahSatis WHERE
                    subeKodu = @subeKodu AND
                    kasa = @kasa AND
                    (islemTarihi BETWEEN @ilkTarih AND @sonTarih) AND
                    kapali = 1 AND iptal = 0 AND odemeID = 0 AND musteriID > 0
                ",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih, 0),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, teslimTarihi, 0),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                    Genel.baglanti.SetParameter("@kasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0)
                }
            );
            if (dtTahsil.Rows.Count > 0) {
                row = kioskTezgahSatisDataSet.frTeslim.NewRow();
                row["odemeTipi"] = 1;
                // This row's expected amount is the open-account total. Its tutar stays 0 because
                // the keypad refuses it, and send records hesaplanan as its amount.
                row["tipi"] = "Açık Hesap";
                row["resim"] = Fonksiyonlar.ResimToByte(Properties.Resources.Coins_icon_32, new Size(32, 32));
                row["aciklama"] = "Açık Hesap";
                row["kodu"] = "Açık Hesap";
                row["hesaplanan"] = dtTahsil.Rows[0]["tutar"];
                row["tutar"] = 0;
                row["fark"] = 0;
                kioskTezgahSatisDataSet.frTeslim.Rows.Add(row);
            }

            // Loads bank-type income movements of the branch in the window. Movements whose source
            // is 'Günlük Kasaya Teslim' are skipped.
            DataTable dt = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dt,
                @"SELECT
                    khKasa,
                    khIslemTipi,
                    khIslemTutari
                FROM frKasaHareketleri WHERE
                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
                    khSubeKodu = @subeKodu AND
                    khIslemKaynagiTipi <> 'Günlük Kasaya Teslim' AND
                    khIslemTuru = 'Gelir' AND
                    khKasaTipi = 'Banka'
                ",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih, 0),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, teslimTarihi, 0),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
                }
            );
            // Adds bank movements to every row except open account. A movement counts only when
            // its khIslemTipi equals the row's tipi text and its khKasa equals the row's kodu,
            // both compared trimmed. Example: for a row with tipi "Kredi Kartı" and kodu "K1",
            // movements of 100 and 50 with those values give hesaplanan 150.
            foreach (DataRow r in kioskTezgahSatisDataSet.frTeslim.Rows) {
                if (r["kodu"].ToString() != "Açık Hesap") {
                    // Starts from the value already in the row (0 from the SQL or the manual row),
                    // so this pass and the POS pass below add up.
                    decimal h = Convert.ToDecimal(Fonksiyonlar.DBValue(r["hesaplanan"], 0));
                    foreach (DataRow rb in dt.Rows) {
                        if (rb["khIslemTipi"].ToString().Trim() == r["tipi"].ToString().Trim() && rb["khKasa"].ToString().Trim() == r["kodu"].ToString().Trim()) {
                            h += Convert.ToDecimal(Fonksiyonlar.DBValue(rb["khIslemTutari"], 0));
                        }
                    }
                    // Also gives fark its first value of 0, since the SQL never supplied one.
                    r["hesaplanan"] = h;
                    r["tutar"] = 0;
                    r["fark"] = 0;
                }
            }

            // Loads cash income on this POS till in the window. The rows that send writes never
            // match here: the till-side one is 'Gider', and the other has kasa type 'Günlük Kasa'.
            DataTable dtPOS = new DataTable();
            Genel.baglantiPOS.dtVeriDoldur(dtPOS,
                @"SELECT
                    khKasa,
                    khIslemTipi,
                    khIslemTutari
                FROM frKasaHareketleri WHERE
                    (dbo.TARIHDONUSTUR(khIslemTarihi) BETWEEN @ilkTarih AND @sonTarih) AND
                    khSubeKodu = @subeKodu AND
                    khIslemTuru = 'Gelir' AND
                    khIslemTipi = 'Nakit' AND
                    khKasaTipi = 'POS Kasası' AND
                    khKasa = @kasa
                ",
                new SqlParameter[] {
                    Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime, ilkTarih, 0),
                    Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, teslimTarihi, 0),
                    Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0),
                    Genel.baglanti.SetParameter("@kasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0)
                }
            );
            // Every row whose trimmed tipi is "Nakit" gets the full POS cash sum, whatever its
            // kodu. That includes query rows that fell into the CASE's ELSE branch. Example: POS
            // cash of 200 and 30 adds 230 to the manual cash row.
            foreach (DataRow r in kioskTezgahSatisDataSet.frTeslim.Rows) {
                if (r["kodu"].ToString() != "Açık Hesap") {
                    decimal h = Convert.ToDecimal(Fonksiyonlar.DBValue(r["hesaplanan"], 0));
                    foreach (DataRow rb in dtPOS.Rows) {
                        switch (r["tipi"].ToString().Trim()) {
                            case "Nakit":
                                h += Convert.ToDecimal(Fonksiyonlar.DBValue(rb["khIslemTutari"], 0));
                                break;
                        }
                    }
                    r["hesaplanan"] = h;
                    r["tutar"] = 0;
                    r["fark"] = 0;
                }
            }
        }

        /// <summary>
        /// Maps the codes 3→1, 2→2 and 5→3. Any other input returns 0.
        /// </summary>
        private int tip(int _t) {
            int sonuc = 0;

            if (_t == 3) sonuc = 1; // kredi
            else if (_t == 2) sonuc = 2; // yemek
            else if (_t == 5) sonuc = 3;// veresiye

            return sonuc;
        }

        /// <summary>
        /// The amount column has AllowFocus off, so a mouse-up on a tutar cell is the only way to
        /// enter a counted amount, through the numeric keypad.
        /// </summary>
        private void gridView1_MouseUp(object sender, MouseEventArgs e) {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView1.CalcHitInfo(e.Location);

            // Ignores clicks on headers, group rows (negative handle) or empty space, and clicks
            // when the bound table is empty.
            if (info.RowHandle < 0) return;
            if (info.Column == null) return;
            if (frTeslimBindingSource.Count <= 0) return;
            if (frTeslimBindingSource.CurrencyManager.Current == null) return;

            switch (info.Column.FieldName) {
                case "tutar":
                    // The open-account row is never keyed in; its amount comes from hesaplanan on
                    // send.
                    if (gridView1.GetRowCellValue(info.RowHandle, "kodu").ToString() != "Açık Hesap") {
                        // The starting value shown comes from the binding source's current row,
                        // while the result is written to the clicked row handle.
                        DataRowView row = (DataRowView)frTeslimBindingSource.CurrencyManager.Current;

                        if (row[info.Column.FieldName] == DBNull.Value) return;

                        // The keypad opens with the cell value rounded to 2 places, using
                        // Genel.DecimalChar as the decimal separator. Its text result is parsed
                        // below.
                        string r = Numerik_Klavye.Goster(info.Column.Caption + " :", Fonksiyonlar.Yuvarla(row[info.Column.FieldName], 2), false, 0.9, Properties.Resources.truck, Genel.DecimalChar.ToString());
                        decimal d = 0;

                        // Any text decimal.TryParse rejects, including an empty result, leaves the
                        // cell unchanged.
                        if (decimal.TryParse(r, out d)) {
                            gridView1.SetRowCellValue(info.RowHandle, info.Column.FieldName, d);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Zeroes tutar on every row the grid shows. hesaplanan is left alone.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            for (int i = 0; i < gridView1.RowCount; i++) {
                gridView1.SetRowCellValue(i, "tutar", 0);
            }
        }

        /// <summary>
        /// Closes without writing anything.
        /// </summary>
        private void simpleButton4_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Builds a 30-character-wide slip: header, then one line per row with the entered amount,
        /// then a total of those amounts.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) {
            Decimal tutar = 0;
            string yzd = "";

            yzd += "          KASA TESLİM         \r\n";
            yzd += "------------------------------\r\n";
            yzd += Genel.SubeKodu + "\r\n";
            yzd += DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToLongTimeString() + "\r\n";
            yzd += Genel.User + "\r\n";
            yzd += "------------------------------\r\n";

            // Each line is the description cut or padded to 17 characters, " * ", and the 2-place
            // amount left-padded to 10, giving 30 characters. Example: "Kredi Kartı" (11
            // characters) gets 6 spaces, and 150 prints as a padded "150.00" or similar per
            // Yuvarla.
            for (Int32 i = 0; i < kioskTezgahSatisDataSet.frTeslim.Rows.Count; i++) {
                String aciklama = kioskTezgahSatisDataSet.frTeslim.Rows[i]["aciklama"].ToString();
                // Uses tutar, so the open-account row prints its keyed value, which is 0, not its
                // computed amount.
                Decimal deger = Convert.ToDecimal(Fonksiyonlar.DBValue(kioskTezgahSatisDataSet.frTeslim.Rows[i]["tutar"], 0));

                if (aciklama.Length > 17) aciklama = aciklama.Substring(0, 17);
                aciklama = aciklama.PadRight(17, ' ');

                yzd += aciklama + " * " + Fonksiyonlar.Yuvarla(deger, 2).PadLeft(10, ' ') + "\r\n";

                tutar += deger;
            }

            yzd += "------------------------------\r\n";
            yzd += "TOPLAM : " + Fonksiyonlar.Yuvarla(tutar, 2) + "\r\n";
            yzd += "------------------------------\r\n";
            yzd += "GÜLE GÜLE " + "\r\n";
            // Blank lines feed the paper past the tear bar.
            yzd += "\r\n";
            yzd += "\r\n";
            yzd += "\r\n";
            yzd += "\r\n";
            yzd += "\r\n";
            // The same setting is a file path when output goes to a file and a printer name
            // otherwise. The file is overwritten each time, in the Turkish code page, so İ and Ü
            // survive.
            if (Yazici.SatisFisiDosyayaYazdir) {
                StreamWriter sw = new StreamWriter(Yazici.SatisFisiYazici, false, System.Text.Encoding.GetEncoding("windows-1254"));

                sw.Write(yzd);
                sw.Close();
            }
            else {
                RawPrinterHelper.SendStringToPrinter(Yazici.SatisFisiYazici, yzd);
            }
        }

        /// <summary>
        /// For each row the recorded amount is tutar, or hesaplanan for the open-account row. Zero,
        /// negative and null amounts are skipped, so only positive lines reach frKasaTeslim, all
        /// stamped with teslimTarihi.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e) {
            foreach (DataRow r in kioskTezgahSatisDataSet.frTeslim.Rows) {
                String _k = r["kodu"].ToString().Trim();
                String _tc = _k == "Açık Hesap" ? "hesaplanan" : "tutar";

                if (r[_tc] != DBNull.Value) {
                    if (Convert.ToDecimal(r[_tc]) > 0) {
                        Genel.baglanti.TekDeger(
                            "INSERT INTO frKasaTeslim(tarih, kasiyerID, kodu, aciklama, tipi, hesaplanan, tutar, subeKodu) VALUES(@tarih, @kasiyerID, @kodu, @aciklama, @tipi, @hesaplanan, @tutar, @subeKodu)",
                            new SqlParameter[] {
                                Genel.baglanti.SetParameter("@tarih", SqlDbType.DateTime, teslimTarihi, 0),
                                Genel.baglanti.SetParameter("@kasiyerID", SqlDbType.BigInt, KioskTezgahSatis._self.KasiyerID, 0),
                                Genel.baglanti.SetParameter("@kodu", SqlDbType.VarChar, _k, 0),
                                Genel.baglanti.SetParameter("@aciklama", SqlDbType.VarChar, r["aciklama"].ToString().Trim(), 0),
                                Genel.baglanti.SetParameter("@tipi", SqlDbType.VarChar, r["tipi"].ToString().Trim(), 0),
                                Genel.baglanti.SetParameter("@hesaplanan", SqlDbType.Decimal, Convert.ToDecimal(r["hesaplanan"]), 0),
                                Genel.baglanti.SetParameter("@tutar", SqlDbType.Decimal, r[_tc], 0),
                                Genel.baglanti.SetParameter("@subeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
                            },
                            false
                        );

                        // Cash rows also move money between tills: an expense out of this POS
                        // till, tagged 'Günlük Kasaya Teslim', and a matching income into 'Günlük
                        // Kasa', tagged 'POS'. Both use the same tutar and the note text.
                        if (r["tipi"].ToString() == "Nakit") {
                            Genel.baglantiPOS.TekDeger(
                                "INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTuru, khIslemTutari, khAciklama, khSubeKodu) VALUES(@khIslemTarihi, @khKasa, @khKasaTipi, @khIslemTipi, @khIslemKaynagiTipi, @khIslemKaynagiId, @khIslemKaynagiText, @khIslemTuru, @khIslemTutari, @khAciklama, @khSubeKodu) ",
                                new SqlParameter[] {
                                    Genel.baglanti.SetParameter("@khIslemTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(teslimTarihi), 0),
                                    Genel.baglanti.SetParameter("@khKasa", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0),
                                    Genel.baglanti.SetParameter("@khKasaTipi", SqlDbType.VarChar, "POS Kasası", 0),
                                    Genel.baglanti.SetParameter("@khIslemTipi", SqlDbType.VarChar, r["tipi"], 0),
                                    Genel.baglanti.SetParameter("@khIslemKaynagiTipi", SqlDbType.VarChar, "Günlük Kasaya Teslim", 0),
                                    Genel.baglanti.SetParameter("@khIslemKaynagiId", SqlDbType.BigInt, -1, 0),
                                    Genel.baglanti.SetParameter("@khIslemKaynagiText", SqlDbType.VarChar, r["aciklama"], 0),
                                    Genel.baglanti.SetParameter("@khIslemTuru", SqlDbType.VarChar, "Gider", 0),
                                    Genel.baglanti.SetParameter("@khIslemTutari", SqlDbType.Decimal, r["tutar"], 0),
                                    Genel.baglanti.SetParameter("@khAciklama", SqlDbType.VarChar, textEdit1.Text, 0),
                                    Genel.baglanti.SetParameter("@khSubeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
                                },
                                false
                            );

                            // The income side. Its kasa type is 'Günlük Kasa', which keeps it out
                            // of this form's POS cash query on the next load.
                            Genel.baglantiPOS.TekDeger(
                                "INSERT INTO frKasaHareketleri(khIslemTarihi, khKasa, khKasaTipi, khIslemTipi, khIslemKaynagiTipi, khIslemKaynagiId, khIslemKaynagiText, khIslemTuru, khIslemTutari, khAciklama, khSubeKodu) VALUES(@khIslemTarihi, @khKasa, @khKasaTipi, @khIslemTipi, @khIslemKaynagiTipi, @khIslemKaynagiId, @khIslemKaynagiText, @khIslemTuru, @khIslemTutari, @khAciklama, @khSubeKodu) ",
                                new SqlParameter[] {
                                    Genel.baglanti.SetParameter("@khIslemTarihi", SqlDbType.VarChar, Fonksiyonlar.gettrh(teslimTarihi), 0),
                                    Genel.baglanti.SetParameter("@khKasa", SqlDbType.VarChar, "Günlük Kasa", 0),
                                    Genel.baglanti.SetParameter("@khKasaTipi", SqlDbType.VarChar, "Günlük Kasa", 0),
                                    Genel.baglanti.SetParameter("@khIslemTipi", SqlDbType.VarChar, r["tipi"], 0),
                                    Genel.baglanti.SetParameter("@khIslemKaynagiTipi", SqlDbType.VarChar, "POS", 0),
                                    Genel.baglanti.SetParameter("@khIslemKaynagiId", SqlDbType.BigInt, -1, 0),
                                    Genel.baglanti.SetParameter("@khIslemKaynagiText", SqlDbType.VarChar, GlobalDegiskenler.POSKasa, 0),
                                    Genel.baglanti.SetParameter("@khIslemTuru", SqlDbType.VarChar, "Gelir", 0),
                                    Genel.baglanti.SetParameter("@khIslemTutari", SqlDbType.Decimal, r["tutar"], 0),
                                    Genel.baglanti.SetParameter("@khAciklama", SqlDbType.VarChar, textEdit1.Text, 0),
                                    Genel.baglanti.SetParameter("@khSubeKodu", SqlDbType.VarChar, Genel.SubeKodu, 0)
                                },
                                false
                            );
                        }
                    }
                }
            }

            // Set only after the loop ends, so the caller sees OK only for a send that ran to
            // completion.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Opens the on-screen keyboard with the current note. The note is stored only in
        /// khAciklama of the cash movements.
        /// </summary>
        private void simpleButton5_Click(object sender, EventArgs e) {
            textEdit1.Text = Klavye.Goster(0.9, "AÇIKLAMA : ", textEdit1.Text, false);
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding source, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: a grid bound to frTeslim through frTeslimBindingSource, action
        /// buttons docked right, and the note box docked at the bottom. The tipi, fark, kodu,
        /// odemeTipi and subeKodu columns are never made visible, and only the picture,
        /// description, expected and amount columns show.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KioskKasaTeslim));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            frTeslimBindingSource = new System.Windows.Forms.BindingSource(components);
            kioskTezgahSatisDataSet = new KioskTezgahSatisDataSet();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            coltipi = new DevExpress.XtraGrid.Columns.GridColumn();
            colresim = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            colaciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            coltutar = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colfark = new DevExpress.XtraGrid.Columns.GridColumn();
            colkodu = new DevExpress.XtraGrid.Columns.GridColumn();
            colhesaplanan = new DevExpress.XtraGrid.Columns.GridColumn();
            colodemeTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            colsubeKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frTeslimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kioskTezgahSatisDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).BeginInit();
            SuspendLayout();
            //
            // panelControl1
            //
            panelControl1.Controls.Add(simpleButton4);
            panelControl1.Controls.Add(simpleButton3);
            panelControl1.Controls.Add(simpleButton2);
            panelControl1.Controls.Add(simpleButton1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            panelControl1.Location = new System.Drawing.Point(470, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(100, 360);
            panelControl1.TabIndex = 0;
            //
            // simpleButton4
            //
            simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            simpleButton4.Appearance.Options.UseFont = true;
            simpleButton4.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton4.Image")));
            simpleButton4.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            simpleButton4.Location = new System.Drawing.Point(7, 271);
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Size = new System.Drawing.Size(87, 82);
            simpleButton4.TabIndex = 3;
            simpleButton4.Text = "KAPAT";
            simpleButton4.Click += new System.EventHandler(simpleButton4_Click);
            //
            // simpleButton3
            //
            simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            simpleButton3.Appearance.Options.UseFont = true;
            simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            simpleButton3.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            simpleButton3.Location = new System.Drawing.Point(7, 183);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Size = new System.Drawing.Size(87, 82);
            simpleButton3.TabIndex = 2;
            simpleButton3.Text = "GÖNDER";
            simpleButton3.Click += new System.EventHandler(simpleButton3_Click);
            //
            // simpleButton2
            //
            simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.Image")));
            simpleButton2.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            simpleButton2.Location = new System.Drawing.Point(7, 95);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(87, 82);
            simpleButton2.TabIndex = 1;
            simpleButton2.Text = "YAZDIR";
            simpleButton2.Click += new System.EventHandler(simpleButton2_Click);
            //
            // simpleButton1
            //
            simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.Image")));
            simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            simpleButton1.Location = new System.Drawing.Point(7, 7);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(87, 82);
            simpleButton1.TabIndex = 0;
            simpleButton1.Text = "TEMİZLE";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            //
            // gridControl1
            //
            gridControl1.DataSource = frTeslimBindingSource;
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemTextEdit1,
                repositoryItemPictureEdit1});
            gridControl1.Size = new System.Drawing.Size(470, 326);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridView1});
            //
            // frTeslimBindingSource
            //
            frTeslimBindingSource.DataMember = "frTeslim";
            frTeslimBindingSource.DataSource = kioskTezgahSatisDataSet;
            //
            // kioskTezgahSatisDataSet
            //
            kioskTezgahSatisDataSet.DataSetName = "KioskTezgahSatisDataSet";
            kioskTezgahSatisDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            //
            // gridView1
            //
            gridView1.ColumnPanelRowHeight = 30;
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                coltipi,
                colresim,
                colaciklama,
                coltutar,
                colfark,
                colkodu,
                colhesaplanan,
                colodemeTipi,
                colsubeKodu});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowHeight = 35;
            gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(gridView1_MouseUp);
            //
            // coltipi
            //
            coltipi.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            coltipi.AppearanceCell.Options.UseFont = true;
            coltipi.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            coltipi.AppearanceHeader.Options.UseFont = true;
            coltipi.FieldName = "tipi";
            coltipi.Name = "coltipi";
            coltipi.OptionsColumn.AllowEdit = false;
            coltipi.OptionsColumn.AllowFocus = false;
            //
            // colresim
            //
            colresim.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            colresim.AppearanceCell.Options.UseFont = true;
            colresim.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            colresim.AppearanceHeader.Options.UseFont = true;
            colresim.Caption = " ";
            colresim.ColumnEdit = repositoryItemPictureEdit1;
            colresim.FieldName = "resim";
            colresim.Name = "colresim";
            colresim.OptionsColumn.AllowEdit = false;
            colresim.OptionsColumn.AllowFocus = false;
            colresim.Visible = true;
            colresim.VisibleIndex = 0;
            colresim.Width = 44;
            //
            // repositoryItemPictureEdit1
            //
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            //
            // colaciklama
            //
            colaciklama.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            colaciklama.AppearanceCell.Options.UseFont = true;
            colaciklama.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            colaciklama.AppearanceHeader.Options.UseFont = true;
            colaciklama.Caption = "Tipi";
            colaciklama.FieldName = "aciklama";
            colaciklama.Name = "colaciklama";
            colaciklama.OptionsColumn.AllowEdit = false;
            colaciklama.OptionsColumn.AllowFocus = false;
            colaciklama.Visible = true;
            colaciklama.VisibleIndex = 1;
            colaciklama.Width = 152;
            //
            // coltutar
            //
            coltutar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            coltutar.AppearanceCell.Options.UseFont = true;
            coltutar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            coltutar.AppearanceHeader.Options.UseFont = true;
            coltutar.Caption = "Tutar";
            coltutar.ColumnEdit = repositoryItemTextEdit1;
            coltutar.DisplayFormat.FormatString = "N2";
            coltutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltutar.FieldName = "tutar";
            coltutar.GroupFormat.FormatString = "N2";
            coltutar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coltutar.Name = "coltutar";
            coltutar.OptionsColumn.AllowFocus = false;
            coltutar.Visible = true;
            coltutar.VisibleIndex = 3;
            coltutar.Width = 83;
            //
            // repositoryItemTextEdit1
            //
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.DisplayFormat.FormatString = "N2";
            repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit1.EditFormat.FormatString = "N2";
            repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            //
            // colfark
            //
            colfark.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            colfark.AppearanceCell.Options.UseFont = true;
            colfark.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            colfark.AppearanceHeader.Options.UseFont = true;
            colfark.Caption = "Fark";
            colfark.ColumnEdit = repositoryItemTextEdit1;
            colfark.DisplayFormat.FormatString = "N2";
            colfark.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colfark.FieldName = "fark";
            colfark.GroupFormat.FormatString = "N2";
            colfark.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colfark.Name = "colfark";
            colfark.OptionsColumn.AllowEdit = false;
            colfark.Width = 88;
            //
            // colkodu
            //
            colkodu.FieldName = "kodu";
            colkodu.Name = "colkodu";
            colkodu.OptionsColumn.AllowEdit = false;
            colkodu.OptionsColumn.AllowShowHide = false;
            //
            // colhesaplanan
            //
            colhesaplanan.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 14F);
            colhesaplanan.AppearanceCell.Options.UseFont = true;
            colhesaplanan.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 14F);
            colhesaplanan.AppearanceHeader.Options.UseFont = true;
            colhesaplanan.Caption = "Hesaplanan";
            colhesaplanan.DisplayFormat.FormatString = "N2";
            colhesaplanan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colhesaplanan.FieldName = "hesaplanan";
            colhesaplanan.GroupFormat.FormatString = "N2";
            colhesaplanan.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colhesaplanan.Name = "colhesaplanan";
            colhesaplanan.OptionsColumn.AllowEdit = false;
            colhesaplanan.Visible = true;
            colhesaplanan.VisibleIndex = 2;
            colhesaplanan.Width = 85;
            //
            // colodemeTipi
            //
            colodemeTipi.FieldName = "odemeTipi";
            colodemeTipi.Name = "colodemeTipi";
            colodemeTipi.OptionsColumn.AllowEdit = false;
            colodemeTipi.OptionsColumn.AllowShowHide = false;
            //
            // colsubeKodu
            //
            colsubeKodu.FieldName = "subeKodu";
            colsubeKodu.Name = "colsubeKodu";
            colsubeKodu.OptionsColumn.AllowEdit = false;
            colsubeKodu.OptionsColumn.AllowShowHide = false;
            //
            // panelControl2
            //
            panelControl2.Controls.Add(simpleButton5);
            panelControl2.Controls.Add(textEdit1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl2.Location = new System.Drawing.Point(0, 326);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(470, 34);
            panelControl2.TabIndex = 2;
            //
            // simpleButton5
            //
            simpleButton5.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton5.Image")));
            simpleButton5.Location = new System.Drawing.Point(395, 4);
            simpleButton5.Name = "simpleButton5";
            simpleButton5.Size = new System.Drawing.Size(71, 25);
            simpleButton5.TabIndex = 1;
            simpleButton5.Text = "Klavye";
            simpleButton5.Click += new System.EventHandler(simpleButton5_Click);
            //
            // textEdit1
            //
            textEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            textEdit1.Location = new System.Drawing.Point(2, 2);
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            textEdit1.Properties.Appearance.Options.UseFont = true;
            textEdit1.Size = new System.Drawing.Size(466, 29);
            textEdit1.TabIndex = 0;
            //
            // KioskKasaTeslim
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(570, 360);
            Controls.Add(gridControl1);
            Controls.Add(panelControl2);
            Controls.Add(panelControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "KioskKasaTeslim";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Kasa Teslim İşlemleri";
            Load += new System.EventHandler(KioskKasaTeslim_Load);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frTeslimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kioskTezgahSatisDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(textEdit1.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
