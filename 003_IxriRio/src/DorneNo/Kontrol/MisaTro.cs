/*
 * Exports shipment waybills for a chosen date range, and optionally one distribution unit, into a
 * semicolon-separated CSV file. On open the form loads the list of distribution units, and the
 * Start button calls one of two export methods, picked by _eIrsaliye. Each method reads its
 * filters from the controls on the UI thread and asks for a file name. It then runs the database
 * queries and the file writing on a new thread kept in t, touching controls only through Invoke.
 * For each waybill a header line is written, followed by one line per product, and t stays
 * non-null until that thread finishes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using SolviRo;
using DevExpress.XtraEditors;
using System.Threading;

namespace DorneNo.Kontrol
{
    public partial class MisaTro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Worker thread of the running export, or null when none runs. It is set on the UI thread
        /// just before Start and cleared by the worker itself in its finally block. FormClosing
        /// reads it to decide whether closing is refused.
        /// </summary>
        Thread t = null;
        /// <summary>
        /// Set by the caller before Start is pressed. True routes the click to eIrsaliye, which
        /// exports the electronic waybill number, and false, the default, routes it to Irsaliye.
        /// </summary>
        public bool _eIrsaliye = false;

        public MisaTro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the distribution unit list. An empty item is added first and selected, so by
        /// default no unit filter applies, and then each non-empty unit name from
        /// frDagitimBirimleri is added. Both dates start at today with the time part removed.
        /// </summary>
        private void SevkiyatYenidenHesapla_Load(object sender, EventArgs e)
        {
            comboBoxEdit1.Properties.Items.Add("");
            dateEdit1.EditValue = System.DateTime.Now.Date;
            dateEdit2.EditValue = System.DateTime.Now.Date;
            comboBoxEdit1.EditValue = "";
            DataTable dataTable = new DataTable();
            Genel.baglanti.dtVeriDoldur(dataTable, "SELECT dagitimBirimi FROM frDagitimBirimleri WHERE dagitimBirimi IS NOT NULL AND dagitimBirimi != ''", null, false);
            // Names are trimmed before they are added, and the selected text later goes unchanged
            // into the @dagitimBirimi parameter.
            foreach (DataRow dr in dataTable.Rows)
                comboBoxEdit1.Properties.Items.Add(dr["dagitimBirimi"].ToString().Trim());
        }
     
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (_eIrsaliye)
                eIrsaliye();
            else
                Irsaliye();
        }

        /// <summary>
        /// Closing is refused while an export runs, so the writer and the Invoke calls never
        /// outlive the form. If the thread meets an exception, the error is shown and t is still
        /// cleared, so the form can be closed again.
        /// </summary>
        private void SevkiyatYenidenHesapla_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (t != null)
                e.Cancel = true;
        }

        /// <summary>
        /// Exports the paper waybill numbers. The filters and the file name are read here on the UI
        /// thread and captured by the worker lambda, so the worker never reads a control directly.
        /// </summary>
        public void Irsaliye()
        {
            object ilkTarih = null;
            object sonTarih = null;
            object dagitimBirimi = null;
            if (dateEdit1.EditValue != null) ilkTarih = dateEdit1.DateTime.Date;
            if (dateEdit2.EditValue != null) sonTarih = dateEdit2.DateTime.Date;
            // An empty string means no unit filter. Its value later decides whether the
            // DagitimBirimiAdi clause is appended to the header query.
            if (comboBoxEdit1.EditValue != null) dagitimBirimi = comboBoxEdit1.EditValue.ToString();else dagitimBirimi = "";

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "CSV Dosyası|*.csv";
            // The default file name is the two dates, each written as day, month and year padded
            // to 2, 2 and 4 digits with no separators, joined by a hyphen. For example, day 3 of
            // month 11 starts with "0311", followed by the four-digit year.
            saveFileDialog1.FileName = Convert.ToDateTime(ilkTarih).Day.ToString().PadLeft(2, '0') + Convert.ToDateTime(ilkTarih).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(ilkTarih).Year.ToString().PadLeft(4, '0') + "-" +
                                       Convert.ToDateTime(sonTarih).Day.ToString().PadLeft(2, '0') + Convert.ToDateTime(sonTarih).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(sonTarih).Year.ToString().PadLeft(4, '0') + ".csv";

            // Cancelling the dialog returns before t is assigned, so no thread starts and the form
            // can still be closed.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            string dosyaAdi = saveFileDialog1.FileName;

            // The first Invoke blocks the worker until the UI thread has started the marquee and
            // disabled both buttons. With both buttons disabled, no second export can start while
            // this one runs.
            t = new Thread(new ThreadStart(() =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    marqueeProgressBarControl1.Properties.Stopped = false;
                    simpleButton1.Enabled = false; simpleButton2.Enabled = false;
                }));

                try
                {
                // Overwrites any existing file, because append is false, and writes in Windows
                // code page 1254 (Turkish).
                using (StreamWriter sw = new StreamWriter(dosyaAdi, false, Encoding.GetEncoding("windows-1254")))
                {
                    // The file begins with one empty line before any record.
                    sw.WriteLine();

                    DataTable dt = new DataTable();
                    // Header query. GROUP BY folds the shipment lines of one waybill into a single
                    // row per date, region, salesperson, store, series and sequence. Region,
                    // store, series and sequence must be non-empty, while a missing salesperson
                    // code becomes an empty string. BETWEEN includes both end dates. The unit
                    // clause is appended only for a non-empty unit, but @dagitimBirimi is passed
                    // in both cases.
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT " +
                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS tarih, " +
                                                        "    ISNULL(ebblg.deger, '') AS bolge, " +
                                                        "    ISNULL(ebmgz.deger, '') AS magazaKodu, " +
                                                        "    ISNULL(ebpls.deger, '') AS plasiyerKodu, " +
                                                        "    irsaliyeSeriNo, " +
                                                        "    irsaliyeSiraNo " +
                                                        "FROM frSevkiyat " +
                                                        "LEFT JOIN frEkBilgi AS ebblg ON ebblg.tabloAdi = 'frBayiFirinFabrika' AND ebblg.alan = 'BÖLGE' AND ebblg.ID = frSevkiyat.frBayiNo " +
                                                        "LEFT JOIN frEkBilgi AS ebmgz ON ebmgz.tabloAdi = 'frBayiFirinFabrika' AND ebmgz.alan = 'MAĞAZA KODU' AND ebmgz.ID = frSevkiyat.frBayiNo " +
                                                        "LEFT JOIN frEkBilgi AS ebpls ON ebpls.tabloAdi = 'frBayiFirinFabrika' AND ebpls.alan = 'PLASİYER KODU' AND ebpls.ID = frSevkiyat.frBayiNo " +
                                                        "WHERE " +
                                                        "    ISNULL(ebblg.deger, '') <> '' AND " +
                                                        "    ISNULL(ebmgz.deger, '') <> '' AND " +
                                                        "    irsaliyeSeriNo <> '' AND " +
                                                        "    irsaliyeSiraNo <> '' AND " +
                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                                            (dagitimBirimi.ToString() != "" ? " AND DagitimBirimiAdi = @dagitimBirimi " : "") +
                                                        "GROUP BY " +
                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), " +
                                                        "    ebblg.deger, " +
                                                        "    ebpls.deger, " +
                                                        "    ebmgz.deger, " +
                                                        "    irsaliyeSeriNo, " +
                                                        "    irsaliyeSiraNo ",
                                                      new[] { 
                                                   Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                                                   Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.NVarChar, dagitimBirimi.ToString()), }, false);
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Builds the waybill date as ddMMyyyy by padding each part, the same way
                        // as the default file name.
                        string irsaliyeTarihi = Convert.ToDateTime(dr["tarih"]).Day.ToString().PadLeft(2, '0') + Convert.ToDateTime(dr["tarih"]).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(dr["tarih"]).Year.ToString().PadLeft(4, '0');
                        // The time comes from the clock at the moment this line is written, not
                        // from the shipment data. It is written as HHmm on a 24-hour clock, so
                        // 14:05 gives "1405".
                        string irsaliyeZamani = DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0');
                        // Header line order:
                        // date;time;date;time;region;store;series;sequence;salesperson; with a
                        // trailing separator. That makes nine semicolons, the same count as each
                        // detail line below.
                        sw.WriteLine(irsaliyeTarihi + ";" + irsaliyeZamani + ";" + irsaliyeTarihi + ";" + irsaliyeZamani + ";" + dr["bolge"].ToString() + ";" + dr["magazaKodu"].ToString() + ";" + dr["irsaliyeSeriNo"].ToString() + ";" + dr["irsaliyeSiraNo"].ToString() + ";" + dr["plasiyerKodu"].ToString() + ";");

                        DataTable dtDetay = new DataTable();
                        // The detail query matches only on series and sequence number, not on the
                        // date range or the unit. It skips rows without a product code and rows
                        // whose quantity is zero or below.
                        Genel.baglanti.dtVeriDoldur(dtDetay, "SELECT " +
                                                                "    ISNULL(satisMiktari, 0) AS miktar, " +
                                                                "    ISNULL(ebkod.deger, '') AS urunKodu " +
                                                                "FROM frSevkiyat " +
                                                                "LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'BAGETÜRK KODU' AND ebkod.ID = frSevkiyat.urunNO " +
                                                                "WHERE " +
                                                                "    ISNULL(ebkod.deger, '') <> '' AND " +
                                                                "    irsaliyeSeriNo = @irsaliyeSeriNo AND " +
                                                                "    irsaliyeSiraNo = @irsaliyeSiraNo AND " +
                                                                "    satisMiktari > 0 ",
                                                              new[] {
                                                   Genel.baglanti.SetParameter("@irsaliyeSeriNo", SqlDbType.NVarChar, dr["irsaliyeSeriNo"].ToString()),
                                                   Genel.baglanti.SetParameter("@irsaliyeSiraNo", SqlDbType.NVarChar, dr["irsaliyeSiraNo"].ToString()), }, false);

                        foreach (DataRow drDetay in dtDetay.Rows)
                        {
                            // Detail line: product code and integer quantity, then eight empty
                            // fields. Convert.ToInt32 rounds a fractional quantity to the nearest
                            // integer with halves going to even, so 2.5 becomes "2" and 3.5
                            // becomes "4".
                            sw.WriteLine(drDetay["urunKodu"].ToString() + ";" + Convert.ToInt32(drDetay["miktar"]).ToString() + ";;;;;;;;");
                        }
                    }
                }

                }
                catch (Exception ex)
                {
                    // The message is shown on the UI thread with the form as owner. The worker
                    // waits until it is dismissed, and only then does the finally block reset the
                    // controls.
                    this.Invoke(new MethodInvoker(() => MessageBox.Show(this, ex.Message)));
                }
                finally
                {
                // Runs whether or not the export succeeded. An exception in the queries or the
                // writer is shown first, then the buttons are enabled and the marquee stopped.
                this.Invoke(new MethodInvoker(() =>
                {
                    marqueeProgressBarControl1.Properties.Stopped = true;
                    simpleButton1.Enabled = true; simpleButton2.Enabled = true;
                }));
                // Cleared only after the UI reset has run, so closing stays refused until the
                // buttons and marquee are back to idle.
                t = null;
                }
            }));
            // Start runs after t is assigned, so FormClosing sees the export as running from this
            // point on.
            t.Start();

        }

        /// <summary>
        /// Same flow as Irsaliye. It differs only in the header query and in writing the composed
        /// electronic waybill number where Irsaliye writes the sequence number.
        /// </summary>
        public void eIrsaliye()
        {
            object ilkTarih = null;
            object sonTarih = null;
            object dagitimBirimi = null;
            if (dateEdit1.EditValue != null) ilkTarih = dateEdit1.DateTime.Date;
            if (dateEdit2.EditValue != null) sonTarih = dateEdit2.DateTime.Date;
            // Here too, an empty string stands for no unit filter.
            if (comboBoxEdit1.EditValue != null) dagitimBirimi = comboBoxEdit1.EditValue.ToString();
            else dagitimBirimi = "";

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "CSV Dosyası|*.csv";
            saveFileDialog1.FileName = Convert.ToDateTime(ilkTarih).Day.ToString().PadLeft(2, '0') + Convert.ToDateTime(ilkTarih).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(ilkTarih).Year.ToString().PadLeft(4, '0') + "-" +
                                       Convert.ToDateTime(sonTarih).Day.ToString().PadLeft(2, '0') + Convert.ToDateTime(sonTarih).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(sonTarih).Year.ToString().PadLeft(4, '0') + ".csv";

            // As in Irsaliye, cancelling leaves t null and starts no thread.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            string dosyaAdi = saveFileDialog1.FileName;

            t = new Thread(new ThreadStart(() =>
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    marqueeProgressBarControl1.Properties.Stopped = false;
                    simpleButton1.Enabled = false; simpleButton2.Enabled = false;
                }));

                try
                {
                // Same file settings as Irsaliye: overwrite and code page 1254.
                using (StreamWriter sw = new StreamWriter(dosyaAdi, false, Encoding.GetEncoding("windows-1254")))
                {
                    sw.WriteLine();

                    DataTable dt = new DataTable();
                    // Header rows here also need a non-empty eIrsaliyeNo. The exported number is
                    // the first seven characters of eIrsaliyeNo followed by irsaliyeSiraNo, so
                    // "ABC1234000009" with sequence "55" gives "ABC123455". GROUP BY uses the full
                    // eIrsaliyeNo, so two different electronic numbers on the same series and
                    // sequence produce two header rows.
                    Genel.baglanti.dtVeriDoldur(dt, "SELECT " +
                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) AS tarih, " +
                                                        "    ISNULL(ebblg.deger, '') AS bolge, " +
                                                        "    ISNULL(ebmgz.deger, '') AS magazaKodu, " +
                                                        "    ISNULL(ebpls.deger, '') AS plasiyerKodu, " +
                                                        "     LEFT(eIrsaliyeNo,7)+irsaliyeSiraNo    eIrsaliyeNo   ,irsaliyeSiraNo, irsaliyeSeriNo " +
                                                        "FROM frSevkiyat " +
                                                        "LEFT JOIN frEkBilgi AS ebblg ON ebblg.tabloAdi = 'frBayiFirinFabrika' AND ebblg.alan = 'BÖLGE' AND ebblg.ID = frSevkiyat.frBayiNo " +
                                                        "LEFT JOIN frEkBilgi AS ebmgz ON ebmgz.tabloAdi = 'frBayiFirinFabrika' AND ebmgz.alan = 'MAĞAZA KODU' AND ebmgz.ID = frSevkiyat.frBayiNo " +
                                                        "LEFT JOIN frEkBilgi AS ebpls ON ebpls.tabloAdi = 'frBayiFirinFabrika' AND ebpls.alan = 'PLASİYER KODU' AND ebpls.ID = frSevkiyat.frBayiNo " +
                                                        "WHERE " +
                                                        "    ISNULL(ebblg.deger, '') <> '' AND " +
                                                        "    ISNULL(ebmgz.deger, '') <> '' AND " +
                                                        "    irsaliyeSeriNo <> '' AND " +
                                                        "    irsaliyeSiraNo <> '' AND len(eIrsaliyeNo) > 0 AND " +
                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)) BETWEEN @ilkTarih AND @sonTarih " +
                                            (dagitimBirimi.ToString() != "" ? " AND DagitimBirimiAdi = @dagitimBirimi " : "") +
                                                     "GROUP BY " +
                                                        "    dbo.KISATARIH(dbo.TARIHDONUSTUR(servisTarihi)), " +
                                                        "    ebblg.deger, " +
                                                        "    ebpls.deger, " +
                                                        "    ebmgz.deger, " +
                                                        "    eIrsaliyeNo,    irsaliyeSiraNo,irsaliyeSeriNo ",
                                                      new[] {
                                                   Genel.baglanti.SetParameter("@ilkTarih", SqlDbType.DateTime,ilkTarih),
                                                   Genel.baglanti.SetParameter("@sonTarih", SqlDbType.DateTime, sonTarih),
                                                   Genel.baglanti.SetParameter("@dagitimBirimi", SqlDbType.NVarChar, dagitimBirimi.ToString()), }, false);
                    foreach (DataRow dr in dt.Rows)
                    {
                        string irsaliyeTarihi = Convert.ToDateTime(dr["tarih"]).Day.ToString().PadLeft(2, '0') + Convert.ToDateTime(dr["tarih"]).Month.ToString().PadLeft(2, '0') + Convert.ToDateTime(dr["tarih"]).Year.ToString().PadLeft(4, '0');
                        // As in Irsaliye, the time is taken when the line is written, as HHmm.
                        string irsaliyeZamani = DateTime.Now.Hour.ToString().PadLeft(2, '0') + DateTime.Now.Minute.ToString().PadLeft(2, '0');
                        // The eighth field holds the composed electronic number instead of the
                        // sequence. The field and separator counts match Irsaliye, so both exports
                        // have the same layout.
                        sw.WriteLine(irsaliyeTarihi + ";" + irsaliyeZamani + ";" + irsaliyeTarihi + ";" + irsaliyeZamani + ";" + dr["bolge"].ToString() + ";" + dr["magazaKodu"].ToString() + ";" + dr["irsaliyeSeriNo"].ToString() + ";" + dr["eIrsaliyeNo"].ToString() + ";" + dr["plasiyerKodu"].ToString() + ";");

                        DataTable dtDetay = new DataTable();
                        // Details are looked up by series and sequence, not by electronic number.
                        // Every header row sharing a series and sequence is therefore followed by
                        // the same product lines.
                        Genel.baglanti.dtVeriDoldur(dtDetay, "SELECT " +
                                                                "    ISNULL(satisMiktari, 0) AS miktar, " +
                                                                "    ISNULL(ebkod.deger, '') AS urunKodu " +
                                                                "FROM frSevkiyat " +
                                                                "LEFT JOIN frEkBilgi AS ebkod ON ebkod.tabloAdi = 'frUrun' AND ebkod.alan = 'BAGETÜRK KODU' AND ebkod.ID = frSevkiyat.urunNO " +
                                                                "WHERE " +
                                                                "    ISNULL(ebkod.deger, '') <> '' AND " +
                                                                "    irsaliyeSeriNo = @irsaliyeSeriNo AND " +
                                                                "    irsaliyeSiraNo = @irsaliyeSiraNo AND " +
                                                                "    satisMiktari > 0   ",
                                                              new[] {
                                                   Genel.baglanti.SetParameter("@irsaliyeSeriNo", SqlDbType.NVarChar, dr["irsaliyeSeriNo"].ToString()),
                                                   Genel.baglanti.SetParameter("@irsaliyeSiraNo", SqlDbType.NVarChar, dr["irsaliyeSiraNo"].ToString()), }, false);

                        foreach (DataRow drDetay in dtDetay.Rows)
                        {
                            // Same detail layout and integer rounding as in Irsaliye.
                            sw.WriteLine(drDetay["urunKodu"].ToString() + ";" + Convert.ToInt32(drDetay["miktar"]).ToString() + ";;;;;;;;");
                        }
                    }
                }
                }
                catch (Exception ex)
                {
                    // Shown on the UI thread, and the worker waits for it to be dismissed before
                    // its finally block resets the controls.
                    this.Invoke(new MethodInvoker(() => MessageBox.Show(this, ex.Message)));
                }
                finally
                {
                // The same reset as in Irsaliye: the marquee stops and both buttons are enabled
                // again, on the UI thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    marqueeProgressBarControl1.Properties.Stopped = true;
                    simpleButton1.Enabled = true; simpleButton2.Enabled = true;
                }));
                // Clearing t lets FormClosing allow the form to close again.
                t = null;
                }
            }));
            t.Start();

        }
    }
}
