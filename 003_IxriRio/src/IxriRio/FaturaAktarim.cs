/*
 * Imports purchase or sales rows from a spreadsheet or a tab-separated text file into the
 * database, behind a small WinForms dialog. The netsis flag given to the constructor decides what
 * the Start button runs. netsisten reads a purchase sheet and writes invoice headers, invoice
 * lines, stock movements and a supplier balance update. migrostan reads a sales sheet and writes
 * one frSevkiyat row per line, stamped with dispatch and invoice sequence numbers. Each import
 * runs on a new thread, reaches the form's controls through Invoke, disables the buttons while it
 * works and re-enables them at the end; the Excel readers switch the thread culture to en-US and
 * release the Excel COM objects in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using SolviRo;

namespace IxriRio
{
    public partial class FaturaAktarim : Form
    {
        /// <summary>
        /// Chosen once in the constructor and never changed afterwards. True sends Start to the
        /// purchase import (netsisten); false sends it to the sales import (migrostan).
        /// </summary>
        bool netsis = true;
        /// <summary>
        /// Warehouse code supplied by the caller. The sales import writes it on every frSevkiyat
        /// row, and the purchase import uses it when the warehouse mapping query throws.
        /// </summary>
        string DefaultDepo = "";

        /// <summary>
        /// The two fields are assigned before InitializeComponent. The panel visibility check below
        /// needs the designer-created panel1, so it must come after that call.
        /// </summary>
        public FaturaAktarim(bool _netsis, string defDepo)
        {
            netsis = _netsis;
            DefaultDepo = defDepo;
            InitializeComponent();

            // panel1 holds the dispatch and invoice checkboxes, their dates and their series
            // boxes. Only the sales import reads these controls, so they are hidden in purchase
            // mode.
            if (netsis)
            {
                panel1.Visible = false;
            }
        }

        /// <summary>
        /// Refills the file path and the two series boxes from the settings store. The purchase and
        /// sales imports write these same keys when they run. The path key is shared by both modes,
        /// so the last file picked in either mode appears here.
        /// </summary>
        private void NetsistenAktarim_Load(object sender, EventArgs e)
        {
            // Despite its name, this key is also written by migrostan and migrostan2.
            textBox1.Text = AyarlariKaydet.AyarGetir("NetsisAktarimAlisFaturasiExcel");
            textBox2.Text = AyarlariKaydet.AyarGetir("FaturaAktarimIrsaliyeSeri");
            textBox3.Text = AyarlariKaydet.AyarGetir("FaturaAktarimFaturaSeri");
        }

        /// <summary>
        /// Lets the user pick a file; the filter admits .xls, .xlsx and .xlsm. A cancelled dialog
        /// leaves the current path unchanged. The path is only checked for existence when Start is
        /// pressed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel Dosyası|*.xls;*.xlsx;*.xlsm";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = ofd.FileName;
            }
        }

        /// <summary>
        /// Each branch returns as soon as its worker thread is started. The buttons are disabled
        /// from inside that thread, through Invoke.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (netsis)
            {
                netsisten();
            }
            else
            {
                migrostan();
            }
        }

        /// <summary>
        /// One parsed row of the purchase sheet. Rows that share a FaturaNo make up one invoice;
        /// netsisten groups them by that number.
        /// </summary>
        public class AlisFatura
        {

            private string cariKodu;

            public string CariKodu
            {
                get { return cariKodu; }
                set { cariKodu = value; }
            }
            private DateTime tarih;

            public DateTime Tarih
            {
                get { return tarih; }
                set { tarih = value; }
            }
            private int faturaNo;

            /// <summary>
            /// Read from column 4 with every "GB" removed before the int conversion. It is also the
            /// key by which rows are grouped into invoices.
            /// </summary>
            public int FaturaNo
            {
                get { return faturaNo; }
                set { faturaNo = value; }
            }
            private string tip;

            public string Tip
            {
                get { return tip; }
                set { tip = value; }
            }
            private string stokKodu;

            public string StokKodu
            {
                get { return stokKodu; }
                set { stokKodu = value; }
            }
            private int depoNo;

            /// <summary>
            /// Read from column 8. It is matched as text against deger3 of the 'NETSİS DEPO'
            /// constants to find a local warehouse code.
            /// </summary>
            public int DepoNo
            {
                get { return depoNo; }
                set { depoNo = value; }
            }
            private string birim;

            public string Birim
            {
                get { return birim; }
                set { birim = value; }
            }
            private decimal miktar;

            public decimal Miktar
            {
                get { return miktar; }
                set { miktar = value; }
            }
            private decimal fiyat;

            public decimal Fiyat
            {
                get { return fiyat; }
                set { fiyat = value; }
            }
            private bool kdvDahil;

            /// <summary>
            /// Set to true only when column 12 reads exactly "0". Any other value makes the price
            /// VAT-exclusive in the amount calculation.
            /// </summary>
            public bool KDVDahil
            {
                get { return kdvDahil; }
                set { kdvDahil = value; }
            }
            private decimal kdvOrani;

            public decimal KDVOrani
            {
                get { return kdvOrani; }
                set { kdvOrani = value; }
            }
        }

        /// <summary>
        /// Reads the purchase sheet on a background thread. It collects the distinct invoice
        /// numbers and imports each one in ascending order. Invoices already stored under series
        /// "J" are skipped. For the others it inserts one header, a detail row and a stock movement
        /// for each mapped product, then passes the invoice total to the balance class.
        /// </summary>
        private void netsisten()
        {
            string dosya = textBox1.Text;
            // This check runs on the UI thread before any thread starts. A missing file only shows
            // a message and leaves the controls untouched.
            if (!System.IO.File.Exists(dosya))
            {
                MesajKutusu.Goster("Şablon dosyası bulunamadı!");
                return;
            }
            // The path is saved before the import begins, so it is remembered even if the import
            // later fails.
            AyarlariKaydet.AyarYaz("NetsisAktarimAlisFaturasiExcel", dosya);
            // Everything below runs on the new thread. Each control access therefore goes through
            // this.Invoke, which runs the lambda on the UI thread and waits for it to finish.
            System.Threading.Thread NetsistenAktarim = new System.Threading.Thread(() =>
            {
                // Locks the file box and all three buttons so a second import cannot start on the
                // same form. A marquee bar shows activity while the row count is still unknown.
                this.Invoke(new MethodInvoker(() =>
                {
                    button1.Enabled = false;
                    button2.Enabled = false;
                    button3.Enabled = false;
                    textBox1.Enabled = false;
                    progressBar1.Style = ProgressBarStyle.Marquee;
                    label2.Text = "Dosya Okunuyor...";
                }));
                // Created once per run. It is used after each imported invoice to pass that
                // invoice's total on.
                clsBakiyeIslemleriZT cls = new clsBakiyeIslemleriZT();
                System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The previous culture is saved in ci and put back in the finally block. Under
                // en-US, Convert.ToDateTime and Convert.ToDecimal parse the cell values with en-US
                // formats and separators.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Microsoft.Office.Interop.Excel.Application excelapp = new Microsoft.Office.Interop.Excel.Application();
                excelapp.SheetsInNewWorkbook = 4;
                // Open runs outside the try block. The finally block, which closes and releases
                // Excel, therefore covers only the work that follows this call.
                Microsoft.Office.Interop.Excel.Workbook excelworkbook = excelapp.Workbooks.Open(dosya, Origin: Microsoft.Office.Interop.Excel.XlPlatform.xlWindows);
                Microsoft.Office.Interop.Excel.Worksheet excelsheets = null;
                try
                {
                    // The first worksheet is activated because excelapp.Cells, used in the read
                    // loop, refers to the active sheet.
                    excelsheets = (Microsoft.Office.Interop.Excel.Worksheet)excelworkbook.Worksheets[1];
                    excelsheets.Activate();
                    // fisler collects each distinct invoice number once; afs keeps every parsed
                    // row, in sheet order.
                    List<int> fisler = new List<int>();
                    List<AlisFatura> afs = new List<AlisFatura>();
                    // Row 1 is taken as a header, so reading starts at row 2.
                    int row = 2;
                    while (true)
                    {
                        try
                        {
                            // The loop ends at the first row whose column 1 is empty or blank.
                            // Rows below a gap are never read.
                            object val = excelapp.Cells[row, 1].Value;
                            if (val == null) { break; }
                            if (val.ToString() == "") { break; }

                            AlisFatura af = new AlisFatura();
                            af.CariKodu = excelapp.Cells[row, 1].Value.ToString();
                            af.Tarih = Convert.ToDateTime(excelapp.Cells[row, 3].Value);
                            // Example: a cell holding "GB1234" becomes 1234. A value that still
                            // isn't an integer after this throws and is handled by the catch
                            // below.
                            af.FaturaNo = Convert.ToInt32(excelapp.Cells[row, 4].Value.ToString().Replace("GB", ""));
                            af.Tip = excelapp.Cells[row, 5].Value.ToString();
                            af.StokKodu = excelapp.Cells[row, 6].Value.ToString();
                            af.DepoNo = Convert.ToInt32(excelapp.Cells[row, 8].Value);
                            af.Birim = excelapp.Cells[row, 9].Value.ToString();
                            af.Miktar = Convert.ToDecimal(excelapp.Cells[row, 10].Value);
                            af.Fiyat = Convert.ToDecimal(excelapp.Cells[row, 11].Value);
                            // Example: a column 12 value of 0 makes the row VAT-inclusive. If
                            // Excel returns that cell as a double, ToString gives "0", which
                            // matches the test.
                            af.KDVDahil = excelapp.Cells[row, 12].Value.ToString() == "0";
                            af.KDVOrani = Convert.ToDecimal(excelapp.Cells[row, 13].Value);
                            afs.Add(af);
                            // Contains keeps the list free of duplicates. Five rows of invoice
                            // 1234 add 1234 only once, while all five rows stay in afs.
                            if (!fisler.Contains(af.FaturaNo)) fisler.Add(af.FaturaNo);
                        }
                        catch (Exception err)
                        {
                            // Yes skips the faulty row and goes on reading. No empties fisler
                            // before leaving the loop, so no invoice at all is imported from this
                            // file.
                            if (MesajKutusu.Goster(row.ToString() + " nolu satır okunurken hata oluştu:" + err.Message, "DOSYADA HATA", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) { fisler.Clear(); break; }
                        }
                        row++;
                    }

                    // Invoices are imported in ascending number order, whatever order their rows
                    // have in the sheet.
                    fisler.Sort();
                    // From here on the bar advances once per invoice, not once per row.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        progressBar1.Style = ProgressBarStyle.Continuous;
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = fisler.Count;
                        progressBar1.Value = 0;
                    }));

                    // Every pass ends by advancing the progress bar, including passes for invoices
                    // that were skipped as already imported.
                    foreach (int fisNo in fisler)
                    {
                        // These locals are reset for each invoice. gelenFaturaID stays 0 until a
                        // header is inserted, and tutarTotal collects the VAT-inclusive totals of
                        // that invoice's lines.
                        long gelenFaturaID = 0;
                        long firmaID = 0;
                        string firmaUnvan = "";
                        DateTime islemTarih = Fonksiyonlar.IlkTarih();
                        decimal tutarTotal = 0;
                        bool hata = false;
                        // The duplicate check uses the same fixed series "J" that the header
                        // insert writes. An invoice number already present under that series is
                        // reported and none of its rows are written.
                        int faturaVar = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frGelenFaturaHeader WHERE fatureSeri = 'J' AND faturaNo = " + fisNo.ToString()));
                        if (faturaVar > 0)
                        {
                            MesajKutusu.Goster(fisNo.ToString() + " nolu fatura daha önce aktarılmış");
                        }
                        else
                        {
                            // The whole row list is scanned once for every invoice number, and
                            // only the rows with a matching FaturaNo are processed.
                            foreach (AlisFatura af in afs)
                            {
                                if (af.FaturaNo == fisNo)
                                {
                                    try
                                    {
                                        // The header is created by the first matching row for
                                        // which the firm lookup succeeds. Until that happens, each
                                        // matching row records its date and retries the lookup.
                                        if (gelenFaturaID <= 0)
                                        {
                                            islemTarih = af.Tarih;
                                            try
                                            {
                                                // Maps the sheet's customer code to a local firm
                                                // through frEkBilgi entries with the field 'NETSİS
                                                // AKTARIM'. If the query throws, the empty catch
                                                // leaves firmaID at 0, so no header is created for
                                                // this row.
                                                firmaID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT ISNULL(ID, 0) FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'NETSİS AKTARIM' AND deger = @deger",
                                                    new SqlParameter[] { Genel.baglanti.SetParameter("@deger", System.Data.SqlDbType.VarChar, af.CariKodu) }));
                                            }
                                            catch (Exception ex) { ex.ToString(); }
                                            // With firmaID still 0, gelenFaturaID also stays 0,
                                            // and the line-writing block below is skipped for this
                                            // row.
                                            if (firmaID > 0)
                                            {
                                                firmaUnvan = Genel.baglanti.TekDeger("SELECT ISNULL(firinBayi, '') FROM frBayiFirinFabrika WHERE ID = " + firmaID.ToString()).ToString();
                                                // The same batch inserts the header and returns its
                                                // new ID. That value is used as the
                                                // parent ID for every line of this invoice.
                                                gelenFaturaID = Convert.ToInt64(Genel.baglanti.TekDeger("INSERT INTO frGelenFaturaHeader(firmaID, firmaUnvan, faturaTarihi, fatureSeri, faturaNo, aciklama, iade) VALUES(@firmaID, @firmaUnvan, @faturaTarihi, @fatureSeri, @faturaNo, @aciklama, @iade) SELECT SCOPE_IDENTITY()",
                                                    new SqlParameter[] {
                                                    Genel.baglanti.SetParameter("@firmaID", System.Data.SqlDbType.BigInt, firmaID),
                                                    Genel.baglanti.SetParameter("@firmaUnvan", System.Data.SqlDbType.VarChar, firmaUnvan),
                                                    Genel.baglanti.SetParameter("@faturaTarihi", System.Data.SqlDbType.DateTime, af.Tarih),
                                                    Genel.baglanti.SetParameter("@fatureSeri", System.Data.SqlDbType.VarChar, "J"),
                                                    Genel.baglanti.SetParameter("@faturaNo", System.Data.SqlDbType.Int, af.FaturaNo),
                                                    Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, "NETSİSTEN AKTARIM"),
                                                    Genel.baglanti.SetParameter("@iade", System.Data.SqlDbType.Bit, false) }));
                                            }
                                        }
                                        // Lines are written only under an existing header ID, so
                                        // every detail and movement row points to a header.
                                        if (gelenFaturaID > 0)
                                        {
                                            long malzemeID = 0;
                                            long birimID = 0;
                                            string gelenDepo = "";
                                            string subeKodu = "";
                                            try
                                            {
                                                // Maps the stock code through frEkBilgi entries with
                                                // the field 'NETSIS AKTARIM', spelled without the
                                                // dotted İ used in the firm lookup. A throwing query
                                                // leaves malzemeID at 0, and the row then writes
                                                // nothing.
                                                malzemeID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT ISNULL(ID, 0) FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan = 'NETSIS AKTARIM' AND deger = @deger",
                                                    new SqlParameter[] { Genel.baglanti.SetParameter("@deger", System.Data.SqlDbType.VarChar, af.StokKodu) }));
                                            }
                                            catch (Exception ex) { ex.ToString(); }
                                            try
                                            {
                                                // Looks up the unit text among the 'birim'
                                                // constants. If the query throws, birimID stays 0,
                                                // but the row is still written with that value.
                                                birimID = Convert.ToInt64(Genel.baglanti.TekDeger("SELECT ISNULL(sabitID, 0) FROM frSabitler WHERE SabitTipi = 'birim' AND deger1 = @deger1",
                                                    new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, af.Birim) }));
                                            }
                                            catch (Exception ex) { ex.ToString(); }
                                            try
                                            {
                                                // Maps the sheet's warehouse number, for the current
                                                // company code, to a local warehouse code held in
                                                // deger2 of the 'NETSİS DEPO' constants.
                                                gelenDepo = Genel.baglanti.TekDeger(BaglantiTipi.Sorgu, "SELECT ISNULL(deger2, '') FROM frSabitler WHERE SabitTipi = 'NETSİS DEPO' AND deger1 = @firmaKodu AND deger3 = @depoNo",
                                                    new SqlParameter[] {
                                                    Genel.baglanti.SetParameter("@firmaKodu", System.Data.SqlDbType.VarChar, Genel.FirmaKodu),
                                                    Genel.baglanti.SetParameter("@depoNo", System.Data.SqlDbType.VarChar, af.DepoNo.ToString()) }).ToString();
                                            }
                                            catch
                                            {
                                                // Any exception, whether from the query or from the
                                                // ToString on its result, falls back to the
                                                // warehouse passed to the constructor.
                                                gelenDepo = DefaultDepo;
                                            }
                                            try
                                            {
                                                // The branch code comes from frDepo for the resolved
                                                // warehouse. If that fails, the global
                                                // Genel.SubeKodu is used.
                                                subeKodu = Genel.baglanti.TekDeger(BaglantiTipi.Sistem, "SELECT subeKodu FROM frDepo WHERE firmaKodu = @firmaKodu AND depoKodu = @depoKodu",
                                                    new SqlParameter[] {
                                                    Genel.baglanti.SetParameter("@firmaKodu", System.Data.SqlDbType.VarChar, Genel.FirmaKodu),
                                                    Genel.baglanti.SetParameter("@depoKodu", System.Data.SqlDbType.VarChar, gelenDepo) }).ToString();
                                            }
                                            catch
                                            {
                                                subeKodu = Genel.SubeKodu;
                                            }
                                            // Rows with an unmapped product are passed over
                                            // silently; they add nothing to tutarTotal and write
                                            // no rows.
                                            if (malzemeID > 0)
                                            {
                                                decimal fiyat = af.Fiyat;
                                                decimal miktar = af.Miktar;
                                                decimal toplamTutar = 0, iskontoTutar = 0, kdvTutar = 0, fisKDVLiTutar = 0;
                                                decimal kdvOrani = af.KDVOrani;
                                                // The gross amount is unit price times quantity.
                                                // Example: 12.5 at a quantity of 8 gives 100.
                                                toplamTutar = fiyat * miktar;
                                                decimal iskOran = 0;
                                                // When both the total and the rate are positive, the
                                                // rate is applied as a percentage. Example: 200 at 5
                                                // percent gives a discount of 10 and leaves 190.
                                                // Otherwise the discount is 0 and the total is
                                                // unchanged.
                                                if (toplamTutar > 0 && iskOran > 0)
                                                {
                                                    iskontoTutar = toplamTutar / 100 * iskOran;
                                                    toplamTutar = toplamTutar - iskontoTutar;
                                                }
                                                else
                                                {
                                                    iskontoTutar = 0;
                                                }
                                                // For an inclusive price the VAT is taken out of the
                                                // total. Example: 118 at 18 percent gives 118 / 118
                                                // * 18 = 18, and the line total stays 118. For an
                                                // exclusive price 100 at 18 percent gives 18 of VAT
                                                // and a line total of 118.
                                                if (af.KDVDahil)
                                                {
                                                    kdvTutar = toplamTutar / (100 + kdvOrani) * kdvOrani;  // kdv dahil ise
                                                    fisKDVLiTutar = toplamTutar;
                                                }
                                                else
                                                {
                                                    kdvTutar = toplamTutar / 100 * kdvOrani;    // kdv dahil değilse
                                                    fisKDVLiTutar = toplamTutar + kdvTutar;
                                                }
                                                // Only the VAT-inclusive amounts of written lines
                                                // are added. This sum is the figure handed to the
                                                // balance update once the invoice is finished.
                                                tutarTotal = tutarTotal + fisKDVLiTutar;

                                                // satır
                                                Genel.baglanti.Kaydet("INSERT INTO frGelenFaturaDetay(gelenFaturaID, iade, malzemeID, depo, icerik, adet, adet2birim, birim, birimFiyat, tutar, kdvDahil, kdvOrani, kdvTutari, kdvliTutar, iskOrani, iskTutari, iskliTutar) VALUES(@gelenFaturaID, @iade, @malzemeID, @depo, @icerik, @adet, @adet2birim, @birim, @birimFiyat, @tutar, @kdvDahil, @kdvOrani, @kdvTutari, @kdvliTutar, @iskOrani, @iskTutari, @iskliTutar) ",
                                                    new SqlParameter[] {
                                                    Genel.baglanti.SetParameter("@gelenFaturaID", System.Data.SqlDbType.BigInt, gelenFaturaID),
                                                    Genel.baglanti.SetParameter("@iade", System.Data.SqlDbType.Bit, false),
                                                    Genel.baglanti.SetParameter("@malzemeID", System.Data.SqlDbType.BigInt, malzemeID),
                                                    Genel.baglanti.SetParameter("@depo", System.Data.SqlDbType.VarChar, gelenDepo),
                                                    Genel.baglanti.SetParameter("@icerik", System.Data.SqlDbType.VarChar, ""),
                                                    Genel.baglanti.SetParameter("@adet", System.Data.SqlDbType.Decimal, miktar),
                                                    Genel.baglanti.SetParameter("@adet2birim", System.Data.SqlDbType.Decimal, 0),
                                                    Genel.baglanti.SetParameter("@birim", System.Data.SqlDbType.BigInt, birimID),
                                                    Genel.baglanti.SetParameter("@birimFiyat", System.Data.SqlDbType.Decimal, fiyat),
                                                    Genel.baglanti.SetParameter("@tutar", System.Data.SqlDbType.Decimal, toplamTutar),
                                                    Genel.baglanti.SetParameter("@kdvDahil", System.Data.SqlDbType.Bit, af.KDVDahil),
                                                    Genel.baglanti.SetParameter("@kdvOrani", System.Data.SqlDbType.Decimal, kdvOrani),
                                                    Genel.baglanti.SetParameter("@kdvTutari", System.Data.SqlDbType.Decimal, kdvTutar),
                                                    Genel.baglanti.SetParameter("@kdvliTutar", System.Data.SqlDbType.Decimal, fisKDVLiTutar),
                                                    Genel.baglanti.SetParameter("@iskOrani", System.Data.SqlDbType.Decimal, iskOran),
                                                    Genel.baglanti.SetParameter("@iskTutari", System.Data.SqlDbType.Decimal, iskontoTutar),
                                                    Genel.baglanti.SetParameter("@iskliTutar", System.Data.SqlDbType.Decimal, toplamTutar) });

                                                // ana ürün hareket
                                                Genel.baglanti.Kaydet("INSERT INTO frMalzemeHareket (malzemeID,depo,islemTarihi,islemTipi,kaynakTipi,kaynakID,miktar,birimFiyat, toplamTutar, aciklama, evrakNo, subeKodu, olcuBirimiID, uretimHesaplananMiktar,irsaliyeID) VALUES(@malzemeID,@depo,@islemTarihi,@islemTipi,@kaynakTipi,@kaynakID,@miktar,@birimFiyat, @toplamTutar, @aciklama, @evrakNo, @subeKodu, @olcuBirimiID, @uretimHesaplananMiktar,@irsaliyeID)",
                                                    new SqlParameter[] {
                                                    Genel.baglanti.SetParameter("@malzemeID", System.Data.SqlDbType.BigInt, malzemeID),
                                                    Genel.baglanti.SetParameter("@depo", System.Data.SqlDbType.VarChar, gelenDepo),
                                                    Genel.baglanti.SetParameter("@islemTarihi", System.Data.SqlDbType.SmallDateTime, af.Tarih),
                                                    Genel.baglanti.SetParameter("@islemTipi", System.Data.SqlDbType.VarChar, "Giriş"),
                                                    Genel.baglanti.SetParameter("@kaynakTipi", System.Data.SqlDbType.VarChar, "Fatura"),
                                                    Genel.baglanti.SetParameter("@kaynakID", System.Data.SqlDbType.BigInt, firmaID),
                                                    Genel.baglanti.SetParameter("@miktar", System.Data.SqlDbType.Decimal, miktar),
                                                    Genel.baglanti.SetParameter("@birimFiyat", System.Data.SqlDbType.Decimal, fiyat),
                                                    Genel.baglanti.SetParameter("@toplamTutar", System.Data.SqlDbType.Decimal, fisKDVLiTutar),
                                                    Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, firmaUnvan + " firmasından alım"),
                                                    Genel.baglanti.SetParameter("@evrakNo", System.Data.SqlDbType.VarChar, "J/" + af.FaturaNo.ToString()),
                                                    Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.VarChar, subeKodu),
                                                    Genel.baglanti.SetParameter("@olcuBirimiID", System.Data.SqlDbType.BigInt, birimID),
                                                    Genel.baglanti.SetParameter("@uretimHesaplananMiktar", System.Data.SqlDbType.Decimal, 0),
                                                    Genel.baglanti.SetParameter("@irsaliyeID", System.Data.SqlDbType.BigInt, gelenFaturaID) });
                                            }
                                        }
                                    }
                                    catch (Exception err)
                                    {
                                        // Yes skips this row and goes on with the invoice's
                                        // remaining rows. No sets hata and leaves the row scan.
                                        if (MesajKutusu.Goster(af.FaturaNo.ToString() + " nolu fişte bağlantı problemi:" + err.Message, "TANIMLARDA HATA", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) { hata = true; break; }
                                    }
                                }
                            }
                            // Leaves the invoice loop as well. The current invoice gets no balance
                            // update, the invoices after it are not imported, and control passes
                            // to the finally block.
                            if (hata) break;
                            // Called with the firm, the year, the month padded to two digits
                            // (March gives "03") and the invoice's VAT-inclusive sum. islemTarih
                            // holds the date of the row that created the header, or the last
                            // matching row's date if no header was made, in which case firmaID and
                            // tutarTotal are still 0.
                            cls.AlacakDonemTutarArttir("Tedarikçi", firmaID, islemTarih.Year, islemTarih.Month.ToString().PadLeft(2, '0'), tutarTotal);
                        }
                        // Invoked once per invoice. With 3 invoices the label reads 1/3, 2/3 and
                        // then 3/3.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            progressBar1.Value += 1;
                            label2.Text = progressBar1.Value.ToString() + "/" + progressBar1.Maximum.ToString();
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // Any error that escapes the per-row handlers ends the whole import. Rows
                    // already inserted stay in the database, because nothing here wraps the writes
                    // in a transaction.
                    MesajKutusu.Goster("Genel Hata:" + ex.ToString());
                }
                finally
                {
                    try
                    {
                        // The workbook is closed with xlSaveChanges, so Excel writes the opened
                        // file back to disk before quitting.
                        excelworkbook.Close(Microsoft.Office.Interop.Excel.XlSaveAction.xlSaveChanges, Type.Missing, false);
                        excelapp.Workbooks.Close();
                        excelapp.Quit();
                        // Each COM wrapper is released until its count reaches 0, sheet first,
                        // then workbook, then application. Any reference left over would keep the
                        // Excel process running after Quit.
                        // Objects of the Excel replacement (stubs/Excel) are no COM wrappers and
                        // have nothing to release.
                        if (excelsheets != null) { while (System.Runtime.InteropServices.Marshal.IsComObject(excelsheets) && System.Runtime.InteropServices.Marshal.ReleaseComObject(excelsheets) != 0) { } }
                        while (System.Runtime.InteropServices.Marshal.IsComObject(excelworkbook) && System.Runtime.InteropServices.Marshal.ReleaseComObject(excelworkbook) != 0) { }
                        while (System.Runtime.InteropServices.Marshal.IsComObject(excelapp) && System.Runtime.InteropServices.Marshal.ReleaseComObject(excelapp) != 0) { }
                        excelsheets = null;
                        excelworkbook = null;
                        excelapp = null;
                        // Restoring the culture inside this try means a throw from the Close or
                        // Quit calls above skips the restore for this worker thread.
                        System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                        // Collect followed by WaitForPendingFinalizers lets any remaining runtime
                        // wrappers be finalized, so the Excel process can exit once the import
                        // ends.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    catch (Exception ex)
                    {
                        // A failure while closing Excel only shows a message; the controls are
                        // still re-enabled below.
                        MesajKutusu.Goster("Kapatma Hatası:" + ex.ToString());
                    }
                }
                // Runs after both success and failure. It fills the bar and unlocks the file box
                // and the buttons, so the next run can start.
                this.Invoke(new MethodInvoker(() =>
                {
                    progressBar1.Value = progressBar1.Maximum;
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button3.Enabled = true;
                    textBox1.Enabled = true;
                }));

            });
            NetsistenAktarim.Start();
        }

        #region FIRIN

        /// <summary>
        /// Sales import from an Excel sheet. It reads the rows on a background thread and writes
        /// one frSevkiyat row per line. When the matching checkboxes are set, it numbers rows by
        /// dispatch, and optionally by invoice, using counters kept in frSabitler, then stores the
        /// next free number of each counter.
        /// </summary>
        private void migrostan()
        {
            string dosya = textBox1.Text;
            string irsaliyeSeri = textBox2.Text;
            string faturaSeri = textBox3.Text;

            // Both series values are saved before the file check, so they are remembered even when
            // the file is missing.
            AyarlariKaydet.AyarYaz("FaturaAktarimIrsaliyeSeri", irsaliyeSeri);
            AyarlariKaydet.AyarYaz("FaturaAktarimFaturaSeri", faturaSeri);

            // These locals are captured by the thread lambda. They hold their defaults until the
            // first Invoke inside the thread copies the checkbox and date values into them.
            bool irsaliye = false;
            bool fatura = false;
            DateTime irsaliyeTarihi = DateTime.Now;
            DateTime faturaTarihi = DateTime.Now;

            if (!System.IO.File.Exists(dosya))
            {
                MesajKutusu.Goster("Şablon dosyası bulunamadı!");
                return;
            }
            AyarlariKaydet.AyarYaz("NetsisAktarimAlisFaturasiExcel", dosya);
            // As in netsisten, all work happens on this new thread, and each control access goes
            // through Invoke.
            System.Threading.Thread ExceldenAktarim = new System.Threading.Thread(() =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // Invoke is synchronous, so the option values read here on the UI thread are
                    // already set when the thread continues. The controls are locked only after
                    // these values have been read.
                    irsaliye = checkBox1.Checked;
                    irsaliyeTarihi = dateTimePicker1.Value;
                    fatura = checkBox2.Checked;
                    // With invoicing off, the invoice date is fixed at 1 January 1900 and
                    // dateTimePicker2 is ignored.
                    if (fatura) faturaTarihi = dateTimePicker2.Value;
                    else faturaTarihi = new DateTime(1900, 1, 1);

                    button1.Enabled = false;
                    button2.Enabled = false;
                    button3.Enabled = false;
                    textBox1.Enabled = false;
                    progressBar1.Style = ProgressBarStyle.Marquee;
                    label2.Text = "Dosya Okunuyor...";
                }));
                clsBakiyeIslemleriZT cls = new clsBakiyeIslemleriZT();
                System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The same culture switch as in netsisten. Dates and numbers taken from cells are
                // converted under en-US, and the old culture is restored in the finally block.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                Microsoft.Office.Interop.Excel.Application excelapp = new Microsoft.Office.Interop.Excel.Application();
                excelapp.SheetsInNewWorkbook = 4;
                Microsoft.Office.Interop.Excel.Workbook excelworkbook = excelapp.Workbooks.Open(dosya, Origin: Microsoft.Office.Interop.Excel.XlPlatform.xlWindows);
                Microsoft.Office.Interop.Excel.Worksheet excelsheets = null;
                try
                {
                    excelsheets = (Microsoft.Office.Interop.Excel.Worksheet)excelworkbook.Worksheets[1];
                    excelsheets.Activate();
                    List<SatisFatura> sfs = new List<SatisFatura>();
                    // Rows 1 to 3 are treated as header rows, so data starts at row 4.
                    int row = 4;
                    while (true)
                    {
                        try
                        {
                            object val = excelapp.Cells[row, 1].Value;
                            if (val == null) { break; }
                            if (val.ToString() == "") { break; }
                            // Reading stops at the first row where column 1 or column 2 is empty,
                            // so a row missing only its seller code also ends the file.
                            object saticiVal = excelapp.Cells[row, 2].Value;
                            if (saticiVal == null) { break; }
                            if (saticiVal.ToString() == "") { break; }

                            SatisFatura sf = new SatisFatura();
                            sf.Lokasyon = excelapp.Cells[row, 1].Value.ToString();
                            sf.SaticiKodu = excelapp.Cells[row, 2].Value.ToString();
                            sf.UrunKodu = excelapp.Cells[row, 3].Value.ToString();
                            sf.UrunAdi = excelapp.Cells[row, 5].Value.ToString();
                            // Column 4 is never read. The dispatch number, date, commission and
                            // slip number come from columns 6 to 9 as text and are converted under
                            // the en-US culture.
                            sf.IrsaliyeNo = Convert.ToInt32(excelapp.Cells[row, 6].Value.ToString());
                            sf.IrsaliyeTarihi = Convert.ToDateTime(excelapp.Cells[row, 7].Value.ToString());
                            sf.Komisyon = Convert.ToDecimal(excelapp.Cells[row, 8].Value.ToString());
                            sf.FisNo = Convert.ToInt32(excelapp.Cells[row, 9].Value.ToString());
                            sf.Miktar = Convert.ToDecimal(excelapp.Cells[row, 11].Value);
                            sf.Tutar = Convert.ToDecimal(excelapp.Cells[row, 13].Value);
                            // Both ',' and '.' are replaced with the character
                            // Fonksiyonlar.DecimalSeparator returns. Whichever mark the cell text
                            // uses then ends up as that one character before conversion.
                            sf.KDVOrani = Convert.ToDecimal(excelapp.Cells[row, 14].Value.ToString().Replace(',', Fonksiyonlar.DecimalSeparator()).Replace('.', Fonksiyonlar.DecimalSeparator()));
                            // Every parsed row is marked VAT-exclusive. The tax calculation below
                            // therefore always adds VAT on top of the net amount.
                            sf.KDVDahil = false;
                            // Rows with zero or negative quantity are dropped here. This also
                            // keeps the unit-price division below from dividing by zero.
                            if (sf.Miktar > 0) sfs.Add(sf);
                        }
                        catch (Exception err)
                        {
                            // Yes skips the faulty row. No stops reading but, unlike the purchase
                            // import, keeps the rows already parsed, and they are still imported.
                            if (MesajKutusu.Goster(row.ToString() + " nolu satır okunurken hata oluştu:" + err.Message, "DOSYADA HATA", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) { break; }
                        }
                        row++;
                    }

                    this.Invoke(new MethodInvoker(() =>
                    {
                        progressBar1.Style = ProgressBarStyle.Continuous;
                        progressBar1.Minimum = 0;
                        // The bar counts kept rows. The dropped zero-quantity rows and the rows
                        // skipped after an error are not included.
                        progressBar1.Maximum = sfs.Count;
                        progressBar1.Value = 0;
                    }));

                    int faturaSiraNo = 0;
                    int irsaliyeSiraNo = 0;

                    // Loads the dispatch counter for the chosen series. If a row exists, numbering
                    // starts at its deger2, or at 1 when deger2 is blank. If no row exists, the
                    // counter stays 0 and is written as an empty string.
                    if (irsaliye)
                    {
                        DataTable dt = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dt, "SELECT TOP 1 * FROM frSabitler WHERE SabitTipi='irsaliye' AND deger1 = @deger1",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, irsaliyeSeri) });
                        // Example: a stored deger2 of "42" makes 42 the number given to the first
                        // dispatch group of this run.
                        if (dt.Rows.Count > 0)
                        {
                            irsaliyeSiraNo = 1;
                            if (dt.Rows[0]["deger2"].ToString() != "")
                                irsaliyeSiraNo = Convert.ToInt32(dt.Rows[0]["deger2"].ToString());
                        }
                    }
                    // Invoice numbering works like the dispatch counter above, using the 'fatura'
                    // constant row for the invoice series.
                    if (fatura)
                    {
                        DataTable dt = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dt, "SELECT TOP 1 * FROM frSabitler WHERE SabitTipi='fatura' AND deger1 = @deger1",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, faturaSeri) });
                        if (dt.Rows.Count > 0)
                        {
                            faturaSiraNo = 1;
                            if (dt.Rows[0]["deger2"].ToString() != "")
                                faturaSiraNo = Convert.ToInt32(dt.Rows[0]["deger2"].ToString());
                        }
                    }

                    // 0 means no row has been seen yet. The first row only records its dispatch
                    // number and does not advance the counters.
                    int irsaliyeNo = 0;

                    // Rows are taken in file order. A counter advances only when the dispatch
                    // number differs from that of the row just before it.
                    foreach (SatisFatura sf in sfs)
                    {
                        if (irsaliyeNo == 0)
                        {
                            irsaliyeNo = sf.IrsaliyeNo;
                        }
                        else
                        {
                            // Example: rows with dispatch numbers 500, 500, 501, 500 and a
                            // starting counter of 7 get 7, 7, 8, 9. A number that comes back
                            // later, after a different one, starts a new group.
                            if (irsaliyeNo != sf.IrsaliyeNo)
                            {
                                if (fatura) faturaSiraNo++;
                                if (irsaliye) irsaliyeSiraNo++;

                                irsaliyeNo = sf.IrsaliyeNo;
                            }
                        }

                        long bayiID = 0;
                        long urunID = 0;
                        long birimID = 0;
                        string bayiAdi = "";
                        string urunAdi = "";
                        string bayiUnvani = "";

                        decimal birimFiyat, malToplami, satırIskonto, kdv_matrahi, kdv, toplam, perakendeFiyati;
                        birimFiyat = 0;
                        malToplami = 0;
                        satırIskonto = 0;
                        kdv_matrahi = 0;
                        kdv = 0;
                        toplam = 0;
                        perakendeFiyati = 0;

                        bool kdvDurumu = false;

                        // The seller code is mapped to a dealer through frEkBilgi entries with the
                        // field 'MİGROS KODU'. With no match the dealer ID stays 0 and the names
                        // stay empty, but the row is still inserted.
                        DataTable dtBayi = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dtBayi, "SELECT * FROM frBayiFirinFabrika WHERE ID = (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'MİGROS KODU' AND deger = @deger)",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger", System.Data.SqlDbType.VarChar, sf.SaticiKodu) });
                        if (dtBayi.Rows.Count > 0)
                        {
                            bayiID = Convert.ToInt64(dtBayi.Rows[0]["ID"]);
                            bayiAdi = dtBayi.Rows[0]["firinBayi"].ToString();
                            bayiUnvani = dtBayi.Rows[0]["unvan"].ToString();
                        }
                        // The product is looked up the same way. A match supplies the product's
                        // name, unit ID and retail price; no match leaves them at 0 or empty.
                        DataTable dtUrun = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dtUrun, "SELECT * FROM frUrun WHERE urunID = (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan = 'MİGROS KODU' AND deger = @deger)",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger", System.Data.SqlDbType.VarChar, sf.UrunKodu) });
                        if (dtUrun.Rows.Count > 0)
                        {
                            urunID = Convert.ToInt64(dtUrun.Rows[0]["urunID"]);
                            urunAdi = dtUrun.Rows[0]["urunAdi"].ToString();
                            birimID = Convert.ToInt64(dtUrun.Rows[0]["birim"]);
                            perakendeFiyati = Convert.ToDecimal(dtUrun.Rows[0]["perakendeFiyati"]);
                        }

                        // Example: an amount of 200 for a quantity of 4 with 10 percent commission
                        // and 8 percent VAT gives a unit price of 50, a discount of 20, a tax base
                        // of 180, VAT of 14.4 and a total of 194.4.
                        birimFiyat = sf.Tutar / sf.Miktar;
                        malToplami = sf.Tutar;
                        satırIskonto = malToplami / 100 * sf.Komisyon;
                        kdv_matrahi = malToplami - satırIskonto;

                        // Both readers set KDVDahil to false, so the branch that adds VAT is the
                        // one these imports reach.
                        if (sf.KDVDahil)
                        {
                            kdv = kdv_matrahi / (100 + sf.KDVOrani) * sf.KDVOrani;  // kdv dahil ise
                            toplam = kdv_matrahi;
                        }
                        else
                        {
                            kdv = kdv_matrahi / 100 * sf.KDVOrani;    // kdv dahil değilse
                            toplam = kdv_matrahi + kdv;
                        }

                        // Each line is written with service number 99, distribution unit 99 named
                        // "FATURA", the constructor's warehouse, and a delivery date one day after
                        // the dispatch date. A counter of 0 is written as an empty sequence
                        // number. The source dispatch number goes into aciklama.
                        Genel.baglanti.TekDeger("INSERT INTO frSevkiyat (servisTarihi,servisNo,dagitimBirimiId,DagitimBirimiAdi,\r\n                                frBayiNo,frBayiAdi,urunNO,urunAdi,depo, birimID,satisMiktari,satisMiktari2Birim,perakendeFiyati,\r\n                                ondalikFiyati,malToplami,iskOrani,iskTutari,kdvMatrahi,kdvDurumu,\r\n                                kdvTutari,kdvOrani,toplamTutar,toplamIadeTutari,tahsilatTutari,createDate,createUser,\r\n                                changeDate,changeUser,iadeMiktari,faturaSeriNo,faturaSiraNo,subeKodu,irsaliyeSeriNo,irsaliyeSiraNo, \r\n                                frBayiAdi1,siparisMiktari,siparisMiktari2Birim,teslimTarihi, faturaTarihi, servisSira, aciklama)\r\n                                VALUES (@servisTarihi,@servisNo,@dagitimBirimiId,@DagitimBirimiAdi,@frBayiNo\r\n                                ,@frBayiAdi, @urunNO, @urunAdi,@depo, @birimID, @satisMiktari, @satisMiktari2Birim, @perakendeFiyati \r\n                                ,@ondalikFiyati, @malToplami, @iskOrani, @iskTutari, @kdvMatrahi, @kdvDurumu\r\n                                ,@kdvTutari,@kdvOrani,@toplamTutar,@toplamIadeTutari, @tahsilatTutari, @createDate \r\n                                ,@createUser, @changeDate, @changeUser, @iadeMiktari, @faturaSeriNo, @faturaSiraNo, @subeKodu\r\n                                ,@irsaliyeSeriNo, @irsaliyeSiraNo, @frBayiAdi1,@siparisMiktari,@siparisMiktari2Birim,@teslimTarihi, @faturaTarihi, @servisSira, @aciklama)",
                                    new SqlParameter[] {
                                    Genel.baglanti.SetParameter("@servisTarihi", System.Data.SqlDbType.VarChar, Fonksiyonlar.gettrh(irsaliyeTarihi)),
                                    Genel.baglanti.SetParameter("@servisNo", System.Data.SqlDbType.Int, 99),
                                    Genel.baglanti.SetParameter("@dagitimBirimiId", System.Data.SqlDbType.BigInt, 99),
                                    Genel.baglanti.SetParameter("@DagitimBirimiAdi", System.Data.SqlDbType.VarChar, "FATURA"),
                                    Genel.baglanti.SetParameter("@frBayiNo", System.Data.SqlDbType.BigInt, bayiID),
                                    Genel.baglanti.SetParameter("@frBayiAdi", System.Data.SqlDbType.VarChar, bayiAdi),
                                    Genel.baglanti.SetParameter("@urunNO", System.Data.SqlDbType.BigInt, urunID),
                                    Genel.baglanti.SetParameter("@urunAdi", System.Data.SqlDbType.VarChar, urunAdi),
                                    Genel.baglanti.SetParameter("@depo", System.Data.SqlDbType.VarChar, DefaultDepo),
                                    Genel.baglanti.SetParameter("@birimID", System.Data.SqlDbType.BigInt, birimID),
                                    Genel.baglanti.SetParameter("@satisMiktari", System.Data.SqlDbType.Decimal, sf.Miktar),
                                    Genel.baglanti.SetParameter("@satisMiktari2Birim", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@perakendeFiyati", System.Data.SqlDbType.Decimal, perakendeFiyati),
                                    Genel.baglanti.SetParameter("@ondalikFiyati", System.Data.SqlDbType.Decimal, birimFiyat),
                                    Genel.baglanti.SetParameter("@malToplami", System.Data.SqlDbType.Decimal, malToplami),
                                    Genel.baglanti.SetParameter("@iskOrani", System.Data.SqlDbType.Decimal, sf.Komisyon),
                                    Genel.baglanti.SetParameter("@iskTutari", System.Data.SqlDbType.Decimal, satırIskonto),
                                    Genel.baglanti.SetParameter("@kdvMatrahi", System.Data.SqlDbType.Decimal, kdv_matrahi),
                                    Genel.baglanti.SetParameter("@kdvDurumu", System.Data.SqlDbType.VarChar, kdvDurumu),
                                    Genel.baglanti.SetParameter("@kdvTutari", System.Data.SqlDbType.Decimal, kdv),
                                    Genel.baglanti.SetParameter("@kdvOrani", System.Data.SqlDbType.Int, sf.KDVOrani),
                                    Genel.baglanti.SetParameter("@toplamTutar", System.Data.SqlDbType.Decimal, toplam),
                                    Genel.baglanti.SetParameter("@toplamIadeTutari", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@tahsilatTutari", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@createDate", System.Data.SqlDbType.VarChar, Fonksiyonlar.gettrh(DateTime.Now)),
                                    Genel.baglanti.SetParameter("@createUser", System.Data.SqlDbType.VarChar, Genel.User),
                                    Genel.baglanti.SetParameter("@changeDate", System.Data.SqlDbType.VarChar, ""),
                                    Genel.baglanti.SetParameter("@changeUser", System.Data.SqlDbType.VarChar, ""),
                                    Genel.baglanti.SetParameter("@iadeMiktari", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@faturaSeriNo", System.Data.SqlDbType.VarChar, faturaSeri),
                                    Genel.baglanti.SetParameter("@faturaSiraNo", System.Data.SqlDbType.VarChar, faturaSiraNo == 0 ? "" : faturaSiraNo.ToString()),
                                    Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.Char, Genel.SubeKodu),
                                    Genel.baglanti.SetParameter("@irsaliyeSeriNo", System.Data.SqlDbType.VarChar, irsaliyeSeri),
                                    Genel.baglanti.SetParameter("@irsaliyeSiraNo", System.Data.SqlDbType.VarChar, irsaliyeSiraNo == 0 ? "" : irsaliyeSiraNo.ToString()),
                                    Genel.baglanti.SetParameter("@frBayiAdi1", System.Data.SqlDbType.VarChar, bayiUnvani),
                                    Genel.baglanti.SetParameter("@siparisMiktari", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@siparisMiktari2Birim", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@teslimTarihi", System.Data.SqlDbType.DateTime, irsaliyeTarihi.AddDays(1)),
                                    Genel.baglanti.SetParameter("@faturaTarihi", System.Data.SqlDbType.DateTime, faturaTarihi),
                                    Genel.baglanti.SetParameter("@servisSira", System.Data.SqlDbType.Int, 0),
                                    Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, sf.IrsaliyeNo.ToString()) });


                        // Advances once per inserted line, so the label shows lines done out of
                        // lines kept.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            progressBar1.Value += 1;
                            label2.Text = progressBar1.Value.ToString() + "/" + progressBar1.Maximum.ToString();
                        }));
                    }
                    // Stores one more than the last number used, so the next run starts after this
                    // run's last dispatch. Example: if the final group used 9, deger2 becomes
                    // "10".
                    if (irsaliye)
                    {
                        Genel.baglanti.Kaydet("UPDATE frSabitler SET    deger2 = '" + (irsaliyeSiraNo + 1).ToString() + "' WHERE    SabitTipi = 'irsaliye' AND deger1 = @deger1",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, irsaliyeSeri) });
                    }
                    // The same rule applies to the invoice counter of the chosen invoice series.
                    if (fatura)
                    {
                        Genel.baglanti.Kaydet("UPDATE frSabitler SET    deger2 = '" + (faturaSiraNo + 1).ToString() + "' WHERE    SabitTipi = 'fatura' AND deger1 = @deger1",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, faturaSeri) });
                    }
                }
                catch (Exception ex)
                {
                    // An error here ends the import. Lines already inserted stay, and the counters
                    // are not updated, so the next run starts again from the stored values.
                    MesajKutusu.Goster("Genel Hata:" + ex.ToString());
                }
                finally
                {
                    try
                    {
                        // The same shutdown as in netsisten: the workbook is saved and closed,
                        // Excel quits, the COM references are released and the culture is
                        // restored.
                        excelworkbook.Close(Microsoft.Office.Interop.Excel.XlSaveAction.xlSaveChanges, Type.Missing, false);
                        excelapp.Workbooks.Close();
                        excelapp.Quit();
                        if (excelsheets != null) { while (System.Runtime.InteropServices.Marshal.IsComObject(excelsheets) && System.Runtime.InteropServices.Marshal.ReleaseComObject(excelsheets) != 0) { } }
                        while (System.Runtime.InteropServices.Marshal.IsComObject(excelworkbook) && System.Runtime.InteropServices.Marshal.ReleaseComObject(excelworkbook) != 0) { }
                        while (System.Runtime.InteropServices.Marshal.IsComObject(excelapp) && System.Runtime.InteropServices.Marshal.ReleaseComObject(excelapp) != 0) { }
                        excelsheets = null;
                        excelworkbook = null;
                        excelapp = null;
                        System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    catch (Exception ex)
                    {
                        MesajKutusu.Goster("Kapatma Hatası:" + ex.ToString());
                    }
                }
                // Runs after success and after failure, and unlocks the controls for another run.
                this.Invoke(new MethodInvoker(() =>
                {
                    progressBar1.Value = progressBar1.Maximum;
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button3.Enabled = true;
                    textBox1.Enabled = true;
                }));

            });
            ExceldenAktarim.Start();
        }

        /// <summary>
        /// The same sales import as migrostan, but reading a tab-separated text file in the Windows
        /// Turkish code page (windows-1254) instead of opening Excel. No culture switch or COM
        /// cleanup takes place here.
        /// </summary>
        private void migrostan2()
        {
            string dosya = textBox1.Text;
            string irsaliyeSeri = textBox2.Text;
            string faturaSeri = textBox3.Text;

            AyarlariKaydet.AyarYaz("FaturaAktarimIrsaliyeSeri", irsaliyeSeri);
            AyarlariKaydet.AyarYaz("FaturaAktarimFaturaSeri", faturaSeri);

            bool irsaliye = false;
            bool fatura = false;
            DateTime irsaliyeTarihi = DateTime.Now;
            DateTime faturaTarihi = DateTime.Now;

            if (!System.IO.File.Exists(dosya))
            {
                MesajKutusu.Goster("Şablon dosyası bulunamadı!");
                return;
            }
            AyarlariKaydet.AyarYaz("NetsisAktarimAlisFaturasiExcel", dosya);
            System.Threading.Thread FikstanAktarim = new System.Threading.Thread(() =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    irsaliye = checkBox1.Checked;
                    irsaliyeTarihi = dateTimePicker1.Value;
                    fatura = checkBox2.Checked;
                    if (fatura) faturaTarihi = dateTimePicker2.Value;
                    else faturaTarihi = new DateTime(1900, 1, 1);

                    button1.Enabled = false;
                    button2.Enabled = false;
                    button3.Enabled = false;
                    textBox1.Enabled = false;
                    progressBar1.Style = ProgressBarStyle.Marquee;
                    label2.Text = "Dosya Okunuyor...";
                }));
                clsBakiyeIslemleriZT cls = new clsBakiyeIslemleriZT();
                try
                {
                    List<SatisFatura> sfs = new List<SatisFatura>();

                    // Counts data lines only, starting at 1 for the first line after the three
                    // skipped lines. Error messages therefore number rows from the start of the
                    // data.
                    int row = 1;

                    // The using block closes the reader once reading ends, whether the loop ends
                    // normally or through a break.
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(dosya, System.Text.Encoding.GetEncoding("windows-1254")))
                    {
                        // The first three lines are read and discarded as headers, matching the
                        // sheet version, which starts at row 4.
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        string satir;
                        while ((satir = sr.ReadLine()) != null)
                        {
                            try
                            {
                                // Double quotes are removed from the whole line before splitting,
                                // so a quoted field such as "ABC" becomes ABC.
                                satir = satir.Replace('"'.ToString(), "");
                                // Fields are split on the tab character. Index 3 is never read,
                                // and a line with fewer than 13 fields throws an index error,
                                // which the catch below reports.
                                string[] satirData = satir.Split('\u0009');
                                SatisFatura sf = new SatisFatura();
                                sf.Lokasyon = satirData[0];
                                sf.SaticiKodu = satirData[1];
                                sf.UrunKodu = satirData[2];
                                sf.UrunAdi = satirData[4];
                                sf.IrsaliyeNo = Convert.ToInt32(satirData[5]);
                                sf.IrsaliyeTarihi = Convert.ToDateTime(satirData[6]);
                                sf.Komisyon = Convert.ToDecimal(satirData[7]);
                                sf.FisNo = Convert.ToInt32(satirData[8]);
                                // Quantity, amount and VAT rate are normalized to one decimal
                                // mark, as in the sheet reader. The dispatch date and the
                                // commission are converted with the thread's current culture,
                                // which is not changed here.
                                sf.Miktar = Convert.ToDecimal(satirData[10].Replace(',', Fonksiyonlar.DecimalSeparator()).Replace('.', Fonksiyonlar.DecimalSeparator()));
                                sf.Tutar = Convert.ToDecimal(satirData[11].Replace(',', Fonksiyonlar.DecimalSeparator()).Replace('.', Fonksiyonlar.DecimalSeparator()));
                                sf.KDVOrani = Convert.ToDecimal(satirData[12].Replace(',', Fonksiyonlar.DecimalSeparator()).Replace('.', Fonksiyonlar.DecimalSeparator()));
                                sf.KDVDahil = false;
                                // As in migrostan, rows with zero or negative quantity are
                                // dropped, which keeps the unit-price division nonzero.
                                if (sf.Miktar > 0) sfs.Add(sf);
                            }
                            catch (Exception err)
                            {
                                // Yes skips the faulty line and reads on. No stops reading, but
                                // the lines already parsed are still imported.
                                if (MesajKutusu.Goster(row.ToString() + " nolu satır okunurken hata oluştu:" + err.Message, "DOSYADA HATA", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) { break; }
                            }
                            row++;
                        }
                    }

                    // From here on, the counter loading, grouping, amounts, insert and counter
                    // update follow migrostan step for step.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        progressBar1.Style = ProgressBarStyle.Continuous;
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = sfs.Count;
                        progressBar1.Value = 0;
                    }));

                    int faturaSiraNo = 0;
                    int irsaliyeSiraNo = 0;

                    // Same rule as in migrostan: start at the stored deger2 of the series row, at
                    // 1 if it is blank, and stay at 0 if no row exists.
                    if (irsaliye)
                    {
                        DataTable dt = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dt, "SELECT TOP 1 * FROM frSabitler WHERE SabitTipi='irsaliye' AND deger1 = @deger1",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, irsaliyeSeri) });
                        if (dt.Rows.Count > 0)
                        {
                            irsaliyeSiraNo = 1;
                            if (dt.Rows[0]["deger2"].ToString() != "")
                                irsaliyeSiraNo = Convert.ToInt32(dt.Rows[0]["deger2"].ToString());
                        }
                    }
                    if (fatura)
                    {
                        DataTable dt = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dt, "SELECT TOP 1 * FROM frSabitler WHERE SabitTipi='fatura' AND deger1 = @deger1",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, faturaSeri) });
                        if (dt.Rows.Count > 0)
                        {
                            faturaSiraNo = 1;
                            if (dt.Rows[0]["deger2"].ToString() != "")
                                faturaSiraNo = Convert.ToInt32(dt.Rows[0]["deger2"].ToString());
                        }
                    }

                    // 0 again marks that no row has been seen yet, so the first row does not
                    // advance the counters.
                    int irsaliyeNo = 0;

                    foreach (SatisFatura sf in sfs)
                    {
                        if (irsaliyeNo == 0)
                        {
                            irsaliyeNo = sf.IrsaliyeNo;
                        }
                        else
                        {
                            if (irsaliyeNo != sf.IrsaliyeNo)
                            {
                                if (fatura) faturaSiraNo++;
                                if (irsaliye) irsaliyeSiraNo++;

                                irsaliyeNo = sf.IrsaliyeNo;
                            }
                        }

                        long bayiID = 0;
                        long urunID = 0;
                        long birimID = 0;
                        string bayiAdi = "";
                        string urunAdi = "";
                        string bayiUnvani = "";

                        decimal birimFiyat, malToplami, satırIskonto, kdv_matrahi, kdv, toplam, perakendeFiyati;
                        birimFiyat = 0;
                        malToplami = 0;
                        satırIskonto = 0;
                        kdv_matrahi = 0;
                        kdv = 0;
                        toplam = 0;
                        perakendeFiyati = 0;

                        bool kdvDurumu = false;

                        DataTable dtBayi = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dtBayi, "SELECT * FROM frBayiFirinFabrika WHERE ID = (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frBayiFirinFabrika' AND alan = 'MİGROS KODU' AND deger = @deger)",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger", System.Data.SqlDbType.VarChar, sf.SaticiKodu) });
                        if (dtBayi.Rows.Count > 0)
                        {
                            bayiID = Convert.ToInt64(dtBayi.Rows[0]["ID"]);
                            bayiAdi = dtBayi.Rows[0]["firinBayi"].ToString();
                            bayiUnvani = dtBayi.Rows[0]["unvan"].ToString();
                        }
                        DataTable dtUrun = new DataTable();
                        Genel.baglanti.dtVeriDoldur(dtUrun, "SELECT * FROM frUrun WHERE urunID = (SELECT ID FROM frEkBilgi WHERE tabloAdi = 'frUrun' AND alan = 'MİGROS KODU' AND deger = @deger)",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger", System.Data.SqlDbType.VarChar, sf.UrunKodu) });
                        if (dtUrun.Rows.Count > 0)
                        {
                            urunID = Convert.ToInt64(dtUrun.Rows[0]["urunID"]);
                            urunAdi = dtUrun.Rows[0]["urunAdi"].ToString();
                            birimID = Convert.ToInt64(dtUrun.Rows[0]["birim"]);
                            perakendeFiyati = Convert.ToDecimal(dtUrun.Rows[0]["perakendeFiyati"]);
                        }

                        // Miktar is positive for every kept row, so this division cannot be by
                        // zero. Komisyon is taken as a discount percentage of the amount.
                        birimFiyat = sf.Tutar / sf.Miktar;
                        malToplami = sf.Tutar;
                        satırIskonto = malToplami / 100 * sf.Komisyon;
                        kdv_matrahi = malToplami - satırIskonto;

                        if (sf.KDVDahil)
                        {
                            kdv = kdv_matrahi / (100 + sf.KDVOrani) * sf.KDVOrani;  // kdv dahil ise
                            toplam = kdv_matrahi;
                        }
                        else
                        {
                            kdv = kdv_matrahi / 100 * sf.KDVOrani;    // kdv dahil değilse
                            toplam = kdv_matrahi + kdv;
                        }

                        // Writes the same frSevkiyat row as migrostan, with identical fixed values
                        // and the same derived amounts.
                        Genel.baglanti.TekDeger("INSERT INTO frSevkiyat (servisTarihi,servisNo,dagitimBirimiId,DagitimBirimiAdi,\r\n                                frBayiNo,frBayiAdi,urunNO,urunAdi,depo, birimID,satisMiktari,satisMiktari2Birim,perakendeFiyati,\r\n                                ondalikFiyati,malToplami,iskOrani,iskTutari,kdvMatrahi,kdvDurumu,\r\n                                kdvTutari,kdvOrani,toplamTutar,toplamIadeTutari,tahsilatTutari,createDate,createUser,\r\n                                changeDate,changeUser,iadeMiktari,faturaSeriNo,faturaSiraNo,subeKodu,irsaliyeSeriNo,irsaliyeSiraNo, \r\n                                frBayiAdi1,siparisMiktari,siparisMiktari2Birim,teslimTarihi, faturaTarihi, servisSira, aciklama)\r\n                                VALUES (@servisTarihi,@servisNo,@dagitimBirimiId,@DagitimBirimiAdi,@frBayiNo\r\n                                ,@frBayiAdi, @urunNO, @urunAdi,@depo, @birimID, @satisMiktari, @satisMiktari2Birim, @perakendeFiyati \r\n                                ,@ondalikFiyati, @malToplami, @iskOrani, @iskTutari, @kdvMatrahi, @kdvDurumu\r\n                                ,@kdvTutari,@kdvOrani,@toplamTutar,@toplamIadeTutari, @tahsilatTutari, @createDate \r\n                                ,@createUser, @changeDate, @changeUser, @iadeMiktari, @faturaSeriNo, @faturaSiraNo, @subeKodu\r\n                                ,@irsaliyeSeriNo, @irsaliyeSiraNo, @frBayiAdi1,@siparisMiktari,@siparisMiktari2Birim,@teslimTarihi, @faturaTarihi, @servisSira, @aciklama)",
                                    new SqlParameter[] {
                                    Genel.baglanti.SetParameter("@servisTarihi", System.Data.SqlDbType.VarChar, Fonksiyonlar.gettrh(irsaliyeTarihi)),
                                    Genel.baglanti.SetParameter("@servisNo", System.Data.SqlDbType.Int, 99),
                                    Genel.baglanti.SetParameter("@dagitimBirimiId", System.Data.SqlDbType.BigInt, 99),
                                    Genel.baglanti.SetParameter("@DagitimBirimiAdi", System.Data.SqlDbType.VarChar, "FATURA"),
                                    Genel.baglanti.SetParameter("@frBayiNo", System.Data.SqlDbType.BigInt, bayiID),
                                    Genel.baglanti.SetParameter("@frBayiAdi", System.Data.SqlDbType.VarChar, bayiAdi),
                                    Genel.baglanti.SetParameter("@urunNO", System.Data.SqlDbType.BigInt, urunID),
                                    Genel.baglanti.SetParameter("@urunAdi", System.Data.SqlDbType.VarChar, urunAdi),
                                    Genel.baglanti.SetParameter("@depo", System.Data.SqlDbType.VarChar, DefaultDepo),
                                    Genel.baglanti.SetParameter("@birimID", System.Data.SqlDbType.BigInt, birimID),
                                    Genel.baglanti.SetParameter("@satisMiktari", System.Data.SqlDbType.Decimal, sf.Miktar),
                                    Genel.baglanti.SetParameter("@satisMiktari2Birim", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@perakendeFiyati", System.Data.SqlDbType.Decimal, perakendeFiyati),
                                    Genel.baglanti.SetParameter("@ondalikFiyati", System.Data.SqlDbType.Decimal, birimFiyat),
                                    Genel.baglanti.SetParameter("@malToplami", System.Data.SqlDbType.Decimal, malToplami),
                                    Genel.baglanti.SetParameter("@iskOrani", System.Data.SqlDbType.Decimal, sf.Komisyon),
                                    Genel.baglanti.SetParameter("@iskTutari", System.Data.SqlDbType.Decimal, satırIskonto),
                                    Genel.baglanti.SetParameter("@kdvMatrahi", System.Data.SqlDbType.Decimal, kdv_matrahi),
                                    Genel.baglanti.SetParameter("@kdvDurumu", System.Data.SqlDbType.VarChar, kdvDurumu),
                                    Genel.baglanti.SetParameter("@kdvTutari", System.Data.SqlDbType.Decimal, kdv),
                                    Genel.baglanti.SetParameter("@kdvOrani", System.Data.SqlDbType.Int, sf.KDVOrani),
                                    Genel.baglanti.SetParameter("@toplamTutar", System.Data.SqlDbType.Decimal, toplam),
                                    Genel.baglanti.SetParameter("@toplamIadeTutari", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@tahsilatTutari", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@createDate", System.Data.SqlDbType.VarChar, Fonksiyonlar.gettrh(DateTime.Now)),
                                    Genel.baglanti.SetParameter("@createUser", System.Data.SqlDbType.VarChar, Genel.User),
                                    Genel.baglanti.SetParameter("@changeDate", System.Data.SqlDbType.VarChar, ""),
                                    Genel.baglanti.SetParameter("@changeUser", System.Data.SqlDbType.VarChar, ""),
                                    Genel.baglanti.SetParameter("@iadeMiktari", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@faturaSeriNo", System.Data.SqlDbType.VarChar, faturaSeri),
                                    Genel.baglanti.SetParameter("@faturaSiraNo", System.Data.SqlDbType.VarChar, faturaSiraNo == 0 ? "" : faturaSiraNo.ToString()),
                                    Genel.baglanti.SetParameter("@subeKodu", System.Data.SqlDbType.Char, Genel.SubeKodu),
                                    Genel.baglanti.SetParameter("@irsaliyeSeriNo", System.Data.SqlDbType.VarChar, irsaliyeSeri),
                                    Genel.baglanti.SetParameter("@irsaliyeSiraNo", System.Data.SqlDbType.VarChar, irsaliyeSiraNo == 0 ? "" : irsaliyeSiraNo.ToString()),
                                    Genel.baglanti.SetParameter("@frBayiAdi1", System.Data.SqlDbType.VarChar, bayiUnvani),
                                    Genel.baglanti.SetParameter("@siparisMiktari", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@siparisMiktari2Birim", System.Data.SqlDbType.Decimal, 0),
                                    Genel.baglanti.SetParameter("@teslimTarihi", System.Data.SqlDbType.DateTime, irsaliyeTarihi.AddDays(1)),
                                    Genel.baglanti.SetParameter("@faturaTarihi", System.Data.SqlDbType.DateTime, faturaTarihi),
                                    Genel.baglanti.SetParameter("@servisSira", System.Data.SqlDbType.Int, 0),
                                    Genel.baglanti.SetParameter("@aciklama", System.Data.SqlDbType.VarChar, sf.IrsaliyeNo.ToString()) });


                        this.Invoke(new MethodInvoker(() =>
                        {
                            progressBar1.Value += 1;
                            label2.Text = progressBar1.Value.ToString() + "/" + progressBar1.Maximum.ToString();
                        }));
                    }
                    // Stores one more than the last number used for each enabled counter.
                    if (irsaliye)
                    {
                        Genel.baglanti.Kaydet("UPDATE frSabitler SET    deger2 = '" + (irsaliyeSiraNo + 1).ToString() + "' WHERE    SabitTipi = 'irsaliye' AND deger1 = @deger1",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, irsaliyeSeri) });
                    }
                    if (fatura)
                    {
                        Genel.baglanti.Kaydet("UPDATE frSabitler SET    deger2 = '" + (faturaSiraNo + 1).ToString() + "' WHERE    SabitTipi = 'fatura' AND deger1 = @deger1",
                            new SqlParameter[] { Genel.baglanti.SetParameter("@deger1", System.Data.SqlDbType.VarChar, faturaSeri) });
                    }
                }
                catch (Exception ex)
                {
                    // The finally block below is empty: there is no Excel to close and no culture
                    // to restore.
                    MesajKutusu.Goster("Genel Hata:" + ex.ToString());
                }
                finally
                {

                }
                // Unlocks the controls after both success and failure.
                this.Invoke(new MethodInvoker(() =>
                {
                    progressBar1.Value = progressBar1.Maximum;
                    button1.Enabled = true;
                    button2.Enabled = true;
                    button3.Enabled = true;
                    textBox1.Enabled = true;
                }));

            });
            FikstanAktarim.Start();

        }
        #endregion
        /// <summary>
        /// Closing the form does not stop a running import thread. That thread keeps calling Invoke
        /// on this form.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps the invoice date picker usable only while invoicing is ticked. The designer starts
        /// the picker disabled, which matches the unticked box.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePicker2.Enabled = checkBox2.Checked;
        }

        #region Nested type: SatisFatura

        /// <summary>
        /// One parsed sales row. Rows with the same IrsaliyeNo next to each other share a dispatch
        /// and invoice sequence number, and each kept row becomes one frSevkiyat insert.
        /// </summary>
        public class SatisFatura
        {
            private string lokasyon;
            public string Lokasyon
            {
                get { return lokasyon; }
                set { lokasyon = value; }
            }
            private string saticiKodu;

            public string SaticiKodu
            {
                get { return saticiKodu; }
                set { saticiKodu = value; }
            }
            private string urunKodu;

            public string UrunKodu
            {
                get { return urunKodu; }
                set { urunKodu = value; }
            }
            private string urunAdi;

            public string UrunAdi
            {
                get { return urunAdi; }
                set { urunAdi = value; }
            }
            /// <summary>
            /// Used only for grouping and for the aciklama text. The import loop treats 0 as the
            /// state where no row has been seen yet.
            /// </summary>
            private int irsaliyeNo;

            public int IrsaliyeNo
            {
                get { return irsaliyeNo; }
                set { irsaliyeNo = value; }
            }
            private DateTime irsaliyeTarihi;

            public DateTime IrsaliyeTarihi
            {
                get { return irsaliyeTarihi; }
                set { irsaliyeTarihi = value; }
            }
            /// <summary>
            /// Applied as a discount percentage of Tutar. Example: 5 on an amount of 300 gives a
            /// discount of 15.
            /// </summary>
            private decimal komisyon;

            public decimal Komisyon
            {
                get { return komisyon; }
                set { komisyon = value; }
            }
            private int fisNo;

            public int FisNo
            {
                get { return fisNo; }
                set { fisNo = value; }
            }
            /// <summary>
            /// Rows whose quantity is not positive are never added to the list. The unit price is
            /// Tutar divided by this value.
            /// </summary>
            private decimal miktar;

            public decimal Miktar
            {
                get { return miktar; }
                set { miktar = value; }
            }
            private decimal tutar;

            public decimal Tutar
            {
                get { return tutar; }
                set { tutar = value; }
            }
            /// <summary>
            /// Both readers set this to false, so the VAT-inclusive branch is never taken for these
            /// rows.
            /// </summary>
            private bool kdvDahil;

            public bool KDVDahil
            {
                get { return kdvDahil; }
                set { kdvDahil = value; }
            }
            private decimal kdvOrani;

            public decimal KDVOrani
            {
                get { return kdvOrani; }
                set { kdvOrani = value; }
            }
        }

        #endregion
    }
}
